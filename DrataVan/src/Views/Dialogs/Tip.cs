/*
 * Shows one hint text with an OK button and a "do not show again" box, and only when that box is
 * ticked does closing the window turn the tip off, both for the running session and in the stored
 * options of the current user.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DrataVan.Common;
using DrataVan.Model.Repositories.UserOptionRepository;

namespace DrataVan.Views.Dialogs
{
    /// <summary>
    /// One-time hint keyed by a Common.Enums.Tip name. "Do not show again" switches the tip off in
    /// ApplicationSettings.Tips and in the current user's options.
    /// </summary>
    public class Tip : Form
    {
        /// <summary>
        /// Hint texts by tip key; a key with no entry here is shown as its own text in the label.
        /// </summary>
        private static readonly Dictionary<string, string> TipTexts = new Dictionary<string, string>
        {
            { Common.Enums.Tip.ShowTicklerAttachmentTip.ToString(),
              "Attachments of a new tickler are saved together with the tickler. Attachments of an existing tickler are saved at once." }
        };

        /// <summary>
        /// The same key indexes TipTexts, ApplicationSettings.Tips and the saved user option.
        /// </summary>
        private readonly string _tipKey;
        private readonly CheckBox _checkBoxDoNotShow;

        public Tip(string tipKey)
        {
            _tipKey = tipKey;
            Text = "Tip";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(380, 130);
            string text;
            Controls.Add(new Label { Location = new Point(12, 12), Size = new Size(356, 60), Text = TipTexts.TryGetValue(tipKey, out text) ? text : tipKey });
            _checkBoxDoNotShow = new CheckBox { Location = new Point(12, 90), Size = new Size(200, 24), Text = "Do not show this again" };
            Controls.Add(_checkBoxDoNotShow);
            var buttonOk = new Button { Location = new Point(293, 90), Size = new Size(75, 23), Text = "OK", DialogResult = DialogResult.OK };
            Controls.Add(buttonOk);
            AcceptButton = buttonOk;
            FormClosed += TipFormClosed;
        }

        /// <summary>
        /// Runs however the window closes (OK, the close box or Escape), so the checkbox is
        /// honoured even without OK.
        /// </summary>
        private void TipFormClosed(object sender, FormClosedEventArgs e)
        {
            if (!_checkBoxDoNotShow.Checked) return;
            // Updating the in-memory setting as well as the stored option stops the tip from
            // reappearing before the settings are next loaded.
            ApplicationSettings.Tips[_tipKey] = false;
            GlobalSetup.Resolve<IUserOptionRepository>().SaveValue(ApplicationSettings.CurrentUserId, _tipKey, false);
        }
    }
}
