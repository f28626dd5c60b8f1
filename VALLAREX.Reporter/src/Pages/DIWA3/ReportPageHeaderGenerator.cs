/*
 * Builds the HTML header shown at the top of a diagnostic report page. The header has two parts: a
 * title bar with a collapse toggle, a help icon and the page title, then a collapsible table of
 * facts about the loaded ECU file. The constructor fixes the page kind and the ECU file data, and
 * reads the settings, help path, images folder, language code and XML text source once. Each
 * public GetHeaderHTMLTab call builds a fresh PageHeaderTab through GetHeaderTab twice, once for
 * the title bar and once for the info table, and joins both fragments with the surrounding markup
 * into one string. Nothing is changed after construction, so calls can be repeated in any order.
 */
using System;
using System.Text;
using System.Resources;
using System.IO;
using System.Net;
using System.Windows.Forms;
using dotnetCHARTING.WinForms;

using VALLAREX.BasisApplicationLayer;
using VALLAREX.BasisApplicationLayer.IO;
using VALLAREX.BasisApplicationLayer.IO.HTML;
using VALLAREX.BasisApplicationLayer.IO.XML;
using VALLAREX.BasisApplicationLayer.Converter;
using VALLAREX.BasisApplicationLayer.Settings;
using VALLAREX.DiagnosticLayer;
using VALLAREX.DiagnosticLayer.ECUFile;

namespace VALLAREX.Reporter.Pages.DIWA3
{
    /// <summary>
    /// Produces markup only; it writes no files and keeps no output between calls.
    /// </summary>
    public class ReportPageHeaderGenerator
    {

        /// <summary>
        /// Page kind chosen at construction; GetHeaderTab switches on it to pick title, anchor,
        /// help page and title image, so one instance always produces the header of one page kind.
        /// </summary>
        ReportContentPages ThePage;
        private string PathImages;
        /// <summary>
        /// Setting Data
        /// </summary>
        VALLAREX.BasisApplicationLayer.Settings.Settings objSettings;
        /// <summary>
        /// Reader over the reporter XML file, used here only to fetch the language-dependent page
        /// titles in GetHeaderTab.
        /// </summary>
        VALLAREX.BasisApplicationLayer.IO.XML.XMLReader MyXmlReader;
        /// <summary>
        /// Filename Manager
        /// </summary>
        VALLAREX.BasisApplicationLayer.FilenameManagement objFilenames;
        /// <summary>
        /// Zenririx file data
        /// </summary>
        VALLAREX.DiagnosticLayer.ECUFile.KWP_DIWA3_E310_ECUFile objECUData;
        /// <summary>
        /// Help directory on the harddrive
        /// </summary>
        private string PathHelpSystem = "";
        /// <summary>
        /// selected help desc language code
        /// </summary>
        private string LanguageCodeHelpDesc = "";


        /// <summary>
        /// The constructor
        /// </summary>
        public ReportPageHeaderGenerator(ReportContentPages Page,
                                         VALLAREX.DiagnosticLayer.ECUFile.KWP_DIWA3_E310_ECUFile dataObject)
        {
            // Initialisierung
            objSettings = new VALLAREX.BasisApplicationLayer.Settings.Settings();
            // Settings and filename manager are created here, so each generator picks up the
            // configuration current at its construction.
            objFilenames = new VALLAREX.BasisApplicationLayer.FilenameManagement();
            // The ECU file object is read each time GetHeaderTab runs, so the header shows its
            // values at call time, not at construction.
            objECUData = dataObject;
            ThePage = Page;
            // Opened on the reporter XML file named by the filename manager; the titles themselves
            // are looked up later, on every header build.
            MyXmlReader = new BasisApplicationLayer.IO.XML.XMLReader(objFilenames.FilenameReporterXML);
            // The help language is kept as text because GetHeaderTab appends it directly to each
            // help page name.
            LanguageCodeHelpDesc = objSettings.AllSettings.ApplicationSets.ActualHelpDescLanguage.ToString();
            PathHelpSystem = objFilenames.PathHelpSystem;
            // Path.Combine supplies the separator, e.g. a report path C:\Reports gives
            // C:\Reports\Images.
            PathImages = Path.Combine(objSettings.AllSettings.PathsAndFilesSets.PathReports, "Images");
        }
        /// <summary>
        /// GetHeaderTab
        /// </summary>
        private PageHeaderTab GetHeaderTab()
        {
            // Collects everything one header needs: the b fields get fixed label texts, the v
            // fields get values from the ECU file, and the switch below sets the page-specific
            // title, anchor, help link and title image.
            PageHeaderTab objECUFileInfo = new PageHeaderTab();

                // Labels are English literals, not looked up in the XML file, and
                // GetHeaderHTMLTabCode writes them without encoding.
                objECUFileInfo.bDate = "Date";
                objECUFileInfo.bTime = "Time:";
                objECUFileInfo.bUser = "User:";
                objECUFileInfo.bVersion = "Version:";
                objECUFileInfo.bSoftware = "Software:";
                objECUFileInfo.bDataset = "Dataset:";
                objECUFileInfo.bFile = "File:";
                objECUFileInfo.bPath = "Path:";

                // Date and time come from the same DateTime value, formatted with the current
                // culture's short patterns. Each value is handed to Converter.EvaluateString
                // together with "???", the same text the default case below uses for an unknown
                // title.
                objECUFileInfo.vDate = Converter.EvaluateString(objECUData.DateTime.ToShortDateString(), "???");
                objECUFileInfo.vTime = Converter.EvaluateString(objECUData.DateTime.ToShortTimeString(), "???");
                objECUFileInfo.vUser = Converter.EvaluateString(objECUData.User, "???");
                objECUFileInfo.vSoftware = Converter.EvaluateString(objECUData.Software, "???");
                objECUFileInfo.vDataset = Converter.EvaluateString(objECUData.Dataset, "???");
                objECUFileInfo.vVersion = Converter.EvaluateString(objECUData.Version, "???");
                // File name and path end up in separate rows of the info table, shown path first.
                objECUFileInfo.vFile = Converter.EvaluateString(objECUData.BasicFilename, "???");
                objECUFileInfo.vPath = Converter.EvaluateString(objECUData.BasicPath, "???");

                // The same info icon is used for every page; GetHeaderTitleCode only shows it as a
                // link when the help file passes CheckFile.
                objECUFileInfo.HelpLinkImageSource = ResourceReportFilenames.FilenameImageIconInfoblue;

                // Every listed case follows one pattern. The help link is PathHelpSystem + page
                // help name + LanguageCodeHelpDesc + ".htm", joined with no separator, so
                // PathHelpSystem must already end in one. For example, a help path C:\Help\, a
                // page name Hist_ and code EN give C:\Help\Hist_EN.htm. The title comes from the
                // ReportHeaderData section of the XML, selected by ID, and the title image name is
                // later combined with PathImages.
                switch (ThePage)
                {
                    case ReportContentPages.HistoryTrace:
                        objECUFileInfo.HelpLinkRef = PathHelpSystem + ResourceReportFilenames.FilenameHelppageHistory + LanguageCodeHelpDesc + ".htm";
                        // Each lookup passes the section name, the ID of the text and a
                        // "?_"-prefixed name as its last argument.
                        objECUFileInfo.MainTitle = MyXmlReader.GetLanguageNode("ReportHeaderData", "ID_000201", "?_HistoryTrace");
                        objECUFileInfo.MainAnker = "HistoryTrace";
                        objECUFileInfo.MainTitleImageSource = ResourceReportFilenames.FilenameImagehlhistory;
                        break;
                    case ReportContentPages.Adaption:
                        objECUFileInfo.HelpLinkRef = PathHelpSystem + ResourceReportFilenames.FilenameHelppageAdaption + LanguageCodeHelpDesc + ".htm";
                        objECUFileInfo.MainTitle = MyXmlReader.GetLanguageNode("ReportHeaderData", "ID_000900", "?_Adaption");
                        objECUFileInfo.MainAnker = "Adaption";
                        objECUFileInfo.MainTitleImageSource = ResourceReportFilenames.FilenameImagehlAdaption;
                        break;
                    case ReportContentPages.Configuration:
                        objECUFileInfo.HelpLinkRef = PathHelpSystem + ResourceReportFilenames.FilenameHelppageConfiguration + LanguageCodeHelpDesc + ".htm";
                        objECUFileInfo.MainTitle = MyXmlReader.GetLanguageNode("ReportHeaderData", "ID_000410", "?_Config");
                        objECUFileInfo.MainAnker = "Config";
                        objECUFileInfo.MainTitleImageSource = ResourceReportFilenames.FilenameImagehlconfig;
                        break;
                    case ReportContentPages.EOLConfiguration:
                        objECUFileInfo.HelpLinkRef = PathHelpSystem + ResourceReportFilenames.FilenameHelppageDataset + LanguageCodeHelpDesc + ".htm";
                        objECUFileInfo.MainTitle = MyXmlReader.GetLanguageNode("ReportHeaderData", "ID_000400", "?_Dataset");
                        // Anchor names go verbatim into TagName in the title bar, spaces and
                        // parentheses included, so any link aimed at this header must use exactly
                        // this text.
                        objECUFileInfo.MainAnker = "EOL-Configuration (Dataset)";
                        objECUFileInfo.MainTitleImageSource = ResourceReportFilenames.FilenameImagehldataset;
                        break;
                    case ReportContentPages.KeyData:
                        objECUFileInfo.HelpLinkRef = PathHelpSystem + ResourceReportFilenames.FilenameHelppageKeydata + LanguageCodeHelpDesc + ".htm";
                        objECUFileInfo.MainTitle = MyXmlReader.GetLanguageNode("ReportHeaderData", "ID_000300", "?_Keydata");
                        objECUFileInfo.MainAnker = "Keydata";
                        objECUFileInfo.MainTitleImageSource = ResourceReportFilenames.FilenameImagehlKeydata;
                        break;
                    case ReportContentPages.RunTimeData:
                        objECUFileInfo.HelpLinkRef = PathHelpSystem + ResourceReportFilenames.FilenameHelppageRuntime + LanguageCodeHelpDesc + ".htm";
                        objECUFileInfo.MainTitle = MyXmlReader.GetLanguageNode("ReportHeaderData", "ID_000500", "?_Runtime");
                        objECUFileInfo.MainAnker = "Runtime";
                        objECUFileInfo.MainTitleImageSource = ResourceReportFilenames.FilenameImagehlRuntime;
                        break;
                    case ReportContentPages.Scourcer:
                        objECUFileInfo.HelpLinkRef = PathHelpSystem + ResourceReportFilenames.FilenameHelppageScourcer + LanguageCodeHelpDesc + ".htm";
                        objECUFileInfo.MainTitle = MyXmlReader.GetLanguageNode("ReportHeaderData", "ID_000430", "?_Scourcer");
                        objECUFileInfo.MainAnker = "Scourcer";
                        objECUFileInfo.MainTitleImageSource = ResourceReportFilenames.FilenameImagehlscourcer;
                        break;
                    case ReportContentPages.SORT:
                        objECUFileInfo.HelpLinkRef = PathHelpSystem + ResourceReportFilenames.FilenameHelppageSORT + LanguageCodeHelpDesc + ".htm";
                        objECUFileInfo.MainTitle = MyXmlReader.GetLanguageNode("ReportHeaderData", "ID_000310", "?_SORT");
                        objECUFileInfo.MainAnker = "SORT";
                        objECUFileInfo.MainTitleImageSource = ResourceReportFilenames.FilenameImagehlSORT;
                        break;



                    case ReportContentPages.ServiceData:
                        objECUFileInfo.HelpLinkRef = PathHelpSystem + ResourceReportFilenames.FilenameHelppageServicedata + LanguageCodeHelpDesc + ".htm";
                        objECUFileInfo.MainTitle = MyXmlReader.GetLanguageNode("ReportHeaderData", "ID_000800", "?_ServiceData");
                        objECUFileInfo.MainAnker = "ServiceData";
                        objECUFileInfo.MainTitleImageSource = ResourceReportFilenames.FilenameImagehlServiceData;
                        break;
                    case ReportContentPages.StopTimes:
                        objECUFileInfo.HelpLinkRef = PathHelpSystem + ResourceReportFilenames.FilenameHelppageStoptimes + LanguageCodeHelpDesc + ".htm";
                        objECUFileInfo.MainTitle = MyXmlReader.GetLanguageNode("ReportHeaderData", "ID_000600", "?_Stoptimes");
                        objECUFileInfo.MainAnker = "Stoptimes";
                        objECUFileInfo.MainTitleImageSource = ResourceReportFilenames.FilenameImagehlStoptimes;
                        break;
                    case ReportContentPages.EventMemory:
                        objECUFileInfo.HelpLinkRef = PathHelpSystem + ResourceReportFilenames.FilenameHelppageEventMem + LanguageCodeHelpDesc + ".htm";
                        objECUFileInfo.MainTitle = MyXmlReader.GetLanguageNode("ReportHeaderData", "ID_000200", "?_Ereignisspeicher");
                        objECUFileInfo.MainAnker = "Ereignisspeicher";
                        objECUFileInfo.MainTitleImageSource = ResourceReportFilenames.FilenameImagehlevent;
                        break;
                    case ReportContentPages.Identification:
                        objECUFileInfo.HelpLinkRef = PathHelpSystem + ResourceReportFilenames.FilenameHelppageIdent + LanguageCodeHelpDesc + ".htm";
                        objECUFileInfo.MainTitle = MyXmlReader.GetLanguageNode("ReportHeaderData", "ID_000100", "?_Identification");
                        objECUFileInfo.MainAnker = "Identification";
                        objECUFileInfo.MainTitleImageSource = ResourceReportFilenames.FilenameImagehlident;
                        break;
                    case ReportContentPages.LIDDataset:
                        objECUFileInfo.HelpLinkRef = PathHelpSystem + ResourceReportFilenames.FilenameHelppageLID + LanguageCodeHelpDesc + ".htm";
                        objECUFileInfo.MainTitle = MyXmlReader.GetLanguageNode("ReportHeaderData", "ID_000910", "?_LID");
                        objECUFileInfo.MainAnker = "LID";
                        objECUFileInfo.MainTitleImageSource = ResourceReportFilenames.FilenameImagehlLID;
                        break;

                    case ReportContentPages.EOLDataset:
                        objECUFileInfo.HelpLinkRef = PathHelpSystem + ResourceReportFilenames.FilenameHelppageEOL + LanguageCodeHelpDesc + ".htm";
                        objECUFileInfo.MainTitle = MyXmlReader.GetLanguageNode("ReportHeaderData", "ID_000920", "?_EOL");
                        objECUFileInfo.MainAnker = "EOL";
                        objECUFileInfo.MainTitleImageSource = ResourceReportFilenames.FilenameImagehlEOL;
                        break;

                    case ReportContentPages.OverviewDataset:
                        objECUFileInfo.HelpLinkRef = PathHelpSystem + ResourceReportFilenames.FilenameHelppageOverview + LanguageCodeHelpDesc + ".htm";
                        objECUFileInfo.MainTitle = MyXmlReader.GetLanguageNode("ReportHeaderData", "ID_000930", "?_EOL");
                        objECUFileInfo.MainAnker = "Overview";
                        objECUFileInfo.MainTitleImageSource = ResourceReportFilenames.FilenameImagehlOverview;
                        break;

                    // Any page value without a case gets no help link, no title image, the title
                    // "???" and the anchor "No Page"; adding a page kind therefore means adding a
                    // case here.
                    default:
                        objECUFileInfo.HelpLinkRef = "";
                        objECUFileInfo.MainTitle = "???";
                        objECUFileInfo.MainAnker = "No Page";
                        objECUFileInfo.MainTitleImageSource = "";
                        break;
                }


            // Ergebniss ausgeben
            return objECUFileInfo;

        }
        /// <summary>
        /// GetHeaderHTMLTab
        /// </summary>
        public string GetHeaderHTMLTab()
        {
            // Layout: the title bar table comes first. It is followed by the HeaderBlock div,
            // which holds a one-row table: the info table in the first cell, a spacer in the
            // second and an empty third cell. A rule and a line break close the header.
            StringBuilder objSB = new StringBuilder("");

                // GetHeaderTitleCode and GetHeaderHTMLTabCode each call GetHeaderTab, so the
                // switch and the XML title lookup run twice for every header built.
                objSB.Append(GetHeaderTitleCode());

                // The HeaderBlock id starts as block, like the HeaderToggleOpen div of the title
                // bar, while HeaderToggleClose starts as none. Renaming any of these ids means
                // keeping them consistent with the ToggleHeader() click handler.
                objSB.Append("<div id='HeaderBlock' style='display: block' >");
                objSB.Append("<table width='100%'>");
                objSB.Append("<tr>");
                objSB.Append("<td>");

                objSB.Append(GetHeaderHTMLTabCode());

                objSB.Append("</td><td>&nbsp;</td><td></td></tr></table>");
                objSB.Append("</div>");

                // The rule and line break end every header, with or without optional HTML.
                objSB.Append("<hr color=#000099><BR>");

                // Ergebnis ausgeben
                return objSB.ToString();

        }
        /// <summary>
        /// GetHeaderHTMLTab with Optional HTML Code
        /// </summary>
        public string GetHeaderHTMLTab(string optionalHTML)
        {
            // Same layout as the parameterless overload, except that the third cell of the
            // HeaderBlock row carries the caller's markup.
            StringBuilder objSB = new StringBuilder("");
                objSB.Append(GetHeaderTitleCode());

                objSB.Append("<div id='HeaderBlock' style='display: block' >");
                objSB.Append("<table width='100%'>");
                objSB.Append("<tr>");
                objSB.Append("<td>");

                objSB.Append(GetHeaderHTMLTabCode());

                objSB.Append("</td><td>&nbsp;</td><td>");
                // optionalHTML is appended as-is, without encoding, so it must be well-formed
                // markup. A null string adds nothing, as StringBuilder.Append does for null.
                objSB.Append(optionalHTML);
                objSB.Append("</td></tr></table>");
                objSB.Append("</div>");

                objSB.Append("<hr color=#000099><BR>");

                // Ergebniss ausgeben
                return objSB.ToString();

        }
        /// <summary>
        /// GetHeaderTitleCode
        /// </summary>
        private string GetHeaderTitleCode()
        {
            // Builds the one-row title bar: the toggle icons, then the help link or the inactive
            // help image, then the named page title.
            PageHeaderTab objECUFileInfo = GetHeaderTab();

            StringBuilder objSB = new StringBuilder("");

                objSB.Append(HTMLWriter.TagTable(100, -6));
                objSB.Append(HTMLWriter.TagTableTR(Alignment.Left, Valignment.Middle));
                objSB.Append(HTMLWriter.TagTableTD(18));
                // The click calls ToggleHeader(). Of the two divs inside, one starts as block and
                // the other as none, so only one toggle icon is visible at first.
                objSB.Append("<a href='#' onclick='ToggleHeader()'>");
                objSB.Append("<div  id='HeaderToggleOpen' style='display: block'>" + HTMLWriter.TagImg("File:///" + Path.Combine(PathImages, ResourceReportFilenames.FilenameCloseHeaderIcon), "ECU file information  fade in") + "</div>");
                objSB.Append("<div  id='HeaderToggleClose' style='display: none'>" + HTMLWriter.TagImg("File:///" + Path.Combine(PathImages, ResourceReportFilenames.FilenameOpenHeaderIcon), "ECU file information  fade out") + "</div>");
                objSB.Append("</a>");
                objSB.Append(HTMLWriter.TagTableTDEnd());
                objSB.Append(HTMLWriter.TagTableTD(18));
                // The help icon becomes a link only when objFilenames.CheckFile accepts
                // HelpLinkRef; otherwise an image with a "not available" text is written in place
                // of the link.
                if (objFilenames.CheckFile(objECUFileInfo.HelpLinkRef))
                {
                    objSB.Append(HTMLWriter.TagLink(objECUFileInfo.HelpLinkRef, "File:///" + Path.Combine(PathImages, objECUFileInfo.HelpLinkImageSource), "Zenririx Diagnostic Help", 0));
                }
                else
                {
                    objSB.Append(HTMLWriter.TagImg("File:///" + Path.Combine(PathImages, ResourceReportFilenames.FilenameImageInfoDisactive), "Zenririx diagnostic help is not available!"));
                }
                objSB.Append(HTMLWriter.TagTableTDEnd());
                objSB.Append(HTMLWriter.TagTableTD());
                // MainAnker is passed as the anchor name and MainTitle as the visible text, both
                // through TagName with Style0.
                objSB.Append(HTMLWriter.TagName(objECUFileInfo.MainAnker, HtmlStyle.Style0, objECUFileInfo.MainTitle));
                objSB.Append(HTMLWriter.TagTableTDEnd());
                objSB.Append("&nbsp;");
                objSB.Append(HTMLWriter.TagTableTD());
                objSB.Append(HTMLWriter.TagTableTDEnd());
                objSB.Append(HTMLWriter.TagTableTREnd());
                objSB.Append(HTMLWriter.TagTableEnd());

            // Ergebnis ausgeben
            return objSB.ToString();
        }
        /// <summary>
        /// GetHeaderHTMLTabCode
        /// </summary>
        private string GetHeaderHTMLTabCode()
        {
            // Builds the info table. Its first cell spans all seven rows and holds the page's
            // title image, followed by seven label/value rows.
            PageHeaderTab objECUFileInfo = GetHeaderTab();

            StringBuilder objSB = new StringBuilder("");


                objSB.Append(HTMLWriter.TagBR());

                objSB.Append(HTMLWriter.TagTable(100, true, 0, 0, 0));
                objSB.Append(HTMLWriter.TagTableTR(Alignment.Left, Valignment.Top));

                // rowspan='7' must equal the number of rows appended below (date/time, user,
                // version, software, dataset, path, file); adding or removing a row means changing
                // this value too.
                objSB.Append("<td rowspan='7' width='90' >");
                objSB.Append(HTMLWriter.TagImg("File:///" + Path.Combine(PathImages, objECUFileInfo.MainTitleImageSource)));
                objSB.Append(HTMLWriter.TagTableTDEnd());

                objSB.Append(HTMLWriter.TagTableTD(HtmlStyle.Style10, 80));
                // Date and time labels share one cell, giving "Date / Time:", and their values
                // share the cell beside it.
                string sb = (objECUFileInfo.bDate + " / " + objECUFileInfo.bTime);
                objSB.Append(sb);
                objSB.Append(HTMLWriter.TagTableTDEnd());

                objSB.Append(HTMLWriter.TagTableTD(HtmlStyle.Style11));
                // Values come from the ECU file and are HTML-encoded, so a user named A&B is
                // written as A&amp;B and displays as typed. Labels are fixed text and are written
                // raw.
                sb = (WebUtility.HtmlEncode(objECUFileInfo.vDate) + " / " + WebUtility.HtmlEncode(objECUFileInfo.vTime));
                objSB.Append(sb);

                objSB.Append(HTMLWriter.TagTableTDEnd());

                objSB.Append(HTMLWriter.TagTableTREnd());
                // Each following row starts with the plain TagTableTR overload, not the left/top
                // alignment used for the first row.
                objSB.Append(HTMLWriter.TagTableTR());


                objSB.Append(HTMLWriter.TagTableTD(HtmlStyle.Style10, 80));
                objSB.Append(objECUFileInfo.bUser);
                objSB.Append(HTMLWriter.TagTableTDEnd());


                objSB.Append(HTMLWriter.TagTableTD(HtmlStyle.Style11));
                objSB.Append(WebUtility.HtmlEncode(objECUFileInfo.vUser));
                objSB.Append(HTMLWriter.TagTableTDEnd());


                objSB.Append(HTMLWriter.TagTableTREnd());
                objSB.Append(HTMLWriter.TagTableTR());


                objSB.Append(HTMLWriter.TagTableTD(HtmlStyle.Style10, 80));
                objSB.Append(objECUFileInfo.bVersion);
                objSB.Append(HTMLWriter.TagTableTDEnd());

                objSB.Append(HTMLWriter.TagTableTD(HtmlStyle.Style11));
                objSB.Append(WebUtility.HtmlEncode(objECUFileInfo.vVersion));
                objSB.Append(HTMLWriter.TagTableTDEnd());


                objSB.Append(HTMLWriter.TagTableTREnd());
                objSB.Append(HTMLWriter.TagTableTR());

                objSB.Append(HTMLWriter.TagTableTD(HtmlStyle.Style10, 80));
                objSB.Append(objECUFileInfo.bSoftware);
                objSB.Append(HTMLWriter.TagTableTDEnd());

                objSB.Append(HTMLWriter.TagTableTD(HtmlStyle.Style11));
                objSB.Append(WebUtility.HtmlEncode(objECUFileInfo.vSoftware));
                objSB.Append(HTMLWriter.TagTableTDEnd());

                objSB.Append(HTMLWriter.TagTableTREnd());
                objSB.Append(HTMLWriter.TagTableTR());

                objSB.Append(HTMLWriter.TagTableTD(HtmlStyle.Style10, 80));
                objSB.Append(objECUFileInfo.bDataset);
                objSB.Append(HTMLWriter.TagTableTDEnd());

                objSB.Append(HTMLWriter.TagTableTD(HtmlStyle.Style11));
                objSB.Append(WebUtility.HtmlEncode(objECUFileInfo.vDataset));
                objSB.Append(HTMLWriter.TagTableTDEnd());

                objSB.Append(HTMLWriter.TagTableTREnd());
                objSB.Append(HTMLWriter.TagTableTR());

                // The Path row comes before the File row here, which is the reverse of the order
                // in which GetHeaderTab fills the fields.
                objSB.Append(HTMLWriter.TagTableTD(HtmlStyle.Style10, 80));
                objSB.Append(objECUFileInfo.bPath);
                objSB.Append(HTMLWriter.TagTableTDEnd());

                objSB.Append(HTMLWriter.TagTableTD(HtmlStyle.Style11));
                objSB.Append(WebUtility.HtmlEncode(objECUFileInfo.vPath));
                objSB.Append(HTMLWriter.TagTableTDEnd());

                objSB.Append(HTMLWriter.TagTableTREnd());
                objSB.Append(HTMLWriter.TagTableTR());

                objSB.Append(HTMLWriter.TagTableTD(HtmlStyle.Style10, 80));
                objSB.Append(objECUFileInfo.bFile);
                objSB.Append(HTMLWriter.TagTableTDEnd());

                objSB.Append(HTMLWriter.TagTableTD(HtmlStyle.Style11));
                objSB.Append(WebUtility.HtmlEncode(objECUFileInfo.vFile));
                objSB.Append(HTMLWriter.TagTableTDEnd());

                objSB.Append(HTMLWriter.TagTableTREnd());
                // Closes the info table; GetHeaderHTMLTab places it in the first cell inside the
                // HeaderBlock div.
                objSB.Append(HTMLWriter.TagTableEnd());

            // Ergebnis ausgeben
            return objSB.ToString();
        }
        
    }
}
