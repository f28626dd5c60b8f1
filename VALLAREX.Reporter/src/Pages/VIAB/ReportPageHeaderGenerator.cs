/*
 * Builds the HTML header block shown at the top of a report page for one KWP_VIAB_ECUFile. The
 * constructor loads settings, file name management and the reporter XML with language texts, and
 * fixes which page kind the header is for. GetHeaderTab fills a PageHeaderTab with fixed labels,
 * values read from the ECU data, and a page-specific help link, title, anchor and image.
 * GetHeaderHTMLTabCode turns that structure into two HTML tables: a help icon with the title, then
 * an image beside seven label/value rows. The public GetHeaderHTMLTab overloads wrap that code in
 * an outer table followed by a horizontal rule. The ECU data is read again on every call, so the
 * output shows its state at that moment.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using VALLAREX.BasisApplicationLayer.IO.HTML;
using VALLAREX.BasisApplicationLayer.IO.XML;
using VALLAREX.BasisApplicationLayer.Converter;
using VALLAREX.BasisApplicationLayer.Settings;
using VALLAREX.DiagnosticLayer.ECUFile;

namespace VALLAREX.Reporter.Pages.VIAB
{
	/// <summary>
	/// Description: 
	/// Cares to create the Header-Info of every Report-HTML-Page. 
	/// </summary>
	public class ReportPageHeaderGenerator
	{
		/// <summary>
		/// Selects the case in GetHeaderTab that supplies help link, title, anchor and title image;
		/// set once in the constructor.
		/// </summary>
		private ReportContentPages ThePage;
		private string PathImages;
		/// <summary>
		/// Joined to the help page name, the language code and ".htm" by plain string
		/// concatenation, not Path.Combine, so any separator has to come from the stored values
		/// themselves.
		/// </summary>
		private string PathHelpSystem = "";
		private VALLAREX.BasisApplicationLayer.Settings.Settings objSettings;
		/// <summary>
		/// Inserted between the help page name and ".htm"; with prefix P, page name H and code C
		/// the link becomes P + H + C + ".htm".
		/// </summary>
		private string LanguageCodeHelpDesc = "";
		/// <summary>
		/// Source of the page titles; every case in GetHeaderTab passes the section
		/// "ReportHeaderData", an ID and a text starting with "?_".
		/// </summary>
		private VALLAREX.BasisApplicationLayer.IO.XML.XMLReader MyXmlReader;
		private VALLAREX.BasisApplicationLayer.FilenameManagement objFilenames;
		/// <summary>
		/// Read on every GetHeaderTab call for date, time, user, software, dataset, version, file
		/// name and path.
		/// </summary>
		private VALLAREX.DiagnosticLayer.ECUFile.KWP_VIAB_ECUFile objECUData;

		/// <summary>
		/// Each instance creates its own Settings, FilenameManagement and XMLReader; dataObject is
		/// not checked here, so a null one fails only when a header is generated and its DateTime
		/// is read.
		/// </summary>
		public ReportPageHeaderGenerator(ReportContentPages Page, VALLAREX.DiagnosticLayer.ECUFile.KWP_VIAB_ECUFile dataObject)
		{
			objSettings = new Settings();
			objFilenames = new VALLAREX.BasisApplicationLayer.FilenameManagement();
			objECUData = dataObject;
			ThePage = Page;
			// xml data object of reporter basis and help texts
			MyXmlReader = new XMLReader(objFilenames.FilenameReporterXML);
			LanguageCodeHelpDesc = objSettings.AllSettings.ApplicationSets.ActualHelpDescLanguage.ToString();
			PathHelpSystem = objFilenames.PathHelpSystem;
			// Path.Combine inserts the directory separator, so "Images" ends up as a subfolder of
			// the configured report path.
			PathImages = Path.Combine(objSettings.AllSettings.PathsAndFilesSets.PathReports, "Images");
		}

		/// <summary>
		/// Get the actual header-date for the _selected_page_
		/// </summary>
		/// <returns>Returns a strucured build of one page-container having all data-strings</returns>
		private PageHeaderTab GetHeaderTab()
		{
			// A fresh structure is built on each call and nothing is cached, so two calls can
			// differ if the ECU data changed in between.
			PageHeaderTab newHeader = new PageHeaderTab();

			// head rows
			newHeader.bDate = "Date";
			// Labels are fixed English strings; only the page title in the switch below comes from
			// the language XML.
			newHeader.bTime = "Time:";
			newHeader.bUser = "User:";
			newHeader.bVersion = "Version:";
			newHeader.bSoftware = "Software:";
			newHeader.bDataset = "Dataset:";
			newHeader.bFile = "File:";
			newHeader.bPath = "Path:";

			// values rows
			DateTime dt = objECUData.DateTime;
			// Date and time both come from the same DateTime, formatted with the current thread
			// culture's short patterns, so their text depends on the culture the report runs
			// under.
			newHeader.vDate = Converter.EvaluateString(dt.ToShortDateString(), "???");
			newHeader.vTime = Converter.EvaluateString(objECUData.DateTime.ToShortTimeString(), "???");
			// Each value is passed through Converter.EvaluateString with "???" as its second
			// argument before being placed in the header.
			newHeader.vUser = Converter.EvaluateString(objECUData.User, "???");
			newHeader.vSoftware = Converter.EvaluateString(objECUData.Software, "???");
			newHeader.vDataset = Converter.EvaluateString(objECUData.Dataset, "???");
			newHeader.vVersion = Converter.EvaluateString(objECUData.Version, "???");
			newHeader.vFile = Converter.EvaluateString(objECUData.BasicFilename, "???");
			newHeader.vPath = Converter.EvaluateString(objECUData.BasicPath, "???");

			// images
			newHeader.HelpLinkImageSource = ResourceReportFilenames.FilenameImageIconInfoblue;
			// Each known page kind sets four fields: the help file link, the localized title, the
			// anchor passed to TagName, and the title image file name; any other value takes the
			// default branch.
			switch (ThePage)
			{
				case VALLAREX.Reporter.Pages.VIAB.ReportContentPages.HistoryTrace:
					// For this case the link is PathHelpSystem + FilenameHelppageHistory +
					// LanguageCodeHelpDesc + ".htm", and the same pattern with another help page
					// name holds for every other case.
					newHeader.HelpLinkRef = PathHelpSystem + ResourceReportFilenames.FilenameHelppageHistory + LanguageCodeHelpDesc + ".htm";
					newHeader.MainTitle = MyXmlReader.GetLanguageNode("ReportHeaderData", "ID_000201", "?_HistoryTrace");
					newHeader.MainAnker = "HistoryTrace";
					newHeader.MainTitleImageSource = ResourceReportFilenames.FilenameImagehlhistory;
					break;
				case VALLAREX.Reporter.Pages.VIAB.ReportContentPages.Adaption:
					newHeader.HelpLinkRef = PathHelpSystem + ResourceReportFilenames.FilenameHelppageAdaption + LanguageCodeHelpDesc + ".htm";
					newHeader.MainTitle = MyXmlReader.GetLanguageNode("ReportHeaderData", "ID_000900", "?_Adaption");
					newHeader.MainAnker = "Adaption";
					newHeader.MainTitleImageSource = ResourceReportFilenames.FilenameImagehlAdaption;
					break;
				case VALLAREX.Reporter.Pages.VIAB.ReportContentPages.Configuration:
					newHeader.HelpLinkRef = PathHelpSystem + ResourceReportFilenames.FilenameHelppageConfiguration + LanguageCodeHelpDesc + ".htm";
					newHeader.MainTitle = MyXmlReader.GetLanguageNode("ReportHeaderData", "ID_000410", "?_Config");
					newHeader.MainAnker = "Config";
					newHeader.MainTitleImageSource = ResourceReportFilenames.FilenameImagehlconfig;
					break;
				case VALLAREX.Reporter.Pages.VIAB.ReportContentPages.Dataset:
					newHeader.HelpLinkRef = PathHelpSystem + ResourceReportFilenames.FilenameHelppageDataset + LanguageCodeHelpDesc + ".htm";
					newHeader.MainTitle = MyXmlReader.GetLanguageNode("ReportHeaderData", "ID_000400", "?_Dataset");
					// This anchor contains spaces and parentheses, unlike the single-word anchors
					// of the other cases.
					newHeader.MainAnker = "EOL-Configuration (Dataset)";
					newHeader.MainTitleImageSource = ResourceReportFilenames.FilenameImagehldataset;
					break;
				case VALLAREX.Reporter.Pages.VIAB.ReportContentPages.Keydata:
					newHeader.HelpLinkRef = PathHelpSystem + ResourceReportFilenames.FilenameHelppageKeydata + LanguageCodeHelpDesc + ".htm";
					newHeader.MainTitle = MyXmlReader.GetLanguageNode("ReportHeaderData", "ID_000300", "?_Keydata");
					newHeader.MainAnker = "Keydata";
					newHeader.MainTitleImageSource = ResourceReportFilenames.FilenameImagehlKeydata;
					break;
				case VALLAREX.Reporter.Pages.VIAB.ReportContentPages.RuntimeData:
					newHeader.HelpLinkRef = PathHelpSystem + ResourceReportFilenames.FilenameHelppageRuntime + LanguageCodeHelpDesc + ".htm";
					newHeader.MainTitle = MyXmlReader.GetLanguageNode("ReportHeaderData", "ID_000500", "?_Runtime");
					newHeader.MainAnker = "Runtime";
					newHeader.MainTitleImageSource = ResourceReportFilenames.FilenameImagehlRuntime;
					break;
				case VALLAREX.Reporter.Pages.VIAB.ReportContentPages.Scourcer:
					newHeader.HelpLinkRef = PathHelpSystem + ResourceReportFilenames.FilenameHelppageScourcer + LanguageCodeHelpDesc + ".htm";
					newHeader.MainTitle = MyXmlReader.GetLanguageNode("ReportHeaderData", "ID_000430", "?_Scourcer");
					newHeader.MainAnker = "Scourcer";
					newHeader.MainTitleImageSource = ResourceReportFilenames.FilenameImagehlscourcer;
					break;
				case VALLAREX.Reporter.Pages.VIAB.ReportContentPages.SORT:
					newHeader.HelpLinkRef = PathHelpSystem + ResourceReportFilenames.FilenameHelppageSORT + LanguageCodeHelpDesc + ".htm";
					newHeader.MainTitle = MyXmlReader.GetLanguageNode("ReportHeaderData", "ID_000310", "?_SORT");
					newHeader.MainAnker = "SORT";
					newHeader.MainTitleImageSource = ResourceReportFilenames.FilenameImagehlSORT;
					break;
				case VALLAREX.Reporter.Pages.VIAB.ReportContentPages.ServiceData:
					newHeader.HelpLinkRef = PathHelpSystem + ResourceReportFilenames.FilenameHelppageServicedata + LanguageCodeHelpDesc + ".htm";
					newHeader.MainTitle = MyXmlReader.GetLanguageNode("ReportHeaderData", "ID_000800", "?_ServiceData");
					newHeader.MainAnker = "ServiceData";
					newHeader.MainTitleImageSource = ResourceReportFilenames.FilenameImagehlServiceData;
					break;
				case VALLAREX.Reporter.Pages.VIAB.ReportContentPages.Stoptimes:
					newHeader.HelpLinkRef = PathHelpSystem + ResourceReportFilenames.FilenameHelppageStoptimes + LanguageCodeHelpDesc + ".htm";
					newHeader.MainTitle = MyXmlReader.GetLanguageNode("ReportHeaderData", "ID_000600", "?_Stoptimes");
					newHeader.MainAnker = "Stoptimes";
					newHeader.MainTitleImageSource = ResourceReportFilenames.FilenameImagehlStoptimes;
					break;
				case VALLAREX.Reporter.Pages.VIAB.ReportContentPages.Events:
					newHeader.HelpLinkRef = PathHelpSystem + ResourceReportFilenames.FilenameHelppageEventMem + LanguageCodeHelpDesc + ".htm";
					newHeader.MainTitle = MyXmlReader.GetLanguageNode("ReportHeaderData", "ID_000200", "?_Ereignisspeicher");
					newHeader.MainAnker = "Ereignisspeicher";
					newHeader.MainTitleImageSource = ResourceReportFilenames.FilenameImagehlevent;
					break;
				case VALLAREX.Reporter.Pages.VIAB.ReportContentPages.Identification:
					newHeader.HelpLinkRef = PathHelpSystem + ResourceReportFilenames.FilenameHelppageIdent + LanguageCodeHelpDesc + ".htm";
					newHeader.MainTitle = MyXmlReader.GetLanguageNode("ReportHeaderData", "ID_000100", "?_Identification");
					newHeader.MainAnker = "Identification";
					newHeader.MainTitleImageSource = ResourceReportFilenames.FilenameImagehlident;
					break;
				case VALLAREX.Reporter.Pages.VIAB.ReportContentPages.LID:
					newHeader.HelpLinkRef = PathHelpSystem + ResourceReportFilenames.FilenameHelppageLID + LanguageCodeHelpDesc + ".htm";
					newHeader.MainTitle = MyXmlReader.GetLanguageNode("ReportHeaderData", "ID_000910", "?_LID");
					newHeader.MainAnker = "LID";
					newHeader.MainTitleImageSource = ResourceReportFilenames.FilenameImagehlLID;
					break;
				case VALLAREX.Reporter.Pages.VIAB.ReportContentPages.EOL:
					newHeader.HelpLinkRef = PathHelpSystem + ResourceReportFilenames.FilenameHelppageEOL + LanguageCodeHelpDesc + ".htm";
					newHeader.MainTitle = MyXmlReader.GetLanguageNode("ReportHeaderData", "ID_000920", "?_EOL");
					newHeader.MainAnker = "EOL";
					newHeader.MainTitleImageSource = ResourceReportFilenames.FilenameImagehlEOL;
					break;
				case VALLAREX.Reporter.Pages.VIAB.ReportContentPages.EOLOverview:
					newHeader.HelpLinkRef = PathHelpSystem + ResourceReportFilenames.FilenameHelppageOverview + LanguageCodeHelpDesc + ".htm";
					// Uses the same "?_EOL" fallback text as the EOL case but a different ID, so
					// the two pages can still get different titles from the XML.
					newHeader.MainTitle = MyXmlReader.GetLanguageNode("ReportHeaderData", "ID_000930", "?_EOL");
					newHeader.MainAnker = "Overview";
					newHeader.MainTitleImageSource = ResourceReportFilenames.FilenameImagehlOverview;
					break;
				// The empty HelpLinkRef then goes to CheckFile in GetHeaderHTMLTabCode, and the
				// empty image name makes Path.Combine return the images folder itself as the title
				// image source.
				default:
					newHeader.HelpLinkRef = "";
					newHeader.MainTitle = "???";
					newHeader.MainAnker = "No Page";
					newHeader.MainTitleImageSource = "";
					break;
			}

			return newHeader;
		}

		/// <summary>
		/// Collects actual data and generates the HTML-code.
		/// </summary>
		/// <returns>Deliveres the generated output as String</returns>
		public string GetHeaderHTMLTab()
		{
			// Builds an outer one-row table with the header code in the first cell, a
			// non-breaking-space spacer cell and an empty third cell, then adds a blue rule and a
			// line break.
			StringBuilder code = new StringBuilder("");

			code.Append("<table width='100%'>");
			code.Append("<tr>");
			code.Append("<td>");
			code.Append(this.GetHeaderHTMLTabCode());
			code.Append("</td><td>&nbsp;</td><td></td></tr></table>");
			code.Append("<hr color=#000099><BR>");	

			return code.ToString();
		}

		/// <summary>
		/// Collects actual data and generates the HTML-code.
		/// </summary>
		/// <param name="optionalHTML">String containing optional HTML code which will be added to the right side of the header</param>
		/// <returns>Deliveres the generated output as String</returns>
		public string GetHeaderHTMLTab(string optionalHTML)
		{
			// Produces the same markup as the parameterless overload, except that optionalHTML
			// fills the third cell, placing it to the right of the header.
			StringBuilder code = new StringBuilder("");

			code.Append("<table width='100%'>");
			code.Append("<tr>");
			code.Append("<td>");
			code.Append(this.GetHeaderHTMLTabCode());
			code.Append("</td><td>&nbsp;</td><td>");
			// Inserted verbatim without HTML encoding, so the caller must pass ready markup; a
			// null string appends nothing and leaves the cell empty.
			code.Append(optionalHTML);
			code.Append("</td></tr></table>");
			code.Append("<hr color=#000099><BR>");	

			return code.ToString();
		}

		/// <summary>
		/// Actual data-information is generated to html-code.
		/// </summary>
		/// <returns>Deliveres the generated output as String</returns>
		private string GetHeaderHTMLTabCode()
		{
			// get the actual struct-data 
			PageHeaderTab newHeader = GetHeaderTab();

			// from here on we go for the generator
			StringBuilder tableHead = new StringBuilder("");
		
			// table starts
			tableHead.Append(HTMLWriter.TagTable());


			// First Cell-row for help-button
			tableHead.Append(HTMLWriter.TagTableTR(Alignment.left, Valignment.top));

			// The help cell shows a clickable info icon only when objFilenames.CheckFile accepts
			// the built help path; otherwise it shows the inactive info image with a tooltip text.
			tableHead.Append(HTMLWriter.TagTableTD());
			if ( objFilenames.CheckFile(newHeader.HelpLinkRef) )
			{
				tableHead.Append(HTMLWriter.TagLink(newHeader.HelpLinkRef, "File:///"+ Path.Combine(PathImages, newHeader.HelpLinkImageSource), "Zenririx Diagnostic Help"));
			}
			else
			{
				tableHead.Append(HTMLWriter.TagImg("File:///" + Path.Combine(PathImages, ResourceReportFilenames.FilenameImageInfoDisactive), "Zenririx diagnostic help is not available!"));
			}
			tableHead.Append(HTMLWriter.TagTableTDEnd());
			
			tableHead.Append(HTMLWriter.TagTableTD());
			// The anchor and the localized title go to TagName together with the h1pageheader
			// style.
			tableHead.Append(HTMLWriter.TagName(newHeader.MainAnker, HtmlStyle.h1pageheader, newHeader.MainTitle));
			tableHead.Append(HTMLWriter.TagTableTDEnd());

			tableHead.Append(HTMLWriter.TagTableTREnd());

			// table ends
			tableHead.Append(HTMLWriter.TagTableEnd());


			// second table part
			tableHead.Append(HTMLWriter.TagBR());
			tableHead.Append(HTMLWriter.TagTable(100, true, 0, 0, 0));


			// First Cell-row
			tableHead.Append(HTMLWriter.TagTableTR(Alignment.left, Valignment.middle));

			// >IMAGE
			tableHead.Append("<td rowspan='7' width='90' >");
			// The image cell opened just above uses rowspan 7 to match the seven rows that follow
			// (date/time, user, version, software, dataset, path, file); adding or removing a row
			// means changing that count.
			tableHead.Append(HTMLWriter.TagImg("File:///" + Path.Combine(PathImages,newHeader.MainTitleImageSource)));
			tableHead.Append(HTMLWriter.TagTableTDEnd());

			// >first/second row ---

			tableHead.Append(HTMLWriter.TagTableTD(HtmlStyle.tdheader, 80));
			// Date and time share one row, so their labels are joined with " / ", giving "Date /
			// Time:" from the labels set in GetHeaderTab.
			string headerText = newHeader.bDate + " / " + newHeader.bTime;
			// Spaces become &nbsp; so that date and time never wrap. For example, "Date / Time:"
			// becomes "Date&nbsp;/&nbsp;Time:".
			headerText = headerText.Replace(" ", "&nbsp;");
			tableHead.Append(headerText);
			tableHead.Append(HTMLWriter.TagTableTDEnd());

			tableHead.Append(HTMLWriter.TagTableTD(HtmlStyle.datarow));
			// The values get the same &nbsp; replacement but no HtmlEncode, since encoding after
			// the replacement would show "&nbsp;" as visible text; for example "01.02.2024 /
			// 13:45" keeps both parts on one line.
			headerText = newHeader.vDate + " / " + newHeader.vTime;
			headerText = headerText.Replace(" ", "&nbsp;");
			tableHead.Append(headerText);
			tableHead.Append(HTMLWriter.TagTableTDEnd());

			tableHead.Append(HTMLWriter.TagTableTREnd());

			// Second Cell-row
			tableHead.Append(HTMLWriter.TagTableTR());

			tableHead.Append(HTMLWriter.TagTableTD(HtmlStyle.tdheader, 80));
			// Labels are appended as they are, while each value below goes through
			// WebUtility.HtmlEncode so that characters such as <, > and & in ECU data display as
			// text instead of being read as markup.
			tableHead.Append(newHeader.bUser);
			tableHead.Append(HTMLWriter.TagTableTDEnd());

			tableHead.Append(HTMLWriter.TagTableTD(HtmlStyle.datarow));
			tableHead.Append(WebUtility.HtmlEncode(newHeader.vUser));
			tableHead.Append(HTMLWriter.TagTableTDEnd());

			tableHead.Append(HTMLWriter.TagTableTREnd());

			// Third Cell-row
			tableHead.Append(HTMLWriter.TagTableTR());

			tableHead.Append(HTMLWriter.TagTableTD(HtmlStyle.tdheader, 80));
			tableHead.Append(newHeader.bVersion);
			tableHead.Append(HTMLWriter.TagTableTDEnd());

			tableHead.Append(HTMLWriter.TagTableTD(HtmlStyle.datarow));
			tableHead.Append(WebUtility.HtmlEncode(newHeader.vVersion));
			tableHead.Append(HTMLWriter.TagTableTDEnd());

			tableHead.Append(HTMLWriter.TagTableTREnd());

			// Fourth Cell-row
			tableHead.Append(HTMLWriter.TagTableTR());

			tableHead.Append(HTMLWriter.TagTableTD(HtmlStyle.tdheader, 80));
			tableHead.Append(newHeader.bSoftware);
			tableHead.Append(HTMLWriter.TagTableTDEnd());

			tableHead.Append(HTMLWriter.TagTableTD(HtmlStyle.datarow));
			tableHead.Append(WebUtility.HtmlEncode(newHeader.vSoftware));
			tableHead.Append(HTMLWriter.TagTableTDEnd());

			tableHead.Append(HTMLWriter.TagTableTREnd());

			// Fifth Cell-row
			tableHead.Append(HTMLWriter.TagTableTR());

			tableHead.Append(HTMLWriter.TagTableTD(HtmlStyle.tdheader, 80));
			tableHead.Append(newHeader.bDataset);
			tableHead.Append(HTMLWriter.TagTableTDEnd());

			tableHead.Append(HTMLWriter.TagTableTD(HtmlStyle.datarow));
			tableHead.Append(WebUtility.HtmlEncode(newHeader.vDataset));
			tableHead.Append(HTMLWriter.TagTableTDEnd());

			tableHead.Append(HTMLWriter.TagTableTREnd());

			// Sixth Cell-row
			tableHead.Append(HTMLWriter.TagTableTR());

			tableHead.Append(HTMLWriter.TagTableTD(HtmlStyle.tdheader, 80));
			// The Path row comes before the File row, the reverse of the order in which
			// GetHeaderTab fills them.
			tableHead.Append(newHeader.bPath);
			tableHead.Append(HTMLWriter.TagTableTDEnd());

			tableHead.Append(HTMLWriter.TagTableTD(HtmlStyle.datarow));
			tableHead.Append(WebUtility.HtmlEncode(newHeader.vPath));
			tableHead.Append(HTMLWriter.TagTableTDEnd());

			tableHead.Append(HTMLWriter.TagTableTREnd());

			// Seventh Cell-row
			tableHead.Append(HTMLWriter.TagTableTR());

			tableHead.Append(HTMLWriter.TagTableTD(HtmlStyle.tdheader, 80));
			tableHead.Append(newHeader.bFile);
			tableHead.Append(HTMLWriter.TagTableTDEnd());

			tableHead.Append(HTMLWriter.TagTableTD(HtmlStyle.datarow));
			tableHead.Append(WebUtility.HtmlEncode(newHeader.vFile));
			tableHead.Append(HTMLWriter.TagTableTDEnd());

			// Closes the seventh row; the following TagTableEnd closes the data table, which
			// completes the rowspan of the image cell.
			tableHead.Append(HTMLWriter.TagTableTREnd());
		
	

			// last seventh table part
			tableHead.Append(HTMLWriter.TagTableEnd());

			// end of HTML-code
			return tableHead.ToString();
		}
	}
}
