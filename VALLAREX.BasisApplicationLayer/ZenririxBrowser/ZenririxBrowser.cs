using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace VALLAREX.ZenririxBrowser
{
    /// <summary>
    /// The program's help window: shows one help page (a local HTML file) beside the window that
    /// opened it. Stand-in for the page rendering: WinForms' WebBrowser draws nothing under Mono
    /// (no HTML engine), so the page is shown as its text, one paragraph, heading, list item or
    /// table row a line; a page that cannot be read shows the error and the page's path.
    /// </summary>
    public class ZenririxBrowser : Form
    {
        private readonly TextBox textPage = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill, BackColor = Color.White };

        public ZenririxBrowser()
        {
            Text = "Help";
            Size = new Size(500, 600);
            StartPosition = FormStartPosition.Manual;
            Controls.Add(textPage);
        }//ZenririxBrowser

        /// <summary>
        /// Shows the page: a file path or file:// URL.
        /// </summary>
        public void SetURL(string url)
        {
            try
            {
                string html = File.ReadAllText(url.StartsWith("file:", StringComparison.OrdinalIgnoreCase) ? new Uri(url).LocalPath : url);
                Match title = Regex.Match(html, "<title>(.*?)</title>", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (title.Success)
                {
                    Text = WebUtility.HtmlDecode(title.Groups[1].Value.Trim());
                }//if
                html = Regex.Replace(html, "<(head|script|style)[^>]*>.*?</\\1>", "", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                html = Regex.Replace(html, "\\s+", " ");
                html = Regex.Replace(html, "<(br|/p|/h\\d|/li|/tr|/div)[^>]*>", "\r\n", RegexOptions.IgnoreCase);
                html = Regex.Replace(html, "<li[^>]*>", "- ", RegexOptions.IgnoreCase);
                html = Regex.Replace(html, "<[^>]*>", "");
                textPage.Text = Regex.Replace(WebUtility.HtmlDecode(html), "( *\r\n *)+", "\r\n").Trim();
            }//try
            catch (Exception exp)
            {
                textPage.Text = exp.Message + "\r\n" + url;
            }//catch
            textPage.Select(0, 0);
        }//SetURL

        /// <summary>
        /// Places the window's top left corner on the screen.
        /// </summary>
        public void SetLocation(Point location)
        {
            Location = location;
        }//SetLocation
    }//class
}
