using System;

namespace DrataVan.Utility
{
    /// <summary>
    /// Extension forms of the TicklerUtility date helpers, used by the tickler template grid.
    /// </summary>
    public static class TicklerExtensions
    {
        /// <summary>
        /// Null stays null, so Convert.ToDateTime of an empty cell gives DateTime.MinValue.
        /// </summary>
        public static string ToStringNull(this object value)
        {
            return value == null ? null : value.ToString();
        }

        public static DateTime GetStartDate(this DateTime startDate, DateTime? startTime)
        {
            return TicklerUtility.GetStartDate(startDate, startTime);
        }

        public static DateTime GetEndTime(this bool isAllDayEvent, DateTime startTime)
        {
            return TicklerUtility.GetEndTime(isAllDayEvent, startTime);
        }
    }
}
