/*
 * Checks the entity model and BaseRepository on the shared test database. It covers the seed rows
 * of a new database, saving a whole client graph through the shared context, and date literals
 * built for raw SQL. It also covers refreshing the connection, the event logger, and the shared
 * context following the database pointer to another file. The class derives from BaseRepository so
 * that DrataVanEntitiesContainer, GetDatabase and RefreshDatabaseConnection can be used
 * unqualified. The constructor sets the pointer back to the fixture's database, since another test
 * class may have left it elsewhere.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DrataVan.Common;
using DrataVan.Model.Common;
using DrataVan.Model.Model;
using DrataVan.Model.Model.Enums;
using DrataVan.Model.Repositories;
using Xunit;

namespace DrataVan.Tests
{
    [Collection("Database")]
    public class DataModelTests : BaseRepository
    {
        private readonly DatabaseFixture _fixture;

        public DataModelTests(DatabaseFixture fixture)
        {
            _fixture = fixture;
            fixture.UseDatabase(fixture.DatabasePath);
        }

        /// <summary>
        /// Builds an unsaved client born on March 4. The date test's month check depends on March.
        /// </summary>
        private static Client NewClient(string lastName)
        {
            return new Client { ClientId = Guid.NewGuid().ToString(), FirstName = "Ann", LastName = lastName, IsActive = true, Birthday = new DateTime(1980, 3, 4) };
        }

        [Fact]
        public void NewDatabaseHoldsTheRowsTheProgramExpects()
        {
            var context = DrataVanEntitiesContainer;
            Assert.Equal(new[] { "Client", "Company", "DrataVan", "Name", "Tickler", "User" },
                         context.Dictionaries.Select(d => d.DictionaryStandardSingular).OrderBy(s => s).ToArray());
            Assert.True(context.ClientTypes.Single(t => t.Type == "Uncategorized").IsSystem);
            Assert.True(context.TicklerTypes.Single(t => t.Type == "Birthday").IsSystem);
            Assert.Equal(new[] { "Email", "Popup", "Text" }, context.ReminderTypes.Select(r => r.ReminderTypeName).OrderBy(s => s).ToArray());
            Assert.Equal("United States", context.Countries.Single(c => c.CountryId == 225).CountryName);
            Assert.Equal(225, context.Companies.Single().Country);
            Assert.Contains(context.Users, u => u.UserId == _fixture.UserId);
            var version = context.Versions.Single();
            // Joins the four version parts with dots to compare with the fixture's version string.
            // The script's version attribute must therefore have four parts, or the joined text
            // gets "-1" parts.
            Assert.Equal(_fixture.Version, string.Join(".", version.MajorVersion, version.MinorVersion, version.BuildNumber, version.Revision));
        }

        [Fact]
        public void ClientWithTicklerReminderAndUserIsSavedWithItsRelationships()
        {
            var context = DrataVanEntitiesContainer;
            var client = NewClient("Saved");
            client.ClientType = context.ClientTypes.Single(t => t.Type == "Uncategorized");
            var tickler = new Tickler { Client = client, TicklerType = context.TicklerTypes.Single(t => t.Type == "Call"), StartTime = DateTime.Today, EndTime = DateTime.Today.AddHours(1), LocalStartTime = DateTime.Today, LocalEndTime = DateTime.Today, BillableUnit = 1.25m };
            tickler.User = context.Users.Single(u => u.UserId == _fixture.UserId);
            // Linking the client to the user is what must create the UserClient row counted below.
            tickler.User.Clients.Add(client);
            tickler.Reminders.Add(new Reminder { ReminderTypeName = "Email", ReminderTime = DateTime.Today, IsActive = true });
            context.Clients.AddObject(client);
            // One SaveChanges stores the client, the tickler, its reminder and the user link, all
            // reached from the client added above.
            context.SaveChanges();

            Assert.True(tickler.TicklerId > 0);
            var row = GetDatabase().ValueOf("SELECT T.ClientId, T.UserId, T.BillableUnit, C.ClientTypeId, (SELECT count(*) FROM Reminder R WHERE R.TicklerId = T.TicklerId) AS Reminders, " +
                                           "(SELECT count(*) FROM UserClient U WHERE U.ClientId = C.ClientId) AS Users FROM Tickler T JOIN Client C ON C.ClientId = T.ClientId WHERE T.TicklerId = @Id", tickler.TicklerId,
                r => new { ClientId = r.GetString("ClientId"), UserId = r.GetString("UserId"), Billable = r.GetString("BillableUnit"), ClientTypeId = r.GetString("ClientTypeId"), Reminders = r.GetInt64("Reminders"), Users = r.GetInt64("Users") });
            // Anonymous objects with the same property names, types and order compare equal by
            // value.
            Assert.Equal(new { ClientId = client.ClientId, UserId = _fixture.UserId, Billable = "1.25", ClientTypeId = client.ClientTypeId, Reminders = 1L, Users = 1L }, row);
        }

        [Fact]
        public void DatesWrittenByTheModelMatchTheLiteralsOfRawSql()
        {
            var context = DrataVanEntitiesContainer;
            var client = NewClient("Dates");
            // The milliseconds (123) make the test fail if the model and the raw SQL literal keep
            // a different precision.
            client.CreatedDate = new DateTime(2024, 5, 6, 7, 8, 9, 123);
            context.Clients.AddObject(client);
            context.SaveChanges();

            // The literal from GetNullableString must match the stored CreatedDate exactly.
            // STRFTIME('%m') of the March 4 birthday gives '03'.
            Assert.Equal(1L, GetDatabase().Scalar<long>("SELECT count(*) FROM Client WHERE CreatedDate = " + DataUtility.GetNullableString(client.CreatedDate) + " AND STRFTIME('%m', Birthday) = '03'"));
            Assert.Equal("NULL", DataUtility.GetNullableString(null));
        }

        [Fact]
        public void RefreshSeesRawSqlChangesAndKeepsTrackedClients()
        {
            var client = NewClient("Before");
            DrataVanEntitiesContainer.Clients.AddObject(client);
            DrataVanEntitiesContainer.SaveChanges();
            // The update goes through a separate database object, not the shared context, so the
            // tracked client still holds "Before".
            GetDatabase(_fixture.DatabasePath.Replace('/', '\\')).NonQuery("UPDATE Client SET LastName = 'After' WHERE ClientId = @ClientId", new { client.ClientId });

            RefreshDatabaseConnection();

            // After the refresh the context hands back the very same tracked instance, now holding
            // the new last name.
            Assert.Same(client, DrataVanEntitiesContainer.Clients.Single(c => c.ClientId == client.ClientId));
            Assert.Equal("After", client.LastName);
        }

        [Fact]
        public void EventLoggerRecordsTheEventOnTheCurrentDatabase()
        {
            var clientId = Guid.NewGuid().ToString();
            // The arguments are client id, event, event type, description, event id and
            // created-by. The assertion below checks where each one lands.
            EventLogger.RecordEventLog(clientId, Event.Client, EventType.Update, "changed", clientId, "7");

            var log = DrataVanEntitiesContainer.EventLogs.Single(l => l.ClientId == clientId);
            Assert.Equal(new[] { "Client", "Update", "changed", clientId, "7" }, new[] { log.Event, log.EventType, log.Description, log.EventId, log.CreatedBy });
            // CreatedDate is set at logging time, so it must fall within the last minute.
            Assert.InRange(log.CreatedDate.Value, DateTime.Now.AddMinutes(-1), DateTime.Now);
        }

        [Fact]
        public void TheSharedContextFollowsThePointerToAnotherDatabase()
        {
            string userId;
            // Makes a second new database, which holds exactly one user.
            var other = _fixture.CreateDatabase(out userId);
            _fixture.UseDatabase(other);
            try
            {
                Assert.Equal(other, new ApplicationPaths().GetDatabasePath());
                // After the pointer is switched the shared context must read the new file, so
                // Single finds only its one user.
                Assert.Equal(userId, DrataVanEntitiesContainer.Users.Single().UserId);
            }
            finally
            {
                // Restored in finally, so later tests use the shared database even if an assertion
                // above fails.
                _fixture.UseDatabase(_fixture.DatabasePath);
            }
            // Once restored, the shared context must see the fixture's database and its user
            // again.
            Assert.Contains(DrataVanEntitiesContainer.Users, u => u.UserId == _fixture.UserId);
        }
    }
}
