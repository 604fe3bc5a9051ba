/*
 * Builds and upgrades the application's database file from SQL scripts embedded in the assembly,
 * using an embedded versioning XML that maps each version to optional "New" and "Upgrade" script
 * resources. UpdateDatabase compares the application's database version with the stored one, runs
 * each newer upgrade script oldest first, then records the application version. Creation makes an
 * empty file, runs the "New" script of the newest listed version, then inserts a version row and
 * one active user. CreateDatabase does this on a BackgroundWorker and reports through the two
 * events, while CreateDb runs it on the caller's thread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using DrataVan.Common;
using DrataVan.Model.Repositories;
using DrataVan.Model.Repositories.VersionRepository;
using DrataVan.Utility;

namespace DrataVan.Updater
{
	public class DatabaseUpdater
	{
		#region Events

		/// <summary>
		/// Relays the worker's ProgressChanged percentage to subscribers.
		/// </summary>
		public event EventHandler<EventArgs<int>> CreateDatabaseWorker_StatusUpdated;
		/// <summary>
		/// Carries true when DoWork ended without an exception, false otherwise.
		/// </summary>
		public event EventHandler<EventArgs<bool>> CreateDatabaseWorker_Completed;

		#endregion

		#region Private Members

		private readonly IVersionRepository _versionRepository;
		private readonly IDatabaseHelperRepository _databaseHelperRepository;

		#endregion

		/// <summary>
		/// One worker is shared by every CreateDatabase call, so starting a second creation while
		/// one is still running makes RunWorkerAsync throw InvalidOperationException.
		/// </summary>
		private readonly BackgroundWorker _createDatabaseWorker = new BackgroundWorker();

		public DatabaseUpdater()
		{
			// Both repositories come from GlobalSetup at construction, so their registrations must
			// exist before a DatabaseUpdater is created.
			_versionRepository = GlobalSetup.Resolve<IVersionRepository>();
			_databaseHelperRepository = GlobalSetup.Resolve<IDatabaseHelperRepository>();

			_createDatabaseWorker.WorkerSupportsCancellation = false;
			_createDatabaseWorker.WorkerReportsProgress = true;
			_createDatabaseWorker.DoWork += CreateDatabaseWorker_DoWork;
			_createDatabaseWorker.ProgressChanged += CreateDatabaseWorker_ProgressChanged;
			_createDatabaseWorker.RunWorkerCompleted += CreateDatabaseWorker_RunWorkerCompleted;
		}

		/// <summary>
		/// Updates the database.
		/// </summary>
		public void UpdateDatabase(string path)
		{
			IEnumerable<Version> newerVersions = GetNewerVersions();
			RunUpdates(newerVersions, path);
			// A version row is written only when something was upgraded: with a stored 1.2 and
			// scripts 1.1 to 1.4, scripts 1.3 and 1.4 run, then the application version is
			// inserted.
			if (newerVersions.Any()) InsertCurrentVersion(BaseRepository.GetDatabase(path));
		}

		private IEnumerable<Version> GetNewerVersions()
		{
			var drataVanVersion = new DrataVanVersion();

			string applicationVersion = drataVanVersion.ApplicationDatabaseVersion;
			string databaseVersion = _versionRepository.GetDatabaseVersion();

			var updateScripts = new List<Version>();
			if (!string.Equals(applicationVersion, databaseVersion))
			{
				//get new scripts list
				IEnumerable<Version> allVersions = GetAllVersions();
				// Only scripts strictly newer than the stored version are applied, oldest first; an
				// unparsable or empty database version string makes the Version constructor throw.
				updateScripts = allVersions.Where(v => v > new Version(databaseVersion)).OrderBy(v => v).ToList();
			}
			return (updateScripts);
		}
		/// <summary>
		/// Runs the updates.
		/// </summary>
		/// <param name="newerVersions">The version.</param>
		private void RunUpdates(IEnumerable<Version> newerVersions, string databaseLocation)
		{
			// Select is lazy, so each script is loaded and the XML reparsed only when the loop
			// reaches it; scripts already executed stay applied if a later one fails.
			IEnumerable<string> updateScripts = newerVersions.Select(version => GetUpgradeDatabaseScript(version.ToString()));

			foreach (string updateScript in updateScripts)
			{
				// A version with no Upgrade element yields an empty string and is skipped.
				if (!string.IsNullOrEmpty(updateScript))
				{
					_databaseHelperRepository.ExecuteSql(updateScript, databaseLocation);
				}
			}
		}

		public bool IsCurrentDatabase(string version)
		{
			IEnumerable<Version> allVersions = GetAllVersions();

			// GetAllVersions sorts newest first, so this is the newest listed version; with no
			// Script elements it is null and ToString throws.
			Version allVersion = allVersions.FirstOrDefault();

			// This is an exact string match, so it depends on how Version formats the components
			// given in the XML.
			return allVersion.ToString() == version;
		}

		/// <summary>
		/// Creates the database.
		/// </summary>
		/// <param name="path">The path.</param>
		/// <param name="databaseName">Name of the database.</param>
		public void CreateDatabase(string path, string databaseName = null)
		{
			// First throws InvalidOperationException if the versioning XML lists no Script
			// elements.
			Version version = GetAllVersions().First();
			CreateDatabase(version.ToString(), path, databaseName);
		}

		/// <summary>
		/// Creates the database.
		/// </summary>
		/// <param name="version">The version.</param>
		/// <param name="path">The path.</param>
		/// <param name="databaseName">Name of the database.</param>
		public void CreateDatabase(string version, string path,
			string databaseName)
		{
			var arg = new Dictionary<string, string>
					  {
							{"Version", version},
							{"Path", path},
							{"DbName", databaseName},
					  };
			// DoWork reads the dictionary back from e.Argument using these same three keys.
			_createDatabaseWorker.RunWorkerAsync(arg);
		}

		private void CreateDatabaseWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			// This runs on a thread-pool thread; any exception is caught by the worker and shows
			// up as e.Error in RunWorkerCompleted.
			var args = (Dictionary<string, string>)e.Argument;

			string version = args["Version"];
			string path = args["Path"];
			string databaseName = args["DbName"];

			CreateDatabaseFile(path, databaseName, version);
		}

		/// <summary>
		/// Create database from the newest build.
		/// </summary>
		/// <param name="path">The database path</param>
		/// <param name="dbName">Name of the database.</param>
		public void CreateDb(string path, string dbName = null)
		{
			Version version = GetAllVersions().First();
			CreateDatabaseFile(path, dbName, version.ToString());
		}

		private void CreateDatabaseFile(string path, string dbName, string version)
		{
			// Calls the public static two-argument overload, which creates or truncates the file
			// before the schema script runs against it.
			string databaseLocation = CreateDatabaseFile(path, dbName);

			Hypersonic.IDatabase database = BaseRepository.GetDatabase(databaseLocation);

			string databaseScript = GetNewDatabaseScript(version);

			_databaseHelperRepository.ExecuteSql(databaseScript, databaseLocation);

			// The inserts come after the "New" script so that the Version and User tables exist.
			InsertCurrentVersion(database);
			InsertNewUser(database);

		}


		private void CreateDatabaseWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			if (CreateDatabaseWorker_Completed != null) CreateDatabaseWorker_Completed(this, new EventArgs<bool>(e.Error == null));
		}

		private void CreateDatabaseWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			if (CreateDatabaseWorker_StatusUpdated != null) CreateDatabaseWorker_StatusUpdated(this, new EventArgs<int>(e.ProgressPercentage));
		}

		private static void InsertCurrentVersion(Hypersonic.IDatabase database)
		{
			var drataVanVersion = new DrataVanVersion();

			// The row records the application's database version, not the script version used to
			// build the schema.
			var currentVersion = new Version(drataVanVersion.ApplicationDatabaseVersion);

			database.NonQuery<dynamic>(@"Insert Into Version(MajorVersion, MinorVersion, BuildNumber, Revision) Values (@MajorVersion, @MinorVersion, @BuildNumber, @Revision)",
							  new
							  {
								  MajorVersion = currentVersion.Major,
								  MinorVersion = currentVersion.Minor,
								  BuildNumber = currentVersion.Build,
								  currentVersion.Revision
							  });
		}

		/// <summary>
		/// Copies the four Version components onto the model's matching fields.
		/// </summary>
		private static void GetVersion(Model.Model.Version ticklerVersion, Version buildDatabaseVersion)
		{
			ticklerVersion.BuildNumber = buildDatabaseVersion.Build;
			ticklerVersion.MajorVersion = buildDatabaseVersion.Major;
			ticklerVersion.MinorVersion = buildDatabaseVersion.Minor;
			ticklerVersion.Revision = buildDatabaseVersion.Revision;
		}

		private static void InsertNewUser(Hypersonic.IDatabase database)
		{
			// Each call adds another active user with a new random GUID.
			database.NonQuery<dynamic>(@"Insert Into User(UserId, IsActive) Values(@UserId, 1)",
				new
				{
					UserId = Guid.NewGuid().ToString()
				});
		}

		private static string GetNewDatabaseScript(string version)
		{
			return GetDatabaseScript(version, "New");
		}

		private static string GetUpgradeDatabaseScript(string version)
		{
			return GetDatabaseScript(version, "Upgrade");
		}

		private static string GetDatabaseScript(string version, string elementName)
		{
			string databaseScript = string.Empty;
			string databaseVersioningXml = GetEmbeddedResource("DrataVan.Updater.Database.DatabaseVersioning.xml");
			XDocument document = XDocument.Parse(databaseVersioningXml);

			// Matching compares the attribute text with Version.ToString() exactly; a Script
			// element without a version attribute makes this throw NullReferenceException.
			XElement versionScriptXElement = document.Descendants("Script").Where(script => script.Attribute("version").Value == version).FirstOrDefault();

			if (versionScriptXElement != null)
			{
				XElement phaseScriptFile = versionScriptXElement.Element(elementName);
				if (phaseScriptFile != null)
				{
					string scriptFile = phaseScriptFile.Value;

					databaseScript = GetEmbeddedResource(scriptFile);
				}
			}
			else
			{
				// This is reached only when no Script has the version; a matching Script without
				// the requested element returns an empty string instead.
				throw new Exception("Could not find Sql File for current version :" + version);
			}

			return databaseScript;
		}

		private static IEnumerable<Version> GetAllVersions()
		{
			string databaseVersioningXml = GetEmbeddedResource("DrataVan.Updater.Database.DatabaseVersioning.xml");
			XDocument document = XDocument.Parse(databaseVersioningXml);

			var listOfVersions = document.Descendants("Script").Select(script => new Version(script.Attribute("version").Value)).ToList();
			// Numeric ordering puts 1.10 above 1.9, and an unspecified Build or Revision reads as
			// -1, so 1.2 sorts below 1.2.0.
			List<Version> sortedListOfVersions = listOfVersions.OrderByDescending(version => version.Major).ThenByDescending(version => version.Minor).ThenByDescending(version => version.Build).ThenByDescending(version => version.Revision).ToList();

			return sortedListOfVersions;
		}

		private static string GetEmbeddedResource(string resourceKey)
		{
			Assembly assembly = Assembly.GetExecutingAssembly();
			string contents = string.Empty;
			// A missing resource gives a null stream and an empty result, which XDocument.Parse
			// then rejects with an exception.
			using (Stream stream = assembly.GetManifestResourceStream(resourceKey))
			{
				if (stream != null)
				{
					var reader = new StreamReader(stream);
					contents = reader.ReadToEnd();
				}
			}
			return contents;
		}

		public static string CreateDatabaseFile(string path, string dbName = null)
		{
			// The default name starts with a backslash, so path must not end in a separator:
			// "Data" gives "Data\DrataVan.sqlite". A custom dbName is appended as is and needs its
			// own separator.
			string databaseName = dbName ?? "\\DrataVan.sqlite";

			string databaseLocation = path + databaseName;

			// File.Create truncates an existing file to zero length, so an existing database at
			// this location is emptied.
			using (FileStream fileStream = File.Create(databaseLocation))
			{
				fileStream.Close();
			}
			return databaseLocation;
		}
	}
}
