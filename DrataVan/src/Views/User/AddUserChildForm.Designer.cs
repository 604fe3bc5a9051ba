namespace DrataVan.Views.User
{
    partial class AddUserChildForm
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
            _addUserChildForm = null;
        }

        #region Windows Form Designer generated code

        /// <summary>  
        /// Required method for Designer support - do not modify  
        /// the contents of this method with the code editor.  
        /// </summary>  
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddUserChildForm));
            this.superValidator1 = new DevComponents.DotNetBar.Validator.SuperValidator();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.highlighter1 = new DevComponents.DotNetBar.Validator.Highlighter();
            this.requiredFieldValidator1 = new DevComponents.DotNetBar.Validator.RequiredFieldValidator("Your error message here.");
            this.requiredFieldValidator2 = new DevComponents.DotNetBar.Validator.RequiredFieldValidator("Your error message here.");
            this.UserGroupBox = new System.Windows.Forms.GroupBox();
            this.BirthdateMaskedTextBoxAdv = new DevComponents.DotNetBar.Controls.MaskedTextBoxAdv();
            this.NameLabelX = new DevComponents.DotNetBar.LabelX();
            this.CompanyLabelX = new DevComponents.DotNetBar.LabelX();
            this.TitleLabelX = new DevComponents.DotNetBar.LabelX();
            this.BirthdateLabelX = new DevComponents.DotNetBar.LabelX();
            this.TitleTextBoxX = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.CompanyNameTextBoxX = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.UserNameTextBoxX = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.PhoneGroupBox = new System.Windows.Forms.GroupBox();
            this.HomePhoneMaskedTextBoxAdv = new DevComponents.DotNetBar.Controls.MaskedTextBoxAdv();
            this.HomePhoneLabelX = new DevComponents.DotNetBar.LabelX();
            this.CellPhoneLabelX = new DevComponents.DotNetBar.LabelX();
            this.FaxPhoneLlabelX = new DevComponents.DotNetBar.LabelX();
            this.OfficePhoneLabelX = new DevComponents.DotNetBar.LabelX();
            this.CellPhoneMaskedTextBoxAdv = new DevComponents.DotNetBar.Controls.MaskedTextBoxAdv();
            this.FaxMaskedTextBoxAdv = new DevComponents.DotNetBar.Controls.MaskedTextBoxAdv();
            this.OfficePhoneMaskedTextBoxAdv = new DevComponents.DotNetBar.Controls.MaskedTextBoxAdv();
            this.AddressGroupBox = new System.Windows.Forms.GroupBox();
            this.HomeAddressTextBoxX = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.BusinessAddressTextBoxX = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.HomeAddressLabelX = new DevComponents.DotNetBar.LabelX();
            this.MailingAddressLabelX = new DevComponents.DotNetBar.LabelX();
            this.HomeMailingCheckBoxX = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.BusinessMailingCheckBoxX = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.BusinessAddressLabelX = new DevComponents.DotNetBar.LabelX();
            this.MailingAddressTextBoxX = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.CommentGroupBox = new System.Windows.Forms.GroupBox();
            this.CommentTextBoxX = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.PortraitGroupBox = new System.Windows.Forms.GroupBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.AssignClientGroupBox = new System.Windows.Forms.GroupBox();
            this.ClientListViewEx = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.ContactGroupBox = new System.Windows.Forms.GroupBox();
            this.SMSTextTextBoxX = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.SkypeTextBoxX1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.IMTextBoxX = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.EmailTextBoxX = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.SMSTextLabelX = new DevComponents.DotNetBar.LabelX();
            this.SkypeLabelX = new DevComponents.DotNetBar.LabelX();
            this.IMLabelX = new DevComponents.DotNetBar.LabelX();
            this.EmailLabelX = new DevComponents.DotNetBar.LabelX();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.UserGroupBox.SuspendLayout();
            this.PhoneGroupBox.SuspendLayout();
            this.AddressGroupBox.SuspendLayout();
            this.CommentGroupBox.SuspendLayout();
            this.PortraitGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.AssignClientGroupBox.SuspendLayout();
            this.ContactGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // superValidator1
            // 
            this.superValidator1.ContainerControl = this;
            this.superValidator1.ErrorProvider = this.errorProvider1;
            this.superValidator1.Highlighter = this.highlighter1;
            this.superValidator1.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.superValidator1.ValidationType = DevComponents.DotNetBar.Validator.eValidationType.Manual;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            this.errorProvider1.Icon = ((System.Drawing.Icon)(resources.GetObject("errorProvider1.Icon")));
            // 
            // highlighter1
            // 
            this.highlighter1.ContainerControl = this;
            this.highlighter1.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            // 
            // requiredFieldValidator1
            // 
            this.requiredFieldValidator1.ErrorMessage = "Your error message here.";
            this.requiredFieldValidator1.HighlightColor = DevComponents.DotNetBar.Validator.eHighlightColor.Red;
            // 
            // requiredFieldValidator2
            // 
            this.requiredFieldValidator2.ErrorMessage = "Your error message here.";
            this.requiredFieldValidator2.HighlightColor = DevComponents.DotNetBar.Validator.eHighlightColor.Red;
            // 
            // UserGroupBox
            // 
            this.UserGroupBox.Controls.Add(this.BirthdateMaskedTextBoxAdv);
            this.UserGroupBox.Controls.Add(this.NameLabelX);
            this.UserGroupBox.Controls.Add(this.CompanyLabelX);
            this.UserGroupBox.Controls.Add(this.TitleLabelX);
            this.UserGroupBox.Controls.Add(this.BirthdateLabelX);
            this.UserGroupBox.Controls.Add(this.TitleTextBoxX);
            this.UserGroupBox.Controls.Add(this.CompanyNameTextBoxX);
            this.UserGroupBox.Controls.Add(this.UserNameTextBoxX);
            this.UserGroupBox.Location = new System.Drawing.Point(12, 12);
            this.UserGroupBox.Name = "UserGroupBox";
            this.UserGroupBox.Size = new System.Drawing.Size(205, 132);
            this.UserGroupBox.TabIndex = 0;
            this.UserGroupBox.TabStop = false;
            this.UserGroupBox.Text = "User";
            // 
            // BirthdateMaskedTextBoxAdv
            // 
            this.BirthdateMaskedTextBoxAdv.BackgroundStyle.Class = "TextBoxBorder";
            this.BirthdateMaskedTextBoxAdv.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.BirthdateMaskedTextBoxAdv.ButtonClear.Enabled = false;
            this.BirthdateMaskedTextBoxAdv.CutCopyMaskFormat = System.Windows.Forms.MaskFormat.IncludeLiterals;
            this.BirthdateMaskedTextBoxAdv.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Default;
            this.BirthdateMaskedTextBoxAdv.Location = new System.Drawing.Point(74, 98);
            this.BirthdateMaskedTextBoxAdv.Mask = "00/00/0000";
            this.BirthdateMaskedTextBoxAdv.Name = "BirthdateMaskedTextBoxAdv";
            this.BirthdateMaskedTextBoxAdv.Size = new System.Drawing.Size(120, 20);
            this.BirthdateMaskedTextBoxAdv.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.BirthdateMaskedTextBoxAdv.TabIndex = 19;
            this.BirthdateMaskedTextBoxAdv.Text = "";
            this.BirthdateMaskedTextBoxAdv.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.BirthdateMaskedTextBoxAdv.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludeLiterals;
            this.BirthdateMaskedTextBoxAdv.ValidatingType = typeof(System.DateTime);
            // 
            // NameLabelX
            // 
            this.NameLabelX.BackgroundStyle.Class = "";
            this.NameLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.NameLabelX.Location = new System.Drawing.Point(10, 23);
            this.NameLabelX.Name = "NameLabelX";
            this.NameLabelX.Size = new System.Drawing.Size(55, 20);
            this.NameLabelX.TabIndex = 0;
            this.NameLabelX.Text = "Name:";
            // 
            // CompanyLabelX
            // 
            this.CompanyLabelX.BackgroundStyle.Class = "";
            this.CompanyLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CompanyLabelX.Location = new System.Drawing.Point(10, 48);
            this.CompanyLabelX.Name = "CompanyLabelX";
            this.CompanyLabelX.Size = new System.Drawing.Size(55, 20);
            this.CompanyLabelX.TabIndex = 0;
            this.CompanyLabelX.Text = "Company:";
            // 
            // TitleLabelX
            // 
            this.TitleLabelX.BackgroundStyle.Class = "";
            this.TitleLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TitleLabelX.Location = new System.Drawing.Point(10, 73);
            this.TitleLabelX.Name = "TitleLabelX";
            this.TitleLabelX.Size = new System.Drawing.Size(55, 20);
            this.TitleLabelX.TabIndex = 0;
            this.TitleLabelX.Text = "Title:";
            // 
            // BirthdateLabelX
            // 
            this.BirthdateLabelX.BackgroundStyle.Class = "";
            this.BirthdateLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.BirthdateLabelX.Location = new System.Drawing.Point(10, 98);
            this.BirthdateLabelX.Name = "BirthdateLabelX";
            this.BirthdateLabelX.Size = new System.Drawing.Size(55, 20);
            this.BirthdateLabelX.TabIndex = 0;
            this.BirthdateLabelX.Text = "Birthdate:";
            // 
            // TitleTextBoxX
            // 
            this.TitleTextBoxX.Border.Class = "TextBoxBorder";
            this.TitleTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TitleTextBoxX.Location = new System.Drawing.Point(74, 73);
            this.TitleTextBoxX.Name = "TitleTextBoxX";
            this.TitleTextBoxX.Size = new System.Drawing.Size(120, 20);
            this.TitleTextBoxX.TabIndex = 18;
            // 
            // CompanyNameTextBoxX
            // 
            this.CompanyNameTextBoxX.Border.Class = "TextBoxBorder";
            this.CompanyNameTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CompanyNameTextBoxX.Location = new System.Drawing.Point(74, 48);
            this.CompanyNameTextBoxX.Name = "CompanyNameTextBoxX";
            this.CompanyNameTextBoxX.Size = new System.Drawing.Size(120, 20);
            this.CompanyNameTextBoxX.TabIndex = 17;
            // 
            // UserNameTextBoxX
            // 
            this.UserNameTextBoxX.Border.Class = "TextBoxBorder";
            this.UserNameTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.UserNameTextBoxX.Location = new System.Drawing.Point(74, 23);
            this.UserNameTextBoxX.Name = "UserNameTextBoxX";
            this.UserNameTextBoxX.Size = new System.Drawing.Size(120, 20);
            this.UserNameTextBoxX.TabIndex = 16;
            // 
            // PhoneGroupBox
            // 
            this.PhoneGroupBox.Controls.Add(this.HomePhoneMaskedTextBoxAdv);
            this.PhoneGroupBox.Controls.Add(this.HomePhoneLabelX);
            this.PhoneGroupBox.Controls.Add(this.CellPhoneLabelX);
            this.PhoneGroupBox.Controls.Add(this.FaxPhoneLlabelX);
            this.PhoneGroupBox.Controls.Add(this.OfficePhoneLabelX);
            this.PhoneGroupBox.Controls.Add(this.CellPhoneMaskedTextBoxAdv);
            this.PhoneGroupBox.Controls.Add(this.FaxMaskedTextBoxAdv);
            this.PhoneGroupBox.Controls.Add(this.OfficePhoneMaskedTextBoxAdv);
            this.PhoneGroupBox.Location = new System.Drawing.Point(12, 150);
            this.PhoneGroupBox.Name = "PhoneGroupBox";
            this.PhoneGroupBox.Size = new System.Drawing.Size(208, 132);
            this.PhoneGroupBox.TabIndex = 0;
            this.PhoneGroupBox.TabStop = false;
            this.PhoneGroupBox.Text = "Phone";
            // 
            // HomePhoneMaskedTextBoxAdv
            // 
            this.HomePhoneMaskedTextBoxAdv.BackgroundStyle.Class = "TextBoxBorder";
            this.HomePhoneMaskedTextBoxAdv.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.HomePhoneMaskedTextBoxAdv.CutCopyMaskFormat = System.Windows.Forms.MaskFormat.IncludeLiterals;
            this.HomePhoneMaskedTextBoxAdv.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Default;
            this.HomePhoneMaskedTextBoxAdv.Location = new System.Drawing.Point(65, 98);
            this.HomePhoneMaskedTextBoxAdv.Mask = "(999) 000-0000";
            this.HomePhoneMaskedTextBoxAdv.Name = "HomePhoneMaskedTextBoxAdv";
            this.HomePhoneMaskedTextBoxAdv.Size = new System.Drawing.Size(117, 20);
            this.HomePhoneMaskedTextBoxAdv.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.HomePhoneMaskedTextBoxAdv.TabIndex = 34;
            this.HomePhoneMaskedTextBoxAdv.Text = "";
            this.HomePhoneMaskedTextBoxAdv.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.HomePhoneMaskedTextBoxAdv.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludeLiterals;
            // 
            // HomePhoneLabelX
            // 
            this.HomePhoneLabelX.BackgroundStyle.Class = "";
            this.HomePhoneLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.HomePhoneLabelX.Location = new System.Drawing.Point(11, 98);
            this.HomePhoneLabelX.Name = "HomePhoneLabelX";
            this.HomePhoneLabelX.Size = new System.Drawing.Size(55, 20);
            this.HomePhoneLabelX.TabIndex = 0;
            this.HomePhoneLabelX.Text = "Home:";
            // 
            // CellPhoneLabelX
            // 
            this.CellPhoneLabelX.BackgroundStyle.Class = "";
            this.CellPhoneLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CellPhoneLabelX.Location = new System.Drawing.Point(12, 73);
            this.CellPhoneLabelX.Name = "CellPhoneLabelX";
            this.CellPhoneLabelX.Size = new System.Drawing.Size(55, 20);
            this.CellPhoneLabelX.TabIndex = 0;
            this.CellPhoneLabelX.Text = "Cell:";
            // 
            // FaxPhoneLlabelX
            // 
            this.FaxPhoneLlabelX.BackgroundStyle.Class = "";
            this.FaxPhoneLlabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.FaxPhoneLlabelX.Location = new System.Drawing.Point(12, 48);
            this.FaxPhoneLlabelX.Name = "FaxPhoneLlabelX";
            this.FaxPhoneLlabelX.Size = new System.Drawing.Size(55, 20);
            this.FaxPhoneLlabelX.TabIndex = 0;
            this.FaxPhoneLlabelX.Text = "Fax:";
            // 
            // OfficePhoneLabelX
            // 
            this.OfficePhoneLabelX.BackgroundStyle.Class = "";
            this.OfficePhoneLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.OfficePhoneLabelX.Location = new System.Drawing.Point(12, 19);
            this.OfficePhoneLabelX.Name = "OfficePhoneLabelX";
            this.OfficePhoneLabelX.Size = new System.Drawing.Size(55, 20);
            this.OfficePhoneLabelX.TabIndex = 0;
            this.OfficePhoneLabelX.Text = "Office:";
            // 
            // CellPhoneMaskedTextBoxAdv
            // 
            this.CellPhoneMaskedTextBoxAdv.BackgroundStyle.Class = "TextBoxBorder";
            this.CellPhoneMaskedTextBoxAdv.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CellPhoneMaskedTextBoxAdv.CutCopyMaskFormat = System.Windows.Forms.MaskFormat.IncludeLiterals;
            this.CellPhoneMaskedTextBoxAdv.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Default;
            this.CellPhoneMaskedTextBoxAdv.Location = new System.Drawing.Point(65, 73);
            this.CellPhoneMaskedTextBoxAdv.Mask = "(999) 000-0000";
            this.CellPhoneMaskedTextBoxAdv.Name = "CellPhoneMaskedTextBoxAdv";
            this.CellPhoneMaskedTextBoxAdv.Size = new System.Drawing.Size(117, 20);
            this.CellPhoneMaskedTextBoxAdv.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.CellPhoneMaskedTextBoxAdv.TabIndex = 32;
            this.CellPhoneMaskedTextBoxAdv.Text = "";
            this.CellPhoneMaskedTextBoxAdv.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.CellPhoneMaskedTextBoxAdv.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludeLiterals;
            // 
            // FaxMaskedTextBoxAdv
            // 
            this.FaxMaskedTextBoxAdv.BackgroundStyle.Class = "TextBoxBorder";
            this.FaxMaskedTextBoxAdv.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.FaxMaskedTextBoxAdv.CutCopyMaskFormat = System.Windows.Forms.MaskFormat.IncludeLiterals;
            this.FaxMaskedTextBoxAdv.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Default;
            this.FaxMaskedTextBoxAdv.Location = new System.Drawing.Point(65, 48);
            this.FaxMaskedTextBoxAdv.Mask = "(999) 000-0000";
            this.FaxMaskedTextBoxAdv.Name = "FaxMaskedTextBoxAdv";
            this.FaxMaskedTextBoxAdv.Size = new System.Drawing.Size(117, 20);
            this.FaxMaskedTextBoxAdv.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.FaxMaskedTextBoxAdv.TabIndex = 30;
            this.FaxMaskedTextBoxAdv.Text = "";
            this.FaxMaskedTextBoxAdv.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.FaxMaskedTextBoxAdv.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludeLiterals;
            // 
            // OfficePhoneMaskedTextBoxAdv
            // 
            this.OfficePhoneMaskedTextBoxAdv.BackgroundStyle.Class = "TextBoxBorder";
            this.OfficePhoneMaskedTextBoxAdv.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.OfficePhoneMaskedTextBoxAdv.CutCopyMaskFormat = System.Windows.Forms.MaskFormat.IncludeLiterals;
            this.OfficePhoneMaskedTextBoxAdv.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Default;
            this.OfficePhoneMaskedTextBoxAdv.Location = new System.Drawing.Point(65, 23);
            this.OfficePhoneMaskedTextBoxAdv.Mask = "(999) 000-0000x0000";
            this.OfficePhoneMaskedTextBoxAdv.Name = "OfficePhoneMaskedTextBoxAdv";
            this.OfficePhoneMaskedTextBoxAdv.Size = new System.Drawing.Size(117, 20);
            this.OfficePhoneMaskedTextBoxAdv.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.OfficePhoneMaskedTextBoxAdv.TabIndex = 28;
            this.OfficePhoneMaskedTextBoxAdv.Text = "";
            this.OfficePhoneMaskedTextBoxAdv.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.OfficePhoneMaskedTextBoxAdv.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludeLiterals;
            // 
            // AddressGroupBox
            // 
            this.AddressGroupBox.Controls.Add(this.HomeAddressTextBoxX);
            this.AddressGroupBox.Controls.Add(this.BusinessAddressTextBoxX);
            this.AddressGroupBox.Controls.Add(this.HomeAddressLabelX);
            this.AddressGroupBox.Controls.Add(this.MailingAddressLabelX);
            this.AddressGroupBox.Controls.Add(this.HomeMailingCheckBoxX);
            this.AddressGroupBox.Controls.Add(this.BusinessMailingCheckBoxX);
            this.AddressGroupBox.Controls.Add(this.BusinessAddressLabelX);
            this.AddressGroupBox.Controls.Add(this.MailingAddressTextBoxX);
            this.AddressGroupBox.Location = new System.Drawing.Point(438, 12);
            this.AddressGroupBox.Name = "AddressGroupBox";
            this.AddressGroupBox.Size = new System.Drawing.Size(205, 219);
            this.AddressGroupBox.TabIndex = 0;
            this.AddressGroupBox.TabStop = false;
            this.AddressGroupBox.Text = "Address";
            // 
            // HomeAddressTextBoxX
            // 
            this.HomeAddressTextBoxX.Border.Class = "TextBoxBorder";
            this.HomeAddressTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.HomeAddressTextBoxX.Location = new System.Drawing.Point(74, 83);
            this.HomeAddressTextBoxX.Multiline = true;
            this.HomeAddressTextBoxX.Name = "HomeAddressTextBoxX";
            this.HomeAddressTextBoxX.Size = new System.Drawing.Size(120, 52);
            this.HomeAddressTextBoxX.TabIndex = 56;
            // 
            // BusinessAddressTextBoxX
            // 
            this.BusinessAddressTextBoxX.Border.Class = "TextBoxBorder";
            this.BusinessAddressTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.BusinessAddressTextBoxX.Location = new System.Drawing.Point(74, 21);
            this.BusinessAddressTextBoxX.Multiline = true;
            this.BusinessAddressTextBoxX.Name = "BusinessAddressTextBoxX";
            this.BusinessAddressTextBoxX.Size = new System.Drawing.Size(120, 52);
            this.BusinessAddressTextBoxX.TabIndex = 52;
            this.BusinessAddressTextBoxX.WordWrap = false;
            // 
            // HomeAddressLabelX
            // 
            this.HomeAddressLabelX.BackgroundStyle.Class = "";
            this.HomeAddressLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.HomeAddressLabelX.Location = new System.Drawing.Point(10, 83);
            this.HomeAddressLabelX.Name = "HomeAddressLabelX";
            this.HomeAddressLabelX.Size = new System.Drawing.Size(55, 20);
            this.HomeAddressLabelX.TabIndex = 0;
            this.HomeAddressLabelX.Text = "Home:";
            // 
            // MailingAddressLabelX
            // 
            this.MailingAddressLabelX.BackgroundStyle.Class = "";
            this.MailingAddressLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MailingAddressLabelX.Location = new System.Drawing.Point(10, 145);
            this.MailingAddressLabelX.Name = "MailingAddressLabelX";
            this.MailingAddressLabelX.Size = new System.Drawing.Size(55, 20);
            this.MailingAddressLabelX.TabIndex = 0;
            this.MailingAddressLabelX.Text = "Mailing:";
            // 
            // HomeMailingCheckBoxX
            // 
            this.HomeMailingCheckBoxX.BackgroundStyle.Class = "";
            this.HomeMailingCheckBoxX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.HomeMailingCheckBoxX.Location = new System.Drawing.Point(10, 105);
            this.HomeMailingCheckBoxX.Name = "HomeMailingCheckBoxX";
            this.HomeMailingCheckBoxX.Size = new System.Drawing.Size(80, 23);
            this.HomeMailingCheckBoxX.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.HomeMailingCheckBoxX.TabIndex = 13;
            this.HomeMailingCheckBoxX.Text = "Mailing?";
            // 
            // BusinessMailingCheckBoxX
            // 
            this.BusinessMailingCheckBoxX.BackgroundStyle.Class = "";
            this.BusinessMailingCheckBoxX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.BusinessMailingCheckBoxX.Location = new System.Drawing.Point(10, 44);
            this.BusinessMailingCheckBoxX.Name = "BusinessMailingCheckBoxX";
            this.BusinessMailingCheckBoxX.Size = new System.Drawing.Size(80, 23);
            this.BusinessMailingCheckBoxX.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.BusinessMailingCheckBoxX.TabIndex = 12;
            this.BusinessMailingCheckBoxX.Text = "Mailing?";
            // 
            // BusinessAddressLabelX
            // 
            this.BusinessAddressLabelX.BackgroundStyle.Class = "";
            this.BusinessAddressLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.BusinessAddressLabelX.Location = new System.Drawing.Point(10, 21);
            this.BusinessAddressLabelX.Name = "BusinessAddressLabelX";
            this.BusinessAddressLabelX.Size = new System.Drawing.Size(55, 20);
            this.BusinessAddressLabelX.TabIndex = 0;
            this.BusinessAddressLabelX.Text = "Business:";
            // 
            // MailingAddressTextBoxX
            // 
            this.MailingAddressTextBoxX.Border.Class = "TextBoxBorder";
            this.MailingAddressTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MailingAddressTextBoxX.Location = new System.Drawing.Point(74, 145);
            this.MailingAddressTextBoxX.Multiline = true;
            this.MailingAddressTextBoxX.Name = "MailingAddressTextBoxX";
            this.MailingAddressTextBoxX.Size = new System.Drawing.Size(120, 52);
            this.MailingAddressTextBoxX.TabIndex = 60;
            // 
            // CommentGroupBox
            // 
            this.CommentGroupBox.Controls.Add(this.CommentTextBoxX);
            this.CommentGroupBox.Location = new System.Drawing.Point(438, 237);
            this.CommentGroupBox.Name = "CommentGroupBox";
            this.CommentGroupBox.Size = new System.Drawing.Size(208, 182);
            this.CommentGroupBox.TabIndex = 0;
            this.CommentGroupBox.TabStop = false;
            this.CommentGroupBox.Text = "Comment";
            // 
            // CommentTextBoxX
            // 
            this.CommentTextBoxX.Border.Class = "TextBoxBorder";
            this.CommentTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CommentTextBoxX.Location = new System.Drawing.Point(11, 19);
            this.CommentTextBoxX.Multiline = true;
            this.CommentTextBoxX.Name = "CommentTextBoxX";
            this.CommentTextBoxX.Size = new System.Drawing.Size(179, 150);
            this.CommentTextBoxX.TabIndex = 63;
            // 
            // PortraitGroupBox
            // 
            this.PortraitGroupBox.Controls.Add(this.pictureBox1);
            this.PortraitGroupBox.Location = new System.Drawing.Point(230, 237);
            this.PortraitGroupBox.Name = "PortraitGroupBox";
            this.PortraitGroupBox.Size = new System.Drawing.Size(192, 182);
            this.PortraitGroupBox.TabIndex = 35;
            this.PortraitGroupBox.TabStop = false;
            this.PortraitGroupBox.Text = "Portrait";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::DrataVan.Properties.Resources.defaultavatar;
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new System.Drawing.Point(47, 19);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(100, 100);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // AssignClientGroupBox
            // 
            this.AssignClientGroupBox.Controls.Add(this.ClientListViewEx);
            this.AssignClientGroupBox.Location = new System.Drawing.Point(230, 12);
            this.AssignClientGroupBox.Name = "AssignClientGroupBox";
            this.AssignClientGroupBox.Size = new System.Drawing.Size(192, 219);
            this.AssignClientGroupBox.TabIndex = 66;
            this.AssignClientGroupBox.TabStop = false;
            this.AssignClientGroupBox.Text = "Clients";
            // 
            // ClientListViewEx
            // 
            this.ClientListViewEx.Border.Class = "ListViewBorder";
            this.ClientListViewEx.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ClientListViewEx.CheckBoxes = true;
            this.ClientListViewEx.Location = new System.Drawing.Point(15, 22);
            this.ClientListViewEx.Name = "ClientListViewEx";
            this.ClientListViewEx.Size = new System.Drawing.Size(165, 175);
            this.ClientListViewEx.TabIndex = 0;
            this.ClientListViewEx.UseCompatibleStateImageBehavior = false;
            this.ClientListViewEx.View = System.Windows.Forms.View.List;
            this.ClientListViewEx.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.ClientListViewEx_ItemChecked);
            // 
            // ContactGroupBox
            // 
            this.ContactGroupBox.Controls.Add(this.SMSTextTextBoxX);
            this.ContactGroupBox.Controls.Add(this.SkypeTextBoxX1);
            this.ContactGroupBox.Controls.Add(this.IMTextBoxX);
            this.ContactGroupBox.Controls.Add(this.EmailTextBoxX);
            this.ContactGroupBox.Controls.Add(this.SMSTextLabelX);
            this.ContactGroupBox.Controls.Add(this.SkypeLabelX);
            this.ContactGroupBox.Controls.Add(this.IMLabelX);
            this.ContactGroupBox.Controls.Add(this.EmailLabelX);
            this.ContactGroupBox.Location = new System.Drawing.Point(12, 288);
            this.ContactGroupBox.Name = "ContactGroupBox";
            this.ContactGroupBox.Size = new System.Drawing.Size(208, 131);
            this.ContactGroupBox.TabIndex = 67;
            this.ContactGroupBox.TabStop = false;
            this.ContactGroupBox.Text = "Contact";
            // 
            // SMSTextTextBoxX
            // 
            this.SMSTextTextBoxX.Border.Class = "TextBoxBorder";
            this.SMSTextTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.SMSTextTextBoxX.Location = new System.Drawing.Point(62, 98);
            this.SMSTextTextBoxX.Name = "SMSTextTextBoxX";
            this.SMSTextTextBoxX.Size = new System.Drawing.Size(120, 20);
            this.SMSTextTextBoxX.TabIndex = 48;
            // 
            // SkypeTextBoxX1
            // 
            this.SkypeTextBoxX1.Border.Class = "TextBoxBorder";
            this.SkypeTextBoxX1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.SkypeTextBoxX1.Location = new System.Drawing.Point(62, 73);
            this.SkypeTextBoxX1.Name = "SkypeTextBoxX1";
            this.SkypeTextBoxX1.Size = new System.Drawing.Size(120, 20);
            this.SkypeTextBoxX1.TabIndex = 44;
            // 
            // IMTextBoxX
            // 
            this.IMTextBoxX.Border.Class = "TextBoxBorder";
            this.IMTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.IMTextBoxX.Location = new System.Drawing.Point(62, 48);
            this.IMTextBoxX.Name = "IMTextBoxX";
            this.IMTextBoxX.Size = new System.Drawing.Size(120, 20);
            this.IMTextBoxX.TabIndex = 40;
            // 
            // EmailTextBoxX
            // 
            this.EmailTextBoxX.Border.Class = "TextBoxBorder";
            this.EmailTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.EmailTextBoxX.Location = new System.Drawing.Point(62, 23);
            this.EmailTextBoxX.Name = "EmailTextBoxX";
            this.EmailTextBoxX.Size = new System.Drawing.Size(120, 20);
            this.EmailTextBoxX.TabIndex = 38;
            // 
            // SMSTextLabelX
            // 
            this.SMSTextLabelX.BackgroundStyle.Class = "";
            this.SMSTextLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.SMSTextLabelX.Location = new System.Drawing.Point(6, 98);
            this.SMSTextLabelX.Name = "SMSTextLabelX";
            this.SMSTextLabelX.Size = new System.Drawing.Size(75, 23);
            this.SMSTextLabelX.TabIndex = 0;
            this.SMSTextLabelX.Text = "SMS Text:";
            // 
            // SkypeLabelX
            // 
            this.SkypeLabelX.BackgroundStyle.Class = "";
            this.SkypeLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.SkypeLabelX.Location = new System.Drawing.Point(6, 73);
            this.SkypeLabelX.Name = "SkypeLabelX";
            this.SkypeLabelX.Size = new System.Drawing.Size(75, 23);
            this.SkypeLabelX.TabIndex = 0;
            this.SkypeLabelX.Text = "Skype:";
            // 
            // IMLabelX
            // 
            this.IMLabelX.BackgroundStyle.Class = "";
            this.IMLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.IMLabelX.Location = new System.Drawing.Point(6, 48);
            this.IMLabelX.Name = "IMLabelX";
            this.IMLabelX.Size = new System.Drawing.Size(75, 20);
            this.IMLabelX.TabIndex = 0;
            this.IMLabelX.Text = "IM:";
            // 
            // EmailLabelX
            // 
            this.EmailLabelX.BackgroundStyle.Class = "";
            this.EmailLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.EmailLabelX.Location = new System.Drawing.Point(6, 19);
            this.EmailLabelX.Name = "EmailLabelX";
            this.EmailLabelX.Size = new System.Drawing.Size(55, 20);
            this.EmailLabelX.TabIndex = 0;
            this.EmailLabelX.Text = "Email:";
            // 
            // AddUserChildForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(658, 493);
            this.Controls.Add(this.ContactGroupBox);
            this.Controls.Add(this.AssignClientGroupBox);
            this.Controls.Add(this.PortraitGroupBox);
            this.Controls.Add(this.UserGroupBox);
            this.Controls.Add(this.CommentGroupBox);
            this.Controls.Add(this.AddressGroupBox);
            this.Controls.Add(this.PhoneGroupBox);
            this.Name = "AddUserChildForm";
            this.Text = "User";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.AddUserChildFormClosing);
            this.Load += new System.EventHandler(this.AddUserChildFormLoad);
            this.Controls.SetChildIndex(this.PhoneGroupBox, 0);
            this.Controls.SetChildIndex(this.AddressGroupBox, 0);
            this.Controls.SetChildIndex(this.CommentGroupBox, 0);
            this.Controls.SetChildIndex(this.UserGroupBox, 0);
            this.Controls.SetChildIndex(this.PortraitGroupBox, 0);
            this.Controls.SetChildIndex(this.AssignClientGroupBox, 0);
            this.Controls.SetChildIndex(this.ContactGroupBox, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.UserGroupBox.ResumeLayout(false);
            this.PhoneGroupBox.ResumeLayout(false);
            this.AddressGroupBox.ResumeLayout(false);
            this.CommentGroupBox.ResumeLayout(false);
            this.PortraitGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.AssignClientGroupBox.ResumeLayout(false);
            this.ContactGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private DevComponents.DotNetBar.Validator.SuperValidator superValidator1;
        private DevComponents.DotNetBar.Validator.RequiredFieldValidator requiredFieldValidator2;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private DevComponents.DotNetBar.Validator.Highlighter highlighter1;
        private DevComponents.DotNetBar.Validator.RequiredFieldValidator requiredFieldValidator1;
        private System.Windows.Forms.GroupBox UserGroupBox;
        private System.Windows.Forms.GroupBox PhoneGroupBox;
        private System.Windows.Forms.GroupBox AddressGroupBox;
        private System.Windows.Forms.GroupBox CommentGroupBox;
        private DevComponents.DotNetBar.Controls.TextBoxX TitleTextBoxX;
        private DevComponents.DotNetBar.Controls.TextBoxX CompanyNameTextBoxX;
        private DevComponents.DotNetBar.Controls.TextBoxX UserNameTextBoxX;
        private DevComponents.DotNetBar.LabelX NameLabelX;
        private DevComponents.DotNetBar.LabelX CompanyLabelX;
        private DevComponents.DotNetBar.LabelX TitleLabelX;
        private DevComponents.DotNetBar.LabelX MailingAddressLabelX;
        private DevComponents.DotNetBar.Controls.CheckBoxX HomeMailingCheckBoxX;
        private DevComponents.DotNetBar.Controls.CheckBoxX BusinessMailingCheckBoxX;
        private DevComponents.DotNetBar.LabelX BusinessAddressLabelX;
        private DevComponents.DotNetBar.Controls.TextBoxX MailingAddressTextBoxX;
        private DevComponents.DotNetBar.Controls.TextBoxX HomeAddressTextBoxX;
        private DevComponents.DotNetBar.Controls.TextBoxX BusinessAddressTextBoxX;
        private DevComponents.DotNetBar.Controls.TextBoxX CommentTextBoxX;
        private DevComponents.DotNetBar.LabelX HomeAddressLabelX;
        private DevComponents.DotNetBar.Controls.MaskedTextBoxAdv HomePhoneMaskedTextBoxAdv;
        private DevComponents.DotNetBar.LabelX HomePhoneLabelX;
        private DevComponents.DotNetBar.LabelX CellPhoneLabelX;
        private DevComponents.DotNetBar.LabelX FaxPhoneLlabelX;
        private DevComponents.DotNetBar.LabelX OfficePhoneLabelX;
        private DevComponents.DotNetBar.Controls.MaskedTextBoxAdv CellPhoneMaskedTextBoxAdv;
        private DevComponents.DotNetBar.Controls.MaskedTextBoxAdv FaxMaskedTextBoxAdv;
        private DevComponents.DotNetBar.Controls.MaskedTextBoxAdv OfficePhoneMaskedTextBoxAdv;
        private DevComponents.DotNetBar.Controls.MaskedTextBoxAdv BirthdateMaskedTextBoxAdv;
        private DevComponents.DotNetBar.LabelX BirthdateLabelX;
        private System.Windows.Forms.GroupBox PortraitGroupBox;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.GroupBox AssignClientGroupBox;
        private DevComponents.DotNetBar.Controls.ListViewEx ClientListViewEx;
        private System.Windows.Forms.GroupBox ContactGroupBox;
        private DevComponents.DotNetBar.Controls.TextBoxX SMSTextTextBoxX;
        private DevComponents.DotNetBar.Controls.TextBoxX SkypeTextBoxX1;
        private DevComponents.DotNetBar.Controls.TextBoxX IMTextBoxX;
        private DevComponents.DotNetBar.Controls.TextBoxX EmailTextBoxX;
        private DevComponents.DotNetBar.LabelX SMSTextLabelX;
        private DevComponents.DotNetBar.LabelX SkypeLabelX;
        private DevComponents.DotNetBar.LabelX IMLabelX;
        private DevComponents.DotNetBar.LabelX EmailLabelX;
    }
}
