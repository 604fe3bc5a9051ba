/*
 * Builds a fixed-size update notice whose message and link come from two abstract hooks, then
 * stores the user's opt-out when the form closes. The hooks run inside the base constructor,
 * before the subclass constructor body, so overrides may rely only on state the base has already
 * set, such as NewVersion.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DrataVan.Views.Update
{
    /// <summary>
    /// Base of the update notices: the text and the link come from the subclass. Closing with
    /// "Don't show this again" ticked stores the nag's option as "True" for the user, which the
    /// start-up update check reads back.
    /// </summary>
    public abstract class UpdateAvailable : Form
    {
        private readonly Nag _nag;
        private readonly Model.Model.User _user;
        /// <summary>
        /// Kept as a field because the close handler reads it after the constructor ends.
        /// </summary>
        private readonly CheckBox checkBoxDontShow = new CheckBox { Name = "checkBoxDontShow", Text = "Don't show this again", AutoSize = true, Location = new Point(16, 80) };

        protected Version NewVersion { get; private set; }

        protected UpdateAvailable(Nag nag, Model.Model.User user, Version newVersion)
        {
            _nag = nag;
            _user = user;
            // Must be set before the hooks run, since an override's text can use it.
            NewVersion = newVersion;

            var labelText = new Label { Name = "labelText", Text = UpdateText(), AutoSize = true, Location = new Point(16, 16) };
            var linkUpdate = UpdateLink(new LinkLabel { Name = "linkUpdate", AutoSize = true, Location = new Point(16, 46) });
            var buttonOk = new Button { Name = "buttonOk", Text = "OK", DialogResult = DialogResult.OK, Size = new Size(75, 23), Location = new Point(237, 110) };

            Text = "Update Available";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(328, 146);
            // With OK as both accept and cancel button, Enter and Esc close the dialog like OK.
            AcceptButton = CancelButton = buttonOk;
            Controls.AddRange(new Control[] { labelText, linkUpdate, checkBoxDontShow, buttonOk });
            // Runs on every close, whether by OK, Esc or the title-bar button.
            FormClosed += UpdateAvailable_FormClosed;
        }

        protected abstract string UpdateText();

        protected abstract LinkLabel UpdateLink(LinkLabel label);

        private void UpdateAvailable_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (checkBoxDontShow.Checked)
            {
                // Unticked writes nothing, so any earlier stored value stays.
                Common.Utility.SaveOptionValue(_nag.ToString(), "True", _user);
            }
        }
    }
}
