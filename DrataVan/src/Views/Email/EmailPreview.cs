/*
 * Shows an email template's HTML body in an embedded browser with a Close button below it. The
 * constructor docks the browser into panelBrowser, then loads the template body, passing the
 * template's BaseDir along with it.
 */
using System;
using System.Windows.Forms;
using DrataVan.Model.Model;

namespace DrataVan.Views.Email
{
    public partial class EmailPreview : BaseChildForm
    {
        private static EmailPreview _emailPreview;

        private readonly global::Common.WebBrowserEx _browser = new global::Common.WebBrowserEx { Dock = DockStyle.Fill, TabIndex = 1, Name = "EmailTemplateBrowser" };

        public EmailPreview(EmailTemplate template)
        {
            InitializeComponent();

            panelBrowser.Controls.Add(_browser);

            _browser.LoadHtml(template.Body, template.BaseDir);
        }

        public static EmailPreview Instance(EmailTemplate template)
        {
            // Each call returns a new form for the given template.
            return new EmailPreview(template) { };
        }


        private void buttonClose_Click(object sender, EventArgs e)
        {
           Close();
        }

    }
}
