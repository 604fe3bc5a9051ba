/*
 * Connects the application's reminders (Tickler objects) to Outlook through COM interop. It writes
 * them as tasks or calendar appointments, keeps Outlook categories in step with client or tickler
 * types, and lists accounts and calendars for settings screens. Each Outlook item is tied back to
 * its tickler by a numeric "TicklerId" user property, and every save first searches for that
 * property to decide between updating an item and creating one. Appointments go to the calendar
 * named in the user's "OutlookCalendar" option, which is stored as JSON and seeded with the first
 * calendar found when it is missing. Most members start from GetOutlookInstance, which shows an
 * error dialog and returns null when Outlook can't be reached or is too old.
 */
using System;
using System.Collections.Generic;
using Microsoft.Office.Interop.Outlook;
using DrataVan.Common;
using System.Runtime.InteropServices;
using Outlook = Microsoft.Office.Interop.Outlook;
using DrataVan.Model.Model;
using DrataVan.Common.Dialog;
using DrataVan.Model.Repositories.UserOptionRepository;
using System.Linq;
using System.Net.Mail;
using DrataVan.Model.Repositories.UserRepository;
using DrataVan.Model;
using DrataVan.Model.Common;

namespace DrataVan.Utility
{
	/// <summary>
	/// Bridges reminders (ticklers) to Outlook. Most public members fetch the Outlook instance
	/// themselves and release it with ReleaseComObject before returning.
	/// </summary>
	public static class OutlookUtility
	{
		public static Outlook.Application GetOutlookInstance()
		{
			Outlook.Application outlook;
			bool foundRunning = true;
			
			// Held as dynamic so that Version is read through late binding; the typed return value
			// is converted from it at run time.
			dynamic outlookObj = null;
			
			try
			{
				//get the currently running instance of Outlook
				outlookObj = Marshal.GetActiveObject("Outlook.Application") as Outlook.Application;
			}
			catch
			{
				// GetActiveObject throws when no instance is registered, and that failure is the
				// signal to start a new instance rather than an error to report.
				foundRunning = false;
			}
			
			if (!foundRunning)
			{
				try
				{
					// CreateObject starts the class registered for the ProgId. Mono has neither
					// Type.GetTypeFromProgID nor COM activation; there CreateObject creates the class
					// marked [ProgId("Outlook.Application")] in the program's folder.
					outlookObj = Microsoft.VisualBasic.Interaction.CreateObject("Outlook.Application") as Outlook.Application;
				}
				catch (System.Exception ex)
				{
                    ErrorMessage.ShowDialog(String.Format("Outlook ActivationContext Error - {0}{1}{2}", ex.Message, Environment.NewLine, ex.StackTrace), "Outlook Activation Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, null);
					return null;
				}
			}
			
			int officialLanguageCrud = 0;

            // Only the part before the first dot is parsed. If it doesn't parse, the value stays 0
            // and the check below rejects the instance.
            int.TryParse(((string)outlookObj.Version).Split('.')[0], out officialLanguageCrud);

            if (officialLanguageCrud < 12) 
			{
				ErrorMessage.ShowDialog("Could not send via Outlook. DrataVan only supports sending with Outlook 2007 or later.", "Outlook Compatibility Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, null);

				return null;
			}

			outlook = outlookObj;
			
			return outlook;
		}

		/// <summary>
		/// Releases a COM reference. The Outlook stand-in under Mono is a managed object, which
		/// Marshal.ReleaseComObject refuses, so there is nothing to release for it.
		/// </summary>
		public static void ReleaseComObject(object o)
		{
			if (Marshal.IsComObject(o)) Marshal.ReleaseComObject(o);
		}

		/// <summary>
		/// Searches the default Tasks folder for the tickler's task and deletes it. When no task
		/// matches, nothing is deleted, and the Outlook reference is released in both cases.
		/// </summary>
		public static void DeleteTaskFromOutlook(long ticklerid)
		{
            Outlook.Application outlook = GetOutlookInstance();
            Outlook.TaskItem task = GetOutlookTaskByTicklerId(ticklerid, outlook);

            if (task != null)
            {
                task.Delete();
            }

            ReleaseComObject(outlook);
		}

        /// <summary>
        /// Like the task delete, but it searches the user's configured calendar. If that folder
        /// can't be resolved, the lookup yields null and nothing is deleted.
        /// </summary>
        public static void DeleteAppointmentFromOutlook(long ticklerid, string userId, IUserOptionRepository userOptionRepository)
        {
            Outlook.Application outlook = GetOutlookInstance();
            Outlook.AppointmentItem appointment = GetOutlookAppointmentByTicklerId(ticklerid, outlook, userId, userOptionRepository);
            if (appointment != null)
            {
                appointment.Delete();
            }

            ReleaseComObject(outlook);
        }

        /// <summary>
        /// Scans every item in the default Tasks folder in turn. Items that aren't tasks are
        /// skipped by the cast, and the first task whose TicklerId equals the id wins. The cost
        /// grows with the size of the folder.
        /// </summary>
        public static Outlook.TaskItem GetOutlookTaskByTicklerId(long ticklerId, Outlook.Application outlook)
        {
            Outlook.NameSpace session = outlook.Session;
            Outlook.Folder folder;
            Outlook.TaskItem task = null;
            Outlook.TaskItem t;

            folder = session.GetDefaultFolder(Outlook.OlDefaultFolders.olFolderTasks) as Outlook.Folder;

            foreach (var item in folder.Items)
            {
                t = item as Outlook.TaskItem;

                if (t != null)
                {
                    Outlook.UserProperties properties = t.UserProperties;
                    // Find yields null for items that lack the property, such as tasks created
                    // directly in Outlook, so those items never match.
                    Outlook.UserProperty property = properties.Find("TicklerId", System.Reflection.Missing.Value);

                    if (property != null)
                    {
                        // The value comes back as a dynamic object, so the comparison with the
                        // long id is resolved at run time.
                        if (property.Value == ticklerId)
                        {
                            task = t;
                            break;
                        }
                    }
                }
            }

            if (task == null)
            {
                return null;
            }
            else
            {
                return task;
            }
        }
       
        /// <summary>
        /// Ticklers marked as appointments are handed to SaveAppointmentToOutlook. Any other
        /// tickler updates its existing task, or a new task is created.
        /// </summary>
        public static void SaveTicklerAsOutlookTask(Tickler tickler, string userId, IUserOptionRepository userOptionRepository, IUserRepository userRepository)
        {
            Outlook.Application outlook = GetOutlookInstance();

            if (tickler.IsAppointment)
            {
                SaveAppointmentToOutlook(tickler, userId, userOptionRepository, userRepository);
                return;
            }

            // Reusing the task found by id means saving the same tickler again updates one item
            // instead of adding another.
            Outlook.TaskItem outlookTask = GetOutlookTaskByTicklerId(tickler.TicklerId, outlook) ?? outlook.CreateItem(Outlook.OlItemType.olTaskItem);

            outlookTask.Companies = tickler.Client.Company;
            outlookTask.Complete = tickler.IsCompleted;
            outlookTask.DueDate = tickler.StartTime;
            outlookTask.Status = Outlook.OlTaskStatus.olTaskNotStarted;
            // Only an exactly empty subject falls back to the description; a null subject is
            // copied as it is.
            outlookTask.Subject = tickler.Subject == string.Empty ? tickler.Description : tickler.Subject;
            outlookTask.Categories = tickler.TicklerType.Description;

            Outlook.UserProperties properties = null;
            Outlook.UserProperty userProperty = null;

            properties = outlookTask.UserProperties;
            // The third argument also adds the property to the folder's fields, and the olNumber
            // type lets the id be matched as a number by the lookups.
            userProperty = properties.Add("TicklerId", Outlook.OlUserPropertyType.olNumber, true, 1);

            //set the tickler id property so we can find this task
            userProperty.Value = tickler.TicklerId;

            // Nothing reaches Outlook's store until Save; the property changes above live only on
            // the in-memory item.
            outlookTask.Save();

            ReleaseComObject(outlook);
            outlook = null;
        }

        /// <summary>
        /// Filters the user's calendar items on the TicklerId property; for id 42 the filter is
        /// "[TicklerId] = 42". It returns null when the calendar can't be resolved or no item
        /// matches.
        /// </summary>
        public static Outlook.AppointmentItem GetOutlookAppointmentByTicklerId(long ticklerId, Outlook.Application outlook, String userId, IUserOptionRepository userOptionRepository)
        {
            Outlook.NameSpace session = outlook.Session;
            Outlook.MAPIFolder defaultCalendarFolder = GetUserDefaultCalendarFolder(userId, userOptionRepository, session);
            Outlook.AppointmentItem appointment = null;
			Outlook.Items items;
			string ticklerIdFilter;
            if (defaultCalendarFolder != null)
            {
				items = defaultCalendarFolder.Items;
				ticklerIdFilter = string.Format("[TicklerId] = {0}", ticklerId);
				try
				{
					// Find yields the first matching item, or null when there is none.
					appointment = items.Find(ticklerIdFilter);
				}
				catch (System.Exception ex)
				{
					ErrorMessage.ShowDialog(String.Format("There was an error saving your tickler to Outlook. Error details: {0}", ex.Message), "Error Saving Tickler to Outlook", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, null);
					// The dialog is shown and the exception rethrown, so a caller's save stops
					// there; SaveAppointmentToOutlook's finally block still releases Outlook.
					throw;
				}
				finally
				{
					items = null;
					defaultCalendarFolder = null;
				}
            }

            return appointment;
        }

        /// <summary>
        /// Reads the user's calendar choice as a JSON OutlookCalendar, seeding the option with the
        /// first available calendar when it is absent. It then resolves the folder from the stored
        /// entry id and store id. When resolution throws, it shows a dialog and returns null, and
        /// callers treat null as no calendar.
        /// </summary>
        private static Outlook.MAPIFolder GetUserDefaultCalendarFolder(string userId, IUserOptionRepository userOptionRepository, Outlook.NameSpace outlookSession)
        {
            UserOption userOption = userOptionRepository.GetByUserIdAndKey(userId, "OutlookCalendar");

            if (userOption == null)
            {
                OutlookCalendar defaultCalendar = GetDefaultCalendar();

                IUserOptionRepository repository = new UserOptionRepository();

                // The seed is saved under the current user's id through a new repository instance,
                // then read back through the passed repository for userId.
                repository.SaveValue<String>(ApplicationSettings.CurrentUserId, "OutlookCalendar", defaultCalendar.ToJson());

                userOption = userOptionRepository.GetByUserIdAndKey(userId, "OutlookCalendar");
            }

            OutlookCalendar selectedCalendar = userOption.Value.FromJson<OutlookCalendar>();

            try
            {
                // GetFolderFromID throws when the two ids no longer identify an open folder, for
                // example after that calendar was removed.
                return outlookSession.GetFolderFromID(selectedCalendar.EntryId, selectedCalendar.StoreId);
            }
            catch (System.Exception)
            {
                ErrorMessage.ShowDialog("An error occurred saving the tickler to Outlook. A common cause for this is invalid Outlook calendar settings. Please check your Outlook calendar settings and try again.", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, null);
                return null;
            }
        }
        
        /// <summary>
        /// Chooses a category from the colour-code preference and makes sure it exists in Outlook.
        /// It then finds the existing appointment (skipped when isNew is true) or creates one in
        /// the user's calendar, fills its fields and tags it with TicklerId. Without a resolvable
        /// calendar nothing is written, and the finally block releases Outlook even when the lookup
        /// rethrows.
        /// </summary>
        public static void SaveAppointmentToOutlook(Tickler appointment, string userId, IUserOptionRepository userOptionRepository, IUserRepository userRepository, bool isNew = false)
        {
            Outlook.Application outlook = null;
            TicklerToOutlookCategory category = null;

            try
            {
				// Client colours by client type and TicklerType by tickler type. Any other
				// preference leaves category null, so an updated appointment keeps whatever
				// Categories it already had.
				switch ((ColorCodePreference)ApplicationSettings.ColorCodePreference)
                {
                    case ColorCodePreference.Client:
                        if (appointment.Client != null && appointment.Client.ClientType != null)
                        {
                            category = new TicklerToOutlookCategory(appointment.Client.ClientType);
                        }
                        break;
                    case ColorCodePreference.TicklerType:
                        if (appointment.TicklerType != null)
                        {
                            category = new TicklerToOutlookCategory(appointment.TicklerType);
                        }
                        break;
                    default:
                        break;
                }
                    
                if (category != null)
                {
                    // The category is written to Outlook's master list first, so the name assigned
                    // to Categories below exists there with its colour. That call gets and
                    // releases its own Outlook reference.
                    SaveCategoryToOutlook(category);
                }

                outlook = GetOutlookInstance();
                Outlook.AppointmentItem outlookAppointment = null;

                if (!isNew)
                {
                    outlookAppointment = GetOutlookAppointmentByTicklerId(appointment.TicklerId, outlook, userId, userOptionRepository);
                }
                
                if (outlookAppointment == null)
                {
                    Outlook.MAPIFolder defaultCalendarFolder = GetUserDefaultCalendarFolder(userId, userOptionRepository, outlook.Session);
					if (defaultCalendarFolder != null)
					{
						// Add with no argument creates an item of the folder's default type, which
						// in a calendar folder is an appointment.
						outlookAppointment = defaultCalendarFolder.Items.Add();
					}
                }

                if (outlookAppointment != null)
                {
                    string userInitials = null;
                    // When set, the initials are appended to the subject, so "Call back" by a user
                    // with initials AB becomes "Call back (AB)". When unset, the null string adds
                    // nothing.
                    if (ApplicationSettings.IsMultiuser && !appointment.IsAppointment)
                    {
                        User user = userRepository.GetUserByUserId(appointment.UserId);
                        userInitials = String.Format(" ({0})", user.Initials);
                    }
                    outlookAppointment.Companies = appointment.Client == null ? string.Empty : appointment.Client.Company;
                    outlookAppointment.Subject = appointment.Subject + userInitials;
                    outlookAppointment.Start = appointment.StartTime;
                    outlookAppointment.End = appointment.EndTime;
                    outlookAppointment.Body = appointment.Description;
                    outlookAppointment.Location = appointment.Location;
                    outlookAppointment.AllDayEvent = appointment.IsMultiDayOrAllDayEvent;

                    if (category != null)
                    {
                        outlookAppointment.Categories = category.CategoryName;
                    }

                    Outlook.UserProperties properties = null;
                    Outlook.UserProperty userProperty = null;

                    properties = outlookAppointment.UserProperties;
                    // Same tagging as for tasks: the id goes into a folder field of type olNumber,
                    // so the filter in GetOutlookAppointmentByTicklerId can match it.
                    userProperty = properties.Add("TicklerId", Outlook.OlUserPropertyType.olNumber, true, 1);

                    //set the tickler id property so we can find this task
                    userProperty.Value = appointment.TicklerId;

                    outlookAppointment.Save();
                }
            }
            finally
            {
                ReleaseComObject(outlook);
            }
        }

        /// <summary>
        /// Walks the session's categories and returns the first whose name matches exactly, case
        /// included, or null when none does.
        /// </summary>
        public static Outlook.Category GetCategoryByName(string name)
        {
            Outlook.Application outlook = GetOutlookInstance();
            Outlook.Category match = null;
            Outlook.NameSpace ns = outlook.Session;
            Outlook.Categories categories = ns.Categories;

            foreach (var item in categories)
            {
                var outlookCategory = item as Outlook.Category;
                if (outlookCategory.Name == name)
                {
                    match = outlookCategory;
                    break;
                }
            }

            ReleaseComObject(outlook);
            outlook = null;

            return match;
        }

        /// <summary>
        /// Adds a category or updates one, and renames it when oldName is given. For example, with
        /// oldName "Lead" and new name "Prospect", a category found as "Lead" is renamed and its
        /// colour synced. If "Lead" isn't found, "Prospect" is added with the new colour.
        /// </summary>
        public static void SaveCategoryToOutlook(TicklerToOutlookCategory category, string oldName = null)
        {
            Outlook.Application outlook = GetOutlookInstance();
            Outlook.NameSpace ns = outlook.Session;

            Outlook.Categories categories = ns.Categories;
            Outlook.Category existingCategory = null;

			// A matching old name means no rename is needed, so the call becomes a plain
			// add-or-recolour by the current name.
			if (category.CategoryName == oldName)
			{
				oldName = null;
			}

            string categoryName = oldName ?? category.CategoryName;
            
            // The lookup goes through the name indexer, and the branch below relies on it yielding
            // null for a name not in the list.
            existingCategory = categories[categoryName];

            if (existingCategory == null)
            {
                categories.Add(category.CategoryName, category.OutlookColor, System.Reflection.Missing.Value);
            }
            else
            {
				if (oldName != null)
				{
					existingCategory.Name = category.CategoryName;
				}
				// The colour is written only when it differs from Outlook's.
				if (existingCategory.Color != category.OutlookColor)
				{
                    existingCategory.Color = category.OutlookColor;
				}
            }

            ReleaseComObject(outlook);
            outlook = null;
        }

		/// <summary>
		/// Existence is decided by the same indexer lookup: a null result means the name is not in
		/// the master list.
		/// </summary>
		public static bool DoesCategoryExist(string categoryName)
		{
            Outlook.Application outlook = GetOutlookInstance();
            Outlook.NameSpace ns = outlook.Session;

			Outlook.Categories categories = ns.Categories;
			Outlook.Category existingCategory = categories[categoryName];

			Boolean exists = existingCategory != null;

			ReleaseComObject(outlook);
			outlook = null;

			return exists;
		}

		/// <summary>
		/// Removal is attempted only after the indexer finds the name, so a missing category is
		/// left alone.
		/// </summary>
		public static void RemoveCategoryFromOutlook(TicklerToOutlookCategory category)
		{
            Outlook.Application outlook = OutlookUtility.GetOutlookInstance();
            Outlook.NameSpace ns = outlook.Session;

			Outlook.Categories categories = ns.Categories;
			Outlook.Category existingCategory = categories[category.CategoryName];

			if (existingCategory != null)
			{
				categories.Remove(category.CategoryName);
			}

			ReleaseComObject(outlook);
			outlook = null;
        }
        
        /// <summary>
        /// Matches accounts by display name without regard to case. A null name returns null
        /// without searching.
        /// </summary>
        public static Account GetOutlookAccount(String userId, IUserOptionRepository userOptionRepository, String accountDisplayName)
        {
            Outlook.Application outlook = GetOutlookInstance();

            if (accountDisplayName != null)
            {
                foreach (Outlook.Account account in outlook.Session.Accounts)
                {
                    if (account.DisplayName.ToLower() == accountDisplayName.ToLower())
                    {
                        return account;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Matches the display name stored in the user's "OutlookAccount" option exactly, case
        /// included. COM errors show their own message and other errors show a generic one. It
        /// returns null when the option is missing, nothing matches or an error occurred.
        /// </summary>
        public static Account GetOutlookAccount(String userId, IUserOptionRepository userOptionRepository)
        {
            Outlook.Application outlook = GetOutlookInstance();

            UserOption userOption = userOptionRepository.GetByUserIdAndKey(userId, "OutlookAccount");

            if (userOption != null)
            {
                try
                {
                    foreach (Outlook.Account account in outlook.Session.Accounts)
                    {
                        if (account.DisplayName == userOption.Value)
                        {
                            return account;
                        }
                    }
                }
                catch (COMException cx)
                {
                    ErrorMessage.ShowDialog(cx.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, null);
                }
                catch (System.Exception)
                {
                    ErrorMessage.ShowDialog("Your message could not be sent via Outlook. Please verify that your Outlook account settings are correct and that you have a valid connection.", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, null);
                }
            }

            return null;
        }

        /// <summary>
        /// Uses the caller's Outlook instance and the current user's "OutlookAccount" option.
        /// Accounts that don't match are released as the loop moves on; the matching one is
        /// returned unreleased for the caller to use.
        /// </summary>
        public static Account GetOutlookAccount(ref Outlook.Application outlook, IUserOptionRepository userOptionRepository)
        {
            UserOption userOption = userOptionRepository.GetByUserIdAndKey(ApplicationSettings.CurrentUserId, "OutlookAccount");

            if (userOption != null)
            {
                foreach (Outlook.Account account in outlook.Session.Accounts)
                {
                    if (account.DisplayName == userOption.Value)
                    {
                        return account;
                    }
                    ReleaseComObject(account);
                }
            }

            return null;
        }

        /// <summary>
        /// Same walk as the option-based overload, but the display name comes straight from the
        /// caller and a null name returns null.
        /// </summary>
        public static Account GetOutlookAccount(ref Outlook.Application outlook, String userOutlookAccountDisplayName)
        {
            if (userOutlookAccountDisplayName != null)
            {
                foreach (Outlook.Account account in outlook.Session.Accounts)
                {
                    if (account.DisplayName == userOutlookAccountDisplayName)
                    {
                        return account;
                    }
                    ReleaseComObject(account);
                }
            }

            return null;
        }

        /// <summary>
        /// Copies each account's display name, user name and SMTP address into plain OutlookAccount
        /// objects. Returns null when Outlook is unavailable and an empty list when there are no
        /// accounts.
        /// </summary>
        public static IEnumerable<OutlookAccount> GetOutlookAccounts()
        {
            IEnumerable<OutlookAccount> outlookAccounts = null;

            Outlook.Application outlook = GetOutlookInstance();

            if (outlook != null)
            {
                Outlook.Accounts accounts = outlook.Session.Accounts;
                
                outlookAccounts = new List<OutlookAccount>(accounts.Count);

                List<OutlookAccount> targetOutlookAccount = outlookAccounts as List<OutlookAccount>;

                targetOutlookAccount.AddRange(from account in accounts.Cast<Outlook.Account>()
                                              select new OutlookAccount
                                              {
                                                  DisplayName = account.DisplayName,
                                                  UserName = account.UserName,
                                                  SmtpAddress = account.SmtpAddress
                                              });
            }
            return outlookAccounts;
        }

        /// <summary>
        /// Walks two levels: the top-level folders of the MAPI namespace, then each one's direct
        /// subfolders. Subfolders whose default item type is appointment become OutlookCalendar
        /// entries named under their parent. Deeper calendars are not reached, and a top-level
        /// folder whose subfolders can't be listed is skipped silently.
        /// </summary>
        public static IEnumerable<OutlookCalendar> GetOutlookCalendars()
        {
            Outlook.Application outlook = GetOutlookInstance();
            Outlook.NameSpace ns = outlook.GetNamespace("MAPI");

            List<OutlookCalendar> outlookCalendars = new List<OutlookCalendar>();
            List<Outlook.MAPIFolder> folders = new List<Outlook.MAPIFolder>();
            Outlook.MAPIFolder folder;

            // Outlook collections are indexed from 1, so the loop runs from 1 to Count inclusive.
            for (int i = 1; i <= ns.Folders.Count; i++)
            {
                try
                {
                    folder = ns.Folders[i];

                    folders.Add(folder);
                }
                catch (System.Exception)
                {
                    throw;
                }
            }

            string folderName;

            foreach (Outlook.Folder currentFolder in folders)
            {
                folderName = currentFolder.Name;

                try
                {
                    foreach (Outlook.Folder innerFolder in currentFolder.Folders)
                    {
                        if (innerFolder.DefaultItemType == Outlook.OlItemType.olAppointmentItem)
                        {
                            // The entry id and store id recorded here are what
                            // GetUserDefaultCalendarFolder later passes to GetFolderFromID.
                            OutlookCalendar calendar = new OutlookCalendar
                            {
                                Name = innerFolder.Name,
                                ParentName = folderName,
                                EntryId = innerFolder.EntryID,
                                StoreId = innerFolder.StoreID
                            };

                            outlookCalendars.Add(calendar);
                        }
                    }
                }
                catch (System.Exception)
                {
                }
            }

            return outlookCalendars;
        }

        /// <summary>
        /// Takes the first calendar in the walk's order, so it comes from the first top-level
        /// folder that has a calendar directly under it. Returns null when no calendar is found.
        /// </summary>
        private static OutlookCalendar GetDefaultCalendar()
        {
            var outlookCalendars = GetOutlookCalendars().ToList();

            if (outlookCalendars.Count > 0)
            {
                return outlookCalendars[0];
            }

            return null;
        }
	}
}
