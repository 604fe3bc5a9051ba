/*
 * Declares, as nested enums, the delivery channels and time units used for reminders.
 */
namespace DrataVan.Utility
{
	public class ReminderUtility
	{
		public enum ReminderType
		{
			Popup = 0,
			Email = 1,
			Text = 2
		};

		public enum ReminderFrequency
		{
			Minutes = 0,
			Hours = 1,
			Days = 2,
			Weeks = 3,
			Months = 4
		};
	}
}
