using System;

namespace DrataVan.Views.Reports
{
    /// <summary>
    /// A From and To pair returned by the date filters.
    /// </summary>
    public class DateRange : IDateRange
    {
        public DateTime From { get; set; }
        public DateTime To { get; set; }
    }
}
