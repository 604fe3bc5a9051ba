/*
 * Runs a daily background job that emails the company notification address about client birthdays
 * and overdue ticklers, and creates or deletes a client's yearly recurring tickler.
 * StartBackgroundTicklerNotification must run first: it stores the daily start time and the
 * company, then a BackgroundWorker runs the job. The job handles birthdays first, emailing them
 * separately and adding them as rows to the overdue table. It then rolls each overdue tickler
 * forward to today and stamps it as notified. When the worker completes, a one-shot timer waits
 * for the next start time and starts a fresh worker, so the cycle repeats.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DrataVan.Common;
using DrataVan.Model.Common;
using DrataVan.Model.Model;
using DrataVan.Model.Repositories.UserRepository;
using System.ComponentModel;
using DrataVan.Model.Model.Enums;
using System.Threading;
using DrataVan.Model.Repositories.ClientRepository;
using DrataVan.Model.Repositories.TicklerRepository;
using DrataVan.Model.Repositories.CompanyRepository;
using DrataVan.Model.Repositories.UserOptionRepository;
using DevComponents.Schedule.Model;
using DrataVan.Model.Repositories.TicklerTypeRepository;
using DrataVan.Model.Repositories.RecurrenceRepository;
using DrataVan.Model.Repositories.ReminderRepository;
using Reminder = DrataVan.Model.Model.Reminder;

namespace DrataVan.Utility
{
	public class TicklerUtility
	{
		private const string MessageSubject = "DrataVan Daily Overdue Task Alert";
		/// <summary>
		/// One HTML table row per item, in the order name, company, due date, type, description,
		/// matching the header built in TicklerOverdueNotificationProcess.
		/// </summary>
		private const string MessageBody = "<tr><td>{0}</td><td>{1}</td><td>{2}</td><td>{3}</td><td>{4}</td></tr>";

		private const string BirthdaySubject = "DrataVan Birthday Reminder!";
		private const string BirthdayIntroduction = "{0}<br />";
		/// <summary>
		/// One line per birthday client, appended after BirthdayIntroduction, with the birthday
		/// printed as month/day/year.
		/// </summary>
		private const string BirthdayBody = "<br />{0} is having a birthday on {1:MM/dd/yyyy}.";

		/// <summary>
		/// Read on every access, so a changed FromEmail option applies to the next email sent. Null
		/// when the option is not set, and EmailHelper then sends from the configured SMTP user.
		/// </summary>
		private string MessageFrom
		{
			get
			{
				var option = GetOption("FromEmail");
				return option != null ? option.Value : null;
			}
		}

		/// <summary>
		/// _company and _notificationStartTime are set once by the public start method and reused
		/// by every timed rerun.
		/// </summary>
		private Model.Model.Company _company;
		private TimeSpan _notificationStartTime;
		private BackgroundWorker _notificationWorker;
		private Timer _timer;

		private User _currentUser;
		private User CurrentUser
		{
			get
			{
				// Looked up on first access and then cached for the object's lifetime.
				return _currentUser ?? (_currentUser = UserRepository.CurrentUser);
			}
		}

		/// <summary>
		/// All-day events end a day after endTime and others one minute after, so 09:00 gives
		/// 09:01; this is the same rule used when ticklers are created and rolled forward.
		/// </summary>
		public static DateTime GetEndTime(bool isAllDayEvent, DateTime endTime)
		{
			if (isAllDayEvent == false)
			{
				return endTime.AddMinutes(1);
			}
			return endTime.AddDays(1);
		}

		public static DateTime GetEndTime(bool isAllDayEvent, string endTime)
		{
			if (isAllDayEvent == false)
			{
				// Parses with the current culture; text it cannot read throws FormatException.
				var date = Convert.ToDateTime(endTime);
				return date.AddMinutes(1);
			}
			return Convert.ToDateTime(endTime).AddDays(1);
		}

		/// <summary>
		/// Takes the date part of startDate with the hour and minute of startTime, dropping
		/// seconds, so 14:35:20 gives 14:35:00 on that day; with no time the result is midnight.
		/// </summary>
		public static DateTime GetStartDate(DateTime startDate, DateTime? startTime)
		{
			DateTime dateTime;
			if (startTime != null)
			{
				dateTime = new DateTime(startDate.Date.Year, startDate.Date.Month, startDate.Date.Day, startTime.Value.Hour, startTime.Value.Minute, 0);
			}
			else
			{
				dateTime = new DateTime(startDate.Date.Year, startDate.Date.Month, startDate.Date.Day, 0, 0, 0);
			}
			return dateTime;
		}

		/// <summary>
		/// Must be called before any scheduled rerun, because reruns rely on the start time and
		/// company stored here. The company is read only here, so later changes reach the job only
		/// if this is called again.
		/// </summary>
		public void StartBackgroundTicklerNotification(TimeSpan notificationStartTime)
		{
			_notificationStartTime = notificationStartTime;
			_company = GlobalSetup.Resolve<ICompanyRepository>().GetCompany();
			StartAsyncBackgroundTicklerNotification();
		}

		/// <summary>
		/// Timer callback; the state argument is ignored.
		/// </summary>
		private void StartBackgroundTicklerNotification(object sender)
		{
			StartAsyncBackgroundTicklerNotification();
		}

		private void StartAsyncBackgroundTicklerNotification()
		{
			// A new worker is created for each run, so each run's completion handler schedules
			// exactly one next run.
			_notificationWorker = new BackgroundWorker();
			_notificationWorker.DoWork += TicklerOverdueNotificationProcess;
			_notificationWorker.RunWorkerCompleted += TicklerOverdueNotificationProcessCompleted;
			_notificationWorker.RunWorkerAsync();
		}

		private void TicklerOverdueNotificationProcess(object sender, DoWorkEventArgs e)
		{
			var clientRepository = GlobalSetup.Resolve<IClientRepository>();
			var ticklerRepository = GlobalSetup.Resolve<ITicklerRepository>();

			var sb = new StringBuilder();

			//update existing records to the current user
			ticklerRepository.UpdateUserIdOnAllTicklers(ApplicationSettings.CurrentUserId);

			//process for notification and save them out client dateset
			var clients = BirthdayReminderNotificationProcess(clientRepository);

			// Clients returned by the birthday pass have already had their own birthday email;
			// here they are added again as rows of the overdue table, with the birthday as the due
			// date.
			foreach (var client in clients)
			{
				var firstName = string.IsNullOrEmpty(client.FirstName) ? string.Empty : client.FirstName;
				var lastName = string.IsNullOrEmpty(client.LastName) ? string.Empty : client.LastName;
				string name;
				if (string.IsNullOrEmpty(firstName) && string.IsNullOrEmpty(lastName))
				{
					// Without a first or last name the company stands in for the name; clients
					// that would get a null name here were already dropped by the birthday pass.
					name = string.IsNullOrEmpty(client.Company) ? null : client.Company;
				}
				else
				{
					name = (string.IsNullOrEmpty(firstName) && string.IsNullOrEmpty(lastName)) ? "&nbsp;" : string.Format("{0} {1}", firstName, lastName);
				}
				sb.AppendFormat(MessageBody, name, string.Empty, string.Format("{0: MM/dd/yyyy}", client.Birthday), "Birthday", "Birthday Reminder!");
			}
			
			//process the ticklers
			var updatedTicklers = new List<Tickler>();
			// Each tickler's Client and TicklerType are dereferenced below, so both must be loaded
			// with it.
			var ticklers = ticklerRepository.GetOverdueTicklers().ToList();
			foreach (var tickler in ticklers)
			{
				//the client is inactive skip this tickler
				if (tickler.Client.IsActive == false)
				{
					continue;
				}

				//the notification was sent, skip this tickler
				if (tickler.NotificationSentDate != null && tickler.NotificationSentDate >= DateTime.Today)
				{
					continue;
				}

				// NotificationSentDate is stamped to today below, so a second run on the same day
				// skips this tickler.
				var clientOfTickler = tickler.Client;

				var firstName = string.IsNullOrEmpty(clientOfTickler.FirstName) ? string.Empty : clientOfTickler.FirstName;
				var lastName = string.IsNullOrEmpty(clientOfTickler.LastName) ? string.Empty : clientOfTickler.LastName;

				var name = (string.IsNullOrEmpty(firstName) && string.IsNullOrEmpty(lastName)) ? "&nbsp;" : string.Format("{0} {1}", firstName, lastName);
				// Unlike the birthday rows, the name column never falls back to the company, and
				// an empty company shows as a non-breaking space.
				var clientName = clientOfTickler.Company ?? "&nbsp;";
				var description = string.IsNullOrEmpty(tickler.Description) ? "&nbsp;" : tickler.Description;
				var type = tickler.TicklerType.Type;
				// The due date column shows OriginalStartDate, which is not changed here, rather
				// than the rolled-forward StartTime.
				sb.AppendFormat(MessageBody, name, clientName, tickler.OriginalStartDate, type, description);

				DateTime newStartTime;
				// Moves the tickler to today. For example, a timed tickler at 14:30:00 on an
				// earlier day becomes today 14:30:00, ending 14:31:00, while an all-day one spans
				// today's midnight to tomorrow's.
				if (tickler.IsMultiDayOrAllDayEvent)
				{
					newStartTime = DateTime.Today;
					tickler.EndTime = newStartTime.AddDays(1);
				}
				else
				{
					newStartTime = DateTime.Today.AddHours(tickler.StartTime.Hour).AddMinutes(tickler.StartTime.Minute).AddSeconds(tickler.StartTime.Second);
					tickler.EndTime = newStartTime.AddMinutes(1);
				}

				tickler.StartTime = newStartTime;
				tickler.NotificationSentDate = DateTime.Today;
				updatedTicklers.Add(tickler);
			}
			// The text builder is non-empty whenever a birthday row was added, so birthdays alone
			// also trigger the save (with a possibly empty tickler list) and the overdue email.
			if (updatedTicklers.Count > 0 || !string.IsNullOrEmpty(sb.ToString()))
			{
				ticklerRepository.SaveTicklers(updatedTicklers, ApplicationSettings.CurrentUserId);
				// Ticklers are saved even when no notification address is set; only the email is
				// skipped.
				if (_company != null && !string.IsNullOrWhiteSpace(_company.NotificationEmail))
				{
					// {0} puts the header style into every header cell, and {1} is the accumulated
					// rows.
					string message = string.Format("<table cellpadding='3' cellspacing='1'><tr><td{0}>Name</td><td{0}>Company</td><td{0}>Due Date</td><td{0}>Type</td><td{0}>Description</td></tr>{1}</table>",
							" style='font-weight:700;background-color:lightgray;'", sb);
					EmailHelper.SendEmail(CurrentUser.UserId, MessageFrom, MessageSubject, message, _company.NotificationEmail, string.Empty);
				}
			}
		}

		/// <summary>
		/// Picks clients due a birthday reminder, stamps and saves them, emails one combined
		/// message, and returns them for the overdue table.
		/// </summary>
		private List<Client> BirthdayReminderNotificationProcess(IClientRepository clientRepository)
		{
			var sb = new StringBuilder();

			var notificationClients = new List<Client>();

			var birthdayLeadTime = GetBirthdayLeadTime();
			// The repository chooses the candidate clients using the lead time; the loop only
			// removes ones already handled or without a name.
			var potentialBirthdayList = clientRepository.GetClientsWithBirthdayReminders(birthdayLeadTime);
			foreach (var item in potentialBirthdayList)
			{
				// At most one reminder per client per calendar year: a stamp in this year or later
				// skips the client, so a stamp made in December no longer blocks once January
				// begins.
				if (item.BirthdayReminderSentDate != null && item.BirthdayReminderSentDate.Value.Year >= DateTime.Today.Year)
				{
					continue;
				}

				var firstName = string.IsNullOrEmpty(item.FirstName) ? string.Empty : item.FirstName;
				var lastName = string.IsNullOrEmpty(item.LastName) ? string.Empty : item.LastName;
				string name;
				if (string.IsNullOrEmpty(firstName) && string.IsNullOrEmpty(lastName))
				{
					name = string.IsNullOrEmpty(item.Company) ? null : item.Company;
				}
				else
				{
					name = (string.IsNullOrEmpty(firstName) && string.IsNullOrEmpty(lastName)) ? "&nbsp;" : string.Format("{0} {1}", firstName, lastName);
				}

				// Clients with no first name, last name or company are skipped, and are neither
				// stamped nor returned.
				if (string.IsNullOrEmpty(name)) continue;

				// Stamped with the current time; SaveClients below persists the stamps for all
				// listed clients together.
				item.BirthdayReminderSentDate = DateTime.Now;
				sb.AppendFormat(BirthdayBody, name, item.Birthday);
				notificationClients.Add(item);
			}

			if (notificationClients.Count > 0)
			{
				clientRepository.SaveClients(notificationClients);

				// The wording depends on the count: a single client gets the singular sentence.
				var header = string.Format(BirthdayIntroduction, notificationClients.Count == 1 ? "You have a client with a birthday coming up." : "You have clients with birthdays coming up.");
				var birthdayMessage = string.Format("{0}{1}", header, sb);
				// Sent, like the overdue summary, only when a company notification address is set.
				if (_company != null && !string.IsNullOrWhiteSpace(_company.NotificationEmail))
					EmailHelper.SendEmail(CurrentUser.UserId, MessageFrom, BirthdaySubject, birthdayMessage, _company.NotificationEmail, string.Empty);
			}

			return notificationClients;
		}

		private void TicklerOverdueNotificationProcessCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			TimeSpan nextStartInterval;
			// Waits until the next occurrence of the start time; with a 07:00 start, completing at
			// 05:00 waits 2 hours, and completing at 09:30 waits 21.5 hours.
			if (DateTime.Now.TimeOfDay < _notificationStartTime)
			{
				nextStartInterval = _notificationStartTime.Subtract(DateTime.Now.TimeOfDay);
			}
			else
			{
				nextStartInterval = TimeSpan.FromDays(1) - DateTime.Now.TimeOfDay.Subtract(_notificationStartTime);
			}
			// A zero period makes the timer fire only once; the next worker's completion then
			// creates the following timer and replaces the reference held in _timer.
			_timer = new Timer(StartBackgroundTicklerNotification, null, nextStartInterval, new TimeSpan(0));
		}

		private static UserOption GetOption(string val)
		{
			var userOptionRepository = GlobalSetup.Resolve<IUserOptionRepository>();
			// Options are stored per current user, and each call reads the value again from the
			// repository.
			return userOptionRepository.GetByUserIdAndKey(ApplicationSettings.CurrentUserId, val);
		}

		private static int GetBirthdayLeadTime()
		{
			var option = GetOption("Reminder.DefaultBirthdayLeadTime");
			// The lead time is a number of days, since CreateRecurringTickler subtracts it with
			// AddDays. A missing option gives 3, and non-numeric text throws in Convert.ToInt32.
			return option != null ? Convert.ToInt32(option.Value) : 3;
		}

		/// <summary>
		/// Returns null and changes nothing when no tickler type, system types included, matches
		/// the name ignoring case.
		/// </summary>
		public static Tickler CreateRecurringTickler(string userId, Client client, string ticklerTypeName, DateTime startDate, bool isAllDayEvent)
		{
			Tickler tickler = null;

			var ticklerTypeRepository = GlobalSetup.Resolve<ITicklerTypeRepository>();
			var existingType = ticklerTypeRepository.GetTicklerTypesIncludingSystemTypes().FirstOrDefault(tt => tt.Type.Equals(ticklerTypeName, StringComparison.OrdinalIgnoreCase));
			if (existingType != null)
			{
				var ticklerRepository = GlobalSetup.Resolve<ITicklerRepository>();
				var recurrenceRepository = GlobalSetup.Resolve<IRecurrenceRepository>();
				var reminderRepository = GlobalSetup.Resolve<IReminderRepository>();

				// Deletes the tickler the repository finds for this client and type, together with
				// its recurrence, before the new one is created.
				DeleteRecurringTickler(userId, client.ClientId, existingType.TicklerTypeId);

				// The time of day of startDate is dropped: the tickler starts at midnight, and the
				// recurrence repeats on startDate's month and day.
				var currentBirthday = new DateTime(startDate.Year, startDate.Month, startDate.Day, 0, 0, 0);
				tickler = new Tickler
				{
					OriginalStartDate = currentBirthday.Date,
					StartTime = currentBirthday,
					EndTime = (isAllDayEvent ? currentBirthday.AddDays(1) : currentBirthday.AddMinutes(1)),
					IsMultiDayOrAllDayEvent = isAllDayEvent,
					TicklerTypeId = existingType.TicklerTypeId,
					TicklerType = existingType,
					ClientId = client.ClientId,
					Client = client
				};
				tickler.Subject = tickler.GetTicklerSubject();

				var recurrence = new Recurrence
				{
					RepeatOnMonth = startDate.Month,
					RepeatOnDayOfMonth = startDate.Day,
					RecurrenceType = (int)eRecurrencePatternType.Yearly,
					RangeLimitType = (int)eRecurrenceRangeLimitType.NoEndDate,
					RecurrenceStartDate = startDate
				};
				// Order matters: the recurrence is saved first to obtain RecurrenceId for the
				// tickler, and the tickler is saved before the reminder, which needs TicklerId.
				tickler.RecurrenceId = recurrenceRepository.SaveRecurrence(recurrence).RecurrenceId;
				tickler.TicklerId = ticklerRepository.SaveTickler(tickler, userId, true, Event.GenerateReminderTickler).TicklerId;

				var leadTime = GetBirthdayLeadTime();

				var reminder = new Reminder
				{
					TicklerId = tickler.TicklerId,
					Description = tickler.Subject,
					IsActive = true,
					ReminderTypeName = ReminderUtility.ReminderType.Email.ToString(),
					ReminderQuantity = 3,
					ReminderFrequency = "Days",
					ReminderTime = currentBirthday.AddDays(leadTime * -1)
				};
				reminderRepository.SaveReminder(reminder);

				var reminders = new List<Reminder>() { reminder };
				// Also adds the tickler to the calendar as a recurring appointment carrying this
				// reminder.
				CalendarUtility.AddRecurringAppointment(tickler, recurrence, reminders, false);
			}
			return tickler;
		}

		public static void DeleteRecurringTicklerByTicklerTypeName(string userId, string clientId, string ticklerTypeName)
		{
			var ticklerTypeRepository = GlobalSetup.Resolve<ITicklerTypeRepository>();
			IUserOptionRepository userOptionRepository = new UserOptionRepository();
			var currentTypeSortOrderOption = userOptionRepository.GetOption("TicklerType.SortOrder");

			// Types come from GetTicklerTypes using the user's sort-order option, not the
			// system-inclusive list used when creating; if no name matches, nothing is deleted.
			var existingType = ticklerTypeRepository.GetTicklerTypes(currentTypeSortOrderOption).Where(tt => tt.Type.Equals(ticklerTypeName, StringComparison.OrdinalIgnoreCase)).FirstOrDefault();
			if (existingType != null)
			{
				DeleteRecurringTickler(userId, clientId, existingType.TicklerTypeId);
			}
		}

		private static void DeleteRecurringTickler(string userId, string clientId, string ticklerTypeId)
		{
			var ticklerRepository = GlobalSetup.Resolve<ITicklerRepository>();
			var recurrenceRepository = GlobalSetup.Resolve<IRecurrenceRepository>();
			var reminderRepository = GlobalSetup.Resolve<IReminderRepository>();

			// Removes the recurrence before the tickler, then records the deletion in the event
			// log along with the client's creator.
			Tickler tickler = ticklerRepository.GetTicklerByClientIdAndTicklerTypeId(clientId, ticklerTypeId);
			if (tickler != null)
			{
				if (tickler.RecurrenceId != null)
				{
					recurrenceRepository.DeleteRecurrence((int)tickler.RecurrenceId.Value);
				}

				ticklerRepository.DeleteTickler((int)tickler.TicklerId, userId, false);
				EventLogger.RecordEventLog(clientId, Event.GenerateReminderTickler, EventType.Delete, tickler.Description, clientId, tickler.Client.CreatedBy.ToString());
			}
		}
	}
}
