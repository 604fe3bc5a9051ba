using TXTextControl;

namespace DrataVan.Views.Document
{
    partial class NewDocument
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private TextControl BodyTextControl;
        private ButtonBar buttonBar1;
        private System.Windows.Forms.Button buttonSaveDocumentAs;
        private System.Windows.Forms.Button buttonCancelDocument;
        private System.Windows.Forms.Button buttonOpenDocument;
        private System.Windows.Forms.Button buttonSaveDocument;
        private DevComponents.DotNetBar.ItemContainer itemContainer6;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.buttonSaveDocument = new System.Windows.Forms.Button();
            this.buttonOpenDocument = new System.Windows.Forms.Button();
            this.buttonCancelDocument = new System.Windows.Forms.Button();
            this.buttonSaveDocumentAs = new System.Windows.Forms.Button();
            this.BodyTextControl = new TXTextControl.TextControl();
            this.buttonBar1 = new TXTextControl.ButtonBar();
            this.itemContainer6 = new DevComponents.DotNetBar.ItemContainer();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer1.Panel1.Controls.Add(this.buttonSaveDocument);
            this.splitContainer1.Panel1.Controls.Add(this.buttonOpenDocument);
            this.splitContainer1.Panel1.Controls.Add(this.buttonCancelDocument);
            this.splitContainer1.Panel1.Controls.Add(this.buttonSaveDocumentAs);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.BodyTextControl);
            this.splitContainer1.Panel2.Controls.Add(this.buttonBar1);
            this.splitContainer1.Size = new System.Drawing.Size(1016, 741);
            this.splitContainer1.SplitterWidth = 1;
            this.splitContainer1.TabIndex = 20;
            // 
            // buttonSaveDocument
            // 
            this.buttonSaveDocument.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.buttonSaveDocument.Enabled = false;
            this.buttonSaveDocument.Location = new System.Drawing.Point(193, 12);
            this.buttonSaveDocument.Name = "buttonSaveDocument";
            this.buttonSaveDocument.Size = new System.Drawing.Size(75, 23);
            this.buttonSaveDocument.TabIndex = 4;
            this.buttonSaveDocument.Text = "Save";
            this.buttonSaveDocument.UseVisualStyleBackColor = false;
            this.buttonSaveDocument.Click += new System.EventHandler(this.buttonSaveDocument_Click);
            // 
            // buttonOpenDocument
            // 
            this.buttonOpenDocument.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.buttonOpenDocument.Location = new System.Drawing.Point(12, 12);
            this.buttonOpenDocument.Name = "buttonOpenDocument";
            this.buttonOpenDocument.Size = new System.Drawing.Size(75, 23);
            this.buttonOpenDocument.TabIndex = 3;
            this.buttonOpenDocument.Text = "Open ...";
            this.buttonOpenDocument.UseVisualStyleBackColor = false;
            this.buttonOpenDocument.Click += new System.EventHandler(this.buttonOpenDocument_Click);
            // 
            // buttonCancelDocument
            // 
            this.buttonCancelDocument.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.buttonCancelDocument.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancelDocument.Location = new System.Drawing.Point(284, 12);
            this.buttonCancelDocument.Name = "buttonCancelDocument";
            this.buttonCancelDocument.Size = new System.Drawing.Size(75, 23);
            this.buttonCancelDocument.TabIndex = 2;
            this.buttonCancelDocument.Text = "Close";
            this.buttonCancelDocument.UseVisualStyleBackColor = false;
            this.buttonCancelDocument.Click += new System.EventHandler(this.buttonCancelDocument_Click);
            // 
            // buttonSaveDocumentAs
            // 
            this.buttonSaveDocumentAs.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.buttonSaveDocumentAs.Location = new System.Drawing.Point(102, 12);
            this.buttonSaveDocumentAs.Name = "buttonSaveDocumentAs";
            this.buttonSaveDocumentAs.Size = new System.Drawing.Size(75, 23);
            this.buttonSaveDocumentAs.TabIndex = 0;
            this.buttonSaveDocumentAs.Text = "Save As ...";
            this.buttonSaveDocumentAs.UseVisualStyleBackColor = false;
            this.buttonSaveDocumentAs.Click += new System.EventHandler(this.buttonSaveDocumentAs_Click);
            // 
            // BodyTextControl
            // 
            this.BodyTextControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BodyTextControl.Font = new System.Drawing.Font("Arial", 10F);
            this.BodyTextControl.IsSpellCheckingEnabled = true;
            this.BodyTextControl.Location = new System.Drawing.Point(0, 28);
            this.BodyTextControl.Margin = new System.Windows.Forms.Padding(300, 300, 300, 300);
            this.BodyTextControl.Name = "BodyTextControl";
            this.BodyTextControl.Size = new System.Drawing.Size(1016, 662);
            this.BodyTextControl.TabIndex = 0;
            this.BodyTextControl.ViewMode = TXTextControl.ViewMode.PageView;
            this.BodyTextControl.Changed += new System.EventHandler(this.BodyTextControl_Changed);
            // 
            // buttonBar1
            // 
            this.buttonBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonBar1.Location = new System.Drawing.Point(0, 0);
            this.buttonBar1.Name = "buttonBar1";
            this.buttonBar1.Size = new System.Drawing.Size(1016, 28);
            this.buttonBar1.TabIndex = 20;
            this.buttonBar1.Text = "buttonBar1";
            // 
            // itemContainer6
            // 
            // 
            // 
            // 
            this.itemContainer6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer6.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer6.Name = "itemContainer6";
            // 
            // 
            // 
            this.itemContainer6.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // NewDocument
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancelDocument;
            this.ClientSize = new System.Drawing.Size(1016, 741);
            this.Controls.Add(this.splitContainer1);
            this.Name = "NewDocument";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = @"Correspondence";
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
