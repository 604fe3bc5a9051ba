/*
 * Sends email through either Outlook automation or SMTP, picked per user by the "UseOutlook" user
 * option. The public SendEmail overloads check connectivity, choose the route and, for SMTP, build
 * settings through GetSmtp. Both senders scan the HTML body for src="file..." image references.
 * They rewrite each one to a cid: reference and attach the file inline, then add
 * semicolon-separated file attachments. Send failures are shown to the user in modal dialogs and
 * reported through a bool result where the overload has one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DrataVan.Common.Dialog;
using DrataVan.Model.Model;
using DrataVan.Model.Repositories.UserOptionRepository;
using DrataVan.Model.Repositories.UserRepository;
using DrataVan.Utility;
using Microsoft.Office.Interop.Outlook;
using Application = Microsoft.Office.Interop.Outlook.Application;
using Attachment = Microsoft.Office.Interop.Outlook.Attachment;
using Exception = System.Exception;

namespace DrataVan.Common
{
    public partial class EmailHelper
    {
        public static bool IsValidEmailAddress(string emailAddress)
        {
            var emailPattern =
                @"^(?("")("".+?""@)|(([0-9a-zA-Z]((\.(?!\.))|[-!#\$%&'\*\+/=\?\^`\{\}\|~\w])*)(?<=[0-9a-zA-Z])@))(?(\[)(\[(\d{1,3}\.){3}\d{1,3}\])|(([0-9a-zA-Z][-\w]*[0-9a-zA-Z]\.)+[a-zA-Z]{2,6}))$";

            // Regex.IsMatch throws ArgumentNullException for a null address, so callers must pass
            // a string.
            return Regex.IsMatch(emailAddress, emailPattern);
        }

        //keep this method for other apps using this component
        public static void SendEmail(string userId, string fromAddress, string subject, string body, string toAddress,
                                     string attachments)
        {
            // The userId only drives the UseOutlook lookup. GetSmtp reads SMTP settings for
            // ApplicationSettings.CurrentUserId, and the bool result of either send is discarded
            // here.
            if (Utility.IsInternetConnected())
            {
                var optionRepository = GlobalSetup.Resolve<IUserOptionRepository>();
                // Only a UseOutlook value of "true", in any case, routes this overload through
                // Outlook.
                bool useOutlook;
                var chkOutlook = bool.TryParse(optionRepository.GetValueByUserIdAndKey(userId, "UseOutlook"), out useOutlook) && useOutlook;

                if (chkOutlook)
                {
                    // cc, bcc and plainTextBody are passed as null, and body is treated as HTML by
                    // the Outlook sender.
                    SendEmailViaOutloook(userId, fromAddress, subject, body, null, null, null, toAddress, attachments);
                }
                else
                {
                    var smtp = GetSmtp();

                    // A null plainTextBody makes the SMTP sender derive the text part from the
                    // HTML body.
                    SendEmail(userId, smtp, fromAddress, subject, body, null, null, null, toAddress, attachments);
                }
            }
            else
            {
                // Null parent form, as this overload has no form to pass.
                Utility.DisplayInternetConnectionError(null);

            }
        }

        /// <summary>
        /// First throws InvalidOperationException if the current user id is not in the user list. A
        /// non-empty "Server" option selects the user's own settings. Otherwise the
        /// application-wide settings are used. Domain is not set in either branch.
        /// </summary>
        private static SmtpSettings GetSmtp()
        {
            var userRepository = GlobalSetup.Resolve<IUserRepository>();

            //Get Current user
            var currentUser = userRepository.GetUsers().First(x => x.UserId == ApplicationSettings.CurrentUserId);

            var optionRepository = GlobalSetup.Resolve<IUserOptionRepository>();

            // Check to see if the User has SMTP settings..  otherwise use the default
            var chkOption = !string.IsNullOrEmpty(optionRepository.GetValueByUserIdAndKey(currentUser.UserId, "Server"));
            SmtpSettings smtpSettings;

            // port only serves as the TryParse target; the value stored comes from
            // Convert.ToInt32. For example "587" gives 587, while "abc" or an empty setting gives
            // SmtpSettings.DefaultSmtpPort.
            int port = SmtpSettings.DefaultSmtpPort;

            if (chkOption)
            {
                // Convert.ToInt32 turns a missing PortNumber option (null) into 0 and throws
                // FormatException on non-numeric text. Convert.ToBoolean turns a missing UseSSL
                // into false.
                smtpSettings = new SmtpSettings
                {
                    Password = optionRepository.GetValueByUserIdAndKey(currentUser.UserId, "Password"),
                    PortNumber = Convert.ToInt32(optionRepository.GetValueByUserIdAndKey(currentUser.UserId, "PortNumber")),
                    Server = optionRepository.GetValueByUserIdAndKey(currentUser.UserId, "Server"),
                    UserName = optionRepository.GetValueByUserIdAndKey(currentUser.UserId, "UserName"),
                    UseSSL = Convert.ToBoolean(optionRepository.GetValueByUserIdAndKey(currentUser.UserId, "UseSSL")),
                };
            }
            else
            {
                smtpSettings = new SmtpSettings
                {
                    Password = AppSettings.SmtpPwd,
                    PortNumber = int.TryParse(AppSettings.SmtpPort, out port) ? Convert.ToInt32(AppSettings.SmtpPort) : SmtpSettings.DefaultSmtpPort,
                    Server = AppSettings.SmtpServer,
                    UserName = AppSettings.SmtpUser,
                    UseSSL = !string.IsNullOrEmpty(AppSettings.SmtpUseSsl) && Convert.ToBoolean(AppSettings.SmtpUseSsl)
                };
            }

            return smtpSettings;
        }

        /// <summary>
        /// Returns true for null or empty input, so absent CC or BCC never blocks a send.
        /// </summary>
        private static bool AddEmailAddresses(string addresses, MailAddressCollection addressCollection)
        {
            var blnLetSend = true;
            if (!String.IsNullOrEmpty(addresses))
            {
                var recipients = addresses.Split(new[] { '|', ';', ',' });
                try
                {
                    // MailAddressCollection.Add parses each trimmed entry and throws on a
                    // malformed one. The catch turns that into false, but addresses added before
                    // the bad one stay in the collection.
                    foreach (var recip in from recip in recipients where !String.IsNullOrEmpty(recip.Trim()) select recip)
                        addressCollection.Add(recip.Trim());
                }
                catch (Exception)
                {
                    blnLetSend = false;
                }
            }
            return blnLetSend;
        }

        private static void DisplayEmailAddressError()
        {
            ErrorMessage.ShowDialog("There is a problem with one or more of the email addresses you entered.  Email not sent.",
                                  "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// The underlying exception or reason text is appended after a blank line.
        /// </summary>
        private static void DisplayEmailError(string errorMsg)
        {
            ErrorMessage.ShowDialog(
                String.Format("There is a problem with the email.  Email not sent.  Please check the email settings.{0}{0}{1}"
                , Environment.NewLine, errorMsg), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        //email helper with all options for UI
        public static bool SendEmail(string userId, string fromAddress, string subject, string htmlBody, string plainTextBody,
                                   string cc, string bcc, string toAddress, string attachments, Form parentForm = null)
        {
            // Stays false when offline, so the caller can tell nothing was sent.
            bool returnValue = false;

            if (Utility.IsInternetConnected())
            {
                var optionRepository = GlobalSetup.Resolve<IUserOptionRepository>();
                // The preference is read for ApplicationSettings.CurrentUserId, not for the userId
                // argument.
                var chkOutlook = optionRepository.GetValueByUserIdAndKey(ApplicationSettings.CurrentUserId, "UseOutlook");
                // Boolean.Parse throws FormatException for a non-empty value other than
                // "true"/"false" in any case. The other overload uses TryParse and treats such a
                // value as false.
                var IsOutlookPref = !String.IsNullOrEmpty(chkOutlook) && Boolean.Parse(chkOutlook);

                if (IsOutlookPref)
                {
                    returnValue = SendEmailViaOutloook(userId, fromAddress, subject, htmlBody, plainTextBody, cc, bcc, toAddress,
                                                       attachments);
                }
                else
                {
                    var smtp = GetSmtp();

                    returnValue = SendEmail(userId, smtp, fromAddress, subject, htmlBody, plainTextBody, cc, bcc, toAddress,
                                            attachments);
                }
            }
            else
            {
                // parentForm is used only to own this dialog.
                Utility.DisplayInternetConnectionError(parentForm);
            }
            return returnValue;
        }

        public static bool SendEmail(string userId, SmtpSettings smtp, string fromAddress, string subject, string htmlBody, string plainTextBody,
                                   string cc, string bcc, string toAddress, string attachments)
        {
            // Stays true when toAddress is empty, in which case nothing is built or sent.
            var okToSend = true;

            if (Utility.IsInternetConnected())
            {
                if (!String.IsNullOrEmpty(toAddress))
                {
                    var userName = smtp.UserName;
                    var pwd = smtp.Password;
                    var domain = smtp.Domain;
                    var useSsl = smtp.UseSSL;
                    // An empty fromAddress falls back to the configured SMTP user name as the
                    // sender.
                    var from = !string.IsNullOrEmpty(fromAddress) ? fromAddress : AppSettings.SmtpUser;

                    using (var mess = new MailMessage())
                    {
                        // A malformed sender address makes MailAddress throw here, outside any
                        // catch in this method.
                        mess.From = new MailAddress(from);

                        mess.Subject = subject;
                        mess.BodyEncoding = Encoding.UTF8;
                        // The body itself is supplied through the two alternate views added below,
                        // not through mess.Body.
                        mess.IsBodyHtml = true;

                        //Add Email addresses to message
                        var blnLetSend = AddEmailAddresses(toAddress, mess.To) &&
                                   AddEmailAddresses(cc, mess.CC) &&
                                   AddEmailAddresses(bcc, mess.Bcc);

                        //If we've gotten this far let's get the email ready to send

                        if (blnLetSend)
                        {
                            // Concatenating string.Empty turns a null result from GetPlainText
                            // into an empty string.
                            if (String.IsNullOrEmpty(plainTextBody))
                            {
                                plainTextBody = Utility.GetPlainText(htmlBody) + string.Empty;
                            }
                            var text = AlternateView.CreateAlternateViewFromString(plainTextBody, null, "text/plain");
                            //fill resource file list;
                            var resFileList = new List<LinkedResource>();
                            var i = 0;
                            var j = 0;
                            while ((i = htmlBody.IndexOf("src=\"", i)) != -1)
                            {
                                var startIndex = i + "src=\"".Length;
                                var endIndex = htmlBody.IndexOf('"', startIndex + 1);

                                // endIndex is searched from startIndex + 1, so fullUri is the text
                                // between src=" and the next quote.
                                string fullUri = htmlBody.Substring(startIndex, endIndex - startIndex);

                                //only do replacement if is local file
                                if (fullUri.Substring(0, 4) != "file")
                                {
                                    i = endIndex;
                                    continue;
                                }

                                //break url into parts
                                string resFile = fullUri.Replace("file:///", string.Empty);

                                //create contentID
                                string contentID = string.Format("contentId_{0}", j);

                                //construct new content ID string
                                string contentIDNew = string.Format("cid:{0}", contentID);

                                //set new link
                                htmlBody = htmlBody.Replace(fullUri, contentIDNew);

                                //adjust end  index for the change we just made.
                                endIndex -= fullUri.Length - contentIDNew.Length;

                                //Add to list
                                var resFileAttachment = new LinkedResource(Utility.UrlDecode(resFile), "image/jpeg")
                                {
                                    ContentId = contentID,
                                };
                                // Replace rewrites every occurrence of the URI, so a repeated
                                // image becomes one resource. Its later occurrences now start with
                                // "cid:" and are skipped by the file check.
                                resFileList.Add(resFileAttachment);

                                //reset for loop
                                i = endIndex + 1;
                                j++;
                            }

                            // Built only after the loop so the view carries the rewritten cid:
                            // references.
                            var html = AlternateView.CreateAlternateViewFromString(htmlBody, null, "text/html");

                            //add res files to html alternate view
                            foreach (var resFile in resFileList)
                            {
                                // Each linked resource is tagged image/jpeg whatever the file's
                                // actual type.
                                html.LinkedResources.Add(resFile);
                            }

                            // Plain text is added before HTML because in multipart/alternative the
                            // last part is the preferred rendering.
                            mess.AlternateViews.Add(text);
                            mess.AlternateViews.Add(html);

                            // With no user name, the process's default network credentials are
                            // sent. The domain is used only when the settings carry one.
                            var credentials = CredentialCache.DefaultNetworkCredentials;

                            if (!string.IsNullOrEmpty(userName))
                            {
                                credentials = !string.IsNullOrEmpty(domain)
                                                  ? new NetworkCredential(userName, pwd, domain)
                                                  : new NetworkCredential(userName, pwd);
                            }

                            var smtpClient = new SmtpClient(smtp.Server, Convert.ToInt32(smtp.PortNumber))
                            {
                                EnableSsl = useSsl,
                                Credentials = credentials,
                                DeliveryMethod = SmtpDeliveryMethod.Network
                            };

                            // Attachments are split on ';' only, unlike recipients. Each piece is
                            // taken as a file path and opened by System.Net.Mail.Attachment.
                            if (attachments.Length > 0)
                            {
                                //If List of attachments
                                var attachArray = attachments.Split(new[] { ';' });
                                foreach (var att in attachArray)
                                {
                                    mess.Attachments.Add(new System.Net.Mail.Attachment(att));
                                }
                            }

                            try
                            {
                                // Only the network send is guarded. A server or authentication
                                // failure shows the settings dialog and returns false.
                                smtpClient.Send(mess);
                                //if we got this far we're good. return true
                            }
                            catch (Exception ex)
                            {
                                okToSend = false;
                                DisplayEmailError(ex.Message);
                            }
                        }
                        else // bad email address
                        {
                            // Any malformed To, CC or BCC entry stops the send. && short-circuits,
                            // so later lists are not parsed after a failure.
                            okToSend = false;
                            DisplayEmailAddressError();
                        }
                    }
                }
            }
            else
            {
                Utility.DisplayInternetConnectionError(null);
                okToSend = false;
            }
            return okToSend;
        }

        /// <summary>
        /// A null Outlook instance or a COMException shows the Outlook dialog and returns false.
        /// Other exceptions propagate, but the finally block still releases the COM object. With
        /// Istest the given recipients are ignored and the message is addressed from the current
        /// Outlook identity instead.
        /// </summary>
        public static bool SendEmailViaOutloook(string userId, string fromAddress, string subject, string htmlBody, string plainTextBody,
                                   string cc, string bcc, string toAddress, string attachments, bool Istest = false)
        {
            var returnValue = false;
            Application outlook = null;
            try
            {
                outlook = OutlookUtility.GetOutlookInstance();
                if (outlook != null)
                {
                    MailItem message = (MailItem)outlook.CreateItem(OlItemType.olMailItem);

                    SetSender(ref outlook, ref message, Istest, fromAddress);

                    message.BodyFormat = OlBodyFormat.olFormatHTML;
                    message.Subject = subject;

                    if (Istest)
                    {
                        var currentUserAddressEntry = outlook.Session.CurrentUser.AddressEntry;

                        //http://msdn.microsoft.com/en-us/library/microsoft.office.interop.outlook.outlook.exchangeuser.primarysmtpaddress.aspx
                        if (currentUserAddressEntry.Type == "EX")// Check if the user is an Exchange Server User.
                        {
                            //http://msdn.microsoft.com/en-us/library/microsoft.office.interop.outlook.outlook.exchangeuserspecialfoldersdescriptions.aspx
                            string address = null;
                            // For an Exchange user the manager's primary SMTP address is used when
                            // a manager exists. Otherwise the user's own primary SMTP address is
                            // used.
                            if (currentUserAddressEntry.GetExchangeUser().GetExchangeUserManager() != null)
                            {
                                address = currentUserAddressEntry.GetExchangeUser().GetExchangeUserManager().PrimarySmtpAddress;
                            }
                            // http://msdn.microsoft.com/en-us/library/microsoft.office.interop.outlook.exchangeuserspecialfoldersdescriptions.primarysmtpaddress(v=office.11).aspx
                            address = address ?? currentUserAddressEntry.GetExchangeUser().PrimarySmtpAddress;
                            message.Recipients.Add(address);

                            message.Recipients.ResolveAll();
                        }
                        else
                        {
                            // Outlook versions above 12 take the address from message.Sender.
                            // Version 12 and below use the SendUsingAccount's SMTP address.
                            var recipient = message.Recipients.Add((OutlookVersion(outlook) > 12 ? message.Sender.Address : message.SendUsingAccount.SmtpAddress));
                            recipient.Type = (int)OlMailRecipientType.olTo;
                            message.Recipients.ResolveAll();
                        }
                    }
                    else
                    {
                        // Unlike the SMTP path, these strings are not split or validated here and
                        // go to Outlook as given.
                        message.To = toAddress;
                        message.CC = cc;
                        message.BCC = bcc;
                    }

                    int i = 0;
                    int j = 0;

                    Attachments a = message.Attachments;

                    // Same image rewrite as the SMTP sender, but content ids carry an "@ct"
                    // suffix. For example, j = 0 gives contentId_0@ct and the body reference
                    // becomes cid:contentId_0@ct. Each file is added as an embedded attachment
                    // rather than a linked resource.
                    while ((i = htmlBody.IndexOf("src=\"", i)) != -1)
                    {
                        var startIndex = i + "src=\"".Length;
                        var endIndex = htmlBody.IndexOf('"', startIndex + 1);

                        string fullUri = htmlBody.Substring(startIndex, endIndex - startIndex);

                        //only do replacement if is local file
                        if (fullUri.Substring(0, 4) != "file")
                        {
                            i = endIndex;
                            continue;
                        }

                        //break url into parts
                        string resFile = fullUri.Replace("file:///", string.Empty);

                        //create contentID
                        string contentID = string.Format("contentId_{0}@ct", j);

                        //construct new content ID string
                        string contentIDNew = string.Format("cid:{0}", contentID);

                        //set new link
                        htmlBody = htmlBody.Replace(fullUri, contentIDNew);

                        //adjust end  index for the change we just made.
                        endIndex -= fullUri.Length - contentIDNew.Length;

                        //Add to attachments
                        int txtRoamSignature = (int)OlAttachmentType.olEmbeddeditem;

                        Attachment at =
                            a.Add(Utility.UrlDecode(resFile), txtRoamSignature, Type.Missing, Type.Missing);

                        // Writes contentID into the attachment through its PropertyAccessor under
                        // this property tag. That pairs the attachment with the cid: reference
                        // placed in the body.
                        at.PropertyAccessor.SetProperty("http://schemas.microsoft.com/mapi/proptag/0x3712001E",
                                                        contentID);

                        //reset for loop
                        i = endIndex + 1;
                        j++;
                    }

                    // Assigned after the loop so Outlook gets the rewritten body. plainTextBody is
                    // not used anywhere on this path.
                    message.HTMLBody = htmlBody;

                    // Each ';'-separated path is attached by value.
                    if (attachments.Length > 0)
                    {
                        string[] attachArray = attachments.Split(new[] { ';' });
                        foreach (string attach in attachArray)
                        {
                            int txtRoamSignature = (int)OlAttachmentType.olByValue;

                            message.Attachments.Add(attach, txtRoamSignature,
                                                    Type.Missing, Type.Missing);
                        }
                    }
                    message.Send();

                    // Set only after Send returns, so any exception leaves the result false.
                    returnValue = true;
                }
                else
                {
                    DisplayEmailError(@"Could not send via Outlook. " +
                                      @"Please ensure that Outlook is running and that your Outlook email account is set up properly.");
                }
            }
            catch (COMException)
            {
                DisplayEmailError(@"Could not send via Outlook. " +
                                  @"Please ensure that Outlook is running and that your Outlook email account is set up properly.");
            }
            finally
            {
                if (outlook != null)
                {
                    // Released in finally so the COM reference is dropped on success, on a
                    // COMException and on any other exception.
                    OutlookUtility.ReleaseComObject(outlook);
                    outlook = null;
                }
            }

            return returnValue;
        }

        //http://msdn.microsoft.com/en-us/library/ee219938.aspx
        private string GetSMTPAddressForRecipients(Recipient recip)
        {
            const string pr_smtp_address =
                "http://schemas.microsoft.com/mapi/proptag/0x39FE001E";
            // Reads the recipient's property under this tag through its PropertyAccessor and
            // returns it converted with ToString.
            PropertyAccessor pa = recip.PropertyAccessor;

            string smtpAddress = pa.GetProperty(pr_smtp_address).ToString();
            return smtpAddress;
        }

        private static int OutlookVersion(Application outlook)
        {
            var split = outlook.Version.Split(new[] { '.' });
            int outVer;
            int.TryParse(split[0], out outVer);
            return outVer;
        }

        /// <summary>
        /// Version 12 only sets SendUsingAccount. Version 14 and above also resolve the account's
        /// SMTP address through a throwaway mail item and set Sender to that recipient's
        /// AddressEntry. Versions 13 and below 12 change nothing.
        /// </summary>
        private static void OutlookChangeSenderHack(ref Application outlook, MailItem message, int version, Account account)
        {
            //If version is Outlook 2007
            if (version == 12)
            {
                message.SendUsingAccount = account; //Set the account here
            }

            //if version is Outlook 2010 or greater
            if (version >= 14)
            {
                string smtpAddress = account.SmtpAddress;
                // The dummy item is only used to turn the address into an AddressEntry; it is
                // never saved or sent.
                var dummy = (MailItem)outlook.CreateItem(OlItemType.olMailItem);
                var recipient = dummy.Recipients.Add(smtpAddress);
                message.SendUsingAccount = account; //Set the account here
                message.Sender = recipient.AddressEntry;
            }
        }

    }
}
