/*
 * A single-instance child form holding one read-only, fill-docked grid. Its Load event only calls
 * the resolved user command service, so all filling of the grid happens there. Instance returns
 * the live form, or builds a new one when none exists or the old one is disposed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DrataVan.Services.CommandServices;
using DevComponents.DotNetBar.Controls;

namespace DrataVan.Views.User
{
    /// <summary>
    /// "All Fields" view: one grid row per field of the user being added or edited, filled by
    /// IUserCommandService.UserAllChildFormLoad.
    /// </summary>
    public class UserAllChildForm : BaseChildForm
    {
        private static UserAllChildForm _userAllChildForm;
        private readonly IUserCommandService _commandUser;

        public static UserAllChildForm Instance()
        {
            // The IsDisposed test also catches a disposed form whose static reference has not been
            // cleared yet.
            if (_userAllChildForm == null || _userAllChildForm.IsDisposed)
            {
                _userAllChildForm = new UserAllChildForm();
            }
            return _userAllChildForm;
        }

        private UserAllChildForm()
        {
            Controls.Add(new DataGridViewX
            {
                Name = "UserAllDataGridViewX", Dock = DockStyle.Fill, ReadOnly = true,
                AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells
            });
            ClientSize = new Size(700, 500);
            Name = "UserAllChildForm";
            _commandUser = GlobalSetup.Resolve<IUserCommandService>();
            Load += UserAllChildFormLoad;
        }

        private void UserAllChildFormLoad(object sender, EventArgs e)
        {
            _commandUser.UserAllChildFormLoad();
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            // Clearing the reference after base disposal makes the next Instance call build a new
            // form.
            _userAllChildForm = null;
        }
    }
}
