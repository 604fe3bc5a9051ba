/*
 * Drives the Outlook side of the program through the e-mail settings form and OutlookUtility: a
 * test mail sent from the settings form, and ticklers saved to Outlook as a task and an
 * appointment, found again by tickler id and then deleted. Each test object points the shared
 * database fixture at its database, sets the current user and sets OUTLOOK_STANDIN_DIR to an
 * "outlook" folder under the fixture's AppData, which is where the first test reads the sent mail
 * from.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DrataVan.Common;
using DrataVan.Model.Model;
using DrataVan.Model.Repositories.UserOptionRepository;
using DrataVan.Model.Repositories.UserRepository;
using DrataVan.Utility;
using DrataVan.Views.Email;
using Xunit;

namespace DrataVan.Tests
{
    /// <summary>
    /// The program's talks with Outlook, through its stand-in (stubs/Outlook); the licence server's
    /// part is in LicensingTests.
    /// </summary>
    [Collection("Database")]
    public class HostTests
    {
        private readonly DatabaseFixture _fixture;

        public HostTests(DatabaseFixture fixture)
        {
            _fixture = fixture;
            // This runs in the constructor, and xUnit builds a new instance for each test, so
            // every test starts on the fixture's database.
            fixture.UseDatabase(fixture.DatabasePath);
            ApplicationSettings.CurrentUserId = fixture.UserId;
            // The variable is process-wide, so it stays set for any later test in the same run.
            Environment.SetEnvironmentVariable("OUTLOOK_STANDIN_DIR", Path.Combine(fixture.AppData, "outlook"));
        }

        [Fact]
        public void OutlookTestMailGoesThroughTheAccountChosenBeforeItIsSaved()
        {
            // The form is driven through its control names, as a user would drive it: Outlook on,
            // the first account picked, then Test pressed, all before anything is saved.
            var settings = EmailUtilitiesChildForm.Instance;
            FormDriver.Find<CheckBox>(settings, "checkBoxUseOutlook").Checked = true;
            FormDriver.Find<ComboBox>(settings, "comboBoxOutlookAccount").SelectedIndex = 0;
            FormDriver.DismissingDialogs(() => Press.Button(FormDriver.Find<Button>(settings, "buttonTest")));
            settings.Dispose();

            // Only the subject line of the file's text is checked.
            Assert.Contains("Subject: DrataVan test e-mail", File.ReadAllText(Path.Combine(_fixture.AppData, "outlook", "mail.txt")));
        }

        [Fact]
        public void TicklerIsSavedToOutlookAsTaskAndAppointmentFoundByIdAndDeleted()
        {
            var preference = ApplicationSettings.ColorCodePreference;
            // The global preference is switched to tickler-type colouring and put back at the end
            // of the test.
            ApplicationSettings.ColorCodePreference = ColorCodePreference.TicklerType;
            var options = new UserOptionRepository();
            var userId = _fixture.UserId;
            // Random.Next's upper bound is exclusive, so the id falls in 1 to int.MaxValue - 1 and
            // id + 1 still fits.
            var id = new Random().Next(1, int.MaxValue);
            var start = new DateTime(2030, 5, 6, 9, 30, 0);
            // The two ticklers differ only in id, appointment flag and subject; both start at the
            // same time and last one hour.
            Func<long, bool, string, Tickler> tickler = (ticklerId, isAppointment, subject) => new Tickler
            {
                TicklerId = ticklerId, IsAppointment = isAppointment, Subject = subject, StartTime = start, EndTime = start.AddHours(1),
                Client = new Client { Company = "Acme" }, TicklerType = new TicklerType { Type = "Call", Description = "Phone call", Color = "#FF0000" }
            };

            // The same call saves both ticklers: the first has IsAppointment false and is looked
            // up as a task, the second is looked up as an appointment.
            OutlookUtility.SaveTicklerAsOutlookTask(tickler(id, false, "Call Ann"), userId, options, new UserRepository());
            OutlookUtility.SaveTicklerAsOutlookTask(tickler(id + 1L, true, "Meet Bob"), userId, options, new UserRepository());

            var outlook = OutlookUtility.GetOutlookInstance();
            var task = OutlookUtility.GetOutlookTaskByTicklerId(id, outlook);
            var appointment = OutlookUtility.GetOutlookAppointmentByTicklerId(id + 1L, outlook, userId, options);
            // The task's category is the tickler type's Description ("Phone call") and its due
            // date is the start time, while the appointment at the next line gets the Type
            // ("Call") and its end is one hour after the start.
            Assert.Equal(new object[] { "Call Ann", "Acme", "Phone call", start }, new object[] { task.Subject, task.Companies, task.Categories, task.DueDate });
            Assert.Equal(new object[] { "Meet Bob", "Acme", "Call", start.AddHours(1) }, new object[] { appointment.Subject, appointment.Companies, appointment.Categories, appointment.End });
            Assert.True(OutlookUtility.DoesCategoryExist("Call"));

            // After both deletes, the same lookups are expected to return null.
            OutlookUtility.DeleteTaskFromOutlook(id);
            OutlookUtility.DeleteAppointmentFromOutlook(id + 1L, userId, options);
            Assert.Null(OutlookUtility.GetOutlookTaskByTicklerId(id, outlook));
            Assert.Null(OutlookUtility.GetOutlookAppointmentByTicklerId(id + 1L, outlook, userId, options));
            ApplicationSettings.ColorCodePreference = preference;
        }
    }
}
