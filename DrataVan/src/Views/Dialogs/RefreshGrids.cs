using System.Drawing;
using System.Windows.Forms;

namespace DrataVan.Views.Dialogs
{
    /// <summary>
    /// A small "please wait" window shown while the open tickler, calendar and client grids are
    /// reloaded.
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

        /// <summary>
        /// Shows this window while Utility.RefreshOpenGrids reloads the open grids; that task closes it.
        /// </summary>
        public void ReloadOpenGrids()
        {
            Show();
            Common.Utility.RefreshOpenGrids(this).Start();
        }
    }
}
