using Hypersonic;
using Version = DrataVan.Model.Model.Version;

namespace DrataVan.Model.Repositories.VersionRepository
{
    /// <summary>
    /// Reads the newest Version row of the current database, which start-up has brought to the
    /// application's version, or of another database file.
    /// </summary>
    public class VersionRepository : BaseRepository, IVersionRepository
    {
        /// <summary>
        /// "Major.Minor.Build.Revision", the form DrataVanVersion gives the application's.
        /// </summary>
        public string GetDatabaseVersion()
        {
            return ToSystemVersion(GetApplicationDatabaseVersion()).ToString();
        }

        public Version GetApplicationDatabaseVersion()
        {
            return GetVersion(Database);
        }

        public Version GetTempDatabaseVersion(string path)
        {
            return GetVersion(GetDatabase(path));
        }

        /// <summary>
        /// True when the file is older than the application's database, so it needs an upgrade.
        /// </summary>
        public bool CompareGreater(string testDatabasePath)
        {
            return ToSystemVersion(GetApplicationDatabaseVersion()) > ToSystemVersion(GetTempDatabaseVersion(testDatabasePath));
        }

        /// <summary>
        /// True when the file is newer than the application's database, so it cannot be opened.
        /// </summary>
        public bool CompareLessThan(string testDatabasePath)
        {
            return ToSystemVersion(GetApplicationDatabaseVersion()) < ToSystemVersion(GetTempDatabaseVersion(testDatabasePath));
        }

        private static Version GetVersion(IDatabase database)
        {
            return database.Single("SELECT * FROM Version ORDER BY VersionId DESC LIMIT 1", reader => new Version
                {
                    VersionId = reader.GetInt64("VersionId"),
                    MajorVersion = reader.GetInt64("MajorVersion"),
                    MinorVersion = reader.GetInt64("MinorVersion"),
                    BuildNumber = reader.GetInt64("BuildNumber"),
                    Revision = reader.GetInt64("Revision")
                });
        }

        private static System.Version ToSystemVersion(Version version)
        {
            return new System.Version((int)version.MajorVersion, (int)version.MinorVersion, (int)version.BuildNumber, (int)version.Revision);
        }
    }
}
