/*
 * Builds the HTML header that opens a report page. The header has two parts: a title bar with a
 * collapse toggle, a help icon and the page title, and a collapsible table of the ECU file's date,
 * time, user, version, software, dataset, path and file name. The constructor fixes the page and
 * the ECU data, then reads the settings it needs: help folder, help language and image folder.
 * GetHeaderTab turns all of this into a PageHeaderTab holding labels, values and page-specific
 * title, anchor, icon and help link. Both public GetHeaderHTMLTab overloads call the title builder
 * and the table builder, and each of those builds its own PageHeaderTab.
 */
namespace VALLAREX.Reporter.Pages.DIWA3_E2
{
    using System;
    using System.Net;
    using System.Text;
    using VALLAREX.BasisApplicationLayer;
    using VALLAREX.BasisApplicationLayer.Converter;
    using VALLAREX.BasisApplicationLayer.IO.HTML;
    using VALLAREX.BasisApplicationLayer.IO.XML;
    using VALLAREX.BasisApplicationLayer.Settings;
    using VALLAREX.DiagnosticLayer.ECUFile;
    using System.IO;

    public class ReportPageHeaderGenerator
    {
        /// <summary>
        /// Selects the switch branch in GetHeaderTab, and so the title, anchor, icon and help page
        /// of the header.
        /// </summary>
        private ReportContentPages ThePage;
        /// <summary>
        /// Prefix of every help link. It is joined by plain string concatenation, not Path.Combine,
        /// so it must already end with a separator if it names a folder.
        /// </summary>
        private string PathHelpSystem = "";
        private string PathImages;
        /// <summary>
        /// Suffix added after the help page name and before ".htm", so each help page is looked up
        /// in the configured help language.
        /// </summary>
        private string LanguageCodeHelpDesc = "";
        private Settings objSettings;
        private XMLReader MyXmlReader;
        private FilenameManagement objFilenames;
        /// <summary>
        /// Source of every value cell in the header table.
        /// </summary>
        private KWP_DIWA3_E200_ECUFile objECUData;

        /// <summary>
        /// Loads a fresh Settings and FilenameManagement on each construction, so the help path,
        /// language and image folder come from the configuration as it is when the generator is
        /// built.
        /// </summary>
        public ReportPageHeaderGenerator(ReportContentPages Page, KWP_DIWA3_E200_ECUFile dataObject)
        {
            this.objSettings = new Settings();
            this.objFilenames = new FilenameManagement();
            this.objECUData = dataObject;
            this.ThePage = Page;
            this.MyXmlReader = new XMLReader(this.objFilenames.FilenameReporterXML);
            // The help language setting is turned into text with ToString, and that text becomes
            // part of the help file name.
            this.LanguageCodeHelpDesc = ((object) this.objSettings.AllSettings.ApplicationSets.ActualHelpDescLanguage).ToString();
            this.PathHelpSystem = this.objFilenames.PathHelpSystem;
            // Page images are taken from an Images folder below the configured reports path. Every
            // img source in this class is built from this folder plus a resource file name.
            this.PathImages = Path.Combine(this.objSettings.AllSettings.PathsAndFilesSets.PathReports, "Images");
        }

        /// <summary>
        /// Fills a PageHeaderTab. Label fields start with b, value fields start with v, and four
        /// further fields depend on ThePage. It is called again by each HTML builder, so one call
        /// to GetHeaderHTMLTab runs it twice, including the XML title lookup.
        /// </summary>
        private PageHeaderTab GetHeaderTab()
        {
            PageHeaderTab tab = new PageHeaderTab();
            // This label has no colon because GetHeaderHTMLTabCode joins it with the time label.
            // "Date" + " / " + "Time:" gives the single label "Date / Time:".
            tab.bDate = "Date";
            tab.bTime = "Time:";
            tab.bUser = "User:";
            tab.bVersion = "Version:";
            tab.bSoftware = "Software:";
            tab.bDataset = "Dataset:";
            tab.bFile = "File:";
            tab.bPath = "Path:";
            // Date and time are written with the current culture's short date and short time
            // formats.
            DateTime dateTime = this.objECUData.DateTime;
            tab.vDate = Converter.EvaluateString(dateTime.ToShortDateString(), "???");
            tab.vTime = Converter.EvaluateString(this.objECUData.DateTime.ToShortTimeString(), "???");
            // User, software, dataset, version, file name and path come from the ECU file and are
            // HTML-encoded, so characters such as < or & show up as text inside the table cells.
            // Date and time are not encoded.
            tab.vUser = WebUtility.HtmlEncode(Converter.EvaluateString(this.objECUData.User, "???"));
            tab.vSoftware = WebUtility.HtmlEncode(Converter.EvaluateString(this.objECUData.Software, "???"));
            tab.vDataset = WebUtility.HtmlEncode(Converter.EvaluateString(this.objECUData.Dataset, "???"));
            tab.vVersion = WebUtility.HtmlEncode(Converter.EvaluateString(this.objECUData.Version, "???"));
            tab.vFile = WebUtility.HtmlEncode(Converter.EvaluateString(this.objECUData.BasicFilename, "???"));
            tab.vPath = WebUtility.HtmlEncode(Converter.EvaluateString(this.objECUData.BasicPath, "???"));
            // Every page shares the same help icon. The page's own image is set in the switch
            // below.
            tab.HelpLinkImageSource = ResourceReportFilenames.FilenameImageIconInfoblue;
            // Each known page sets four fields. The help link is help path + page help file name +
            // language code + ".htm", so with help path H, page name P and language L it reads
            // HPL.htm. The title comes from the reporter XML under the ReportHeaderData section
            // with the page's ID. The other two fields are the anchor name and the title image.
            switch (this.ThePage)
            {
                case ReportContentPages.History:
                    tab.HelpLinkRef = this.PathHelpSystem + ResourceReportFilenames.FilenameHelppageHistory + this.LanguageCodeHelpDesc + ".htm";
                    tab.MainTitle = this.MyXmlReader.GetLanguageNode("ReportHeaderData", "ID_000201", "?_HistoryTrace");
                    tab.MainAnker = "HistoryTrace";
                    tab.MainTitleImageSource = ResourceReportFilenames.FilenameImagehlhistory;
                    break;

                // The Leakage page uses the Adaption help page, title ID and anchor.
                case ReportContentPages.Leakage:
                    tab.HelpLinkRef = this.PathHelpSystem + ResourceReportFilenames.FilenameHelppageAdaption + this.LanguageCodeHelpDesc + ".htm";
                    tab.MainTitle = this.MyXmlReader.GetLanguageNode("ReportHeaderData", "ID_000900", "?_Adaption");
                    tab.MainAnker = "Adaption";
                    tab.MainTitleImageSource = ResourceReportFilenames.FilenameImagehlAdaption;
                    break;

                case ReportContentPages.Config:
                    tab.HelpLinkRef = this.PathHelpSystem + ResourceReportFilenames.FilenameHelppageConfiguration + this.LanguageCodeHelpDesc + ".htm";
                    tab.MainTitle = this.MyXmlReader.GetLanguageNode("ReportHeaderData", "ID_000410", "?_Config");
                    tab.MainAnker = "Config";
                    tab.MainTitleImageSource = ResourceReportFilenames.FilenameImagehlconfig;
                    break;

                case ReportContentPages.Dataset:
                    tab.HelpLinkRef = this.PathHelpSystem + ResourceReportFilenames.FilenameHelppageDataset + this.LanguageCodeHelpDesc + ".htm";
                    tab.MainTitle = this.MyXmlReader.GetLanguageNode("ReportHeaderData", "ID_000400", "?_Dataset");
                    // This anchor, unlike the others, contains spaces and parentheses.
                    tab.MainAnker = "EOL-Configuration (Dataset)";
                    tab.MainTitleImageSource = ResourceReportFilenames.FilenameImagehldataset;
                    break;

                case ReportContentPages.Keydata:
                    tab.HelpLinkRef = this.PathHelpSystem + ResourceReportFilenames.FilenameHelppageKeydata + this.LanguageCodeHelpDesc + ".htm";
                    tab.MainTitle = this.MyXmlReader.GetLanguageNode("ReportHeaderData", "ID_000300", "?_Keydata");
                    tab.MainAnker = "Keydata";
                    tab.MainTitleImageSource = ResourceReportFilenames.FilenameImagehlKeydata;
                    break;

                case ReportContentPages.Runtime:
                    tab.HelpLinkRef = this.PathHelpSystem + ResourceReportFilenames.FilenameHelppageRuntime + this.LanguageCodeHelpDesc + ".htm";
                    tab.MainTitle = this.MyXmlReader.GetLanguageNode("ReportHeaderData", "ID_000500", "?_Runtime");
                    tab.MainAnker = "Runtime";
                    tab.MainTitleImageSource = ResourceReportFilenames.FilenameImagehlRuntime;
                    break;

                case ReportContentPages.Scourcer:
                    tab.HelpLinkRef = this.PathHelpSystem + ResourceReportFilenames.FilenameHelppageScourcer + this.LanguageCodeHelpDesc + ".htm";
                    tab.MainTitle = this.MyXmlReader.GetLanguageNode("ReportHeaderData", "ID_000430", "?_Scourcer");
                    tab.MainAnker = "Scourcer";
                    tab.MainTitleImageSource = ResourceReportFilenames.FilenameImagehlscourcer;
                    break;

                case ReportContentPages.SORT:
                    tab.HelpLinkRef = this.PathHelpSystem + ResourceReportFilenames.FilenameHelppageSORT + this.LanguageCodeHelpDesc + ".htm";
                    tab.MainTitle = this.MyXmlReader.GetLanguageNode("ReportHeaderData", "ID_000310", "?_SORT");
                    tab.MainAnker = "SORT";
                    tab.MainTitleImageSource = ResourceReportFilenames.FilenameImagehlSORT;
                    break;

                case ReportContentPages.ServiceData:
                    tab.HelpLinkRef = this.PathHelpSystem + ResourceReportFilenames.FilenameHelppageServicedata + this.LanguageCodeHelpDesc + ".htm";
                    tab.MainTitle = this.MyXmlReader.GetLanguageNode("ReportHeaderData", "ID_000800", "?_ServiceData");
                    tab.MainAnker = "ServiceData";
                    tab.MainTitleImageSource = ResourceReportFilenames.FilenameImagehlServiceData;
                    break;

                case ReportContentPages.Stoptimes:
                    tab.HelpLinkRef = this.PathHelpSystem + ResourceReportFilenames.FilenameHelppageStoptimes + this.LanguageCodeHelpDesc + ".htm";
                    tab.MainTitle = this.MyXmlReader.GetLanguageNode("ReportHeaderData", "ID_000600", "?_Stoptimes");
                    tab.MainAnker = "Stoptimes";
                    tab.MainTitleImageSource = ResourceReportFilenames.FilenameImagehlStoptimes;
                    break;

                // The Events page uses the anchor name Ereignisspeicher.
                case ReportContentPages.Events:
                    tab.HelpLinkRef = this.PathHelpSystem + ResourceReportFilenames.FilenameHelppageEventMem + this.LanguageCodeHelpDesc + ".htm";
                    tab.MainTitle = this.MyXmlReader.GetLanguageNode("ReportHeaderData", "ID_000200", "?_Ereignisspeicher");
                    tab.MainAnker = "Ereignisspeicher";
                    tab.MainTitleImageSource = ResourceReportFilenames.FilenameImagehlevent;
                    break;

                case ReportContentPages.ID:
                    tab.HelpLinkRef = this.PathHelpSystem + ResourceReportFilenames.FilenameHelppageIdent + this.LanguageCodeHelpDesc + ".htm";
                    tab.MainTitle = this.MyXmlReader.GetLanguageNode("ReportHeaderData", "ID_000100", "?_Identification");
                    tab.MainAnker = "Identification";
                    tab.MainTitleImageSource = ResourceReportFilenames.FilenameImagehlident;
                    break;

                case ReportContentPages.LID:
                    tab.HelpLinkRef = this.PathHelpSystem + ResourceReportFilenames.FilenameHelppageLID + this.LanguageCodeHelpDesc + ".htm";
                    tab.MainTitle = this.MyXmlReader.GetLanguageNode("ReportHeaderData", "ID_000910", "?_LID");
                    tab.MainAnker = "LID";
                    tab.MainTitleImageSource = ResourceReportFilenames.FilenameImagehlLID;
                    break;

                case ReportContentPages.EOL:
                    tab.HelpLinkRef = this.PathHelpSystem + ResourceReportFilenames.FilenameHelppageEOL + this.LanguageCodeHelpDesc + ".htm";
                    tab.MainTitle = this.MyXmlReader.GetLanguageNode("ReportHeaderData", "ID_000920", "?_EOL");
                    tab.MainAnker = "EOL";
                    tab.MainTitleImageSource = ResourceReportFilenames.FilenameImagehlEOL;
                    break;

                case ReportContentPages.Overview:
                    tab.HelpLinkRef = this.PathHelpSystem + ResourceReportFilenames.FilenameHelppageOverview + this.LanguageCodeHelpDesc + ".htm";
                    tab.MainTitle = this.MyXmlReader.GetLanguageNode("ReportHeaderData", "ID_000930", "?_EOL");
                    tab.MainAnker = "Overview";
                    tab.MainTitleImageSource = ResourceReportFilenames.FilenameImagehlOverview;
                    break;

                // A page value not listed above gets an empty help link, the title "???", the
                // anchor "No Page" and an empty image name. An empty image name makes Path.Combine
                // return the image folder itself.
                default:
                    tab.HelpLinkRef = "";
                    tab.MainTitle = "???";
                    tab.MainAnker = "No Page";
                    tab.MainTitleImageSource = "";
                    break;
            }
            tab.bDataset.Replace(" ", "&nbsp;");
            tab.bDate.Replace(" ", "&nbsp;");
            tab.bFile.Replace(" ", "&nbsp;");
            tab.bSoftware.Replace(" ", "&nbsp;");
            tab.bTime.Replace(" ", "&nbsp;");
            tab.bUser.Replace(" ", "&nbsp;");
            tab.bVersion.Replace(" ", "&nbsp;");
            tab.HelpLinkImageSource.Replace(" ", "&nbsp;");
            tab.HelpLinkRef.Replace(" ", "&nbsp;");
            tab.MainTitle.Replace(" ", "&nbsp;");
            tab.vDataset.Replace(" ", "&nbsp;");
            tab.vDate.Replace(" ", "&nbsp;");
            tab.vFile.Replace(" ", "&nbsp;");
            tab.vSoftware.Replace(" ", "&nbsp;");
            tab.vTime.Replace(" ", "&nbsp;");
            tab.vUser.Replace(" ", "&nbsp;");
            tab.vVersion.Replace(" ", "&nbsp;");
            return tab;
        }

        /// <summary>
        /// Renders the full header: first the title bar, then the HeaderBlock div, which starts
        /// visible. Inside it, a one-row, three-cell table holds the info table, a
        /// non-breaking-space spacer and an empty cell, followed by a blue horizontal rule.
        /// </summary>
        public string GetHeaderHTMLTab()
        {
            StringBuilder builder = new StringBuilder("");
            builder.Append(this.GetHeaderTitleCode());
            builder.Append("<div id='HeaderBlock' style='display: block' >");
            builder.Append("<table width='100%'>");
            builder.Append("<tr>");
            builder.Append("<td>");
            builder.Append(this.GetHeaderHTMLTabCode());
            builder.Append("</td><td>&nbsp;</td><td></td></tr></table>");
            builder.Append("</div>");
            builder.Append("<hr color=#000099><BR>");
            return builder.ToString();
        }

        /// <summary>
        /// Same layout as the overload without arguments, but the third cell receives optionalHTML.
        /// That text is appended unencoded, so the caller must pass well-formed markup.
        /// </summary>
        public string GetHeaderHTMLTab(string optionalHTML)
        {
            StringBuilder builder = new StringBuilder("");
            builder.Append(this.GetHeaderTitleCode());
            builder.Append("<div id='HeaderBlock' style='display: block' >");
            builder.Append("<table width='100%'>");
            builder.Append("<tr>");
            builder.Append("<td>");
            builder.Append(this.GetHeaderHTMLTabCode());
            builder.Append("</td><td>&nbsp;</td><td>");
            builder.Append(optionalHTML);
            builder.Append("</td></tr></table>");
            builder.Append("</div>");
            builder.Append("<hr color=#000099><BR>");
            return builder.ToString();
        }

        /// <summary>
        /// Renders the title bar as a one-row table. The first 18-wide cell holds the toggle link,
        /// the next 18-wide cell holds the help icon, and the third cell holds the anchored page
        /// title.
        /// </summary>
        private string GetHeaderTitleCode()
        {
            PageHeaderTab tab = this.GetHeaderTab();
            StringBuilder builder = new StringBuilder("");
            builder.Append(HTMLWriter.TagTable(100, -6));
            builder.Append(HTMLWriter.TagTableTR(Alignment.Left, Valignment.Middle));
            builder.Append(HTMLWriter.TagTableTD(18));
            // The link calls ToggleHeader. The ids HeaderBlock, HeaderToggleOpen and
            // HeaderToggleClose are the elements it can switch between block and none.
            builder.Append("<a href='#' onclick='ToggleHeader()'>");
            // At first the HeaderToggleOpen image is shown and the HeaderToggleClose image is
            // hidden, which matches the HeaderBlock div being visible when the page loads.
            builder.Append("<div  id='HeaderToggleOpen' style='display: block'>" + HTMLWriter.TagImg("File:///" + Path.Combine(this.PathImages, ResourceReportFilenames.FilenameCloseHeaderIcon), "ECU file information  fade in") + "</div>");
            builder.Append("<div  id='HeaderToggleClose' style='display: none'>" + HTMLWriter.TagImg("File:///" + Path.Combine(this.PathImages, ResourceReportFilenames.FilenameOpenHeaderIcon), "ECU file information  fade out") + "</div>");
            builder.Append("</a>");
            builder.Append(HTMLWriter.TagTableTDEnd());
            builder.Append(HTMLWriter.TagTableTD(18));
            // When CheckFile accepts the help page path built in GetHeaderTab, the info icon links
            // to that page. Otherwise a disabled info image is shown with a text saying help is
            // not available. The default page's empty help link is also passed to this check.
            if (this.objFilenames.CheckFile(tab.HelpLinkRef))
            {
                builder.Append(HTMLWriter.TagLink(tab.HelpLinkRef, "File:///" + Path.Combine(this.PathImages, tab.HelpLinkImageSource), "Zenririx Diagnostic Help", 0));
            }
            else
            {
                builder.Append(HTMLWriter.TagImg("File:///" + Path.Combine(this.PathImages, ResourceReportFilenames.FilenameImageInfoDisactive), "Zenririx diagnostic help is not available!"));
            }
            builder.Append(HTMLWriter.TagTableTDEnd());
            builder.Append(HTMLWriter.TagTableTD());
            // The title is written as an h3 carrying the page's anchor name, which gives the
            // section a named target inside the report.
            builder.Append(HTMLWriter.TagName(tab.MainAnker, HtmlStyle.h3, tab.MainTitle));
            builder.Append(HTMLWriter.TagTableTDEnd());
            builder.Append("&nbsp;");
            builder.Append(HTMLWriter.TagTableTD());
            builder.Append(HTMLWriter.TagTableTDEnd());
            builder.Append(HTMLWriter.TagTableTREnd());
            builder.Append(HTMLWriter.TagTableEnd());
            return builder.ToString();
        }

        /// <summary>
        /// Renders the info table. The first row opens with an image cell whose rowspan of 7 covers
        /// all seven data rows: date/time, user, version, software, dataset, path and file. Adding
        /// or removing a row means changing that rowspan to keep the image beside every row.
        /// </summary>
        private string GetHeaderHTMLTabCode()
        {
            PageHeaderTab tab = this.GetHeaderTab();
            StringBuilder builder = new StringBuilder("");
            builder.Append(HTMLWriter.TagBR());
            builder.Append(HTMLWriter.TagTable(100, true, 0, 0, 0));
            builder.Append(HTMLWriter.TagTableTR(Alignment.Left, Valignment.Top));
            builder.Append("<td rowspan='7' width='90' >");
            builder.Append(HTMLWriter.TagImg("File:///" + Path.Combine(this.PathImages, tab.MainTitleImageSource)));
            builder.Append(HTMLWriter.TagTableTDEnd());
            // Label cells use the td_r style and a width of 80. Value cells use td_l and no width.
            builder.Append(HTMLWriter.TagTableTD(HtmlStyle.td_r, 80));
            string str = tab.bDate + " / " + tab.bTime;
            str.Replace(" ", "&nbsp;");
            builder.Append(str);
            builder.Append(HTMLWriter.TagTableTDEnd());
            builder.Append(HTMLWriter.TagTableTD(HtmlStyle.td_l));
            // Date and time share one value cell in the same order as the label, for example the
            // short date, then " / ", then the short time.
            str = tab.vDate + " / " + tab.vTime;
            str.Replace(" ", "&nbsp;");
            builder.Append(str);
            builder.Append(HTMLWriter.TagTableTDEnd());
            builder.Append(HTMLWriter.TagTableTREnd());
            builder.Append(HTMLWriter.TagTableTR());
            builder.Append(HTMLWriter.TagTableTD(HtmlStyle.td_r, 80));
            builder.Append(tab.bUser);
            builder.Append(HTMLWriter.TagTableTDEnd());
            builder.Append(HTMLWriter.TagTableTD(HtmlStyle.td_l));
            builder.Append(tab.vUser);
            builder.Append(HTMLWriter.TagTableTDEnd());
            builder.Append(HTMLWriter.TagTableTREnd());
            builder.Append(HTMLWriter.TagTableTR());
            builder.Append(HTMLWriter.TagTableTD(HtmlStyle.td_r, 80));
            builder.Append(tab.bVersion);
            builder.Append(HTMLWriter.TagTableTDEnd());
            builder.Append(HTMLWriter.TagTableTD(HtmlStyle.td_l));
            builder.Append(tab.vVersion);
            builder.Append(HTMLWriter.TagTableTDEnd());
            builder.Append(HTMLWriter.TagTableTREnd());
            builder.Append(HTMLWriter.TagTableTR());
            builder.Append(HTMLWriter.TagTableTD(HtmlStyle.td_r, 80));
            builder.Append(tab.bSoftware);
            builder.Append(HTMLWriter.TagTableTDEnd());
            builder.Append(HTMLWriter.TagTableTD(HtmlStyle.td_l));
            builder.Append(tab.vSoftware);
            builder.Append(HTMLWriter.TagTableTDEnd());
            builder.Append(HTMLWriter.TagTableTREnd());
            builder.Append(HTMLWriter.TagTableTR());
            builder.Append(HTMLWriter.TagTableTD(HtmlStyle.td_r, 80));
            builder.Append(tab.bDataset);
            builder.Append(HTMLWriter.TagTableTDEnd());
            builder.Append(HTMLWriter.TagTableTD(HtmlStyle.td_l));
            builder.Append(tab.vDataset);
            builder.Append(HTMLWriter.TagTableTDEnd());
            builder.Append(HTMLWriter.TagTableTREnd());
            // Path comes before File here, although GetHeaderTab fills them in the reverse order.
            builder.Append(HTMLWriter.TagTableTR());
            builder.Append(HTMLWriter.TagTableTD(HtmlStyle.td_r, 80));
            builder.Append(tab.bPath);
            builder.Append(HTMLWriter.TagTableTDEnd());
            builder.Append(HTMLWriter.TagTableTD(HtmlStyle.td_l));
            builder.Append(tab.vPath);
            builder.Append(HTMLWriter.TagTableTDEnd());
            builder.Append(HTMLWriter.TagTableTREnd());
            builder.Append(HTMLWriter.TagTableTR());
            builder.Append(HTMLWriter.TagTableTD(HtmlStyle.td_r, 80));
            builder.Append(tab.bFile);
            builder.Append(HTMLWriter.TagTableTDEnd());
            builder.Append(HTMLWriter.TagTableTD(HtmlStyle.td_l));
            builder.Append(tab.vFile);
            builder.Append(HTMLWriter.TagTableTDEnd());
            builder.Append(HTMLWriter.TagTableTREnd());
            builder.Append(HTMLWriter.TagTableEnd());
            return builder.ToString();
        }
    }
}
