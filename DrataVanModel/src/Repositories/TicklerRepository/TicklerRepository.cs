/*
 * Reads and writes tickler rows through two channels. One is the tracked entity sets of
 * DrataVanEntitiesContainer; the other is raw SQL through Database, whose joined rows are mapped
 * by hand by the Populate methods. SaveTickler compares the incoming tickler with an untracked
 * copy of the stored row, applies and saves the change, and then records an event through
 * EventLogger. Deletes run as SQL or DeleteObject and are followed by event logging. After saves
 * and deletes, the change is mirrored to Outlook through OutlookUtility when the current user's
 * options, read by UseOutlook, allow it.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.IO;
using System.Linq;
using System.Text;
using DrataVan.Common;
using DrataVan.Model.Common;
using DrataVan.Model.Model;
using DrataVan.Model.Repositories.ClientRepository;
using DrataVan.Model.Repositories.UserOptionRepository;
using DrataVan.Model.Repositories.UserRepository;
using DrataVan.Utility;
using Event = DrataVan.Model.Model.Enums.Event;
using EventType = DrataVan.Model.Model.Enums.EventType;
using Hypersonic;

namespace DrataVan.Model.Repositories.TicklerRepository
{
    public partial class TicklerRepository : BaseRepository, ITicklerRepository
    {
        /// <summary>
        /// The three repositories are created once per TicklerRepository. They feed the option
        /// lookups in UseOutlook and the OutlookUtility calls.
        /// </summary>
        private readonly IUserOptionRepository _optionRepository = new UserOptionRepository.UserOptionRepository();
        private readonly IClientRepository _clientRepository       = new ClientRepository.ClientRepository();
        private readonly IUserRepository _userRepository      = new UserRepository.UserRepository();

        /// <summary>
        /// Returns a SELECT with no WHERE so callers can append one. The LEFT JOINs keep ticklers
        /// that have no type or no client, leaving the tt_, c_ and ct_ columns null for those rows.
        /// The prefixes keep joined names such as Type, Color and IsActive from clashing with each
        /// other and with T.*.
        /// </summary>
        private string TicklerSQL
        {
            get
            {
                var sb = new StringBuilder();
                sb.Append("SELECT T.*");
                sb.Append(", Client.ClientId as c_ClientId");
                sb.Append(", Client.Company as c_Company");
                sb.Append(", Client.FirstName as c_FirstName");
                sb.Append(", Client.LastName as c_LastName");
                sb.Append(", Client.IsActive as c_IsActive");
                sb.Append(", ClientType.Type as ct_Type");
                sb.Append(", ClientType.Color as ct_Color");
                sb.Append(", ClientType.Description as ct_Description");
                sb.Append(", ClientType.IsActive as ct_IsActive");
                sb.Append(", ClientType.IsSystem as ct_IsSystem");
                sb.Append(", TicklerType.Type as tt_Type");
                sb.Append(", TicklerType.Color as tt_Color");
                // A correlated subquery counts the Attachment rows of type 'Tickler' whose
                // ParentId is this tickler. A tickler with no attachments gets 0, because count(*)
                // returns 0 rather than null.
                sb.Append(", (select count(*) FROM Attachment A WHERE A.Type = 'Tickler' AND A.ParentId = T.TicklerId) as AttachmentCount ");
                sb.Append("FROM Tickler T ");
                sb.Append("LEFT JOIN TicklerType ON T.TicklerTypeId = TicklerType.TicklerTypeId ");
                sb.Append("LEFT JOIN Client ON T.ClientId = Client.ClientId ");
                sb.Append("LEFT JOIN ClientType ON Client.ClientTypeId = ClientType.ClientTypeId ");

                return sb.ToString();
            }
        }
        /// <summary>
        /// This is a deferred query, so nothing runs until the caller enumerates it. Include loads
        /// each tickler's Client in the same query instead of lazily per row.
        /// </summary>
        public IQueryable<Tickler> GetTicklersAsQueryable()
        {
            return DrataVanEntitiesContainer.Ticklers.Include("Client");
        }

        public void UpdateUserIdOnAllTicklers(string userId)
        {
            var parameters = new List<System.Data.Common.DbParameter>();

            parameters.Add(Database.MakeParameter("@UserId", userId));

            // Only rows whose UserId is null or equals one of the two literals in the WHERE clause
            // are reassigned; rows holding any other value keep it. The statement runs directly
            // against the database, so tickler entities already tracked by the context keep their
            // old UserId until reloaded.
            Database.NonQuery(@"UPDATE Tickler SET UserId = @UserId WHERE UserId IS NULL OR UserId = '' OR UserId = '00000000-0000-0000-0000-000000000000'", parameters);
        }

        /// <summary>
        /// The entity is loaded before the SQL delete so that its description, client and flags are
        /// still at hand for the event log afterwards. An unknown id does nothing. Appointments are
        /// deleted but not logged.
        /// </summary>
        public void DeleteTickler(int ticklerId, string userId, bool isAppointment = false)
        {
            var tickler =
                DrataVanEntitiesContainer.Ticklers.Where(t => t.TicklerId == ticklerId).FirstOrDefault();

            if (tickler != null)
            {
                Delete(ticklerId, userId, isAppointment);
                // The log needs Client.CreatedBy, so a Client that is not set on the entity is
                // fetched through the client repository.
                if (tickler.Client == null) tickler.Client = _clientRepository.GetClientByClientId(tickler.ClientId, true);

                if (!tickler.IsAppointment)
                    EventLogger.RecordEventLog(tickler.ClientId, Event.Tickler, EventType.Delete,
                                               tickler.Description,
                                               tickler.TicklerId.ToString(), tickler.Client.CreatedBy.ToString());
            }
        }

        /// <summary>
        /// The row is removed by raw SQL, which bypasses the context. The Outlook copy is then
        /// removed only when UseOutlook approves; that check reads the current user's options,
        /// while the removal is done for the supplied userId.
        /// </summary>
        private void Delete(int ticklerId, string userId, bool isAppointment = false)
        {
            var sql = "Delete From Tickler Where TicklerId = @TicklerId ";
            var parameters = new List<System.Data.Common.DbParameter>();
            parameters.Add(Database.MakeParameter("@TicklerId", ticklerId));
            Database.NonQuery(sql, parameters);
            if (UseOutlook())
                DrataVan.Utility.OutlookUtility.DeleteAppointmentFromOutlook(ticklerId, userId, _optionRepository);
        }
        public void DeleteTicklerByClientId(string clientId, string currentUserId)
        {
            // ToList loads all of the client's ticklers first, so the context can be changed while
            // looping over them.
            var tickler =
                DrataVanEntitiesContainer.Ticklers.Where(t => t.ClientId == clientId).ToList();
            foreach (var tickle in tickler)
            {
                // The log values are read while the entity is still attached, so the lazily loaded
                // Client is reachable; after SaveChanges the deleted entity is detached.
                var description = tickle.Description;
                var ticklerId = tickle.TicklerId.ToString();
                var CreatedBy = !tickle.Client.CreatedBy.HasValue ? string.Empty : tickle.Client.CreatedBy.ToString();
                DrataVanEntitiesContainer.Ticklers.DeleteObject(tickle);
                if (UseOutlook())
                    DrataVan.Utility.OutlookUtility.DeleteAppointmentFromOutlook(tickle.TicklerId, currentUserId, _optionRepository);
                // SaveChanges runs inside the loop, so each delete is committed before its event
                // is logged. A failure on a later tickler leaves the earlier ones deleted and
                // logged.
                DrataVanEntitiesContainer.SaveChanges();
                EventLogger.RecordEventLog(clientId, Event.Tickler, EventType.Delete, description,
                                               ticklerId, CreatedBy);
            }
        }

        /// <summary>
        /// Returns the tracked instance, or null when no row matches. Unlike GetTicklerById, this
        /// instance can carry unsaved edits.
        /// </summary>
        public Tickler GetTicklerByTicklerId(int ticklerId)
        {
            return DrataVanEntitiesContainer.Ticklers.Where(ct => ct.TicklerId == ticklerId).FirstOrDefault();
        }

        /// <summary>
        /// The row as stored, read without tracking: the tracked instance may already carry the
        /// caller's unsaved changes, which would hide them from TicklerChanged.
        /// </summary>
        private Tickler GetTicklerById(long ticklerId)
        {
            var storedTicklers = DrataVanEntitiesContainer.CreateObjectSet<Tickler>();
            storedTicklers.MergeOption = MergeOption.NoTracking;
            return storedTicklers.FirstOrDefault(t => t.TicklerId == ticklerId);
        }

        public IEnumerable<Tickler> GetTicklers()
        {
            return DrataVanEntitiesContainer.Ticklers.ToList();
        }

        public IEnumerable<Tickler> GetTicklersByUserId(string userId)
        {
            return DrataVanEntitiesContainer.Ticklers.Where(t => t.UserId == userId).ToList();
        }

        /// <summary>
        /// Open ticklers, not appointments, whose start has passed; tracked, so SaveTicklers can
        /// take them back after they are moved.
        /// </summary>
        public IEnumerable<Tickler> GetOverdueTicklers()
        {
            // Now is read once, so every row in the query is compared against the same local-time
            // instant.
            var now = DateTime.Now;
            return DrataVanEntitiesContainer.Ticklers.Where(t => !t.IsCompleted && !t.IsAppointment && t.StartTime < now).ToList();
        }

        /// <summary>
        /// TicklerSQL with the owner's name columns that PopulateTicklerResult reads.
        /// </summary>
        private string TicklerResultSQL
        {
            // TicklerSQL is nested as the derived table R so the User join can be added around it.
            // A WHERE clause appended afterwards must use the R. prefix. The LEFT JOIN keeps
            // ticklers that have no matching user, leaving their u_ columns null.
            get { return "SELECT R.*, U.FirstName as u_FirstName, U.LastName as u_LastName, U.Initials as u_Initials FROM (" + TicklerSQL + ") R LEFT JOIN User U ON R.UserId = U.UserId "; }
        }

        public IEnumerable<TicklerResult> GetTicklerResults()
        {
            // Each row is mapped by PopulateTicklerResult. No ORDER BY is added, so the order is
            // whatever the database returns.
            return Database.List(TicklerResultSQL, PopulateTicklerResult);
        }

        public TicklerResult GetTicklerResultByTicklerId(long ticklerId)
        {
            var parameters = new List<System.Data.Common.DbParameter> { Database.MakeParameter("@TicklerId", ticklerId) };
            // The trailing space in TicklerResultSQL separates the derived table from this WHERE
            // clause.
            return Database.Single(TicklerResultSQL + "WHERE R.TicklerId = @TicklerId", parameters, PopulateTicklerResult);
        }

        /// <summary>
        /// A TicklerId of 0 marks a new tickler to insert. Any other id updates the stored row, but
        /// only when TicklerChanged finds a difference; an id with no stored row is neither saved
        /// nor logged. The Outlook sync at the end runs in every case, including when nothing was
        /// saved.
        /// </summary>
        public Tickler SaveTickler(Tickler tickler, string userId, bool logEvent = true, Event theEvent = Event.Tickler)
        {
            var newTickler = (tickler.TicklerId == 0);

            if (!newTickler)
            {
                // The stored row is read untracked, so the comparison is against the database and
                // not against the context's instance.
                var oldTickler = GetTicklerById(tickler.TicklerId);

                if (oldTickler != null && TicklerChanged(oldTickler, tickler))
                {
                    // CompletedDate is adjusted only when a change is going to be saved.
                    CheckCompletedDate(ref tickler);

                    // ApplyCurrentValues copies the incoming scalar values onto the tracked entity
                    // that has the same key, so that entity must already be in the context, or the
                    // call throws.
                    DrataVanEntitiesContainer.Ticklers.ApplyCurrentValues(tickler);
                    DrataVanEntitiesContainer.SaveChanges();

                    if (logEvent)
                    {
                        string description;
                        EventType eventType;
                        // Only a change from open to completed logs Completed, using the stored
                        // description. Every other change, including reopening, logs Update with
                        // the new description.
                        if (!oldTickler.IsCompleted && tickler.IsCompleted)
                        {
                            description = oldTickler.Description;
                            eventType = EventType.Completed;
                        }
                        else
                        {
                            description = tickler.Description;
                            eventType = EventType.Update;
                        }
                        // tickler.Client must be reachable here, either already loaded or through
                        // lazy loading, because CreatedBy is read from it.
                        EventLogger.RecordEventLog(tickler.ClientId, theEvent, eventType, description, tickler.TicklerId.ToString(), tickler.Client.CreatedBy.ToString());
                    }
                }
            }
            else
            {
                // The event is logged only after the insert succeeds. If SaveChanges throws,
                // nothing is logged and nothing is sent to Outlook.
                DrataVanEntitiesContainer.Ticklers.AddObject(tickler);
                DrataVanEntitiesContainer.SaveChanges();

                if (logEvent)
                {
                    EventLogger.RecordEventLog(tickler.ClientId, theEvent, EventType.Add, tickler.Description, tickler.TicklerId.ToString(), tickler.Client.CreatedBy.ToString());
                }
            }

            if (UseOutlook())
            {
                // newTickler tells OutlookUtility whether this is a new appointment. userId is
                // passed through, while the option check uses the current user.
                OutlookUtility.SaveAppointmentToOutlook(tickler, userId, _optionRepository, _userRepository, newTickler);
            }

            return tickler;
        }

        /// <summary>
        /// For each tickler with an id above 0, only EndTime, StartTime and NotificationSentDate
        /// are written, by raw SQL; other edits on these objects are not stored. Ids of 0 or less
        /// are skipped in both loops.
        /// </summary>
        public void SaveTicklers(IEnumerable<Tickler> ticklers, string userId)
        {
            foreach (var tickler in ticklers)
            {
                if (tickler.TicklerId > 0)
                {
                    var sqlStatements = new StringBuilder();
                    sqlStatements.Append("UPDATE Tickler SET");
                    // Each value is formatted into the statement as text by
                    // DataUtility.GetNullableString, which also covers the nullable
                    // NotificationSentDate.
                    sqlStatements.AppendFormat(" EndTime = {0}", DataUtility.GetNullableString(tickler.EndTime));
                    sqlStatements.AppendFormat(",StartTime = {0}", DataUtility.GetNullableString(tickler.StartTime));
                    sqlStatements.AppendFormat(",NotificationSentDate = {0}", DataUtility.GetNullableString(tickler.NotificationSentDate));
                    sqlStatements.AppendFormat(" WHERE TicklerId = {0}", tickler.TicklerId);

                    Database.NonQuery(sqlStatements.ToString());
                }
            }

            // This loop checks the application-wide setting, not the per-user options that
            // UseOutlook reads. It sends every existing tickler to Outlook with newTickler false.
            if (ApplicationSettings.UseOutlookForTicklers)
            {
                foreach(var tickler in ticklers)
                {
                    if (tickler.TicklerId > 0)
                    {
                        OutlookUtility.SaveAppointmentToOutlook(tickler, userId, _optionRepository, _userRepository, false);
                    }
                }
        }
        }

        /// <summary>
        /// Only the fields listed here count as a change. Edits to OriginalStartDate and similar
        /// fields alone are not saved by SaveTickler. UserId counts only in multi-user mode.
        /// </summary>
        private static bool TicklerChanged(Tickler oldTickler, Tickler newTickler)
        {
            // String != compares by value, so a null and an empty Description count as different.
            if (oldTickler.Description != newTickler.Description) return true;
            if (oldTickler.StartTime != newTickler.StartTime) return true;
            if (oldTickler.EndTime != newTickler.EndTime) return true;
            if (oldTickler.Subject != newTickler.Subject) return true;
            if (oldTickler.Location != newTickler.Location) return true;
            if (oldTickler.TicklerTypeId != newTickler.TicklerTypeId) return true;
            if (oldTickler.IsCompleted != newTickler.IsCompleted) return true;
            if (oldTickler.ClientId != newTickler.ClientId) return true;
            if (ApplicationSettings.IsMultiuser && oldTickler.UserId != newTickler.UserId) return true;

            return false;
        }

        /// <summary>
        /// Keeps CompletedDate consistent with IsCompleted. A completed tickler with a null date
        /// gets DateTime.Now, and one that already has a date keeps it. An open tickler has its
        /// date set to null.
        /// </summary>
        private void CheckCompletedDate(ref Tickler tickler)
        {
            if (tickler.IsCompleted)
            {
                if (!tickler.CompletedDate.HasValue)
                {
                    tickler.CompletedDate = DateTime.Now;
                }
            }
            else
            {
                if (tickler.CompletedDate.HasValue)
                {
                    tickler.CompletedDate = null;
                }
            }
        }

        [Obsolete("This method does not appear to be used.")]
        public Tickler SaveClientAndTickler(Client client, Tickler tickler)
        {
            CheckCompletedDate(ref tickler);

            var transaction = DrataVanEntitiesContainer.Connection.BeginTransaction();

            try
            {
                DrataVanEntitiesContainer.Clients.AddObject(client);
                DrataVanEntitiesContainer.Ticklers.AddObject(tickler);
                DrataVanEntitiesContainer.SaveChanges();

                EventLogger.RecordEventLog(client.ClientId, Event.Client, EventType.Add, client.ClientId, "", client.CreatedBy.ToString());
                EventLogger.RecordEventLog(tickler.ClientId, Event.Tickler, EventType.Add, tickler.Description, tickler.TicklerId.ToString(), tickler.Client.CreatedBy.ToString());

                transaction.Commit();
            }
            catch (Exception)
            {
                transaction.Rollback();
                throw;
            }

            tickler.Client = client;

            return tickler;
        }

        /// <summary>
        /// Returns every tickler as a list; no IsAppointment filter is applied.
        /// </summary>
        public IEnumerable<Tickler> GetAppointments()
        {
            var ticklers = DrataVanEntitiesContainer.Ticklers.ToList();
            return ticklers;
        }

        public Tickler GetAppointmentByTicklerId(long ticklerId)
        {
            // Single throws when no tickler has the id, unlike GetTicklerByTicklerId, which
            // returns null.
            var tickler = DrataVanEntitiesContainer.Ticklers.Single(x => x.TicklerId == ticklerId);
            return tickler;
        }

        public void CompleteTicklers(string clientId, string userId)
        {
            // ToList materialises the open ticklers first, because SaveTickler saves through the
            // same context inside the loop.
            var ticklers = GetTicklersByClientId(clientId).Where(t => !t.IsCompleted).ToList();

            foreach(var tickler in ticklers)
            {
                tickler.IsCompleted = true;
                // The date is set here, so CheckCompletedDate inside SaveTickler keeps it. The
                // stored copy is still open, so SaveTickler sees a change and logs Completed for
                // each tickler, one save at a time.
                tickler.CompletedDate = DateTime.Now;
                SaveTickler(tickler, userId);
            }
        }
        public IEnumerable<Tickler> GetTicklersByClientId(string clientId)
        {
            // Returns a deferred query rather than a list, so each enumeration runs it against the
            // database again.
            return DrataVanEntitiesContainer.Ticklers.Where(t => t.ClientId == clientId);
        }

        public Tickler GetTicklerByClientIdAndTicklerTypeId(string clientId, string ticklerTypeId)
        {
            // No order is given, so when a client has several ticklers of the same type,
            // FirstOrDefault returns whichever row the database yields first.
            return DrataVanEntitiesContainer.Ticklers.Where(t => t.ClientId == clientId && t.TicklerTypeId == ticklerTypeId).FirstOrDefault();
        }

        public bool GetTicklerByTicklerTypeId(string ticklerTypeId)
        {
            // Returns true when at least one tickler references the type and false when none does;
            // one full row is loaded to decide.
            var result = DrataVanEntitiesContainer.Ticklers.Where(t => t.TicklerTypeId == ticklerTypeId).FirstOrDefault();
            if(result == null)
                return false;
            return true;
        }

        private static Tickler PopulateTickler(INullableReader reader)
        {
            // Maps one row of TicklerSQL into a new Tickler. Its TicklerType and Client are new
            // objects built from the joined columns, not entities taken from the context.
            var tickler = new Tickler
            {
                TicklerId = reader.GetInt32("TicklerId"),
                Description = reader.GetNullableString("Description"),
                TicklerTypeId = reader.GetString("TicklerTypeId"),
                IsCompleted = reader.GetBoolean("IsCompleted"),
                Subject = reader.GetNullableString("Subject"),
                ClientId = reader.GetString("ClientId"),
                StartTime = reader.GetDateTime("StartTime"),
                OriginalStartDate = reader.GetNullableDateTime("OriginalStartDate"),
                Location = reader.GetNullableString("Location"),
                CompletedDate = reader.GetNullableDateTime("CompletedDate"),
                IsAppointment = reader.GetBoolean("IsAppointment"),
                IsMultiDayOrAllDayEvent = reader.GetBoolean("IsMultiDayOrAllDayEvent"),
                NotificationSentDate = reader.GetNullableDateTime("NotificationSentDate"),
                EndTime = reader.GetDateTime("EndTime"),
                AttachmentCount = reader.GetInt32("AttachmentCount")
            };

            // TicklerType is built only when the id is neither null nor equal to Guid.Empty's
            // text; otherwise it stays unset.
            if (tickler.TicklerTypeId != null && tickler.TicklerTypeId != Guid.Empty.ToString())
            {
                tickler.TicklerType = new TicklerType
                {
                    Type = reader.GetString("tt_Type"),
                    Color = reader.GetNullableString("tt_Color")
                };
            }

            if (tickler.ClientId != null && tickler.ClientId != Guid.Empty.ToString())
            {
                var client = new Client
                {
                    ClientId = reader.GetString("c_ClientId"),
                    Company = reader.GetNullableString("c_Company"),
                    FirstName = reader.GetNullableString("c_FirstName"),
                    LastName = reader.GetNullableString("c_LastName"),
                    IsActive = reader.GetBoolean("c_IsActive"),
                    Birthday = reader.GetNullableDateTime("Birthday"),
                    ClientType = new ClientType
                    {
                        Color =  reader.GetNullableString("ct_Color"),
                        Type = reader.GetString("ct_Type"),
                        Description = reader.GetNullableString("ct_Description"),
                        IsActive = reader.GetBoolean("ct_IsActive"),
                        IsSystem = reader.GetBoolean("ct_IsSystem")
                     }
                };

                tickler.Client = client;
            }
            return tickler;
        }

        private static TicklerResult PopulateTicklerResult(INullableReader reader)
        {
            // Maps one row of TicklerResultSQL. Client names are stored both as flat fields and
            // inside the nested Client. HasAttachment comes from the count: AttachmentCount 2
            // gives true, 0 gives false.
            var tickler = new TicklerResult
            {
                TicklerId = reader.GetInt32("TicklerId"),
                Description = reader.GetNullableString("Description"),
                TicklerTypeId = reader.GetString("TicklerTypeId"),
                IsCompleted = reader.GetBoolean("IsCompleted"),
                IsAppointment = reader.GetBoolean("IsAppointment"),
                Subject = reader.GetNullableString("Subject"),
                ClientId = reader.GetString("ClientId"),
                StartTime = reader.GetDateTime("StartTime"),
                EndTime = reader.GetDateTime("EndTime"),
                OriginalStartDate = reader.GetNullableDateTime("OriginalStartDate"),
                Location = reader.GetNullableString("Location"),
                AttachmentCount = reader.GetInt32("AttachmentCount"),
                CompletedDate = reader.GetNullableDateTime("CompletedDate"),
                IsMultiDayOrAllDayEvent = reader.GetBoolean("IsMultiDayOrAllDayEvent"),
                HasAttachment = reader.GetInt32("AttachmentCount") > 0,
                ClientFirstName = reader.GetNullableString("c_FirstName"),
                ClientLastName = reader.GetNullableString("c_LastName"),
                UserId = reader.GetNullableString("UserId"),
                UserFirstName = reader.GetNullableString("u_FirstName"),
                UserLastName = reader.GetNullableString("u_LastName"),
                UserInitials = reader.GetNullableString("u_Initials")
            };

            if (tickler.TicklerTypeId != null && tickler.TicklerTypeId != Guid.Empty.ToString())
            {
                tickler.TicklerType = new TicklerType
                {
                    Type = reader.GetString("tt_Type"),
                    Color = reader.GetNullableString("tt_Color"),
                };
            }

            // Client, ClientIsActive and ClientType are filled only when ClientId is neither null
            // nor Guid.Empty's text. The ClientType carries only its Color.
            if (tickler.ClientId != null && tickler.ClientId != Guid.Empty.ToString())
            {
                var client = new Client
                {
                    ClientId = reader.GetString("c_ClientId"),
                    Company = reader.GetNullableString("c_Company"),
                    FirstName = reader.GetNullableString("c_FirstName"),
                    LastName = reader.GetNullableString("c_LastName")
                };

                tickler.Client = client;
                // Appointments without a client have no client row, so c_IsActive is null there.
                tickler.ClientIsActive = reader.GetBoolean("c_IsActive");

                var clientType = new ClientType
                {
                    Color = reader.GetNullableString("ct_Color")
                };

                tickler.ClientType = clientType;
            }

            return tickler;
        }

        private bool UseOutlook()
        {
            // Both options are looked up again on every call for the current user. The method
            // returns true only when UseOutlookForTicklers and UseOutlook are both true; a missing
            // option or an empty value counts as false. For example, UseOutlookForTicklers "True"
            // with UseOutlook absent gives false. Convert.ToBoolean accepts "True" or "False" in
            // any letter case and throws FormatException on any other text.
            var outlookOption = _optionRepository.GetByUserIdAndKey(UserRepository.UserRepository.CurrentUser.UserId, "UseOutlook");
            var ticklersOption = _optionRepository.GetByUserIdAndKey(UserRepository.UserRepository.CurrentUser.UserId, "UseOutlookForTicklers");
            bool useForTicklers = false;
            if (ticklersOption != null && ticklersOption.Value != String.Empty)
            {
                useForTicklers = Convert.ToBoolean(ticklersOption.Value);
            }
            var useOutlook = false;
            if (outlookOption != null && outlookOption.Value != String.Empty)
            {
                useOutlook = Convert.ToBoolean(outlookOption.Value);
            }
            if (useForTicklers)
            {
                return useOutlook;
            }
            else
            {
                return false;
            }
        }

    }
}
