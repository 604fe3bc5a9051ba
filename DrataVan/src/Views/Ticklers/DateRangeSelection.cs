/*
 * Choices for a date range, from None through fixed spans to All. The values run from 0 to 6 in
 * declared order, so None is the default of an unset field.
 */
using TNValidate;
using System.Windows.Forms;
using DrataVan.Common;
using DrataVan.Model.Model;
using DevComponents.DotNetBar;
using DrataVan.Subscribers;
using DevComponents.DotNetBar.Controls;
using DrataVan.Services.CommandServices;
using DrataVan.Services;
using DrataVan.Properties;
using DrataVan.Model;

namespace DrataVan.Views.Ticklers
{
    public enum DateRangeSelection
    {
        None,
        OneDay,
        OneWeek,
        OneMonth,
        TwoMonths,
        ThreeMonths,
        All
    }
}
