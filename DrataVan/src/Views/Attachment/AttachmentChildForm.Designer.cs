using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DrataVan.Common;
using DrataVan.Common.Enums;
using DrataVan.Common.Dialog;
using DrataVan.Model.Model;
using DrataVan.UserControls;

namespace DrataVan.Views.Attachment
{
    public class AttachmentChildForm : BaseChildForm
    {
        private IContainer components;
        private Panel panelCanvas;

        private static AttachmentChildForm _attachmentChildForm;

        private readonly AttachmentEditor _editor;

        private Model.Model.Attachment _attachment;

        public event EventHandler<AttachmentEventArgs> AttachmentActionPerformed;

        public void RefreshList(Model.Model.Attachment attachment, ActionType actionType)
        {
            if (actionType == ActionType.Add)
            {
                _editor.AddAttachmentToList(attachment);
                return;
            }
            _editor.UpdateAttachmentInList(attachment);
        }

        public AttachmentChildForm(List<Model.Model.Attachment> attachments)
        {
            InitializeComponent();
            Text = @"Attach a File";
            _editor = new AttachmentEditor(attachments) { Dock = DockStyle.Fill };

            panelCanvas.Controls.Add(_editor);
            _editor.ButtonClose += buttonClose_Click;
            _editor.ButtonUpdate += buttonUpdate_Click;
            _editor.ButtonOpen += buttonOpen_Click;
            _editor.AttachmentActionPerformed += OnAttachmentActionPerformed;
        }

        private void OnAttachmentActionPerformed(object sender, AttachmentEventArgs e)
        {
            if (AttachmentActionPerformed != null)
                AttachmentActionPerformed(this, e);
        }
     
        private void buttonOpen_Click(object sender, EventArgs e)
        {
            if (_editor.AttachmentList.SelectedItems.Count > 0)
            {
                var attachment = _editor.AttachmentList.SelectedItems[0].Tag as Model.Model.Attachment;

                string location = string.Format("{0}\\{1}", attachment.Path, attachment.FileName);

                try
                {
                    System.Diagnostics.Process.Start(location);
                }
                catch (Exception ex)
                {
                    ErrorMessage.ShowDialog(string.Format("{0}",ex.Message), @"Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
                ErrorMessage.ShowDialog(_editor.SelectGridItemBeforeOpen, @"Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void buttonUpdate_Click(object sender, EventArgs e)
        {
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void AttachmentChildFormClosed(object sender, FormClosedEventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panelCanvas = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // panelCanvas
            // 
            this.panelCanvas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCanvas.Location = new System.Drawing.Point(0, 0);
            this.panelCanvas.Name = "panelCanvas";
            this.panelCanvas.Size = new System.Drawing.Size(516, 396);
            this.panelCanvas.TabIndex = 1;
            // 
            // AttachmentChildForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(516, 396);
            this.Controls.Add(this.panelCanvas);
            this.Name = "AttachmentChildForm";
            this.Text = "Manage Attachments";
            this.ResumeLayout(false);

            FormClosed += AttachmentChildFormClosed;
        }
    }
}
