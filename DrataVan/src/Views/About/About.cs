/*
 * Builds an About dialog entirely in code. One label lists the application version, the database
 * version and the database path, and one OK button closes it.
 */
using System.Drawing;
using System.Windows.Forms;
using DrataVan.Common;

namespace DrataVan.Views.About
{
    /// <summary>
    /// Shows the application version, the database version it works with and the path of the
    /// database in use.
    /// </summary>
    public class About : Form
    {
        public About()
        {
            var appVersion = new DrataVanVersion();
            // Height 0 in MaximumSize lets AutoSize grow the label downward only, so a long
            // database path wraps at 480 pixels. Argument {3} is the newline, used twice to leave
            // a blank line between entries.
            var labelContent = new Label
            {
                Name = "labelContent",
                Location = new Point(16, 16),
                AutoSize = true,
                MaximumSize = new Size(480, 0),
                Text = string.Format("Application Version: {0}{3}{3}Database Version: {1}{3}{3}Database Path: {2}",
                                     appVersion.ApplicationVersion, appVersion.ApplicationDatabaseVersion,
                                     new ApplicationPaths().GetDatabasePath(), System.Environment.NewLine)
            };
            var buttonOk = new Button { Name = "buttonOk", Text = "OK", DialogResult = DialogResult.OK, Size = new Size(75, 23), Location = new Point(421, 130) };

            Text = string.Format("About {0}", TermHelper.TermDrataVan);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(512, 166);
            // With one button as both accept and cancel, Enter and Esc both close the dialog with
            // DialogResult.OK.
            AcceptButton = CancelButton = buttonOk;
            Controls.Add(labelContent);
            Controls.Add(buttonOk);
        }
    }
}
