/*
 * Tests the repository classes against SQLite databases supplied by the shared DatabaseFixture,
 * covering users and their clients, user options, templates, dictionary terms, the company row,
 * SQL scripts, states and countries, and emails. The constructor points the repositories at the
 * fixture's shared database and makes the fixture's user current. Tests that need more users
 * switch to a fresh database through UseNewDatabase, and Dispose switches back and deletes the
 * user pointer file. Setting ApplicationSettings.CurrentUserId must come before
 * UserRepository.ResetCurrentUser, because CurrentUser keeps its cached user until it is reset.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using DrataVan.Common;
using DrataVan.Model;
using DrataVan.Model.Model;
using DrataVan.Model.Model.Enums;
using DrataVan.Model.Repositories;
using DrataVan.Model.Repositories.ClientRepository;
using DrataVan.Model.Repositories.CompanyRepository;
using DrataVan.Model.Repositories.ConnectionStringRepository;
using DrataVan.Model.Repositories.DictionaryRepository;
using DrataVan.Model.Repositories.EmailRepository;
using DrataVan.Model.Repositories.StateAndCountryRepository;
using DrataVan.Model.Repositories.TemplateRepository;
using DrataVan.Model.Repositories.TicklerTypeRepository;
using DrataVan.Model.Repositories.UserOptionRepository;
using DrataVan.Model.Repositories.UserRepository;
using Xunit;

namespace DrataVan.Tests
{
    /// <summary>
    /// xUnit does not run tests in the same collection in parallel, which matters because these
    /// tests share the static current user id and the fixture's current database.
    /// </summary>
    [Collection("Database")]
    public class UserAndDatabaseRepositoryTests : IDisposable
    {
        private readonly DatabaseFixture _fixture;
        /// <summary>
        /// Eight hex characters from a new Guid, one per test instance, added to names so that
        /// lookups in the shared database match only rows this test created.
        /// </summary>
        private readonly string _tag = Guid.NewGuid().ToString("N").Substring(0, 8);

        public UserAndDatabaseRepositoryTests(DatabaseFixture fixture)
        {
            _fixture = fixture;
            // An earlier test may have left a different database selected, so each test starts
            // from the shared one.
            fixture.UseDatabase(fixture.DatabasePath);
            ApplicationSettings.CurrentUserId = fixture.UserId;
            UserRepository.ResetCurrentUser();
        }

        /// <summary>
        /// The user tests run on a database of their own, so the shared one keeps its single user.
        /// </summary>
        public void Dispose()
        {
            _fixture.UseDatabase(_fixture.DatabasePath);
            ApplicationSettings.CurrentUserId = _fixture.UserId;
            UserRepository.ResetCurrentUser();
            // Removes user.txt under the per-user DrataVan folder, the file the pointer test
            // writes through CreateCurrentUserPointer, so that no later test finds a pointer left
            // behind.
            File.Delete(Path.Combine(new ApplicationPaths().UserAppDataPath(), "DrataVan", "user.txt"));
        }

        /// <summary>
        /// Creates a database without selecting it and discards the new user id, for tests that
        /// pass the database to the repository explicitly.
        /// </summary>
        private string NewDatabase()
        {
            string userId;
            return _fixture.CreateDatabase(out userId);
        }

        /// <summary>
        /// Selects a fresh database and makes the user it was created with current, so saving extra
        /// users never adds to the shared database; returns that user's id.
        /// </summary>
        private string UseNewDatabase()
        {
            string userId;
            _fixture.UseDatabase(_fixture.CreateDatabase(out userId));
            ApplicationSettings.CurrentUserId = userId;
            UserRepository.ResetCurrentUser();
            return userId;
        }

        [Fact]
        public void CurrentUserFollowsTheCurrentUserIdThenThePointer()
        {
            var first = UseNewDatabase();
            var other = new UserRepository().SaveUser(new User { UserId = Guid.NewGuid().ToString(), FirstName = "Cal", LastName = _tag });
            // Saving a second user leaves the current user unchanged.
            Assert.Equal(first, UserRepository.CurrentUser.UserId);

            ApplicationSettings.CurrentUserId = other.UserId;
            // Changing the id alone is not enough, because the cached user stays until
            // ResetCurrentUser; after the reset CurrentUser is the same instance that SaveUser
            // returned.
            Assert.Equal(first, UserRepository.CurrentUser.UserId);
            UserRepository.ResetCurrentUser();
            Assert.Same(other, UserRepository.CurrentUser);

            // With no id set, the current user comes from the pointer. An unknown id gives null,
            // and that null is not cached, since the next pointer is picked up without a reset.
            ApplicationSettings.CurrentUserId = null;
            UserRepository.ResetCurrentUser();
            new ApplicationPaths().CreateCurrentUserPointer(Guid.NewGuid().ToString());
            Assert.Null(UserRepository.CurrentUser);
            new ApplicationPaths().CreateCurrentUserPointer(other.UserId);
            Assert.Same(other, UserRepository.CurrentUser);
        }

        [Fact]
        public void UserIsUpdatedFromAFormCopyGivenClientsAndDeletedWithItsLinks()
        {
            UseNewDatabase();
            var users = new UserRepository();
            var user = users.SaveUser(new User { UserId = Guid.NewGuid().ToString(), FirstName = "Dee", LastName = _tag });
            // The update uses a separate form object. The lookup then returns the original
            // instance, showing that it was changed in place and that the name match ignores case.
            users.UpdateUser(new User { UserId = user.UserId, FirstName = "Dee", LastName = _tag + "Renamed", IsActive = false });
            Assert.Same(user, users.GetUserByFirstNameLastName("DEE", _tag.ToUpper() + "RENAMED"));
            Assert.DoesNotContain(users.GetActiveUsers(), u => u.UserId == user.UserId);
            // GetActiveUsers leaves out inactive users, but the user whose id is passed is still
            // included when inactive.
            Assert.Contains(users.GetActiveUsers(user.UserId), u => u.UserId == user.UserId);

            var clients = new ClientRepository();
            var ids = Enumerable.Range(0, 3).Select(i => clients.SaveClient(new Client { ClientId = Guid.NewGuid().ToString(), LastName = _tag + i, IsActive = true }).ClientId).ToList();
            // ClientList is keyed by client id and gives the last name here, e.g. ids[0] maps to
            // tag + "0".
            Assert.Equal(_tag + "0", users.ClientList()[ids[0]]);
            // The arguments are the old and the new assignments: none becomes {0,1}, then {0,1}
            // becomes {1,2}. Client 0 is dropped, client 2 is added, and client 1 is kept.
            users.SaveAssignedClients(user.UserId, new string[0], ids.Take(2));
            users.SaveAssignedClients(user.UserId, ids.Take(2), ids.Skip(1));
            // Both sides are sorted because the repository's return order is not relied on.
            Assert.Equal(ids.Skip(1).OrderBy(i => i), users.ClientsAssignedToThisUser(user.UserId).Select(c => c.ClientId).OrderBy(i => i));

            users.DeleteUser(user.UserId);
            Assert.Null(users.GetUserByUserId(user.UserId));
            // Deleting a user also removes its UserClient link rows.
            Assert.Equal(0L, BaseRepository.GetDatabase().ValueOf("SELECT count(*) AS N FROM UserClient WHERE UserId = @Id", user.UserId, r => r.GetInt64("N")));
        }

        [Fact]
        public void UserOptionIsInsertedThenUpdatedForTheCurrentUserOrTheUserOfAnotherFile()
        {
            var options = new UserOptionRepository();
            var name = "Option" + _tag;
            // Saving the same name twice updates the value, so the fixture user ends with a single
            // row whose value is "two", and an unknown key gives null.
            options.SaveUserOptionValue(new UserOption { Name = name, Value = "one" });
            options.SaveUserOptionValue(new UserOption { Name = name, Value = "two" });
            Assert.Equal("two", options.GetUserOptionValueByKey(name));
            Assert.Single(options.GetByUserId(_fixture.UserId), o => o.Name == name);
            Assert.Null(options.GetUserOptionValueByKey("Missing" + _tag));

            // With no stored option GetShowTip defaults to true, and a saved false turns it off.
            Assert.True(options.GetShowTip("Tip" + _tag));
            options.SaveValue(_fixture.UserId, "Tip" + _tag, false);
            Assert.False(options.GetShowTip("Tip" + _tag));

            string otherUserId;
            // The second database is never selected. Passing it to SaveUserOptionValue writes
            // there under that file's own user. After two saves the file holds exactly one row,
            // and the current database gains no IsRestarting option.
            var other = BaseRepository.GetDatabase(_fixture.CreateDatabase(out otherUserId));
            options.SaveUserOptionValue(new UserOption { Name = "IsRestarting", Value = "True" }, other);
            options.SaveUserOptionValue(new UserOption { Name = "IsRestarting", Value = "False" }, other);
            Assert.Equal("False", other.ValueOf("SELECT Value FROM UserOption WHERE Name = 'IsRestarting' AND UserId = @Id", otherUserId, r => r.GetString("Value")));
            Assert.Equal(1L, other.Scalar<long>("SELECT count(*) FROM UserOption"));
            Assert.Null(options.GetOption("IsRestarting"));
        }

        [Fact]
        public void TemplateIsSavedWithItsDetailsInSequenceOrder()
        {
            var types = new TicklerTypeRepository();
            var repository = new TemplateRepository();
            // The details are given in reverse sequence order, and GetTemplate returns them
            // ordered by Sequence: Call (1) before Meeting (2).
            var template = repository.InsertTemplate(new Template { Name = "Plan" + _tag, TemplateDetails = new List<TemplateDetail>
            {
                new TemplateDetail { TicklerTypeId = types.GetTicklerTypeByType("Meeting").TicklerTypeId, Sequence = 2, Delay = 3, Unit = TicklerUnit.Days, Description = "Meet" },
                new TemplateDetail { TicklerTypeId = types.GetTicklerTypeByType("Call").TicklerTypeId, Sequence = 1, StartTime = new DateTime(2000, 1, 1, 9, 30, 0), Description = "Call" }
            } });

            var read = repository.GetTemplate(template.TemplateId);
            Assert.Equal(new[] { "Call", "Meeting" }, read.TemplateDetails.Select(d => d.Type));
            // The Call detail had no Delay set, so it reads back as null, while its StartTime
            // keeps the full date and time.
            Assert.Equal(new int?[] { null, 3 }, read.TemplateDetails.Select(d => d.Delay));
            Assert.Equal(TicklerUnit.Days, read.TemplateDetails[1].Unit);
            Assert.Equal(new DateTime(2000, 1, 1, 9, 30, 0), read.TemplateDetails[0].StartTime);
            Assert.Equal(template.TemplateId, repository.GetTemplateByName("PLAN" + _tag).TemplateId);
            // With a second name that differs from the first only in case, the lookup returns
            // null.
            Assert.Null(repository.GetTemplateByName("Plan" + _tag, "plan" + _tag));

            // Updating with only the Meet detail left removes the Call detail from the stored set,
            // and the changed description is saved.
            read.TemplateDetails.RemoveAt(0);
            read.Description = "Shorter";
            repository.UpdateTemplate(read);
            Assert.Equal("Meet", repository.GetTemplate(template.TemplateId).TemplateDetails.Single().Description);
            Assert.Equal("Shorter", repository.GetAllTemplates().Single(t => t.TemplateId == template.TemplateId).Description);

            repository.DeleteTemplate(template.TemplateId);
            Assert.DoesNotContain(repository.GetAllTemplates(), t => t.TemplateId == template.TemplateId);
            // Deleting a template removes its TemplateDetail rows as well.
            Assert.Equal(0L, BaseRepository.GetDatabase().ValueOf("SELECT count(*) AS N FROM TemplateDetail WHERE TemplateId = @Id", template.TemplateId, r => r.GetInt64("N")));
        }

        [Fact]
        public void DictionaryTermsPreferTheCustomWords()
        {
            var repository = new DictionaryRepository();
            // Without custom words, the standard singular and plural are returned.
            Assert.Equal("Client", repository.GetSingular(Term.Client));
            Assert.Equal("Companies", repository.GetPlural(Term.Company));

            var name = repository.GetDictionaries().Single(d => d.DictionaryStandardSingular == "Name");
            name.DictionaryCustomSingular = "Title";
            name.DictionaryCustomPlural = "Titles";
            repository.UpdateDictionary(name);
            Assert.Equal("Title", repository.GetSingular(Term.Name));
            Assert.Equal("Titles", repository.GetPlural(Term.Name));
            // Clearing both custom words brings back the standard plural.
            name.DictionaryCustomSingular = name.DictionaryCustomPlural = null;
            repository.UpdateDictionary(name);
            Assert.Equal("Names", repository.GetPlural(Term.Name));
        }

        [Fact]
        public void CompanyRowIsSavedAndCopiedIntoANewDatabase()
        {
            var repository = new CompanyRepository();
            var company = repository.GetCompany();
            // A new company row has country 225, the key the states-and-countries test expects to
            // map to "United States".
            Assert.Equal(225, company.Country);
            company.CompanyName = "Acme" + _tag;
            repository.SaveCompany(company);
            Assert.Equal("Acme" + _tag, repository.GetCompany().CompanyName);

            var other = BaseRepository.GetDatabase(NewDatabase());
            repository.SaveCompany(company, other);
            Assert.Equal("Acme" + _tag, repository.GetCompany(other).CompanyName);
            // A new database already has one company row, and the count stays at 1, so SaveCompany
            // replaces that row instead of adding one.
            Assert.Equal(1L, other.Scalar<long>("SELECT count(*) FROM Company"));

            var empty = BaseRepository.GetDatabase(NewDatabase());
            // With the row deleted, GetCompany gives null and SaveCompany inserts a new row.
            empty.NonQuery("DELETE FROM Company");
            Assert.Null(repository.GetCompany(empty));
            repository.SaveCompany(company, empty);
            Assert.Equal("Acme" + _tag, repository.GetCompany(empty).CompanyName);
        }

        [Fact]
        public void ScriptsRunOnTheNamedFileAndAFailingScriptThrows()
        {
            var path = NewDatabase();
            var helper = new DatabaseHelperRepository();
            // One call runs several semicolon-separated statements against the file named by path.
            helper.ExecuteSql("CREATE TABLE Extra (Id INTEGER); INSERT INTO Extra VALUES (1); INSERT INTO Extra VALUES (2);", path);
            Assert.Equal(2L, BaseRepository.GetDatabase(path).Scalar<long>("SELECT count(*) FROM Extra"));
            Assert.Throws<SQLiteException>(() => helper.ExecuteSql("INSERT INTO Missing VALUES (1);", path));
            // Running scripts on another file leaves the connection string naming the shared
            // database.
            Assert.Contains(_fixture.DatabasePath, new ConnectionStringRepository().GetConnectionString());
        }

        [Fact]
        public void StatesAndCountriesComeAsListsTheCallersCanExtend()
        {
            var repository = new StateAndCountryRepository();
            var states = repository.GetStatesDictionary();
            // Both dictionaries accept a new blank entry, so callers can add an empty choice to
            // them.
            states.Add(string.Empty, string.Empty);
            Assert.Equal("Alaska", states["AK"]);
            var countries = repository.GetCountriesDictionary();
            countries.Add(-1, string.Empty);
            Assert.Equal("United States", countries[225]);
            // There is one abbreviation for each state.
            Assert.Equal(repository.GetStates().Count(), repository.GetStatesAbbrev().Count);
            Assert.Contains(repository.GetCountries(), c => c.CountryName == "Canada");
        }

        [Fact]
        public void EmailsAreStoredAndFoundByUserAndClient()
        {
            var repository = new EmailRepository();
            // The user and client ids are new Guids that match no stored user or client, and the
            // email is still stored and found by them.
            var userId = Guid.NewGuid();
            var clientId = Guid.NewGuid();
            var email = repository.InsertEmail(new Email { UserId = userId.ToString(), ClientId = clientId.ToString(), ToAddress = "to@example.com", FromAddress = "from@example.com", BCCAddress = "" });
            email.Subject = "Hello";
            Assert.True(repository.UpdateEmail(email));
            Assert.Equal("Hello", repository.GetEmailsByUserId(userId).Single().Subject);
            Assert.Equal(email.EmailId, repository.GetEmailsByClientId(clientId).Single().EmailId);
            // UpdateEmail returns false when no row has the given id, as with -1 here.
            Assert.False(repository.UpdateEmail(new Email { EmailId = -1 }));
            repository.DeleteEmail((int)email.EmailId);
            Assert.Empty(repository.GetEmailsByUserId(userId));
        }
    }
}
