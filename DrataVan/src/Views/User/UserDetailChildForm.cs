/*
 * Shows and edits one client record on a child form of three stacked group boxes: personal,
 * business and billing. Many fields stay hidden but still hold text. Instance() hands out one
 * shared form and builds a new one once the old form is disposed. The constructor resolves the
 * user command service and registers the ribbon buttons with it. On Load, all record loading is
 * handed to that service, which then reads and writes the fields through the string properties.
 * Closing the form clears MainFormMDI.AddEditMode, and two check-box handlers copy either the home
 * or the business address into the mailing fields and blank the other address.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DrataVan.Services.CommandServices;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace DrataVan.Views.User
{
	/// <summary>
	/// Detail screen for one client record. The public string properties are the only way the
	/// command service reads and writes the fields; each one passes the control's Text through
	/// unchanged.
	/// </summary>
	public class UserDetailChildForm : BaseUserChildForm
	{
		/// <summary>
		/// Holds the single shared instance handed out by Instance(). It is replaced once the form
		/// has been disposed.
		/// </summary>
		private static UserDetailChildForm _userDetailChildForm;
		/// <summary>
		/// Set only in the constructor and never replaced, so every button registration and the
		/// Load call go to the same service instance for the life of this form.
		/// </summary>
		private readonly IUserCommandService _commandUser;
		#region windows designer objects
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// The three group boxes are stacked top to bottom as personal at y 12, business at y 223
		/// and billing at y 476, each 713 wide, inside a 734 by 662 client area.
		/// </summary>
		private System.Windows.Forms.GroupBox BusinessDetailsGroupBox;
		private System.Windows.Forms.GroupBox PersonalDetailsGroupBox;
		private System.Windows.Forms.GroupBox BillingDetailsGroupBox;
		private DevComponents.DotNetBar.ButtonItem buttonItem4;
		private DevComponents.DotNetBar.ButtonItem buttonItem5;
		private DevComponents.DotNetBar.ButtonItem buttonItem6;
		private DevComponents.DotNetBar.ButtonItem buttonItem1;
		private DevComponents.DotNetBar.ButtonItem buttonItem2;
		private DevComponents.DotNetBar.ButtonItem buttonItem3;
		/// <summary>
		/// In the business box only the left column is visible: job title, profession, manager,
		/// assistant, company, department, office location and website. The address, phone, email,
		/// region and postal code controls in the other columns start with Visible false.
		/// </summary>
		private TextBoxX ManagersNameTextBoxX;
		private TextBoxX ProfessionTextBoxX;
		private TextBoxX JobTitleTextBoxX;
		private TextBoxX AssistantsNameTextBoxX;
		private LabelX BusinessStreetLabelX;
		private LabelX BusinessStreet2LabelX;
		private LabelX BusinessAddressPOBoxLabelX;
		private TextBoxX BusinessStreet2TextBoxX;
		private TextBoxX BusinessStreetTextBoxX;
		private TextBoxX BusinessAddressPOBoxTextBoxX;
		private LabelX DepartmentLabelX;
		private LabelX OfficeLocationLabelX;
		private LabelX CompanyLabelX;
		private TextBoxX OfficeLocationTextBoxX;
		private TextBoxX DepartmentTextBoxX;
		private TextBoxX CompanyTextBoxX;
		private LabelX ProfessionLabelX;
		private LabelX ManagersNameLabelX;
		private LabelX AssistantsNameLabelX;
		private LabelX JobTitleLabelX;
		private LabelX BusinessCityLabelX;
		private LabelX BusinessStateLabelX;
		private LabelX BusinessStreet3LabelX;
		private TextBoxX BusinessStateTextBoxX;
		private TextBoxX BusinessCityTextBoxX;
		private TextBoxX BusinessStreet3TextBoxX;
		/// <summary>
		/// Every billing control is visible. The left column holds service provided, account and
		/// sensitivity, and the right column holds priority, mileage and billing information.
		/// </summary>
		private LabelX MileageLabelX;
		private LabelX BillingInformationLabelX;
		private LabelX PriorityLabelX;
		private TextBoxX BillingInformationTextBoxX;
		private TextBoxX MileageTextBoxX;
		private TextBoxX PriorityTextBoxX;
		private LabelX AccountLabelX;
		private TextBoxX SensitivityTextBoxX;
		private LabelX SensitivityLabelX;
		private TextBoxX ServiceProvidedTextBoxX;
		private LabelX ServiceProvidedLabelX;
		private TextBoxX AccountTextBoxX;
		private LabelX HobbyLabelX;
		private LabelX GenderLabelX;
		private TextBoxX HobbyTextBoxX;
		private TextBoxX GenderTextBoxX;
		private LabelX ChildrenLabelX;
		private LabelX SpouseLabelX;
		private LabelX AnniversaryLabelX;
		private TextBoxX SpouseTextBoxX;
		private TextBoxX ChildrenTextBoxX;
		/// <summary>
		/// Shows the default avatar resource but starts hidden, and no property of this form reads
		/// or sets its image.
		/// </summary>
		private System.Windows.Forms.PictureBox PortraitPictureBox;
		private LabelX PagerLabelX;
		private LabelX BusinessFaxLabelX;
		private TextBoxX BusinessFaxTextBoxX;
		private TextBoxX PagerTextBoxX;
		private LabelX BusinessPhoneLabelX;
		private LabelX BusinessPhone2LabelX;
		private LabelX BusinessEmailLabelX;
		private TextBoxX BusinessPhone2TextBoxX;
		private TextBoxX BusinessPhoneTextBoxX;
		private TextBoxX BusinessEmailTextBoxX;
		private LabelX BusinessRegionLabelX;
		private LabelX CompanyMainPhoneLabelX;
		private LabelX BusinessPostalCodeLabelX;
		private TextBoxX CompanyMainPhoneTextBoxX;
		private TextBoxX BusinessRegionTextBoxX;
		private TextBoxX BusinessPostalCodeTextBoxX;
		/// <summary>
		/// Both date fields are masked text boxes with ValidatingType DateTime, and their clear and
		/// drop-down buttons are disabled, so a date can only be entered by typing into the mask.
		/// </summary>
		private DevComponents.DotNetBar.Controls.MaskedTextBoxAdv AnniversaryMaskedTextBoxAdv;
		private TextBoxX LastNameTextBoxX;
		private LabelX LastNameLabelX;
		private TextBoxX MiddleNameTextBoxX;
		private LabelX MiddleNameLabelX;
		private TextBoxX FirstNameTextBoxX;
		private LabelX FirstNameLabelX;
		private TextBoxX HomeStreetTextBoxX;
		private LabelX HomeStreetLabelX;
		private LabelX BirthdateLabelX;
		private TextBoxX SuffixTextBoxX;
		private LabelX SuffixLabelX;
		private TextBoxX TitleTextBoxX;
		private LabelX TitleLabelX;
		private DevComponents.DotNetBar.Controls.MaskedTextBoxAdv BirthdateMaskedTextBoxAdv;
		/// <summary>
		/// The home, mailing, phone and email controls of the personal box all start hidden. Only
		/// the name fields, birthdate, spouse, anniversary, children, gender and hobby are visible.
		/// </summary>
		private TextBoxX HomeStateTextBoxX;
		private LabelX HomeStateLabelX;
		private TextBoxX HomeCityTextBoxX;
		private LabelX HomeCityLabelX;
		private TextBoxX HomePOBoxTextBoxX;
		private LabelX HomePOBoxLabelX;
		private TextBoxX HomeStreet3TextBoxX;
		private LabelX HomeStreet3LabelX;
		private TextBoxX HomeStreet2TextBoxX;
		private LabelX HomeStreet2LabelX;
		private TextBoxX MailingZipTextBoxX;
		private LabelX MailingZipLabelX;
		private TextBoxX MailingStateTextBoxX;
		private LabelX MailingStateLabelX;
		private TextBoxX MailingCityTextBoxX;
		private LabelX MailingCityLabelX;
		private TextBoxX MailingPOBoxTextBoxX;
		private LabelX MailingPOBoxLabelX;
		private TextBoxX MailingStreet3TextBoxX;
		private LabelX MailingStreet3LabelX;
		private TextBoxX MailingStreet2TextBoxX;
		private LabelX MailingStreet2LabelX;
		private TextBoxX MailingStreetTextBoxX;
		/// <summary>
		/// labelX13 is the hidden caption "Mailing Street:" beside MailingStreetTextBoxX.
		/// </summary>
		private LabelX labelX13;
		private TextBoxX HomeZipTextBoxX;
		private LabelX HomeZipLabelX;
		/// <summary>
		/// Both address check boxes start hidden, so a user cannot click them as laid out here.
		/// Setting Checked from code still raises their CheckedChanged handlers.
		/// </summary>
		private CheckBoxX IsHomeAddressMailAddressCheckBoxX;
		private CheckBoxX IsBusinessAddressMailAddressCheckBoxX;
		private TextBoxX EmailAddressTextBoxX;
		/// <summary>
		/// labelX1 to labelX4 are the hidden captions for email, home fax, mobile phone and home
		/// phone, in that order.
		/// </summary>
		private LabelX labelX1;
		private TextBoxX HomeFaxTextBoxX;
		private LabelX labelX2;
		private TextBoxX MobilePhoneTextBoxX;
		private LabelX labelX3;
		private TextBoxX HomePhoneTextBoxX;
		private LabelX labelX4;
		private TextBoxX PrimaryPhoneTextBoxX;
		private LabelX PrimaryPhoneLabelX;
		private LabelX WebsiteLabelX;
		private TextBoxX WebsiteTextBoxX;
		#endregion

		//Singleton Pattern
		public static new UserDetailChildForm Instance()
		{
			// A closed form is disposed but this field still points at it, so IsDisposed is
			// checked as well as null. Without that check, reopening would return a dead form.
			if (_userDetailChildForm == null || _userDetailChildForm.IsDisposed)
			{
				// A new form runs the whole constructor again, so the service is resolved anew and
				// the ribbon buttons are registered against the new instance.
				_userDetailChildForm = new UserDetailChildForm();
			}
			// While the form is alive every caller gets the same object, so field values entered
			// earlier are still there when it is asked for again.
			return _userDetailChildForm;
		}
		/// <summary>
		/// The constructor is public, so code can also build a separate form that Instance()
		/// neither tracks nor returns.
		/// </summary>
		public UserDetailChildForm()
		{
			// InitializeComponent also attaches the Load, Closing and both CheckedChanged
			// handlers, so they are in place once construction returns.
			InitializeComponent();
			// The service is resolved after InitializeComponent, so it can rely on the controls
			// existing. The Load handler calls into it, so it must be set before the form is
			// shown.
			_commandUser =
				GlobalSetup.Resolve<IUserCommandService>();
			// The merged ribbon buttons run the same user commands as the main window's.
			_commandUser.ShowGeneralUserAddForm(GeneralButtonItem);
			_commandUser.ShowDetailUserAddForm(DetailsButtonItem);
			_commandUser.ShowAllFieldsUserAddForm(AllFieldsButtonItem);
			_commandUser.SaveAndCloseUser(SaveAndCloseButtonItem);
			_commandUser.SaveAndContinueUser(SaveAndContinueButtonItem);
			_commandUser.DeleteAddUser(DeleteButtonItem);
			_commandUser.CancelAddUser(CancelButtonItem);
		}
		/// <summary>
		/// Form.Load is raised only the first time a form is shown. Reusing a live instance from
		/// Instance() therefore does not reload the record through the service.
		/// </summary>
		private void UserDetailChildFormLoad(object sender, EventArgs e)
		{
			// All loading of the record happens in the command service; this form only passes the
			// event on.
			_commandUser.UserDetailChildForm_Load();
		}
		/// <summary>
		/// Clearing AddEditMode on close means no add or edit mode is left set once this form is
		/// gone.
		/// </summary>
		private void UserDetailChildFormClosing(object sender, CancelEventArgs e)
		{
			//Set Add Mode to Empty
			MainFormMDI.AddEditMode = string.Empty;
		}

		#region public methods
		//---===Business===---
		public string AssistantsName               { get { return AssistantsNameTextBoxX.Text; }              set { AssistantsNameTextBoxX.Text = value; } }
		/// <summary>
		/// Many business fields are hidden controls, but they still hold text. Values set here are
		/// returned unchanged on read, so hidden data is not lost.
		/// </summary>
		public string JobTitle                     { get { return JobTitleTextBoxX.Text; }                    set { JobTitleTextBoxX.Text = value; } }
		/// <summary>
		/// A null written through these setters reads back as an empty string, because a Windows
		/// Forms text box stores null Text as empty. Any other string round-trips as written.
		/// </summary>
		public string Profession                   { get { return ProfessionTextBoxX.Text; }                  set { ProfessionTextBoxX.Text = value; } }
		public string ManagersName                 { get { return ManagersNameTextBoxX.Text; }                set { ManagersNameTextBoxX.Text = value; } }
		/// <summary>
		/// BusinessPostalCode is the business address's zip. The home check-box handler blanks it
		/// along with the business street lines.
		/// </summary>
		public string BusinessPostalCode           { get { return BusinessPostalCodeTextBoxX.Text; }          set { BusinessPostalCodeTextBoxX.Text = value; } }
		public string Company                      { get { return CompanyTextBoxX.Text; }                     set { CompanyTextBoxX.Text = value; } }
		public string Department                   { get { return DepartmentTextBoxX.Text; }                  set { DepartmentTextBoxX.Text = value; } }
		public string OfficeLocation               { get { return OfficeLocationTextBoxX.Text; }              set { OfficeLocationTextBoxX.Text = value; } }
		/// <summary>
		/// Website sits at the bottom of the visible left column of the business box.
		/// </summary>
		public string Website                      { get { return WebsiteTextBoxX.Text; }                     set { WebsiteTextBoxX.Text = value; } }
		/// <summary>
		/// BusinessAddressPOBox is the business counterpart of HomePOBox, and both check-box
		/// handlers treat it as part of the business address.
		/// </summary>
		public string BusinessAddressPOBox         { get { return BusinessAddressPOBoxTextBoxX.Text; }        set { BusinessAddressPOBoxTextBoxX.Text = value; } }
        public string BusinessStreet { get { return BusinessStreetTextBoxX.Text; } set { BusinessStreetTextBoxX.Text = value; } }
		public string BusinessStreet2              { get { return BusinessStreet2TextBoxX.Text; }              set { BusinessStreet2TextBoxX.Text = value; } }
		public string BusinessStreet3              { get { return BusinessStreet3TextBoxX.Text; }              set { BusinessStreet3TextBoxX.Text = value; } }
		public string BusinessCity                 { get { return BusinessCityTextBoxX.Text; }                 set { BusinessCityTextBoxX.Text = value; } }
		public string BusinessState                { get { return BusinessStateTextBoxX.Text; }                set { BusinessStateTextBoxX.Text = value; } }
		public string BusinessRegion               { get { return BusinessRegionTextBoxX.Text; }               set { BusinessRegionTextBoxX.Text = value; } }
		/// <summary>
		/// CompanyMainPhone, BusinessEmail and the business phone, pager and fax fields are hidden,
		/// and neither check-box handler touches them.
		/// </summary>
		public string CompanyMainPhone             { get { return CompanyMainPhoneTextBoxX.Text; }             set { CompanyMainPhoneTextBoxX.Text = value; } }
		public string BusinessEmail                { get { return BusinessEmailTextBoxX.Text; }                set { BusinessEmailTextBoxX.Text = value; } }
		public string BusinessPhone                { get { return BusinessPhoneTextBoxX.Text; }                set { BusinessPhoneTextBoxX.Text = value; } }
		public string BusinessPhone2               { get { return BusinessPhone2TextBoxX.Text; }               set { BusinessPhone2TextBoxX.Text = value; } }
		public string Pager                        { get { return PagerTextBoxX.Text; }                        set { PagerTextBoxX.Text = value; } }
		public string BusinessFax                  { get { return BusinessFaxTextBoxX.Text; }                  set { BusinessFaxTextBoxX.Text = value; } }
		//---===Billing===---
		public string ServiceProvided              { get { return ServiceProvidedTextBoxX.Text; }              set { ServiceProvidedTextBoxX.Text = value; } }
		/// <summary>
		/// Billing values are plain text. Nothing here parses or range-checks Account, Priority or
		/// Mileage, so a Mileage of "12 km" is stored exactly as typed.
		/// </summary>
		public string Account                      { get { return AccountTextBoxX.Text; }                      set { AccountTextBoxX.Text = value; } }
		public string Sensitivity                  { get { return SensitivityTextBoxX.Text; }                  set { SensitivityTextBoxX.Text = value; } }
		public string Priority                     { get { return PriorityTextBoxX.Text; }                     set { PriorityTextBoxX.Text = value; } }
		public string Mileage                      { get { return MileageTextBoxX.Text; }                      set { MileageTextBoxX.Text = value; } }
		public string BillingInformation           { get { return BillingInformationTextBoxX.Text; }           set { BillingInformationTextBoxX.Text = value; } }
		//---===Personal===---
        public string Anniversary { get { if (AnniversaryMaskedTextBoxAdv.Text == "__/__/____" || AnniversaryMaskedTextBoxAdv.Text.Replace("/", "").Trim() == "") { return "" ;} else { return AnniversaryMaskedTextBoxAdv.Text; } } set { AnniversaryMaskedTextBoxAdv.Text = value; } }
		public string Gender                       { get { return GenderTextBoxX.Text; }                       set { GenderTextBoxX.Text = value; } }
		public string Spouse                       { get { return SpouseTextBoxX.Text; }                       set { SpouseTextBoxX.Text = value; } }
		public string Children                     { get { return ChildrenTextBoxX.Text; }                     set { ChildrenTextBoxX.Text = value; } }
		public string Hobby                        { get { return HobbyTextBoxX.Text; }                        set { HobbyTextBoxX.Text = value; } }
		/// <summary>
		/// Title is the person's title field. The window caption is the form's Text, which is set
		/// in InitializeComponent.
		/// </summary>
		public string Title                        { get { return TitleTextBoxX.Text; }                        set { TitleTextBoxX.Text = value; } }
		/// <summary>
		/// The first, middle and last name boxes are visible and are read and written as typed,
		/// with no trimming.
		/// </summary>
		public string FirstName                    { get { return FirstNameTextBoxX.Text; }                    set { FirstNameTextBoxX.Text = value; } }
		public string MiddleName                   { get { return MiddleNameTextBoxX.Text; }                   set { MiddleNameTextBoxX.Text = value; } }
		public string LastName                     { get { return LastNameTextBoxX.Text; }                     set { LastNameTextBoxX.Text = value; } }
		public string Suffix                       { get { return SuffixTextBoxX.Text; }                       set { SuffixTextBoxX.Text = value; } }
        /// <summary>
        /// Birthdate and Anniversary both use the mask "00/00/0000" with IncludeLiterals and the
        /// default '_' prompt. Text excludes prompts, so an untouched box reads only separators and
        /// spaces, and that text is turned into "" here. A partly typed value such as "12/  /" does
        /// not match and is returned as is. The setter writes the raw string straight into the mask.
        /// </summary>
        public string Birthdate { get { if (BirthdateMaskedTextBoxAdv.Text == "__/__/____" || BirthdateMaskedTextBoxAdv.Text.Replace("/", "").Trim() == "") { return ""; } else { return BirthdateMaskedTextBoxAdv.Text; } } set { BirthdateMaskedTextBoxAdv.Text = value; } }
		/// <summary>
		/// The home address lines are hidden. The home check-box handler reads them, and the
		/// business handler blanks them.
		/// </summary>
		public string HomeStreet                   { get { return HomeStreetTextBoxX.Text; }                   set { HomeStreetTextBoxX.Text = value; } }
		public string HomeStreet2                  { get { return HomeStreet2TextBoxX.Text; }                  set { HomeStreet2TextBoxX.Text = value; } }
		public string HomeStreet3                  { get { return HomeStreet3TextBoxX.Text; }                  set { HomeStreet3TextBoxX.Text = value; } }
		public string HomePOBox                    { get { return HomePOBoxTextBoxX.Text; }                    set { HomePOBoxTextBoxX.Text = value; } }
		public string HomeCity                     { get { return HomeCityTextBoxX.Text; }                     set { HomeCityTextBoxX.Text = value; } }
		public string HomeState                    { get { return HomeStateTextBoxX.Text; }                    set { HomeStateTextBoxX.Text = value; } }
		public string HomeZip                      { get { return HomeZipTextBoxX.Text; }                      set { HomeZipTextBoxX.Text = value; } }
		/// <summary>
		/// The mailing fields are hidden and have no handler of their own. Their text changes only
		/// when a check-box handler copies into them or when these properties are set.
		/// </summary>
		public string MailingStreet                { get { return MailingStreetTextBoxX.Text; }                set { MailingStreetTextBoxX.Text = value; } }
		public string MailingStreet2               { get { return MailingStreet2TextBoxX.Text; }               set { MailingStreet2TextBoxX.Text = value; } }
		public string MailingStreet3               { get { return MailingStreet3TextBoxX.Text; }               set { MailingStreet3TextBoxX.Text = value; } }
		public string MailingPOBox                 { get { return MailingPOBoxTextBoxX.Text; }                 set { MailingPOBoxTextBoxX.Text = value; } }
		public string MailingCity                  { get { return MailingCityTextBoxX.Text; }                  set { MailingCityTextBoxX.Text = value; } }
		public string MailingState                 { get { return MailingStateTextBoxX.Text; }                 set { MailingStateTextBoxX.Text = value; } }
		public string MailingZip                   { get { return MailingZipTextBoxX.Text; }                   set { MailingZipTextBoxX.Text = value; } }
		/// <summary>
		/// The four phone fields and Email sit at x 922 in the personal box and start hidden.
		/// </summary>
		public string PrimaryPhone                 { get { return PrimaryPhoneTextBoxX.Text; }                 set { PrimaryPhoneTextBoxX.Text = value; } }
		public string HomePhone                    { get { return HomePhoneTextBoxX.Text; }                    set { HomePhoneTextBoxX.Text = value; } }
		public string MobilePhone                  { get { return MobilePhoneTextBoxX.Text; }                  set { MobilePhoneTextBoxX.Text = value; } }
		public string HomeFax                      { get { return HomeFaxTextBoxX.Text; }                      set { HomeFaxTextBoxX.Text = value; } }
		/// <summary>
		/// Email maps to EmailAddressTextBoxX. This is the personal address, not BusinessEmail.
		/// </summary>
		public string Email                        { get { return EmailAddressTextBoxX.Text; }                 set { EmailAddressTextBoxX.Text = value; } }
		#endregion

		#region control events
		/// <summary>
		/// This handler runs on both tick and untick, because it never reads Checked. Unticking
		/// therefore also clears the business address and copies the home address into mailing.
		/// </summary>
		private void IsHomeAddressMailAddressCheckBoxX_CheckedChanged(object sender, EventArgs e)
		{
			// The other box is unticked first. If it was ticked, this change can raise its
			// CheckedChanged handler, which clears the home fields. That would happen before they
			// are copied below.
			IsBusinessAddressMailAddressCheckBoxX.Checked = false;
			// Only the seven address fields that map onto the mailing block are blanked. Business
			// phones, region, email and the company fields keep their text.
			BusinessStreetTextBoxX.Text = string.Empty;
			BusinessStreet2TextBoxX.Text = string.Empty;
			BusinessStreet3TextBoxX.Text = string.Empty;
			BusinessAddressPOBoxTextBoxX.Text = string.Empty;
			BusinessCityTextBoxX.Text = string.Empty;
			BusinessStateTextBoxX.Text = string.Empty;
			BusinessPostalCodeTextBoxX.Text = string.Empty;
			// The mailing fields are copied once, at the moment of the change. Later edits to the
			// home address do not follow into the mailing address.
			MailingStreetTextBoxX.Text = HomeStreetTextBoxX.Text;
			// Each mailing field takes the home value as it is, blanks included. If HomeStreet2 is
			// empty, MailingStreet2 becomes empty too, so an old second line is not kept.
			MailingStreet2TextBoxX.Text = HomeStreet2TextBoxX.Text;
			MailingStreet3TextBoxX.Text = HomeStreet3TextBoxX.Text;
			MailingPOBoxTextBoxX.Text = HomePOBoxTextBoxX.Text;
			MailingCityTextBoxX.Text = HomeCityTextBoxX.Text;
			MailingStateTextBoxX.Text = HomeStateTextBoxX.Text;
			// MailingZip takes HomeZip. The home address has no region field, so nothing else is
			// carried over.
			MailingZipTextBoxX.Text = HomeZipTextBoxX.Text;
		}
		/// <summary>
		/// This mirrors the home handler with the roles swapped. It also runs on untick, clearing
		/// the home address and copying the business address into mailing.
		/// </summary>
		private void IsBusinessAddressMailAddressCheckBoxX_CheckedChanged(object sender, EventArgs e)
		{
			// As in the home handler, unticking the other box first can raise that box's handler,
			// which clears the business fields before they are copied.
			IsHomeAddressMailAddressCheckBoxX.Checked = false;
			// The clearing mirrors the home handler and covers street one to three, PO box, city,
			// state and zip of the home address.
			HomeStreetTextBoxX.Text = string.Empty;
			HomeStreet2TextBoxX.Text = string.Empty;
			HomeStreet3TextBoxX.Text = string.Empty;
			HomePOBoxTextBoxX.Text = string.Empty;
			HomeCityTextBoxX.Text = string.Empty;
			HomeStateTextBoxX.Text = string.Empty;
			HomeZipTextBoxX.Text = string.Empty;
			// Street lines copy one to one, with business street 1, 2 and 3 going into mailing
			// street 1, 2 and 3.
			MailingStreetTextBoxX.Text = BusinessStreetTextBoxX.Text;
			MailingStreet2TextBoxX.Text = BusinessStreet2TextBoxX.Text;
			MailingStreet3TextBoxX.Text = BusinessStreet3TextBoxX.Text;
			// The business PO box is stored as BusinessAddressPOBox. It maps onto MailingPOBox
			// even though the names differ.
			MailingPOBoxTextBoxX.Text = BusinessAddressPOBoxTextBoxX.Text;
			MailingCityTextBoxX.Text = BusinessCityTextBoxX.Text;
			MailingStateTextBoxX.Text = BusinessStateTextBoxX.Text;
			// The business postal code fills MailingZip. BusinessRegion has no mailing counterpart
			// and is neither copied nor cleared.
			MailingZipTextBoxX.Text = BusinessPostalCodeTextBoxX.Text;
		}
		#endregion

		#region Windows Designer generated code
		/// <summary>
		/// Only components created through the components container are disposed here. Controls
		/// added to Controls are disposed by the base form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// With disposing false, as from a finalizer, only base.Dispose runs and the managed
			// components are left alone.
			if(disposing && components != null)
			{
				components.Dispose();
			}
			// Control.Dispose marks the form disposed, and that is the IsDisposed state Instance()
			// checks before handing the form out again.
			base.Dispose(disposing);
		}
		/// <summary>
		/// Layout is suspended on the form and on the three group boxes while controls are added,
		/// then resumed at the end. Both date boxes use IncludeLiterals for Text and for cut and
		/// copy, so the slashes appear in both. The SetChildIndex calls move each control to index
		/// 0 in turn, which leaves personal in front, then billing, business and the merged ribbon
		/// container. The caption "{0} Details" is filled from
		/// TermHelper.GetSingular(Model.Term.Client).
		/// </summary>
		private void InitializeComponent()
		{
			this.BusinessDetailsGroupBox = new System.Windows.Forms.GroupBox();
			this.WebsiteLabelX = new DevComponents.DotNetBar.LabelX();
			this.WebsiteTextBoxX = new DevComponents.DotNetBar.Controls.TextBoxX();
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
			this.SpouseLabelX = new DevComponents.DotNetBar.LabelX();
			this.TitleTextBoxX = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.ChildrenTextBoxX = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.TitleLabelX = new DevComponents.DotNetBar.LabelX();
			this.SpouseTextBoxX = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.LastNameTextBoxX = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.AnniversaryLabelX = new DevComponents.DotNetBar.LabelX();
			this.LastNameLabelX = new DevComponents.DotNetBar.LabelX();
			this.ChildrenLabelX = new DevComponents.DotNetBar.LabelX();
			this.MiddleNameTextBoxX = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.GenderTextBoxX = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.MiddleNameLabelX = new DevComponents.DotNetBar.LabelX();
			this.HobbyTextBoxX = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.GenderLabelX = new DevComponents.DotNetBar.LabelX();
			this.FirstNameTextBoxX = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.AnniversaryMaskedTextBoxAdv = new DevComponents.DotNetBar.Controls.MaskedTextBoxAdv();
			this.FirstNameLabelX = new DevComponents.DotNetBar.LabelX();
			this.HobbyLabelX = new DevComponents.DotNetBar.LabelX();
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
			this.BusinessDetailsGroupBox.SuspendLayout();
			this.PersonalDetailsGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.PortraitPictureBox)).BeginInit();
			this.BillingDetailsGroupBox.SuspendLayout();
			this.SuspendLayout();
			// ribbonBarMergeContainerUser
			this.ribbonBarMergeContainerUser.Style.Class = "";
			this.ribbonBarMergeContainerUser.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ribbonBarMergeContainerUser.StyleMouseDown.Class = "";
			this.ribbonBarMergeContainerUser.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ribbonBarMergeContainerUser.StyleMouseOver.Class = "";
			this.ribbonBarMergeContainerUser.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// BusinessDetailsGroupBox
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
			this.BusinessDetailsGroupBox.Location = new System.Drawing.Point(12, 223);
			this.BusinessDetailsGroupBox.Name = "BusinessDetailsGroupBox";
			this.BusinessDetailsGroupBox.Size = new System.Drawing.Size(713, 236);
			this.BusinessDetailsGroupBox.TabIndex = 0;
			this.BusinessDetailsGroupBox.TabStop = false;
			this.BusinessDetailsGroupBox.Text = "Business Details";
			// WebsiteLabelX
			this.WebsiteLabelX.BackgroundStyle.Class = "";
			this.WebsiteLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.WebsiteLabelX.Location = new System.Drawing.Point(7, 205);
			this.WebsiteLabelX.Name = "WebsiteLabelX";
			this.WebsiteLabelX.Size = new System.Drawing.Size(90, 20);
			this.WebsiteLabelX.TabIndex = 96;
			this.WebsiteLabelX.Text = "Website:";
			// WebsiteTextBoxX
			this.WebsiteTextBoxX.Border.Class = "TextBoxBorder";
			this.WebsiteTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.WebsiteTextBoxX.Location = new System.Drawing.Point(103, 205);
			this.WebsiteTextBoxX.Name = "WebsiteTextBoxX";
			this.WebsiteTextBoxX.Size = new System.Drawing.Size(200, 20);
			this.WebsiteTextBoxX.TabIndex = 95;
			// IsBusinessAddressMailAddressCheckBoxX
			this.IsBusinessAddressMailAddressCheckBoxX.BackgroundStyle.Class = "";
			this.IsBusinessAddressMailAddressCheckBoxX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.IsBusinessAddressMailAddressCheckBoxX.CheckBoxPosition = DevComponents.DotNetBar.eCheckBoxPosition.Right;
			this.IsBusinessAddressMailAddressCheckBoxX.Location = new System.Drawing.Point(300, 178);
			this.IsBusinessAddressMailAddressCheckBoxX.Name = "IsBusinessAddressMailAddressCheckBoxX";
			this.IsBusinessAddressMailAddressCheckBoxX.Size = new System.Drawing.Size(147, 20);
			this.IsBusinessAddressMailAddressCheckBoxX.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.IsBusinessAddressMailAddressCheckBoxX.TabIndex = 94;
			this.IsBusinessAddressMailAddressCheckBoxX.Text = "Mail To Business Address:";
			this.IsBusinessAddressMailAddressCheckBoxX.Visible = false;
			this.IsBusinessAddressMailAddressCheckBoxX.CheckedChanged += new System.EventHandler(this.IsBusinessAddressMailAddressCheckBoxX_CheckedChanged);
			// PagerLabelX
			this.PagerLabelX.BackgroundStyle.Class = "";
			this.PagerLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.PagerLabelX.Location = new System.Drawing.Point(597, 178);
			this.PagerLabelX.Name = "PagerLabelX";
			this.PagerLabelX.Size = new System.Drawing.Size(90, 20);
			this.PagerLabelX.TabIndex = 48;
			this.PagerLabelX.Text = "Pager:";
			this.PagerLabelX.Visible = false;
			// BusinessFaxLabelX
			this.BusinessFaxLabelX.BackgroundStyle.Class = "";
			this.BusinessFaxLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.BusinessFaxLabelX.Location = new System.Drawing.Point(597, 204);
			this.BusinessFaxLabelX.Name = "BusinessFaxLabelX";
			this.BusinessFaxLabelX.Size = new System.Drawing.Size(90, 20);
			this.BusinessFaxLabelX.TabIndex = 47;
			this.BusinessFaxLabelX.Text = "Business Fax:";
			this.BusinessFaxLabelX.Visible = false;
			// BusinessFaxTextBoxX
			this.BusinessFaxTextBoxX.Border.Class = "TextBoxBorder";
			this.BusinessFaxTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.BusinessFaxTextBoxX.Location = new System.Drawing.Point(723, 204);
			this.BusinessFaxTextBoxX.Name = "BusinessFaxTextBoxX";
			this.BusinessFaxTextBoxX.Size = new System.Drawing.Size(142, 20);
			this.BusinessFaxTextBoxX.TabIndex = 46;
			this.BusinessFaxTextBoxX.Visible = false;
			// PagerTextBoxX
			this.PagerTextBoxX.Border.Class = "TextBoxBorder";
			this.PagerTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.PagerTextBoxX.Location = new System.Drawing.Point(723, 178);
			this.PagerTextBoxX.Name = "PagerTextBoxX";
			this.PagerTextBoxX.Size = new System.Drawing.Size(142, 20);
			this.PagerTextBoxX.TabIndex = 45;
			this.PagerTextBoxX.Visible = false;
			// BusinessPhoneLabelX
			this.BusinessPhoneLabelX.BackgroundStyle.Class = "";
			this.BusinessPhoneLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.BusinessPhoneLabelX.Location = new System.Drawing.Point(597, 126);
			this.BusinessPhoneLabelX.Name = "BusinessPhoneLabelX";
			this.BusinessPhoneLabelX.Size = new System.Drawing.Size(90, 20);
			this.BusinessPhoneLabelX.TabIndex = 44;
			this.BusinessPhoneLabelX.Text = "Business Phone:";
			this.BusinessPhoneLabelX.Visible = false;
			// BusinessPhone2LabelX
			this.BusinessPhone2LabelX.BackgroundStyle.Class = "";
			this.BusinessPhone2LabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.BusinessPhone2LabelX.Location = new System.Drawing.Point(597, 152);
			this.BusinessPhone2LabelX.Name = "BusinessPhone2LabelX";
			this.BusinessPhone2LabelX.Size = new System.Drawing.Size(90, 20);
			this.BusinessPhone2LabelX.TabIndex = 43;
			this.BusinessPhone2LabelX.Text = "Business Phone2:";
			this.BusinessPhone2LabelX.Visible = false;
			// BusinessEmailLabelX
			this.BusinessEmailLabelX.BackgroundStyle.Class = "";
			this.BusinessEmailLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.BusinessEmailLabelX.Location = new System.Drawing.Point(597, 100);
			this.BusinessEmailLabelX.Name = "BusinessEmailLabelX";
			this.BusinessEmailLabelX.Size = new System.Drawing.Size(90, 20);
			this.BusinessEmailLabelX.TabIndex = 42;
			this.BusinessEmailLabelX.Text = "Business Email:";
			this.BusinessEmailLabelX.Visible = false;
			// BusinessPhone2TextBoxX
			this.BusinessPhone2TextBoxX.Border.Class = "TextBoxBorder";
			this.BusinessPhone2TextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.BusinessPhone2TextBoxX.Location = new System.Drawing.Point(723, 152);
			this.BusinessPhone2TextBoxX.Name = "BusinessPhone2TextBoxX";
			this.BusinessPhone2TextBoxX.Size = new System.Drawing.Size(142, 20);
			this.BusinessPhone2TextBoxX.TabIndex = 41;
			this.BusinessPhone2TextBoxX.Visible = false;
			// BusinessPhoneTextBoxX
			this.BusinessPhoneTextBoxX.Border.Class = "TextBoxBorder";
			this.BusinessPhoneTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.BusinessPhoneTextBoxX.Location = new System.Drawing.Point(723, 126);
			this.BusinessPhoneTextBoxX.Name = "BusinessPhoneTextBoxX";
			this.BusinessPhoneTextBoxX.Size = new System.Drawing.Size(142, 20);
			this.BusinessPhoneTextBoxX.TabIndex = 40;
			this.BusinessPhoneTextBoxX.Visible = false;
			// BusinessEmailTextBoxX
			this.BusinessEmailTextBoxX.Border.Class = "TextBoxBorder";
			this.BusinessEmailTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.BusinessEmailTextBoxX.Location = new System.Drawing.Point(723, 100);
			this.BusinessEmailTextBoxX.Name = "BusinessEmailTextBoxX";
			this.BusinessEmailTextBoxX.Size = new System.Drawing.Size(142, 20);
			this.BusinessEmailTextBoxX.TabIndex = 39;
			this.BusinessEmailTextBoxX.Visible = false;
			// BusinessRegionLabelX
			this.BusinessRegionLabelX.BackgroundStyle.Class = "";
			this.BusinessRegionLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.BusinessRegionLabelX.Location = new System.Drawing.Point(597, 48);
			this.BusinessRegionLabelX.Name = "BusinessRegionLabelX";
			this.BusinessRegionLabelX.Size = new System.Drawing.Size(90, 20);
			this.BusinessRegionLabelX.TabIndex = 38;
			this.BusinessRegionLabelX.Text = "Business Region:";
			this.BusinessRegionLabelX.Visible = false;
			// BusinessCityLabelX
			this.BusinessCityLabelX.BackgroundStyle.Class = "";
			this.BusinessCityLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.BusinessCityLabelX.Location = new System.Drawing.Point(300, 126);
			this.BusinessCityLabelX.Name = "BusinessCityLabelX";
			this.BusinessCityLabelX.Size = new System.Drawing.Size(90, 20);
			this.BusinessCityLabelX.TabIndex = 26;
			this.BusinessCityLabelX.Text = "Business City:";
			this.BusinessCityLabelX.Visible = false;
			// CompanyMainPhoneLabelX
			this.CompanyMainPhoneLabelX.BackgroundStyle.Class = "";
			this.CompanyMainPhoneLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.CompanyMainPhoneLabelX.Location = new System.Drawing.Point(597, 74);
			this.CompanyMainPhoneLabelX.Name = "CompanyMainPhoneLabelX";
			this.CompanyMainPhoneLabelX.Size = new System.Drawing.Size(116, 20);
			this.CompanyMainPhoneLabelX.TabIndex = 37;
			this.CompanyMainPhoneLabelX.Text = "Company Main Phone:";
			this.CompanyMainPhoneLabelX.Visible = false;
			// BusinessStateLabelX
			this.BusinessStateLabelX.BackgroundStyle.Class = "";
			this.BusinessStateLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.BusinessStateLabelX.Location = new System.Drawing.Point(300, 152);
			this.BusinessStateLabelX.Name = "BusinessStateLabelX";
			this.BusinessStateLabelX.Size = new System.Drawing.Size(90, 20);
			this.BusinessStateLabelX.TabIndex = 25;
			this.BusinessStateLabelX.Text = "Business State:";
			this.BusinessStateLabelX.Visible = false;
			// BusinessPostalCodeLabelX
			this.BusinessPostalCodeLabelX.BackgroundStyle.Class = "";
			this.BusinessPostalCodeLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.BusinessPostalCodeLabelX.Location = new System.Drawing.Point(597, 22);
			this.BusinessPostalCodeLabelX.Name = "BusinessPostalCodeLabelX";
			this.BusinessPostalCodeLabelX.Size = new System.Drawing.Size(116, 20);
			this.BusinessPostalCodeLabelX.TabIndex = 36;
			this.BusinessPostalCodeLabelX.Text = "Business Postal Code:";
			this.BusinessPostalCodeLabelX.Visible = false;
			// BusinessStreet3LabelX
			this.BusinessStreet3LabelX.BackgroundStyle.Class = "";
			this.BusinessStreet3LabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.BusinessStreet3LabelX.Location = new System.Drawing.Point(300, 100);
			this.BusinessStreet3LabelX.Name = "BusinessStreet3LabelX";
			this.BusinessStreet3LabelX.Size = new System.Drawing.Size(90, 20);
			this.BusinessStreet3LabelX.TabIndex = 24;
			this.BusinessStreet3LabelX.Text = "Business Street 3:";
			this.BusinessStreet3LabelX.Visible = false;
			// CompanyMainPhoneTextBoxX
			this.CompanyMainPhoneTextBoxX.Border.Class = "TextBoxBorder";
			this.CompanyMainPhoneTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.CompanyMainPhoneTextBoxX.Location = new System.Drawing.Point(723, 74);
			this.CompanyMainPhoneTextBoxX.Name = "CompanyMainPhoneTextBoxX";
			this.CompanyMainPhoneTextBoxX.Size = new System.Drawing.Size(142, 20);
			this.CompanyMainPhoneTextBoxX.TabIndex = 35;
			this.CompanyMainPhoneTextBoxX.Visible = false;
			// BusinessRegionTextBoxX
			this.BusinessRegionTextBoxX.Border.Class = "TextBoxBorder";
			this.BusinessRegionTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.BusinessRegionTextBoxX.Location = new System.Drawing.Point(723, 48);
			this.BusinessRegionTextBoxX.Name = "BusinessRegionTextBoxX";
			this.BusinessRegionTextBoxX.Size = new System.Drawing.Size(142, 20);
			this.BusinessRegionTextBoxX.TabIndex = 34;
			this.BusinessRegionTextBoxX.Visible = false;
			// BusinessStateTextBoxX
			this.BusinessStateTextBoxX.Border.Class = "TextBoxBorder";
			this.BusinessStateTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.BusinessStateTextBoxX.Location = new System.Drawing.Point(413, 152);
			this.BusinessStateTextBoxX.Name = "BusinessStateTextBoxX";
			this.BusinessStateTextBoxX.Size = new System.Drawing.Size(142, 20);
			this.BusinessStateTextBoxX.TabIndex = 23;
			this.BusinessStateTextBoxX.Visible = false;
			// BusinessPostalCodeTextBoxX
			this.BusinessPostalCodeTextBoxX.Border.Class = "TextBoxBorder";
			this.BusinessPostalCodeTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.BusinessPostalCodeTextBoxX.Location = new System.Drawing.Point(723, 22);
			this.BusinessPostalCodeTextBoxX.Name = "BusinessPostalCodeTextBoxX";
			this.BusinessPostalCodeTextBoxX.Size = new System.Drawing.Size(142, 20);
			this.BusinessPostalCodeTextBoxX.TabIndex = 33;
			this.BusinessPostalCodeTextBoxX.Visible = false;
			// BusinessCityTextBoxX
			this.BusinessCityTextBoxX.Border.Class = "TextBoxBorder";
			this.BusinessCityTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.BusinessCityTextBoxX.Location = new System.Drawing.Point(413, 126);
			this.BusinessCityTextBoxX.Name = "BusinessCityTextBoxX";
			this.BusinessCityTextBoxX.Size = new System.Drawing.Size(142, 20);
			this.BusinessCityTextBoxX.TabIndex = 22;
			this.BusinessCityTextBoxX.Visible = false;
			// BusinessStreet3TextBoxX
			this.BusinessStreet3TextBoxX.Border.Class = "TextBoxBorder";
			this.BusinessStreet3TextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.BusinessStreet3TextBoxX.Location = new System.Drawing.Point(413, 100);
			this.BusinessStreet3TextBoxX.Name = "BusinessStreet3TextBoxX";
			this.BusinessStreet3TextBoxX.Size = new System.Drawing.Size(142, 20);
			this.BusinessStreet3TextBoxX.TabIndex = 21;
			this.BusinessStreet3TextBoxX.Visible = false;
			// BusinessStreetLabelX
			this.BusinessStreetLabelX.BackgroundStyle.Class = "";
			this.BusinessStreetLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.BusinessStreetLabelX.Location = new System.Drawing.Point(300, 48);
			this.BusinessStreetLabelX.Name = "BusinessStreetLabelX";
			this.BusinessStreetLabelX.Size = new System.Drawing.Size(90, 20);
			this.BusinessStreetLabelX.TabIndex = 20;
			this.BusinessStreetLabelX.Text = "Business Street:";
			this.BusinessStreetLabelX.Visible = false;
			// BusinessStreet2LabelX
			this.BusinessStreet2LabelX.BackgroundStyle.Class = "";
			this.BusinessStreet2LabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.BusinessStreet2LabelX.Location = new System.Drawing.Point(300, 74);
			this.BusinessStreet2LabelX.Name = "BusinessStreet2LabelX";
			this.BusinessStreet2LabelX.Size = new System.Drawing.Size(90, 20);
			this.BusinessStreet2LabelX.TabIndex = 19;
			this.BusinessStreet2LabelX.Text = "Business Street 2:";
			this.BusinessStreet2LabelX.Visible = false;
			// BusinessAddressPOBoxLabelX
			this.BusinessAddressPOBoxLabelX.BackgroundStyle.Class = "";
			this.BusinessAddressPOBoxLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.BusinessAddressPOBoxLabelX.Location = new System.Drawing.Point(300, 22);
			this.BusinessAddressPOBoxLabelX.Name = "BusinessAddressPOBoxLabelX";
			this.BusinessAddressPOBoxLabelX.Size = new System.Drawing.Size(90, 20);
			this.BusinessAddressPOBoxLabelX.TabIndex = 18;
			this.BusinessAddressPOBoxLabelX.Text = "Business PO Box:";
			this.BusinessAddressPOBoxLabelX.Visible = false;
			// BusinessStreet2TextBoxX
			this.BusinessStreet2TextBoxX.Border.Class = "TextBoxBorder";
			this.BusinessStreet2TextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.BusinessStreet2TextBoxX.Location = new System.Drawing.Point(413, 74);
			this.BusinessStreet2TextBoxX.Name = "BusinessStreet2TextBoxX";
			this.BusinessStreet2TextBoxX.Size = new System.Drawing.Size(142, 20);
			this.BusinessStreet2TextBoxX.TabIndex = 17;
			this.BusinessStreet2TextBoxX.Visible = false;
			// BusinessStreetTextBoxX
			this.BusinessStreetTextBoxX.Border.Class = "TextBoxBorder";
			this.BusinessStreetTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.BusinessStreetTextBoxX.Location = new System.Drawing.Point(413, 48);
			this.BusinessStreetTextBoxX.Name = "BusinessStreetTextBoxX";
			this.BusinessStreetTextBoxX.Size = new System.Drawing.Size(142, 20);
			this.BusinessStreetTextBoxX.TabIndex = 16;
			this.BusinessStreetTextBoxX.Visible = false;
			// BusinessAddressPOBoxTextBoxX
			this.BusinessAddressPOBoxTextBoxX.Border.Class = "TextBoxBorder";
			this.BusinessAddressPOBoxTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.BusinessAddressPOBoxTextBoxX.Location = new System.Drawing.Point(413, 22);
			this.BusinessAddressPOBoxTextBoxX.Name = "BusinessAddressPOBoxTextBoxX";
			this.BusinessAddressPOBoxTextBoxX.Size = new System.Drawing.Size(142, 20);
			this.BusinessAddressPOBoxTextBoxX.TabIndex = 15;
			this.BusinessAddressPOBoxTextBoxX.Visible = false;
			// DepartmentLabelX
			this.DepartmentLabelX.BackgroundStyle.Class = "";
			this.DepartmentLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.DepartmentLabelX.Location = new System.Drawing.Point(7, 152);
			this.DepartmentLabelX.Name = "DepartmentLabelX";
			this.DepartmentLabelX.Size = new System.Drawing.Size(90, 20);
			this.DepartmentLabelX.TabIndex = 14;
			this.DepartmentLabelX.Text = "Department:";
			// OfficeLocationLabelX
			this.OfficeLocationLabelX.BackgroundStyle.Class = "";
			this.OfficeLocationLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.OfficeLocationLabelX.Location = new System.Drawing.Point(7, 178);
			this.OfficeLocationLabelX.Name = "OfficeLocationLabelX";
			this.OfficeLocationLabelX.Size = new System.Drawing.Size(90, 20);
			this.OfficeLocationLabelX.TabIndex = 13;
			this.OfficeLocationLabelX.Text = "Office Location:";
			// CompanyLabelX
			this.CompanyLabelX.BackgroundStyle.Class = "";
			this.CompanyLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.CompanyLabelX.Location = new System.Drawing.Point(7, 126);
			this.CompanyLabelX.Name = "CompanyLabelX";
			this.CompanyLabelX.Size = new System.Drawing.Size(90, 20);
			this.CompanyLabelX.TabIndex = 12;
			this.CompanyLabelX.Text = "Company:";
			// OfficeLocationTextBoxX
			this.OfficeLocationTextBoxX.Border.Class = "TextBoxBorder";
			this.OfficeLocationTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.OfficeLocationTextBoxX.Location = new System.Drawing.Point(103, 178);
			this.OfficeLocationTextBoxX.Name = "OfficeLocationTextBoxX";
			this.OfficeLocationTextBoxX.Size = new System.Drawing.Size(200, 20);
			this.OfficeLocationTextBoxX.TabIndex = 11;
			// DepartmentTextBoxX
			this.DepartmentTextBoxX.Border.Class = "TextBoxBorder";
			this.DepartmentTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.DepartmentTextBoxX.Location = new System.Drawing.Point(103, 152);
			this.DepartmentTextBoxX.Name = "DepartmentTextBoxX";
			this.DepartmentTextBoxX.Size = new System.Drawing.Size(200, 20);
			this.DepartmentTextBoxX.TabIndex = 10;
			// CompanyTextBoxX
			this.CompanyTextBoxX.Border.Class = "TextBoxBorder";
			this.CompanyTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.CompanyTextBoxX.Location = new System.Drawing.Point(103, 126);
			this.CompanyTextBoxX.Name = "CompanyTextBoxX";
			this.CompanyTextBoxX.Size = new System.Drawing.Size(200, 20);
			this.CompanyTextBoxX.TabIndex = 9;
			// ProfessionLabelX
			this.ProfessionLabelX.BackgroundStyle.Class = "";
			this.ProfessionLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ProfessionLabelX.Location = new System.Drawing.Point(7, 48);
			this.ProfessionLabelX.Name = "ProfessionLabelX";
			this.ProfessionLabelX.Size = new System.Drawing.Size(90, 20);
			this.ProfessionLabelX.TabIndex = 8;
			this.ProfessionLabelX.Text = "Profession:";
			// ManagersNameLabelX
			this.ManagersNameLabelX.BackgroundStyle.Class = "";
			this.ManagersNameLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ManagersNameLabelX.Location = new System.Drawing.Point(7, 74);
			this.ManagersNameLabelX.Name = "ManagersNameLabelX";
			this.ManagersNameLabelX.Size = new System.Drawing.Size(90, 20);
			this.ManagersNameLabelX.TabIndex = 7;
			this.ManagersNameLabelX.Text = "Managers Name:";
			// AssistantsNameLabelX
			this.AssistantsNameLabelX.BackgroundStyle.Class = "";
			this.AssistantsNameLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.AssistantsNameLabelX.Location = new System.Drawing.Point(7, 100);
			this.AssistantsNameLabelX.Name = "AssistantsNameLabelX";
			this.AssistantsNameLabelX.Size = new System.Drawing.Size(90, 20);
			this.AssistantsNameLabelX.TabIndex = 6;
			this.AssistantsNameLabelX.Text = "Assistants Name:";
			// JobTitleLabelX
			this.JobTitleLabelX.BackgroundStyle.Class = "";
			this.JobTitleLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.JobTitleLabelX.Location = new System.Drawing.Point(7, 22);
			this.JobTitleLabelX.Name = "JobTitleLabelX";
			this.JobTitleLabelX.Size = new System.Drawing.Size(90, 20);
			this.JobTitleLabelX.TabIndex = 4;
			this.JobTitleLabelX.Text = "Job Title:";
			// AssistantsNameTextBoxX
			this.AssistantsNameTextBoxX.Border.Class = "TextBoxBorder";
			this.AssistantsNameTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.AssistantsNameTextBoxX.Location = new System.Drawing.Point(103, 100);
			this.AssistantsNameTextBoxX.Name = "AssistantsNameTextBoxX";
			this.AssistantsNameTextBoxX.Size = new System.Drawing.Size(200, 20);
			this.AssistantsNameTextBoxX.TabIndex = 3;
			// ManagersNameTextBoxX
			this.ManagersNameTextBoxX.Border.Class = "TextBoxBorder";
			this.ManagersNameTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ManagersNameTextBoxX.Location = new System.Drawing.Point(103, 74);
			this.ManagersNameTextBoxX.Name = "ManagersNameTextBoxX";
			this.ManagersNameTextBoxX.Size = new System.Drawing.Size(200, 20);
			this.ManagersNameTextBoxX.TabIndex = 2;
			// ProfessionTextBoxX
			this.ProfessionTextBoxX.Border.Class = "TextBoxBorder";
			this.ProfessionTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ProfessionTextBoxX.Location = new System.Drawing.Point(103, 48);
			this.ProfessionTextBoxX.Name = "ProfessionTextBoxX";
			this.ProfessionTextBoxX.Size = new System.Drawing.Size(200, 20);
			this.ProfessionTextBoxX.TabIndex = 1;
			// JobTitleTextBoxX
			this.JobTitleTextBoxX.Border.Class = "TextBoxBorder";
			this.JobTitleTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.JobTitleTextBoxX.Location = new System.Drawing.Point(103, 22);
			this.JobTitleTextBoxX.Name = "JobTitleTextBoxX";
			this.JobTitleTextBoxX.Size = new System.Drawing.Size(200, 20);
			this.JobTitleTextBoxX.TabIndex = 0;
			// PersonalDetailsGroupBox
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
			this.PersonalDetailsGroupBox.Controls.Add(this.SpouseLabelX);
			this.PersonalDetailsGroupBox.Controls.Add(this.TitleTextBoxX);
			this.PersonalDetailsGroupBox.Controls.Add(this.ChildrenTextBoxX);
			this.PersonalDetailsGroupBox.Controls.Add(this.TitleLabelX);
			this.PersonalDetailsGroupBox.Controls.Add(this.SpouseTextBoxX);
			this.PersonalDetailsGroupBox.Controls.Add(this.LastNameTextBoxX);
			this.PersonalDetailsGroupBox.Controls.Add(this.AnniversaryLabelX);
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
			// EmailAddressTextBoxX
			this.EmailAddressTextBoxX.Border.Class = "TextBoxBorder";
			this.EmailAddressTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.EmailAddressTextBoxX.Location = new System.Drawing.Point(922, 133);
			this.EmailAddressTextBoxX.Name = "EmailAddressTextBoxX";
			this.EmailAddressTextBoxX.Size = new System.Drawing.Size(100, 20);
			this.EmailAddressTextBoxX.TabIndex = 103;
			this.EmailAddressTextBoxX.Visible = false;
			// labelX1
			this.labelX1.BackgroundStyle.Class = "";
			this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX1.Location = new System.Drawing.Point(832, 133);
			this.labelX1.Name = "labelX1";
			this.labelX1.Size = new System.Drawing.Size(80, 20);
			this.labelX1.TabIndex = 102;
			this.labelX1.Text = "Email:";
			this.labelX1.Visible = false;
			// HomeFaxTextBoxX
			this.HomeFaxTextBoxX.Border.Class = "TextBoxBorder";
			this.HomeFaxTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.HomeFaxTextBoxX.Location = new System.Drawing.Point(922, 105);
			this.HomeFaxTextBoxX.Name = "HomeFaxTextBoxX";
			this.HomeFaxTextBoxX.Size = new System.Drawing.Size(100, 20);
			this.HomeFaxTextBoxX.TabIndex = 101;
			this.HomeFaxTextBoxX.Visible = false;
			// labelX2
			this.labelX2.BackgroundStyle.Class = "";
			this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX2.Location = new System.Drawing.Point(832, 105);
			this.labelX2.Name = "labelX2";
			this.labelX2.Size = new System.Drawing.Size(80, 20);
			this.labelX2.TabIndex = 100;
			this.labelX2.Text = "Home Fax:";
			this.labelX2.Visible = false;
			// MobilePhoneTextBoxX
			this.MobilePhoneTextBoxX.Border.Class = "TextBoxBorder";
			this.MobilePhoneTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.MobilePhoneTextBoxX.Location = new System.Drawing.Point(922, 77);
			this.MobilePhoneTextBoxX.Name = "MobilePhoneTextBoxX";
			this.MobilePhoneTextBoxX.Size = new System.Drawing.Size(100, 20);
			this.MobilePhoneTextBoxX.TabIndex = 99;
			this.MobilePhoneTextBoxX.Visible = false;
			// labelX3
			this.labelX3.BackgroundStyle.Class = "";
			this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX3.Location = new System.Drawing.Point(832, 77);
			this.labelX3.Name = "labelX3";
			this.labelX3.Size = new System.Drawing.Size(80, 20);
			this.labelX3.TabIndex = 98;
			this.labelX3.Text = "Mobile Phone:";
			this.labelX3.Visible = false;
			// HomePhoneTextBoxX
			this.HomePhoneTextBoxX.Border.Class = "TextBoxBorder";
			this.HomePhoneTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.HomePhoneTextBoxX.Location = new System.Drawing.Point(922, 49);
			this.HomePhoneTextBoxX.Name = "HomePhoneTextBoxX";
			this.HomePhoneTextBoxX.Size = new System.Drawing.Size(100, 20);
			this.HomePhoneTextBoxX.TabIndex = 97;
			this.HomePhoneTextBoxX.Visible = false;
			// labelX4
			this.labelX4.BackgroundStyle.Class = "";
			this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX4.Location = new System.Drawing.Point(832, 49);
			this.labelX4.Name = "labelX4";
			this.labelX4.Size = new System.Drawing.Size(80, 20);
			this.labelX4.TabIndex = 96;
			this.labelX4.Text = "Home Phone:";
			this.labelX4.Visible = false;
			// PrimaryPhoneTextBoxX
			this.PrimaryPhoneTextBoxX.Border.Class = "TextBoxBorder";
			this.PrimaryPhoneTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.PrimaryPhoneTextBoxX.Location = new System.Drawing.Point(922, 21);
			this.PrimaryPhoneTextBoxX.Name = "PrimaryPhoneTextBoxX";
			this.PrimaryPhoneTextBoxX.Size = new System.Drawing.Size(100, 20);
			this.PrimaryPhoneTextBoxX.TabIndex = 95;
			this.PrimaryPhoneTextBoxX.Visible = false;
			// PrimaryPhoneLabelX
			this.PrimaryPhoneLabelX.BackgroundStyle.Class = "";
			this.PrimaryPhoneLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.PrimaryPhoneLabelX.Location = new System.Drawing.Point(832, 21);
			this.PrimaryPhoneLabelX.Name = "PrimaryPhoneLabelX";
			this.PrimaryPhoneLabelX.Size = new System.Drawing.Size(80, 20);
			this.PrimaryPhoneLabelX.TabIndex = 94;
			this.PrimaryPhoneLabelX.Text = "Primary Phone:";
			this.PrimaryPhoneLabelX.Visible = false;
			// IsHomeAddressMailAddressCheckBoxX
			this.IsHomeAddressMailAddressCheckBoxX.BackgroundStyle.Class = "";
			this.IsHomeAddressMailAddressCheckBoxX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.IsHomeAddressMailAddressCheckBoxX.CheckBoxPosition = DevComponents.DotNetBar.eCheckBoxPosition.Right;
			this.IsHomeAddressMailAddressCheckBoxX.Location = new System.Drawing.Point(408, 210);
			this.IsHomeAddressMailAddressCheckBoxX.Name = "IsHomeAddressMailAddressCheckBoxX";
			this.IsHomeAddressMailAddressCheckBoxX.Size = new System.Drawing.Size(141, 23);
			this.IsHomeAddressMailAddressCheckBoxX.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.IsHomeAddressMailAddressCheckBoxX.TabIndex = 93;
			this.IsHomeAddressMailAddressCheckBoxX.Text = "Mail To Home Address:";
			this.IsHomeAddressMailAddressCheckBoxX.Visible = false;
			this.IsHomeAddressMailAddressCheckBoxX.CheckedChanged += new System.EventHandler(this.IsHomeAddressMailAddressCheckBoxX_CheckedChanged);
			// MailingZipTextBoxX
			this.MailingZipTextBoxX.Border.Class = "TextBoxBorder";
			this.MailingZipTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.MailingZipTextBoxX.Location = new System.Drawing.Point(708, 185);
			this.MailingZipTextBoxX.Name = "MailingZipTextBoxX";
			this.MailingZipTextBoxX.Size = new System.Drawing.Size(100, 20);
			this.MailingZipTextBoxX.TabIndex = 92;
			this.MailingZipTextBoxX.Visible = false;
			// MailingZipLabelX
			this.MailingZipLabelX.BackgroundStyle.Class = "";
			this.MailingZipLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.MailingZipLabelX.Location = new System.Drawing.Point(618, 185);
			this.MailingZipLabelX.Name = "MailingZipLabelX";
			this.MailingZipLabelX.Size = new System.Drawing.Size(80, 20);
			this.MailingZipLabelX.TabIndex = 91;
			this.MailingZipLabelX.Text = "Mailing Zip:";
			this.MailingZipLabelX.Visible = false;
			// MailingStateTextBoxX
			this.MailingStateTextBoxX.Border.Class = "TextBoxBorder";
			this.MailingStateTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.MailingStateTextBoxX.Location = new System.Drawing.Point(708, 159);
			this.MailingStateTextBoxX.Name = "MailingStateTextBoxX";
			this.MailingStateTextBoxX.Size = new System.Drawing.Size(100, 20);
			this.MailingStateTextBoxX.TabIndex = 90;
			this.MailingStateTextBoxX.Visible = false;
			// MailingStateLabelX
			this.MailingStateLabelX.BackgroundStyle.Class = "";
			this.MailingStateLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.MailingStateLabelX.Location = new System.Drawing.Point(618, 159);
			this.MailingStateLabelX.Name = "MailingStateLabelX";
			this.MailingStateLabelX.Size = new System.Drawing.Size(80, 20);
			this.MailingStateLabelX.TabIndex = 89;
			this.MailingStateLabelX.Text = "Mailing State:";
			this.MailingStateLabelX.Visible = false;
			// MailingCityTextBoxX
			this.MailingCityTextBoxX.Border.Class = "TextBoxBorder";
			this.MailingCityTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.MailingCityTextBoxX.Location = new System.Drawing.Point(708, 131);
			this.MailingCityTextBoxX.Name = "MailingCityTextBoxX";
			this.MailingCityTextBoxX.Size = new System.Drawing.Size(100, 20);
			this.MailingCityTextBoxX.TabIndex = 88;
			this.MailingCityTextBoxX.Visible = false;
			// MailingCityLabelX
			this.MailingCityLabelX.BackgroundStyle.Class = "";
			this.MailingCityLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.MailingCityLabelX.Location = new System.Drawing.Point(618, 131);
			this.MailingCityLabelX.Name = "MailingCityLabelX";
			this.MailingCityLabelX.Size = new System.Drawing.Size(80, 20);
			this.MailingCityLabelX.TabIndex = 87;
			this.MailingCityLabelX.Text = "Mailing City:";
			this.MailingCityLabelX.Visible = false;
			// MailingPOBoxTextBoxX
			this.MailingPOBoxTextBoxX.Border.Class = "TextBoxBorder";
			this.MailingPOBoxTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.MailingPOBoxTextBoxX.Location = new System.Drawing.Point(708, 103);
			this.MailingPOBoxTextBoxX.Name = "MailingPOBoxTextBoxX";
			this.MailingPOBoxTextBoxX.Size = new System.Drawing.Size(100, 20);
			this.MailingPOBoxTextBoxX.TabIndex = 86;
			this.MailingPOBoxTextBoxX.Visible = false;
			// MailingPOBoxLabelX
			this.MailingPOBoxLabelX.BackgroundStyle.Class = "";
			this.MailingPOBoxLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.MailingPOBoxLabelX.Location = new System.Drawing.Point(618, 103);
			this.MailingPOBoxLabelX.Name = "MailingPOBoxLabelX";
			this.MailingPOBoxLabelX.Size = new System.Drawing.Size(80, 20);
			this.MailingPOBoxLabelX.TabIndex = 85;
			this.MailingPOBoxLabelX.Text = "Mailing PO Box:";
			this.MailingPOBoxLabelX.Visible = false;
			// MailingStreet3TextBoxX
			this.MailingStreet3TextBoxX.Border.Class = "TextBoxBorder";
			this.MailingStreet3TextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.MailingStreet3TextBoxX.Location = new System.Drawing.Point(708, 75);
			this.MailingStreet3TextBoxX.Name = "MailingStreet3TextBoxX";
			this.MailingStreet3TextBoxX.Size = new System.Drawing.Size(100, 20);
			this.MailingStreet3TextBoxX.TabIndex = 84;
			this.MailingStreet3TextBoxX.Visible = false;
			// MailingStreet3LabelX
			this.MailingStreet3LabelX.BackgroundStyle.Class = "";
			this.MailingStreet3LabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.MailingStreet3LabelX.Location = new System.Drawing.Point(618, 75);
			this.MailingStreet3LabelX.Name = "MailingStreet3LabelX";
			this.MailingStreet3LabelX.Size = new System.Drawing.Size(80, 20);
			this.MailingStreet3LabelX.TabIndex = 83;
			this.MailingStreet3LabelX.Text = "Mailing Street3:";
			this.MailingStreet3LabelX.Visible = false;
			// MailingStreet2TextBoxX
			this.MailingStreet2TextBoxX.Border.Class = "TextBoxBorder";
			this.MailingStreet2TextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.MailingStreet2TextBoxX.Location = new System.Drawing.Point(708, 47);
			this.MailingStreet2TextBoxX.Name = "MailingStreet2TextBoxX";
			this.MailingStreet2TextBoxX.Size = new System.Drawing.Size(100, 20);
			this.MailingStreet2TextBoxX.TabIndex = 82;
			this.MailingStreet2TextBoxX.Visible = false;
			// MailingStreet2LabelX
			this.MailingStreet2LabelX.BackgroundStyle.Class = "";
			this.MailingStreet2LabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.MailingStreet2LabelX.Location = new System.Drawing.Point(618, 47);
			this.MailingStreet2LabelX.Name = "MailingStreet2LabelX";
			this.MailingStreet2LabelX.Size = new System.Drawing.Size(80, 20);
			this.MailingStreet2LabelX.TabIndex = 81;
			this.MailingStreet2LabelX.Text = "Mailing Street2:";
			this.MailingStreet2LabelX.Visible = false;
			// MailingStreetTextBoxX
			this.MailingStreetTextBoxX.Border.Class = "TextBoxBorder";
			this.MailingStreetTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.MailingStreetTextBoxX.Location = new System.Drawing.Point(708, 19);
			this.MailingStreetTextBoxX.Name = "MailingStreetTextBoxX";
			this.MailingStreetTextBoxX.Size = new System.Drawing.Size(100, 20);
			this.MailingStreetTextBoxX.TabIndex = 80;
			this.MailingStreetTextBoxX.Visible = false;
			// labelX13
			this.labelX13.BackgroundStyle.Class = "";
			this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX13.Location = new System.Drawing.Point(618, 19);
			this.labelX13.Name = "labelX13";
			this.labelX13.Size = new System.Drawing.Size(80, 20);
			this.labelX13.TabIndex = 79;
			this.labelX13.Text = "Mailing Street:";
			this.labelX13.Visible = false;
			// HomeZipTextBoxX
			this.HomeZipTextBoxX.Border.Class = "TextBoxBorder";
			this.HomeZipTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.HomeZipTextBoxX.Location = new System.Drawing.Point(489, 184);
			this.HomeZipTextBoxX.Name = "HomeZipTextBoxX";
			this.HomeZipTextBoxX.Size = new System.Drawing.Size(100, 20);
			this.HomeZipTextBoxX.TabIndex = 78;
			this.HomeZipTextBoxX.Visible = false;
			// HomeZipLabelX
			this.HomeZipLabelX.BackgroundStyle.Class = "";
			this.HomeZipLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.HomeZipLabelX.Location = new System.Drawing.Point(408, 184);
			this.HomeZipLabelX.Name = "HomeZipLabelX";
			this.HomeZipLabelX.Size = new System.Drawing.Size(75, 20);
			this.HomeZipLabelX.TabIndex = 77;
			this.HomeZipLabelX.Text = "Home Zip:";
			this.HomeZipLabelX.Visible = false;
			// HomeStateTextBoxX
			this.HomeStateTextBoxX.Border.Class = "TextBoxBorder";
			this.HomeStateTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.HomeStateTextBoxX.Location = new System.Drawing.Point(489, 158);
			this.HomeStateTextBoxX.Name = "HomeStateTextBoxX";
			this.HomeStateTextBoxX.Size = new System.Drawing.Size(100, 20);
			this.HomeStateTextBoxX.TabIndex = 76;
			this.HomeStateTextBoxX.Visible = false;
			// HomeStateLabelX
			this.HomeStateLabelX.BackgroundStyle.Class = "";
			this.HomeStateLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.HomeStateLabelX.Location = new System.Drawing.Point(408, 158);
			this.HomeStateLabelX.Name = "HomeStateLabelX";
			this.HomeStateLabelX.Size = new System.Drawing.Size(75, 20);
			this.HomeStateLabelX.TabIndex = 75;
			this.HomeStateLabelX.Text = "Home State:";
			this.HomeStateLabelX.Visible = false;
			// HomeCityTextBoxX
			this.HomeCityTextBoxX.Border.Class = "TextBoxBorder";
			this.HomeCityTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.HomeCityTextBoxX.Location = new System.Drawing.Point(489, 130);
			this.HomeCityTextBoxX.Name = "HomeCityTextBoxX";
			this.HomeCityTextBoxX.Size = new System.Drawing.Size(100, 20);
			this.HomeCityTextBoxX.TabIndex = 74;
			this.HomeCityTextBoxX.Visible = false;
			// HomeCityLabelX
			this.HomeCityLabelX.BackgroundStyle.Class = "";
			this.HomeCityLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.HomeCityLabelX.Location = new System.Drawing.Point(408, 130);
			this.HomeCityLabelX.Name = "HomeCityLabelX";
			this.HomeCityLabelX.Size = new System.Drawing.Size(75, 21);
			this.HomeCityLabelX.TabIndex = 73;
			this.HomeCityLabelX.Text = "Home City:";
			this.HomeCityLabelX.Visible = false;
			// HomePOBoxTextBoxX
			this.HomePOBoxTextBoxX.Border.Class = "TextBoxBorder";
			this.HomePOBoxTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.HomePOBoxTextBoxX.Location = new System.Drawing.Point(489, 102);
			this.HomePOBoxTextBoxX.Name = "HomePOBoxTextBoxX";
			this.HomePOBoxTextBoxX.Size = new System.Drawing.Size(100, 20);
			this.HomePOBoxTextBoxX.TabIndex = 72;
			this.HomePOBoxTextBoxX.Visible = false;
			// HomePOBoxLabelX
			this.HomePOBoxLabelX.BackgroundStyle.Class = "";
			this.HomePOBoxLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.HomePOBoxLabelX.Location = new System.Drawing.Point(408, 102);
			this.HomePOBoxLabelX.Name = "HomePOBoxLabelX";
			this.HomePOBoxLabelX.Size = new System.Drawing.Size(75, 21);
			this.HomePOBoxLabelX.TabIndex = 71;
			this.HomePOBoxLabelX.Text = "Home PO Box:";
			this.HomePOBoxLabelX.Visible = false;
			// HomeStreet3TextBoxX
			this.HomeStreet3TextBoxX.Border.Class = "TextBoxBorder";
			this.HomeStreet3TextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.HomeStreet3TextBoxX.Location = new System.Drawing.Point(489, 74);
			this.HomeStreet3TextBoxX.Name = "HomeStreet3TextBoxX";
			this.HomeStreet3TextBoxX.Size = new System.Drawing.Size(100, 20);
			this.HomeStreet3TextBoxX.TabIndex = 70;
			this.HomeStreet3TextBoxX.Visible = false;
			// HomeStreet3LabelX
			this.HomeStreet3LabelX.BackgroundStyle.Class = "";
			this.HomeStreet3LabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.HomeStreet3LabelX.Location = new System.Drawing.Point(408, 74);
			this.HomeStreet3LabelX.Name = "HomeStreet3LabelX";
			this.HomeStreet3LabelX.Size = new System.Drawing.Size(75, 21);
			this.HomeStreet3LabelX.TabIndex = 69;
			this.HomeStreet3LabelX.Text = "Home Street3:";
			this.HomeStreet3LabelX.Visible = false;
			// HomeStreet2TextBoxX
			this.HomeStreet2TextBoxX.Border.Class = "TextBoxBorder";
			this.HomeStreet2TextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.HomeStreet2TextBoxX.Location = new System.Drawing.Point(489, 46);
			this.HomeStreet2TextBoxX.Name = "HomeStreet2TextBoxX";
			this.HomeStreet2TextBoxX.Size = new System.Drawing.Size(100, 20);
			this.HomeStreet2TextBoxX.TabIndex = 68;
			this.HomeStreet2TextBoxX.Visible = false;
			// HomeStreet2LabelX
			this.HomeStreet2LabelX.BackgroundStyle.Class = "";
			this.HomeStreet2LabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.HomeStreet2LabelX.Location = new System.Drawing.Point(408, 46);
			this.HomeStreet2LabelX.Name = "HomeStreet2LabelX";
			this.HomeStreet2LabelX.Size = new System.Drawing.Size(75, 21);
			this.HomeStreet2LabelX.TabIndex = 67;
			this.HomeStreet2LabelX.Text = "Home Street2:";
			this.HomeStreet2LabelX.Visible = false;
			// BirthdateMaskedTextBoxAdv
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
			this.BirthdateMaskedTextBoxAdv.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.BirthdateMaskedTextBoxAdv.TabIndex = 66;
			this.BirthdateMaskedTextBoxAdv.Text = "";
            this.BirthdateMaskedTextBoxAdv.TextAlign = HorizontalAlignment.Left;
			this.BirthdateMaskedTextBoxAdv.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludeLiterals;
			this.BirthdateMaskedTextBoxAdv.ValidatingType = typeof(System.DateTime);
			// HomeStreetTextBoxX
			this.HomeStreetTextBoxX.Border.Class = "TextBoxBorder";
			this.HomeStreetTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.HomeStreetTextBoxX.Location = new System.Drawing.Point(489, 18);
			this.HomeStreetTextBoxX.Name = "HomeStreetTextBoxX";
			this.HomeStreetTextBoxX.Size = new System.Drawing.Size(100, 20);
			this.HomeStreetTextBoxX.TabIndex = 65;
			this.HomeStreetTextBoxX.Visible = false;
			// HomeStreetLabelX
			this.HomeStreetLabelX.BackgroundStyle.Class = "";
			this.HomeStreetLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.HomeStreetLabelX.Location = new System.Drawing.Point(408, 18);
			this.HomeStreetLabelX.Name = "HomeStreetLabelX";
			this.HomeStreetLabelX.Size = new System.Drawing.Size(75, 21);
			this.HomeStreetLabelX.TabIndex = 64;
			this.HomeStreetLabelX.Text = "Home Street:";
			this.HomeStreetLabelX.Visible = false;
			// BirthdateLabelX
			this.BirthdateLabelX.BackgroundStyle.Class = "";
			this.BirthdateLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.BirthdateLabelX.Location = new System.Drawing.Point(7, 159);
			this.BirthdateLabelX.Name = "BirthdateLabelX";
			this.BirthdateLabelX.Size = new System.Drawing.Size(75, 23);
			this.BirthdateLabelX.TabIndex = 62;
			this.BirthdateLabelX.Text = "Birthdate:";
			// SuffixTextBoxX
			this.SuffixTextBoxX.Border.Class = "TextBoxBorder";
			this.SuffixTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.SuffixTextBoxX.Location = new System.Drawing.Point(87, 132);
			this.SuffixTextBoxX.Margin = new System.Windows.Forms.Padding(2);
			this.SuffixTextBoxX.Name = "SuffixTextBoxX";
			this.SuffixTextBoxX.Size = new System.Drawing.Size(100, 20);
			this.SuffixTextBoxX.TabIndex = 61;
			// SuffixLabelX
			this.SuffixLabelX.BackgroundStyle.Class = "";
			this.SuffixLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.SuffixLabelX.Location = new System.Drawing.Point(7, 131);
			this.SuffixLabelX.Name = "SuffixLabelX";
			this.SuffixLabelX.Size = new System.Drawing.Size(75, 23);
			this.SuffixLabelX.TabIndex = 60;
			this.SuffixLabelX.Text = "Suffix:";
			// SpouseLabelX
			this.SpouseLabelX.BackgroundStyle.Class = "";
			this.SpouseLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.SpouseLabelX.Location = new System.Drawing.Point(214, 22);
			this.SpouseLabelX.Name = "SpouseLabelX";
			this.SpouseLabelX.Size = new System.Drawing.Size(70, 20);
			this.SpouseLabelX.TabIndex = 43;
			this.SpouseLabelX.Text = "Spouse:";
			// TitleTextBoxX
			this.TitleTextBoxX.Border.Class = "TextBoxBorder";
			this.TitleTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.TitleTextBoxX.Location = new System.Drawing.Point(87, 20);
			this.TitleTextBoxX.Margin = new System.Windows.Forms.Padding(2);
			this.TitleTextBoxX.Name = "TitleTextBoxX";
			this.TitleTextBoxX.Size = new System.Drawing.Size(100, 20);
			this.TitleTextBoxX.TabIndex = 59;
			// ChildrenTextBoxX
			this.ChildrenTextBoxX.Border.Class = "TextBoxBorder";
			this.ChildrenTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ChildrenTextBoxX.Location = new System.Drawing.Point(290, 76);
			this.ChildrenTextBoxX.Name = "ChildrenTextBoxX";
			this.ChildrenTextBoxX.Size = new System.Drawing.Size(100, 20);
			this.ChildrenTextBoxX.TabIndex = 40;
			// TitleLabelX
			this.TitleLabelX.BackgroundStyle.Class = "";
			this.TitleLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.TitleLabelX.Location = new System.Drawing.Point(7, 19);
			this.TitleLabelX.Name = "TitleLabelX";
			this.TitleLabelX.Size = new System.Drawing.Size(75, 23);
			this.TitleLabelX.TabIndex = 58;
			this.TitleLabelX.Text = "Title:";
			// SpouseTextBoxX
			this.SpouseTextBoxX.Border.Class = "TextBoxBorder";
			this.SpouseTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.SpouseTextBoxX.Location = new System.Drawing.Point(290, 20);
			this.SpouseTextBoxX.Name = "SpouseTextBoxX";
			this.SpouseTextBoxX.Size = new System.Drawing.Size(100, 20);
			this.SpouseTextBoxX.TabIndex = 41;
			// LastNameTextBoxX
			this.LastNameTextBoxX.Border.Class = "TextBoxBorder";
			this.LastNameTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.LastNameTextBoxX.Location = new System.Drawing.Point(87, 104);
			this.LastNameTextBoxX.Margin = new System.Windows.Forms.Padding(2);
			this.LastNameTextBoxX.Name = "LastNameTextBoxX";
			this.LastNameTextBoxX.Size = new System.Drawing.Size(100, 20);
			this.LastNameTextBoxX.TabIndex = 57;
			// AnniversaryLabelX
			this.AnniversaryLabelX.BackgroundStyle.Class = "";
			this.AnniversaryLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.AnniversaryLabelX.Location = new System.Drawing.Point(214, 50);
			this.AnniversaryLabelX.Name = "AnniversaryLabelX";
			this.AnniversaryLabelX.Size = new System.Drawing.Size(70, 20);
			this.AnniversaryLabelX.TabIndex = 42;
			this.AnniversaryLabelX.Text = "Anniversary:";
			// LastNameLabelX
			this.LastNameLabelX.BackgroundStyle.Class = "";
			this.LastNameLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.LastNameLabelX.Location = new System.Drawing.Point(7, 103);
			this.LastNameLabelX.Name = "LastNameLabelX";
			this.LastNameLabelX.Size = new System.Drawing.Size(75, 23);
			this.LastNameLabelX.TabIndex = 56;
			this.LastNameLabelX.Text = "Last Name:";
			// ChildrenLabelX
			this.ChildrenLabelX.BackgroundStyle.Class = "";
			this.ChildrenLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ChildrenLabelX.Location = new System.Drawing.Point(214, 78);
			this.ChildrenLabelX.Name = "ChildrenLabelX";
			this.ChildrenLabelX.Size = new System.Drawing.Size(70, 20);
			this.ChildrenLabelX.TabIndex = 44;
			this.ChildrenLabelX.Text = "Children:";
			// MiddleNameTextBoxX
			this.MiddleNameTextBoxX.Border.Class = "TextBoxBorder";
			this.MiddleNameTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.MiddleNameTextBoxX.Location = new System.Drawing.Point(87, 76);
			this.MiddleNameTextBoxX.Margin = new System.Windows.Forms.Padding(2);
			this.MiddleNameTextBoxX.Name = "MiddleNameTextBoxX";
			this.MiddleNameTextBoxX.Size = new System.Drawing.Size(100, 20);
			this.MiddleNameTextBoxX.TabIndex = 55;
			// GenderTextBoxX
			this.GenderTextBoxX.Border.Class = "TextBoxBorder";
			this.GenderTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.GenderTextBoxX.Location = new System.Drawing.Point(290, 104);
			this.GenderTextBoxX.Name = "GenderTextBoxX";
			this.GenderTextBoxX.Size = new System.Drawing.Size(100, 20);
			this.GenderTextBoxX.TabIndex = 45;
			// MiddleNameLabelX
			this.MiddleNameLabelX.BackgroundStyle.Class = "";
			this.MiddleNameLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.MiddleNameLabelX.Location = new System.Drawing.Point(7, 75);
			this.MiddleNameLabelX.Name = "MiddleNameLabelX";
			this.MiddleNameLabelX.Size = new System.Drawing.Size(75, 23);
			this.MiddleNameLabelX.TabIndex = 54;
			this.MiddleNameLabelX.Text = "Middle Name:";
			// HobbyTextBoxX
			this.HobbyTextBoxX.Border.Class = "TextBoxBorder";
			this.HobbyTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.HobbyTextBoxX.Location = new System.Drawing.Point(290, 132);
			this.HobbyTextBoxX.Name = "HobbyTextBoxX";
			this.HobbyTextBoxX.Size = new System.Drawing.Size(100, 20);
			this.HobbyTextBoxX.TabIndex = 46;
			// GenderLabelX
			this.GenderLabelX.BackgroundStyle.Class = "";
			this.GenderLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.GenderLabelX.Location = new System.Drawing.Point(214, 106);
			this.GenderLabelX.Name = "GenderLabelX";
			this.GenderLabelX.Size = new System.Drawing.Size(70, 20);
			this.GenderLabelX.TabIndex = 48;
			this.GenderLabelX.Text = "Gender:";
			// FirstNameTextBoxX
			this.FirstNameTextBoxX.Border.Class = "TextBoxBorder";
			this.FirstNameTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.FirstNameTextBoxX.Location = new System.Drawing.Point(87, 48);
			this.FirstNameTextBoxX.Margin = new System.Windows.Forms.Padding(2);
			this.FirstNameTextBoxX.Name = "FirstNameTextBoxX";
			this.FirstNameTextBoxX.Size = new System.Drawing.Size(100, 20);
			this.FirstNameTextBoxX.TabIndex = 53;
			// AnniversaryMaskedTextBoxAdv
			this.AnniversaryMaskedTextBoxAdv.BackgroundStyle.Class = "TextBoxBorder";
			this.AnniversaryMaskedTextBoxAdv.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.AnniversaryMaskedTextBoxAdv.ButtonClear.Enabled = false;
			this.AnniversaryMaskedTextBoxAdv.ButtonDropDown.Enabled = false;
			this.AnniversaryMaskedTextBoxAdv.CutCopyMaskFormat = System.Windows.Forms.MaskFormat.IncludeLiterals;
			this.AnniversaryMaskedTextBoxAdv.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Default;
			this.AnniversaryMaskedTextBoxAdv.Location = new System.Drawing.Point(290, 48);
			this.AnniversaryMaskedTextBoxAdv.Mask = "00/00/0000";
			this.AnniversaryMaskedTextBoxAdv.Name = "AnniversaryMaskedTextBoxAdv";
			this.AnniversaryMaskedTextBoxAdv.Size = new System.Drawing.Size(100, 20);
			this.AnniversaryMaskedTextBoxAdv.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.AnniversaryMaskedTextBoxAdv.TabIndex = 51;
			this.AnniversaryMaskedTextBoxAdv.Text = "";
            this.AnniversaryMaskedTextBoxAdv.TextAlign = HorizontalAlignment.Left;
			this.AnniversaryMaskedTextBoxAdv.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludeLiterals;
			this.AnniversaryMaskedTextBoxAdv.ValidatingType = typeof(System.DateTime);
			// FirstNameLabelX
			this.FirstNameLabelX.BackgroundStyle.Class = "";
			this.FirstNameLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.FirstNameLabelX.Location = new System.Drawing.Point(7, 47);
			this.FirstNameLabelX.Name = "FirstNameLabelX";
			this.FirstNameLabelX.Size = new System.Drawing.Size(75, 23);
			this.FirstNameLabelX.TabIndex = 52;
			this.FirstNameLabelX.Text = "First Name:";
			// HobbyLabelX
			this.HobbyLabelX.BackgroundStyle.Class = "";
			this.HobbyLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.HobbyLabelX.Location = new System.Drawing.Point(214, 134);
			this.HobbyLabelX.Name = "HobbyLabelX";
			this.HobbyLabelX.Size = new System.Drawing.Size(70, 20);
			this.HobbyLabelX.TabIndex = 50;
			this.HobbyLabelX.Text = "Hobby:";
			// PortraitPictureBox
			this.PortraitPictureBox.Image = global::DrataVan.Properties.Resources.defaultavatar;
			this.PortraitPictureBox.InitialImage = null;
			this.PortraitPictureBox.Location = new System.Drawing.Point(922, 159);
			this.PortraitPictureBox.Name = "PortraitPictureBox";
			this.PortraitPictureBox.Size = new System.Drawing.Size(100, 100);
			this.PortraitPictureBox.TabIndex = 1;
			this.PortraitPictureBox.TabStop = false;
			this.PortraitPictureBox.Visible = false;
			// BillingDetailsGroupBox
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
			this.BillingDetailsGroupBox.Location = new System.Drawing.Point(12, 476);
			this.BillingDetailsGroupBox.Name = "BillingDetailsGroupBox";
			this.BillingDetailsGroupBox.Size = new System.Drawing.Size(713, 114);
			this.BillingDetailsGroupBox.TabIndex = 1;
			this.BillingDetailsGroupBox.TabStop = false;
			this.BillingDetailsGroupBox.Text = "Billing Details";
			// MileageLabelX
			this.MileageLabelX.BackgroundStyle.Class = "";
			this.MileageLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.MileageLabelX.Location = new System.Drawing.Point(386, 48);
			this.MileageLabelX.Name = "MileageLabelX";
			this.MileageLabelX.Size = new System.Drawing.Size(90, 20);
			this.MileageLabelX.TabIndex = 32;
			this.MileageLabelX.Text = "Mileage:";
			// BillingInformationLabelX
			this.BillingInformationLabelX.BackgroundStyle.Class = "";
			this.BillingInformationLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.BillingInformationLabelX.Location = new System.Drawing.Point(386, 74);
			this.BillingInformationLabelX.Name = "BillingInformationLabelX";
			this.BillingInformationLabelX.Size = new System.Drawing.Size(97, 20);
			this.BillingInformationLabelX.TabIndex = 31;
			this.BillingInformationLabelX.Text = "Billing Information:";
			// PriorityLabelX
			this.PriorityLabelX.BackgroundStyle.Class = "";
			this.PriorityLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.PriorityLabelX.Location = new System.Drawing.Point(386, 22);
			this.PriorityLabelX.Name = "PriorityLabelX";
			this.PriorityLabelX.Size = new System.Drawing.Size(90, 20);
			this.PriorityLabelX.TabIndex = 30;
			this.PriorityLabelX.Text = "Priority:";
			// BillingInformationTextBoxX
			this.BillingInformationTextBoxX.Border.Class = "TextBoxBorder";
			this.BillingInformationTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.BillingInformationTextBoxX.Location = new System.Drawing.Point(499, 74);
			this.BillingInformationTextBoxX.Name = "BillingInformationTextBoxX";
			this.BillingInformationTextBoxX.Size = new System.Drawing.Size(142, 20);
			this.BillingInformationTextBoxX.TabIndex = 29;
			// MileageTextBoxX
			this.MileageTextBoxX.Border.Class = "TextBoxBorder";
			this.MileageTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.MileageTextBoxX.Location = new System.Drawing.Point(499, 48);
			this.MileageTextBoxX.Name = "MileageTextBoxX";
			this.MileageTextBoxX.Size = new System.Drawing.Size(142, 20);
			this.MileageTextBoxX.TabIndex = 28;
			// PriorityTextBoxX
			this.PriorityTextBoxX.Border.Class = "TextBoxBorder";
			this.PriorityTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.PriorityTextBoxX.Location = new System.Drawing.Point(499, 22);
			this.PriorityTextBoxX.Name = "PriorityTextBoxX";
			this.PriorityTextBoxX.Size = new System.Drawing.Size(142, 20);
			this.PriorityTextBoxX.TabIndex = 27;
			// AccountLabelX
			this.AccountLabelX.BackgroundStyle.Class = "";
			this.AccountLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.AccountLabelX.Location = new System.Drawing.Point(7, 48);
			this.AccountLabelX.Name = "AccountLabelX";
			this.AccountLabelX.Size = new System.Drawing.Size(90, 20);
			this.AccountLabelX.TabIndex = 26;
			this.AccountLabelX.Text = "Account:";
			// SensitivityTextBoxX
			this.SensitivityTextBoxX.Border.Class = "TextBoxBorder";
			this.SensitivityTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.SensitivityTextBoxX.Location = new System.Drawing.Point(120, 74);
			this.SensitivityTextBoxX.Name = "SensitivityTextBoxX";
			this.SensitivityTextBoxX.Size = new System.Drawing.Size(142, 20);
			this.SensitivityTextBoxX.TabIndex = 23;
			// SensitivityLabelX
			this.SensitivityLabelX.BackgroundStyle.Class = "";
			this.SensitivityLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.SensitivityLabelX.Location = new System.Drawing.Point(7, 74);
			this.SensitivityLabelX.Name = "SensitivityLabelX";
			this.SensitivityLabelX.Size = new System.Drawing.Size(90, 20);
			this.SensitivityLabelX.TabIndex = 25;
			this.SensitivityLabelX.Text = "Sensitivity:";
			// ServiceProvidedTextBoxX
			this.ServiceProvidedTextBoxX.Border.Class = "TextBoxBorder";
			this.ServiceProvidedTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ServiceProvidedTextBoxX.Location = new System.Drawing.Point(120, 22);
			this.ServiceProvidedTextBoxX.Name = "ServiceProvidedTextBoxX";
			this.ServiceProvidedTextBoxX.Size = new System.Drawing.Size(142, 20);
			this.ServiceProvidedTextBoxX.TabIndex = 21;
			// ServiceProvidedLabelX
			this.ServiceProvidedLabelX.BackgroundStyle.Class = "";
			this.ServiceProvidedLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ServiceProvidedLabelX.Location = new System.Drawing.Point(7, 22);
			this.ServiceProvidedLabelX.Name = "ServiceProvidedLabelX";
			this.ServiceProvidedLabelX.Size = new System.Drawing.Size(90, 20);
			this.ServiceProvidedLabelX.TabIndex = 24;
			this.ServiceProvidedLabelX.Text = "Service Provided:";
			// AccountTextBoxX
			this.AccountTextBoxX.Border.Class = "TextBoxBorder";
			this.AccountTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.AccountTextBoxX.Location = new System.Drawing.Point(120, 48);
			this.AccountTextBoxX.Name = "AccountTextBoxX";
			this.AccountTextBoxX.Size = new System.Drawing.Size(142, 20);
			this.AccountTextBoxX.TabIndex = 22;
			// buttonItem4
			this.buttonItem4.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.buttonItem4.Image = global::DrataVan.Properties.Resources.Contact;
			this.buttonItem4.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			this.buttonItem4.Name = "buttonItem4";
			this.buttonItem4.SubItemsExpandWidth = 14;
			this.buttonItem4.Text = "General";
			// buttonItem5
			this.buttonItem5.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.buttonItem5.Image = global::DrataVan.Properties.Resources.Document;
			this.buttonItem5.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			this.buttonItem5.Name = "buttonItem5";
			this.buttonItem5.SubItemsExpandWidth = 14;
			this.buttonItem5.Text = "Details";
			// buttonItem6
			this.buttonItem6.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.buttonItem6.Image = global::DrataVan.Properties.Resources.DatabaseTable;
			this.buttonItem6.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			this.buttonItem6.Name = "buttonItem6";
			this.buttonItem6.SubItemsExpandWidth = 14;
			this.buttonItem6.Text = "All Fields";
			// buttonItem1
			this.buttonItem1.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.buttonItem1.Image = global::DrataVan.Properties.Resources.Save;
			this.buttonItem1.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			this.buttonItem1.Name = "buttonItem1";
			this.buttonItem1.SubItemsExpandWidth = 14;
			this.buttonItem1.Text = "<div align=\"center\">Save and Close</div>";
			// buttonItem2
			this.buttonItem2.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.buttonItem2.Image = global::DrataVan.Properties.Resources.Delete;
			this.buttonItem2.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			this.buttonItem2.Name = "buttonItem2";
			this.buttonItem2.SubItemsExpandWidth = 14;
			this.buttonItem2.Text = "<div align=\"center\">Delete</div>";
			// buttonItem3
			this.buttonItem3.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.buttonItem3.Image = global::DrataVan.Properties.Resources.Save;
			this.buttonItem3.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			this.buttonItem3.Name = "buttonItem3";
			this.buttonItem3.SubItemsExpandWidth = 14;
			this.buttonItem3.Text = "<div align=\"center\">Save and Continue</div>";
			// UserDetailChildForm
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(734, 662);
			this.Controls.Add(this.PersonalDetailsGroupBox);
			this.Controls.Add(this.BillingDetailsGroupBox);
			this.Controls.Add(this.BusinessDetailsGroupBox);
			this.Name = "UserDetailChildForm";
			this.Text = string.Format("{0} Details", TermHelper.GetSingular(Model.Term.Client));
			this.Closing += new System.ComponentModel.CancelEventHandler(this.UserDetailChildFormClosing);
			this.Load += new System.EventHandler(this.UserDetailChildFormLoad);
			this.Controls.SetChildIndex(this.ribbonBarMergeContainerUser, 0);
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
	}
}
