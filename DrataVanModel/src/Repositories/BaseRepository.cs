using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Common;
using System.Data.SQLite;
using System.Data.SQLite.EF6;
using System.IO;
using System.Linq;
using DrataVan.Common;
using DrataVan.Model.Model;
using Hypersonic;
using Hypersonic.SqLite;

namespace DrataVan.Model.Repositories
{
    /// <summary>
    /// Base of every repository: one object context per thread for the database the pointer file
    /// names, made on first use (repositories are created before the first database exists), so
    /// the background notification worker does not share the window's context; and plain SQL
    /// handles on that file or any other.
    /// </summary>
    public class BaseRepository
    {
        [System.ThreadStatic] private static DrataVanEntities _drataVanEntitiesContainer;
        [System.ThreadStatic] private static string _containerDatabasePath;

        static BaseRepository()
        {
            DbConfiguration.SetConfiguration(new SQLiteDbConfiguration());
        }

        /// <summary>
        /// This thread's context; a new one is made only when the pointer names another file.
        /// </summary>
        protected static DrataVanEntities DrataVanEntitiesContainer
        {
            get
            {
                var path = new ApplicationPaths().GetDatabasePath();
                if (_drataVanEntitiesContainer == null || _containerDatabasePath != path)
                {
                    _drataVanEntitiesContainer = new DrataVanEntities(GetEntityConnectionString(path));
                    _containerDatabasePath = path;
                }
                return _drataVanEntitiesContainer;
            }
        }

        protected IDatabase Database
        {
            get { return GetDatabase(); }
        }

        public static IDatabase GetDatabase()
        {
            return GetDatabase(new ApplicationPaths().GetDatabasePath());
        }

        public static IDatabase GetDatabase(string databaseLocation)
        {
            return new SQLiteDatabase { ConnectionString = GetProviderConnectionString(databaseLocation) };
        }

        /// <summary>
        /// ADO.NET connection string of a database file. The native library sees the path as
        /// given, so backslashes become this platform's separator.
        /// </summary>
        public static string GetProviderConnectionString(string databaseLocation)
        {
            return new SQLiteConnectionStringBuilder { DataSource = databaseLocation.Replace('\\', Path.DirectorySeparatorChar) }.ConnectionString;
        }

        public static string GetEntityConnectionString(string databaseLocation)
        {
            const string model = "res://*/DrataVan.Model.Model.DrataVanModel.";
            return string.Format("metadata={0}csdl|{0}ssdl|{0}msl;provider=System.Data.SQLite.EF6;provider connection string=\"{1}\"",
                                 model, GetProviderConnectionString(databaseLocation));
        }

        /// <summary>
        /// Makes the next reads see rows changed outside the context (raw SQL, other copies),
        /// keeping every tracked entity attached; pending changes are left alone.
        /// </summary>
        protected void RefreshDatabaseConnection()
        {
            var context = DrataVanEntitiesContainer;
            var unchanged = context.ObjectStateManager.GetObjectStateEntries(EntityState.Unchanged)
                                   .Where(entry => !entry.IsRelationship && entry.Entity != null)
                                   .Select(entry => entry.Entity).ToList();
            if (unchanged.Count > 0)
                context.Refresh(RefreshMode.StoreWins, unchanged);
        }
    }

    /// <summary>
    /// Registers the SQLite provider with Entity Framework in code, so no configuration file
    /// needs an entry for it.
    /// </summary>
    internal class SQLiteDbConfiguration : DbConfiguration
    {
        public SQLiteDbConfiguration()
        {
            SetProviderFactory("System.Data.SQLite", SQLiteFactory.Instance);
            SetProviderFactory("System.Data.SQLite.EF6", SQLiteProviderFactory.Instance);
            SetProviderServices("System.Data.SQLite.EF6", (DbProviderServices)SQLiteProviderFactory.Instance.GetService(typeof(DbProviderServices)));
        }
    }
}
