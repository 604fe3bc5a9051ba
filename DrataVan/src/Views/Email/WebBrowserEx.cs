using System.Windows.Forms;
using DrataVan.Common;

namespace Common
{
    /// <summary>
    /// Read-only view of an HTML page. It shows the page's readable text; pictures, which would be
    /// found relative to the base folder, are not drawn.
    /// </summary>
    public class WebBrowserEx : RichTextBox
    {
        public WebBrowserEx()
        {
            ReadOnly = true;
            BorderStyle = BorderStyle.None;
        }

        public void LoadHtml(string html, string baseDir)
        {
            Text = new WebsiteContent(html).GetWebsitePlainText();
        }
    }
}
