/*
 * xUnit tests that drive the client screens and the client command service against the test
 * database. They cover saving with a birthday tickler, the mailing-address boxes, the address
 * dialog, inactivation, validation, duplicate names, client types and a CSV round trip. Press
 * raises clicks and calls private handlers by reflection, while FormDriver is called to find
 * controls by name and to get through dialogs, whose captions some tests check. Each test gets its
 * own short tag, used as the client's last name and in type names, so its rows can be found among
 * those other tests leave behind.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Schedule;
using DevComponents.Schedule.Model;
using DrataVan.Common;
using DrataVan.Common.Enums;
using DrataVan.Model.Model;
using DrataVan.Model.Repositories.ClientRepository;
using DrataVan.Model.Repositories.ClientTypeRepository;
using DrataVan.Model.Repositories.TicklerRepository;
using DrataVan.Services.CommandServices;
using DrataVan.UserControls;
using DrataVan.Utility;
using DrataVan.Views.Clients;
using DrataVan.Views.ClientType;
using Xunit;

namespace DrataVan.Tests
{
    /// <summary>
    /// Reaches the parts of a job that sit behind the main window (which tests do not build): a
    /// button is pressed as a click does, a private step is called by name.
    /// </summary>
    internal static class Press
    {
        public static void Button(Control button)
        {
            // OnClick is protected, so reflection is the way in; invoking Control's MethodInfo
            // still dispatches virtually, so an override in the button's own class runs and raises
            // Click.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(button, new object[] { EventArgs.Empty });
        }

        public static void Item(BaseItem item)
        {
            // The same for a DotNetBar item; OnItemClick takes no arguments, hence null.
            typeof(BaseItem).GetMethod("OnItemClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(item, null);
        }

        public static object Call(object target, string method, params object[] args)
        {
            // GetType().GetMethod with these flags finds only instance methods that are not
            // public. A private method declared on a base class is not found and gives a
            // NullReferenceException on Invoke, and an overloaded name throws
            // AmbiguousMatchException.
            return target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
        }
    }

    /// <summary>
    /// xUnit runs test classes of one collection one after another, so these tests never overlap
    /// others that change the same static settings and database.
    /// </summary>
    [Collection("Database")]
    public class ClientTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets a fresh tag. "N" gives 32
        /// hex digits without hyphens, and the first eight are kept.
        /// </summary>
        private readonly string _tag = Guid.NewGuid().ToString("N").Substring(0, 8);
        private readonly IClientCommandService _service = GlobalSetup.Resolve<IClientCommandService>();
        private readonly IClientRepository _clients = GlobalSetup.Resolve<IClientRepository>();

        public ClientTests(DatabaseFixture fixture)
        {
            fixture.UseDatabase(fixture.DatabasePath);
            // CurrentUserId is static, and UserRepository.CurrentUser reads it when its cached
            // user is null, so it is set again before every test.
            ApplicationSettings.CurrentUserId = fixture.UserId;
        }

        private ClientType NewType()
        {
            // The tagged name keeps this type apart from types other tests insert; the returned
            // entity carries the ClientTypeId the tests select.
            return GlobalSetup.Resolve<IClientTypeRepository>().InsertClientType(new ClientType { Type = "Type" + _tag, Description = "Test", IsActive = true });
        }

        /// <summary>The add-client form as the service loads it, with a name typed in.</summary>
        private AddClientChildForm NewClientForm(string clientTypeId)
        {
            var form = AddClientChildForm.Instance();
            form.Mode = Mode.Add;
            _service.LoadForm();
            form.ClientFirstName = "Ann";
            // The tag as last name is what Stored() searches for.
            form.ClientLastName = _tag;
            form.SelectedClientType = clientTypeId;
            return form;
        }

        private Client Stored()
        {
            // Null when nothing was saved. With one client per tag, SingleOrDefault throwing would
            // mean a test saved its client twice.
            return _clients.GetAllClients().SingleOrDefault(c => c.LastName == _tag);
        }

        [Fact]
        public void ClientFromTheFormIsSavedWithAYearlyBirthdayTicklerThatClearingTheBirthdayRemoves()
        {
            var form = NewClientForm(NewType().ClientTypeId);
            form.Birthday = "03/15/1970";
            form.IsBirthdayReminder = true;
            // PopulateClient builds the Client from the form fields, and its result is handed
            // straight to SaveClient, the same pair of steps the save path uses.
            Press.Call(_service, "SaveClient", Press.Call(_service, "PopulateClient", new Client()));

            var client = Stored();
            Assert.Equal("Type" + _tag, client.ClientType.Type);
            // Single also checks that exactly one tickler was made for the client.
            var birthday = GlobalSetup.Resolve<ITicklerRepository>().GetTicklersByClientId(client.ClientId).Single();
            Assert.Equal("Birthday", birthday.TicklerType.Type);
            var appointment = CalendarUtility.AddRecurrenceAndReminders(new CalendarCommandService().ConvertToAppointment(birthday), birthday);
            Assert.Equal(eRecurrencePatternType.Yearly, appointment.Recurrence.RecurrenceType);
            Assert.Single(appointment.Reminders);

            // The second half edits the same client: SelectedClientId names it, and Update mode
            // makes LoadForm read it back before the birthday is cleared.
            MainFormMDI.SelectedClientId = client.ClientId;
            form.Mode = Mode.Update;
            _service.LoadForm();
            form.Birthday = "";
            form.IsBirthdayReminder = false;
            Press.Button(form.SaveButton);
            Assert.Null(Stored().Birthday);
            Assert.Empty(GlobalSetup.Resolve<ITicklerRepository>().GetTicklersByClientId(client.ClientId));
            form.Dispose();
        }

        [Fact]
        public void DetailsViewShowsTheClientBeingEdited()
        {
            var client = _clients.SaveClient(new Client { ClientId = Guid.NewGuid().ToString(), FirstName = "Ann", LastName = _tag, IsActive = true });
            MainFormMDI.SelectedClientId = client.ClientId;
            AddClientChildForm.Instance().Mode = Mode.Update;
            _service.ClientDetailChildForm_Load();

            Assert.Equal(_tag, ClientDetailChildForm.Instance().LastName);
            AddClientChildForm.Instance().Dispose();
        }

        [Fact]
        public void MailingAddressComesFromTheBoxTickedLastAndUntickingKeepsBothAddresses()
        {
            var details = ClientDetailChildForm.Instance();
            var home = FormDriver.Find<CheckBox>(details, "IsHomeAddressMailAddressCheckBoxX");
            var business = FormDriver.Find<CheckBox>(details, "IsBusinessAddressMailAddressCheckBoxX");
            // Business is ticked first, then home. The later tick wins, so business unticks itself
            // and the mailing street takes the home street.
            business.Checked = true;
            details.HomeStreet = "1 Home Rd";
            home.Checked = true;
            Assert.Equal(new object[] { true, false, "1 Home Rd" }, new object[] { home.Checked, business.Checked, details.MailingStreet });

            details.BusinessStreet = "2 Work Ave";
            // Unticking home must not clear the street fields, so both typed addresses are still
            // there afterwards.
            home.Checked = false;
            Assert.Equal(new[] { "1 Home Rd", "2 Work Ave" }, new[] { details.HomeStreet, details.BusinessStreet });
            details.Dispose();
        }

        [Fact]
        public void DoubleClickOnAListFilteredToNoClientsOpensNothing()
        {
            var form = ClientGridChildForm.Instance();
            form.Show();
            FormDriver.Find<TextBox>(form, "searchName").Text = "nobody" + _tag;
            var grid = FormDriver.Find<DataGridView>(form, "ClientDataGridView");
            // The search text matches no client, so the grid is empty when the double-click
            // handler runs. The test passes if the handler returns without throwing and no row
            // appears.
            Press.Call(form, "ClientDataGridView_DoubleClick", grid, EventArgs.Empty);

            Assert.Equal(0, grid.Rows.Count);
            form.Dispose();
        }

        [Fact]
        public void AddressDialogServesASecondEditInTheSameRunWithOnlyItsOwnStateAndCountry()
        {
            var form = NewClientForm(NewType().ClientTypeId);
            // One dialog instance serves both edits, so anything it keeps from the first edit
            // would show in the second.
            var dialog = (Form)GlobalSetup.Resolve<IAddressDetail>();
            foreach (var handler in new[] { "BusinessAddressTextBoxXClick", "HomeAddressTextBoxXClick" })
            {
                var pick = handler.StartsWith("Business");
                FormDriver.WhileShown(dialog, () =>
                {
                    // Only the business edit picks a state and country: country index 1 is set,
                    // then state index 1. The home edit presses OK untouched, so the home fields
                    // must stay null.
                    if (pick) FormDriver.Find<ComboBox>(dialog, "comboBoxState").SelectedIndex = FormDriver.Find<ComboBox>(dialog, "comboBoxCountry").SelectedIndex = 1;
                    Press.Button(FormDriver.Find<Control>(dialog, "buttonOk"));
                });
                Press.Call(form, handler, null, EventArgs.Empty);
            }

            Assert.NotNull(form.BusinessAddress.State.StateAbbreviation);
            Assert.NotNull(form.BusinessAddress.Country.CountryName);
            Assert.Null(form.HomeAddress.State.StateAbbreviation);
            Assert.Null(form.HomeAddress.Country.CountryName);
            form.Dispose();
        }

        [Fact]
        public void ClientTickedJustBeforeInactivateSelectedIsInactivated()
        {
            var client = _clients.SaveClient(new Client { ClientId = Guid.NewGuid().ToString(), FirstName = "Ann", LastName = _tag, IsActive = true });
            var form = ClientGridChildForm.Instance();
            form.Show();
            var grid = FormDriver.Find<DataGridView>(form, "ClientDataGridView");
            // Column 0 holds the ClientId, which locates this test's row among all the clients
            // shown.
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == client.ClientId).Cells["Select"];
            grid.BeginEdit(false);
            ((IDataGridViewEditingCell)grid.CurrentCell).EditingCellFormattedValue = true; // ticked, the cell still in edit
            // The confirmation is answered OK so the inactivation goes ahead.
            FormDriver.DismissingDialogs(() => Press.Call(form, "inactivateSelectedClientButton_Click", null, EventArgs.Empty), answer: DialogResult.OK);

            Assert.False(_clients.GetClientByClientId(client.ClientId, true).IsActive);
            form.Dispose();
        }

        [Fact]
        public void TypeIsRequiredAndInvalidInputIsNotSaved()
        {
            // Guid.Empty as the type id stands for no type picked, which must give a single
            // "Error" dialog and no stored client.
            var form = NewClientForm(Guid.Empty.ToString());
            var captions = FormDriver.DismissingDialogs(() => Press.Button(FormDriver.Find<Control>(form, "SaveAndCloseButtonX")));

            Assert.Equal(new[] { "Error" }, captions);
            Assert.Null(Stored());
            form.Dispose();
        }

        [Fact]
        public void DuplicateNameIsWarnedAndCancelKeepsItOut()
        {
            _clients.SaveClient(new Client { ClientId = Guid.NewGuid().ToString(), FirstName = "Ann", LastName = _tag, IsActive = true });
            // passed starts true, so only a false return from the check lets the second assertion
            // pass.
            var passed = true;
            var captions = FormDriver.DismissingDialogs(() => passed = _service.DuplicateClientNameCheckPassed(new Client { FirstName = "Ann", LastName = _tag, Company = "" }));

            Assert.Equal(new[] { "Duplicate Detected" }, captions);
            Assert.False(passed);
        }

        [Fact]
        public void ClientTypeInUseIsNotDeleted()
        {
            var type = NewType();
            // The client refers to the new type, so deleting that type must be refused with one
            // warning and the type kept.
            _clients.SaveClient(new Client { ClientId = Guid.NewGuid().ToString(), LastName = _tag, IsActive = true, ClientTypeId = type.ClientTypeId });
            var editor = new ClientTypeEditor();
            FormDriver.Find<ListView>(editor, "listViewClientType").Items.Cast<ListViewItem>().Single(i => (string)i.Tag == type.ClientTypeId).Selected = true;
            var captions = FormDriver.DismissingDialogs(() => Press.Button(FormDriver.Find<Control>(editor, "buttonDelete")));

            Assert.Equal(new[] { "Warning" }, captions);
            Assert.Contains(GlobalSetup.Resolve<IClientTypeRepository>().GetAllClientTypes(), t => t.ClientTypeId == type.ClientTypeId);
        }

        [Fact]
        public void ClientTypeOpensAfterColoursSwitchToClientTypes()
        {
            var type = NewType();
            var preference = ApplicationSettings.ColorCodePreference;
            // The kept dialog is disposed and fetched again while colours follow nothing, so the
            // dialog that Update later opens was built under None.
            ApplicationSettings.ColorCodePreference = ColorCodePreference.None;
            ClientTypeEditorModal.Instance().Dispose();
            ClientTypeEditorModal.Instance(); // the kept dialog, built while colours follow nothing
            ApplicationSettings.ColorCodePreference = ColorCodePreference.ClientTypes;
            try
            {
                var editor = new ClientTypeEditor();
                var window = new Form();
                window.Controls.Add(editor);
                window.Show();
                FormDriver.Find<ListView>(editor, "listViewClientType").Items.Cast<ListViewItem>().Single(i => (string)i.Tag == type.ClientTypeId).Selected = true;
                // The dialog is shown with nothing done inside it. The test passes if pressing
                // Update opens it under ClientTypes colouring without throwing.
                FormDriver.WhileShown(ClientTypeEditorModal.Instance(), () => { });
                Press.Button(FormDriver.Find<Control>(editor, "buttonUpdate"));
                window.Dispose();
            }
            finally { ApplicationSettings.ColorCodePreference = preference; }
        }

        [Fact]
        public void ExportedClientsImportBackAlike()
        {
            var type = NewType();
            // The company holds a comma, so the round trip also checks that the field is quoted on
            // write and read back whole.
            var client = _clients.SaveClient(new Client { ClientId = Guid.NewGuid().ToString(), FirstName = "Ann", LastName = _tag, Company = "Acme, Inc.",
                Birthday = new DateTime(1970, 3, 15), BusinessCity = "Springfield", IsActive = true, ClientTypeId = type.ClientTypeId });
            var path = Path.GetTempFileName();
            var description = new CsvFileDescription { SeparatorChar = ',', FirstLineHasColumnNames = true };
            new CsvContext().Write(ClientCsvEntity.ConvertClientListToClientCsvEntityList(new[] { _clients.GetClientByClientId(client.ClientId) }), path, description);

            // Read is lazy. Single enumerates to the end, which closes the file and raises any
            // AggregatedException before File.Delete runs.
            var row = new CsvContext().Read<ClientCsvEntity>(path, description).Single();
            var imported = ClientCsvEntity.ConvertClientCsvEntityToClient(row);
            File.Delete(path);

            Assert.Equal(new[] { "Ann", _tag, "Acme, Inc.", "Springfield" }, new[] { imported.FirstName, imported.LastName, imported.Company, imported.BusinessCity });
            Assert.Equal(client.Birthday, imported.Birthday);
            // The type travels through the Categories column and maps back to the same
            // ClientTypeId.
            Assert.Equal(type.ClientTypeId, GlobalSetup.Resolve<IClientTypeRepository>().GetClientTypeIdByCategories(row.Categories));
            // Importing gives the client a new ClientId rather than the exported one.
            Assert.NotEqual(client.ClientId, imported.ClientId);
        }
    }
}
