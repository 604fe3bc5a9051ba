using System.Reflection;

namespace DrataVan.Common
{
    /// <summary>
    /// The version of the running application and the database version it works with. The
    /// database version must equal the newest Script version in
    /// Updater/Database/DatabaseVersioning.xml.
    /// </summary>
    public class DrataVanVersion
    {
        public string ApplicationVersion
        {
            get { return Assembly.GetExecutingAssembly().GetName().Version.ToString(); }
        }

        public string ApplicationDatabaseVersion
        {
            get { return "1.0.0.0"; }
        }
    }
}
