using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DrataVan.Views.Dialogs
{
    /// <summary>
    /// A small "please wait" window shown while the open tickler, calendar and client grids are
    /// reloaded; the reload task closes it when done.
    /// </summary>
    public class RefreshGrids : BaseChildForm
    {
        private static RefreshGrids _refreshGrids;

        public static RefreshGrids Instance()
        {
            if (_refreshGrids == null || _refreshGrids.IsDisposed)
            {
                _refreshGrids = new RefreshGrids();
            }
            return _refreshGrids;
        }

        private RefreshGrids()
        {
            Controls.Add(new Label { Text = "Refreshing the open lists, please wait...", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
            ClientSize = new Size(300, 70);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ControlBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Name = "RefreshGrids";
            Text = "Refresh";
        }

        public void ReloadOpenGrids()
        {
            var task = Common.Utility.RefreshOpenGrids(this);
            Show();
            Refresh();
            // The grids belong to the UI thread, so the reload is queued there and runs once this
            // window has been painted.
            task.Start(TaskScheduler.FromCurrentSynchronizationContext());
        }
    }
}
