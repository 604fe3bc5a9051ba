/*
 * Runs repository tests against the shared test database. Clients, client types, ticklers, tickler
 * types, recurrences and reminders are saved through their repositories, then read back through
 * repository queries, through raw SQL via ValueOf, or through the event log. The database keeps
 * the rows of every test, so each instance has its own eight-character tag. The tag prefixes last
 * names and type names, which lets filters and lookups pick out only this instance's rows. The
 * constructor points the program at the fixture's database and resets the current user before a
 * test runs.
 */
using System;
using System.Linq;
using DrataVan.Common;
using DrataVan.Model.Model;
using DrataVan.Model.Repositories;
using DrataVan.Model.Repositories.ClientRepository;
using DrataVan.Model.Repositories.ClientTypeRepository;
using DrataVan.Model.Repositories.EventLogRepository;
using DrataVan.Model.Repositories.RecurrenceRepository;
using DrataVan.Model.Repositories.ReminderRepository;
using DrataVan.Model.Repositories.TicklerRepository;
using DrataVan.Model.Repositories.TicklerTypeRepository;
using DrataVan.Model.Repositories.UserRepository;
using Xunit;

namespace DrataVan.Tests
{
    [Collection("Database")]
    public class ClientAndTicklerRepositoryTests
    {
        private readonly DatabaseFixture _fixture;
        /// <summary>
        /// The first 8 hex digits of a new Guid. Names built from it can be cut back with
        /// Substring(8), as the filter test does: tag + "March" becomes "March".
        /// </summary>
        private readonly string _tag = Guid.NewGuid().ToString("N").Substring(0, 8);
        /// <summary>
        /// Field initializers run before the constructor body. This lookup therefore reads
        /// whichever database the pointer already names when the instance is made.
        /// </summary>
        private readonly string _callTypeId = new TicklerTypeRepository().GetTicklerTypeByType("Call").TicklerTypeId;

        public ClientAndTicklerRepositoryTests(DatabaseFixture fixture)
        {
            _fixture = fixture;
            // Another test class may have left the pointer on its own database, so it is set back
            // here.
            fixture.UseDatabase(fixture.DatabasePath);
            // The id is set and then ResetCurrentUser is called. Repositories that log events or
            // save ticklers then work as the fixture's user.
            ApplicationSettings.CurrentUserId = fixture.UserId;
            UserRepository.ResetCurrentUser();
        }

        /// <summary>
        /// Saves a client whose last name and email are prefixed with the tag, born on the 4th of
        /// the given month of 1980. With no type id, ClientTypeId is null. Returns what SaveClient
        /// returns, which the tests use for its ClientId.
        /// </summary>
        private Client SaveClient(string lastName, bool isActive = true, int birthMonth = 3, string clientTypeId = null)
        {
            return new ClientRepository().SaveClient(new Client { ClientId = Guid.NewGuid().ToString(), FirstName = "Ann", LastName = _tag + lastName,
                IsActive = isActive, Birthday = new DateTime(1980, birthMonth, 4), ClientTypeId = clientTypeId, EmailAddress = _tag + lastName + "@example.com" });
        }

        /// <summary>
        /// Builds an unsaved tickler of the "Call" type for the fixture's user. It ends one minute
        /// after it starts, while both local times equal the start.
        /// </summary>
        private Tickler NewTickler(Client client, DateTime start, string description)
        {
            return new Tickler { Client = client, ClientId = client.ClientId, TicklerTypeId = _callTypeId, UserId = _fixture.UserId, Description = description,
                StartTime = start, EndTime = start.AddMinutes(1), LocalStartTime = start, LocalEndTime = start };
        }

        /// <summary>
        /// Gives the client's event log in EventLogId order, each entry as "Event EventType
        /// Description". An empty description leaves a trailing space, as in "Client Add ".
        /// </summary>
        private static string[] Events(string clientId)
        {
            return new EventLogRepository().GetEventLogsByClientId(clientId).OrderBy(l => l.EventLogId).Select(l => l.Event + " " + l.EventType + " " + l.Description).ToArray();
        }

        [Fact]
        public void ClientIsSavedUpdatedAndDeletedWithItsEventLog()
        {
            var repository = new ClientRepository();
            var client = SaveClient("Logged");
            client.FirstName = "Bea";
            // The update must log a second event: Add then Update.
            repository.UpdateClient(client);

            // GetClientName joins first and last name with a space, so the new first name shows as
            // "Bea <tag>Logged".
            Assert.Equal("Bea " + _tag + "Logged", repository.GetClientName(client.ClientId));
            // Raw SQL checks that the change reached the table, not only the object.
            Assert.Equal("Bea", BaseRepository.GetDatabase().ValueOf("SELECT FirstName FROM Client WHERE ClientId = @Id", client.ClientId, r => r.GetString("FirstName")));
            Assert.Equal(new[] { "Client Add ", "Client Update " }, Events(client.ClientId));

            repository.DeleteClient(client.ClientId);
            Assert.Null(repository.GetClientByClientId(client.ClientId));
            // Deleting a client also removes its event log entries.
            Assert.Empty(Events(client.ClientId));
        }

        [Fact]
        public void ClientListIsFilteredByNameTypeActiveAndBirthMonth()
        {
            // The type name carries the tag, so only the "March" client of this test has this
            // type.
            var type = new ClientTypeRepository().InsertClientType(new ClientType { Type = "Type" + _tag, Description = "Filtered", IsActive = true });
            SaveClient("March", true, 3, type.ClientTypeId);
            SaveClient("May", true, 5);
            SaveClient("Off", false, 3);
            var repository = new ClientRepository();
            // Lists the matching last names with the tag cut off, in the order the repository
            // returns them.
            Func<string, ClientRepository.IsClientActive, int[], string> names = (typeId, active, months) =>
                string.Join(",", repository.GetFilteredClients(_tag, typeId, active, months).Select(c => c.LastName.Substring(8)));
            // Guid.Empty as the type id turns the type filter off. The first assertion shows this:
            // all three clients come back.
            var anyType = Guid.Empty.ToString();

            Assert.Equal("March,May,Off", names(anyType, ClientRepository.IsClientActive.All, new int[0]));
            Assert.Equal("March,May", names(anyType, ClientRepository.IsClientActive.Active, new int[0]));
            Assert.Equal("Off", names(anyType, ClientRepository.IsClientActive.Inactive, new int[0]));
            Assert.Equal("March", names(type.ClientTypeId, ClientRepository.IsClientActive.All, new int[0]));
            // Month 3 keeps both March-born clients, active or not, and drops "May".
            Assert.Equal("March,Off", names(anyType, ClientRepository.IsClientActive.All, new[] { 3 }));
            // No client of this test is born in December, so the result is empty.
            Assert.Equal("", names(anyType, ClientRepository.IsClientActive.All, new[] { 12 }));

            // A name filter of tag + "March" narrows to one row. That row must carry its
            // ClientType, not only the id.
            var row = repository.GetFilteredClients(_tag + "March", anyType, ClientRepository.IsClientActive.All, new int[0]).Single();
            Assert.True(row.IsActive);
            Assert.Equal(type.ClientTypeId, row.ClientTypeId);
            Assert.Equal("Filtered", row.ClientType.Description);
            // GetContacts matches the full name "Ann <tag>May" and returns the client's email.
            Assert.Equal(_tag + "May@example.com", repository.GetContacts("Ann " + _tag + "May").Single().EmailAddress);
        }

        [Fact]
        public void BirthdayReminderLooksIntoTheNextYear()
        {
            // Born on January 1, so the next birthday is never more than 365 days from today. The
            // client must be listed whatever day the test runs.
            var client = new ClientRepository().SaveClient(new Client { ClientId = Guid.NewGuid().ToString(), LastName = _tag, IsActive = true,
                IsBirthdayReminder = true, Birthday = new DateTime(1980, 1, 1) });

            Assert.Contains(new ClientRepository().GetClientsWithBirthdayReminders(365), c => c.ClientId == client.ClientId);
        }

        [Fact]
        public void TicklerIsSavedChangedAndCompletedWithItsEventLog()
        {
            var client = SaveClient("Tickled");
            var repository = new TicklerRepository();
            var tickler = repository.SaveTickler(NewTickler(client, DateTime.Today.AddDays(1), "First"), _fixture.UserId);
            // SaveTickler returns the tickler with the id the database gave it.
            Assert.True(tickler.TicklerId > 0);

            tickler.Description = "Changed";
            repository.SaveTickler(tickler, _fixture.UserId);
            // A second save with nothing changed must log no event. The expected log below holds
            // one Update only.
            repository.SaveTickler(tickler, _fixture.UserId);
            tickler.IsCompleted = true;
            // Saving with IsCompleted set logs "Completed" instead of "Update" and sets
            // CompletedDate on the object.
            repository.SaveTickler(tickler, _fixture.UserId);

            Assert.NotNull(tickler.CompletedDate);
            // Tickler events are logged under the client's id, so the log starts with the client's
            // own "Client Add ".
            Assert.Equal(new[] { "Client Add ", "Tickler Add First", "Tickler Update Changed", "Tickler Completed Changed" }, Events(client.ClientId));
            var stored = repository.GetTicklerResultByTicklerId(tickler.TicklerId);
            Assert.True(stored.IsCompleted);
            Assert.Equal("Changed", stored.Description);

            tickler.EndTime = tickler.StartTime.AddHours(3);
            repository.SaveTickler(tickler, _fixture.UserId);
            // A changed EndTime alone must still be written to the row.
            Assert.Equal(tickler.EndTime, BaseRepository.GetDatabase().ValueOf("SELECT EndTime FROM Tickler WHERE TicklerId = @Id", tickler.TicklerId, r => r.GetDateTime("EndTime")));
        }

        /// <summary>Moving them is TicklerTests' overdue run.</summary>
        [Fact]
        public void OverdueTicklersLeaveOutCompletedAndFutureOnes()
        {
            var client = SaveClient("Overdue");
            var repository = new TicklerRepository();
            // Two days past and open makes it overdue. "Done" is as old but completed, and "Later"
            // is two days ahead, so neither may be listed.
            var overdue = repository.SaveTickler(NewTickler(client, DateTime.Now.AddDays(-2), "Late"), _fixture.UserId);
            var done = NewTickler(client, DateTime.Now.AddDays(-2), "Done");
            done.IsCompleted = true;
            repository.SaveTickler(done, _fixture.UserId);
            repository.SaveTickler(NewTickler(client, DateTime.Now.AddDays(2), "Later"), _fixture.UserId);

            // Other tests leave overdue ticklers in the shared database, so only this client's are
            // kept.
            var found = repository.GetOverdueTicklers().Where(t => t.ClientId == client.ClientId).ToList();
            Assert.Equal(new[] { overdue.TicklerId }, found.Select(t => t.TicklerId));
            // The overdue list carries each tickler's type, not only its id.
            Assert.Equal("Call", found[0].TicklerType.Type);
        }

        [Fact]
        public void TicklerTypeOrderIsSwappedAndAlphabeticalWithoutAnOption()
        {
            var repository = new TicklerTypeRepository();
            var first = repository.InsertTicklerType(new TicklerType { Type = "A" + _tag, IsActive = true });
            var second = repository.InsertTicklerType(new TicklerType { Type = "B" + _tag, IsActive = true });
            var firstSequence = (int)first.Sequence;
            var secondSequence = (int)second.Sequence;
            // New tickler types get consecutive sequence numbers.
            Assert.Equal(firstSequence + 1, secondSequence);

            // Swaps the two sequences: first gets second's number and second gets first's.
            repository.UpdateSequence(first.TicklerTypeId, secondSequence, second.TicklerTypeId, firstSequence);

            var bySequence = repository.GetTicklerTypesDictionary(new UserOption { Value = "Sequence" }).Keys.ToList();
            // With the "Sequence" option the dictionary is ordered by sequence, so after the swap
            // "B" comes before "A".
            Assert.True(bySequence.IndexOf(second.TicklerTypeId) < bySequence.IndexOf(first.TicklerTypeId));
            Assert.Equal(secondSequence, BaseRepository.GetDatabase().ValueOf("SELECT Sequence FROM TicklerType WHERE TicklerTypeId = @Id", first.TicklerTypeId, r => r.GetInt64("Sequence")));
            // With no option the order is alphabetical by type name, so "A<tag>" stays ahead of
            // "B<tag>".
            var alphabetical = repository.GetTicklerTypesDictionary(null).Keys.ToList();
            Assert.True(alphabetical.IndexOf(first.TicklerTypeId) < alphabetical.IndexOf(second.TicklerTypeId));
        }

        [Fact]
        public void TicklerResultsCarryTheOwnerAndKeepAppointmentsWithoutAClient()
        {
            var owner = new UserRepository().GetUserByUserId(_fixture.UserId);
            owner.Initials = "UO";
            // The owner's initials are set first so the tickler result can be checked for them.
            new UserRepository().UpdateUser(owner);
            var client = SaveClient("Results");
            var repository = new TicklerRepository();
            var tickler = repository.SaveTickler(NewTickler(client, DateTime.Today, "Owned"), _fixture.UserId);
            // An appointment with Guid.Empty as client and type, so it has no client.
            var appointment = repository.SaveTickler(new Tickler { ClientId = Guid.Empty.ToString(), TicklerTypeId = Guid.Empty.ToString(), IsAppointment = true,
                StartTime = DateTime.Today, EndTime = DateTime.Today.AddHours(1), LocalStartTime = DateTime.Today, LocalEndTime = DateTime.Today }, _fixture.UserId, false);

            var results = repository.GetTicklerResults().ToList();
            var owned = results.Single(r => r.TicklerId == tickler.TicklerId);
            Assert.Equal("UO", owned.UserInitials);
            Assert.Equal("Ann " + _tag + "Results", owned.ClientName);
            Assert.True(owned.ClientIsActive);
            Assert.False(owned.IsAppointment);
            // The appointment must still appear in the results even though it has no client row to
            // join.
            Assert.True(results.Single(r => r.TicklerId == appointment.TicklerId).IsAppointment);
        }

        [Fact]
        public void TicklersOfAClientAreCompletedThenDeletedWithAnEventEach()
        {
            var client = SaveClient("Cleared");
            var repository = new TicklerRepository();
            repository.SaveTickler(NewTickler(client, DateTime.Today, "One"), _fixture.UserId);
            repository.SaveTickler(NewTickler(client, DateTime.Today, "Two"), _fixture.UserId);

            repository.CompleteTicklers(client.ClientId, _fixture.UserId);
            // Both of the client's ticklers must now be marked completed in the table.
            Assert.Equal(2L, BaseRepository.GetDatabase().ValueOf("SELECT count(*) AS N FROM Tickler WHERE IsCompleted = 1 AND ClientId = @Id", client.ClientId, r => r.GetInt64("N")));
            repository.DeleteTicklerByClientId(client.ClientId, _fixture.UserId);

            Assert.Empty(repository.GetTicklersByClientId(client.ClientId));
            // Skip(3) drops "Client Add", "Tickler Add One" and "Tickler Add Two". Each tickler
            // then gets a Completed event and, after deletion, a Delete event.
            Assert.Equal(new[] { "Tickler Completed One", "Tickler Completed Two", "Tickler Delete One", "Tickler Delete Two" }, Events(client.ClientId).Skip(3));
        }

        [Fact]
        public void BirthdayRecurrenceAndRemindersBelongToTheirTickler()
        {
            var client = SaveClient("Birthday");
            var recurrences = new RecurrenceRepository();
            var recurrence = recurrences.SaveRecurrence(new Recurrence { RecurrenceType = 3, RecurrenceStartDate = DateTime.Today, RepeatOnMonth = 3, RepeatOnDayOfMonth = 4 });
            // Saving a new recurrence gives it an id.
            Assert.True(recurrence.RecurrenceId > 0);
            recurrence.RepeatOnDayOfMonth = 5;
            // The second save updates the same row: the day of month read back below is 5, not 4.
            recurrences.SaveRecurrence(recurrence);
            var tickler = NewTickler(client, DateTime.Today, "Birthday");
            // The tickler is linked to the recurrence before it is saved, and its reminders take
            // the id the save assigns.
            tickler.RecurrenceId = recurrence.RecurrenceId;
            new TicklerRepository().SaveTickler(tickler, _fixture.UserId);
            var reminders = new ReminderRepository();
            reminders.SaveReminder(new Reminder { TicklerId = tickler.TicklerId, ReminderTypeName = "Email", ReminderTime = DateTime.Today, IsActive = true });
            reminders.SaveReminder(new Reminder { TicklerId = tickler.TicklerId, ReminderTypeName = "Popup", ReminderTime = DateTime.Today, IsActive = true });

            Assert.Equal(5, BaseRepository.GetDatabase().ValueOf("SELECT RepeatOnDayOfMonth FROM Recurrence WHERE RecurrenceId = @Id", recurrence.RecurrenceId, r => r.GetInt64("RepeatOnDayOfMonth")));
            // The order in which reminders come back is not relied on; the names are sorted first.
            Assert.Equal(new[] { "Email", "Popup" }, reminders.GetRemindersByTicklerId((int)tickler.TicklerId).Select(r => r.ReminderTypeName).OrderBy(n => n));
            reminders.DeleteRemindersByTicklerId((int)tickler.TicklerId);
            recurrences.DeleteRecurrence((int)recurrence.RecurrenceId);
            // Deleting a recurrence that is already gone must not throw, or the test fails.
            recurrences.DeleteRecurrence((int)recurrence.RecurrenceId);
            Assert.Empty(reminders.GetRemindersByTicklerId((int)tickler.TicklerId));
            Assert.Null(recurrences.GetRecurrenceByRecurrenceId((int)recurrence.RecurrenceId));
        }
    }
}
