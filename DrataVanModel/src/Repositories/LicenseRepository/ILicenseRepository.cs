/*
 * Declares a single lookup that returns a License for an application path string.
 */
using DrataVan.Model.Model;
namespace DrataVan.Model.Repositories.LicenseRepository
{
    public interface ILicenseRepository
    {
        DrataVan.Model.Model.License GetLicense(string applicationPath);
    }
}
