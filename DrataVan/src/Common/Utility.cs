/*
 * Shared helpers for the WinForms client, all static. They cover selecting combo box items,
 * building display names, converting colors, URLs, dates and times, reading and saving user
 * options, and checking the license edition. Most members build a fresh repository or License
 * object on every call and cache nothing, so repeated reads hit the store again. The upgrade part
 * chains CreateUpgradeTaskDialog to GetUpgradeCommandButtons, which adds an upgrade button, a
 * feature help button and an activate button. Each button's handler closes the task dialog before
 * opening its own form or the browser.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using DrataVan.Common.Dialog;
using DrataVan.Licensing;
using License = DrataVan.Licensing.License;
using DrataVan.Model.Model;
using DrataVan.Model.Repositories.CompanyRepository;
using DrataVan.Model.Repositories.UserOptionRepository;
using DrataVan.Model.Model.Enums;
using DrataVan.Properties;
using DrataVan.Services.CommandServices;
using DrataVan.Views.Activation;
using DrataVan.Views.Dialogs;
using DrataVan.Views.Feature;
using DrataVan.Views.Ticklers.ViewModels;
using DevComponents.DotNetBar;
using Microsoft.Win32;

namespace DrataVan.Common
{
    public static class Utility
    {
        /// <summary>
        /// Messages shown by CreateUpgradeTaskDialog, one for each Feature case it handles.
        /// </summary>
        private const string UpgradeTicklerTemplateMessage = "Tickler Templates are not available in DrataVan Basic.  Would you like to upgrade to DrataVan Pro?";
        private const string UpgradeOutlookMessage = "Outlook integration is not available in DrataVan Basic.  Would you like to upgrade to DrataVan Pro?";
        private const string UpgradeBillableMessage = "The billing feature is available in DrataVan Multi-User.  Would you like to upgrade?";
        private const string UpgradeMultiUserMessage = "Multi-User features are available in DrataVan Multi-User.  Would you like to upgrade?";


        /// <summary>
        /// Selects the first item whose key equals itemValue, using ordinal, case-sensitive string
        /// equality. Items may be KeyValuePair&lt;string, string&gt; entries, which are matched on
        /// Key, or SelectableEntityWithStringKey entries, which are matched on Id. If nothing
        /// matches, the current selection is left unchanged.
        /// </summary>
        public static void SelectCurrentComboBoxItem(ComboBox comboBox, string itemValue)
        {
            for (var i = 0; i < comboBox.Items.Count; i++)
            {
                string currentTemplateId;

                try
                {
                    currentTemplateId = ((KeyValuePair<string, string>)comboBox.Items[i]).Key; //Use casting error so we don't have to write a bunch of if statement to see which type we've encoutered
                }
                catch (Exception)
                {
                    // Reached only when the KeyValuePair cast fails. An item of any third type
                    // makes this cast throw as well, and that exception leaves the method.
                    currentTemplateId = ((SelectableEntityWithStringKey)comboBox.Items[i]).Id;
                }

                if (currentTemplateId == itemValue)
                {
                    // Returning here means a later item with the same key is never selected.
                    comboBox.SelectedIndex = i;
                    return;
                }
            }
        }

        private static string _resourcePath;
        public static string ResourcePath
        {
            get
            {
                // Computed on first access and reused afterwards, so a culture change later in the
                // session does not change the path.
                return _resourcePath ?? (_resourcePath = GetResourcePath());
            }
        }

        private static string GetResourcePath()
        {
            // With the current culture named en-US, this gives StartupPath\Resources\en-US\ with a
            // trailing backslash, so callers can append a file name directly.
            return Application.StartupPath + @"\Resources\" + System.Globalization.CultureInfo.CurrentCulture.Name + @"\";
        }

        public static bool IsFormOpen(string formName)
        {
            // Matches on the form's Name property, not its caption.
            return Application.OpenForms[formName] != null;
        }

        /// <summary>
        /// Builds a display name from the person fields and falls back to Company when both name
        /// parts are null or empty. In that fallback the result may itself be null or empty.
        /// </summary>
        public static string GetClientName(Client client)
        {
            string clientName;

            if (!(string.IsNullOrEmpty(client.LastName)) || (!string.IsNullOrEmpty(client.FirstName)))
            {
                //Initial value is for weird names like Kanye West or names only with a first name like Madonna
                clientName = string.Format("{0}{1}", client.LastName, client.FirstName);
                // Only when both parts are present does the result become "First Last" with a
                // space. With one part present, the result is that part alone.
                if (!string.IsNullOrEmpty(client.LastName) && !string.IsNullOrEmpty(client.FirstName))
                    clientName = string.Format("{1} {0}", client.LastName, client.FirstName);
            }
            else //base the result on company name
            {
                clientName = client.Company;
            }
            return clientName;
        }

        private static readonly Regex CleanNumber = new Regex("[^0-9]", RegexOptions.Compiled | RegexOptions.IgnoreCase);
        /// <summary>
        /// Keeps only the digits 0-9. For example, "(555) 123-4567" becomes "5551234567". A null
        /// argument is passed straight to Regex.Replace.
        /// </summary>
        public static string GetNumericOnly(string original)
        {
            return CleanNumber.Replace(original, "");
        }

        public static bool IsWizard { get; set; }

        /// <summary>
        /// Each read creates a new repository and fetches the company again. Hold the returned
        /// object rather than reading this property in a loop.
        /// </summary>
        public static Company CurrentCompany
        {
            get
            {
                ICompanyRepository repo = new CompanyRepository();
                return repo.GetCompany();
            }
        }


        
        /// <summary>
        /// Probes connectivity by requesting a fixed public URL synchronously, so the calling
        /// thread blocks for up to the 10000 ms timeout. Any exception, including timeouts, DNS
        /// failures and HTTP error statuses, counts as not connected.
        /// </summary>
        public static bool IsInternetConnected()
        {
            var req = WebRequest.Create("http://www.google.com");
            req.Timeout = 10000;

            try
            {
                // The response is disposed immediately. Only the fact that a response arrived
                // matters.
                using (req.GetResponse())
                {
                }
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        public static void DisplayInternetConnectionError(Form parentForm = null)
        {
            ErrorMessage.ShowDialog("There is a problem with the connection to the internet.  Email not sent.  Please check your internet settings.", "Internet Connection Error", MessageBoxButtons.OK, MessageBoxIcon.Error, parentForm);
        }

        public static bool IsTrialExpired()
        {
            // True when AnyDaysLeft is false, which means UsesRemaining returned zero or a
            // negative number.
            return !AnyDaysLeft;
        }

        public static bool AnyDaysLeft
        {
            get
            {
                // A new License is created on every read, so the value reflects the license state
                // at the moment of the call.
                var license = new License();
                return license.UsesRemaining() > 0;
            }
        }

        /// <summary>
        /// Copies entries from second into first only for keys that first lacks, so existing values
        /// in first always win. For example, first {a:1} merged with second {a:9, b:2} gives {a:1,
        /// b:2}.
        /// </summary>
        public static void MergeDictionaries<TKey, TValue>(this IDictionary<TKey, TValue> first, IDictionary<TKey, TValue> second)
        {
            if (second == null) return;

            if (first == null)
                first = new Dictionary<TKey, TValue>();

            foreach (var item in second)
                if (!first.ContainsKey(item.Key)) first.Add(item.Key, item.Value);
        }

        public static string ConvertHexToColorName(string hex)
        {
            // ColorConverter accepts color names as well as "#RRGGBB" strings. Input it cannot
            // parse makes ConvertFromString throw.
            var converter = new System.Drawing.ColorConverter();
            return ((Color) converter.ConvertFromString(hex)).Name;
        }

        public static Color ConvertHexToRgb(string hex)
        {
            return System.Drawing.ColorTranslator.FromHtml(hex);
        }

        public static string ConvertRgbToHex(Color color)
        {
            // Rebuilding the color with FromArgb drops its known-color identity. Without that,
            // ToHtml would return a name such as "Red" for Color.Red instead of "#FF0000". ToHtml
            // ignores the alpha channel.
            return System.Drawing.ColorTranslator.ToHtml(Color.FromArgb(color.A, color.R, color.G, color.B));
        }

        /// <summary>
        /// Reads the option by name alone, not by user. A missing option or any unrecognized stored
        /// value yields NoColor.
        /// </summary>
        public static ColorCodePreference ColorCodePreference
        {
            get
            {
                IUserOptionRepository repo = new UserOptionRepository();
                var option = repo.GetOption("ColorCodePreference");
                if (option == null)
                    return ColorCodePreference.NoColor;
                switch (option.Value)
                {
                    // The stored values are plural ("TicklerTypes", "ClientTypes"), while the enum
                    // members are singular. These strings must match exactly what is saved.
                    case "TicklerTypes":
                        return ColorCodePreference.TicklerType;
                    case "ClientTypes":
                        return ColorCodePreference.ClientType;
                    default:
                        return ColorCodePreference.NoColor;
                }
            }
        }

        /// <summary>
        /// Inserts or updates the option for this user and key. A new row gets a fresh GUID string
        /// as its id and an empty description. An existing row has only its Value changed.
        /// </summary>
        public static void SaveOptionValue(string key, string value, User user)
        {
            IUserOptionRepository repo = new UserOptionRepository();
            var option = repo.GetByUserIdAndKey(user.UserId, key);
            if (option == null)
            {
                option = new UserOption
                {
                    Value = value,
                    Name = key,
                    UserId = user.UserId,
                    Description = string.Empty,
                    UserOptionId = Guid.NewGuid().ToString()
                };
                repo.Insert(option);
            }
            else
            {
                option.Value = value;
                repo.Update(option);
            }
        }

        /// <summary>
        /// Looks up the lowercased extension under HKEY_CLASSES_ROOT and returns its "Content Type"
        /// value. If the key or value is absent, the default string is returned.
        /// </summary>
        public static string GetMimeType(string filename)
        {
            var mime = "application/octetstream";
            var ext = Path.GetExtension(filename).ToLower();
            var rk = Registry.ClassesRoot.OpenSubKey(ext);
            if (rk != null && rk.GetValue("Content Type") != null)
                mime = rk.GetValue("Content Type").ToString();
            return mime;
        }

        public static string UrlEncode(string text)
        {
            return Uri.EscapeDataString(text);
        }

        public static string UrlDecode(string text)
        {
            // Plus signs are turned into spaces before unescaping because UnescapeDataString
            // leaves "+" unchanged. Doing this first keeps an encoded %2B as a literal plus. For
            // example, "a+b%2B" becomes "a b+".
            text = text.Replace("+", " ");
            return Uri.UnescapeDataString(text);
        }

        /// <summary>
        /// Returns the decoded value of key from a query-style string, matching the key
        /// case-insensitively, or "" if the key is absent.
        /// </summary>
        public static string GetUrlEncodedKey(string urlEncoded, string key)
        {
            // The padding ensures the first pair is also preceded by "&" and the last pair is
            // followed by one, so a single IndexOf finds both ends. For example, "a=1&b=x+y"
            // becomes "&a=1&b=x+y&".
            urlEncoded = "&" + urlEncoded + "&";

            int i = urlEncoded.IndexOf("&" + key + "=", StringComparison.OrdinalIgnoreCase);
            if (i < 0)
                return "";

            // Skips the leading "&", the key and the "=". In the example, key "b" is found at i=4,
            // so j=7 and the next "&" is at k=10. The substring is "x+y", which decodes to "x y".
            int j = i + 2 + key.Length;
            int k = urlEncoded.IndexOf("&", j, StringComparison.Ordinal);

            if (k < 0)
                return "";

            return Utility.UrlDecode(urlEncoded.Substring(j, k - j));
        }

        public static string GetPlainText(string htmlBody)
        {
            return new WebsiteContent(htmlBody).GetWebsitePlainText();
        }

        /// <summary>
        /// Ordinal, character-by-character search that returns the first match position or -1. An
        /// empty substr returns 0, and a substr longer than str returns -1 without comparing
        /// anything.
        /// </summary>
        public static int IndexOf(string str, string substr)
        {
            for (int i = 0; i < str.Length - substr.Length + 1; i++)
            {
                // True when no character of substr differs from str at offset i.
                if(!substr.Where((t, j) => str[i + j] != t).Any())
                    return i;
            }

            return -1;
        }

        /// <summary>
        /// Takes the calendar date from dateControl and the hour and minute from timeControl, with
        /// seconds set to zero. An empty time text gives midnight.
        /// </summary>
        public static DateTime GetDateTime(DevComponents.Editors.DateTimeAdv.DateTimeInput dateControl, DevComponents.Editors.DateTimeAdv.DateTimeInput timeControl)
        {
            // DateTime.MinValue is returned to mean "no date" when the date control's text is
            // empty.
            DateTime ticklerDateTime = DateTime.MinValue;
            if (!string.IsNullOrEmpty(dateControl.Text))
            {
                ticklerDateTime = (!string.IsNullOrEmpty(timeControl.Text)) ? new DateTime(dateControl.Value.Date.Year, dateControl.Value.Date.Month, dateControl.Value.Date.Day, timeControl.Value.Hour, timeControl.Value.Minute, 0)
                                        : new DateTime(dateControl.Value.Date.Year, dateControl.Value.Date.Month, dateControl.Value.Date.Day);
            }
            return ticklerDateTime;
        }

        /// <summary>
        /// Both strings are parsed with DateTime.TryParse under the current culture. If the date is
        /// empty or unparsable, the result is DateTime.MinValue. If only the time is missing or
        /// unparsable, the result is midnight. A time string "14:35" gives that date at 14:35:00.
        /// </summary>
        public static DateTime GetDateTime(string dateString, string timeString)
        {
            if (!string.IsNullOrEmpty(dateString))
            {
                var date = GetStartTime(dateString); //this is the full date we want
                // Only the hour and minute of this parse are used. TryParse fills today's date for
                // a time-only string, and that date is ignored.
                var time = GetStartTime(timeString);
                if (date.HasValue)
                {
                    return (time.HasValue)
                               ? new DateTime(date.Value.Year, date.Value.Month, date.Value.Day, time.Value.Hour, time.Value.Minute, 0)
                               : new DateTime(date.Value.Year, date.Value.Month, date.Value.Day);
                }
            }
            return DateTime.MinValue;
        }

        public static DateTime? GetStartTime(DevComponents.Editors.DateTimeAdv.DateTimeInput dateControl)
        {
            DateTime? dateTime = null;
            // The same control serves as both the date and the time source, so the result keeps
            // its hour and minute but drops the seconds.
            if (!string.IsNullOrEmpty(dateControl.Text))
                dateTime = GetDateTime(dateControl, dateControl);
            return dateTime;
        }

        /// <summary>
        /// Returns null when the text cannot be parsed, letting callers tell "no value" apart from
        /// a real date.
        /// </summary>
        public static DateTime? GetStartTime(string date)
        {
            DateTime ticklerDateTime;
            if (DateTime.TryParse(date, out ticklerDateTime))
                return ticklerDateTime;
            return null;
        }


        

        /// <summary>
        /// True for a full multi-user license or either upgrade path into multi-user.
        /// </summary>
        public static bool IsMultiuserVersion
        {
            get
            {
                var license = new License();
                return license.IsLicenseValid(Licensing.LicenseType.Multiuser).IsValid ||
                       license.IsLicenseValid(Licensing.LicenseType.BasicToMultiuser).IsValid ||
                    license.IsLicenseValid(Licensing.LicenseType.ProToMultiuser).IsValid;
            }
        }

        /// <summary>
        /// Pro covers the Pro and BasicToPro licenses and every multi-user license, so this is also
        /// true whenever IsMultiuserVersion is true.
        /// </summary>
        public static bool IsProVersion
        {
            get
            {
                var license = new License();
                return license.IsLicenseValid(Licensing.LicenseType.Pro).IsValid ||
                       license.IsLicenseValid(Licensing.LicenseType.BasicToPro).IsValid ||
                       license.IsLicenseValid(Licensing.LicenseType.Multiuser).IsValid ||
                       license.IsLicenseValid(Licensing.LicenseType.BasicToMultiuser).IsValid ||
                       license.IsLicenseValid(Licensing.LicenseType.ProToMultiuser).IsValid;
            }
        }

        /// <summary>
        /// True for any paid license, Basic or higher. IsBasicVersion alone therefore does not mean
        /// the edition is Basic only.
        /// </summary>
        public static bool IsBasicVersion
        {
            get
            {
                var license = new License();
                return license.IsLicenseValid(Licensing.LicenseType.Basic).IsValid ||
                       license.IsLicenseValid(Licensing.LicenseType.Pro).IsValid ||
                    license.IsLicenseValid(Licensing.LicenseType.BasicToPro).IsValid ||
                       license.IsLicenseValid(Licensing.LicenseType.Multiuser).IsValid ||
                       license.IsLicenseValid(Licensing.LicenseType.BasicToMultiuser).IsValid ||
                    license.IsLicenseValid(Licensing.LicenseType.ProToMultiuser).IsValid;
            }
        }

        public static bool IsTrialVersion
        {
            get
            {
                var license = new License();
                // Checks only the Trial license type. A paid license does not make this true.
                return license.IsLicenseValid(Licensing.LicenseType.Trial).IsValid;
            }
        }

        public static void RefreshGridsPopup()
        {
            // Works on the single shared RefreshGrids instance.
            RefreshGrids form = RefreshGrids.Instance();
            form.ReloadOpenGrids();
        }

        /// <summary>
        /// The returned task is created but not started, so the caller must call Start. The
        /// continuation is bound to the synchronization context current at this call, which means
        /// it must be made on the UI thread so that form.Close runs there. With default options,
        /// the continuation runs whether the reload succeeds or throws.
        /// </summary>
        public static Task RefreshOpenGrids(RefreshGrids form)
        {
            Task task = new Task(ReloadOpenGrids);
            task.ContinueWith(antecedent => form.Close(), TaskScheduler.FromCurrentSynchronizationContext());
            return task;
        }

        private static void ReloadOpenGrids()
        {
            // Resolves the form service from the global container and reloads only the grids whose
            // forms are open.
            var formManagementCommandService = GlobalSetup.Resolve<IFormManagementCommandService>();

            if (formManagementCommandService.IsFormOpen("TicklerGridChildForm"))
            {
                formManagementCommandService.TicklerGridChildForm.ReloadData();
            }

            if (formManagementCommandService.IsFormOpen("CalendarChildForm"))
            {
                // The calendar is refreshed through a new command service rather than through the
                // open form.
                var commandService = new CalendarCommandService();
                commandService.LoadTicklers();
            }

            formManagementCommandService.IsFormOpen("ClientGridChildForm");
        }

        /// <summary>
        /// Shows a modal task dialog offering upgrade, help and activation for the feature.
        /// </summary>
        public static void UpgradeDialog(Feature feature)
        {
            var dialog = CreateUpgradeTaskDialog(feature);
            TaskDialog.Show(dialog);
        }

        private static TaskDialogInfo CreateUpgradeTaskDialog(Feature feature)
        {
            #region Message Configuration
            //set the upgrade message
            string upgradeDialogMessage = null;
            // A feature outside these four cases leaves the message null.
            switch (feature)
            {
                case Feature.TicklerTemplates:
                    upgradeDialogMessage = UpgradeTicklerTemplateMessage;
                    break;
                case Feature.Outlook:
                    upgradeDialogMessage = UpgradeOutlookMessage;
                    break;
                case Feature.Billable:
                    upgradeDialogMessage = UpgradeBillableMessage;
                    break;
                case Feature.MultiUser:
                    upgradeDialogMessage = UpgradeMultiUserMessage;
                    break;
            }

            #endregion Message Configuration

            // The icon and background values are looked up by name through Enum.Parse, which
            // throws if those names are absent from the enums.
            TaskDialogInfo upgradeDialog = new TaskDialogInfo("Upgrade DrataVan", (eTaskDialogIcon)Enum.Parse(typeof(eTaskDialogIcon), "Information2"), "Upgrade DrataVan?", upgradeDialogMessage, eTaskDialogButton.Close, (eTaskDialogBackgroundColor)Enum.Parse(typeof(eTaskDialogBackgroundColor), "Silver"), null, GetUpgradeCommandButtons(feature), null, null, null);
            return upgradeDialog;
        }

        private static Command[] GetUpgradeCommandButtons(Feature feature)
        {
            string version;
            // Only MultiUser maps to "Multi-User". Every other feature, including the default
            // case, maps to "Pro".
            switch (feature)
            {
                case Feature.TicklerTemplates:
                    version = "Pro";
                    break;
                case Feature.Outlook:
                    version = "Pro";
                    break;
                case Feature.Billable:
                    version = "Pro";
                    break;
                case Feature.MultiUser:
                    version = "Multi-User";
                    break;
                default:
                    version = "Pro";
                    break;
            }

            Command commandButtonUpgrade = new DevComponents.DotNetBar.Command() { Text = string.Format("<font size=\"+2\">Upgrade to DrataVan {0}</font><br />Opens your browser to the DrataVan website.", version), Image = Resources.tickler, Visible = true };
            commandButtonUpgrade.Executed += commandButtonUpgrade_Executed;

            Command commandButtonUpgradeHelp = GetUpgradeHelpCommandButton(feature);

            Command commandButtonActivate = GetActivateCommandButton(version);

            // The buttons appear in this order: upgrade, feature help, then activate.
            return new[] { commandButtonUpgrade, commandButtonUpgradeHelp, commandButtonActivate };
        }

        private static Command GetActivateCommandButton(string version)
        {
            Command commandButtonActivate = new DevComponents.DotNetBar.Command() { Visible = true };
            // The version label comes from GetUpgradeCommandButtons, so the activate text matches
            // the upgrade button.
            commandButtonActivate.Text = string.Format("<font size=\"+2\">Activate {0} Now!</font><br />If you've already got your activation code, you can enter it here.", version);
            commandButtonActivate.Image = Resources.Key2;
            commandButtonActivate.Executed += ActivateNow;
            return commandButtonActivate;
        }

        private static Command GetUpgradeHelpCommandButton(Feature feature)
        {
            Command commandButtonUpgradeHelp = new Command() { Visible = true };
            // For any feature not listed here, the button keeps only Visible set, with no text,
            // image or handler.
            switch (feature)
            {
                case Feature.TicklerTemplates:
                    commandButtonUpgradeHelp.Text = string.Format("<font size=\"+2\">What are Tickler Templates?</font><br />See a description of how Tickler Templates can benefit you.");
                    commandButtonUpgradeHelp.Image = Resources.Template;
                    commandButtonUpgradeHelp.Executed += ShowHelpWindowForTicklerTemplates;
                    break;
                case Feature.Outlook:
                    commandButtonUpgradeHelp.Text = string.Format("<font size=\"+2\">What is Outlook Integration?</font><br />See a description of how Outlook Integration can benefit you.");
                    commandButtonUpgradeHelp.Image = Resources.email_open;
                    commandButtonUpgradeHelp.Executed += ShowHelpWindowForOutlook;
                    break;
                case Feature.Billable:
                    commandButtonUpgradeHelp.Text = string.Format("<font size=\"+2\">What is the Billing feature?</font><br />See a description of how you can track time on your ticklers.");
                    commandButtonUpgradeHelp.Image = Resources.email_open;
                    commandButtonUpgradeHelp.Executed += ShowHelpWindowForBillable;
                    break;
                case Feature.MultiUser:
                    commandButtonUpgradeHelp.Text = string.Format("<font size=\"+2\">What is the Multi-User feature?</font><br />See a description of how multiple users can share the same database and view each others ticklers.");
                    commandButtonUpgradeHelp.Image = Resources.email_open;
                    commandButtonUpgradeHelp.Executed += ShowHelpWindowForMultiUser;
                    break;
            }
            
            return commandButtonUpgradeHelp;
        }

        static void commandButtonUpgrade_Executed(object sender, EventArgs e)
        {
            // Process.Start with a URL hands it to the system's default handler, normally the
            // browser. The task dialog stays open.
            System.Diagnostics.Process.Start(AppSettings.PurchaseLink);
        }

        static void ActivateNow(object sender, EventArgs e)
        {
            // The task dialog is closed first so the form opened next is not left behind it.
            TaskDialog.Close(eTaskDialogResult.No);
            Register form = Register.Instance();
            FormManagementCommandService.OpenForm(form, true);
        }

        static void ShowHelpWindowForTicklerTemplates(object sender, EventArgs e)
        {
            // Each help handler follows the same pattern: close the dialog, then open the
            // feature's description form.
            TaskDialog.Close(eTaskDialogResult.No);
            FeatureDescription form = FeatureDescription.Instance(Feature.TicklerTemplates, null);
            FormManagementCommandService.OpenForm(form, true);
        }

        static void ShowHelpWindowForOutlook(object sender, EventArgs e)
        {
            TaskDialog.Close(eTaskDialogResult.No);
            FeatureDescription form = FeatureDescription.Instance(Feature.Outlook, null);
            FormManagementCommandService.OpenForm(form, true);
        }

        static void ShowHelpWindowForBillable(object sender, EventArgs e)
        {
            TaskDialog.Close(eTaskDialogResult.No);
            FeatureDescription form = FeatureDescription.Instance(Feature.Billable, null);
            FormManagementCommandService.OpenForm(form, true);
        }

        static void ShowHelpWindowForMultiUser(object sender, EventArgs e)
        {
            TaskDialog.Close(eTaskDialogResult.No);
            FeatureDescription form = FeatureDescription.Instance(Feature.MultiUser, null);
            FormManagementCommandService.OpenForm(form, true);
        }

        /// <summary>
        /// Copies the three edition flags into ApplicationSettings. Since they overlap, a
        /// multi-user license sets all three to true. Call this again after activation, because the
        /// flags are not updated on their own.
        /// </summary>
        public static void DetermineEdition()
        {
            ApplicationSettings.IsMultiuser = IsMultiuserVersion;
            ApplicationSettings.IsPro = IsProVersion;
            ApplicationSettings.IsBasic = IsBasicVersion;
        }
    }
}
