/*
 * Builds the HTML header block for one report page about a DIWAhybrid ECU file. The block has a
 * title row with a collapse toggle, a context-help link and the page title, followed by a table of
 * the file's identification data. The constructor fixes the page kind and the ECU data object, and
 * reads paths from settings. GetHeaderTab turns these into a PageHeaderTab of labels, values,
 * title, anchor and icon names chosen by page kind. GetHeaderTitleCode and GetHeaderHTMLTabCode
 * each render part of that object as markup, and the two public GetHeaderHTMLTab overloads join
 * both parts, the second one placing caller-supplied HTML in a third cell.
 */
using System.Text;
using VALLAREX.BasisApplicationLayer;
using VALLAREX.BasisApplicationLayer.Converter;
using VALLAREX.BasisApplicationLayer.IO.HTML;
using VALLAREX.BasisApplicationLayer.IO.XML;
using VALLAREX.BasisApplicationLayer.Settings;
using VALLAREX.DiagnosticLayer.ECUFile;

namespace VALLAREX.Reporter.Pages.DIWAhybrid
{
    /// <summary>
    /// Der generator wird für alle Seiteninhalte verwendet, die Identifikationsdaten enthalten.
    /// </summary>
    public class ReportPageHeaderGenerator
    {
        /// <summary>
        /// Page kind that the switch in GetHeaderTab maps to a help page, a localized title, an
        /// anchor and a title icon; it is fixed at construction and never changes afterwards.
        /// </summary>
        private ReportContentPages ThePage;
        string PathImages;

        /// <summary>
        /// Prefix of every help link. GetHeaderTab joins it to a page file name by plain string
        /// concatenation, so any path separator must already be part of this value.
        /// </summary>
        private string PathHelpSystem = "";
        /// <summary>
        /// Language suffix placed between the help page name and the .htm extension, taken from the
        /// ActualHelpDescLanguage setting at construction.
        /// </summary>
        private string LanguageCodeHelpDesc = "";

        /// <summary>
        /// Settings instance used only in the constructor, to read the help language and the
        /// reports path.
        /// </summary>
        private Settings objSettings;
        /// <summary>
        /// Reader over the reporter XML file; GetHeaderTab asks it for the localized page titles in
        /// the ReportHeaderData section.
        /// </summary>
        private XMLReader MyXmlReader;
        /// <summary>
        /// Supplies the reporter XML file name and the help path at construction, and later the
        /// CheckFile test that decides whether the help icon becomes a link.
        /// </summary>
        private FilenameManagement objFilenames;
        /// <summary>
        /// ECU file data whose date, user, software, dataset, version, file name and path fill the
        /// value column of the header table.
        /// </summary>
        private KWP_DIWAhybrid objECUData;

        /// <summary>
        /// Klasse initialisieren welche den HTML-Kopfbereich für den DIWAhybrid ECU-Block generiert
        /// </summary>
        /// <param name="Page"></param>
        /// <param name="dataObject"></param>
        public ReportPageHeaderGenerator(ReportContentPages Page, KWP_DIWAhybrid dataObject)
        {
            // Settings and file names are read only here. The language code, help path and image
            // folder are stored as strings, so later calls keep using the values from this moment
            // even if settings change.
            objSettings = new Settings();
            objFilenames = new FilenameManagement();

            objECUData = dataObject;
            ThePage = Page;
            // The reader must exist before any GetHeaderHTMLTab call, because every title lookup
            // in GetHeaderTab goes through it.
            MyXmlReader = new XMLReader(objFilenames.FilenameReporterXML);
            LanguageCodeHelpDesc = objSettings.AllSettings.ApplicationSets.ActualHelpDescLanguage.ToString();
            PathHelpSystem = objFilenames.PathHelpSystem;
            // For example, with PathReports set to C:\Reports, PathImages becomes
            // C:\Reports\Images.
            PathImages = System.IO.Path.Combine(objSettings.AllSettings.PathsAndFilesSets.PathReports, "Images");
        }

        /// <summary>
        /// Identifiert alle nötigen Daten und fügt sie in ein PageHeaderTab-Objekt ein welches zurückgegeben wird.
        /// </summary>
        /// <returns></returns>
        private PageHeaderTab GetHeaderTab()
        {
            // A new object is built on every call, so each rendering method gets its own instance;
            // nothing is cached between calls.
            PageHeaderTab objHeaderDataDesc=new PageHeaderTab();
           
            // Header data
            objHeaderDataDesc.bDate = "Date";
            objHeaderDataDesc.bTime = "Time:";
            // Labels are fixed English text and are not read from the XML file, unlike MainTitle,
            // which is localized per page kind.
            objHeaderDataDesc.bUser = "User:";
            objHeaderDataDesc.bVersion = "Version:";
            objHeaderDataDesc.bSoftware = "Software:";
            objHeaderDataDesc.bDataset = "Dataset:";
            objHeaderDataDesc.bFile = "File:";
            objHeaderDataDesc.bPath = "Path:";
            // Date and time come from the ECU file's DateTime in the short formats of the current
            // culture. Each goes through Converter.EvaluateString with ??? as the second argument,
            // the same text the default case uses for an unknown title.
            objHeaderDataDesc.vDate = Converter.EvaluateString(objECUData.DateTime.ToShortDateString(), "???");
            objHeaderDataDesc.vTime =Converter.EvaluateString(objECUData.DateTime.ToShortTimeString(), "???");
            // User, software, dataset, version, file and path come from the ECU file and are
            // HTML-encoded before they reach the markup. For example, "A&B<1>" is written as
            // "A&amp;B&lt;1&gt;", so these values show as text and never as tags. Date and time
            // are not encoded because they come from DateTime formatting.
            objHeaderDataDesc.vUser =System.Net.WebUtility.HtmlEncode(Converter.EvaluateString(objECUData.User, "???"));
            objHeaderDataDesc.vSoftware =System.Net.WebUtility.HtmlEncode(Converter.EvaluateString(objECUData.Software, "???"));
            objHeaderDataDesc.vDataset =System.Net.WebUtility.HtmlEncode(Converter.EvaluateString(objECUData.Dataset, "???"));
            objHeaderDataDesc.vVersion =System.Net.WebUtility.HtmlEncode(Converter.EvaluateString(objECUData.Version, "???"));
            objHeaderDataDesc.vFile =System.Net.WebUtility.HtmlEncode(Converter.EvaluateString(objECUData.BasicFilename, "???"));
            objHeaderDataDesc.vPath =System.Net.WebUtility.HtmlEncode(Converter.EvaluateString(objECUData.BasicPath, "???"));

            // The page kind selects the help file, localized title, anchor name and title icon.
            // Each GetLanguageNode call names the section ReportHeaderData, an entry id and a
            // third text starting with ?_, for example ?_Adaption for ID_000900. A new page kind
            // needs its own case here; otherwise it falls to the default branch.
            switch (ThePage)
            {
                case ReportContentPages.OVERVIEW:
                    // Help link shape: with PathHelpSystem H\, a help page name P and language
                    // code EN, the result is H\PEN.htm. No separator is added between the parts.
                    objHeaderDataDesc.HelpLinkRef = PathHelpSystem + ResourceReportFilenames.FilenameHelppageHistory + LanguageCodeHelpDesc + ".htm";
                    objHeaderDataDesc.HelpLinkImageSource = ResourceReportFilenames.FilenameImageIconInfoblue;
                    objHeaderDataDesc.MainTitle = MyXmlReader.GetLanguageNode("ReportHeaderData", "ID_000201", "?_HistoryTrace");
                    // MainAnker becomes the anchor name that TagName writes in GetHeaderTitleCode,
                    // so any link to this section must use exactly this text.
                    objHeaderDataDesc.MainAnker = "HistoryTrace";
                    objHeaderDataDesc.MainTitleImageSource = ResourceReportFilenames.FilenameImagehlhistory;
                    break;

                case ReportContentPages.ADAPTION:
                    objHeaderDataDesc.HelpLinkRef = PathHelpSystem + ResourceReportFilenames.FilenameHelppageAdaption + LanguageCodeHelpDesc + ".htm";
                    objHeaderDataDesc.HelpLinkImageSource = ResourceReportFilenames.FilenameImageIconInfoblue;
                    objHeaderDataDesc.MainTitle = MyXmlReader.GetLanguageNode("ReportHeaderData", "ID_000900", "?_Adaption");
                    objHeaderDataDesc.MainAnker = "Adaption";
                    objHeaderDataDesc.MainTitleImageSource = ResourceReportFilenames.FilenameImagehlAdaption;
                    break;

                case ReportContentPages.CONFIG:
                    objHeaderDataDesc.HelpLinkRef = PathHelpSystem + ResourceReportFilenames.FilenameHelppageConfiguration + LanguageCodeHelpDesc + ".htm";
                    objHeaderDataDesc.HelpLinkImageSource = ResourceReportFilenames.FilenameImageIconInfoblue;
                    objHeaderDataDesc.MainTitle = MyXmlReader.GetLanguageNode("ReportHeaderData", "ID_000410", "?_Config");
                    objHeaderDataDesc.MainAnker = "Config";
                    objHeaderDataDesc.MainTitleImageSource = ResourceReportFilenames.FilenameImagehlconfig;
                    break;

                case ReportContentPages.DATASET:
                    objHeaderDataDesc.HelpLinkRef = PathHelpSystem + ResourceReportFilenames.FilenameHelppageDataset + LanguageCodeHelpDesc + ".htm";
                    objHeaderDataDesc.HelpLinkImageSource = ResourceReportFilenames.FilenameImageIconInfoblue;
                    objHeaderDataDesc.MainTitle = MyXmlReader.GetLanguageNode("ReportHeaderData", "ID_000400", "?_Dataset");
                    // This anchor contains spaces and parentheses, unlike the single-word anchors
                    // of the other cases; a link to it must match the text exactly.
                    objHeaderDataDesc.MainAnker = "EOL-Configuration (Dataset)";
                    objHeaderDataDesc.MainTitleImageSource = ResourceReportFilenames.FilenameImagehldataset;
                    break;
              
                case ReportContentPages.KEYDATA:
                    objHeaderDataDesc.HelpLinkRef = PathHelpSystem + ResourceReportFilenames.FilenameHelppageKeydata + LanguageCodeHelpDesc + ".htm";
                    objHeaderDataDesc.HelpLinkImageSource = ResourceReportFilenames.FilenameImageIconInfoblue;
                    objHeaderDataDesc.MainTitle = MyXmlReader.GetLanguageNode("ReportHeaderData", "ID_000300", "?_Keydata");
                    objHeaderDataDesc.MainAnker = "Keydata";
                    objHeaderDataDesc.MainTitleImageSource = ResourceReportFilenames.FilenameImagehlKeydata;
                    break;
               
                case ReportContentPages.RUNTIME:
                    objHeaderDataDesc.HelpLinkRef = PathHelpSystem + ResourceReportFilenames.FilenameHelppageRuntime + LanguageCodeHelpDesc + ".htm";
                    objHeaderDataDesc.HelpLinkImageSource = ResourceReportFilenames.FilenameImageIconInfoblue;
                    objHeaderDataDesc.MainTitle = MyXmlReader.GetLanguageNode("ReportHeaderData", "ID_000500", "?_Runtime");
                    objHeaderDataDesc.MainAnker = "Runtime";
                    objHeaderDataDesc.MainTitleImageSource = ResourceReportFilenames.FilenameImagehlRuntime;
                    break;
               
                case ReportContentPages.SCOURCER:
                    objHeaderDataDesc.HelpLinkRef = PathHelpSystem + ResourceReportFilenames.FilenameHelppageScourcer + LanguageCodeHelpDesc + ".htm";
                    objHeaderDataDesc.HelpLinkImageSource = ResourceReportFilenames.FilenameImageIconInfoblue;
                    objHeaderDataDesc.MainTitle = MyXmlReader.GetLanguageNode("ReportHeaderData", "ID_000430", "?_Scourcer");
                    objHeaderDataDesc.MainAnker = "Scourcer";
                    objHeaderDataDesc.MainTitleImageSource = ResourceReportFilenames.FilenameImagehlscourcer;
                     break;
               
                case ReportContentPages.SORT:
                    objHeaderDataDesc.HelpLinkRef = PathHelpSystem + ResourceReportFilenames.FilenameHelppageSORT + LanguageCodeHelpDesc + ".htm";
                    objHeaderDataDesc.HelpLinkImageSource = ResourceReportFilenames.FilenameImageIconInfoblue;
                    objHeaderDataDesc.MainTitle = MyXmlReader.GetLanguageNode("ReportHeaderData", "ID_000310", "?_SORT");
                    objHeaderDataDesc.MainAnker = "SORT";
                    objHeaderDataDesc.MainTitleImageSource = ResourceReportFilenames.FilenameImagehlSORT;
                     break;
               
                case ReportContentPages.SERVICEDATA:
                    objHeaderDataDesc.HelpLinkRef = PathHelpSystem + ResourceReportFilenames.FilenameHelppageServicedata + LanguageCodeHelpDesc + ".htm";
                    objHeaderDataDesc.HelpLinkImageSource = ResourceReportFilenames.FilenameImageIconInfoblue;
                    objHeaderDataDesc.MainTitle = MyXmlReader.GetLanguageNode("ReportHeaderData", "ID_000800", "?_ServiceData");
                    objHeaderDataDesc.MainAnker = "ServiceData";
                    objHeaderDataDesc.MainTitleImageSource = ResourceReportFilenames.FilenameImagehlServiceData;
                    break;
               
                case ReportContentPages.STOPTIMES:
                    objHeaderDataDesc.HelpLinkRef = PathHelpSystem + ResourceReportFilenames.FilenameHelppageStoptimes + LanguageCodeHelpDesc + ".htm";
                    objHeaderDataDesc.HelpLinkImageSource = ResourceReportFilenames.FilenameImageIconInfoblue;
                    objHeaderDataDesc.MainTitle = MyXmlReader.GetLanguageNode("ReportHeaderData", "ID_000600", "?_Stoptimes");
                    objHeaderDataDesc.MainAnker = "Stoptimes";
                    objHeaderDataDesc.MainTitleImageSource = ResourceReportFilenames.FilenameImagehlStoptimes;
                    break;
               
                case ReportContentPages.EVENTMEM:
                    objHeaderDataDesc.HelpLinkRef = PathHelpSystem + ResourceReportFilenames.FilenameHelppageEventMem + LanguageCodeHelpDesc + ".htm";
                    objHeaderDataDesc.HelpLinkImageSource = ResourceReportFilenames.FilenameImageIconInfoblue;
                    objHeaderDataDesc.MainTitle = MyXmlReader.GetLanguageNode("ReportHeaderData", "ID_000200", "?_Ereignisspeicher"); ;
                    objHeaderDataDesc.MainAnker = "Ereignisspeicher";
                    objHeaderDataDesc.MainTitleImageSource = ResourceReportFilenames.FilenameImagehlevent;
                    break;
                
                case ReportContentPages.IDENT:
                    objHeaderDataDesc.HelpLinkRef = PathHelpSystem + ResourceReportFilenames.FilenameHelppageIdent + LanguageCodeHelpDesc + ".htm";
                    objHeaderDataDesc.HelpLinkImageSource = ResourceReportFilenames.FilenameImageIconInfoblue;
                    objHeaderDataDesc.MainTitle = MyXmlReader.GetLanguageNode("ReportHeaderData", "ID_000100", "?_Identification"); ;
                    objHeaderDataDesc.MainAnker = "Identification";
                    objHeaderDataDesc.MainTitleImageSource = ResourceReportFilenames.FilenameImagehlident;
                    break;

                case ReportContentPages.ADD_LID:
                    objHeaderDataDesc.HelpLinkRef = PathHelpSystem + ResourceReportFilenames.FilenameHelppageLID + LanguageCodeHelpDesc + ".htm";
                    objHeaderDataDesc.HelpLinkImageSource = ResourceReportFilenames.FilenameImageIconInfoblue;
                    objHeaderDataDesc.MainTitle = MyXmlReader.GetLanguageNode("ReportHeaderData", "ID_000910", "?_LID");
                    objHeaderDataDesc.MainAnker = "LID";
                    objHeaderDataDesc.MainTitleImageSource = ResourceReportFilenames.FilenameImagehlLID;
                    break;

                case ReportContentPages.ADD_EOL:
                    objHeaderDataDesc.HelpLinkRef = PathHelpSystem + ResourceReportFilenames.FilenameHelppageEOL + LanguageCodeHelpDesc + ".htm";
                    objHeaderDataDesc.HelpLinkImageSource = ResourceReportFilenames.FilenameImageIconInfoblue;
                    objHeaderDataDesc.MainTitle = MyXmlReader.GetLanguageNode("ReportHeaderData", "ID_000920", "?_EOL");
                    objHeaderDataDesc.MainAnker = "EOL";
                    objHeaderDataDesc.MainTitleImageSource = ResourceReportFilenames.FilenameImagehlEOL;
                    break;

                case ReportContentPages.ADD_OVERVIEW:
                    objHeaderDataDesc.HelpLinkRef = PathHelpSystem + ResourceReportFilenames.FilenameHelppageOverview + LanguageCodeHelpDesc + ".htm";
                    objHeaderDataDesc.HelpLinkImageSource = ResourceReportFilenames.FilenameImageIconInfoblue;
                    objHeaderDataDesc.MainTitle = MyXmlReader.GetLanguageNode("ReportHeaderData", "ID_000930", "?_EOL");
                    objHeaderDataDesc.MainAnker = "Overview";
                    objHeaderDataDesc.MainTitleImageSource = ResourceReportFilenames.FilenameImagehlOverview;
                    break;


                // A page kind without a case gets an empty help link, the title ???, the anchor No
                // Page and an empty title icon name. Path.Combine with an empty name returns
                // PathImages itself, so the identification table's image then points at the images
                // folder rather than a file.
                default:
                    objHeaderDataDesc.HelpLinkRef = "";
                    objHeaderDataDesc.HelpLinkImageSource = ResourceReportFilenames.FilenameImageIconInfoblue;
                    objHeaderDataDesc.MainTitle = "???";
                    objHeaderDataDesc.MainAnker = "No Page";
                    objHeaderDataDesc.MainTitleImageSource = "";
                    break;
            }
            objHeaderDataDesc.bDataset.Replace(" ","&nbsp;");
            objHeaderDataDesc.bDate.Replace(" ","&nbsp;");
            objHeaderDataDesc.bFile.Replace(" ","&nbsp;");
            objHeaderDataDesc.bSoftware.Replace(" ","&nbsp;");
            objHeaderDataDesc.bTime.Replace(" ","&nbsp;");
            objHeaderDataDesc.bUser.Replace(" ","&nbsp;");
            objHeaderDataDesc.bVersion.Replace(" ","&nbsp;");
            objHeaderDataDesc.HelpLinkImageSource.Replace(" ","&nbsp;");
            objHeaderDataDesc.HelpLinkRef.Replace(" ","&nbsp;");
            objHeaderDataDesc.MainTitle.Replace(" ","&nbsp;");
            objHeaderDataDesc.vDataset.Replace(" ","&nbsp;");
            objHeaderDataDesc.vDate.Replace(" ","&nbsp;");
            objHeaderDataDesc.vFile.Replace(" ","&nbsp;");
            objHeaderDataDesc.vSoftware.Replace(" ","&nbsp;");
            objHeaderDataDesc.vTime.Replace(" ","&nbsp;");
            objHeaderDataDesc.vUser.Replace(" ","&nbsp;");
            objHeaderDataDesc.vVersion.Replace(" ","&nbsp;");
 
            return objHeaderDataDesc;
        }

        /// <summary>
        /// Generiert den eigentlichen content welcher vom Reportgenerator genutzt wird.
        /// </summary>
        /// <returns></returns>
        public string GetHeaderHTMLTab()
        {
            // Output order: the title table from GetHeaderTitleCode, then the div HeaderBlock
            // holding a one-row table, then a horizontal rule. That row's first cell carries the
            // identification table, followed by a spacer cell and an empty third cell. HeaderBlock
            // starts visible, like HeaderToggleOpen in the title row.
            StringBuilder strContentHTML=new StringBuilder("");

            // GetHeaderTitleCode and GetHeaderHTMLTabCode each call GetHeaderTab, so the header
            // data and its XML title lookup are built twice for each call of this method.
            strContentHTML.Append(GetHeaderTitleCode());
            strContentHTML.Append("<div id='HeaderBlock' style='display: block' >");
            strContentHTML.Append("<table width='100%'>");
            strContentHTML.Append("<tr>");
            strContentHTML.Append("<td>");
            strContentHTML.Append(GetHeaderHTMLTabCode());          
            strContentHTML.Append("</td><td>&nbsp;</td><td></td></tr></table>");
            strContentHTML.Append("</div>");
            strContentHTML.Append("<hr color=#000099><BR>");
          
            return strContentHTML.ToString();
        }

        /// <summary>
        /// Generiert den eigentlichen content welcher vom Reportgenerator genutzt wird.
        /// </summary>
        /// <returns></returns>
        public string GetHeaderHTMLTab(string optionalHTML)
        {
            // Same markup as the overload without parameters, except that optionalHTML fills the
            // third cell of the header row instead of leaving it empty.
            StringBuilder strContentHTML = new StringBuilder("");

            strContentHTML.Append(GetHeaderTitleCode());
            strContentHTML.Append("<div id='HeaderBlock' style='display: block' >");
            strContentHTML.Append("<table width='100%'>");
            strContentHTML.Append("<tr>");
            strContentHTML.Append("<td>");
            strContentHTML.Append(GetHeaderHTMLTabCode());
            strContentHTML.Append("</td><td>&nbsp;</td><td>");
            // optionalHTML is inserted as it is, without encoding, so it must already be valid
            // markup. A null or empty string leaves the cell empty, since StringBuilder.Append
            // adds nothing for null.
            strContentHTML.Append(optionalHTML);
            strContentHTML.Append("</td></tr></table>");
            strContentHTML.Append("</div>");
            strContentHTML.Append("<hr color=#000099><BR>");

            return strContentHTML.ToString();
        }

        /// <summary>
        /// Renders the title row as a one-row table of four cells: the toggle icons, the help icon
        /// or its inactive replacement, the anchored page title and a final empty cell.
        /// </summary>
        private string GetHeaderTitleCode()
        {
            PageHeaderTab _PageHeaderTab = GetHeaderTab();
            StringBuilder strContentHTML = new StringBuilder("");

            strContentHTML.Append(HTMLWriter.TagTable(100));
            strContentHTML.Append(HTMLWriter.TagTableTR(Alignment.Left, Valignment.Middle));
            // Context-Hilfe verlinkungen in die Tabelle einfügen!!!!
            strContentHTML.Append(HTMLWriter.TagTableTD(18));

           // The anchor uses href='#' with the onclick handler ToggleHeader. The two divs with ids
           // HeaderToggleOpen and HeaderToggleClose hold the two toggle icons; the first starts
           // visible and the second hidden, matching the visible HeaderBlock written by
           // GetHeaderHTMLTab.
           strContentHTML.Append("<a href='#' onclick='ToggleHeader()'>");
           strContentHTML.Append("<div  id='HeaderToggleOpen' style='display: block'>"+HTMLWriter.TagImg("File:///" + System.IO.Path.Combine(PathImages, ResourceReportFilenames.FilenameCloseHeaderIcon), "ECU file information  fade in") + "</div>");
           strContentHTML.Append("<div  id='HeaderToggleClose' style='display: none'>" + HTMLWriter.TagImg("File:///" + System.IO.Path.Combine(PathImages, ResourceReportFilenames.FilenameOpenHeaderIcon), "ECU file information  fade out") + "</div>");
           strContentHTML.Append("</a>");
         
            strContentHTML.Append(HTMLWriter.TagTableTDEnd());
            strContentHTML.Append(HTMLWriter.TagTableTD(18));
            // The help icon becomes a link that opens in a new tab only when CheckFile accepts the
            // help file path built in GetHeaderTab. Otherwise an inactive info image with a
            // not-available alt text is shown, so a missing help file for the current language
            // produces no link.
            if(objFilenames.CheckFile(_PageHeaderTab.HelpLinkRef))
            strContentHTML.Append(HTMLWriter.TagLink(_PageHeaderTab.HelpLinkRef,
                   "File:///" + System.IO.Path.Combine(PathImages, _PageHeaderTab.HelpLinkImageSource), "Zenririx Diagnostic Help",
                   HTMLWriter.Target.NewTab));
            else
                strContentHTML.Append(HTMLWriter.TagImg("File:///" + System.IO.Path.Combine(PathImages, ResourceReportFilenames.FilenameImageInfoDisactive), "Zenririx diagnostic help is not available!"));
            
            strContentHTML.Append(HTMLWriter.TagTableTDEnd());
            strContentHTML.Append(HTMLWriter.TagTableTD());
            // TagName receives the anchor, the Title style and the localized title, all taken from
            // the PageHeaderTab built at the start of this method.
            strContentHTML.Append(HTMLWriter.TagName(_PageHeaderTab.MainAnker, HtmlStyle.Title, _PageHeaderTab.MainTitle));
            strContentHTML.Append(HTMLWriter.TagTableTDEnd());
            strContentHTML.Append("&nbsp;");
            strContentHTML.Append(HTMLWriter.TagTableTD());
            strContentHTML.Append(HTMLWriter.TagTableTDEnd());
            strContentHTML.Append(HTMLWriter.TagTableTREnd());
            strContentHTML.Append(HTMLWriter.TagTableEnd());

            return strContentHTML.ToString();
        }

        /// <summary>
        /// Renders the identification table. A first cell spanning all rows shows the page's title
        /// icon, followed by seven label and value rows: date and time, user, version, software,
        /// dataset, path and file.
        /// </summary>
        private string GetHeaderHTMLTabCode()
        {
            PageHeaderTab _PageHeaderTab = GetHeaderTab();
            StringBuilder strContentHTML = new StringBuilder("");

            strContentHTML.Append(HTMLWriter.TagBR());
            strContentHTML.Append(HTMLWriter.TagTable(100, true));
            strContentHTML.Append(HTMLWriter.TagTableTR(Alignment.Left, Valignment.Top));
            // The rowspan of 7 equals the number of rows written below. Adding or removing a row
            // requires changing it too, or the icon cell will no longer line up with the rows.
            strContentHTML.Append("<td rowspan='7' width='90' >");
            strContentHTML.Append(HTMLWriter.TagImg("File:///" + System.IO.Path.Combine(PathImages, _PageHeaderTab.MainTitleImageSource)));
            strContentHTML.Append(HTMLWriter.TagTableTDEnd());
            strContentHTML.Append(HTMLWriter.TagTableTD(HtmlStyle.HeaderTitle, 80));

            // Date and time share one row: the two labels are joined with ' / ' in the label cell,
            // and vDate and vTime are joined the same way in the value cell.
            string strTemp = _PageHeaderTab.bDate + " / " + _PageHeaderTab.bTime;
            strTemp.Replace(" ", "&nbsp;");
            strContentHTML.Append(strTemp);
            strContentHTML.Append(HTMLWriter.TagTableTDEnd());
            strContentHTML.Append(HTMLWriter.TagTableTD(HtmlStyle.HeaderTextBold));

            strTemp = _PageHeaderTab.vDate + " / " + _PageHeaderTab.vTime;
            strTemp.Replace(" ", "&nbsp;");
            strContentHTML.Append(strTemp);
            strContentHTML.Append(HTMLWriter.TagTableTDEnd());
            strContentHTML.Append(HTMLWriter.TagTableTREnd());
         
            strContentHTML.Append(HTMLWriter.TagTableTR());
            strContentHTML.Append(HTMLWriter.TagTableTD(HtmlStyle.HeaderTitle, 80));       
            // Labels go into HeaderTitle cells and values into HeaderTextBold cells. The text
            // values were already HTML-encoded in GetHeaderTab, so they are appended here without
            // further encoding.
            strContentHTML.Append(_PageHeaderTab.bUser);
            strContentHTML.Append(HTMLWriter.TagTableTDEnd());
            strContentHTML.Append(HTMLWriter.TagTableTD(HtmlStyle.HeaderTextBold));   
            strContentHTML.Append( _PageHeaderTab.vUser);
            strContentHTML.Append(HTMLWriter.TagTableTDEnd());
            strContentHTML.Append(HTMLWriter.TagTableTREnd()); 
                   
            strContentHTML.Append(HTMLWriter.TagTableTR());
            strContentHTML.Append(HTMLWriter.TagTableTD(HtmlStyle.HeaderTitle, 80));       
            strContentHTML.Append(_PageHeaderTab.bVersion);
            strContentHTML.Append(HTMLWriter.TagTableTDEnd());
            strContentHTML.Append(HTMLWriter.TagTableTD(HtmlStyle.HeaderTextBold));   
            strContentHTML.Append(_PageHeaderTab.vVersion);
            strContentHTML.Append(HTMLWriter.TagTableTDEnd());
            strContentHTML.Append(HTMLWriter.TagTableTREnd());

            strContentHTML.Append(HTMLWriter.TagTableTR());
            strContentHTML.Append(HTMLWriter.TagTableTD(HtmlStyle.HeaderTitle, 80));       
            strContentHTML.Append(_PageHeaderTab.bSoftware);
            strContentHTML.Append(HTMLWriter.TagTableTDEnd());
            strContentHTML.Append(HTMLWriter.TagTableTD(HtmlStyle.HeaderTextBold));   
            strContentHTML.Append(_PageHeaderTab.vSoftware);
            strContentHTML.Append(HTMLWriter.TagTableTDEnd());
            strContentHTML.Append(HTMLWriter.TagTableTREnd());

            strContentHTML.Append(HTMLWriter.TagTableTR());
            strContentHTML.Append(HTMLWriter.TagTableTD(HtmlStyle.HeaderTitle, 80));       
            strContentHTML.Append(_PageHeaderTab.bDataset);
            strContentHTML.Append(HTMLWriter.TagTableTDEnd());
            strContentHTML.Append(HTMLWriter.TagTableTD(HtmlStyle.HeaderTextBold));   
            strContentHTML.Append(_PageHeaderTab.vDataset);
            strContentHTML.Append(HTMLWriter.TagTableTDEnd());
            strContentHTML.Append(HTMLWriter.TagTableTREnd());

            // Path comes before file here, although GetHeaderTab fills vFile first; only the order
            // of these blocks sets the row order on the page.
            strContentHTML.Append(HTMLWriter.TagTableTR());
            strContentHTML.Append(HTMLWriter.TagTableTD(HtmlStyle.HeaderTitle, 80));       
            strContentHTML.Append(_PageHeaderTab.bPath);
            strContentHTML.Append(HTMLWriter.TagTableTDEnd());
            strContentHTML.Append(HTMLWriter.TagTableTD(HtmlStyle.HeaderTextBold));   
            strContentHTML.Append(_PageHeaderTab.vPath);
            strContentHTML.Append(HTMLWriter.TagTableTDEnd());
            strContentHTML.Append(HTMLWriter.TagTableTREnd());

            strContentHTML.Append(HTMLWriter.TagTableTR());
            strContentHTML.Append(HTMLWriter.TagTableTD(HtmlStyle.HeaderTitle, 80));       
            strContentHTML.Append(_PageHeaderTab.bFile);
            strContentHTML.Append(HTMLWriter.TagTableTDEnd());
            strContentHTML.Append(HTMLWriter.TagTableTD(HtmlStyle.HeaderTextBold));   
            strContentHTML.Append( _PageHeaderTab.vFile);
            strContentHTML.Append(HTMLWriter.TagTableTDEnd());
            strContentHTML.Append(HTMLWriter.TagTableTREnd());        
       
            strContentHTML.Append(HTMLWriter.TagTableEnd());

            return strContentHTML.ToString();
        }
    }
}
