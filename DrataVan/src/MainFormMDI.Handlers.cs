/*
 * Event handlers and helpers for the main MDI window. They cover the startup sequence, keeping
 * tickler appointments in the calendar model, backing up and restoring the database file, the exit
 * flow, and the help and ribbon buttons. State is shared through instance fields: the overlay that
 * dims the window behind modal dialogs, the activationChecked flag that limits the activation and
 * update checks to the first load, the _calendarModel holding the appointments, and
 * restoreDatabasePath, which the restore click sets before any later RestoreDatabase call reads
 * it. Each calendar, backup and exit path ends in a modal message, a TaskDialog or a report window
 * shown from here.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DrataVan.Common;
using DrataVan.Common.Dialog;
using DrataVan.Model.Model;
using DrataVan.Model.Repositories.CompanyRepository;
using DrataVan.Model.Repositories.UserOptionRepository;
using DrataVan.Model.Repositories.UserRepository;
using DrataVan.Model.Repositories.VersionRepository;
using DrataVan.Views;
using DrataVan.Views.Activation;
using DrataVan.Views.Calendar;
using DrataVan.Views.ImportWizard;
using DrataVan.Views.Reports;
using DrataVan.Views.Update;
using DevComponents.DotNetBar;
using DevComponents.Schedule.Model;
using DrataVan.Reports;
using DrataVan.Services.CommandServices;
using Version = System.Version;

namespace DrataVan
{
    // This class is the main form of this application. It is a MDI form, and allows multiple child forms to be
    // open at the same time.
    public partial class MainFormMDI : Office2007RibbonForm
    {
        /// <summary>
        /// Closing and clearing the overlay lets the next dialog that needs one build a fresh
        /// instance, since every creator below only creates it when the field is null. The null
        /// check makes extra calls do nothing.
        /// </summary>
        public void CloseOverlay()
        {
            if (overlay != null)
            {
                overlay.Close();
                overlay = null;
            }
        }

        /// <summary>
        /// Starts from true, so the startup dialog shows when there are no users or the current
        /// user has no option stored under showStartupKey. As a side effect it sets _user, which
        /// ShowUpdateVersionNag later passes to the update dialogs.
        /// </summary>
        private bool ShowStartupForm()
        {
            bool shouldShow = true;
            IEnumerable<User> users = _userRepository.GetUsers();
            int count = users.Count();

            if (count > 0)
            {
                // When at least one user exists, CurrentUser must be set; if it is null, reading
                // UserId throws.
                _user = Model.Repositories.UserRepository.UserRepository.CurrentUser;
                List<UserOption> options = _userOptionRepository.GetByUserId(_user.UserId);
                UserOption option = options.Where(x => x.Name == showStartupKey).FirstOrDefault();

                // bool.Parse accepts only "True" or "False", in any case; any other stored value
                // throws FormatException out of the load handler.
                if (option != null)
                    shouldShow = bool.Parse(option.Value);
            }

            return shouldShow;
        }

        /// <summary>
        /// Same lookup as ShowStartupForm, but for the option stored under showTipsKey. It also
        /// defaults to true and also sets _user.
        /// </summary>
        private bool ShowTipsOnStartup()
        {
            bool shouldShow = true;
            IEnumerable<User> users = _userRepository.GetUsers();
            int count = users.Count();

            if (count > 0)
            {
                _user = Model.Repositories.UserRepository.UserRepository.CurrentUser;
                List<UserOption> options = _userOptionRepository.GetByUserId(_user.UserId);
                UserOption option = options.Where(x => x.Name == showTipsKey).FirstOrDefault();

                if (option != null)
                    shouldShow = bool.Parse(option.Value);
            }

            return shouldShow;
        }

        /// <summary>
        /// The window is shown first so the overlay and the modal dialogs opened below have a
        /// visible owner. The notification icon stays hidden while the window is on screen.
        /// </summary>
        private void MainFormLoad(object sender, EventArgs e)
        {
            Show();
            DrataVanNotifyIcon.Visible = false;

            // Subscribes once per load, so every later child activation runs HookTicklerReminder.
            MdiChildActivate += HookTicklerReminder;

            _commandFormManagement.ShowSideBySide(null, null);

            // The startup preference is read before the activation dialog runs, and that value
            // decides whether the startup dialog shows afterwards.
            bool showStartup = ShowStartupForm();

            ShowTipsOnStartup();

            // On the first load, the activation dialog and the startup dialog may each open the
            // overlay, but neither closes it. CloseOverlay then removes it once both have
            // returned.
            if (!activationChecked)
            {
                CheckActivation();
                ShowStartupForm(showStartup);
                CloseOverlay();
            }

            // CheckForUpdate tests activationChecked again itself. Both checks pass here only
            // because the flag is set to true on the next line.
            if (!activationChecked)
            {
                CheckForUpdate();
            }
            // After this, later loads skip the activation, startup and update checks for the rest
            // of the session.
            activationChecked = true;

            // GetNamedDataSlot creates the slot on first use. The data set here belongs only to
            // the thread running the load handler, so these terms can be read from the UI thread
            // alone.
            LocalDataStoreSlot clientNameSlot = Thread.GetNamedDataSlot("clientdef");
            Thread.SetData(clientNameSlot, TermHelper.TermClient);

            LocalDataStoreSlot companyNameSlot = Thread.GetNamedDataSlot("companydef");
            Thread.SetData(companyNameSlot, TermHelper.TermCompany);

            LocalDataStoreSlot nameSlot = Thread.GetNamedDataSlot("namedef");
            Thread.SetData(nameSlot, TermHelper.TermName);

            // Only the slot is kept here, and no value is stored in it.
            timePeriod = Thread.GetNamedDataSlot("timePeriod");

            SetActivationText();
            SetSwitchUserButton();
        }

        /// <summary>
        /// Shows the user selection dialog only when asked to, when this is not the first use, and
        /// when IsOneUser is false. It reuses an overlay that is already open and leaves it open
        /// for the caller to close.
        /// </summary>
        private void ShowMultiUserForm(bool showMultiUserForm)
        {
            if (showMultiUserForm == true && (ApplicationSettings.IsFirstTimeUse == false && IsOneUser == false))
            {
                if (overlay == null)
                {
                    overlay = new Overlay(this);
                    overlay.Show(this);
                }

                Views.User.SelectUserChildForm userEditorModal = Views.User.SelectUserChildForm.Instance();
                userEditorModal.LoadUserMaintenanceGrid();
                userEditorModal.ShowDialog();
            }
        }

        private bool IsOneUser
        {
            get { return true; }
        }

        /// <summary>
        /// Shows the startup dialog modally, centred on this window, behind an overlay. The overlay
        /// is left open; MainFormLoad closes it with CloseOverlay.
        /// </summary>
        private void ShowStartupForm(bool showStartupForm)
        {
            if (showStartupForm)
            {
                if (overlay == null)
                {
                    overlay = new Overlay(this);
                    overlay.Show(this);
                }

                Startup startup = new Startup();
                startup.StartPosition = FormStartPosition.CenterParent;
                startup.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the activation dialog only on the first load and only when client.IsValid()
        /// returns false. Like the startup dialog, it leaves the overlay open.
        /// </summary>
        private void CheckActivation()
        {
            if (!activationChecked && !client.IsValid())
            {
                if (overlay == null)
                {
                    overlay = new Overlay(this);
                    overlay.Show(this);
                }

                Activation activationForm = new Activation(true);
                activationForm.ShowDialog();
            }
        }

        /// <summary>
        /// Only a close started by the user is cancelled and replaced by the exit dialog. Closes
        /// for other reasons, such as the ApplicationExitCall raised by ExitApplication or a
        /// Windows shutdown, go ahead unchanged.
        /// </summary>
        private void MainFormFormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                TaskDialogInfo taskDialogInfo = CreateExitTaskDialog();
                TaskDialog.Show(taskDialogInfo);
            }
        }

        /// <summary>
        /// Each ribbon command is checked only when its form is open and is the active MDI child of
        /// _mainFormMDI. The IsFormOpen test comes first, so a closed form is never compared and
        /// shows as unchecked.
        /// </summary>
        public void UpdateSelectionCommandsState()
        {
            _commandFormManagement.CommandShowClientListForm.Checked = (_commandFormManagement.IsFormOpen("ClientGridChildForm")) ? _commandFormManagement.ClientGridChildForm == _mainFormMDI.ActiveMdiChild : false;
            _commandFormManagement.CommandShowTicklerListForm.Checked = (_commandFormManagement.IsFormOpen("TicklerGridChildForm")) ? _commandFormManagement.TicklerGridChildForm == _mainFormMDI.ActiveMdiChild : false;
            _commandFormManagement.CommandShowCompanyForm.Checked = (_commandFormManagement.IsFormOpen("CompanyChildForm")) ? _commandFormManagement.CompanyChildForm == _mainFormMDI.ActiveMdiChild : false;
            _commandFormManagement.CommandShowCalendarForm.Checked = (_commandFormManagement.IsFormOpen("CalendarChildForm")) ? _commandFormManagement.CalendarChildForm == _mainFormMDI.ActiveMdiChild : false;
            _commandFormManagement.CommandShowGeneralClientAddForm.Checked = (_commandFormManagement.IsFormOpen("AddClientChildForm")) ? _commandFormManagement.AddClientChildForm == _mainFormMDI.ActiveMdiChild : false;
            _commandFormManagement.CommandShowNewEmailForm.Checked = (_commandFormManagement.IsFormOpen("NewEmail")) ? _commandFormManagement.NewEmailForm == _mainFormMDI.ActiveMdiChild : false;
            _commandFormManagement.CommandShowTemplateManager.Checked = (_commandFormManagement.IsFormOpen("TemplateManagerChildForm")) ? _commandFormManagement.TemplateManagerChildForm == _mainFormMDI.ActiveMdiChild : false;
            _commandFormManagement.CommandShowUserManager.Checked = (_commandFormManagement.IsFormOpen("UserMaintenanceChildForm")) ? _commandFormManagement.UserMaintenanceChildForm == _mainFormMDI.ActiveMdiChild : false;
        }
        public void RefreshCompany()
        {
            // Replaces the cached company with a fresh read from the repository.
            _currentCompany = _companyRepository.GetCompany();
        }

        /// <summary>
        /// Shorthand that also scrolls the calendar view to the new appointment.
        /// </summary>
        public Appointment AddAppointment(Tickler tickler)
        {
            return AddAppointment(tickler, true);
        }

        /// <summary>
        /// Converts the tickler and adds it to the shared calendar model. When refresh is true, the
        /// static CalendarForm must exist, because its view is scrolled to the appointment. The
        /// calendar is redrawn in every case.
        /// </summary>
        public Appointment AddAppointment(Tickler tickler, bool refresh)
        {
            Appointment appointment = _commandCalendar.ConvertToAppointment(tickler);
            _calendarModel.Appointments.Add(appointment);

            if (refresh)
                MainFormMDI.CalendarForm.CalendarViewControl.EnsureVisible(appointment);

            RefreshCalendar();
            return appointment;
        }

        /// <summary>
        /// Adds all appointments to the model before any scrolling happens, then redraws the
        /// calendar once for the whole batch rather than once per tickler.
        /// </summary>
        public void AddAppointments(List<Tickler> ticklers, bool refresh)
        {
            List<Appointment> appointments = new List<Appointment>();

            foreach (Tickler tickler in ticklers)
            {
                Appointment appointment = _commandCalendar.ConvertToAppointment(tickler);
                appointments.Add(appointment);
                _calendarModel.Appointments.Add(appointment);
            }

            if (refresh)
                foreach (Appointment a in appointments)
                    MainFormMDI.CalendarForm.CalendarViewControl.EnsureVisible(a);

            RefreshCalendar();
        }

        public void ShowAppointment(Tickler tickler)
        {
            // The converted appointment is not added to the model. It is used only to bring its
            // time into view before the redraw.
            Appointment appointment = _commandCalendar.ConvertToAppointment(tickler);
            MainFormMDI.CalendarForm.CalendarViewControl.EnsureVisible(appointment);
            RefreshCalendar();
        }

        public void RemoveTickler(Tickler tickler)
        {
            // Finds the appointment by comparing the string form of its Tag with the tickler id,
            // so an appointment whose Tag is null would throw here. Only the first match is
            // removed, and the calendar is redrawn only when something was removed.
            Appointment result = _calendarModel.Appointments.FirstOrDefault<Appointment>(a => a.Tag.ToString() == tickler.TicklerId.ToString());

            if (result != null)
            {
                _calendarModel.Appointments.Remove(result);
                RefreshCalendar();
            }
        }

        public void RemoveTickler()
        {
            // Removal is left to the calendar command, which is given the model and the current
            // appointment view.
            _commandCalendar.RemoveTickler(_calendarModel, CurrentAppointmentView);
        }

        public void ReloadCalendar()
        {
            // Sets the field to a new, empty model before the ticklers load again, so appointments
            // held only by the old model are dropped from _calendarModel.
            _calendarModel = new CalendarModel();
            _commandCalendar.LoadTicklers();
        }

        public void RefreshCalendar()
        {
            _commandCalendar.RefreshCalendar(_calendarModel);
        }

        /// <summary>
        /// Hooks the reminder on each calendar window, also on one opened again after the first
        /// was closed; unhooking first keeps one subscription per window.
        /// </summary>
        private void HookTicklerReminder(object sender, EventArgs e)
        {
            var calendar = ActiveMdiChild as CalendarChildForm;
            // Children that are not calendar windows are ignored.
            if (calendar == null) return;
            calendar.CalendarViewControl.AppointmentReminder -= TicklerReminder;
            calendar.CalendarViewControl.AppointmentReminder += TicklerReminder;
        }

        /// <summary>
        /// Static handler that shows a modal information message naming the subject of the
        /// appointment whose reminder fired.
        /// </summary>
        private static void TicklerReminder(object sender, ReminderEventArgs e)
        {
            string message = string.Format("Tickler Reminder reached for Tickler: '{0}'", e.Reminder.Appointment.Subject);
            ErrorMessage.ShowDialog(message, "Tickler Due Reminder", MessageBoxButtons.OK, MessageBoxIcon.Information, null);
        }

        private void buttonItemAboutDrataVan_Click(object sender, EventArgs e)
        {
            // Shown modally, so the main window waits until the About form closes.
            var aboutForm = new DrataVan.Views.About.About();
            aboutForm.ShowDialog();
        }

        /// <summary>
        /// Builds the information TaskDialog with an OK button. Enum.Parse resolves the icon and
        /// colour by name at run time and throws ArgumentException if a name is not a member.
        /// </summary>
        private static TaskDialogInfo CreateTaskDialogInfo()
        {
            var taskDialogInfo = new TaskDialogInfo(String.Format("About {0}", TermHelper.TermDrataVan),
                                                    (eTaskDialogIcon)
                                                    Enum.Parse(typeof(eTaskDialogIcon), "Information2"),
                                                    TermHelper.TermDrataVan, GetContentText(),
                                                    GetTaskDialogButtons(),
                                                    (eTaskDialogBackgroundColor)
                                                    Enum.Parse(typeof(eTaskDialogBackgroundColor), "Silver"));
            return taskDialogInfo;
        }

        /// <summary>
        /// The verbatim string keeps its line breaks and spacing, so the dialog shows the
        /// application version, the database version and the database path on separate labelled
        /// lines.
        /// </summary>
        private static string GetContentText()
        {
            var appVersion = new DrataVanVersion();
            var appPaths = new ApplicationPaths();
            var databasePath = appPaths.GetDatabasePath();

            return String.Format(
                @"Application Version: {0}
                              
Database Version: {1}

Database Path: {2}",
                appVersion.ApplicationVersion, appVersion.ApplicationDatabaseVersion, databasePath);
        }

        private static eTaskDialogButton GetTaskDialogButtons()
        {
            return eTaskDialogButton.Ok;
        }

        private void buttonItemClientListReport_Click(object sender, EventArgs e)
        {
            ClientsReport report = new ClientsReport();
            report.Show();
        }

        private void buttonItemCurrentTasks_Click(object sender, EventArgs e)
        {
            // The report is created before the filter is shown, and the callback below captures
            // it.
            IncompleteTasksReport report = new IncompleteTasksReport(null, "");

            // The callback runs later, when the filter is applied. It reads the date range,
            // records the reporting period, loads the current tasks for that range, and fills and
            // shows the captured report.
            CommonReportFilter commonReportFilter = new CommonReportFilter(
                (filters, userIds) =>
                {
                    // The first filter must be a date range filter. An empty list makes First
                    // throw, and any other filter type leaves dateRangeFilter null.
                    IDateRangeFilter dateRangeFilter = filters.First() as IDateRangeFilter;
                    IDateRange range = dateRangeFilter.GetDateFilter();

                    DrataVan.Model.Repositories.ReportRepository.ReportRepository reportRepository
                        = new Model.Repositories.ReportRepository.ReportRepository();
                    SetReportingPeriod(range.From, range.To);
                    var tasks = reportRepository.GetCurrentTasks(range.From, range.To);
                    // The second argument names the report template that the task rows are bound
                    // to.
                    report.Set(tasks, "DrataVan.Reports.CurrentTasks.frx");
                    report.Show();
                },
                "Current Tasks Report Filter",
                false);

            // Show(this) opens the filter without blocking, with the main window as its owner.
            commonReportFilter.Show(this);
        }

        private void buttonItemExportClients_Click(object sender, EventArgs e)
        {
            // Export is handled entirely by the utility method.
            DrataVan.Utility.ClientUtility.ClientExport();
        }

        private void buttonItemImportClients_Click(object sender, EventArgs e)
        {
            // The wizard opens as a separate window that does not block.
            ImportWizard import = new ImportWizard();
            import.Show();
        }

        /// <summary>
        /// Does nothing once activationChecked is true, so after the first MainFormLoad later calls
        /// never reach the network. The version compared is that of the executing assembly.
        /// </summary>
        public void CheckForUpdate()
        {
            if (!activationChecked)
            {
                Assembly assm = Assembly.GetExecutingAssembly();
                AssemblyName name = assm.GetName();
                Version version = name.Version;

                ShowUpdateVersionNag(version);
            }
        }

        private void ShowUpdateVersionNag(Version version)
        {
            Version availableVersion = CheckForNewVersion(version);

            UserOption optionSetting1 = GetOption("DontShowMajorNag");
            UserOption optionSetting2 = GetOption("DontShowMinorNag");

            // Gives true only when the option exists and parses as true, meaning the nag is
            // suppressed. A missing option yields false, so the nag shows. A stored value that is
            // not a boolean makes bool.Parse throw.
            Func<Model.Model.UserOption, bool> show = o => o != null && bool.Parse(o.Value);

            bool dontShowUpdateMajor = show(optionSetting1);
            bool dontShowUpdateMinor = show(optionSetting2);


            if (version.Major < availableVersion.Major && dontShowUpdateMajor == false)
            {
                UpdateAvailable form = new MajorVersionDialog(Nag.DontShowMajorNag, _user, availableVersion);
                form.ShowDialog(this);
            }
            else if (version < availableVersion && dontShowUpdateMinor == false)
            {
                UpdateAvailable form = new MinorVersionDialog(Nag.DontShowMinorNag, _user, availableVersion);
                form.ShowDialog(this);
            }
        }

        /// <summary>
        /// Looks up the option for ApplicationSettings.CurrentUserId, not for the _user field set
        /// at startup.
        /// </summary>
        private UserOption GetOption(string val)
        {
            return _userOptionRepository.
                GetByUserIdAndKey(ApplicationSettings.CurrentUserId, val);
        }

        private static Version CheckForNewVersion(Version version)
        {
            Version availableVersion = new Version(0, 0, 0, 0);
            bool isConnected = NetworkInterface.GetIsNetworkAvailable();

            if (isConnected)
            {
                try
                {
                    // AppSettings.Version is used as a format string, with the running version
                    // filling its {0} placeholder in Major.Minor.Build.Revision form.
                    WebRequest request = WebRequest.Create( String.Format(AppSettings.Version, version));
                    request.Method = "GET";
                    // Timeout is in milliseconds, so this is five seconds.
                    request.Timeout = 5 * 1000;

                    using (WebResponse  webResponse = request.GetResponse ())
                    using (var stream = webResponse.GetResponseStream())
                    using (var sr = new StreamReader(stream))
                    {
                        string ver = sr.ReadToEnd();
                        // The whole response body must parse as a version with two to four numeric
                        // parts. Otherwise the constructor throws, and the catch keeps 0.0.0.0.
                        availableVersion = new Version(ver);
                    }
                }
                catch
                {

                }
            }

            return availableVersion;
        }

        private void buttonItemCreateBackup_Click(object sender, EventArgs e)
        {
            DialogResult result;
            string databaseBackupPath = string.Empty;

            // FileName is read inside the using block, before the dialog is disposed. On cancel it
            // is not used.
            using (var dialog = new SaveFileDialog())
            {
                dialog.Filter = string.Format("{0} Database|*.sqlite", TermHelper.TermDrataVan);
                result = dialog.ShowDialog(this);
                databaseBackupPath = dialog.FileName;
            }

            if (result == DialogResult.OK)
            {
                var appPaths = new ApplicationPaths();
                var databasePath = appPaths.GetDatabasePath();
                // Copies the database file to the chosen path, overwriting any file that is
                // already there.
                File.Copy(databasePath, databaseBackupPath, true);
                ErrorMessage.ShowDialog(string.Format("Database backed up. Database backup is located: \"{0}\"", databaseBackupPath), "Database Backup", MessageBoxButtons.OK, MessageBoxIcon.Information, null);
            }
        }

        private void buttonItemRestoreBackup_Click(object sender, EventArgs e)
        {
            // The user must confirm the warning before the file picker opens. Cancelling here
            // leaves restoreDatabasePath unchanged.
            DialogResult result = ErrorMessage.ShowDialog(
                string.Format("If you choose to restore a database from backup, the current database will be destroyed and cannot be recovered. After the restore, {0} will restart.", TermHelper.TermDrataVan),
                "Database Restore", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, null);

            if (result == DialogResult.OK)
            {
                DialogResult dialogResult;

                using (var dialog = new OpenFileDialog())
                {
                    dialogResult = dialog.ShowDialog(this);
                    // Stored in a field because RestoreDatabase can also run later from a
                    // TaskDialog command handler, which gets no path argument.
                    restoreDatabasePath = dialog.FileName;
                }

                if (dialogResult == DialogResult.OK)
                {
                    IVersionRepository versionRepository = new Model.Repositories.VersionRepository.VersionRepository();

                    // The two version checks choose among three paths. One is a confirm dialog
                    // whose command restores. Another is a dialog that offers only cancel. The
                    // last restores at once.
                    if (versionRepository.CompareGreater(restoreDatabasePath))
                    {
                        taskDialogConfirmUpgradeDatabaseBeforeRestore();
                    }
                    else if (versionRepository.CompareLessThan(restoreDatabasePath))
                    {
                        taskDialogCannotRestoreDatabase();
                    }
                    else
                    {
                        RestoreDatabase();
                    }
                }
            }
        }

        /// <summary>
        /// The target is the default database path, not the current one from GetDatabasePath. The
        /// pointer to that path is written before the file is overwritten. The restart runs after
        /// the user dismisses the message.
        /// </summary>
        private void RestoreDatabase()
        {
            ApplicationPaths appPaths = new ApplicationPaths();
            var databasePath = appPaths.GetDefaultDatabasePath();
            appPaths.CreateDatabasePointer(databasePath);
            File.Copy(restoreDatabasePath, databasePath, true);

            ErrorMessage.ShowDialog(
                string.Format("Database Restored. {0} will now restart.", TermHelper.TermDrataVan),
                "Restore Database", MessageBoxButtons.OK, MessageBoxIcon.Information, null);

            RestartDrataVan(false);
        }

        private void taskDialogCannotRestoreDatabase()
        {
            TaskDialogInfo taskDialogInfo = CreateCannotRestoreTaskDialog();
            TaskDialog.Show(taskDialogInfo);
        }

        private void taskDialogConfirmUpgradeDatabaseBeforeRestore()
        {
            TaskDialogInfo taskDialogInfo = CreateRestoreTaskDialog();
            TaskDialog.Show(taskDialogInfo);
        }

        /// <summary>
        /// Besides the standard Cancel button, it adds a single command whose handler only closes
        /// the dialog.
        /// </summary>
        private TaskDialogInfo CreateCannotRestoreTaskDialog()
        {
            var taskDialogInfo = new TaskDialogInfo("Restore Database Warning",
                                                    (eTaskDialogIcon)
                                                    Enum.Parse(typeof(eTaskDialogIcon), "Exclamation"),
                                                    "Database Version Does Not Match!", CannotRestoreDatabaseDialogMessage,
                                                    eTaskDialogButton.Cancel,
                                                    (eTaskDialogBackgroundColor)
                                                    Enum.Parse(typeof(eTaskDialogBackgroundColor), "Silver")
                                                    , null, GetCannotRestoreDatabaseCommandButtons());
            return taskDialogInfo;
        }

        private Command[] GetCannotRestoreDatabaseCommandButtons()
        {
            // The Text uses DotNetBar markup: a larger first line followed by a line break and a
            // description. string.Format with no arguments returns it unchanged.
            var commandButtonCancel = new Command
            {
                Text = string.Format(@"<font size=""+2"">Cancel</font><br />Cancel the restore action."),
                Image = Properties.Resources.Cancel_32x32,
                Visible = true
            };
            commandButtonCancel.Executed += commandButtonCancel_Executed;

            var commandButtons = new Command[1] { commandButtonCancel };
            return commandButtons;
        }

        /// <summary>
        /// Offers the command that restores, plus the standard Cancel button.
        /// </summary>
        private TaskDialogInfo CreateRestoreTaskDialog()
        {
            var taskDialogInfo = new TaskDialogInfo("Restore Database Information",
                                                    (eTaskDialogIcon)
                                                    Enum.Parse(typeof(eTaskDialogIcon), "Information2"),
                                                    "Restore Database?", RestoreDatabaseDialogMessage,
                                                    eTaskDialogButton.Cancel,
                                                    (eTaskDialogBackgroundColor)
                                                    Enum.Parse(typeof(eTaskDialogBackgroundColor), "Silver")
                                                    , null, GetRestoreDatabaseCommandButtons());
            return taskDialogInfo;
        }

        private Command[] GetRestoreDatabaseCommandButtons()
        {
            var commandButtonRestoreDatabase = new Command
            {
                Text = string.Format(@"<font size=""+2"">Update</font><br />Update the database and restore."),
                Image = Properties.Resources.DatabaseRestore,
                Visible = true
            };
            commandButtonRestoreDatabase.Executed += commandButtonRestoreDatabase_Executed;

            var commandButtons = new Command[1] { commandButtonRestoreDatabase };
            return commandButtons;
        }

        private void commandButtonRestoreDatabase_Executed(object sender, EventArgs e)
        {
            // Closes the TaskDialog first, so it is gone before the restore message and the
            // restart.
            TaskDialog.Close(eTaskDialogResult.Custom1);
            RestoreDatabase();
        }

        private void buttonItemExitApplication_Click(object sender, EventArgs e)
        {
            // Shows the same dialog that a user-initiated close produces in MainFormFormClosing.
            TaskDialogInfo taskDialogInfo = CreateExitTaskDialog();
            TaskDialog.Show(taskDialogInfo);
        }

        /// <summary>
        /// Offers Exit, hide to the notification area, and Cancel. Cancel simply leaves the window
        /// open, because the close was already cancelled.
        /// </summary>
        private TaskDialogInfo CreateExitTaskDialog()
        {
            var taskDialogInfo = new TaskDialogInfo(String.Format("Exit {0}", TermHelper.TermDrataVan),
                                                    (eTaskDialogIcon)
                                                    Enum.Parse(typeof(eTaskDialogIcon), "Information2"),
                                                    String.Format("Exit {0}?", TermHelper.TermDrataVan), ExitDialogMessage,
                                                    eTaskDialogButton.Cancel,
                                                    (eTaskDialogBackgroundColor)
                                                    Enum.Parse(typeof(eTaskDialogBackgroundColor), "Silver")
                                                    , null, GetCommandButtons());
            return taskDialogInfo;
        }

        /// <summary>
        /// Each command gets its own Executed handler: one ends the process, the other hides the
        /// window to the notification area.
        /// </summary>
        private Command[] GetCommandButtons()
        {
            var commandButtonExit = new Command
            {
                Text = string.Format(@"<font size=""+2"">Exit</font><br />Close the program."),
                Image = Properties.Resources.Exit2,
                Visible = true
            };
            commandButtonExit.Executed += commandButtonExit_Executed;

            var commandButtonIconTray = new Command
            {
                Text = string.Format(@"<font size=""+2"">Notification Area</font><br />{0} will stay open in the Notification Area.", TermHelper.TermDrataVan),
                Image = Properties.Resources.tickler,
                Visible = true
            };
            commandButtonIconTray.Executed += commandButtonIconTray_Executed;

            var commandButtons = new Command[2] { commandButtonExit, commandButtonIconTray };
            return commandButtons;
        }

        private static void commandButtonExit_Executed(object sender, EventArgs e)
        {
            ExitApplication();
        }

        /// <summary>
        /// Closes the dialog before hiding, so the window disappears and only the notification icon
        /// remains. The balloon timeout argument is in milliseconds.
        /// </summary>
        private void commandButtonIconTray_Executed(object sender, EventArgs e)
        {
            TaskDialog.Close(eTaskDialogResult.Custom1);
            Hide();
            DrataVanNotifyIcon.Visible = true;
            DrataVanNotifyIcon.ShowBalloonTip(Int32.MaxValue);
        }

        private void DrataVanNotifyIcon_DoubleClick(object sender, EventArgs e)
        {
            RestoreFromNotificationArea();
        }

        private static void commandButtonCancel_Executed(object sender, EventArgs e)
        {
            TaskDialog.Close(eTaskDialogResult.Custom1);
        }

        /// <summary>
        /// Shared by the icon's double-click and the context menu's Restore item. It is the reverse
        /// of the hide done by commandButtonIconTray_Executed.
        /// </summary>
        private void RestoreFromNotificationArea()
        {
            Show();
            DrataVanNotifyIcon.Visible = false;
        }

        private void restoreToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RestoreFromNotificationArea();
        }

        /// <summary>
        /// Application.Exit raises closing on each open form with CloseReason.ApplicationExitCall,
        /// which MainFormFormClosing does not cancel. Under Mono, the children of the main window
        /// are disposed after it, and their Disposed handlers call Instance, so Instance is told
        /// not to build a new main window (whose constructor would start the notifications); and
        /// a dialog's message loop takes the quit message while the main loop goes on, so the
        /// process is ended once the forms are closed.
        /// </summary>
        private static void ExitApplication()
        {
            // Set before Application.Exit, because the forms are closed and disposed during that
            // call.
            _isExiting = true;
            var cancelEventArgs = new CancelEventArgs(false);
            Application.Exit(cancelEventArgs);
            // Application.Exit sets Cancel when any open form refuses to close. In that case the
            // process keeps running and _isExiting stays true.
            if (!cancelEventArgs.Cancel) Environment.Exit(0);
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Hides the icon before the process ends, so it does not linger in the notification
            // area after Environment.Exit.
            DrataVanNotifyIcon.Visible = false;
            ExitApplication();
        }

        private void activateButton_Click(object sender, EventArgs e)
        {
            // The button label is refreshed after the modal dialog closes, since activation may
            // have changed the trial state.
            Activation activationForm = new Activation(false);
            activationForm.ShowDialog();
            SetActivationText();
        }

        private void SetActivationText()
        {
            // Shows "Activate" while the trial flag is set and "Upgrade" otherwise. The button is
            // disabled for the multiuser version.
            activateButton.Text = Common.Utility.IsTrialVersion ? "Activate" : "Upgrade";
            activateButton.Enabled = !Common.Utility.IsMultiuserVersion;
        }

        private void buttonItemTutorials_Click(object sender, EventArgs e)
        {
            // Process.Start opens the configured link with the system's default handler.
            Process.Start(DrataVan.Common.AppSettings.TutorialLink);
        }

        private void buttonItemDrataVanHelp_Click(object sender, EventArgs e)
        {
            string startupPath = Application.StartupPath;
            // Appends a Windows-style separator, so it expects the guide next to the executable.
            startupPath += @"\QuickStartGuide.pdf";

            if (File.Exists(startupPath))
            {
                Process.Start(startupPath);
            }
            else
                ErrorMessage.ShowDialog("Unfortunately we could not locate the Quick Start Guide.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Information, null);
        }

        private void buttonItemFAQ_Click(object sender, EventArgs e)
        {
            Process.Start(DrataVan.Common.AppSettings.FaqLink);
        }

        private void buttonItemNewAppointment_Click(object sender, EventArgs e)
        {
            // Instance() returns the shared form, so the fields set below overwrite any earlier
            // use of it.
            AddAppointmentChildForm form = AddAppointmentChildForm.Instance();

            form.DateEnd.Value = form.DateStart.Value = DateTime.Now;
            // Example: at 10:10 the start becomes 10:30 and the end 11:00. At 10:45 they become
            // 11:00 and 11:30.
            form.TimeStart.Value = RoundToNearestHalfHour(DateTime.Now);
            form.TimeEnd.Value = form.TimeStart.Value.AddMinutes(30);

            form.AppointmentMode = Common.Enums.Mode.Add;
            form.Text = string.Format("{0} Appointment", form.AppointmentMode);
            form.ClearForm();
            form.PopulateFields();
            // The form is attached to the main window returned by Instance() before it is shown.
            form.MdiParent = Instance();
            form.Show();
            form.Activate();
            form.Subject.Focus();
            UpdateSelectionCommandsState();
        }

        /// <summary>
        /// Rounds up rather than to the nearest half hour. Minutes 1–29 become :30, minutes 31–59
        /// become the next hour's :00, and :00 or :30 stay unchanged. Seconds are always dropped,
        /// because the result is rebuilt from the date.
        /// </summary>
        private static DateTime RoundToNearestHalfHour(DateTime date)
        {
            int minute = date.Minute;
            int hour = date.Hour;

            if (date.Minute > 0 & date.Minute < 30)
            {
                minute = 30;
                hour = date.Hour;
            }
            else if (date.Minute > 30 & date.Minute <= 59)
            {
                minute = 0;
                hour = date.Hour + 1;
            }
            // Hour can reach 24. For example, 23:50 on the 4th gives date.Date plus 24 hours, so
            // AddHours rolls over to 00:00 on the 5th.
            return date.Date.AddHours(hour).AddMinutes(minute);
        }

        private void buttonItemOpenDatabase_Click(object sender, EventArgs e)
        {
            // Shows the TaskDialog built by CreateOpenDatabaseDialog.
            TaskDialogInfo taskDialogInfo = CreateOpenDatabaseDialog();
            TaskDialog.Show(taskDialogInfo);
        }
    }
}
