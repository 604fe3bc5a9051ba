/*
 * Converts recurrence pattern types between integer codes, strings and the schedule library's
 * enum. It also builds a yearly appointment recurrence with no end date.
 */
using System;
using DevComponents.Schedule.Model;

namespace DrataVan.Utility
{
	public static class RecurrenceUtility
	{
		#region ClassVariables

		/// <summary>
		/// Integer codes read by GetRecurrenceTypeFromInteger; any other value falls back to Daily.
		/// </summary>
		private const int Daily = 0;
		private const int Weekly = 1;
		private const int Monthly = 2;
		private const int Yearly = 3;

		#endregion

		#region Conversion methods

		public static eRecurrencePatternType GetRecurrenceTypeFromInteger(int recurrenceType)
		{
			eRecurrencePatternType patternType = eRecurrencePatternType.Daily;
			switch (recurrenceType)
			{
				case Daily:
					patternType = eRecurrencePatternType.Daily;
					break;
				case Weekly:
					patternType = eRecurrencePatternType.Weekly;
					break;
				case Monthly:
					patternType = eRecurrencePatternType.Monthly;
					break;
				case Yearly:
					patternType = eRecurrencePatternType.Yearly;
					break;
			}
			return patternType;
		}

		public static int GetIntFromRecurrenceType(eRecurrencePatternType patternType)
		{
			// Returns the enum's underlying value. GetRecurrenceTypeFromInteger maps back only
			// values that equal the four codes above.
			return (int)patternType;
		}

		public static string GetStringFromRecurrenceType(eRecurrencePatternType patternType)
		{
			return patternType.ToString();
		}

		public static eRecurrencePatternType GetRecurrenceTypeFromString(string patternType)
		{
			return GetEnumFromString<eRecurrencePatternType>(patternType);
		}

		private static T GetEnumFromString<T>(string enumString)
		{
			// Enum.Parse is case-sensitive here and throws for a null or unrecognised name, so
			// unlike the integer conversion there is no fallback.
			return (T)Enum.Parse(typeof(T), enumString);
		}

		#endregion

		/// <summary>
		/// Builds, without saving, a recurrence repeating every year on the given month and day;
		/// for example, (3, 15) repeats each 15 March.
		/// </summary>
		public static AppointmentRecurrence AddYearlyEvent(int month, int day)
		{
			var recurrence = new AppointmentRecurrence
			{
				RecurrenceType = eRecurrencePatternType.Yearly,
				RangeLimitType = eRecurrenceRangeLimitType.NoEndDate
			};
			recurrence.Yearly.RepeatOnMonth = month;
			recurrence.Yearly.RepeatOnDayOfMonth = day;

			return recurrence;
		}
	}
}
