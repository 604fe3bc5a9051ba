/*
 * Fills a two-column list either from the repository's active users or from a list the caller
 * supplies, sorted by first then last name, and preselects the first row. OK, Enter and
 * double-click all go through SelectUser, which stores the selected row's Tag as SelectedUserId
 * and sets DialogResult to OK. With no row selected it does nothing and the dialog stays open. One
 * instance lives in a static field and is rebuilt by Instance after disposal.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DrataVan.Model.Repositories.UserRepository;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace DrataVan.Views.User
{
    /// <summary>
    /// Modal list for choosing the current user. OK returns DialogResult.OK with SelectedUserId;
    /// Cancel or closing leaves SelectedUserId null.
    /// </summary>
    public class SelectUserChildForm : Form
    {
        private static SelectUserChildForm _selectUserChildForm;
        private readonly ListViewEx _listViewUsers;

        public static SelectUserChildForm Instance()
        {
            if (_selectUserChildForm == null || _selectUserChildForm.IsDisposed)
            {
                _selectUserChildForm = new SelectUserChildForm();
            }
            return _selectUserChildForm;
        }

        private SelectUserChildForm()
        {
            Text = "Select User";
            Name = "SelectUserChildForm";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(360, 280);
            _listViewUsers = new ListViewEx { Name = "listViewUsers", Location = new Point(12, 12), Size = new Size(336, 220), View = View.Details, FullRowSelect = true, GridLines = true, MultiSelect = false, HideSelection = false };
            _listViewUsers.Columns.Add("Name", 240);
            _listViewUsers.Columns.Add("Initials", 90);
            _listViewUsers.DoubleClick += (o, e) => SelectUser();
            var buttonOk = new ButtonX { Name = "buttonOk", Text = "OK", Location = new Point(192, 245), Size = new Size(75, 23) };
            buttonOk.Click += (o, e) => SelectUser();
            // Cancel's DialogResult closes the dialog without going through SelectUser.
            var buttonCancel = new ButtonX { Name = "buttonCancel", Text = "Cancel", Location = new Point(273, 245), Size = new Size(75, 23), DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { _listViewUsers, buttonOk, buttonCancel });
            AcceptButton = buttonOk;
            CancelButton = buttonCancel;
            // The Shown handler clears SelectedUserId before any choice can be made.
            Shown += (o, e) => SelectedUserId = null;
        }

        public string SelectedUserId { get; private set; }

        public void LoadUserMaintenanceGrid()
        {
            // Loads the repository's active users; the other overload takes any list.
            LoadUserMaintenanceGrid(GlobalSetup.Resolve<IUserRepository>().GetActiveUsers().ToList());
        }

        public void LoadUserMaintenanceGrid(List<Model.Model.User> users)
        {
            _listViewUsers.Items.Clear();
            foreach (var user in users.OrderBy(u => u.FirstName).ThenBy(u => u.LastName))
            {
                // The id goes in Tag, which SelectUser reads back as a string.
                var item = new ListViewItem(string.Format("{0} {1}", user.FirstName, user.LastName)) { Tag = user.UserId };
                item.SubItems.Add(user.Initials);
                _listViewUsers.Items.Add(item);
            }
            // Preselecting the first row lets OK or Enter work at once; with an empty list nothing
            // is selected and OK does nothing.
            if (_listViewUsers.Items.Count > 0) _listViewUsers.Items[0].Selected = true;
        }

        private void SelectUser()
        {
            // With no selection the dialog stays open and SelectedUserId keeps its value.
            if (_listViewUsers.SelectedItems.Count == 0) return;
            SelectedUserId = (string)_listViewUsers.SelectedItems[0].Tag;
            DialogResult = DialogResult.OK;
        }
    }
}
