/*
 * Phone number kinds with explicit values one through four.
 */
namespace DrataVan.Controls
{
    public enum PhoneNumberType
    {
        Home = 1,
        Cell = 2,
        Fax = 3,
        Office = 4
    }
}
