using System;

namespace DrataVan.Model.Model
{
    /// <summary>
    /// One event log line as the history list shows it, with the client's name.
    /// </summary>
    public class EventLogGridEntity
    {
        public long EventLogId { get; set; }
        public string ClientId { get; set; }
        public string Name { get; set; }
        public string Company { get; set; }
        public string Event { get; set; }
        public string EventId { get; set; }
        public string EventType { get; set; }
        public string Description { get; set; }
        public DateTime? CreatedDate { get; set; }
    }
}
