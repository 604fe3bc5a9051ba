/*
 * Classifies an address as Business, Home or Other, valued 0 to 2.
 */
namespace DrataVan.Model.Model
{
    public enum AddressType
    {
        Business,
        Home,
        Other
    }
}
