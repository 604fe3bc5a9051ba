/*
 * Dialog for choosing an attachment file and description, shared through Instance().
 * Instance(attachment) loads an existing attachment for editing. ClearFields resets the shared
 * form for a new one. Save checks the file, then fills either the loaded attachment or a new one
 * from the path and description. It sets DialogResult to OK and raises AttachmentAdded with
 * whatever SaveActionType the caller set beforehand.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DrataVan.Common;
using DrataVan.Common.Dialog;
using DrataVan.Common.Enums;

namespace DrataVan.Views.Attachment
{
    /// <summary>
    /// Picks the file and description of a tickler attachment. Save refuses a missing file or one
    /// larger than AppSettings.MaxAttachmentSize, raises AttachmentAdded with SaveActionType and
    /// closes the dialog; an update changes the attachment it was given.
    /// </summary>
    public class AttachmentEditorModal : BaseChildForm
    {
        /// <summary>
        /// The one shared dialog. It is rebuilt only after the previous one has been disposed.
        /// </summary>
        private static AttachmentEditorModal _attachmentEditorModal;

        /// <summary>
        /// Null means Save creates a new attachment. Otherwise Save changes this object in place.
        /// </summary>
        private Model.Model.Attachment _attachment;

        private readonly TextBox textBoxFile = new TextBox { Name = "textBoxFile", Location = new Point(90, 14), Width = 300 };
        private readonly TextBox textBoxDescription = new TextBox { Name = "textBoxDescription", Location = new Point(90, 44), Width = 380 };

        public event EventHandler<AttachmentEventArgs> AttachmentAdded;

        /// <summary>
        /// Only callers set this. It is read when Save raises AttachmentAdded.
        /// </summary>
        public ActionType SaveActionType { private get; set; }

        public static AttachmentEditorModal Instance()
        {
            if (_attachmentEditorModal == null || _attachmentEditorModal.IsDisposed)
            {
                _attachmentEditorModal = new AttachmentEditorModal();
            }
            return _attachmentEditorModal;
        }

        public static AttachmentEditorModal Instance(Model.Model.Attachment attachment)
        {
            var form = Instance();
            form._attachment = attachment;
            // The stored folder and file name are shown joined as one path, and Save splits them
            // apart again.
            form.textBoxFile.Text = Path.Combine(attachment.Path, attachment.FileName);
            form.textBoxDescription.Text = attachment.Description;
            return form;
        }

        private AttachmentEditorModal()
        {
            InitializeComponent();
        }

        public void ClearFields()
        {
            // The shared form still holds the last edited attachment. Without this reset, a later
            // Save would overwrite that attachment instead of creating a new one.
            _attachment = null;
            textBoxFile.Text = textBoxDescription.Text = string.Empty;
        }

        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog { Title = "Attach a File", FileName = textBoxFile.Text })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK) textBoxFile.Text = dialog.FileName;
            }
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            var file = textBoxFile.Text.Trim();
            string error = null;
            // Existence is checked first, so the file's length is read only for a file that
            // exists. A limit of 2097152 bytes is reported as 2048 KB.
            if (!File.Exists(file))
                error = "Please choose an existing file to attach.";
            else if (new FileInfo(file).Length > AppSettings.MaxAttachmentSize)
                error = string.Format("The file is larger than the {0} KB an attachment may have.", AppSettings.MaxAttachmentSize / 1024);
            if (error != null)
            {
                ErrorMessage.ShowDialog(error, "Attachment", MessageBoxButtons.OK, MessageBoxIcon.Warning, this);
                return;
            }

            // A new attachment gets a fresh id and the Tickler type. An edited one keeps its own
            // id and type.
            var attachment = _attachment ?? new Model.Model.Attachment { AttachmentId = Guid.NewGuid().ToString(), Type = AttachmentType.Tickler.ToString() };
            attachment.MimeType = Common.Utility.GetMimeType(file);
            attachment.FileName = Path.GetFileName(file);
            attachment.Path = Path.GetDirectoryName(file);
            attachment.Description = textBoxDescription.Text.Trim();

            // DialogResult is set before the event is raised, so handlers already see OK.
            DialogResult = DialogResult.OK;
            if (AttachmentAdded != null) AttachmentAdded(this, new AttachmentEventArgs(SaveActionType, attachment));
        }

        private void InitializeComponent()
        {
            var buttonBrowse = new Button { Name = "buttonBrowse", Text = "Browse...", Location = new Point(396, 12), Size = new Size(75, 23) };
            var buttonSave = new Button { Name = "buttonSave", Text = "&Save", Location = new Point(314, 80), Size = new Size(75, 23) };
            var buttonCancel = new Button { Name = "buttonCancel", Text = "Cancel", Location = new Point(396, 80), Size = new Size(75, 23) };
            buttonBrowse.Click += buttonBrowse_Click;
            buttonSave.Click += buttonSave_Click;
            buttonCancel.Click += (s, e) => DialogResult = DialogResult.Cancel;

            SuspendLayout();
            Controls.AddRange(new Control[]
            {
                new Label { Text = "File:", Location = new Point(12, 17), AutoSize = true }, textBoxFile, buttonBrowse,
                new Label { Text = "Description:", Location = new Point(12, 47), AutoSize = true }, textBoxDescription,
                buttonSave, buttonCancel
            });
            AcceptButton = buttonSave;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            ClientSize = new Size(484, 116);
            Name = "AttachmentEditorModal";
            Text = "Attachment";
            ResumeLayout(false);
        }
    }
}
