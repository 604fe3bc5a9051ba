/*
 * Hosts a single TicklerTypeEditor that fills the window and is exposed through the
 * TicklerTypeEditor property. The editor's ButtonClose event closes this window. Activation and
 * disposal both ask the main window to update its selection commands. Dispose clears the static
 * instance after the base disposal, so Instance builds a fresh form next time.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DrataVan.UserControls;

namespace DrataVan.Views.TicklerType
{
    /// <summary>
    /// MDI child hosting the tickler type editor. One live instance, reached through Instance().
    /// </summary>
    public class TicklerTypeMaintenanceChildForm : BaseChildForm
    {
        private static TicklerTypeMaintenanceChildForm _ticklerTypeMaintenanceChildForm;

        public static TicklerTypeMaintenanceChildForm Instance()
        {
            if (_ticklerTypeMaintenanceChildForm == null || _ticklerTypeMaintenanceChildForm.IsDisposed)
            {
                _ticklerTypeMaintenanceChildForm = new TicklerTypeMaintenanceChildForm();
            }
            return _ticklerTypeMaintenanceChildForm;
        }

        private TicklerTypeMaintenanceChildForm()
        {
            TicklerTypeEditor = new TicklerTypeEditor { Dock = DockStyle.Fill, Name = "TicklerTypeEditor" };
            TicklerTypeEditor.ButtonClose += (o, e) => Close();
            // The editor has already scaled itself to the font, so the window takes its width.
            ClientSize = new Size(TicklerTypeEditor.Width, 300);
            Controls.Add(TicklerTypeEditor);
            Name = "TicklerTypeMaintenanceChildForm";
            Text = string.Format("{0} Types", TermHelper.TermTickler);
            Activated += (o, e) => MainFormMdi.UpdateSelectionCommandsState();
            Disposed += (o, e) => MainFormMdi.UpdateSelectionCommandsState();
        }

        /// <summary>
        /// The hosted editor; set once in the constructor.
        /// </summary>
        public TicklerTypeEditor TicklerTypeEditor { get; private set; }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            _ticklerTypeMaintenanceChildForm = null;
        }
    }
}
