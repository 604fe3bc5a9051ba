/*
 * Runs the client add, edit and delete workflow of the main MDI window, or the project workflow
 * when AppSettings.IsProject is on. Public binder methods attach Command objects to toolbar
 * buttons, and their Executed handlers show, hide, fill, clear or delete the client views. Form
 * input passes through PopulateClient, which validates with GetValidator and copies trimmed fields
 * onto a Client. SaveClient then writes the client to the repository and creates or removes the
 * birthday recurring tickler. Two pieces of state are shared: CurrentClient holds the record being
 * edited and is set to null after a save, delete or cancel, and _isValid carries the result of the
 * last validation or duplicate prompt back to whichever handler asked. LoadForm must run before
 * Save is clicked, so the type lists are bound and the right click handler is attached.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DrataVan.Common.Dialog;
using DrataVan.Common.Enums;
using DrataVan.Model;
using DrataVan.Model.Model;
using DrataVan.Model.Repositories.ClientRepository;
using DrataVan.Model.Repositories.ClientTypeRepository;
using DrataVan.Model.Repositories.RecurrenceRepository;
using DrataVan.Model.Repositories.ReminderRepository;
using DrataVan.Model.Repositories.TicklerRepository;
using DrataVan.Model.Repositories.TicklerTypeRepository;
using DrataVan.Model.Repositories.UserRepository;
using DrataVan.Model.Utility;
using DrataVan.Views;
using DrataVan.Views.Calendar;
using DrataVan.Views.Clients;
using DrataVan.Views.Ticklers;
using DrataVan.Utility;
using TNValidate;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DrataVan.Services.CommandServices;
using DrataVan.Common;

namespace DrataVan.Services.CommandServices
{
    /// <summary>
    /// Works on the forms through their static Instance() accessors and on data through
    /// repositories resolved at construction. Dispose has nothing to release.
    /// </summary>
    public class ClientCommandService : BaseCommandService, IClientCommandService, IDisposable
    {
        #region Private read-only fields

        /// <summary>
        /// Resolved in the constructor. Used for every client lookup, count, insert, update, delete
        /// and the full-list scans behind the duplicate checks.
        /// </summary>
        private readonly IClientRepository _clientService;
        /// <summary>
        /// Resolved in the constructor. Deletes a client's ticklers before a selected-client
        /// delete, counts ticklers when an edited client leaves the fixed type id, and completes
        /// ticklers when a client is saved as inactive.
        /// </summary>
        private readonly ITicklerRepository _ticklerService;
        private readonly ITicklerTypeRepository _ticklerTypeService;
        private readonly IReminderRepository _reminderService;
        private readonly IRecurrenceRepository _recurrenceService;
        /// <summary>
        /// Each command is created once per service instance and reused. The matching public binder
        /// detaches its handler and then attaches it again before assigning the command to a
        /// button, so one click runs the handler once, however often the binder has been called.
        /// </summary>
        private readonly Command _commandShowGeneralClientAddForm = new Command();
        private readonly Command _commandShowDetailClientAddForm = new Command();
        private readonly Command _commandShowAllFieldsClientAddForm = new Command();
        private readonly Command _commandSaveAndContinueClient = new Command();
        private readonly Command _commandCancelAddClient = new Command();
        private readonly Command _commandDeleteAddClient = new Command();
        private readonly Command _commandDeleteSelectedClient = new Command();
        private readonly Command _commandShowClientListForm = new Command();
        /// <summary>
        /// Built once per instance from TermHelper.TermClient when the field initializers run. The
        /// warning uses whatever term is set at that moment.
        /// </summary>
        private readonly string _noNameWarning = string.Format("A {0} must have a name or a company.", TermHelper.TermClient);
        private readonly string _noProjectNameWarning = string.Format("A {0} must have a project name.", TermHelper.TermClient);

        #endregion

        #region Private variables

        /// <summary>
        /// Starts true. GetValidator overwrites it on every PopulateClient call, and SaveClient
        /// sets it to false when the duplicate prompt is cancelled. Each caller checks it right
        /// after those calls to decide whether to save, close or reload.
        /// </summary>
        private bool _isValid = true;
        /// <summary>
        /// Backing field for CurrentClient. Setting it to null makes the next read create an empty
        /// Client.
        /// </summary>
        private Client _client;
        private IUserRepository _userRepository;

        #endregion

        #region Client Methods

        /// <summary>
        /// Fills the all-fields grid from whatever client CurrentClient holds at the time of the
        /// call. With nothing held, that is an empty new Client, so every value shows as empty or
        /// default.
        /// </summary>
        public void ClientAllChildFormLoad()
        {
            var entity = CurrentClient.GetType();
            // Only the client's own text, date and flag fields, not the entity plumbing.
            var props = entity.GetProperties().Where(p => p.DeclaringType == entity && (p.PropertyType == typeof(string) || p.PropertyType.IsValueType));
            // Each of these properties of the current client becomes one grid row, with the property
            // name as key and the value's text (empty for a null value).
            var propsDictionary = props.ToDictionary(p => p.Name, p => Convert.ToString(p.GetValue(CurrentClient, null)));
            // Find with true searches nested child controls as well, so the grid is located by
            // name even when it sits inside panels or containers of the form.
            var grid = (DataGridViewX)ClientAllChildForm.Controls.Find("ClientAllDataGridViewX", true).FirstOrDefault();
            // ToList turns the dictionary into KeyValuePair items. A bound grid generating columns
            // from their public properties shows a Key column with the property name and a Value
            // column with its text.
            grid.DataSource = propsDictionary.ToList();
        }

        /// <summary>
        /// Reads the form from its static Instance() call on every access instead of caching it, so
        /// each use gets whatever object Instance currently returns.
        /// </summary>
        private static DrataVan.Views.Clients.ClientDetailChildForm ClientDetailChildForm
        {
            get { return DrataVan.Views.Clients.ClientDetailChildForm.Instance(); }
        }

        /// <summary>
        /// Fills the detail view. In update mode the selected client is reloaded from the
        /// repository into CurrentClient, which replaces any unsaved edits held there, and its
        /// detail fields are then copied one by one into the form. Any other mode only marks the
        /// main form as adding and sets the caption.
        /// </summary>
        public void ClientDetailChildForm_Load()
        {
            if (AddClientChildForm.Mode == Mode.Update)
            {
                // The selected id comes from the main form, so this works on whichever client is
                // selected in the list, not necessarily the one last opened in the general view.
                CurrentClient = _clientService.GetClientByClientId(MainFormMDI.SelectedClientId, true);
                ClientDetailChildForm.Text = string.Format("Edit {0} Details", TermHelper.GetSingular(Term.Client));
                ClientDetailChildForm.Title = CurrentClient.Title;
                ClientDetailChildForm.Suffix = CurrentClient.Suffix;
                ClientDetailChildForm.FirstName = CurrentClient.FirstName;
                ClientDetailChildForm.MiddleName = CurrentClient.MiddleName;
                ClientDetailChildForm.LastName = CurrentClient.LastName;
                // Dates are shown as month/day/year. A null Birthday formats as an empty string
                // because string.Format writes nothing for a null argument.
                ClientDetailChildForm.Birthdate = string.Format("{0:MM/dd/yyyy}", CurrentClient.Birthday);
                ClientDetailChildForm.HomeStreet = CurrentClient.HomeStreet;
                ClientDetailChildForm.HomeStreet2 = CurrentClient.HomeStreet2;
                ClientDetailChildForm.HomeStreet3 = CurrentClient.HomeStreet3;
                ClientDetailChildForm.HomePoBox = CurrentClient.HomeAddressPOBox;
                ClientDetailChildForm.HomeCity = CurrentClient.HomeCity;
                ClientDetailChildForm.HomeState = CurrentClient.HomeState;
                ClientDetailChildForm.HomeZip = CurrentClient.HomePostalCode;
                // The mailing fields of the detail view map to the client's Other* address
                // properties.
                ClientDetailChildForm.MailingStreet = CurrentClient.OtherStreet;
                ClientDetailChildForm.MailingStreet2 = CurrentClient.OtherStreet2;
                ClientDetailChildForm.MailingStreet3 = CurrentClient.OtherStreet3;
                ClientDetailChildForm.MailingPoBox = CurrentClient.OtherAddressPOBox;
                ClientDetailChildForm.MailingCity = CurrentClient.OtherCity;
                ClientDetailChildForm.MailingState = CurrentClient.OtherState;
                ClientDetailChildForm.MailingZip = CurrentClient.OtherPostalCode;
                ClientDetailChildForm.Anniversary = string.Format("{0:MM/dd/yyyy}", CurrentClient.Anniversary);
                ClientDetailChildForm.Spouse = CurrentClient.Spouse;
                ClientDetailChildForm.Children = CurrentClient.Children;
                ClientDetailChildForm.Gender = CurrentClient.Gender;
                ClientDetailChildForm.Hobby = CurrentClient.Hobby;
                ClientDetailChildForm.Account = CurrentClient.Account;
                ClientDetailChildForm.BillingInformation = CurrentClient.BillingInformation;
                // ServiceProvided is stored in User4. The general view shows and edits the same
                // property as its other-address text, so both views change one value.
                ClientDetailChildForm.ServiceProvided = CurrentClient.User4;
                ClientDetailChildForm.JobTitle = CurrentClient.JobTitle;
                ClientDetailChildForm.Profession = CurrentClient.Profession;
                ClientDetailChildForm.BusinessFax = CurrentClient.BusinessFax;
                ClientDetailChildForm.ManagersName = CurrentClient.ManagersName;
                ClientDetailChildForm.AssistantsName = CurrentClient.AssistantsName;
                ClientDetailChildForm.Company = CurrentClient.Company;
                ClientDetailChildForm.Department = CurrentClient.Department;
                ClientDetailChildForm.OfficeLocation = CurrentClient.OfficeLocation;
                ClientDetailChildForm.Website = CurrentClient.WebPage;
                ClientDetailChildForm.BusinessAddressPoBox = CurrentClient.BusinessAddressPOBox;
                ClientDetailChildForm.BusinessStreet = CurrentClient.BusinessStreet;
                ClientDetailChildForm.BusinessStreet2 = CurrentClient.BusinessStreet2;
                ClientDetailChildForm.BusinessStreet3 = CurrentClient.BusinessStreet3;
                ClientDetailChildForm.BusinessCity = CurrentClient.BusinessCity;
                ClientDetailChildForm.BusinessState = CurrentClient.BusinessState;
                ClientDetailChildForm.BusinessPostalCode = CurrentClient.BusinessPostalCode;
                ClientDetailChildForm.BusinessRegion = CurrentClient.BusinessCountryRegion;
                ClientDetailChildForm.CompanyMainPhone = CurrentClient.CompanyMainPhone;
                // Business email maps to Email3Address. EmailAddress and Email2Address are the
                // work and home addresses edited in the general view.
                ClientDetailChildForm.BusinessEmail = CurrentClient.Email3Address;
                ClientDetailChildForm.BusinessPhone = CurrentClient.BusinessPhone;
                ClientDetailChildForm.BusinessPhone2 = CurrentClient.BusinessPhone2;
                ClientDetailChildForm.Pager = CurrentClient.Pager;
                ClientDetailChildForm.BusinessFax = CurrentClient.BusinessFax;
            }
            else
            {
                // AddEditMode is a plain string flag on the main form. It is "add" here and is
                // reset to an empty string after a successful save or delete.
                MainFormMDI.AddEditMode = "add";
                ClientDetailChildForm.Text = string.Format("{0} Details", TermHelper.GetSingular(Term.Client));
            }
        }

        /// <summary>
        /// Asks the repository for the count on every read, so the result tracks the stored data
        /// rather than anything cached here. An empty store gives false.
        /// </summary>
        public bool HasClients
        {
            get
            {
                var count = _clientService.ClientCount();
                return count > 0;

            }
        }

        #endregion

        #region Private properties

        /// <summary>
        /// Like the other form accessors here, it returns Instance() on each read instead of
        /// keeping a reference.
        /// </summary>
        private static DrataVan.Views.Clients.ClientGridChildForm ClientGridForm
        {
            get { return DrataVan.Views.Clients.ClientGridChildForm.Instance(); }
        }
        /// <summary>
        /// Static copy of the ClientAllChildForm accessor. It exists so the static command
        /// handlers, which cannot use the instance property, can reach the all-fields form. Both
        /// return the same Instance() call.
        /// </summary>
        private static DrataVan.Views.Clients.ClientAllChildForm _clientAllChildForm
        {
            get { return DrataVan.Views.Clients.ClientAllChildForm.Instance(); }
        }
        private DrataVan.Views.Clients.ClientAllChildForm ClientAllChildForm
        {
            get { return DrataVan.Views.Clients.ClientAllChildForm.Instance(); }
        }
        /// <summary>
        /// The getter creates an empty Client when the field is null, so reads return a usable
        /// object. Assigning null discards the held client, and the next read starts a fresh,
        /// unsaved one.
        /// </summary>
        private Client CurrentClient
        {
            get { return _client ?? (_client = new Client()); }
            set { _client = value; }
        }

        #endregion

        #region Constructor
        /// <summary>
        /// Dependencies come from GlobalSetup.Resolve, so the service is built with a parameterless
        /// constructor and its repositories are fixed for its lifetime.
        /// </summary>
        public ClientCommandService()
        {
            _clientService = GlobalSetup.Resolve<IClientRepository>();
            _ticklerService = GlobalSetup.Resolve<ITicklerRepository>();
            _userRepository = GlobalSetup.Resolve<IUserRepository>();
        }

        #endregion

        #region Public methods

        #region Command Assignments and methods

        #region Add/Edit Client Buttons
        /// <summary>
        /// Assign Save and Close Client
        /// </summary>
        /// <param name="button"></param>
        public void SaveAndCloseClient(ButtonX button)
        {
            // Unlike the other binders, this creates a new Command on every call. Each bound
            // button therefore gets its own command carrying its own single handler, and nothing
            // is reused between bindings.
            var commandSaveClient = new Command();
            commandSaveClient.Executed += CommandSaveAndCloseClientExecuted;
            button.Command = commandSaveClient;
        }

        /// <summary>
        /// Save and Close Client Executed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CommandSaveAndCloseClientExecuted(object sender, EventArgs e)
        {
            // Nothing happens unless the general form is in add or update mode.
            if (AddClientChildForm.Mode == Mode.Add || AddClientChildForm.Mode == Mode.Update)
            {
                var isValidValue = true;
                // A quick pre-check before PopulateClient. In project mode the trimmed project
                // name must be non-empty. In client mode, a first name or a non-blank company is
                // enough. Example: first name "Ann" with an empty company passes, while an empty
                // first name with company "  " fails and shows the client message.
                if (DrataVan.Common.AppSettings.IsProject)
                {
                    if (string.IsNullOrEmpty(AddClientChildForm.ProjectName.Trim()))
                    {
                        isValidValue = false;
                        ErrorMessage.Add("No name or company name entered. Name or company name are the minimum information required to save a Project.");
                    }
                }
                else
                {
                    if (string.IsNullOrEmpty(AddClientChildForm.ClientFirstName) && string.IsNullOrEmpty(AddClientChildForm.ClientCompanyName.Trim()))
                    {
                        isValidValue = false;
                        ErrorMessage.Add("No name or company name entered. Name or company name are the minimum information required to save a Client.");
                    }
                }
                if (!isValidValue)
                {
                    // Shows the collected message and returns with the form open. Nothing is
                    // populated or saved.
                    ErrorMessage.Show();
                    return;
                }
                // PopulateClient runs the full validator and sets _isValid. SaveClient can then
                // set it to false if the user cancels the duplicate prompt during an update.
                var client = PopulateClient(CurrentClient);
                if (_isValid) SaveClient(client);
                // Invalid input, or Cancel in the duplicate warning, keeps the form open unsaved.
                if (!_isValid) return;
                // After a successful save, the client grids are refreshed, the held client and the
                // add-edit flag are cleared, and the general form is closed and disposed.
                ResetGrid();
                CurrentClient = null;
                MainFormMDI.AddEditMode = "";
                // The form is read into a local once, so Close and Dispose act on the same object
                // even if Instance() would return another one after the close.
                var current = AddClientChildForm;
                current.Close();
                current.Dispose();
            }
        }

        /// <summary>
        /// Save and Continue Client
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CommandSaveAndContinueClientExecuted(object sender, EventArgs e)
        {
            if ((AddClientChildForm.Mode == Mode.Add) || (AddClientChildForm.Mode == Mode.Update))
            {
                // Unlike Save and Close, this path doesn't run the name pre-check. Invalid input
                // is caught by the validator inside PopulateClient and nothing is saved.
                var client = PopulateClient(CurrentClient);
                // SaveClient is reached only after validation passed. It can still set _isValid to
                // false through a cancelled duplicate prompt, which the next line checks.
                if (_isValid) SaveClient(client);
                if (!_isValid) return;
                // On success the form stays open with its fields blanked and CurrentClient
                // cleared. The next save then builds a fresh client, because PopulateClient
                // assigns a new Guid id when the held client has none.
                ClearForm();
                ResetGrid();
                CurrentClient = null;
                MainFormMDI.AddEditMode = "";
            }
        }

        private void CommandShowGeneralClientAddFormExecuted(object sender, EventArgs e)
        {
            // The sender is cast to ButtonItem, so this command must be bound only to ButtonItem
            // controls; it reads the button's Text to choose the mode.
            var button = (ButtonItem)sender;
            // The mode comes from the clicked button's caption. A caption containing "Edit " opens
            // in update mode, "General" keeps the mode of the open form (it only switches the view
            // back), and any other caption opens in add mode.
            if (button.Text != "General") AddClientChildForm.Mode = button.Text.Contains("Edit ") ? Mode.Update : Mode.Add;
            // The form is made a child of the main MDI window before the MDI child scan below, so
            // the scan can find it.
            AddClientChildForm.MdiParent = MainFormMDI;


            // LoadForm runs once for each MDI child that is an AddClientChildForm, before the form
            // is shown. If none is found, the form is shown with its current contents and
            // handlers.
            foreach (var child in MainFormMDI.MdiChildren)
            {
                if (child is AddClientChildForm)
                {
                    LoadForm();
                }
            }
            // Only one of the three client views is visible after this: the detail and all-fields
            // views are hidden, not closed, so their field values stay in place.
            AddClientChildForm.Show();
            AddClientChildForm.Activate();
            ClientDetailChildForm.Hide();
            _clientAllChildForm.Hide();
        }

        /// <summary>
        /// The same pattern as the general view: make the detail form an MDI child, reload it
        /// through ClientDetailChildForm_Load when it is among the children, show it, and hide the
        /// other two views.
        /// </summary>
        private void CommandShowDetailClientAddFormExecuted(object sender, EventArgs e)
        {
            ClientDetailChildForm.MdiParent = MainFormMDI;
            foreach (var child in MainFormMDI.MdiChildren)
            {
                if (child is ClientDetailChildForm)
                {
                    ClientDetailChildForm_Load();
                }
            }
            ClientDetailChildForm.Show();
            ClientDetailChildForm.Activate();
            _clientAllChildForm.Hide();
            AddClientChildForm.Hide();
        }

        /// <summary>
        /// Static because it touches only static form accessors. The all-fields grid is not
        /// refilled here, so it shows whatever ClientAllChildFormLoad last bound to it.
        /// </summary>
        private static void CommandShowAllFieldsClientAddFormExecuted(object sender, EventArgs e)
        {
            _clientAllChildForm.MdiParent = MainFormMDI;
            _clientAllChildForm.Show();
            _clientAllChildForm.Activate();
            AddClientChildForm.Hide();
            ClientDetailChildForm.Hide();
        }

        /// <summary>
        /// Shows and activates the client list as an MDI child. The client views are left as they
        /// are.
        /// </summary>
        private static void CommandShowClientListFormExecuted(object sender, EventArgs e)
        {
            ClientGridForm.MdiParent = MainFormMDI;
            ClientGridForm.Show();
            ClientGridForm.Activate();
        }

        private void CommandDeleteSelectedClientExecuted(object sender, EventArgs e)
        {
            var id = MainFormMDI.SelectedClientId;
            // No id, or the empty Guid string, means that no client is selected.
            if (string.IsNullOrEmpty(id) || string.Equals(id, Guid.Empty.ToString()))
            {
                // Earlier messages are cleared first, so only this message is shown.
                ErrorMessage.Clear();
                ErrorMessage.Add("There is no valid Client loaded to delete.");
                ErrorMessage.Show();
                return;
            }
            // The client's ticklers are deleted first, for the current user, and then the client
            // record itself. Both use the id selected on the main form.
            var userId = Common.ApplicationSettings.CurrentUserId;
            _ticklerService.DeleteTicklerByClientId(id, userId);
            _clientService.DeleteClient(id);
        }

        private void CommandDeleteAddClientExecuted(object sender, EventArgs e)
        {
            // A client that was never saved has no id (or the empty Guid string), so there is
            // nothing to delete.
            if (string.IsNullOrEmpty(CurrentClient.ClientId) || string.Equals(CurrentClient.ClientId, Guid.Empty.ToString()))
            {
                DrataVan.Common.Dialog.ErrorMessage.Add("There is no valid Client loaded to delete.");
                DrataVan.Common.Dialog.ErrorMessage.Show();
                return;
            }
            _clientService.DeleteClient(CurrentClient.ClientId);
            // After the delete, the same reset as after a save: add-edit flag cleared, grids
            // refreshed, held client dropped, and the form closed and disposed.
            MainFormMDI.AddEditMode = string.Empty;

            ResetGrid();
            CurrentClient = null;
            AddClientChildForm.Close();
            AddClientChildForm.Dispose();
        }

        /// <summary>
        /// Cancel hides the general, detail and all-fields views without closing them, and drops
        /// the held client so the next action starts fresh. CurrentClient is set to null once per
        /// matching child, which has the same effect as setting it once.
        /// </summary>
        private void CommandCancelAddClientExecuted(object sender, EventArgs e)
        {
            foreach (var child in MainFormMDI.Instance().MdiChildren)
            {
                if (child is AddClientChildForm || child is ClientAllChildForm || child is ClientDetailChildForm)
                {
                    child.Hide();
                    CurrentClient = null;
                }
            }
        }

        public void ShowGeneralClientAddForm(ButtonItem button)
        {
            // Removing before adding leaves exactly one subscription, even when the binder is
            // called on every form load. The same pattern repeats in each binder below.
            _commandShowGeneralClientAddForm.Executed -= CommandShowGeneralClientAddFormExecuted;
            _commandShowGeneralClientAddForm.Executed += CommandShowGeneralClientAddFormExecuted;
            button.Command = _commandShowGeneralClientAddForm;
        }

        public void ShowDetailClientAddForm(ButtonItem button)
        {
            _commandShowDetailClientAddForm.Executed -= CommandShowDetailClientAddFormExecuted;
            _commandShowDetailClientAddForm.Executed += CommandShowDetailClientAddFormExecuted;
            button.Command = _commandShowDetailClientAddForm;
        }

        public void ShowAllFieldsClientAddForm(ButtonItem button)
        {
            _commandShowAllFieldsClientAddForm.Executed -= CommandShowAllFieldsClientAddFormExecuted;
            _commandShowAllFieldsClientAddForm.Executed += CommandShowAllFieldsClientAddFormExecuted;
            button.Command = _commandShowAllFieldsClientAddForm;
        }

        /// <summary>
        /// Show the ClientListForm
        /// </summary>
        /// <param name="button"></param>
        public void ShowClientListForm(ButtonItem button)
        {
            _commandShowClientListForm.Executed -= CommandShowClientListFormExecuted;
            _commandShowClientListForm.Executed += CommandShowClientListFormExecuted;
            button.Command = _commandShowClientListForm;
        }

        /// <summary>
        ///  Delete the selected client.  Remove by the 'X' button located in the title bar of the mainform
        /// </summary>
        /// <param name="button"></param>
        public void DeleteSelectedClient(ButtonItem button)
        {
            // The command is shared, so every button bound through this method deletes the client
            // currently selected on the main form, not a fixed one.
            _commandDeleteSelectedClient.Executed -= CommandDeleteSelectedClientExecuted;
            _commandDeleteSelectedClient.Executed += CommandDeleteSelectedClientExecuted;
            button.Command = _commandDeleteSelectedClient;
        }
        /// <summary>
        /// Remove the event handler for the command so the client won't get deleted.
        /// </summary>
        public void RemoveDeleteSelectedClientHandler()
        {
            // Once the handler is detached, buttons bound to this command run nothing when clicked
            // until DeleteSelectedClient attaches the handler again.
            _commandDeleteSelectedClient.Executed -= CommandDeleteSelectedClientExecuted;
        }

        public void DeleteAddClient(ButtonItem button)
        {
            _commandDeleteAddClient.Executed -= CommandDeleteAddClientExecuted;
            _commandDeleteAddClient.Executed += CommandDeleteAddClientExecuted;
            button.Command = _commandDeleteAddClient;
        }

        public void SaveAndContinueClient(ButtonItem button)
        {
            _commandSaveAndContinueClient.Executed -= CommandSaveAndContinueClientExecuted;
            _commandSaveAndContinueClient.Executed += CommandSaveAndContinueClientExecuted;
            button.Command = _commandSaveAndContinueClient;
        }

        /// <summary>
        /// Cancel Add Client and Close window
        /// </summary>
        /// <param name="button"></param>
        public void CancelAddClient(ButtonItem button)
        {
            _commandCancelAddClient.Executed -= CommandCancelAddClientExecuted;
            _commandCancelAddClient.Executed += CommandCancelAddClientExecuted;
            button.Command = _commandCancelAddClient;
        }
        #endregion

        /// <summary>
        /// Reset Client Grid
        /// </summary>
        private static void ResetGrid()
        {
            // Refreshes every open client grid among the MDI children. With no grid open, nothing
            // happens.
            foreach (var child in MainFormMDI.MdiChildren)
            {
                if (child is ClientGridChildForm)
                {
                    ((ClientGridChildForm)child).ResetClientGrid();
                }
            }
        }

        /// <summary>
        /// Returns AddClientChildForm
        /// </summary>
        public static AddClientChildForm AddClientChildForm { get { return AddClientChildForm.Instance(); } }

        /// <summary>
        /// Load Add/Edit Client Form
        /// </summary>
        public void LoadForm()
        {
            // A new Save button drops the click handler of the previous load. The type lists are
            // bound before the form fields are filled, so the selected type id can be matched
            // against the list.
            AddClientChildForm.ResetForLoad();
            // Binding the type lists first means the selected type id set later in UpdateClient
            // can be matched against the list entries.
            LoadClientType();
            // Update mode fills the form from the selected client and attaches the update Save
            // handler. Every other mode is treated as add.
            if (AddClientChildForm.Mode == Mode.Update)
            {
                UpdateClient();
                return;
            }
            AddClient();
        }

        /// <summary>
        /// Starts a new empty client and sets the form up for adding: Delete hidden and Save
        /// relabelled Continue, with a click handler that validates, checks for duplicates and
        /// either saves or hands off to the tickler form.
        /// </summary>
        private void AddClient()
        {
            CurrentClient = new Client();
            // SaveClient is wrapped as a delegate so it can be handed to the tickler form together
            // with the populated client.
            var addClient = new Func<Client, Client>(SaveClient);
            AddClientChildForm.Mode = Mode.Add;
            AddClientChildForm.DeleteButton.Visible = false;
            AddClientChildForm.SaveButton.Text = "Continue";
            AddClientChildForm.SaveButton.Click += ((o, e) =>
            {
                // PopulateClient validates and copies the fields. If validation fails, it shows
                // the errors and the form stays open.
                var client = PopulateClient(CurrentClient);
                if (_isValid)
                {
                    // The duplicate prompt runs here because SaveClient only prompts in update
                    // mode. Cancel in the prompt leaves the form open with nothing saved.
                    if (DuplicateClientNameCheckPassed(client))
                    {
                        // For this one fixed client type id, the client is saved straight away and
                        // the form closed. Any other type opens the add-tickler form with the save
                        // delegate and the client, and the client is not saved at this point.
                        if (client.ClientTypeId == "ld378ec7-7a0b-41e6-a97c-454586456eaa")
                        {
                            addClient(client);
                            AddClientChildForm.Close();
                        }
                        else
                        {
                            var ticklerForm = AddTicklerChildForm.Instance();
                            ticklerForm.Text = "Add Tickler for " + AddClientChildForm.ClientFirstName + " " + AddClientChildForm.ClientLastName;
                            ticklerForm.ShowTicklerForm(addClient, client,
                                AddClientChildForm.ClientFirstName + " " + AddClientChildForm.ClientLastName, AddClientChildForm, Mode.Add);
                            // The tickler grid reloads and the client form closes right away,
                            // while the tickler form stays shown with the save delegate it was
                            // given.
                            TicklerGridChildForm.Reload();
                            AddClientChildForm.Close();
                        }
                        // The client grids refresh on both branches, once the duplicate check has
                        // passed.
                        ResetGrid();
                    }
                }
            });
        }

        /// <summary>
        /// The update Save handler is attached first. Then the selected client is loaded into
        /// CurrentClient and its values are copied into the general form fields.
        /// </summary>
        private void UpdateClient()
        {
            var updateClient = new Func<Client, Client>(SaveClient);
            AddClientChildForm.DeleteButton.Visible = true;
            AddClientChildForm.CheckboxInactive.Visible = true;
            AddClientChildForm.SaveButton.Text = "Save";
            AddClientChildForm.SaveButton.Click += ((o, s) =>
            {
                // The stored type id is read before PopulateClient overwrites CurrentClient's
                // fields, so the old and new types can be compared. For a saved client,
                // PopulateClient edits the held object itself.
                var current = CurrentClient.ClientTypeId;
                var client = PopulateClient(CurrentClient);
                if (_isValid)
                {
                    // An active client moving off the fixed type id with no ticklers opens the
                    // add-tickler form with the save delegate instead of saving now. Example: old
                    // type is the fixed id, the new type is another one, active, 0 ticklers, so
                    // the tickler form opens. With ticklers, or in any other case, the client is
                    // saved directly.
                    if (current == "ld378ec7-7a0b-41e6-a97c-454586456eaa" && current != CurrentClient.ClientTypeId &&
                        CurrentClient.IsActive)
                    {
                        var ticklerCount = _ticklerService.GetTicklersByClientId(CurrentClient.ClientId).Count();
                        if (ticklerCount == 0)
                        {
                            var ticklerForm = AddTicklerChildForm.Instance();
                            ticklerForm.Text = "Add Tickler for " + AddClientChildForm.ClientFirstName + " " +
                                               AddClientChildForm.ClientLastName;
                            ticklerForm.ShowTicklerForm(updateClient, client,
                                AddClientChildForm.ClientFirstName + " " + AddClientChildForm.ClientLastName,
                                AddClientChildForm, Mode.Add);
                        }
                        else
                        {
                            SaveClient(client);
                        }
                    }
                    else
                    {
                        SaveClient(client);
                    }
                    // SaveClient sets _isValid to false when the duplicate prompt is cancelled.
                    // The form then stays open and no views reload. The tickler-form branch leaves
                    // _isValid as validation set it.
                    if (!_isValid) return;
                    // An open tickler grid and calendar are reloaded because the save may have
                    // created or removed the birthday tickler or completed the client's ticklers.
                    var formMgmtTools = GlobalSetup.Resolve<IFormManagementCommandService>();
                    if (formMgmtTools.IsFormOpen("TicklerGridChildForm"))
                    {
                        formMgmtTools.TicklerGridChildForm.ReloadData();
                    }
                    if (formMgmtTools.IsFormOpen("CalendarChildForm"))
                    {
                        // A new CalendarCommandService is created only to reload the calendar's
                        // ticklers.
                        var calendarTools = new CalendarCommandService();
                        calendarTools.LoadTicklers();
                    }
                    // The client list is refreshed through a static call here, whereas the save
                    // paths above use ResetGrid on each open grid.
                    ClientGridChildForm.RefreshClientGrid();
                    AddClientChildForm.Close();
                }
            });

            // Runs at load time, before any click of the handler above, and replaces CurrentClient
            // with the selected client from the repository.
            CurrentClient = _clientService.GetClientByClientId(MainFormMDI.SelectedClientId, true);
            AddClientChildForm.Text = string.Format("Update {0}", TermHelper.GetSingular(Term.Client));
            // A null type id is replaced by the empty Guid string. That matches the "<Select>"
            // entry LoadClientType inserts, so the combo shows the placeholder instead of failing
            // to find a value.
            if (CurrentClient.ClientTypeId == null)
            {
                CurrentClient.ClientTypeId = Guid.Empty.ToString();
            }
            AddClientChildForm.SelectedClientType = CurrentClient.ClientTypeId;
            AddClientChildForm.ContactFirstName = CurrentClient.FirstName;
            AddClientChildForm.ContactLastName = CurrentClient.LastName;
            AddClientChildForm.ContactTitle = CurrentClient.JobTitle;
            // Project and client fields share client properties: the project name and the company
            // both come from Company, the contact and client names from FirstName and LastName,
            // and both titles from JobTitle.
            AddClientChildForm.ProjectName = CurrentClient.Company;
            AddClientChildForm.SelectedProjectType = CurrentClient.ClientTypeId;
            AddClientChildForm.ClientFirstName = CurrentClient.FirstName;
            AddClientChildForm.ClientLastName = CurrentClient.LastName;
            AddClientChildForm.ClientMiddleName = CurrentClient.MiddleName;
            AddClientChildForm.Title = CurrentClient.JobTitle;
            AddClientChildForm.ClientCompanyName = CurrentClient.Company;
            AddClientChildForm.IsBirthdayReminder = CurrentClient.IsBirthdayReminder;
            // A null birthday formats as an empty string, which PopulateClient later reads as no
            // birthday and which clears the reminder.
            AddClientChildForm.Birthday = string.Format("{0:MM/dd/yyyy}", CurrentClient.Birthday);
            AddClientChildForm.OfficePhone = CurrentClient.BusinessPhone;
            AddClientChildForm.Fax = CurrentClient.BusinessFax;
            AddClientChildForm.MobilePhone = CurrentClient.MobilePhone;
            AddClientChildForm.HomePhone = CurrentClient.HomePhone;
            AddClientChildForm.WorkEmailAddress = CurrentClient.EmailAddress;
            AddClientChildForm.HomeEmailAddress = CurrentClient.Email2Address;
            // The form's Inactive flag is the inverse of IsActive, and PopulateClient inverts it
            // back.
            AddClientChildForm.Inactive = !CurrentClient.IsActive;

            // The business and home addresses are packed into AddressProjection objects from
            // street, second street, city, state, country and postal code. The third street and PO
            // box fields belong only to the detail view.
            AddClientChildForm.BusinessAddress = PopulateAddress(CurrentClient.BusinessStreet,
                CurrentClient.BusinessStreet2, CurrentClient.BusinessCity, CurrentClient.BusinessState,
                    CurrentClient.BusinessCountryRegion, CurrentClient.BusinessPostalCode);
            AddClientChildForm.HomeAddress = PopulateAddress(CurrentClient.HomeStreet, CurrentClient.HomeStreet2,
                CurrentClient.HomeCity, CurrentClient.HomeState, CurrentClient.HomeCountryRegion, CurrentClient.HomePostalCode);

            // User4 is shown as the other-address text and read back with Trim in PopulateClient.
            AddClientChildForm.OtherAddress = CurrentClient.User4;

            AddClientChildForm.Comment = CurrentClient.Notes;
        }

        /// <summary>
        /// A thin wrapper over AddressUtility.PopulateAddressProjection with the same argument
        /// order.
        /// </summary>
        private static AddressProjection PopulateAddress(string address1, string address2, string city, string state,
            string country, string zip)
        {
            return AddressUtility.PopulateAddressProjection(address1, address2, city, state, country, zip);
        }

        /// <summary>
        /// Loads Client Types ComboBox with Data
        /// </summary>
        private static void LoadClientType()
        {
            // Loads the types fresh from the repository on each call and puts a "<Select>" entry
            // with the empty Guid id in front, so index 0 is the placeholder. GetValidator relies
            // on this: only a selected index above 0 counts as a real type.
            var clientTypes = GlobalSetup.Resolve<IClientTypeRepository>();
            var types = clientTypes.GetClientTypes().ToList();
            types.Insert(0, new ClientType { ClientTypeId = Guid.Empty.ToString(), Type = "<Select>" });
            AddClientChildForm.ClientTypeList.DataSource = types;
            AddClientChildForm.ClientTypeList.DisplayMember = "Type";
            AddClientChildForm.ClientTypeList.ValueMember = "ClientTypeId";

            // The project list is bound to the same list object, so project mode and client mode
            // offer the same types and placeholder.
            AddClientChildForm.ProjectTypeList.DataSource = types;
            AddClientChildForm.ProjectTypeList.DisplayMember = "Type";
            AddClientChildForm.ProjectTypeList.ValueMember = "ClientTypeId";
        }

        /// <summary>
        /// Public entry point for rebinding both type lists, for example after the set of types has
        /// changed.
        /// </summary>
        public void RefreshClientType()
        {
            LoadClientType();
        }

        /// <summary>
        /// Save Client
        /// </summary>
        /// <param name="client"></param>
        private Client SaveClient(Client client)
        {
            // On update the duplicate-name prompt runs only when the form reports a name or
            // company change. This avoids prompting on every save of an unchanged record. Cancel
            // in the prompt saves nothing and marks the input invalid for the caller.
            if (AddClientChildForm.Mode == Mode.Update)
            {
                if ((AddClientChildForm.CompanyNameChanged || AddClientChildForm.ClientNameChanged) && !DuplicateClientNameCheckPassed(client))
                {
                    _isValid = false;
                    return client;
                }
            }
            // Add mode inserts and any other mode updates. The client the repository returns
            // replaces the argument and is what the tickler steps and the caller use.
            client = AddClientChildForm.Mode == Mode.Add
                ? _clientService.SaveClient(client)
                : _clientService.UpdateClient(client);
            var userId = Common.ApplicationSettings.CurrentUserId;
            // The reminder date is this year's birthday, with the day clamped to the month's
            // length. Example: a birthday on day 29 of February in a year where February has 28
            // days gives the 28th. The tickler is created on every save that has a reminder and a
            // birthday, not only when the date changes.
            if (client.IsBirthdayReminder && client.Birthday.HasValue)
            {
                var year = DateTime.Now.Year;
                var month = client.Birthday.Value.Month;
                var currentBirthday = new DateTime(year, month,
                    Math.Min(client.Birthday.Value.Day, DateTime.DaysInMonth(year, month)));
                //determine if the date is before the current date.  If so, add 1 to the year.
                if (currentBirthday < DateTime.Now)
                {
                    currentBirthday = currentBirthday.AddYears(1);
                }
                TicklerUtility.CreateRecurringTickler(userId, client, "Birthday", currentBirthday, true);
            }
            else
            {
                // With no reminder or no birthday, any existing Birthday recurring tickler for
                // this client and the current user is removed.
                TicklerUtility.DeleteRecurringTicklerByTicklerTypeName(userId, client.ClientId, "Birthday");
            }
            // Saving a client as inactive has the repository mark that client's ticklers complete
            // for the current user.
            if (!client.IsActive)
            {
                _ticklerService.CompleteTicklers(client.ClientId, ApplicationSettings.CurrentUserId);
            }
            return client;
        }

        /// <summary>
        /// Validates the general form and, only when it is valid, copies its fields onto the
        /// client. On invalid input it shows the errors and returns the client without copying
        /// anything.
        /// </summary>
        private Client PopulateClient(Client currentClient)
        {
            Client client = currentClient;
            // A held client with no id, or the empty Guid id, is unsaved, so a new Client with a
            // fresh Guid id is built and filled instead of the held object.
            if (CurrentClient == null || CurrentClient.ClientId == null || Guid.Empty.ToString() == CurrentClient.ClientId)
            {
                client = new Client { ClientId = Guid.NewGuid().ToString() };
            }

            // GetValidator sets _isValid as a side effect, and the branch below reads it.
            var validator = GetValidator();
            if (!_isValid)
            {
                GenerateValidationErrors(validator);
            }
            else
            {
                if (DrataVan.Common.AppSettings.IsProject)
                {
                    // Project mode takes the names, company, type and title from the contact and
                    // project fields, client mode from the client fields. Each string is trimmed,
                    // and null stays null.
                    client.LastName = AddClientChildForm.ContactLastName == null ? null : AddClientChildForm.ContactLastName.Trim();
                    client.FirstName = AddClientChildForm.ContactFirstName == null ? null : AddClientChildForm.ContactFirstName.Trim();
                    client.Company = AddClientChildForm.ProjectName == null ? null : AddClientChildForm.ProjectName.Trim();
                    client.ClientTypeId = AddClientChildForm.SelectedProjectType;
                    client.JobTitle = AddClientChildForm.ContactTitle == null ? null : AddClientChildForm.ContactTitle.Trim();
                }
                else
                {
                    client.LastName = AddClientChildForm.ClientLastName == null ? null : AddClientChildForm.ClientLastName.Trim();
                    client.FirstName = AddClientChildForm.ClientFirstName == null ? null : AddClientChildForm.ClientFirstName.Trim();
                    client.Company = AddClientChildForm.ClientCompanyName == null ? null : AddClientChildForm.ClientCompanyName.Trim();
                    client.ClientTypeId = AddClientChildForm.SelectedClientType;
                    client.JobTitle = AddClientChildForm.Title.Trim();
                }
                // The middle name comes from the client field in both modes.
                client.MiddleName = AddClientChildForm.ClientMiddleName == null ? null : AddClientChildForm.ClientMiddleName.Trim();
                // Birthday and the reminder flag are copied when a date was entered. An empty date
                // clears both, so the birthday tickler is removed on save.
                if (!string.IsNullOrEmpty(AddClientChildForm.Birthday))
                {
                    // Convert.ToDateTime parses with the current culture, like the
                    // DateTime.TryParse check in GetValidator, so text accepted there is read the
                    // same way here.
                    client.Birthday = Convert.ToDateTime(AddClientChildForm.Birthday);
                    client.IsBirthdayReminder = AddClientChildForm.IsBirthdayReminder;
                }
                else
                {
                    client.Birthday = null;
                    client.IsBirthdayReminder = false;
                }

                // Phones and e-mail addresses are trimmed with null kept as null, so blank form
                // text is stored as an empty string, not null.
                client.BusinessPhone = AddClientChildForm.OfficePhone == null ? null : AddClientChildForm.OfficePhone.Trim();
                client.BusinessFax = AddClientChildForm.Fax == null ? null : AddClientChildForm.Fax.Trim();
                client.MobilePhone = AddClientChildForm.MobilePhone == null ? null : AddClientChildForm.MobilePhone.Trim();
                client.HomePhone = AddClientChildForm.HomePhone == null ? null : AddClientChildForm.HomePhone.Trim();
                client.EmailAddress = AddClientChildForm.WorkEmailAddress == null ? null : AddClientChildForm.WorkEmailAddress.Trim();
                client.Email2Address = AddClientChildForm.HomeEmailAddress == null ? null : AddClientChildForm.HomeEmailAddress.Trim();
                // The stored active flag is the inverse of the form's Inactive box.
                client.IsActive = !AddClientChildForm.Inactive;

                // Address blocks are copied only when the form returns an address object. A null
                // projection leaves the client's stored address unchanged.
                if (AddClientChildForm.BusinessAddress != null)
                {
                    client.BusinessStreet = AddClientChildForm.BusinessAddress.Address1 == null ? null : AddClientChildForm.BusinessAddress.Address1.Trim();
                    client.BusinessStreet2 = AddClientChildForm.BusinessAddress.Address2 == null ? null : AddClientChildForm.BusinessAddress.Address2.Trim();
                    client.BusinessCity = AddClientChildForm.BusinessAddress.City == null ? null : AddClientChildForm.BusinessAddress.City.Trim();
                    client.BusinessPostalCode = AddClientChildForm.BusinessAddress.Zip == null ? null : AddClientChildForm.BusinessAddress.Zip.Trim();
                    // The state is copied as its abbreviation without trimming, and the country as
                    // its trimmed name, both read from nested objects of the projection.
                    client.BusinessState = AddClientChildForm.BusinessAddress.State.StateAbbreviation;
                    client.BusinessCountryRegion = AddClientChildForm.BusinessAddress.Country.CountryName == null ? null : AddClientChildForm.BusinessAddress.Country.CountryName.Trim();
                }
                if (AddClientChildForm.HomeAddress != null)
                {
                    client.HomeStreet = AddClientChildForm.HomeAddress.Address1 == null ? null : AddClientChildForm.HomeAddress.Address1.Trim();
                    client.HomeStreet2 = AddClientChildForm.HomeAddress.Address2 == null ? null : AddClientChildForm.HomeAddress.Address2.Trim();
                    client.HomeCity = AddClientChildForm.HomeAddress.City == null ? null : AddClientChildForm.HomeAddress.City.Trim();
                    client.HomePostalCode = AddClientChildForm.HomeAddress.Zip == null ? null : AddClientChildForm.HomeAddress.Zip.Trim();
                    client.HomeState = AddClientChildForm.HomeAddress.State.StateAbbreviation;
                    client.HomeCountryRegion = AddClientChildForm.HomeAddress.Country.CountryName == null ? null : AddClientChildForm.HomeAddress.Country.CountryName.Trim();
                }

                client.User4 = AddClientChildForm.OtherAddress.Trim();
                // Notes are stored exactly as typed, without trimming.
                client.Notes = AddClientChildForm.Comment;
            }

            return client;
        }

        private Validator GetValidator()
        {

            // A new TNValidate Validator is built from the form's current values on every call, so
            // no earlier results carry over.
            var validator = new Validator();
            if (DrataVan.Common.AppSettings.IsProject)
            {
                // The rule ignores its argument and reads the project name again, trimmed, so a
                // name made only of spaces fails.
                validator.That(AddClientChildForm.ProjectName, "ProjectName").Is(s => !string.IsNullOrEmpty(AddClientChildForm.ProjectName.Trim()), _noProjectNameWarning);
            }
            else
            {
                // First and last name are joined untrimmed, and the rule passes when that text or
                // the trimmed company is non-empty. The single | evaluates both sides. Example:
                // empty names with company " Acme " pass, and all three empty fail with the
                // no-name warning.
                validator.That(AddClientChildForm.ClientFirstName + AddClientChildForm.ClientLastName, "ClientName").Is(s => !string.IsNullOrEmpty(s) | !string.IsNullOrEmpty(AddClientChildForm.ClientCompanyName.Trim()), _noNameWarning);
            }

            if (DrataVan.Common.AppSettings.IsProject)
            {
                // SelectedIndex 0 is the "<Select>" placeholder from LoadClientType, so only an
                // index above 0 passes. An index of -1, with nothing selected, fails too.
                validator.That(AddClientChildForm.ProjectTypeList.SelectedIndex, "ClientType").IsGreaterThan(0, string.Format("{0} type is required.", TermHelper.TermClient));
            }
            else
            {
                validator.That(AddClientChildForm.ClientTypeList.SelectedIndex, "ClientType").IsGreaterThan(0, string.Format("{0} type is required.", TermHelper.TermClient));
                DateTime outDate;
                // An empty birthday is allowed; any other text must parse as a date. The birthday
                // rules are added only in client mode.
                validator.That(AddClientChildForm.Birthday, "Birthday").Is(s => string.IsNullOrEmpty(s) || DateTime.TryParse(s, out outDate), "Please enter a valid date.");
                // Remind checked needs a non-empty birthday. With Remind unchecked, this rule
                // passes whatever the birthday holds.
                validator.That(AddClientChildForm.IsBirthdayReminder, "checkedReminder")
                    .Is(b => !string.IsNullOrEmpty(AddClientChildForm.Birthday) || !b,
                        "A birthdate is required when 'Remind' is checked.");
            }
            // HasErrors covers every rule added above. PopulateClient and its callers read the
            // result through _isValid.
            _isValid = !validator.HasErrors();

            return validator;
        }

        private static void GenerateValidationErrors(Validator validator)
        {
            // Earlier messages are cleared, one line is added for each failed rule, and the list
            // is shown in a dialog.
            DrataVan.Common.Dialog.ErrorMessage.Clear();
            foreach (ValidatorResult validationResult in validator.ValidatorResults)
            {
                DrataVan.Common.Dialog.ErrorMessage.Add(validationResult.ValidationMessage);
            }
            DrataVan.Common.Dialog.ErrorMessage.ShowDialog();
        }

        /// <summary>
        /// Clear Form
        /// </summary>
        private static void ClearForm()
        {
            // Blanks whichever client views are open as MDI children: every detail field for the
            // detail view, and the client and project fields for the general view. The type combos
            // keep their selection.
            foreach (var child in MainFormMDI.MdiChildren)
            {
                if (child is ClientDetailChildForm)
                {
                    ClientDetailChildForm.Title = string.Empty;
                    ClientDetailChildForm.Suffix = string.Empty;
                    ClientDetailChildForm.FirstName = string.Empty;
                    ClientDetailChildForm.MiddleName = string.Empty;
                    ClientDetailChildForm.LastName = string.Empty;
                    ClientDetailChildForm.Birthdate = string.Empty;
                    ClientDetailChildForm.HomeStreet = string.Empty;
                    ClientDetailChildForm.HomeStreet2 = string.Empty;
                    ClientDetailChildForm.HomeStreet3 = string.Empty;
                    ClientDetailChildForm.HomePoBox = string.Empty;
                    ClientDetailChildForm.HomeCity = string.Empty;
                    ClientDetailChildForm.HomeState = string.Empty;
                    ClientDetailChildForm.HomeZip = string.Empty;
                    ClientDetailChildForm.MailingStreet = string.Empty;
                    ClientDetailChildForm.MailingStreet2 = string.Empty;
                    ClientDetailChildForm.MailingStreet3 = string.Empty;
                    ClientDetailChildForm.MailingPoBox = string.Empty;
                    ClientDetailChildForm.MailingCity = string.Empty;
                    ClientDetailChildForm.MailingState = string.Empty;
                    ClientDetailChildForm.MailingZip = string.Empty;
                    ClientDetailChildForm.Anniversary = string.Empty;
                    ClientDetailChildForm.Spouse = string.Empty;
                    ClientDetailChildForm.Children = string.Empty;
                    ClientDetailChildForm.Gender = string.Empty;
                    ClientDetailChildForm.Hobby = string.Empty;
                    ClientDetailChildForm.Account = string.Empty;
                    ClientDetailChildForm.BillingInformation = string.Empty;
                    ClientDetailChildForm.ServiceProvided = string.Empty;
                    ClientDetailChildForm.JobTitle = string.Empty;
                    ClientDetailChildForm.Profession = string.Empty;
                    ClientDetailChildForm.BusinessFax = string.Empty;
                    ClientDetailChildForm.ManagersName = string.Empty;
                    ClientDetailChildForm.AssistantsName = string.Empty;
                    ClientDetailChildForm.Company = string.Empty;
                    ClientDetailChildForm.Department = string.Empty;
                    ClientDetailChildForm.OfficeLocation = string.Empty;
                    ClientDetailChildForm.Website = string.Empty;
                    ClientDetailChildForm.BusinessAddressPoBox = string.Empty;
                    ClientDetailChildForm.BusinessStreet = string.Empty;
                    ClientDetailChildForm.BusinessStreet2 = string.Empty;
                    ClientDetailChildForm.BusinessStreet3 = string.Empty;
                    ClientDetailChildForm.BusinessCity = string.Empty;
                    ClientDetailChildForm.BusinessState = string.Empty;
                    ClientDetailChildForm.BusinessPostalCode = string.Empty;
                    ClientDetailChildForm.BusinessRegion = string.Empty;
                    ClientDetailChildForm.CompanyMainPhone = string.Empty;
                    ClientDetailChildForm.BusinessEmail = string.Empty;
                    ClientDetailChildForm.BusinessPhone = string.Empty;
                    ClientDetailChildForm.BusinessPhone2 = string.Empty;
                    ClientDetailChildForm.Pager = string.Empty;
                    ClientDetailChildForm.BusinessFax = string.Empty;
                }
                else if (child is AddClientChildForm)
                {
                    AddClientChildForm.ClientFirstName = string.Empty;
                    AddClientChildForm.ClientMiddleName = string.Empty;
                    AddClientChildForm.ClientLastName = string.Empty;
                    AddClientChildForm.Title = string.Empty;
                    AddClientChildForm.ClientCompanyName = string.Empty;
                    AddClientChildForm.Birthday = string.Empty;
                    AddClientChildForm.IsBirthdayReminder = false;
                    AddClientChildForm.Inactive = false;
                    AddClientChildForm.OfficePhone = string.Empty;
                    AddClientChildForm.Fax = string.Empty;
                    AddClientChildForm.MobilePhone = string.Empty;
                    AddClientChildForm.HomePhone = string.Empty;

                    AddClientChildForm.WorkEmailAddress = "";
                    AddClientChildForm.HomeEmailAddress = "";

                    // Addresses are cleared through their text boxes rather than the projection
                    // properties.
                    AddClientChildForm.BusinessAddressTextBox.Text = "";
                    AddClientChildForm.HomeAddressTextBox.Text = "";
                    AddClientChildForm.OtherAddress = "";

                    AddClientChildForm.Comment = "";

                    AddClientChildForm.ContactFirstName = string.Empty;
                    AddClientChildForm.ContactLastName = string.Empty;
                    AddClientChildForm.ContactTitle = string.Empty;
                    AddClientChildForm.ProjectName = string.Empty;
                }
            }
        }

        /// <summary>
        /// Checks for duplicate Project name.
        /// </summary>
        /// <param name="client"></param>
        /// <returns></returns>
        public bool DuplicateProjectNameCheckPassed(Client client)
        {
            // The trimmed project name is compared with each stored Company by exact,
            // case-sensitive equality. Any match triggers the prompt.
            var projectName = client.Company.Trim();
            var allClients = _clientService.GetAllClients().Where(c => c.Company == projectName).ToList();
            bool isDuplicatedName = allClients.Any();
            // {0} is the project name and {1} a line break, used twice to leave a blank line
            // before the choices.
            const string noname = "There is already a project record with the name, {0}.{1}{1}Click Ok to continue.{1}Click Cancel to enter a different project name.";
            // Returns true when there is no match or when the user clicks OK. Cancel returns
            // false, which callers treat as do not save.
            return !isDuplicatedName ||
                   ErrorMessage.ShowDialog(string.Format(noname, projectName, Environment.NewLine),
                       "Duplicate Project Detected", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK;
        }

        /// <summary>
        /// Determines if the client is duplicated.  If there is a duplicate, give an option to overwrite or change the client's name.
        /// </summary>
        /// <returns></returns>
        public bool DuplicateClientNameCheckPassed(Client client)
        {
            // Client mode checks names and companies; project mode checks only the project name
            // held in Company.
            if (!DrataVan.Common.AppSettings.IsProject)
            {
                return DuplicateClientNamePassed(client);
            }
            return DuplicateProjectNameCheckPassed(client);
        }


        public bool DuplicateClientNamePassed(Client client)
        {
            var isDuplicatedClient = false;
            var message = string.Empty;
            // The full name joins first, middle and last with single spaces and trims only the
            // ends, so a missing middle name leaves a double space inside. Example: "Ann", "",
            // "Lee" gives "Ann  Lee".
            var clientFullName = string.Format("{0} {1} {2}", client.FirstName, client.MiddleName, client.LastName).Trim();
            var clientCompanyName = client.Company.Trim();
            // At most one of these three flags is true. All are false when both the name and the
            // company are blank.
            var hasOnlyCompanyName = !string.IsNullOrWhiteSpace(clientCompanyName) && string.IsNullOrWhiteSpace(clientFullName);
            var hasOnlyClientName = string.IsNullOrWhiteSpace(clientCompanyName) && !string.IsNullOrWhiteSpace(clientFullName);
            var containsClientAndCompanyName = !string.IsNullOrWhiteSpace(clientCompanyName) && !string.IsNullOrWhiteSpace(clientFullName);
            
            // Every other stored client is a candidate. The client itself is excluded by id, so an
            // edit does not match its own record.
            var allClients = _clientService.GetAllClients().Where(c=> c.ClientId != client.ClientId).ToList();

            var filteredClients = new List<Client>();
            foreach (var c in allClients)
            {
                // Stored clients with no name part at all are skipped for name matching but still
                // count for the company check.
                var concatClient = c.FirstName + c.MiddleName + c.LastName;
                if (!string.IsNullOrWhiteSpace(concatClient))
                {
                    var currentFullClientName = string.Format("{0} {1} {2}", c.FirstName, c.MiddleName, c.LastName);
                    var filteredClient = string.Format("{0} {1}", c.FirstName, c.LastName);
                    var filteredFirstName = string.Format("{0}", c.FirstName);
                    // A stored client matches when the entered full name equals its untrimmed
                    // first-middle-last text, its first-last text or its first name alone.
                    // Example: entered "Ann Lee" matches a stored Ann Q Lee through the first-last
                    // text "Ann Lee".
                    if ((!string.IsNullOrWhiteSpace(currentFullClientName) && currentFullClientName == clientFullName)
                        || (!string.IsNullOrWhiteSpace(filteredClient) &&  filteredClient == clientFullName)
                        || (!string.IsNullOrWhiteSpace(filteredFirstName) &&  filteredFirstName == clientFullName))
                    {
                        filteredClients.Add(c);
                    }
                }
            }

            // The name matches are split by company: the same company as the entered one, or a
            // different non-blank company.
            var filteredClientsCompanyListSameName = filteredClients.Where(c=> !string.IsNullOrWhiteSpace(c.Company) && c.Company == client.Company).ToList();
            
            var filteredClientsCompanyListDifferentName = filteredClients.Where(c => !string.IsNullOrWhiteSpace(c.Company) && c.Company != client.Company).ToList();
            
            var containsClientWithName = filteredClients.Any();
            // The company check runs over all other clients, not only name matches, with an exact,
            // case-sensitive comparison against the trimmed entered company.
            var containsClientWithCompanyName = allClients.Any(c => c.Company == clientCompanyName);
            var containsClientCompanyWithDifferentName = filteredClientsCompanyListDifferentName.Any();
            var containsClientCompanyWithSameName = filteredClientsCompanyListSameName.Any();

            // Only the first case that applies sets the message, in this order: a name match at
            // another company, a company-only entry matching a company, a name-only entry matching
            // a name, a name and company both matching, and a name equal to its own company.
            // Example: "Ann Lee" at Acme with a stored Ann Lee at Beta hits the first case.
            if (containsClientCompanyWithDifferentName)
            {
                // The message names the company of the first matching record, and any further
                // matches are not listed.
                var cl = filteredClientsCompanyListDifferentName.FirstOrDefault();
                isDuplicatedClient = true;
                message = string.Format("There is already a client record for '{0}' with the company, '{1}'.{2}{2}Click Ok to continue.{2}Click Cancel to change the Client and/or Company names.",
                    clientFullName,
                    cl.Company,
                    Environment.NewLine);
            }
            else if (hasOnlyCompanyName && containsClientWithCompanyName)
            {
                isDuplicatedClient = true;
                message = string.Format("There is already a client record with that Company Name.{0}{0}Click Ok to continue.{0}Click Cancel to change the Company name.", Environment.NewLine);
            }
            else if (hasOnlyClientName && containsClientWithName)
            {
                isDuplicatedClient = true;
                message = string.Format("There is already a client record with that Client Name.{0}{0}Click Ok to continue.{0}Click Cancel to change the Client name.", Environment.NewLine);
            }
            else if (containsClientAndCompanyName & containsClientCompanyWithSameName)
            {
                isDuplicatedClient = true;
                message = string.Format("There is already a client record with that Client Name and Company Name.{0}{0}Click Ok to continue.{0}Click Cancel to change the Client and/or Company names.", Environment.NewLine);
            }
            else if (containsClientAndCompanyName && clientFullName == clientCompanyName)
            {
                // This last case fires even with no stored match: name "Acme" with company "Acme"
                // still prompts.
                isDuplicatedClient = true;
                message = string.Format("Client Name and Company Name are the same.{0}{0}Click Ok to continue.{0}Click Cancel to change the Client and/or Company names.", Environment.NewLine);
            }
            // With no duplicate it returns true without any dialog. Otherwise OK accepts and
            // Cancel returns false, and the callers then save nothing.
            return !isDuplicatedClient ||
                   ErrorMessage.ShowDialog(message, "Duplicate Detected",
                       MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK;
        }

        /// <summary>
        /// Dispose is empty; the service holds no resources of its own to release.
        /// </summary>
        public void Dispose()
        {
        }
        #endregion
        #endregion
    }
}
