/*
 * MDI child that wraps a ClientTypeEditor filling the whole window, kept as one shared instance.
 * The editor's close request closes the window. Each activation and disposal asks the main window
 * to refresh its selection commands.
 */
using System.Drawing;
using System.Windows.Forms;
using DrataVan.UserControls;

namespace DrataVan.Views.ClientType
{
    /// <summary>
    /// MDI child hosting the client type editor. One live instance, reached through Instance().
    /// </summary>
    public class ClientTypeMaintenanceChildForm : BaseChildForm
    {
        /// <summary>
        /// Cleared in Dispose, so the next Instance() builds a fresh form.
        /// </summary>
        private static ClientTypeMaintenanceChildForm _clientTypeMaintenanceChildForm;

        public static ClientTypeMaintenanceChildForm Instance()
        {
            if (_clientTypeMaintenanceChildForm == null || _clientTypeMaintenanceChildForm.IsDisposed)
            {
                _clientTypeMaintenanceChildForm = new ClientTypeMaintenanceChildForm();
            }
            return _clientTypeMaintenanceChildForm;
        }

        private ClientTypeMaintenanceChildForm()
        {
            ClientTypeEditor = new ClientTypeEditor { Dock = DockStyle.Fill, Name = "ClientTypeEditor" };
            ClientTypeEditor.ButtonClose += (o, e) => Close();
            // The editor has already scaled itself to the font, so the window takes its width.
            ClientSize = new Size(ClientTypeEditor.Width, 300);
            Controls.Add(ClientTypeEditor);
            Name = "ClientTypeMaintenanceChildForm";
            Text = string.Format("{0} Types", TermHelper.TermClient);
            // Activated and Disposed both refresh the main window's commands, so they follow
            // whether this editor is the active child.
            Activated += (o, e) => MainFormMdi.UpdateSelectionCommandsState();
            Disposed += (o, e) => MainFormMdi.UpdateSelectionCommandsState();
        }

        public ClientTypeEditor ClientTypeEditor { get; private set; }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            // Cleared after the base Dispose, so Instance() never hands out this disposed form.
            _clientTypeMaintenanceChildForm = null;
        }
    }
}
