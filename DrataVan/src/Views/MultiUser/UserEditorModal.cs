/*
 * Modal dialog for adding or editing a user's first name, last name, initials and active flag,
 * reused as one shared instance obtained through Instance. ShowDialog with a null user enters
 * insert mode with blank fields; with a user it enters update mode and remembers the original
 * names. Save trims and validates the fields, shows errors through ErrorMessage, and closes with
 * OK only when they pass; otherwise _isValid makes FormClosing cancel the close. The caller then
 * reads the result through GetUser, which returns null after Cancel.
 */
using System;
using System.Windows.Forms;
using DrataVan.Common;
using DrataVan.Common.Dialog;
using DrataVan.Common.Enums;
using DrataVan.Model.Model;
using DrataVan.Model.Repositories.UserRepository;

namespace DrataVan.Views.MultiUser
{
    using User = DrataVan.Model.Model.User;

    public partial class UserEditorModal : Form
    {
        /// <summary>
        /// {0} receives the first name and {1} the last name.
        /// </summary>
        private const string _duplicateUser = "There is already a user named {0} {1}.  Duplicate users are not allowed.";
        private const string _currentUserCannotBeInactive = "This is the current user and cannot be inactivated";
        /// <summary>
        /// Shared instance, replaced only when it is null or disposed.
        /// </summary>
        private static UserEditorModal _userEditorModal;
        private readonly IUserRepository _userRepository;
        private User _user;
        private bool _canceled;
        /// <summary>
        /// Starts true so the form can close before any save; a failed save sets it false, and
        /// FormClosing then cancels closes until it is reset.
        /// </summary>
        private bool _isValid = true;
        /// <summary>
        /// Insert when shown with no user, Update otherwise; selects which duplicate check
        /// ValidateInput runs.
        /// </summary>
        private Mode _mode;
        /// <summary>
        /// Names as loaded in update mode, so an edit that keeps them, ignoring case, skips the
        /// duplicate lookup.
        /// </summary>
        private string _originalFirstName;
        private string _originalLastName;

        /// <summary>
        /// Private, so the form is only created through Instance.
        /// </summary>
        private UserEditorModal()
        {
            InitializeComponent();
            _userRepository = GlobalSetup.Resolve<IUserRepository>();
            InitErrors();
        }

        /// <summary>
        /// showActive is applied on every call, so a later call with the default makes the Active
        /// checkbox visible again.
        /// </summary>
        public static UserEditorModal Instance(bool showActive = true)
        {
            if (_userEditorModal == null || _userEditorModal.IsDisposed)
            {
                _userEditorModal = new UserEditorModal();
            }

            _userEditorModal.checkBoxIsActive.Visible = showActive;
            return _userEditorModal;
        }

        public DialogResult ShowDialog(User user, string windowTitle)
        {
            // TopMost is not reset anywhere, so it stays set for later uses of the shared
            // instance.
            Text = windowTitle;
            TopMost = true;
            return ShowDialog(user);
        }

        /// <summary>
        /// Hides Form.ShowDialog with this overload; a call made through a Form reference skips
        /// this setup.
        /// </summary>
        public new DialogResult ShowDialog(User user)
        {
            _user = user;
            if (_user == null)
            {
                // The fields are cleared because the shared instance may still show the previous
                // user.
                _mode = Mode.Insert;
                ClearFields();
            }
            else
            {
              _mode = Mode.Update;
              PopulateForm(_user);
            }

            textBoxFirstName.SelectAll();
            return base.ShowDialog();
        }

        private void ClearFields()
        {
            textBoxFirstName.Text = string.Empty;
            textBoxLastName.Text = string.Empty;
            textBoxInitials.Text = string.Empty;
            checkBoxIsActive.Checked = true;
        }

        private void PopulateForm(User user)
        {
           // Appending to string.Empty turns a null name into an empty string, so the originals
           // used for the case-insensitive compare are never null.
           _originalFirstName = textBoxFirstName.Text = string.Empty + user.FirstName;
           _originalLastName = textBoxLastName.Text = string.Empty + user.LastName;
           textBoxInitials.Text = string.Empty + user.Initials;

           // A user with no active value is shown as active.
           if (user.IsActive == null)
           {
               checkBoxIsActive.Checked = true;
           }
           else
           {
               checkBoxIsActive.Checked = user.IsActive.GetValueOrDefault();
           }
        }

        /// <summary>
        /// After cancel this returns the stored user, which cancel has set to null. Otherwise it
        /// writes the trimmed fields onto _user (the edited user, or the new one made by insert
        /// validation) and returns it, so its other fields are kept.
        /// </summary>
        public User GetUser()
        {
            if (_canceled)
            {
                return _user;
            }

            // In insert mode _user stays null until ValidateInput reaches its duplicate check, so
            // this path needs a prior save attempt that got that far.
            _user.FirstName = textBoxFirstName.Text.Trim();
            _user.LastName = textBoxLastName.Text.Trim();
            _user.Initials = textBoxInitials.Text.Trim();
            _user.IsActive = checkBoxIsActive.Checked;
            return _user;
        }

        private void buttonSaveAddUser_Click(object sender, EventArgs e)
        {
            // Only a valid save ends the dialog with OK (Mono ends it on a button's DialogResult
            // before the click is handled); a modal form is hidden, not disposed, so the caller
            // can still read the fields through GetUser.
            _canceled = false;
            if (ValidateInput())
            {
                _isValid = true;
                DialogResult = DialogResult.OK;
            }
            else
            {
                // Marks the form invalid so FormClosing blocks every close until a valid save or
                // Cancel.
                _isValid = false;
            }
        }
        
        private void buttonCancelAddUser_Click(object sender, EventArgs e)
        {
            // Resetting this keeps FormClosing from cancelling the Close below after an earlier
            // failed save.
            _isValid = true;
            _canceled = true;
            // A null _user makes GetUser report cancellation to the caller.
            _user = null;
            // Only the first name's error mark is cleared here; marks on other fields stay until
            // the next validation clears them.
            InitErrors(); 
            Close();
        }

        private void InitErrors()
        {
            errorProvider1.SetError(textBoxFirstName, "");
        }

        /// <summary>
        /// Fields are trimmed in place first, so input of only spaces counts as empty. Required
        /// fields are checked in order and validation stops at the first empty one. For example, a
        /// blank first and last name reports only First Name.
        /// </summary>
        private bool ValidateInput()
        {
            // Drops messages and error marks left by the previous attempt.
            ErrorMessage.Clear();

            // validate required fields

            var allValid = true;

            errorProvider1.Clear();

            // validate all required fields each time
            textBoxFirstName.Text = textBoxFirstName.Text.Trim();
            textBoxLastName.Text = textBoxLastName.Text.Trim();
            textBoxInitials.Text = textBoxInitials.Text.Trim();

            if (textBoxFirstName.Text.Length == 0)
            {
                errorProvider1.SetError(textBoxFirstName, "First Name is Required");
                ErrorMessage.Add("First Name is Required");
                allValid = false;
            }
            else if (textBoxLastName.Text.Length == 0)
            {
                errorProvider1.SetError(textBoxLastName, "Last Name is Required");
                ErrorMessage.Add("Last Name is Required");
                allValid = false;
            }
            else if (textBoxInitials.Text.Length == 0)
            {
                errorProvider1.SetError(textBoxInitials, "Initials are Required");
                ErrorMessage.Add("Initials are Required");
                allValid = false;
            }
            // check for duplicate names
            else if (_mode == Mode.Insert)
            {
                if (UserExists(textBoxFirstName.Text, textBoxLastName.Text))
                {
                    errorProvider1.SetError(textBoxFirstName, string.Format(_duplicateUser, textBoxFirstName.Text, textBoxLastName.Text));
                    ErrorMessage.Add(string.Format(_duplicateUser, textBoxFirstName.Text, textBoxLastName.Text));
                    allValid = false;
                }

                // A new user with a fresh GUID id is created whether or not the name was a
                // duplicate; a later valid save creates yet another.
                _user = new User {UserId = Guid.NewGuid().ToString()};
            }
            else
            {

                // Update mode looks up duplicates only when a name changed, ignoring case. For
                // example, changing "smith" to "Smith" skips the lookup, so a user is not reported
                // as a duplicate of itself.
                if (textBoxFirstName.Text.ToLower() != _originalFirstName.ToLower() ||
                    textBoxLastName.Text.ToLower() != _originalLastName.ToLower())
                {
                    if (UserExists(textBoxFirstName.Text, textBoxLastName.Text))
                    {
                        errorProvider1.SetError(textBoxFirstName, string.Format(_duplicateUser, textBoxFirstName.Text, textBoxLastName.Text));
                        ErrorMessage.Add(string.Format(_duplicateUser, textBoxFirstName.Text, textBoxLastName.Text));
                        allValid = false;
                    }
                }

                // The signed-in user cannot be saved as inactive. This check runs even after a
                // duplicate was found, so both messages can appear.
                if (_user.UserId == ApplicationSettings.CurrentUserId && !checkBoxIsActive.Checked)
                {
                    errorProvider1.SetError(checkBoxIsActive, _currentUserCannotBeInactive);
                    ErrorMessage.Add(_currentUserCannotBeInactive);
                    allValid = false;
                }
            }

            if (!allValid)
            {
                // All collected messages appear together in one dialog owned by this form.
                ErrorMessage.ShowDialog(this);
            }

            return allValid;
        }

        private bool UserExists(string firstName, string lastName)
        {
            // True when the repository returns any user with this first and last name.
            return (_userRepository.GetUserByFirstNameLastName(firstName, lastName) != null);
        }

        private void UserEditorModal_FormClosing(object sender, FormClosingEventArgs e)
        {
            // While the last save failed, any close not preceded by Cancel resetting _isValid,
            // such as the title bar close box, is cancelled.
            if (!_isValid)
            {
                e.Cancel = true;
            }
        }
    }
}
