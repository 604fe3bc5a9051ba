/*
 * Enumerates two connection kinds, DrataVan and Parameter, with default values 0 and 1.
 */
namespace DrataVan.Model.ConnectionStringCommandService
{
    public enum Connection
    {
        DrataVan,
        Parameter
    }
}
