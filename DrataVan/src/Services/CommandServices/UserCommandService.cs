/*
 * Runs the add, edit and delete flow for user records across four MDI child forms: a short add
 * form, a detail form, an all-fields grid and a user list grid. Public binder methods attach
 * private handlers to DotNetBar Command objects and assign those commands to buttons. The handlers
 * show or hide the singleton forms, copy a User from the repository into form fields, copy the
 * fields back, then insert or update it and refresh the grid. They share MainFormMDI.AddEditMode
 * ("add", "edit" or empty), MainFormMDI.SelectedUserId and the cached _user field. The mode must
 * be set before a form is loaded, because both load methods and SaveUser branch on it.
 */
using System;
using System.Globalization;
using DrataVan.Views.User;
using DevComponents.DotNetBar;
using System.Linq;
using DrataVan.Common.Dialog;
using DrataVan.Model;
using DrataVan.Model.Model;
using DrataVan.Model.Repositories.UserRepository;
using System.Windows.Forms;

namespace DrataVan.Services.CommandServices
{
    /// <summary>
    /// One instance caches one User at a time. Every form it drives is reached through a static
    /// Instance() call, so loads and saves from either form act on that same cached User.
    /// </summary>
    public class UserCommandService : BaseCommandService, IUserCommandService
    {
        /// <summary>
        /// Resolved once in the constructor from GlobalSetup. It serves every read, insert, update
        /// and delete of users and the saving of their assigned clients.
        /// </summary>
        private readonly IUserRepository _userService;

        /// <summary>
        /// Each access calls Instance(), so the loads, saves and clears in this class all go
        /// through whatever instance that method returns.
        /// </summary>
        private static UserDetailChildForm UserDetailChildForm {
            get { return UserDetailChildForm.Instance(); }
        }

        /// <summary>
        /// In edit mode it fetches the user by SelectedUserId, replacing any cached user, so the
        /// detail form shows stored values rather than unsaved edits from the short form. The dates
        /// are written month first, and SaveUser reads them back with the "MM/dd/yyyy" pattern. In
        /// any other mode it only sets the window title and leaves the fields as they are.
        /// </summary>
        public void UserDetailChildForm_Load() {
            if (MainFormMDI.AddEditMode == "edit") {
                _currentUser = _userService.GetUserByUserId(MainFormMDI.SelectedUserId);
                UserDetailChildForm.Text = string.Format("Edit {0} Details", TermHelper.GetSingular(Term.User));
                UserDetailChildForm.Title = _currentUser.Title;
                UserDetailChildForm.Suffix = _currentUser.Suffix;
                UserDetailChildForm.FirstName = _currentUser.FirstName;
                UserDetailChildForm.MiddleName = _currentUser.MiddleName;
                UserDetailChildForm.LastName = _currentUser.LastName;
                // Month first: a birthday of 7 March 1980 shows as 03/07/1980, with the current
                // culture's date separator in place of '/'.
                UserDetailChildForm.Birthdate = String.Format("{0:MM/dd/yyyy}", _currentUser.Birthday);

                UserDetailChildForm.HomeStreet = _currentUser.HomeStreet;
                UserDetailChildForm.HomeStreet2 = _currentUser.HomeStreet2;
                UserDetailChildForm.HomeStreet3 = _currentUser.HomeStreet3;
                UserDetailChildForm.HomePOBox = _currentUser.HomeAddressPOBox;
                UserDetailChildForm.HomeCity = _currentUser.HomeCity;
                UserDetailChildForm.HomeState = _currentUser.HomeState;
                UserDetailChildForm.HomeZip = _currentUser.HomePostalCode;

                // The mailing fields map to the User's Other* properties. SaveUser maps them back
                // the same way, and LoadForm joins the three OtherStreet lines into the short
                // form's mailing box.
                UserDetailChildForm.MailingStreet = _currentUser.OtherStreet;
                UserDetailChildForm.MailingStreet2 = _currentUser.OtherStreet2;
                UserDetailChildForm.MailingStreet3 = _currentUser.OtherStreet3;
                UserDetailChildForm.MailingPOBox = _currentUser.OtherAddressPOBox;
                UserDetailChildForm.MailingCity = _currentUser.OtherCity;
                UserDetailChildForm.MailingState = _currentUser.OtherState;
                UserDetailChildForm.MailingZip = _currentUser.OtherPostalCode;


                UserDetailChildForm.Anniversary = String.Format("{0:MM/dd/yyyy}", _currentUser.Anniversary);
                UserDetailChildForm.Spouse = _currentUser.Spouse;
                UserDetailChildForm.Children = _currentUser.Children;
                UserDetailChildForm.Gender = _currentUser.Gender;
                UserDetailChildForm.Hobby = _currentUser.Hobby;

                // ServiceProvided is stored in User4; the detail branch of SaveUser writes it back
                // there.
                UserDetailChildForm.Account = _currentUser.Account;
                UserDetailChildForm.BillingInformation = _currentUser.BillingInformation;
                UserDetailChildForm.ServiceProvided = _currentUser.User4;

                UserDetailChildForm.JobTitle = _currentUser.JobTitle;
                UserDetailChildForm.Profession = _currentUser.Profession;
                UserDetailChildForm.BusinessFax = _currentUser.BusinessFax;
                UserDetailChildForm.ManagersName = _currentUser.ManagersName;
                UserDetailChildForm.AssistantsName = _currentUser.AssistantsName;
                UserDetailChildForm.Company = _currentUser.Company;
                UserDetailChildForm.Department = _currentUser.Department;
                UserDetailChildForm.OfficeLocation = _currentUser.OfficeLocation;
                UserDetailChildForm.Website = _currentUser.WebPage;

                UserDetailChildForm.BusinessAddressPOBox = _currentUser.BusinessAddressPOBox;
                UserDetailChildForm.BusinessStreet = _currentUser.BusinessStreet;
                UserDetailChildForm.BusinessStreet2 = _currentUser.BusinessStreet2;
                UserDetailChildForm.BusinessStreet3 = _currentUser.BusinessStreet3;
                UserDetailChildForm.BusinessCity = _currentUser.BusinessCity;
                UserDetailChildForm.BusinessState = _currentUser.BusinessState;
                UserDetailChildForm.BusinessPostalCode = _currentUser.BusinessPostalCode;
                UserDetailChildForm.BusinessRegion = _currentUser.BusinessCountryRegion;

                UserDetailChildForm.CompanyMainPhone = _currentUser.CompanyMainPhone;
                // The business email lives in Email3Address, not in EmailAddress, which the short
                // form uses.
                UserDetailChildForm.BusinessEmail = _currentUser.Email3Address;
                UserDetailChildForm.BusinessPhone = _currentUser.BusinessPhone;
                UserDetailChildForm.BusinessPhone2 = _currentUser.BusinessPhone2;
                UserDetailChildForm.Pager = _currentUser.Pager;
                UserDetailChildForm.BusinessFax = _currentUser.BusinessFax;
            } else {
                // Any mode other than "edit", including an empty one, becomes "add" here, so the
                // next SaveUser inserts rather than updates.
                MainFormMDI.AddEditMode = "add";
                UserDetailChildForm.Text = string.Format("{0} Details", TermHelper.GetSingular(Term.User));
            }
        }



        private static UserGridChildForm UserGridForm {
            get { return UserGridChildForm.Instance(); }
        }

        /// <summary>
        /// A null value means no user is loaded. Save, delete and cancel set it back to null
        /// through _currentUser.
        /// </summary>
        private User _user;

        /// <summary>
        /// Reads never return null: when nothing is cached, a fresh new User() is created and kept.
        /// Setting null therefore acts as a reset, and SaveUser gives such a blank user a new Guid
        /// before saving.
        /// </summary>
        private User _currentUser {
            get { return _user ?? (_user = new User()); }
            set { _user = value; }
        }


        /// <summary>
        /// Asks the repository for the active count on every read; nothing is cached.
        /// </summary>
        public bool HasActiveUsers {
            get { return _userService.ActiveUserCount() > 0; }
        }

        /// <summary>
        /// Unlike _currentUser, this fetches the user by SelectedUserId when nothing is cached,
        /// instead of creating a blank one. Once a user is cached it is returned as is, even if
        /// SelectedUserId has changed since.
        /// </summary>
        public User CurrentUser {
            get {
                if (_user == null) {
                    _user = _userService.GetUserByUserId(MainFormMDI.SelectedUserId);
                }
                return _user;
            }
        }


        /// <summary>
        /// One Command per action for the life of the service. The binder methods reuse these
        /// instances, so every button bound to an action shares one command and one handler.
        /// </summary>
        private readonly Command _commandShowGeneralUserAddForm = new Command();
        private readonly Command _commandShowDetailUserAddForm = new Command();
        private readonly Command _commandShowAllFieldsUserAddForm = new Command();
        private readonly Command _commandSaveAndCloseUser = new Command();
        private readonly Command _commandSaveAndContinueUser = new Command();
        private readonly Command _commandCancelAddUser = new Command();
        private readonly Command _commandDeleteAddUser = new Command();
        private readonly Command _commandDeleteSelectedUser = new Command();
        private readonly Command _commandShowUserListForm = new Command();

        public UserCommandService() {
            _userService = GlobalSetup.Resolve<IUserRepository>();
        }


        /// <summary>
        /// A button whose text contains "Edit " sets edit mode, and any other text except "General"
        /// sets add mode; for example, "Edit User" gives "edit" and "New User" gives "add".
        /// LoadForm runs once for each AddUserChildForm found among the MDI children. The short
        /// form is then shown and the detail form hidden.
        /// </summary>
        private void CommandShowGeneralUserAddFormExecuted(object sender, EventArgs e) {
            var button = (ButtonItem)sender;
            // "General" only switches the view back and keeps the mode of the open form.
            if (button.Text != "General") MainFormMDI.AddEditMode = button.Text.Contains("Edit ") ? "edit" : "add";
            AddUserChildForm.MdiParent = MainFormMDI;
            foreach (var child in MainFormMDI.MdiChildren) {
                if (child is AddUserChildForm) {
                    LoadForm();
                }
            }
            AddUserChildForm.Show();
            AddUserChildForm.Activate();
            UserDetailChildForm.Hide();
        }

        /// <summary>
        /// Leaves AddEditMode unchanged and reloads the detail fields under the current mode. In
        /// edit mode that means a fresh fetch from the repository, so text typed into the short
        /// form is not carried over. The detail form is then shown and the short form hidden.
        /// </summary>
        private void CommandShowDetailUserAddFormExecuted(object sender, EventArgs e) {
            UserDetailChildForm.MdiParent = MainFormMDI;
            foreach (var child in MainFormMDI.MdiChildren) {
                if (child is UserDetailChildForm) {
                    UserDetailChildForm_Load();
                }
            }
            UserDetailChildForm.Show();
            UserDetailChildForm.Activate();
            AddUserChildForm.Hide();
        }

        /// <summary>
        /// Only shows the all-fields form and hides the other two. Its grid is filled by
        /// UserAllChildFormLoad, which is not called here.
        /// </summary>
        private void CommandShowAllFieldsUserAddFormExecuted(object sender, EventArgs e) {
            UserAllChildForm.Instance().MdiParent = MainFormMDI;
            UserAllChildForm.Instance().Show();
            UserAllChildForm.Instance().Activate();
            AddUserChildForm.Hide();
            UserDetailChildForm.Hide();
        }

        /// <summary>
        /// Shows and activates the list grid. It does not refresh the grid's contents.
        /// </summary>
        private void CommandShowUserListFormExecuted(object sender, EventArgs e) {
            UserGridForm.MdiParent = MainFormMDI;
            UserGridForm.Show();
            UserGridForm.Activate();
        }

        /// <summary>
        /// Does nothing unless a form was opened in add or edit mode. The form is cleared and left
        /// in add mode, so the next save adds the user entered next.
        /// </summary>
        private void CommandSaveAndContinueUserExecuted(object sender, EventArgs e) {
            if (MainFormMDI.AddEditMode == "add" || MainFormMDI.AddEditMode == "edit") {
                SaveUser();
                ClearForm();
                // Refreshes the list grid only if one is open as an MDI child.
                ResetGrid();

                // Dropping the cached user makes the next save start from a blank User with a new
                // Guid, even if an edited user was just saved.
                _currentUser = null;
                MainFormMDI.AddEditMode = "add";

            }
        }

        private void CommandSaveAndCloseUserExecuted(object sender, EventArgs e) {
            if (MainFormMDI.AddEditMode == "add" || MainFormMDI.AddEditMode == "edit") {
                // Passes if either the name or the company is non-blank after trimming, so a blank
                // name with a company such as "Acme" gets past this check.
                if (string.IsNullOrEmpty(AddUserChildForm.UserName.Trim()) && string.IsNullOrEmpty(AddUserChildForm.UserCompanyName.Trim())) {
                    ErrorMessage.Clear();
                    ErrorMessage.Add(
                        "No name entered. Name is the minimum information required to save a User.");
                    ErrorMessage.Show();
                    return;
                }

                SaveUser();
                ResetGrid();

                ClearForm();
                _currentUser = null;
                // An empty mode turns both save commands into no-ops until a form is opened again
                // in add or edit mode.
                MainFormMDI.AddEditMode = "";

                AddUserChildForm.Hide();
                UserDetailChildForm.Hide();
            }
        }

        /// <summary>
        /// Deletes the user selected in the grid (SelectedUserId), not the cached user. The cached
        /// user is dropped afterwards all the same.
        /// </summary>
        private void CommandDeleteSelectedUserExecuted(object sender, EventArgs e) {
            var userIdToDelete = MainFormMDI.SelectedUserId;

            // No id, or Guid.Empty as a string, means no user is selected.
            if (string.IsNullOrEmpty(userIdToDelete) || userIdToDelete == Guid.Empty.ToString()) {
                ErrorMessage.Clear();
                ErrorMessage.Add(
                    "There is no valid User loaded to delete.");
                ErrorMessage.Show();
                return;
            }

            _userService.DeleteUser(userIdToDelete);

            MainFormMDI.AddEditMode = string.Empty;
            // Goes straight through UserGridForm, unlike ResetGrid, which refreshes the grid only
            // when it is already an MDI child.
            UserGridForm.ResetUserGrid();

            _currentUser = null;

            // The short form is closed and disposed, not hidden, so later access goes through
            // AddUserChildForm.Instance() again.
            AddUserChildForm.Close();
            AddUserChildForm.Dispose();
        }

        /// <summary>
        /// Deletes the user loaded in the form. A blank, never-saved user has no id (or the empty
        /// Guid) and is rejected here.
        /// </summary>
        private void CommandDeleteAddUserExecuted(object sender, EventArgs e) {
            if (string.IsNullOrEmpty(_currentUser.UserId) || _currentUser.UserId == Guid.Empty.ToString()) {
                ErrorMessage.Clear();
                ErrorMessage.Add(
                    "There is no valid User loaded to delete.");
                ErrorMessage.Show();
                return;
            }

            // The cached user's id comes either from the repository fetch in edit mode or from an
            // earlier SaveUser call.
            _userService.DeleteUser(_currentUser.UserId);

            MainFormMDI.AddEditMode = string.Empty;
            // Refreshes the grid only if it is open, then drops the cached user and closes the
            // short form, as the delete-selected path does.
            ResetGrid();

            _currentUser = null;

            AddUserChildForm.Close();
            AddUserChildForm.Dispose();
        }

        /// <summary>
        /// Hides every open add, detail or all-fields form. The fields and AddEditMode are left as
        /// they are; only the cached user is dropped, so the next read of _currentUser gives a
        /// blank User.
        /// </summary>
        private void CommandCancelAddUserExecuted(object sender, EventArgs e) {
            foreach (var form in MainFormMDI.Instance().MdiChildren) {
                if (form is AddUserChildForm || form is UserAllChildForm || form is UserDetailChildForm) {
                    form.Hide();
                    _currentUser = null;
                }
            }
        }

        /// <summary>
        /// The handler is detached before it is attached, so binding more buttons to a command
        /// never runs it twice.
        /// </summary>
        public void ShowGeneralUserAddForm(ButtonItem button) {
            _commandShowGeneralUserAddForm.Executed -= CommandShowGeneralUserAddFormExecuted;
            _commandShowGeneralUserAddForm.Executed +=
                CommandShowGeneralUserAddFormExecuted;
            button.Command = _commandShowGeneralUserAddForm;
        }

        /// <summary>
        /// Same detach-then-attach binding as ShowGeneralUserAddForm; calling it again for another
        /// button adds no second handler.
        /// </summary>
        public void ShowDetailUserAddForm(ButtonItem button) {
            _commandShowDetailUserAddForm.Executed -= CommandShowDetailUserAddFormExecuted;
            _commandShowDetailUserAddForm.Executed +=
                CommandShowDetailUserAddFormExecuted;
            button.Command = _commandShowDetailUserAddForm;
        }

        public void ShowAllFieldsUserAddForm(ButtonItem button) {
            _commandShowAllFieldsUserAddForm.Executed -= CommandShowAllFieldsUserAddFormExecuted;
            _commandShowAllFieldsUserAddForm.Executed +=
                CommandShowAllFieldsUserAddFormExecuted;
            button.Command = _commandShowAllFieldsUserAddForm;
        }

        public void ShowUserListForm(ButtonItem button) {
            _commandShowUserListForm.Executed -= CommandShowUserListFormExecuted;
            _commandShowUserListForm.Executed +=
                CommandShowUserListFormExecuted;
            button.Command = _commandShowUserListForm;
        }

        /// <summary>
        /// The command's handler checks the name and company, saves, and then clears and hides both
        /// entry forms.
        /// </summary>
        public void SaveAndCloseUser(ButtonItem button) {
            _commandSaveAndCloseUser.Executed -= CommandSaveAndCloseUserExecuted;
            _commandSaveAndCloseUser.Executed +=
                CommandSaveAndCloseUserExecuted;
            button.Command = _commandSaveAndCloseUser;
        }

        /// <summary>
        /// Bound to act on the grid selection; DeleteAddUser below acts on the user loaded into the
        /// form instead.
        /// </summary>
        public void DeleteSelectedUser(ButtonItem button) {
            _commandDeleteSelectedUser.Executed -= CommandDeleteSelectedUserExecuted;
            _commandDeleteSelectedUser.Executed +=
                CommandDeleteSelectedUserExecuted;
            button.Command = _commandDeleteSelectedUser;
        }

        /// <summary>
        /// The handler rejects a user without a real id, so it cannot delete a blank add.
        /// </summary>
        public void DeleteAddUser(ButtonItem button) {
            _commandDeleteAddUser.Executed -= CommandDeleteAddUserExecuted;
            _commandDeleteAddUser.Executed +=
                CommandDeleteAddUserExecuted;
            button.Command = _commandDeleteAddUser;
        }

        /// <summary>
        /// The handler saves and clears but keeps the forms open in add mode.
        /// </summary>
        public void SaveAndContinueUser(ButtonItem button) {
            _commandSaveAndContinueUser.Executed -= CommandSaveAndContinueUserExecuted;
            _commandSaveAndContinueUser.Executed += CommandSaveAndContinueUserExecuted;
            button.Command = _commandSaveAndContinueUser;
        }

        public void CancelAddUser(ButtonItem button) {
            _commandCancelAddUser.Executed -= CommandCancelAddUserExecuted;
            _commandCancelAddUser.Executed +=
                CommandCancelAddUserExecuted;
            button.Command = _commandCancelAddUser;
        }

        /// <summary>
        /// Refreshes the grid only if a UserGridChildForm is already among the MDI children; a grid
        /// that is not open is left alone.
        /// </summary>
        private void ResetGrid() {
            foreach (var form in MainFormMDI.MdiChildren) {
                if (form is UserGridChildForm) {
                    ((UserGridChildForm)form).ResetUserGrid();
                }
            }
        }

        /// <summary>
        /// One grid row per scalar field of the user being added or edited.
        /// </summary>
        public void UserAllChildFormLoad() {
            var entity = _currentUser.GetType();
            // DeclaringType == entity keeps only properties declared on the runtime type itself,
            // not inherited ones. Keeping only string and value types drops properties typed as
            // other classes or collections. A string FirstName becomes a row, and so does a
            // DateTime or nullable DateTime Birthday, since Nullable is a value type.
            var props = entity.GetProperties().Where(p => p.DeclaringType == entity && (p.PropertyType == typeof(string) || p.PropertyType.IsValueType));
            // Searches nested controls by name. FirstOrDefault gives null if no control has that
            // name.
            var grid = (DevComponents.DotNetBar.Controls.DataGridViewX)UserAllChildForm.Instance().Controls.Find("UserAllDataGridViewX", true).FirstOrDefault();
            // Keys are property names and values go through Convert.ToString, which turns null
            // into an empty string and formats dates and numbers with the current culture. The
            // list of KeyValuePair entries binds as a Key column and a Value column. If nothing is
            // cached, this lists the fields of a blank User.
            grid.DataSource = props.ToDictionary(p => p.Name, p => Convert.ToString(p.GetValue(_currentUser, null))).ToList();
        }





        private static AddUserChildForm AddUserChildForm {
            get { return AddUserChildForm.Instance(); }
        }

        /// <summary>
        /// In edit mode it fetches the user by SelectedUserId and fills the short form. In any
        /// other mode the mode becomes "add" and the form keeps its current text. Both paths then
        /// load the client list for the cached user's id; for a blank user that is whatever id new
        /// User() carries.
        /// </summary>
        public void LoadForm() {
            if (MainFormMDI.AddEditMode == "edit") {
                _currentUser = _userService.GetUserByUserId(MainFormMDI.SelectedUserId);
                AddUserChildForm.Text = string.Format("Edit {0}", TermHelper.GetSingular(Term.User));
                // Placeholder {2} carries the middle name with its trailing space. "Ann", "Lee",
                // "Cole" gives "Ann Lee Cole"; with no middle name it gives "Ann Cole". SaveUser
                // splits this back on spaces.
                AddUserChildForm.UserName = string.Format("{0} {2}{1}", _currentUser.FirstName,
                    _currentUser.LastName, string.IsNullOrEmpty(_currentUser.MiddleName) ? "" : _currentUser.MiddleName + " ");
                // The Title box holds the JobTitle. User.Title is shown only on the detail form.
                AddUserChildForm.Title = _currentUser.JobTitle;
                AddUserChildForm.UserCompanyName = _currentUser.Company;
                AddUserChildForm.Birthday = String.Format("{0:MM/dd/yyyy}", _currentUser.Birthday);
                AddUserChildForm.OfficePhone = _currentUser.BusinessPhone;
                AddUserChildForm.Fax = _currentUser.BusinessFax;
                AddUserChildForm.MobilePhone = _currentUser.MobilePhone;
                AddUserChildForm.HomePhone = _currentUser.HomePhone;
                AddUserChildForm.EmailAddress = _currentUser.EmailAddress;
                // The IM, Skype and SMS fields are stored in User1, User2 and User3, and SaveUser
                // writes them back in the same order.
                AddUserChildForm.IMName = _currentUser.User1;
                AddUserChildForm.SkypeName = _currentUser.User2;
                AddUserChildForm.SMSTextEmail = _currentUser.User3;

                // Always three lines, empty ones included. BusinessStreet "1 Main St" with no
                // other streets gives "1 Main St\r\n\r\n", so SaveUser finds three lines and
                // writes "" back to BusinessStreet2 and BusinessStreet3.
                AddUserChildForm.BusinessAddressTextBox.Text =
                    string.Format("{0}\r\n{1}\r\n{2}",
                        (string.IsNullOrEmpty(_currentUser.BusinessStreet) ? "" : _currentUser.BusinessStreet),
                        (string.IsNullOrEmpty(_currentUser.BusinessStreet2) ? "" : _currentUser.BusinessStreet2),
                        (string.IsNullOrEmpty(_currentUser.BusinessStreet3) ? "" : _currentUser.BusinessStreet3)
                        );

                AddUserChildForm.HomeAddressTextBox.Text =
                    string.Format("{0}\r\n{1}\r\n{2}",
                        (string.IsNullOrEmpty(_currentUser.HomeStreet) ? "" : _currentUser.HomeStreet),
                        (string.IsNullOrEmpty(_currentUser.HomeStreet2) ? "" : _currentUser.HomeStreet2),
                        (string.IsNullOrEmpty(_currentUser.HomeStreet3) ? "" : _currentUser.HomeStreet3)
                        );

                AddUserChildForm.MailingAddressTextBox.Text =
                    string.Format("{0}\r\n{1}\r\n{2}",
                        (string.IsNullOrEmpty(_currentUser.OtherStreet) ? "" : _currentUser.OtherStreet),
                        (string.IsNullOrEmpty(_currentUser.OtherStreet2) ? "" : _currentUser.OtherStreet2),
                        (string.IsNullOrEmpty(_currentUser.OtherStreet3) ? "" : _currentUser.OtherStreet3)
                        );
                AddUserChildForm.Comment = _currentUser.Notes;
            } else {
                // A user cached by an earlier edit is dropped, so the add starts from a blank User.
                _currentUser = null;
                MainFormMDI.AddEditMode = "add";
            }

            // Called in both branches, so the client checkboxes always match the cached user,
            // blank or fetched.
            AddUserChildForm.LoadClientList(_currentUser.UserId);
        }

        /// <summary>
        /// Copies the active form's fields into the cached user, then inserts or updates it and
        /// saves its assigned clients. The id is assigned first, but insert or update is chosen by
        /// AddEditMode at the end, not by whether the id was new.
        /// </summary>
        public void SaveUser() {
            if (string.IsNullOrEmpty(_currentUser.UserId) || _currentUser.UserId == Guid.Empty.ToString()) {
                _currentUser.UserId = Guid.NewGuid().ToString();
            }
            // The detail form is used only if it is the active MDI child; otherwise (the short form
            // or the All Fields view) every field is taken from the short form.
            if (!(MainFormMDI.ActiveMdiChild is UserDetailChildForm)) {
                // A blank name shows the message and nothing is saved.
                if (string.IsNullOrEmpty(AddUserChildForm.UserName.Trim())) {
                    ErrorMessage.Add(
                        "No name entered. Name is the minimum information required to save an User.");
                    ErrorMessage.Show();
                    return;
                } else {
                    // The name is split on spaces. Three or more parts give first, middle and last
                    // ("Ann Lee Cole"; the words between the first and the last make the middle
                    // name); two give first and last, with no middle name. One part sets only
                    // FirstName, leaving the stored middle and last names unchanged.
                    var split = AddUserChildForm.UserName.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    // Cases 1 and 2 are the one- and two-word names; the default case covers three
                    // or more words.
                    switch (split.Length) {
                        case 1:
                            break;
                        case 2:
                            _currentUser.LastName = split[1];
                            _currentUser.MiddleName = null;
                            break;
                        default:
                            _currentUser.LastName = split[split.Length - 1];
                            // Join(" ", split, 1, Length - 2) takes everything between the first
                            // and last words: "Ann Lee May Cole" gives the middle name "Lee May".
                            _currentUser.MiddleName = string.Join(" ", split, 1, split.Length - 2);
                            break;
                    }
                    // split has at least one entry here, because a name that was blank after Trim
                    // was rejected above, so split[0] exists.
                    _currentUser.FirstName = split[0];

                    // Company and JobTitle are copied as entered, even when empty.
                    _currentUser.Company = AddUserChildForm.UserCompanyName;
                    _currentUser.JobTitle = AddUserChildForm.Title;
                    // The mask takes the date month first, as LoadForm shows it. An empty or partly
                    // filled date is not a date, and the stored birthday is kept.
                    DateTime birthday;
                    if (DateTime.TryParseExact(AddUserChildForm.Birthday, "MM/dd/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out birthday))
                        _currentUser.Birthday = birthday;

                    _currentUser.BusinessPhone = AddUserChildForm.OfficePhone;
                    _currentUser.BusinessFax = AddUserChildForm.Fax;
                    _currentUser.MobilePhone = AddUserChildForm.MobilePhone;
                    _currentUser.HomePhone = AddUserChildForm.HomePhone;
                    _currentUser.EmailAddress = AddUserChildForm.EmailAddress;
                    _currentUser.User1 = AddUserChildForm.IMName;

                    _currentUser.User2 = AddUserChildForm.SkypeName;
                    _currentUser.User3 = AddUserChildForm.SMSTextEmail;

                    // GetUpperBound(0) is Lines.Length - 1, so > -1, > 0 and > 1 mean at least
                    // one, two and three lines. A box holding "A" and "B" sets BusinessStreet to
                    // "A" and BusinessStreet2 to "B" and leaves BusinessStreet3 as stored; lines
                    // after the third are ignored.
                    if (AddUserChildForm.BusinessAddressTextBox.Lines.GetUpperBound(0) > -1)
                        _currentUser.BusinessStreet = string.IsNullOrEmpty(AddUserChildForm.BusinessAddressTextBox.Lines[0]) ? "" : AddUserChildForm.BusinessAddressTextBox.Lines[0];
                    if (AddUserChildForm.BusinessAddressTextBox.Lines.GetUpperBound(0) > 0)
                        _currentUser.BusinessStreet2 = string.IsNullOrEmpty(AddUserChildForm.BusinessAddressTextBox.Lines[1]) ? "" : AddUserChildForm.BusinessAddressTextBox.Lines[1];
                    if (AddUserChildForm.BusinessAddressTextBox.Lines.GetUpperBound(0) > 1)
                        _currentUser.BusinessStreet3 = string.IsNullOrEmpty(AddUserChildForm.BusinessAddressTextBox.Lines[2]) ? "" : AddUserChildForm.BusinessAddressTextBox.Lines[2];

                    // The home address box follows the same line-to-field rule, into HomeStreet,
                    // HomeStreet2 and HomeStreet3.
                    if (AddUserChildForm.HomeAddressTextBox.Lines.GetUpperBound(0) > -1)
                        _currentUser.HomeStreet = string.IsNullOrEmpty(AddUserChildForm.HomeAddressTextBox.Lines[0]) ? "" : AddUserChildForm.HomeAddressTextBox.Lines[0];
                    if (AddUserChildForm.HomeAddressTextBox.Lines.GetUpperBound(0) > 0)
                        _currentUser.HomeStreet2 = string.IsNullOrEmpty(AddUserChildForm.HomeAddressTextBox.Lines[1]) ? "" : AddUserChildForm.HomeAddressTextBox.Lines[1];
                    if (AddUserChildForm.HomeAddressTextBox.Lines.GetUpperBound(0) > 1)
                        _currentUser.HomeStreet3 = string.IsNullOrEmpty(AddUserChildForm.HomeAddressTextBox.Lines[2]) ? "" : AddUserChildForm.HomeAddressTextBox.Lines[2];

                    // The mailing box fills the Other* street fields, as LoadForm built it from
                    // them.
                    if (AddUserChildForm.MailingAddressTextBox.Lines.GetUpperBound(0) > -1)
                        _currentUser.OtherStreet = string.IsNullOrEmpty(AddUserChildForm.MailingAddressTextBox.Lines[0]) ? "" : AddUserChildForm.MailingAddressTextBox.Lines[0];
                    if (AddUserChildForm.MailingAddressTextBox.Lines.GetUpperBound(0) > 0)
                        _currentUser.OtherStreet2 = string.IsNullOrEmpty(AddUserChildForm.MailingAddressTextBox.Lines[1]) ? "" : AddUserChildForm.MailingAddressTextBox.Lines[1];
                    if (AddUserChildForm.MailingAddressTextBox.Lines.GetUpperBound(0) > 1)
                        _currentUser.OtherStreet3 = string.IsNullOrEmpty(AddUserChildForm.MailingAddressTextBox.Lines[2]) ? "" : AddUserChildForm.MailingAddressTextBox.Lines[2];

                    // The comment box is stored in Notes, the field LoadForm reads into it.
                    _currentUser.Notes = AddUserChildForm.Comment;
                }
            } else { // Save from UserDetail
                // Detail-form save: every field that UserDetailChildForm_Load fills is copied back.
                _currentUser.Title = UserDetailChildForm.Title;
                _currentUser.Suffix = UserDetailChildForm.Suffix;
                _currentUser.FirstName = UserDetailChildForm.FirstName;
                _currentUser.MiddleName = UserDetailChildForm.MiddleName;
                _currentUser.LastName = UserDetailChildForm.LastName;
                DateTime birthdate;
                // Same month-first parse as the short form; a value that does not parse keeps the
                // stored birthday.
                if (DateTime.TryParseExact(UserDetailChildForm.Birthdate, "MM/dd/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out birthdate))
                    _currentUser.Birthday = birthdate;
                _currentUser.HomeStreet = UserDetailChildForm.HomeStreet;
                _currentUser.HomeStreet2 = UserDetailChildForm.HomeStreet2;
                _currentUser.HomeStreet3 = UserDetailChildForm.HomeStreet3;
                _currentUser.HomeAddressPOBox = UserDetailChildForm.HomePOBox;
                _currentUser.HomeCity = UserDetailChildForm.HomeCity;
                _currentUser.HomeState = UserDetailChildForm.HomeState;
                _currentUser.HomePostalCode = UserDetailChildForm.HomeZip;
                _currentUser.OtherStreet = UserDetailChildForm.MailingStreet;
                _currentUser.OtherStreet2 = UserDetailChildForm.MailingStreet2;
                _currentUser.OtherStreet3 = UserDetailChildForm.MailingStreet3;
                _currentUser.OtherAddressPOBox = UserDetailChildForm.MailingPOBox;
                _currentUser.OtherCity = UserDetailChildForm.MailingCity;
                _currentUser.OtherState = UserDetailChildForm.MailingState;
                _currentUser.OtherPostalCode = UserDetailChildForm.MailingZip;

                // The account and billing fields are copied back, and ServiceProvided goes into
                // User4, as UserDetailChildForm_Load reads it.
                _currentUser.Account = UserDetailChildForm.Account;
                _currentUser.BillingInformation = UserDetailChildForm.BillingInformation;
                _currentUser.User4 = UserDetailChildForm.ServiceProvided;

                _currentUser.JobTitle = UserDetailChildForm.JobTitle;
                _currentUser.Profession = UserDetailChildForm.Profession;
                _currentUser.BusinessFax = UserDetailChildForm.BusinessFax;
                _currentUser.ManagersName = UserDetailChildForm.ManagersName;
                _currentUser.AssistantsName = UserDetailChildForm.AssistantsName;
                _currentUser.Company = UserDetailChildForm.Company;
                _currentUser.Department = UserDetailChildForm.Department;
                _currentUser.OfficeLocation = UserDetailChildForm.OfficeLocation;
                _currentUser.WebPage = UserDetailChildForm.Website;

                // The business address parts come one per field here, unlike the short form's
                // three-line box.
                _currentUser.BusinessAddressPOBox = UserDetailChildForm.BusinessAddressPOBox;
                _currentUser.BusinessStreet = UserDetailChildForm.BusinessStreet;
                _currentUser.BusinessStreet2 = UserDetailChildForm.BusinessStreet2;
                _currentUser.BusinessStreet3 = UserDetailChildForm.BusinessStreet3;
                _currentUser.BusinessCity = UserDetailChildForm.BusinessCity;
                _currentUser.BusinessState = UserDetailChildForm.BusinessState;
                _currentUser.BusinessPostalCode = UserDetailChildForm.BusinessPostalCode;
                _currentUser.BusinessCountryRegion = UserDetailChildForm.BusinessRegion;

                _currentUser.CompanyMainPhone = UserDetailChildForm.CompanyMainPhone;
                _currentUser.Email3Address = UserDetailChildForm.BusinessEmail;
                _currentUser.BusinessPhone = UserDetailChildForm.BusinessPhone;
                _currentUser.BusinessPhone2 = UserDetailChildForm.BusinessPhone2;
                _currentUser.Pager = UserDetailChildForm.Pager;

                _currentUser.BusinessFax = UserDetailChildForm.BusinessFax;

                // Read month first, as UserDetailChildForm_Load shows it. Skipped when the field is
                // empty, partly filled or shows only the mask, so an existing anniversary is kept.
                DateTime anniversary;
                if (DateTime.TryParseExact(UserDetailChildForm.Anniversary, "MM/dd/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out anniversary))
                    _currentUser.Anniversary = anniversary;

                // These are copied as text, with no parsing, so empty fields overwrite the stored
                // values.
                _currentUser.Spouse = UserDetailChildForm.Spouse;
                _currentUser.Children = UserDetailChildForm.Children;
                _currentUser.Gender = UserDetailChildForm.Gender;
                _currentUser.Hobby = UserDetailChildForm.Hobby;
            }

            // Only "add" inserts. After a save-and-continue the mode is "add", so a second save of
            // the same person would insert again.
            if (MainFormMDI.AddEditMode == "add") {
                _userService.SaveUser(_currentUser);
            }
            else {
                _userService.UpdateUser(_currentUser);
            }
            // Client assignments are always taken from the short form, even when saving from the
            // detail form. Both the list as loaded and the list as saved are passed with the
            // user's id.
            _userService.SaveAssignedClients(_currentUser.UserId, AddUserChildForm.AssignedClientIdListAsLoaded, AddUserChildForm.AssignedClientIdListAsSaved);
        }

        /// <summary>
        /// Clears only forms that are currently MDI children, each by its own type. It leaves
        /// _currentUser and AddEditMode alone; callers reset those themselves.
        /// </summary>
        private void ClearForm() {
            foreach (var form in MainFormMDI.MdiChildren) {
                if (form is UserDetailChildForm) {
                    // Every detail field is set to an empty string, including the masked date
                    // fields, which SaveUser then treats as no date.
                    UserDetailChildForm.Title = string.Empty;
                    UserDetailChildForm.Suffix = string.Empty;
                    UserDetailChildForm.FirstName = string.Empty;
                    UserDetailChildForm.MiddleName = string.Empty;
                    UserDetailChildForm.LastName = string.Empty;
                    UserDetailChildForm.Birthdate = string.Empty;

                    UserDetailChildForm.HomeStreet = string.Empty;
                    UserDetailChildForm.HomeStreet2 = string.Empty;
                    UserDetailChildForm.HomeStreet3 = string.Empty;
                    UserDetailChildForm.HomePOBox = string.Empty;
                    UserDetailChildForm.HomeCity = string.Empty;
                    UserDetailChildForm.HomeState = string.Empty;
                    UserDetailChildForm.HomeZip = string.Empty;

                    UserDetailChildForm.MailingStreet = string.Empty;
                    UserDetailChildForm.MailingStreet2 = string.Empty;
                    UserDetailChildForm.MailingStreet3 = string.Empty;
                    UserDetailChildForm.MailingPOBox = string.Empty;
                    UserDetailChildForm.MailingCity = string.Empty;
                    UserDetailChildForm.MailingState = string.Empty;
                    UserDetailChildForm.MailingZip = string.Empty;

                    UserDetailChildForm.Anniversary = string.Empty;
                    UserDetailChildForm.Spouse = string.Empty;
                    UserDetailChildForm.Children = string.Empty;
                    UserDetailChildForm.Gender = string.Empty;
                    UserDetailChildForm.Hobby = string.Empty;

                    UserDetailChildForm.Account = string.Empty;
                    UserDetailChildForm.BillingInformation = string.Empty;
                    UserDetailChildForm.ServiceProvided = string.Empty;

                    UserDetailChildForm.JobTitle = string.Empty;
                    UserDetailChildForm.Profession = string.Empty;
                    UserDetailChildForm.BusinessFax = string.Empty;
                    UserDetailChildForm.ManagersName = string.Empty;
                    UserDetailChildForm.AssistantsName = string.Empty;
                    UserDetailChildForm.Company = string.Empty;
                    UserDetailChildForm.Department = string.Empty;
                    UserDetailChildForm.OfficeLocation = string.Empty;
                    UserDetailChildForm.Website = string.Empty;

                    UserDetailChildForm.BusinessAddressPOBox = string.Empty;
                    UserDetailChildForm.BusinessStreet = string.Empty;
                    UserDetailChildForm.BusinessStreet2 = string.Empty;
                    UserDetailChildForm.BusinessStreet3 = string.Empty;
                    UserDetailChildForm.BusinessCity = string.Empty;
                    UserDetailChildForm.BusinessState = string.Empty;
                    UserDetailChildForm.BusinessPostalCode = string.Empty;
                    UserDetailChildForm.BusinessRegion = string.Empty;

                    UserDetailChildForm.CompanyMainPhone = string.Empty;
                    UserDetailChildForm.BusinessEmail = string.Empty;
                    UserDetailChildForm.BusinessPhone = string.Empty;
                    UserDetailChildForm.BusinessPhone2 = string.Empty;
                    UserDetailChildForm.Pager = string.Empty;

                    UserDetailChildForm.BusinessFax = string.Empty;

                } else if (form is AddUserChildForm) {
                    // The short form's text fields and address boxes are emptied, and its client
                    // checkboxes are unchecked through ClearClientCheckboxes.
                    AddUserChildForm.UserName = "";
                    AddUserChildForm.Title = "";
                    AddUserChildForm.UserCompanyName = "";
                    AddUserChildForm.Birthday = "";
                    AddUserChildForm.OfficePhone = "";
                    AddUserChildForm.Fax = "";
                    AddUserChildForm.MobilePhone = "";
                    AddUserChildForm.HomePhone = "";
                    AddUserChildForm.EmailAddress = "";
                    AddUserChildForm.IMName = "";
                    AddUserChildForm.SkypeName = "";
                    AddUserChildForm.SMSTextEmail = "";
                    AddUserChildForm.BusinessAddressTextBox.Text = "";
                    AddUserChildForm.HomeAddressTextBox.Text = "";
                    AddUserChildForm.MailingAddressTextBox.Text = "";
                    AddUserChildForm.Comment = "";
                    AddUserChildForm.ClearClientCheckboxes();
                }

            }

        }
    }
}
