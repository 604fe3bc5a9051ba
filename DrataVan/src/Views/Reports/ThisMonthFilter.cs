/*
 * Builds report date ranges that span whole days, from midnight of the first day to 23:59:59 of
 * the last. One filter derives the current calendar month from today's local date; the other takes
 * caller-supplied dates and keeps only their date parts.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid;
using DrataVan.Model;

namespace DrataVan.Views.Reports
{
	public class ThisMonthFilter : IDateRangeFilter
	{
		#region IFilter Members

		public string Key
		{
			get { return "This Month"; }
		}

		#endregion

		#region IDateRangeFilter Members

		/// <summary>
		/// The result depends on the machine's local date at each call, so calls on either side of
		/// a month boundary return different months.
		/// </summary>
		public IDateRange GetDateFilter()
		{
			DateTime today = DateTime.Today;

			var dtFrom = new DateTime(today.Year, today.Month, 1);
			// First of next month minus one day gives the month's last day whatever its length,
			// e.g. today 2/14/2024 gives 3/1 then 2/29.
			var dtTo = new DateTime(today.Year, today.Month, 1).AddMonths(1).AddDays(-1);

			var returnValue = new DateRange()
			                  	{
			                  		From = new DateTime(dtFrom.Year, dtFrom.Month, dtFrom.Day, 0, 0, 0),
			                  		To = new DateTime(dtTo.Year, dtTo.Month, dtTo.Day, 23, 59, 59)
			                  	};
			return returnValue;
		}

		#endregion
	}

	public class CustomDateFilter : IDateRangeFilter
	{
		private readonly DateTime _from;
		private readonly DateTime _to;

		#region IFilter Members

		public string Key
		{
			get { return ""; }
		}

		public CustomDateFilter(DateTime from, DateTime to)
		{
			_from = from;
			_to = to;
		}

		#endregion

		#region IDateRangeFilter Members

		public IDateRange GetDateFilter()
		{
			// Rebuilding from Year, Month and Day drops any time of day, so 3/5 14:30 to 3/7 09:00
			// becomes 3/5 00:00:00 through 3/7 23:59:59, covering the whole last day.
			var returnValue = new DateRange()
			                  	{
			                  		From = new DateTime(_from.Year, _from.Month, _from.Day, 0, 0, 0),
			                  		To = new DateTime(_to.Year, _to.Month, _to.Day, 23, 59, 59)
			                  	};
			return returnValue;
		}

		#endregion
	}
}
