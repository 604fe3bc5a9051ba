/*
 * Reads license.json from the given application folder and turns it into a License object. The
 * text is parsed into a JToken, written back out as a string, and then deserialized. The using
 * block closes the file.
 */
using System.Linq;
using DrataVan.Model.Model;
using System.IO;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace DrataVan.Model.Repositories.LicenseRepository
{
    public class LicenseRepository : BaseRepository, ILicenseRepository
    {
        public License GetLicense(string applicationPath)
        {
            // deserialize JSON directly from a file
            using (StreamReader licenseFile = File.OpenText(string.Format(@"{0}\license.json", applicationPath)))
            {
                string licenseJSON = JToken.ReadFrom(new JsonTextReader(licenseFile)).ToString();
                License license = JsonConvert.DeserializeObject<License>(licenseJSON);

                return license;
            }
        }
    }
}
