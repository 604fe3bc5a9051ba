/*
 * Builds typed report datasets from the inherited entity container. Each public method runs one
 * LINQ query that filters, sorts and projects client and tickler data, and materializes the result
 * with ToList. It then copies each projected row into the report's table and calls AcceptChanges,
 * so the rows are marked unchanged. Three methods join clients to ticklers on ClientId, while the
 * user report reaches users and clients through tickler navigation properties.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DrataVan.Model.Model;

namespace DrataVan.Model.Repositories.ReportRepository
{
    public class ReportRepository : BaseRepository, IReportRepository
    {
        public IncompleteTaskReport GetIncompleteTaskReport(DateTime fromTime, DateTime toTime)
        {
            var report = new IncompleteTaskReport();
            // Keeps ticklers that are neither completed nor appointments. The lower bound applies
            // to OriginalStartDate inclusively, but the exclusive upper bound applies to
            // StartTime. Trim drops the joining space when a name part is empty, so "" + " " +
            // "Smith" becomes "Smith".
            var clients = (from c in DrataVanEntitiesContainer.Clients
                        join tickler in DrataVanEntitiesContainer.Ticklers on c.ClientId equals
                            tickler.ClientId
                        select new {c,tickler})
            .Where(h => !h.tickler.IsCompleted && !h.tickler.IsAppointment && h.tickler.OriginalStartDate.Value >= fromTime && h.tickler.StartTime < toTime)
            .OrderBy(h => h.tickler.OriginalStartDate)
            .ThenBy(h => h.c.Company)
            .ThenBy(h => h.c.LastName)
            .Select(h=>new { Company = h.c.Company, Name = (h.c.FirstName + " " + h.c.LastName).Trim(), Task=h.tickler.TicklerType, DueDate = h.tickler.OriginalStartDate })
            .ToList();
            
            // On an empty result the report is returned with its table left empty.
            if (clients.Count > 0)
            {
                // The due date is formatted with the current culture's short date pattern, so the
                // text varies by machine.
                clients.ForEach(x => report.IncompleteTask.AddIncompleteTaskRow(x.Company,x.Name,x.Task.Type,x.DueDate.Value.ToShortDateString()));
                report.IncompleteTask.AcceptChanges();
            }
            return report;
        }

        public ClientReport GetClientReport()
        {
            var report = new ClientReport();
            // Only active clients are listed, and the type text comes through the ClientType
            // navigation property.
            var clients = (DrataVanEntitiesContainer.Clients.Where(client=>client.IsActive))
            .Select(client=> new {Company = client.Company, Name=(client.FirstName + " " + client.LastName).Trim(), Phone = client.BusinessPhone, Type = client.ClientType.Type})
            .ToList();
            if (clients.Count > 0)
            {
                clients.ForEach(x => report.Client.AddClientRow(x.Company, x.Name, x.Phone, x.Type));
                report.Client.AcceptChanges();
            }
            return report;
        }
        public IncompleteTaskReport GetCurrentTasks(DateTime fromTime, DateTime toTime)
        {
            var report = new IncompleteTaskReport();
            // Unlike GetIncompleteTaskReport, completed tasks are included and the StartTime upper
            // bound is inclusive. Rows are ordered by StartTime, yet the date shown is still
            // OriginalStartDate.
            var clients = (from c in DrataVanEntitiesContainer.Clients
                        join tickler in DrataVanEntitiesContainer.Ticklers on c.ClientId equals
                            tickler.ClientId
                        select new {c,tickler})
            .Where(h => !h.tickler.IsAppointment && h.tickler.OriginalStartDate.Value >= fromTime && h.tickler.StartTime <= toTime)
            .OrderBy(h=>h.tickler.StartTime)
            .ThenBy(h => h.c.Company)
            .ThenBy(h => h.c.LastName)
            .Select(h => new { Company = h.c.Company, Name = (h.c.FirstName + " " + h.c.LastName).Trim(), Task=h.tickler.TicklerType, DueDate = h.tickler.OriginalStartDate })
            .ToList();
            if (clients.Count > 0)
            {
                clients.ForEach(x => report.IncompleteTask.AddIncompleteTaskRow(x.Company, x.Name, x.Task.Type, x.DueDate.Value.ToShortDateString()));
                report.IncompleteTask.AcceptChanges();
            }
            return report;
        }

        /// <summary>
        /// Lists the completed tasks of the chosen users that started in the window, bounds
        /// included, with the billable units recorded on completion.
        /// </summary>
        public UsersReport GetUserReport(DateTime fromTime, DateTime toTime, IEnumerable<string> userIds)
        {
            var report = new UsersReport();
            // Enumerates userIds once into a list for the Contains filter. An empty list matches
            // no tickler and yields an empty report.
            var ids = userIds.ToList();
            var ticklers = DrataVanEntitiesContainer.Ticklers
            .Where(t => t.IsCompleted && !t.IsAppointment && ids.Contains(t.UserId) && t.StartTime >= fromTime && t.StartTime <= toTime)
            .OrderBy(t => t.User.LastName)
            .ThenBy(t => t.StartTime)
            .Select(t => new { User = (t.User.FirstName + " " + t.User.LastName).Trim(), Client = (t.Client.FirstName + " " + t.Client.LastName).Trim(), Task = t.TicklerType.Type, t.StartTime, t.BillableUnit })
            .ToList();
            if (ticklers.Count > 0)
            {
                // StartTime is used directly as the row's date, and BillableUnit is passed through
                // unchanged.
                ticklers.ForEach(x => report.UserTask.AddUserTaskRow(x.User, x.Client, x.Task, x.StartTime.ToShortDateString(), x.BillableUnit));
                report.UserTask.AcceptChanges();
            }
            return report;
        }
    }
}
