/*
 * Builds the overview HTML page for a KWP DIWA5H ECU file as one table that summarises
 * identification data, event memory, key runtime figures, adaption, scourcer, EOL, SP
 * configuration and GPS position. CreatePage gets the header tab from a ReportPageHeaderGenerator,
 * lets CreateOverviewContent fill a 35 by 6 cell grid section by section, and writes header and
 * content to the file path set in the constructor. Each section checks the validity flag of its
 * data and either fills label, value and status cells or falls back to empty cells with an "n.a."
 * status. Status texts and activation image tags come from GetOverviewStatus and
 * GetActivationSwitchImage. Separator rows holding "<hr>" are merged across five columns before
 * HTMLWriter.Table renders the grid into strHTMLCodeContent, which WriteHTMLPage then reads
 * together with strHTMLCodeHeader.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace VALLAREX.Reporter.Pages.DIWA5H
{
	/// <summary>
	/// Der Reiter Übersicht erfasst alle Funtkioneneinheiten eines Steuergerätes und zeigt die
	/// wichtigsten Informationen an.
	/// </summary>
	public class ReportPageOverview : ReportPage
	{
		#region constructors
		/// <summary>
		/// constructor, initialise basic data.
		/// </summary>
		public ReportPageOverview(string path)
		{
			// set route to html report
			strPathHTMLReport = path;

			// set html filename
			strFilenamePage = Path.Combine(strPathHTMLReport, ResourceReportFilenames.FilenamePageOverview);
		}
		#endregion

		#region methods
		/// <summary>
		/// entry point of the class, decides which content is shown
		/// </summary>
		public ReportingResult CreatePage(VALLAREX.DiagnosticLayer.ECUFile.KWP_DIWA5H_ECUFile dataObject)
		{
			// The steps must run in this order because WriteHTMLPage reads both strHTMLCodeHeader
			// and strHTMLCodeContent, which the header generator and CreateOverviewContent fill
			// first, and it writes to strFilenamePage, which the constructor set.
			// CreateOverviewContent catches its own exceptions, so failures while building the
			// table do not reach the catch below. That catch receives exceptions from the header
			// generator, from WriteHTMLPage, and any exception thrown inside
			// CreateOverviewContent's own error handling.
			try
			{
				// get instance of page header object
				objPageHeaderGen = new ReportPageHeaderGenerator(ReportContentPages.KWP_DIWA5H, dataObject);

				// we get our tab
				this.strHTMLCodeHeader = objPageHeaderGen.GetHeaderHTMLTab();

				// set content hmtl code
				CreateOverviewContent( dataObject );

				// create html string and write it to file
				this.WriteHTMLPage(this.strFilenamePage, this.strHTMLCodeContent, "", this.JSEndCodeForHeader);

				// Only the validity flag is set here; PageState and Message are not assigned on
				// success.
				return new ReportingResult() { ResultIsValid = true };
			}
			catch (Exception ex)
			{
				// Any exception becomes a failed result instead of propagating: the state is
				// PageIOError, the message carries the exception text and ResultIsValid is false,
				// whatever the actual cause of the failure was.
				return new ReportingResult() { PageState = ReportPageState.PageIOError, Message = ex.Message.ToString(), ResultIsValid = false };
			}
		}

		/// <summary>
		/// creates html code for overview content
		/// </summary>
		/// <param name="dataObject"></param>
		private void CreateOverviewContent(VALLAREX.DiagnosticLayer.ECUFile.KWP_DIWA5H_ECUFile dataObject)
		{
			// An exception anywhere in the sections below ends in the catch at the bottom, which
			// replaces the whole table with a single message, so an error in one section hides
			// every other section too.
			try
			{
				// create a tab with 35 rows and six columns
				VALLAREX.BasisApplicationLayer.IO.HTML.HtmlTabField[,] Tab = new VALLAREX.BasisApplicationLayer.IO.HTML.HtmlTabField[35,6];

				// Every cell of the 35 by 6 grid starts with the normal format and an empty
				// string, so any cell that no section touches later renders as blank. Rows 34 and
				// above and column 5 are never written after this loop.
				for (int rows = 0;rows<35; rows++)
				{
					for (int cols = 0; cols < 6; cols++)
					{
						Tab[rows,cols].format = this.FormatNormal;
						Tab[rows,cols].value = "";
					}
				}

				// build report tab until now
				Tab[0,0].value = this.objXmlReader.GetLanguageNode("OverviewData", "ID_000003", "Function in ECU");
				// Row 0 is the legend row. The columns are used the same way in every section
				// below: column 0 holds the activation image or a separator, column 1 the section
				// title, column 2 a label, column 3 the value and column 4 the status text. Each
				// text is looked up by ID in the OverviewData part of the language data.
				Tab[0,1].value = this.objXmlReader.GetLanguageNode("OverviewData", "ID_000001", "");
				Tab[0,2].value = this.objXmlReader.GetLanguageNode("OverviewData", "ID_000004", "Description");
				Tab[0,3].value = this.objXmlReader.GetLanguageNode("OverviewData", "ID_000005", "Value");
				Tab[0,4].value = this.objXmlReader.GetLanguageNode("OverviewData", "ID_000002", "Status");
				// Only the five used columns get the legend format; column 5 keeps FormatNormal
				// from the initial loop.
				Tab[0,0].format = this.FormatVLegendBright;
				Tab[0,1].format = this.FormatVLegendBright;
				Tab[0,2].format = this.FormatVLegendBright;
				Tab[0,3].format = this.FormatVLegendBright;
				Tab[0,4].format = this.FormatVLegendBright;

				// test validity of identification data
				if (dataObject.IdentificationData.DataIsValid)
				{
					// Valid identification data fill rows 1 to 7 with one version field per row.
					// Only row 1 carries the activation image, the section title and a status, and
					// that status is Empty, which GetOverviewStatus renders as "---".
					Tab[1,0].value = GetActivationSwitchImage(ReportPageOverview.ActivationSwitch.Activ);
					Tab[1,1].value = this.objXmlReader.GetLanguageNode("OverviewData", "ID_000010", "Identification-Data");
					Tab[1,2].value = this.objXmlReader.GetLanguageNode("OverviewData", "ID_000011", "OEM:");
					Tab[1,3].value = dataObject.IdentificationData.OEM;
					Tab[1,4].value = this.GetOverviewStatus(ReportPageOverview.OverviewStatus.Empty);

					// change style of left cell
					Tab[1,0].format.align = VALLAREX.BasisApplicationLayer.IO.HTML.Alignment.center;
					// The title cell gets FormatWhiteValueActive. The same pair of style settings,
					// centred column 0 and this format on column 1, is repeated on the first row
					// of every section below.
					Tab[1,1].format = this.FormatWhiteValueActive;

					// set line 2
					Tab[2,0].value = "";
					Tab[2,1].value = "";
					Tab[2,2].value = this.objXmlReader.GetLanguageNode("OverviewData", "ID_000012", "Transmission:");
					Tab[2,3].value = dataObject.IdentificationData.ComponentTransmissionVersion;
					Tab[2,4].value = "";

					// set line 3
					Tab[3,0].value = "";
					Tab[3,1].value = "";
					Tab[3,2].value = this.objXmlReader.GetLanguageNode("OverviewData", "ID_000013", "Hardware:");
					Tab[3,3].value = dataObject.IdentificationData.HardwareVersion;
					Tab[3,4].value = "";

					// set line 4
					Tab[4,0].value = "";
					Tab[4,1].value = "";
					Tab[4,2].value = this.objXmlReader.GetLanguageNode("OverviewData", "ID_000014", "Software:");
					Tab[4,3].value = dataObject.IdentificationData.SoftwareVersion;
					Tab[4,4].value = "";

					// set line 5
					Tab[5,0].value = "";
					Tab[5,1].value = "";
					Tab[5,2].value = this.objXmlReader.GetLanguageNode("OverviewData", "ID_000015", "DataSet:");
					Tab[5,3].value = dataObject.IdentificationData.DataSetVersion;
					Tab[5,4].value = "";

					// set line 6
					Tab[6,0].value = "";
					Tab[6,1].value = "";
					Tab[6,2].value = this.objXmlReader.GetLanguageNode("OverviewData", "ID_000016", "Loader:");
					Tab[6,3].value = dataObject.IdentificationData.LoaderVersion;
					Tab[6,4].value = "";

					// set line 7
					Tab[7,0].value = "";
					Tab[7,1].value = "";
					Tab[7,2].value = this.objXmlReader.GetLanguageNode("OverviewData", "ID_000017", "System:");
					Tab[7,3].value = dataObject.IdentificationData.TotalControlVersion;
					Tab[7,4].value = "";

					// set line 8
					Tab[8,0].value = "<hr>";
					// Row 8 is a separator: the "<hr>" in column 0 is stretched across columns 0
					// to 4 by the first entry of the merge list at the end, so the separator row
					// numbers here and in that list must stay the same.
					Tab[8,1].value = "";
					Tab[8,2].value = "";
					Tab[8,3].value = "";
					Tab[8,4].value = "";
				}
				else
				{
					// Invalid identification data still list the section with its title, but
					// column 0 of row 1 ends up as an empty string, the value cells show "-" and
					// the status is "n.a.".
					Tab[1,0].value = GetActivationSwitchImage(ReportPageOverview.ActivationSwitch.Activ);
					Tab[1,0].value = "";
					Tab[1,1].value = this.objXmlReader.GetLanguageNode("OverviewData", "ID_000010", "Identification-Data");
					Tab[1,2].value = "-";
					Tab[1,3].value = "-";
					Tab[1,4].value = this.GetOverviewStatus(ReportPageOverview.OverviewStatus.NotAvailable);

					// change style of left cell
					Tab[1,0].format.align = VALLAREX.BasisApplicationLayer.IO.HTML.Alignment.center;
					Tab[1,1].format = this.FormatWhiteValueActive;

					// set line 2
					Tab[2,0].value = "";
					// Rows 2 to 7 are set to empty strings, which repeats the values the initial
					// loop already gave them.
					Tab[2,1].value = "";
					Tab[2,2].value = "";
					Tab[2,3].value = "";
					Tab[2,4].value = "";

					// set line 3
					Tab[3,0].value = "";
					Tab[3,1].value = "";
					Tab[3,2].value = "";
					Tab[3,3].value = "";
					Tab[3,4].value = "";

					// set line 4
					Tab[4,0].value = "";
					Tab[4,1].value = "";
					Tab[4,2].value = "";
					Tab[4,3].value = "";
					Tab[4,4].value = "";

					// set line 5
					Tab[5,0].value = "";
					Tab[5,1].value = "";
					Tab[5,2].value = "";
					Tab[5,3].value = "";
					Tab[5,4].value = "";

					// set line 6
					Tab[6,0].value = "";
					Tab[6,1].value = "";
					Tab[6,2].value = "";
					Tab[6,3].value = "";
					Tab[6,4].value = "";

					// set line 7
					Tab[7,0].value = "";
					Tab[7,1].value = "";
					Tab[7,2].value = "";
					Tab[7,3].value = "";
					Tab[7,4].value = "";

					// set line 8
					Tab[8,0].value = "<hr>";
					Tab[8,1].value = "";
					Tab[8,2].value = "";
					Tab[8,3].value = "";
					Tab[8,4].value = "";
				}

				// test validity of event memory data
				if (dataObject.EventMemory.DataIsValid)
				{
					// line 9
					Tab[9,0].value = this.GetActivationSwitchImage(ReportPageOverview.ActivationSwitch.Activ);
					// Instead of a status, row 9 reports whether any event memory filter priority
					// is enabled, using GetFilterInformation on the current reporting settings.
					Tab[9,1].value = this.objXmlReader.GetLanguageNode("OverviewData", "ID_000018", "Event Memory");
					Tab[9,2].value = this.objXmlReader.GetLanguageNode("OverviewData", "ID_000023", "Filter State:");
					Tab[9,3].value = "";
					Tab[9,4].value = this.GetFilterInformation(objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter);

					// change style of left cell
					Tab[9,0].format.align = VALLAREX.BasisApplicationLayer.IO.HTML.Alignment.center;
					Tab[9,1].format = this.FormatWhiteValueActive;

					// perform event memory analasys
					uint numberEvents = 0;
					// The counters start at zero and stay zero when ArrayOfEvents is null. Each
					// row of ArrayOfEvents is one event whose column 5 holds its priority, and an
					// event is counted only when the filter flag for its priority is set.
					// Priorities 1 and 2 count as errors, 3 and 4 as faults, 5, 6 and 8 as notes,
					// and 7 as early warning entries. For example, a row with priority 4 adds one
					// fault while Prio4 is on; with Prio4 off, or with a priority such as 0 or 9,
					// the row is not counted at all.
					uint numberError = 0;
					uint numberFault = 0;
					uint numberNote = 0;
					uint numberEWS = 0;
					if (dataObject.EventMemory.ArrayOfEvents != null)
					{
						// GetLength(0) gives the number of event rows. Every row is read at index
						// 5, so the array needs at least six columns.
						for (int row = 0; row < dataObject.EventMemory.ArrayOfEvents.GetLength(0); row++)
						{
							if (this.objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio1 && dataObject.EventMemory.ArrayOfEvents[row,5] == 1)
							{
								numberError  ++;
								numberEvents  ++;
							}
							if (this.objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio2 && dataObject.EventMemory.ArrayOfEvents[row,5] == 2)
							{
								numberError  ++;
								numberEvents  ++;
							}
							if (this.objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio3 && dataObject.EventMemory.ArrayOfEvents[row,5] == 3)
							{
								numberFault  ++;
								numberEvents  ++;
							}						
							if (this.objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio4 && dataObject.EventMemory.ArrayOfEvents[row,5] == 4)
							{
								numberFault  ++;
								numberEvents  ++;
							}														
							if (this.objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio5 && dataObject.EventMemory.ArrayOfEvents[row,5] == 5)
							{
								numberNote   ++;
								numberEvents  ++;
							}
							if (this.objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio6 && dataObject.EventMemory.ArrayOfEvents[row,5] == 6)
							{
								numberNote  ++;
								numberEvents  ++;
							}
							if (this.objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio8 && dataObject.EventMemory.ArrayOfEvents[row,5] == 8)
							{
								numberNote  ++;
								numberEvents  ++;
							}

							// Priority 7 is tested after priority 8. Each row holds a single
							// priority value, so at most one of these branches fires per row and
							// the order does not change the totals.
							if (this.objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio7 && dataObject.EventMemory.ArrayOfEvents[row,5] == 7)
							{
								numberEWS  ++;
								numberEvents  ++;
							}
						}
					}

					Tab[10,0].value= "";
					Tab[10,1].value = "";
					Tab[10,2].value = this.objXmlReader.GetLanguageNode("OverviewData", "ID_000024", "ECU:");
					Tab[10,3].value = "";
					// The status in row 10 shows Deleted when the ECU reports zero current events
					// and Not Deleted for any other count, independent of the filtered counters
					// above.
					if (dataObject.EventMemory.StatusNumberOfCurrentEvents == 0)
					{
						Tab[10,4].value = GetOverviewStatus(ReportPageOverview.OverviewStatus.Deleted);
					}
					else
					{
						Tab[10,4].value = GetOverviewStatus(ReportPageOverview.OverviewStatus.NotDeleted);
					}

					Tab[11,0].value = "";
					Tab[11,1].value = "";
					Tab[11,2].value = this.objXmlReader.GetLanguageNode("OverviewData", "ID_000019", "Nr. of Errors:");
					// Rows 11 to 14 show the filtered counts as decimal strings in the order
					// errors, faults, early warning, notes, which differs from the order of the
					// counting branches above.
					Tab[11,3].value = numberError.ToString();
					Tab[11,4].value = "";

					Tab[12,0].value ="";
					Tab[12,1].value = "";
					Tab[12,2].value = this.objXmlReader.GetLanguageNode("OverviewData", "ID_000020", "Nr. of Faults:");
					Tab[12,3].value = numberFault.ToString();
					Tab[12,4].value = "";

					Tab[13,0].value ="";
					Tab[13,1].value = "";
					Tab[13,2].value = this.objXmlReader.GetLanguageNode("OverviewData", "ID_000021", "Nr. Early Warning System:");
					Tab[13,3].value = numberEWS.ToString();
					Tab[13,4].value = "";
					
					Tab[14,0].value ="";
					Tab[14,1].value = "";
					Tab[14,2].value = this.objXmlReader.GetLanguageNode("OverviewData", "ID_000022", "Nr. of Notes:");
					Tab[14,3].value = numberNote.ToString();
					Tab[14,4].value = "";

					// set line 15
					Tab[15,0].value = "<hr>";
					Tab[15,1].value = "";
					Tab[15,2].value = "";
					Tab[15,3].value = "";
					Tab[15,4].value = "";
				}
				else
				{
					// change style of left cell
					Tab[9,0].value = this.GetActivationSwitchImage(ReportPageOverview.ActivationSwitch.Activ);
					// Without valid event memory only row 9 gets its title and an "n.a." status.
					// Row 10 is not written in this branch and keeps the empty values from the
					// initial loop.
					Tab[9,1].value = this.objXmlReader.GetLanguageNode("OverviewData", "ID_000018", "Event Memory");
					Tab[9,2].value = "";
					Tab[9,3].value = "";
					Tab[9,4].value = this.GetOverviewStatus(ReportPageOverview.OverviewStatus.NotAvailable);
					Tab[9,0].format.align = VALLAREX.BasisApplicationLayer.IO.HTML.Alignment.center;
					Tab[9,1].format = this.FormatWhiteValueActive;

					Tab[11,0].value = "";
					Tab[11,1].value = "";
					Tab[11,2].value = "";
					Tab[11,3].value = "";
					Tab[11,4].value = "";

					Tab[12,0].value ="";
					Tab[12,1].value = "";
					Tab[12,2].value = "";
					Tab[12,3].value = "";
					Tab[12,4].value = "";
					
					Tab[13,0].value ="";
					Tab[13,1].value = "";
					Tab[13,2].value = "";
					Tab[13,3].value = "";
					Tab[13,4].value = "";
					
					Tab[14,0].value ="";
					Tab[14,1].value = "";
					Tab[14,2].value = "";
					Tab[14,3].value = "";
					Tab[14,4].value = "";

					// set line 15
					Tab[15,0].value = "<hr>";
					Tab[15,1].value = "";
					Tab[15,2].value = "";
					Tab[15,3].value = "";
					Tab[15,4].value = "";
				}

				// test validity of runtime data
				if (dataObject.RuntimeData.DataIsValid)
				{
					// Only the first entry of RuntimeData.DataFields is analysed, so at least one
					// entry must exist when the runtime data is valid. The key figure manager
					// turns that entry into key figures whose E300keyData group supplies the shown
					// values. Rows 16 to 19 are filled only when the runtime data, the analysis
					// result and its E300keyData group are all valid.
					VALLAREX.DiagnosticLayer.RuntimeData.KeyFigureManager RuntimeUnit = new VALLAREX.DiagnosticLayer.RuntimeData.KeyFigureManager();
					VALLAREX.DiagnosticLayer.RuntimeData.DIWAKeyFigues objRuntimeData = RuntimeUnit.GetDIWAKeyFigures(dataObject.RuntimeData.DataFields[0], VALLAREX.DiagnosticLayer.Defines.ProjectTyp.DIWA5);	
					if (objRuntimeData.DataIsValid && objRuntimeData.E300keyData.DataIsValid)
					{
						// line 16
						Tab[16,0].value = this.GetActivationSwitchImage(ReportPageOverview.ActivationSwitch.Activ);
						Tab[16,1].value = this.objXmlReader.GetLanguageNode("OverviewData", "ID_000030", "Key Data");
						Tab[16,2].value = this.objXmlReader.GetLanguageNode("OverviewData", "ID_000031", "Operating Time");
						// Each key figure is shown as its formatted value and its formatted unit
						// joined by one space; for example, a formatted value "1520" with unit "h"
						// gives "1520 h".
						Tab[16,3].value = objRuntimeData.E300keyData.TotalTime.FormatedValue + " " + objRuntimeData.E300keyData.TotalTime.FormatedUnit;
						Tab[16,4].value = this.GetOverviewStatus(ReportPageOverview.OverviewStatus.Empty);

						// change style of left cell
						Tab[16,0].format.align = VALLAREX.BasisApplicationLayer.IO.HTML.Alignment.center;
						Tab[16,1].format = this.FormatWhiteValueActive;

						// set line 17
						Tab[17,0].value = "";
						Tab[17,1].value = "";
						Tab[17,2].value = this.objXmlReader.GetLanguageNode("OverviewData", "ID_000032", "Total Milage:");
						Tab[17,3].value = objRuntimeData.E300keyData.TotalMileage.FormatedValue + " " + objRuntimeData.E300keyData.TotalMileage.FormatedUnit;
						Tab[17,4].value = "";

						// set line 18
						Tab[18,0].value = "";
						Tab[18,1].value = "";
						Tab[18,2].value = this.objXmlReader.GetLanguageNode("OverviewData", "ID_000033", "Average Speed:");
						Tab[18,3].value = objRuntimeData.E300keyData.AverageSpeedForwardEngaged.FormatedValue + " " + objRuntimeData.E300keyData.AverageSpeedForwardEngaged.FormatedUnit;;
						Tab[18,4].value = "";

						// set line 19
						Tab[19,0].value = "";
						Tab[19,1].value = "";
						Tab[19,2].value = this.objXmlReader.GetLanguageNode("OverviewData", "ID_000034", "Version:");
						// RuntimeVersion is shown with its default ToString text and without any
						// unit.
						Tab[19,3].value = objRuntimeData.E300keyData.RuntimeVersion.ToString();
						Tab[19,4].value = "";
					}
					else
					{
						// change style of left cell
						Tab[16,0].value = this.GetActivationSwitchImage(ReportPageOverview.ActivationSwitch.Activ);
						Tab[16,1].value = this.objXmlReader.GetLanguageNode("OverviewData", "ID_000030", "Key Data");
						Tab[16,2].value = "";
						Tab[16,3].value = "";
						Tab[16,4].value = this.GetOverviewStatus(ReportPageOverview.OverviewStatus.NotAvailable);
						Tab[16,0].format.align = VALLAREX.BasisApplicationLayer.IO.HTML.Alignment.center;
						Tab[16,1].format = this.FormatWhiteValueActive;

						Tab[17,0].value = "";
						Tab[17,1].value = "";
						Tab[17,2].value = "";
						Tab[17,3].value = "";
						Tab[17,4].value = "";
						
						Tab[18,0].value ="";
						Tab[18,1].value = "";
						Tab[18,2].value = "";
						Tab[18,3].value = "";
						Tab[18,4].value = "";

						Tab[19,0].value ="";
						Tab[19,1].value = "";
						Tab[19,2].value = "";
						Tab[19,3].value = "";
						Tab[19,4].value = "";
					}
				}
				else
				{
					// change style of left cell
					Tab[16,1].value = this.objXmlReader.GetLanguageNode("OverviewData", "ID_000030", "Key Data");
					Tab[16,2].value = "";
					Tab[16,3].value = "";
					Tab[16,4].value = this.GetOverviewStatus(ReportPageOverview.OverviewStatus.NotAvailable);
					Tab[16,0].format.align = VALLAREX.BasisApplicationLayer.IO.HTML.Alignment.center;
					Tab[16,1].format = this.FormatWhiteValueActive;

					Tab[17,0].value = "";
					Tab[17,1].value = "";
					Tab[17,2].value = "";
					Tab[17,3].value = "";
					Tab[17,4].value = "";
					
					Tab[18,0].value ="";
					Tab[18,1].value = "";
					Tab[18,2].value = "";
					Tab[18,3].value = "";
					Tab[18,4].value = "";
					
					Tab[19,0].value ="";
					Tab[19,1].value = "";
					Tab[19,2].value = "";
					Tab[19,3].value = "";
					Tab[19,4].value = "";
				}

				// set line 20
				Tab[20,0].value = "<hr>";
				// The row 20 separator is written after both runtime branches, so it is present
				// whatever state the runtime data are in; the third merge entry spans it.
				Tab[20,1].value = "";
				Tab[20,2].value = "";
				Tab[20,3].value = "";
				Tab[20,4].value = "";

				// check validity of adaption data
				if (dataObject.AdaptionData.DataIsValid)
				{
					// The adaption manager analyses the whole AdaptionData block and reports one
					// overall status for row 21; columns 2 and 3 stay empty.
					VALLAREX.DiagnosticLayer.AdaptionData.DIWAAdaptionManager AdaptionUnit = new VALLAREX.DiagnosticLayer.AdaptionData.DIWAAdaptionManager();
					VALLAREX.DiagnosticLayer.AdaptionData.DIWA5HybridAdaptionAnalysis objAdaptionAnalyse = AdaptionUnit.GetDIWAAdaptionAnalysis(dataObject.AdaptionData);
					// line 21
					Tab[21,0].value = GetActivationSwitchImage(ReportPageOverview.ActivationSwitch.Activ);
					Tab[21,1].value = this.objXmlReader.GetLanguageNode("OverviewData", "ID_000040", "Adaption");
					Tab[21,2].value = "";
					Tab[21,3].value = "";
					// The status starts as "n.a." and is then overwritten by the matching analysis
					// result: Faults gives Error, Warnings gives Warning and Ok gives OK.
					// NotAvailabel, or any status not listed here, leaves "n.a.".
					Tab[21,4].value = GetOverviewStatus(ReportPageOverview.OverviewStatus.NotAvailable);
					if (objAdaptionAnalyse.Status == VALLAREX.DiagnosticLayer.AdaptionData.DIWAAdaptionStatus.Faults)
					{
						Tab[21,4].value = GetOverviewStatus(ReportPageOverview.OverviewStatus.Error);
					}
					else if (objAdaptionAnalyse.Status == VALLAREX.DiagnosticLayer.AdaptionData.DIWAAdaptionStatus.Warnings)
					{
						Tab[21,4].value = GetOverviewStatus(ReportPageOverview.OverviewStatus.Warning);
					}
					else if (objAdaptionAnalyse.Status == VALLAREX.DiagnosticLayer.AdaptionData.DIWAAdaptionStatus.NotAvailabel)
					{
						Tab[21,4].value = GetOverviewStatus(ReportPageOverview.OverviewStatus.NotAvailable);
					}
					else if (objAdaptionAnalyse.Status == VALLAREX.DiagnosticLayer.AdaptionData.DIWAAdaptionStatus.Ok)
					{
						Tab[21,4].value = GetOverviewStatus(ReportPageOverview.OverviewStatus.OK);
					}
					// change style of left cell
					Tab[21,0].format.align = VALLAREX.BasisApplicationLayer.IO.HTML.Alignment.center;
					Tab[21,1].format = this.FormatWhiteValueActive;
				}
				else
				{
					// change style of left cell
					Tab[21,0].value = GetActivationSwitchImage(ReportPageOverview.ActivationSwitch.Activ);
					Tab[21,1].value = this.objXmlReader.GetLanguageNode("OverviewData", "ID_000040", "Adaption");
					Tab[21,2].value = "";
					Tab[21,3].value = "";
					Tab[21,4].value = GetOverviewStatus(ReportPageOverview.OverviewStatus.NotAvailable);
					Tab[21,0].format.align = VALLAREX.BasisApplicationLayer.IO.HTML.Alignment.center;
					Tab[21,1].format = this.FormatWhiteValueActive;
				}

				// set line 22
				Tab[22,0].value = "<hr>";
				Tab[22,1].value = "";
				Tab[22,2].value = "";
				Tab[22,3].value = "";
				Tab[22,4].value = "";

				// check validity of scourcer data
				if (dataObject.ScourcerData.DataIsValid)
				{
					// line 23
					if (dataObject.ScourcerData.DataIsAvailable)
					{
						// The activation image follows DataIsAvailable and is chosen apart from
						// DataIsValid, so scourcer data that are valid but not available are
						// listed with the inactive image.
						Tab[23,0].value = GetActivationSwitchImage(ReportPageOverview.ActivationSwitch.Activ);
					}
					else
					{
						Tab[23,0].value = GetActivationSwitchImage(ReportPageOverview.ActivationSwitch.NotActive);
					}

					// change style of left cell
					Tab[23,1].value = this.objXmlReader.GetLanguageNode("OverviewData", "ID_000050", "Scourcer");
					Tab[23,2].value = this.objXmlReader.GetLanguageNode("OverviewData", "ID_000051", "Protocol:");
					// The CAN protocol is shown with its default ToString text.
					Tab[23,3].value = dataObject.ScourcerData.CANProtocol.ToString();

					// Error, Warning and OK map to their status texts; any other ScourcerState
					// shows "n.a.".
					if (dataObject.ScourcerData.ScourcerState == VALLAREX.DiagnosticLayer.ECUFile.SubClasses.ScourcerState.Error)
					{
						Tab[23,4].value = GetOverviewStatus(ReportPageOverview.OverviewStatus.Error);
					}
					else if (dataObject.ScourcerData.ScourcerState == VALLAREX.DiagnosticLayer.ECUFile.SubClasses.ScourcerState.Warning)
					{
						Tab[23,4].value = GetOverviewStatus(ReportPageOverview.OverviewStatus.Warning);
					}
					else if (dataObject.ScourcerData.ScourcerState == VALLAREX.DiagnosticLayer.ECUFile.SubClasses.ScourcerState.OK)
					{
						Tab[23,4].value = GetOverviewStatus(ReportPageOverview.OverviewStatus.OK);
					}
					else
					{
						Tab[23,4].value = GetOverviewStatus(ReportPageOverview.OverviewStatus.NotAvailable);
					}
					Tab[23,0].format.align = VALLAREX.BasisApplicationLayer.IO.HTML.Alignment.center;
					Tab[23,1].format = this.FormatWhiteValueActive;
				}
				else
				{
					// Even when the scourcer data are invalid, DataIsAvailable still chooses the
					// image, while the value cells stay empty and the status is "n.a.".
					if (dataObject.ScourcerData.DataIsAvailable)
					{
						Tab[23,0].value = GetActivationSwitchImage(ReportPageOverview.ActivationSwitch.Activ);
					}
					else
					{
						Tab[23,0].value = GetActivationSwitchImage(ReportPageOverview.ActivationSwitch.NotActive);
					}

					// change style of left cell
					Tab[23,1].value = this.objXmlReader.GetLanguageNode("OverviewData", "ID_000050", "Scourcer");
					Tab[23,2].value = "";
					Tab[23,3].value = "";
					Tab[23,4].value = GetOverviewStatus(ReportPageOverview.OverviewStatus.NotAvailable);
					Tab[23,0].format.align = VALLAREX.BasisApplicationLayer.IO.HTML.Alignment.center;
					Tab[23,1].format = this.FormatWhiteValueActive;
				}

				// set line 24
				Tab[24,0].value = "<hr>";
				Tab[24,1].value = "";
				Tab[24,2].value = "";
				Tab[24,3].value = "";
				Tab[24,4].value = "";

				// check software version
				if (dataObject.SIDData.DataIsValid && dataObject.SoftwareVersion >= 50800)
				{
					// EOL evaluation needs valid SID data and a software version of at least
					// 50800. For example, version 50800 enters this branch and 50799 falls to the
					// else branch. The EOL manager derives the configuration from the SID values
					// for the DIWA5H project type.
					VALLAREX.DiagnosticLayer.EOL.EOLManager EOLUnit = new VALLAREX.DiagnosticLayer.EOL.EOLManager();
					VALLAREX.DiagnosticLayer.EOL.EOLConfiguration objEolData = EOLUnit.GetEOLData(dataObject.SIDData.SIDValues, VALLAREX.DiagnosticLayer.Defines.ProjectTyp.DIWA5H);

					// line 25
					Tab[25,0].value = GetActivationSwitchImage(ReportPageOverview.ActivationSwitch.Activ);
					Tab[25,1].value = this.objXmlReader.GetLanguageNode("OverviewData", "ID_000060", "EOL");
					Tab[25,2].value = "";
					Tab[25,3].value = "";

					if (objEolData.DataIsOk)
					{
						// Usable EOL data are compared with the ECU software version. With
						// EOLValidSoftwareSerialized 50900 and software 51000, the status is
						// Changes when EOLisConfigured is set and No Changes otherwise. With
						// software 50850, the value column gets the ID_000061 text and the status
						// is "n.a.".
						if (objEolData.EOLValidSoftwareSerialized <= dataObject.SoftwareVersion)
						{
							if (objEolData.EOLisConfigured)
							{
								Tab[25,4].value = GetOverviewStatus(ReportPageOverview.OverviewStatus.Changes);
							}
							else
							{
								Tab[25,4].value = GetOverviewStatus(ReportPageOverview.OverviewStatus.NoChanges);
							}
						}
						else
						{
							Tab[25,3].value = this.objXmlReader.GetLanguageNode("OverviewData", "ID_000061", "EOL");
							Tab[25,4].value = GetOverviewStatus(ReportPageOverview.OverviewStatus.NotAvailable);
						}

						// change style of left cell
						Tab[25,0].format.align = VALLAREX.BasisApplicationLayer.IO.HTML.Alignment.center;
						Tab[25,1].format = this.FormatWhiteValueActive;
					}
					else
					{
						// change style of left cell
						Tab[25,0].value = GetActivationSwitchImage(ReportPageOverview.ActivationSwitch.NotActive);
						Tab[25,1].value = this.objXmlReader.GetLanguageNode("OverviewData", "ID_000060", "EOL");
						Tab[25,2].value = "";
						Tab[25,3].value = "";
						Tab[25,4].value = GetOverviewStatus(ReportPageOverview.OverviewStatus.NotAvailable);
						Tab[25,0].format.align = VALLAREX.BasisApplicationLayer.IO.HTML.Alignment.center;
						Tab[25,1].format = this.FormatWhiteValueActive;
					}
				}
				else
				{
					// Here either the SID data are invalid or the version is below 50800. The
					// image is active only when the version is at least 50800, so invalid SID data
					// on an ECU with a high enough version still show the active image with an
					// "n.a." status.
					if (dataObject.SoftwareVersion >= 50800)
					{
						Tab[25,0].value = GetActivationSwitchImage(ReportPageOverview.ActivationSwitch.Activ);
					}
					else
					{
						Tab[25,0].value = GetActivationSwitchImage(ReportPageOverview.ActivationSwitch.NotActive);
					}
					// change style of left cell
					Tab[25,1].value = this.objXmlReader.GetLanguageNode("OverviewData", "ID_000060", "EOL");
					Tab[25,2].value = "";
					Tab[25,3].value = "";
					Tab[25,4].value = GetOverviewStatus(ReportPageOverview.OverviewStatus.NotAvailable);
					Tab[25,0].format.align = VALLAREX.BasisApplicationLayer.IO.HTML.Alignment.center;
					Tab[25,1].format = this.FormatWhiteValueActive;
				}

				// set line 26
				Tab[26,0].value = "<hr>";
				// The row 26 separator is written whatever the EOL result is; the sixth merge
				// entry spans it.
				Tab[26,1].value = "";
				Tab[26,2].value = "";
				Tab[26,3].value = "";
				Tab[26,4].value = "";

				// check validity of SP data
				if (dataObject.SIDData.DataIsValid)
				{
					// line 27
					Tab[27,0].value = GetActivationSwitchImage(ReportPageOverview.ActivationSwitch.Activ);

					// Rows 27 to 30 list the SP configuration that the SP manager derives from the
					// whole SIDData block. The activation image is active whenever the SID data
					// are valid, even if the derived configuration is not.
					VALLAREX.DiagnosticLayer.SPconfiguration.DIWASPManager SPUnit = new VALLAREX.DiagnosticLayer.SPconfiguration.DIWASPManager();
					VALLAREX.DiagnosticLayer.SPconfiguration.DIWASPConfiguration objSPConfig = SPUnit.GetDIWASPConfiguration(dataObject.SIDData);
					if (objSPConfig.DataIsValid)
					{
						Tab[27,1].value = this.objXmlReader.GetLanguageNode("OverviewData", "ID_000070", "LIDs");
						Tab[27,2].value = this.objXmlReader.GetLanguageNode("OverviewData", "ID_000071", "SP Open:");
						// In each of the three configuration sets, the first slot from SP1 to SP6
						// whose state is Open is shown, later Open slots are not reported, and
						// "n.a." means that no slot is Open. For example, with SP2 and SP5 Open
						// the cell reads "SP 2".
						if (objSPConfig.ConfigurationOPEN.SP1 == DiagnosticLayer.SPconfiguration.DIWAECUSwitchStates.Open)
						{
							Tab[27,3].value = "SP 1";
						}
						else if (objSPConfig.ConfigurationOPEN.SP2 == DiagnosticLayer.SPconfiguration.DIWAECUSwitchStates.Open)
						{
							Tab[27,3].value = "SP 2";
						}
						else if (objSPConfig.ConfigurationOPEN.SP3 == DiagnosticLayer.SPconfiguration.DIWAECUSwitchStates.Open)
						{
							Tab[27,3].value = "SP 3";
						}
						else if (objSPConfig.ConfigurationOPEN.SP4 == DiagnosticLayer.SPconfiguration.DIWAECUSwitchStates.Open)
						{
							Tab[27,3].value = "SP 4";
						}
						else if (objSPConfig.ConfigurationOPEN.SP5 == DiagnosticLayer.SPconfiguration.DIWAECUSwitchStates.Open)
						{
							Tab[27,3].value = "SP 5";
						}
						else if (objSPConfig.ConfigurationOPEN.SP6 == DiagnosticLayer.SPconfiguration.DIWAECUSwitchStates.Open)
						{
							Tab[27,3].value = "SP 6";
						}
						else
						{
							Tab[27,3].value = "n.a.";
						}
						// The SP section's title row uses the Empty status, which renders as
						// "---".
						Tab[27,4].value = GetOverviewStatus(ReportPageOverview.OverviewStatus.Empty);
						// change style of left cell
						Tab[27,0].format.align = VALLAREX.BasisApplicationLayer.IO.HTML.Alignment.center;
						Tab[27,1].format = this.FormatWhiteValueActive;

						Tab[28,0].value = "";
						Tab[28,1].value = "";
						Tab[28,2].value = this.objXmlReader.GetLanguageNode("OverviewData", "ID_000072", "SP GND:");
						// The GND set is searched with the same first-match rule and is also
						// compared against the Open state.
						if (objSPConfig.ConfigurationGND.SP1 == DiagnosticLayer.SPconfiguration.DIWAECUSwitchStates.Open)
						{
							Tab[28,3].value = "SP 1";
						}
						else if (objSPConfig.ConfigurationGND.SP2 == DiagnosticLayer.SPconfiguration.DIWAECUSwitchStates.Open)
						{
							Tab[28,3].value = "SP 2";
						}
						else if (objSPConfig.ConfigurationGND.SP3 == DiagnosticLayer.SPconfiguration.DIWAECUSwitchStates.Open)
						{
							Tab[28,3].value = "SP 3";
						}
						else if (objSPConfig.ConfigurationGND.SP4 == DiagnosticLayer.SPconfiguration.DIWAECUSwitchStates.Open)
						{
							Tab[28,3].value = "SP 4";
						}
						else if (objSPConfig.ConfigurationGND.SP5 == DiagnosticLayer.SPconfiguration.DIWAECUSwitchStates.Open)
						{
							Tab[28,3].value = "SP 5";
						}
						else if (objSPConfig.ConfigurationGND.SP6 == DiagnosticLayer.SPconfiguration.DIWAECUSwitchStates.Open)
						{
							Tab[28,3].value = "SP 6";
						}
						else
						{
							Tab[28,3].value = "n.a.";
						}
						Tab[28,4].value = "";

						Tab[29,0].value = "";
						Tab[29,1].value = "";
						Tab[29,2].value = this.objXmlReader.GetLanguageNode("OverviewData", "ID_000073", "SP V24:");
						// The V24 set uses the same first-match rule against the Open state.
						if (objSPConfig.ConfigurationV24.SP1 == DiagnosticLayer.SPconfiguration.DIWAECUSwitchStates.Open)
						{
							Tab[29,3].value = "SP 1";
						}
						else if (objSPConfig.ConfigurationV24.SP2 == DiagnosticLayer.SPconfiguration.DIWAECUSwitchStates.Open)
						{
							Tab[29,3].value = "SP 2";
						}
						else if (objSPConfig.ConfigurationV24.SP3 == DiagnosticLayer.SPconfiguration.DIWAECUSwitchStates.Open)
						{
							Tab[29,3].value = "SP 3";
						}
						else if (objSPConfig.ConfigurationV24.SP4 == DiagnosticLayer.SPconfiguration.DIWAECUSwitchStates.Open)
						{
							Tab[29,3].value = "SP 4";
						}
						else if (objSPConfig.ConfigurationV24.SP5 == DiagnosticLayer.SPconfiguration.DIWAECUSwitchStates.Open)
						{
							Tab[29,3].value = "SP 5";
						}
						else if (objSPConfig.ConfigurationV24.SP6 == DiagnosticLayer.SPconfiguration.DIWAECUSwitchStates.Open)
						{
							Tab[29,3].value = "SP 6";
						}
						else
						{
							Tab[29,3].value = "n.a.";
						}
						Tab[29,4].value = "";

						// The selector row fills only columns 2 and 3; columns 0, 1 and 4 keep the
						// empty values from the initial loop. The positions GND, Open and PlusV24
						// are written as fixed texts, and any other position gives "n.a.".
						Tab[30,2].value = this.objXmlReader.GetLanguageNode("OverviewData", "ID_000074", "SP Selector:");
						if (objSPConfig.SPPosition == DiagnosticLayer.SPconfiguration.DIWASPPosition.GND)
						{
							Tab[30,3].value = "GND";
						}
						else if (objSPConfig.SPPosition == DiagnosticLayer.SPconfiguration.DIWASPPosition.Open)
						{
							Tab[30,3].value = "open";
						}
						else if (objSPConfig.SPPosition == DiagnosticLayer.SPconfiguration.DIWASPPosition.PlusV24)
						{
							Tab[30,3].value = "+24V";
						}
						else
						{
							Tab[30,3].value = "n.a.";
						}
					}
					else
					{
						// SID data are valid but no usable SP configuration came out of them, so
						// all four rows keep their labels and show "n.a." as the value, and the
						// title row has an "n.a." status.
						Tab[27,0].value = GetActivationSwitchImage(ReportPageOverview.ActivationSwitch.Activ);
						Tab[27,1].value = this.objXmlReader.GetLanguageNode("OverviewData", "ID_000070", "LIDs");
						Tab[27,2].value = this.objXmlReader.GetLanguageNode("OverviewData", "ID_000071", "SP Open:");
						Tab[27,3].value = "n.a.";
						Tab[27,4].value = GetOverviewStatus(ReportPageOverview.OverviewStatus.NotAvailable);
						// change style of left cell
						Tab[27,0].format.align = VALLAREX.BasisApplicationLayer.IO.HTML.Alignment.center;
						Tab[27,1].format = this.FormatWhiteValueActive;

						Tab[28,0].value = "";
						Tab[28,1].value = "";
						Tab[28,2].value = this.objXmlReader.GetLanguageNode("OverviewData", "ID_000072", "SP GND:");
						Tab[28,3].value = "n.a.";
						Tab[28,4].value = "";

						Tab[29,0].value = "";
						Tab[29,1].value = "";
						Tab[29,2].value = this.objXmlReader.GetLanguageNode("OverviewData", "ID_000073", "SP V24:");
						Tab[29,3].value = "n.a.";
						Tab[29,4].value = "";

						Tab[30,0].value = "";
						Tab[30,1].value = "";
						Tab[30,2].value = this.objXmlReader.GetLanguageNode("OverviewData", "ID_000074", "SP position");
						Tab[30,3].value = "n.a.";
						Tab[30,4].value = "";
					}
				}
				else
				{
					// line 27
					Tab[27,0].value = GetActivationSwitchImage(ReportPageOverview.ActivationSwitch.Activ);
					// Without valid SID data only the title row remains, with empty value cells
					// and an "n.a." status, and rows 28 to 30 are set to empty strings.
					Tab[27,1].value = this.objXmlReader.GetLanguageNode("OverviewData", "ID_000070", "LIDs");
					Tab[27,2].value = "";
					Tab[27,3].value = "";
					Tab[27,4].value = GetOverviewStatus(ReportPageOverview.OverviewStatus.NotAvailable);
					// change style of left cell
					Tab[27,0].format.align = VALLAREX.BasisApplicationLayer.IO.HTML.Alignment.center;
					Tab[27,1].format = this.FormatWhiteValueActive;

					Tab[28,0].value = "";
					Tab[28,1].value = "";
					Tab[28,2].value = "";
					Tab[28,3].value = "";
					Tab[28,4].value = "";

					Tab[29,0].value = "";
					Tab[29,1].value = "";
					Tab[29,2].value = "";
					Tab[29,3].value = "";
					Tab[29,4].value = "";

					Tab[30,0].value = "";
					Tab[30,1].value = "";
					Tab[30,2].value = "";
					Tab[30,3].value = "";
					Tab[30,4].value = "";
				}

				// set line 31
				Tab[31,0].value = "<hr>";
				// Row 31 is the last separator; the GPS rows after it have none.
				Tab[31,1].value = "";
				Tab[31,2].value = "";
				Tab[31,3].value = "";
				Tab[31,4].value = "";

				// check validity of GPS data
				if (dataObject.GPS.DataIsValid)
				{
					// GPS data take priority over SmartBox info. The status column holds the fixed
					// text "OK" and not a GetOverviewStatus result, so it is not translated.
					Tab[32,0].value = GetActivationSwitchImage(ReportPageOverview.ActivationSwitch.Activ);
					Tab[32,1].value = this.objXmlReader.GetLanguageNode("OverviewData", "ID_000080", "GPS position:");
					Tab[32,2].value = this.objXmlReader.GetLanguageNode("OverviewData", "ID_000082", "Longitude");
					// Longitude is built from degrees, minutes, seconds and direction. Seconds use
					// the format "00.00", so 5.5 becomes "05.50", and the decimal separator
					// follows the current culture.
					Tab[32,3].value = dataObject.GPS.DegreeOfLongitude.ToString() + "°  "
						+ dataObject.GPS.MinutesOfLongitude.ToString() + "'   " + dataObject.GPS.SecondsOfLongitude.ToString("00.00") + "  "
						+ dataObject.GPS.DirectionOfLongitude.ToString();
					Tab[32,4].value = "OK";

					// line 33
					Tab[33,0].value = "";
					Tab[33,1].value = "";
					Tab[33,2].value = this.objXmlReader.GetLanguageNode("OverviewData", "ID_000081", "Latitude");
					Tab[33,3].value = dataObject.GPS.DegreeOfLatitude.ToString() + "°  "
						+ dataObject.GPS.MinutesOfLatitude.ToString() + "'   " + dataObject.GPS.SecondsOfLatitude.ToString("00.00") + "  "
						+ dataObject.GPS.DirectionOfLatitude.ToString();
					Tab[33,4].value = "";
				}
				else if (dataObject.SmartBoxInfoData.DataIsValid)
				{
					// Valid SmartBox info without GPS data keeps the section active with status
					// "OK", but both coordinates read "n.a.".
					Tab[32,0].value = GetActivationSwitchImage(ReportPageOverview.ActivationSwitch.Activ);
					Tab[32,1].value = this.objXmlReader.GetLanguageNode("OverviewData", "ID_000080", "GPS position:");
					Tab[32,2].value = this.objXmlReader.GetLanguageNode("OverviewData", "ID_000082", "Longitude");
					Tab[32,3].value = "n.a.";
					Tab[32,4].value = "OK";

					// line 33
					Tab[33,0].value = "";
					Tab[33,1].value = "";
					Tab[33,2].value = this.objXmlReader.GetLanguageNode("OverviewData", "ID_000081", "Latitude");
					Tab[33,3].value = "n.a.";
					Tab[33,4].value = "";
				}
				else
				{
					// line 32
					Tab[32,0].value = GetActivationSwitchImage(ReportPageOverview.ActivationSwitch.NotActive);
					// Without either source the image is inactive, the coordinates read "n.a." and
					// the Empty status renders as "---".
					Tab[32,1].value = this.objXmlReader.GetLanguageNode("OverviewData", "ID_000080", "GPS position:");
					Tab[32,2].value = this.objXmlReader.GetLanguageNode("OverviewData", "ID_000082", "Longitude");
					Tab[32,3].value = "n.a.";
					Tab[32,4].value = GetOverviewStatus(ReportPageOverview.OverviewStatus.Empty);

					// line 33
					Tab[33,0].value = "";
					Tab[33,1].value = "";
					Tab[33,2].value = this.objXmlReader.GetLanguageNode("OverviewData", "ID_000081", "Latitude");
					Tab[33,3].value = "n.a.";
					Tab[33,4].value = "";
				}

				// change style of left cell
				Tab[32,0].format.align = VALLAREX.BasisApplicationLayer.IO.HTML.Alignment.center;
				// These styles are applied once after all three GPS branches, so every case gets
				// the same title layout.
				Tab[32,1].format = this.FormatWhiteValueActive;

				// merge the separator rows over all cells
				VALLAREX.BasisApplicationLayer.IO.HTML.HtmlTabMergeRow[] mergeIt = new VALLAREX.BasisApplicationLayer.IO.HTML.HtmlTabMergeRow[7];
				// Seven separator rows, 8, 15, 20, 22, 24, 26 and 31, are merged from column 0
				// across five cells so that each "<hr>" spans all used columns. The array length
				// must equal the number of filled entries, and a separator that moves to another
				// row needs its entry changed here as well.
				mergeIt[0].row = 8;
				mergeIt[0].startpos = 0;
				mergeIt[0].NumberOfCells = 5;
				mergeIt[1].row = 15;
				mergeIt[1].startpos = 0;
				mergeIt[1].NumberOfCells = 5;
				mergeIt[2].row = 20;
				mergeIt[2].startpos = 0;
				mergeIt[2].NumberOfCells = 5;
				mergeIt[3].row = 22;
				mergeIt[3].startpos = 0;
				mergeIt[3].NumberOfCells = 5;
				mergeIt[4].row = 24;
				mergeIt[4].startpos = 0;
				mergeIt[4].NumberOfCells = 5;
				mergeIt[5].row = 26;
				mergeIt[5].startpos = 0;
				mergeIt[5].NumberOfCells = 5;
				mergeIt[6].row = 31;
				mergeIt[6].startpos = 0;
				mergeIt[6].NumberOfCells = 5;

				// format Tab inside HTML-Writer
				this.strHTMLCodeContent = VALLAREX.BasisApplicationLayer.IO.HTML.HTMLWriter.Table(Tab, 0, 0, 100, true, mergeIt).ToString();

			}
			catch(Exception ex)
			{
				// On any error a message box shows the exception text and stack trace and waits
				// for the user before the method goes on. The table is then replaced by a single
				// translated message with the attention image. CreatePage still writes this page
				// and reports success, unless this fallback itself throws.
				System.Windows.Forms.MessageBox.Show(ex.Message.ToString() + ex.StackTrace);
				this.strHTMLCodeContent = VALLAREX.BasisApplicationLayer.IO.HTML.HTMLWriter.CreateMessage(this.objXmlReader
					.GetLanguageNode("OverviewData", "ID_000000", "?_Data is not available!", "|", "<br>"), ResourceReportFilenames.FilenameImageAttention, VALLAREX.BasisApplicationLayer.IO.HTML.HtmlStyle.Normal).ToString();
			}
		}

		/// <summary>
		/// returns the status text, related to current language sel.
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		private string GetOverviewStatus(ReportPageOverview.OverviewStatus value)
		{
			// All seven translated texts are looked up on every call, whichever status is
			// requested.
			string strDeleted = this.objXmlReader.GetLanguageNode("OverviewData", "ID_000027", "Deleted");
			string strNotDeleted = this.objXmlReader.GetLanguageNode("OverviewData", "ID_000028", "Not Deleted");
			string strOK = this.objXmlReader.GetLanguageNode("OverviewData", "ID_000090", "OK");
			string strWarning = this.objXmlReader.GetLanguageNode("OverviewData", "ID_000091", "Warning");
			string strError = this.objXmlReader.GetLanguageNode("OverviewData", "ID_000092", "Error");
			string strNoChanges = this.objXmlReader.GetLanguageNode("OverviewData", "ID_000084", "No Changes");
			string strChanges = this.objXmlReader.GetLanguageNode("OverviewData", "ID_000083", "Changes");
			// "n.a." is a fixed text and is not taken from the language data.
			string strNA = "n.a.";

			switch (value)
			{
				case ReportPageOverview.OverviewStatus.Changes:
					return strChanges;
				case ReportPageOverview.OverviewStatus.NoChanges:
					return strNoChanges;
				case ReportPageOverview.OverviewStatus.Deleted:
					return strDeleted;
				case ReportPageOverview.OverviewStatus.NotDeleted:
					return strNotDeleted;
				case ReportPageOverview.OverviewStatus.OK:
					return strOK;
				case ReportPageOverview.OverviewStatus.Error:
					return strError;
				case ReportPageOverview.OverviewStatus.Warning:
					return strWarning;
				case ReportPageOverview.OverviewStatus.NotAvailable:
					return strNA;
				// Empty has no case of its own; like any value outside the enum, it falls to the
				// default and returns "---".
				default:
					return "---";
			}
		}

		/// <summary>
		/// returns the filter string for event memory
		/// </summary>
		/// <param name="filterValue"></param>
		/// <returns></returns>
		private string GetFilterInformation(CustomeEventMemory filterValue)
		{
			// The result is ON when at least one of the eight priority flags is set and OFF only
			// when all eight are false; for example, with only Prio7 set the result is ON.
			bool isOn = false;
			if (filterValue.Prio1)
			{
				isOn = true;
			}
			if (filterValue.Prio2)
			{
				isOn = true;
			}
			if (filterValue.Prio3)
			{
				isOn = true;
			}
			if (filterValue.Prio4)
			{
				isOn = true;
			}
			if (filterValue.Prio5)
			{
				isOn = true;
			}
			if (filterValue.Prio6)
			{
				isOn = true;
			}
			if (filterValue.Prio7)
			{
				isOn = true;
			}
			if (filterValue.Prio8)
			{
				isOn = true;
			}

			// ON and OFF are fixed texts and are not taken from the language data.
			string strON = "ON";
			string strOFF = "OFF";

			if (isOn)
			{
				return strON;
			}
			return strOFF;
		}

		/// <summary>
		/// returns the html tab formated code
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		private string GetActivationSwitchImage(ReportPageOverview.ActivationSwitch value)
		{
			string strActive = "SelectON.gif";
			string strOFF = "SelectOFF.gif";

			strActive = Path.Combine(this.strPathHTMLImages, strActive);
			strOFF = Path.Combine(this.strPathHTMLImages, strOFF);

			strActive = "<img src='File:///" + strActive +"' alt='active' >";
			strOFF = "<img src='File:///" + strOFF + "' alt='inactive' >";
			switch (value)
			{
				case ReportPageOverview.ActivationSwitch.Activ:
					return strActive;
				case ReportPageOverview.ActivationSwitch.NotActive:
					return strOFF;
				// Only a value outside the two enum members, such as a cast integer, reaches the
				// default and returns "---".
				default:
					return "---";
			}
		}
		#endregion

		/// <summary>
		/// Chooses between the active and the inactive image tag in GetActivationSwitchImage.
		/// </summary>
		public enum ActivationSwitch
		{
			Activ,
			NotActive
		}

		/// <summary>
		/// Status values that GetOverviewStatus turns into text. Empty is used for title rows that
		/// carry no real status.
		/// </summary>
		public enum OverviewStatus
		{
			NotAvailable,
			OK,
			Warning,
			Error,
			NoChanges,
			Changes,
			Deleted,
			NotDeleted,
			Empty
		}

	}
}
