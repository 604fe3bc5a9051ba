/*
 * Minor-version variant of the update prompt. It supplies the base dialog's message text and turns
 * its link into a download link. Clicking the link builds a download address by formatting the
 * configured UpgradePath with the new version and opens it with Process.Start.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using DrataVan.Model.Model;
using Version = System.Version;

namespace DrataVan.Views.Update
{
    internal class MinorVersionDialog : UpdateAvailable
    {
        #region Constructors

        public MinorVersionDialog(Nag nag, Model.Model.User user, Version newVersion) : base(nag, user, newVersion) { }
        #endregion

        #region Overrides

        protected override string UpdateText()
        {
            return "An update is available.";
        }

        protected override LinkLabel UpdateLink(LinkLabel label)
        {
            label.Text = "Download Update";
            label.Click += LinkLabelClick;
            return label;
        }

        #endregion

        #region Methods

        private void LinkLabelClick(object sender, EventArgs e)
        {
            // NewVersion fills the {0} placeholder in UpgradePath, if the setting has one.
            var downloadPath = string.Format(Common.AppSettings.UpgradePath,NewVersion);

            Process.Start(downloadPath);
        }
        #endregion
    }
}
