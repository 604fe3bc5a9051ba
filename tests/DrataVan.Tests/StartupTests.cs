/*
 * Covers the program's start-up paths: DatabaseUpdater creating a new database or updating an
 * existing one, MainFormMDI's new-database task, version comparison of backup copies, and two
 * repositories reading on separate threads. The last test runs the real program under mono and
 * drives it with xdotool, so it needs an X display with both commands on PATH. It finds windows by
 * title with WaitForWindow, reads their top-left corner with Geometry, and clicks at offsets from
 * that corner.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Threading;
using DrataVan.Common;
using DrataVan.Model.Model;
using DrataVan.Model.Repositories;
using DrataVan.Model.Repositories.ClientRepository;
using DrataVan.Model.Repositories.CompanyRepository;
using DrataVan.Model.Repositories.TicklerRepository;
using DrataVan.Model.Repositories.VersionRepository;
using DrataVan.Updater;
using Xunit;

namespace DrataVan.Tests
{
    [Collection("Database")]
    public class StartupTests
    {
        private readonly DatabaseFixture _fixture;

        public StartupTests(DatabaseFixture fixture)
        {
            _fixture = fixture;
        }

        private static T Scalar<T>(string path, string sql)
        {
            // Opens the database at the given path and returns the query's single value.
            return BaseRepository.GetDatabase(path).Scalar<T>(sql);
        }

        [Fact]
        public void FirstStartCreatesTheDatabaseWithTheVersionAndOneUser()
        {
            var dir = Path.Combine(_fixture.AppData, "first" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // CreateDb writes DrataVan.sqlite into the given directory.
            new DatabaseUpdater().CreateDb(dir);

            var path = Path.Combine(dir, "DrataVan.sqlite");
            // The application's database version string is parsed so its Major and Revision parts
            // can be compared with the Version table.
            var version = new System.Version(new DrataVanVersion().ApplicationDatabaseVersion);
            Assert.Equal(version.Major, Scalar<long>(path, "SELECT MajorVersion FROM Version"));
            Assert.Equal(version.Revision, Scalar<long>(path, "SELECT Revision FROM Version"));
            Assert.Equal(1L, Scalar<long>(path, "SELECT COUNT(*) FROM User WHERE IsActive = 1"));
            Assert.Equal(1L, Scalar<long>(path, "SELECT COUNT(*) FROM Company"));
        }

        [Fact]
        public void LaterStartUpdatesTheDatabaseItPointsTo()
        {
            string userId;
            // The user id that comes back is not used.
            var path = _fixture.CreateDatabase(out userId);
            new DatabaseUpdater().UpdateDatabase(path);
            Assert.True(new DatabaseUpdater().IsCurrentDatabase(new DrataVanVersion().ApplicationDatabaseVersion));
            // The four Version columns are rebuilt into a Version whose text must equal the
            // fixture's version string.
            Assert.Equal(_fixture.Version, new System.Version(
                (int)Scalar<long>(path, "SELECT MajorVersion FROM Version"), (int)Scalar<long>(path, "SELECT MinorVersion FROM Version"),
                (int)Scalar<long>(path, "SELECT BuildNumber FROM Version"), (int)Scalar<long>(path, "SELECT Revision FROM Version")).ToString());
        }

        [Fact]
        public void NewDatabaseCopiesTheCompanyAndBecomesTheCurrentOne()
        {
            _fixture.UseDatabase(_fixture.DatabasePath);
            var company = new CompanyRepository().GetCompany();
            // The new name is set only on the object passed to the task, and the new database is
            // expected to carry it.
            company.CompanyName = "Copied Company";
            var directory = Path.GetDirectoryName(_fixture.DatabasePath);
            // The name starts with a backslash, and the expected path below is the plain
            // concatenation of directory and file.
            var file = "\\" + Guid.NewGuid().ToString("N").Substring(0, 8) + ".sqlite";
            try
            {
                // MainFormMDI.CreateNewDatabaseTask1 is what the wait window runs; it reads no form state.
                var form = FormatterServices.GetUninitializedObject(typeof(MainFormMDI));
                // The object was made by FormatterServices without running MainFormMDI's
                // constructor, and the private task is then called on it with the directory, file,
                // company and paths.
                typeof(MainFormMDI).GetMethod("CreateNewDatabaseTask1", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(form, new object[] { directory, file, company, new ApplicationPaths() });

                var newPath = directory + file;
                // The new file becomes the configured database path.
                Assert.Equal(newPath, new ApplicationPaths().GetDatabasePath());
                Assert.Equal("Copied Company", Scalar<string>(newPath, "SELECT CompanyName FROM Company"));
                Assert.Equal("True", Scalar<string>(newPath, "SELECT Value FROM UserOption WHERE Name = 'IsRestarting'"));
            }
            finally
            {
                // ApplicationPaths now points at the new file, so the fixture's database is set
                // back even when an assertion fails.
                _fixture.UseDatabase(_fixture.DatabasePath);
            }
        }

        [Fact]
        public void SaveAsBackupAndRestoreCopiesOpenOnlyWhenNotNewer()
        {
            _fixture.UseDatabase(_fixture.DatabasePath);
            var copy = Path.Combine(_fixture.AppData, Guid.NewGuid().ToString("N") + ".tik");
            File.Copy(new ApplicationPaths().GetDatabasePath(), copy, true);
            var versions = new VersionRepository();
            // An unchanged copy is neither newer nor older.
            Assert.False(versions.CompareGreater(copy));
            Assert.False(versions.CompareLessThan(copy));

            BaseRepository.GetDatabase(copy).NonQuery("INSERT INTO Version(MajorVersion, MinorVersion, BuildNumber, Revision) VALUES (99, 0, 0, 0)");
            Assert.True(versions.CompareLessThan(copy));
            // A fresh copy with every Version row set to 0.1 counts as older, so CompareGreater
            // turns true.
            File.Copy(_fixture.DatabasePath, copy, true);
            BaseRepository.GetDatabase(copy).NonQuery("UPDATE Version SET MajorVersion = 0, MinorVersion = 1");
            Assert.True(versions.CompareGreater(copy));
        }

        [Fact]
        public void BackgroundNotifierReadsWhileTheWindowReads()
        {
            // TicklerUtility's worker queries on its own thread while the window loads its lists.
            _fixture.UseDatabase(_fixture.DatabasePath);
            Exception error = null;
            // An exception on the worker thread would not fail the test by itself, so it is kept
            // and asserted after Join.
            var worker = new Thread(() => { try { for (var i = 0; i < 100; i++) new TicklerRepository().GetOverdueTicklers(); } catch (Exception e) { error = e; } });
            worker.Start();
            // The test thread reads clients 100 times while the worker is running.
            for (var i = 0; i < 100; i++) new ClientRepository().GetAllClients();
            // Join comes before reading error, so the worker is done when it is read.
            worker.Join();
            Assert.Null(error);
        }

        [Fact]
        public void MainWindowOpensOnAFreshHomeDirectoryAndExitLeavesTheNoticeForTheNextStart()
        {
            var home = Path.Combine(_fixture.AppData, "home" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(home);
            var exe = typeof(MainFormMDI).Assembly.Location;
            // The program's assembly is run through mono, with its path quoted and its own folder
            // as the working directory.
            var start = new ProcessStartInfo("mono", "\"" + exe + "\"") { UseShellExecute = false, WorkingDirectory = Path.GetDirectoryName(exe) };
            start.EnvironmentVariables["HOME"] = home;
            // With XDG_CONFIG_HOME removed, Mono's application-data folder falls under
            // HOME/.config, which is where the database path below is expected.
            start.EnvironmentVariables.Remove("XDG_CONFIG_HOME");
            // MONO_IOMAP=all makes Mono map backslash separators and wrong letter case in file
            // paths.
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (var process = Process.Start(start))
            {
                try
                {
                    // The first start creates the database behind the wait window, then asks for the user's details.
                    var dialog = WaitForWindow("Enter your user information");
                    // Each click lands at an offset from the dialog's top-left corner; three
                    // clicks type text and the last one only clicks.
                    var at = Geometry(dialog);
                    Thread.Sleep(2000); // the dialog is mapped before it takes input
                    Click(at[0] + 199, at[1] + 64, "Ada");
                    Click(at[0] + 199, at[1] + 93, "Lovelace");
                    Click(at[0] + 168, at[1] + 122, "AL");
                    Click(at[0] + 366, at[1] + 146, null);
                    // xdotool takes the name as a regular expression, so "^DrataVan" matches any
                    // title that starts with it.
                    Assert.NotNull(WaitForWindow("^DrataVan"));
                    var path = Path.Combine(home, ".config", "DrataVan", "DrataVan.sqlite");
                    Assert.True(File.Exists(path));

                    // A birthday and the e-mail settings added while the program runs wait for the
                    // next start: File > Exit > Exit, with a window maximized, builds no new main window
                    // that sends the notice, and ends the program.
                    var activation = Geometry(WaitForWindow("Activation"));
                    Thread.Sleep(2000); // the start's own notice has run
                    // The test writes into the running program's database directly.
                    var database = BaseRepository.GetDatabase(path);
                    var userId = database.Scalar<string>("SELECT UserId FROM User");
                    var port = FormDriver.FreePort();
                    // Each option is split at '=' into a name and a value; a value holding another
                    // '=' would be cut short.
                    foreach (var option in new[] { "FromEmail=crm@acme.example", "Server=127.0.0.1", "PortNumber=" + port })
                        database.NonQuery<dynamic>("INSERT INTO UserOption(UserOptionId, UserId, Name, Value) VALUES (@Id, @UserId, @Name, @Value)",
                            new { Id = Guid.NewGuid().ToString(), UserId = userId, Name = option.Split('=')[0], Value = option.Split('=')[1] });
                    database.NonQuery<dynamic>("UPDATE Company SET NotificationEmail = @Email", new { Email = "alerts@acme.example" });
                    // A client whose birthday is tomorrow, with the reminder turned on.
                    database.NonQuery<dynamic>("INSERT INTO Client(ClientId, FirstName, Birthday, IsActive, IsBirthdayReminder) VALUES (@Id, @Name, @Birthday, 1, 1)",
                        new { Id = Guid.NewGuid().ToString(), Name = "Ada", Birthday = DateTime.Today.AddDays(1) });
                    var maildir = Path.Combine(home, "mail");
                    using (var smtp = CompanyEmailTests.StartSmtp(maildir, port))
                    {
                        try
                        {
                            // A click inside the Activation window found earlier, after which the
                            // test waits for the Startup window.
                            Click(activation[0] + 384, activation[1] + 251, null);
                            at = Geometry(WaitForWindow("^DrataVan Startup"));
                            Click(at[0] + 142, at[1] + 131, null); // Start Working
                            at = Geometry(WaitForWindow("^DrataVan"));
                            XDoTool(string.Format("mousemove {0} {1} click --repeat 2 --delay 80 1", at[0] + 100, at[1] + 177)); // the calendar maximized
                            Thread.Sleep(1000);
                            Click(at[0] + 39, at[1] + 31, null);
                            Click(at[0] + 56, at[1] + 121, null);
                            at = Geometry(WaitForWindow("^Exit DrataVan"));
                            Click(at[0] + 234, at[1] + 134, null);
                            // The program has 20 seconds to exit, and the pause after that gives
                            // the mail server time before it is killed.
                            Assert.True(process.WaitForExit(20000));
                            Thread.Sleep(2000);
                        }
                        finally { smtp.Kill(); }
                    }
                    // Nothing was delivered into the maildir's "new" folder, and no client has a
                    // reminder sent date set.
                    Assert.Empty(Directory.GetFiles(Path.Combine(maildir, "new")));
                    Assert.Equal(0L, database.Scalar<long>("SELECT COUNT(*) FROM Client WHERE BirthdayReminderSentDate IS NOT NULL"));
                }
                finally
                {
                    // A run that fails part-way could leave the program open, so it is killed
                    // here.
                    if (!process.HasExited) process.Kill();
                }
            }
        }

        private static string XDoTool(string arguments)
        {
            // Output is read to its end before WaitForExit, so a full pipe cannot hold up the
            // child.
            var start = new ProcessStartInfo("xdotool", arguments) { UseShellExecute = false, RedirectStandardOutput = true };
            using (var process = Process.Start(start))
            {
                var output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return output.Trim();
            }
        }

        private static string WaitForWindow(string name)
        {
            // 120 tries at 500 ms give about a minute; after that null is returned, and Geometry
            // fails on it.
            for (var i = 0; i < 120; i++)
            {
                var found = XDoTool("search --onlyvisible --name \"" + name + "\"");
                // Several windows can match, one id per line; only the first is used.
                if (found.Length > 0) return found.Split('\n')[0];
                Thread.Sleep(500);
            }
            return null;
        }

        private static int[] Geometry(string window)
        {
            Assert.NotNull(window);
            // Worked parse: the second output line "  Position: 100,200 (screen: 0)" splits at ':'
            // to " 100,200 (screen", which after Trim and a split at ' ' gives "100,200", and so
            // 100 and 200.
            var position = XDoTool("getwindowgeometry " + window).Split('\n')[1].Split(':')[1].Trim().Split(' ')[0].Split(',');
            return new[] { int.Parse(position[0]), int.Parse(position[1]) };
        }

        private static void Click(int x, int y, string text)
        {
            // Moves to the point and presses button 1, waiting 700 ms before and after typing any
            // text so the window can take each step.
            XDoTool(string.Format("mousemove {0} {1} click 1", x, y));
            Thread.Sleep(700);
            if (text != null) XDoTool("type " + text);
            Thread.Sleep(700);
        }
    }
}
