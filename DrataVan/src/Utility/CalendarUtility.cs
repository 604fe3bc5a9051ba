/*
 * Builds calendar appointments with repeat patterns and reminders from ticklers and places them in
 * the calendar window's model. AddRecurringAppointment converts a tickler through the resolved
 * calendar command service, decorates it, adds it to the model, optionally scrolls to it and then
 * refreshes. AddRecurrenceAndReminders decorates an existing appointment with data loaded from the
 * recurrence and reminder repositories. Both paths share SetRecurrence and ConvertReminder, and
 * services are resolved from GlobalSetup on each call.
 */
using DrataVan.Model.Model;
using DrataVan.Services.CommandServices;
using DrataVan.Utility;
using DrataVan.Views.Calendar;
using DevComponents.Schedule.Model;
using DrataVan.Model.Repositories.RecurrenceRepository;
using DrataVan.Model.Repositories.ReminderRepository;
using System.Collections.Generic;


namespace DrataVan.Utility
{
	public static class CalendarUtility
	{
		/// <summary>
		/// The model the calendar window shows (the main window's, once the window has loaded its
		/// ticklers), so every appointment added here lands in that calendar and RefreshCalendar
		/// passes it on.
		/// </summary>
		private static CalendarModel CalendarModel
		{
			get { return CalendarChildForm.Instance().CalendarViewControl.CalendarModel; }
		}

		public static void RefreshCalendar()
		{
			ICalendarCommandService calendarCommandService = GlobalSetup.Resolve<ICalendarCommandService>();
			calendarCommandService.RefreshCalendar(CalendarModel);
		}

		public static void AddRecurringAppointment(Tickler tickler, Recurrence recurrence,
			IEnumerable<DrataVan.Model.Model.Reminder> reminders, bool showInCalendar)
		{

			ICalendarCommandService calendarCommandService = GlobalSetup.Resolve<ICalendarCommandService>();

			Appointment appointment = calendarCommandService.ConvertToAppointment(tickler);

			SetRecurrence(appointment, recurrence, tickler.StartTime);

			foreach (DrataVan.Model.Model.Reminder reminder in reminders)
			{
				appointment.Reminders.Add(ConvertReminder(reminder));
			}

			// Added before EnsureVisible and RefreshCalendar so both act on a model that already
			// holds the appointment.
			CalendarModel.Appointments.Add(appointment);

			if (showInCalendar)
				CalendarChildForm.Instance().CalendarViewControl.EnsureVisible(appointment);

			RefreshCalendar();
		}

		/// <summary>
		/// Gives the appointment of a stored tickler its repeat pattern and reminders, so a yearly
		/// tickler keeps repeating and reminding after the calendar is reloaded.
		/// </summary>
		public static Appointment AddRecurrenceAndReminders(Appointment appointment, Tickler tickler)
		{
			// Without a recurrence id the appointment keeps whatever recurrence it already had;
			// reminders are still loaded.
			if (tickler.RecurrenceId != null)
			{
				SetRecurrence(appointment, GlobalSetup.Resolve<IRecurrenceRepository>().GetRecurrenceByRecurrenceId((int)tickler.RecurrenceId.Value), tickler.StartTime);
			}
			foreach (var reminder in GlobalSetup.Resolve<IReminderRepository>().GetRemindersByTicklerId((int)tickler.TicklerId))
			{
				appointment.Reminders.Add(ConvertReminder(reminder));
			}
			return appointment;
		}

		private static void SetRecurrence(Appointment appointment, Recurrence recurrence, System.DateTime startTime)
		{
			// The start date comes from the tickler's start time, not from the recurrence record.
			appointment.Recurrence = new AppointmentRecurrence
			{
				RecurrenceType = (eRecurrencePatternType)recurrence.RecurrenceType,
				RecurrenceStartDate = startTime
			};

			// Only Yearly sets extra fields; any other type keeps the defaults of the new
			// recurrence. For Yearly, RepeatOnMonth and RepeatOnDayOfMonth must both have values,
			// since .Value throws otherwise; month 3 and day 15 repeat each March 15.
			switch (appointment.Recurrence.RecurrenceType)
			{
				case eRecurrencePatternType.Yearly:
					appointment.Recurrence.Yearly.RepeatOnMonth = (int)recurrence.RepeatOnMonth.Value;
					appointment.Recurrence.Yearly.RepeatOnDayOfMonth = (int)recurrence.RepeatOnDayOfMonth.Value;
					break;
			}
		}

		public static DevComponents.Schedule.Model.Reminder ConvertReminder(DrataVan.Model.Model.Reminder reminder)
		{
			// Every converted reminder is marked active.
			return new DevComponents.Schedule.Model.Reminder()
			{
				IsActive = true,
				ReminderTime = reminder.ReminderTime,
				Description = reminder.Description
			};
		}
	}
}
