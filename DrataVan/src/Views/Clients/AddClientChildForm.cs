/*
 * Add and edit form for one client, or for one project when AppSettings.IsProject holds, kept as
 * one shared instance that Instance rebuilds only after disposal. IClientCommandService drives it:
 * the constructor hands it the Save-and-close and Delete buttons, LoadForm fills the public
 * properties on each load, and saving reads them back. Most properties wrap a control directly,
 * but the name and company setters snapshot what was loaded so later edits can be detected. The
 * two addresses are AddressProjection objects kept beside summary text boxes; clicking a box edits
 * its object in a dialog, and emptying the box drops it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DrataVan.Common;
using DrataVan.Common.Enums;
using DrataVan.Model;
using DrataVan.Model.Model;
using DrataVan.Model.Utility;
using DrataVan.Services.CommandServices;
using DrataVan.Subscribers;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace DrataVan.Views.Clients
{
    /// <summary>
    /// Short add/edit form of a client (or a project when AppSettings.IsProject). The fields are
    /// filled and read by IClientCommandService, which also handles the Save button.
    /// </summary>
    public partial class AddClientChildForm : BaseChildForm, IClientTypeSubscriber
    {
        private readonly IClientCommandService _commandClient;
        private static AddClientChildForm _addClientChildForm;
        /// <summary>
        /// Never placed on the form; it only carries the delete command that DeleteButtonX borrows.
        /// </summary>
        private readonly ButtonItem _deleteButtonItem = new ButtonItem();
        private AddressProjection _businessAddress;
        private AddressProjection _homeAddress;
        /// <summary>
        /// Snapshots taken by the setters; compared with the live text by CompanyNameChanged and
        /// ClientNameChanged.
        /// </summary>
        private string _loadedCompanyName;
        private string _loadedClientName;

        /// <summary>
        /// Returns the single shared form, creating a new one only when none exists or the last was
        /// disposed.
        /// </summary>
        public static AddClientChildForm Instance()
        {
            // Closing a form shown without a modal loop disposes it, so the next call builds a
            // fresh form and resolves a fresh command service.
            if (_addClientChildForm == null || _addClientChildForm.IsDisposed)
            {
                _addClientChildForm = new AddClientChildForm();
            }
            return _addClientChildForm;
        }

        private AddClientChildForm()
        {
            InitializeComponent();
            _commandClient = GlobalSetup.Resolve<IClientCommandService>();
            ClientGroupBox.Text = TermHelper.TermClient;
            ClientGroupBox.Visible = !AppSettings.IsProject;
            ProjectGroupBox.Visible = AppSettings.IsProject;
            // The service attaches its own save handling to this button; ResetForLoad later swaps
            // in a different Save button, which the service reaches through SaveButton.
            _commandClient.SaveAndCloseClient(SaveAndCloseButtonX);
            // The form's Delete button runs the same command as the ribbon's Delete.
            _commandClient.DeleteAddClient(_deleteButtonItem);
            // Must follow DeleteAddClient, because the command is copied once here; assigning it
            // before the service sets it would copy nothing.
            DeleteButtonX.Command = _deleteButtonItem.Command;
        }

        private void AddClientChildFormLoad(object sender, EventArgs e) { _commandClient.LoadForm(); }

        private void AddClientChildFormClosing(object sender, CancelEventArgs e)
        {
            // Closing clears the main window's add/edit state whether the form was saved or
            // cancelled.
            MainFormMDI.AddEditMode = string.Empty;
        }

        /// <summary>
        /// Opens the form on the stored client: it becomes the selected client and the form loads
        /// in Update mode. Under a modal owner (the tickler window) the form opens on its own.
        /// </summary>
        public void ShowPopulatedForm(string clientId, IWin32Window owner)
        {
            MainFormMDI.SelectedClientId = clientId;
            Mode = Mode.Update;
            // Read before OpenForm, because opening creates the handle. A first opening raises
            // Load, which runs LoadForm; a form that already has a handle does not raise Load
            // again, so LoadForm is called directly.
            var isLoaded = IsHandleCreated;
            var ownerForm = owner as Form;
            // The flag is false only when the owner is a Form that is currently modal; an owner
            // that is not a Form counts as no owner.
            FormManagementCommandService.OpenForm(this, ownerForm == null || !ownerForm.Modal);
            if (isLoaded)
            {
                _commandClient.LoadForm();
            }
        }

        /// <summary>
        /// Called at the start of every load: a new Save button drops the click handlers of the
        /// previous load, and the caption goes back to "Add" until an update load sets it.
        /// </summary>
        public void ResetForLoad()
        {
            // Copies position, size, name and tab order so the replacement sits where the old
            // button was; the old button's handlers go away with it.
            var saveButton = new ButtonX { Location = SaveButtonX.Location, Size = SaveButtonX.Size, Name = SaveButtonX.Name, TabIndex = SaveButtonX.TabIndex, ColorTable = eButtonColor.OrangeWithBackground };
            ButtonPanel.Controls.Remove(SaveButtonX);
            SaveButtonX.Dispose();
            // Anything holding the previous SaveButton now holds a disposed control, so callers
            // must read SaveButton again after each reset.
            SaveButtonX = saveButton;
            ButtonPanel.Controls.Add(SaveButtonX);
            Text = string.Format("Add {0}", TermHelper.TermClient);
        }

        public void RefreshClientType()
        {
            _commandClient.RefreshClientType();
        }

        #region Fields

        public ButtonX SaveButton { get { return SaveButtonX; } }
        public ButtonX DeleteButton { get { return DeleteButtonX; } }
        public CheckBoxX CheckboxInactive { get { return InactiveCheckBoxX; } }
        public ComboBox ClientTypeList { get { return ClientTypeComboBox; } }
        public ComboBox ProjectTypeList { get { return ProjectTypeComboBox; } }
        public TextBoxX BusinessAddressTextBox { get { return BusinessAddressTextBoxX; } }
        public TextBoxX HomeAddressTextBox { get { return HomeAddressTextBoxX; } }

        public string ClientFirstName
        {
            get { return FirstNameTextBoxX.Text; }
            // Each name setter re-snapshots all three boxes, so once the service has set all
            // three, in any order, the snapshot equals the shown name.
            set { FirstNameTextBoxX.Text = value; _loadedClientName = ClientFullName; }
        }

        public string ClientMiddleName
        {
            get { return MiddleNameTextBoxX.Text; }
            set { MiddleNameTextBoxX.Text = value; _loadedClientName = ClientFullName; }
        }

        public string ClientLastName
        {
            get { return LastNameTextBoxX.Text; }
            set { LastNameTextBoxX.Text = value; _loadedClientName = ClientFullName; }
        }

        public string ClientCompanyName
        {
            get { return CompanyTextBoxX.Text; }
            set { CompanyTextBoxX.Text = value; _loadedCompanyName = CompanyTextBoxX.Text; }
        }

        private string ClientFullName
        {
            // The separator keeps different splits apart: first "Ann", last "Lee" gives
            // "Ann||Lee", whereas first "An", last "nLee" gives "An||nLee", so moving letters
            // between boxes still counts as a change.
            get { return FirstNameTextBoxX.Text + "|" + MiddleNameTextBoxX.Text + "|" + LastNameTextBoxX.Text; }
        }

        /// <summary>
        /// True when the name or company was edited since the service last filled it in.
        /// </summary>
        public bool ClientNameChanged { get { return ClientFullName != _loadedClientName; } }
        public bool CompanyNameChanged { get { return CompanyTextBoxX.Text != _loadedCompanyName; } }

        /// <summary>
        /// The client's job title, not the window caption.
        /// </summary>
        public string Title
        {
            get { return JobTitleTextBoxX.Text; }
            set { JobTitleTextBoxX.Text = value; }
        }

        public string Birthday
        {
            // Only reads are trimmed; a value set with spaces shows them in the box.
            get { return BirthdayTextBox.Text.Trim(); }
            set { BirthdayTextBox.Text = value; }
        }

        public bool IsBirthdayReminder
        {
            get { return RemindCheckBoxX.Checked; }
            set { RemindCheckBoxX.Checked = value; }
        }

        public bool Inactive
        {
            get { return InactiveCheckBoxX.Checked; }
            set { InactiveCheckBoxX.Checked = value; }
        }

        public string SelectedClientType
        {
            // The list's values must be strings, since any other type makes this cast throw.
            get { return (string)ClientTypeComboBox.SelectedValue; }
            set { ClientTypeComboBox.SelectedValue = value; }
        }

        public string SelectedProjectType
        {
            get { return (string)ProjectTypeComboBox.SelectedValue; }
            set { ProjectTypeComboBox.SelectedValue = value; }
        }

        public string OfficePhone { get { return OfficePhoneTextBoxX.Text; } set { OfficePhoneTextBoxX.Text = value; } }
        public string Fax { get { return FaxTextBoxX.Text; } set { FaxTextBoxX.Text = value; } }
        public string MobilePhone { get { return MobilePhoneTextBoxX.Text; } set { MobilePhoneTextBoxX.Text = value; } }
        public string HomePhone { get { return HomePhoneTextBoxX.Text; } set { HomePhoneTextBoxX.Text = value; } }
        public string WorkEmailAddress { get { return WorkEmailTextBoxX.Text; } set { WorkEmailTextBoxX.Text = value; } }
        public string HomeEmailAddress { get { return HomeEmailTextBoxX.Text; } set { HomeEmailTextBoxX.Text = value; } }
        public string OtherAddress { get { return OtherAddressTextBoxX.Text; } set { OtherAddressTextBoxX.Text = value; } }
        public string Comment { get { return CommentTextBoxX.Text; } set { CommentTextBoxX.Text = value; } }
        public string ProjectName { get { return ProjectNameTextBoxX.Text; } set { ProjectNameTextBoxX.Text = value; } }
        public string ContactFirstName { get { return ContactFirstNameTextBoxX.Text; } set { ContactFirstNameTextBoxX.Text = value; } }
        public string ContactLastName { get { return ContactLastNameTextBoxX.Text; } set { ContactLastNameTextBoxX.Text = value; } }
        public string ContactTitle { get { return ContactTitleTextBoxX.Text; } set { ContactTitleTextBoxX.Text = value; } }

        /// <summary>
        /// Null while no address is entered; otherwise State and Country are never null.
        /// </summary>
        public AddressProjection BusinessAddress
        {
            get { return CompleteAddress(_businessAddress); }
            // The text is set first: emptying a box lets AddressTextBoxXTextChanged null the
            // field, and assigning the field afterwards keeps the new value.
            set { BusinessAddressTextBoxX.Text = AddressUtility.GetAddressString(value); _businessAddress = value; }
        }

        public AddressProjection HomeAddress
        {
            get { return CompleteAddress(_homeAddress); }
            set { HomeAddressTextBoxX.Text = AddressUtility.GetAddressString(value); _homeAddress = value; }
        }

        /// <summary>
        /// Fills a missing State or Country on the stored object itself, not on a copy, so a read
        /// of BusinessAddress or HomeAddress also changes the object later reads return.
        /// </summary>
        private static AddressProjection CompleteAddress(AddressProjection address)
        {
            if (address != null)
            {
                address.State = address.State ?? new State();
                address.Country = address.Country ?? new Country();
            }
            return address;
        }

        #endregion

        private void BusinessAddressTextBoxXClick(object sender, EventArgs e)
        {
            var address = EditAddress(_businessAddress);
            // A cancelled dialog returns null, which leaves the stored address and its text
            // unchanged.
            if (address != null) BusinessAddress = address;
        }

        private void HomeAddressTextBoxXClick(object sender, EventArgs e)
        {
            var address = EditAddress(_homeAddress);
            if (address != null) HomeAddress = address;
        }

        /// <summary>
        /// Null when the dialog was cancelled.
        /// </summary>
        private AddressProjection EditAddress(AddressProjection address)
        {
            // With no stored address the dialog gets a new, empty projection; if the dialog is
            // cancelled it is dropped and the field stays null.
            address = address ?? new AddressProjection();
            // The dialog edits the object it is given, so OK returns that same instance rather
            // than a new one.
            return GlobalSetup.Resolve<IAddressDetail>().ShowDialog(address) == DialogResult.OK ? address : null;
        }

        /// <summary>
        /// Clearing an address box (Save and Continue) drops the address behind it.
        /// </summary>
        private void AddressTextBoxXTextChanged(object sender, EventArgs e)
        {
            // Both boxes are checked whichever one raised the event, and only an empty box drops
            // its address; text typed into a box leaves the stored object as it was.
            if (BusinessAddressTextBoxX.Text.Length == 0) _businessAddress = null;
            if (HomeAddressTextBoxX.Text.Length == 0) _homeAddress = null;
        }

        private void CancelButtonXClick(object sender, EventArgs e)
        {
            Close();
        }
    }
}
