using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace DrataVan.Views.Update
{
    /// <summary>
    /// The major-update form: a new major version is a paid upgrade, so the link opens the
    /// purchase page.
    /// </summary>
    internal class MajorVersionDialog : UpdateAvailable
    {
        public MajorVersionDialog(Nag nag, Model.Model.User user, Version newVersion) : base(nag, user, newVersion) { }

        protected override string UpdateText()
        {
            return string.Format("A new version of {0} ({1}) is available.", TermHelper.TermDrataVan, NewVersion);
        }

        protected override LinkLabel UpdateLink(LinkLabel label)
        {
            label.Text = "Upgrade Now";
            label.Click += LinkLabelClick;
            return label;
        }

        private void LinkLabelClick(object sender, EventArgs e)
        {
            Process.Start(Common.AppSettings.PurchaseLink);
        }
    }
}
