/*
 * Holds one client's fields and exposes each one as a string property that reads or writes the
 * Text of a designer control, so outside code can fill the form and read it back. Instance() hands
 * out a single live form, and the private constructor builds the controls and then resolves
 * IClientCommandService from GlobalSetup. On Load the form hands its work to that service, and on
 * Closing it resets MainFormMDI.AddEditMode to an empty string. Two mail-to checkbox handlers
 * overwrite the mailing fields from either the home address or the business address, and blank the
 * other address.
 */
using System;
using System.Windows.Forms;
using DrataVan.Services.CommandServices;

namespace DrataVan.Views.Clients
{
    /// <summary>
    /// The ClientDetail window (where all Client data is entered) is a singleton.
    /// That is there is only one instance of it -- no more, no less.
    /// The constructor is declared private which prevent its instantiation using the new operator.
    /// The _clientDetailChildForm variable is a static reference to the one and only instance of this class.
    /// The Instance method specifically instantiates the class and return a reference to the static reference variable.
    /// Additionally the Instance method also insures that the window is not disposed.
    /// </summary>
    public partial class ClientDetailChildForm : BaseChildForm
    {
        /// <summary>
        /// Replaced rather than reused once the form has been disposed, so each reopen after
        /// disposal starts from freshly built, empty controls.
        /// </summary>
        private static ClientDetailChildForm _clientDetailChildForm;
        /// <summary>
        /// Set once in the constructor; the Load handler depends on it being non-null.
        /// </summary>
        private readonly IClientCommandService _commandClient;

        /// <summary>
        /// Three cases. On the first call the field is null, so a new form is built. After a shown
        /// form has been closed, IsDisposed is true, so a new form is built again with blank
        /// fields. Otherwise the same form comes back with whatever the user has already typed.
        /// </summary>
        public static ClientDetailChildForm Instance()
        {
            if (_clientDetailChildForm == null ||
                _clientDetailChildForm.IsDisposed)
            {
                _clientDetailChildForm = new ClientDetailChildForm();
            }
            return _clientDetailChildForm;
        }
      
        private ClientDetailChildForm()
        {
            // Creates every control that the properties and handlers read, so it must run before
            // any of them is touched.
            InitializeComponent();

            // Resolved after the controls exist, so the service can safely call back into this
            // form's properties.
            _commandClient = GlobalSetup.Resolve<IClientCommandService>();


        }

        #region Form Events

         private void ClientDetailChildFormLoad(object sender, EventArgs e)
        {
            // No arguments are passed, so this call gives the service no reference to the form.
            _commandClient.ClientDetailChildForm_Load();
        }

        private static void ClientDetailChildFormClosing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Runs on every Closing event and never sets e.Cancel.
            MainFormMDI.AddEditMode = String.Empty;
        }

        #endregion

        #region Edit Box Prop

        #region Business Details

        //Job Title
        public string AssistantsName
        {
            // Like every property below, this passes Text through with no trimming or validation.
            // Properties backed by hidden controls (Visible = false) still read and write
            // normally.
            get { return AssistantsNameTextBoxX.Text; }
            set { AssistantsNameTextBoxX.Text = value; }
        }

        public string JobTitle
        {
            get { return JobTitleTextBoxX.Text; }
            set { JobTitleTextBoxX.Text = value; }
        }
        public string Profession
        {
            get { return ProfessionTextBoxX.Text; }
            set { ProfessionTextBoxX.Text = value; }
        }
        public string ManagersName
        {
            get { return ManagersNameTextBoxX.Text; }
            set { ManagersNameTextBoxX.Text = value; }
        }

        //Contact
        //Email is handled as personal details

        //Company/Office
        public string BusinessPostalCode
        {
            // Cleared when the home mail-to box is checked, and copied into MailingZip when the
            // business box is checked.
            get { return BusinessPostalCodeTextBoxX.Text; }
            set { BusinessPostalCodeTextBoxX.Text = value; }
        }
        public string Company
        {
            get { return CompanyTextBoxX.Text; }
            set { CompanyTextBoxX.Text = value; }
        }
        public string Department
        {
            get { return DepartmentTextBoxX.Text; }
            set { DepartmentTextBoxX.Text = value; }
        }
        public string OfficeLocation
        {
            get { return OfficeLocationTextBoxX.Text; }
            set { OfficeLocationTextBoxX.Text = value; }
        }

        //Website
        public string Website
        {
            // Website sits in the business group but is never touched by the mail-to handlers.
            get { return WebsiteTextBoxX.Text; }
            set { WebsiteTextBoxX.Text = value; }
        }

        //Address
        public string BusinessAddressPoBox
        {
            // The property name uses "PoBox", while the control uses "POBox".
            get { return BusinessAddressPOBoxTextBoxX.Text; }
            set { BusinessAddressPOBoxTextBoxX.Text = value; }
        }
        public string BusinessStreet
        {
            get { return BusinessStreetTextBoxX.Text; }
            set { BusinessStreetTextBoxX.Text = value; }
        }
        public string BusinessStreet2
        {
            get { return BusinessStreet2TextBoxX.Text; }
            set { BusinessStreet2TextBoxX.Text = value; }
        }
        public string BusinessStreet3
        {
            get { return BusinessStreet3TextBoxX.Text; }
            set { BusinessStreet3TextBoxX.Text = value; }
        }
        public string BusinessCity
        {
            get { return BusinessCityTextBoxX.Text; }
            set { BusinessCityTextBoxX.Text = value; }
        }
        public string BusinessState
        {
            get { return BusinessStateTextBoxX.Text; }
            set { BusinessStateTextBoxX.Text = value; }
        }
        public string BusinessRegion
        {
            // Region is the one business address field that neither handler clears or copies into
            // the mailing fields.
            get { return BusinessRegionTextBoxX.Text; }
            set { BusinessRegionTextBoxX.Text = value; }
        }

        //Telephone Numbers
        public string CompanyMainPhone
        {
            // This control and the other business phone controls are hidden, so their values come
            // only from code.
            get {  return CompanyMainPhoneTextBoxX.Text; }
            set { CompanyMainPhoneTextBoxX.Text = value; }
        }
        public string BusinessEmail
        {
            // Separate from Email, which reads EmailAddressTextBoxX in the personal group.
            get { return BusinessEmailTextBoxX.Text; }
            set { BusinessEmailTextBoxX.Text = value; }
        }
        public string BusinessPhone
        {
            get { return BusinessPhoneTextBoxX.Text; }
            set { BusinessPhoneTextBoxX.Text = value; }
        }
        public string BusinessPhone2
        {
            get {  return BusinessPhone2TextBoxX.Text; }
            set { BusinessPhone2TextBoxX.Text = value; }
        }
        public string Pager
        {
            get {  return PagerTextBoxX.Text; }
            set { PagerTextBoxX.Text = value; }
        }
        public string BusinessFax
        {
            get {  return BusinessFaxTextBoxX.Text; }
            set { BusinessFaxTextBoxX.Text = value; }
        }


        #endregion

        #region Billing Details

        public string ServiceProvided
        {
            // Billing values stay plain text. Mileage and Priority are not parsed as numbers here.
            get { return ServiceProvidedTextBoxX.Text; }
            set { ServiceProvidedTextBoxX.Text = value; }
        }

        public string Account
        {
            get { return AccountTextBoxX.Text; }
            set { AccountTextBoxX.Text = value; }
        }

        public string Sensitivity
        {
            get { return SensitivityTextBoxX.Text; }
            set { SensitivityTextBoxX.Text = value; }
        }

        public string Priority
        {
            get { return PriorityTextBoxX.Text; }
            set { PriorityTextBoxX.Text = value; }
        }

        public string Mileage
        {
            get { return MileageTextBoxX.Text; }
            set { MileageTextBoxX.Text = value; }
        }

        public string BillingInformation
        {
            get { return BillingInformationTextBoxX.Text; }
            set { BillingInformationTextBoxX.Text = value; }
        }

        #endregion

        #region Personal Details

        public string Anniversary
        {
            // The control uses the mask "00/00/0000", and this getter treats the exact string
            // "__/__/____" as no date. For example, "__/__/____" yields "", while "05/12/2010" is
            // returned as it is. A partly typed value such as "05/__/____" passes through
            // unchanged.
            get { return (AnniversaryMaskedTextBoxAdv.Text == "__/__/____" ? "" : AnniversaryMaskedTextBoxAdv.Text); }
            // No check is made here; whatever is assigned goes straight to the masked control, and
            // ValidatingType applies only when the control validates.
            set { AnniversaryMaskedTextBoxAdv.Text = value; }
        }

        public string Gender
        {
            get { return GenderTextBoxX.Text; }
            set { GenderTextBoxX.Text = value; }
        }

        public string Spouse
        {
            get { return SpouseTextBoxX.Text; }
            set { SpouseTextBoxX.Text = value; }
        }

        public string Children
        {
            get { return ChildrenTextBoxX.Text; }
            set { ChildrenTextBoxX.Text = value; }
        }

        public string Hobby
        {
            get { return HobbyTextBoxX.Text; }
            set { HobbyTextBoxX.Text = value; }
        }

        public string Title
        {
            get { return TitleTextBoxX.Text; }
            set { TitleTextBoxX.Text = value; }
        }

        public string FirstName
        {
            get { return FirstNameTextBoxX.Text; }
            set { FirstNameTextBoxX.Text = value; }
        }
        
        public string MiddleName
        {
            get { return MiddleNameTextBoxX.Text; }
            set { MiddleNameTextBoxX.Text = value; }
        }
        
        public string LastName
        {
            get { return LastNameTextBoxX.Text; }
            set { LastNameTextBoxX.Text = value; }
        }

        public string Suffix
        {
            get { return SuffixTextBoxX.Text; }
            set { SuffixTextBoxX.Text = value; }
        }

        public string Birthdate
        {
            // Follows the same empty-mask rule as Anniversary, so callers get "" instead of the
            // placeholder string.
            get { return BirthdateMaskedTextBoxAdv.Text=="__/__/____"?"":BirthdateMaskedTextBoxAdv.Text; }
            set { BirthdateMaskedTextBoxAdv.Text = value; }
        }

        public string HomeStreet
        {
            // The home address fields are blanked whenever the business mail-to box becomes
            // checked.
            get { return HomeStreetTextBoxX.Text; }
            set { HomeStreetTextBoxX.Text = value; }
        }
        public string HomeStreet2
        {
            get { return HomeStreet2TextBoxX.Text; }
            set { HomeStreet2TextBoxX.Text = value; }
        }
        public string HomeStreet3
        {
            get { return HomeStreet3TextBoxX.Text; }
            set { HomeStreet3TextBoxX.Text = value; }
        }
        public string HomePoBox
        {
            get { return HomePOBoxTextBoxX.Text; }
            set { HomePOBoxTextBoxX.Text = value; }
        }
        public string HomeCity
        {
            get { return HomeCityTextBoxX.Text; }
            set { HomeCityTextBoxX.Text = value; }
        }
        public string HomeState
        {
            get { return HomeStateTextBoxX.Text; }
            set { HomeStateTextBoxX.Text = value; }
        }
        public string HomeZip
        {
            get { return HomeZipTextBoxX.Text; }
            set { HomeZipTextBoxX.Text = value; }
        }

        public string MailingStreet
        {
            // Both mail-to handlers overwrite all seven mailing fields, so hand edits made here
            // are lost as soon as either box is checked.
            get { return MailingStreetTextBoxX.Text; }
            set { MailingStreetTextBoxX.Text = value; }
        }
        public string MailingStreet2
        {
            get { return MailingStreet2TextBoxX.Text; }
            set { MailingStreet2TextBoxX.Text = value; }
        }
        public string MailingStreet3
        {
            get { return MailingStreet3TextBoxX.Text; }
            set { MailingStreet3TextBoxX.Text = value; }
        }
        public string MailingPoBox
        {
            get { return MailingPOBoxTextBoxX.Text; }
            set { MailingPOBoxTextBoxX.Text = value; }
        }
        public string MailingCity
        {
            get { return MailingCityTextBoxX.Text; }
            set { MailingCityTextBoxX.Text = value; }
        }
        public string MailingState
        {
            get { return MailingStateTextBoxX.Text; }
            set { MailingStateTextBoxX.Text = value; }
        }
        public string MailingZip
        {
            get { return MailingZipTextBoxX.Text; }
            set { MailingZipTextBoxX.Text = value; }
        }

        public string PrimaryPhone
        {
            // The phone and email controls from here down are hidden, so their values come only
            // from code.
            get { return PrimaryPhoneTextBoxX.Text; }
            set { PrimaryPhoneTextBoxX.Text = value; }
        }
        public string HomePhone
        {
            get { return HomePhoneTextBoxX.Text; }
            set { HomePhoneTextBoxX.Text = value; }
        }
        public string MobilePhone
        {
            get { return MobilePhoneTextBoxX.Text; }
            set { MobilePhoneTextBoxX.Text = value; }
        }
        public string HomeFax
        {
            get { return HomeFaxTextBoxX.Text; }
            set { HomeFaxTextBoxX.Text = value; }
        }
        public string Email
        {
            get { return EmailAddressTextBoxX.Text; }
            set { EmailAddressTextBoxX.Text = value; }
        }

        /// <summary>
        /// This acts only when the box becomes checked; unchecking leaves every field as it is.
        /// Checking wipes the business address and copies the home address. The mailing address is a
        /// copy made at that moment, so later edits to the home address are not carried over.
        /// </summary>
        private void IsHomeAddressMailAddressCheckBoxX_CheckedChanged(object sender, EventArgs e)
        {
            // Both checkboxes start hidden, so this runs only when code changes Checked, or after
            // code makes the box visible.
            if (!IsHomeAddressMailAddressCheckBoxX.Checked) return;
            // The two mail-to options exclude each other. Setting the other box raises that box's
            // CheckedChanged handler when its value actually changes, and that handler returns at
            // once because that box is then unchecked.
            IsBusinessAddressMailAddressCheckBoxX.Checked = false;

            //Clear business fields
            BusinessStreetTextBoxX.Text = String.Empty;
            // Clearing the business fields before copying does not affect the result, because the
            // copy reads only the home fields.
            BusinessStreet2TextBoxX.Text = String.Empty;
            BusinessStreet3TextBoxX.Text = String.Empty;
            BusinessAddressPOBoxTextBoxX.Text = String.Empty;
            BusinessCityTextBoxX.Text = String.Empty;
            BusinessStateTextBoxX.Text = String.Empty;
            BusinessPostalCodeTextBoxX.Text = String.Empty;

            //Copy data
            MailingStreetTextBoxX.Text = HomeStreetTextBoxX.Text;
            // Example: home street "1 Main St", city "Springfield" and zip "12345" become the
            // mailing street, city and zip. The mailing PO box takes HomePOBox, and the mailing
            // zip takes HomeZip.
            MailingStreet2TextBoxX.Text = HomeStreet2TextBoxX.Text;
            MailingStreet3TextBoxX.Text = HomeStreet3TextBoxX.Text;
            MailingPOBoxTextBoxX.Text = HomePOBoxTextBoxX.Text;
            MailingCityTextBoxX.Text = HomeCityTextBoxX.Text;
            MailingStateTextBoxX.Text = HomeStateTextBoxX.Text;
            MailingZipTextBoxX.Text = HomeZipTextBoxX.Text;

        }
        /// <summary>
        /// This is the mirror of the home handler. It acts only on checking, which wipes
        /// the home address and copies the business address into the mailing fields.
        /// </summary>
        private void IsBusinessAddressMailAddressCheckBoxX_CheckedChanged(object sender, EventArgs e)
        {
            if (!IsBusinessAddressMailAddressCheckBoxX.Checked) return;
            // Unchecking the home box can raise its handler when the value changes. That handler
            // returns at once because the home box is then unchecked.
            IsHomeAddressMailAddressCheckBoxX.Checked = false;

            //Clear home fields
            HomeStreetTextBoxX.Text = String.Empty;
            // If the home box was checked first and the business box is then checked, the home
            // fields end up blank and the mailing fields hold the business address.
            HomeStreet2TextBoxX.Text = String.Empty;
            HomeStreet3TextBoxX.Text = String.Empty;
            HomePOBoxTextBoxX.Text = String.Empty;
            HomeCityTextBoxX.Text = String.Empty;
            HomeStateTextBoxX.Text = String.Empty;
            HomeZipTextBoxX.Text = String.Empty;

            //Copy data
            MailingStreetTextBoxX.Text = BusinessStreetTextBoxX.Text;
            MailingStreet2TextBoxX.Text = BusinessStreet2TextBoxX.Text;
            MailingStreet3TextBoxX.Text = BusinessStreet3TextBoxX.Text;
            // The field names differ in pairs: BusinessAddressPOBox feeds MailingPOBox, and
            // BusinessPostalCode feeds MailingZip. BusinessRegion has no mailing counterpart and
            // is not copied.
            MailingPOBoxTextBoxX.Text = BusinessAddressPOBoxTextBoxX.Text;
            MailingCityTextBoxX.Text = BusinessCityTextBoxX.Text;
            MailingStateTextBoxX.Text = BusinessStateTextBoxX.Text;
            MailingZipTextBoxX.Text = BusinessPostalCodeTextBoxX.Text;

        }

        #endregion

        #endregion
    }
}
