/*
 * Shows the license status window. On construction it reads the License for remaining trial uses
 * and validity, builds the status caption and decides which buttons appear. Each button that ends
 * the window normally sets _closingMessageShown before closing, so Activation_FormClosing skips
 * its trial check. Any other close, such as the Close button or the title bar, runs
 * CheckForValidTrial. That check ends the whole process when the trial has expired and the form
 * was opened with showTrial.
 */
namespace DrataVan.Views.Activation
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;

    using DevComponents.DotNetBar;

    using global::DrataVan.Common;
    using global::DrataVan.Common.Dialog;
    using global::DrataVan.Licensing;
    using global::DrataVan.Properties;

    using License = global::DrataVan.Licensing.License;

    /// <summary>
    /// Summary description for Activation.
    /// </summary>
    public partial class Activation : BaseChildForm
    {
        /// <summary>
        /// Set only from the constructor argument. It gates both the Continue Trial button and the
        /// expired-trial exit on closing.
        /// </summary>
        private readonly bool _showTrial;
        private readonly int _usesRemaining;
        /// <summary>
        /// Once true, FormClosing lets the close go ahead without checking the trial again.
        /// </summary>
        private bool _closingMessageShown;
        private readonly License _license = new License();

        public Activation(bool showTrial)
        {
            this._showTrial = showTrial;
            //
            // Required for Windows Form Designer support
            //
            this.InitializeComponent();
            // Parenting the label to the picture box lets its transparent background show the
            // image instead of the form.
            this.daysleftInTrial.Parent = this.pictureBox1;
            this.daysleftInTrial.BackColor = Color.Transparent;
            this._usesRemaining = this._license.UsesRemaining();
            // Negative counts are clamped, so -2 becomes 0 and the caption reads 0 uses remaining.
            this._usesRemaining = this._usesRemaining > 0 ? this._usesRemaining : 0;
            var isValid = this._license.IsValid();
            var labelText = isValid
                ? string.Format("{0} {1} Licensed Version", TermHelper.TermDrataVan, GetFriendlyName())
                : string.Format("{0} {1} Trial Version - {2} uses remaining", TermHelper.TermDrataVan,
                                GetFriendlyName(), this._usesRemaining);
            this.daysleftInTrial.Text = labelText;
            bool isValidTrial = this._usesRemaining > 0;
            // With 0 uses left, the trial button stays hidden even when showTrial is true.
            this.trialButton.Visible = showTrial && !isValid && isValidTrial;
            this.buyNowButton.Visible = this.activateButton.Visible = !Utility.IsMultiuserVersion;
            this.closeButton.Visible = true;
        }

        private string GetActivationText(bool isBasicVersion)
        {
            string activationText = "Activate";
            if (isBasicVersion)
            {
                activationText = "Upgrade to Pro";
            }
            return activationText;
        }

        private bool IsValidTrial()
        {
            return Utility.AnyDaysLeft;
        }

        private void activateButton_Click(object sender, EventArgs e)
        {
            var register = new Register();
            register.ShowDialog(this);
            // A cancelled or failed registration leaves this window open, so the user can try
            // again or pick another option.
            if (register.IsRegistered)
            {
                this._closingMessageShown = true;
                Close();
            }
        }

        private void trialButton_Click(object sender, EventArgs e)
        {
            this._closingMessageShown = true;
            // The use is counted before closing. The flag is set first so this close is not
            // treated as a plain dismissal.
            this._license.IncrementUse();
            Close();
        }

        private void buyNowButton_Click(object sender, EventArgs e)
        {
            Process.Start(AppSettings.PurchaseLink);
        }

        private void Activation_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!this._closingMessageShown)
            {
                this.CheckForValidTrial(
                    () =>
                        {
                            this._closingMessageShown = true;
                            ErrorMessage.ShowDialog(
                                "Your trial has expired. Please purchase a license or enter an activation code." + Environment.NewLine + Environment.NewLine
                                + "DrataVan will now exit.",
                                "Trial Expired", MessageBoxButtons.OK, MessageBoxIcon.Information, null);
                            MainFormMdi.NotifyIcon.Visible = false;
                            // Hides the tray icon first, then ends the process with exit code 0.
                            Environment.Exit(0);
                        });
            }
        }

        private void CheckForValidTrial(Action expiredTrial)
        {
            // Both conditions must hold for the exit. Otherwise the flag is set, so the Close call
            // below passes straight through FormClosing.
            if (Utility.IsTrialExpired() && this._showTrial)
            {
                expiredTrial();
            }
            else
            {
                this._closingMessageShown = true;
                Close();
            }
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private string GetFriendlyName()
        {
            var licenseName = "Basic";
            // Multi-User licences also count as Pro, so Multi-User is tested first. Neither flag
            // gives Basic.
            if (ApplicationSettings.IsMultiuser)
            {
                licenseName = "Multi-User";
            }
            else if (ApplicationSettings.IsPro)
            {
                licenseName = "Pro";
            }
            return licenseName;
        }
    }
}
