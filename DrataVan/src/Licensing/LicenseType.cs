/*
 * License tiers numbered zero to six, including upgrade steps between tiers.
 */
namespace DrataVan.Licensing
{
    public enum LicenseType
    {
        Trial = 0,
        Basic = 1,
        BasicToPro = 2,
        BasicToMultiuser = 3,
        Pro = 4,
        ProToMultiuser = 5,
        Multiuser = 6
    }
}
