/*
 * Checks user editing, adding, validation and deletion by driving the real forms and the user
 * command service, then reading results back through the user repository or raw SQL. Each test
 * saves its own users with the _tag value as last name, so queries can pick out that test's rows.
 * Edit runs the modal user editor: FormDriver.WhileShown types and clicks while ShowDialog blocks
 * and collects the captions of the message boxes raised. Tests on the command service first set
 * the static MainFormMDI.SelectedUserId and AddEditMode, because LoadForm and SaveUser act on
 * whatever those hold.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DrataVan.Common;
using DrataVan.Model.Model;
using DrataVan.Model.Repositories.TicklerRepository;
using DrataVan.Model.Repositories.TicklerTypeRepository;
using DrataVan.Model.Repositories.UserRepository;
using DrataVan.Services.CommandServices;
using DrataVan.Utility;
using DrataVan.Views.MultiUser;
using Xunit;

namespace DrataVan.Tests
{
    /// <summary>
    /// Runs on a database of its own, so the shared one keeps its single user.
    /// </summary>
    [Collection("Database")]
    public class UserTests : OwnDatabaseTests
    {
        /// <summary>
        /// Resolved once per test instance and used both to set up users and to check what was
        /// saved.
        /// </summary>
        private readonly IUserRepository _users = GlobalSetup.Resolve<IUserRepository>();

        public UserTests(DatabaseFixture fixture) : base(fixture)
        {
        }

        private User SaveUser(string firstName)
        {
            // A fresh Guid id keeps each saved user distinct even when tests reuse the same first
            // name. The method returns whatever InsertUser returns.
            return _users.InsertUser(new User { UserId = Guid.NewGuid().ToString(), FirstName = firstName, LastName = _tag, Initials = "AL", IsActive = true, EmailAddress = "ann@example.com" });
        }

        /// <summary>
        /// Shows the user editor on the user (null: a new one), types the three fields and presses
        /// Save; the message boxes raised are closed and their captions returned. The editor is
        /// cancelled when Save did not end it with OK.
        /// </summary>
        private static List<string> Edit(User user, string firstName, string lastName, string initials, bool isActive = true)
        {
            var editor = UserEditorModal.Instance();
            // The delegate runs only once ShowDialog below has opened the editor. The captions
            // list is filled as message boxes are closed.
            var captions = FormDriver.WhileShown(editor, () =>
            {
                editor.DialogResult = DialogResult.None; // Mono keeps the last dialog's result
                FormDriver.Find<TextBox>(editor, "textBoxFirstName").Text = firstName;
                FormDriver.Find<TextBox>(editor, "textBoxLastName").Text = lastName;
                FormDriver.Find<TextBox>(editor, "textBoxInitials").Text = initials;
                FormDriver.Find<CheckBox>(editor, "checkBoxIsActive").Checked = isActive;
                FormDriver.Find<Button>(editor, "buttonSaveAddUser").PerformClick();
                // A save that fails validation leaves DialogResult at None, so Cancel is pressed
                // to end the modal loop.
                if (editor.DialogResult != DialogResult.OK) FormDriver.Find<Button>(editor, "buttonCancelAddUser").PerformClick();
            });
            // Only an OK result adds "Saved", after any captions. A clean save therefore yields
            // exactly {"Saved"}, and a rejected one, closed by Cancel, yields only the box
            // captions, such as {"Error"}.
            if (editor.ShowDialog(user, "User") == DialogResult.OK) captions.Add("Saved");
            return captions;
        }

        [Fact]
        public void UserDetailsAreSavedWithoutLosingTheOtherFields()
        {
            var user = SaveUser("Ann");
            // The first name is padded with spaces, and the SQL below expects the trimmed value.
            Assert.Equal(new[] { "Saved" }, Edit(user, " Bea ", _tag, "BL"));
            // The editor is a shared instance, so GetUser returns the user just edited, and
            // UpdateUser stores it.
            _users.UpdateUser(UserEditorModal.Instance().GetUser());

            // Joining three columns with '|' checks in one value that the edit changed the first
            // name and initials while the email address, which the editor never touched, survived.
            Assert.Equal("Bea|BL|ann@example.com", Model.Repositories.BaseRepository.GetDatabase().ValueOf(
                "SELECT FirstName || '|' || Initials || '|' || EmailAddress AS Value FROM User WHERE UserId = @Id", user.UserId, r => r.GetString("Value")));
        }

        [Fact]
        public void HomeAddressIsCopiedToTheMailingAddress()
        {
            var details = Views.User.UserDetailChildForm.Instance();
            FormDriver.Find<Control>(details, "HomeStreetTextBoxX").Text = "1 Elm St";
            FormDriver.Find<Control>(details, "HomeCityTextBoxX").Text = "Springfield";
            // No save is involved: ticking the box alone must fill the mailing text boxes that are
            // read below.
            FormDriver.Find<CheckBox>(details, "IsHomeAddressMailAddressCheckBoxX").Checked = true;

            Assert.Equal(new[] { "1 Elm St", "Springfield" }, new[] { "MailingStreetTextBoxX", "MailingCityTextBoxX" }.Select(name => FormDriver.Find<Control>(details, name).Text));
        }

        [Fact]
        public void SavingFromAViewOtherThanDetailsKeepsTheUsersDetails()
        {
            var user = SaveUser("Ann");
            user.Profession = "Broker";
            // Profession is stored through the repository, not the form, so it is a field the save
            // must not overwrite.
            _users.UpdateUser(user);
            var command = (UserCommandService)GlobalSetup.Resolve<IUserCommandService>();
            MainFormMDI.SelectedUserId = user.UserId;
            MainFormMDI.AddEditMode = "edit";
            command.LoadForm();
            command.SaveUser(); // the All Fields view is active, not the detail form

            // Both values must be unchanged after SaveUser ran with another view active.
            Assert.Equal("Ann|Broker", Model.Repositories.BaseRepository.GetDatabase().ValueOf(
                "SELECT FirstName || '|' || Profession AS Value FROM User WHERE UserId = @Id", user.UserId, r => r.GetString("Value")));
        }

        [Fact]
        public void NewUserAfterAnEditIsAddedWithItsWholeNameAndMonthFirstBirthday()
        {
            var edited = SaveUser("Ann");
            var command = (UserCommandService)GlobalSetup.Resolve<IUserCommandService>();
            MainFormMDI.SelectedUserId = edited.UserId;
            MainFormMDI.AddEditMode = "edit";
            command.LoadForm();
            // Add mode is entered while the edit form from the previous LoadForm is still loaded.
            MainFormMDI.AddEditMode = "add"; // New User, with the edit neither saved nor cancelled
            command.LoadForm();
            var form = Views.User.AddUserChildForm.Instance();
            // The trailing space is part of the input. Per the assertion below, the first word
            // becomes the first name, the last word the last name, and the words between the
            // middle name, so "Lee Van" is stored as the middle name.
            form.UserName = "Bea Lee Van " + _tag + " ";
            form.Birthday = "03/07/1980";
            var culture = Thread.CurrentThread.CurrentCulture;
            // Under en-GB, "03/07/1980" would read as 3 July. The assertion expects 7 March, so
            // the save must read the birthday month first. The finally block puts back the thread
            // culture for later tests.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-GB");
            try { command.SaveUser(); }
            finally { Thread.CurrentThread.CurrentCulture = culture; }

            // Single fails if the add stored no row or more than one.
            var added = _users.GetUsers().Single(u => u.FirstName == "Bea");
            Assert.NotEqual(edited.UserId, added.UserId);
            Assert.Equal(new object[] { "Lee Van", _tag, new DateTime(1980, 3, 7) }, new object[] { added.MiddleName, added.LastName, added.Birthday });
            // The pending edit must not have been saved over the user loaded first.
            Assert.Equal("Ann", _users.GetUserByUserId(edited.UserId).FirstName);

            MainFormMDI.SelectedUserId = added.UserId;
            MainFormMDI.AddEditMode = "edit";
            command.LoadForm();
            form.UserName = "Bea " + _tag; // the middle names taken out
            // With only two words the middle name must be cleared, not kept from before.
            command.SaveUser();
            Assert.Null(_users.GetUserByUserId(added.UserId).MiddleName);
        }

        [Fact]
        public void SaveAndContinueKeepsAddingAndANamelessUserIsNotSaved()
        {
            var command = (UserCommandService)GlobalSetup.Resolve<IUserCommandService>();
            var saveAndContinue = new ButtonItem();
            // Wires the save-and-continue action to the button item, which Press.Item then clicks.
            command.SaveAndContinueUser(saveAndContinue);
            MainFormMDI.AddEditMode = "add";
            command.LoadForm();
            var form = Views.User.AddUserChildForm.Instance();
            form.UserName = "Cy " + _tag;
            form.Birthday = "12/3"; // typed only in part
            Press.Item(saveAndContinue);
            // Save-and-continue leaves the mode at "add" for the next entry.
            Assert.Equal("add", MainFormMDI.AddEditMode);

            var count = _users.GetUsers().Count();
            form.UserName = "";
            form.UserCompanyName = "Acme";
            // A company name with no user name must raise one Error box and add no row.
            Assert.Equal(new[] { "Error" }, FormDriver.DismissingDialogs(command.SaveUser));
            Assert.Equal(count, _users.GetUsers().Count());
            // The earlier user was stored despite its partial birthday.
            Assert.Equal("Cy", _users.GetUsers().Single(u => u.LastName == _tag).FirstName);
        }

        [Fact]
        public void NamesAndInitialsAreRequiredAndNamesUnique()
        {
            SaveUser("Ann");
            // A missing last name, missing initials and a name that differs only in case must each
            // be rejected.
            Assert.Equal(new[] { "Error" }, Edit(null, "Ann", "", "AL"));
            Assert.Equal(new[] { "Error" }, Edit(null, "Ann", _tag, ""));
            Assert.Equal(new[] { "Error" }, Edit(null, "ann", _tag.ToUpper(), "AL"));
            Assert.Single(_users.GetUsers(), u => u.LastName == _tag);
        }

        [Fact]
        public void CurrentUserCannotInactivateHimself()
        {
            var current = SaveUser("Ann");
            // CurrentUserId is static application state, and the editor compares the edited user
            // against it.
            ApplicationSettings.CurrentUserId = current.UserId;
            Assert.Equal(new[] { "Error" }, Edit(current, "Ann", _tag, "AL", false));
            Assert.Equal(new[] { "Saved" }, Edit(SaveUser("Cy"), "Cy", _tag, "CL", false));
        }

        [Fact]
        public void ManageUsersDropsAUserDeletedFromTheUserList()
        {
            var user = SaveUser("Ann");
            var manage = UserMaintenanceChildForm.Instance();
            // The Items collection is captured once and read again after the refresh, with each
            // item's Tag holding a user id.
            var rows = FormDriver.Find<ListView>(manage, "listViewUsers").Items;
            Assert.Contains(rows.Cast<ListViewItem>(), i => (string)i.Tag == user.UserId);

            var deleteButton = new ButtonItem();
            GlobalSetup.Resolve<IUserCommandService>().DeleteSelectedUser(deleteButton);
            MainFormMDI.SelectedUserId = user.UserId;
            Press.Item(deleteButton);
            // Activating the form is what reloads the list.
            Press.Call(manage, "OnActivated", EventArgs.Empty);

            Assert.DoesNotContain(rows.Cast<ListViewItem>(), i => (string)i.Tag == user.UserId);
            manage.Dispose();
        }

        [Fact]
        public void DeletedUsersTicklersPassToTheCurrentUser()
        {
            var user = SaveUser("Ann");
            // The tickler is owned by the user to be deleted and is given a new client tagged like
            // the users.
            var tickler = GlobalSetup.Resolve<ITicklerRepository>().SaveTickler(new Tickler { TicklerTypeId = GlobalSetup.Resolve<ITicklerTypeRepository>().GetTicklerTypeByType("Call").TicklerTypeId,
                StartTime = DateTime.Today.AddDays(3), EndTime = DateTime.Today.AddDays(3), LocalStartTime = DateTime.Today, LocalEndTime = DateTime.Today, UserId = user.UserId,
                ClientId = GlobalSetup.Resolve<Model.Repositories.ClientRepository.IClientRepository>().SaveClient(new Client { ClientId = Guid.NewGuid().ToString(), LastName = _tag, IsActive = true }).ClientId }, user.UserId);

            var deleteButton = new ButtonItem();
            GlobalSetup.Resolve<IUserCommandService>().DeleteSelectedUser(deleteButton);
            MainFormMDI.SelectedUserId = user.UserId;
            Press.Item(deleteButton);

            Assert.Null(_users.GetUserByUserId(user.UserId));
            // Runs the overdue-tickler process by name, with null sender and arguments, before the
            // owner is read back.
            Press.Call(new TicklerUtility(), "TicklerOverdueNotificationProcess", null, null);
            // The tickler must now belong to the current user.
            Assert.Equal(ApplicationSettings.CurrentUserId, Model.Repositories.BaseRepository.GetDatabase().ValueOf("SELECT UserId FROM Tickler WHERE TicklerId = @Id", tickler.TicklerId, r => r.GetString("UserId")));
        }
    }
}
