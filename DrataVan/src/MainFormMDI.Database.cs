/*
 * Handles the main window's database and session commands: opening, saving as, creating and
 * showing the current database, plus switching users, reports, tips and email. Most database
 * actions follow the same chain: a menu click builds a TaskDialogInfo whose single Command
 * button's Executed handler closes the dialog and does the work. Each database change ends by
 * writing a pointer to the chosen file through ApplicationPaths and relaunching the process.
 * OpenDatabase and OpenNewDatabase share the newDatabasePath field, so the path chosen in the file
 * dialog must be stored before the upgrade prompt can use it.
 */
using System;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using DevComponents.DotNetBar.Schedule;
using DevComponents.DotNetBar;
using DrataVan.Reports;
using DrataVan.Model.Model;
using DrataVan.Model.Model.Enums;
using DrataVan.Common;
using DrataVan.Common.Dialog;
using DrataVan.Model.Repositories;
using DrataVan.Model.Repositories.CompanyRepository;
using DrataVan.Views;
using DrataVan.Views.Email;
using DrataVan.Services;
using DrataVan.Services.CommandServices;
using Hypersonic;
using Utility = DrataVan.Common.Utility;
using DrataVan.Views.Wait;
using ApplicationSettings = DrataVan.Common.ApplicationSettings;
using DrataVan.Updater;
using DrataVan.Model.Repositories.ReportRepository;
using DrataVan.Views.Reports;
using DrataVan.Views.Clients;
using DrataVan.Views.Ticklers;
using DrataVan.Views.User;
using DrataVan.Model.Repositories.UserRepository;
using DrataVan.Model.Repositories.UserOptionRepository;
using DrataVan.Model.Repositories.VersionRepository;

namespace DrataVan
{
	/// <summary>
	/// Defines the <see cref="MainFormMDI" />
	/// </summary>
	public partial class MainFormMDI : DevComponents.DotNetBar.Office2007RibbonForm
	{
		private TaskDialogInfo CreateOpenDatabaseDialog()
		{
			// Enum.Parse turns the member names into enum values; the only button offered is Open
			// Database, with Cancel as the standard button.
			TaskDialogInfo taskDialog = new TaskDialogInfo(
					"Open Database",
					(eTaskDialogIcon)(Enum.Parse(typeof(eTaskDialogIcon), @"Information2")),
					"Open Database?",
					OpenDatabaseDialogMessage, //This text will appear in the Text2 element(as <asay>), you can also use simple html formatting here
					eTaskDialogButton.Cancel,
					(eTaskDialogBackgroundColor)(Enum.Parse(typeof(eTaskDialogBackgroundColor), @"Silver")),
					null,
					GetOpenDatabaseCommandButtons());
			return taskDialog;
		}

		private Command[] GetOpenDatabaseCommandButtons()
		{
			var commandButtonOpenDatabase = new Command
			{
				Text = string.Format(
					@"<font size=""+2"">Open Database</font><br />Open a database. {0} will need to restart.",
					TermHelper.TermDrataVan),
				Image = DrataVan.Properties.Resources.DatabaseNew,
				Visible = true
			};
			// Clicking the button runs OpenDatabase, which closes this dialog before showing the
			// file picker.
			commandButtonOpenDatabase.Executed += OpenDatabase;
			return new Command[] { commandButtonOpenDatabase };
		}

		private void OpenDatabase(object sender, EventArgs e)
		{
			// The task dialog is closed first so the file picker is not shown on top of it.
			TaskDialog.Close(eTaskDialogResult.Custom1);
			openFileDialog.InitialDirectory = Application.UserAppDataPath;
			openFileDialog.DefaultExt = "tik";
			openFileDialog.AddExtension = true;
			openFileDialog.ValidateNames = true;
			openFileDialog.Title = string.Format("Select an {0} Database File", TermHelper.TermDrataVan);
			openFileDialog.Filter = string.Format("{0} Files (.tik, .sqlite)|*.tik; *.sqlite", TermHelper.TermDrataVan);
			openFileDialog.FilterIndex = 1;
			openFileDialog.FileName = string.Empty;
			DialogResult result = openFileDialog.ShowDialog();
			if (result == DialogResult.OK)
			{
				// Kept in the field rather than a local because the upgrade path reaches
				// OpenNewDatabase later through a separate button handler.
				newDatabasePath = openFileDialog.FileName;
				IVersionRepository versionRepository = new VersionRepository();
				// Three outcomes from the version check: CompareGreater asks to update then open,
				// CompareLessThan refuses with a warning, and any other result opens the file at
				// once.
				if (versionRepository.CompareGreater(newDatabasePath))
				{
					taskDialogConfirmUpgradeDatabaseBeforeOpening();
				}
				else if (versionRepository.CompareLessThan(newDatabasePath))
				{
					taskDialogCannotOpenDatabase();
				}
				else
				{
					OpenNewDatabase();
				}
			}
		}

		private void taskDialogCannotOpenDatabase()
		{
			TaskDialogInfo taskDialog = CreateCannotOpenTaskDialog();
			TaskDialog.Show(taskDialog);
		}

		private TaskDialogInfo CreateCannotOpenTaskDialog()
		{
			TaskDialogInfo taskDialog = new TaskDialogInfo(
					"Open Database Warning",
					(eTaskDialogIcon)(Enum.Parse(typeof(eTaskDialogIcon), @"Exclamation")),
					"Database Version Does Not Match!",
					CannotOpenDatabaseDialogMessage, //This text will appear in the Text2 element(as <asay>), you can also use simple html formatting here
						eTaskDialogButton.Cancel,
					(eTaskDialogBackgroundColor)(Enum.Parse(typeof(eTaskDialogBackgroundColor), @"Silver")),
					null,
					GetCannotOpenDatabaseCommandButtons());
			return taskDialog;
		}

		private Command[] GetCannotOpenDatabaseCommandButtons()
		{
			var commandButtonCancel = new Command
			{
				Text = string.Format(
					@"<font size=""+2"">Cancel</font><br />Cancel the open database action."),
				Image = DrataVan.Properties.Resources.Cancel_32x32,
				Visible = true
			};
			// Its only action is the shared cancel handler, so this path never changes the
			// database pointer.
			commandButtonCancel.Executed += commandButtonCancel_Executed;
			return new Command[] { commandButtonCancel };
		}

		private void taskDialogConfirmUpgradeDatabaseBeforeOpening()
		{
			TaskDialogInfo openDataBaseTaskDialog = CreateOpenTaskDialog();
			TaskDialog.Show(openDataBaseTaskDialog);
		}

		private TaskDialogInfo CreateOpenTaskDialog()
		{
			TaskDialogInfo taskDialog = new TaskDialogInfo(
					"Open Database Information",
					(eTaskDialogIcon)(Enum.Parse(typeof(eTaskDialogIcon), @"Information2")),
					"Open Database?",
					OpenNewDatabaseDialogMessage, //This text will appear in the Text2 element(as <asay>), you can also use simple html formatting here
						eTaskDialogButton.Cancel,
					(eTaskDialogBackgroundColor)(Enum.Parse(typeof(eTaskDialogBackgroundColor), @"Silver")),
					null,
					GetOpenNewDatabaseCommandButtons());
			return taskDialog;
		}

		private Command[] GetOpenNewDatabaseCommandButtons()
		{
			var commandButtonOpenDatabase = new Command
			{
				Text = string.Format(
					@"<font size=""+2"">Update</font><br />Update the database and open it."),
				Image = DrataVan.Properties.Resources.DatabaseRestore,
				Visible = true
			};
			// Confirming here goes on to OpenNewDatabase with the path already stored in
			// newDatabasePath.
			commandButtonOpenDatabase.Executed += commandButtonOpenDatabase_Executed;
			return new Command[] { commandButtonOpenDatabase };
		}

		private void commandButtonOpenDatabase_Executed(object sender, EventArgs e)
		{
			// Closed with the same Custom1 result as the other handlers before the restart message
			// is shown.
			TaskDialog.Close(eTaskDialogResult.Custom1);
			OpenNewDatabase();
		}

		private void OpenNewDatabase()
		{
			var paths = new ApplicationPaths();
			// Points the application at the selected file; nothing is copied, so the file is used
			// where it lies.
			paths.CreateDatabasePointer(newDatabasePath);
			ErrorMessage.ShowDialog(string.Format("{0} must now restart in order to begin using the database you selected.",
					TermHelper.TermDrataVan),
				"Open Database", MessageBoxButtons.OK, MessageBoxIcon.Information);
			// Passing false makes RestartDrataVan save IsRestarting in the current repository
			// before the process ends.
			RestartDrataVan(false);
		}

		private void buttonItemSaveDatabaseAs_Click(object sender, EventArgs e)
		{
			TaskDialogInfo taskDialog = CreateSaveAsDatabaseDialog();
			TaskDialog.Show(taskDialog);
		}

		private TaskDialogInfo CreateSaveAsDatabaseDialog()
		{
			TaskDialogInfo taskDialog = new TaskDialogInfo(
					"Save As New Database",
					(eTaskDialogIcon)(Enum.Parse(typeof(eTaskDialogIcon), @"Information2")),
					"Save As New Database?",
					SaveAsDialogMessage, //This text will appear in the Text2 element(as <asay>), you can also use simple html formatting here
						eTaskDialogButton.Cancel,
					(eTaskDialogBackgroundColor)(Enum.Parse(typeof(eTaskDialogBackgroundColor), @"Silver")),
					null,
					GetSaveAsCommandButtons());
			return taskDialog;
		}

		private Command[] GetSaveAsCommandButtons()
		{
			var commandButtonSaveAs = new Command
			{
				Text = string.Format(
					@"<font size=""+2"">Save As New Database</font><br />Saves the current database using a different name. {0} will need to restart.",
					TermHelper.TermDrataVan),
				Image = DrataVan.Properties.Resources.DatabaseNew,
				Visible = true
			};
			// SaveAsDatabase copies the live file and then restarts on the copy.
			commandButtonSaveAs.Executed += SaveAsDatabase;
			return new Command[] { commandButtonSaveAs };
		}

		private void SaveAsDatabase(object sender, EventArgs e)
		{
			TaskDialog.Close(eTaskDialogResult.Custom1);
			saveFileDialog.InitialDirectory = Application.UserAppDataPath;
			saveFileDialog.Title = string.Format("Select {0} Database File", TermHelper.TermDrataVan);
			saveFileDialog.Filter = string.Format("{0} Files (.tik)|*.tik", TermHelper.TermDrataVan);
			saveFileDialog.DefaultExt = "tik";
			saveFileDialog.FilterIndex = 1;
			saveFileDialog.AddExtension = true;
			saveFileDialog.ValidateNames = true;
			saveFileDialog.FileName = string.Empty;
			DialogResult result = saveFileDialog.ShowDialog();
			if (result == DialogResult.OK)
			{
				var paths = new ApplicationPaths();
				string databasePath = paths.GetDatabasePath();
				// This local shadows the newDatabasePath field, so the open-database flow is left
				// untouched.
				string newDatabasePath = saveFileDialog.FileName;
				// Overwrite is true, so picking an existing file replaces it; the copy finishes
				// before the pointer moves, so the restarted process finds the file in place.
				System.IO.File.Copy(databasePath, newDatabasePath, true);
				paths.CreateDatabasePointer(newDatabasePath);
				// Uses the default argument, so IsRestarting is saved in the old database before
				// the restart.
				RestartDrataVan();
			}
		}

		private void buttonItemCurrentDatabase_Click(object sender, EventArgs e)
		{
			var paths = new ApplicationPaths();
			string databasePath = paths.GetDatabasePath();
			ErrorMessage.ShowDialog(string.Format("{0}", databasePath),
				"Current Database", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		private void buttonItemNewEmail_Click(object sender, EventArgs e)
		{
			// Only one NewEmail window is kept; a second click brings the existing one forward and
			// restores it instead of building another.
			if (!_commandFormManagement.IsFormOpen("NewEmail"))
			{
				if (FormManagementCommandService.IsEmailSettingsSaved)
				{
					newEmail = new NewEmail(false) { Owner = this };
					FormManagementCommandService.OpenForm(newEmail, true);
					// If the form reports IsOutlookOk as false it is closed at once, and the
					// selection commands are updated only when it stays open.
					if (newEmail.IsOutlookOk)
					{
						UpdateSelectionCommandsState();
					}
					else
					{
						newEmail.Close();
					}
				}
				else
				{
					// {0} is the newline, so the message breaks into paragraphs.
					ErrorMessage.ShowDialog(string.Format("Email is disabled because Email Settings have not been set.{0}{0}Email sending can be enabled by selecting{0}'Utilities -> Email Settings' from the Main Menu and update the settings.", Environment.NewLine),
						"Send Email Disabled", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
			else
			{
				newEmail.Activate();
				newEmail.WindowState = FormWindowState.Normal;
			}
		}

		private void buttonItemNewDatabase_Click(object sender, EventArgs e)
		{
			TaskDialogInfo taskDialog = CreateNewDatabaseDialog();
			TaskDialog.Show(taskDialog);
		}

		private TaskDialogInfo CreateNewDatabaseDialog()
		{
			TaskDialogInfo taskDialog = new TaskDialogInfo(
					"New Database",
					(eTaskDialogIcon)(Enum.Parse(typeof(eTaskDialogIcon), @"Information2")),
					"New Database?",
					NewDatabaseDialogMessage, //This text will appear in the Text2 element(as <asay>), you can also use simple html formatting here
						eTaskDialogButton.Cancel,
					(eTaskDialogBackgroundColor)(Enum.Parse(typeof(eTaskDialogBackgroundColor), @"Silver")),
					null,
					GetNewDatabaseCommandButtons());
			return taskDialog;
		}

		private Command[] GetNewDatabaseCommandButtons()
		{
			var commandButtonNewDatabase = new Command
			{
				Text = string.Format(
					@"<font size=""+2"">New Database</font><br />Create a new database. {0} will need to restart.",
					TermHelper.TermDrataVan),
				Image = DrataVan.Properties.Resources.DatabaseNew,
				Visible = true
			};
			commandButtonNewDatabase.Executed += CreateNewDatabase;
			return new Command[] { commandButtonNewDatabase };
		}

		private void CreateNewDatabase(object sender, EventArgs e)
		{
			TaskDialog.Close(eTaskDialogResult.Custom1);

			// Cancel or closing the prompt falls to the default case and stops before any database
			// work starts.
			DialogResult copyCompany = ErrorMessage.ShowDialog(
				"Do you wish to copy existing company information to the new database?",
				"Company", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
			Company company;
			switch (copyCompany)
			{
				case DialogResult.Yes:
					company = _companyRepository.GetCompany();
					break;
				case DialogResult.No:
					company = _companyRepository.GetEmptyCompany();
					break;
				default:
					return;
			}

			// Captured by the lambda so the task can be checked for failure after the wait form's
			// modal loop ends.
			Task createTask = null;
			var waitForm = WaitForm.Instance(NewDataBaseWaitMessage, t =>
			{
				createTask = CreateDatabase(t, company);
				return createTask;
			});
			waitForm.ShowDialog();
			// The wait form is closed whatever the outcome, so failure is found only by checking
			// IsFaulted here; GetBaseException takes the innermost error out of the
			// AggregateException for the message.
			if (createTask != null && createTask.IsFaulted)
			{
				ErrorMessage.ShowDialog(string.Format("The new database could not be created.{0}{0}{1}",
						Environment.NewLine, createTask.Exception.GetBaseException().Message),
					"Database", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			DialogResult result = ErrorMessage.ShowDialog(
				string.Format("The new database has been created. {0} will now close and attempt to restart." +
				              "  If {0} does not restart, then you may start it.",
					TermHelper.TermDrataVan),
				"Database", MessageBoxButtons.OK, MessageBoxIcon.Information);

			if (result == DialogResult.OK)
			{
				// Passes true to skip saving IsRestarting in the current database, because
				// CreateNewDatabaseTask2 already wrote it into the new one when a company was
				// given.
				RestartDrataVan(true);
			}
		}

		private void buttonItemTips_Click(object sender, EventArgs e)
		{
			ShowTipsForm();
		}

		/// <summary>
		/// Runs on the background task: creates the empty schema file first, then fills in company
		/// data and moves the pointer.
		/// </summary>
		void CreateNewDatabaseTask1(string directory, string databaseFile, Company company, ApplicationPaths paths)
		{
			var creator = new DatabaseUpdater();
			creator.CreateDb(directory, databaseFile);
			CreateNewDatabaseTask2(company, paths, directory, databaseFile);
		}

		private void CreateNewDatabaseTask2(Company company, ApplicationPaths paths, String directory, String databaseFile)
		{
			// Plain concatenation works because databaseFile already starts with a backslash and
			// GetDirectoryName gives no trailing separator; directory D and name N give
			// D\N.sqlite.
			var databasePath = string.Format(@"{0}{1}", directory, databaseFile);
			if (company != null)
			{
				// Saves go to the new file's database object, not the current one, so the running
				// session's data is untouched.
				var db = BaseRepository.GetDatabase(databasePath);
				var companyRepository = GlobalSetup.Resolve<ICompanyRepository>();
				companyRepository.SaveCompany(company, db);

				var userOptionRepository = GlobalSetup.Resolve<IUserOptionRepository>();
				var userOption = new UserOption
				{
					Name = "IsRestarting",
					Value = "True"
				};
				// Marks the new database as restarting, standing in for the save RestartDrataVan
				// skips when given true.
				userOptionRepository.SaveUserOptionValue(userOption, db);
			}
			// The pointer is written even when company is null, so the restart always uses the new
			// file.
			paths.CreateDatabasePointer(databasePath);
		}

		private Task CreateDatabase(WaitForm form, Company company)
		{
			var paths = new ApplicationPaths();
			// The new file is placed in the same folder as the current database.
			var databasePath = paths.GetDatabasePath();
			// GetRandomFileName returns a random name with an extension; the extension is removed
			// and .sqlite used, giving a unique file name in that folder.
			var databaseName = System.IO.Path.GetFileNameWithoutExtension(System.IO.Path.GetRandomFileName());
			var directory = System.IO.Path.GetDirectoryName(databasePath);
			var databaseFile = string.Format(@"\{0}.sqlite", databaseName);
			// The task is built but not started here; it goes back through the WaitForm lambda,
			// which receives it as its result.
			var task = new Task(() =>
			{
				CreateNewDatabaseTask1(directory, databaseFile, company, paths);
			});

			// Taken from the calling thread's context, so CreateDatabase must run on the UI thread
			// for the continuation to close the form there.
			TaskScheduler scheduler = TaskScheduler.FromCurrentSynchronizationContext();

			// ContinueWith with no options runs after success or failure, so the modal wait form
			// always closes and CreateNewDatabase can go on.
			task.ContinueWith(_ => { form.Close(); }, scheduler);

			return task;
		}

		/// <summary>
		/// Shows the tips form
		/// </summary>
		private void ShowTipsForm()
		{
			// Same single-instance rule as the email form: reuse and restore an open Tips window.
			if (!_commandFormManagement.IsFormOpen(@"Tips"))
			{
				tips = new Views.Tips { Owner = this };
				FormManagementCommandService.OpenForm(tips, false);
			}
			else
			{
				tips.Activate();
				tips.WindowState = FormWindowState.Normal;
			}
		}

		/// <summary>
		/// With the default false, IsRestarting is saved through the current repository before the
		/// restart. A new instance is started and this one ends.
		/// </summary>
		private void RestartDrataVan(bool doNotSetUserOptions = false)
		{
			if (!doNotSetUserOptions)
			{
				var userOption = new UserOption
				{
					Name = "IsRestarting",
					Value = "True"
				};
				// A null database argument sends the save to the repository's current database.
				_userOptionRepository.SaveUserOptionValue(userOption, null);
			}
			// Application.Restart under Mono disposes the forms while a dialog's message loop is
			// still running, and the old copy stays alive; the new copy is started with the same
			// runtime and arguments and this one ends at once.
			System.Diagnostics.Process.Start(System.Diagnostics.Process.GetCurrentProcess().MainModule.FileName,
				string.Join(" ", Environment.GetCommandLineArgs().Select(arg => "\"" + arg + "\"")));
			// Exiting at once, rather than closing forms, stops any running dialog loop from
			// keeping this copy alive.
			Environment.Exit(0);
		}

		private void buttonItemIncompleteTasks_Click(object sender, EventArgs e)
		{
			Reports.IncompleteTasksReport report = new Reports.IncompleteTasksReport(null, "");
			// The callback runs when the filter dialog applies; it expects the first filter to be
			// a date range, and the user argument u is ignored for this report.
			var filters = new CommonReportFilter((f, u) =>
			{
				var dateFilter = f.First() as IDateRangeFilter;
				IDateRange dateRange = dateFilter.GetDateFilter();
				ReportRepository reportRepository = new ReportRepository();
				// Stores the period text before the report is built and shown on this same thread.
				SetReportingPeriod(dateRange.From, dateRange.To);
				IncompleteTaskReport incompleteTaskReport = reportRepository.GetIncompleteTaskReport
				(dateRange.From, dateRange.To);
				report.Set(incompleteTaskReport, "DrataVan.Reports.IncompleteTasksReport.frx");
				report.Show();
			}, "Incomplete Tasks Report Filter", false);
			filters.Show(this);
		}

		private void buttonItemBillable_Click(object sender, EventArgs e)
		{
			// Non-Pro installs get the upgrade prompt and return before any filter dialog is made.
			if (!ApplicationSettings.IsPro)
			{
				Common.Utility.UpgradeDialog(Feature.Billable);
				return;
			}

			var report = new Reports.UserReport(null, "");
			var filters = new CommonReportFilter((f, u) =>
			{
				var dateFilter = f.First() as IDateRangeFilter;
				IDateRange dateRange = dateFilter.GetDateFilter();
				ReportRepository reportRepository = new ReportRepository();
				SetReportingPeriod(dateRange.From, dateRange.To);
				// Unlike the incomplete-tasks report, the selected users u narrow the data.
				UsersReport usersReport = reportRepository.GetUserReport(dateRange.From, dateRange.To, u);
				report.Set(usersReport, "DrataVan.Reports.UsersReport.frx");
				report.Show();
			}, "Billable Report Filter", true);
			filters.Show(this);
		}

		public void SetReportingPeriod(DateTime from, DateTime to)
		{
			// Both dates use MM/dd/yyyy; if they format the same the period is the single date,
			// otherwise the two are joined as "from - to".
			var fromdt = string.Format("{0:MM/dd/yyyy}", from);
			var todt = string.Format("{0:MM/dd/yyyy}", to);
			// Thread.SetData stores the value in the timePeriod slot for the calling thread only,
			// so code reading it must run on the same thread.
			Thread.SetData(timePeriod, fromdt == todt ? fromdt : string.Format("{0} - {1}", fromdt, todt));
		}

		private void buttonItemSwitchUser_Click(object sender, EventArgs e)
		{
			// The current user is left out, compared without regard to case, so only other active
			// users can be chosen.
			var userList = _userRepository.GetActiveUsers().Where(u => !string.Equals(u.UserId, ApplicationSettings.CurrentUserId, StringComparison.InvariantCultureIgnoreCase)).ToList();
			var userMaintenanceForm = SelectUserChildForm.Instance();
			userMaintenanceForm.LoadUserMaintenanceGrid(userList);
			userMaintenanceForm.ShowDialog();
			var selectedUserId = userMaintenanceForm.SelectedUserId;
			// An empty or null selection means the picker closed without a choice, and nothing
			// changes.
			if (!String.IsNullOrEmpty(selectedUserId))
			{
				this.Cursor = Cursors.WaitCursor;
				// Order matters: the id is set first, then the cached user is reset and the
				// settings reloaded for that id, before the title and open forms are refreshed.
				ApplicationSettings.CurrentUserId = userMaintenanceForm.SelectedUserId;
				UserRepository.ResetCurrentUser();
				AppSettings.SetApplicationSettings();
				Text = FormTitle;
				RefreshForms();
				this.Cursor = Cursors.Default;
			}
		}

		public void SetSwitchUserButton()
		{
			// Shown only in multiuser mode with at least two active users, since one user has
			// nobody to switch to.
			if (ApplicationSettings.IsMultiuser)
			{
				var users = _userRepository.GetActiveUsers().ToList();
				buttonItemSwitchUser.Visible = users.Count > 1;
				return;
			}
			buttonItemSwitchUser.Visible = false;
		}

		/// <summary>
		/// Only forms that are open are reloaded so they show the new user's data; closed ones load
		/// fresh when opened.
		/// </summary>
		private void RefreshForms()
		{
			if (Common.Utility.IsFormOpen("TicklerGridChildForm"))
			{
				TicklerGridChildForm.Instance().ReloadData();
			}

			if (Common.Utility.IsFormOpen("CalendarChildForm"))
			{
				var calendarService = new CalendarCommandService();
				calendarService.LoadTicklers();
			}

			if (Common.Utility.IsFormOpen("ClientGridChildForm"))
			{
				ClientGridChildForm.Instance().ResetClientGrid();
			}
		}

		protected override void Dispose(bool disposing)
		{
			// components holds designer-created items and may be null when none were added.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
