/*
 * Declares insert, delete, update and fetch-by-int-id for EventLog records, plus listing all logs
 * or those for one client.
 */
using System.Collections.Generic;
using DrataVan.Model.Model;

namespace DrataVan.Model.Repositories.EventLogRepository
{
    public interface IEventLogRepository
    {
        DrataVan.Model.Model.EventLog InsertEventLog(DrataVan.Model.Model.EventLog eventLog);
        void DeleteEventLog(int eventLogId);
        bool UpdateEventLog(DrataVan.Model.Model.EventLog eventLog);
        DrataVan.Model.Model.EventLog GetEventLogById(int eventLogId);
        IEnumerable<DrataVan.Model.Model.EventLog> GetEventLogs();
        /// <summary>
        /// The client id here is a string, whereas the email contract takes a Guid for the same
        /// kind of filter.
        /// </summary>
        IEnumerable<DrataVan.Model.Model.EventLog> GetEventLogsByClientId(string clientId);
    }
}
