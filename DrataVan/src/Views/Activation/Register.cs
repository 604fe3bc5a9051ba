/*
 * Provides the activation-code dialog opened from the activation window. okButton_Click trims the
 * entered code, checks that it is not blank and that the machine is online, then asks
 * License.IsActivated about it. A valid result sets IsRegistered, which the caller reads after
 * ShowDialog, and applies the new edition through UpgradeApplicationSettings. An invalid code
 * shows a task dialog with a support command and closes the form. An exception keeps the form open
 * for another try.
 */
namespace DrataVan.Views.Activation
{
    using System;
    using System.Diagnostics;
    using System.Windows.Forms;

    using global::DrataVan.Common;
    using global::DrataVan.Common.Dialog;
    using global::DrataVan.Licensing;
    using global::DrataVan.Model.Model;
    using global::DrataVan.Model.Repositories.UserOptionRepository;
    using global::DrataVan.Properties;

    using License = global::DrataVan.Licensing.License;

    using Autofac;
    
    using DevComponents.DotNetBar;

    public partial class Register : Form
    {
        private const string ActivationErrorMessage = "We could not find the entered activation code or the allotted activations for the entered activation code have been used. Please verify the activation code has been entered correctly. If you have any questions please contact support.";
        /// <summary>
        /// Shared instance handed out by Instance. It is replaced whenever it is null or has been
        /// disposed after closing.
        /// </summary>
        private static Register _register;

        public Register()
        {
            this.InitializeComponent();
        }

        public static Register Instance()
        {
            if (_register == null || _register.IsDisposed)
            {
                _register = new Register();
            }
            return _register;
        }

        /// <summary>
        /// Only a valid activation sets this. Every other outcome leaves it false.
        /// </summary>
        public bool IsRegistered { get; private set; }

        private void okButton_Click(object sender, EventArgs e)
        {
            var license = new License();
            // Disabled while the check runs so repeated clicks cannot start a second activation.
            // It is re-enabled at the end of every path that returns normally.
            this.okButton.Enabled = false;
            // The trimmed code is written back into the box, so "  ABC " is both shown and checked
            // as "ABC".
            string key = this.activationCodeTextBox.Text = this.activationCodeTextBox.Text.Trim();
            if (string.IsNullOrEmpty(key))
            {
                ErrorMessage.ShowDialog("The activation code cannot be left blank.  Please enter a valid activation code", "Activation Error", MessageBoxButtons.OK, MessageBoxIcon.Error, null);    
            }
            else if (Utility.IsInternetConnected())
            {
                try
                {
                    var activationResult = license.IsActivated(key);
                    if (activationResult.IsValid)
                    {
                        string friendlyLicenseType = string.Format("DrataVan {0} has been activated.", activationResult.FriendlyName);
                        if (activationResult.LicenseType == LicenseType.Multiuser)
                        {
                            friendlyLicenseType = string.Format("{0}{1}{2}", friendlyLicenseType, Environment.NewLine, "DrataVan must restart to complete the upgrade.");    
                        }

                        ErrorMessage.ShowDialog(friendlyLicenseType, "Success!", MessageBoxButtons.OK, MessageBoxIcon.Information, null);    
                        // Set before UpgradeApplicationSettings because the Multi-User path
                        // restarts the application from inside that call.
                        IsRegistered = true;
                        UpgradeApplicationSettings(activationResult);
                        Close();
                    }
                    else
                    {
                        var taskDialog = CreateActivateErrorTaskDialog();

                        TaskDialog.Show(taskDialog);
                        // The form closes with IsRegistered still false, so the activation window
                        // stays open.
                        Close();
                    }
                }
                catch
                {
                    // Any exception thrown in the try block, including one from
                    // UpgradeApplicationSettings, ends up here and leaves the form open.
                    MessageBox.Show("Unfortunatly we could not activate DrataVan. Check yor internet connection and try again. If the problem persists contact support through our website: http://www.support-portal.example",
                        "Activation Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                ErrorMessage.ShowDialog("It seems you are not connected to the internet.  Check yor internet connection and try again.", "Activation Error", MessageBoxButtons.OK, MessageBoxIcon.Warning, null);    
            }
            this.okButton.Enabled = true;
        }

        private static TaskDialogInfo CreateActivateErrorTaskDialog()
        {
            // The icon and background are looked up by name through Enum.Parse, which throws
            // ArgumentException if the name is not a member of the enum.
            var taskDialog = new TaskDialogInfo(
                "Activation Error",
                (eTaskDialogIcon)Enum.Parse(typeof(eTaskDialogIcon), "Information2"),
                "Activation Failed",
                ActivationErrorMessage,
                eTaskDialogButton.Close,
                (eTaskDialogBackgroundColor)Enum.Parse(typeof(eTaskDialogBackgroundColor), "Silver"),
                null,
                GetCommandButtons(),
                null,
                null,
                null);
            return taskDialog;
        }

        private static Command[] GetCommandButtons()
        {
            // The text uses the task dialog's markup to show a larger heading above the
            // description line.
            var commandOne = new Command
            {
                Text = string.Format("<font size=\"+2\">Support</font><br />Learn how to get help with your software activation."),
                Image = Resources.Help,
                Visible = true,
            };
            // Each call builds a new Command, so the static handler is attached once per dialog.
            commandOne.Executed += CommandButtonSupportExecuted;

            return new[] { commandOne };
        }

        private static void CommandButtonSupportExecuted(object sender, EventArgs e)
        {
            Process.Start(AppSettings.ContactLink);
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private static void UpgradeApplicationSettings(LicenseResult activationResult)
        {
            // A Multi-User activation saves IsRestarting as True through the user option
            // repository and then restarts. Any other type re-runs Utility.DetermineEdition in the
            // running process.
            if (activationResult.LicenseType == LicenseType.Multiuser)
            {
                var repository = GlobalSetup.Resolve<IUserOptionRepository>();
                var userOption = new UserOption { Name = "IsRestarting", Value = "True" };
                repository.SaveUserOptionValue(userOption, null);
                Application.Restart();
            }
            else
            {
                Utility.DetermineEdition();
            }
        }
    }
}
