/*
 * Appends one row to the EventLog table with raw SQL on a new handle to the database the pointer
 * file names, instead of going through the per-thread object context.
 */
using System;
using DrataVan.Model.Model.Enums;
using DrataVan.Model.Repositories;

namespace DrataVan.Model.Common
{
    /// <summary>
    /// Writes the history of a client (the EventLog table) straight to the current database.
    /// </summary>
    public static class EventLogger
    {
        public static void RecordEventLog(string clientId, Event theEvent, EventType eventType, string description, string eventId, string createdBy)
        {
            // Event and EventType are stored as their enum names, and CreatedDate uses local time,
            // not UTC.
            BaseRepository.GetDatabase().NonQuery<dynamic>(
                "INSERT INTO EventLog (ClientId, Event, EventType, Description, EventId, CreatedBy, CreatedDate) VALUES (@ClientId, @Event, @EventType, @Description, @EventId, @CreatedBy, @CreatedDate)",
                new { ClientId = clientId, Event = theEvent.ToString(), EventType = eventType.ToString(), Description = description, EventId = eventId, CreatedBy = createdBy, CreatedDate = DateTime.Now });
        }
    }
}
