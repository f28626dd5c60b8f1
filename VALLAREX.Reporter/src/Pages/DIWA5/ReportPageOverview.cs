/*
 * Builds the overview page of an HTML report for one DIWA5 ECU data object: a five-column table
 * with one block per data area (identification, event memory, key data, adaption, Scourcer, EOL,
 * service point, GPS). CreatePage sets up the header generator and then calls
 * CreateOverviewContent, which fills a fixed 35×6 cell grid and renders it into
 * strHTMLCodeContent; only after that is the page file written. Each block checks its own
 * DataIsValid flag and then fills either real values or placeholders. The status texts, the filter
 * flag and the on/off images all come from the three private helpers at the end. Section
 * separators are single "<hr>" rows whose row numbers must match the merge list built at the end
 * of CreateOverviewContent.
 */
using System;
using System.IO;
using System.Drawing;

using VALLAREX.BasisApplicationLayer;
using VALLAREX.BasisApplicationLayer.IO;
using VALLAREX.BasisApplicationLayer.IO.HTML;
using VALLAREX.DiagnosticLayer.Defines;
using VALLAREX.DiagnosticLayer.RuntimeData;
using VALLAREX.DiagnosticLayer.AdaptionData;
using VALLAREX.DiagnosticLayer.EOL;
using VALLAREX.DiagnosticLayer.SPconfiguration;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;

// Import class namespaces
using ECUFile = VALLAREX.DiagnosticLayer.ECUFile;

namespace VALLAREX.Reporter.Pages.DIWA5
{
	/// <summary>
	/// Report page for the DIWA5 overview table. The fields it uses (file paths, language reader,
	/// settings, formats) are not declared in this class.
	/// </summary>
	public class ReportPageOverview : ReportPage
	{
		/// <summary>
		/// Selects which of the two switch images GetActivationSwitchImage returns for column 0 of
		/// a block's first row.
		/// </summary>
		public enum ActivationSwitch
		{
			Activ,
			NotActive
		}

		/// <summary>
		/// Status kinds shown in the status column. GetOverviewStatus maps each kind to display
		/// text, and Empty has no case there, so it comes out as "---".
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

		/// <summary>
		/// Stores the report folder and joins it with the overview file name to get the target page
		/// path that CreatePage writes to.
		/// </summary>
		public ReportPageOverview(string path)
		{
			strPathHTMLReport = path;
			strFilenamePage = Path.Combine(strPathHTMLReport, ResourceReportFilenames.FilenamePageOverview);
		}

		/// <summary>
		/// Runs the whole page build and reports the outcome in a ReportingResult. Any exception
		/// from the header, the content or the file write makes the result invalid with PageIOError
		/// and the exception message. Because CreateOverviewContent catches its own failures, a bad
		/// data object still gives a written page and a valid result.
		/// </summary>
		public ReportingResult CreatePage(ECUFile.KWP_DIWA5_ECUFile dataObject)
		{
			ReportingResult objResult = new ReportingResult();

			try
			{
				// create html file for at page InfoBox
				objPageHeaderGen = new ReportPageHeaderGenerator(ReportContentPages.PageOverview, dataObject);

				// get html page code for header
				strHTMLCodeHeader = objPageHeaderGen.GetHeaderHTMLTab();
				// Must run before WriteHTMLPage, because it is what sets strHTMLCodeContent.
				CreateOverviewContent(dataObject);
				// The second argument is the table produced by CreateOverviewContent. The header
				// script code is passed in as the last argument.
				WriteHTMLPage(strFilenamePage, strHTMLCodeContent, "", JSEndCodeForHeader);

				objResult.ResultIsValid			= true;
				return objResult;
			}
			// if an exception is thrown during the exceution, set the user state and message and FALSE   
			catch (Exception ex)
			{
                // Every exception is reported as an I/O page error, including ones that do not
                // come from writing the file.
                objResult.PageState = ReportPageState.PageIOError;
                objResult.Message   = ex.Message.ToString();
				objResult.ResultIsValid			= false;
				return objResult;
			}
		}

		/// <summary>
		/// Fills a 35×6 grid of HtmlTabField cells row by row and turns it into an HTML table. Rows
		/// 1–8 are identification, 9–15 event memory, 16–19 key data, 21 adaption, 23 Scourcer, 25
		/// EOL, 27–30 service point and 32–33 GPS. Rows 8, 15, 20, 22, 24, 26 and 31 are
		/// "&lt;hr&gt;" separators. If any step throws, the whole table is replaced by a localized
		/// message box with the attention image.
		/// </summary>
		private void CreateOverviewContent(ECUFile.KWP_DIWA5_ECUFile dataObject)
		{
			try
			{
				// common data
				// new html table data object
				HtmlTabField[,] HTMLField = new HtmlTabField[35, 6];

				// data output in new table
				// initialize data
				for (int i = 0; i <= 34; i++)
				{
					// Gives every cell, columns 0–5 of rows 0–34, the default bright value format
					// and an empty text. Cells that no branch below touches, such as column 5, row
					// 34, or row 10 when the event memory is invalid, render with these defaults.
					for (int j = 0; j <= 5; j++)
					{
						HTMLField[i, j].format	= FormatVValueBright;
                        HTMLField[i, j].value	= string.Empty;
                    }
				}

				// Row 0 is the legend: function, switch label, description, value and status
				// headers, all in the legend format set just below.
				HTMLField[0, 0].value			= objXmlReader.GetLanguageNode("OverviewData", "ID_000003", "Function in ECU");
                HTMLField[0, 1].value				= objXmlReader.GetLanguageNode("OverviewData", "ID_000001", "");
				HTMLField[0, 2].value			= objXmlReader.GetLanguageNode("OverviewData", "ID_000004", "Description");
				HTMLField[0, 3].value			= objXmlReader.GetLanguageNode("OverviewData", "ID_000005", "Value");
				HTMLField[0, 4].value			= objXmlReader.GetLanguageNode("OverviewData", "ID_000002", "Status");
				HTMLField[0, 0].format			= FormatVLegendBright;
				HTMLField[0, 1].format			= FormatVLegendBright;
				HTMLField[0, 2].format			= FormatVLegendBright;
				HTMLField[0, 3].format			= FormatVLegendBright;
				HTMLField[0, 4].format			= FormatVLegendBright;

				// Identification
				if (dataObject.IdentificationData.DataIsValid == true)
				{
					// Valid identification: the switch image goes in column 0, the block title in
					// column 1, and rows 1–7 each pair a localized label in column 2 with an
					// IdentificationData value in column 3. The status column of the first row
					// gets OverviewStatus.Empty, which renders as "---".
					HTMLField[1, 0].value		= GetActivationSwitchImage(ActivationSwitch.Activ);
					HTMLField[1, 1].value		= objXmlReader.GetLanguageNode("OverviewData", "ID_000010", "Identification-Data");
					HTMLField[1, 2].value		= objXmlReader.GetLanguageNode("OverviewData", "ID_000011", "OEM:");
					HTMLField[1, 3].value		= dataObject.IdentificationData.OEM;
					HTMLField[1, 4].value		= GetOverviewStatus(OverviewStatus.Empty);
					HTMLField[1, 0].format.align= Alignment.Center;
					HTMLField[1, 1].format		= FormatWhiteValueActive;

					HTMLField[2, 0].value		= "";
					HTMLField[2, 1].value		= "";
					HTMLField[2, 2].value		= objXmlReader.GetLanguageNode("OverviewData", "ID_000012", "Transmission:");
					HTMLField[2, 3].value		= dataObject.IdentificationData.ComponentTransmissionVersion;
					HTMLField[2, 4].value		= "";

					HTMLField[3, 0].value		= "";
					HTMLField[3, 1].value		= "";
					HTMLField[3, 2].value		= objXmlReader.GetLanguageNode("OverviewData", "ID_000013", "Hardware:");
					HTMLField[3, 3].value		= dataObject.IdentificationData.HardwareVersion;
					HTMLField[3, 4].value		= "";

					HTMLField[4, 0].value		= "";
					HTMLField[4, 1].value		= "";
					HTMLField[4, 2].value		= objXmlReader.GetLanguageNode("OverviewData", "ID_000014", "Software:");
					HTMLField[4, 3].value		= dataObject.IdentificationData.SoftwareVersion;
					HTMLField[4, 4].value		= "";

					HTMLField[5, 0].value		= "";
					HTMLField[5, 1].value		= "";
					HTMLField[5, 2].value		= objXmlReader.GetLanguageNode("OverviewData", "ID_000015", "DataSet:");
					HTMLField[5, 3].value		= dataObject.IdentificationData.DataSetVersion;
					HTMLField[5, 4].value		= "";

					HTMLField[6, 0].value		= "";
					HTMLField[6, 1].value		= "";
					HTMLField[6, 2].value		= objXmlReader.GetLanguageNode("OverviewData", "ID_000016", "Loader:");
					HTMLField[6, 3].value		= dataObject.IdentificationData.LoaderVersion;
					HTMLField[6, 4].value		= "";
					
					HTMLField[7, 0].value		= "";
					HTMLField[7, 1].value		= "";
					HTMLField[7, 2].value		= objXmlReader.GetLanguageNode("OverviewData", "ID_000017", "System:");
					HTMLField[7, 3].value		= dataObject.IdentificationData.TotalControlVersion;
					HTMLField[7, 4].value		= "";

					// Separator row. Its row index is listed in objMergeRows so the line spans
					// five cells.
					HTMLField[8, 0].value		= "<hr>";
					HTMLField[8, 1].value		= "";
					HTMLField[8, 2].value		= "";
					HTMLField[8, 3].value		= "";
					HTMLField[8, 4].value		= "";
				}
				else
				{
					// Invalid identification: column 0 ends up empty, because the image is
					// overwritten on the next line. The title shows with "-" placeholders and
					// "n.a." status, and rows 2–7 are blanked.
					HTMLField[1, 0].value		= GetActivationSwitchImage(ActivationSwitch.Activ);
					HTMLField[1, 0].value       = "";
                    HTMLField[1, 1].value		= objXmlReader.GetLanguageNode("OverviewData", "ID_000010", "Identification-Data");
					HTMLField[1, 2].value		= "-";
					HTMLField[1, 3].value		= "-";
					HTMLField[1, 4].value		= GetOverviewStatus(OverviewStatus.NotAvailable);
					HTMLField[1, 0].format.align= Alignment.Center;
					HTMLField[1, 1].format		= FormatWhiteValueActive;

					HTMLField[2, 0].value		= "";
					HTMLField[2, 1].value		= "";
					HTMLField[2, 2].value		= "";
					HTMLField[2, 3].value		= "";
					HTMLField[2, 4].value		= "";

					HTMLField[3, 0].value		= "";
					HTMLField[3, 1].value		= "";
					HTMLField[3, 2].value		= "";
					HTMLField[3, 3].value		= "";
					HTMLField[3, 4].value		= "";

					HTMLField[4, 0].value		= "";
					HTMLField[4, 1].value		= "";
					HTMLField[4, 2].value		= "";
					HTMLField[4, 3].value		= "";
					HTMLField[4, 4].value		= "";

					HTMLField[5, 0].value		= "";
					HTMLField[5, 1].value		= "";
					HTMLField[5, 2].value		= "";
					HTMLField[5, 3].value		= "";
					HTMLField[5, 4].value		= "";

					HTMLField[6, 0].value		= "";
					HTMLField[6, 1].value		= "";
					HTMLField[6, 2].value		= "";
					HTMLField[6, 3].value		= "";
					HTMLField[6, 4].value		= "";

					HTMLField[7, 0].value		= "";
					HTMLField[7, 1].value		= "";
					HTMLField[7, 2].value		= "";
					HTMLField[7, 3].value		= "";
					HTMLField[7, 4].value		= "";

					HTMLField[8, 0].value		= "<hr>";
					HTMLField[8, 1].value		= "";
					HTMLField[8, 2].value		= "";
					HTMLField[8, 3].value		= "";
					HTMLField[8, 4].value		= "";
				}

				// Event Memory
				if (dataObject.EventMemory.DataIsValid == true)
				{
					// Valid event memory: row 9 shows the filter state, row 10 the delete status,
					// and rows 11–14 the counts worked out below.
					HTMLField[9, 0].value		= GetActivationSwitchImage(ActivationSwitch.Activ);
					HTMLField[9, 1].value		= objXmlReader.GetLanguageNode("OverviewData", "ID_000018", "Event Memory");
					HTMLField[9, 2].value		= objXmlReader.GetLanguageNode("OverviewData", "ID_000023", "Filter State:");
					HTMLField[9, 3].value		= "";
					// Shows "ON" when at least one priority flag of the event-memory filter in the
					// report settings is set, otherwise "OFF".
					HTMLField[9, 4].value		= GetFilterInformation(objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter);
					HTMLField[9, 0].format.align= Alignment.Center;
					HTMLField[9, 1].format		= FormatWhiteValueActive;

					// calculation and filter
					uint value_count_error		= 0;
					// Per-category counters. Only events whose priority is enabled in the filter
					// are counted, so with every flag off all four counts stay 0.
					uint value_count_fault		= 0;
					uint value_count_ews		= 0;
					uint value_count_notes		= 0;
					uint value_count_additional	= 0;

					// A null event array leaves every counter at 0 and the rows still show "0".
					if (dataObject.EventMemory.ArrayOfEvents != null)
					{
						// Walks the first dimension of the event array. Column 5 of each event is
						// read as its priority, and the counting tests below compare it against 1
						// to 8.
						for (int i = 0; i < dataObject.EventMemory.ArrayOfEvents.GetLength(0); i++)
						{
							// filter
							if ((objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio1 == true) && (dataObject.EventMemory.ArrayOfEvents[i, 5] == 1))
							{
								// Priorities 1 and 2 count as errors, 3 and 4 as faults, 5, 6 and
								// 8 as notes, and 7 as early-warning events. Each test compares
								// against a different value, so one event is counted at most once.
								// Example with all flags on and priorities [1, 3, 7, 5, 9]: errors
								// 1, faults 1, EWS 1, notes 1, and the 9 is not counted.
								value_count_error++;
								value_count_additional++;
							}

							if ((objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio2 == true) && (dataObject.EventMemory.ArrayOfEvents[i, 5] == 2))
							{
								value_count_error++;
								value_count_additional++;
							}

							if ((objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio3 == true) && (dataObject.EventMemory.ArrayOfEvents[i, 5] == 3))
							{
								value_count_fault++;
								value_count_additional++;
							}

							if ((objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio4 == true) && (dataObject.EventMemory.ArrayOfEvents[i, 5] == 4))
							{
								value_count_fault++;
								value_count_additional++;
							}

							if ((objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio5 == true) && (dataObject.EventMemory.ArrayOfEvents[i, 5] == 5))
							{
								value_count_notes++;
								value_count_additional++;
							}

							if ((objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio6 == true) && (dataObject.EventMemory.ArrayOfEvents[i, 5] == 6))
							{
								value_count_notes++;
								value_count_additional++;
							}

							// Priority 8 is grouped with the notes even though it is tested before
							// priority 7.
							if ((objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio8 == true) && (dataObject.EventMemory.ArrayOfEvents[i, 5] == 8))
							{
								value_count_notes++;
								value_count_additional++;
							}

							if ((objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio7 == true) && (dataObject.EventMemory.ArrayOfEvents[i, 5] == 7))
							{
								value_count_ews++;
								value_count_additional++;
							}
						}
					}

					HTMLField[10, 0].value		= "";
					HTMLField[10, 1].value		= "";
					HTMLField[10, 2].value		= objXmlReader.GetLanguageNode("OverviewData", "ID_000024", "ECU:");
					HTMLField[10, 3].value		= "";

					// Zero current events is shown as Deleted, and any other number, including a
					// nonzero count with an empty or null array, as Not Deleted.
					if (dataObject.EventMemory.StatusNumberOfCurrentEvents == 0)
					{
						HTMLField[10, 4].value	= GetOverviewStatus(OverviewStatus.Deleted);
					}
					else
					{
						HTMLField[10, 4].value	= GetOverviewStatus(OverviewStatus.NotDeleted);
					}

					HTMLField[11, 0].value		= "";
					HTMLField[11, 1].value		= "";
					HTMLField[11, 2].value		= objXmlReader.GetLanguageNode("OverviewData", "ID_000019", "Nr. of Errors:");
					// The uint counters are written out as plain decimal text.
					HTMLField[11, 3].value		= value_count_error.ToString();
					HTMLField[11, 4].value		= "";

					HTMLField[12, 0].value		= "";
					HTMLField[12, 1].value		= "";
					HTMLField[12, 2].value		= objXmlReader.GetLanguageNode("OverviewData", "ID_000020", "Nr. of Faults:");
					HTMLField[12, 3].value		= value_count_fault.ToString();
					HTMLField[12, 4].value		= "";

					HTMLField[13, 0].value		= "";
					HTMLField[13, 1].value		= "";
					HTMLField[13, 2].value		= objXmlReader.GetLanguageNode("OverviewData", "ID_000021", "Nr. Early Warning System:");
					HTMLField[13, 3].value		= value_count_ews.ToString();
					HTMLField[13, 4].value		= "";

					HTMLField[14, 0].value		= "";
					HTMLField[14, 1].value		= "";
					HTMLField[14, 2].value		= objXmlReader.GetLanguageNode("OverviewData", "ID_000022", "Nr. of Notes:");
					HTMLField[14, 3].value		= value_count_notes.ToString();
					HTMLField[14, 4].value		= "";

					HTMLField[15, 0].value		= "<hr>";
					HTMLField[15, 1].value		= "";
					HTMLField[15, 2].value		= "";
					HTMLField[15, 3].value		= "";
					HTMLField[15, 4].value		= "";
				}
				else
				{
					// Invalid event memory: the title is shown with "n.a." status and rows 11–14
					// are blanked. Row 10 is not written here and keeps its empty defaults.
					HTMLField[9, 0].value		= GetActivationSwitchImage(ActivationSwitch.Activ);
					HTMLField[9, 1].value		= objXmlReader.GetLanguageNode("OverviewData", "ID_000018", "Event Memory");
					HTMLField[9, 2].value		= "";
					HTMLField[9, 3].value		= "";
					HTMLField[9, 4].value		= GetOverviewStatus(OverviewStatus.NotAvailable);
					HTMLField[9, 0].format.align= Alignment.Center;
					HTMLField[9, 1].format		= FormatWhiteValueActive;

					HTMLField[11, 0].value		= "";
					HTMLField[11, 1].value		= "";
					HTMLField[11, 2].value		= "";
					HTMLField[11, 3].value		= "";
					HTMLField[11, 4].value		= "";

					HTMLField[12, 0].value		= "";
					HTMLField[12, 1].value		= "";
					HTMLField[12, 2].value		= "";
					HTMLField[12, 3].value		= "";
					HTMLField[12, 4].value		= "";
					
                    HTMLField[13, 0].value		= "";
					HTMLField[13, 1].value		= "";
					HTMLField[13, 2].value		= "";
					HTMLField[13, 3].value		= "";
					HTMLField[13, 4].value		= "";

					HTMLField[14, 0].value		= "";
					HTMLField[14, 1].value		= "";
					HTMLField[14, 2].value		= "";
					HTMLField[14, 3].value		= "";
					HTMLField[14, 4].value		= "";

					HTMLField[15, 0].value		= "<hr>";
					HTMLField[15, 1].value		= "";
					HTMLField[15, 2].value		= "";
					HTMLField[15, 3].value		= "";
					HTMLField[15, 4].value		= "";
				}

				// RuntimeData
				if (dataObject.RuntimeData.DataIsValid == true)
				{
					// create object for calculation
					KeyFigureManager objKeyFigure = new KeyFigureManager();
					// Works out the key figures from the first runtime data field only, using the
					// Transporter project type. Indexing [0] throws if DataFields is empty, and
					// that sends the whole table to the catch message.
					DIWAKeyFigues objValue = objKeyFigure.GetDIWAKeyFigures(dataObject.RuntimeData.DataFields[0], ProjectTyp.Transporter);

					// Both the overall result and its E300 part must be valid before any value is
					// shown. Otherwise the block falls back to the "n.a." layout below.
					if ((objValue.DataIsValid == true) && (objValue.E300keyData.DataIsValid == true))
					{
						HTMLField[16, 0].value		= GetActivationSwitchImage(ActivationSwitch.Activ);
						HTMLField[16, 1].value		= objXmlReader.GetLanguageNode("OverviewData", "ID_000030", "Key Data");
						HTMLField[16, 2].value		= objXmlReader.GetLanguageNode("OverviewData", "ID_000031", "Operating Time");
						// Each key figure is shown as its formatted value and unit joined by one
						// space.
						HTMLField[16, 3].value		= objValue.E300keyData.TotalTime.FormatedValue + " " + objValue.E300keyData.TotalTime.FormatedUnit;
						HTMLField[16, 4].value		= GetOverviewStatus(OverviewStatus.Empty);
						HTMLField[16, 0].format.align=Alignment.Center;
						HTMLField[16, 1].format		= FormatWhiteValueActive;

						HTMLField[17, 0].value		= "";
						HTMLField[17, 1].value		= "";
						HTMLField[17, 2].value		= objXmlReader.GetLanguageNode("OverviewData", "ID_000032", "Total Milage:");
						HTMLField[17, 3].value		= objValue.E300keyData.TotalMileage.FormatedValue + " " + objValue.E300keyData.TotalMileage.FormatedUnit;
						HTMLField[17, 4].value		= "";

						HTMLField[18, 0].value		= "";
						HTMLField[18, 1].value		= "";
						HTMLField[18, 2].value		= objXmlReader.GetLanguageNode("OverviewData", "ID_000033", "Average Speed:");
						HTMLField[18, 3].value		= objValue.E300keyData.AverageSpeedForwardEngaged.FormatedValue + " " + objValue.E300keyData.AverageSpeedForwardEngaged.FormatedUnit;
						HTMLField[18, 4].value		= "";

						HTMLField[19, 0].value		= "";
						HTMLField[19, 1].value		= "";
						HTMLField[19, 2].value		= objXmlReader.GetLanguageNode("OverviewData", "ID_000034", "Version:");
						HTMLField[19, 3].value		= objValue.E300keyData.RuntimeVersion.ToString();
						HTMLField[19, 4].value		= "";
					}
					else
					{
						HTMLField[16, 0].value		= GetActivationSwitchImage(ActivationSwitch.Activ);
						HTMLField[16, 1].value		= objXmlReader.GetLanguageNode("OverviewData", "ID_000030", "Key Data");
						HTMLField[16, 2].value		= "";
						HTMLField[16, 3].value		= "";
						HTMLField[16, 4].value		= GetOverviewStatus(OverviewStatus.NotAvailable);
						HTMLField[16, 0].format.align=Alignment.Center;
						HTMLField[16, 1].format		= FormatWhiteValueActive;

						HTMLField[17, 0].value		= "";
						HTMLField[17, 1].value		= "";
						HTMLField[17, 2].value		= "";
						HTMLField[17, 3].value		= "";
						HTMLField[17, 4].value		= "";

						HTMLField[18, 0].value		= "";
						HTMLField[18, 1].value		= "";
						HTMLField[18, 2].value		= "";
						HTMLField[18, 3].value		= "";
						HTMLField[18, 4].value		= "";

						HTMLField[19, 0].value		= "";
						HTMLField[19, 1].value		= "";
						HTMLField[19, 2].value		= "";
						HTMLField[19, 3].value		= "";
						HTMLField[19, 4].value		= "";
					}
				}
				else
				{
					// Runtime data invalid: only the title and "n.a." status are written, and rows
					// 17–19 are blanked.
					HTMLField[16, 1].value	= objXmlReader.GetLanguageNode("OverviewData", "ID_000030", "Key Data");
					HTMLField[16, 2].value	= "";
					HTMLField[16, 3].value	= "";
					HTMLField[16, 4].value	= GetOverviewStatus(OverviewStatus.NotAvailable);
					HTMLField[16, 0].format.align	= Alignment.Center;
					HTMLField[16, 1].format	= FormatWhiteValueActive;

					HTMLField[17, 0].value	= "";
					HTMLField[17, 1].value	= "";
					HTMLField[17, 2].value	= "";
					HTMLField[17, 3].value	= "";
					HTMLField[17, 4].value	= "";

					HTMLField[18, 0].value	= "";
					HTMLField[18, 1].value	= "";
					HTMLField[18, 2].value	= "";
					HTMLField[18, 3].value	= "";
					HTMLField[18, 4].value	= "";

					HTMLField[19, 0].value	= "";
					HTMLField[19, 1].value	= "";
					HTMLField[19, 2].value	= "";
					HTMLField[19, 3].value	= "";
					HTMLField[19, 4].value	= "";
				}

				// This separator row is written after the key data block no matter which branch
				// ran above.
				HTMLField[20, 0].value		= "<hr>";
				HTMLField[20, 1].value		= "";
				HTMLField[20, 2].value		= "";
				HTMLField[20, 3].value		= "";
				HTMLField[20, 4].value		= "";

				// Adaption
				if (dataObject.AdaptionData.DataIsValid == true)
				{
					// Works out the adaption status from the whole AdaptionData object. Only the
					// status column of row 21 is filled, and columns 2 and 3 stay empty.
					DIWAAdaptionManager objManager		= new DIWAAdaptionManager();
					DIWAAdaptionAnalysis objAnalysis	= objManager.GetDIWAAdaptionAnalysis(dataObject.AdaptionData);

					HTMLField[21, 0].value		= GetActivationSwitchImage(ActivationSwitch.Activ);
					HTMLField[21, 1].value		= objXmlReader.GetLanguageNode("OverviewData", "ID_000040", "Adaption");
					HTMLField[21, 2].value		= "";
					HTMLField[21, 3].value		= "";
					// Preset so that a status value not handled by the mapping below still shows
					// "n.a.".
					HTMLField[21, 4].value		= GetOverviewStatus(OverviewStatus.NotAvailable);

					if (objAnalysis.Status == DIWAAdaptionStatus.NotOk)
					{
						// Mapping: NotOk → Error, AdaptionForMinimumNeccessary → Warning,
						// NoAdaptionDone → "n.a.", Ok → OK.
						HTMLField[21, 4].value	= GetOverviewStatus(OverviewStatus.Error);
					}
					else if (objAnalysis.Status == DIWAAdaptionStatus.AdaptionForMinimumNeccessary)
					{
						HTMLField[21, 4].value	= GetOverviewStatus(OverviewStatus.Warning);
					}
					else if (objAnalysis.Status == DIWAAdaptionStatus.NoAdaptionDone)
					{
						HTMLField[21, 4].value	= GetOverviewStatus(OverviewStatus.NotAvailable);
					}
					else if (objAnalysis.Status == DIWAAdaptionStatus.Ok)
					{
						HTMLField[21, 4].value	= GetOverviewStatus(OverviewStatus.OK);
					}

					HTMLField[21, 0].format.align=Alignment.Center;
					HTMLField[21, 1].format		= FormatWhiteValueActive;
				}
				else
				{
					HTMLField[21, 0].value		= GetActivationSwitchImage(ActivationSwitch.Activ);
					HTMLField[21, 1].value		= objXmlReader.GetLanguageNode("OverviewData", "ID_000040", "Adaption");
					HTMLField[21, 2].value		= "";
					HTMLField[21, 3].value		= "";
					HTMLField[21, 4].value		= GetOverviewStatus(OverviewStatus.NotAvailable);
					HTMLField[21, 0].format.align=Alignment.Center;
					HTMLField[21, 1].format		= FormatWhiteValueActive;
				}

				HTMLField[22, 0].value		= "<hr>";
				HTMLField[22, 1].value		= "";
				HTMLField[22, 2].value		= "";
				HTMLField[22, 3].value		= "";
				HTMLField[22, 4].value		= "";

				// Scourcer
				if (dataObject.ScourcerData.DataIsValid == true)
				{
					// The switch image follows DataIsAvailable, separately from DataIsValid. This
					// check is made in both the valid and the invalid branch.
					if (dataObject.ScourcerData.DataIsAvailable == true)
					{
						HTMLField[23, 0].value		= GetActivationSwitchImage(ActivationSwitch.Activ);
					}
					else
					{
						HTMLField[23, 0].value		= GetActivationSwitchImage(ActivationSwitch.NotActive);
					}

					HTMLField[23, 1].value		= objXmlReader.GetLanguageNode("OverviewData", "ID_000050", "Scourcer");
					HTMLField[23, 2].value		= objXmlReader.GetLanguageNode("OverviewData", "ID_000051", "Protocol:");
					// The CAN protocol value is shown in its default string form.
					HTMLField[23, 3].value		= dataObject.ScourcerData.CANProtocol.ToString();

					// Scourcer state Error, Warning and Ok map to the matching status text, and
					// any other state shows "n.a.".
					if (dataObject.ScourcerData.ScourcerState == ScourcerState.Error)
					{
						HTMLField[23, 4].value	= GetOverviewStatus(OverviewStatus.Error);
					}
					else if (dataObject.ScourcerData.ScourcerState == ScourcerState.Warning)
					{
						HTMLField[23, 4].value	= GetOverviewStatus(OverviewStatus.Warning);
					}
					else if (dataObject.ScourcerData.ScourcerState == ScourcerState.Ok)
					{
						HTMLField[23, 4].value	= GetOverviewStatus(OverviewStatus.OK);
					}
					else
					{
						HTMLField[23, 4].value	= GetOverviewStatus(OverviewStatus.NotAvailable);
					}

					HTMLField[23, 0].format.align=Alignment.Center;
					HTMLField[23, 1].format		= FormatWhiteValueActive;
				}
				else
				{
					if (dataObject.ScourcerData.DataIsAvailable == true)
					{
						HTMLField[23, 0].value		= GetActivationSwitchImage(ActivationSwitch.Activ);
					}
					else
					{
						HTMLField[23, 0].value		= GetActivationSwitchImage(ActivationSwitch.NotActive);
					}

					HTMLField[23, 1].value		= objXmlReader.GetLanguageNode("OverviewData", "ID_000050", "Scourcer");
					HTMLField[23, 2].value		= "";
					HTMLField[23, 3].value		= "";
					HTMLField[23, 4].value		= GetOverviewStatus(OverviewStatus.NotAvailable);
					HTMLField[23, 0].format.align=Alignment.Center;
					HTMLField[23, 1].format		= FormatWhiteValueActive;
				}

				HTMLField[24, 0].value		= "<hr>";
				HTMLField[24, 1].value		= "";
				HTMLField[24, 2].value		= "";
				HTMLField[24, 3].value		= "";
				HTMLField[24, 4].value		= "";

				// EOL
				if ((dataObject.SIDData.DataIsValid == true) && (dataObject.SoftwareVersion >= 50800))
				{
					// The EOL block is evaluated only when the SID data is valid and
					// SoftwareVersion is at least 50800. The EOL configuration is read from the
					// SID values for the Transporter project type.
					EOLManager objManager = new EOLManager();
					EOLConfiguration objConfiguration = objManager.GetEOLData(dataObject.SIDData.SIDValues, ProjectTyp.Transporter);

					HTMLField[25, 0].value		= GetActivationSwitchImage(ActivationSwitch.Activ);
					HTMLField[25, 1].value		= objXmlReader.GetLanguageNode("OverviewData", "ID_000060", "EOL");
					HTMLField[25, 2].value		= "";
					HTMLField[25, 3].value		= "";

					if (objConfiguration.DataIsOk == true)
					{
						// The EOL result counts only when the configuration's minimum software
						// version is not above the ECU's. Example: ECU 50900 with required 51000
						// fails the test and shows the ID_000061 text with "n.a." status. With
						// required 50800 it passes, and EOLisConfigured chooses between Changes
						// and No Changes.
						if (objConfiguration.EOLValidSoftwareSerialized <= dataObject.SoftwareVersion)
						{
							if (objConfiguration.EOLisConfigured == true)
							{
								HTMLField[25, 4].value	= GetOverviewStatus(OverviewStatus.Changes);
							}
							else
							{
								HTMLField[25, 4].value	= GetOverviewStatus(OverviewStatus.NoChanges);
							}
						}
						else
						{
							HTMLField[25, 3].value	= objXmlReader.GetLanguageNode("OverviewData", "ID_000061", "EOL");
							HTMLField[25, 4].value	= GetOverviewStatus(OverviewStatus.NotAvailable);
						}

						HTMLField[25, 0].format.align=Alignment.Center;
						HTMLField[25, 1].format		= FormatWhiteValueActive;
					}
					else
					{
						// An unusable EOL configuration shows the inactive switch and "n.a."
						// status.
						HTMLField[25, 0].value		= GetActivationSwitchImage(ActivationSwitch.NotActive);
						HTMLField[25, 1].value		= objXmlReader.GetLanguageNode("OverviewData", "ID_000060", "EOL");
						HTMLField[25, 2].value		= "";
						HTMLField[25, 3].value		= "";
						HTMLField[25, 4].value		= GetOverviewStatus(OverviewStatus.NotAvailable);
						HTMLField[25, 0].format.align=Alignment.Center;
						HTMLField[25, 1].format		= FormatWhiteValueActive;
					}
				}
				else
				{
					// Reached when the SID data is invalid or the software is below 50800. The
					// switch is shown active only for 50800 and above, and the status is always
					// "n.a.".
					if (dataObject.SoftwareVersion >= 50800)
					{
						HTMLField[25, 0].value	= GetActivationSwitchImage(ActivationSwitch.Activ);
					}
					else
					{
						HTMLField[25, 0].value	= GetActivationSwitchImage(ActivationSwitch.NotActive);
					}

					HTMLField[25, 1].value		= objXmlReader.GetLanguageNode("OverviewData", "ID_000060", "EOL");
					HTMLField[25, 2].value		= "";
					HTMLField[25, 3].value		= "";
					HTMLField[25, 4].value		= GetOverviewStatus(OverviewStatus.NotAvailable);
					HTMLField[25, 0].format.align=Alignment.Center;
					HTMLField[25, 1].format		= FormatWhiteValueActive;
				}

				HTMLField[26, 0].value		= "<hr>";
				HTMLField[26, 1].value		= "";
				HTMLField[26, 2].value		= "";
				HTMLField[26, 3].value		= "";
				HTMLField[26, 4].value		= "";

				// Service Point
				if (dataObject.SIDData.DataIsValid == true)
				{
					// Service point block: the SP configuration is taken from the SID data. Rows
					// 27–29 show which SP is switched ON for the open, GND and +24V inputs, and
					// row 30 shows the selector position.
					HTMLField[27, 0].value		= GetActivationSwitchImage(ActivationSwitch.Activ);
					DIWASPManager objManager	= new DIWASPManager();
					DIWASPConfiguration objConfiguration= objManager.GetDIWASPConfiguration(dataObject.SIDData);

					if (objConfiguration.DataIsValid == true)
					{
						HTMLField[27, 1].value	= objXmlReader.GetLanguageNode("OverviewData", "ID_000070", "LIDs");

						// SP open
						HTMLField[27, 2].value  = objXmlReader.GetLanguageNode("OverviewData", "ID_000071", "SP Open:");

						// The SP numbers are checked in order 1 to 6 and the first one that is ON
						// is shown. If SP2 and SP5 are both ON, "SP 2" is shown. If none is ON,
						// "n.a." is shown. The same rule is used for the GND and V24 rows.
						if (objConfiguration.ConfigurationOPEN.SP1 == DIWAECUSwitchStates.ON)
						{
							HTMLField[27, 3].value		= "SP 1";
						}
						else if (objConfiguration.ConfigurationOPEN.SP2 == DIWAECUSwitchStates.ON)
						{
							HTMLField[27, 3].value		= "SP 2";
						}
						else if (objConfiguration.ConfigurationOPEN.SP3 == DIWAECUSwitchStates.ON)
						{
							HTMLField[27, 3].value		= "SP 3";
						}
						else if (objConfiguration.ConfigurationOPEN.SP4 == DIWAECUSwitchStates.ON)
						{
							HTMLField[27, 3].value		= "SP 4";
						}
						else if (objConfiguration.ConfigurationOPEN.SP5 == DIWAECUSwitchStates.ON)
						{
							HTMLField[27, 3].value		= "SP 5";
						}
						else if (objConfiguration.ConfigurationOPEN.SP6 == DIWAECUSwitchStates.ON)
						{
							HTMLField[27, 3].value		= "SP 6";
						}
						else
						{
							HTMLField[27, 3].value		= "n.a.";
						}

						HTMLField[27, 4].value		= GetOverviewStatus(OverviewStatus.Empty);
						HTMLField[27, 0].format.align=Alignment.Center;
						HTMLField[27, 1].format		= FormatWhiteValueActive;

						// SP GND
						HTMLField[28, 0].value		= "";
						HTMLField[28, 1].value		= "";
						HTMLField[28, 2].value		= objXmlReader.GetLanguageNode("OverviewData", "ID_000072", "SP GND:");

						if (objConfiguration.ConfigurationGND.SP1 == DIWAECUSwitchStates.ON)
						{
							HTMLField[28, 3].value	= "SP 1";
						}
						else if (objConfiguration.ConfigurationGND.SP2 == DIWAECUSwitchStates.ON)
						{
							HTMLField[28, 3].value	= "SP 2";
						}
						else if (objConfiguration.ConfigurationGND.SP3 == DIWAECUSwitchStates.ON)
						{
							HTMLField[28, 3].value	= "SP 3";
						}
						else if (objConfiguration.ConfigurationGND.SP4 == DIWAECUSwitchStates.ON)
						{
							HTMLField[28, 3].value	= "SP 4";
						}
						else if (objConfiguration.ConfigurationGND.SP5 == DIWAECUSwitchStates.ON)
						{
							HTMLField[28, 3].value	= "SP 5";
						}
						else if (objConfiguration.ConfigurationGND.SP6 == DIWAECUSwitchStates.ON)
						{
							HTMLField[28, 3].value	= "SP 6";
						}
						else
						{
							HTMLField[28, 3].value	= "n.a.";
						}

						// The status columns of rows 28 and 29 stay empty. Only row 27 carries a
						// status.
						HTMLField[28, 4].value		= "";

						// SP V24
						HTMLField[29, 0].value		= "";
						HTMLField[29, 1].value		= "";
						HTMLField[29, 2].value		= objXmlReader.GetLanguageNode("OverviewData", "ID_000073", "SP V24:");

						if (objConfiguration.ConfigurationV24.SP1 == DIWAECUSwitchStates.ON)
						{
							HTMLField[29, 3].value	= "SP 1";
						}
						else if (objConfiguration.ConfigurationV24.SP2 == DIWAECUSwitchStates.ON)
						{
							HTMLField[29, 3].value	= "SP 2";
						}
						else if (objConfiguration.ConfigurationV24.SP3 == DIWAECUSwitchStates.ON)
						{
							HTMLField[29, 3].value	= "SP 3";
						}
						else if (objConfiguration.ConfigurationV24.SP4 == DIWAECUSwitchStates.ON)
						{
							HTMLField[29, 3].value	= "SP 4";
						}
						else if (objConfiguration.ConfigurationV24.SP5 == DIWAECUSwitchStates.ON)
						{
							HTMLField[29, 3].value	= "SP 5";
						}
						else if (objConfiguration.ConfigurationV24.SP6 == DIWAECUSwitchStates.ON)
						{
							HTMLField[29, 3].value	= "SP 6";
						}
						else
						{
							HTMLField[29, 3].value	= "n.a.";
						}

						HTMLField[29, 4].value		= "";

						// SP Position
						HTMLField[30, 2].value		= objXmlReader.GetLanguageNode("OverviewData", "ID_000074", "SP Selector:");

						// Maps the selector position to "GND", "open" or "+24V", and any other
						// value to "n.a.". Only columns 2 and 3 of row 30 are set, so its other
						// cells keep the defaults.
						if (objConfiguration.SPPosition == DIWASPPosition.GND)
						{
							HTMLField[30, 3].value	= "GND";
						}
						else if (objConfiguration.SPPosition == DIWASPPosition.Open)
						{
							HTMLField[30, 3].value	= "open";
						}
						else if (objConfiguration.SPPosition == DIWASPPosition.V24)
						{
							HTMLField[30, 3].value	= "+24V";
						}
						else
						{
							HTMLField[30, 3].value	= "n.a.";
						}
					}
					else
					{
						// Invalid SP configuration: all four labels stay visible with "n.a."
						// values, and only row 27 gets the "n.a." status.
						HTMLField[27, 0].value		= GetActivationSwitchImage(ActivationSwitch.Activ);
						HTMLField[27, 1].value		= objXmlReader.GetLanguageNode("OverviewData", "ID_000070", "LIDs");
						HTMLField[27, 2].value		= objXmlReader.GetLanguageNode("OverviewData", "ID_000071", "SP Open:");
						HTMLField[27, 3].value		= "n.a.";
						HTMLField[27, 4].value		= GetOverviewStatus(OverviewStatus.NotAvailable);
						HTMLField[27, 0].format.align=Alignment.Center;
						HTMLField[27, 1].format		= FormatWhiteValueActive;

						HTMLField[28, 0].value		= "";
						HTMLField[28, 1].value		= "";
						HTMLField[28, 2].value		= objXmlReader.GetLanguageNode("OverviewData", "ID_000072", "SP GND:");
						HTMLField[28, 3].value		= "n.a.";
						HTMLField[28, 4].value		= "";

						HTMLField[29, 0].value		= "";
						HTMLField[29, 1].value		= "";
						HTMLField[29, 2].value		= objXmlReader.GetLanguageNode("OverviewData", "ID_000073", "SP V24:");
						HTMLField[29, 3].value		= "n.a.";
						HTMLField[29, 4].value		= "";

						HTMLField[30, 0].value		= "";
						HTMLField[30, 1].value		= "";
						HTMLField[30, 2].value		= objXmlReader.GetLanguageNode("OverviewData", "ID_000074", "SP position");
						HTMLField[30, 3].value		= "n.a.";
						HTMLField[30, 4].value		= "";
					}
				}
				else
				{
					// No valid SID data: the title row shows "n.a." status and rows 28–30 are
					// blanked entirely.
					HTMLField[27, 0].value		= GetActivationSwitchImage(ActivationSwitch.Activ);
					HTMLField[27, 1].value		= objXmlReader.GetLanguageNode("OverviewData", "ID_000070", "LIDs");
					HTMLField[27, 2].value		= "";
					HTMLField[27, 3].value		= "";
					HTMLField[27, 4].value		= GetOverviewStatus(OverviewStatus.NotAvailable);
					HTMLField[27, 0].format.align=Alignment.Center;
					HTMLField[27, 1].format		= FormatWhiteValueActive;

					HTMLField[28, 0].value		= "";
					HTMLField[28, 1].value		= "";
					HTMLField[28, 2].value		= "";
					HTMLField[28, 3].value		= "";
					HTMLField[28, 4].value		= "";

					HTMLField[29, 0].value		= "";
					HTMLField[29, 1].value		= "";
					HTMLField[29, 2].value		= "";
					HTMLField[29, 3].value		= "";
					HTMLField[29, 4].value		= "";

					HTMLField[30, 0].value		= "";
					HTMLField[30, 1].value		= "";
					HTMLField[30, 2].value		= "";
					HTMLField[30, 3].value		= "";
					HTMLField[30, 4].value		= "";
				}

				// Last separator before GPS. Rows 32 and 33 are not followed by one.
				HTMLField[31, 0].value		= "<hr>";
				HTMLField[31, 1].value		= "";
				HTMLField[31, 2].value		= "";
				HTMLField[31, 3].value		= "";
				HTMLField[31, 4].value		= "";

				// GPS
				if (dataObject.GPS.DataIsValid == true)
				{
					// Valid GPS: longitude goes in row 32 and latitude in row 33, each as degrees,
					// minutes, seconds and direction.
					HTMLField[32, 0].value		= GetActivationSwitchImage(ActivationSwitch.Activ);
					HTMLField[32, 1].value		= objXmlReader.GetLanguageNode("OverviewData", "ID_000080", "GPS position:");
					HTMLField[32, 2].value		= objXmlReader.GetLanguageNode("OverviewData", "ID_000082", "Longitude");
					// Seconds use the "00.00" format, so 5.3 becomes "05.30". Degrees and minutes
					// use their default string form.
					HTMLField[32, 3].value		= dataObject.GPS.DegreeOfLongitude.ToString() + "°  " + dataObject.GPS.MinutesOfLongitude.ToString() + "'   " + dataObject.GPS.SecondsOfLongitude.ToString("00.00") + "  " + dataObject.GPS.DirectionOfLongitude.ToString();
					// The status is the literal text "OK", not a GetOverviewStatus value, so it is
					// not translated.
					HTMLField[32, 4].value		= "OK";

                    HTMLField[33, 0].value		= "";
					HTMLField[33, 1].value		= "";
					HTMLField[33, 2].value		= objXmlReader.GetLanguageNode("OverviewData", "ID_000081", "Latitude");
					HTMLField[33, 3].value		= dataObject.GPS.DegreeOfLatitude.ToString() + "°  " + dataObject.GPS.MinutesOfLatitude.ToString() + "'   " + dataObject.GPS.SecondsOfLatitude.ToString("00.00") + "  " + dataObject.GPS.DirectionOfLatitude.ToString();
					HTMLField[33, 4].value		= "";
				}
				else if (dataObject.SmartBoxInfoData.DataIsValid == true)
				{
					// When GPS is invalid but the SmartBox info is valid, the block is shown as
					// active with "n.a." coordinates, still with the literal "OK" status.
					HTMLField[32, 0].value		= GetActivationSwitchImage(ActivationSwitch.Activ);
					HTMLField[32, 1].value		= objXmlReader.GetLanguageNode("OverviewData", "ID_000080", "GPS position:");
					HTMLField[32, 2].value		= objXmlReader.GetLanguageNode("OverviewData", "ID_000082", "Longitude");
					HTMLField[32, 3].value		= "n.a.";
					HTMLField[32, 4].value		= "OK";

					HTMLField[33, 0].value		= "";
					HTMLField[33, 1].value		= "";
					HTMLField[33, 2].value		= objXmlReader.GetLanguageNode("OverviewData", "ID_000081", "Latitude");
					HTMLField[33, 3].value		= "n.a.";
					HTMLField[33, 4].value		= "";
				}
				else
				{
					// Neither source is valid: inactive switch, "n.a." coordinates and Empty
					// status, which renders as "---".
					HTMLField[32, 0].value		= GetActivationSwitchImage(ActivationSwitch.NotActive);
					HTMLField[32, 1].value		= objXmlReader.GetLanguageNode("OverviewData", "ID_000080", "GPS position:");
					HTMLField[32, 2].value		= objXmlReader.GetLanguageNode("OverviewData", "ID_000082", "Longitude");
					HTMLField[32, 3].value		= "n.a.";
					HTMLField[32, 4].value		= GetOverviewStatus(OverviewStatus.Empty);

					HTMLField[33, 0].value		= "";
					HTMLField[33, 1].value		= "";
					HTMLField[33, 2].value		= objXmlReader.GetLanguageNode("OverviewData", "ID_000081", "Latitude");
					HTMLField[33, 3].value		= "n.a.";
					HTMLField[33, 4].value		= "";
				}

				// Applied after whichever GPS branch ran, so the GPS title row is formatted the
				// same way in all three cases.
				HTMLField[32, 0].format.align	= Alignment.Center;
				HTMLField[32, 1].format			= FormatWhiteValueActive;

				// context
				HtmlTabMergeRow[] objMergeRows = new HtmlTabMergeRow[7];

				// One merge entry per separator row, each joining five cells from column 0 so the
				// "<hr>" spans the table's visible width. The array has exactly seven entries for
				// rows 8, 15, 20, 22, 24, 26 and 31. Adding or moving a separator means changing
				// both the row and this list.
				objMergeRows[0].row				= 8;
				objMergeRows[0].startpos		= 0;
				objMergeRows[0].NumberOfCells	= 5;

				objMergeRows[1].row				= 15;
				objMergeRows[1].startpos		= 0;
				objMergeRows[1].NumberOfCells	= 5;

				objMergeRows[2].row				= 20;
				objMergeRows[2].startpos		= 0;
				objMergeRows[2].NumberOfCells	= 5;

				objMergeRows[3].row				= 22;
				objMergeRows[3].startpos		= 0;
				objMergeRows[3].NumberOfCells	= 5;

				objMergeRows[4].row				= 24;
				objMergeRows[4].startpos		= 0;
				objMergeRows[4].NumberOfCells	= 5;

				objMergeRows[5].row				= 26;
				objMergeRows[5].startpos		= 0;
				objMergeRows[5].NumberOfCells	= 5;

				objMergeRows[6].row				= 31;
				objMergeRows[6].startpos		= 0;
				objMergeRows[6].NumberOfCells	= 5;

				// Renders the whole grid, with the merge list, into HTML and stores it for
				// CreatePage to write.
				strHTMLCodeContent = HTMLWriter.Table(HTMLField, 0, 0, 100, true, objMergeRows).ToString();
			}
			catch
			{
				// Any exception while building the table replaces the whole table with a localized
				// "data not available" message and the attention image. Nothing is rethrown.
				strHTMLCodeContent = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("OverviewData", "ID_000000", "?_Data is not available!", "|", "<br>"), ResourceReportFilenames.FilenameImageAttention, HtmlStyle.WriteOverMedia).ToString();
			}
		}

		/// <summary>
		/// Turns a status kind into display text. All seven localized strings are looked up on
		/// every call, before the switch picks one. NotAvailable returns the fixed "n.a.", and
		/// Empty or any unlisted value returns "---".
		/// </summary>
		private string GetOverviewStatus(OverviewStatus value)
		{
            string ID_000027 = objXmlReader.GetLanguageNode("OverviewData", "ID_000027", "Deleted");
            string ID_000028 = objXmlReader.GetLanguageNode("OverviewData", "ID_000028", "Not Deleted");
            string ID_000090 = objXmlReader.GetLanguageNode("OverviewData", "ID_000090", "OK");
            string ID_000091 = objXmlReader.GetLanguageNode("OverviewData", "ID_000091", "Warning");
            string ID_000092 = objXmlReader.GetLanguageNode("OverviewData", "ID_000092", "Error");
            string ID_000083 = objXmlReader.GetLanguageNode("OverviewData", "ID_000083", "Changes");
            string ID_000084 = objXmlReader.GetLanguageNode("OverviewData", "ID_000084", "No Changes");
            string ID_000000 = "n.a.";

			switch (value)
			{
				case OverviewStatus.Changes:
					return ID_000083;
				case OverviewStatus.NoChanges:
					return ID_000084;
				case OverviewStatus.Deleted:
					return ID_000027;
				case OverviewStatus.NotDeleted:
					return ID_000028;
				case OverviewStatus.OK:
					return ID_000090;
				case OverviewStatus.Error:
					return ID_000092;
				case OverviewStatus.Warning:
					return ID_000091;
				case OverviewStatus.NotAvailable:
					return ID_000000;
				default:
					return "---";
			}
		}

		/// <summary>
		/// Reports whether the event-memory filter has any priority enabled. Any one of the eight
		/// flags being true gives "ON", and all false gives "OFF".
		/// </summary>
		private string GetFilterInformation(CustomeEventMemory filterValue)
		{
			bool filterSet = false;

			if (filterValue.Prio1 == true)
			{
				filterSet = true;
			}

			if (filterValue.Prio2 == true)
			{
				filterSet = true;
			}

			if (filterValue.Prio3 == true)
			{
				filterSet = true;
			}

			if (filterValue.Prio4 == true)
			{
				filterSet = true;
			}

			if (filterValue.Prio5 == true)
			{
				filterSet = true;
			}

			if (filterValue.Prio6 == true)
			{
				filterSet = true;
			}

			if (filterValue.Prio7 == true)
			{
				filterSet = true;
			}

			if (filterValue.Prio8 == true)
			{
				filterSet = true;
			}

			// Both results are fixed English texts and are not looked up through the language
			// reader.
			string text_ON = "ON";
			string text_OFF = "OFF";

			if (filterSet == true)
			{
				return text_ON;
			}
			else
			{
				return text_OFF;
			}
		}

		/// <summary>
		/// Builds image tags for both switch states from the report's image folder and returns the
		/// one requested.
		/// </summary>
		private string GetActivationSwitchImage(ActivationSwitch value)
		{
			string imagePathActive	= "SelectON.gif";
			string imagePathNotActive= "SelectOFF.gif";

			// add path
			imagePathActive		= Path.Combine(strPathHTMLImages, imagePathActive);
			imagePathNotActive	= Path.Combine(strPathHTMLImages, imagePathNotActive);

			// for use in image-tag
			imagePathActive		= "<img src='File:///" + imagePathActive + "' alt='active' >";
			imagePathNotActive	= "<img src='File:///" + imagePathNotActive + "' alt='inactive' >";

			switch (value)
			{
				case ActivationSwitch.Activ:
					return imagePathActive;
				case ActivationSwitch.NotActive:
					return imagePathNotActive;
				// A value outside the two enum members, for example a cast integer, returns "---"
				// instead of an image tag.
				default:
					return "---";
			}
		}
	}
}
