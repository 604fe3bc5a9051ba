/*
 * Builds one e-mail window for plain messages or for HTML templates, prefills the sender from the
 * user's SMTP login or the company address, and on Send hands recipients, subject, HTML body and
 * attachments to EmailHelper. Only after a successful send is the message stored through the
 * e-mail repository, and an event is logged against the client when ClientEmail has set one.
 * HtmlBody is the single place where the typed text becomes the HTML that is sent, stored and
 * previewed. Template mode adds open, save and preview buttons that share _templateFolder for both
 * dialogs and relative links.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DrataVan.Common;
using DrataVan.Common.Dialog;
using DrataVan.Model.Common;
using DrataVan.Model.Model.Enums;
using DrataVan.Model.Repositories.CompanyRepository;
using DrataVan.Model.Repositories.EmailRepository;
using DrataVan.Model.Repositories.UserOptionRepository;
using DrataVan.Utility;

namespace DrataVan.Views.Email
{
    /// <summary>
    /// Writes and sends one e-mail by SMTP or Outlook, as the e-mail settings say. The body is
    /// written as plain text and sent as HTML; in template mode the body is the HTML of an e-mail
    /// template, which can be opened, saved and previewed before it is sent.
    /// </summary>
    public class NewEmail : BaseChildForm
    {
        /// <summary>
        /// One window a mode; a window made with new is the one Instance returns while it is open.
        /// </summary>
        private static NewEmail _newEmail;
        /// <summary>
        /// Set by the template-mode constructor, as _newEmail is by the plain one, so each mode
        /// keeps its own open window.
        /// </summary>
        private static NewEmail _newEmailTemplate;

        private readonly bool _isTemplate;
        /// <summary>
        /// Null until ClientEmail is set; a mail without it is stored with an empty client id and
        /// no event is logged.
        /// </summary>
        private string _clientId;
        /// <summary>
        /// Folder of the last template opened or saved; null until either happens.
        /// </summary>
        private string _templateFolder;

        private readonly TextBox textBoxFrom = new TextBox { Name = "textBoxFrom" };
        private readonly TextBox textBoxTo = new TextBox { Name = "textBoxTo" };
        private readonly TextBox textBoxCc = new TextBox { Name = "textBoxCc" };
        private readonly TextBox textBoxBcc = new TextBox { Name = "textBoxBcc" };
        private readonly TextBox textBoxSubject = new TextBox { Name = "textBoxSubject" };
        private readonly ListBox listAttachments = new ListBox { Name = "listAttachments", Height = 48, HorizontalScrollbar = true };
        private readonly TextBox textBoxBody = new TextBox { Name = "textBoxBody", Multiline = true, AcceptsReturn = true, AcceptsTab = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill };

        /// <summary>
        /// Does not store anything itself: the constructor registers the new window, so a later
        /// call returns that window while it is open.
        /// </summary>
        public static NewEmail Instance(bool isTemplate)
        {
            var form = isTemplate ? _newEmailTemplate : _newEmail;
            return form == null || form.IsDisposed ? new NewEmail(isTemplate) : form;
        }

        public NewEmail(bool isTemplate)
        {
            _isTemplate = isTemplate;
            // Registering here also covers windows made directly with new, replacing any earlier
            // window of the same mode.
            if (isTemplate) _newEmailTemplate = this; else _newEmail = this;
            InitializeComponent();

            var userId = ApplicationSettings.CurrentUserId;
            // A missing option becomes an empty string, which is not a valid address, so the
            // company's e-mail is used instead.
            var sender = GlobalSetup.Resolve<IUserOptionRepository>().GetValueByUserIdAndKey(userId, "UserName") ?? string.Empty;
            var company = GlobalSetup.Resolve<ICompanyRepository>().GetCompany();
            // The SMTP login is taken as the sender when it is an address, else the company's.
            textBoxFrom.Text = EmailHelper.IsValidEmailAddress(sender) ? sender : company == null ? string.Empty : company.Email;
        }

        /// <summary>
        /// Addresses the e-mail to a client; the client selected in the main window is the one the
        /// sent e-mail is logged against.
        /// </summary>
        public string ClientEmail
        {
            // Records the client selected in the main window at the moment the address is set, not
            // when the mail is sent.
            set
            {
                textBoxTo.Text = value;
                _clientId = MainFormMDI.SelectedClientId;
            }
        }

        /// <summary>
        /// False, after telling the user, when the settings send through Outlook but Outlook cannot
        /// be reached.
        /// </summary>
        public bool IsOutlookOk
        {
            get
            {
                // Only the Outlook setting needs a running Outlook; with SMTP the property is true
                // without any check.
                if (!ApplicationSettings.UseOutlook || OutlookUtility.GetOutlookInstance() != null) return true;
                ErrorMessage.ShowDialog("Could not reach Outlook. Please ensure that Outlook is running and that your Outlook email account is set up properly.",
                                        "Outlook", MessageBoxButtons.OK, MessageBoxIcon.Warning, this);
                return false;
            }
        }

        private string HtmlBody
        {
            get
            {
                // Plain text is HTML-encoded and its line breaks turned into <br />; for example
                // "a<b" on one line and "c" on the next becomes <html><body>a&lt;b<br
                // />c</body></html>. CRLF is replaced before bare LF so a Windows line break gives
                // one break, not two.
                return _isTemplate
                    ? textBoxBody.Text
                    : string.Format("<html><body>{0}</body></html>", WebUtility.HtmlEncode(textBoxBody.Text).Replace("\r\n", "<br />").Replace("\n", "<br />"));
            }
        }

        private void buttonSend_Click(object sender, EventArgs e)
        {
            // Only To is required; Cc, Bcc and the subject may be empty.
            if (string.IsNullOrWhiteSpace(textBoxTo.Text))
            {
                ErrorMessage.ShowDialog("Please enter at least one recipient.", "New Email", MessageBoxButtons.OK, MessageBoxIcon.Warning, this);
                return;
            }

            var userId = ApplicationSettings.CurrentUserId;
            // Attachment paths are joined with semicolons, the same string sent and stored.
            var attachments = string.Join(";", listAttachments.Items.Cast<string>());
            var html = HtmlBody;
            // On a failed send nothing is stored or logged and the window stays open so the user
            // can retry.
            if (!EmailHelper.SendEmail(userId, textBoxFrom.Text.Trim(), textBoxSubject.Text, html, null, textBoxCc.Text,
                                       textBoxBcc.Text, textBoxTo.Text, attachments, this)) return;

            // InsertEmail's result supplies the EmailId used in the event log entry below.
            var email = GlobalSetup.Resolve<IEmailRepository>().InsertEmail(new Model.Model.Email
            {
                UserId = userId,
                ClientId = _clientId ?? string.Empty,
                ToAddress = textBoxTo.Text,
                FromAddress = textBoxFrom.Text.Trim(),
                CCAddress = textBoxCc.Text,
                BCCAddress = textBoxBcc.Text,
                Subject = textBoxSubject.Text,
                Body = html,
                Attachments = attachments,
                CreatedBy = userId,
                CreatedDate = DateTime.Now
            });
            // Only mails addressed through ClientEmail have a client to log the event against.
            if (!string.IsNullOrEmpty(_clientId))
            {
                EventLogger.RecordEventLog(_clientId, Event.Email, EventType.Add, textBoxSubject.Text, email.EmailId.ToString(), userId);
            }
            StatusMessage("Email sent.", 5);
            Close();
        }

        private void buttonAttach_Click(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog { Title = "Attach a File", Multiselect = true })
            {
                // Files are appended, so picking the same file twice lists and sends it twice.
                if (dialog.ShowDialog(this) == DialogResult.OK) listAttachments.Items.AddRange(dialog.FileNames);
            }
        }

        private void buttonRemove_Click(object sender, EventArgs e)
        {
            // With nothing selected SelectedIndex is -1 and the click does nothing.
            if (listAttachments.SelectedIndex >= 0) listAttachments.Items.RemoveAt(listAttachments.SelectedIndex);
        }

        private void buttonOpenTemplate_Click(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog { Title = "Open Email Template", Filter = "Email templates (*.htm;*.html)|*.htm;*.html" })
            {
                if (dialog.ShowDialog(this) != DialogResult.OK) return;
                // Replaces the whole body without asking, so unsaved edits are lost.
                textBoxBody.Text = File.ReadAllText(dialog.FileName);
                _templateFolder = Path.GetDirectoryName(dialog.FileName);
            }
        }

        private void buttonSaveTemplate_Click(object sender, EventArgs e)
        {
            // InitialDirectory is null until a template has been opened or saved, leaving the
            // dialog to choose its own start folder.
            using (var dialog = new SaveFileDialog { Title = "Save Email Template", Filter = "Email templates (*.htm;*.html)|*.htm;*.html", InitialDirectory = _templateFolder })
            {
                if (dialog.ShowDialog(this) != DialogResult.OK) return;
                File.WriteAllText(dialog.FileName, textBoxBody.Text);
                // Saving under a new folder moves the base for preview links there too.
                _templateFolder = Path.GetDirectoryName(dialog.FileName);
            }
        }

        /// <summary>
        /// Relative links of a template opened from a file start from its folder, otherwise from
        /// the template host.
        /// </summary>
        private void buttonPreview_Click(object sender, EventArgs e)
        {
            // HtmlBody returns the raw text in template mode, so the preview shows the template
            // exactly as it will be sent.
            EmailPreview.Instance(new EmailTemplate { Body = HtmlBody, BaseDir = _templateFolder ?? AppSettings.EmailTemplateHost }).Show(this);
        }

        private void NewEmail_Activated(object sender, EventArgs e)
        {
            MainFormMdi.UpdateSelectionCommandsState();
        }

        /// <summary>
        /// Labels go in column 0 and fields in column 1, one per row; Attach and Remove sit in
        /// column 2 beside the subject and attachment rows.
        /// </summary>
        private void InitializeComponent()
        {
            var panelHeader = new TableLayoutPanel { Dock = DockStyle.Top, ColumnCount = 3, RowCount = 6, Height = 190, Padding = new Padding(6) };
            panelHeader.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            panelHeader.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            panelHeader.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
            var rows = new[] { "From:", "To:", "Cc:", "Bcc:", "Subject:", "Attachments:" };
            var boxes = new Control[] { textBoxFrom, textBoxTo, textBoxCc, textBoxBcc, textBoxSubject, listAttachments };
            for (var i = 0; i < rows.Length; i++)
            {
                panelHeader.Controls.Add(new Label { Text = rows[i], AutoSize = true, Anchor = AnchorStyles.Left }, 0, i);
                boxes[i].Dock = DockStyle.Fill;
                panelHeader.Controls.Add(boxes[i], 1, i);
            }
            var buttonAttach = NewButton("buttonAttach", "Attach...", buttonAttach_Click);
            var buttonRemove = NewButton("buttonRemove", "Remove", buttonRemove_Click);
            panelHeader.Controls.Add(buttonAttach, 2, 4);
            panelHeader.Controls.Add(buttonRemove, 2, 5);

            var panelButtons = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 36, Padding = new Padding(6, 6, 6, 0) };
            panelButtons.Controls.Add(NewButton("buttonSend", "&Send", buttonSend_Click));
            if (_isTemplate)
            {
                panelButtons.Controls.Add(NewButton("buttonOpenTemplate", "&Open...", buttonOpenTemplate_Click));
                panelButtons.Controls.Add(NewButton("buttonSaveTemplate", "Sa&ve...", buttonSaveTemplate_Click));
                panelButtons.Controls.Add(NewButton("buttonPreview", "&Preview", buttonPreview_Click));
            }
            panelButtons.Controls.Add(NewButton("buttonClose", "&Close", (s, e) => Close()));

            SuspendLayout();
            Controls.Add(textBoxBody);
            Controls.Add(panelHeader);
            Controls.Add(panelButtons);
            ClientSize = new Size(640, 520);
            Name = "NewEmail";
            Text = _isTemplate ? "Email Template" : "New Email";
            Activated += NewEmail_Activated;
            ResumeLayout(false);
        }

        /// <summary>
        /// Also used by the e-mail settings form, so both windows share the same button size and
        /// style.
        /// </summary>
        internal static ButtonX NewButton(string name, string text, EventHandler click)
        {
            var button = new ButtonX
            {
                Name = name,
                Text = text,
                Size = new Size(80, 23),
                ColorTable = eButtonColor.OrangeWithBackground,
                Style = eDotNetBarStyle.StyleManagerControlled
            };
            button.Click += click;
            return button;
        }
    }
}
