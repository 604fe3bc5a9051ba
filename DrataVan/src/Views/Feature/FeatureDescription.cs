/*
 * Shows a window describing one product feature: a title, a 48x48 icon and read-only rich text
 * loaded from an RTF file embedded in the assembly, plus Close, Upgrade and Activate buttons.
 * Callers go through the static Instance method, which records an optional image folder in
 * ImagePath and then reuses the one live form or builds a new one. The constructor creates the
 * controls first and then fills them for the chosen feature. ImagePath must therefore be set
 * before construction for the custom email template text to pick it up.
 */
using DrataVan.Common;
using DrataVan.Common.Dialog;
using DrataVan.Model.Model.Enums;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DrataVan.Views.Activation;

namespace DrataVan.Views.Feature
{
    public class FeatureDescription : BaseChildForm
    {
        /// <summary>
        /// Holds the single form handed out by Instance; it is replaced only when it is null or the
        /// form has been disposed.
        /// </summary>
        static FeatureDescription _featureDescription = null;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.PictureBox pictureBoxIcon;
        private System.Windows.Forms.RichTextBox richTextBoxFeatureDescription;
        private DevComponents.DotNetBar.ButtonX buttonUpgrade;
        private DevComponents.DotNetBar.ButtonX buttonClose;
        private DevComponents.DotNetBar.ButtonX buttonActivatePro;
        private DevComponents.DotNetBar.LabelX labelFeatureTitle;
        private System.Windows.Forms.Panel panel1;

        /// <summary>
        /// Absolute Path to Custom HTML Image in Assembly.
        /// </summary>
        public static string ImagePath { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="FeatureDescription"/> form.
        /// </summary>
        /// <param name="feature"><see cref="DrataVan.Model.Model.Enums.Feature"/> description.</param>
        public FeatureDescription(DrataVan.Model.Model.Enums.Feature feature)
        {
            // Controls are created here, so this must run before InitializeFormControls writes to
            // them.
            InitializeComponent();
            InitializeFormControls(feature);
        }

        public static FeatureDescription Instance(DrataVan.Model.Model.Enums.Feature feature, string imagePath = null)
        {
            // If imagePath is not empty then modify the image url path accordingly by escaping additional backslash for file seperator.
            if (!string.IsNullOrEmpty(imagePath))
            {
                // RTF treats a backslash as the start of a control word, so each one is doubled;
                // for example C:\Img becomes C:\\Img, which the rich text box shows as C:\Img once
                // it is placed in the RTF.
                ImagePath = imagePath.Replace("\\", "\\\\");
            }
            else
            {
                // If image path is not specify set it to default.
                ImagePath = null;
            }

            // The constructor, and with it the feature-specific setup, runs only when no live form
            // exists; an open form is returned as it is, whatever feature is passed.
            if (_featureDescription == null || _featureDescription.IsDisposed)
            {
                _featureDescription = new FeatureDescription(feature);
            }

            return _featureDescription;
        }

        /// <summary>
        /// Initializes form controls appearance.
        /// </summary>
        /// <param name="feature"><see cref="DrataVan.Model.Model.Enums.Feature"/> description.</param>
        private void InitializeFormControls(DrataVan.Model.Model.Enums.Feature feature)
        {
            // Each case overwrites only the designer defaults it needs; a feature with no case
            // keeps the designer's Tickler Templates title and icon and an empty description.
            switch (feature)
            {
                case Model.Model.Enums.Feature.Template:
                    labelFeatureTitle.Text = "Tickler Templates";
                    pictureBoxIcon.Image = Properties.Resources.Template___48x48;
                    using (var rtfStream = this.GetRTFStream("DrataVan.Resources.Files.Feature_TicklerTemplates.rtf"))
                        richTextBoxFeatureDescription.LoadFile(rtfStream, RichTextBoxStreamType.RichText);
                    break;

                case Model.Model.Enums.Feature.OutlookIntegration:
                    labelFeatureTitle.Text = "Microsoft Outlook Integration";
                    pictureBoxIcon.Image = Properties.Resources.MailTools1;
                    using (var rtfStream = this.GetRTFStream("DrataVan.Resources.Files.Feature_OutlookIntegration.rtf"))
                        richTextBoxFeatureDescription.LoadFile(rtfStream, RichTextBoxStreamType.RichText);
                    break;
                // These texts replace the designer's button defaults, which the Template and
                // Outlook cases leave in place.
                case Model.Model.Enums.Feature.BillingFeature:
                    labelFeatureTitle.Text = "Billing Feature";
                    buttonActivatePro.Text = "Activate Pro Now!";
                    buttonUpgrade.Text = "Upgrade to DrataVan Pro";
                    pictureBoxIcon.Image = Properties.Resources.Reportbook_48x48;
                    using (var rtfStream = this.GetRTFStream("DrataVan.Resources.Files.Feature_Billable.rtf"))
                        richTextBoxFeatureDescription.LoadFile(rtfStream, RichTextBoxStreamType.RichText);
                    break;

                case DrataVan.Model.Model.Enums.Feature.MultiUserFeature:
                    labelFeatureTitle.Text = "Multi-User Feature";
                    buttonActivatePro.Text = "Activate Multi-User Now!";
                    buttonUpgrade.Text = "Upgrade to DrataVan Multi-User";
                    pictureBoxIcon.Image = Properties.Resources.UserGroup_48x48;
                    using (var rtfStream = this.GetRTFStream("DrataVan.Resources.Files.Feature_MultiUser.rtf"))
                        richTextBoxFeatureDescription.LoadFile(rtfStream, RichTextBoxStreamType.RichText);
                    break;
                    
                case DrataVan.Model.Model.Enums.Feature.CustomEmailTemplate:
                    labelFeatureTitle.Text = "Custom Email Template";
                    // Both purchase buttons are hidden for this feature, leaving only Close.
                    buttonActivatePro.Visible = false;
                    buttonUpgrade.Visible = false;
                    pictureBoxIcon.Image = Properties.Resources.UserGroup_48x48;
                    using (var rtfStream = this.GetRTFStream("DrataVan.Resources.Files.Custom_Email_Template.rtf"))
                    {
                        richTextBoxFeatureDescription.LoadFile(rtfStream, RichTextBoxStreamType.RichText);
                        // Both placeholders in the loaded RTF become the escaped ImagePath; when
                        // ImagePath is null, String.Replace removes the placeholders instead.
                        string modRTF = richTextBoxFeatureDescription.Rtf.Replace("[THUMBNAIL FOLDER]", ImagePath).Replace("[BANNER FOLDER]", ImagePath);
                        richTextBoxFeatureDescription.Rtf = modRTF;
                    }
                    break;

            }
        }

        /// <summary>
        /// Get <see cref="ManifestResourceStream"/> rich text format file from assembly.
        /// </summary>
        /// <param name="resource">e.g "DrataVan.Resources.Files.blah.rtf"</param>
        /// <returns></returns>
        private Stream GetRTFStream(string resource)
        {
            // The resource name must be the full embedded name, default namespace plus folder path
            // joined with dots, as in the calls above; GetManifestResourceStream returns null when
            // no resource has that name.
            Assembly myAssembly = Assembly.GetExecutingAssembly();
            return myAssembly.GetManifestResourceStream(resource);
        }

        private void buttonUpgrade_Click(object sender, EventArgs e)
        {
            // Hands the purchase link from AppSettings to the shell through Process.Start.
            Process.Start(AppSettings.PurchaseLink);
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void buttonActivatePro_Click(object sender, EventArgs e)
        {
            var registerForm = new Register();
            // ShowDialog blocks until the registration form closes, so IsRegistered is read only
            // after the user is done with it; this form stays open when registration did not
            // succeed.
            registerForm.ShowDialog(this);

            if (registerForm.IsRegistered)
            {
                this.Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBoxIcon = new System.Windows.Forms.PictureBox();
            this.richTextBoxFeatureDescription = new System.Windows.Forms.RichTextBox();
            this.buttonClose = new DevComponents.DotNetBar.ButtonX();
            this.panel1 = new System.Windows.Forms.Panel();
            this.buttonActivatePro = new DevComponents.DotNetBar.ButtonX();
            this.buttonUpgrade = new DevComponents.DotNetBar.ButtonX();
            this.labelFeatureTitle = new DevComponents.DotNetBar.LabelX();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIcon)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.pictureBoxIcon, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.richTextBoxFeatureDescription, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.buttonClose, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.labelFeatureTitle, 2, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 7;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 11F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(758, 491);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // pictureBoxIcon
            // 
            this.pictureBoxIcon.Image = global::DrataVan.Properties.Resources.Template___48x48;
            this.pictureBoxIcon.Location = new System.Drawing.Point(23, 14);
            this.pictureBoxIcon.Name = "pictureBoxIcon";
            this.pictureBoxIcon.Size = new System.Drawing.Size(48, 48);
            this.pictureBoxIcon.TabIndex = 1;
            this.pictureBoxIcon.TabStop = false;
            // 
            // richTextBoxFeatureDescription
            // 
            this.richTextBoxFeatureDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBoxFeatureDescription.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(231)))), ((int)(((byte)(245)))));
            this.richTextBoxFeatureDescription.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tableLayoutPanel1.SetColumnSpan(this.richTextBoxFeatureDescription, 2);
            this.richTextBoxFeatureDescription.Location = new System.Drawing.Point(23, 73);
            this.richTextBoxFeatureDescription.Name = "richTextBoxFeatureDescription";
            this.richTextBoxFeatureDescription.ReadOnly = true;
            this.richTextBoxFeatureDescription.Size = new System.Drawing.Size(710, 331);
            this.richTextBoxFeatureDescription.TabIndex = 2;
            this.richTextBoxFeatureDescription.Text = "";
            // 
            // buttonClose
            // 
            this.buttonClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonClose.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.buttonClose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonClose.Location = new System.Drawing.Point(23, 435);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 33);
            this.buttonClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonClose.TabIndex = 4;
            this.buttonClose.Text = "Close";
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.buttonActivatePro);
            this.panel1.Controls.Add(this.buttonUpgrade);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(104, 435);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(629, 33);
            this.panel1.TabIndex = 7;
            // 
            // buttonActivatePro
            // 
            this.buttonActivatePro.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonActivatePro.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.buttonActivatePro.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonActivatePro.Image = global::DrataVan.Properties.Resources.Key2;
            this.buttonActivatePro.Location = new System.Drawing.Point(471, 0);
            this.buttonActivatePro.Name = "buttonActivatePro";
            this.buttonActivatePro.Size = new System.Drawing.Size(157, 33);
            this.buttonActivatePro.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonActivatePro.TabIndex = 6;
            this.buttonActivatePro.Text = "Activate Pro Now!";
            this.buttonActivatePro.Click += new System.EventHandler(this.buttonActivatePro_Click);
            // 
            // buttonUpgrade
            // 
            this.buttonUpgrade.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonUpgrade.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.buttonUpgrade.BackColor = System.Drawing.Color.White;
            this.buttonUpgrade.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonUpgrade.Image = global::DrataVan.Properties.Resources.tickler;
            this.buttonUpgrade.Location = new System.Drawing.Point(251, 0);
            this.buttonUpgrade.Name = "buttonUpgrade";
            this.buttonUpgrade.Size = new System.Drawing.Size(213, 33);
            this.buttonUpgrade.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonUpgrade.TabIndex = 3;
            this.buttonUpgrade.Text = "Upgrade to DrataVan Pro!";
            this.buttonUpgrade.Click += new System.EventHandler(this.buttonUpgrade_Click);
            // 
            // labelFeatureTitle
            // 
            this.labelFeatureTitle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelFeatureTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelFeatureTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFeatureTitle.Location = new System.Drawing.Point(104, 14);
            this.labelFeatureTitle.Name = "labelFeatureTitle";
            this.labelFeatureTitle.Size = new System.Drawing.Size(629, 48);
            this.labelFeatureTitle.TabIndex = 5;
            this.labelFeatureTitle.Text = "Tickler Templates";
            // 
            // FeatureDescription
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(758, 491);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "FeatureDescription";
            this.Text = "Feature Description";
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIcon)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
