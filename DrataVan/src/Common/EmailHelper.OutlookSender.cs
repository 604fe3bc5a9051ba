using System.Linq;
using DrataVan.Model.Repositories.UserOptionRepository;
using DrataVan.Utility;
using Microsoft.Office.Interop.Outlook;
using Application = Microsoft.Office.Interop.Outlook.Application;

namespace DrataVan.Common
{
    public partial class EmailHelper
    {
        /// <summary>
        /// Sends from the Outlook account chosen in the user's OutlookAccount option, else from the
        /// account whose SMTP address is fromAddress. With neither, Outlook's default account sends.
        /// </summary>
        private static void SetSender(ref Application outlook, ref MailItem message, bool isTest, string fromAddress)
        {
            var account = OutlookUtility.GetOutlookAccount(ref outlook, GlobalSetup.Resolve<IUserOptionRepository>());

            if (account == null && !string.IsNullOrEmpty(fromAddress))
            {
                account = outlook.Session.Accounts.Cast<Account>()
                    .FirstOrDefault(a => string.Equals(a.SmtpAddress, fromAddress, System.StringComparison.OrdinalIgnoreCase));
            }

            if (account != null)
            {
                OutlookChangeSenderHack(ref outlook, message, OutlookVersion(outlook), account);
            }
        }
    }
}
