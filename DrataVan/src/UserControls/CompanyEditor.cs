/*
 * Loads, edits and saves the single company record in a WinForms panel. On Load, outside the
 * designer, it fills the state and country lists from the state and country repository, then reads
 * the company and copies its fields into the controls. Changing the country swaps the state list
 * for a free-text province box and relabels the city line. Saving first runs ValidateInput, which
 * trims fields and gathers every error into ErrorMessage and the error provider; only if all pass
 * does it build a new Company from the controls, update or insert it according to _companyId, and
 * refresh the main window. The dropdowns must be loaded before the company is mapped, because the
 * country lookup and FormatCountry read _states and _countries.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DrataVan.Common;
using DrataVan.Common.Dialog;
using DrataVan.Model.Model;
using DrataVan.Model.Repositories.CompanyRepository;
using DrataVan.Model.Repositories.StateAndCountryRepository;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;

namespace DrataVan.UserControls
{
    /// <summary>
    /// Editor for the firm's own details. It loads the single company record on Load, switches
    /// between a state list and a province box by country, validates, and saves.
    /// </summary>
    public class CompanyEditor : UserControl
    {
        /// <summary>
        /// Maps a state key, which is what gets saved in Company.State, to its display text. It
        /// includes an added empty entry and is built once, so FormatCountry and ValidateInput need
        /// it loaded before they run.
        /// </summary>
        private IDictionary<string, string> _states;
        /// <summary>
        /// Maps a country id, the value saved in Company.Country, to its name, with "United States"
        /// placed first and an empty entry keyed -1 added last.
        /// </summary>
        private IDictionary<long, string> _countries;
        /// <summary>
        /// Stays 0 until a record is loaded or inserted; SaveCompanyInformation updates when it is
        /// positive and inserts otherwise.
        /// </summary>
        private long _companyId;
        /// <summary>
        /// Holds the record as read on Load. Saving builds a separate model and does not change
        /// this object, so FormatCountry keeps showing the state that was originally loaded.
        /// </summary>
        private Company _company;
        /// <summary>
        /// Label text FormatCountry shows for any country other than the United States, including
        /// the blank entry.
        /// </summary>
        private const string CountryNotUnitedStates = "City, Province Zip";
        private const string CountryUnitedStates = "City, State Zip";

        private IContainer components;
        private LabelX labelX1;
        private TextBoxX textBoxCompanyName;
        private TextBoxX textBoxCompanyAddress1;
        private LabelX labelX2;
        private TextBoxX textBoxCompanyAddress2;
        private TextBoxX textBoxCompanyCity;
        private ComboBoxEx comboBoxCompanyState;
        /// <summary>
        /// Its designer text is replaced by one of the two label constants each time FormatCountry
        /// runs.
        /// </summary>
        private LabelX labelCityStateZip;
        private ComboBoxEx comboBoxCompanyCountry;
        private LabelX labelX4;
        private MaskedTextBoxAdv textBoxCompanyFax;
        private MaskedTextBoxAdv maskedTextBoxCompanyPhone;
        private LabelX labelX5;
        private LabelX labelX6;
        private ButtonX buttonSaveCompany;
        private ButtonX buttonCancelSaveCompany;
        private ReflectionImage reflectionImage1;
        private MaskedTextBoxAdv maskedTextBoxCompanyZip;
        private TextBoxX textBoxEmail;
        private LabelX labelX7;
        private TextBoxX textBoxTaxId;
        private LabelX labelX8;
        private TextBoxX textBoxEntityType;
        private LabelX labelX9;
        private Label labelMessage;
        private ErrorProvider errorProvider;
        private TextBoxX textBoxNotificationEmail;
        private LabelX labelX10;
        private LabelX labelX13;
        /// <summary>
        /// Shows only the time of day (ShortTime with up/down), but the whole DateTime value is
        /// saved.
        /// </summary>
        private DateTimeInput NotificationStartTime;
        private TextBoxX textBoxWebsite;
        private LabelX labelWebsite;
        /// <summary>
        /// Sits at the same position as comboBoxCompanyState and starts hidden; FormatCountry shows
        /// exactly one of the two.
        /// </summary>
        private TextBoxX textboxProvince;

        #region Visual Event Handlers

        /// <summary>
        /// Closes the hosting form without saving. The button has CausesValidation off, so it
        /// closes even when a field holds bad input.
        /// </summary>
        private void ButtonCancelSaveCompanyClick(object sender, EventArgs e)
        {
            // Requires the panel to be hosted on a form, since ParentForm is null otherwise.
            ParentForm.Close();
        }

        private void buttonSaveCompany_Click(object sender, EventArgs e)
        {
            // The form stays open when validation fails so the user can correct the marked fields.
            if (SaveCompany())
            {
                ParentForm.Close();
            }
        }

        #endregion

        /// <summary>
        /// Fires when the user picks a country and also when SelectedValue is set in
        /// MapCompanyToView, so FormatCountry can run more than once during loading.
        /// </summary>
        private void comboBoxCompanyCountry_SelectedIndexChanged(object sender, EventArgs e)
        {
            FormatCountry();
        }

        /// <summary>
        /// Returns true if the country is United States
        /// </summary>
        private bool IsCountryUnitedStates
        {
            // Compares the displayed text in lower case, so the blank entry gives false and shows
            // the province box.
            get { return comboBoxCompanyCountry.Text.ToLower() == "united states"; }
        }

        public CompanyEditor()
        {
            InitializeComponent();

            // The data is loaded on Load rather than in the constructor, because the DesignMode
            // check in the handler is not meaningful during construction.
            Load += CompanyEditor_Load;
        }

        /// <summary>
        /// components owns the error provider, which was created with it in InitializeComponent, so
        /// disposing the container also releases it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The province box shares the state combo's location and starts hidden.
        /// Cancel has CausesValidation off and a Cancel DialogResult. The phone box's
        /// TextMaskFormat excludes prompt and literals, while the zip and fax boxes include
        /// literals, which changes the text that is later trimmed and saved.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.labelX1 = new LabelX();
            this.textBoxCompanyName = new TextBoxX();
            this.labelX2 = new LabelX();
            this.textBoxCompanyAddress1 = new TextBoxX();
            this.textBoxCompanyAddress2 = new TextBoxX();
            this.textBoxCompanyCity = new TextBoxX();
            this.comboBoxCompanyState = new ComboBoxEx();
            this.labelCityStateZip = new LabelX();
            this.comboBoxCompanyCountry = new ComboBoxEx();
            this.labelX4 = new LabelX();
            this.textBoxCompanyFax = new MaskedTextBoxAdv();
            this.maskedTextBoxCompanyPhone = new MaskedTextBoxAdv();
            this.labelX5 = new LabelX();
            this.labelX6 = new LabelX();
            this.buttonSaveCompany = new ButtonX();
            this.buttonCancelSaveCompany = new ButtonX();
            this.reflectionImage1 = new ReflectionImage();
            this.maskedTextBoxCompanyZip = new MaskedTextBoxAdv();
            this.textBoxEmail = new TextBoxX();
            this.labelX7 = new LabelX();
            this.textBoxTaxId = new TextBoxX();
            this.labelX8 = new LabelX();
            this.textBoxEntityType = new TextBoxX();
            this.labelX9 = new LabelX();
            this.labelMessage = new Label();
            this.errorProvider = new ErrorProvider(this.components);
            this.textBoxNotificationEmail = new TextBoxX();
            this.labelX10 = new LabelX();
            this.labelX13 = new LabelX();
            this.NotificationStartTime = new DateTimeInput();
            this.textBoxWebsite = new TextBoxX();
            this.labelWebsite = new LabelX();
            this.textboxProvince = new TextBoxX();
            ((ISupportInitialize)(this.errorProvider)).BeginInit();
            ((ISupportInitialize)(this.NotificationStartTime)).BeginInit();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX1.Location = new Point(63, 12);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new Size(95, 23);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "Company Name:";
            this.labelX1.TextAlignment = StringAlignment.Far;
            // 
            // textBoxCompanyName
            // 
            this.textBoxCompanyName.Border.Class = "TextBoxBorder";
            this.textBoxCompanyName.Border.CornerType = eCornerType.Square;
            this.textBoxCompanyName.Location = new Point(164, 12);
            this.textBoxCompanyName.MaxLength = 100;
            this.textBoxCompanyName.Name = "textBoxCompanyName";
            this.textBoxCompanyName.Size = new Size(211, 20);
            this.textBoxCompanyName.TabIndex = 0;
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX2.Location = new Point(63, 35);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new Size(95, 23);
            this.labelX2.TabIndex = 2;
            this.labelX2.Text = "Address:";
            this.labelX2.TextAlignment = StringAlignment.Far;
            // 
            // textBoxCompanyAddress1
            // 
            this.textBoxCompanyAddress1.Border.Class = "TextBoxBorder";
            this.textBoxCompanyAddress1.Border.CornerType = eCornerType.Square;
            this.textBoxCompanyAddress1.Location = new Point(164, 38);
            this.textBoxCompanyAddress1.MaxLength = 100;
            this.textBoxCompanyAddress1.Name = "textBoxCompanyAddress1";
            this.textBoxCompanyAddress1.Size = new Size(211, 20);
            this.textBoxCompanyAddress1.TabIndex = 1;
            // 
            // textBoxCompanyAddress2
            // 
            this.textBoxCompanyAddress2.Border.Class = "TextBoxBorder";
            this.textBoxCompanyAddress2.Border.CornerType = eCornerType.Square;
            this.textBoxCompanyAddress2.Location = new Point(164, 64);
            this.textBoxCompanyAddress2.MaxLength = 100;
            this.textBoxCompanyAddress2.Name = "textBoxCompanyAddress2";
            this.textBoxCompanyAddress2.Size = new Size(211, 20);
            this.textBoxCompanyAddress2.TabIndex = 2;
            // 
            // textBoxCompanyCity
            // 
            this.textBoxCompanyCity.Border.Class = "TextBoxBorder";
            this.textBoxCompanyCity.Border.CornerType = eCornerType.Square;
            this.textBoxCompanyCity.Location = new Point(164, 116);
            this.textBoxCompanyCity.MaxLength = 100;
            this.textBoxCompanyCity.Name = "textBoxCompanyCity";
            this.textBoxCompanyCity.Size = new Size(148, 20);
            this.textBoxCompanyCity.TabIndex = 4;
            this.textBoxCompanyCity.WordWrap = false;
            // 
            // comboBoxCompanyState
            // 
            this.comboBoxCompanyState.DisplayMember = "Text";
            this.comboBoxCompanyState.DrawMode = DrawMode.OwnerDrawFixed;
            this.comboBoxCompanyState.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxCompanyState.FormattingEnabled = true;
            this.comboBoxCompanyState.ItemHeight = 14;
            this.comboBoxCompanyState.Location = new Point(318, 116);
            this.comboBoxCompanyState.Name = "comboBoxCompanyState";
            this.comboBoxCompanyState.Size = new Size(57, 20);
            this.comboBoxCompanyState.Style = eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxCompanyState.TabIndex = 5;
            // 
            // labelCityStateZip
            // 
            this.labelCityStateZip.BackgroundStyle.Class = "";
            this.labelCityStateZip.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelCityStateZip.Location = new Point(29, 116);
            this.labelCityStateZip.Name = "labelCityStateZip";
            this.labelCityStateZip.Size = new Size(129, 23);
            this.labelCityStateZip.TabIndex = 8;
            this.labelCityStateZip.Text = "City, State Zip:";
            this.labelCityStateZip.TextAlignment = StringAlignment.Far;
            // 
            // comboBoxCompanyCountry
            // 
            this.comboBoxCompanyCountry.DisplayMember = "Text";
            this.comboBoxCompanyCountry.DrawMode = DrawMode.OwnerDrawFixed;
            this.comboBoxCompanyCountry.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxCompanyCountry.FormattingEnabled = true;
            this.comboBoxCompanyCountry.ItemHeight = 14;
            this.comboBoxCompanyCountry.Location = new Point(164, 90);
            this.comboBoxCompanyCountry.Name = "comboBoxCompanyCountry";
            this.comboBoxCompanyCountry.Size = new Size(148, 20);
            this.comboBoxCompanyCountry.Style = eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxCompanyCountry.TabIndex = 3;
            this.comboBoxCompanyCountry.SelectedIndexChanged += new EventHandler(this.comboBoxCompanyCountry_SelectedIndexChanged);
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX4.Location = new Point(63, 88);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new Size(95, 23);
            this.labelX4.TabIndex = 10;
            this.labelX4.Text = "Country:";
            this.labelX4.TextAlignment = StringAlignment.Far;
            // 
            // textBoxCompanyFax
            // 
            this.textBoxCompanyFax.BackgroundStyle.Class = "TextBoxBorder";
            this.textBoxCompanyFax.BackgroundStyle.CornerType = eCornerType.Square;
            this.textBoxCompanyFax.CutCopyMaskFormat = MaskFormat.IncludeLiterals;
            this.textBoxCompanyFax.InsertKeyMode = InsertKeyMode.Default;
            this.textBoxCompanyFax.Location = new Point(316, 141);
            this.textBoxCompanyFax.Name = "textBoxCompanyFax";
            this.textBoxCompanyFax.Size = new Size(119, 20);
            this.textBoxCompanyFax.Style = eDotNetBarStyle.StyleManagerControlled;
            this.textBoxCompanyFax.TabIndex = 9;
            this.textBoxCompanyFax.Text = "";
            this.textBoxCompanyFax.TextAlign = HorizontalAlignment.Left;
            this.textBoxCompanyFax.TextMaskFormat = MaskFormat.IncludeLiterals;
            // 
            // maskedTextBoxCompanyPhone
            // 
            this.maskedTextBoxCompanyPhone.BackgroundStyle.Class = "TextBoxBorder";
            this.maskedTextBoxCompanyPhone.BackgroundStyle.CornerType = eCornerType.Square;
            this.maskedTextBoxCompanyPhone.CutCopyMaskFormat = MaskFormat.IncludeLiterals;
            this.maskedTextBoxCompanyPhone.InsertKeyMode = InsertKeyMode.Default;
            this.maskedTextBoxCompanyPhone.Location = new Point(164, 142);
            this.maskedTextBoxCompanyPhone.Name = "maskedTextBoxCompanyPhone";
            this.maskedTextBoxCompanyPhone.Size = new Size(117, 20);
            this.maskedTextBoxCompanyPhone.Style = eDotNetBarStyle.StyleManagerControlled;
            this.maskedTextBoxCompanyPhone.TabIndex = 8;
            this.maskedTextBoxCompanyPhone.Text = "";
            this.maskedTextBoxCompanyPhone.TextAlign = HorizontalAlignment.Left;
            this.maskedTextBoxCompanyPhone.TextMaskFormat = MaskFormat.ExcludePromptAndLiterals;
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX5.Location = new Point(63, 139);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new Size(95, 23);
            this.labelX5.TabIndex = 33;
            this.labelX5.Text = "Phone:";
            this.labelX5.TextAlignment = StringAlignment.Far;
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX6.Location = new Point(287, 141);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new Size(25, 23);
            this.labelX6.TabIndex = 34;
            this.labelX6.Text = "Fax:";
            this.labelX6.TextAlignment = StringAlignment.Far;
            // 
            // buttonSaveCompany
            // 
            this.buttonSaveCompany.AccessibleRole = AccessibleRole.PushButton;
            this.buttonSaveCompany.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonSaveCompany.Location = new Point(164, 336);
            this.buttonSaveCompany.Name = "buttonSaveCompany";
            this.buttonSaveCompany.Size = new Size(75, 23);
            this.buttonSaveCompany.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonSaveCompany.TabIndex = 16;
            this.buttonSaveCompany.Text = "Save";
            this.buttonSaveCompany.Click += new EventHandler(this.buttonSaveCompany_Click);
            // 
            // buttonCancelSaveCompany
            // 
            this.buttonCancelSaveCompany.AccessibleRole = AccessibleRole.PushButton;
            this.buttonCancelSaveCompany.CausesValidation = false;
            this.buttonCancelSaveCompany.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonCancelSaveCompany.DialogResult = DialogResult.Cancel;
            this.buttonCancelSaveCompany.Location = new Point(245, 336);
            this.buttonCancelSaveCompany.Name = "buttonCancelSaveCompany";
            this.buttonCancelSaveCompany.Size = new Size(75, 23);
            this.buttonCancelSaveCompany.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonCancelSaveCompany.TabIndex = 17;
            this.buttonCancelSaveCompany.Text = "Cancel";
            this.buttonCancelSaveCompany.Click += new EventHandler(this.ButtonCancelSaveCompanyClick);
            // 
            // reflectionImage1
            // 
            this.reflectionImage1.BackgroundStyle.Class = "";
            this.reflectionImage1.BackgroundStyle.CornerType = eCornerType.Square;
            this.reflectionImage1.BackgroundStyle.TextAlignment = eStyleTextAlignment.Center;
            this.reflectionImage1.Image = global::DrataVan.Properties.Resources.building1;
            this.reflectionImage1.Location = new Point(12, 12);
            this.reflectionImage1.Name = "reflectionImage1";
            this.reflectionImage1.Size = new Size(49, 59);
            this.reflectionImage1.TabIndex = 37;
            this.reflectionImage1.TabStop = false;
            // 
            // maskedTextBoxCompanyZip
            // 
            this.maskedTextBoxCompanyZip.BackgroundStyle.Class = "TextBoxBorder";
            this.maskedTextBoxCompanyZip.BackgroundStyle.CornerType = eCornerType.Square;
            this.maskedTextBoxCompanyZip.CutCopyMaskFormat = MaskFormat.IncludeLiterals;
            this.maskedTextBoxCompanyZip.InsertKeyMode = InsertKeyMode.Default;
            this.maskedTextBoxCompanyZip.Location = new Point(415, 116);
            this.maskedTextBoxCompanyZip.Name = "maskedTextBoxCompanyZip";
            this.maskedTextBoxCompanyZip.Size = new Size(75, 20);
            this.maskedTextBoxCompanyZip.Style = eDotNetBarStyle.StyleManagerControlled;
            this.maskedTextBoxCompanyZip.TabIndex = 7;
            this.maskedTextBoxCompanyZip.Text = "";
            this.maskedTextBoxCompanyZip.TextAlign = HorizontalAlignment.Left;
            this.maskedTextBoxCompanyZip.TextMaskFormat = MaskFormat.IncludeLiterals;
            // 
            // textBoxEmail
            // 
            this.textBoxEmail.Border.Class = "TextBoxBorder";
            this.textBoxEmail.Border.CornerType = eCornerType.Square;
            this.textBoxEmail.Location = new Point(164, 168);
            this.textBoxEmail.MaxLength = 250;
            this.textBoxEmail.Name = "textBoxEmail";
            this.textBoxEmail.Size = new Size(211, 20);
            this.textBoxEmail.TabIndex = 10;
            // 
            // labelX7
            // 
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX7.Location = new Point(12, 165);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new Size(146, 23);
            this.labelX7.TabIndex = 39;
            this.labelX7.Text = "Company Email Address:";
            this.labelX7.TextAlignment = StringAlignment.Far;
            // 
            // textBoxTaxId
            // 
            this.textBoxTaxId.Border.Class = "TextBoxBorder";
            this.textBoxTaxId.Border.CornerType = eCornerType.Square;
            this.textBoxTaxId.Location = new Point(164, 248);
            this.textBoxTaxId.MaxLength = 50;
            this.textBoxTaxId.Name = "textBoxTaxId";
            this.textBoxTaxId.Size = new Size(211, 20);
            this.textBoxTaxId.TabIndex = 13;
            // 
            // labelX8
            // 
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX8.Location = new Point(12, 245);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new Size(146, 23);
            this.labelX8.TabIndex = 41;
            this.labelX8.Text = "Tax ID Number:";
            this.labelX8.TextAlignment = StringAlignment.Far;
            // 
            // textBoxEntityType
            // 
            this.textBoxEntityType.Border.Class = "TextBoxBorder";
            this.textBoxEntityType.Border.CornerType = eCornerType.Square;
            this.textBoxEntityType.Location = new Point(164, 274);
            this.textBoxEntityType.MaxLength = 50;
            this.textBoxEntityType.Name = "textBoxEntityType";
            this.textBoxEntityType.Size = new Size(211, 20);
            this.textBoxEntityType.TabIndex = 14;
            // 
            // labelX9
            // 
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX9.Location = new Point(12, 271);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new Size(146, 23);
            this.labelX9.TabIndex = 43;
            this.labelX9.Text = "Entity Type:";
            this.labelX9.TextAlignment = StringAlignment.Far;
            // 
            // labelMessage
            // 
            this.labelMessage.AutoSize = true;
            this.labelMessage.ForeColor = Color.Red;
            this.labelMessage.Location = new Point(164, 251);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new Size(0, 13);
            this.labelMessage.TabIndex = 45;
            // 
            // errorProvider
            // 
            this.errorProvider.BlinkStyle = ErrorBlinkStyle.NeverBlink;
            this.errorProvider.ContainerControl = this;
            // 
            // textBoxNotificationEmail
            // 
            this.textBoxNotificationEmail.Border.Class = "TextBoxBorder";
            this.textBoxNotificationEmail.Border.CornerType = eCornerType.Square;
            this.textBoxNotificationEmail.Location = new Point(164, 194);
            this.textBoxNotificationEmail.MaxLength = 250;
            this.textBoxNotificationEmail.Name = "textBoxNotificationEmail";
            this.textBoxNotificationEmail.Size = new Size(211, 20);
            this.textBoxNotificationEmail.TabIndex = 11;
            // 
            // labelX10
            // 
            this.labelX10.BackgroundStyle.Class = "";
            this.labelX10.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX10.Location = new Point(12, 192);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new Size(146, 23);
            this.labelX10.TabIndex = 46;
            this.labelX10.Text = "Notification Email Address:";
            this.labelX10.TextAlignment = StringAlignment.Far;
            // 
            // labelX13
            // 
            this.labelX13.BackgroundStyle.Class = "";
            this.labelX13.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX13.Location = new Point(12, 219);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new Size(146, 23);
            this.labelX13.TabIndex = 50;
            this.labelX13.Text = "Notification Start Time:";
            this.labelX13.TextAlignment = StringAlignment.Far;
            // 
            // NotificationStartTime
            // 
            this.NotificationStartTime.BackgroundStyle.Class = "DateTimeInputBackground";
            this.NotificationStartTime.BackgroundStyle.CornerType = eCornerType.Square;
            this.NotificationStartTime.ButtonClear.Visible = true;
            this.NotificationStartTime.ButtonDropDown.Shortcut = eShortcut.AltDown;
            this.NotificationStartTime.Format = eDateTimePickerFormat.ShortTime;
            this.NotificationStartTime.IsPopupCalendarOpen = false;
            this.NotificationStartTime.Location = new Point(164, 221);
            this.NotificationStartTime.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            this.NotificationStartTime.MonthCalendar.BackgroundStyle.BackColor = SystemColors.Window;
            this.NotificationStartTime.MonthCalendar.BackgroundStyle.Class = "";
            this.NotificationStartTime.MonthCalendar.BackgroundStyle.CornerType = eCornerType.Square;
            this.NotificationStartTime.MonthCalendar.ClearButtonVisible = true;
            this.NotificationStartTime.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = eColorSchemePart.BarBackground2;
            this.NotificationStartTime.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.NotificationStartTime.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = eColorSchemePart.BarBackground;
            this.NotificationStartTime.MonthCalendar.CommandsBackgroundStyle.BorderTop = eStyleBorderType.Solid;
            this.NotificationStartTime.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = eColorSchemePart.BarDockedBorder;
            this.NotificationStartTime.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.NotificationStartTime.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.NotificationStartTime.MonthCalendar.CommandsBackgroundStyle.CornerType = eCornerType.Square;
            this.NotificationStartTime.MonthCalendar.DisplayMonth = new DateTime(2010, 12, 1, 0, 0, 0, 0);
            this.NotificationStartTime.MonthCalendar.MarkedDates = new DateTime[0];
            this.NotificationStartTime.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            this.NotificationStartTime.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.NotificationStartTime.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.NotificationStartTime.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.NotificationStartTime.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.NotificationStartTime.MonthCalendar.NavigationBackgroundStyle.CornerType = eCornerType.Square;
            this.NotificationStartTime.MonthCalendar.TodayButtonVisible = true;
            this.NotificationStartTime.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.NotificationStartTime.Name = "NotificationStartTime";
            this.NotificationStartTime.ShowUpDown = true;
            this.NotificationStartTime.Size = new Size(95, 20);
            this.NotificationStartTime.Style = eDotNetBarStyle.StyleManagerControlled;
            this.NotificationStartTime.TabIndex = 12;
            // 
            // textBoxWebsite
            // 
            this.textBoxWebsite.Border.Class = "TextBoxBorder";
            this.textBoxWebsite.Border.CornerType = eCornerType.Square;
            this.textBoxWebsite.Location = new Point(164, 300);
            this.textBoxWebsite.MaxLength = 50;
            this.textBoxWebsite.Name = "textBoxWebsite";
            this.textBoxWebsite.Size = new Size(211, 20);
            this.textBoxWebsite.TabIndex = 15;
            // 
            // labelWebsite
            // 
            this.labelWebsite.BackgroundStyle.Class = "";
            this.labelWebsite.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelWebsite.Location = new Point(12, 297);
            this.labelWebsite.Name = "labelWebsite";
            this.labelWebsite.Size = new Size(146, 23);
            this.labelWebsite.TabIndex = 52;
            this.labelWebsite.Text = "Website:";
            this.labelWebsite.TextAlignment = StringAlignment.Far;
            // 
            // textboxProvince
            // 
            this.textboxProvince.Border.Class = "TextBoxBorder";
            this.textboxProvince.Border.CornerType = eCornerType.Square;
            this.textboxProvince.Location = new Point(318, 116);
            this.textboxProvince.MaxLength = 100;
            this.textboxProvince.Name = "textboxProvince";
            this.textboxProvince.Size = new Size(91, 20);
            this.textboxProvince.TabIndex = 6;
            this.textboxProvince.Visible = false;
            // 
            // CompanyEditor
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.textboxProvince);
            this.Controls.Add(this.textBoxWebsite);
            this.Controls.Add(this.labelWebsite);
            this.Controls.Add(this.NotificationStartTime);
            this.Controls.Add(this.labelX13);
            this.Controls.Add(this.textBoxNotificationEmail);
            this.Controls.Add(this.labelX10);
            this.Controls.Add(this.labelMessage);
            this.Controls.Add(this.textBoxEntityType);
            this.Controls.Add(this.labelX9);
            this.Controls.Add(this.textBoxTaxId);
            this.Controls.Add(this.labelX8);
            this.Controls.Add(this.textBoxEmail);
            this.Controls.Add(this.labelX7);
            this.Controls.Add(this.maskedTextBoxCompanyZip);
            this.Controls.Add(this.reflectionImage1);
            this.Controls.Add(this.buttonCancelSaveCompany);
            this.Controls.Add(this.buttonSaveCompany);
            this.Controls.Add(this.labelX6);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.maskedTextBoxCompanyPhone);
            this.Controls.Add(this.textBoxCompanyFax);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.comboBoxCompanyCountry);
            this.Controls.Add(this.labelCityStateZip);
            this.Controls.Add(this.comboBoxCompanyState);
            this.Controls.Add(this.textBoxCompanyCity);
            this.Controls.Add(this.textBoxCompanyAddress2);
            this.Controls.Add(this.textBoxCompanyAddress1);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.textBoxCompanyName);
            this.Controls.Add(this.labelX1);
            this.DoubleBuffered = true;
            this.Name = "CompanyEditor";
            this.Size = new Size(501, 373);
            ((ISupportInitialize)(this.errorProvider)).EndInit();
            ((ISupportInitialize)(this.NotificationStartTime)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Hide the controls associated with saving the record
        /// because the parent form will save the changes
        /// </summary>
        public void HideControls()
        {
            // Used when the panel sits inside a parent form that saves the changes itself through
            // SaveCompany.
            reflectionImage1.Visible = false;
            buttonSaveCompany.Visible = false;
            buttonCancelSaveCompany.Visible = false;
        }

        private void CompanyEditor_Load(object sender, EventArgs e)
        {
            // Skips repository calls at design time, where GlobalSetup has no registrations to
            // resolve.
            if (DesignMode) return;

            // Must run before PopulateControl: MapCompanyToView looks up the stored country in
            // _countries, and FormatCountry reads _states.
            InitializeDropdowns();

            PopulateControl();
        }

        /// <summary>
        /// Set the values of dropdowns
        /// </summary>
        private void InitializeDropdowns()
        {
            // Left null so the country block can tell whether a repository was already resolved in
            // this call.
            IStateAndCountryRepository repository = null;
            // The lists are loaded only once per control, so loading again reuses the existing
            // bindings.
            if (_states == null)
            {
                repository = GlobalSetup.Resolve<IStateAndCountryRepository>();
                _states = repository.GetStatesDictionary();
                // The empty entry lets the user choose no state. It must be added before binding,
                // and Add throws if the repository already returned an empty key.
                _states.Add(String.Empty, String.Empty);

                // Sorting by value puts the empty entry first, so an unset state shows as blank.
                comboBoxCompanyState.DataSource = new BindingSource(_states.OrderBy(cl => cl.Value).ToList(), null);
                // Items are KeyValuePair entries, so Value is displayed and Key becomes
                // SelectedValue, the state that is saved.
                comboBoxCompanyState.DisplayMember = "Value";
                comboBoxCompanyState.ValueMember = "Key";
            }

            if (_countries == null)
            {
                // Reuses the repository resolved for the states when both lists are loaded in the
                // same call.
                repository = repository ?? GlobalSetup.Resolve<IStateAndCountryRepository>();
                IDictionary<long, string> allCountries = repository.GetCountriesDictionary();

                // The match is exact and case sensitive here, while IsCountryUnitedStates compares
                // the lowercased combo text, so both rely on the stored name being spelled "United
                // States".
                IDictionary<long, string> us = allCountries.Where(c => c.Value == "United States").ToDictionary(x => x.Key, x => x.Value);
                IDictionary<long, string> notUs = allCountries.Where(c => c.Value != "United States").ToDictionary(x => x.Key, x => x.Value);

                // Builds the country list with "United States" first and appends an empty entry
                // keyed -1. The order holds only as far as the resulting dictionary keeps
                // insertion order, and a second "United States" entry cannot occur because keys
                // come from one dictionary.
                _countries = us.Select(a => a).Concat(notUs.Select(o => o)).ToDictionary(x => x.Key, x => x.Value);
                // Added after the dictionary is built so it comes last. If it is selected,
                // SaveCompanyInformation stores Country as -1, because Convert.ToInt64 turns the
                // key -1 into -1.
                _countries.Add(-1, String.Empty);

                // Binds the unsorted dictionary, so the list order is its enumeration order:
                // "United States", then the rest, then the blank entry.
                this.comboBoxCompanyCountry.DataSource = new BindingSource(_countries, null);
                this.comboBoxCompanyCountry.DisplayMember = "Value";
                this.comboBoxCompanyCountry.ValueMember = "Key";
            }
        }

        /// <summary>
        /// call the repository to fetch the company record
        /// and then call a method that maps the data to the view.
        /// </summary>
        private void PopulateControl()
        {
            ICompanyRepository repository = GlobalSetup.Resolve<ICompanyRepository>();

            //now there is just one company
            _company = repository.GetCompany();

            // When no record exists the controls keep their defaults and _companyId stays 0, so
            // the first save inserts.
            if (_company != null)
            {
                MapCompanyToView();
            }
        }

        /// <summary>
        /// populate the company information on the view
        /// </summary>
        private void MapCompanyToView()
        {
            textBoxCompanyName.Text = _company.CompanyName;
            textBoxCompanyAddress1.Text = _company.CompanyAddress1;
            textBoxCompanyAddress2.Text = _company.CompanyAddress2;
            textBoxCompanyCity.Text = _company.City;
            // The zip box gets an empty string instead of null when no zip is stored; the other
            // text boxes receive the values as they are.
            maskedTextBoxCompanyZip.Text = _company.ZipCode ?? "";

            if (_company.Country == 0)
            {
                //United States
                _company.Country = 225;
            }
            // A stored country of 0 is turned into 225 above before this lookup. First() throws if
            // the company's country key is not in _countries, so every stored value must exist in
            // the country list.
            comboBoxCompanyCountry.SelectedValue = _countries.Where(c => c.Key == _company.Country).First().Key;

            maskedTextBoxCompanyPhone.Text = _company.Phone;
            textBoxCompanyFax.Text = _company.Fax;
            textBoxEmail.Text = _company.Email;
            textBoxNotificationEmail.Text = _company.NotificationEmail;
            // A company with no stored start time shows 8:00 today as the default notification
            // time.
            NotificationStartTime.Value = _company.NotificationStartTime ?? new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, 8, 0, 0);
            textBoxTaxId.Text = _company.TaxId;
            textBoxEntityType.Text = _company.EntityType;
            textBoxWebsite.Text = _company.Website;

            // Kept apart from _company so the save decides between update and insert from this id.
            _companyId = _company.CompanyId;

            // Called explicitly because setting SelectedValue raises SelectedIndexChanged only
            // when the index actually changes. If the combo was already on the stored country, the
            // layout and stored state would otherwise never be applied.
            FormatCountry();
        }

        /// <summary>
        /// Replace the state drop-down with a province and change the City, State Zip label if the country is not
        /// the United States
        /// </summary>
        private void FormatCountry()
        {
            // The layout is switched even before a company has been loaded; the stored state is
            // only applied once PopulateControl finds a record.
            string storedState = _company == null ? null : _company.State;

            // The choice rests on the displayed country text, so it follows the combo's current
            // selection rather than the loaded record.
            if (IsCountryUnitedStates)
            {
                labelCityStateZip.Text = CountryUnitedStates;
                textboxProvince.Visible = false;
                comboBoxCompanyState.Visible = true;

                // FirstOrDefault on a dictionary yields a default pair whose Key is null when the
                // stored state is not found, so the null check leaves the current selection
                // untouched instead of throwing.
                string key = _states.Where(c => c.Key == storedState).FirstOrDefault().Key;
                // Example: a stored "TX" that is in _states selects it, and a stored empty string
                // matches the added empty entry and selects the blank row.
                if (key != null) comboBoxCompanyState.SelectedValue = key;
            }
            else
            {
                labelCityStateZip.Text = CountryNotUnitedStates;
                textboxProvince.Visible = true;
                comboBoxCompanyState.Visible = false;
                // The province box is filled from the loaded record rather than from the state
                // combo. Switching from the United States to another country therefore shows the
                // stored state text, not the state picked in the list.
                textboxProvince.Text = storedState;
            }
        }

        //kept for external calls which sometimes call the save method
        public bool SaveCompany()
        {
            // Nothing is saved unless every check passes; the return value tells callers whether
            // to close the form.
            var isValid = ValidateInput();

            if (isValid)
            {
                // Runs only after validation succeeds, so a failed check never reaches the
                // repository.
                SaveCompanyInformation();
            }

            return isValid;
        }

        /// <summary>
        /// Map the view information to a model object and call the company repository to
        /// Insert or update the changes
        /// </summary>
        private void SaveCompanyInformation()
        {
            // The company repository is resolved on each save instead of being kept from
            // PopulateControl.
            ICompanyRepository repository = GlobalSetup.Resolve<ICompanyRepository>();

            // For the United States the saved state is the selected key of the state combo;
            // otherwise it is the free text of the province box, untrimmed. The empty state entry
            // saves as an empty string.
            string stateResult = (IsCountryUnitedStates) ? Convert.ToString(comboBoxCompanyState.SelectedValue) : textboxProvince.Text;

            // A new object is filled from the controls instead of editing _company, so only the
            // properties set here reach the repository.
            Company model = new Company
                                       {
                                           CompanyName = textBoxCompanyName.Text.Trim(),
                                           CompanyAddress1 = textBoxCompanyAddress1.Text.Trim(),
                                           CompanyAddress2 = textBoxCompanyAddress2.Text.Trim(),
                                           City = textBoxCompanyCity.Text.Trim(),
                                           State = stateResult,
                                           ZipCode = maskedTextBoxCompanyZip.Text.Trim(),
                                           Country = Convert.ToInt64(comboBoxCompanyCountry.SelectedValue),
                                           Phone = maskedTextBoxCompanyPhone.Text.Trim(),
                                           Fax = textBoxCompanyFax.Text.Trim(),
                                           Email = textBoxEmail.Text.Trim(),
                                           NotificationEmail = textBoxNotificationEmail.Text.Trim(),
                                           NotificationStartTime = NotificationStartTime.Value,
                                           TaxId = textBoxTaxId.Text.Trim(),
                                           EntityType = textBoxEntityType.Text.Trim(),
                                           Website = textBoxWebsite.Text.Trim(),
                                           CompanyId = _companyId
                                       };
            // A positive id means the record already exists and is updated; otherwise it is
            // inserted and the new id is kept so a second save in the same panel updates instead
            // of inserting again.
            if (_companyId > 0)
            {
                repository.UpdateCompany(model, null);
            }
            else
            {
                Company c = repository.InsertCompany(model);
                // Storing the returned id makes the next save in this panel take the update path.
                _companyId = c.CompanyId;
            }

            // The main window is refreshed after every successful save so it shows the new company
            // details.
            MainFormMDI.Instance().RefreshCompany();
        }

        /// <summary>
        /// Runs every check without stopping at the first failure, so all problems are reported
        /// together, and returns false if any check failed.
        /// </summary>
        private bool ValidateInput()
        {
            bool returnValue = true;

            // Clearing the error marks first means a field that has been corrected loses its mark
            // from an earlier attempt.
            errorProvider.Clear();
            // Empties the message list so the dialog shows only the errors from this attempt.
            ErrorMessage.Clear();

            // Trimmed text is written back into the controls so the user sees the value that will
            // be saved and the empty check ignores blanks.
            textBoxCompanyName.Text = textBoxCompanyName.Text.Trim();
            if (String.IsNullOrEmpty(textBoxCompanyName.Text))
            {
                // ErrorMessage.Add records the text for the dialog and returns it, so the same
                // text is shown beside the field.
                errorProvider.SetError(textBoxCompanyName, ErrorMessage.Add("Company name is required"));

                returnValue = false;
            }

            comboBoxCompanyState.Text = comboBoxCompanyState.Text.Trim();
            // State and country are checked only when not empty, so a blank selection passes
            // validation.
            if (!String.IsNullOrEmpty(comboBoxCompanyState.Text))
            {
                // Checks the displayed state text against _states.
                if (!Validation.IsStateValid(comboBoxCompanyState.Text, _states))
                {
                    errorProvider.SetError(comboBoxCompanyState, ErrorMessage.Add("State is invalid."));
                    returnValue = false;
                }
            }

            comboBoxCompanyCountry.Text = comboBoxCompanyCountry.Text.Trim();
            if (!String.IsNullOrEmpty(comboBoxCompanyCountry.Text.Trim()))
            {
                // Checks the displayed country text against _countries; the blank entry skips this
                // check because its text is empty.
                if (!Validation.IsCountryValid(comboBoxCompanyCountry.Text, _countries))
                {
                    errorProvider.SetError(comboBoxCompanyCountry, ErrorMessage.Add("Country is invalid."));
                    returnValue = false;
                }
            }

            textBoxEmail.Text = textBoxEmail.Text.Trim();
            if (!String.IsNullOrEmpty(textBoxEmail.Text))
            {
                // The company email is optional; it is checked only when the trimmed text is not
                // empty.
                if (!Validation.IsEmailValid(textBoxEmail.Text))
                {
                    errorProvider.SetError(textBoxEmail, ErrorMessage.Add("Company email address is invalid."));
                    returnValue = false;
                }
            }

            textBoxNotificationEmail.Text = textBoxNotificationEmail.Text.Trim();
            if (!String.IsNullOrEmpty(textBoxNotificationEmail.Text))
            {
                // The notification email is optional and is checked separately, so each field gets
                // its own error mark.
                if (!Validation.IsEmailValid(textBoxNotificationEmail.Text))
                {
                    errorProvider.SetError(textBoxNotificationEmail, ErrorMessage.Add("Notification email address is invalid."));
                    returnValue = false;
                }
            }

            // All errors are collected first and shown together in one dialog, with each field
            // also marked by the error provider.
            if (!returnValue) ErrorMessage.ShowDialog(null);

            // SaveCompany uses this result both to decide whether to save and as its own return
            // value.
            return returnValue;
        }
    }
}
