/*
 * Lets a user add or edit a tickler for a client, either as one tickler or, when the template box
 * is checked, as a series built from a stored template and edited in a grid before saving. A
 * single shared instance comes from Instance(). Each Show method rebuilds the Save button with
 * LoadSaveAddTickler, wires its Click and opens the dialog, but only when CheckForTicklerTypes
 * finds tickler types. A Save click runs ValidateInput, which gathers errors into ErrorMessage and
 * errorProvider1, then SaveTickler, which writes through the tickler repository and updates the
 * calendar and any open grids. In edit mode PopulateFields must load _currentTickler before the
 * form loads, since OnLoad and LoadUserDropDown read it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DrataVan.Common;
using DrataVan.Common.Dialog;
using DrataVan.Model;
using DrataVan.Model.Model;
using DrataVan.Model.Model.Enums;
using DrataVan.Model.Repositories;
using DrataVan.Model.Repositories.AttachmentRepository;
using DrataVan.Model.Repositories.ClientRepository;
using DrataVan.Model.Repositories.EventLogRepository;
using DrataVan.Model.Repositories.TemplateRepository;
using DrataVan.Model.Repositories.TicklerRepository;
using DrataVan.Model.Repositories.TicklerTypeRepository;
using DrataVan.Model.Repositories.UserOptionRepository;
using DrataVan.Model.Repositories.UserRepository;
using DrataVan.Services.CommandServices;
using DrataVan.Subscribers;
using DrataVan.UserControls;
using DrataVan.Utility;
using DrataVan.Views.Attachment;
using DrataVan.Views.Clients;
using DrataVan.Views.Dialogs;
using DrataVan.Views.Email;
using DrataVan.Views.Ticklers;
using DrataVan.Views.Ticklers.ViewModels;
using DrataVan.Views.TicklerType;
using DevComponents.DotNetBar;
using DrataVan.Controls;
using DrataVan.Properties;
using DrataVan.Views.Reports;
using DevComponents.DotNetBar.SuperGrid;
using ColumnAutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode;

namespace DrataVan.Views.Calendar
{
    using Utility = DrataVan.Common.Utility;
    using TicklerType = DrataVan.Model.Model.TicklerType;
    using Enums = DrataVan.Common.Enums;
    using User = DrataVan.Model.Model.User;
    using Template = DrataVan.Model.Model.Template;

    /// <summary>
    /// Also receives tickler type changes from the maintenance form. OnLoad subscribes when that
    /// form is open and OnClosing unsubscribes.
    /// </summary>
    public class AddTicklerChildForm : BaseChildForm, ITicklerTypeSubscriber
    {
        /// <summary>
        /// Key of the "&lt;Select&gt;" entry that LoadClientDropdown puts at the top of the client
        /// list.
        /// </summary>
        private const string AllClientId = "00000000-0000-0000-0000-000000000000";
        private const string EmptyTemplate = "00000000-0000-0000-0000-000000000000";
        /// <summary>
        /// Shown by CreateConfirmRecalculateTicklers when the same template is picked again after
        /// grid rows were edited.
        /// </summary>
        private const string ConfirmRecalculateTicklersDialogMessage = "Recalculating ticklers is always based on the first tickler in the grid.  All consecutive tickler dates and times are calculated relative to the first tickler.  If you recalculate, you will lose any changes you have made to ticklers other than the first one.";
        /// <summary>
        /// This message and the next are shown one at a time by ticklerIsValid as dialogs before a
        /// recalculation.
        /// </summary>
        private const string RecalculationValidationError_DueDateRequired = "The first tickler in the grid must have a valid Due Date before recalculating.";
        private const string RecalculationValidationError_DueDateInPast = "The first tickler's due date cannot be in the past.  Please fix before recalculating.";
        /// <summary>
        /// This message and the next are added to ErrorMessage by ValidateInput for grid rows in
        /// template mode, and are shown together when the save is refused.
        /// </summary>
        private const string SaveTicklerValidationError_DueDateRequired = "Ticklers must have a valid Due Date. Please fix before saving.";
        private const string SaveTicklerValidationError_DueDateInPast = "A tickler's due date cannot be in the past.  Please fix before saving.";
        /// <summary>
        /// Acting user passed to the repository's SaveTickler and DeleteTickler. Instance() sets it
        /// from ApplicationSettings.CurrentUserId. The tickler's owner is a separate value, chosen
        /// in comboBoxUser.
        /// </summary>
        private readonly string _userId;
        private readonly ITicklerRepository _ticklerRepository;
        private readonly ITicklerTypeRepository _ticklerTypeRepository;
        private readonly IClientRepository _clientRepository;
        private readonly IEventLogRepository _eventLogRepository;
        private readonly IAttachmentRepository _attachmentRepository;
        /// <summary>
        /// Email window opened last; buttonItemNewMail_Click brings it forward when an email form
        /// is already open.
        /// </summary>
        private NewEmail newEmail;
        /// <summary>
        /// Description of the tickler being completed, stored when the completed box is checked.
        /// The description box is then cleared and reused for the next tickler, and SaveTickler
        /// writes this stored text to the completed tickler.
        /// </summary>
        private string _description;
        /// <summary>
        /// Type index stored together with _description, so unchecking the completed box can select
        /// the original type again.
        /// </summary>
        private int _ticklerTypeIndex;
        /// <summary>
        /// Type id stored together with _description; SaveTickler gives it to the completed tickler
        /// when it is not null.
        /// </summary>
        private string _ticklerTypeId;
        private readonly IFormManagementCommandService _commandFormManagement;
        /// <summary>
        /// Shared instance returned by Instance(); Dispose sets it back to null, so the next call
        /// builds a new form.
        /// </summary>
        private static AddTicklerChildForm _addTicklerChildForm;

        /// <summary>
        /// Null in add mode until SaveTickler creates it. In edit mode PopulateFields loads it by
        /// CurrentTicklerId.
        /// </summary>
        private Tickler _currentTickler;
        /// <summary>
        /// Set by LoadTicklerTypes and ReloadLoadTicklerTypesWithMissingTicklerType, and never set
        /// back to false, so once true it stays true for this instance.
        /// </summary>
        private bool _hasTicklerTypes;
        /// <summary>
        /// Set only by ShowAndSetClientId; OpenEmailForm uses it to fill in the address of a new
        /// email.
        /// </summary>
        private string _clientEmail ;
        private IContainer components;
        /// <summary>
        /// True when LoadTemplateDropdown bound nothing, which happens when the repository returns
        /// no templates.
        /// </summary>
        private bool NoTemplates {get { return comboBoxTemplates.Items.Count == 0; }}
        /// <summary>
        /// The "&lt;Select&gt;" entry that LoadTemplateDropdown inserts at index 0 has the key
        /// Guid.Empty.ToString(), so this is true while that entry is selected.
        /// </summary>
        private bool NoTemplateSelected{ get { return Guid.Empty.ToString() == ((KeyValuePair<string, string>) comboBoxTemplates.SelectedItem).Key; }}
        /// <summary>
        /// Wraps the check box, so checking the box is what switches SaveTickler and ValidateInput
        /// to the grid path.
        /// </summary>
        private bool UseTemplates { get {return checkBoxUseTemplate.Checked;} set {checkBoxUseTemplate.Checked = value;}}

        /// <summary>
        /// Counts grid rows that are neither deleted nor the insert row. The grid always shows an
        /// empty insert row (ShowInsertRow), so that row must not count as a tickler.
        /// </summary>
        private bool NoTicklers
        {
            get
            { return superGridControl1.PrimaryGrid.Rows
                                       .Where(x => !((GridContainer) x).IsDeleted)
                                       .Count(x => !((GridRow) x).IsInsertRow) == 0;
            }
        }

        /// <summary>
        /// Id of the selected template; RefreshGrid and RecalculateTicklers load the template by
        /// this id.
        /// </summary>
        private string SelectedTemplateId
        {
            get { return ((KeyValuePair<string, string>) comboBoxTemplates.SelectedItem).Key; }
        }

        private string SelectedTemplateName
        {
            get { return ((KeyValuePair<string, string>) comboBoxTemplates.SelectedItem).Value; }
        }
        /// <summary>
        /// Add or Edit. It decides what OnLoad shows, how LoadUserDropDown picks users, whether
        /// PopulateFields does anything, which date rules ValidateInput applies, and whether
        /// attachment changes are written at once or kept until save.
        /// </summary>
        public Enums.Mode TicklerMode { get; set; }
        /// <summary>
        /// Tickler that PopulateFields loads in edit mode. Delete, the report and the open-tickler
        /// checks also read it, and AdminChildFormClosing resets it to 0.
        /// </summary>
        public int CurrentTicklerId { get; set; }

        /// <summary>
        /// The Save click handlers set this from the client dropdown just before validating, so
        /// ValidateInput and SaveTickler both use the client chosen at the moment of the click.
        /// </summary>
        protected string ClientId {get; set; }

        public string ClientName { get; set; }

        /// <summary>
        /// Add mode resets the fields and shows the template row only when templates exist. Edit
        /// mode hides the template row and listens to the completed box. Handlers attached here are
        /// attached once per form, because an uncancelled close disposes the form and Instance()
        /// then builds a new one.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            if (TicklerMode != Enums.Mode.Edit)
            {
                // Index 0 is the "<Select>" entry that LoadTicklerTypes puts first.
                addTicklerControl.TicklerType.SelectedIndex = 0;
                addTicklerControl.Description.Text = string.Empty;
                addTicklerControl.TicklerTime.Text = string.Empty;
                LoadTemplateDropdown();
                if (NoTemplates)
                {
                    // With no templates there is nothing to choose, so the template row is hidden
                    // and the top panel gets a fixed height.
                    _ticklerTemplatePanel.Height = 42;

                    panelUseTemplateControls.Visible = false;
                }
                else
                {
                    // Sizes the grid panel in advance to templateGridHeight (410). The panel stays
                    // hidden until checkBoxUseTemplates_CheckedChanged shows it.
                    _ticklerTemplateDetailsPanel.Height = templateGridHeight;

                    ReportButton.Visible = false;
                }
            }
            else
            {
                // Only edit mode listens to the completed box here, so only an existing tickler
                // can be completed and given a next tickler.
                addTicklerControl.IsCompleted.CheckedChanged += IsCompleted_CheckedChanged;
                _ticklerTemplatePanel.Height = 42;
                panelUseTemplateControls.Visible = false;
            }

            addTicklerControl.Description.Size = new System.Drawing.Size(378, 52);
            // Attached after the reset above, so setting SelectedIndex to 0 there does not run the
            // description fill.
            addTicklerControl.TicklerType.SelectedIndexChanged += TicklerType_SelectedIndexChanged;
            TicklerDate.TextChanged += TicklerDate_TextChanged;

            // Subscribes only when the maintenance form is already open, so tickler types changed
            // there reach this form through RefreshTicklerType.
            if (Utility.IsFormOpen("TicklerTypeMaintenanceChildForm"))
            {
                TicklerTypeMaintenanceChildForm.Instance().TicklerTypeEditor.SubscribeToTicklerTypeUpdates(this);
            }

            // On an uncancelled close the form disposes itself here; AreYouSure can set
            // cancelClose to keep it open.
            FormClosing += AdminChildFormClosing;

            // The user picker shows only in multiuser mode. SaveTickler and ValidateInput read its
            // Visible flag to decide whether the tickler gets an owner from it.
            if (ApplicationSettings.IsMultiuser)
            {
                labelUser.Visible = comboBoxUser.Visible = true;
                LoadUserDropDown();
            }

        }

        /// <summary>
        /// Once the date box has text, all error marks are cleared, not only the date's, including
        /// the one set when the template box was refused for lack of a date.
        /// </summary>
        private void TicklerDate_TextChanged(object s, EventArgs e)
        {
            if (!string.IsNullOrEmpty(TicklerDate.Text))
            {
                errorProvider1.Clear();
            }
        }

        /// <summary>
        /// Add mode lists the active users and preselects the current application user. Otherwise
        /// it passes the tickler's own user id to the repository and preselects that user, so
        /// _currentTickler must already be loaded.
        /// </summary>
        private void LoadUserDropDown()
        {
            var repo = GlobalSetup.Resolve<IUserRepository>();
            List<User> users;
            string lastUser;
            if (TicklerMode == Enums.Mode.Add)
            {
                users = repo.GetActiveUsers().ToList();
                lastUser = ApplicationSettings.CurrentUserId;
            }
            else
            {
                lastUser = _currentTickler.UserId;
                users = repo.GetActiveUsers(lastUser).ToList();
            }
            if (users.Count > 0)
            {
                // The "<Select>" entry gets the key Guid.Empty.ToString(), which ValidateInput
                // rejects as "User is required" while the picker is visible.
                users.Insert(0, new User { UserId = Guid.Empty.ToString(), Initials = @"<Select>" });
                var combo = users.ConvertAll(u => new KeyValuePair<string, string>(u.UserId, u.Initials));
                comboBoxUser.DisplayMember = "Value";
                comboBoxUser.ValueMember = "Key";
                comboBoxUser.DataSource = combo;
            }
            // Skipped when the preselected user id is null, which leaves the first item selected.
            if (null != lastUser)
            {
                Utility.SelectCurrentComboBoxItem(comboBoxUser, lastUser);
            }
        }

        /// <summary>
        /// When the repository returns no templates nothing is bound, so comboBoxTemplates keeps
        /// zero items and NoTemplates is true.
        /// </summary>
        private void LoadTemplateDropdown()
        {
            var templateRepo = GlobalSetup.Resolve<ITemplateRepository>();
            List<Template> templates = templateRepo.GetAllTemplates().ToList();
            if (templates.Count > 0)
            {
                // The "<Select>" entry comes first; NoTemplateSelected and RefreshGrid both treat
                // index 0 as no template chosen.
                templates.Insert(0, new Template { TemplateId = Guid.Empty.ToString(), Name = @"<Select>" });
                var combo = templates.ConvertAll(t => new KeyValuePair<string, string>(t.TemplateId, t.Name));
                comboBoxTemplates.DisplayMember = "Value";
                comboBoxTemplates.ValueMember = "Key";
                comboBoxTemplates.DataSource = combo;
            }
        }


        /// <summary>
        /// Checking "completed" shows the next-tickler fields, stores the description and type, and
        /// clears the description box for the next tickler's text. Unchecking puts the stored
        /// values back. When doIsCompleteCheckedHandler is false, one event is skipped and the flag
        /// is set again. PopulateFields uses this for a tickler that is already completed: it sets
        /// the flag to false and then checks the box, so the values it stored are not replaced by
        /// the empty box.
        /// </summary>
        void IsCompleted_CheckedChanged(object sender, EventArgs e)
        {
            if (doIsCompleteCheckedHandler)
            {
                addTicklerControl.NextTicklerContainer.Visible = addTicklerControl.IsCompleted.Checked;

                if (ApplicationSettings.IsPro)
                {
                    // Billable units are shown only in the Pro edition and only while the tickler
                    // is marked completed, matching the rule in SaveTickler.
                    addTicklerControl.BillableLabel.Visible = addTicklerControl.BillableField.Visible =
                        addTicklerControl.IsCompleted.Checked;
                }

                if (addTicklerControl.NextTicklerContainer.Visible)
                {
                    _description = addTicklerControl.Description.Text;
                    addTicklerControl.Description.Text = string.Empty;
                    _ticklerTypeIndex = addTicklerControl.TicklerType.SelectedIndex;
                    _ticklerTypeId = (string)addTicklerControl.TicklerType.SelectedValue;
                }
                else
                {
                    addTicklerControl.Description.Text = _description;
                    _description = string.Empty;
                    // Only the index is put back; _ticklerTypeId keeps its stored value.
                    addTicklerControl.TicklerType.SelectedIndex = _ticklerTypeIndex;
                    _ticklerTypeIndex = 0;
                }

                // A completed tickler keeps its date and time, so both are locked while the box is
                // checked.
                addTicklerControl.TicklerDate.Enabled = !addTicklerControl.IsCompleted.Checked;
                addTicklerControl.TicklerTime.Enabled = !addTicklerControl.IsCompleted.Checked;
            }
            else
            {
                doIsCompleteCheckedHandler = true;
            }
        }

        /// <summary>
        /// Picking a type fills the description with that type's description, found by its
        /// displayed name; "&lt;Select&gt;" at index 0 clears it. EventLogListDoubleClick turns
        /// this off around PopulateFields, so selecting the loaded tickler's type does not
        /// overwrite its saved description.
        /// </summary>
        void TicklerType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (doIsSelectedIndexChangedHandler)
            {
                addTicklerControl.Description.Text = addTicklerControl.TicklerType.SelectedIndex == 0
                                         ? string.Empty
                                         : _ticklerTypeRepository.GetTicklerTypeByType(addTicklerControl.TicklerType.Text)
                                                                .Description;
            }
        }

        /// <summary>
        /// Unless a close was vetoed, clears the client and tickler id and disposes the form.
        /// OnClosing runs before this and cancels the close while cancelClose is set; this handler
        /// then resets the flag, so the next close goes ahead.
        /// </summary>
        void AdminChildFormClosing(object sender, FormClosingEventArgs e)
        {
            if (!cancelClose)
            {
                ClientId = null;
                CurrentTicklerId = 0;
                addTicklerControl = null;
                Dispose();
            }
            else
            {
                cancelClose = false;
            }
        }

        public DevComponents.Editors.DateTimeAdv.DateTimeInput TicklerTime
        {
            get { return addTicklerControl.TicklerTime; }
        }

        public DevComponents.Editors.DateTimeAdv.DateTimeInput TicklerDate
        {
            get { return addTicklerControl.TicklerDate; }
        }

        public ComboBox ClientDropdown
        {
            get { return cboClient; }
        }

        public AddTickler AddTicklerControl
        {
            get { return addTicklerControl; }
        }

        /// <summary>
        /// Builds the form on the first call and again after it has been disposed, which happens on
        /// every close that is not cancelled.
        /// </summary>
        public static AddTicklerChildForm Instance()
        {
            if (_addTicklerChildForm == null || _addTicklerChildForm.IsDisposed)
                _addTicklerChildForm = new AddTicklerChildForm(ApplicationSettings.CurrentUserId);

            return _addTicklerChildForm;
        }

        /// <summary>
        /// Resets the fields the shared instance may still hold from an earlier tickler. The type
        /// index is set only when types are bound, because index 0 does not exist on an empty list.
        /// </summary>
        private void ClearForm()
        {
            AddTicklerControl.IsCompleted.Checked = false;
            addTicklerControl.CurrentTickler = null;
            addTicklerControl.TicklerDate.Text = string.Empty;
            if (AddTicklerControl.TicklerType.Items.Count > 0) AddTicklerControl.TicklerType.SelectedIndex = 0;
            addTicklerControl.Description.Text = string.Empty;
        }

        /// <summary>
        /// Selects by key, so it has an effect only after LoadClientDropdown has bound a list that
        /// contains clientId.
        /// </summary>
        public void SetClient(string clientId)
        {
            cboClient.SelectedValue = clientId;
        }

        /// <summary>
        /// Opens the form for one fixed client. The name is shown in a label and the dropdown is
        /// hidden, but the dropdown's value is still set, because the Save handler reads the client
        /// from cboClient.SelectedValue.
        /// </summary>
        public void ShowAndSetClientId(string clientId, string name, IWin32Window window)
        {
            System.Action showForm = () =>
            {
            LoadClientDropdown(null);
            var client = _clientRepository.GetClientByClientId(clientId);
            _clientEmail = client.EmailAddress;
            clientLabel.Visible = true;
            // With mnemonics off, an ampersand in a client name is shown as written and not used
            // as an access key.
            clientLabel.UseMnemonic = false;
            clientLabel.Text = _clientRepository.GetClientName(client);


            cboClient.Visible = false;
            cboClient.SelectedValue = clientId;
            // Builds a fresh Save button before wiring Click, so handlers left on an earlier
            // button do not run again.
            LoadSaveAddTickler();
            LoadEventLog((string)cboClient.SelectedValue);
            buttonSaveAddTickler.Click += delegate
            {
                ClientId = (string)cboClient.SelectedValue;
                ClientName = cboClient.Text;
                var validation = ValidateInput();
                // SaveTickler returns the flag it was given, so isSaveSuccess is true when
                // validation failed. Example: valid input gives validation = true,
                // SaveTickler(false) returns false, and the form closes; invalid input keeps it
                // open with the errors shown.
                var isSaveSuccess = SaveTickler(!validation);
                if (!isSaveSuccess)
                {
                    // Restores the label and dropdown for the next use, because the same instance
                    // can be opened again.
                    clientLabel.Visible = false;
                    cboClient.Visible = true;
                    Close();
                }
            };

            Utility.SelectCurrentComboBoxItem(cboClient, clientId);
            ShowDialog(window);
            };
            // Runs showForm only when tickler types exist; otherwise an error dialog is shown and
            // the form does not open.
            CheckForTicklerTypes(showForm);
        }

        /// <summary>
        /// _hasTicklerTypes is decided when the constructor calls LoadTicklerTypes, and is updated
        /// on later type reloads.
        /// </summary>
        private void CheckForTicklerTypes(System.Action executeWhenTicklerTypesArePresent)
        {
            //if tickler types exist then continue on else give an error message
            if (_hasTicklerTypes)
            {
                executeWhenTicklerTypesArePresent();
            }
            else
            {
                ShowNoTicklerErrorMessage();
            }
        }

        /// <summary>
        /// Opened while a client is being edited or added. The saveClient callback stores the
        /// client only after validation passes, and the tickler is then saved with the client id it
        /// returns. Cancel goes through AreYouSure.
        /// </summary>
        public void ShowTicklerForm(Func<Client, Client> saveClient, Client client, string name, Form window, 
            Enums.Mode ticklerMode = Enums.Mode.Add)
        {
            // Clears any tickler left in the shared instance, so SaveTickler creates a new one.
            _currentTickler = null;
            ClearForm();
            TicklerMode = ticklerMode;

            System.Action showForm = delegate
            {
                LoadClientDropdown(null);
                clientLabel.Visible = true;
                // Falls back to the client's company when no name is given.
                clientLabel.Text = string.IsNullOrWhiteSpace(name) ? client.Company : name;


                cboClient.Visible = false;

                LoadSaveAddTickler();
                LoadEventLog((string)cboClient.SelectedValue);

                buttonSaveAddTickler.Click += delegate
                {
                    // The client id check is skipped because ClientId is only known after
                    // saveClient stores the client, which happens after validation.
                    var validation = ValidateInput(true);
                    if (validation)
                    {
                        // The client is saved first so that SaveTickler can attach the tickler to
                        // the returned ClientId.
                        client = saveClient(client);
                        ClientId = client.ClientId;
                        ClientName = name;
                    }

                    var isSaveSuccess = SaveTickler(!validation);
                    if (!isSaveSuccess)
                    {
                        clientLabel.Visible = false;
                        cboClient.Visible = true;
                        Close();
                    }
                };

                buttonCancelAddTickler.Click += delegate { AreYouSure(); };

                ShowDialog(window);
            };
            CheckForTicklerTypes(showForm);
        }

        /// <summary>
        /// OK closes the form. Cancel sets cancelClose, because the Cancel button carries
        /// DialogResult.Cancel and the dialog attempts to close after the click; OnClosing then
        /// refuses that one close.
        /// </summary>
        private void AreYouSure()
        {
            string message;
            if (TicklerMode == Enums.Mode.Edit)
            {
                message = string.Format("Canceling now will also cancel any changes you may have made to the client.  This is due to the rule that an active client must have an open tickler.  If you wish to create a client without creating a tickler, then use the \"Uncategorized\" client type.{0}{0}Click Ok to dispose of the tickler and cancel the client changes.{0}Click Cancel to continue adding the tickler.", Environment.NewLine);
            }
            else
            {
                message = string.Format("Canceling now will also delete the client that you are adding.  This is due to the rule that an active client must have an open tickler.  If you wish to create a client without creating a tickler, then use the \"Uncategorized\" client type.{0}{0}Click Ok to dispose of the tickler and the client.{0}Click Cancel to continue adding the tickler.", Environment.NewLine);
            }
            var result = ErrorMessage.ShowDialog(message, @"Warning",  MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
            if (result == DialogResult.OK)
            {
                Close();
            }
            else
            {
                cancelClose = true;
            }
        }

        /// <summary>
        /// A vetoed close only sets e.Cancel. Otherwise the Save button is removed and set to null,
        /// which EventLogListDoubleClick checks, and the form stops listening for tickler type
        /// updates.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            if (cancelClose)
            {
                e.Cancel = true;
            }
            else
            {
                panelSaveTickler.Controls.Remove(buttonSaveAddTickler);
                buttonSaveAddTickler = null;

                if (Utility.IsFormOpen("TicklerTypeMaintenanceChildForm"))
                {
                    TicklerTypeMaintenanceChildForm.Instance().TicklerTypeEditor.UnsubscribeFromTicklerTypeUpdates(this);
                }
            }
        }

        private static void ShowNoTicklerErrorMessage()
        {
            ErrorMessage.ShowDialog("Tickler types are required, please add one or more tickler types", @" Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }



        /// <summary>
        /// Form heights: formHeightNormal (320) for a plain tickler, formHeightTemplate (554) in
        /// template mode, and formHeightEventLog (554) when the event log has rows.
        /// </summary>
        private int formWidth = 541;
        private int formHeightNormal = 320;
        private int formHeightTemplate = 554;
        private int formHeightEventLog = 554;
        /// <summary>
        /// Height given to the template grid panel by OnLoad when templates exist.
        /// </summary>
        private int templateGridHeight = 410;
        /// <summary>
        /// One-shot skip flag for IsCompleted_CheckedChanged; see PopulateFields.
        /// </summary>
        private bool doIsCompleteCheckedHandler = true;
        /// <summary>
        /// Turned off while EventLogListDoubleClick reloads a tickler, so
        /// TicklerType_SelectedIndexChanged leaves the description alone.
        /// </summary>
        private bool doIsSelectedIndexChangedHandler = true;
        /// <summary>
        /// Template index the grid was last built from. It starts at -1, so the first template
        /// picked always counts as a change and rebuilds the grid.
        /// </summary>
        private int holdComboBoxTemplateSelectedIndex = -1;

        /// <summary>
        /// Set by AreYouSure to refuse exactly one close; AdminChildFormClosing clears it again.
        /// </summary>
        private bool cancelClose;
        private int _originalControlHeight;
        /// <summary>
        /// In add mode there is no tickler id to attach to yet, so attachment actions wait here
        /// until SaveTickler saves the tickler and gives each one the new id as its parent.
        /// </summary>
        private readonly List<AttachmentEventArgs> _modifiedAttachments = new List<AttachmentEventArgs>();


        /// <summary>
        /// Private, so Instance() is the only way to build the form. It resolves the repositories
        /// and services, binds the client and type lists once, and in the Pro edition sets up the
        /// template grid editors. The result of LoadTicklerTypes here decides whether any Show
        /// method will open the form.
        /// </summary>
        private AddTicklerChildForm(string userId) 
        {
            _userId = userId;
            InitializeComponent();

            _ticklerRepository = GlobalSetup.Resolve<ITicklerRepository>();
            _clientRepository = GlobalSetup.Resolve<IClientRepository>();
            _ticklerTypeRepository = GlobalSetup.Resolve<ITicklerTypeRepository>();

            _commandFormManagement = GlobalSetup.Resolve<IFormManagementCommandService>();
            var clientCommandService = GlobalSetup.Resolve<IClientCommandService>();
            _eventLogRepository = GlobalSetup.Resolve<IEventLogRepository>();
            _attachmentRepository = GlobalSetup.Resolve<IAttachmentRepository>();

            // Double-clicking an event log row opens the item that row refers to.
            eventLogControl1.EventLogListControl.DoubleClick += EventLogListDoubleClick;

            // Hands the Correspondence button to the form management service.
            _commandFormManagement.ShowNewDocumentForm(buttonItemNewDoc);

            LoadClientDropdown(null);

            LoadTicklerTypes();

            labelClient.Text = TermHelper.TermClient + @":";
            // Clears the error marks on every input control before the first validation.
            InitErrors();

            if (Utility.IsProVersion)
                InitializeTicklerTemplateGrid();
        }

        /// <summary>
        /// Reads the log id from the Tag of the first selected item and ignores ids of 0 or less.
        /// Client updates open the client editor, tickler updates reload this form with the logged
        /// tickler, and appointment updates open the appointment form. Deletions and generic text
        /// do nothing, because there is no record left to open.
        /// </summary>
        private void EventLogListDoubleClick(object sender, EventArgs e)
        {
            var eventLogId = Convert.ToInt32(eventLogControl1.EventLogListControl.SelectedItems[0].Tag);

            if(eventLogId > 0)
            {
                var eventLog = _eventLogRepository.GetEventLogById(eventLogId);

                // A log row keeps the action and the record apart ("Update", "Client"); joined they
                // name the event to open ("UpdateClient").
                if(eventLog != null && Enum.IsDefined(typeof(Event), eventLog.EventType + eventLog.Event))
                {
                    var logEvent = (Event)Enum.Parse(typeof(Event), eventLog.EventType + eventLog.Event, true);

                    switch(logEvent)
                    {
                        case Event.DeleteClient:
                        break;
                        case Event.DeleteTickler:
                        break;
                        case Event.GenericText:
                        break;

                        case Event.UpdateClient:
                            var eventId = eventLog.EventId;

                            // Skips log rows whose id is the string form of Guid.Empty.
                            if (eventId != Guid.Empty.ToString())
                            {
                                var editClient = AddClientChildForm.Instance();
                                editClient.Mode = Enums.Mode.Edit;
                                editClient.Owner = this;
                                editClient.Text = @"Edit Client";

                                editClient.ShowPopulatedForm(eventId, this);
                            }
                            break;

                        case Event.UpdateTickler:
                            var ticklerId = eventLog.EventId;
                            if (!string.IsNullOrEmpty(ticklerId))
                            {
                                CurrentTicklerId = DataUtility.ToInt(ticklerId);

                                // Publishes the id and tickler to the main window's static state.
                                // _currentTickler still holds the previous tickler here, because
                                // PopulateFields runs afterwards.
                                MainFormMdi.CurrentTicklerId = CurrentTicklerId;
                                MainFormMdi.CurrentTickler = _currentTickler;

                                // PopulateFields sets the description and then selects the type.
                                // With the handler on, that selection would replace the loaded
                                // description with the type's default text.
                                doIsSelectedIndexChangedHandler = false;
                                PopulateFields();
                                doIsSelectedIndexChangedHandler = true;

                                // Wires the new Save button only in edit mode and only while a
                                // button exists; OnClosing sets it to null.
                                if(buttonSaveAddTickler != null && TicklerMode == Enums.Mode.Edit)
                                {
                                    buttonSaveAddTickler.Click += delegate
                                    {
                                        ClientId = (string)cboClient.SelectedValue;
                                        ClientName = cboClient.Text;
                                        var validation = ValidateInput();
                                        var isSaveSuccess = SaveTickler(!validation);
                                        if (!isSaveSuccess)
                                        {
                                            clientLabel.Visible = false;
                                            cboClient.Visible = true;
                                            Close();
                                        }
                                    };   
                                }  
                            }
                            break;
                        case Event.UpdateAppointment:
                            var appointmentId = eventLog.EventId;

                            if(!string.IsNullOrEmpty(appointmentId))
                            {
                                var update = AddAppointmentChildForm.Instance();
                                update.CurrentTicklerId = DataUtility.ToInt(appointmentId);
                                update.AppointmentMode = Enums.Mode.Update;
                                update.Owner = this;
                                update.Text = string.Format("{0} Appointment", update.AppointmentMode);
                                update.PopulateFields();

                                FormManagementCommandService.OpenForm<AddAppointmentChildForm>(AddAppointmentChildForm.Instance(), false);
                            }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Reads the user's sort option, drops system types, and puts a "&lt;Select&gt;" entry
        /// keyed Guid.Empty.ToString() first. When nothing is left, the combo keeps its old binding
        /// and _hasTicklerTypes is not set.
        /// </summary>
        void LoadTicklerTypes()
        {
            var optionRepo = GlobalSetup.Resolve<IUserOptionRepository>();
            var option = optionRepo.GetOption("TicklerType.SortOrder");

            var sourceTicklerTypeList = _ticklerTypeRepository.GetTicklerTypes(option).Where(x => !x.IsSystem).ToList();

            if (sourceTicklerTypeList.Count > 0)
            {
                _hasTicklerTypes = true;

                // The first entry is "<Select>", which ValidateInput rejects at index 0 as
                // "Tickler Type is required".
                List<TicklerType> ticklerTypes = sourceTicklerTypeList.ToList();
                ticklerTypes.Insert(0, new TicklerType { TicklerTypeId = Guid.Empty.ToString(), Type = @"<Select>" });

                List<KeyValuePair<string, string>> combo = ticklerTypes.ConvertAll(t => new KeyValuePair<string, string>(t.TicklerTypeId, t.Type));
                addTicklerControl.TicklerType.DisplayMember = "Value";
                addTicklerControl.TicklerType.ValueMember = "Key";
                addTicklerControl.TicklerType.DataSource = combo;
            }
        }

        /// <summary>
        /// only called by TicklerTypeMaintenanceViewModel
        /// </summary>
        public void RefreshTicklerType()
        {
            LoadTicklerTypes();
        }

        /// <summary>
        /// Used by PopulateFields when the edited tickler's type was not selected from the list.
        /// Unlike LoadTicklerTypes it keeps system types and also adds the tickler's own type by
        /// id. It sorts by name when the option value is "alpha" (any case), otherwise by Sequence,
        /// and then selects that type.
        /// </summary>
        void ReloadLoadTicklerTypesWithMissingTicklerType()
        {
            var optionRepository = GlobalSetup.Resolve<IUserOptionRepository>();
            var option = optionRepository.GetOption("TicklerType.SortOrder");

            var ticklerTypeList = _ticklerTypeRepository.GetTicklerTypes(option).ToList();
            var missingTicklerType = TicklerTypeRepository.GetTicklerType(_currentTickler.TicklerTypeId);
            if (missingTicklerType != null)
                ticklerTypeList.Add(
                    new TicklerType() { TicklerTypeId = missingTicklerType.TicklerTypeId, Type = missingTicklerType.Type });

            if (ticklerTypeList.Count > 0)
            {
                var sortedTicklerTypeList = option.Value.ToLower() == "alpha"
                    ? ticklerTypeList.OrderBy(x=>x.Type)
                    : ticklerTypeList.OrderBy(x=>x.Sequence);
                IDictionary<string, string> ticklerTypesDictionary = new Dictionary<string, string>();
                foreach (var ticklerType in sortedTicklerTypeList)
                {
                    // Keeps the first entry for each id, so a type listed twice (for example one
                    // in the list and also added above) appears once.
                    if (!ticklerTypesDictionary.Keys.Contains(ticklerType.TicklerTypeId))
                        ticklerTypesDictionary.Add(ticklerType.TicklerTypeId, ticklerType.Type);
                }

                _hasTicklerTypes = true;
                // Here the "<Select>" entry gets a fresh random key instead of
                // Guid.Empty.ToString().
                IDictionary<string, string> selectDictionary = new Dictionary<string, string>
                {
                    { Guid.NewGuid().ToString(), @"<Select>" }
                };
                Utility.MergeDictionaries(ticklerTypesDictionary, selectDictionary);

                addTicklerControl.TicklerType.DisplayMember = @"Value";
                addTicklerControl.TicklerType.ValueMember = @"Key";
                // A BindingSource over the dictionary gives KeyValuePair items, which is why Key
                // and Value are used as the value and display members.
                addTicklerControl.TicklerType.DataSource = new BindingSource(ticklerTypesDictionary, null);

                Utility.SelectCurrentComboBoxItem(addTicklerControl.TicklerType, _currentTickler.TicklerTypeId);
            }
        }

        /// <summary>
        /// Takes one of three paths: invalid input only shows the gathered errors; template mode
        /// saves one new tickler per live grid row; otherwise it creates or updates _currentTickler
        /// and may also add a next tickler. It returns isInvalidInput unchanged, so callers close
        /// the form when it returns false.
        /// </summary>
        private bool SaveTickler(bool isInvalidInput)
        {
            string userId;
            // The owner is the chosen user when the picker is visible, and otherwise the string
            // form of Guid.Empty.
            if (comboBoxUser.Visible)
                userId = (string)comboBoxUser.SelectedValue;
            else
            {
                userId = Guid.Empty.ToString();
            }

            if (isInvalidInput)
            {
                ErrorMessage.ShowDialog();
            }
            else if (UseTemplates )
            {
                var rows = superGridControl1.PrimaryGrid.Rows;
                List<Tickler> ticklers = new List<Tickler>();
                foreach (GridRow row in rows)
                {
                    if (!row.IsDeleted && !row.IsInsertRow)
                    {
                        var tickler = new Tickler();
                        var dueDate = Convert.ToDateTime(row.Cells["DueDateColumn"].Value.ToStringNull());

                        DateTime? dueTime = Convert.ToDateTime(row.Cells["DueTimeColumn"].Value.ToStringNull());
                        // A time cell that converts to DateTime.MinValue counts as no time, which
                        // makes the row an all-day tickler.
                        if (dueTime == DateTime.MinValue)
                            dueTime = null;
                        var startDate = dueDate.GetStartDate(dueTime);

                        tickler.Description = row.Cells["DescriptionColumn"].Value.ToStringNull();
                        tickler.TicklerTypeId = DataUtility.ToString(row.Cells["TicklerTypeColumn"].Value);
                        tickler.OriginalStartDate = startDate;
                        tickler.StartTime = startDate;
                        tickler.IsMultiDayOrAllDayEvent = !dueTime.HasValue;
                        tickler.EndTime = tickler.IsMultiDayOrAllDayEvent.GetEndTime(tickler.StartTime);
                        tickler.ClientId = this.ClientId;
                        tickler.Client = _clientRepository.GetClientByClientId(ClientId, true);
                        tickler.UserId = userId;
                        tickler.TicklerType = _ticklerTypeRepository.GetTicklerType(tickler.TicklerTypeId);
                        tickler.Subject = tickler.GetTicklerSubject();
                        tickler.IsCompleted = false;

                        // Each row is saved on its own; the saved ticklers are collected and added
                        // to the calendar in one call after the loop.
                        Tickler ticklerFromDb = _ticklerRepository.SaveTickler(tickler, this._userId);

                        ticklers.Add(ticklerFromDb);
                    }
                }

                RefreshAssociatedGrids();

                MainFormMdi.AddAppointments(ticklers, true);
            }
            else
            {
                if (_currentTickler == null)
                {
                    _currentTickler = new Tickler();
                }
                else
                {
                    // An existing tickler is taken off the calendar first and added back in its
                    // saved form after the repository save.
                    MainFormMdi.RemoveTickler(_currentTickler);
                }

                bool createNextTickler = false;
                Tickler futureTickler = null;

                // A next tickler is made only when the tickler is marked completed and a next date
                // is given. It takes the text and type now in the form, which belong to the next
                // tickler because IsCompleted_CheckedChanged stored the completed tickler's values
                // away.
                if (addTicklerControl.IsCompleted.Checked && !string.IsNullOrEmpty(addTicklerControl.TicklerNextDate.Text))
                {
                    // The date is formatted as MM/dd/yyyy and parsed back with Convert.ToDateTime,
                    // both in the invariant culture, which reads month first.
                    string nextDate = String.Format("{0} {1}", addTicklerControl.TicklerNextDate.Value.Date.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture), addTicklerControl.TicklerNextTime.Value.TimeOfDay);
                    futureTickler = new Tickler
                    {
                        OriginalStartDate = Convert.ToDateTime(nextDate, CultureInfo.InvariantCulture),
                        StartTime = Convert.ToDateTime(nextDate, CultureInfo.InvariantCulture),
                        Description = addTicklerControl.Description.Text.Trim(),
                        Subject = ClientName + @": " + addTicklerControl.TicklerType.Text,
                        TicklerTypeId = (string)addTicklerControl.TicklerType.SelectedValue,
                        ClientId = this.ClientId,
                        IsCompleted = false,
                        IsMultiDayOrAllDayEvent = addTicklerControl.TicklerNextTime.Value.Date <= DateTime.MinValue,
                        EndTime = TicklerUtility.GetEndTime(addTicklerControl.TicklerNextTime.Value.Date <= DateTime.MinValue, Convert.ToDateTime(nextDate, CultureInfo.InvariantCulture)),
                        UserId = userId
                    };
                    createNextTickler = true;
                }


                // Joins the chosen date with the time of day from TicklerTime, giving for example
                // "MM/dd/yyyy 14:30:00". An empty time gives "00:00:00", and the tickler is then
                // marked all-day because the time input's date is the minimum date.
                string date = String.Format("{0} {1}", TicklerDate.Value.Date.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture), TicklerTime.Value.TimeOfDay);
                
                // Billable units are kept only for a completed tickler in the Pro edition; an
                // empty field or an open tickler stores null.
                if (ApplicationSettings.IsPro && addTicklerControl.BillableField.Visible)
                {
                    if (addTicklerControl.IsCompleted.Checked)
                    {
                        if (!addTicklerControl.BillableField.IsEmpty)
                            _currentTickler.BillableUnit = (decimal)addTicklerControl.BillableField.Value;
                        else
                            _currentTickler.BillableUnit = null;
                    }
                    else
                        _currentTickler.BillableUnit = null;
                }
                
                _currentTickler.OriginalStartDate = Convert.ToDateTime(date, CultureInfo.InvariantCulture);
                _currentTickler.StartTime = Convert.ToDateTime(date, CultureInfo.InvariantCulture);
                _currentTickler.IsMultiDayOrAllDayEvent = TicklerTime.Value.Date <= DateTime.MinValue;
                _currentTickler.EndTime = TicklerUtility.GetEndTime(_currentTickler.IsMultiDayOrAllDayEvent, _currentTickler.StartTime);
                _currentTickler.ClientId = ClientId;
                _currentTickler.Client = _clientRepository.GetClientByClientId(ClientId, false);
                _currentTickler.UserId = userId;


                // createNextTickler can be true only when the box is checked, so this branch runs
                // exactly when the tickler is completed. It then gets the stored description and,
                // when one was stored, the stored type, because the visible fields hold the next
                // tickler's values.
                if (createNextTickler || addTicklerControl.IsCompleted.Checked)
                {
                    _currentTickler.Description = _description;
                    if (_ticklerTypeId != null)
                        _currentTickler.TicklerTypeId = _ticklerTypeId;
                }
                else
                {
                    _currentTickler.Description = addTicklerControl.Description.Text.Trim();
                    _currentTickler.TicklerTypeId = (string)addTicklerControl.TicklerType.SelectedValue;
                }

                _currentTickler.TicklerType = _ticklerTypeRepository.GetTicklerType(_currentTickler.TicklerTypeId);
                _currentTickler.Subject = _currentTickler.GetTicklerSubject();
                

                _currentTickler.IsCompleted = addTicklerControl.IsCompleted.Checked;

                // Saves the completed or edited tickler before the next one, and puts each saved
                // result on the calendar.
                Tickler tickler = _ticklerRepository.SaveTickler(_currentTickler, this._userId);
                MainFormMdi.AddAppointment(tickler);
                if (createNextTickler)
                {
                    Tickler futureTicklerResult = _ticklerRepository.SaveTickler(futureTickler, this._userId);
                    MainFormMdi.AddAppointment(futureTicklerResult);
                }

                // Pending attachments from add mode receive the saved tickler's id as parent and
                // are then written. Edit-mode actions never enter this list, because
                // OnAttachmentActionPerformed writes them at once.
                foreach (AttachmentEventArgs arg in _modifiedAttachments)
                {
                    arg.Attachment.ParentId = tickler.TicklerId.ToString();
                    PersistAttachmentChange(arg);
                }

                RefreshAssociatedGrids();
            }
            return isInvalidInput;
        }

        /// <summary>
        /// Refreshes the client and tickler grids, but only those that are open.
        /// </summary>
        private void RefreshAssociatedGrids()
        {
            if(Utility.IsFormOpen("ClientGridChildForm"))
            {
                ClientGridChildForm.Instance().ResetClientGrid();
            }

            if (Utility.IsFormOpen("TicklerGridChildForm"))
            {
                TicklerGridChildForm.Instance().ReloadData();
            }
        }

        /// <summary>
        /// Maps the action to an insert, update or delete in the attachment repository, then
        /// reloads the tickler grid.
        /// </summary>
        private void PersistAttachmentChange(AttachmentEventArgs arg)
        {
            switch (arg.ActionType)
            {
                case Enums.ActionType.INSERT:
                    _attachmentRepository.InsertAttachment(arg.Attachment);
                    break;
                case Enums.ActionType.UPDATE:
                    _attachmentRepository.UpdateAttachment(arg.Attachment);
                    break;
                case Enums.ActionType.DELETE:
                    _attachmentRepository.DeleteAttachment(arg.Attachment.AttachmentId);
                    break;
            }
            TicklerGridChildForm.Instance().ReloadData();
        }

        /// <summary>
        /// Builds client entries with display names, sorts them by name, and inserts
        /// "&lt;Select&gt;" after sorting so it stays first. When clientId is given, that client is
        /// selected.
        /// </summary>
        private void LoadClientDropdown(string clientId)
        {
            var combo = _clientRepository.GetClients().ToList().ConvertAll(c => new SelectableEntityWithStringKey()
            {
                Id = c.ClientId, Name = Utility.GetClientName(c)
            }).OrderBy(c => c.Name).ToList();

            combo.Insert(0, new SelectableEntityWithStringKey() {Id = AllClientId, Name = "<Select>"});

            cboClient.DataSource = new BindingSource(combo, null);
            cboClient.DisplayMember = "Name";
            cboClient.ValueMember = "Id";

            if (null != clientId)
                Utility.SelectCurrentComboBoxItem(ClientDropdown, clientId);
        }

        /// <summary>
        /// Does nothing outside edit mode. It loads the tickler by CurrentTicklerId and closes the
        /// form when none is found. It then fills the fields, locks a completed tickler, sets
        /// whether Delete is allowed, rebuilds the phone labels, and selects the type and user.
        /// </summary>
        public void PopulateFields()
        {
            if (TicklerMode == Enums.Mode.Edit)
            {
                _currentTickler = _ticklerRepository.GetTicklerByTicklerId(CurrentTicklerId);
                if (_currentTickler == null)
                {
                    Close();
                    return;
                }

                addTicklerControl.Description.Text = _currentTickler.Description;
                Utility.SelectCurrentComboBoxItem(cboClient, _currentTickler.ClientId);

                // An all-day tickler leaves the time box as it is, so no time is shown for it.
                if (_currentTickler.OriginalStartDate != null)
                    addTicklerControl.TicklerDate.Value = (DateTime)_currentTickler.OriginalStartDate;
                imageAttachment.Visible = _attachmentRepository.HasAttachment(CurrentTicklerId);
                if (!_currentTickler.IsMultiDayOrAllDayEvent)
                    addTicklerControl.TicklerTime.Value = _currentTickler.StartTime;
                addTicklerControl.CurrentTickler = _currentTickler;

                bool isCompleted = _currentTickler.IsCompleted;
                //determine if the form should be read-only or not

                if (isCompleted)
                {
                    // The Checked = true below would otherwise clear the description and store the
                    // now-empty box; the values are stored directly here instead.
                    doIsCompleteCheckedHandler = false;
                    _description = _currentTickler.Description;
                    _ticklerTypeId = _currentTickler.TicklerTypeId;
                }

                cboClient.Enabled = !isCompleted;

                // Builds a fresh Save button; the caller wires its Click after this returns.
                LoadSaveAddTickler();
                addTicklerControl.IsCompleted.Enabled = !isCompleted;
                addTicklerControl.IsCompleted.Checked = isCompleted;
                addTicklerControl.TicklerDate.Enabled = !isCompleted;
                addTicklerControl.TicklerTime.Enabled = !isCompleted;
                addTicklerControl.TicklerType.Enabled = !isCompleted;

                // A tickler with a system type can always be deleted. Any other open tickler can
                // be deleted only when the client has another open, non-appointment, non-system
                // tickler. Example: a client whose only open tickler is this one gets Delete
                // disabled.
                if (!isCompleted)
                {
                    if (_currentTickler.TicklerType.IsSystem)
                        DeleteButton.Enabled = true;
                    else
                        DeleteButton.Enabled = _ticklerRepository.GetTicklersByClientId(_currentTickler.ClientId)
                                                                .Any(tl => !tl.IsCompleted && !tl.IsAppointment 
                                                                  && tl.TicklerType != null
                                                                  && !tl.TicklerType.IsSystem 
                                                                  && tl.TicklerId != CurrentTicklerId);
                }
                // Office and cell numbers are shown only when they are not the empty string.
                var phoneTypeValueDictionary = new Dictionary<PhoneNumberType, string>();
                if (_currentTickler.Client.BusinessPhone != String.Empty)
                    phoneTypeValueDictionary.Add(PhoneNumberType.Office, _currentTickler.Client.BusinessPhone);

                if (_currentTickler.Client.MobilePhone != String.Empty)
                    phoneTypeValueDictionary.Add(PhoneNumberType.Cell, _currentTickler.Client.MobilePhone);

                // Old phone labels are removed and the container reset to its base size, so
                // loading another tickler does not pile up labels.
                var controls = addTicklerControl.PhoneContainer.Controls.OfType<PhoneNumberLabel>().Select(label => label).ToList();
                foreach (var control in controls)
                {
                    addTicklerControl.PhoneContainer.Controls.Remove(control);
                }
                addTicklerControl.PhoneContainer.Size = new System.Drawing.Size(154, 47);
                foreach (var value in phoneTypeValueDictionary)
                {
                    var number = new PhoneNumberLabel
                    {
                        PhoneNumberType = value.Key,
                        Value = value.Value,
                        Size = new System.Drawing.Size(150, 22)
                    };

                    addTicklerControl.PhoneContainer.Controls.Add(number);
                }
                Utility.SelectCurrentComboBoxItem(addTicklerControl.TicklerType, _currentTickler.TicklerTypeId);

                if (comboBoxUser.Visible)
                {
                    Utility.SelectCurrentComboBoxItem(comboBoxUser, _currentTickler.UserId);
                }

                // If the type is still the "<Select>" entry, the list is rebuilt with the
                // tickler's own type added. LoadTicklerTypes leaves out system types, which is one
                // way a tickler's type can be missing from the list.
                if (addTicklerControl.TicklerType.SelectedIndex == 0)
                    ReloadLoadTicklerTypesWithMissingTicklerType();

                // Email and Correspondence buttons are shown only for a tickler that already
                // exists.
                buttonItemNewDoc.Visible = true;
                buttonItemNewMail.Visible = true;
            }
        }

        /// <summary>
        /// An empty error string clears the mark on a control, so every input starts without one.
        /// </summary>
        private void InitErrors()
        {
            errorProvider1.SetError(cboClient, "");
            errorProvider1.SetError(clientLabel, "");
            errorProvider1.SetError(addTicklerControl.TicklerType, "");
            errorProvider1.SetError(addTicklerControl.TicklerDate, "");
            errorProvider1.SetError(addTicklerControl.TicklerTime, "");
            errorProvider1.SetError(addTicklerControl.Description, "");
            errorProvider1.SetError(addTicklerControl.TicklerNextDate, "");
            errorProvider1.SetError(addTicklerControl.TicklerNextTime, "");
        }

        /// <summary>
        /// Records every failure in ErrorMessage, which SaveTickler shows, and in errorProvider1,
        /// and returns false if any rule fails. ignoreClientIdCheck is used by ShowTicklerForm,
        /// where the client is stored only after validation.
        /// </summary>
        private bool ValidateInput(bool ignoreClientIdCheck = false)
        {
            bool valid = true;

            ErrorMessage.Clear();

            errorProvider1.Clear();

            // A client id equal to the string form of Guid.Empty means no client. When completing
            // or updating, an extra message on clientLabel explains that the client is not active.
            if (!ignoreClientIdCheck && ClientId == Guid.Empty.ToString())
            {
                if (addTicklerControl.IsCompleted.Checked || _currentTickler != null)
                    errorProvider1.SetError(clientLabel, _currentTickler != null
                                                             ? ErrorMessage.Add(
                                                                 "Tickler cannot be updated because client is not active.")
                                                             : ErrorMessage.Add(
                                                                 "Tickler cannot be marked as complete because client is not active."));
                errorProvider1.SetError(cboClient, ErrorMessage.Add("Client is required. A tickler must be associated with a client."));
                valid = false;
            }
            if ( comboBoxUser.Visible && ((string)comboBoxUser.SelectedValue == Guid.Empty.ToString()))
            {
                errorProvider1.SetError(comboBoxUser, ErrorMessage.Add("User is required."));
                valid = false;
            }

            // Type and date are checked only for a single tickler; in template mode each grid row
            // carries its own.
            if (addTicklerControl.TicklerType.SelectedIndex == 0 && !UseTemplates)
            {
                errorProvider1.SetError(addTicklerControl.TicklerType, ErrorMessage.Add("Tickler Type is required."));
                valid = false;
            }

            if (TicklerDate.Text == "" && ! UseTemplates)
            {
                errorProvider1.SetError(addTicklerControl.TicklerDate, 
                    ErrorMessage.Add("Tickler Date is required."));
                valid = false;
            }

            // A new open tickler may not lie in the past, with one exception: a value equal to
            // DateTime.Today passes. Example: today with no time gives midnight and passes, while
            // today at 09:00 fails once it is 10:00. DateTime.MinValue is skipped because an empty
            // date is reported above.
            if (TicklerMode == Enums.Mode.Add && !addTicklerControl.IsCompleted.Checked && !UseTemplates)
            {
                
                var ticklerDateTime = Utility.GetDateTime(addTicklerControl.TicklerDate,
                        addTicklerControl.TicklerTime);
                if (ticklerDateTime != DateTime.Today && ticklerDateTime < DateTime.Now && ticklerDateTime != DateTime.MinValue)
                {
                    errorProvider1.SetError(addTicklerControl.TicklerDate,
                        ErrorMessage.Add("Tickler must be scheduled with a future date."));
                    valid = false;
                }
            }

            // When editing an open tickler that is not overdue, the new date and time must not lie
            // in the past.
            if (TicklerMode == Enums.Mode.Edit && !addTicklerControl.IsCompleted.Checked && !UseTemplates
                && !IsOverdue(_currentTickler))
            {
                var newDateTime = Utility.GetDateTime(addTicklerControl.TicklerDate,
                        addTicklerControl.TicklerTime);
                if (newDateTime < DateTime.Now)
                {
                    errorProvider1.SetError(addTicklerControl.TicklerDate,
                        ErrorMessage.Add("Tickler cannot be in the past."));
                    valid = false;
                }
            }
            // An overdue tickler may stay in the past but may not move earlier than its original
            // date. Example: a tickler due yesterday at 09:00 may move to yesterday at 10:00, but
            // not to yesterday at 08:00.
            if (TicklerMode == Enums.Mode.Edit && !addTicklerControl.IsCompleted.Checked && !UseTemplates && IsOverdue(_currentTickler))
            {
                var newDateTime = Utility.GetDateTime(addTicklerControl.TicklerDate,
                        addTicklerControl.TicklerTime);
                if (_currentTickler.OriginalStartDate != null && newDateTime < (DateTime)_currentTickler.OriginalStartDate)
                {
                    errorProvider1.SetError(addTicklerControl.TicklerDate,
                        ErrorMessage.Add("When updating a tickler, the Due Date cannot be changed to an earlier date than the original due date."));
                    valid = false;
                }
            }

            // When completing, a given next date must lie in the future. The next date may be left
            // blank only if the client has another open, non-appointment, non-system tickler
            // besides this one.
            if (addTicklerControl.IsCompleted.Checked)
            {
                if (!string.IsNullOrEmpty(addTicklerControl.TicklerNextDate.Text))
                {
                    var nextTicklerDateTime = Utility.GetDateTime(addTicklerControl.TicklerNextDate,
                                                                  addTicklerControl.TicklerNextTime);

                    if (nextTicklerDateTime < DateTime.Now && nextTicklerDateTime != DateTime.MinValue)
                    {
                        errorProvider1.SetError(addTicklerControl.TicklerNextDate, ErrorMessage.Add("Next Tickler must be scheduled with a future date."));
                        valid = false;
                    }     
                }

                var ticklers = _ticklerRepository.GetTicklersByClientId(ClientId);
                if (!ticklers.Any(tl => !tl.IsCompleted && !tl.IsAppointment && !tl.TicklerType.IsSystem 
                    && tl.TicklerId != CurrentTicklerId)
                    && addTicklerControl.TicklerNextDate.Text == "")
                {
                    errorProvider1.SetError(addTicklerControl.TicklerNextDate, ErrorMessage.Add("Next Tickler Date is required. At least one open tickler is required for each active client."));
                    valid = false;
                }
            }

            // Template mode requires a chosen template and at least one row. Rows are checked only
            // while valid is still true, so after the first failure no further row messages are
            // added.
            if (UseTemplates)
            {
                if (NoTemplateSelected)
                {
                    errorProvider1.SetError(comboBoxTemplates, ErrorMessage.Add("You must choose a Tickler Template."));
                    valid = false;
                }

                if (NoTicklers)
                {
                    errorProvider1.SetError(comboBoxTemplates, ErrorMessage.Add("You must create at least one tickler when using a template."));
                    valid = false;
                }

                var rows = superGridControl1.PrimaryGrid.Rows;
                foreach (GridRow row in rows)
                {
                    if (!row.IsInsertRow && !row.IsDeleted)
                    {
                        if (valid)
                        {
                            var dueDate = Convert.ToDateTime(row.Cells["DueDateColumn"].Value.ToStringNull());

                            DateTime? dueTime = Convert.ToDateTime(row.Cells["DueTimeColumn"].Value.ToStringNull());
                            if (dueTime == DateTime.MinValue)
                                dueTime = null;

                            if (dueDate == DateTime.MinValue)
                            {
                                valid = false;
                                ErrorMessage.Add(SaveTicklerValidationError_DueDateRequired);
                            }
                            else
                            {
                                dueDate = dueDate.GetStartDate(dueTime);

                                // Rows with a time are compared with the current time. Rows
                                // without a time are compared with the start of today, so a
                                // date-only row due today passes.
                                if (dueTime.HasValue && dueDate < DateTime.Now)
                                {
                                    valid = false;
                                    ErrorMessage.Add(SaveTicklerValidationError_DueDateInPast);
                                }
                                if (!dueTime.HasValue)
                                {
                                    var date = DateTime.Now.GetStartDate(null);
                                    //compare dates without times to avoid comparing a "date" tickler with minimum date times
                                    if (dueDate < date)
                                    {
                                        valid = false;
                                        ErrorMessage.Add(SaveTicklerValidationError_DueDateInPast);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return valid;
        }


        /// <summary>
        /// General add: the client is chosen from the dropdown. A missing selection becomes the
        /// string form of Guid.Empty, which ValidateInput reports as a missing client.
        /// </summary>
        internal void ShowForm()
        {
            cboClient.SelectedIndex = 0;
            // The no-op start value is replaced inside showForm before the Save button is wired.
            System.Action<object, EventArgs> onClick = (a, b) => { };
            System.Action showForm = () =>
            {
                LoadClientDropdown(null);
                errorProvider1.Clear();
                onClick = (o, s) =>
                {
                var id = cboClient.SelectedValue;
                if (id == null)
                    id = Guid.Empty.ToString();
                ClientId = (string) id;
                ClientName = cboClient.Text;

                var validation = ValidateInput();
                var isSaveSuccess = SaveTickler(!validation);
                if (!isSaveSuccess)
                {
                    Close();
                }
            };

            LoadSaveAddTickler();
            LoadEventLog((string) cboClient.SelectedValue);
            // Binds the delegate that onClick holds at this moment to the new button.
            buttonSaveAddTickler.Click += onClick.Invoke;
            ShowDialog();
            };
            CheckForTicklerTypes(showForm);
        }

        private void CancelAddTickler(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// A null OriginalStartDate makes the lifted comparison false, so such a tickler never
        /// counts as overdue.
        /// </summary>
        bool IsOverdue(Tickler tickler)
        {
            return !tickler.IsCompleted && tickler.OriginalStartDate < DateTime.Now;
        }

        /// <summary>
        /// Add form opened from the calendar with clientId preselected in the dropdown. Otherwise
        /// it follows ShowForm, and it also refreshes the main window's command states.
        /// </summary>
        internal void ShowCalendarForm(string clientId)
        {
            buttonCancelAddTickler.Click += CancelAddTickler;
            cboClient.SelectedIndex = 0;
            System.Action<object, EventArgs> onClick;
            System.Action showForm = () =>
            {
            LoadClientDropdown(clientId);
            MainFormMdi.UpdateSelectionCommandsState();
            errorProvider1.Clear();
            // We need to set this first in case the form is shown a second time after clicking Cancel.
            ClientId = null;
            _currentTickler = null;
            onClick = (o, s) =>
            {
                var id = cboClient.SelectedValue;
                if (id == null)
                    id = Guid.Empty.ToString();
                ClientId = (string)id;
                ClientName = cboClient.Text;

                var validation = ValidateInput();
                var isSaveSuccess = SaveTickler(!validation);
                if (!isSaveSuccess)
                {
                    Close();
                }
            };

            LoadSaveAddTickler();
            LoadEventLog((string) cboClient.SelectedValue);
            buttonSaveAddTickler.Click += onClick.Invoke;
            ShowDialog();
            };
            CheckForTicklerTypes(showForm);
        }

        /// <summary>
        /// Replaces the Save button with a new one, which drops every Click handler attached on
        /// earlier showings. Each Show path calls this and then attaches exactly one save handler.
        /// </summary>
        private void LoadSaveAddTickler()
        {
            panelSaveTickler.Controls.Remove(buttonSaveAddTickler);
            buttonSaveAddTickler = new ButtonX
                                       {
                                           AccessibleRole = AccessibleRole.PushButton,
                                           ColorTable = eButtonColor.OrangeWithBackground,
                                           Location = new System.Drawing.Point(12, 12),
                                           Name = @"buttonSaveAddTickler",
                                           Size = new System.Drawing.Size(75, 23),
                                           Style = eDotNetBarStyle.Office2007,
                                           TabIndex = 6,
                                           Text = @"Save"
                                       };
            panelSaveTickler.Controls.Add(buttonSaveAddTickler);
        }

        /// <summary>
        /// Loads the client's event log. The form grows to formHeightEventLog when there are rows;
        /// otherwise it shrinks to formHeightNormal and the log is hidden.
        /// </summary>
        private void LoadEventLog(string clientId)
        {
            eventLogControl1.ClientId = clientId;
            eventLogControl1.LoadData();

            var hasData = eventLogControl1.ItemCount > 0;
            Height = hasData ? formHeightEventLog : formHeightNormal;
            eventLogControl1.Visible = hasData;
            EventLogLabel.Visible = hasData;
        }

        /// <summary>
        /// After confirmation, deletes through the repository as the acting user, takes the tickler
        /// off the calendar, reloads the tickler grid if it is open, and closes the form.
        /// </summary>
        private void DeleteButton_Click(object sender, EventArgs e)
        {
            var result = DevComponents.DotNetBar.MessageBoxEx.Show(@"Are you sure you want to delete this tickler?", @"Confirmation", MessageBoxButtons.OKCancel);

            if (result == DialogResult.OK)
            {
                _ticklerRepository.DeleteTickler(CurrentTicklerId, this._userId);

                // Remove appointment from Calendar.
                MainFormMdi.RemoveTickler(_currentTickler);

                // Update Ticklers grid
                if (Utility.IsFormOpen("TicklerGridChildForm"))
                    TicklerGridChildForm.Instance().ReloadData();

                Close();
            }
        }

        /// <summary>
        /// Opens the type editor modally. A returned type is inserted and the type list reloaded; a
        /// null result, meaning the editor was dismissed, changes nothing.
        /// </summary>
        private void addTicklerType_Click(object sender, EventArgs e)
        {
            TicklerTypeEditorModal instance = TicklerTypeEditorModal.Instance();
            instance.ShowDialog((TicklerType)null);
            var ticklerType = instance.GetTicklerType();
            instance.Close();
            if (ticklerType != null)
            {
                _ticklerTypeRepository.InsertTicklerType(ticklerType);
                RefreshTicklerType();
            }
        }

        /// <summary>
        /// Edit mode lists the attachments already stored for the tickler. Add mode lists the
        /// pending ones that are not deletions. Every change made in the editor goes to
        /// OnAttachmentActionPerformed.
        /// </summary>
        private void buttonAttachments_Click(object sender, EventArgs e)
        {
            if (ApplicationSettings.Tips[Enums.Tip.ShowTicklerAttachmentTip.ToString()])
            {
                var tip = new Tip(Enums.Tip.ShowTicklerAttachmentTip.ToString()) { StartPosition = FormStartPosition.CenterParent };

                tip.ShowDialog();
            }

            var attachments = new List<Model.Model.Attachment>();

            if (TicklerMode == Enums.Mode.Edit)
                attachments = _attachmentRepository.GetAttachmentsByTicklerId(_currentTickler.TicklerId).ToList();
            else if (TicklerMode == Enums.Mode.Add)
                attachments = _modifiedAttachments.Where(a => a.ActionType != Enums.ActionType.DELETE)
                    .Select(a => a.Attachment).ToList();
            
            AttachmentChildForm attachmentEditor = new AttachmentChildForm(attachments);
            attachmentEditor.AttachmentActionPerformed += OnAttachmentActionPerformed;
            attachmentEditor.Text = @"Tickler Attachments";
            attachmentEditor.ShowDialog(this);
        }

        /// <summary>
        /// Edit mode writes each change at once under the tickler's id. Add mode keeps the first
        /// pending action for each attachment id; an insert followed by a delete drops the
        /// attachment altogether, and any other later action for an attachment already in the list
        /// is not recorded.
        /// </summary>
        private void OnAttachmentActionPerformed(object sender, AttachmentEventArgs e)
        {
            if (TicklerMode == Enums.Mode.Edit)
            {
                e.Attachment.ParentId = _currentTickler.TicklerId.ToString();
                PersistAttachmentChange(e);
            }
            else
            {
                    AttachmentEventArgs original =
                        _modifiedAttachments.Where(a => a.Attachment.AttachmentId == e.Attachment.AttachmentId)
                        .FirstOrDefault();

                if (original != null)
                {
                    if (original.ActionType == Enums.ActionType.INSERT && e.ActionType == Enums.ActionType.DELETE)
                        _modifiedAttachments.Remove(original);
                }
                else
                {
                    _modifiedAttachments.Add(e);
                }
            }
        }

       /// <summary>
       /// Only one email window is allowed. If one is open, the stored window is brought forward;
       /// if that throws, a new one is opened instead.
       /// </summary>
       private void buttonItemNewMail_Click(object sender, EventArgs e)
        {
            //Only allow one window of each of these types within the MDI container
            if (!_commandFormManagement.IsFormOpen("NewEmail"))
            {
                OpenEmailForm();
            }
            else
            {
                try
                {
                    newEmail.Activate();
                    newEmail.WindowState = FormWindowState.Normal;
                }
                catch (Exception)
                {
                    OpenEmailForm();
                }
            }

           
        }

        /// <summary>
        /// Opens email only when email settings have been saved, and fills in the client's address
        /// when that option is on and an address is known.
        /// </summary>
        private void OpenEmailForm()
        {
            if (FormManagementCommandService.IsEmailSettingsSaved)
            {
                newEmail = new NewEmail(false) { Owner = this };
                if (AppSettings.PopClientEmail && _clientEmail != null)
                {
                    newEmail.ClientEmail = _clientEmail;
                }
                // When the mail window reports the mail client is not usable, it is closed
                // straight away. It is shown modally: this dialog is modal, and under Mono only a
                // window shown modally over it gets the keyboard.
                if (newEmail.IsOutlookOk)
                {
                    MainFormMdi.UpdateSelectionCommandsState();
                    newEmail.ShowDialog(this);
                }

                else
                {
                    newEmail.Close();
                }
            }
            else
            {
                ErrorMessage.ShowDialog(string.Format("Email is disabled because Email Settings have not been set.{0}{0}Email sending can be enabled by selecting{0}'Utilities -> Email Settings' from the Main Menu and update the settings.", Environment.NewLine), "Send Email Disabled", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Unchecking clears and disables the grid and sets the template back to "&lt;Select&gt;".
        /// Checking needs a date and a type first, because RefreshGrid builds the first row from
        /// them; without them the box is unchecked again and the method returns before changing the
        /// layout. Otherwise the template row moves and the form is resized for the chosen mode.
        /// </summary>
        private void checkBoxUseTemplates_CheckedChanged(object sender, EventArgs e)
        {
            int panelLeft = 3;
            int panelTop = 232;
            
            if (!UseTemplates)
            {
                this.superGridControl1.PrimaryGrid.Rows.Clear();
                superGridControl1.Enabled = false;
                comboBoxTemplates.SelectedIndex = 0;
            }
            else
            {
                if (string.IsNullOrEmpty(TicklerDate.Text))
                {
                    errorProvider1.SetError(addTicklerControl.TicklerDate, @"Tickler Date is required.");
                    UseTemplates = false;
                    ErrorMessage.ShowDialog("Tickler Date is required.", "Use Templates Error",
                                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (addTicklerControl.TicklerType.SelectedIndex == 0)
                {
                    errorProvider1.SetError(addTicklerControl.TicklerType, @"Tickler Type is required.");
                    UseTemplates = false;
                    ErrorMessage.ShowDialog("Tickler Type is required.", "Use Templates Error",
                                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                panelLeft = 0;
                panelTop = 80;

            }
            panelUseTemplateControls.Location = new System.Drawing.Point(panelLeft, panelTop);
            addTicklerControl.SetTicklerFormMode(UseTemplates ? TicklerFormMode.TicklerTemplate : TicklerFormMode.Default);
            comboBoxTemplates.Enabled = UseTemplates;
            _ticklerTemplateDetailsPanel.Visible = UseTemplates;
            btnRefreshTemplategrid.Visible = UseTemplates;
            buttonAttachments.Visible = !UseTemplates;
            Height = UseTemplates ? formHeightTemplate : formHeightNormal;
        }

        private void comboBoxTemplates_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshGrid();
        }

        /// <summary>
        /// With a real template chosen, the grid is rebuilt when the template changed or when it
        /// has at most one row. When the same template is picked again and the grid has more rows,
        /// they are kept, and if the first row is real and any row was edited, a dialog offers to
        /// recalculate. Example: index 2 picked first (hold -1) rebuilds; the refresh button on
        /// index 2 with edited rows asks first.
        /// </summary>
        private void RefreshGrid()
        {
            if (comboBoxTemplates.SelectedIndex > 0)
            {
                superGridControl1.Enabled = true;
                var updateGrid = !(comboBoxTemplates.SelectedIndex == this.holdComboBoxTemplateSelectedIndex);
                this.holdComboBoxTemplateSelectedIndex = comboBoxTemplates.SelectedIndex;
                var rows = superGridControl1.PrimaryGrid.Rows;
                if (rows.Count > 1 && !updateGrid)
                {
                    var row = (GridRow)rows[0];
                    if (!row.IsInsertRow && AnyRowsUpdated(rows))
                    {
                        var taskDialogInfo = CreateConfirmRecalculateTicklers();
                        TaskDialog.Show(taskDialogInfo);
                    }
                }
                else
                {
                    if (updateGrid)
                        rows.Clear();

                    var repo = GlobalSetup.Resolve<ITemplateRepository>();
                    var template = repo.GetTemplate(SelectedTemplateId);

                    DateTime? itemTimeDate;
                    var isMuliDayOrAllDayEvent = false;
                    // An empty time input makes the first item all-day.
                    if (TicklerTime.Value == DateTime.MinValue)
                    {
                        itemTimeDate = null;
                        isMuliDayOrAllDayEvent = true;
                    }
                    else
                        itemTimeDate = TicklerTime.Value;

                    // The form's own tickler becomes the first item of the series, placed ahead of
                    // the template's details.
                    var templateDetail = new TemplateDetail ()
                    {
                            TemplateId = Guid.NewGuid().ToString(),
                            Delay = null,
                            Unit = TicklerUnit.SpecificTime,
                            StartDate = TicklerDate.Value,
                            StartTime = itemTimeDate,
                            Description = addTicklerControl.Description.Text,
                            TicklerTypeId = addTicklerControl.TicklerType.SelectedValue.ToString(),
                            IsMultiDayOrAllDayEvent = isMuliDayOrAllDayEvent
                        };
                    template.TemplateDetails.Insert(0, templateDetail);
                    
                    // Passing true anchors the series on the form's chosen date rather than on
                    // today.
                    var series = CreateTicklersFromScratch(template, true);

                    AddRowsToTemplateGrid(series);
                }
            }
            else
            {
                this.superGridControl1.PrimaryGrid.Rows.Clear();
                superGridControl1.Enabled = false;
            }
        }

        /// <summary>
        /// Clears the grid and adds one row per tickler in column order: type, due date, due time
        /// and description. All-day ticklers get a null time, so their time cell is blank.
        /// </summary>
        private void AddRowsToTemplateGrid(IEnumerable<Tickler> ticklers)
        {
            this.superGridControl1.PrimaryGrid.Rows.Clear();
            var values = ticklers.Select(t => new
            {
                t.StartTime, 
                t.Description,
                t.TicklerTypeId, 
                t.IsMultiDayOrAllDayEvent
            }).ToList();
            foreach (var result in values)
            {
                DateTime? time;
                if (result.IsMultiDayOrAllDayEvent)
                {
                    time = null;
                }
                else
                {
                    time = result.StartTime;
                }
                var row = new GridRow(result.TicklerTypeId, result.StartTime, time, result.Description);
                this.superGridControl1.PrimaryGrid.Rows.Add(row);
            }
            
        }

        /// <summary>
        /// Runs from the confirm dialog's command. If the first row is real and valid, the template
        /// is reloaded and the series rebuilt from that row's values. If the first row is the
        /// insert row, the series starts from today without anchoring. An invalid row leaves the
        /// grid as it is. The dialog is closed in every case.
        /// </summary>
        private void RecalculateTicklers(object sender, EventArgs e)
        {
            var rows = superGridControl1.PrimaryGrid.Rows;
            var row = (GridRow)rows[0];

            var repo = GlobalSetup.Resolve<ITemplateRepository>();
            var template = repo.GetTemplate(SelectedTemplateId);
            if (!row.IsInsertRow)
            {
                // first, check that the row is valid, if not, ignore it
                if (ticklerIsValid(row))
                {
                    var templateDetail = new TemplateDetail()
                        {
                            TicklerTypeId = DataUtility.ToString(row.Cells["TicklerTypeColumn"].Value),
                            StartDate = Convert.ToDateTime(row.Cells["DueDateColumn"].Value.ToStringNull()),
                            StartTime = Convert.ToDateTime(row.Cells["DueTimeColumn"].Value.ToStringNull()),
                            Description = DataUtility.ToString(row.Cells["DescriptionColumn"].Value)
                        };
                    if (templateDetail.StartTime == DateTime.MinValue)
                        templateDetail.StartTime = null;
                    templateDetail.IsMultiDayOrAllDayEvent = !templateDetail.StartTime.HasValue;
                    template.TemplateDetails.Insert(0, templateDetail);

                    var series = CreateTicklersFromScratch(template, true);

                    AddRowsToTemplateGrid(series);
                }
            }
            else
            {
                var series = CreateTicklersFromScratch(template, false);

                AddRowsToTemplateGrid(series);
            }
            TaskDialog.Close(eTaskDialogResult.Cancel);
        }
        
        

        /// <summary>
        /// Checks the same row rules as ValidateInput, but shows each failure at once in a dialog,
        /// so one row can raise two messages.
        /// </summary>
        private bool ticklerIsValid(GridRow row)
        {
            bool valid = true;

            var dueDate = Convert.ToDateTime(row.Cells["DueDateColumn"].Value.ToStringNull());

            DateTime? dueTime = Convert.ToDateTime(row.Cells["DueTimeColumn"].Value.ToStringNull());
            if (dueTime == DateTime.MinValue)
                dueTime = null;

            if (dueDate == DateTime.MinValue)
            {
                valid = false;
                ErrorMessage.ShowDialog(RecalculationValidationError_DueDateRequired, "Recalculate Ticklers Error",
                                                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                dueDate = dueDate.GetStartDate(dueTime);

                if (dueTime.HasValue && dueDate < DateTime.Now)
                {
                    valid = false;
                    ErrorMessage.ShowDialog(RecalculationValidationError_DueDateInPast, "Recalculate Ticklers Error",
                                                MessageBoxButtons.OK, MessageBoxIcon.Error);

                }
                if (!dueTime.HasValue)
                {
                    var date = DateTime.Now.GetStartDate(null);
                    //compare dates without times to avoid comparing a "date" tickler with minimum date times
                    if (dueDate < date)
                    {
                        valid = false;
                        ErrorMessage.ShowDialog(RecalculationValidationError_DueDateInPast, "Recalculate Ticklers Error",
                                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            return valid;
        }

        /// <summary>
        /// Icon and background are looked up by enum name. The dialog has only a Cancel button plus
        /// the recalculate command.
        /// </summary>
        private TaskDialogInfo CreateConfirmRecalculateTicklers()
        {
            var taskDialogInfo = new TaskDialogInfo("Confirm Tickler Changes",
                                                    (eTaskDialogIcon) Enum.Parse(typeof (eTaskDialogIcon), "Information2"),
                                                    "Recalculate Ticklers?",
                                                    ConfirmRecalculateTicklersDialogMessage,
                                                    eTaskDialogButton.Cancel, (eTaskDialogBackgroundColor) Enum.Parse(
                                                                                                               typeof (
                                                                                                                   eTaskDialogBackgroundColor
                                                                                                                   ),
                                                                                                               "Silver"),
                                                    null,
                                                    GetConfirmRecalculateTicklersCommandButtons(),
                                                    null,
                                                    null,
                                                    null);


            return taskDialogInfo;
        }
        /// <summary>
        /// Running the command triggers RecalculateTicklers.
        /// </summary>
        private Command[] GetConfirmRecalculateTicklersCommandButtons()
        {
            var command = new Command
            {
                Text = string.Format("<font size=\"+2\">Recalculate Ticklers</font>"),
                Image = Resources.DatabaseNew,
                Visible = true
            };
            command.Executed += RecalculateTicklers;
            return new[] { command };
        }

        /// <summary>
        /// True when the grid has marked any row as edited.
        /// </summary>
        private bool AnyRowsUpdated(IEnumerable<Object> rows)
        {
            return rows.Cast<GridRow>().Any(row => row.RowDirty);
        }

        private bool TicklersAreValid(GridItemsCollection rows)
        {
            bool valid = true;
            foreach (GridRow row in rows)
            {
            }
            return valid;
        }

        /// <summary>
        /// Prints the report for CurrentTicklerId.
        /// </summary>
        private void ReportButton_Click(object sender, EventArgs e)
        {
            ReportsHelper.ShowTicklerItemReport(CurrentTicklerId, _ticklerRepository);
        }

        /// <summary>
        /// Walks the details in order with runningDate, which starts at today; each tickler's
        /// StartTime becomes the anchor for the next. The first item (Sequence 0) takes its own
        /// date when recalculate is set, otherwise today. Each later item adds its delay in its
        /// unit. Example: the first item at 10:00, then 2 Hours gives 12:00 the same day; then 3
        /// Days with a 09:00 time gives that date at 09:00; then 1 Week with no time is marked
        /// all-day.
        /// </summary>
        private IEnumerable<Tickler> CreateTicklersFromScratch(Template template, bool recalculate)
        {
            var ticklers = new List<Tickler>();
            
            DateTime runningDate = DateTime.Today;
            var itemMultiDayOrAllDayEvent = false;

            foreach (TemplateDetail templateDetail in template.TemplateDetails)
            {
                var tickler = new Tickler()
                {
                    TicklerTypeId = templateDetail.TicklerTypeId,
                };

                // A blank detail description falls back to the tickler type's description.
                tickler.Description = string.IsNullOrWhiteSpace(templateDetail.Description)
                                          ? _ticklerTypeRepository.GetTicklerType(tickler.TicklerTypeId).Description
                                          : templateDetail.Description;
                if (templateDetail.Sequence == 0)
                {
                    if (recalculate)
                    {
                        tickler.StartTime = templateDetail.StartDate.Value.GetStartDate(templateDetail.StartTime);
                    }
                    else
                    {
                        var today = System.DateTime.Today;
                        if (templateDetail.IsMultiDayOrAllDayEvent)
                        {
                            tickler.StartTime = new DateTime(today.Year, today.Month,
                                            today.Day, 0, 0, 0);
                        }
                        else
                        {
                            tickler.StartTime = new DateTime(today.Year, today.Month,
                                            today.Day, templateDetail.StartTime.Value.Hour,
                                            templateDetail.StartTime.Value.Minute, 0);
                        }

                    }
                    itemMultiDayOrAllDayEvent = tickler.IsMultiDayOrAllDayEvent = templateDetail.IsMultiDayOrAllDayEvent;
                }
                else
                {
                    double delay = templateDetail.Delay.Value;
                    var wholeNumber = templateDetail.Delay.Value;
                    switch (templateDetail.Unit)
                    {
                        case TicklerUnit.Minutes:
                            runningDate = runningDate.AddMinutes(delay);
                            break;
                        case TicklerUnit.Hours:
                            runningDate = runningDate.AddHours(delay);
                            break;
                        case TicklerUnit.Days:
                            runningDate = runningDate.AddDays(delay);
                            break;
                        case TicklerUnit.Weeks:
                            runningDate = runningDate.AddDays(delay * 7);
                            break;
                        case TicklerUnit.Months:
                            runningDate = runningDate.AddMonths(wholeNumber);
                            break;
                        case TicklerUnit.Years:
                            runningDate = runningDate.AddYears(wholeNumber);
                            break;
                        default:
                            runningDate = runningDate.AddDays(delay);
                            break;
                    }
                    // A later item gets a time when it has its own, or when it uses minutes or
                    // hours after an item that has a time. Otherwise it becomes all-day, and it
                    // keeps runningDate's time part only as a value the grid does not display.
                    if (templateDetail.StartTime != null || ( !itemMultiDayOrAllDayEvent && ( templateDetail.Unit == TicklerUnit.Minutes || templateDetail.Unit == TicklerUnit.Hours)))
                    {
                        if (templateDetail.StartTime != null)
                        {
                            DateTime date = (DateTime) templateDetail.StartTime;
                            tickler.StartTime = new DateTime(runningDate.Year, runningDate.Month, runningDate.Day, date.Hour, date.Minute, 0);
                            itemMultiDayOrAllDayEvent = tickler.IsMultiDayOrAllDayEvent = false;
                        }
                        else
                        {
                            tickler.StartTime = runningDate;
                        }
                    }
                    else
                    {
                        tickler.StartTime = runningDate;
                        itemMultiDayOrAllDayEvent = tickler.IsMultiDayOrAllDayEvent = true;
                    }
                }
                // Passes this tickler's start on as the anchor for the next detail.
                runningDate = tickler.StartTime;
                ticklers.Add(tickler);
            }
            return ticklers;
        }

        /// <summary>
        /// Refreshing needs a chosen template, because RefreshGrid does nothing useful at index 0.
        /// </summary>
        private void btnRefreshTemplategrid_Click(object sender, EventArgs e)
        {
            if (comboBoxTemplates.SelectedIndex == 0)
            {
                ErrorMessage.ShowDialog("You must select a template from the dropdown before you can refresh the grid.",
                    "Template Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            RefreshGrid();
        }

        /// <summary>
        /// Runs only in the Pro edition. The type column uses a custom combo editor with sorting
        /// off. The due date and due time columns are both bound to StartTime, one showing the date
        /// and the other the short time with a clear button.
        /// </summary>
        private void InitializeTicklerTemplateGrid()
        {
            var primaryGrid = superGridControl1.PrimaryGrid;

            // Define Tickler Type column
            var ticklerTypeColumn = primaryGrid.Columns["TicklerTypeColumn"];
            ticklerTypeColumn.EditorType = typeof(TicklerTypeGridComboBoxEditControl);
            ticklerTypeColumn.EditorParams = new object[] { null };
            ticklerTypeColumn.ColumnSortMode = ColumnSortMode.None;
            ticklerTypeColumn.DataPropertyName = "TicklerTypeId";

            // Define Due Date column
            var dueDateColumn = primaryGrid.Columns["DueDateColumn"];
            ((DateTimePicker)dueDateColumn.EditControl).Format = DateTimePickerFormat.Short;
            dueDateColumn.DataPropertyName = "StartTime";
            
            // Define Due Time column
            var dueTimeColumn = primaryGrid.Columns["DueTimeColumn"];
            ((DevComponents.Editors.DateTimeAdv.DateTimeInput)dueTimeColumn.EditControl).Format = DevComponents.Editors.eDateTimePickerFormat.ShortTime;
            ((DevComponents.Editors.DateTimeAdv.DateTimeInput)dueTimeColumn.EditControl).ButtonClear.Visible = true;
            ((DevComponents.Editors.DateTimeAdv.DateTimeInput)dueTimeColumn.RenderControl).Format = DevComponents.Editors.eDateTimePickerFormat.ShortTime;
            dueTimeColumn.DataPropertyName = "StartTime";

            // Define Description column
            var descriptionColumn = primaryGrid.Columns["DescriptionColumn"];
            descriptionColumn.DataPropertyName = "Description";
        }


        /// <summary>
        /// After the base dispose, the static instance is set to null so Instance() builds a new
        /// form, and the tickler control reference is dropped.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);

            _addTicklerChildForm = null;
            addTicklerControl = null;
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevComponents.DotNetBar.SuperGrid.GridColumn col = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.panelSaveTickler = new System.Windows.Forms.Panel();
            this.ReportButton = new DevComponents.DotNetBar.ButtonX();
            this.imageAttachment = new System.Windows.Forms.PictureBox();
            this.buttonAttachments = new DevComponents.DotNetBar.ButtonX();
            this.DeleteButton = new DevComponents.DotNetBar.ButtonX();
            this.buttonItemNewDoc = new DevComponents.DotNetBar.ButtonX();
            this.buttonItemNewMail = new DevComponents.DotNetBar.ButtonX();
            this.buttonCancelAddTickler = new DevComponents.DotNetBar.ButtonX();
            this.buttonSaveAddTickler = new DevComponents.DotNetBar.ButtonX();
            this._ticklerTemplatePanel = new System.Windows.Forms.Panel();
            this.comboBoxUser = new System.Windows.Forms.ComboBox();
            this.labelUser = new DevComponents.DotNetBar.LabelX();
            this.clientLabel = new System.Windows.Forms.Label();
            this.cboClient = new System.Windows.Forms.ComboBox();
            this.labelClient = new DevComponents.DotNetBar.LabelX();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.eventLogControl1 = new DrataVan.UserControls.EventLogControl();
            this.EventLogLabel = new System.Windows.Forms.Label();
            this.addTicklerType = new DevComponents.DotNetBar.ButtonX();
            this._eventLogPanel = new System.Windows.Forms.Panel();
            this._ticklerTemplateDetailsPanel = new System.Windows.Forms.Panel();
            this.superGridControl1 = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.panelUseTemplateControls = new System.Windows.Forms.Panel();
            this.comboBoxTemplates = new System.Windows.Forms.ComboBox();
            this.checkBoxUseTemplate = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.btnRefreshTemplategrid = new DevComponents.DotNetBar.ButtonX();
            this.labelUseTemplate = new DevComponents.DotNetBar.LabelX();
            this.addTicklerControl = new DrataVan.UserControls.AddTickler();
            this.panelSaveTickler.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageAttachment)).BeginInit();
            this._ticklerTemplatePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this._eventLogPanel.SuspendLayout();
            this._ticklerTemplateDetailsPanel.SuspendLayout();
            this.panelUseTemplateControls.SuspendLayout();
            this.SuspendLayout();
            // panelSaveTickler
            this.panelSaveTickler.Controls.Add(this.ReportButton);
            this.panelSaveTickler.Controls.Add(this.imageAttachment);
            this.panelSaveTickler.Controls.Add(this.buttonAttachments);
            this.panelSaveTickler.Controls.Add(this.DeleteButton);
            this.panelSaveTickler.Controls.Add(this.buttonItemNewDoc);
            this.panelSaveTickler.Controls.Add(this.buttonItemNewMail);
            this.panelSaveTickler.Controls.Add(this.buttonCancelAddTickler);
            this.panelSaveTickler.Controls.Add(this.buttonSaveAddTickler);
            this.panelSaveTickler.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSaveTickler.Location = new System.Drawing.Point(0, 0);
            this.panelSaveTickler.Name = "panelSaveTickler";
            this.panelSaveTickler.Size = new System.Drawing.Size(535, 47);
            this.panelSaveTickler.TabIndex = 1;
            // ReportButton
            this.ReportButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ReportButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.ReportButton.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.ReportButton.Image = global::DrataVan.Properties.Resources.Printer;
            this.ReportButton.Location = new System.Drawing.Point(359, 3);
            this.ReportButton.Name = "ReportButton";
            this.ReportButton.Size = new System.Drawing.Size(45, 44);
            this.ReportButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ReportButton.TabIndex = 17;
            this.ReportButton.Text = "Print";
            this.ReportButton.Click += new System.EventHandler(this.ReportButton_Click);
            // imageAttachment
            this.imageAttachment.Image = global::DrataVan.Properties.Resources.attach1;
            this.imageAttachment.Location = new System.Drawing.Point(264, 12);
            this.imageAttachment.Name = "imageAttachment";
            this.imageAttachment.Size = new System.Drawing.Size(17, 23);
            this.imageAttachment.TabIndex = 15;
            this.imageAttachment.TabStop = false;
            this.imageAttachment.Visible = false;
            // buttonAttachments
            this.buttonAttachments.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonAttachments.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonAttachments.Image = global::DrataVan.Properties.Resources.DocumentAttach;
            this.buttonAttachments.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonAttachments.Location = new System.Drawing.Point(284, 3);
            this.buttonAttachments.Name = "buttonAttachments";
            this.buttonAttachments.Size = new System.Drawing.Size(71, 44);
            this.buttonAttachments.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.buttonAttachments.TabIndex = 14;
            this.buttonAttachments.Text = "Attachments";
            this.buttonAttachments.Click += new System.EventHandler(this.buttonAttachments_Click);
            // DeleteButton
            this.DeleteButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.DeleteButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.DeleteButton.Enabled = false;
            this.DeleteButton.Location = new System.Drawing.Point(185, 12);
            this.DeleteButton.Name = "DeleteButton";
            this.DeleteButton.Size = new System.Drawing.Size(75, 23);
            this.DeleteButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.DeleteButton.TabIndex = 0;
            this.DeleteButton.Text = "Delete";
            this.DeleteButton.Click += new System.EventHandler(this.DeleteButton_Click);
            // buttonItemNewDoc
            this.buttonItemNewDoc.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonItemNewDoc.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonItemNewDoc.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonItemNewDoc.Image = global::DrataVan.Properties.Resources.Document2New;
            this.buttonItemNewDoc.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemNewDoc.Location = new System.Drawing.Point(458, 3);
            this.buttonItemNewDoc.Name = "buttonItemNewDoc";
            this.buttonItemNewDoc.Size = new System.Drawing.Size(77, 44);
            this.buttonItemNewDoc.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.buttonItemNewDoc.TabIndex = 12;
            this.buttonItemNewDoc.Text = "Correspondence";
            this.buttonItemNewDoc.Visible = false;
            // buttonItemNewMail
            this.buttonItemNewMail.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonItemNewMail.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonItemNewMail.Image = global::DrataVan.Properties.Resources.MailNew;
            this.buttonItemNewMail.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItemNewMail.Location = new System.Drawing.Point(408, 3);
            this.buttonItemNewMail.Name = "buttonItemNewMail";
            this.buttonItemNewMail.Size = new System.Drawing.Size(47, 44);
            this.buttonItemNewMail.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.buttonItemNewMail.TabIndex = 11;
            this.buttonItemNewMail.Text = "Email";
            this.buttonItemNewMail.Visible = false;
            this.buttonItemNewMail.Click += new System.EventHandler(this.buttonItemNewMail_Click);
            // buttonCancelAddTickler
            this.buttonCancelAddTickler.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonCancelAddTickler.CausesValidation = false;
            this.buttonCancelAddTickler.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonCancelAddTickler.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancelAddTickler.Location = new System.Drawing.Point(96, 12);
            this.buttonCancelAddTickler.Name = "buttonCancelAddTickler";
            this.buttonCancelAddTickler.Size = new System.Drawing.Size(75, 23);
            this.buttonCancelAddTickler.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.buttonCancelAddTickler.TabIndex = 7;
            this.buttonCancelAddTickler.Text = "Cancel";
            // buttonSaveAddTickler
            this.buttonSaveAddTickler.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonSaveAddTickler.Location = new System.Drawing.Point(0, 0);
            this.buttonSaveAddTickler.Name = "buttonSaveAddTickler";
            this.buttonSaveAddTickler.Size = new System.Drawing.Size(0, 0);
            this.buttonSaveAddTickler.TabIndex = 13;
            // _ticklerTemplatePanel
            this._ticklerTemplatePanel.Controls.Add(this.comboBoxUser);
            this._ticklerTemplatePanel.Controls.Add(this.labelUser);
            this._ticklerTemplatePanel.Controls.Add(this.clientLabel);
            this._ticklerTemplatePanel.Controls.Add(this.cboClient);
            this._ticklerTemplatePanel.Controls.Add(this.labelClient);
            this._ticklerTemplatePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this._ticklerTemplatePanel.Location = new System.Drawing.Point(0, 47);
            this._ticklerTemplatePanel.Name = "_ticklerTemplatePanel";
            this._ticklerTemplatePanel.Size = new System.Drawing.Size(535, 46);
            this._ticklerTemplatePanel.TabIndex = 2;
            // comboBoxUser
            this.comboBoxUser.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxUser.FormattingEnabled = true;
            this.comboBoxUser.Location = new System.Drawing.Point(339, 14);
            this.comboBoxUser.Name = "comboBoxUser";
            this.comboBoxUser.Size = new System.Drawing.Size(174, 21);
            this.comboBoxUser.TabIndex = 10;
            this.comboBoxUser.Visible = false;
            // labelUser
            this.labelUser.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelUser.Location = new System.Drawing.Point(295, 14);
            this.labelUser.Name = "labelUser";
            this.labelUser.Size = new System.Drawing.Size(40, 21);
            this.labelUser.TabIndex = 11;
            this.labelUser.Text = "User:";
            this.labelUser.Visible = false;
            // clientLabel
            this.clientLabel.AutoSize = true;
            this.clientLabel.Location = new System.Drawing.Point(95, 18);
            this.clientLabel.Name = "clientLabel";
            this.clientLabel.Size = new System.Drawing.Size(0, 13);
            this.clientLabel.TabIndex = 9;
            this.clientLabel.Visible = false;
            // cboClient
            this.cboClient.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboClient.FormattingEnabled = true;
            this.cboClient.Location = new System.Drawing.Point(97, 14);
            this.cboClient.Name = "cboClient";
            this.cboClient.Size = new System.Drawing.Size(174, 21);
            this.cboClient.TabIndex = 0;
            // labelClient
            this.labelClient.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelClient.Location = new System.Drawing.Point(15, 14);
            this.labelClient.Name = "labelClient";
            this.labelClient.Size = new System.Drawing.Size(76, 21);
            this.labelClient.TabIndex = 8;
            this.labelClient.Text = "Client:";
            // errorProvider1
            this.errorProvider1.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider1.ContainerControl = this;
            // eventLogControl1
            this.eventLogControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.eventLogControl1.ClientId = null;
            this.eventLogControl1.Location = new System.Drawing.Point(12, 39);
            this.eventLogControl1.Margin = new System.Windows.Forms.Padding(4);
            this.eventLogControl1.Name = "eventLogControl1";
            this.eventLogControl1.Size = new System.Drawing.Size(511, 195);
            this.eventLogControl1.TabIndex = 4;
            // EventLogLabel
            this.EventLogLabel.AutoSize = true;
            this.EventLogLabel.Location = new System.Drawing.Point(7, 11);
            this.EventLogLabel.Name = "EventLogLabel";
            this.EventLogLabel.Size = new System.Drawing.Size(56, 13);
            this.EventLogLabel.TabIndex = 5;
            this.EventLogLabel.Text = "Event Log";
            // addTicklerType
            this.addTicklerType.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.addTicklerType.CausesValidation = false;
            this.addTicklerType.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.addTicklerType.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.addTicklerType.Location = new System.Drawing.Point(335, 135);
            this.addTicklerType.Name = "addTicklerType";
            this.addTicklerType.Size = new System.Drawing.Size(36, 23);
            this.addTicklerType.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.addTicklerType.TabIndex = 9;
            this.addTicklerType.Text = "Add";
            this.addTicklerType.Visible = false;
            this.addTicklerType.Click += new System.EventHandler(this.addTicklerType_Click);
            // _eventLogPanel
            this._eventLogPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._eventLogPanel.BackColor = System.Drawing.Color.Transparent;
            this._eventLogPanel.Controls.Add(this.EventLogLabel);
            this._eventLogPanel.Controls.Add(this.eventLogControl1);
            this._eventLogPanel.Location = new System.Drawing.Point(0, 283);
            this._eventLogPanel.Name = "_eventLogPanel";
            this._eventLogPanel.Size = new System.Drawing.Size(535, 246);
            this._eventLogPanel.TabIndex = 10;
            // _ticklerTemplateDetailsPanel
            this._ticklerTemplateDetailsPanel.Controls.Add(this.superGridControl1);
            this._ticklerTemplateDetailsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._ticklerTemplateDetailsPanel.Location = new System.Drawing.Point(0, 506);
            this._ticklerTemplateDetailsPanel.Name = "_ticklerTemplateDetailsPanel";
            this._ticklerTemplateDetailsPanel.Size = new System.Drawing.Size(535, 24);
            this._ticklerTemplateDetailsPanel.TabIndex = 11;
            this._ticklerTemplateDetailsPanel.Visible = false;
            // superGridControl1
            this.superGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superGridControl1.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.superGridControl1.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.superGridControl1.Location = new System.Drawing.Point(0, 0);
            this.superGridControl1.Name = "superGridControl1";
            this.superGridControl1.PrimaryGrid.AllowRowDelete = true;
            this.superGridControl1.PrimaryGrid.AllowRowInsert = true;
            this.superGridControl1.PrimaryGrid.AllowRowResize = true;
            this.superGridControl1.PrimaryGrid.AutoGenerateColumns = false;
            this.superGridControl1.PrimaryGrid.Caption.AllowSelection = false;
            col.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridComboBoxExEditControl);
            col.HeaderText = "Tickler Type";
            col.Name = "TicklerTypeColumn";
            gridColumn1.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDateTimePickerEditControl);
            gridColumn1.HeaderText = "Due Date";
            gridColumn1.Name = "DueDateColumn";
            gridColumn2.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridDateTimeInputEditControl);
            gridColumn2.HeaderText = "Due Time";
            gridColumn2.Name = "DueTimeColumn";
            gridColumn3.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.Fill;
            gridColumn3.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridTextBoxDropDownEditControl);
            gridColumn3.HeaderText = "Description";
            gridColumn3.Name = "DescriptionColumn";
            this.superGridControl1.PrimaryGrid.Columns.Add(col);
            this.superGridControl1.PrimaryGrid.Columns.Add(gridColumn1);
            this.superGridControl1.PrimaryGrid.Columns.Add(gridColumn2);
            this.superGridControl1.PrimaryGrid.Columns.Add(gridColumn3);
            this.superGridControl1.PrimaryGrid.MultiSelect = false;
            this.superGridControl1.PrimaryGrid.RowDragBehavior = DevComponents.DotNetBar.SuperGrid.RowDragBehavior.MoveSelected;
            this.superGridControl1.PrimaryGrid.ShowInsertRow = true;
            this.superGridControl1.PrimaryGrid.UseAlternateRowStyle = true;
            this.superGridControl1.Size = new System.Drawing.Size(535, 24);
            this.superGridControl1.TabIndex = 11;
            this.superGridControl1.Text = "superGridControl1";
            // panelUseTemplateControls
            this.panelUseTemplateControls.Controls.Add(this.comboBoxTemplates);
            this.panelUseTemplateControls.Controls.Add(this.checkBoxUseTemplate);
            this.panelUseTemplateControls.Controls.Add(this.btnRefreshTemplategrid);
            this.panelUseTemplateControls.Controls.Add(this.labelUseTemplate);
            this.panelUseTemplateControls.Location = new System.Drawing.Point(3, 232);
            this.panelUseTemplateControls.Name = "panelUseTemplateControls";
            this.panelUseTemplateControls.Size = new System.Drawing.Size(343, 35);
            this.panelUseTemplateControls.TabIndex = 14;
            // comboBoxTemplates
            this.comboBoxTemplates.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTemplates.Enabled = false;
            this.comboBoxTemplates.FormattingEnabled = true;
            this.comboBoxTemplates.Location = new System.Drawing.Point(97, 8);
            this.comboBoxTemplates.Name = "comboBoxTemplates";
            this.comboBoxTemplates.Size = new System.Drawing.Size(164, 21);
            this.comboBoxTemplates.TabIndex = 9;
            this.comboBoxTemplates.SelectedIndexChanged += new System.EventHandler(this.comboBoxTemplates_SelectedIndexChanged);
            // checkBoxUseTemplate
            this.checkBoxUseTemplate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxUseTemplate.Location = new System.Drawing.Point(1, 5);
            this.checkBoxUseTemplate.Name = "checkBoxUseTemplate";
            this.checkBoxUseTemplate.Size = new System.Drawing.Size(19, 23);
            this.checkBoxUseTemplate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxUseTemplate.TabIndex = 8;
            this.checkBoxUseTemplate.CheckedChanged += new System.EventHandler(this.checkBoxUseTemplates_CheckedChanged);
            // btnRefreshTemplategrid
            this.btnRefreshTemplategrid.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRefreshTemplategrid.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnRefreshTemplategrid.Image = global::DrataVan.Properties.Resources.Refresh1;
            this.btnRefreshTemplategrid.Location = new System.Drawing.Point(282, 8);
            this.btnRefreshTemplategrid.Name = "btnRefreshTemplategrid";
            this.btnRefreshTemplategrid.Size = new System.Drawing.Size(36, 21);
            this.btnRefreshTemplategrid.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnRefreshTemplategrid.TabIndex = 10;
            this.btnRefreshTemplategrid.Tooltip = "Refresh Grid";
            this.btnRefreshTemplategrid.Visible = false;
            this.btnRefreshTemplategrid.Click += new System.EventHandler(this.btnRefreshTemplategrid_Click);
            // labelUseTemplate
            this.labelUseTemplate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelUseTemplate.Location = new System.Drawing.Point(21, 7);
            this.labelUseTemplate.Name = "labelUseTemplate";
            this.labelUseTemplate.Size = new System.Drawing.Size(76, 21);
            this.labelUseTemplate.TabIndex = 14;
            this.labelUseTemplate.Text = "Use Template:";
            // addTicklerControl
            this.addTicklerControl.CurrentTickler = null;
            this.addTicklerControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.addTicklerControl.Location = new System.Drawing.Point(0, 93);
            this.addTicklerControl.Margin = new System.Windows.Forms.Padding(4);
            this.addTicklerControl.MinimumSize = new System.Drawing.Size(343, 44);
            this.addTicklerControl.Name = "addTicklerControl";
            this.addTicklerControl.Size = new System.Drawing.Size(535, 184);
            this.addTicklerControl.TabIndex = 3;
            // AddTicklerChildForm
            this.AcceptButton = this.buttonSaveAddTickler;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancelAddTickler;
            this.ClientSize = new System.Drawing.Size(535, 530);
            this.Controls.Add(this.panelUseTemplateControls);
            this.Controls.Add(this._ticklerTemplateDetailsPanel);
            this.Controls.Add(this._eventLogPanel);
            this.Controls.Add(this.addTicklerType);
            this.Controls.Add(this.addTicklerControl);
            this.Controls.Add(this._ticklerTemplatePanel);
            this.Controls.Add(this.panelSaveTickler);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "AddTicklerChildForm";
            this.Text = "Tickler";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.panelSaveTickler.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageAttachment)).EndInit();
            this._ticklerTemplatePanel.ResumeLayout(false);
            this._ticklerTemplatePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this._eventLogPanel.ResumeLayout(false);
            this._eventLogPanel.PerformLayout();
            this._ticklerTemplateDetailsPanel.ResumeLayout(false);
            this.panelUseTemplateControls.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private Panel panelSaveTickler;
        private ButtonX buttonCancelAddTickler;
        /// <summary>
        /// Replaced at run time by LoadSaveAddTickler and set to null by OnClosing; the designer
        /// instance is only a placeholder.
        /// </summary>
        private ButtonX buttonSaveAddTickler;
        private Panel _ticklerTemplatePanel;
        private ComboBox cboClient;
        private LabelX labelClient;
        private ErrorProvider errorProvider1;
        private Label clientLabel;
        private ButtonX buttonItemNewDoc;
        private ButtonX buttonItemNewMail;
        private Label EventLogLabel;
        private EventLogControl eventLogControl1;
        private ButtonX DeleteButton;
        private ButtonX buttonAttachments;
        private PictureBox imageAttachment;
        private ButtonX addTicklerType;
        private ButtonX ReportButton;
        private Panel _ticklerTemplateDetailsPanel;
        /// <summary>
        /// Template grid; code finds its cells by column name (TicklerTypeColumn, DueDateColumn,
        /// DueTimeColumn, DescriptionColumn).
        /// </summary>
        private SuperGridControl superGridControl1;
        private Panel _eventLogPanel;
        private Panel panelUseTemplateControls;
        /// <summary>
        /// Template list; index 0 is "&lt;Select&gt;", and its SelectedIndexChanged event rebuilds
        /// the grid through RefreshGrid.
        /// </summary>
        private ComboBox comboBoxTemplates;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxUseTemplate;
        private ButtonX btnRefreshTemplategrid;
        private LabelX labelUseTemplate;
        /// <summary>
        /// Its Visible flag also serves as the multiuser switch for validation and for choosing the
        /// owner on save.
        /// </summary>
        private ComboBox comboBoxUser;
        private LabelX labelUser;
        /// <summary>
        /// Set to null on close and in Dispose, so it must not be used after the form has closed.
        /// </summary>
        private AddTickler addTicklerControl;
    }
}
