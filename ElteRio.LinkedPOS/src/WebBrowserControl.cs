#region

using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Web;
using System.Windows.Forms;
using ElteRio.Common;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// Shows a page of the program's help (Help/Index.html beside the program) in the client
    /// area, as its text: headings, paragraphs and list items a line each.
    /// </summary>
    public partial class WebBrowserControl : UserControl
    {
        public WebBrowserControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the help's index page; says so when the help is not there.
        /// </summary>
        public void LoadHelp()
        {
            string page = Path.Combine(CUtility.ApplicationDirectory.FullName, "Help", "Index.html");
            if (!File.Exists(page))
            {
                lblHeading.Text = CLocale.GetTextByName("HELP", "Help");
                txtPage.Text = CLocale.GetTextByName("ERR_HELP_NOT_FOUND", "The help is not installed.");
                return;
            }

            string html = File.ReadAllText(page);
            Match title = Regex.Match(html, @"<title>(.*?)</title>", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            lblHeading.Text = title.Success ? HttpUtility.HtmlDecode(title.Groups[1].Value.Trim()) : CLocale.GetTextByName("HELP", "Help");
            string body = Regex.Replace(html, @"<(head|script|style)\b.*?</\1>", "", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            body = Regex.Replace(body, @"<li\b[^>]*>", "\u2022 ", RegexOptions.IgnoreCase);
            body = Regex.Replace(body, @"</(p|h\d|li|div|tr)>|<br\s*/?>", "\n", RegexOptions.IgnoreCase);
            body = Regex.Replace(body, @"<[^>]+>", "");
            body = Regex.Replace(body, @"[ \t\r]*\n\s*", Environment.NewLine);
            txtPage.Text = HttpUtility.HtmlDecode(body).Trim();
        }
    }
}
