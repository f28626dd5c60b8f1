/*
 * Builds the service-data HTML page for a KWP DIWA5H ECU file. CreatePage takes the header from
 * ReportPageHeaderGenerator, then has CreateServiceContent fill strHTMLCodeContent, then writes
 * the page file. The content is a two-column table sorted by group and then by key, with a spacer
 * row and a heading row before each group. Content errors turn into a message inside the page,
 * while other exceptions come back as a PageIOError result.
 */
namespace VALLAREX.Reporter.Pages.DIWA5H {
	using System;
	using System.Linq;
	using VALLAREX.DiagnosticLayer.ECUFile;
	using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
	using VALLAREX.BasisApplicationLayer.IO.HTML;

	public class ReportPageService : ReportPage {
		public ReportPageService(string path)	{
			this.strPathHTMLReport=path;
			// The page file sits directly in the report folder, under the name taken from the
			// resources.
			this.strFilenamePage=System.IO.Path.Combine(this.strPathHTMLReport,ResourceReportFilenames.FilenamePageServiceData);
		}
		public ReportingResult CreatePage(KWP_DIWA5H_ECUFile dataObject) {
            try
            {
                //Create Header...
                 this.objPageHeaderGen=new  ReportPageHeaderGenerator(ReportContentPages.ServiceData,dataObject);
				    this.strHTMLCodeHeader=this.objPageHeaderGen.GetHeaderHTMLTab();
					
				CreateServiceContent(dataObject);
					
				WriteHTMLPage(this.strFilenamePage,this.strHTMLCodeContent,"",this.JSEndCodeForHeader);
				return new ReportingResult() {ResultIsValid=true};
			} catch(Exception ex) {
				// CreateServiceContent catches its own errors, so this mostly catches failures
				// from the header generator or from writing the file.
				return new ReportingResult() {PageState=ReportPageState.PageIOError,Message=ex.Message.ToString(),ResultIsValid=false};
			}
		}
		private void CreateServiceContent(KWP_DIWA5H_ECUFile dataObject) {
			try {
				if (dataObject.ServiceData.DataIsValid&&dataObject.ServiceData.ServiceData.Count>0) {
					// Sorting by Group and then by Key keeps each group's rows together, because a
					// heading is only written when the group changes from one item to the next.
					dataObject.ServiceData.ServiceData.Sort(delegate(ServiceDataValue S1,ServiceDataValue S2) {
						if (S1.Group==S2.Group) return S1.Key.CompareTo(S2.Key); else return S1.Group.CompareTo(S2.Group);
					});
					// Size is one row per item plus spare rows for group spacers and headings;
					// each group adds two extra rows, so the spare rows grow with the group count.
					HtmlTabField[,] ServiceTab=new HtmlTabField[dataObject.ServiceData.ServiceData.Count+Math.Max(15,2*dataObject.ServiceData.ServiceData.Select(S=>S.Group).Distinct().Count()),2];

					// i is the next free row. For example, 10 items in 3 groups allocate
					// 10+max(15,6)=25 rows and use 10+3*2=16 of them.
					int i=0;
					int iLastGroup=-1;

					dataObject.ServiceData.ServiceData.ForEach(delegate(ServiceDataValue ServiceItem) {
						// Items in group 6 are left out unless the ServiceComment reporting right
						// is granted.
						if (objSecurityManager.AllSecurity.ReportingAccess.ServiceComment||ServiceItem.Group!=6) {
							if (iLastGroup!=ServiceItem.Group) {
								ServiceTab[i,0].format=this.FormatEmptyValue; ServiceTab[i,1].format=this.FormatEmptyValue;
								// The first group gets an empty spacer row, and each later group
								// gets a non-breaking-space spacer.
								if (iLastGroup==-1) {
									
									ServiceTab[i,0].value=""; ServiceTab[i,1].value="";
									i++; 
								} else {
									ServiceTab[i,0].value=" &nbsp;"; ServiceTab[i,1].value=" &nbsp;"; 
									i++;
								}
								ServiceTab[i,0].format=this.FormatHLegendBlueBright; ServiceTab[i,1].format=this.FormatHLegendBlueBright;
								// The heading text is looked up by the ID built from the group,
								// for example group 3 gives "ID_010003", and "???" is shown if it
								// is missing.
								ServiceTab[i,0].value=objXmlReader.GetLanguageNode("ServiceData","ID_01000"+ServiceItem.Group.ToString(),"???");
								ServiceTab[i,1].value=" &nbsp;";
								iLastGroup=ServiceItem.Group;
								i++;
								ServiceTab[i,0].format=this.FormatVLegendeBright; ServiceTab[i,1].format=this.FormatValueBright;
								ServiceTab[i,0].value=objXmlReader.GetLanguageNode("ServiceData","ID_0100"+ServiceItem.Key,"???");
								ServiceTab[i,1].value=ServiceItem.Value;
                            } else {
								ServiceTab[i,0].format=this.FormatVLegendeBright; ServiceTab[i,1].format=this.FormatValueBright;
								ServiceTab[i,0].value=objXmlReader.GetLanguageNode("ServiceData","ID_0100"+ServiceItem.Key,"???");
								ServiceTab[i,1].value=ServiceItem.Value;
							}
							// The row advances after the item row in both branches.
							i=i+1;
						}
					});
					
					this.strHTMLCodeContent=HTMLWriter.Table(ServiceTab,0,0,100,true).ToString();
				} else if (dataObject.ServiceData.DataIsValid) {
                    // Valid data with no items shows the info message. Invalid data, or any
                    // exception while building the content, shows the attention message instead.
                    this.strHTMLCodeContent = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("ServiceData", "ID_000100", "?_Data is not available!", "|","<br>"), ResourceReportFilenames.FilenameImageInfo, HtmlStyle.TableMsgError).ToString();
				} else {
					this.strHTMLCodeContent=HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("ServiceData","ID_000000","?_Data is not available!","|","<br>"),ResourceReportFilenames.FilenameImageAttention,HtmlStyle.TableMsgError).ToString();
				}
			} catch {
				this.strHTMLCodeContent=HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("ServiceData","ID_000000","?_Data is not available!","|","<br>"),ResourceReportFilenames.FilenameImageAttention,HtmlStyle.TableMsgError).ToString();
			}
		}
    }
}
