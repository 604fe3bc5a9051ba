/*
 * Builds a fixed dialog in code: a label of tips with the program's terms filled in, a check box
 * and a Close button. The check box starts from the stored option for the user current when the
 * dialog opens. The FormClosed handler writes the box's state back for that same user however the
 * window is closed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DrataVan.Model.Repositories.UserRepository;

namespace DrataVan.Views
{
    /// <summary>
    /// Tips on using the program. The check box stores the user option ShowTipsOnStartup.
    /// </summary>
    public class Tips : Form
    {
        private readonly CheckBox _checkBoxShowOnStartup;

        public Tips()
        {
            Name = "Tips";
            Text = string.Format("{0} Tips", TermHelper.TermDrataVan);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(460, 230);
            // Placeholders: {0} tickler term, {1} client, {2} clients, {3} program name, and {4}
            // the newline that ends each tip.
            Controls.Add(new Label
            {
                Location = new Point(12, 12),
                Size = new Size(436, 160),
                Text = string.Format(
                    "- Side by Side shows the {0} list and the calendar together.{4}" +
                    "- Right-click a {0} in the {0} list to save it as a template.{4}" +
                    "- {1} and {0} types can be edited under Options.{4}" +
                    "- Import {2} from a CSV file with Options > Import {2}.{4}" +
                    "- Back up your database regularly with File > Database > Create Backup.{4}" +
                    "- Closing {3} can leave it in the Notification Area to keep reminding you.",
                    TermHelper.TermTickler, TermHelper.TermClient, TermHelper.TermClients, TermHelper.TermDrataVan, Environment.NewLine)
            });
            // Read once and captured, so the value is saved for the user who opened the dialog.
            var user = UserRepository.CurrentUser;
            _checkBoxShowOnStartup = new CheckBox
            {
                Location = new Point(12, 190),
                Size = new Size(250, 24),
                Text = "Show tips at startup",
                Checked = Common.AppSettings.GetUserOptionValue(MainFormMDI.showTipsKey, user.UserId) != "False"
            };
            Controls.Add(_checkBoxShowOnStartup);
            var buttonClose = new Button { Location = new Point(373, 190), Size = new Size(75, 23), Text = "Close" };
            buttonClose.Click += (sender, e) => Close();
            Controls.Add(buttonClose);
            // Escape closes the dialog through the Close button.
            CancelButton = buttonClose;
            // bool.ToString writes "True" or "False", the same strings the constructor compares
            // against when loading.
            FormClosed += (sender, e) => Common.Utility.SaveOptionValue(MainFormMDI.showTipsKey, _checkBoxShowOnStartup.Checked.ToString(), user);
        }
    }
}
