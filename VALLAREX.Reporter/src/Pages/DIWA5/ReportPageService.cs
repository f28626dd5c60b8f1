/*
 * Builds the service-data page of an HTML report from a KWP_DIWA5_ECUFile. CreatePage first gets
 * the page header from ReportPageHeaderGenerator. CreateServiceContent then fills the shared
 * strHTMLCodeContent field, and only after that does WriteHTMLPage write the file, so content must
 * be built before the write. Service values are sorted and laid out as a two-column table grouped
 * under headings. Missing or unreadable data becomes a localized message with an icon instead of
 * an error.
 */
using System;
using System.IO;
using System.Linq;
using VALLAREX.BasisApplicationLayer.IO.HTML;
using VALLAREX.DiagnosticLayer.ECUFile;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;

namespace VALLAREX.Reporter.Pages.DIWA5
{
	/// <summary>
	/// Zusammenfassung für ReportPageService.
	/// </summary>
	public class ReportPageService : ReportPage
	{
		/// <summary>
		/// Keeps the report folder and derives the page's full file name inside it; both fields are
		/// inherited from ReportPage.
		/// </summary>
		public ReportPageService(string path) 
		{
			this.strPathHTMLReport = path;
			this.strFilenamePage = System.IO.Path.Combine(this.strPathHTMLReport, ResourceReportFilenames.FilenamePageServiceData);
		}

		/// <summary>
		/// Errors while building content are already turned into a message by CreateServiceContent,
		/// so the catch here reports header or page-write failures as PageIOError with the
		/// exception text.
		/// </summary>
		public ReportingResult CreatePage(VALLAREX.DiagnosticLayer.ECUFile.KWP_DIWA5_ECUFile dataObject)
		{
			try
			{			
				this.objPageHeaderGen  = new ReportPageHeaderGenerator(ReportContentPages.ServiceData, dataObject);
				this.strHTMLCodeHeader = this.objPageHeaderGen.GetHeaderHTMLTab();	
				this.CreateServiceContent(dataObject);
				this.WriteHTMLPage(this.strFilenamePage, this.strHTMLCodeContent, "", this.JSEndCodeForHeader);

				return new ReportingResult() { ResultIsValid = true };
			}
			catch(System.Exception exp)
			{
				return new ReportingResult() { PageState = ReportPageState.PageIOError, Message = exp.Message.ToString(), ResultIsValid = false };
			}

		}
		private void CreateServiceContent(VALLAREX.DiagnosticLayer.ECUFile.KWP_DIWA5_ECUFile dataObject) 
		{
			try
			{
				// Valid but empty data shows the message with the info icon below; invalid data or
				// any exception shows the attention icon instead.
				if (dataObject.ServiceData.DataIsValid && dataObject.ServiceData.ServiceData.Count > 0)					
				{

					// Sorts the data object's own list in place, by group and then by key, so
					// items of one group are adjacent and the group-change check below emits each
					// heading once.
					dataObject.ServiceData.ServiceData.Sort(
						delegate(ServiceDataValue S1, ServiceDataValue S2) {
							if(S1.Group == S2.Group)
								return S1.Key.CompareTo(S2.Key);
							return S1.Group.CompareTo(S2.Group);});
					
					// Each group takes two extra rows, a spacer and a heading, so at least 12 spare
					// rows are kept and more are added when there are more than six groups.
					HtmlTabField[,] ServiceTab = new VALLAREX.BasisApplicationLayer.IO.HTML.HtmlTabField[dataObject.ServiceData.ServiceData.Count + Math.Max(12, 2 * dataObject.ServiceData.ServiceData.Select(S => S.Group).Distinct().Count()),2];
					
					// i is the next free table row; iLastGroup starts at -1 so the first shown
					// item always opens a group.
					int i = 0, iLastGroup = 0;
					iLastGroup = -1;					
					
					dataObject.ServiceData.ServiceData.ForEach(
						delegate(VALLAREX.DiagnosticLayer.ECUFile.SubClasses.ServiceDataValue ServiceItem) {
							// Items of group 6 are shown only with the ServiceComment reporting
							// right; without it they are skipped entirely, heading included.
							if (objSecurityManager.AllSecurity.ReportingAccess.ServiceComment || ServiceItem.Group != 6) 
							{
								// A new group adds a spacer row (empty for the first group, a
								// non-breaking space afterwards), then a heading row, then the
								// item row. Example: group 1 with two items and group 3 with one
								// item fill seven rows: empty, heading 1, item, item, spacer,
								// heading 3, item.
								if (iLastGroup != ServiceItem.Group) 
								{
									ServiceTab[i,0].format 	= FormatEmptyValue;
									ServiceTab[i,1].format	= FormatEmptyValue;
									if (iLastGroup == -1) 
									{
										ServiceTab[i,0].value 	= "";
										ServiceTab[i,1].value	= "";
										i = i + 1;
									} 
									else 
									{
										ServiceTab[i,0].value 	= " &nbsp;";
										ServiceTab[i,1].value	= " &nbsp;";
										i = i + 1;
									}
									ServiceTab[i,0].format 	= FormatHLegendBlueBright;
									ServiceTab[i,1].format	= FormatHLegendBlueBright;
									ServiceTab[i,0].value = objXmlReader.GetLanguageNode("ServiceData", "ID_01000" + ServiceItem.Group.ToString(), "???");
									ServiceTab[i,1].value = " &nbsp;";
									iLastGroup = ServiceItem.Group;
									i = i + 1;
									ServiceTab[i,0].format 	= FormatVLegendeBright;
									ServiceTab[i,1].format	= FormatValueBright;
									ServiceTab[i,0].value = objXmlReader.GetLanguageNode("ServiceData", "ID_0100" + ServiceItem.Key, "???");
									ServiceTab[i,1].value = ServiceItem.Value;
								} 
								else 
								{
									ServiceTab[i,0].format 	= FormatVLegendeBright;
									ServiceTab[i,1].format	= FormatValueBright;
									ServiceTab[i,0].value = objXmlReader.GetLanguageNode("ServiceData", "ID_0100" + ServiceItem.Key, "???");
									ServiceTab[i,1].value = ServiceItem.Value;
								}
								// Shared by both branches: moves past the item row just written.
								// Rows never reached keep their default values in the table.
								i = i + 1;
							}
						});
					
					this.strHTMLCodeContent = VALLAREX.BasisApplicationLayer.IO.HTML.HTMLWriter.Table(ServiceTab, 0, 0, 100).ToString();
				}
				else if(dataObject.ServiceData.DataIsValid)
					strHTMLCodeContent = VALLAREX.BasisApplicationLayer.IO.HTML.HTMLWriter.CreateMessage(this.objXmlReader.GetLanguageNode("ServiceData", "ID_000100", "?_Data is not available!", "|", "<br>"), ResourceReportFilenames.FilenameImageInfo).ToString();
				else
					strHTMLCodeContent = VALLAREX.BasisApplicationLayer.IO.HTML.HTMLWriter.CreateMessage(this.objXmlReader.GetLanguageNode("ServiceData", "ID_000000", "?_Data is not available!", "|", "<br>"), ResourceReportFilenames.FilenameImageAttention).ToString();
								
			}
			catch
			{
				this.strHTMLCodeContent = VALLAREX.BasisApplicationLayer.IO.HTML.HTMLWriter.CreateMessage(this.objXmlReader.GetLanguageNode("ServiceData", "ID_000000", "?_Data is not available!", "|", "<br>"), ResourceReportFilenames.FilenameImageAttention).ToString();
			}
		}
	}
}
