/*
 * Flattened row for a tickler that carries client, user and type fields plus the linked Client,
 * TicklerType and ClientType objects. Computed properties turn these into display values: a
 * combined client name, colors from the linked type objects, an attachment flag as text, and
 * hour:minute start and end times.
 */
using System;
using DrataVan.Common;
namespace DrataVan.Model.Model
{
    public class TicklerResult
    {
        public long TicklerId { get; set; }
        public string ClientId { get; set; }
        public string UserId { get; set; }
        public string Name { get; set; }
        public string Company { get; set; }
        public string TicklerTypeId { get; set; }
        public string Type { get; set; }
        public string Description { get; set; }
        public string Subject { get; set; }
        public string Location { get; set; }
        public DateTime? OriginalStartDate { get; set; }
        public DateTime? StartTime { get; set; }
        public DateTime? EndTime { get; set; }
        public bool IsCompleted { get; set; }
        public bool IsActive { get; set; }
        public bool IsAppointment { get; set; }
        public bool HasAttachment { get; set; }
        public int AttachmentCount { get; set; }
        public Client Client { get; set; }
        public TicklerType TicklerType { get; set; }
        public ClientType ClientType { get; set; }
        public bool IsMultiDayOrAllDayEvent { get; set; }
        public DateTime? CompletedDate { get; set; }

        public string ClientName
        {
            get
            {
                // Built from the separate first name, last name and Company fields, not from the
                // Client object; StringUtility.GetClientName decides how they combine.
                return StringUtility.GetClientName(ClientFirstName, ClientLastName, Company);
            }
        }

        public string ClientFirstName { get; set; }
        public string ClientLastName { get; set; }
        public bool ClientIsActive { get; set; }

        public string TicklerColor
        {
            get
            {
                // Reads through TicklerType, so TicklerType must be set before this property is
                // read, or it throws NullReferenceException.
                return TicklerType.Color;
            }
        }

        public string ClientColor
        {
            get
            {
                // Likewise needs ClientType to be set first.
                return ClientType.Color;
            }
        }

        public string UserFirstName {get;set;}
        public string UserLastName {get;set;}
        public string UserInitials { get; set; }

        public string Attach { get 
                    {
                       // Returns the lowercase words "true" or "false", unlike bool.ToString's
                       // "True" and "False".
                       if(!HasAttachment)
                           return "false";
                       
                       return "true";
                    } }

        public string DisplayStartTime
        {
            get
            {
                // {0:%h} gives the 12-hour hour without a leading zero and {0:mm} gives two-digit
                // minutes, so 14:05 shows as "2:05" with no AM/PM marker. A null StartTime formats
                // both items as empty, giving ":".
                return string.Format("{0:%h}:{0:mm}", StartTime);
            }
        }

        public string DisplayEndTime
        {
            get
            {
                // Same format as DisplayStartTime, applied to EndTime.
                return string.Format("{0:%h}:{0:mm}", EndTime);
            }
        }
    }
}
