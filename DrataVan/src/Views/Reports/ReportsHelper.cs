/*
 * Builds and shows a one-row portrait report for a single tickler. The tickler is fetched by id
 * from the supplied repository and flattened into a TicklerReportItem of display strings. That
 * includes the client's name, phones, emails and three formatted addresses. The row is then copied
 * into the TicklerItem table of a TicklerItemReportItem, which feeds the report viewer.
 */
using System;
using System.Linq;
using DrataVan.Common;
using DrataVan.Model.Model;
using DrataVan.Model.Repositories.TicklerRepository;
using DrataVan.Model.Utility;
using DrataVan.Reports;

namespace DrataVan.Views.Reports
{
    public class ReportsHelper
    {
        /// <summary>
        /// Static, so callers pass the repository in. The lookup uses FirstOrDefault over the
        /// queryable, which yields null when no tickler has the id.
        /// </summary>
        public static void ShowTicklerItemReport(long ticklerId, ITicklerRepository _ticklerRepository)
        {
            var tickler = _ticklerRepository.GetTicklersAsQueryable().Where(x => x.TicklerId == ticklerId).FirstOrDefault();
            var ticklerItemReportRow = MapTicklerToTicklerReportItem(tickler);
            var ticklerItemReport = new TicklerItemReportItem();
            // The arguments follow the column order of the TicklerItem table, so reordering them
            // shifts values into the wrong columns. The completion flag is printed as Yes or No.
            ticklerItemReport.TicklerItem.AddTicklerItemRow(ticklerItemReportRow.ClientName,
                                                      ticklerItemReportRow.TicklerTypeName,
                                                      ticklerItemReportRow.TicklerDescription, 
                                                      ticklerItemReportRow.DueDate,
                                                      ticklerItemReportRow.OfficePhone,
                                                      ticklerItemReportRow.CellPhone,
                                                      ticklerItemReportRow.FaxPhone,
                                                      ticklerItemReportRow.HomePhone,
                                                      ticklerItemReportRow.WorkEmail,
                                                      ticklerItemReportRow.HomeEmail,                                                      
                                                      ticklerItemReportRow.BusinessAddress,
                                                      ticklerItemReportRow.HomeAddress,
                                                      ticklerItemReportRow.OtherAddress,
                                                      ticklerItemReportRow.IsCompleted ? "Yes" : "No"
                );
                // AcceptChanges marks the added row as unchanged, leaving the table with no
                // pending edits.
                ticklerItemReport.TicklerItem.AcceptChanges();
            // IsLandscape false lays the report out in portrait.
            var report = new TicklerItemReport(ticklerItemReport) {IsLandscape = false};
            report.Show();
        }

        /// <summary>
        /// Returns null for a null tickler. Note the renamed fields: OfficePhone takes
        /// BusinessPhone, CellPhone takes MobilePhone, FaxPhone takes BusinessFax, WorkEmail takes
        /// EmailAddress and HomeEmail takes Email2Address.
        /// </summary>
        private static TicklerReportItem MapTicklerToTicklerReportItem(Tickler tickler)
        {
            if (tickler == null)
                return null;

            var ticklerReportItem = new TicklerReportItem()
                                        {
                                            ClientName = Common.Utility.GetClientName(tickler.Client),
                                            TicklerTypeName = tickler.TicklerType.Type,
                                            TicklerDescription = tickler.Description,
                                            HomePhone = tickler.Client.HomePhone,
                                            OfficePhone = tickler.Client.BusinessPhone,
                                            CellPhone = tickler.Client.MobilePhone,
                                            FaxPhone = tickler.Client.BusinessFax,
                                            WorkEmail = tickler.Client.EmailAddress,
                                            HomeEmail = tickler.Client.Email2Address,
                                            BusinessAddress = AddressUtility.GetAddressString(AddressUtility.GetAddressProjectionFromClient(tickler.Client,
                                                                                                                                            AddressType.Business)),
                                            HomeAddress = AddressUtility.GetAddressString(AddressUtility.GetAddressProjectionFromClient(tickler.Client,
                                                                                                                                        AddressType.Home)),
                                            OtherAddress = AddressUtility.GetAddressString(AddressUtility.GetAddressProjectionFromClient(tickler.Client,
                                                                                                                                        AddressType.Other)),
                                            IsCompleted = tickler.IsCompleted,
                                            DueDate = tickler.OriginalStartDate.HasValue
                                                          ? tickler.OriginalStartDate.Value.ToShortDateString()
                                                          : string.Empty
                                        };
            return ticklerReportItem;
        }
    }
}
