using DrataVan.Model.Model;
using DrataVan.Services.CommandServices;
using DrataVan.Utility;
using DrataVan.Views.Calendar;
using DevComponents.Schedule.Model;
using System.Collections.Generic;


namespace DrataVan.Utility
{
	public static class CalendarUtility
	{
		/// <summary>
		/// One shared model for the whole application, so every appointment added here lands in the
		/// same calendar that RefreshCalendar passes on.
		/// </summary>
		private static readonly CalendarModel CalendarModel = new CalendarModel();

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

			appointment.Recurrence = new AppointmentRecurrence
			{
				RecurrenceType = (eRecurrencePatternType)recurrence.RecurrenceType,
				RecurrenceStartDate = tickler.StartTime
			};

			switch (appointment.Recurrence.RecurrenceType)
			{
				case eRecurrencePatternType.Yearly:
					// RepeatOnMonth and RepeatOnDayOfMonth are read with .Value, so a yearly
					// recurrence needs both set; a null here throws before the appointment is
					// added.
					appointment.Recurrence.Yearly.RepeatOnMonth = (int)recurrence.RepeatOnMonth.Value;
					appointment.Recurrence.Yearly.RepeatOnDayOfMonth = (int)recurrence.RepeatOnDayOfMonth.Value;
					break;
			}

			foreach (DrataVan.Model.Model.Reminder reminder in reminders)
			{
				appointment.Reminders.Add(ConvertReminder(reminder));
			}

			CalendarModel.Appointments.Add(appointment);

			if (showInCalendar)
				CalendarChildForm.Instance().CalendarViewControl.EnsureVisible(appointment);

			// Runs after the add, so the refresh includes the new appointment.
			RefreshCalendar();
		}

		public static DevComponents.Schedule.Model.Reminder ConvertReminder(DrataVan.Model.Model.Reminder reminder)
		{
			return new DevComponents.Schedule.Model.Reminder()
			{
				IsActive = true,
				ReminderTime = reminder.ReminderTime,
				Description = reminder.Description
			};
		}
	}
}
