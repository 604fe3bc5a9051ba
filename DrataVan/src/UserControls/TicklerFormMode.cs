/*
 * Default is the zero value, so an unset field of this type holds it.
 */
namespace DrataVan.UserControls
{
    public enum TicklerFormMode
    {
        Default,
        TicklerTemplate
    }
}
