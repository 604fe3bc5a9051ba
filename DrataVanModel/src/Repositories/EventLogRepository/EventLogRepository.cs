using System.Collections.Generic;
using System.Linq;
using DrataVan.Model.Model;

namespace DrataVan.Model.Repositories.EventLogRepository
{
    /// <summary>
    /// The event history that EventLogger writes for clients and ticklers.
    /// </summary>
    public class EventLogRepository : BaseRepository, IEventLogRepository
    {
        public EventLog InsertEventLog(EventLog eventLog)
        {
            DrataVanEntitiesContainer.EventLogs.AddObject(eventLog);
            DrataVanEntitiesContainer.SaveChanges();

            return eventLog;
        }

        public void DeleteEventLog(int eventLogId)
        {
            DrataVanEntitiesContainer.EventLogs.DeleteObject(GetEventLogById(eventLogId));
            DrataVanEntitiesContainer.SaveChanges();
        }

        /// <summary>
        /// False when no log has the id.
        /// </summary>
        public bool UpdateEventLog(EventLog eventLog)
        {
            if (GetEventLogById((int)eventLog.EventLogId) == null)
            {
                return false;
            }
            DrataVanEntitiesContainer.EventLogs.ApplyCurrentValues(eventLog);
            DrataVanEntitiesContainer.SaveChanges();

            return true;
        }

        public EventLog GetEventLogById(int eventLogId)
        {
            return DrataVanEntitiesContainer.EventLogs.Where(e => e.EventLogId == eventLogId).FirstOrDefault();
        }

        public IEnumerable<EventLog> GetEventLogs()
        {
            return DrataVanEntitiesContainer.EventLogs.ToList();
        }

        /// <summary>
        /// A list, so callers may update the logs while going through it.
        /// </summary>
        public IEnumerable<EventLog> GetEventLogsByClientId(string clientId)
        {
            return DrataVanEntitiesContainer.EventLogs.Where(e => e.ClientId == clientId).ToList();
        }
    }
}
