namespace DrataVan.Views.Clients
{
    partial class ClientDetailChildForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.BusinessDetailsGroupBox = new System.Windows.Forms.GroupBox();
            this.IsBusinessAddressMailAddressCheckBoxX = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.PagerLabelX = new DevComponents.DotNetBar.LabelX();
            this.BusinessFaxLabelX = new DevComponents.DotNetBar.LabelX();
            this.BusinessFaxTextBoxX = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.PagerTextBoxX = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.BusinessPhoneLabelX = new DevComponents.DotNetBar.LabelX();
            this.BusinessPhone2LabelX = new DevComponents.DotNetBar.LabelX();
            this.BusinessEmailLabelX = new DevComponents.DotNetBar.LabelX();
            this.BusinessPhone2TextBoxX = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.BusinessPhoneTextBoxX = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.BusinessEmailTextBoxX = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.BusinessRegionLabelX = new DevComponents.DotNetBar.LabelX();
            this.BusinessCityLabelX = new DevComponents.DotNetBar.LabelX();
            this.CompanyMainPhoneLabelX = new DevComponents.DotNetBar.LabelX();
            this.BusinessStateLabelX = new DevComponents.DotNetBar.LabelX();
            this.BusinessPostalCodeLabelX = new DevComponents.DotNetBar.LabelX();
            this.BusinessStreet3LabelX = new DevComponents.DotNetBar.LabelX();
            this.CompanyMainPhoneTextBoxX = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.BusinessRegionTextBoxX = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.BusinessStateTextBoxX = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.BusinessPostalCodeTextBoxX = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.BusinessCityTextBoxX = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.BusinessStreet3TextBoxX = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.BusinessStreetLabelX = new DevComponents.DotNetBar.LabelX();
            this.BusinessStreet2LabelX = new DevComponents.DotNetBar.LabelX();
            this.BusinessAddressPOBoxLabelX = new DevComponents.DotNetBar.LabelX();
            this.BusinessStreet2TextBoxX = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.BusinessStreetTextBoxX = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.BusinessAddressPOBoxTextBoxX = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.DepartmentLabelX = new DevComponents.DotNetBar.LabelX();
            this.OfficeLocationLabelX = new DevComponents.DotNetBar.LabelX();
            this.CompanyLabelX = new DevComponents.DotNetBar.LabelX();
            this.OfficeLocationTextBoxX = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.DepartmentTextBoxX = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.CompanyTextBoxX = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.ProfessionLabelX = new DevComponents.DotNetBar.LabelX();
            this.ManagersNameLabelX = new DevComponents.DotNetBar.LabelX();
            this.AssistantsNameLabelX = new DevComponents.DotNetBar.LabelX();
            this.JobTitleLabelX = new DevComponents.DotNetBar.LabelX();
            this.AssistantsNameTextBoxX = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.ManagersNameTextBoxX = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.ProfessionTextBoxX = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.JobTitleTextBoxX = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.PersonalDetailsGroupBox = new System.Windows.Forms.GroupBox();
            this.EmailAddressTextBoxX = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.HomeFaxTextBoxX = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.MobilePhoneTextBoxX = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.HomePhoneTextBoxX = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.PrimaryPhoneTextBoxX = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.PrimaryPhoneLabelX = new DevComponents.DotNetBar.LabelX();
            this.IsHomeAddressMailAddressCheckBoxX = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.MailingZipTextBoxX = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.MailingZipLabelX = new DevComponents.DotNetBar.LabelX();
            this.MailingStateTextBoxX = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.MailingStateLabelX = new DevComponents.DotNetBar.LabelX();
            this.MailingCityTextBoxX = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.MailingCityLabelX = new DevComponents.DotNetBar.LabelX();
            this.MailingPOBoxTextBoxX = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.MailingPOBoxLabelX = new DevComponents.DotNetBar.LabelX();
            this.MailingStreet3TextBoxX = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.MailingStreet3LabelX = new DevComponents.DotNetBar.LabelX();
            this.MailingStreet2TextBoxX = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.MailingStreet2LabelX = new DevComponents.DotNetBar.LabelX();
            this.MailingStreetTextBoxX = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.HomeZipTextBoxX = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.HomeZipLabelX = new DevComponents.DotNetBar.LabelX();
            this.HomeStateTextBoxX = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.HomeStateLabelX = new DevComponents.DotNetBar.LabelX();
            this.HomeCityTextBoxX = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.HomeCityLabelX = new DevComponents.DotNetBar.LabelX();
            this.HomePOBoxTextBoxX = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.HomePOBoxLabelX = new DevComponents.DotNetBar.LabelX();
            this.HomeStreet3TextBoxX = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.HomeStreet3LabelX = new DevComponents.DotNetBar.LabelX();
            this.HomeStreet2TextBoxX = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.HomeStreet2LabelX = new DevComponents.DotNetBar.LabelX();
            this.BirthdateMaskedTextBoxAdv = new DevComponents.DotNetBar.Controls.MaskedTextBoxAdv();
            this.HomeStreetTextBoxX = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.HomeStreetLabelX = new DevComponents.DotNetBar.LabelX();
            this.BirthdateLabelX = new DevComponents.DotNetBar.LabelX();
            this.SuffixTextBoxX = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.SuffixLabelX = new DevComponents.DotNetBar.LabelX();
            this.TitleTextBoxX = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.TitleLabelX = new DevComponents.DotNetBar.LabelX();
            this.LastNameTextBoxX = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.LastNameLabelX = new DevComponents.DotNetBar.LabelX();
            this.MiddleNameTextBoxX = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.MiddleNameLabelX = new DevComponents.DotNetBar.LabelX();
            this.FirstNameTextBoxX = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.FirstNameLabelX = new DevComponents.DotNetBar.LabelX();
            this.AnniversaryMaskedTextBoxAdv = new DevComponents.DotNetBar.Controls.MaskedTextBoxAdv();
            this.HobbyLabelX = new DevComponents.DotNetBar.LabelX();
            this.GenderLabelX = new DevComponents.DotNetBar.LabelX();
            this.HobbyTextBoxX = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.GenderTextBoxX = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.ChildrenLabelX = new DevComponents.DotNetBar.LabelX();
            this.SpouseLabelX = new DevComponents.DotNetBar.LabelX();
            this.AnniversaryLabelX = new DevComponents.DotNetBar.LabelX();
            this.SpouseTextBoxX = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.ChildrenTextBoxX = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.PortraitPictureBox = new System.Windows.Forms.PictureBox();
            this.BillingDetailsGroupBox = new System.Windows.Forms.GroupBox();
            this.MileageLabelX = new DevComponents.DotNetBar.LabelX();
            this.BillingInformationLabelX = new DevComponents.DotNetBar.LabelX();
            this.PriorityLabelX = new DevComponents.DotNetBar.LabelX();
            this.BillingInformationTextBoxX = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.MileageTextBoxX = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.PriorityTextBoxX = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.AccountLabelX = new DevComponents.DotNetBar.LabelX();
            this.SensitivityTextBoxX = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.SensitivityLabelX = new DevComponents.DotNetBar.LabelX();
            this.ServiceProvidedTextBoxX = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.ServiceProvidedLabelX = new DevComponents.DotNetBar.LabelX();
            this.AccountTextBoxX = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.buttonItem4 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem5 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem6 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem2 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem3 = new DevComponents.DotNetBar.ButtonItem();
            this.WebsiteLabelX = new DevComponents.DotNetBar.LabelX();
            this.WebsiteTextBoxX = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.BusinessDetailsGroupBox.SuspendLayout();
            this.PersonalDetailsGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PortraitPictureBox)).BeginInit();
            this.BillingDetailsGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // BusinessDetailsGroupBox
            // 
            this.BusinessDetailsGroupBox.Controls.Add(this.WebsiteLabelX);
            this.BusinessDetailsGroupBox.Controls.Add(this.WebsiteTextBoxX);
            this.BusinessDetailsGroupBox.Controls.Add(this.IsBusinessAddressMailAddressCheckBoxX);
            this.BusinessDetailsGroupBox.Controls.Add(this.PagerLabelX);
            this.BusinessDetailsGroupBox.Controls.Add(this.BusinessFaxLabelX);
            this.BusinessDetailsGroupBox.Controls.Add(this.BusinessFaxTextBoxX);
            this.BusinessDetailsGroupBox.Controls.Add(this.PagerTextBoxX);
            this.BusinessDetailsGroupBox.Controls.Add(this.BusinessPhoneLabelX);
            this.BusinessDetailsGroupBox.Controls.Add(this.BusinessPhone2LabelX);
            this.BusinessDetailsGroupBox.Controls.Add(this.BusinessEmailLabelX);
            this.BusinessDetailsGroupBox.Controls.Add(this.BusinessPhone2TextBoxX);
            this.BusinessDetailsGroupBox.Controls.Add(this.BusinessPhoneTextBoxX);
            this.BusinessDetailsGroupBox.Controls.Add(this.BusinessEmailTextBoxX);
            this.BusinessDetailsGroupBox.Controls.Add(this.BusinessRegionLabelX);
            this.BusinessDetailsGroupBox.Controls.Add(this.BusinessCityLabelX);
            this.BusinessDetailsGroupBox.Controls.Add(this.CompanyMainPhoneLabelX);
            this.BusinessDetailsGroupBox.Controls.Add(this.BusinessStateLabelX);
            this.BusinessDetailsGroupBox.Controls.Add(this.BusinessPostalCodeLabelX);
            this.BusinessDetailsGroupBox.Controls.Add(this.BusinessStreet3LabelX);
            this.BusinessDetailsGroupBox.Controls.Add(this.CompanyMainPhoneTextBoxX);
            this.BusinessDetailsGroupBox.Controls.Add(this.BusinessRegionTextBoxX);
            this.BusinessDetailsGroupBox.Controls.Add(this.BusinessStateTextBoxX);
            this.BusinessDetailsGroupBox.Controls.Add(this.BusinessPostalCodeTextBoxX);
            this.BusinessDetailsGroupBox.Controls.Add(this.BusinessCityTextBoxX);
            this.BusinessDetailsGroupBox.Controls.Add(this.BusinessStreet3TextBoxX);
            this.BusinessDetailsGroupBox.Controls.Add(this.BusinessStreetLabelX);
            this.BusinessDetailsGroupBox.Controls.Add(this.BusinessStreet2LabelX);
            this.BusinessDetailsGroupBox.Controls.Add(this.BusinessAddressPOBoxLabelX);
            this.BusinessDetailsGroupBox.Controls.Add(this.BusinessStreet2TextBoxX);
            this.BusinessDetailsGroupBox.Controls.Add(this.BusinessStreetTextBoxX);
            this.BusinessDetailsGroupBox.Controls.Add(this.BusinessAddressPOBoxTextBoxX);
            this.BusinessDetailsGroupBox.Controls.Add(this.DepartmentLabelX);
            this.BusinessDetailsGroupBox.Controls.Add(this.OfficeLocationLabelX);
            this.BusinessDetailsGroupBox.Controls.Add(this.CompanyLabelX);
            this.BusinessDetailsGroupBox.Controls.Add(this.OfficeLocationTextBoxX);
            this.BusinessDetailsGroupBox.Controls.Add(this.DepartmentTextBoxX);
            this.BusinessDetailsGroupBox.Controls.Add(this.CompanyTextBoxX);
            this.BusinessDetailsGroupBox.Controls.Add(this.ProfessionLabelX);
            this.BusinessDetailsGroupBox.Controls.Add(this.ManagersNameLabelX);
            this.BusinessDetailsGroupBox.Controls.Add(this.AssistantsNameLabelX);
            this.BusinessDetailsGroupBox.Controls.Add(this.JobTitleLabelX);
            this.BusinessDetailsGroupBox.Controls.Add(this.AssistantsNameTextBoxX);
            this.BusinessDetailsGroupBox.Controls.Add(this.ManagersNameTextBoxX);
            this.BusinessDetailsGroupBox.Controls.Add(this.ProfessionTextBoxX);
            this.BusinessDetailsGroupBox.Controls.Add(this.JobTitleTextBoxX);
            this.BusinessDetailsGroupBox.Location = new System.Drawing.Point(12, 220);
            this.BusinessDetailsGroupBox.Name = "BusinessDetailsGroupBox";
            this.BusinessDetailsGroupBox.Size = new System.Drawing.Size(713, 236);
            this.BusinessDetailsGroupBox.TabIndex = 0;
            this.BusinessDetailsGroupBox.TabStop = false;
            this.BusinessDetailsGroupBox.Text = "Business Details";
            // 
            // IsBusinessAddressMailAddressCheckBoxX
            // 
            this.IsBusinessAddressMailAddressCheckBoxX.BackgroundStyle.Class = "";
            this.IsBusinessAddressMailAddressCheckBoxX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.IsBusinessAddressMailAddressCheckBoxX.CheckBoxPosition = DevComponents.DotNetBar.eCheckBoxPosition.Right;
            this.IsBusinessAddressMailAddressCheckBoxX.Location = new System.Drawing.Point(329, 182);
            this.IsBusinessAddressMailAddressCheckBoxX.Name = "IsBusinessAddressMailAddressCheckBoxX";
            this.IsBusinessAddressMailAddressCheckBoxX.Size = new System.Drawing.Size(170, 23);
            this.IsBusinessAddressMailAddressCheckBoxX.Style = (DevComponents.DotNetBar.eDotNetBarStyle)8;
            this.IsBusinessAddressMailAddressCheckBoxX.TabIndex = 94;
            this.IsBusinessAddressMailAddressCheckBoxX.Text = "Mail To Business Address:";
            this.IsBusinessAddressMailAddressCheckBoxX.Visible = false;
            this.IsBusinessAddressMailAddressCheckBoxX.CheckedChanged += new System.EventHandler(this.IsBusinessAddressMailAddressCheckBoxX_CheckedChanged);
            // 
            // PagerLabelX
            // 
            this.PagerLabelX.BackgroundStyle.Class = "";
            this.PagerLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.PagerLabelX.Location = new System.Drawing.Point(597, 176);
            this.PagerLabelX.Name = "PagerLabelX";
            this.PagerLabelX.Size = new System.Drawing.Size(90, 23);
            this.PagerLabelX.TabIndex = 48;
            this.PagerLabelX.Text = "Pager:";
            this.PagerLabelX.Visible = false;
            // 
            // BusinessFaxLabelX
            // 
            this.BusinessFaxLabelX.BackgroundStyle.Class = "";
            this.BusinessFaxLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.BusinessFaxLabelX.Location = new System.Drawing.Point(597, 199);
            this.BusinessFaxLabelX.Name = "BusinessFaxLabelX";
            this.BusinessFaxLabelX.Size = new System.Drawing.Size(90, 23);
            this.BusinessFaxLabelX.TabIndex = 47;
            this.BusinessFaxLabelX.Text = "Business Fax:";
            this.BusinessFaxLabelX.Visible = false;
            // 
            // BusinessFaxTextBoxX
            // 
            this.BusinessFaxTextBoxX.Border.Class = "TextBoxBorder";
            this.BusinessFaxTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.BusinessFaxTextBoxX.Location = new System.Drawing.Point(710, 202);
            this.BusinessFaxTextBoxX.Name = "BusinessFaxTextBoxX";
            this.BusinessFaxTextBoxX.Size = new System.Drawing.Size(142, 20);
            this.BusinessFaxTextBoxX.TabIndex = 46;
            this.BusinessFaxTextBoxX.Visible = false;
            // 
            // PagerTextBoxX
            // 
            this.PagerTextBoxX.Border.Class = "TextBoxBorder";
            this.PagerTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.PagerTextBoxX.Location = new System.Drawing.Point(710, 176);
            this.PagerTextBoxX.Name = "PagerTextBoxX";
            this.PagerTextBoxX.Size = new System.Drawing.Size(142, 20);
            this.PagerTextBoxX.TabIndex = 45;
            this.PagerTextBoxX.Visible = false;
            // 
            // BusinessPhoneLabelX
            // 
            this.BusinessPhoneLabelX.BackgroundStyle.Class = "";
            this.BusinessPhoneLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.BusinessPhoneLabelX.Location = new System.Drawing.Point(597, 126);
            this.BusinessPhoneLabelX.Name = "BusinessPhoneLabelX";
            this.BusinessPhoneLabelX.Size = new System.Drawing.Size(90, 23);
            this.BusinessPhoneLabelX.TabIndex = 44;
            this.BusinessPhoneLabelX.Text = "Business Phone:";
            this.BusinessPhoneLabelX.Visible = false;
            // 
            // BusinessPhone2LabelX
            // 
            this.BusinessPhone2LabelX.BackgroundStyle.Class = "";
            this.BusinessPhone2LabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.BusinessPhone2LabelX.Location = new System.Drawing.Point(597, 149);
            this.BusinessPhone2LabelX.Name = "BusinessPhone2LabelX";
            this.BusinessPhone2LabelX.Size = new System.Drawing.Size(90, 23);
            this.BusinessPhone2LabelX.TabIndex = 43;
            this.BusinessPhone2LabelX.Text = "Business Phone2:";
            this.BusinessPhone2LabelX.Visible = false;
            // 
            // BusinessEmailLabelX
            // 
            this.BusinessEmailLabelX.BackgroundStyle.Class = "";
            this.BusinessEmailLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.BusinessEmailLabelX.Location = new System.Drawing.Point(597, 100);
            this.BusinessEmailLabelX.Name = "BusinessEmailLabelX";
            this.BusinessEmailLabelX.Size = new System.Drawing.Size(90, 23);
            this.BusinessEmailLabelX.TabIndex = 42;
            this.BusinessEmailLabelX.Text = "Business Email:";
            this.BusinessEmailLabelX.Visible = false;
            // 
            // BusinessPhone2TextBoxX
            // 
            this.BusinessPhone2TextBoxX.Border.Class = "TextBoxBorder";
            this.BusinessPhone2TextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.BusinessPhone2TextBoxX.Location = new System.Drawing.Point(710, 152);
            this.BusinessPhone2TextBoxX.Name = "BusinessPhone2TextBoxX";
            this.BusinessPhone2TextBoxX.Size = new System.Drawing.Size(142, 20);
            this.BusinessPhone2TextBoxX.TabIndex = 41;
            this.BusinessPhone2TextBoxX.Visible = false;
            // 
            // BusinessPhoneTextBoxX
            // 
            this.BusinessPhoneTextBoxX.Border.Class = "TextBoxBorder";
            this.BusinessPhoneTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.BusinessPhoneTextBoxX.Location = new System.Drawing.Point(710, 126);
            this.BusinessPhoneTextBoxX.Name = "BusinessPhoneTextBoxX";
            this.BusinessPhoneTextBoxX.Size = new System.Drawing.Size(142, 20);
            this.BusinessPhoneTextBoxX.TabIndex = 40;
            this.BusinessPhoneTextBoxX.Visible = false;
            // 
            // BusinessEmailTextBoxX
            // 
            this.BusinessEmailTextBoxX.Border.Class = "TextBoxBorder";
            this.BusinessEmailTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.BusinessEmailTextBoxX.Location = new System.Drawing.Point(710, 100);
            this.BusinessEmailTextBoxX.Name = "BusinessEmailTextBoxX";
            this.BusinessEmailTextBoxX.Size = new System.Drawing.Size(142, 20);
            this.BusinessEmailTextBoxX.TabIndex = 39;
            this.BusinessEmailTextBoxX.Visible = false;
            // 
            // BusinessRegionLabelX
            // 
            this.BusinessRegionLabelX.BackgroundStyle.Class = "";
            this.BusinessRegionLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.BusinessRegionLabelX.Location = new System.Drawing.Point(597, 48);
            this.BusinessRegionLabelX.Name = "BusinessRegionLabelX";
            this.BusinessRegionLabelX.Size = new System.Drawing.Size(90, 23);
            this.BusinessRegionLabelX.TabIndex = 38;
            this.BusinessRegionLabelX.Text = "Business Region:";
            this.BusinessRegionLabelX.Visible = false;
            // 
            // BusinessCityLabelX
            // 
            this.BusinessCityLabelX.BackgroundStyle.Class = "";
            this.BusinessCityLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.BusinessCityLabelX.Location = new System.Drawing.Point(329, 130);
            this.BusinessCityLabelX.Name = "BusinessCityLabelX";
            this.BusinessCityLabelX.Size = new System.Drawing.Size(90, 23);
            this.BusinessCityLabelX.TabIndex = 26;
            this.BusinessCityLabelX.Text = "Business City:";
            this.BusinessCityLabelX.Visible = false;
            // 
            // CompanyMainPhoneLabelX
            // 
            this.CompanyMainPhoneLabelX.BackgroundStyle.Class = "";
            this.CompanyMainPhoneLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CompanyMainPhoneLabelX.Location = new System.Drawing.Point(597, 71);
            this.CompanyMainPhoneLabelX.Name = "CompanyMainPhoneLabelX";
            this.CompanyMainPhoneLabelX.Size = new System.Drawing.Size(90, 23);
            this.CompanyMainPhoneLabelX.TabIndex = 37;
            this.CompanyMainPhoneLabelX.Text = "Company Main Phone:";
            this.CompanyMainPhoneLabelX.Visible = false;
            // 
            // BusinessStateLabelX
            // 
            this.BusinessStateLabelX.BackgroundStyle.Class = "";
            this.BusinessStateLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.BusinessStateLabelX.Location = new System.Drawing.Point(329, 153);
            this.BusinessStateLabelX.Name = "BusinessStateLabelX";
            this.BusinessStateLabelX.Size = new System.Drawing.Size(90, 23);
            this.BusinessStateLabelX.TabIndex = 25;
            this.BusinessStateLabelX.Text = "Business State:";
            this.BusinessStateLabelX.Visible = false;
            // 
            // BusinessPostalCodeLabelX
            // 
            this.BusinessPostalCodeLabelX.BackgroundStyle.Class = "";
            this.BusinessPostalCodeLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.BusinessPostalCodeLabelX.Location = new System.Drawing.Point(597, 22);
            this.BusinessPostalCodeLabelX.Name = "BusinessPostalCodeLabelX";
            this.BusinessPostalCodeLabelX.Size = new System.Drawing.Size(90, 23);
            this.BusinessPostalCodeLabelX.TabIndex = 36;
            this.BusinessPostalCodeLabelX.Text = "Business Postal Code:";
            this.BusinessPostalCodeLabelX.Visible = false;
            // 
            // BusinessStreet3LabelX
            // 
            this.BusinessStreet3LabelX.BackgroundStyle.Class = "";
            this.BusinessStreet3LabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.BusinessStreet3LabelX.Location = new System.Drawing.Point(329, 100);
            this.BusinessStreet3LabelX.Name = "BusinessStreet3LabelX";
            this.BusinessStreet3LabelX.Size = new System.Drawing.Size(90, 23);
            this.BusinessStreet3LabelX.TabIndex = 24;
            this.BusinessStreet3LabelX.Text = "Business Street 3:";
            this.BusinessStreet3LabelX.Visible = false;
            // 
            // CompanyMainPhoneTextBoxX
            // 
            this.CompanyMainPhoneTextBoxX.Border.Class = "TextBoxBorder";
            this.CompanyMainPhoneTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CompanyMainPhoneTextBoxX.Location = new System.Drawing.Point(710, 74);
            this.CompanyMainPhoneTextBoxX.Name = "CompanyMainPhoneTextBoxX";
            this.CompanyMainPhoneTextBoxX.Size = new System.Drawing.Size(142, 20);
            this.CompanyMainPhoneTextBoxX.TabIndex = 35;
            this.CompanyMainPhoneTextBoxX.Visible = false;
            // 
            // BusinessRegionTextBoxX
            // 
            this.BusinessRegionTextBoxX.Border.Class = "TextBoxBorder";
            this.BusinessRegionTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.BusinessRegionTextBoxX.Location = new System.Drawing.Point(710, 48);
            this.BusinessRegionTextBoxX.Name = "BusinessRegionTextBoxX";
            this.BusinessRegionTextBoxX.Size = new System.Drawing.Size(142, 20);
            this.BusinessRegionTextBoxX.TabIndex = 34;
            this.BusinessRegionTextBoxX.Visible = false;
            // 
            // BusinessStateTextBoxX
            // 
            this.BusinessStateTextBoxX.Border.Class = "TextBoxBorder";
            this.BusinessStateTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.BusinessStateTextBoxX.Location = new System.Drawing.Point(442, 156);
            this.BusinessStateTextBoxX.Name = "BusinessStateTextBoxX";
            this.BusinessStateTextBoxX.Size = new System.Drawing.Size(142, 20);
            this.BusinessStateTextBoxX.TabIndex = 23;
            this.BusinessStateTextBoxX.Visible = false;
            // 
            // BusinessPostalCodeTextBoxX
            // 
            this.BusinessPostalCodeTextBoxX.Border.Class = "TextBoxBorder";
            this.BusinessPostalCodeTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.BusinessPostalCodeTextBoxX.Location = new System.Drawing.Point(710, 22);
            this.BusinessPostalCodeTextBoxX.Name = "BusinessPostalCodeTextBoxX";
            this.BusinessPostalCodeTextBoxX.Size = new System.Drawing.Size(142, 20);
            this.BusinessPostalCodeTextBoxX.TabIndex = 33;
            this.BusinessPostalCodeTextBoxX.Visible = false;
            // 
            // BusinessCityTextBoxX
            // 
            this.BusinessCityTextBoxX.Border.Class = "TextBoxBorder";
            this.BusinessCityTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.BusinessCityTextBoxX.Location = new System.Drawing.Point(442, 130);
            this.BusinessCityTextBoxX.Name = "BusinessCityTextBoxX";
            this.BusinessCityTextBoxX.Size = new System.Drawing.Size(142, 20);
            this.BusinessCityTextBoxX.TabIndex = 22;
            this.BusinessCityTextBoxX.Visible = false;
            // 
            // BusinessStreet3TextBoxX
            // 
            this.BusinessStreet3TextBoxX.Border.Class = "TextBoxBorder";
            this.BusinessStreet3TextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.BusinessStreet3TextBoxX.Location = new System.Drawing.Point(442, 100);
            this.BusinessStreet3TextBoxX.Name = "BusinessStreet3TextBoxX";
            this.BusinessStreet3TextBoxX.Size = new System.Drawing.Size(142, 20);
            this.BusinessStreet3TextBoxX.TabIndex = 21;
            this.BusinessStreet3TextBoxX.Visible = false;
            // 
            // BusinessStreetLabelX
            // 
            this.BusinessStreetLabelX.BackgroundStyle.Class = "";
            this.BusinessStreetLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.BusinessStreetLabelX.Location = new System.Drawing.Point(329, 48);
            this.BusinessStreetLabelX.Name = "BusinessStreetLabelX";
            this.BusinessStreetLabelX.Size = new System.Drawing.Size(90, 23);
            this.BusinessStreetLabelX.TabIndex = 20;
            this.BusinessStreetLabelX.Text = "Business Street:";
            this.BusinessStreetLabelX.Visible = false;
            // 
            // BusinessStreet2LabelX
            // 
            this.BusinessStreet2LabelX.BackgroundStyle.Class = "";
            this.BusinessStreet2LabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.BusinessStreet2LabelX.Location = new System.Drawing.Point(329, 71);
            this.BusinessStreet2LabelX.Name = "BusinessStreet2LabelX";
            this.BusinessStreet2LabelX.Size = new System.Drawing.Size(90, 23);
            this.BusinessStreet2LabelX.TabIndex = 19;
            this.BusinessStreet2LabelX.Text = "Business Street 2:";
            this.BusinessStreet2LabelX.Visible = false;
            // 
            // BusinessAddressPOBoxLabelX
            // 
            this.BusinessAddressPOBoxLabelX.BackgroundStyle.Class = "";
            this.BusinessAddressPOBoxLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.BusinessAddressPOBoxLabelX.Location = new System.Drawing.Point(329, 22);
            this.BusinessAddressPOBoxLabelX.Name = "BusinessAddressPOBoxLabelX";
            this.BusinessAddressPOBoxLabelX.Size = new System.Drawing.Size(90, 23);
            this.BusinessAddressPOBoxLabelX.TabIndex = 18;
            this.BusinessAddressPOBoxLabelX.Text = "Business PO Box:";
            this.BusinessAddressPOBoxLabelX.Visible = false;
            // 
            // BusinessStreet2TextBoxX
            // 
            this.BusinessStreet2TextBoxX.Border.Class = "TextBoxBorder";
            this.BusinessStreet2TextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.BusinessStreet2TextBoxX.Location = new System.Drawing.Point(442, 74);
            this.BusinessStreet2TextBoxX.Name = "BusinessStreet2TextBoxX";
            this.BusinessStreet2TextBoxX.Size = new System.Drawing.Size(142, 20);
            this.BusinessStreet2TextBoxX.TabIndex = 17;
            this.BusinessStreet2TextBoxX.Visible = false;
            // 
            // BusinessStreetTextBoxX
            // 
            this.BusinessStreetTextBoxX.Border.Class = "TextBoxBorder";
            this.BusinessStreetTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.BusinessStreetTextBoxX.Location = new System.Drawing.Point(442, 48);
            this.BusinessStreetTextBoxX.Name = "BusinessStreetTextBoxX";
            this.BusinessStreetTextBoxX.Size = new System.Drawing.Size(142, 20);
            this.BusinessStreetTextBoxX.TabIndex = 16;
            this.BusinessStreetTextBoxX.Visible = false;
            // 
            // BusinessAddressPOBoxTextBoxX
            // 
            this.BusinessAddressPOBoxTextBoxX.Border.Class = "TextBoxBorder";
            this.BusinessAddressPOBoxTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.BusinessAddressPOBoxTextBoxX.Location = new System.Drawing.Point(442, 22);
            this.BusinessAddressPOBoxTextBoxX.Name = "BusinessAddressPOBoxTextBoxX";
            this.BusinessAddressPOBoxTextBoxX.Size = new System.Drawing.Size(142, 20);
            this.BusinessAddressPOBoxTextBoxX.TabIndex = 15;
            this.BusinessAddressPOBoxTextBoxX.Visible = false;
            // 
            // DepartmentLabelX
            // 
            this.DepartmentLabelX.BackgroundStyle.Class = "";
            this.DepartmentLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.DepartmentLabelX.Location = new System.Drawing.Point(7, 154);
            this.DepartmentLabelX.Name = "DepartmentLabelX";
            this.DepartmentLabelX.Size = new System.Drawing.Size(90, 20);
            this.DepartmentLabelX.TabIndex = 14;
            this.DepartmentLabelX.Text = "Department:";
            // 
            // OfficeLocationLabelX
            // 
            this.OfficeLocationLabelX.BackgroundStyle.Class = "";
            this.OfficeLocationLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.OfficeLocationLabelX.Location = new System.Drawing.Point(7, 181);
            this.OfficeLocationLabelX.Name = "OfficeLocationLabelX";
            this.OfficeLocationLabelX.Size = new System.Drawing.Size(90, 20);
            this.OfficeLocationLabelX.TabIndex = 13;
            this.OfficeLocationLabelX.Text = "Office Location:";
            // 
            // CompanyLabelX
            // 
            this.CompanyLabelX.BackgroundStyle.Class = "";
            this.CompanyLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CompanyLabelX.Location = new System.Drawing.Point(7, 127);
            this.CompanyLabelX.Name = "CompanyLabelX";
            this.CompanyLabelX.Size = new System.Drawing.Size(90, 20);
            this.CompanyLabelX.TabIndex = 12;
            this.CompanyLabelX.Text = "Company:";
            // 
            // OfficeLocationTextBoxX
            // 
            this.OfficeLocationTextBoxX.Border.Class = "TextBoxBorder";
            this.OfficeLocationTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.OfficeLocationTextBoxX.Location = new System.Drawing.Point(103, 181);
            this.OfficeLocationTextBoxX.Name = "OfficeLocationTextBoxX";
            this.OfficeLocationTextBoxX.Size = new System.Drawing.Size(200, 20);
            this.OfficeLocationTextBoxX.TabIndex = 11;
            // 
            // DepartmentTextBoxX
            // 
            this.DepartmentTextBoxX.Border.Class = "TextBoxBorder";
            this.DepartmentTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.DepartmentTextBoxX.Location = new System.Drawing.Point(103, 154);
            this.DepartmentTextBoxX.Name = "DepartmentTextBoxX";
            this.DepartmentTextBoxX.Size = new System.Drawing.Size(200, 20);
            this.DepartmentTextBoxX.TabIndex = 10;
            // 
            // CompanyTextBoxX
            // 
            this.CompanyTextBoxX.Border.Class = "TextBoxBorder";
            this.CompanyTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CompanyTextBoxX.Location = new System.Drawing.Point(103, 127);
            this.CompanyTextBoxX.Name = "CompanyTextBoxX";
            this.CompanyTextBoxX.Size = new System.Drawing.Size(200, 20);
            this.CompanyTextBoxX.TabIndex = 9;
            // 
            // ProfessionLabelX
            // 
            this.ProfessionLabelX.BackgroundStyle.Class = "";
            this.ProfessionLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ProfessionLabelX.Location = new System.Drawing.Point(7, 46);
            this.ProfessionLabelX.Name = "ProfessionLabelX";
            this.ProfessionLabelX.Size = new System.Drawing.Size(90, 20);
            this.ProfessionLabelX.TabIndex = 8;
            this.ProfessionLabelX.Text = "Profession:";
            // 
            // ManagersNameLabelX
            // 
            this.ManagersNameLabelX.BackgroundStyle.Class = "";
            this.ManagersNameLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ManagersNameLabelX.Location = new System.Drawing.Point(7, 73);
            this.ManagersNameLabelX.Name = "ManagersNameLabelX";
            this.ManagersNameLabelX.Size = new System.Drawing.Size(90, 20);
            this.ManagersNameLabelX.TabIndex = 7;
            this.ManagersNameLabelX.Text = "Managers Name:";
            // 
            // AssistantsNameLabelX
            // 
            this.AssistantsNameLabelX.BackgroundStyle.Class = "";
            this.AssistantsNameLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.AssistantsNameLabelX.Location = new System.Drawing.Point(7, 100);
            this.AssistantsNameLabelX.Name = "AssistantsNameLabelX";
            this.AssistantsNameLabelX.Size = new System.Drawing.Size(90, 20);
            this.AssistantsNameLabelX.TabIndex = 6;
            this.AssistantsNameLabelX.Text = "Assistants Name:";
            // 
            // JobTitleLabelX
            // 
            this.JobTitleLabelX.BackgroundStyle.Class = "";
            this.JobTitleLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.JobTitleLabelX.Location = new System.Drawing.Point(7, 19);
            this.JobTitleLabelX.Name = "JobTitleLabelX";
            this.JobTitleLabelX.Size = new System.Drawing.Size(90, 20);
            this.JobTitleLabelX.TabIndex = 4;
            this.JobTitleLabelX.Text = "Job Title:";
            // 
            // AssistantsNameTextBoxX
            // 
            this.AssistantsNameTextBoxX.Border.Class = "TextBoxBorder";
            this.AssistantsNameTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.AssistantsNameTextBoxX.Location = new System.Drawing.Point(103, 100);
            this.AssistantsNameTextBoxX.Name = "AssistantsNameTextBoxX";
            this.AssistantsNameTextBoxX.Size = new System.Drawing.Size(200, 20);
            this.AssistantsNameTextBoxX.TabIndex = 3;
            // 
            // ManagersNameTextBoxX
            // 
            this.ManagersNameTextBoxX.Border.Class = "TextBoxBorder";
            this.ManagersNameTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ManagersNameTextBoxX.Location = new System.Drawing.Point(103, 73);
            this.ManagersNameTextBoxX.Name = "ManagersNameTextBoxX";
            this.ManagersNameTextBoxX.Size = new System.Drawing.Size(200, 20);
            this.ManagersNameTextBoxX.TabIndex = 2;
            // 
            // ProfessionTextBoxX
            // 
            this.ProfessionTextBoxX.Border.Class = "TextBoxBorder";
            this.ProfessionTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ProfessionTextBoxX.Location = new System.Drawing.Point(103, 46);
            this.ProfessionTextBoxX.Name = "ProfessionTextBoxX";
            this.ProfessionTextBoxX.Size = new System.Drawing.Size(200, 20);
            this.ProfessionTextBoxX.TabIndex = 1;
            // 
            // JobTitleTextBoxX
            // 
            this.JobTitleTextBoxX.Border.Class = "TextBoxBorder";
            this.JobTitleTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.JobTitleTextBoxX.Location = new System.Drawing.Point(103, 19);
            this.JobTitleTextBoxX.Name = "JobTitleTextBoxX";
            this.JobTitleTextBoxX.Size = new System.Drawing.Size(200, 20);
            this.JobTitleTextBoxX.TabIndex = 0;
            // 
            // PersonalDetailsGroupBox
            // 
            this.PersonalDetailsGroupBox.Controls.Add(this.EmailAddressTextBoxX);
            this.PersonalDetailsGroupBox.Controls.Add(this.labelX1);
            this.PersonalDetailsGroupBox.Controls.Add(this.HomeFaxTextBoxX);
            this.PersonalDetailsGroupBox.Controls.Add(this.labelX2);
            this.PersonalDetailsGroupBox.Controls.Add(this.MobilePhoneTextBoxX);
            this.PersonalDetailsGroupBox.Controls.Add(this.labelX3);
            this.PersonalDetailsGroupBox.Controls.Add(this.HomePhoneTextBoxX);
            this.PersonalDetailsGroupBox.Controls.Add(this.labelX4);
            this.PersonalDetailsGroupBox.Controls.Add(this.PrimaryPhoneTextBoxX);
            this.PersonalDetailsGroupBox.Controls.Add(this.PrimaryPhoneLabelX);
            this.PersonalDetailsGroupBox.Controls.Add(this.IsHomeAddressMailAddressCheckBoxX);
            this.PersonalDetailsGroupBox.Controls.Add(this.MailingZipTextBoxX);
            this.PersonalDetailsGroupBox.Controls.Add(this.MailingZipLabelX);
            this.PersonalDetailsGroupBox.Controls.Add(this.MailingStateTextBoxX);
            this.PersonalDetailsGroupBox.Controls.Add(this.MailingStateLabelX);
            this.PersonalDetailsGroupBox.Controls.Add(this.MailingCityTextBoxX);
            this.PersonalDetailsGroupBox.Controls.Add(this.MailingCityLabelX);
            this.PersonalDetailsGroupBox.Controls.Add(this.MailingPOBoxTextBoxX);
            this.PersonalDetailsGroupBox.Controls.Add(this.MailingPOBoxLabelX);
            this.PersonalDetailsGroupBox.Controls.Add(this.MailingStreet3TextBoxX);
            this.PersonalDetailsGroupBox.Controls.Add(this.MailingStreet3LabelX);
            this.PersonalDetailsGroupBox.Controls.Add(this.MailingStreet2TextBoxX);
            this.PersonalDetailsGroupBox.Controls.Add(this.MailingStreet2LabelX);
            this.PersonalDetailsGroupBox.Controls.Add(this.MailingStreetTextBoxX);
            this.PersonalDetailsGroupBox.Controls.Add(this.labelX13);
            this.PersonalDetailsGroupBox.Controls.Add(this.HomeZipTextBoxX);
            this.PersonalDetailsGroupBox.Controls.Add(this.HomeZipLabelX);
            this.PersonalDetailsGroupBox.Controls.Add(this.HomeStateTextBoxX);
            this.PersonalDetailsGroupBox.Controls.Add(this.HomeStateLabelX);
            this.PersonalDetailsGroupBox.Controls.Add(this.HomeCityTextBoxX);
            this.PersonalDetailsGroupBox.Controls.Add(this.HomeCityLabelX);
            this.PersonalDetailsGroupBox.Controls.Add(this.HomePOBoxTextBoxX);
            this.PersonalDetailsGroupBox.Controls.Add(this.HomePOBoxLabelX);
            this.PersonalDetailsGroupBox.Controls.Add(this.HomeStreet3TextBoxX);
            this.PersonalDetailsGroupBox.Controls.Add(this.HomeStreet3LabelX);
            this.PersonalDetailsGroupBox.Controls.Add(this.HomeStreet2TextBoxX);
            this.PersonalDetailsGroupBox.Controls.Add(this.HomeStreet2LabelX);
            this.PersonalDetailsGroupBox.Controls.Add(this.BirthdateMaskedTextBoxAdv);
            this.PersonalDetailsGroupBox.Controls.Add(this.HomeStreetTextBoxX);
            this.PersonalDetailsGroupBox.Controls.Add(this.HomeStreetLabelX);
            this.PersonalDetailsGroupBox.Controls.Add(this.BirthdateLabelX);
            this.PersonalDetailsGroupBox.Controls.Add(this.SuffixTextBoxX);
            this.PersonalDetailsGroupBox.Controls.Add(this.SuffixLabelX);
            this.PersonalDetailsGroupBox.Controls.Add(this.SpouseTextBoxX);
            this.PersonalDetailsGroupBox.Controls.Add(this.TitleTextBoxX);
            this.PersonalDetailsGroupBox.Controls.Add(this.ChildrenTextBoxX);
            this.PersonalDetailsGroupBox.Controls.Add(this.TitleLabelX);
            this.PersonalDetailsGroupBox.Controls.Add(this.AnniversaryLabelX);
            this.PersonalDetailsGroupBox.Controls.Add(this.LastNameTextBoxX);
            this.PersonalDetailsGroupBox.Controls.Add(this.SpouseLabelX);
            this.PersonalDetailsGroupBox.Controls.Add(this.LastNameLabelX);
            this.PersonalDetailsGroupBox.Controls.Add(this.ChildrenLabelX);
            this.PersonalDetailsGroupBox.Controls.Add(this.MiddleNameTextBoxX);
            this.PersonalDetailsGroupBox.Controls.Add(this.GenderTextBoxX);
            this.PersonalDetailsGroupBox.Controls.Add(this.MiddleNameLabelX);
            this.PersonalDetailsGroupBox.Controls.Add(this.HobbyTextBoxX);
            this.PersonalDetailsGroupBox.Controls.Add(this.GenderLabelX);
            this.PersonalDetailsGroupBox.Controls.Add(this.FirstNameTextBoxX);
            this.PersonalDetailsGroupBox.Controls.Add(this.AnniversaryMaskedTextBoxAdv);
            this.PersonalDetailsGroupBox.Controls.Add(this.FirstNameLabelX);
            this.PersonalDetailsGroupBox.Controls.Add(this.HobbyLabelX);
            this.PersonalDetailsGroupBox.Controls.Add(this.PortraitPictureBox);
            this.PersonalDetailsGroupBox.Location = new System.Drawing.Point(12, 12);
            this.PersonalDetailsGroupBox.Name = "PersonalDetailsGroupBox";
            this.PersonalDetailsGroupBox.Size = new System.Drawing.Size(713, 199);
            this.PersonalDetailsGroupBox.TabIndex = 1;
            this.PersonalDetailsGroupBox.TabStop = false;
            this.PersonalDetailsGroupBox.Text = "Personal Details";
            // 
            // EmailAddressTextBoxX
            // 
            this.EmailAddressTextBoxX.Border.Class = "TextBoxBorder";
            this.EmailAddressTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.EmailAddressTextBoxX.Location = new System.Drawing.Point(917, 130);
            this.EmailAddressTextBoxX.Name = "EmailAddressTextBoxX";
            this.EmailAddressTextBoxX.Size = new System.Drawing.Size(100, 20);
            this.EmailAddressTextBoxX.TabIndex = 103;
            this.EmailAddressTextBoxX.Visible = false;
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(827, 130);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(80, 20);
            this.labelX1.TabIndex = 102;
            this.labelX1.Text = "Email:";
            this.labelX1.Visible = false;
            // 
            // HomeFaxTextBoxX
            // 
            this.HomeFaxTextBoxX.Border.Class = "TextBoxBorder";
            this.HomeFaxTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.HomeFaxTextBoxX.Location = new System.Drawing.Point(917, 102);
            this.HomeFaxTextBoxX.Name = "HomeFaxTextBoxX";
            this.HomeFaxTextBoxX.Size = new System.Drawing.Size(100, 20);
            this.HomeFaxTextBoxX.TabIndex = 101;
            this.HomeFaxTextBoxX.Visible = false;
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(827, 102);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(80, 20);
            this.labelX2.TabIndex = 100;
            this.labelX2.Text = "Home Fax:";
            this.labelX2.Visible = false;
            // 
            // MobilePhoneTextBoxX
            // 
            this.MobilePhoneTextBoxX.Border.Class = "TextBoxBorder";
            this.MobilePhoneTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MobilePhoneTextBoxX.Location = new System.Drawing.Point(917, 74);
            this.MobilePhoneTextBoxX.Name = "MobilePhoneTextBoxX";
            this.MobilePhoneTextBoxX.Size = new System.Drawing.Size(100, 20);
            this.MobilePhoneTextBoxX.TabIndex = 99;
            this.MobilePhoneTextBoxX.Visible = false;
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(827, 74);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(80, 20);
            this.labelX3.TabIndex = 98;
            this.labelX3.Text = "Mobile Phone:";
            this.labelX3.Visible = false;
            // 
            // HomePhoneTextBoxX
            // 
            this.HomePhoneTextBoxX.Border.Class = "TextBoxBorder";
            this.HomePhoneTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.HomePhoneTextBoxX.Location = new System.Drawing.Point(917, 46);
            this.HomePhoneTextBoxX.Name = "HomePhoneTextBoxX";
            this.HomePhoneTextBoxX.Size = new System.Drawing.Size(100, 20);
            this.HomePhoneTextBoxX.TabIndex = 97;
            this.HomePhoneTextBoxX.Visible = false;
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(827, 46);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(80, 20);
            this.labelX4.TabIndex = 96;
            this.labelX4.Text = "Home Phone:";
            this.labelX4.Visible = false;
            // 
            // PrimaryPhoneTextBoxX
            // 
            this.PrimaryPhoneTextBoxX.Border.Class = "TextBoxBorder";
            this.PrimaryPhoneTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.PrimaryPhoneTextBoxX.Location = new System.Drawing.Point(917, 18);
            this.PrimaryPhoneTextBoxX.Name = "PrimaryPhoneTextBoxX";
            this.PrimaryPhoneTextBoxX.Size = new System.Drawing.Size(100, 20);
            this.PrimaryPhoneTextBoxX.TabIndex = 95;
            this.PrimaryPhoneTextBoxX.Visible = false;
            // 
            // PrimaryPhoneLabelX
            // 
            this.PrimaryPhoneLabelX.BackgroundStyle.Class = "";
            this.PrimaryPhoneLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.PrimaryPhoneLabelX.Location = new System.Drawing.Point(827, 18);
            this.PrimaryPhoneLabelX.Name = "PrimaryPhoneLabelX";
            this.PrimaryPhoneLabelX.Size = new System.Drawing.Size(80, 20);
            this.PrimaryPhoneLabelX.TabIndex = 94;
            this.PrimaryPhoneLabelX.Text = "Primary Phone:";
            this.PrimaryPhoneLabelX.Visible = false;
            // 
            // IsHomeAddressMailAddressCheckBoxX
            // 
            this.IsHomeAddressMailAddressCheckBoxX.BackgroundStyle.Class = "";
            this.IsHomeAddressMailAddressCheckBoxX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.IsHomeAddressMailAddressCheckBoxX.CheckBoxPosition = DevComponents.DotNetBar.eCheckBoxPosition.Right;
            this.IsHomeAddressMailAddressCheckBoxX.Location = new System.Drawing.Point(403, 207);
            this.IsHomeAddressMailAddressCheckBoxX.Name = "IsHomeAddressMailAddressCheckBoxX";
            this.IsHomeAddressMailAddressCheckBoxX.Size = new System.Drawing.Size(141, 23);
            this.IsHomeAddressMailAddressCheckBoxX.Style = (DevComponents.DotNetBar.eDotNetBarStyle)8;
            this.IsHomeAddressMailAddressCheckBoxX.TabIndex = 93;
            this.IsHomeAddressMailAddressCheckBoxX.Text = "Mail To Home Address:";
            this.IsHomeAddressMailAddressCheckBoxX.Visible = false;
            this.IsHomeAddressMailAddressCheckBoxX.CheckedChanged += new System.EventHandler(this.IsHomeAddressMailAddressCheckBoxX_CheckedChanged);
            // 
            // MailingZipTextBoxX
            // 
            this.MailingZipTextBoxX.Border.Class = "TextBoxBorder";
            this.MailingZipTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MailingZipTextBoxX.Location = new System.Drawing.Point(703, 182);
            this.MailingZipTextBoxX.Name = "MailingZipTextBoxX";
            this.MailingZipTextBoxX.Size = new System.Drawing.Size(100, 20);
            this.MailingZipTextBoxX.TabIndex = 92;
            this.MailingZipTextBoxX.Visible = false;
            // 
            // MailingZipLabelX
            // 
            this.MailingZipLabelX.BackgroundStyle.Class = "";
            this.MailingZipLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MailingZipLabelX.Location = new System.Drawing.Point(613, 182);
            this.MailingZipLabelX.Name = "MailingZipLabelX";
            this.MailingZipLabelX.Size = new System.Drawing.Size(80, 20);
            this.MailingZipLabelX.TabIndex = 91;
            this.MailingZipLabelX.Text = "Mailing Zip:";
            this.MailingZipLabelX.Visible = false;
            // 
            // MailingStateTextBoxX
            // 
            this.MailingStateTextBoxX.Border.Class = "TextBoxBorder";
            this.MailingStateTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MailingStateTextBoxX.Location = new System.Drawing.Point(703, 156);
            this.MailingStateTextBoxX.Name = "MailingStateTextBoxX";
            this.MailingStateTextBoxX.Size = new System.Drawing.Size(100, 20);
            this.MailingStateTextBoxX.TabIndex = 90;
            this.MailingStateTextBoxX.Visible = false;
            // 
            // MailingStateLabelX
            // 
            this.MailingStateLabelX.BackgroundStyle.Class = "";
            this.MailingStateLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MailingStateLabelX.Location = new System.Drawing.Point(613, 156);
            this.MailingStateLabelX.Name = "MailingStateLabelX";
            this.MailingStateLabelX.Size = new System.Drawing.Size(80, 20);
            this.MailingStateLabelX.TabIndex = 89;
            this.MailingStateLabelX.Text = "Mailing State:";
            this.MailingStateLabelX.Visible = false;
            // 
            // MailingCityTextBoxX
            // 
            this.MailingCityTextBoxX.Border.Class = "TextBoxBorder";
            this.MailingCityTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MailingCityTextBoxX.Location = new System.Drawing.Point(703, 128);
            this.MailingCityTextBoxX.Name = "MailingCityTextBoxX";
            this.MailingCityTextBoxX.Size = new System.Drawing.Size(100, 20);
            this.MailingCityTextBoxX.TabIndex = 88;
            this.MailingCityTextBoxX.Visible = false;
            // 
            // MailingCityLabelX
            // 
            this.MailingCityLabelX.BackgroundStyle.Class = "";
            this.MailingCityLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MailingCityLabelX.Location = new System.Drawing.Point(613, 128);
            this.MailingCityLabelX.Name = "MailingCityLabelX";
            this.MailingCityLabelX.Size = new System.Drawing.Size(80, 20);
            this.MailingCityLabelX.TabIndex = 87;
            this.MailingCityLabelX.Text = "Mailing City:";
            this.MailingCityLabelX.Visible = false;
            // 
            // MailingPOBoxTextBoxX
            // 
            this.MailingPOBoxTextBoxX.Border.Class = "TextBoxBorder";
            this.MailingPOBoxTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MailingPOBoxTextBoxX.Location = new System.Drawing.Point(703, 100);
            this.MailingPOBoxTextBoxX.Name = "MailingPOBoxTextBoxX";
            this.MailingPOBoxTextBoxX.Size = new System.Drawing.Size(100, 20);
            this.MailingPOBoxTextBoxX.TabIndex = 86;
            this.MailingPOBoxTextBoxX.Visible = false;
            // 
            // MailingPOBoxLabelX
            // 
            this.MailingPOBoxLabelX.BackgroundStyle.Class = "";
            this.MailingPOBoxLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MailingPOBoxLabelX.Location = new System.Drawing.Point(613, 100);
            this.MailingPOBoxLabelX.Name = "MailingPOBoxLabelX";
            this.MailingPOBoxLabelX.Size = new System.Drawing.Size(80, 20);
            this.MailingPOBoxLabelX.TabIndex = 85;
            this.MailingPOBoxLabelX.Text = "Mailing PO Box:";
            this.MailingPOBoxLabelX.Visible = false;
            // 
            // MailingStreet3TextBoxX
            // 
            this.MailingStreet3TextBoxX.Border.Class = "TextBoxBorder";
            this.MailingStreet3TextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MailingStreet3TextBoxX.Location = new System.Drawing.Point(703, 72);
            this.MailingStreet3TextBoxX.Name = "MailingStreet3TextBoxX";
            this.MailingStreet3TextBoxX.Size = new System.Drawing.Size(100, 20);
            this.MailingStreet3TextBoxX.TabIndex = 84;
            this.MailingStreet3TextBoxX.Visible = false;
            // 
            // MailingStreet3LabelX
            // 
            this.MailingStreet3LabelX.BackgroundStyle.Class = "";
            this.MailingStreet3LabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MailingStreet3LabelX.Location = new System.Drawing.Point(613, 72);
            this.MailingStreet3LabelX.Name = "MailingStreet3LabelX";
            this.MailingStreet3LabelX.Size = new System.Drawing.Size(80, 20);
            this.MailingStreet3LabelX.TabIndex = 83;
            this.MailingStreet3LabelX.Text = "Mailing Street3:";
            this.MailingStreet3LabelX.Visible = false;
            // 
            // MailingStreet2TextBoxX
            // 
            this.MailingStreet2TextBoxX.Border.Class = "TextBoxBorder";
            this.MailingStreet2TextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MailingStreet2TextBoxX.Location = new System.Drawing.Point(703, 44);
            this.MailingStreet2TextBoxX.Name = "MailingStreet2TextBoxX";
            this.MailingStreet2TextBoxX.Size = new System.Drawing.Size(100, 20);
            this.MailingStreet2TextBoxX.TabIndex = 82;
            this.MailingStreet2TextBoxX.Visible = false;
            // 
            // MailingStreet2LabelX
            // 
            this.MailingStreet2LabelX.BackgroundStyle.Class = "";
            this.MailingStreet2LabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MailingStreet2LabelX.Location = new System.Drawing.Point(613, 44);
            this.MailingStreet2LabelX.Name = "MailingStreet2LabelX";
            this.MailingStreet2LabelX.Size = new System.Drawing.Size(80, 20);
            this.MailingStreet2LabelX.TabIndex = 81;
            this.MailingStreet2LabelX.Text = "Mailing Street2:";
            this.MailingStreet2LabelX.Visible = false;
            // 
            // MailingStreetTextBoxX
            // 
            this.MailingStreetTextBoxX.Border.Class = "TextBoxBorder";
            this.MailingStreetTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MailingStreetTextBoxX.Location = new System.Drawing.Point(703, 16);
            this.MailingStreetTextBoxX.Name = "MailingStreetTextBoxX";
            this.MailingStreetTextBoxX.Size = new System.Drawing.Size(100, 20);
            this.MailingStreetTextBoxX.TabIndex = 80;
            this.MailingStreetTextBoxX.Visible = false;
            // 
            // labelX13
            // 
            this.labelX13.BackgroundStyle.Class = "";
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Location = new System.Drawing.Point(613, 16);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(80, 20);
            this.labelX13.TabIndex = 79;
            this.labelX13.Text = "Mailing Street:";
            this.labelX13.Visible = false;
            // 
            // HomeZipTextBoxX
            // 
            this.HomeZipTextBoxX.Border.Class = "TextBoxBorder";
            this.HomeZipTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.HomeZipTextBoxX.Location = new System.Drawing.Point(484, 181);
            this.HomeZipTextBoxX.Name = "HomeZipTextBoxX";
            this.HomeZipTextBoxX.Size = new System.Drawing.Size(100, 20);
            this.HomeZipTextBoxX.TabIndex = 78;
            this.HomeZipTextBoxX.Visible = false;
            // 
            // HomeZipLabelX
            // 
            this.HomeZipLabelX.BackgroundStyle.Class = "";
            this.HomeZipLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.HomeZipLabelX.Location = new System.Drawing.Point(403, 181);
            this.HomeZipLabelX.Name = "HomeZipLabelX";
            this.HomeZipLabelX.Size = new System.Drawing.Size(75, 20);
            this.HomeZipLabelX.TabIndex = 77;
            this.HomeZipLabelX.Text = "Home Zip:";
            this.HomeZipLabelX.Visible = false;
            // 
            // HomeStateTextBoxX
            // 
            this.HomeStateTextBoxX.Border.Class = "TextBoxBorder";
            this.HomeStateTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.HomeStateTextBoxX.Location = new System.Drawing.Point(484, 155);
            this.HomeStateTextBoxX.Name = "HomeStateTextBoxX";
            this.HomeStateTextBoxX.Size = new System.Drawing.Size(100, 20);
            this.HomeStateTextBoxX.TabIndex = 76;
            this.HomeStateTextBoxX.Visible = false;
            // 
            // HomeStateLabelX
            // 
            this.HomeStateLabelX.BackgroundStyle.Class = "";
            this.HomeStateLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.HomeStateLabelX.Location = new System.Drawing.Point(403, 155);
            this.HomeStateLabelX.Name = "HomeStateLabelX";
            this.HomeStateLabelX.Size = new System.Drawing.Size(75, 20);
            this.HomeStateLabelX.TabIndex = 75;
            this.HomeStateLabelX.Text = "Home State:";
            this.HomeStateLabelX.Visible = false;
            // 
            // HomeCityTextBoxX
            // 
            this.HomeCityTextBoxX.Border.Class = "TextBoxBorder";
            this.HomeCityTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.HomeCityTextBoxX.Location = new System.Drawing.Point(484, 127);
            this.HomeCityTextBoxX.Name = "HomeCityTextBoxX";
            this.HomeCityTextBoxX.Size = new System.Drawing.Size(100, 20);
            this.HomeCityTextBoxX.TabIndex = 74;
            this.HomeCityTextBoxX.Visible = false;
            // 
            // HomeCityLabelX
            // 
            this.HomeCityLabelX.BackgroundStyle.Class = "";
            this.HomeCityLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.HomeCityLabelX.Location = new System.Drawing.Point(403, 127);
            this.HomeCityLabelX.Name = "HomeCityLabelX";
            this.HomeCityLabelX.Size = new System.Drawing.Size(75, 20);
            this.HomeCityLabelX.TabIndex = 73;
            this.HomeCityLabelX.Text = "Home City:";
            this.HomeCityLabelX.Visible = false;
            // 
            // HomePOBoxTextBoxX
            // 
            this.HomePOBoxTextBoxX.Border.Class = "TextBoxBorder";
            this.HomePOBoxTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.HomePOBoxTextBoxX.Location = new System.Drawing.Point(484, 99);
            this.HomePOBoxTextBoxX.Name = "HomePOBoxTextBoxX";
            this.HomePOBoxTextBoxX.Size = new System.Drawing.Size(100, 20);
            this.HomePOBoxTextBoxX.TabIndex = 72;
            this.HomePOBoxTextBoxX.Visible = false;
            // 
            // HomePOBoxLabelX
            // 
            this.HomePOBoxLabelX.BackgroundStyle.Class = "";
            this.HomePOBoxLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.HomePOBoxLabelX.Location = new System.Drawing.Point(403, 99);
            this.HomePOBoxLabelX.Name = "HomePOBoxLabelX";
            this.HomePOBoxLabelX.Size = new System.Drawing.Size(75, 20);
            this.HomePOBoxLabelX.TabIndex = 71;
            this.HomePOBoxLabelX.Text = "Home PO Box:";
            this.HomePOBoxLabelX.Visible = false;
            // 
            // HomeStreet3TextBoxX
            // 
            this.HomeStreet3TextBoxX.Border.Class = "TextBoxBorder";
            this.HomeStreet3TextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.HomeStreet3TextBoxX.Location = new System.Drawing.Point(484, 71);
            this.HomeStreet3TextBoxX.Name = "HomeStreet3TextBoxX";
            this.HomeStreet3TextBoxX.Size = new System.Drawing.Size(100, 20);
            this.HomeStreet3TextBoxX.TabIndex = 70;
            this.HomeStreet3TextBoxX.Visible = false;
            // 
            // HomeStreet3LabelX
            // 
            this.HomeStreet3LabelX.BackgroundStyle.Class = "";
            this.HomeStreet3LabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.HomeStreet3LabelX.Location = new System.Drawing.Point(403, 71);
            this.HomeStreet3LabelX.Name = "HomeStreet3LabelX";
            this.HomeStreet3LabelX.Size = new System.Drawing.Size(75, 20);
            this.HomeStreet3LabelX.TabIndex = 69;
            this.HomeStreet3LabelX.Text = "Home Street3:";
            this.HomeStreet3LabelX.Visible = false;
            // 
            // HomeStreet2TextBoxX
            // 
            this.HomeStreet2TextBoxX.Border.Class = "TextBoxBorder";
            this.HomeStreet2TextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.HomeStreet2TextBoxX.Location = new System.Drawing.Point(484, 43);
            this.HomeStreet2TextBoxX.Name = "HomeStreet2TextBoxX";
            this.HomeStreet2TextBoxX.Size = new System.Drawing.Size(100, 20);
            this.HomeStreet2TextBoxX.TabIndex = 68;
            this.HomeStreet2TextBoxX.Visible = false;
            // 
            // HomeStreet2LabelX
            // 
            this.HomeStreet2LabelX.BackgroundStyle.Class = "";
            this.HomeStreet2LabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.HomeStreet2LabelX.Location = new System.Drawing.Point(403, 43);
            this.HomeStreet2LabelX.Name = "HomeStreet2LabelX";
            this.HomeStreet2LabelX.Size = new System.Drawing.Size(75, 20);
            this.HomeStreet2LabelX.TabIndex = 67;
            this.HomeStreet2LabelX.Text = "Home Street2:";
            this.HomeStreet2LabelX.Visible = false;
            // 
            // BirthdateMaskedTextBoxAdv
            // 
            this.BirthdateMaskedTextBoxAdv.BackgroundStyle.Class = "TextBoxBorder";
            this.BirthdateMaskedTextBoxAdv.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.BirthdateMaskedTextBoxAdv.ButtonClear.Enabled = false;
            this.BirthdateMaskedTextBoxAdv.ButtonDropDown.Enabled = false;
            this.BirthdateMaskedTextBoxAdv.CutCopyMaskFormat = System.Windows.Forms.MaskFormat.IncludeLiterals;
            this.BirthdateMaskedTextBoxAdv.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Default;
            this.BirthdateMaskedTextBoxAdv.Location = new System.Drawing.Point(87, 160);
            this.BirthdateMaskedTextBoxAdv.Margin = new System.Windows.Forms.Padding(2);
            this.BirthdateMaskedTextBoxAdv.Mask = "00/00/0000";
            this.BirthdateMaskedTextBoxAdv.Name = "BirthdateMaskedTextBoxAdv";
            this.BirthdateMaskedTextBoxAdv.Size = new System.Drawing.Size(100, 20);
            this.BirthdateMaskedTextBoxAdv.Style = (DevComponents.DotNetBar.eDotNetBarStyle)8;
            this.BirthdateMaskedTextBoxAdv.TabIndex = 66;
            this.BirthdateMaskedTextBoxAdv.Text = "";
            this.BirthdateMaskedTextBoxAdv.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.BirthdateMaskedTextBoxAdv.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludeLiterals;
            this.BirthdateMaskedTextBoxAdv.ValidatingType = typeof(System.DateTime);
            // 
            // HomeStreetTextBoxX
            // 
            this.HomeStreetTextBoxX.Border.Class = "TextBoxBorder";
            this.HomeStreetTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.HomeStreetTextBoxX.Location = new System.Drawing.Point(484, 15);
            this.HomeStreetTextBoxX.Name = "HomeStreetTextBoxX";
            this.HomeStreetTextBoxX.Size = new System.Drawing.Size(100, 20);
            this.HomeStreetTextBoxX.TabIndex = 65;
            this.HomeStreetTextBoxX.Visible = false;
            // 
            // HomeStreetLabelX
            // 
            this.HomeStreetLabelX.BackgroundStyle.Class = "";
            this.HomeStreetLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.HomeStreetLabelX.Location = new System.Drawing.Point(403, 15);
            this.HomeStreetLabelX.Name = "HomeStreetLabelX";
            this.HomeStreetLabelX.Size = new System.Drawing.Size(75, 20);
            this.HomeStreetLabelX.TabIndex = 64;
            this.HomeStreetLabelX.Text = "Home Street:";
            this.HomeStreetLabelX.Visible = false;
            // 
            // BirthdateLabelX
            // 
            this.BirthdateLabelX.BackgroundStyle.Class = "";
            this.BirthdateLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.BirthdateLabelX.Location = new System.Drawing.Point(7, 159);
            this.BirthdateLabelX.Name = "BirthdateLabelX";
            this.BirthdateLabelX.Size = new System.Drawing.Size(75, 23);
            this.BirthdateLabelX.TabIndex = 62;
            this.BirthdateLabelX.Text = "Birthdate:";
            // 
            // SuffixTextBoxX
            // 
            this.SuffixTextBoxX.Border.Class = "TextBoxBorder";
            this.SuffixTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.SuffixTextBoxX.Location = new System.Drawing.Point(87, 132);
            this.SuffixTextBoxX.Margin = new System.Windows.Forms.Padding(2);
            this.SuffixTextBoxX.Name = "SuffixTextBoxX";
            this.SuffixTextBoxX.Size = new System.Drawing.Size(100, 20);
            this.SuffixTextBoxX.TabIndex = 61;
            // 
            // SuffixLabelX
            // 
            this.SuffixLabelX.BackgroundStyle.Class = "";
            this.SuffixLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.SuffixLabelX.Location = new System.Drawing.Point(7, 131);
            this.SuffixLabelX.Name = "SuffixLabelX";
            this.SuffixLabelX.Size = new System.Drawing.Size(75, 23);
            this.SuffixLabelX.TabIndex = 60;
            this.SuffixLabelX.Text = "Suffix:";
            // 
            // TitleTextBoxX
            // 
            this.TitleTextBoxX.Border.Class = "TextBoxBorder";
            this.TitleTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TitleTextBoxX.Location = new System.Drawing.Point(87, 20);
            this.TitleTextBoxX.Margin = new System.Windows.Forms.Padding(2);
            this.TitleTextBoxX.Name = "TitleTextBoxX";
            this.TitleTextBoxX.Size = new System.Drawing.Size(100, 20);
            this.TitleTextBoxX.TabIndex = 59;
            // 
            // TitleLabelX
            // 
            this.TitleLabelX.BackgroundStyle.Class = "";
            this.TitleLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TitleLabelX.Location = new System.Drawing.Point(7, 19);
            this.TitleLabelX.Name = "TitleLabelX";
            this.TitleLabelX.Size = new System.Drawing.Size(75, 23);
            this.TitleLabelX.TabIndex = 58;
            this.TitleLabelX.Text = "Title:";
            // 
            // LastNameTextBoxX
            // 
            this.LastNameTextBoxX.Border.Class = "TextBoxBorder";
            this.LastNameTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LastNameTextBoxX.Location = new System.Drawing.Point(87, 104);
            this.LastNameTextBoxX.Margin = new System.Windows.Forms.Padding(2);
            this.LastNameTextBoxX.Name = "LastNameTextBoxX";
            this.LastNameTextBoxX.Size = new System.Drawing.Size(100, 20);
            this.LastNameTextBoxX.TabIndex = 57;
            // 
            // LastNameLabelX
            // 
            this.LastNameLabelX.BackgroundStyle.Class = "";
            this.LastNameLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LastNameLabelX.Location = new System.Drawing.Point(7, 103);
            this.LastNameLabelX.Name = "LastNameLabelX";
            this.LastNameLabelX.Size = new System.Drawing.Size(75, 23);
            this.LastNameLabelX.TabIndex = 56;
            this.LastNameLabelX.Text = "Last Name:";
            // 
            // MiddleNameTextBoxX
            // 
            this.MiddleNameTextBoxX.Border.Class = "TextBoxBorder";
            this.MiddleNameTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MiddleNameTextBoxX.Location = new System.Drawing.Point(87, 76);
            this.MiddleNameTextBoxX.Margin = new System.Windows.Forms.Padding(2);
            this.MiddleNameTextBoxX.Name = "MiddleNameTextBoxX";
            this.MiddleNameTextBoxX.Size = new System.Drawing.Size(100, 20);
            this.MiddleNameTextBoxX.TabIndex = 55;
            // 
            // MiddleNameLabelX
            // 
            this.MiddleNameLabelX.BackgroundStyle.Class = "";
            this.MiddleNameLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MiddleNameLabelX.Location = new System.Drawing.Point(7, 75);
            this.MiddleNameLabelX.Name = "MiddleNameLabelX";
            this.MiddleNameLabelX.Size = new System.Drawing.Size(75, 23);
            this.MiddleNameLabelX.TabIndex = 54;
            this.MiddleNameLabelX.Text = "Middle Name:";
            // 
            // FirstNameTextBoxX
            // 
            this.FirstNameTextBoxX.Border.Class = "TextBoxBorder";
            this.FirstNameTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.FirstNameTextBoxX.Location = new System.Drawing.Point(87, 48);
            this.FirstNameTextBoxX.Margin = new System.Windows.Forms.Padding(2);
            this.FirstNameTextBoxX.Name = "FirstNameTextBoxX";
            this.FirstNameTextBoxX.Size = new System.Drawing.Size(100, 20);
            this.FirstNameTextBoxX.TabIndex = 53;
            // 
            // FirstNameLabelX
            // 
            this.FirstNameLabelX.BackgroundStyle.Class = "";
            this.FirstNameLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.FirstNameLabelX.Location = new System.Drawing.Point(7, 47);
            this.FirstNameLabelX.Name = "FirstNameLabelX";
            this.FirstNameLabelX.Size = new System.Drawing.Size(75, 23);
            this.FirstNameLabelX.TabIndex = 52;
            this.FirstNameLabelX.Text = "First Name:";
            // 
            // AnniversaryMaskedTextBoxAdv
            // 
            this.AnniversaryMaskedTextBoxAdv.BackgroundStyle.Class = "TextBoxBorder";
            this.AnniversaryMaskedTextBoxAdv.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.AnniversaryMaskedTextBoxAdv.ButtonClear.Enabled = false;
            this.AnniversaryMaskedTextBoxAdv.ButtonDropDown.Enabled = false;
            this.AnniversaryMaskedTextBoxAdv.CutCopyMaskFormat = System.Windows.Forms.MaskFormat.IncludeLiterals;
            this.AnniversaryMaskedTextBoxAdv.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Default;
            this.AnniversaryMaskedTextBoxAdv.Location = new System.Drawing.Point(284, 50);
            this.AnniversaryMaskedTextBoxAdv.Mask = "00/00/0000";
            this.AnniversaryMaskedTextBoxAdv.Name = "AnniversaryMaskedTextBoxAdv";
            this.AnniversaryMaskedTextBoxAdv.Size = new System.Drawing.Size(100, 20);
            this.AnniversaryMaskedTextBoxAdv.Style = (DevComponents.DotNetBar.eDotNetBarStyle)8;
            this.AnniversaryMaskedTextBoxAdv.TabIndex = 51;
            this.AnniversaryMaskedTextBoxAdv.Text = "";
            this.AnniversaryMaskedTextBoxAdv.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.AnniversaryMaskedTextBoxAdv.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludeLiterals;
            this.AnniversaryMaskedTextBoxAdv.ValidatingType = typeof(System.DateTime);
            // 
            // HobbyLabelX
            // 
            this.HobbyLabelX.BackgroundStyle.Class = "";
            this.HobbyLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.HobbyLabelX.Location = new System.Drawing.Point(208, 136);
            this.HobbyLabelX.Name = "HobbyLabelX";
            this.HobbyLabelX.Size = new System.Drawing.Size(70, 20);
            this.HobbyLabelX.TabIndex = 50;
            this.HobbyLabelX.Text = "Hobby:";
            // 
            // GenderLabelX
            // 
            this.GenderLabelX.BackgroundStyle.Class = "";
            this.GenderLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.GenderLabelX.Location = new System.Drawing.Point(208, 108);
            this.GenderLabelX.Name = "GenderLabelX";
            this.GenderLabelX.Size = new System.Drawing.Size(70, 20);
            this.GenderLabelX.TabIndex = 48;
            this.GenderLabelX.Text = "Gender:";
            // 
            // HobbyTextBoxX
            // 
            this.HobbyTextBoxX.Border.Class = "TextBoxBorder";
            this.HobbyTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.HobbyTextBoxX.Location = new System.Drawing.Point(284, 134);
            this.HobbyTextBoxX.Name = "HobbyTextBoxX";
            this.HobbyTextBoxX.Size = new System.Drawing.Size(100, 20);
            this.HobbyTextBoxX.TabIndex = 46;
            // 
            // GenderTextBoxX
            // 
            this.GenderTextBoxX.Border.Class = "TextBoxBorder";
            this.GenderTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.GenderTextBoxX.Location = new System.Drawing.Point(284, 106);
            this.GenderTextBoxX.Name = "GenderTextBoxX";
            this.GenderTextBoxX.Size = new System.Drawing.Size(100, 20);
            this.GenderTextBoxX.TabIndex = 45;
            // 
            // ChildrenLabelX
            // 
            this.ChildrenLabelX.BackgroundStyle.Class = "";
            this.ChildrenLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ChildrenLabelX.Location = new System.Drawing.Point(208, 80);
            this.ChildrenLabelX.Name = "ChildrenLabelX";
            this.ChildrenLabelX.Size = new System.Drawing.Size(70, 20);
            this.ChildrenLabelX.TabIndex = 44;
            this.ChildrenLabelX.Text = "Children:";
            // 
            // SpouseLabelX
            // 
            this.SpouseLabelX.BackgroundStyle.Class = "";
            this.SpouseLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.SpouseLabelX.Location = new System.Drawing.Point(208, 24);
            this.SpouseLabelX.Name = "SpouseLabelX";
            this.SpouseLabelX.Size = new System.Drawing.Size(70, 20);
            this.SpouseLabelX.TabIndex = 43;
            this.SpouseLabelX.Text = "Spouse:";
            // 
            // AnniversaryLabelX
            // 
            this.AnniversaryLabelX.BackgroundStyle.Class = "";
            this.AnniversaryLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.AnniversaryLabelX.Location = new System.Drawing.Point(208, 52);
            this.AnniversaryLabelX.Name = "AnniversaryLabelX";
            this.AnniversaryLabelX.Size = new System.Drawing.Size(70, 20);
            this.AnniversaryLabelX.TabIndex = 42;
            this.AnniversaryLabelX.Text = "Anniversary:";
            // 
            // SpouseTextBoxX
            // 
            this.SpouseTextBoxX.Border.Class = "TextBoxBorder";
            this.SpouseTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.SpouseTextBoxX.Location = new System.Drawing.Point(284, 22);
            this.SpouseTextBoxX.Name = "SpouseTextBoxX";
            this.SpouseTextBoxX.Size = new System.Drawing.Size(100, 20);
            this.SpouseTextBoxX.TabIndex = 41;
            // 
            // ChildrenTextBoxX
            // 
            this.ChildrenTextBoxX.Border.Class = "TextBoxBorder";
            this.ChildrenTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ChildrenTextBoxX.Location = new System.Drawing.Point(284, 78);
            this.ChildrenTextBoxX.Name = "ChildrenTextBoxX";
            this.ChildrenTextBoxX.Size = new System.Drawing.Size(100, 20);
            this.ChildrenTextBoxX.TabIndex = 40;
            // 
            // PortraitPictureBox
            // 
            this.PortraitPictureBox.Image = global::DrataVan.Properties.Resources.defaultavatar;
            this.PortraitPictureBox.InitialImage = null;
            this.PortraitPictureBox.Location = new System.Drawing.Point(917, 156);
            this.PortraitPictureBox.Name = "PortraitPictureBox";
            this.PortraitPictureBox.Size = new System.Drawing.Size(100, 100);
            this.PortraitPictureBox.TabIndex = 1;
            this.PortraitPictureBox.TabStop = false;
            this.PortraitPictureBox.Visible = false;
            // 
            // BillingDetailsGroupBox
            // 
            this.BillingDetailsGroupBox.Controls.Add(this.MileageLabelX);
            this.BillingDetailsGroupBox.Controls.Add(this.BillingInformationLabelX);
            this.BillingDetailsGroupBox.Controls.Add(this.PriorityLabelX);
            this.BillingDetailsGroupBox.Controls.Add(this.BillingInformationTextBoxX);
            this.BillingDetailsGroupBox.Controls.Add(this.MileageTextBoxX);
            this.BillingDetailsGroupBox.Controls.Add(this.PriorityTextBoxX);
            this.BillingDetailsGroupBox.Controls.Add(this.AccountLabelX);
            this.BillingDetailsGroupBox.Controls.Add(this.SensitivityTextBoxX);
            this.BillingDetailsGroupBox.Controls.Add(this.SensitivityLabelX);
            this.BillingDetailsGroupBox.Controls.Add(this.ServiceProvidedTextBoxX);
            this.BillingDetailsGroupBox.Controls.Add(this.ServiceProvidedLabelX);
            this.BillingDetailsGroupBox.Controls.Add(this.AccountTextBoxX);
            this.BillingDetailsGroupBox.Location = new System.Drawing.Point(12, 472);
            this.BillingDetailsGroupBox.Name = "BillingDetailsGroupBox";
            this.BillingDetailsGroupBox.Size = new System.Drawing.Size(713, 114);
            this.BillingDetailsGroupBox.TabIndex = 1;
            this.BillingDetailsGroupBox.TabStop = false;
            this.BillingDetailsGroupBox.Text = "Billing Details";
            // 
            // MileageLabelX
            // 
            this.MileageLabelX.BackgroundStyle.Class = "";
            this.MileageLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MileageLabelX.Location = new System.Drawing.Point(386, 48);
            this.MileageLabelX.Name = "MileageLabelX";
            this.MileageLabelX.Size = new System.Drawing.Size(90, 23);
            this.MileageLabelX.TabIndex = 32;
            this.MileageLabelX.Text = "Mileage:";
            // 
            // BillingInformationLabelX
            // 
            this.BillingInformationLabelX.BackgroundStyle.Class = "";
            this.BillingInformationLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.BillingInformationLabelX.Location = new System.Drawing.Point(386, 71);
            this.BillingInformationLabelX.Name = "BillingInformationLabelX";
            this.BillingInformationLabelX.Size = new System.Drawing.Size(97, 23);
            this.BillingInformationLabelX.TabIndex = 31;
            this.BillingInformationLabelX.Text = "Billing Information:";
            // 
            // PriorityLabelX
            // 
            this.PriorityLabelX.BackgroundStyle.Class = "";
            this.PriorityLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.PriorityLabelX.Location = new System.Drawing.Point(386, 22);
            this.PriorityLabelX.Name = "PriorityLabelX";
            this.PriorityLabelX.Size = new System.Drawing.Size(90, 23);
            this.PriorityLabelX.TabIndex = 30;
            this.PriorityLabelX.Text = "Priority:";
            // 
            // BillingInformationTextBoxX
            // 
            this.BillingInformationTextBoxX.Border.Class = "TextBoxBorder";
            this.BillingInformationTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.BillingInformationTextBoxX.Location = new System.Drawing.Point(499, 74);
            this.BillingInformationTextBoxX.Name = "BillingInformationTextBoxX";
            this.BillingInformationTextBoxX.Size = new System.Drawing.Size(142, 20);
            this.BillingInformationTextBoxX.TabIndex = 29;
            // 
            // MileageTextBoxX
            // 
            this.MileageTextBoxX.Border.Class = "TextBoxBorder";
            this.MileageTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MileageTextBoxX.Location = new System.Drawing.Point(499, 48);
            this.MileageTextBoxX.Name = "MileageTextBoxX";
            this.MileageTextBoxX.Size = new System.Drawing.Size(142, 20);
            this.MileageTextBoxX.TabIndex = 28;
            // 
            // PriorityTextBoxX
            // 
            this.PriorityTextBoxX.Border.Class = "TextBoxBorder";
            this.PriorityTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.PriorityTextBoxX.Location = new System.Drawing.Point(499, 22);
            this.PriorityTextBoxX.Name = "PriorityTextBoxX";
            this.PriorityTextBoxX.Size = new System.Drawing.Size(142, 20);
            this.PriorityTextBoxX.TabIndex = 27;
            // 
            // AccountLabelX
            // 
            this.AccountLabelX.BackgroundStyle.Class = "";
            this.AccountLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.AccountLabelX.Location = new System.Drawing.Point(7, 45);
            this.AccountLabelX.Name = "AccountLabelX";
            this.AccountLabelX.Size = new System.Drawing.Size(90, 23);
            this.AccountLabelX.TabIndex = 26;
            this.AccountLabelX.Text = "Account:";
            // 
            // SensitivityTextBoxX
            // 
            this.SensitivityTextBoxX.Border.Class = "TextBoxBorder";
            this.SensitivityTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.SensitivityTextBoxX.Location = new System.Drawing.Point(120, 71);
            this.SensitivityTextBoxX.Name = "SensitivityTextBoxX";
            this.SensitivityTextBoxX.Size = new System.Drawing.Size(142, 20);
            this.SensitivityTextBoxX.TabIndex = 23;
            // 
            // SensitivityLabelX
            // 
            this.SensitivityLabelX.BackgroundStyle.Class = "";
            this.SensitivityLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.SensitivityLabelX.Location = new System.Drawing.Point(7, 68);
            this.SensitivityLabelX.Name = "SensitivityLabelX";
            this.SensitivityLabelX.Size = new System.Drawing.Size(90, 23);
            this.SensitivityLabelX.TabIndex = 25;
            this.SensitivityLabelX.Text = "Sensitivity:";
            // 
            // ServiceProvidedTextBoxX
            // 
            this.ServiceProvidedTextBoxX.Border.Class = "TextBoxBorder";
            this.ServiceProvidedTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ServiceProvidedTextBoxX.Location = new System.Drawing.Point(120, 19);
            this.ServiceProvidedTextBoxX.Name = "ServiceProvidedTextBoxX";
            this.ServiceProvidedTextBoxX.Size = new System.Drawing.Size(142, 20);
            this.ServiceProvidedTextBoxX.TabIndex = 21;
            // 
            // ServiceProvidedLabelX
            // 
            this.ServiceProvidedLabelX.BackgroundStyle.Class = "";
            this.ServiceProvidedLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ServiceProvidedLabelX.Location = new System.Drawing.Point(7, 19);
            this.ServiceProvidedLabelX.Name = "ServiceProvidedLabelX";
            this.ServiceProvidedLabelX.Size = new System.Drawing.Size(90, 23);
            this.ServiceProvidedLabelX.TabIndex = 24;
            this.ServiceProvidedLabelX.Text = "Service Provided:";
            // 
            // AccountTextBoxX
            // 
            this.AccountTextBoxX.Border.Class = "TextBoxBorder";
            this.AccountTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.AccountTextBoxX.Location = new System.Drawing.Point(120, 45);
            this.AccountTextBoxX.Name = "AccountTextBoxX";
            this.AccountTextBoxX.Size = new System.Drawing.Size(142, 20);
            this.AccountTextBoxX.TabIndex = 22;
            // 
            // buttonItem4
            // 
            this.buttonItem4.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem4.Image = global::DrataVan.Properties.Resources.Contact;
            this.buttonItem4.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem4.Name = "buttonItem4";
            this.buttonItem4.SubItemsExpandWidth = 14;
            this.buttonItem4.Text = "General";
            // 
            // buttonItem5
            // 
            this.buttonItem5.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem5.Image = global::DrataVan.Properties.Resources.Document;
            this.buttonItem5.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem5.Name = "buttonItem5";
            this.buttonItem5.SubItemsExpandWidth = 14;
            this.buttonItem5.Text = "Details";
            // 
            // buttonItem6
            // 
            this.buttonItem6.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem6.Image = global::DrataVan.Properties.Resources.DatabaseTable;
            this.buttonItem6.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem6.Name = "buttonItem6";
            this.buttonItem6.SubItemsExpandWidth = 14;
            this.buttonItem6.Text = "All Fields";
            // 
            // buttonItem1
            // 
            this.buttonItem1.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem1.Image = global::DrataVan.Properties.Resources.Save;
            this.buttonItem1.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem1.Name = "buttonItem1";
            this.buttonItem1.SubItemsExpandWidth = 14;
            this.buttonItem1.Text = "<div align=\"center\">Save and Close</div>";
            // 
            // buttonItem2
            // 
            this.buttonItem2.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem2.Image = global::DrataVan.Properties.Resources.Delete;
            this.buttonItem2.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem2.Name = "buttonItem2";
            this.buttonItem2.SubItemsExpandWidth = 14;
            this.buttonItem2.Text = "<div align=\"center\">Delete</div>";
            // 
            // buttonItem3
            // 
            this.buttonItem3.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem3.Image = global::DrataVan.Properties.Resources.Save;
            this.buttonItem3.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem3.Name = "buttonItem3";
            this.buttonItem3.SubItemsExpandWidth = 14;
            this.buttonItem3.Text = "<div align=\"center\">Save and Continue</div>";
            // 
            // WebsiteLabelX
            // 
            this.WebsiteLabelX.BackgroundStyle.Class = "";
            this.WebsiteLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.WebsiteLabelX.Location = new System.Drawing.Point(7, 208);
            this.WebsiteLabelX.Name = "WebsiteLabelX";
            this.WebsiteLabelX.Size = new System.Drawing.Size(90, 20);
            this.WebsiteLabelX.TabIndex = 96;
            this.WebsiteLabelX.Text = "Website:";
            // 
            // WebsiteTextBoxX
            // 
            this.WebsiteTextBoxX.Border.Class = "TextBoxBorder";
            this.WebsiteTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.WebsiteTextBoxX.Location = new System.Drawing.Point(103, 208);
            this.WebsiteTextBoxX.Name = "WebsiteTextBoxX";
            this.WebsiteTextBoxX.Size = new System.Drawing.Size(200, 20);
            this.WebsiteTextBoxX.TabIndex = 95;
            // 
            // ClientDetailChildForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1052, 694);
            this.Controls.Add(this.PersonalDetailsGroupBox);
            this.Controls.Add(this.BillingDetailsGroupBox);
            this.Controls.Add(this.BusinessDetailsGroupBox);
            this.Name = "ClientDetailChildForm";
            this.Closing += new System.ComponentModel.CancelEventHandler(ClientDetailChildFormClosing);
            this.Load += new System.EventHandler(this.ClientDetailChildFormLoad);
            this.Controls.SetChildIndex(this.BusinessDetailsGroupBox, 0);
            this.Controls.SetChildIndex(this.BillingDetailsGroupBox, 0);
            this.Controls.SetChildIndex(this.PersonalDetailsGroupBox, 0);
            this.BusinessDetailsGroupBox.ResumeLayout(false);
            this.PersonalDetailsGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PortraitPictureBox)).EndInit();
            this.BillingDetailsGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox BusinessDetailsGroupBox;
        private System.Windows.Forms.GroupBox PersonalDetailsGroupBox;
        private System.Windows.Forms.GroupBox BillingDetailsGroupBox;
        private DevComponents.DotNetBar.ButtonItem buttonItem4;
        private DevComponents.DotNetBar.ButtonItem buttonItem5;
        private DevComponents.DotNetBar.ButtonItem buttonItem6;
        private DevComponents.DotNetBar.ButtonItem buttonItem1;
        private DevComponents.DotNetBar.ButtonItem buttonItem2;
        private DevComponents.DotNetBar.ButtonItem buttonItem3;
        private DevComponents.DotNetBar.Controls.TextBoxX ManagersNameTextBoxX;
        private DevComponents.DotNetBar.Controls.TextBoxX ProfessionTextBoxX;
        private DevComponents.DotNetBar.Controls.TextBoxX JobTitleTextBoxX;
        private DevComponents.DotNetBar.Controls.TextBoxX AssistantsNameTextBoxX;
        private DevComponents.DotNetBar.LabelX BusinessStreetLabelX;
        private DevComponents.DotNetBar.LabelX BusinessStreet2LabelX;
        private DevComponents.DotNetBar.LabelX BusinessAddressPOBoxLabelX;
        private DevComponents.DotNetBar.Controls.TextBoxX BusinessStreet2TextBoxX;
        private DevComponents.DotNetBar.Controls.TextBoxX BusinessStreetTextBoxX;
        private DevComponents.DotNetBar.Controls.TextBoxX BusinessAddressPOBoxTextBoxX;
        private DevComponents.DotNetBar.LabelX DepartmentLabelX;
        private DevComponents.DotNetBar.LabelX OfficeLocationLabelX;
        private DevComponents.DotNetBar.LabelX CompanyLabelX;
        private DevComponents.DotNetBar.Controls.TextBoxX OfficeLocationTextBoxX;
        private DevComponents.DotNetBar.Controls.TextBoxX DepartmentTextBoxX;
        private DevComponents.DotNetBar.Controls.TextBoxX CompanyTextBoxX;
        private DevComponents.DotNetBar.LabelX ProfessionLabelX;
        private DevComponents.DotNetBar.LabelX ManagersNameLabelX;
        private DevComponents.DotNetBar.LabelX AssistantsNameLabelX;
        private DevComponents.DotNetBar.LabelX JobTitleLabelX;
        private DevComponents.DotNetBar.LabelX BusinessCityLabelX;
        private DevComponents.DotNetBar.LabelX BusinessStateLabelX;
        private DevComponents.DotNetBar.LabelX BusinessStreet3LabelX;
        private DevComponents.DotNetBar.Controls.TextBoxX BusinessStateTextBoxX;
        private DevComponents.DotNetBar.Controls.TextBoxX BusinessCityTextBoxX;
        private DevComponents.DotNetBar.Controls.TextBoxX BusinessStreet3TextBoxX;
        private DevComponents.DotNetBar.LabelX MileageLabelX;
        private DevComponents.DotNetBar.LabelX BillingInformationLabelX;
        private DevComponents.DotNetBar.LabelX PriorityLabelX;
        private DevComponents.DotNetBar.Controls.TextBoxX BillingInformationTextBoxX;
        private DevComponents.DotNetBar.Controls.TextBoxX MileageTextBoxX;
        private DevComponents.DotNetBar.Controls.TextBoxX PriorityTextBoxX;
        private DevComponents.DotNetBar.LabelX AccountLabelX;
        private DevComponents.DotNetBar.Controls.TextBoxX SensitivityTextBoxX;
        private DevComponents.DotNetBar.LabelX SensitivityLabelX;
        private DevComponents.DotNetBar.Controls.TextBoxX ServiceProvidedTextBoxX;
        private DevComponents.DotNetBar.LabelX ServiceProvidedLabelX;
        private DevComponents.DotNetBar.Controls.TextBoxX AccountTextBoxX;
        private DevComponents.DotNetBar.LabelX HobbyLabelX;
        private DevComponents.DotNetBar.LabelX GenderLabelX;
        private DevComponents.DotNetBar.Controls.TextBoxX HobbyTextBoxX;
        private DevComponents.DotNetBar.Controls.TextBoxX GenderTextBoxX;
        private DevComponents.DotNetBar.LabelX ChildrenLabelX;
        private DevComponents.DotNetBar.LabelX SpouseLabelX;
        private DevComponents.DotNetBar.LabelX AnniversaryLabelX;
        private DevComponents.DotNetBar.Controls.TextBoxX SpouseTextBoxX;
        private DevComponents.DotNetBar.Controls.TextBoxX ChildrenTextBoxX;
        private System.Windows.Forms.PictureBox PortraitPictureBox;
        private DevComponents.DotNetBar.LabelX PagerLabelX;
        private DevComponents.DotNetBar.LabelX BusinessFaxLabelX;
        private DevComponents.DotNetBar.Controls.TextBoxX BusinessFaxTextBoxX;
        private DevComponents.DotNetBar.Controls.TextBoxX PagerTextBoxX;
        private DevComponents.DotNetBar.LabelX BusinessPhoneLabelX;
        private DevComponents.DotNetBar.LabelX BusinessPhone2LabelX;
        private DevComponents.DotNetBar.LabelX BusinessEmailLabelX;
        private DevComponents.DotNetBar.Controls.TextBoxX BusinessPhone2TextBoxX;
        private DevComponents.DotNetBar.Controls.TextBoxX BusinessPhoneTextBoxX;
        private DevComponents.DotNetBar.Controls.TextBoxX BusinessEmailTextBoxX;
        private DevComponents.DotNetBar.LabelX BusinessRegionLabelX;
        private DevComponents.DotNetBar.LabelX CompanyMainPhoneLabelX;
        private DevComponents.DotNetBar.LabelX BusinessPostalCodeLabelX;
        private DevComponents.DotNetBar.Controls.TextBoxX CompanyMainPhoneTextBoxX;
        private DevComponents.DotNetBar.Controls.TextBoxX BusinessRegionTextBoxX;
        private DevComponents.DotNetBar.Controls.TextBoxX BusinessPostalCodeTextBoxX;
        private DevComponents.DotNetBar.Controls.MaskedTextBoxAdv AnniversaryMaskedTextBoxAdv;
        private DevComponents.DotNetBar.Controls.TextBoxX LastNameTextBoxX;
        private DevComponents.DotNetBar.LabelX LastNameLabelX;
        private DevComponents.DotNetBar.Controls.TextBoxX MiddleNameTextBoxX;
        private DevComponents.DotNetBar.LabelX MiddleNameLabelX;
        private DevComponents.DotNetBar.Controls.TextBoxX FirstNameTextBoxX;
        private DevComponents.DotNetBar.LabelX FirstNameLabelX;
        private DevComponents.DotNetBar.Controls.TextBoxX HomeStreetTextBoxX;
        private DevComponents.DotNetBar.LabelX HomeStreetLabelX;
        private DevComponents.DotNetBar.LabelX BirthdateLabelX;
        private DevComponents.DotNetBar.Controls.TextBoxX SuffixTextBoxX;
        private DevComponents.DotNetBar.LabelX SuffixLabelX;
        private DevComponents.DotNetBar.Controls.TextBoxX TitleTextBoxX;
        private DevComponents.DotNetBar.LabelX TitleLabelX;
        private DevComponents.DotNetBar.Controls.MaskedTextBoxAdv BirthdateMaskedTextBoxAdv;
        private DevComponents.DotNetBar.Controls.TextBoxX HomeStateTextBoxX;
        private DevComponents.DotNetBar.LabelX HomeStateLabelX;
        private DevComponents.DotNetBar.Controls.TextBoxX HomeCityTextBoxX;
        private DevComponents.DotNetBar.LabelX HomeCityLabelX;
        private DevComponents.DotNetBar.Controls.TextBoxX HomePOBoxTextBoxX;
        private DevComponents.DotNetBar.LabelX HomePOBoxLabelX;
        private DevComponents.DotNetBar.Controls.TextBoxX HomeStreet3TextBoxX;
        private DevComponents.DotNetBar.LabelX HomeStreet3LabelX;
        private DevComponents.DotNetBar.Controls.TextBoxX HomeStreet2TextBoxX;
        private DevComponents.DotNetBar.LabelX HomeStreet2LabelX;
        private DevComponents.DotNetBar.Controls.TextBoxX MailingZipTextBoxX;
        private DevComponents.DotNetBar.LabelX MailingZipLabelX;
        private DevComponents.DotNetBar.Controls.TextBoxX MailingStateTextBoxX;
        private DevComponents.DotNetBar.LabelX MailingStateLabelX;
        private DevComponents.DotNetBar.Controls.TextBoxX MailingCityTextBoxX;
        private DevComponents.DotNetBar.LabelX MailingCityLabelX;
        private DevComponents.DotNetBar.Controls.TextBoxX MailingPOBoxTextBoxX;
        private DevComponents.DotNetBar.LabelX MailingPOBoxLabelX;
        private DevComponents.DotNetBar.Controls.TextBoxX MailingStreet3TextBoxX;
        private DevComponents.DotNetBar.LabelX MailingStreet3LabelX;
        private DevComponents.DotNetBar.Controls.TextBoxX MailingStreet2TextBoxX;
        private DevComponents.DotNetBar.LabelX MailingStreet2LabelX;
        private DevComponents.DotNetBar.Controls.TextBoxX MailingStreetTextBoxX;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.Controls.TextBoxX HomeZipTextBoxX;
        private DevComponents.DotNetBar.LabelX HomeZipLabelX;
        private DevComponents.DotNetBar.Controls.CheckBoxX IsHomeAddressMailAddressCheckBoxX;
        private DevComponents.DotNetBar.Controls.CheckBoxX IsBusinessAddressMailAddressCheckBoxX;
        private DevComponents.DotNetBar.Controls.TextBoxX EmailAddressTextBoxX;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX HomeFaxTextBoxX;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX MobilePhoneTextBoxX;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.TextBoxX HomePhoneTextBoxX;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.TextBoxX PrimaryPhoneTextBoxX;
        private DevComponents.DotNetBar.LabelX PrimaryPhoneLabelX;
        private DevComponents.DotNetBar.LabelX WebsiteLabelX;
        private DevComponents.DotNetBar.Controls.TextBoxX WebsiteTextBoxX;
    }
}
