/*
 * Keeps one instance in a static field, which Instance rebuilds after disposal and Dispose clears.
 * Each row's Tag carries the user's id, and Update reads it to fetch the user fresh from the
 * repository before editing. A confirmed add or update is written to the repository first, then
 * UpdateUserSubscribers reloads the grid and notifies everything that depends on the user list.
 * The grid is also rebuilt whenever the window is activated, and activation and disposal both ask
 * the main window to update its selection commands.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DrataVan.Common;
using DrataVan.Common.Dialog;
using DrataVan.Model.Repositories.UserRepository;
using DrataVan.Subscribers;
using DrataVan.Views.Ticklers;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace DrataVan.Views.MultiUser
{
    using User = DrataVan.Model.Model.User;

    /// <summary>
    /// Multi-user edition: lists the users and adds or edits them through UserEditorModal. The
    /// subscribed forms, the Switch User button and the current user's name follow every change.
    /// </summary>
    public class UserMaintenanceChildForm : BaseChildForm
    {
        /// <summary>
        /// Shown as a warning when Update runs with no row selected.
        /// </summary>
        private const string SelectGridItemBeforeUpdate = "You must select a User by clicking on a row in the grid before you can Update.";

        /// <summary>
        /// Dispose sets this to null and Instance builds a new form when it is null or disposed, so
        /// at most one window is reached through Instance.
        /// </summary>
        private static UserMaintenanceChildForm _userMaintenanceChildForm;
        private readonly IUserRepository _userRepository;
        private readonly ListViewEx _listViewUsers;
        /// <summary>
        /// A form subscribed twice is held twice and gets RefreshUser twice per change.
        /// </summary>
        private readonly List<IUserSubscriber> _subscribers = new List<IUserSubscriber>();

        public static UserMaintenanceChildForm Instance()
        {
            if (_userMaintenanceChildForm == null || _userMaintenanceChildForm.IsDisposed)
            {
                _userMaintenanceChildForm = new UserMaintenanceChildForm();
            }
            return _userMaintenanceChildForm;
        }

        private UserMaintenanceChildForm()
        {
            _userRepository = GlobalSetup.Resolve<IUserRepository>();
            // MultiSelect off means SelectedItems[0] is the only selection buttonUpdate_Click has
            // to read; HideSelection off keeps the row highlighted while a button has focus.
            _listViewUsers = new ListViewEx { Name = "listViewUsers", Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, GridLines = true, MultiSelect = false, HideSelection = false };
            _listViewUsers.Columns.Add("First Name", 150);
            _listViewUsers.Columns.Add("Last Name", 150);
            _listViewUsers.Columns.Add("Initials", 80);
            _listViewUsers.Columns.Add("Active", 80, HorizontalAlignment.Center);
            // Double-clicking a row runs the same handler as the Update button.
            _listViewUsers.DoubleClick += buttonUpdate_Click;
            var panelButtons = new Panel { Dock = DockStyle.Top, Height = 47 };
            // Buttons are 75 wide with a 6 pixel gap, so each step adds 81: Add sits at x 12,
            // Update at 93 and Close at 174.
            var left = 12;
            foreach (var button in new[] { new { Text = "Add", Click = (EventHandler)buttonAdd_Click }, new { Text = "Update", Click = (EventHandler)buttonUpdate_Click }, new { Text = "Close", Click = (EventHandler)((o, e) => Close()) } })
            {
                var buttonX = new ButtonX { Name = "button" + button.Text, Text = button.Text, Location = new Point(left, 12), Size = new Size(75, 23), ColorTable = eButtonColor.OrangeWithBackground };
                buttonX.Click += button.Click;
                panelButtons.Controls.Add(buttonX);
                left += 81;
            }
            // The Fill list is added before the Top panel because WinForms docks later-added
            // controls first, so the panel takes its strip and the list fills the rest.
            Controls.Add(_listViewUsers);
            Controls.Add(panelButtons);
            ClientSize = new Size(480, 300);
            Name = "UserMaintenanceChildForm";
            Text = string.Format("Manage {0}", TermHelper.TermUsers);
            LoadUserMaintenanceGrid();

            // If the tickler grid form is already open it is subscribed here, so it refreshes
            // after each user change made in this window.
            if (Common.Utility.IsFormOpen("TicklerGridChildForm"))
            {
                SubscribeToUserUpdates(TicklerGridChildForm.Instance());
            }
            // Users deleted or added elsewhere (the user list) show once the window is active again.
            Activated += (o, e) => { LoadUserMaintenanceGrid(); MainFormMdi.UpdateSelectionCommandsState(); };
            Disposed += (o, e) => MainFormMdi.UpdateSelectionCommandsState();
        }

        public void SubscribeToUserUpdates(IUserSubscriber subscriber)
        {
            // There is no duplicate check; each Add means one more RefreshUser call per change.
            _subscribers.Add(subscriber);
        }

        public void UnsubscribeFromUserUpdates(IUserSubscriber subscriber)
        {
            _subscribers.Remove(subscriber);
        }

        private void LoadUserMaintenanceGrid()
        {
            // Cleared first so repeated loads, on activation and after each edit, never stack
            // duplicate rows.
            _listViewUsers.Items.Clear();
            foreach (var user in _userRepository.GetUsers().OrderBy(u => u.FirstName).ThenBy(u => u.LastName))
            {
                // The id goes in Tag rather than a visible column; buttonUpdate_Click casts it
                // back to string to look the user up.
                var item = new ListViewItem(user.FirstName) { Tag = user.UserId };
                item.SubItems.Add(user.LastName);
                item.SubItems.Add(user.Initials);
                // A user whose IsActive is null is shown as active ("Yes").
                item.SubItems.Add(user.IsActive.GetValueOrDefault(true) ? "Yes" : "No");
                _listViewUsers.Items.Add(item);
            }
        }

        /// <summary>
        /// Null when the editor was cancelled.
        /// </summary>
        private static User ShowUserEditor(User user, string title)
        {
            // Any dialog result other than OK gives null, so callers write nothing to the
            // repository.
            return UserEditorModal.Instance().ShowDialog(user, title) == DialogResult.OK ? UserEditorModal.Instance().GetUser() : null;
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            // Passing null asks the editor for a new user.
            var user = ShowUserEditor(null, string.Format("Add {0}", TermHelper.TermUser));
            if (user != null)
            {
                // Inserted before notifying so the grid reload inside UpdateUserSubscribers
                // already includes the new user.
                _userRepository.InsertUser(user);
                UpdateUserSubscribers(user);
            }
        }

        private void buttonUpdate_Click(object sender, EventArgs e)
        {
            if (_listViewUsers.SelectedItems.Count == 0)
            {
                ErrorMessage.ShowDialog(SelectGridItemBeforeUpdate, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning, null);
                return;
            }
            // The user is reloaded from the repository by the row's id, not built from the row's
            // text, so the editor starts from the stored record.
            var user = ShowUserEditor(_userRepository.GetUserByUserId((string)_listViewUsers.SelectedItems[0].Tag), string.Format("Update {0}", TermHelper.TermUser));
            if (user != null)
            {
                _userRepository.UpdateUser(user);
                UpdateUserSubscribers(user);
            }
        }

        private void UpdateUserSubscribers(User user)
        {
            // The grid reload comes first, so it reflects the change before subscribers run.
            LoadUserMaintenanceGrid();
            // Only an edit of the signed-in user changes the stored name and initials; e.g. first
            // "Ann", last "Lee" becomes UserName "Ann Lee".
            if (user.UserId == ApplicationSettings.CurrentUserId)
            {
                ApplicationSettings.UserName = string.Format("{0} {1}", user.FirstName, user.LastName);
                ApplicationSettings.UserInitials = user.Initials;
            }
            // Runs after every add or update, whichever user changed.
            MainFormMdi.SetSwitchUserButton();
            foreach (var subscriber in _subscribers)
            {
                subscriber.RefreshUser();
            }
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            // Cleared after the base disposal so the next Instance call creates a new form.
            _userMaintenanceChildForm = null;
        }
    }
}
