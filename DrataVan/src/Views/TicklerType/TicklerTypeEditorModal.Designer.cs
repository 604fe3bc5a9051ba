namespace DrataVan.Views.TicklerType
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using DevComponents.DotNetBar;

    partial class TicklerTypeEditorModal
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof (TicklerTypeEditorModal));
            this.checkBoxIsActive = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.buttonCancelAddTickler = new DevComponents.DotNetBar.ButtonX();
            this.buttonSaveAddTickler = new DevComponents.DotNetBar.ButtonX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.textBoxDescription = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textBoxTicklerType = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.checkBoxIsSystem = new DevComponents.DotNetBar.Controls.CheckBoxX();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // checkBoxIsActive
            // 
            // 
            // 
            // 
            this.checkBoxIsActive.BackgroundStyle.Class = "";
            this.checkBoxIsActive.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxIsActive.Checked = true;
            this.checkBoxIsActive.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxIsActive.CheckValue = "Y";
            this.checkBoxIsActive.Location = new System.Drawing.Point(95, 235);
            this.checkBoxIsActive.Name = "checkBoxIsActive";
            this.checkBoxIsActive.Size = new System.Drawing.Size(60, 23);
            this.checkBoxIsActive.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxIsActive.TabIndex = 2;
            this.checkBoxIsActive.Text = "Active";
            // 
            // buttonCancelAddTickler
            // 
            this.buttonCancelAddTickler.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonCancelAddTickler.CausesValidation = false;
            this.buttonCancelAddTickler.ColorTable = eButtonColor.BlueWithBackground;
            this.buttonCancelAddTickler.DialogResult = DialogResult.Cancel;
            this.buttonCancelAddTickler.Location = new System.Drawing.Point(357, 257);
            this.buttonCancelAddTickler.Name = "buttonCancelAddTickler";
            this.buttonCancelAddTickler.Size = new System.Drawing.Size(75, 23);
            this.buttonCancelAddTickler.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonCancelAddTickler.TabIndex = 5;
            this.buttonCancelAddTickler.Text = "Cancel";
            this.buttonCancelAddTickler.Click += new System.EventHandler(this.buttonCancelAddTickler_Click);
            // 
            // buttonSaveAddTickler
            // 
            this.buttonSaveAddTickler.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonSaveAddTickler.ColorTable = eButtonColor.BlueWithBackground;
            this.buttonSaveAddTickler.Location = new System.Drawing.Point(276, 257);
            this.buttonSaveAddTickler.Name = "buttonSaveAddTickler";
            this.buttonSaveAddTickler.Size = new System.Drawing.Size(75, 23);
            this.buttonSaveAddTickler.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonSaveAddTickler.TabIndex = 4;
            this.buttonSaveAddTickler.Text = "&Save";
            this.buttonSaveAddTickler.Click += new System.EventHandler(this.buttonSaveAddTickler_Click);
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(13, 40);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(75, 23);
            this.labelX2.TabIndex = 19;
            this.labelX2.Text = "Description:";
            // 
            // textBoxDescription
            // 
            this.textBoxDescription.Border.Class = "TextBoxBorder";
            this.textBoxDescription.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxDescription.Location = new System.Drawing.Point(94, 40);
            this.textBoxDescription.Multiline = true;
            this.textBoxDescription.Name = "textBoxDescription";
            this.textBoxDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxDescription.Size = new System.Drawing.Size(338, 158);
            this.textBoxDescription.TabIndex = 1;
            // 
            // textBoxTicklerType
            // 
            this.textBoxTicklerType.Border.Class = "TextBoxBorder";
            this.textBoxTicklerType.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxTicklerType.Location = new System.Drawing.Point(94, 13);
            this.textBoxTicklerType.Name = "textBoxTicklerType";
            this.textBoxTicklerType.Size = new System.Drawing.Size(154, 20);
            this.textBoxTicklerType.TabIndex = 0;
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(12, 11);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(75, 23);
            this.labelX1.TabIndex = 16;
            this.labelX1.Text = "Tickler Type:";
            // 
            // errorProvider1
            // 
            this.errorProvider1.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider1.ContainerControl = this;
            // 
            // checkBoxIsSystem
            // 
            // 
            // 
            // 
            this.checkBoxIsSystem.BackgroundStyle.Class = "";
            this.checkBoxIsSystem.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxIsSystem.Location = new System.Drawing.Point(188, 235);
            this.checkBoxIsSystem.Name = "checkBoxIsSystem";
            this.checkBoxIsSystem.Size = new System.Drawing.Size(60, 23);
            this.checkBoxIsSystem.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxIsSystem.TabIndex = 3;
            this.checkBoxIsSystem.Text = "System";
            this.checkBoxIsSystem.Visible = false;
            // 
            // TicklerTypeEditorModal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancelAddTickler;
            this.ClientSize = new System.Drawing.Size(444, 292);
            this.Controls.Add(this.checkBoxIsSystem);
            this.Controls.Add(this.checkBoxIsActive);
            this.Controls.Add(this.buttonCancelAddTickler);
            this.Controls.Add(this.buttonSaveAddTickler);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.textBoxDescription);
            this.Controls.Add(this.textBoxTicklerType);
            this.Controls.Add(this.labelX1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "TicklerTypeEditorModal";
            this.Text = "Tickler Type Editor";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxIsActive;
        private ButtonX buttonCancelAddTickler;
        private ButtonX buttonSaveAddTickler;
        private LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxDescription;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxTicklerType;
        private LabelX labelX1;
        private ErrorProvider errorProvider1;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxIsSystem;
    }
}
