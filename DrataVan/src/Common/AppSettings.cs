using System;
using System.Linq;
using System.Xml.Linq;
using DrataVan.Model.Model;
using DrataVan.Model.Repositories.UserOptionRepository;
using DrataVan.Model.Repositories.UserRepository;

namespace DrataVan.Common
{
    /// <summary>
    /// Read-only access to the settings embedded in the assembly plus per-user options. Every
    /// property re-reads its source on each access; nothing is cached.
    /// </summary>
    public static class AppSettings
    {
        /// <summary>
        /// Gets the value given the key
        /// </summary>
        /// <returns></returns>
        public static string GetValue(string key)
        {
			string value = string.Empty;
			// The resource name must match the embedded file's default namespace plus file name.
			// If it is wrong the stream is null and XDocument.Load throws.
			System.IO.Stream xmlStream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("DrataVan.SystemSettings.xml");
			var xdoc = XDocument.Load(xmlStream);
            // Only direct children of a SystemSettings element count, and the first match wins. A
            // missing key gives an empty string, never null.
            var query = from doc in xdoc.Descendants("SystemSettings")
                        select doc.Element(key);
            var element = query.FirstOrDefault();

			if (element != null)
			{
				value = element.Value;
			}

			return value;
        }

        /// <summary>
        /// Indicates if the exceptions Global Exceptions Handler should ignore the exception
        /// </summary>
		public static bool ForceUnhandledException
		{
        	get
        	{
				bool value;
				// Anything other than "true" or "false" (case-insensitive), including a missing
				// key, reads as false.
				if (bool.TryParse(GetValue("Debug.ForceUnhandledException"), out value))
				{
					return value;
				}
				return false;
        	}
        }

		#region User Options

        /// <summary>
        /// Uses a new repository instance, not the one resolved from GlobalSetup. Every option for
        /// the user is loaded, then the first one whose name matches exactly is taken. No match
        /// gives an empty string.
        /// </summary>
        public static string GetUserOptionValue(string key, string userId)
        {
			IUserOptionRepository userOptionRepository = new UserOptionRepository();
			var userOptions = userOptionRepository.GetByUserId(userId);
        	var option = userOptions.Where(userOption => userOption.Name == key).FirstOrDefault();
            if (option != null)
            {
                return option.Value;
            }

            return String.Empty;
        }

        public static string UserOptionCurrentFileName(string userId)
        {
            return GetUserOptionValue(CurrentFileName, userId);
        }
		#endregion

		#region Str constants

		/// <summary>
		/// The option key under which the current file name is stored per user.
		/// </summary>
		public static string CurrentFileName
        {
            get { return "CurrentFileName"; }
        }

        #endregion

		#region Web links

		/// <summary>
		/// Gets the contact Url
		/// </summary>
		public static string ContactLink
		{
			get { return string.Format("http://{0}/{1}", WebsiteDomain, WebsiteContact); }
		}

		/// <summary>
		/// Gets the faq Url
		/// </summary>
		public static string FaqLink
		{
			get { return string.Format("http://{0}/{1}", WebsiteDomain, WebsiteFaq); }
		}

		/// <summary>
		/// Gets the purchase Url
		/// </summary>
		public static string PurchaseLink
		{
			// Unlike the other links, no scheme is added here, so Purchase_Domain must already
			// include one.
			get { return string.Format("{0}/{1}", PurchaseDomain, WebsitePurchase); }
		}

		/// <summary>
		/// Gets the tutorial Url
		/// </summary>
		public static string TutorialLink
		{
			get { return string.Format("http://{0}/{1}", WebsiteDomain, WebsiteTutorial); }
		}

		/// <summary>
		/// Gets the facebook page URL
		/// </summary>
		public static string FaceBookLink
		{
			get { return "http://www.facebook.com/SampleProductPage"; }
		}

		/// <summary>
		/// Gets the twitter page URL
		/// </summary>
		public static string TwitterLink
		{
			get { return "http://twitter.com/#!/sampleproductpage"; }
		}

		/// <summary>
		/// Gets the youtube page URL
		/// </summary>
		public static string YouTubeLink
		{
			get { return "http://www.youtube.com/user/SampleProductPage"; }
		}

		/// <summary>
		/// Gets the contact Url
		/// </summary>
		public static string WebsiteContact
		{
			get
			{
				return GetValue("Website_Contact");
			}
		}

		public static string EmailTemplateHost
		{
			get
			{
				return GetValue("EmailTemplateHost");
			}
		}

		/// <summary>
		/// Gets the faq Url
		/// </summary>
		public static string WebsiteFaq
		{
			get
			{
				return GetValue("Website_Faq");
			}
		}

		/// <summary>
		/// Gets the purchase Url
		/// </summary>
		public static string WebsitePurchase
		{
			get
			{
				return GetValue("Website_Purchase");
			}
		}

		/// <summary>
		/// Gets the application version
		/// </summary>
		public static string Version
		{
			get
			{
				return GetValue("Version");
			}
		}

		public static string UpgradePath
		{
			get
			{
				return GetValue("Upgrade_Path");
			}
        }

		/// <summary>
		/// Gets the tutorial Url
		/// </summary>
		public static string WebsiteTutorial
		{
			get
			{
				return GetValue("Website_Tutorial");
			}
		}

		/// <summary>
		/// Gets the website domain
		/// </summary>
		public static string WebsiteDomain
		{
			get
			{
				return GetValue("Website_Domain");
			}
		}

		/// <summary>
		/// Gets the purchase domain
		/// </summary>
		public static string PurchaseDomain
		{
			get
			{
				return GetValue("Purchase_Domain");
			}
		}

		#endregion

        /// <summary>
        /// gets the file being attached size limit
        /// </summary>
        public static int MaxAttachmentSize
        {
            // The setting is in kilobytes and the result is in bytes. For example, 512 becomes
            // 524288.
            get { return DataUtility.ToInt(GetValue("MaxAttachmentSize")) * 1024; }
        }

        /// <summary>
        /// Suffix used to identify that the software is still a beta.
        /// </summary>
        public static string Beta
        {
            get
            {
                if (!IsBeta)
                {
                    // Returns null rather than an empty string, so a caller appending this to a
                    // title adds nothing.
                    return null;
                }
                return " (Beta)";
            }
        }

        /// <summary>
        /// Indicates wheather or not the application is in beta.
        /// </summary>
        public static bool IsBeta
        {
            get
            {
                bool value;
                if (bool.TryParse(GetValue("IsBeta"), out value))
                {
                    return value;
                }
                return false;
            }
        }

		/// <summary>
		/// Indicates wheather or not the client email is popped.
		/// </summary>
		public static bool PopClientEmail
		{
			get
			{
				bool value;
				if (bool.TryParse(GetValue("PopClientEmail"), out value))
				{
					return value;
				}
				return false;
			}
		}

		public static string ProjectProduct
		{
			// Depends only on the embedded setting. Project below also honours the user option.
			get { return !IsProjectProduct ? "Client" : "Project"; }
		}

		/// <summary>
		/// Returns Project or Client depending on the product or database setting.
		/// </summary>
		public static string Project
		{
			get { return !IsProject ? "Client" : "Project"; }
		}

		/// <summary>
		/// True indicates that the Project app is installed.
		/// </summary>
		public static bool IsProjectProduct
		{
			get { return DataUtility.ToBool(GetValue("IsProject")); }
		}

		/// <summary>
		/// True indicates that the Project app is installed or we are acting like it is installed.
		/// </summary>
		public static bool IsProject
		{
			// This is true if either the installed product is Project or the current user's
			// database option turns it on.
			get { return DataUtility.ToBool(GetValue("IsProject")) || UserOptionIsProject; }
		}

		/// <summary>
		/// Set to indicate if the database is setup as a project installation.
		/// </summary>
		public static bool UserOptionIsProject
		{
            get
            {
                // Depends on ApplicationSettings.CurrentUserId, so it is only meaningful after
                // SetApplicationSettings has run.
                var option = GetOption("IsProjectTickler");
                return option != null && DataUtility.ToBool(option.Value);
            }
		}

        /// <summary>
        /// Indicates if the application is restarting.
        /// </summary>
        public static bool IsRestarting
        {
            get
            {
                var option = GetOption("IsRestarting");
                return option != null && DataUtility.ToBool(option.Value);
            }
        }

        /// <summary>
        /// Gets a user's option
        /// </summary>
        /// <param name="val">user option's name</param>
        /// <returns></returns>
        private static UserOption GetOption(string val)
        {
            var userOptionRepository = GlobalSetup.Resolve<IUserOptionRepository>();
            return userOptionRepository.GetByUserIdAndKey(ApplicationSettings.CurrentUserId, val);
        }

        /// <summary>
        /// The setting for the Smtp domain.
        /// </summary>
        public static string SmtpDomain
        {
            get { return GetValue("SmtpDefaultDomain"); }
        }

        /// <summary>
        /// The setting for the Smtp server domain.
        /// </summary>
        public static string SmtpServer
        {
            get { return GetValue("SmtpServer"); }
        }

	    /// <summary>
	    /// The setting for the Smtp port.
	    /// </summary>
	    public static string SmtpPort
	    {
		    get { return GetValue("SmtpPort"); }
	    }

	    /// <summary>
	    /// The setting for the Smtp User.
	    /// </summary>
	    public static string SmtpUser
	    {
		    get { return GetValue("SmtpUser"); }
	    }

	    /// <summary>
	    /// The setting for the Smtp pwd.
	    /// </summary>
	    public static string SmtpPwd
	    {
		    get { return GetValue("SmtpPwd"); }
	    }

	    /// <summary>
	    /// The setting for the Smtp SSL usage.
	    /// </summary>
	    public static string SmtpUseSsl
	    {
		    get { return GetValue("SmtpUseSsl"); }
	    }

        public static int DefaultBirthdayLeadTime
        {
            get
            {
                // Convert.ToInt32 returns 0 for null but throws on an empty string or non-numeric
                // text. A missing key therefore throws here.
                var value = Convert.ToInt32(GetValue("Reminder.DefaultBirthdayLeadTime"));
                return value;
            }
        }

        public static TimeSpan DefaultNotificationStartTime
        {
            get
            {
                // This value is fixed at 08:00 and is not read from settings.
                return new TimeSpan(8, 0, 0);
            }
        }

        /// <summary>
        /// Load the user setting applications settings
        /// </summary>
        public static void SetApplicationSettings()
        {
            // Must run after a user is logged in. The current user id is stored first because
            // every lookup below keys on it.
            IUserOptionRepository userOptionRepository = GlobalSetup.Resolve<IUserOptionRepository>();
            ApplicationSettings.CurrentUserId = UserRepository.CurrentUser.UserId;

            //set color code preference
            var colorCodePreference = userOptionRepository.GetByUserIdAndKey(ApplicationSettings.CurrentUserId, "ColorCodePreference");
            // Any stored value other than the two names, and a missing option, both end up as
            // None.
            var colorCode = ColorCodePreference.None;
            if (colorCodePreference != null)
            {
                var option = colorCodePreference.Value;
                switch (option)
                {
                    case "TicklerTypes":
                        colorCode = ColorCodePreference.TicklerTypes;
                        break;
                    case "ClientTypes":
                        colorCode = ColorCodePreference.ClientTypes;
                        break;
                    default:
                        colorCode = ColorCodePreference.None;
                        break;
                }
            }
            ApplicationSettings.ColorCodePreference = colorCode;

            // outlook options
            var useOutlook = userOptionRepository.GetByUserIdAndKey(ApplicationSettings.CurrentUserId, "UseOutlook");
            var outlookAccount = userOptionRepository.GetByUserIdAndKey(ApplicationSettings.CurrentUserId, "OutlookAccount");
            // The Outlook account is only applied when UseOutlook is present. If UseOutlook is
            // absent, earlier values in ApplicationSettings are left unchanged.
            if (useOutlook != null)
            {
                var option = useOutlook.Value;
                ApplicationSettings.UseOutlook = option.ToLower() == "true";
                if (outlookAccount != null)
                {
                    ApplicationSettings.OutlookAccount = outlookAccount.Value;
                }
            }

            var useOutlookForTicklers = userOptionRepository.GetByUserIdAndKey(ApplicationSettings.CurrentUserId, "UseOutlookForTicklers");
            if(useOutlookForTicklers != null)
            {
                var option = useOutlookForTicklers.Value;
                ApplicationSettings.UseOutlookForTicklers = option.ToLower() == "true";
            }

            // Every tip defaults to shown. The loop then overwrites each one from the repository,
            // so a tip added to the enum never lacks a key.
            var tips = Enum.GetValues(typeof(Enums.Tip)).Cast<Enums.Tip>().ToDictionary(tip => tip.ToString(), tip => true);
            ApplicationSettings.Tips = tips;
            foreach (var tip in Enum.GetValues(typeof(Enums.Tip)))
            {
                ApplicationSettings.Tips[tip.ToString()] = userOptionRepository.GetShowTip(tip.ToString());
            }

            // Only multi-user installs look up the user record. Single-user installs get an empty
            // name and keep whatever initials were there before.
            if(ApplicationSettings.IsMultiuser)
            {
                var userRepository = GlobalSetup.Resolve<IUserRepository>();
                var user = userRepository.GetUserByUserId(ApplicationSettings.CurrentUserId);
                ApplicationSettings.UserName = string.Format("{0} {1}", user.FirstName, user.LastName);
                ApplicationSettings.UserInitials = user.Initials;
            }
            else
            {
                ApplicationSettings.UserName = string.Empty;
            }
        }

    }
}
