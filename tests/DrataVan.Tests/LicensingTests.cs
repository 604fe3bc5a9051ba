/*
 * Checks the program as it runs unlicensed: edition detection leaves a trial with none of the
 * Basic, Pro or Multiuser flags set, the trial counter in the user's registry runs from 25 down to
 * 0, the Register form rejects a blank code, and activation and the update check run inside a
 * FormDriver.WebStandIn scope. The minor-version dialog's "don't show" box is checked to end up as
 * a user option. Each test object first points the fixture at its database and sets the current
 * user.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DrataVan.Common;
using DrataVan.Licensing;
using DrataVan.Model.Repositories.UserOptionRepository;
using DrataVan.Model.Repositories.UserRepository;
using DrataVan.Views.Activation;
using DrataVan.Views.Update;
using Microsoft.Win32;
using Xunit;
using License = DrataVan.Licensing.License;

namespace DrataVan.Tests
{
    /// <summary>
    /// The program as it runs with no licence file: the licence stand-in refuses every code, so it
    /// stays a Trial.
    /// </summary>
    [Collection("Database")]
    public class LicensingTests
    {
        private readonly DatabaseFixture _fixture;

        public LicensingTests(DatabaseFixture fixture)
        {
            _fixture = fixture;
            fixture.UseDatabase(fixture.DatabasePath);
            ApplicationSettings.CurrentUserId = fixture.UserId;
        }

        [Fact]
        public void WithoutALicenceFileTheEditionIsTrialAndNoGateOpens()
        {
            // Edition detection runs first; every flag asserted below is read after it.
            Common.Utility.DetermineEdition();

            Assert.True(Common.Utility.IsTrialVersion);
            Assert.False(new License().IsValid());
            Assert.Equal(new[] { false, false, false }, new[] { ApplicationSettings.IsBasic, ApplicationSettings.IsPro, ApplicationSettings.IsMultiuser });
            // The Basic-to-Pro upgrade check is refused as well.
            Assert.False(new License().IsLicenseValid(LicenseType.BasicToPro).IsValid);
        }

        /// <summary>
        /// The count lives in the user's registry; it is put back as it was afterwards (through a
        /// key opened anew: under Mono, closing any handle on a key spoils the others).
        /// </summary>
        [Fact]
        public void EachContinuedTrialUsesOneOf25AndTheTrialEndsAtNone()
        {
            Func<RegistryKey> open = () => Registry.CurrentUser.CreateSubKey("Software\\DrataVan");
            object saved;
            using (var key = open())
            {
                saved = key.GetValue("uses");
                // Passing false means no exception when there is no value yet; with no value the
                // count starts at 25.
                key.DeleteValue("uses", false);
            }
            try
            {
                var license = new License();
                // Worked count: 25 uses left, one IncrementUse leaves 24, and 24 more calls leave
                // 0, at which point IsTrialExpired turns true.
                Assert.Equal(25, license.UsesRemaining());
                license.IncrementUse();
                Assert.Equal(24, license.UsesRemaining());
                Assert.False(Common.Utility.IsTrialExpired());

                for (var i = 0; i < 24; i++) license.IncrementUse();

                Assert.Equal(0, license.UsesRemaining());
                Assert.True(Common.Utility.IsTrialExpired());
            }
            finally
            {
                using (var key = open())
                    if (saved == null) key.DeleteValue("uses", false); else key.SetValue("uses", saved);
            }
        }

        [Fact]
        public void RegisterRefusesABlankCode()
        {
            using (var register = new Register())
            {
                register.Show();
                // Three spaces count as a blank code.
                FormDriver.Find<TextBox>(register, "activationCodeTextBox").Text = "   ";

                var dialogs = FormDriver.DismissingDialogs(() => FormDriver.Find<Button>(register, "okButton").PerformClick());

                // Exactly one dialog, "Activation Error", is expected, and the form stays
                // unregistered.
                Assert.Equal(new[] { "Activation Error" }, dialogs);
                Assert.False(register.IsRegistered);
            }
        }

        [Fact]
        public void TheLicenceServerRefusesACode()
        {
            // Inside this scope the connection check reports true and the code is refused; after
            // the scope the licence is still invalid.
            using (FormDriver.WebStandIn("1.0.0.0"))
            {
                Assert.True(Common.Utility.IsInternetConnected());
                Assert.False(new License().IsActivated("ABCD-1234").IsValid);
            }
            Assert.False(new License().IsValid());
        }

        [Fact]
        public void UpdateCheckReadsTheNewestVersionAndDontShowAgainIsKept()
        {
            var check = typeof(MainFormMDI).GetMethod("CheckForNewVersion", BindingFlags.NonPublic | BindingFlags.Static);
            Func<object> newest = () => check.Invoke(null, new object[] { new Version(1, 0, 0, 0) });
            using (FormDriver.WebStandIn("2.1.0.0"))
            {
                Assert.Equal(new Version(2, 1, 0, 0), newest());
            }
            Assert.Equal(new Version(0, 0, 0, 0), newest());

            var user = GlobalSetup.Resolve<IUserRepository>().GetUsers().Single(u => u.UserId == _fixture.UserId);
            // The dialog type is looked up by name in the assembly that holds UpdateAvailable.
            var dialogType = typeof(UpdateAvailable).Assembly.GetType("DrataVan.Views.Update.MinorVersionDialog");
            using (var dialog = (Form)Activator.CreateInstance(dialogType, Nag.DontShowMinorNag, user, new Version(2, 1, 0, 0)))
            {
                dialog.Show();
                FormDriver.Find<CheckBox>(dialog, "checkBoxDontShow").Checked = true;
                // Closing with the box checked is expected to store "True" under DontShowMinorNag
                // for this user, which bool.Parse reads back below.
                dialog.Close();
            }

            Assert.True(bool.Parse(GlobalSetup.Resolve<IUserOptionRepository>().GetValueByUserIdAndKey(_fixture.UserId, "DontShowMinorNag")));
        }
    }
}
