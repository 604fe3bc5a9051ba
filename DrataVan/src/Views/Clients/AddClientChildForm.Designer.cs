using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace DrataVan.Views.Clients
{
    partial class AddClientChildForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
            _addClientChildForm = null;
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.ClientGroupBox = new GroupBox { Location = new Point(12, 12), Size = new Size(300, 268), Name = "ClientGroupBox", Text = "Client" };
            this.ProjectGroupBox = new GroupBox { Location = new Point(12, 12), Size = new Size(300, 268), Name = "ProjectGroupBox", Text = "Project" };
            this.PhoneGroupBox = new GroupBox { Location = new Point(12, 286), Size = new Size(300, 130), Name = "PhoneGroupBox", Text = "Phone" };
            this.AddressGroupBox = new GroupBox { Location = new Point(324, 12), Size = new Size(320, 210), Name = "AddressGroupBox", Text = "Address" };
            this.EmailGroupBox = new GroupBox { Location = new Point(324, 228), Size = new Size(320, 78), Name = "EmailGroupBox", Text = "Email" };
            this.CommentGroupBox = new GroupBox { Location = new Point(324, 312), Size = new Size(320, 104), Name = "CommentGroupBox", Text = "Comment" };
            this.ButtonPanel = new Panel { Dock = DockStyle.Bottom, Size = new Size(656, 42), Name = "ButtonPanel" };
            this.FirstNameTextBoxX = new TextBoxX();
            this.MiddleNameTextBoxX = new TextBoxX();
            this.LastNameTextBoxX = new TextBoxX();
            this.CompanyTextBoxX = new TextBoxX();
            this.JobTitleTextBoxX = new TextBoxX();
            this.BirthdayTextBox = new DrataVan.Controls.DateTextBox();
            this.RemindCheckBoxX = new CheckBoxX { Text = "Remind", Name = "RemindCheckBoxX" };
            this.ClientTypeComboBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            this.ProjectNameTextBoxX = new TextBoxX();
            this.ProjectTypeComboBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            this.ContactFirstNameTextBoxX = new TextBoxX();
            this.ContactLastNameTextBoxX = new TextBoxX();
            this.ContactTitleTextBoxX = new TextBoxX();
            this.OfficePhoneTextBoxX = new TextBoxX();
            this.FaxTextBoxX = new TextBoxX();
            this.MobilePhoneTextBoxX = new TextBoxX();
            this.HomePhoneTextBoxX = new TextBoxX();
            this.WorkEmailTextBoxX = new TextBoxX();
            this.HomeEmailTextBoxX = new TextBoxX();
            this.BusinessAddressTextBoxX = new TextBoxX { Multiline = true, ReadOnly = true, Cursor = Cursors.Hand };
            this.HomeAddressTextBoxX = new TextBoxX { Multiline = true, ReadOnly = true, Cursor = Cursors.Hand };
            this.OtherAddressTextBoxX = new TextBoxX { Multiline = true };
            this.CommentTextBoxX = new TextBoxX { Multiline = true, ScrollBars = ScrollBars.Vertical, Location = new Point(10, 19), Size = new Size(300, 76), Name = "CommentTextBoxX" };
            this.SaveButtonX = new ButtonX { Location = new Point(12, 9), Size = new Size(75, 23), Name = "SaveButtonX", Text = "Save", TabIndex = 0 };
            this.SaveAndCloseButtonX = new ButtonX { Location = new Point(93, 9), Size = new Size(95, 23), Name = "SaveAndCloseButtonX", Text = "Save and Close", TabIndex = 1 };
            this.DeleteButtonX = new ButtonX { Location = new Point(194, 9), Size = new Size(75, 23), Name = "DeleteButtonX", Text = "Delete", TabIndex = 2, Visible = false };
            this.InactiveCheckBoxX = new CheckBoxX { Location = new Point(285, 9), Size = new Size(90, 23), Name = "InactiveCheckBoxX", Text = "Inactive", Visible = false };
            this.CancelButtonX = new ButtonX { Location = new Point(569, 9), Size = new Size(75, 23), Name = "CancelButtonX", Text = "Cancel", TabIndex = 3 };
            this.SuspendLayout();
            AddField(this.ClientGroupBox, "First Name:", this.FirstNameTextBoxX, 20);
            AddField(this.ClientGroupBox, "Middle Name:", this.MiddleNameTextBoxX, 46);
            AddField(this.ClientGroupBox, "Last Name:", this.LastNameTextBoxX, 72);
            AddField(this.ClientGroupBox, "Company:", this.CompanyTextBoxX, 98);
            AddField(this.ClientGroupBox, "Title:", this.JobTitleTextBoxX, 124);
            AddField(this.ClientGroupBox, "Birthday:", this.BirthdayTextBox, 150);
            this.BirthdayTextBox.Width = 100;
            this.RemindCheckBoxX.Location = new Point(200, 150);
            this.RemindCheckBoxX.Size = new Size(90, 20);
            this.ClientGroupBox.Controls.Add(this.RemindCheckBoxX);
            AddField(this.ClientGroupBox, "Type:", this.ClientTypeComboBox, 176);
            AddField(this.ProjectGroupBox, "Project Name:", this.ProjectNameTextBoxX, 20);
            AddField(this.ProjectGroupBox, "Type:", this.ProjectTypeComboBox, 46);
            AddField(this.ProjectGroupBox, "Contact First:", this.ContactFirstNameTextBoxX, 72);
            AddField(this.ProjectGroupBox, "Contact Last:", this.ContactLastNameTextBoxX, 98);
            AddField(this.ProjectGroupBox, "Contact Title:", this.ContactTitleTextBoxX, 124);
            AddField(this.PhoneGroupBox, "Office:", this.OfficePhoneTextBoxX, 20);
            AddField(this.PhoneGroupBox, "Fax:", this.FaxTextBoxX, 46);
            AddField(this.PhoneGroupBox, "Mobile:", this.MobilePhoneTextBoxX, 72);
            AddField(this.PhoneGroupBox, "Home:", this.HomePhoneTextBoxX, 98);
            AddField(this.EmailGroupBox, "Work:", this.WorkEmailTextBoxX, 20);
            AddField(this.EmailGroupBox, "Home:", this.HomeEmailTextBoxX, 46);
            AddField(this.AddressGroupBox, "Business:", this.BusinessAddressTextBoxX, 20, 56);
            AddField(this.AddressGroupBox, "Home:", this.HomeAddressTextBoxX, 82, 56);
            AddField(this.AddressGroupBox, "Other:", this.OtherAddressTextBoxX, 144, 56);
            this.BusinessAddressTextBoxX.Name = "BusinessAddressTextBoxX";
            this.HomeAddressTextBoxX.Name = "HomeAddressTextBoxX";
            this.BusinessAddressTextBoxX.Click += new System.EventHandler(this.BusinessAddressTextBoxXClick);
            this.HomeAddressTextBoxX.Click += new System.EventHandler(this.HomeAddressTextBoxXClick);
            this.BusinessAddressTextBoxX.TextChanged += new System.EventHandler(this.AddressTextBoxXTextChanged);
            this.HomeAddressTextBoxX.TextChanged += new System.EventHandler(this.AddressTextBoxXTextChanged);
            this.CommentGroupBox.Controls.Add(this.CommentTextBoxX);
            this.CancelButtonX.Click += new System.EventHandler(this.CancelButtonXClick);
            this.ButtonPanel.Controls.AddRange(new Control[] { this.SaveButtonX, this.SaveAndCloseButtonX, this.DeleteButtonX, this.InactiveCheckBoxX, this.CancelButtonX });
            // 
            // AddClientChildForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(656, 466);
            this.Controls.AddRange(new Control[] { this.ClientGroupBox, this.ProjectGroupBox, this.PhoneGroupBox, this.AddressGroupBox, this.EmailGroupBox, this.CommentGroupBox, this.ButtonPanel });
            this.Name = "AddClientChildForm";
            this.Load += new System.EventHandler(this.AddClientChildFormLoad);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.AddClientChildFormClosing);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Places a caption at the left of the group and the field beside it, one row per call.
        /// </summary>
        private static void AddField(GroupBox group, string caption, Control field, int top, int height = 20)
        {
            group.Controls.Add(new LabelX { Location = new Point(8, top), Size = new Size(82, 20), Text = caption });
            field.Location = new Point(92, top);
            field.Size = new Size(group.Width - 102, height);
            field.Name = field.Name.Length > 0 ? field.Name : caption.Replace(" ", "").TrimEnd(':') + group.Name;
            group.Controls.Add(field);
        }

        #endregion

        private GroupBox ClientGroupBox;
        private GroupBox ProjectGroupBox;
        private GroupBox PhoneGroupBox;
        private GroupBox AddressGroupBox;
        private GroupBox EmailGroupBox;
        private GroupBox CommentGroupBox;
        private Panel ButtonPanel;
        private TextBoxX FirstNameTextBoxX;
        private TextBoxX MiddleNameTextBoxX;
        private TextBoxX LastNameTextBoxX;
        private TextBoxX CompanyTextBoxX;
        private TextBoxX JobTitleTextBoxX;
        private DrataVan.Controls.DateTextBox BirthdayTextBox;
        private CheckBoxX RemindCheckBoxX;
        private ComboBox ClientTypeComboBox;
        private TextBoxX ProjectNameTextBoxX;
        private ComboBox ProjectTypeComboBox;
        private TextBoxX ContactFirstNameTextBoxX;
        private TextBoxX ContactLastNameTextBoxX;
        private TextBoxX ContactTitleTextBoxX;
        private TextBoxX OfficePhoneTextBoxX;
        private TextBoxX FaxTextBoxX;
        private TextBoxX MobilePhoneTextBoxX;
        private TextBoxX HomePhoneTextBoxX;
        private TextBoxX WorkEmailTextBoxX;
        private TextBoxX HomeEmailTextBoxX;
        private TextBoxX BusinessAddressTextBoxX;
        private TextBoxX HomeAddressTextBoxX;
        private TextBoxX OtherAddressTextBoxX;
        private TextBoxX CommentTextBoxX;
        private ButtonX SaveButtonX;
        private ButtonX SaveAndCloseButtonX;
        private ButtonX DeleteButtonX;
        private CheckBoxX InactiveCheckBoxX;
        private ButtonX CancelButtonX;
    }
}
