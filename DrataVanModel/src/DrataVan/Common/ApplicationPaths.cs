using System;
using System.IO;

namespace DrataVan.Common
{
    /// <summary>
    /// Where the program keeps its files: a pointer file under the user's application data
    /// folder names the database in use, a sibling file the current user.
    /// </summary>
    public class ApplicationPaths
    {
        public string UserAppDataPath()
        {
            return Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
        }

        private string DrataVanDataPath()
        {
            return Path.Combine(UserAppDataPath(), "DrataVan");
        }

        private string DatabasePointerPath()
        {
            return Path.Combine(DrataVanDataPath(), "database.txt");
        }

        private string CurrentUserPointerPath()
        {
            return Path.Combine(DrataVanDataPath(), "user.txt");
        }

        public string GetDatabasePath()
        {
            return File.ReadAllText(DatabasePointerPath()).Trim();
        }

        public string GetDefaultDatabasePath()
        {
            return Path.Combine(DrataVanDataPath(), "DrataVan.sqlite");
        }

        /// <summary>
        /// Points the program at the database file; returns the pointer file's path.
        /// </summary>
        public string CreateDatabasePointer(string databasePath)
        {
            Directory.CreateDirectory(DrataVanDataPath());
            File.WriteAllText(DatabasePointerPath(), databasePath);
            return DatabasePointerPath();
        }

        public void CreateCurrentUserPointer(string userId)
        {
            Directory.CreateDirectory(DrataVanDataPath());
            File.WriteAllText(CurrentUserPointerPath(), userId);
        }

        /// <summary>
        /// The user id the current-user pointer holds, or null when there is none.
        /// </summary>
        public string GetCurrentUserId()
        {
            return File.Exists(CurrentUserPointerPath()) ? File.ReadAllText(CurrentUserPointerPath()).Trim() : null;
        }
    }
}
