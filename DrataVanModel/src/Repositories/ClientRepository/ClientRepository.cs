/*
 * Reads and writes client records in two ways. Lookups, saves and deletes use LINQ against the
 * entity container inherited from BaseRepository, and those changes reach the database only when
 * SaveChanges runs. Adds and updates then write an event record. The filtered client grid and the
 * contact lookup instead run raw SQL through the Hypersonic Database helper, which turns each row
 * into an object through the Populate callbacks. Birthday reminders are worked out in memory over
 * all loaded clients.
 */
using System.Windows.Forms;
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Runtime.Serialization.Json;
using DrataVan.Model.Common;
using DrataVan.Model.Model;
using DrataVan.Model.Model.Enums;
using Hypersonic;

namespace DrataVan.Model.Repositories.ClientRepository
{
    public class ClientRepository : BaseRepository, IClientRepository
    {
        public IDictionary<string, string> GetClientsDictionary()
        {
            // Only active clients are included, keyed by ClientId with "First Last" as the value;
            // a repeated ClientId makes ToDictionary throw ArgumentException.
            return
                 DrataVanEntitiesContainer.Clients.Where(c => c.IsActive).OrderBy(c => c.LastName).ThenBy(c => c.FirstName).ToDictionary(x => x.ClientId, x => x.FirstName + " " + x.LastName);
        }
        public string GetClientName(Client client)
        {
            // If both name parts are null or empty, the joined string is " ", which counts as
            // whitespace, so Company is returned instead.
            return !string.IsNullOrWhiteSpace(client.FirstName + " " + client.LastName) ? client.FirstName + " " + client.LastName : client.Company;
        }

        public string GetClientName(string clientId)
        {
            Client client = GetClientByClientId(clientId);
            return !string.IsNullOrWhiteSpace(client.FirstName + " " + client.LastName) ? client.FirstName + " " + client.LastName : client.Company;
        }

        public IEnumerable<Client> GetAllClients()
        {
            return DrataVanEntitiesContainer.Clients.Select(client => client).ToList();
        }

        public IEnumerable<Client> GetClientsWithBirthdayReminders(int birthdayLeadTime)
        {
            // GetAllClients has already loaded every client into a list, so this filter runs in
            // memory; it also ensures Birthday is non-null for the cast further down.
            IEnumerable<Client> clients = GetAllClients().Where(c => c.IsBirthdayReminder && c.Birthday != null);
            List<Client> theClients = clients.ToList();

            var tickleBirthdays = new List<Client>();

            if (theClients.Count > 0)
            {
                var today = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, 0, 0, 0);
                // The window runs from midnight today to 23:59:59 on the day birthdayLeadTime days
                // ahead; with a lead time of 7 on 28 December it ends at 23:59:59 on 4 January.
                DateTime endDate = DateTime.Now.AddDays(birthdayLeadTime);
                var end = new DateTime(endDate.Year, endDate.Month, endDate.Day, 23, 59, 59);


                foreach (Client client in theClients)
                {
                    // Example: a 2 January birthday checked on 28 December falls before the start
                    // of the window this year, but its next-year date lies inside the window, so
                    // the client is added.
                    if (IsBirthdayInRange((DateTime)client.Birthday, today, end))
                    {
                        tickleBirthdays.Add(client);
                    }
                }
            }

            return tickleBirthdays;
        }

        private bool IsBirthdayInRange(DateTime birthday, DateTime today, DateTime endDate)
        {
            // The day is capped at the month's length, so a 29 February birthday becomes 28
            // February in a non-leap year instead of making the DateTime constructor throw.
            int day = Math.Min(birthday.Day, DateTime.DaysInMonth(DateTime.Today.Year, birthday.Month));
            // The current and the next calendar year are checked, so a window crossing 31 December
            // also matches early-January birthdays.
            var bdayInCurrentYear = new DateTime(DateTime.Today.Year, birthday.Month, day);
            int nextYear = DateTime.Today.Year + 1;
            // The next year's date is capped on its own, because that year's leap status can
            // differ from the current year's.
            var bdayInNextYear = new DateTime(nextYear, birthday.Month, Math.Min(birthday.Day, DateTime.DaysInMonth(nextYear, birthday.Month)));
            return (bdayInCurrentYear >= today && bdayInCurrentYear <= endDate)
                   || (bdayInNextYear >= today && bdayInNextYear <= endDate);
        }

        public IEnumerable<Client> GetClients()
        {
            try
            {
                // ToList runs the query inside the try, so database errors come up here rather
                // than later when the caller enumerates the result.
                IOrderedQueryable<Client> retClients = DrataVanEntitiesContainer.Clients.Where(client => client.IsActive).OrderBy(client => client.LastName).ThenBy(client => client.FirstName).ThenBy(client => client.Company);
                return retClients.ToList();
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null && ex.InnerException.Message.Contains("database disk image is malformed"))
                {
                    throw;
                }
                throw;
            }
        }

        public IEnumerable<Client> GetClientsByClientIds(IEnumerable<string> clientIds)
        {
            // The filter runs in memory over active clients only, so ids of inactive or unknown
            // clients give no result, and the returned sequence is evaluated lazily.
            return GetClients().Where(client => clientIds.Contains(client.ClientId));
        }

        public Client GetClientByClientId(string Id, Boolean refreshConnection = true)
        {
            // Callers that already hold a fresh connection can pass false to skip the refresh; the
            // method returns null when no client has that id.
            if (refreshConnection) RefreshDatabaseConnection();
            return DrataVanEntitiesContainer.Clients.Where(client => client.ClientId == Id).FirstOrDefault();
        }

        public Client SaveClient(Client client)
        {
            DrataVanEntitiesContainer.Clients.AddObject(client);
            // The event is recorded only after SaveChanges returns, so a failed insert leaves no
            // event log entry.
            DrataVanEntitiesContainer.SaveChanges();
            EventLogger.RecordEventLog(client.ClientId, Event.Client, EventType.Add, "", client.ClientId, client.CreatedBy.ToString());
            return client;
        }

        public void SaveClients(IEnumerable<Client> clients)
        {
            foreach (Client client in clients)
            {
                // ApplyCurrentValues copies values onto an entity with the same key that the
                // context already tracks; each client is saved on its own, so clients saved before
                // one that fails stay written.
                DrataVanEntitiesContainer.Clients.ApplyCurrentValues(client);
                DrataVanEntitiesContainer.SaveChanges();
            }
        }

        public Client UpdateClient(Client client)
        {
            DrataVanEntitiesContainer.Clients.ApplyCurrentValues(client);
            DrataVanEntitiesContainer.SaveChanges();
            // The CreatedBy value is passed as the acting user for the update event.
            EventLogger.RecordEventLog(client.ClientId, Event.Client, EventType.Update, "", client.ClientId,
                                       client.CreatedBy.ToString());
            return client;
        }

        public void DeleteClient(string clientId)
        {
            // Dependent rows are only marked for deletion here; nothing reaches the database until
            // the single SaveChanges at the end, so the whole delete is committed together.
            IQueryable<EventLog> logs = DrataVanEntitiesContainer.EventLogs.Where(log => log.ClientId == clientId);
            foreach (EventLog log in logs)
            {
                DrataVanEntitiesContainer.EventLogs.DeleteObject(log);
            }

            // The ticklers are loaded into a list so that both loops below work on the same set
            // and the query is not run a second time.
            IEnumerable<Tickler> ticklers = DrataVanEntitiesContainer.Ticklers.Where(tick => tick.ClientId == clientId).ToList();


            foreach (Tickler tickler in ticklers)
            {
                // Each tickler's recurrence is found through the tickler's RecurrenceId, while its
                // reminders point back through TicklerId.
                IQueryable<Recurrence> recurrences =
                    DrataVanEntitiesContainer.Recurrences.Where(r => r.RecurrenceId == tickler.RecurrenceId);
                foreach (Recurrence recurrence in recurrences)
                {
                    DrataVanEntitiesContainer.Recurrences.DeleteObject(recurrence);
                }
                IQueryable<Reminder> reminders =
                    DrataVanEntitiesContainer.Reminders.Where(reminder => reminder.TicklerId == tickler.TicklerId);
                foreach (Reminder reminder in reminders)
                {
                    DrataVanEntitiesContainer.Reminders.DeleteObject(reminder);
                }
            }

            foreach (Tickler tickler in ticklers)
            {
                DrataVanEntitiesContainer.Ticklers.DeleteObject(tickler);
            }

            IQueryable<Client> clients = DrataVanEntitiesContainer.Clients.Where(c => c.ClientId == clientId);
            foreach (Client client in clients)
            {
                DrataVanEntitiesContainer.Clients.DeleteObject(client);
            }
            DrataVanEntitiesContainer.SaveChanges();
        }

        public int ClientCount()
        {
            // The count is worked out by the database, and no client rows are loaded.
            return DrataVanEntitiesContainer.Clients.Select(a => a).Count();
        }

        public Client GetClientByTaskId(int taskId)
        {
            return null;
        }

        public List<Client> GetFilteredClients(string name, string clientTypeId, IsClientActive isClientActive, int[] birthdayMonths)
        {
            // Client.IsActive and Client.ClientTypeId keep their names; the type's own IsActive is
            // not selected, so the unqualified names below read the client's columns.
            var sql = "SELECT Client.*, ClientType.Type, ClientType.Description, ClientType.Color FROM Client LEFT JOIN ClientType ON Client.ClientTypeId = ClientType.ClientTypeId"
                      + new ClientGridChildFormFilter().GetFilters(name, clientTypeId, isClientActive, birthdayMonths)
                      + " ORDER BY LastName, FirstName, Company";
            // The text from GetFilters is placed between the join and ORDER BY, so it must be
            // either empty or a complete filter clause that fits that position.
            return Database.List(sql, PopulateClient).ToList();
        }

        public List<Contact> GetContacts(string name)
        {
            return Database.List(BuildWhereStatement(name), PopulateContact).ToList();
        }

        /// <summary>
        /// Only the columns listed here are filled in; every other Client property keeps its
        /// default value.
        /// </summary>
        private Client PopulateClient(INullableReader reader)
        {
            var client = new Client
                             {
                                 Company = reader.GetNullableString("Company"),
                                 ClientId = reader.GetString("ClientId"),
                                 ClientTypeId = reader.GetNullableString("ClientTypeId"),
                                 IsActive = reader.GetBoolean("IsActive"),
                                 ClientType = GetClientType(reader),
                                 LastName = reader.GetNullableString("LastName"),
                                 FirstName = reader.GetNullableString("FirstName"),
                                 BusinessPhone = reader.GetNullableString("BusinessPhone"),
                                 Birthday = reader.GetNullableDateTime("Birthday")
                             };


            return client;
        }
        private static string BuildWhereStatement(string name)
        {
            // Three statements run in one batch: a temp table is built from the primary addresses,
            // the secondary addresses are added to it, and then it is selected; {0} is empty here,
            // so every row is returned.
            string where = string.Format(@"CREATE Temp TABLE EmailAddress AS Select FirstName || ' ' || LastName as DisplayName, EmailAddress From Client where EmailAddress != '' ;
                     Insert into EmailAddress  Select FirstName || ' ' || LastName as DisplayName, Email2Address as EmailAddress From Client where Email2Address != '';

                     Select * From EmailAddress{0};", string.Empty);

            if (!string.IsNullOrEmpty(name))
            {
                where = string.Format(@"CREATE Temp TABLE EmailAddress AS Select FirstName || ' ' || LastName as DisplayName, EmailAddress From Client where EmailAddress != '' ;
                     Insert into EmailAddress  Select FirstName || ' ' || LastName as DisplayName, Email2Address as EmailAddress From Client where Email2Address != '';

                     Select * From EmailAddress{0};", string.Format(" where DisplayName Like '%{0}%'", name.Replace("'", "''")));
            }
            return where;
        }
        public Contact PopulateContact(INullableReader reader)
        {
            var contact = new Contact
                              {
                                  DisplayName = reader.GetNullableString("DisplayName"),
                                  EmailAddress = reader.GetNullableString("EmailAddress"),
                              };
            return contact;
        }
        private static ClientType GetClientType(INullableReader reader)
        {
            ClientType clientType = null;
            string clientTypeName = reader.GetNullableString("Type");
            // A client with no matching ClientType row has a null or empty Type from the left
            // join, so the client gets a null ClientType.
            if (!string.IsNullOrEmpty(clientTypeName))
            {
                clientType = new ClientType
                                 {
                                     Type = clientTypeName,
                                     ClientTypeId = reader.GetString("ClientTypeId"),
                                     IsActive = reader.GetBoolean("IsActive"),
                                     Description = reader.GetNullableString("Description"),
                                     Color = reader.GetNullableString("Color"),
                                 };
            }
            return clientType;
        }

        public List<string> GetClientEmailAddressWhenContains(string contains)
        {
            var emails =
                DrataVanEntitiesContainer.Clients.Where(c => c.EmailAddress.Contains(contains)).Select(
                    c => c.EmailAddress).Take(5).ToList();
            return emails;
        }

        public bool GetClientByClientTypeId(string clientTypeId)
        {
            var client = DrataVanEntitiesContainer.Clients.Where(t => t.ClientTypeId == clientTypeId)
                .FirstOrDefault();
            // The method returns whether at least one client uses the given type id, not a client.
            return client != null;
        }

        public enum IsClientActive
        {
            All,
            Yes,
            No,
            /// <summary>
            /// Active and Inactive are aliases with the same values as Yes and No.
            /// </summary>
            Active = Yes,
            Inactive = No
        }
    }
}
