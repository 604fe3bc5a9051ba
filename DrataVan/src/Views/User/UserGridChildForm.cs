/*
 * A single-instance child form that lists the users in a read-only, single-row-select grid under a
 * ribbon of new, edit and delete buttons. The grid is filled from the user repository on Load.
 * Each selection change, and each reload, writes the selected row's hidden UserId into
 * MainFormMDI.SelectedUserId. The command service attaches each button's action. Activating or
 * disposing the form asks MainFormMdi to update which selection commands are enabled.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DrataVan.Common;
using DrataVan.Model;
using DrataVan.Model.Repositories.UserRepository;
using DrataVan.Services.CommandServices;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace DrataVan.Views.User
{
    /// <summary>
    /// MDI child listing the users. The selected row is published as MainFormMDI.SelectedUserId,
    /// which the user commands (edit, details, delete) act on.
    /// </summary>
    public class UserGridChildForm : BaseChildForm
    {
        private static UserGridChildForm _userGridChildForm;
        private readonly IUserRepository _userRepository;
        private readonly DataGridViewX _userDataGridView;

        public static UserGridChildForm Instance()
        {
            if (_userGridChildForm == null || _userGridChildForm.IsDisposed)
            {
                _userGridChildForm = new UserGridChildForm();
            }
            // The title is set on every call, so a reused form also gets its title from TermHelper
            // again.
            _userGridChildForm.Text = string.Format("{0} List", TermHelper.GetSingular(Term.User));
            return _userGridChildForm;
        }

        private UserGridChildForm()
        {
            _userRepository = GlobalSetup.Resolve<IUserRepository>();
            var commandUser = GlobalSetup.Resolve<IUserCommandService>();

            _userDataGridView = new DataGridViewX
            {
                Name = "UserDataGridView", Dock = DockStyle.Fill, ReadOnly = true, MultiSelect = false,
                AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells,
                ColumnHeadersDefaultCellStyle = GridHelper.GridHeaderCellStyle, DefaultCellStyle = GridHelper.GridRowCellStyle
            };
            // Keeps SelectedUserId in step with each change of the selected row.
            _userDataGridView.SelectionChanged += (o, e) => SetSelectedUserId();
            // The columns are generated again each time DataSource is set, so UserId is hidden
            // after every binding. It must stay in the source because SetSelectedUserId reads it.
            _userDataGridView.DataBindingComplete += (o, e) => _userDataGridView.Columns["UserId"].Visible = false;

            // The add and edit buttons share one command; the "Edit " caption selects edit mode.
            var buttonItemNewUser = new ButtonItem("buttonItemNewUser", string.Format("New {0}", TermHelper.TermUser));
            var buttonItemEditUser = new ButtonItem("buttonItemEditUser", string.Format("Edit {0}", TermHelper.TermUser));
            var buttonItemDeleteUser = new ButtonItem("buttonItemDeleteUser", string.Format("Delete {0}", TermHelper.TermUser));
            // The buttons are handed to the command service, which attaches their actions; this
            // form never handles their clicks itself.
            commandUser.ShowGeneralUserAddForm(buttonItemNewUser);
            commandUser.ShowGeneralUserAddForm(buttonItemEditUser);
            commandUser.DeleteSelectedUser(buttonItemDeleteUser);
            var ribbonBar = new RibbonBar { Name = "ribbonBarUsers", Text = "Actions", Dock = DockStyle.Top, Size = new Size(700, 70) };
            ribbonBar.Items.AddRange(new BaseItem[] { buttonItemNewUser, buttonItemEditUser, buttonItemDeleteUser });

            Controls.Add(_userDataGridView);
            // WinForms docks the last-added control first, so the top-docked ribbon takes its
            // strip before the fill-docked grid takes the rest.
            Controls.Add(ribbonBar);
            ClientSize = new Size(700, 400);
            Name = "UserGridChildForm";
            // The first fill happens when the form loads; ResetUserGrid is public, so it can be
            // called again to reload the list.
            Load += (o, e) => ResetUserGrid();
            Activated += (o, e) => MainFormMdi.UpdateSelectionCommandsState();
            Disposed += (o, e) => MainFormMdi.UpdateSelectionCommandsState();
        }

        /// <summary>
        /// Reloads every user, sorted by name, and publishes the selected row.
        /// </summary>
        public void ResetUserGrid()
        {
            // Name joins the first and last names and trims them. For example, FirstName "Ann"
            // with a null LastName formats as "Ann " and becomes "Ann". A null IsActive shows as
            // active.
            _userDataGridView.DataSource = _userRepository.GetUsers()
                .Select(u => new
                {
                    u.UserId,
                    Name = string.Format("{0} {1}", u.FirstName, u.LastName).Trim(),
                    u.Initials,
                    u.Company,
                    Phone = u.BusinessPhone,
                    Email = u.EmailAddress,
                    Active = u.IsActive.GetValueOrDefault(true)
                })
                .OrderBy(u => u.Name).ToList();
            // Publishing again after each reload keeps SelectedUserId matched to the row selected
            // in the new data.
            SetSelectedUserId();
        }

        private void SetSelectedUserId()
        {
            // With no selected row, such as an empty list, SelectedUserId keeps its previous
            // value.
            if (_userDataGridView.SelectedRows.Count > 0)
            {
                // Convert.ToString turns a null cell into an empty string, not null.
                MainFormMDI.SelectedUserId = Convert.ToString(_userDataGridView.SelectedRows[0].Cells["UserId"].Value);
            }
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            _userGridChildForm = null;
        }
    }
}
