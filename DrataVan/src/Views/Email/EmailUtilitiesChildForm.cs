/*
 * Reads the current user's e-mail options into the form fields when the form is built, checks
 * them, and on Save writes each field back as a user option before reloading the application
 * settings. Outlook settings and SMTP settings live side by side: the Outlook checkbox decides
 * which group is required and which path the Test button takes. TypedSmtpSettings turns the typed
 * SMTP fields into an SmtpSettings object, and both Save and Test use it after ValidateSettings
 * has passed.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DrataVan.Common;
using DrataVan.Common.Dialog;
using DrataVan.Model.Model;
using DrataVan.Model.Repositories.UserOptionRepository;
using DrataVan.Utility;

namespace DrataVan.Views.Email
{
    /// <summary>
    /// The current user's e-mail settings: send through Outlook (and which account) or through an
    /// SMTP server, and keep ticklers in Outlook. Each setting is a user option read by the
    /// e-mail and Outlook code; the test buttons send with the settings as typed, unsaved.
    /// </summary>
    public class EmailUtilitiesChildForm : BaseChildForm
    {
        /// <summary>
        /// Reused until disposed; the Instance getter builds a new one, which reloads the stored
        /// options, only after that.
        /// </summary>
        private static EmailUtilitiesChildForm _emailUtilitiesChildForm;

        /// <summary>
        /// Resolved before LoadSettings runs, since LoadSettings reads every field's value through
        /// it.
        /// </summary>
        private readonly IUserOptionRepository _optionRepository;

        private readonly CheckBox checkBoxUseOutlook = new CheckBox { Name = "checkBoxUseOutlook", Text = "Send e-mail through Outlook", AutoSize = true };
        private readonly ComboBox comboBoxOutlookAccount = new ComboBox { Name = "comboBoxOutlookAccount", DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly CheckBox checkBoxUseOutlookForTicklers = new CheckBox { Name = "checkBoxUseOutlookForTicklers", Text = "Keep ticklers in Outlook", AutoSize = true };
        private readonly TextBox textBoxFromEmail = new TextBox { Name = "textBoxFromEmail" };
        private readonly TextBox textBoxServer = new TextBox { Name = "textBoxServer" };
        private readonly TextBox textBoxPort = new TextBox { Name = "textBoxPort" };
        private readonly TextBox textBoxUserName = new TextBox { Name = "textBoxUserName" };
        private readonly TextBox textBoxPassword = new TextBox { Name = "textBoxPassword", UseSystemPasswordChar = true };
        private readonly CheckBox checkBoxUseSsl = new CheckBox { Name = "checkBoxUseSsl", Text = "Use SSL", AutoSize = true };
        private readonly TextBox textBoxTestAddress = new TextBox { Name = "textBoxTestAddress" };

        /// <summary>
        /// Each call after a close gives a new form, so settings shown are re-read from storage
        /// rather than left from the last edit.
        /// </summary>
        public static EmailUtilitiesChildForm Instance
        {
            get
            {
                if (_emailUtilitiesChildForm == null || _emailUtilitiesChildForm.IsDisposed)
                {
                    _emailUtilitiesChildForm = new EmailUtilitiesChildForm();
                }
                return _emailUtilitiesChildForm;
            }
        }

        private EmailUtilitiesChildForm()
        {
            _optionRepository = GlobalSetup.Resolve<IUserOptionRepository>();
            InitializeComponent();
            LoadSettings();
        }

        private string CurrentUserId
        {
            get { return ApplicationSettings.CurrentUserId; }
        }

        /// <summary>
        /// Fills every control from stored options; a missing option reads as an empty string, so
        /// text boxes show blank and checkboxes stay unticked.
        /// </summary>
        private void LoadSettings()
        {
            Func<string, string> option = key => _optionRepository.GetValueByUserIdAndKey(CurrentUserId, key) ?? string.Empty;
            bool value;

            // Outlook's accounts are listed only when Outlook can be reached.
            var accounts = OutlookUtility.GetOutlookAccounts();
            // A null account list leaves the drop-down empty, so with Outlook ticked the settings
            // cannot pass validation until Outlook is reachable.
            if (accounts != null) comboBoxOutlookAccount.Items.AddRange(accounts.Select(a => (object)a.DisplayName).ToArray());
            // A saved name that is blank or not among the listed accounts selects nothing.
            comboBoxOutlookAccount.SelectedItem = option("OutlookAccount");

            // Only a stored value that parses as true ticks the box; "", "yes" or "1" all leave it
            // unticked.
            checkBoxUseOutlook.Checked = bool.TryParse(option("UseOutlook"), out value) && value;
            checkBoxUseOutlookForTicklers.Checked = bool.TryParse(option("UseOutlookForTicklers"), out value) && value;
            textBoxFromEmail.Text = option("FromEmail");
            textBoxServer.Text = option("Server");
            textBoxPort.Text = option("PortNumber");
            textBoxUserName.Text = option("UserName");
            textBoxPassword.Text = option("Password");
            checkBoxUseSsl.Checked = bool.TryParse(option("UseSSL"), out value) && value;
            // The test address starts as the SMTP user name, which is often the sender's own
            // mailbox.
            textBoxTestAddress.Text = textBoxUserName.Text;
        }

        /// <summary>
        /// A blank port falls back to SmtpSettings.DefaultSmtpPort; ValidateSettings has already
        /// rejected any other port text that does not parse, so that is the only case that reaches
        /// the fallback. Server and user name are trimmed but the password is kept exactly as
        /// typed.
        /// </summary>
        private SmtpSettings TypedSmtpSettings()
        {
            int port;
            return new SmtpSettings
            {
                Server = textBoxServer.Text.Trim(),
                PortNumber = int.TryParse(textBoxPort.Text, out port) ? port : SmtpSettings.DefaultSmtpPort,
                UserName = textBoxUserName.Text.Trim(),
                Password = textBoxPassword.Text,
                UseSSL = checkBoxUseSsl.Checked
            };
        }

        /// <summary>
        /// The SMTP server needs a name and a whole-number port; with Outlook, an account.
        /// </summary>
        private bool ValidateSettings()
        {
            int port;
            // Each rule yields a message or null and the nulls are dropped; with Outlook unticked,
            // a blank server and port "x" give two messages, shown together in one dialog.
            var errors = new[]
            {
                checkBoxUseOutlook.Checked && comboBoxOutlookAccount.SelectedItem == null ? "Choose the Outlook account to send from." : null,
                !checkBoxUseOutlook.Checked && textBoxServer.Text.Trim().Length == 0 ? "The SMTP server is required." : null,
                textBoxPort.Text.Trim().Length > 0 && !int.TryParse(textBoxPort.Text, out port) ? "The port must be a whole number." : null
            }.Where(m => m != null).ToList();
            if (errors.Count == 0) return true;

            // Clearing first keeps messages from an earlier failed attempt out of this dialog.
            ErrorMessage.Clear();
            errors.ForEach(m => ErrorMessage.Add(m));
            ErrorMessage.ShowDialog(this);
            return false;
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            if (!ValidateSettings()) return;

            // Values saved are the cleaned ones, so a blank port is stored as the default port
            // number.
            var smtp = TypedSmtpSettings();
            _optionRepository.SaveValue(CurrentUserId, "UseOutlook", checkBoxUseOutlook.Checked);
            // Convert.ToString turns a missing selection into an empty string rather than null.
            _optionRepository.SaveValue(CurrentUserId, "OutlookAccount", Convert.ToString(comboBoxOutlookAccount.SelectedItem));
            _optionRepository.SaveValue(CurrentUserId, "UseOutlookForTicklers", checkBoxUseOutlookForTicklers.Checked);
            _optionRepository.SaveValue(CurrentUserId, "FromEmail", textBoxFromEmail.Text.Trim());
            _optionRepository.SaveValue(CurrentUserId, "Server", smtp.Server);
            _optionRepository.SaveValue(CurrentUserId, "PortNumber", smtp.PortNumber);
            _optionRepository.SaveValue(CurrentUserId, "UserName", smtp.UserName);
            _optionRepository.SaveValue(CurrentUserId, "Password", smtp.Password);
            _optionRepository.SaveValue(CurrentUserId, "UseSSL", smtp.UseSSL);
            // Runs after all options are written, so the settings it loads see the values just
            // saved.
            AppSettings.SetApplicationSettings();
            StatusMessage("Email settings saved.", 5);
            // The form closes only after a successful save; a failed validation leaves it open
            // with the edits intact.
            Close();
        }

        /// <summary>
        /// Sends with the unsaved values on screen, which lets a user try settings before
        /// committing them.
        /// </summary>
        private void buttonTest_Click(object sender, EventArgs e)
        {
            if (!ValidateSettings()) return;

            const string subject = "DrataVan test e-mail";
            const string body = "<html><body>This is a test e-mail sent from the e-mail settings.</body></html>";
            var address = textBoxTestAddress.Text.Trim();
            // Matches the chosen account by display name in a fresh Outlook query; with no Outlook
            // or no match the sending address passed on is null.
            var account = (OutlookUtility.GetOutlookAccounts() ?? new OutlookAccount[0]).FirstOrDefault(a => a.DisplayName == Convert.ToString(comboBoxOutlookAccount.SelectedItem));
            // The SMTP branch short-circuits on a blank test address and reports "not sent"
            // without trying to connect.
            var sent = checkBoxUseOutlook.Checked
                ? EmailHelper.SendEmailViaOutloook(CurrentUserId, account == null ? null : account.SmtpAddress, subject, body, null, null, null, null, string.Empty, true)
                : address.Length > 0 && EmailHelper.SendEmail(CurrentUserId, TypedSmtpSettings(), address, subject, body, null, null, null, address, string.Empty);
            ErrorMessage.ShowDialog(sent ? "The test e-mail was sent." : "The test e-mail was not sent.", "Test E-mail",
                                    MessageBoxButtons.OK, sent ? MessageBoxIcon.Information : MessageBoxIcon.Warning, this);
        }

        private void EmailUtilitiesChildForm_Activated(object sender, EventArgs e)
        {
            MainFormMdi.UpdateSelectionCommandsState();
        }

        /// <summary>
        /// Each addRow call adds one row: its caption goes in the 130-pixel first column and the
        /// control, stretched across, in the second.
        /// </summary>
        private void InitializeComponent()
        {
            var panel = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(8) };
            panel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 130F));
            panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            Action<string, Control> addRow = (caption, control) =>
            {
                panel.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
                panel.Controls.Add(new Label { Text = caption, AutoSize = true, Anchor = AnchorStyles.Left });
                control.Anchor = AnchorStyles.Left | AnchorStyles.Right;
                panel.Controls.Add(control);
            };
            addRow("Outlook:", checkBoxUseOutlook);
            addRow("Outlook account:", comboBoxOutlookAccount);
            addRow("Ticklers:", checkBoxUseOutlookForTicklers);
            addRow("From address:", textBoxFromEmail);
            addRow("SMTP server:", textBoxServer);
            addRow("Port:", textBoxPort);
            addRow("User name:", textBoxUserName);
            addRow("Password:", textBoxPassword);
            addRow("Security:", checkBoxUseSsl);
            addRow("Send test to:", textBoxTestAddress);

            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(6) };
            buttons.Controls.Add(NewEmail.NewButton("buttonClose", "&Close", (s, e) => Close()));
            buttons.Controls.Add(NewEmail.NewButton("buttonSave", "&Save", buttonSave_Click));
            buttons.Controls.Add(NewEmail.NewButton("buttonTest", "&Test", buttonTest_Click));

            SuspendLayout();
            Controls.Add(panel);
            Controls.Add(buttons);
            ClientSize = new Size(420, 356);
            Name = "EmailUtilitiesChildForm";
            Text = "Email Settings";
            Activated += EmailUtilitiesChildForm_Activated;
            ResumeLayout(false);
        }
    }
}
