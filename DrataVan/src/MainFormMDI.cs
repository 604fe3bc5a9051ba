/*
 * Main MDI ribbon window of the application, kept as one shared instance that callers get through
 * Instance. The private constructor first builds the designer controls and brings the dictionary
 * terms into line with project mode. It then fills the ribbon labels with the current terms and
 * notes an adminsetup command-line switch. Next it resolves the command services and repositories
 * from GlobalSetup and passes each ribbon button to a command-service method. Last, it moves the
 * demo tickler to today and starts background tickler notification at the company's start time.
 * Static members hold the client, user and add/edit mode chosen across forms.
 */
namespace DrataVan
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Forms;
    using System.Security.Principal;

    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using DevComponents.DotNetBar.Schedule;
    using DevComponents.Schedule.Model;

    using Common;
    using Services;
    using Model.Model;
    using Model.Repositories.ClientRepository;
    using Model.Repositories.EventLogRepository;
    using Model.Repositories.DictionaryRepository;
    using Model.Repositories.TicklerRepository;
    using Model.Repositories.UserRepository;
    using Model.Repositories.UserOptionRepository;
    using Model.Repositories.CompanyRepository;
    using Model.Repositories.ConnectionStringRepository;
    using Services.CommandServices;
    using Utility;
    using Views;
    using Views.Calendar;
    using Views.Email;
    using DevComponents.DotNetBar.SuperGrid;
    using Licensing;
    using License = Licensing.License;

    public partial class MainFormMDI : Office2007RibbonForm
    {
        #region Private Constants
        private const string showStartupKey = @"ShowStartupOverlay";
        private const string NewDataBaseWaitMessage = @"Please wait while the new database is initialized.";
        #endregion

        #region Public Constants

        /// <summary>
        /// Public, so code outside this form can read and write the same option key string.
        /// </summary>
        public const string showTipsKey = @"ShowTipsOnStartup";

        #endregion

        #region Private Fields
        /// <summary>
        /// The services and repositories below are resolved from GlobalSetup in the constructor and
        /// cannot be replaced afterwards because they are readonly.
        /// </summary>
        private readonly IUserCommandService _commandUser;
        private readonly IClientCommandService _commandClient;
        private readonly ICalendarCommandService _commandCalendar;
        private readonly IFormManagementCommandService _commandFormManagement;
        private readonly ICompanyRepository _companyRepository;
        private readonly IDictionaryRepository _dictionaryRepository;
        private Overlay overlay;
        private readonly IUserRepository _userRepository;
        private readonly ITicklerRepository _ticklerRepository;
        private readonly IUserOptionRepository _userOptionRepository;
        private bool activationChecked;
        /// <summary>
        /// Created once in the constructor; it is readonly, so it keeps that one License object for
        /// the life of the form.
        /// </summary>
        private readonly License client;
        private User _user;
        private NewEmail newEmail;
        private Tips tips;
        private LocalDataStoreSlot timePeriod;
        private string restoreDatabasePath = string.Empty;
        /// <summary>
        /// The value is stored per user: the getter looks it up by the current user's id, and the
        /// setter saves it under the AppSettings.CurrentFileName key for that user.
        /// </summary>
        public string CurrentFileName
        {
            get
            {
                // Reads _user.UserId, so _user must be set before this getter runs; with a null
                // _user it throws NullReferenceException.
                return Common.AppSettings.UserOptionCurrentFileName(_user.UserId);
            }
            set
            {
                // The whole _user object goes to SaveOptionValue, so the same precondition on
                // _user holds for the setter.
                Common.Utility.SaveOptionValue(AppSettings.CurrentFileName, value, _user);
            }
        }
        private string newDatabasePath = string.Empty;

        #endregion

        #region Designer Fields
        private IContainer components;
        private ToolTip toolTip;
        private StyleManager styleManager1;
        private ButtonItem buttonNavItemShowClientList;
        private ButtonItem buttonNavItemShowAddClient;
        private ButtonItem buttonItem14;
        private ButtonItem buttonItem15;
        private NotifyIcon DrataVanNotifyIcon;
        private BalloonTip DrataVanCloseBalloonTip;
        private ButtonItem ListUsersButtonItem;
        private ButtonItem AddUserButtonItem;
        private ButtonItem buttonItem5;
        private ButtonItem buttonItem2;
        private ButtonItem buttonItemNewReminder;
        private ButtonItem buttonItem11;
        private ButtonItem buttonItem12;
        private ButtonItem buttonItem13;
        private ButtonItem buttonItem16;
        private ButtonItem buttonItem17;
        private ButtonItem buttonItem18;
        private ButtonItem buttonItemSaveAndCloseClient;
        private ButtonItem buttonItemSaveAndContinueClient;
        private ButtonItem buttonItemShowClientList;
        private ButtonItem buttonItem23;
        private ButtonItem buttonItemShowUserList;
        private ButtonItem buttonItemShowUpdateClient;
        private ButtonItem buttonItemShowAddClient;
        private ButtonItem buttonItemShowAddUser;
        private ButtonItem buttonItemShowUpdateUser;
        private ButtonItem buttonItemClientGeneral;
        private ButtonItem buttonItemClientDetails;
        private ButtonItem buttonItemClientAllFields;
        private ButtonItem buttonItemDeleteClient;
        private ButtonItem buttonItemUserGeneral;
        private ButtonItem buttonItemUserDetails;
        private ButtonItem buttonItemUserAllFields;
        private ButtonItem buttonItemDeleteUser;
        private ButtonItem NewTicklerButton;
        private ButtonItem buttonItemIncompleteTasks;
        private ButtonItem buttonItemClientListReport;
        private ButtonItem buttonItemCurrentTasks;
        private ButtonItem buttonItemShowCalendar;
        private ButtonItem buttonItemSideBySide;
        private ButtonItem TicklerListButton;
        private ButtonItem buttonItemNewTickler;
        private ButtonItem buttonItemNewClient;
        private ButtonItem buttonItemEditClient;
        private ButtonItem buttonItemShowClients;
        private ButtonItem buttonItemShowCompany;
        private ButtonItem buttonItemNewEmail;
        private ButtonItem buttonItemShowCorrespondence;
        private RibbonPanel ribbonPanelTicklers;
        private RibbonBar TicklerRibbonBar;
        private RibbonPanel ribbonPanel1;
        private RibbonBar ribbonBar7;
        private RibbonBar ribbonBar8;
        private RibbonPanel ribbonPanelReports;
        private RibbonPanel ribbonPanelMarketing;
        private RibbonPanel ribbonPanelClients;
        private RibbonBar ribbonBar9;
        private TextBoxDropDown textBoxDropDown1;
        private RibbonBar ribbonBar5;
        private RibbonBar ribbonBar6;
        private RibbonPanel ribbonPanelHome;
        private RibbonBar ribbonBarMarketing;
        private RibbonBar ribbonBarReports;
        private RibbonBar ribbonBar10;
        private RibbonBar ribbonBarClients;
        private RibbonBar ribbonBar4;
        private RibbonControl ribbonControlMain;
        private Office2007StartButton office2007StartButton1;
        private ItemContainer itemContainer3;
        private ButtonItem buttonItemHelp;
        private ButtonItem buttonItemDrataVanHelp;
        private ButtonItem buttonItemTutorials;
        private ButtonItem buttonItemAboutDrataVan;
        private ButtonItem buttonItem3;
        private ButtonItem buttonItemCreateBackup;
        private ButtonItem buttonItemRestoreBackup;
        private ItemContainer itemContainer4;
        private ButtonItem buttonItemExitApplication;
        private ItemContainer itemContainer1;
        private ItemContainer itemContainer2;
        private GalleryContainer galleryContainer1;
        private LabelItem labelItem8;
        private ButtonItem buttonItem29;
        private ButtonItem buttonItem30;
        private ButtonItem buttonItem31;
        private ButtonItem buttonItem32;
        private ButtonItem buttonItem25;
        private ButtonItem buttonItem26;
        private ButtonItem buttonItem27;
        private ButtonItem buttonItem28;
        private ButtonItem buttonItem33;
        private ButtonItem buttonItem34;
        private QatCustomizeItem qatCustomizeItem1;
        private RibbonTabItem ribbonTabItemUsers;
        private RibbonTabItem ribbonTabItemReports;
        private RibbonTabItem ribbonTabItemMarketing;
        private RibbonTabItem ribbonTabItemTicklers;
        private RibbonTabItem ribbonTabItemClients;
        private RibbonTabItem ribbonTabItemHome;
        private ButtonItem buttonItem1;
        private ButtonItem buttonItemManageTicklerTypes;
        private ButtonItem buttonItemManageClientTypes;
        private ButtonItem buttonItemManageDictionary;
        private ButtonItem buttonItemEditTickler;
        private ButtonItem buttonItemImportClients;
        private ButtonItem buttonItemExportClients;
        private StatusStrip StatusStrip;
        private ToolStripStatusLabel StatusLabel;
        private ToolStripProgressBar StatusProgressBar;
        private ButtonItem buttonItemEmailUtilities;
        private DevComponents.DotNetBar.Command command1;
        private ContextMenuStrip contextMenuNotificationArea;
        private ToolStripMenuItem restoreToolStripMenuItem;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ButtonItem activateButton;
        private ButtonItem buttonItemFAQ;
        private ButtonItem buttonItemSaveAndCloseUser;
        private ButtonItem buttonItemSaveAndContinueUser;
        private RibbonBar ribbonBarAppointments;
        private ButtonItem buttonItemNewAppointment;
        private ButtonItem buttonItemOpenDatabase;
        private ButtonItem buttonItemSaveDatabaseAs;
        private SaveFileDialog saveFileDialog;
        private OpenFileDialog openFileDialog;
        private ButtonItem buttonItemCurrentDatabase;
        private ButtonItem buttonItemNewDatabase;
        private ButtonItem buttonItemTips;
        private ButtonItem buttonItemTemplates;
        private ButtonItem buttonItemSettings;
        private ButtonItem buttonItemShowClientTypes;
        private ButtonItem buttonItemShowTicklerTypes;
        private ButtonItem buttonItemManageUsers;
        private ButtonItem buttonItemBillable;
        private ButtonItem buttonItemSwitchUser;
        #endregion

        #region Static Fields
        /// <summary>
        /// Backing field for Instance. It is replaced only when it is null or the form it holds has
        /// been disposed, and never once the application is exiting.
        /// </summary>
        private static MainFormMDI _mainFormMDI;
        /// <summary>
        /// Instance checks this first. While it is true, the stored form is returned without any
        /// check for disposal or null.
        /// </summary>
        private static bool _isExiting;
        /// <summary>
        /// Starts as an empty string rather than null, so AddEditMode can trim it before anything
        /// has been assigned.
        /// </summary>
        private static string _addEditMode = string.Empty;
        /// <summary>
        /// Each read calls CalendarChildForm.Instance() again. Nothing is cached here, so the
        /// calendar form always comes from that class's own instance logic.
        /// </summary>
        public static CalendarChildForm CalendarForm
        {
            get
            {
                return CalendarChildForm.Instance();
            }
        }
        #endregion

        #region Private Properties
        /// <summary>
        /// Compares the lower-cased client term to "project", so "Project" or "PROJECT" gives true
        /// while "Projects" gives false. The constructor uses it to decide whether the Client entry
        /// needs rewriting.
        /// </summary>
        private bool IsProjectDictionaryEntryExists
        {
            get
            {
                return TermHelper.TermClient.ToLower() == "project";
            }
        }
        /// <summary>
        /// Uses the company term but compares it to the same word "project". The constructor uses
        /// the result to decide whether the Company entry needs rewriting.
        /// </summary>
        private bool IsCompanyDictionaryEntryExists
        {
            get
            {
                return TermHelper.TermCompany.ToLower() == "project";
            }
        }
        #endregion

        #region Public Properties

        public int CurrentTicklerId { get; set; }

        public Tickler CurrentTickler { get; set; }

        public AppointmentView CurrentAppointmentView { get; set; }

        public GenericPrincipal UserPrincipal { get; set; }

        /// <summary>
        /// Set from AppSettings.IsProject at the start of the constructor, and it picks which
        /// branch of the dictionary sync runs.
        /// </summary>
        public bool IsProjectTickler { get; set; }

        /// <summary>
        /// Exposes the form-management service so other forms can use the same instance this form
        /// resolved.
        /// </summary>
        public IFormManagementCommandService CommandFormManagement { get { return _commandFormManagement; } }

        public NotifyIcon NotifyIcon
        {
            get { return DrataVanNotifyIcon; }
        }

        /// <summary>
        /// Write-only: setting it replaces the status bar label text, and there is no getter to
        /// read it back.
        /// </summary>
        public string StatusMessage
        {
            set { StatusLabel.Text = value; }
        }

        public StatusStrip Status
        {
            get { return StatusStrip; }
        }

        /// <summary>
        /// Backed by a field that starts as a new CalendarModel, so it is not null unless a caller
        /// assigns null.
        /// </summary>
        public CalendarModel CalendarModel
        {
            get { return _calendarModel; }
            set { _calendarModel = value; }
        }

        /// <summary>
        /// Set to true by the constructor when any command-line argument equals adminsetup;
        /// otherwise it stays false.
        /// </summary>
        public bool IsAdminSetup { get; set; }

        public IClientCommandService CommandClient
        {
            get { return _commandClient; }
        }

        public IUserCommandService CommandUser
        {
            get { return _commandUser; }
        }

        /// <summary>
        /// The new modifier hides any inherited member of the same name, so only a reference typed
        /// as MainFormMDI reaches this designer control.
        /// </summary>
        public new RibbonControl RibbonControlMain
        {
            get { return ribbonControlMain; }
        }

        /// <summary>
        /// Loaded lazily: the first read queries the company repository and keeps the result. If
        /// the repository returns null, every later read queries it again.
        /// </summary>
        public Company CurrentCompany
        {
            get
            {
                if (_currentCompany == null)
                {
                    _currentCompany = _companyRepository.GetCompany();
                }
                return _currentCompany;
            }
        }

        #endregion

        #region Public Static Methods

        /// <summary>
        /// Returns the one shared main form and builds a new one once the old one has been
        /// disposed. The labels below are set again on every call, not only when the form is
        /// created, so terms changed after creation show up the next time Instance is called.
        /// Manage Users visibility is also re-read from IsMultiuser on every call.
        /// While the application exits, the form is returned as it is: no new form is built, and
        /// no label is set on the form being disposed.
        /// </summary>
        public static MainFormMDI Instance()
        {
            if (_isExiting) return _mainFormMDI;
            // A disposed form cannot be shown again, so a disposed or missing form is replaced
            // here by a newly built one.
            if (_mainFormMDI == null || _mainFormMDI.IsDisposed)
                _mainFormMDI = new MainFormMDI();

            // The constructor already filled the designer's {0} placeholders in these labels, and
            // that text has no placeholder left. So the formats are rebuilt here from literals to
            // pick up the current terms.
            _mainFormMDI.buttonNavItemShowClientList.Text = string.Format("List {0}", TermHelper.TermClients);
            _mainFormMDI.buttonNavItemShowAddClient.Text = string.Format("Add {0}", TermHelper.TermClient);
            // FormTitle is computed again on each call, so a change to the user name or the terms
            // shows in the title the next time Instance runs.
            _mainFormMDI.Text = FormTitle;
            _mainFormMDI.buttonItemManageClientTypes.Text = string.Format("{0} Types", TermHelper.TermClient);
            _mainFormMDI.buttonItemShowClientTypes.Text = string.Format("{0} Types", TermHelper.TermClient);
            _mainFormMDI.DrataVanNotifyIcon.BalloonTipText = string.Format("{0} will continue running to remind you of upcoming tasks.  Click this icon if you want to open the application.", TermHelper.TermDrataVan);
            _mainFormMDI.DrataVanNotifyIcon.BalloonTipTitle = TermHelper.TermDrataVan;
            _mainFormMDI.DrataVanNotifyIcon.Text = TermHelper.TermDrataVan;
            _mainFormMDI.buttonItemAboutDrataVan.Text = string.Format("&About {0}", TermHelper.TermDrataVan);
            // Manage Users is shown only in multiuser mode.
            _mainFormMDI.buttonItemManageUsers.Visible = ApplicationSettings.IsMultiuser;
            return _mainFormMDI;
        }
        #endregion

        #region Private / Protected Constructors
        /// <summary>
        /// With a term of "DrataVan", Beta "Beta" and user "admin", the title is "Client
        /// Tickler Beta  - Current User: admin". The empty {1} and the leading space of the user
        /// part leave a double space before the dash. With no user name the title ends in a
        /// trailing space.
        /// </summary>
        private static string FormTitle
        {
            get
            {
                // Stays null when there is no user name; string.Format writes a null argument as
                // an empty string, so the user part is simply left out.
                string weekendActivationText = null;
                if (!string.IsNullOrEmpty(ApplicationSettings.UserName))
                {
                    weekendActivationText = string.Format(" - Current User: {0}", ApplicationSettings.UserName);
                }
                // The {1} slot is always filled with an empty string, so it adds nothing between
                // the term and the space before the Beta text.
                return string.Format("{0}{1} {2} {3}", TermHelper.TermDrataVan, "", AppSettings.Beta, weekendActivationText);
            }
        }
        #endregion

        #region Private / Protected Instance Methods
        /// <summary>
        /// Field initializers run before the constructor body, so these messages keep the
        /// TermDrataVan value from the time this form was built. A renamed term reaches them
        /// only after a new form is built. Each {0}{0} adds a blank line after the text.
        /// </summary>
        private readonly string ExitDialogMessage = string.Format(
            "Do you really want to exit?  {1} can get out of your way and still remind you of upcoming tasks by sitting in your Icon Tray.{0}{0}",
            Environment.NewLine, TermHelper.TermDrataVan
            );
        /// <summary>
        /// Like the exit message, {0} is the newline that makes the trailing blank line and {1} is
        /// the application term.
        /// </summary>
        private readonly string OpenDatabaseDialogMessage = string.Format(
            "If you choose to open a different database, {1} will need to restart to begin using the database you select.{0}{0}",
            Environment.NewLine,
            TermHelper.TermDrataVan
            );
        private readonly string NewDatabaseDialogMessage = string.Format(
            "If you choose to create a new database, {1} will need to restart to begin using the new database. You will have the choice to create a new database while retaining your company information or create a database with no data whatsoever.{0}{0}" ,
            Environment.NewLine, TermHelper.TermDrataVan
            );
        private readonly string SaveAsDialogMessage = string.Format(
            "You may save the current database using a different name.  If you continue, {1} will need to restart to begin using the database name you save as.{0}{0}" ,
            Environment.NewLine,
            TermHelper.TermDrataVan
            );
        
        /// <summary>
        /// This message and the three after it use {0} for the term itself and have no trailing
        /// blank lines.
        /// </summary>
        private readonly string RestoreDatabaseDialogMessage = string.Format(
            "The database you are attempting to restore is compatible with an older version of {0}. You cannot restore the database without updating it.  Would you like to update the database to the compatible version?",
            TermHelper.TermDrataVan);

        private readonly string OpenNewDatabaseDialogMessage = string.Format(
            "The database you are attempting to open is compatible with an older version of {0}. You cannot open the database without updating it.  Would you like to update the database to the compatible version?",
            TermHelper.TermDrataVan);

        /// <summary>
        /// Both {0} slots take the same term, so the application name appears twice in the text.
        /// </summary>
        private readonly string CannotRestoreDatabaseDialogMessage = string.Format(
            "The database you are attempting to restore is compatible with a newer version of {0}. You must update {0} before you can restore the database.",
            TermHelper.TermDrataVan);

        private readonly string CannotOpenDatabaseDialogMessage = string.Format(
            "The database you are attempting to open is compatible with a newer version of {0}. You must update {0} before you can open the database.",
            TermHelper.TermDrataVan);

        /// <summary>
        /// Created when the field is initialized, before the constructor body runs, so the
        /// CalendarModel property is usable right away.
        /// </summary>
        private CalendarModel _calendarModel = new CalendarModel();
        /// <summary>
        /// Cache for CurrentCompany; it stays null until the first read of that property.
        /// </summary>
        private Company _currentCompany;

        /// <summary>
        /// The order of steps matters. InitializeComponent must run first because the label
        /// formatting below uses designer controls. _ticklerRepository and _companyRepository must
        /// be resolved before BringDemoTicklerCurrent and CurrentCompany use them.
        /// </summary>
        private MainFormMDI()
        {
            InitializeComponent();
            
            IsProjectTickler = AppSettings.IsProject;

            // Resolved before the other services because the dictionary sync just below needs it.
            _dictionaryRepository = GlobalSetup.Resolve<IDictionaryRepository>();

            // In project mode, the Client and Company entries get the custom term Project when
            // the current term does not already read "project"; an entry is inserted only when the
            // standard term has none, since each standard term may appear once. Outside project
            // mode, every entry returned for "Project" is deleted, but only when the client term
            // still reads "project".
            if (IsProjectTickler)
            {
                if (!IsProjectDictionaryEntryExists)
                {
                    // Uses the first stored entry whose standard singular is Client. If there is
                    // none, a new entry is built with standard names Client and Clients and no id.
                    var entry = _dictionaryRepository.GetDictionaries().FirstOrDefault(d => d.DictionaryStandardSingular == @"Client") ?? new Dictionary
                    {
                        DictionaryStandardSingular = @"Client",
                        DictionaryStandardPlural = @"Clients"
                    };
                    entry.DictionaryCustomSingular = @"Project";
                    entry.DictionaryCustomPlural = @"Projects";

                    // A null DictionaryId means the entry came from the fallback above and was
                    // never stored, so it is inserted; an entry loaded from the repository is
                    // updated in place.
                    if (entry.DictionaryId == null) _dictionaryRepository.InsertDictionary(entry); else _dictionaryRepository.UpdateDictionary(entry);
                }
                if (!IsCompanyDictionaryEntryExists)
                {
                    // Same lookup as for Client, with Company and Companies as the standard names
                    // of the fallback entry.
                    var entry = _dictionaryRepository.GetDictionaries().FirstOrDefault(d => d.DictionaryStandardSingular == @"Company") ?? new Dictionary
                    {
                        DictionaryStandardSingular = @"Company",
                        DictionaryStandardPlural = @"Companies"
                    };
                    entry.DictionaryCustomSingular = @"Project";
                    entry.DictionaryCustomPlural = @"Projects";
                    // The same rule applies: insert when there is no id, otherwise update.
                    if (entry.DictionaryId == null) _dictionaryRepository.InsertDictionary(entry); else _dictionaryRepository.UpdateDictionary(entry);
                }
            }
            else if (IsProjectDictionaryEntryExists)
            {
                var dictionaries = _dictionaryRepository.GetDictionaries(@"Project");
                // Each entry returned is deleted by its id; if nothing is returned, nothing is
                // deleted.
                foreach (var entry in dictionaries)
                {
                    _dictionaryRepository.DeleteDictionary(entry.DictionaryId);
                }
            }

            client = new License();
            Common.Utility.IsWizard = false;
            // The designer text serves as the format string: its {0} is replaced with the singular
            // or plural term. Text without a placeholder stays as it is.
            buttonItemNewClient.Text = string.Format(buttonItemNewClient.Text, TermHelper.TermClient);
            buttonItemEditClient.Text = string.Format(buttonItemEditClient.Text, TermHelper.TermClient);
            buttonItemClientListReport.Text = string.Format(buttonItemClientListReport.Text, TermHelper.TermClient);
            buttonItemShowClients.Text = string.Format(buttonItemShowClients.Text, TermHelper.TermClient);
            ribbonBarClients.Text = string.Format(ribbonBarClients.Text, TermHelper.TermClients);
            ribbonTabItemClients.Text = string.Format(ribbonTabItemClients.Text, TermHelper.TermClients);
            buttonItemManageClientTypes.Text = string.Format(buttonItemManageClientTypes.Text, TermHelper.TermClient);
            buttonItemImportClients.Text = string.Format(buttonItemImportClients.Text, TermHelper.TermClients);
            buttonItemExportClients.Text = string.Format(buttonItemExportClients.Text, TermHelper.TermClients);
            // These two labels are formatted here from the designer text, and then overwritten in
            // Instance from literal formats every time Instance runs.
            buttonNavItemShowClientList.Text = string.Format(buttonNavItemShowClientList.Text, TermHelper.TermClients);
            buttonNavItemShowAddClient.Text = string.Format(buttonNavItemShowAddClient.Text, TermHelper.TermClient);

            // The first element returned is the program path, so only the arguments after it can
            // match adminsetup.
            var args = Environment.GetCommandLineArgs();

            // The match ignores case under the current culture, so AdminSetup or ADMINSETUP also
            // count. Any number of matches simply sets the same flag to true.
            foreach (var arg in args.Where(arg => arg.Equals(@"adminsetup", StringComparison.CurrentCultureIgnoreCase)))
            {
                IsAdminSetup = true;
            }          
            _commandUser = GlobalSetup.Resolve<IUserCommandService>();
            _commandClient = GlobalSetup.Resolve<IClientCommandService>();
            _commandCalendar = GlobalSetup.Resolve<ICalendarCommandService>();
            var _commandMainForm = GlobalSetup.Resolve<IMainFormCommandService>();
            var _commandTickler = GlobalSetup.Resolve<ITicklerCommandService>();
            _commandFormManagement = GlobalSetup.Resolve<IFormManagementCommandService>();
            _companyRepository = GlobalSetup.Resolve<ICompanyRepository>();
            var _clientRepository = GlobalSetup.Resolve<IClientRepository>();
            _userRepository = GlobalSetup.Resolve<IUserRepository>();
            _ticklerRepository = GlobalSetup.Resolve<ITicklerRepository>();
            GlobalSetup.Resolve<ITicklerRepository>();
            var _connectionStringRepository = GlobalSetup.Resolve<IConnectionStringRepository>();
            _userOptionRepository = GlobalSetup.Resolve<IUserOptionRepository>();

            // Sets a fixed size of 82 by 96 pixels for the marketing ribbon bar after the designer
            // has laid it out.
            ribbonBarMarketing.Size = new System.Drawing.Size(82, 96);
            // Each call passes a ribbon button to a form-management method. Several methods get
            // more than one button, such as the two Client Types buttons here.
            _commandFormManagement.ShowManageClientTypeForm(buttonItemManageClientTypes);
            _commandFormManagement.ShowManageClientTypeForm(buttonItemShowClientTypes);
            _commandFormManagement.ShowGeneralClientAddForm(buttonItemShowAddClient);
            _commandFormManagement.ShowGeneralClientAddForm(buttonNavItemShowAddClient);
            _commandFormManagement.ShowGeneralClientAddForm(buttonItemNewClient);
            _commandFormManagement.ShowGeneralClientUpdateForm(buttonItemShowUpdateClient);
            _commandFormManagement.ShowClientListForm(buttonItemShowClients);
            _commandFormManagement.ShowTicklerListForm(TicklerListButton);
            _commandFormManagement.ShowAddTicklerChildForm(buttonItemNewTickler);
            _commandFormManagement.ShowManageTicklerTypeForm(buttonItemManageTicklerTypes);
            _commandFormManagement.ShowManageTicklerTypeForm(buttonItemShowTicklerTypes);
            _commandFormManagement.ShowManageUserForm(buttonItemManageUsers);
            _commandFormManagement.ShowCalendarForm(buttonItemShowCalendar);
            _commandFormManagement.ShowGeneralUserAddForm(buttonItemShowAddUser);
            _commandFormManagement.ShowGeneralUserUpdateForm(buttonItemShowUpdateUser);
            _commandFormManagement.ShowUserListForm(buttonItemShowUserList);
            _commandFormManagement.ShowCompanyForm(buttonItemShowCompany);
            _commandFormManagement.ShowManageDictionaryForm(buttonItemManageDictionary);
            _commandFormManagement.ShowSideBySide(buttonItemSideBySide);
            _commandFormManagement.ShowEmailTemplateForm(buttonItemShowCorrespondence);
            // The same correspondence button goes to two methods, the email template form and the
            // new document without a client.
            _commandFormManagement.ShowNewDocumentNoClientForm(buttonItemShowCorrespondence);
            _commandFormManagement.ShowEmailUtilitiesChildForm(buttonItemEmailUtilities);
            // The Settings button goes to the same email utilities method as the Email Utilities
            // button.
            _commandFormManagement.ShowEmailUtilitiesChildForm(buttonItemSettings);
            _commandFormManagement.ShowTemplateManagerForm(buttonItemTemplates);

            // The client and user editing buttons go to the client and user command services
            // instead of the form-management service.
            _commandClient.SaveAndContinueClient(buttonItemSaveAndContinueClient);
            _commandClient.DeleteAddClient(buttonItemDeleteClient);
            _commandClient.ShowAllFieldsClientAddForm(buttonItemClientAllFields);
            _commandClient.ShowGeneralClientAddForm(buttonItemClientGeneral);
            _commandClient.ShowDetailClientAddForm(buttonItemClientDetails);
            _commandUser.ShowGeneralUserAddForm(AddUserButtonItem);
            _commandUser.ShowUserListForm(ListUsersButtonItem);
            _commandUser.SaveAndCloseUser(buttonItemSaveAndCloseUser);
            _commandUser.SaveAndContinueUser(buttonItemSaveAndContinueUser);
            _commandUser.DeleteAddUser(buttonItemDeleteUser);
            _commandUser.ShowAllFieldsUserAddForm(buttonItemUserAllFields);
            _commandUser.ShowGeneralUserAddForm(buttonItemUserGeneral);
            _commandUser.ShowDetailUserAddForm(buttonItemUserDetails);
            // Needs _ticklerRepository, resolved above; it may also update the demo event logs.
            BringDemoTicklerCurrent();
            var tickerUtility = new TicklerUtility();
            // Only the time of day of the company's notification start is used, and its date part
            // is dropped; a stored time of 08:30 gives 08:30. With no stored value,
            // AppSettings.DefaultNotificationStartTime is used. Reading CurrentCompany here also
            // fills the company cache.
            var start = CurrentCompany.NotificationStartTime != null ? CurrentCompany.NotificationStartTime.Value.TimeOfDay : AppSettings.DefaultNotificationStartTime;
            tickerUtility.StartBackgroundTicklerNotification(start);
        }

        /// <summary>
        /// Loads the event logs for the fixed demo client id and gives every log without a
        /// CreatedDate the current time. Each changed log is saved with its own update call. Logs
        /// that already have a date are left alone.
        /// </summary>
        private void BringDemoEventLogCurrent()
        {
            var eventLogRepository = new EventLogRepository();
            var eventLogs = eventLogRepository.GetEventLogsByClientId(@"26674347-d612-4f72-ac99-7b05c7f6cc4f");
            var incomplete = eventLogs.Where(x => !x.CreatedDate.HasValue);
            foreach (var log in incomplete)
            {
                log.CreatedDate = DateTime.Now;
                eventLogRepository.UpdateEventLog(log);
            }
        }

        /// <summary>
        /// Moves the demo tickler of the fixed client and tickler-type ids to today when its
        /// original start date falls in the year 2000. Once it has moved, the year no longer
        /// matches, so later runs leave it alone. A missing tickler or a null start date also does
        /// nothing.
        /// </summary>
        private void BringDemoTicklerCurrent()
        {
            var demoTickler = _ticklerRepository.GetTicklerByClientIdAndTicklerTypeId(@"26674347-d612-4f72-ac99-7b05c7f6cc4f", @"4101176A-3F23-4870-80D3-04E02482BC09");
            if (demoTickler != null)
            {
                if (demoTickler.OriginalStartDate != null)
                {
                    // The cast cannot fail here because the null check above has already passed.
                    var start = (DateTime) demoTickler.OriginalStartDate;
                    if (start.Year == 2000)
                    {
                        demoTickler.OriginalStartDate = DateTime.Today;
                        // The start is midnight today and the end is midnight tomorrow, so the
                        // tickler covers all of today.
                        demoTickler.StartTime = DateTime.Today;
                        demoTickler.EndTime = DateTime.Today.AddDays(1);
                        // Saved as a Created event for the current user; the event logs are then
                        // dated, but only on this path.
                        _ticklerRepository.SaveTickler(demoTickler, ApplicationSettings.CurrentUserId, false, Model.Model.Enums.Event.Created);
                        BringDemoEventLogCurrent();
                    }
                }
            }
        }

        /// <summary>
        /// Static, so every form reads and writes the same value; it is null until something
        /// assigns it.
        /// </summary>
        public static string SelectedClientId { get; set; }

        public static string SelectedUserId { get; set; }

        /// <summary>
        /// Leading and trailing spaces are trimmed on read, so " Add " comes back as "Add".
        /// Assigning null makes the next read throw, because Trim is called on the stored value.
        /// </summary>
        public static string AddEditMode
        {
            get { return _addEditMode.Trim(); }
            set { _addEditMode = value; }
        }
        #endregion
    }
}
