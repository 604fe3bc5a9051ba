/*
 * Starts the desktop application in a fixed order. It first sets up or upgrades the database, then
 * restores the current user and allows only one running copy. It then makes sure a user is chosen
 * and has a first name, last name and initials, and finally runs the main MDI window. The database
 * pointer file under the user's application data folder decides whether a database is created and
 * whether NewInstallation is true. ApplicationSettings.CurrentUserId is the shared state set in
 * Main and in ShowMultiUserFormFail and read by GetUserInformation.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Linq;
using DrataVan.Common;
using DrataVan.Common.Dialog;
using DrataVan.Model;
using DrataVan.Model.Model;
using DrataVan.Model.ConnectionStringCommandService;
using DrataVan.Model.Repositories.CompanyRepository;
using DrataVan.Model.Repositories.TicklerRepository;
using DrataVan.Model.Repositories.UserOptionRepository;
using DrataVan.Model.Repositories.UserRepository;
using DrataVan.Updater;
using DrataVan.Views.MultiUser;
using DrataVan.Views.User;
using DrataVan.Views.Wait;
using ErrorHandler;

namespace DrataVan
{
    static class Program
    {
	    /// <summary>
	    /// True when the database pointer file is absent. Main reads it only after
	    /// ConfigureDatabase has run, so on a first run it reflects whatever pointer the database
	    /// setup wrote.
	    /// </summary>
	    private static bool NewInstallation
	    {
            get
            {
                var paths = new ApplicationPaths();
                var dir = paths.UserAppDataPath();
                var pointerPath = string.Format("{0}\\DrataVan\\database.txt", dir);

                return !File.Exists(pointerPath);
            }
	    } 

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Creates the database when no pointer exists, or upgrades the existing one; every
            // branch returns OK.
            var result = ConfigureDatabase();
            var userOptionRepository = GlobalSetup.Resolve<IUserOptionRepository>();
            var userRepository = GlobalSetup.Resolve<IUserRepository>();

            Common.Utility.DetermineEdition();
            if (!NewInstallation)
            {
                // Falls back to the sole stored user when no current-user pointer exists; with
                // several users the id stays empty so that ShowMultiUserFormFail offers the choice.
                var user = UserRepository.CurrentUser ?? (userRepository.GetUsers().Count() == 1 ? userRepository.GetUsers().First() : null);
                ApplicationSettings.CurrentUserId = user?.UserId;
                if (AppSettings.IsRestarting)
                {
                    // Clears the stored restart flag so that the next ordinary start does not wait
                    // again.
                    var userOption = new UserOption {Name = "IsRestarting", Value = "False"};
                    userOptionRepository.SaveUserOptionValue(userOption);

                    Thread.Sleep(5000); //wait for 5 seconds so the application can come up from restart of itself.
                }

            }

            if (result == DialogResult.OK)
            {
                var companyRepository = GlobalSetup.Resolve<ICompanyRepository>();
                // The handler is registered before the single-instance check and the user dialogs.
                ExceptionHandler.AddHandler(true, true, true, ConnectionStringCommandService.DrataVanConnectionString,
                                            companyRepository, userRepository, userOptionRepository);

                // The Global\ prefix puts the named mutex in the machine-wide namespace, so copies
                // in other sessions see it as well.
                using (Mutex mutex = new Mutex(false, "Global\\" + AppGuid))
                {
                    // WaitOne(0) tries to take the mutex without waiting. Because ||
                    // short-circuits, IsAnotherInstanceRunning runs only once the mutex is held,
                    // and that call records this process id.
                    if (!mutex.WaitOne(0, false) || IsAnotherInstanceRunning())
                    {
                        ErrorMessage.ShowDialog(
                            Messages.ApplicationOnlyOneInstanceAllowed,
                            "DrataVan is already Running",
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }

                    // True means the user declined to pick a user or to enter their details, so
                    // startup stops before the main window opens.
                    if (ShowMultiUserFormFail())
                    {
                        return;
                    }

                    AppSettings.SetApplicationSettings();

                    Application.Run(MainFormMDI.Instance());

                    // Keeps the mutex referenced until the message loop returns, so this process
                    // holds it for the whole session.
                    GC.KeepAlive(mutex);
                }

            }
        }


        /// <summary>
        /// Name suffix for the single-instance mutex; a copy built with a different value would not
        /// detect this one.
        /// </summary>
        private const string AppGuid = "356B0D22-264E-44CA-AC09-3EB87126CEC8";

        /// <summary>
        /// Mono keeps a named mutex inside its own process, so the running copy also leaves its
        /// process id beside the database pointer; a live process under that id is another copy.
        /// </summary>
        private static bool IsAnotherInstanceRunning()
        {
            var pidPath = Path.Combine(new ApplicationPaths().UserAppDataPath(), "DrataVan", "instance.pid");
            int pid;
            // For example, if the file holds 4120 and this process is 5000, process 4120 is polled
            // every 100 ms while it runs, and the 50th check (about five seconds) reports another
            // copy. A missing file, unreadable text or this process's own id skips the wait.
            if (File.Exists(pidPath) && int.TryParse(File.ReadAllText(pidPath), out pid) && pid != Process.GetCurrentProcess().Id)
            {
                // A copy that is restarting is given up to five seconds to end.
                for (var wait = 0; IsRunning(pid); wait++)
                {
                    if (wait == 50) return true;
                    Thread.Sleep(100);
                }
            }
            // Overwrites the file with this process's id so the next copy checks against it.
            File.WriteAllText(pidPath, Process.GetCurrentProcess().Id.ToString());
            return false;
        }

        private static bool IsRunning(int pid)
        {
            try
            {
                // GetProcessById throws ArgumentException when no process has that id, which is
                // treated as not running.
                return !Process.GetProcessById(pid).HasExited;
            }
            catch (ArgumentException)
            {
                return false;
            }
        }

        /// <summary>
        /// Returns true when startup should stop. With no current user and more than one stored
        /// user, it lists the active users and writes the chosen id to the current-user pointer; an
        /// OK with an empty selection sets no user and returns false. Otherwise it points at the
        /// first stored user, or keeps the current one, and goes on to GetUserInformation.
        /// </summary>
        private static bool ShowMultiUserFormFail()
        {
            var fail = false;

            if (UserRepository.CurrentUser == null)
            {
                var repository = GlobalSetup.Resolve<IUserRepository>();
                var userCount = repository.GetUsers().Count();

                if (userCount > 1)
                {
                    var users = repository.GetActiveUsers().ToList();
                    var form = SelectUserChildForm.Instance();
                    form.LoadUserMaintenanceGrid(users);
                    var result = form.ShowDialog();

                    if (result == DialogResult.OK)
                    {
                        var selectedUserId = form.SelectedUserId;
                        if (!string.IsNullOrEmpty(selectedUserId))
                        {
                            ApplicationSettings.CurrentUserId = form.SelectedUserId;
                            new ApplicationPaths().CreateCurrentUserPointer(selectedUserId);
                        }
                    }
                    else
                    {
                        ErrorMessage.ShowDialog(
                            string.Format("You must select a user so {0} can assign ticklers. {0} will now close. Next time you start {0}, select a user.", TermHelper.TermDrataVan),
                            "User Information is Required.",
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        fail = true;
                    }
                }
                else
                {
                    var paths = new ApplicationPaths();
                    // The pointer is written before GetUserInformation, which reads
                    // UserRepository.CurrentUser.
                    paths.CreateCurrentUserPointer(repository.GetUsers().First().UserId);

                    fail = GetUserInformation();
                }
            }
            else
            {
                fail = GetUserInformation();
            }

            return fail;
        }

        /// <summary>
        /// Returns true when startup should stop. It prompts only when the first name, last name or
        /// initials are blank. The record shown is looked up by ApplicationSettings.CurrentUserId;
        /// on OK the edited user is saved and every tickler is assigned to that id.
        /// </summary>
        private static bool GetUserInformation()
        {
            var fail = false;
            if (string.IsNullOrWhiteSpace(UserRepository.CurrentUser.FirstName) ||
                string.IsNullOrWhiteSpace(UserRepository.CurrentUser.LastName) ||
                string.IsNullOrWhiteSpace(UserRepository.CurrentUser.Initials))
            {
                var userRepository = GlobalSetup.Resolve<IUserRepository>();

                var currentUser = userRepository.GetUsers().First(x => x.UserId == ApplicationSettings.CurrentUserId);
                if (UserEditorModal.Instance(false).ShowDialog(currentUser, "Enter your user information before proceeding.") == DialogResult.OK)
                {
                    var user = UserEditorModal.Instance(true).GetUser();
                    userRepository.UpdateUser(user);

                    var repository = GlobalSetup.Resolve<ITicklerRepository>();
                    repository.UpdateUserIdOnAllTicklers(ApplicationSettings.CurrentUserId);
                }
                else
                {
                    ErrorMessage.ShowDialog(
                        string.Format("The user information is required. {0} will now close. Next time you start {0}, enter the user information.", TermHelper.TermDrataVan),
                        "User Information is Required.",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    fail = true;
                }
            }
            return fail;
        }

        /// <summary>
        /// An absent pointer file shows a wait form that runs CreateDataBase; a present one has
        /// DatabaseUpdater bring the database at GetDatabasePath up to date.
        /// </summary>
        private static DialogResult ConfigureDatabase()
        {
            var paths = new ApplicationPaths();
            var dir = paths.UserAppDataPath();
            var pointerPath = string.Format("{0}\\DrataVan\\database.txt", dir);
            if (!File.Exists(pointerPath))
            {
                var formInstance = WaitForm.Instance("<div>Please wait while we setup your database.</div><br /><div>For more setup options, click the Settings button once initialization is complete.</div><br /><div>Thank you for choosing DrataVan!</div>", CreateDataBase);
                formInstance.ShowDialog();
            }
            else
            {
                var defaultDatabasePath = paths.GetDatabasePath();
                var databaseUpdater = new DatabaseUpdater();
                databaseUpdater.UpdateDatabase(defaultDatabasePath);
            }
            return DialogResult.OK;
        }

        /// <summary>
        /// The task is returned unstarted, so whoever receives it must start it.
        /// FromCurrentSynchronizationContext captures the calling thread's context, so this must be
        /// called on the UI thread. The continuation closes the form after the task ends, whether
        /// or not it faulted, because ContinueWith without options runs on any completion.
        /// </summary>
        public static Task CreateDataBase(WaitForm form)
        {
            var paths = new ApplicationPaths();
            string selectedDatabasePath = paths.GetDefaultDatabasePath();

            var task = new Task(() => CreateDb(paths, selectedDatabasePath));
            task.ContinueWith(antecedent => form.Close(), TaskScheduler.FromCurrentSynchronizationContext());
            return task;
        }

        private static void CreateDb(ApplicationPaths paths, string selectedDatabasePath)
        {
            // The pointer is written first; its directory becomes the folder the database is
            // created in.
            var databasePointerPath = paths.CreateDatabasePointer(selectedDatabasePath);
            var defaultDatabasePath = Path.GetDirectoryName(databasePointerPath);
            // CreateDirectory does nothing when the folder already exists.
            Directory.CreateDirectory(defaultDatabasePath);

            var databaseUpdater = new DatabaseUpdater();
            databaseUpdater.CreateDb(defaultDatabasePath, null);
        }
    }
}
