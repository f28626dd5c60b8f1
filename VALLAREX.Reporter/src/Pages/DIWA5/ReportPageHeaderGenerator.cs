/*
 * Builds the HTML header block for a DIWA5 report page: a title row with a collapse toggle, a help
 * icon and the page title, followed by a collapsible table of ECU file facts. The constructor
 * captures settings, paths, the XML language reader and the ECU data object. GetHeaderTab turns
 * that state and the page kind into a PageHeaderTab, and each of the two private renderers calls
 * it to draw its own part. The public GetHeaderHTMLTab overloads join the title row, the info
 * table, a third cell and a closing rule into one string.
 */
using System;
using System.Net;
using System.Text;
using VALLAREX.DiagnosticLayer.ECUFile;
using VALLAREX.BasisApplicationLayer;
using VALLAREX.BasisApplicationLayer.IO.HTML;
using VALLAREX.BasisApplicationLayer.Converter;
using VALLAREX.Reporter.Pages;

namespace VALLAREX.Reporter.Pages.DIWA5
{
    /// <summary>
    /// One instance serves one page kind and one ECU data object, both fixed at construction and
    /// never reassigned, so repeated calls rebuild the header from the same inputs.
    /// </summary>
    public class ReportPageHeaderGenerator
    {
        /// <summary>
        /// Selects the switch case in GetHeaderTab that sets the title, anchor, title image and
        /// help file. A value with no case falls to the default, which gives the title '???' and
        /// the anchor 'No Page'.
        /// </summary>
        ReportContentPages ThePage;
        string PathImages;
        /// <summary>
        /// Prefix of every help link. It is joined by plain concatenation rather than Path.Combine,
        /// so it must end with its own separator to form a valid path.
        /// </summary>
        string PathHelpSystem = "";
        /// <summary>
        /// Inserted between the help file name and '.htm', so each language needs its own help
        /// file. If CheckFile rejects the path built for the current code, the help icon is drawn
        /// inactive.
        /// </summary>
        string LanguageCodeHelpDesc = "";

        VALLAREX.BasisApplicationLayer.Settings.Settings objSettings;
        VALLAREX.BasisApplicationLayer.IO.XML.XMLReader MyXmlReader;
        VALLAREX.BasisApplicationLayer.FilenameManagement objFilenames;
        /// <summary>
        /// Source of every v* value in the header. It is not checked for null, so a null data
        /// object makes GetHeaderTab throw NullReferenceException on first access.
        /// </summary>
        KWP_DIWA5_ECUFile objECUData;

        /// <summary>
        /// Reads the settings once and stores the language code and both paths in fields, so a
        /// settings change after construction does not reach this instance. Example: a reports path
        /// of C:\Reports gives PathImages C:\Reports\Images.
        /// </summary>
        public ReportPageHeaderGenerator(ReportContentPages Page, KWP_DIWA5_ECUFile dataObject)
        {
            //Initialize...
            objSettings = new VALLAREX.BasisApplicationLayer.Settings.Settings();
            objFilenames= new VALLAREX.BasisApplicationLayer.FilenameManagement();
            objECUData = dataObject;
            //Set page content...
            ThePage = Page;
            //Load XML reader
            MyXmlReader = new VALLAREX.BasisApplicationLayer.IO.XML.XMLReader(objFilenames.FilenameReporterXML);
            //Language...
            LanguageCodeHelpDesc = objSettings.AllSettings.ApplicationSets.ActualHelpDescLanguage.ToString();
            //Path to help...
            PathHelpSystem = objFilenames.PathHelpSystem;
            //Path to images...
            PathImages = System.IO.Path.Combine(objSettings.AllSettings.PathsAndFilesSets.PathReports,"Images");
        }
        /// <summary>
        /// Builds the header model from scratch on each call. Both private renderers call it, so
        /// one GetHeaderHTMLTab call builds it twice from the same page and data object.
        /// </summary>
        private PageHeaderTab GetHeaderTab()
        {
            PageHeaderTab mO_Header;

            //Structure of local page information tab
            mO_Header = new PageHeaderTab();
            // Fixed label texts, written unencoded into the left column. Date has no colon; the
            // table shows it joined with the time label as 'Date / Time:'.
            mO_Header.bDate = "Date";
            mO_Header.bTime = "Time:";
            mO_Header.bUser = "User:";
            mO_Header.bVersion = "Version:";
            mO_Header.bSoftware = "Software:";
            mO_Header.bDataset = "Dataset:";
            mO_Header.bFile = "File:";
            mO_Header.bPath = "Path:";

            // ToShortDateString and ToShortTimeString use the current culture, so the header date
            // and time follow the machine's regional format. Each value goes through
            // Converter.EvaluateString with '???' as the second argument, the same text the
            // default case below uses for an unknown title.
            mO_Header.vDate = Converter.EvaluateString(this.objECUData.DateTime.ToShortDateString(), "???");
            mO_Header.vTime = Converter.EvaluateString(this.objECUData.DateTime.ToShortTimeString(), "???");
            mO_Header.vUser = Converter.EvaluateString(this.objECUData.User, "???");
            mO_Header.vSoftware = Converter.EvaluateString(this.objECUData.Software, "???");
            mO_Header.vDataset = Converter.EvaluateString(this.objECUData.Dataset, "???");
            mO_Header.vVersion = Converter.EvaluateString(this.objECUData.Version, "???");
            // The format suffix is appended after EvaluateString, so it is present whatever that
            // call returns. Any format other than ExtendedFormat is labelled Standard. Example: if
            // EvaluateString returns ecu01 unchanged in extended format, vFile is 'ecu01   :
            // Extended Format'.
            if (this.objECUData.FileFormat == VALLAREX.DiagnosticLayer.Defines.ECUfileFormat.ExtendedFormat)
                mO_Header.vFile = Converter.EvaluateString(this.objECUData.BasicFilename, "???") + "   : Extended Format";
            else
                mO_Header.vFile = Converter.EvaluateString(this.objECUData.BasicFilename, "???") + "   : Standard Format";
            mO_Header.vPath = Converter.EvaluateString(this.objECUData.BasicPath, "???");

            // The help icon is the same for every page; only the link target changes per case.
            mO_Header.HelpLinkImageSource =  ResourceReportFilenames.FilenameImageIconInfoblue;

            // Each case sets the same four fields: a help path built as PathHelpSystem + page help
            // name + language code + '.htm', a title looked up under 'ReportHeaderData' by a fixed
            // ID, the anchor name, and the title image file. Example: C:\Help\ with page name hist
            // and code EN gives C:\Help\histEN.htm.
            switch (ThePage)
            {
                case ReportContentPages.PageHistory :
                    mO_Header.HelpLinkRef = PathHelpSystem +ResourceReportFilenames.FilenameHelppageHistory+ LanguageCodeHelpDesc+".htm";
                    mO_Header.MainTitle =  this.MyXmlReader.GetLanguageNode("ReportHeaderData", "ID_000201", "?_HistoryTrace");
                    mO_Header.MainAnker = "HistoryTrace";
                    mO_Header.MainTitleImageSource =  ResourceReportFilenames.FilenameImagehlhistory;
                    break;
                case ReportContentPages.PageAdaption :
                    mO_Header.HelpLinkRef = PathHelpSystem + ResourceReportFilenames.FilenameHelppageAdaption + LanguageCodeHelpDesc + ".htm";
                    mO_Header.MainTitle = this.MyXmlReader.GetLanguageNode("ReportHeaderData", "ID_000900", "?_Adaption");
                    mO_Header.MainAnker = "Adaption";
                    mO_Header.MainTitleImageSource =  ResourceReportFilenames.FilenameImagehlAdaption;
                    break;
                case ReportContentPages.PageConfiguration :
                    mO_Header.HelpLinkRef = PathHelpSystem + ResourceReportFilenames.FilenameHelppageConfiguration + LanguageCodeHelpDesc + ".htm";
                    mO_Header.MainTitle = this.MyXmlReader.GetLanguageNode("ReportHeaderData", "ID_000410", "?_Config");
                    mO_Header.MainAnker = "Config";
                    mO_Header.MainTitleImageSource =  ResourceReportFilenames.FilenameImagehlconfig;
                    break;
                case ReportContentPages.PageDataset :
                    mO_Header.HelpLinkRef = PathHelpSystem + ResourceReportFilenames.FilenameHelppageDataset + LanguageCodeHelpDesc + ".htm";
                    mO_Header.MainTitle = this.MyXmlReader.GetLanguageNode("ReportHeaderData", "ID_000400", "?_Dataset");
                    // MainAnker is emitted through TagName beside the title, so editing any of
                    // these strings, including those with spaces, changes the anchor name in the
                    // generated HTML.
                    mO_Header.MainAnker = "EOL-Configuration (Dataset)";
                    mO_Header.MainTitleImageSource =  ResourceReportFilenames.FilenameImagehldataset;
                    break;
                case ReportContentPages.PageKeydata :
                    mO_Header.HelpLinkRef = PathHelpSystem + ResourceReportFilenames.FilenameHelppageKeydata + LanguageCodeHelpDesc + ".htm";
                    mO_Header.MainTitle = this.MyXmlReader.GetLanguageNode("ReportHeaderData", "ID_000300", "?_Keydata");
                    mO_Header.MainAnker = "Keydata";
                    mO_Header.MainTitleImageSource =  ResourceReportFilenames.FilenameImagehlKeydata;
                    break;
                case ReportContentPages.PageRunTime :
                    mO_Header.HelpLinkRef = PathHelpSystem + ResourceReportFilenames.FilenameHelppageRuntime + LanguageCodeHelpDesc + ".htm";
                    mO_Header.MainTitle = this.MyXmlReader.GetLanguageNode("ReportHeaderData", "ID_000500", "?_Runtime");
                    mO_Header.MainAnker = "Runtime";
                    mO_Header.MainTitleImageSource =  ResourceReportFilenames.FilenameImagehlRuntime;
                    break;
                case ReportContentPages.PageScourcer :
                    mO_Header.HelpLinkRef = PathHelpSystem + ResourceReportFilenames.FilenameHelppageScourcer + LanguageCodeHelpDesc + ".htm";
                    mO_Header.MainTitle = this.MyXmlReader.GetLanguageNode("ReportHeaderData", "ID_000430", "?_Scourcer");
                    mO_Header.MainAnker = "Scourcer";
                    mO_Header.MainTitleImageSource =  ResourceReportFilenames.FilenameImagehlscourcer;
                    break;
                case ReportContentPages.PageSORT :
                    mO_Header.HelpLinkRef = PathHelpSystem + ResourceReportFilenames.FilenameHelppageSORT + LanguageCodeHelpDesc + ".htm";
                    mO_Header.MainTitle = MyXmlReader.GetLanguageNode("ReportHeaderData", "ID_000310", "?_SORT");
                    mO_Header.MainAnker = "SORT";
                    mO_Header.MainTitleImageSource =  ResourceReportFilenames.FilenameImagehlSORT;
                    break;
                case ReportContentPages.PageServicedata :
                    mO_Header.HelpLinkRef = PathHelpSystem + ResourceReportFilenames.FilenameHelppageServicedata + LanguageCodeHelpDesc + ".htm";
                    mO_Header.MainTitle = this.MyXmlReader.GetLanguageNode("ReportHeaderData", "ID_000800", "?_ServiceData");
                    mO_Header.MainAnker = "ServiceData";
                    mO_Header.MainTitleImageSource =  ResourceReportFilenames.FilenameImagehlServiceData;
                    break;
                case ReportContentPages.PageStoptimes :
                   mO_Header.HelpLinkRef = PathHelpSystem + ResourceReportFilenames.FilenameHelppageStoptimes + LanguageCodeHelpDesc + ".htm";
                    mO_Header.MainTitle = this.MyXmlReader.GetLanguageNode("ReportHeaderData", "ID_000600", "?_Stoptimes");
                    mO_Header.MainAnker = "Stoptimes";
                    mO_Header.MainTitleImageSource =  ResourceReportFilenames.FilenameImagehlStoptimes;
                    break;
                case ReportContentPages.PageHistoryTrace :
                    mO_Header.HelpLinkRef = PathHelpSystem + ResourceReportFilenames.FilenameHelppageEventMem + LanguageCodeHelpDesc + ".htm";
                    mO_Header.MainTitle = this.MyXmlReader.GetLanguageNode("ReportHeaderData", "ID_000200", "?_Ereignisspeicher");
                    mO_Header.MainAnker = "Ereignisspeicher";
                    mO_Header.MainTitleImageSource =  ResourceReportFilenames.FilenameImagehlevent;
                    break;
                case ReportContentPages.PageIdentification :
                    mO_Header.HelpLinkRef = PathHelpSystem + ResourceReportFilenames.FilenameHelppageIdent + LanguageCodeHelpDesc + ".htm";
                    mO_Header.MainTitle = this.MyXmlReader.GetLanguageNode("ReportHeaderData", "ID_000100", "?_Identification");
                    mO_Header.MainAnker = "Identification";
                    mO_Header.MainTitleImageSource =  ResourceReportFilenames.FilenameImagehlident;
                    break;
                case ReportContentPages.PageLID :
                    mO_Header.HelpLinkRef = PathHelpSystem + ResourceReportFilenames.FilenameHelppageLID + LanguageCodeHelpDesc + ".htm";
                    mO_Header.MainTitle = this.MyXmlReader.GetLanguageNode("ReportHeaderData", "ID_000910", "?_LID");
                    mO_Header.MainAnker = "LID";
                    mO_Header.MainTitleImageSource =  ResourceReportFilenames.FilenameImagehlLID;
                    break;
                case ReportContentPages.PageEOL :
                    mO_Header.HelpLinkRef = PathHelpSystem + ResourceReportFilenames.FilenameHelppageEOL + LanguageCodeHelpDesc + ".htm";
                    mO_Header.MainTitle = this.MyXmlReader.GetLanguageNode("ReportHeaderData", "ID_000920", "?_EOL");
                    mO_Header.MainAnker = "EOL";
                    mO_Header.MainTitleImageSource =  ResourceReportFilenames.FilenameImagehlEOL;
                    break;
               case ReportContentPages.PageOverview :
                    mO_Header.HelpLinkRef = PathHelpSystem + ResourceReportFilenames.FilenameHelppageOverview + LanguageCodeHelpDesc + ".htm";
                    mO_Header.MainTitle = this.MyXmlReader.GetLanguageNode("ReportHeaderData", "ID_000930", "?_Overview");
                    mO_Header.MainAnker = "Overview";
                    mO_Header.MainTitleImageSource =  ResourceReportFilenames.FilenameImagehlOverview;
                    break;
               case ReportContentPages.PageServiceReport:
                    mO_Header.HelpLinkRef = PathHelpSystem + ResourceReportFilenames.FilenameHelppageOverview + LanguageCodeHelpDesc + ".htm";
                    mO_Header.MainTitle = this.MyXmlReader.GetLanguageNode("ReportHeaderData", "ID_000931", "?_ServiceReport");
                    mO_Header.MainAnker = "Service Report";
                    mO_Header.MainTitleImageSource =  ResourceReportFilenames.FilenameImagehlServiceReport;
                    break;
                // Page kinds without a case get an empty help path and an empty image name.
                // Path.Combine with an empty second part returns PathImages itself, so the title
                // image src then points at the Images folder.
                default :
                    mO_Header.HelpLinkRef = "";
                    mO_Header.MainTitle = "???";
                    mO_Header.MainAnker = "No Page";
                    mO_Header.MainTitleImageSource = "";
                    break;
            }

            return (mO_Header);
        }
        /// <summary>
        /// Wraps three parts in order: the title row, a 'HeaderBlock' div holding the info table in
        /// a three-cell row (table, spacer, empty cell), and a blue rule. The div starts visible.
        /// </summary>
        public string GetHeaderHTMLTab()
        {
            StringBuilder mO_HTML = new StringBuilder("");

            mO_HTML.Append(this.GetHeaderTitleCode());

            mO_HTML.Append("<div id='HeaderBlock' style='display: block' >");  // nur wichtig fr Toggle...
            mO_HTML.Append("<table width='100%'>");
            mO_HTML.Append("<tr>");
            mO_HTML.Append("<td>");
            mO_HTML.Append(this.GetHeaderHTMLTabCode());
            mO_HTML.Append("</td><td>&nbsp;</td><td></td></tr></table>");
            mO_HTML.Append("</div>");

            mO_HTML.Append("<hr color=#000099><BR>");

            return (mO_HTML.ToString());
        }
        /// <summary>
        /// Produces the same output as the parameterless overload, except that optionalHTML fills
        /// the third cell. It is appended unencoded, so the caller must pass valid, already escaped
        /// HTML. A null argument appends nothing and so matches the other overload.
        /// </summary>
        public string GetHeaderHTMLTab(string optionalHTML)
        {
            StringBuilder mO_HTML = new StringBuilder("");

            mO_HTML.Append(this.GetHeaderTitleCode());

            mO_HTML.Append("<div id='HeaderBlock' style='display: block' >");  // nur wichtig fr Toggle...
            mO_HTML.Append("<table width='100%'>");
            mO_HTML.Append("<tr>");
            mO_HTML.Append("<td>");
            mO_HTML.Append(this.GetHeaderHTMLTabCode());
            mO_HTML.Append("</td><td>&nbsp;</td><td>");
            mO_HTML.Append(optionalHTML);
            mO_HTML.Append("</td></tr></table>");
            mO_HTML.Append("</div>");

            mO_HTML.Append("<hr color=#000099><BR>");

            return (mO_HTML.ToString());
        }
        /// <summary>
        /// Renders the one-row title table: the toggle link, the help icon, the page title and a
        /// trailing empty cell.
        /// </summary>
        private string GetHeaderTitleCode()
        {
            PageHeaderTab mO_Header = this.GetHeaderTab();
            StringBuilder mO_HTML = new StringBuilder("");

            mO_HTML.Append(HTMLWriter.TagTable(100, -6));
            mO_HTML.Append(HTMLWriter.TagTableTR(Alignment.left, Valignment.middle));

            // block 1 with Toggle link
            mO_HTML.Append(HTMLWriter.TagTableTD(18));
            // ToggleHeader must be defined by the page that embeds this HTML. The two divs below
            // start in opposite states, block and none, each holding one icon. The ids
            // HeaderToggleOpen, HeaderToggleClose and HeaderBlock must stay in step with that
            // script's names.
            mO_HTML.Append("<a href='#' onclick='ToggleHeader()'>");
            mO_HTML.Append("<div  id='HeaderToggleOpen' style='display: block'>" +
               HTMLWriter.TagImg("File:///" + System.IO.Path.Combine(PathImages, ResourceReportFilenames.FilenameCloseHeaderIcon),
               "ECU file information  fade in") + "</div>");
            mO_HTML.Append("<div  id='HeaderToggleClose' style='display: none'>" +
               HTMLWriter.TagImg("File:///" + System.IO.Path.Combine(PathImages, ResourceReportFilenames.FilenameOpenHeaderIcon),
               "ECU file information  fade out") + "</div>");
            mO_HTML.Append("</a>");
            mO_HTML.Append(HTMLWriter.TagTableTDEnd());
            // info icon - block 2
            mO_HTML.Append(HTMLWriter.TagTableTD(18));
            // When objFilenames.CheckFile accepts the built help path, the info icon becomes a
            // link to it. Otherwise a non-linked inactive icon with a not-available text appears.
            // The empty help path from the default case goes through the same test.
            if (this.objFilenames.CheckFile(mO_Header.HelpLinkRef))
                mO_HTML.Append(HTMLWriter.TagLink(mO_Header.HelpLinkRef,
                    "File:///" + System.IO.Path.Combine(PathImages, mO_Header.HelpLinkImageSource),
                    "Zenririx Diagnostic Help", LinkStyle.onBlue));
            else
                mO_HTML.Append(HTMLWriter.TagImg("File:///" + System.IO.Path.Combine(PathImages, ResourceReportFilenames.FilenameImageInfoDisactive),
                    "Zenririx diagnostic help is not available!"));
            mO_HTML.Append(HTMLWriter.TagTableTDEnd());
            // Page name - block  3
            mO_HTML.Append(HTMLWriter.TagTableTD());
            // The anchor and title both come from the per-page switch in GetHeaderTab.
            mO_HTML.Append(HTMLWriter.TagName(mO_Header.MainAnker, HtmlStyle.HL3, mO_Header.MainTitle));
            mO_HTML.Append(HTMLWriter.TagTableTDEnd());
            //blank cell
            mO_HTML.Append("&nbsp;");
            mO_HTML.Append(HTMLWriter.TagTableTD());
            mO_HTML.Append(HTMLWriter.TagTableTDEnd());

            mO_HTML.Append(HTMLWriter.TagTableTREnd());
            mO_HTML.Append(HTMLWriter.TagTableEnd());

            return (mO_HTML.ToString());
        }
        /// <summary>
        /// Builds the seven-row info table, with the page's title image in a cell that spans all
        /// the rows.
        /// </summary>
        private string GetHeaderHTMLTabCode()
        {
            PageHeaderTab mO_Header = this.GetHeaderTab();
            StringBuilder mO_HTML = new StringBuilder("");

            mO_HTML.Append(HTMLWriter.TagBR());
            mO_HTML.Append(HTMLWriter.TagTable(100, true, 0, 0, 0));

            mO_HTML.Append(HTMLWriter.TagTableTR(Alignment.left, Valignment.top));
            
            //1st image
            mO_HTML.Append("<td rowspan='7' width='90' >");
            // rowspan='7' on the cell opened above matches the seven rows appended below:
            // date/time, user, version, software, dataset, path and file. Adding or removing a row
            // means changing that number too.
            mO_HTML.Append(HTMLWriter.TagImg("File:///" + System.IO.Path.Combine(PathImages, mO_Header.MainTitleImageSource)));
            mO_HTML.Append(HTMLWriter.TagTableTDEnd());

            mO_HTML.Append(HTMLWriter.TagTableTD(HtmlStyle.HeaderTableFirstColumn, 80));
            string str = mO_Header.bDate + " / " + mO_Header.bTime;
            mO_HTML.Append(str);
            mO_HTML.Append(HTMLWriter.TagTableTDEnd());            
            mO_HTML.Append(HTMLWriter.TagTableTD(HtmlStyle.HeaderTableSecondColumn));
            // Labels are fixed literals and go out raw, but every value comes from the ECU file
            // and is HTML-encoded, so characters such as < or & in the data show as text. Example:
            // user A&B is written A&amp;B.
            str = WebUtility.HtmlEncode(mO_Header.vDate + " / " + mO_Header.vTime);
            mO_HTML.Append(str);
            mO_HTML.Append(HTMLWriter.TagTableTDEnd());
            mO_HTML.Append(HTMLWriter.TagTableTREnd());

            mO_HTML.Append(HTMLWriter.TagTableTR());
            mO_HTML.Append(HTMLWriter.TagTableTD(HtmlStyle.HeaderTableFirstColumn, 80));
            mO_HTML.Append(mO_Header.bUser);
            mO_HTML.Append(HTMLWriter.TagTableTDEnd());
            mO_HTML.Append(HTMLWriter.TagTableTD(HtmlStyle.HeaderTableSecondColumn));
            mO_HTML.Append(WebUtility.HtmlEncode(mO_Header.vUser));
            mO_HTML.Append(HTMLWriter.TagTableTDEnd());
            mO_HTML.Append(HTMLWriter.TagTableTREnd());

            mO_HTML.Append(HTMLWriter.TagTableTR());
            mO_HTML.Append(HTMLWriter.TagTableTD(HtmlStyle.HeaderTableFirstColumn, 80));
            mO_HTML.Append(mO_Header.bVersion);
            mO_HTML.Append(HTMLWriter.TagTableTDEnd());
            mO_HTML.Append(HTMLWriter.TagTableTD(HtmlStyle.HeaderTableSecondColumn));
            mO_HTML.Append(WebUtility.HtmlEncode(mO_Header.vVersion));
            mO_HTML.Append(HTMLWriter.TagTableTDEnd());
            mO_HTML.Append(HTMLWriter.TagTableTREnd());

            mO_HTML.Append(HTMLWriter.TagTableTR());
            mO_HTML.Append(HTMLWriter.TagTableTD(HtmlStyle.HeaderTableFirstColumn, 80));
            mO_HTML.Append(mO_Header.bSoftware);
            mO_HTML.Append(HTMLWriter.TagTableTDEnd());
            mO_HTML.Append(HTMLWriter.TagTableTD(HtmlStyle.HeaderTableSecondColumn));
            mO_HTML.Append(WebUtility.HtmlEncode(mO_Header.vSoftware));
            mO_HTML.Append(HTMLWriter.TagTableTDEnd());
            mO_HTML.Append(HTMLWriter.TagTableTREnd());

            mO_HTML.Append(HTMLWriter.TagTableTR());
            mO_HTML.Append(HTMLWriter.TagTableTD(HtmlStyle.HeaderTableFirstColumn, 80));
            mO_HTML.Append(mO_Header.bDataset);
            mO_HTML.Append(HTMLWriter.TagTableTDEnd());
            mO_HTML.Append(HTMLWriter.TagTableTD(HtmlStyle.HeaderTableSecondColumn));
            mO_HTML.Append(WebUtility.HtmlEncode(mO_Header.vDataset));
            mO_HTML.Append(HTMLWriter.TagTableTDEnd());
            mO_HTML.Append(HTMLWriter.TagTableTREnd());

            // The Path row comes before the File row here, although GetHeaderTab sets them the
            // other way round; only this method decides the display order.
            mO_HTML.Append(HTMLWriter.TagTableTR());
            mO_HTML.Append(HTMLWriter.TagTableTD(HtmlStyle.HeaderTableFirstColumn, 80));
            mO_HTML.Append(mO_Header.bPath);
            mO_HTML.Append(HTMLWriter.TagTableTDEnd());
            mO_HTML.Append(HTMLWriter.TagTableTD(HtmlStyle.HeaderTableSecondColumn));
            mO_HTML.Append(WebUtility.HtmlEncode(mO_Header.vPath));
            mO_HTML.Append(HTMLWriter.TagTableTDEnd());
            mO_HTML.Append(HTMLWriter.TagTableTREnd());

            mO_HTML.Append(HTMLWriter.TagTableTR());
            mO_HTML.Append(HTMLWriter.TagTableTD(HtmlStyle.HeaderTableFirstColumn, 80));
            mO_HTML.Append(mO_Header.bFile);
            mO_HTML.Append(HTMLWriter.TagTableTDEnd());
            mO_HTML.Append(HTMLWriter.TagTableTD(HtmlStyle.HeaderTableSecondColumn));
            mO_HTML.Append(WebUtility.HtmlEncode(mO_Header.vFile));
            mO_HTML.Append(HTMLWriter.TagTableTDEnd());
            mO_HTML.Append(HTMLWriter.TagTableTREnd());

            mO_HTML.Append(HTMLWriter.TagTableEnd());

            return (mO_HTML.ToString());
        }
    }
}
