/*
 * Backs a single-instance MDI child form for entering a user and their client assignments. The
 * form resolves a user repository and a user command service when built, and hands control to the
 * service on Load. Each form field is exposed as a string property or as the control itself, so
 * the service can read and fill the form without touching controls directly. LoadClientList fills
 * the checkable client list and records which ids started checked. AssignedClientIdListAsSaved
 * reads the checked ids afresh, so the two lists can be compared at save time.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DrataVan.Model;
using DrataVan.Model.Model;
using DrataVan.Model.Repositories.UserRepository;
using DrataVan.Services.CommandServices;

namespace DrataVan.Views.User
{
    public partial class AddUserChildForm : BaseChildForm
    {
        /// <summary>
        /// Both services are resolved once in the constructor and kept for the life of the form.
        /// </summary>
        private readonly IUserRepository _userRepository;
        private readonly IUserCommandService _commandUser;
        /// <summary>
        /// Shared instance; Dispose in the designer partial sets it back to null.
        /// </summary>
        private static AddUserChildForm _addUserChildForm;

        /// <summary>
        /// Reuses the shared form unless it is null or disposed, and resets the window title on
        /// every call, even for a reused instance.
        /// </summary>
        public static AddUserChildForm Instance()
        {
            if (_addUserChildForm == null || _addUserChildForm.IsDisposed)
            {
                _addUserChildForm = new AddUserChildForm();
            }
            _addUserChildForm.Text = $"Add {TermHelper.GetSingular(Term.User)}";

            return _addUserChildForm;
        }

        /// <summary>
        /// Private, so forms come only from Instance. InitializeComponent must run first because it
        /// creates the group boxes whose captions are set below.
        /// </summary>
        private AddUserChildForm()
        {
            InitializeComponent();
            _userRepository = GlobalSetup.Resolve<IUserRepository>();
            _commandUser = GlobalSetup.Resolve<IUserCommandService>();
            UserGroupBox.Text = $"Add {TermHelper.GetSingular(Term.User)}";
            AssignClientGroupBox.Text = $"Assign {TermHelper.GetPlural(Term.Client)}";
        }

        /// <summary>
        /// All load-time work is delegated to the command service.
        /// </summary>
        private void AddUserChildFormLoad(object sender, EventArgs e) { _commandUser.LoadForm(); }

        private void AddUserChildFormClosing(object sender, CancelEventArgs e)
        {
            // Clears the shared MainFormMDI.AddEditMode whenever the form closes; the close is
            // never cancelled here.
            MainFormMDI.AddEditMode = string.Empty;
        }

        public Guid UserId { get; set; }

        public string UserName
        {
            get { return UserNameTextBoxX.Text; }
            set { UserNameTextBoxX.Text = value; }
        }

        public string UserCompanyName
        {
            get { return CompanyNameTextBoxX.Text; }
            set { CompanyNameTextBoxX.Text = value; }
        }

        public string Title
        {
            get { return TitleTextBoxX.Text; }
            set { TitleTextBoxX.Text = value; }
        }

        public string Birthday
        {
            // Returns an empty string only when the text is exactly the all-underscore
            // placeholder; any other text, even partly filled, is returned unchanged.
            get { return BirthdateMaskedTextBoxAdv.Text != @"__/__/____" ? BirthdateMaskedTextBoxAdv.Text : ""; }
            set { BirthdateMaskedTextBoxAdv.Text = value; }
        }

        public string OfficePhone
        {
            get { return OfficePhoneMaskedTextBoxAdv.Text; }
            set { OfficePhoneMaskedTextBoxAdv.Text = value; }
        }

        public string Fax
        {
            get { return FaxMaskedTextBoxAdv.Text; }
            set { FaxMaskedTextBoxAdv.Text = value; }
        }

        public string MobilePhone
        {
            get { return CellPhoneMaskedTextBoxAdv.Text; }
            set { CellPhoneMaskedTextBoxAdv.Text = value; }
        }

        public string HomePhone
        {
            get { return HomePhoneMaskedTextBoxAdv.Text; }
            set { HomePhoneMaskedTextBoxAdv.Text = value; }
        }

        public string EmailAddress
        {
            get { return EmailTextBoxX.Text; }
            set { EmailTextBoxX.Text = value; }
        }

        public string IMName
        {
            get { return IMTextBoxX.Text; }
            set { IMTextBoxX.Text = value; }
        }

        public string SkypeName
        {
            get { return SkypeTextBoxX1.Text; }
            set { SkypeTextBoxX1.Text = value; }
        }

        public string SMSTextEmail
        {
            get { return SMSTextTextBoxX.Text; }
            set { SMSTextTextBoxX.Text = value; }
        }

        public string Comment
        {
            get { return CommentTextBoxX.Text; }
            set { CommentTextBoxX.Text = value; }
        }

        /// <summary>
        /// Exposes the control itself rather than its text; the setter only swaps the field
        /// reference.
        /// </summary>
        public DevComponents.DotNetBar.Controls.TextBoxX BusinessAddressTextBox
        {
            get { return BusinessAddressTextBoxX; }
            set { BusinessAddressTextBoxX = value; }
        }

        public DevComponents.DotNetBar.Controls.TextBoxX HomeAddressTextBox
        {
            get { return HomeAddressTextBoxX; }
            set { HomeAddressTextBoxX = value; }
        }

        public DevComponents.DotNetBar.Controls.TextBoxX MailingAddressTextBox
        {
            get { return MailingAddressTextBoxX; }
            set { MailingAddressTextBoxX = value; }
        }

        public void ClientListViewEx_ItemChecked(object sender, ItemCheckedEventArgs e) { }

        /// <summary>
        /// Created lazily, so reading never yields null, even after null is assigned.
        /// </summary>
        public IList<string> AssignedClientIdListAsLoaded
        {
            get
            {
                if (_assignedClientIdListAsLoaded == null)
                {
                    _assignedClientIdListAsLoaded = new List<string>();
                }
                return _assignedClientIdListAsLoaded;
            }
            set { _assignedClientIdListAsLoaded = value; }
        }

        /// <summary>
        /// Builds a new list on each read from the Tag of every checked item.
        /// </summary>
        public IList<string> AssignedClientIdListAsSaved
        {
            get
            {
                var clientIdList = new List<string>();
                foreach (ListViewItem item in ClientListViewEx.CheckedItems)
                {
                    clientIdList.Add((string) item.Tag);
                }
                return clientIdList;
            }
        }

        private IList<string> _assignedClientIdListAsLoaded;

        /// <summary>
        /// Rebuilds the list: one item per repository entry, showing the Value with the Key in Tag.
        /// Each assigned client is then matched against every item. For example, clients {A, B, C}
        /// with only B assigned leaves B checked and the loaded list as [B]. The loaded list is
        /// replaced, not merged.
        /// </summary>
        public void LoadClientList(string userId)
        {
            var assignedClientIdListAsLoaded = new List<string>();
            ClientListViewEx.Items.Clear();
            foreach (var keyValuePair in _userRepository.ClientList())
            {
                var lvi = new ListViewItem(new[] {keyValuePair.Value}) {Tag = keyValuePair.Key};
                ClientListViewEx.Items.Add(lvi);
            }
            foreach (Client client in _userRepository.ClientsAssignedToThisUser(userId))
            {
                foreach (ListViewItem lvi in ClientListViewEx.Items)
                {
                    if ((string) lvi.Tag == client.ClientId)
                    {
                        assignedClientIdListAsLoaded.Add((string)lvi.Tag);
                        // Checking an item raises ItemChecked, whose handler does nothing.
                        lvi.Checked = true;
                    }
                }
            }
            AssignedClientIdListAsLoaded = assignedClientIdListAsLoaded;
        }

        /// <summary>
        /// Unchecks every item but leaves AssignedClientIdListAsLoaded as it was.
        /// </summary>
        public void ClearClientCheckboxes()
        {
            foreach (ListViewItem item in ClientListViewEx.Items)
            {
                item.Checked = false;
            }
        }
    }
}
