/*
 * Builds the HTML header shown at the top of each report page for a DIWA5H ECU file. The
 * constructor stores the page kind and the ECU data object, and reads paths and the help language
 * from settings once. GetHeaderTab fills a PageHeaderTab with fixed labels, values from the ECU
 * file and a page-specific title, anchor, icon and help link. The public GetHeaderHTMLTab
 * overloads join two private renderers, a title bar and a seven-row information table, and end
 * with a horizontal rule. Each renderer calls GetHeaderTab on its own, and every image is
 * referenced as a file URL under the Images folder of the reports path.
 */
using System;
using System.Text;
using VALLAREX.BasisApplicationLayer.IO.HTML;
using VALLAREX.BasisApplicationLayer.Settings;
using VALLAREX.BasisApplicationLayer.IO.XML;
using VALLAREX.BasisApplicationLayer.Converter;
using VALLAREX.BasisApplicationLayer;

namespace VALLAREX.Reporter.Pages.DIWA5H
{
	public class ReportPageHeaderGenerator
	{
		/// <summary>
		/// Page kind that picks the title, anchor, icon and help page in GetHeaderTab. It is fixed
		/// for the lifetime of the instance.
		/// </summary>
		private ReportContentPages ThePage;
		/// <summary>
		/// Help folder prefix. It is joined to the help filename by plain string concatenation, not
		/// Path.Combine, so any separator must already be part of this value.
		/// </summary>
		private string PathHelpSystem = "";
		/// <summary>
		/// Folder for all header images: the reports path from settings combined with "Images".
		/// </summary>
		private string PathImages;
		/// <summary>
		/// Language code string that is placed between the page's help filename and ".htm".
		/// </summary>
		private string LanguageCodeHelpDesc = "";
		
		Settings objSettings;
		/// <summary>
		/// Reader over the reporter XML file. It is used only to look up localized page titles.
		/// </summary>
		XMLReader MyXmlReader;
		FilenameManagement objFilenames;
		
		/// <summary>
		/// ECU file whose date, user, software, dataset, version, file name and path fill the value
		/// column of the information table.
		/// </summary>
		VALLAREX.DiagnosticLayer.ECUFile.KWP_DIWA5H_ECUFile objECUData;
		
		/// <summary>
		/// objFilenames is created before the XMLReader because the reader is opened on its
		/// FilenameReporterXML. All settings are read here once, so later settings changes do not
		/// reach an existing generator.
		/// </summary>
		public ReportPageHeaderGenerator(ReportContentPages Page, VALLAREX.DiagnosticLayer.ECUFile.KWP_DIWA5H_ECUFile dataObject)
		{
			objSettings = new Settings();
			objFilenames = new FilenameManagement();
			
			objECUData = dataObject;
			
			ThePage = Page;
			MyXmlReader = new XMLReader(objFilenames.FilenameReporterXML);
			LanguageCodeHelpDesc = objSettings.AllSettings.ApplicationSets.ActualHelpDescLanguage.ToString();
			PathHelpSystem = objFilenames.PathHelpSystem;
			PathImages = System.IO.Path.Combine(objSettings.AllSettings.PathsAndFilesSets.PathReports,"Images");
		}
		
		/// <summary>
		/// Builds a new PageHeaderTab on every call. The b-fields are fixed English labels. Each
		/// v-field is taken from the ECU data and passed through Converter.EvaluateString with
		/// "???" as its second argument.
		/// </summary>
		private PageHeaderTab GetHeaderTab()
		{
			PageHeaderTab objTabData = new PageHeaderTab();
			
			objTabData.bDate = "Date";
			objTabData.bTime = "Time:";
			objTabData.bUser = "User:";
			objTabData.bVersion = "Version:";
			objTabData.bSoftware = "Software:";
			objTabData.bDataset = "Dataset:";
			objTabData.bFile = "File:";
			objTabData.bPath = "Path:";
			
			// Date and time use the current culture's short date and time patterns. Unlike the
			// text values below, they are not HTML-encoded.
			objTabData.vDate = Converter.EvaluateString(objECUData.DateTime.ToShortDateString(),"???");
			objTabData.vTime = Converter.EvaluateString(objECUData.DateTime.ToShortTimeString(),"???");
			// HtmlEncode turns characters such as <, & and quotes into entities. A user name like
			// "a<b" is therefore written as "a&lt;b" instead of starting a tag.
			objTabData.vUser = System.Net.WebUtility.HtmlEncode(Converter.EvaluateString(objECUData.User, "???"));
			objTabData.vSoftware = System.Net.WebUtility.HtmlEncode(Converter.EvaluateString(objECUData.Software, "???"));
			objTabData.vDataset = System.Net.WebUtility.HtmlEncode(Converter.EvaluateString(objECUData.Dataset, "???"));
			objTabData.vVersion = System.Net.WebUtility.HtmlEncode(Converter.EvaluateString(objECUData.Version, "???"));
			objTabData.vFile = System.Net.WebUtility.HtmlEncode(Converter.EvaluateString(objECUData.BasicFilename, "???"));
			objTabData.vPath = System.Net.WebUtility.HtmlEncode(Converter.EvaluateString(objECUData.BasicPath, "???"));
			// Every page kind uses the same info icon. Only the link target changes from case to
			// case.
			objTabData.HelpLinkImageSource = ResourceReportFilenames.FilenameImageIconInfoblue;
			
			// Each case sets four things: the help path, the localized title, the anchor name and
			// the title icon. GetLanguageNode is given the "ReportHeaderData" section, an ID and a
			// "?_"-prefixed text. Help path example: with PathHelpSystem "H\", help filename
			// "hist_" and language code "EN", HelpLinkRef becomes "H\hist_EN.htm".
			switch (this.ThePage)
			{
				case ReportContentPages.HistoryTrace:
					objTabData.HelpLinkRef = PathHelpSystem + ResourceReportFilenames.FilenameHelppageHistory + LanguageCodeHelpDesc + ".htm";
					objTabData.MainTitle = MyXmlReader.GetLanguageNode("ReportHeaderData", "ID_000201", "?_HistoryTrace");					
	                objTabData.MainAnker = "HistoryTrace";
	                objTabData.MainTitleImageSource = ResourceReportFilenames.FilenameImagehlhistory;
	                break;
	                	
				case ReportContentPages.Adaption:
					objTabData.HelpLinkRef = PathHelpSystem + ResourceReportFilenames.FilenameHelppageAdaption + LanguageCodeHelpDesc + ".htm";
					objTabData.MainTitle = MyXmlReader.GetLanguageNode("ReportHeaderData", "ID_000900", "?_Adaption");
					objTabData.MainAnker = "Adaption";
					objTabData.MainTitleImageSource = ResourceReportFilenames.FilenameImagehlAdaption;
					break;
					
                case ReportContentPages.Configuration:
                    objTabData.HelpLinkRef = PathHelpSystem + ResourceReportFilenames.FilenameHelppageConfiguration + LanguageCodeHelpDesc + ".htm";
					objTabData.MainTitle = MyXmlReader.GetLanguageNode("ReportHeaderData", "ID_000410", "?_Config");
					objTabData.MainAnker = "Config";
					objTabData.MainTitleImageSource = ResourceReportFilenames.FilenameImagehlconfig;
                	break;
                	
                case ReportContentPages.Dataset:
                	objTabData.HelpLinkRef = PathHelpSystem + ResourceReportFilenames.FilenameHelppageDataset + LanguageCodeHelpDesc + ".htm";
					objTabData.MainTitle = MyXmlReader.GetLanguageNode("ReportHeaderData", "ID_000400", "?_Dataset");
					// This anchor contains spaces and parentheses, so any link to this section
					// must use exactly this string.
					objTabData.MainAnker = "EOL-Configuration (Dataset)";
					objTabData.MainTitleImageSource = ResourceReportFilenames.FilenameImagehldataset;
                	break;
                	
				case ReportContentPages.KeyData:
                	objTabData.HelpLinkRef = PathHelpSystem + ResourceReportFilenames.FilenameHelppageKeydata + LanguageCodeHelpDesc + ".htm";
					objTabData.MainTitle = MyXmlReader.GetLanguageNode("ReportHeaderData", "ID_000300", "?_Keydata");
					objTabData.MainAnker = "Keydata";
					objTabData.MainTitleImageSource = ResourceReportFilenames.FilenameImagehlKeydata;
					break;
					
				case ReportContentPages.OperatingTimes:
                	objTabData.HelpLinkRef = PathHelpSystem + ResourceReportFilenames.FilenameHelppageRuntime + LanguageCodeHelpDesc + ".htm";
					objTabData.MainTitle = MyXmlReader.GetLanguageNode("ReportHeaderData", "ID_000500", "?_Runtime");
					objTabData.MainAnker = "Runtime";
					objTabData.MainTitleImageSource = ResourceReportFilenames.FilenameImagehlRuntime;
					break;
					
				case ReportContentPages.Scourcer:
                	objTabData.HelpLinkRef = PathHelpSystem + ResourceReportFilenames.FilenameHelppageScourcer + LanguageCodeHelpDesc + ".htm";
					objTabData.MainTitle = MyXmlReader.GetLanguageNode("ReportHeaderData", "ID_000430", "?_Scourcer");
					objTabData.MainAnker = "Scourcer";
					objTabData.MainTitleImageSource = ResourceReportFilenames.FilenameImagehlscourcer;
					break;
					
				case ReportContentPages.SORT:
					objTabData.HelpLinkRef = PathHelpSystem + ResourceReportFilenames.FilenameHelppageSORT + LanguageCodeHelpDesc + ".htm";
					objTabData.MainTitle = MyXmlReader.GetLanguageNode("ReportHeaderData", "ID_000310", "?_SORT");
					objTabData.MainAnker = "SORT";
					objTabData.MainTitleImageSource = ResourceReportFilenames.FilenameImagehlSORT;
					break;
					
				case ReportContentPages.ServiceData:
                	objTabData.HelpLinkRef = PathHelpSystem + ResourceReportFilenames.FilenameHelppageServicedata + LanguageCodeHelpDesc + ".htm";
					objTabData.MainTitle = MyXmlReader.GetLanguageNode("ReportHeaderData", "ID_000800", "?_ServiceData");
					objTabData.MainAnker = "ServiceData";
					objTabData.MainTitleImageSource = ResourceReportFilenames.FilenameImagehlServiceData;
					break;
					
				case ReportContentPages.Stoptimes:
                	objTabData.HelpLinkRef = PathHelpSystem + ResourceReportFilenames.FilenameHelppageStoptimes + LanguageCodeHelpDesc + ".htm";
					objTabData.MainTitle = MyXmlReader.GetLanguageNode("ReportHeaderData", "ID_000600", "?_Stoptimes");
					objTabData.MainAnker = "Stoptimes";
					objTabData.MainTitleImageSource = ResourceReportFilenames.FilenameImagehlStoptimes;
					break;
				
				case ReportContentPages.EventMemory:
                	objTabData.HelpLinkRef = PathHelpSystem + ResourceReportFilenames.FilenameHelppageEventMem + LanguageCodeHelpDesc + ".htm";
					objTabData.MainTitle = MyXmlReader.GetLanguageNode("ReportHeaderData", "ID_000200", "?_Ereignisspeicher");
					objTabData.MainAnker = "Ereignisspeicher";
					objTabData.MainTitleImageSource = ResourceReportFilenames.FilenameImagehlevent;
					break;
					
				case ReportContentPages.Identification:
                	objTabData.HelpLinkRef = PathHelpSystem + ResourceReportFilenames.FilenameHelppageIdent + LanguageCodeHelpDesc + ".htm";
					objTabData.MainTitle = MyXmlReader.GetLanguageNode("ReportHeaderData", "ID_000100", "?_Identification");
					objTabData.MainAnker = "Identification";
					objTabData.MainTitleImageSource = ResourceReportFilenames.FilenameImagehlident;
					break;

				case ReportContentPages.LID:
					objTabData.HelpLinkRef = PathHelpSystem + ResourceReportFilenames.FilenameHelppageLID + LanguageCodeHelpDesc + ".htm";
					objTabData.MainTitle = MyXmlReader.GetLanguageNode("ReportHeaderData", "ID_000910", "?_LID");
					objTabData.MainAnker = "LID";
					objTabData.MainTitleImageSource = ResourceReportFilenames.FilenameImagehlLID;
					break;

                case ReportContentPages.EOL:
					objTabData.HelpLinkRef = PathHelpSystem + ResourceReportFilenames.FilenameHelppageEOL + LanguageCodeHelpDesc + ".htm";
					objTabData.MainTitle = MyXmlReader.GetLanguageNode("ReportHeaderData", "ID_000920", "?_EOL");
					objTabData.MainAnker = "EOL";
					objTabData.MainTitleImageSource = ResourceReportFilenames.FilenameImagehlEOL;
					break;
					
				case ReportContentPages.Overview:
					objTabData.HelpLinkRef = PathHelpSystem + ResourceReportFilenames.FilenameHelppageOverview + LanguageCodeHelpDesc + ".htm";
					objTabData.MainTitle = MyXmlReader.GetLanguageNode("ReportHeaderData", "ID_000930", "?_EOL");
					objTabData.MainAnker = "Overview";
					objTabData.MainTitleImageSource = ResourceReportFilenames.FilenameImagehlOverview;
					break;
				
                // Page kinds not listed above get an empty help path and an empty icon name. The
                // title shows "???" and the anchor is "No Page".
                default:
                	objTabData.HelpLinkRef = "";
					objTabData.MainTitle = "???";
					objTabData.MainAnker = "No Page";
					objTabData.MainTitleImageSource = "";
                	break;
            }

            objTabData.bDataset.Replace(" ", "&nbsp;");
            objTabData.bDate.Replace(" ", "&nbsp;");
            objTabData.bFile.Replace(" ", "&nbsp;");
            objTabData.bSoftware.Replace(" ", "&nbsp;");
            objTabData.bTime.Replace(" ", "&nbsp;");
            objTabData.bUser.Replace(" ", "&nbsp;");
            objTabData.bVersion.Replace(" ", "&nbsp;");
            objTabData.HelpLinkImageSource.Replace(" ", "&nbsp;");
            objTabData.HelpLinkRef.Replace(" ", "&nbsp;");
            objTabData.MainTitle.Replace(" ", "&nbsp;");
            objTabData.vDataset.Replace(" ", "&nbsp;");
            objTabData.vDate.Replace(" ", "&nbsp;");
            objTabData.vFile.Replace(" ", "&nbsp;");
            objTabData.vSoftware.Replace(" ", "&nbsp;");
            objTabData.vTime.Replace(" ", "&nbsp;");
            objTabData.vUser.Replace(" ", "&nbsp;");
            objTabData.vVersion.Replace(" ", "&nbsp;");

			return objTabData;
		}
		
		/// <summary>
		/// Writes the title bar first, then the HeaderBlock div holding the information table, then
		/// a blue rule and a line break. The third table cell is left empty.
		/// </summary>
		public string GetHeaderHTMLTab()
		{
			StringBuilder myLocWriter = new StringBuilder("");
			
			myLocWriter.Append(GetHeaderTitleCode());

			// HeaderBlock starts visible, matching the initial state of the toggle icons in the
			// title bar.
			myLocWriter.Append("<div id='HeaderBlock' style='display: block' >");
			myLocWriter.Append("<table width='100%'>");
			myLocWriter.Append("<tr>");
            myLocWriter.Append("<td>");
            myLocWriter.Append(GetHeaderHTMLTabCode());
            myLocWriter.Append("</td><td>&nbsp;</td><td></td></tr></table>");
			myLocWriter.Append("</div>");

			myLocWriter.Append("<hr color=#000099><BR>");
            	
            return myLocWriter.ToString();
		}
		
		/// <summary>
		/// Same layout as the parameterless overload, except that optionalHTML goes unchanged into
		/// the third cell. The caller must pass markup that is already valid and escaped.
		/// </summary>
		public string GetHeaderHTMLTab(string optionalHTML)
		{
			StringBuilder myLocWriter = new StringBuilder("");

			myLocWriter.Append(GetHeaderTitleCode());

			myLocWriter.Append("<div id='HeaderBlock' style='display: block' >");
			myLocWriter.Append("<table width='100%'>");
			myLocWriter.Append("<tr>");
            myLocWriter.Append("<td>");
            myLocWriter.Append(GetHeaderHTMLTabCode());
            myLocWriter.Append("</td><td>&nbsp;</td><td>");
            myLocWriter.Append(optionalHTML);
            myLocWriter.Append("</td></tr></table>");
			myLocWriter.Append("</div>");

			myLocWriter.Append("<hr color=#000099><BR>");
            	
            return myLocWriter.ToString();
		}
		
		/// <summary>
		/// Builds a one-row table with these cells in order: toggle icons, help icon, anchored
		/// title, a spacer and an empty cell.
		/// </summary>
		private string GetHeaderTitleCode()
		{
			PageHeaderTab dataTab = GetHeaderTab();
			
			StringBuilder myLocWriter = new StringBuilder("");
			
			myLocWriter.Append(HTMLWriter.TagTable(100));	// START Header TAB 
				
				myLocWriter.Append(HTMLWriter.TagTableTR(Alignment.Left, Valignment.Middle));
				
					myLocWriter.Append(HTMLWriter.TagTableTD(18)); 	//#1 +/- Button
					// The link's only action is the ToggleHeader() call. href '#' keeps the
					// browser on the current page.
					myLocWriter.Append("<a href='#' onclick='ToggleHeader()'>");
					// Both icons are always written. The HeaderToggleOpen div starts visible and
					// HeaderToggleClose starts hidden; these ids are the hooks the ToggleHeader()
					// call switches between.
					myLocWriter.Append("<div  id='HeaderToggleOpen' style='display: block'>" + HTMLWriter.TagImg(@"File:///" + System.IO.Path.Combine(PathImages,ResourceReportFilenames.FilenameCloseHeaderIcon),"ECU file information  fade in") + "</div>");
					myLocWriter.Append("<div  id='HeaderToggleClose' style='display: none'>" + HTMLWriter.TagImg(@"File:///" + System.IO.Path.Combine(PathImages,ResourceReportFilenames.FilenameOpenHeaderIcon),"ECU file information  fade out")+ "</div>");
					myLocWriter.Append("</a>");
					myLocWriter.Append(HTMLWriter.TagTableTDEnd());
					
					myLocWriter.Append(HTMLWriter.TagTableTD(18)); 	//#2 Info
						// A clickable help icon is written only when CheckFile accepts
						// HelpLinkRef, and it opens the help page with the Blank target. Otherwise
						// an inactive info image is written, with a tooltip saying help is not
						// available.
						if (objFilenames.CheckFile(dataTab.HelpLinkRef))
						{
							myLocWriter.Append(
								HTMLWriter.TagLink(	
									dataTab.HelpLinkRef,
                                    @"File:///" + System.IO.Path.Combine(PathImages, dataTab.HelpLinkImageSource),
									"Zenririx Diagnostic Help",
									HTMLWriter.HtmlTarget.Blank));
						}
						else
						{
							myLocWriter.Append(HTMLWriter.TagImg(@"File:///" + System.IO.Path.Combine(PathImages, ResourceReportFilenames.FilenameImageInfoDisactive),"Zenririx diagnostic help is not available!"));
						}
					myLocWriter.Append(HTMLWriter.TagTableTDEnd());
					
					myLocWriter.Append(HTMLWriter.TagTableTD());	// #3 Title
						// MainAnker becomes the anchor name passed to TagName, and MainTitle
						// becomes its text. This lets the section be targeted by that name.
						myLocWriter.Append(HTMLWriter.TagName(dataTab.MainAnker, HTMLWriter.HtmlStyle.None, dataTab.MainTitle));
					myLocWriter.Append(HTMLWriter.TagTableTDEnd());
					
						myLocWriter.Append("&nbsp;");
					
					myLocWriter.Append(HTMLWriter.TagTableTD());
					myLocWriter.Append(HTMLWriter.TagTableTDEnd());
				
				myLocWriter.Append(HTMLWriter.TagTableTREnd());
			
			myLocWriter.Append(HTMLWriter.TagTableEnd());
			
			return myLocWriter.ToString();
		}
		
		/// <summary>
		/// Builds the ECU information table. A left cell spanning all rows holds the page icon, and
		/// each following row pairs a blue label cell 80 wide with a black value cell.
		/// </summary>
		private string GetHeaderHTMLTabCode()
		{
			PageHeaderTab dataTab = GetHeaderTab();
			StringBuilder myLocWriter = new StringBuilder("");
			// The leading break puts space between this table and the title bar above it.
			myLocWriter.Append(HTMLWriter.TagBR());
			
			
			myLocWriter.Append(HTMLWriter.TagTable(100, true, 0, 0, 0));	// START Header TAB 
				
				myLocWriter.Append(HTMLWriter.TagTableTR(Alignment.Left, Valignment.Top));
					// rowspan 7 matches the seven rows written below: date/time, user, version,
					// software, dataset, path and file. Adding or removing a row requires changing
					// this number.
					myLocWriter.Append("<td rowspan='7' width='90' >");
					// For the default page kind MainTitleImageSource is "". The combined path is
					// then just the Images folder.
					myLocWriter.Append(HTMLWriter.TagImg(@"File:///" + System.IO.Path.Combine(PathImages,dataTab.MainTitleImageSource)));
					myLocWriter.Append(HTMLWriter.TagTableTDEnd());

					myLocWriter.Append(HTMLWriter.TagTableTD(HTMLWriter.HtmlStyle.BlueInfo,80)); 	//#1
						// Date and time share one row. Their labels are joined with " / ", and the
						// value cell below joins vDate and vTime the same way.
						string locStr = dataTab.bDate + " / " + dataTab.bTime;					
						locStr.Replace(" ", "&nbsp;");
						myLocWriter.Append(locStr);
					myLocWriter.Append(HTMLWriter.TagTableTDEnd());

					myLocWriter.Append(HTMLWriter.TagTableTD(HTMLWriter.HtmlStyle.Black));	//#2
						locStr = dataTab.vDate + " / " + dataTab.vTime;
						locStr.Replace(" ", "&nbsp;");
						myLocWriter.Append(locStr);
					myLocWriter.Append(HTMLWriter.TagTableTDEnd());
				myLocWriter.Append(HTMLWriter.TagTableTREnd());
				
				myLocWriter.Append(HTMLWriter.TagTableTR());
					myLocWriter.Append(HTMLWriter.TagTableTD(HTMLWriter.HtmlStyle.BlueInfo,80)); 	//#1
						myLocWriter.Append(dataTab.bUser);
					myLocWriter.Append(HTMLWriter.TagTableTDEnd());

					myLocWriter.Append(HTMLWriter.TagTableTD(HTMLWriter.HtmlStyle.Black));	//#2
						myLocWriter.Append(dataTab.vUser);
					myLocWriter.Append(HTMLWriter.TagTableTDEnd());
				myLocWriter.Append(HTMLWriter.TagTableTREnd());
				
				myLocWriter.Append(HTMLWriter.TagTableTR());
					myLocWriter.Append(HTMLWriter.TagTableTD(HTMLWriter.HtmlStyle.BlueInfo,80)); 	//#1
						myLocWriter.Append(dataTab.bVersion);
					myLocWriter.Append(HTMLWriter.TagTableTDEnd());

					myLocWriter.Append(HTMLWriter.TagTableTD(HTMLWriter.HtmlStyle.Black));	//#2
						myLocWriter.Append(dataTab.vVersion);
					myLocWriter.Append(HTMLWriter.TagTableTDEnd());
				myLocWriter.Append(HTMLWriter.TagTableTREnd());
				
				myLocWriter.Append(HTMLWriter.TagTableTR());
					myLocWriter.Append(HTMLWriter.TagTableTD(HTMLWriter.HtmlStyle.BlueInfo,80)); 	//#1
						myLocWriter.Append(dataTab.bSoftware);
					myLocWriter.Append(HTMLWriter.TagTableTDEnd());

					myLocWriter.Append(HTMLWriter.TagTableTD(HTMLWriter.HtmlStyle.Black));	//#2
						myLocWriter.Append(dataTab.vSoftware);
					myLocWriter.Append(HTMLWriter.TagTableTDEnd());
				myLocWriter.Append(HTMLWriter.TagTableTREnd());
				
				myLocWriter.Append(HTMLWriter.TagTableTR());
					myLocWriter.Append(HTMLWriter.TagTableTD(HTMLWriter.HtmlStyle.BlueInfo,80)); 	//#1
						myLocWriter.Append(dataTab.bDataset);
					myLocWriter.Append(HTMLWriter.TagTableTDEnd());

					myLocWriter.Append(HTMLWriter.TagTableTD(HTMLWriter.HtmlStyle.Black));	//#2
						myLocWriter.Append(dataTab.vDataset);
					myLocWriter.Append(HTMLWriter.TagTableTDEnd());
				myLocWriter.Append(HTMLWriter.TagTableTREnd());
				
				myLocWriter.Append(HTMLWriter.TagTableTR());
					myLocWriter.Append(HTMLWriter.TagTableTD(HTMLWriter.HtmlStyle.BlueInfo,80)); 	//#1
						// The Path row is written before the File row, which is the reverse of the
						// order in which GetHeaderTab fills them.
						myLocWriter.Append(dataTab.bPath);
					myLocWriter.Append(HTMLWriter.TagTableTDEnd());

					myLocWriter.Append(HTMLWriter.TagTableTD(HTMLWriter.HtmlStyle.Black));	//#2
						myLocWriter.Append(dataTab.vPath);
					myLocWriter.Append(HTMLWriter.TagTableTDEnd());
				myLocWriter.Append(HTMLWriter.TagTableTREnd());
				
				myLocWriter.Append(HTMLWriter.TagTableTR());
					myLocWriter.Append(HTMLWriter.TagTableTD(HTMLWriter.HtmlStyle.BlueInfo,80)); 	//#1
						myLocWriter.Append(dataTab.bFile);
					myLocWriter.Append(HTMLWriter.TagTableTDEnd());

					myLocWriter.Append(HTMLWriter.TagTableTD(HTMLWriter.HtmlStyle.Black));	//#2
						myLocWriter.Append(dataTab.vFile);
					myLocWriter.Append(HTMLWriter.TagTableTDEnd());
				myLocWriter.Append(HTMLWriter.TagTableTREnd());

			myLocWriter.Append(HTMLWriter.TagTableEnd());

			return myLocWriter.ToString();
		}		
	}
}
