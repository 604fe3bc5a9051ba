/*
 * Tests tickler rules and windows on a database made for each test through OwnDatabaseTests, whose
 * Dispose restores the shared one, so the overdue run, which moves every overdue tickler it finds,
 * sees only the current test's rows. Private form and utility methods are called through
 * Press.Call and reflection, and modal steps go through FormDriver. SaveTickler adds a client
 * tagged with _tag and a one-minute Call tickler for it. NoticeOfARun saves SMTP options for the
 * current user, starts a local SMTP server and the web host, runs the overdue process and returns
 * the single message written.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DrataVan.Common;
using DrataVan.Common.Dialog;
using DrataVan.Common.Enums;
using DrataVan.Model.Model;
using DrataVan.Model.Model.Enums;
using DrataVan.Model.Repositories.ClientRepository;
using DrataVan.Model.Repositories.TicklerRepository;
using DrataVan.Model.Repositories.TicklerTypeRepository;
using DrataVan.Model.Repositories.UserOptionRepository;
using DrataVan.UserControls;
using DrataVan.Utility;
using DrataVan.Views.Calendar;
using DrataVan.Views.Email;
using DrataVan.Services.CommandServices;
using DrataVan.Views.TicklerType;
using DrataVan.Views.Ticklers;
using PresentationControls;
using Xunit;

namespace DrataVan.Tests
{
    /// <summary>
    /// Runs on a database of its own: the overdue run moves every overdue tickler it finds.
    /// </summary>
    [Collection("Database")]
    public class TicklerTests : OwnDatabaseTests
    {
        /// <summary>
        /// Field initializers run before the base constructor, so this repository is resolved
        /// before OwnDatabaseTests switches the database.
        /// </summary>
        private readonly ITicklerRepository _ticklers = GlobalSetup.Resolve<ITicklerRepository>();

        public TicklerTests(DatabaseFixture fixture) : base(fixture)
        {
        }

        private string CallTypeId
        {
            // Looked up by type name on each use; the new database must already hold a type named
            // Call.
            get { return GlobalSetup.Resolve<ITicklerTypeRepository>().GetTicklerTypeByType("Call").TicklerTypeId; }
        }

        private Tickler SaveTickler(bool isActiveClient, DateTime start)
        {
            // The client carries this test's tag as last name; the tickler ends one minute after
            // start, and every local and original time equals start.
            var client = GlobalSetup.Resolve<IClientRepository>().SaveClient(new Client { ClientId = Guid.NewGuid().ToString(), LastName = _tag, IsActive = isActiveClient });
            return _ticklers.SaveTickler(new Tickler { ClientId = client.ClientId, Client = client, TicklerTypeId = CallTypeId, StartTime = start, EndTime = start.AddMinutes(1),
                OriginalStartDate = start, LocalStartTime = start, LocalEndTime = start, UserId = ApplicationSettings.CurrentUserId }, ApplicationSettings.CurrentUserId);
        }

        /// <summary>The tickler window's own checks, with the messages they collect.</summary>
        private static string[] Validate(AddTicklerChildForm form)
        {
            // ValidateInput is private; false is passed as its single argument.
            var valid = (bool)Press.Call(form, "ValidateInput", false);
            // ErrorMessage keeps the collected messages in a private static list, read here by
            // reflection.
            var messages = (List<string>)typeof(ErrorMessage).GetField("Messages", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            // Messages are returned only when validation failed; a valid form gives an empty
            // array.
            var result = valid ? new string[0] : messages.ToArray();
            // The list is static, so without clearing, these messages would carry into the next
            // Validate.
            ErrorMessage.Clear();
            return result;
        }

        private static AddTicklerChildForm TicklerForm(Mode mode, Tickler tickler, DateTime due)
        {
            var form = AddTicklerChildForm.Instance();
            form.TicklerMode = mode;
            form.CurrentTicklerId = (int)tickler.TicklerId;
            // ClientId has a non-public setter, reached by reflection.
            typeof(AddTicklerChildForm).GetProperty("ClientId", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, tickler.ClientId);
            form.TicklerDate.Value = due;
            form.AddTicklerControl.TicklerType.SelectedIndex = 1;
            return form;
        }

        [Fact]
        public void TicklerTypeIsAddedInTheTypesWindowAndKeepsItsOrderOnEdit()
        {
            // The editor is hosted in a plain form so its buttons can open the modal.
            var editor = new TicklerTypeEditor();
            var window = new Form();
            window.Controls.Add(editor);
            window.Show();
            var modal = TicklerTypeEditorModal.Instance();
            // Registered before buttonAdd opens the modal; the steps type the new name and save.
            FormDriver.WhileShown(modal, () =>
            {
                FormDriver.Find<TextBox>(modal, "textBoxTicklerType").Text = "Type" + _tag;
                FormDriver.Find<Button>(modal, "buttonSaveAddTickler").PerformClick();
            });
            Press.Button(FormDriver.Find<Control>(editor, "buttonAdd"));
            var added = GlobalSetup.Resolve<ITicklerTypeRepository>().GetTicklerTypeByType("Type" + _tag);

            var list = FormDriver.Find<ListView>(editor, "listViewTicklerType");
            // Selecting the new type makes Update edit it.
            list.Items.Cast<ListViewItem>().Single(i => i.Text == added.Type).Selected = true;
            // A fresh Instance() for the second dialog.
            modal = TicklerTypeEditorModal.Instance();
            FormDriver.WhileShown(modal, () =>
            {
                FormDriver.Find<TextBox>(modal, "textBoxDescription").Text = "Edited";
                FormDriver.Find<Button>(modal, "buttonSaveAddTickler").PerformClick();
            });
            Press.Button(FormDriver.Find<Control>(editor, "buttonUpdate"));

            window.Dispose();
            var edited = GlobalSetup.Resolve<ITicklerTypeRepository>().GetTicklerType(added.TicklerTypeId);
            // Sequence above 0 shows Add gave the type a place in the order; editing must keep the
            // same value.
            Assert.True(added.Sequence > 0);
            Assert.Equal(new object[] { "Edited", added.Sequence }, new object[] { edited.Description, edited.Sequence });
        }

        [Fact]
        public void TicklerTypesWindowIsWideEnoughForItsEditor()
        {
            var window = TicklerTypeMaintenanceChildForm.Instance();
            // The move-up button's right edge must lie within the client area.
            Assert.True(FormDriver.Find<Control>(window, "buttonMoveUp").Right <= window.ClientSize.Width);
            window.Dispose();
        }

        [Fact]
        public void TicklerInThePastIsRefused()
        {
            // The saved tickler supplies an id and client; the date checked is the form's own.
            var tickler = SaveTickler(true, DateTime.Today.AddDays(5));
            var form = TicklerForm(Mode.Add, tickler, DateTime.Today.AddDays(-1));
            // Yesterday fails with just the future-date message; tomorrow passes.
            Assert.Equal(new[] { "Tickler must be scheduled with a future date." }, Validate(form));

            form.TicklerDate.Value = DateTime.Today.AddDays(1);
            Assert.Empty(Validate(form));
            form.Dispose();
        }

        [Fact]
        public void ActiveClientKeepsAnOpenTickler()
        {
            var tickler = SaveTickler(true, DateTime.Today.AddDays(5));
            var form = TicklerForm(Mode.Edit, tickler, tickler.StartTime);
            // Completing the only open tickler of an active client must be refused.
            form.AddTicklerControl.IsCompleted.Checked = true;
            Assert.Equal(new[] { "Next Tickler Date is required. At least one open tickler is required for each active client." }, Validate(form));

            // A second open tickler nine days ahead lets the same completed form pass.
            _ticklers.SaveTickler(new Tickler { ClientId = tickler.ClientId, TicklerTypeId = CallTypeId, StartTime = DateTime.Today.AddDays(9), EndTime = DateTime.Today.AddDays(9),
                LocalStartTime = DateTime.Today, LocalEndTime = DateTime.Today }, ApplicationSettings.CurrentUserId);
            Assert.Empty(Validate(form));
            form.Dispose();
        }

        /// <summary>The overdue run for a company, sent through a local SMTP server; returns the notice.</summary>
        private string NoticeOfARun(Company company)
        {
            // The tag keeps this maildir apart from others in the test folder.
            var maildir = Path.Combine(_fixture.AppData, "notice" + _tag);
            var port = FormDriver.FreePort();
            var options = GlobalSetup.Resolve<IUserOptionRepository>();
            options.SaveValue(ApplicationSettings.CurrentUserId, "Server", "127.0.0.1");
            options.SaveValue(ApplicationSettings.CurrentUserId, "PortNumber", port);
            var notifier = new TicklerUtility();
            // The company goes into the private _company field, so the run uses it as given.
            typeof(TicklerUtility).GetField("_company", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(notifier, company);
            using (var smtp = CompanyEmailTests.StartSmtp(maildir, port))
            using (FormDriver.WebStandIn("1.0.0.0"))
            {
                // The private method is called with two null arguments; Kill in finally stops the
                // server even if the run throws.
                try { Press.Call(notifier, "TicklerOverdueNotificationProcess", null, null); }
                finally { smtp.Kill(); }
            }
            // Single: the run must send exactly one notice.
            return File.ReadAllText(Directory.GetFiles(Path.Combine(maildir, "new")).Single());
        }

        [Fact]
        public void OverdueTicklersOfActiveClientsMoveToToday()
        {
            // AddHours(9.5) is 09:30 two days ago; the run must move it to today at 09:30, keeping
            // the time of day.
            var overdue = SaveTickler(true, DateTime.Today.AddDays(-2).AddHours(9.5));
            // Same time, but the client is inactive, so this tickler must stay where it is.
            var inactive = SaveTickler(false, DateTime.Today.AddDays(-2).AddHours(9.5));
            GlobalSetup.Resolve<IUserOptionRepository>().SaveValue(ApplicationSettings.CurrentUserId, "FromEmail", "crm@acme.example");
            var notice = NoticeOfARun(new Company { NotificationEmail = "alerts@acme.example" });
            Assert.Contains("From: crm@acme.example", notice);
            Assert.Contains("Daily Overdue Task Alert", notice);

            var moved = _ticklers.GetTicklerByTicklerId((int)overdue.TicklerId);
            Assert.Equal(DateTime.Today.AddHours(9.5), moved.StartTime);
            // NotificationSentDate records the day of the run.
            Assert.Equal(DateTime.Today, moved.NotificationSentDate);
            Assert.Equal(DateTime.Today.AddDays(-2).AddHours(9.5), _ticklers.GetTicklerByTicklerId((int)inactive.TicklerId).StartTime);
        }

        [Fact]
        public void OverdueRunNeedsNeitherACompanyNorASenderOption()
        {
            var first = SaveTickler(true, DateTime.Today.AddDays(-2).AddHours(9.5));
            // A client with a birthday reminder for tomorrow is added too, so the run meets one
            // alongside the overdue tickler.
            GlobalSetup.Resolve<IClientRepository>().SaveClient(new Client { ClientId = Guid.NewGuid().ToString(), FirstName = "Ann", LastName = _tag, IsActive = true,
                IsBirthdayReminder = true, Birthday = DateTime.Today.AddDays(1).AddYears(-30) });
            // A new TicklerUtility with no _company and no FromEmail option: the run must still
            // move the tickler.
            Press.Call(new TicklerUtility(), "TicklerOverdueNotificationProcess", null, null); // no company was read
            Assert.Equal(DateTime.Today.AddHours(9.5), _ticklers.GetTicklerByTicklerId((int)first.TicklerId).StartTime);

            // A fresh overdue tickler gives the second run a notice to send.
            SaveTickler(true, DateTime.Today.AddDays(-3).AddHours(9.5));
            // With no FromEmail option the notice is sent from AppSettings.SmtpUser.
            Assert.Contains("From: " + AppSettings.SmtpUser, NoticeOfARun(new Company { NotificationEmail = "alerts@acme.example" }));
        }

        [Fact]
        public void EmailSettingsAreSavedForTheCurrentUser()
        {
            var settings = EmailUtilitiesChildForm.Instance;
            FormDriver.Find<TextBox>(settings, "textBoxFromEmail").Text = "crm@acme.example";
            FormDriver.Find<TextBox>(settings, "textBoxServer").Text = "smtp.acme.example";
            FormDriver.Find<TextBox>(settings, "textBoxPort").Text = "2525";
            // Any box the save raises is closed.
            FormDriver.DismissingDialogs(() => Press.Button(FormDriver.Find<Button>(settings, "buttonSave")));

            var options = GlobalSetup.Resolve<IUserOptionRepository>();
            // Options are stored as text: the port as "2525" and the unchecked UseOutlook as
            // "False".
            Assert.Equal(new[] { "crm@acme.example", "smtp.acme.example", "2525", "False" },
                new[] { "FromEmail", "Server", "PortNumber", "UseOutlook" }.Select(key => options.GetValueByUserIdAndKey(ApplicationSettings.CurrentUserId, key)));
        }

        [Fact]
        public void TemplateSeriesIsDatedFromItsFirstTickler()
        {
            // Each later detail is dated from the previous tickler by its delay and unit, taking
            // that tickler's time of day unless it has its own StartTime: Jan 7 09:00, plus 2 days
            // is Jan 9 09:00, plus 1 week is Jan 16 at 14:30.
            var details = new List<TemplateDetail>
            {
                new TemplateDetail { Sequence = 0, TicklerTypeId = CallTypeId, Description = "first", StartDate = new DateTime(2030, 1, 7), StartTime = new DateTime(1, 1, 1, 9, 0, 0) },
                new TemplateDetail { Sequence = 1, TicklerTypeId = CallTypeId, Description = "two days on", Delay = 2, Unit = TicklerUnit.Days },
                new TemplateDetail { Sequence = 2, TicklerTypeId = CallTypeId, Description = "a week on, at 14:30", Delay = 1, Unit = TicklerUnit.Weeks, StartTime = new DateTime(1, 1, 1, 14, 30, 0) }
            };
            var form = AddTicklerChildForm.Instance();
            // The private CreateTicklersFromScratch is called with the template and true.
            var series = ((IEnumerable<Tickler>)Press.Call(form, "CreateTicklersFromScratch", new Template { TemplateDetails = details }, true)).ToList();
            form.Dispose();

            Assert.Equal(new[] { new DateTime(2030, 1, 7, 9, 0, 0), new DateTime(2030, 1, 9, 9, 0, 0), new DateTime(2030, 1, 16, 14, 30, 0) }, series.Select(t => t.StartTime));
            // Only the detail without a StartTime of its own is flagged as a multi-day or all-day
            // event.
            Assert.Equal(new[] { false, true, false }, series.Select(t => t.IsMultiDayOrAllDayEvent));
        }

        [Fact]
        public void UncheckingOneTypeAfterShowTicklersKeepsTheOtherTypes()
        {
            var grid = TicklerGridChildForm.Instance();
            // The Load handler is called directly, since the form is never shown.
            Press.Call(grid, "TicklerGridChildFormLoad", null, EventArgs.Empty);
            try
            {
                // An empty client id list, as Show Ticklers passes it.
                grid.SetClientIds(new List<string>()); // Client List > Show Ticklers
                grid.ReloadClientFilteredData();
                var types = FormDriver.Find<CheckBoxComboBox>(grid, "TicklerTypeComboBox").CheckBoxItems;
                // Checking All and then unchecking the first real type must leave both unchecked
                // and every other type still checked.
                types[0].Checked = true; // <All>
                types[1].Checked = false;
                Assert.Equal(new[] { false, false }.Concat(types.Skip(2).Select(t => true)), types.Select(t => t.Checked));
            }
            finally { grid.Dispose(); }
        }

        [Fact]
        public void TypeFilterOpensAndTakesTypeChangesAfterSideBySideClosesTheOtherWindows()
        {
            var grid = TicklerGridChildForm.Instance();
            Press.Call(grid, "TicklerGridChildFormLoad", null, EventArgs.Empty);
            var types = FormDriver.Find<CheckBoxComboBox>(grid, "TicklerTypeComboBox");
            // A left mouse-down at (5, 5) opens the drop-down.
            Press.Call(types, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Press.Call(types, "ClosePopup"); // its size is saved, and set again on each type change
            try
            {
                // Side by Side closes every open form but the calendar, the list and the main window.
                typeof(FormManagementCommandService).GetMethod("CloseAllForms", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
                grid.RefreshTicklerType(); // what Tickler Types > Add, Update and Delete run
                Press.Call(types, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                // The drop-down must open again after the other forms were closed and the types
                // reloaded.
                Assert.True(types.DropDownControl.Visible);
                Press.Call(types, "ClosePopup");
            }
            finally { grid.Dispose(); }
        }
    }
}
