using System.Net;
using System.Text.RegularExpressions;

namespace DrataVan.Common
{
    /// <summary>
    /// The readable text of an HTML page, used as the plain-text part of an e-mail.
    /// </summary>
    public class WebsiteContent
    {
        private readonly string _html;

        public WebsiteContent(string html)
        {
            _html = html ?? string.Empty;
        }

        /// <summary>
        /// Drops head, script and style blocks and every tag, turns line-breaking tags into new
        /// lines and decodes entities, e.g. "&lt;p&gt;a&amp;amp;b&lt;/p&gt;" gives "a&amp;b".
        /// </summary>
        public string GetWebsitePlainText()
        {
            var text = Regex.Replace(_html, @"<(head|script|style)[^>]*>.*?</\1>", string.Empty, RegexOptions.IgnoreCase | RegexOptions.Singleline);
            text = Regex.Replace(text, @"\s+", " ");
            text = Regex.Replace(text, @"<(br|/p|/div|/tr|/h\d|/li)[^>]*>", "\r\n", RegexOptions.IgnoreCase);
            text = Regex.Replace(text, "<[^>]*>", string.Empty);
            text = Regex.Replace(WebUtility.HtmlDecode(text), @"[ \t]*\r\n[ \t]*", "\r\n");
            return text.Trim();
        }
    }
}
