/*
 * Seeds the shared database with two new clients (one active, one inactive), a second user and
 * four ticklers, then builds reports the way the main window's report buttons do:
 * CommonReportFilter picks the period and users, ReportRepository queries for them, and a
 * ReportWindow subclass shows the rows in a grid that the tests read back. Client names carry a
 * six-character random suffix, and Column keeps only grid rows whose name ends with it, so rows
 * written by other tests into the same database are ignored. The class derives from
 * BaseRepository, whose DrataVanEntitiesContainer the constructor uses to insert the data.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DrataVan.Model.Model;
using DrataVan.Model.Repositories;
using DrataVan.Model.Repositories.ReportRepository;
using DrataVan.Model.Repositories.TicklerRepository;
using DrataVan.Reports;
using DrataVan.Views.Reports;
using Xunit;

namespace DrataVan.Tests
{
    /// <summary>
    /// A known month of ticklers (March 2020) for an active and an inactive client and two users,
    /// reported the way the main window's report buttons do it.
    /// </summary>
    [Collection("Database")]
    public class ReportTests : BaseRepository
    {
        /// <summary>
        /// The first day of the month; every tickler is placed by an offset from it.
        /// </summary>
        private static readonly DateTime March = new DateTime(2020, 3, 1);
        private readonly DatabaseFixture _fixture;
        private readonly string _otherUserId = Guid.NewGuid().ToString();
        private readonly Client _active;
        /// <summary>
        /// Six hex characters from a Guid, new for each test object.
        /// </summary>
        private readonly string _suffix = Guid.NewGuid().ToString("N").Substring(0, 6);

        public ReportTests(DatabaseFixture fixture)
        {
            _fixture = fixture;
            fixture.UseDatabase(fixture.DatabasePath);
            var context = DrataVanEntitiesContainer;
            var suffix = _suffix;
            _active = new Client { ClientId = Guid.NewGuid().ToString(), FirstName = "Ann", LastName = "Active" + suffix, Company = "Alpha" + suffix, IsActive = true, ClientType = context.ClientTypes.First() };
            var inactive = new Client { ClientId = Guid.NewGuid().ToString(), FirstName = "Ian", LastName = "Inactive" + suffix, IsActive = false, ClientType = context.ClientTypes.First() };
            context.Users.AddObject(new User { UserId = _otherUserId, FirstName = "Olga", LastName = "Other", IsActive = true });
            context.Clients.AddObject(_active);
            context.Clients.AddObject(inactive);
            // The clients and the user are saved before the ticklers that refer to them.
            context.SaveChanges();
            // Worked layout: an open Call on the 10th and a completed Meeting on the 11th for the
            // active client and the fixture's user; a completed Follow Up on the 21st for the
            // inactive client and the other user; and an open Call on the first of the next month,
            // which falls outside the period.
            AddTickler(_active, "Call", March.AddDays(9), false, fixture.UserId, 1.5m);
            AddTickler(_active, "Meeting", March.AddDays(10), true, fixture.UserId, 2m);
            AddTickler(inactive, "Follow Up", March.AddDays(20), true, _otherUserId, 3m);
            AddTickler(_active, "Call", March.AddMonths(1), false, fixture.UserId, null);
        }

        /// <summary>
        /// Start, end, local and original dates all come from due, with a one-hour length; each
        /// tickler is saved at once.
        /// </summary>
        private void AddTickler(Client client, string type, DateTime due, bool completed, string userId, decimal? billable)
        {
            var context = DrataVanEntitiesContainer;
            context.Ticklers.AddObject(new Tickler
            {
                Client = client, TicklerType = context.TicklerTypes.Single(t => t.Type == type), UserId = userId, Subject = type,
                StartTime = due, EndTime = due.AddHours(1), LocalStartTime = due, LocalEndTime = due.AddHours(1), OriginalStartDate = due,
                IsCompleted = completed, BillableUnit = billable
            });
            context.SaveChanges();
        }

        /// <summary>
        /// Shows the filter, picks March 2020 and, when there is a user picker, only the given
        /// users, and returns what OK hands to the callback.
        /// </summary>
        private static Tuple<IDateRange, List<string>> FilterForMarch(bool withUsers, params string[] userIds)
        {
            // Stays null unless OK reaches the callback.
            Tuple<IDateRange, List<string>> applied = null;
            // The callback receives the filters, of which exactly one is expected (a date-range
            // filter), and the checked user ids.
            using (var filter = new CommonReportFilter((f, u) => applied = Tuple.Create(((IDateRangeFilter)f.Single()).GetDateFilter(), u.ToList()), "Filter", withUsers))
            {
                filter.Show();
                // With the custom range chosen, the two pickers set the period, from the first day
                // to the last (AddMonths(1).AddDays(-1)).
                FormDriver.Find<RadioButton>(filter, "radioCustom").Checked = true;
                FormDriver.Find<DateTimePicker>(filter, "dateFrom").Value = March;
                FormDriver.Find<DateTimePicker>(filter, "dateTo").Value = March.AddMonths(1).AddDays(-1);
                var users = FormDriver.Find<CheckedListBox>(filter, "listUsers");
                for (var i = 0; i < users.Items.Count; i++)
                {
                    // Each item's Key is a user id; only the ids passed in are checked, so with
                    // none passed every box is cleared.
                    users.SetItemChecked(i, userIds.Contains(((KeyValuePair<string, string>)users.Items[i]).Key));
                }
                FormDriver.Find<Button>(filter, "buttonOk").PerformClick();
            }
            // The period text goes into the thread's "timePeriod" slot;
            // IncompleteTasksOfThePeriodOnly expects the report's period label to show this same
            // string.
            Thread.SetData(Thread.GetNamedDataSlot("timePeriod"), "03/01/2020 - 03/31/2020");
            return applied;
        }

        /// <summary>
        /// The values of a column in the rows of this test's clients, as the report window shows
        /// them.
        /// </summary>
        private List<string> Column(ReportWindow report, string column, string nameColumn = "Name")
        {
            // The grid is read while the window is shown, and the window is closed afterwards.
            report.Show();
            var grid = FormDriver.Find<DataGridView>(report, "gridReport");
            // Convert.ToString turns a null cell into "", which never ends with the suffix, so
            // such rows drop out.
            var values = grid.Rows.Cast<DataGridViewRow>().Where(r => Convert.ToString(r.Cells[nameColumn].Value).EndsWith(_suffix))
                .Select(r => Convert.ToString(r.Cells[column].Value)).ToList();
            report.Close();
            return values;
        }

        private static string Period(ReportWindow report)
        {
            return FormDriver.Find<Label>(report, "labelPeriod").Text;
        }

        [Fact]
        public void IncompleteTasksOfThePeriodOnly()
        {
            var filter = FilterForMarch(false);
            var report = new IncompleteTasksReport(null, "");

            // The rows are given together with the name of the report layout resource.
            report.Set(new ReportRepository().GetIncompleteTaskReport(filter.Item1.From, filter.Item1.To), "DrataVan.Reports.IncompleteTasksReport.frx");

            // The picker set only the day, yet To comes back as the last second of the last day,
            // so ticklers later that day still count.
            Assert.Equal(new DateTime(2020, 3, 31, 23, 59, 59), filter.Item1.To);
            Assert.Equal("Incomplete Tasks Report", report.Text);
            Assert.Equal("03/01/2020 - 03/31/2020", Period(report));
            // Only the open Call shows: the Meeting is completed, the Follow Up belongs to the
            // inactive client, and the later Call is outside the period.
            Assert.Equal(new[] { "Ann " + _active.LastName }, Column(report, "Name"));
        }

        [Fact]
        public void CurrentTasksHoldCompletedOnesToo()
        {
            var filter = FilterForMarch(false);
            var report = new IncompleteTasksReport(null, "");

            report.Set(new ReportRepository().GetCurrentTasks(filter.Item1.From, filter.Item1.To), "DrataVan.Reports.CurrentTasks.frx");

            Assert.Equal("Current Tasks", report.Text);
            // Completed rows count here, so the Meeting and the inactive client's Follow Up appear
            // in date order; the next month's Call does not.
            Assert.Equal(new[] { "Call", "Meeting", "Follow Up" }, Column(report, "Task"));
        }

        /// <summary>Only the completed tasks of the picked user in the period.</summary>
        [Fact]
        public void BillableReportOfThePickedUsers()
        {
            var filter = FilterForMarch(true, _fixture.UserId);
            var report = new UserReport(null, "");

            report.Set(new ReportRepository().GetUserReport(filter.Item1.From, filter.Item1.To, filter.Item2), "DrataVan.Reports.UsersReport.frx");

            Assert.Equal(new[] { _fixture.UserId }, filter.Item2);
            Assert.Equal("Users Report", report.Text);
            // Of the fixture user's in-period rows, only the completed Meeting remains; this
            // grid's name column is "Client".
            Assert.Equal(new[] { "Meeting" }, Column(report, "Task", "Client"));
        }

        [Fact]
        public void ClientListHoldsActiveClientsOnly()
        {
            // Ann shows and the inactive client does not.
            Assert.Equal(new[] { "Ann " + _active.LastName }, Column(new ClientsReport(), "Name"));
        }

        [Fact]
        public void OneTicklerReportShowsTheTicklerAndItsClient()
        {
            var repository = GlobalSetup.Resolve<ITicklerRepository>();
            // The rows are narrowed by client in the query, then in memory by OriginalStartDate,
            // which picks the Call on the 10th.
            var tickler = repository.GetTicklersAsQueryable().Where(t => t.ClientId == _active.ClientId).ToList().Single(t => t.OriginalStartDate == March.AddDays(9));

            ReportsHelper.ShowTicklerItemReport(tickler.TicklerId, repository);

            // The helper opens the window itself; Single requires exactly one such window to be
            // open.
            var report = Application.OpenForms.OfType<TicklerItemReport>().Single();
            Assert.False(report.IsLandscape);
            Assert.Equal("", Period(report));
            Assert.Equal(new[] { "Call" }, Column(report, "TicklerTypeName", "ClientName"));
        }

        [Fact]
        public void GridReportsLeaveTheKeyColumnOut()
        {
            var data = new ClientGridReport();
            // Six values go in, the first being the client id.
            data.Client.AddClientRow(_active.ClientId, "Alpha", "Uncategorized", "Ann", "555", "");
            var report = new ClientGridViewReport(data);
            report.Show();

            var columns = FormDriver.Find<DataGridView>(report, "gridReport").Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.HeaderText);

            // The client id value is absent, leaving five visible columns.
            Assert.Equal(new[] { "Company", "Client Type", "Name", "Business Phone", "Birthday" }, columns);
            report.Close();
        }
    }
}
