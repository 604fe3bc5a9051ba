/*
 * Shows one phone number as an icon, a type caption and the number text. The type defaults to
 * Office and sets the caption and icon through SetPhoneType. Value passes any assigned text
 * through StringUtility.GetPhoneNumberFromString before showing it.
 */
using System.Drawing;
using System.Windows.Forms;
using DrataVan.Common;
using DrataVan.Common.Dialog;
using DrataVan.Properties;

namespace DrataVan.Controls
{
    public partial class PhoneNumberLabel : UserControl
    {
        private PhoneNumberType _phoneNumberType = PhoneNumberType.Office;

        public PhoneNumberLabel()
        {
            InitializeComponent();

            // Clears the designer's sample number. The call that follows replaces the sample
            // caption, so a new control matches its default type.
            _numberLabel.Text = string.Empty;
            SetPhoneType(_phoneNumberType);
        }

        public string Value
        {
            // Returns the displayed text, so reading gives the formatted form rather than the
            // string that was assigned.
            get { return _numberLabel.Text; }
            set { _numberLabel.Text = StringUtility.GetPhoneNumberFromString(value); }
        }


        public PhoneNumberType PhoneNumberType
        {
            get { return _phoneNumberType; }
            set
            {
                _phoneNumberType = value;
                SetPhoneType(value);
            }
        }

        private void SetPhoneType(PhoneNumberType value)
        {
            switch (value)
            {
                case PhoneNumberType.Cell:
                    _typeLabel.Text = "Cell: ";
                    _phoneImage.Image = Resources.phone;
                    break;
                case PhoneNumberType.Fax:
                    _typeLabel.Text = "Fax: ";
                    _phoneImage.Image = Resources.phone;
                    break;
                case PhoneNumberType.Home:
                    _typeLabel.Text = "Home: ";
                    _phoneImage.Image = Resources.phone;
                    break;
                // Office is the only type that gets the landline icon. A value not listed here
                // leaves the caption and icon as they were.
                case PhoneNumberType.Office:
                    _typeLabel.Text = "Office: ";
                    _phoneImage.Image = Resources.landlinephone;
                    break;
            }
        }
    }
}
