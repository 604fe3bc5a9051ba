namespace DrataVan.Views.MultiUser
{
    partial class UserEditorModal
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserEditorModal));
            this.checkBoxIsActive = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.buttonCancelAddUser = new DevComponents.DotNetBar.ButtonX();
            this.buttonSaveAddUser = new DevComponents.DotNetBar.ButtonX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.textBoxLastName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textBoxFirstName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.comboBoxItem1 = new DevComponents.DotNetBar.ComboBoxItem();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.textBoxInitials = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // checkBoxIsActive
            // 
            // 
            // 
            // 
            this.checkBoxIsActive.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxIsActive.Checked = true;
            this.checkBoxIsActive.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxIsActive.CheckValue = "Y";
            this.checkBoxIsActive.Location = new System.Drawing.Point(95, 130);
            this.checkBoxIsActive.Name = "checkBoxIsActive";
            this.checkBoxIsActive.Size = new System.Drawing.Size(100, 23);
            this.checkBoxIsActive.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.checkBoxIsActive.TabIndex = 3;
            this.checkBoxIsActive.Text = "Active";
            // 
            // buttonCancelAddUser
            // 
            this.buttonCancelAddUser.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonCancelAddUser.CausesValidation = false;
            this.buttonCancelAddUser.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonCancelAddUser.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancelAddUser.Location = new System.Drawing.Point(357, 125);
            this.buttonCancelAddUser.Name = "buttonCancelAddUser";
            this.buttonCancelAddUser.Size = new System.Drawing.Size(75, 23);
            this.buttonCancelAddUser.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.buttonCancelAddUser.TabIndex = 5;
            this.buttonCancelAddUser.Text = "Cancel";
            this.buttonCancelAddUser.Click += new System.EventHandler(this.buttonCancelAddUser_Click);
            // 
            // buttonSaveAddUser
            // 
            this.buttonSaveAddUser.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonSaveAddUser.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonSaveAddUser.Location = new System.Drawing.Point(276, 125);
            this.buttonSaveAddUser.Name = "buttonSaveAddUser";
            this.buttonSaveAddUser.Size = new System.Drawing.Size(75, 23);
            this.buttonSaveAddUser.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.buttonSaveAddUser.TabIndex = 4;
            this.buttonSaveAddUser.Text = "Save";
            this.buttonSaveAddUser.Click += new System.EventHandler(this.buttonSaveAddUser_Click);
            // 
            // labelX2
            // 
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(13, 77);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(75, 23);
            this.labelX2.TabIndex = 19;
            this.labelX2.Text = "Last Name:";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // textBoxLastName
            // 
            // 
            // 
            // 
            this.textBoxLastName.Border.Class = "TextBoxBorder";
            this.textBoxLastName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxLastName.Location = new System.Drawing.Point(94, 77);
            this.textBoxLastName.Name = "textBoxLastName";
            this.textBoxLastName.Size = new System.Drawing.Size(154, 20);
            this.textBoxLastName.TabIndex = 1;
            // 
            // textBoxFirstName
            // 
            // 
            // 
            // 
            this.textBoxFirstName.Border.Class = "TextBoxBorder";
            this.textBoxFirstName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxFirstName.Location = new System.Drawing.Point(94, 50);
            this.textBoxFirstName.Name = "textBoxFirstName";
            this.textBoxFirstName.Size = new System.Drawing.Size(154, 20);
            this.textBoxFirstName.TabIndex = 0;
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(12, 48);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(75, 23);
            this.labelX1.TabIndex = 16;
            this.labelX1.Text = "First Name:";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // errorProvider1
            // 
            this.errorProvider1.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider1.ContainerControl = this;
            // 
            // comboBoxItem1
            // 
            this.comboBoxItem1.DropDownHeight = 106;
            this.comboBoxItem1.GlobalItem = false;
            this.comboBoxItem1.Name = "comboBoxItem1";
            // 
            // labelX3
            // 
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(13, 104);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(75, 23);
            this.labelX3.TabIndex = 21;
            this.labelX3.Text = "User:";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // textBoxInitials
            // 
            // 
            // 
            // 
            this.textBoxInitials.Border.Class = "TextBoxBorder";
            this.textBoxInitials.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxInitials.Location = new System.Drawing.Point(94, 104);
            this.textBoxInitials.Name = "textBoxInitials";
            this.textBoxInitials.Size = new System.Drawing.Size(101, 20);
            this.textBoxInitials.TabIndex = 2;
            // 
            // labelX4
            // 
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX4.Location = new System.Drawing.Point(84, 12);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(277, 23);
            this.labelX4.TabIndex = 22;
            this.labelX4.Text = "Enter your information.  All fields are required.";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // UserEditorModal
            // 
            this.AcceptButton = this.buttonSaveAddUser;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancelAddUser;
            this.ClientSize = new System.Drawing.Size(444, 164);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.textBoxInitials);
            this.Controls.Add(this.checkBoxIsActive);
            this.Controls.Add(this.buttonCancelAddUser);
            this.Controls.Add(this.buttonSaveAddUser);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.textBoxLastName);
            this.Controls.Add(this.textBoxFirstName);
            this.Controls.Add(this.labelX1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "UserEditorModal";
            this.Text = "User Editor";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.UserEditorModal_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxIsActive;
        private DevComponents.DotNetBar.ButtonX buttonCancelAddUser;
        private DevComponents.DotNetBar.ButtonX buttonSaveAddUser;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxLastName;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxFirstName;
        private DevComponents.DotNetBar.LabelX labelX1;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private DevComponents.DotNetBar.ComboBoxItem comboBoxItem1;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxInitials;
        private DevComponents.DotNetBar.LabelX labelX4;
    }
}
