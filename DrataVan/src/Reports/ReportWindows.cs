using System.Data;
using DrataVan.Model.Repositories.ReportRepository;

namespace DrataVan.Reports
{
    /// <summary>
    /// Incomplete and current tasks; the data and the report name come through Set.
    /// </summary>
    public class IncompleteTasksReport : ReportWindow
    {
        public IncompleteTasksReport(DataSet data, string reportName)
        {
            if (data != null) Set(data, reportName);
        }
    }

    /// <summary>
    /// Billable time a user; the data and the report name come through Set.
    /// </summary>
    public class UserReport : ReportWindow
    {
        public UserReport(DataSet data, string reportName)
        {
            if (data != null) Set(data, reportName);
        }
    }

    /// <summary>
    /// Every active client with phone and type, read when the window is built.
    /// </summary>
    public class ClientsReport : ReportWindow
    {
        public ClientsReport()
        {
            ShowData(new ReportRepository().GetClientReport(), string.Format("{0} List", TermHelper.TermClient), null);
        }
    }

    public class ClientGridViewReport : ReportWindow
    {
        public ClientGridViewReport(ClientGridReport data)
        {
            ShowData(data, string.Format("{0} Grid", TermHelper.TermClient), null);
        }
    }

    public class TicklerReport : ReportWindow
    {
        public TicklerReport(DataSet data)
        {
            ShowData(data, string.Format("{0} List", TermHelper.TermTickler), null);
        }
    }

    public class TicklerItemReport : ReportWindow
    {
        public TicklerItemReport(DataSet data)
        {
            ShowData(data, TermHelper.TermTickler, null);
        }
    }
}
