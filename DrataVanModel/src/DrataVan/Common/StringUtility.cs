using System.Linq;

namespace DrataVan.Common
{
    public static class StringUtility
    {
        /// <summary>
        /// "First Last", or the company when both names are empty.
        /// </summary>
        public static string GetClientName(string firstName, string lastName, string company)
        {
            var name = string.Format("{0} {1}", firstName, lastName).Trim();
            return name.Length > 0 ? name : company;
        }

        /// <summary>
        /// Ten digits (or eleven starting with 1) as "(555) 123-4567"; any other text as given.
        /// </summary>
        public static string GetPhoneNumberFromString(string value)
        {
            var digits = new string((value ?? string.Empty).Where(char.IsDigit).ToArray());
            if (digits.Length == 11 && digits[0] == '1') digits = digits.Substring(1);
            return digits.Length == 10 ? string.Format("({0}) {1}-{2}", digits.Substring(0, 3), digits.Substring(3, 3), digits.Substring(6)) : value;
        }
    }
}
