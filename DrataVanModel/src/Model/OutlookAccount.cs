/*
 * Plain holder for an account's display name, user name and SMTP address.
 */
namespace DrataVan.Model.Model
{
    public class OutlookAccount
    {
        public string DisplayName { get; set; }

        public string UserName { get; set; }

        public string SmtpAddress { get; set; }
    }
}
