using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using DrataVan.Common;
using DrataVan.Model.Repositories;
using DrataVan.Model.Repositories.UserRepository;
using Xunit;

namespace DrataVan.Tests
{
    /// <summary>
    /// Test classes that use the database carry [Collection("Database")]: they share one fixture
    /// and run one after another, because the database pointer and the shared context are
    /// process-wide.
    /// </summary>
    [CollectionDefinition("Database")]
    public class DatabaseCollection : ICollectionFixture<DatabaseFixture>
    {
    }

    /// <summary>
    /// Points the application-data folder at a temporary directory, makes a database the way
    /// DatabaseUpdater.CreateDb does (the newest New script from DatabaseVersioning.xml, a Version
    /// row and one active user) and writes the pointer to it, so BaseRepository opens it.
    /// </summary>
    public class DatabaseFixture : IDisposable
    {
        public readonly string AppData = Path.Combine(Path.GetTempPath(), "DrataVan.Tests." + Guid.NewGuid().ToString("N"));

        public string DatabasePath { get; private set; }

        /// <summary>The user row the new database holds (as InsertNewUser writes it).</summary>
        public string UserId { get; private set; }

        public string Version { get; private set; }

        public DatabaseFixture()
        {
            // Mono reads the application-data folder from XDG_CONFIG_HOME.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", AppData);
            if (!new ApplicationPaths().UserAppDataPath().StartsWith(AppData))
                throw new InvalidOperationException("The application-data folder is not the test folder.");
            string userId;
            DatabasePath = CreateDatabase(out userId);
            UserId = userId;
            UseDatabase(DatabasePath);
        }

        /// <summary>Makes another new database file under the test folder; returns its path.</summary>
        public string CreateDatabase(out string userId)
        {
            Directory.CreateDirectory(AppData);
            var path = Path.Combine(AppData, Guid.NewGuid().ToString("N") + ".sqlite");
            var versioning = XDocument.Parse(ReadResource("DrataVan.Updater.Database.DatabaseVersioning.xml"));
            var script = versioning.Descendants("Script").OrderByDescending(s => new System.Version(s.Attribute("version").Value)).First();
            Version = script.Attribute("version").Value;
            using (var connection = new SQLiteConnection(BaseRepository.GetProviderConnectionString(path)))
            {
                connection.Open();
                using (var transaction = connection.BeginTransaction())
                using (var command = new SQLiteCommand(ReadResource(script.Element("New").Value), connection, transaction))
                {
                    command.ExecuteNonQuery();
                    transaction.Commit();
                }
            }
            var version = new System.Version(Version);
            var database = BaseRepository.GetDatabase(path);
            database.NonQuery<dynamic>("Insert Into Version(MajorVersion, MinorVersion, BuildNumber, Revision) Values (@MajorVersion, @MinorVersion, @BuildNumber, @Revision)",
                new { MajorVersion = version.Major, MinorVersion = version.Minor, BuildNumber = version.Build, Revision = version.Revision });
            userId = Guid.NewGuid().ToString();
            database.NonQuery<dynamic>("Insert Into User(UserId, IsActive) Values(@UserId, 1)", new { UserId = userId });
            return path;
        }

        /// <summary>Points the program (the pointer file, hence BaseRepository) at a database file.</summary>
        public void UseDatabase(string path)
        {
            new ApplicationPaths().CreateDatabasePointer(path);
        }

        private static string ReadResource(string name)
        {
            using (var stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(name))
            using (var reader = new StreamReader(stream))
                return reader.ReadToEnd();
        }

        public void Dispose()
        {
            SQLiteConnection.ClearAllPools();
            try { Directory.Delete(AppData, true); } catch (IOException) { }
        }
    }

    public static class DatabaseReads
    {
        /// <summary>Reads one value of a query whose id is passed as the parameter @Id.</summary>
        public static T ValueOf<T>(this Hypersonic.IDatabase database, string sql, object id, Func<Hypersonic.INullableReader, T> read)
        {
            return database.Single(sql, new List<DbParameter> { database.MakeParameter("@Id", id) }, read);
        }
    }

    /// <summary>
    /// A test class that runs on a database of its own and puts the shared one back afterwards.
    /// </summary>
    public abstract class OwnDatabaseTests : IDisposable
    {
        protected readonly DatabaseFixture _fixture;
        protected readonly string _tag = Guid.NewGuid().ToString("N").Substring(0, 8);

        protected OwnDatabaseTests(DatabaseFixture fixture)
        {
            _fixture = fixture;
            string userId;
            fixture.UseDatabase(fixture.CreateDatabase(out userId));
            ApplicationSettings.CurrentUserId = userId;
            UserRepository.ResetCurrentUser();
        }

        public void Dispose()
        {
            _fixture.UseDatabase(_fixture.DatabasePath);
            ApplicationSettings.CurrentUserId = _fixture.UserId;
            UserRepository.ResetCurrentUser();
        }
    }
}
