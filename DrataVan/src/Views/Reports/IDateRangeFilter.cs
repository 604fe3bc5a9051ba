/*
 * A keyed filter that also yields a From/To range; IDateRange has setters, so the range is
 * mutable.
 */
using System;
using DrataVan.Common;

namespace DrataVan.Views.Reports
{
    public interface IDateRangeFilter : IFilter
    {
        IDateRange GetDateFilter();
    }

    public interface IDateRange
    {
        DateTime From { get; set; }
        DateTime To { get; set; }
    }
}
