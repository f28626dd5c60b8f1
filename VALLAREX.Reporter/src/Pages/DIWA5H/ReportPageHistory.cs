/*
 * Builds the HTML history-trace page of a report from the history entries of an ECU file. The
 * constructor fixes the target file inside the report directory. CreatePage builds the page
 * header, lets CreateHistoryContent fill the shared strHTMLCodeContent field, then writes that
 * field to the file. CreateHistoryContent sorts the entries by event counter and lays them out as
 * a table with two heading rows, substituting placeholders for error values and converting
 * mileages when imperial units are set. Invalid, unavailable or empty data, or any exception while
 * building, yields a localized message instead of the table.
 */
using System;
using VALLAREX.BasisApplicationLayer;
using VALLAREX.BasisApplicationLayer.Converter;
using VALLAREX.BasisApplicationLayer.Defines;
using VALLAREX.BasisApplicationLayer.IO.HTML;
using VALLAREX.DiagnosticLayer.ECUFile;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;


namespace VALLAREX.Reporter.Pages.DIWA5H
{
	/// <summary>
	/// English: History-Trace-Page
	/// </summary>
	public class ReportPageHistory : ReportPage
	{
		///<summary>
		///English: History-Trace-Page
		///</summary>
		public ReportPageHistory(string path)
		{
			// The page file name from the resources is combined under this report directory, so
			// every page of one report lands in the same folder.
			this.strPathHTMLReport = path;
			this.strFilenamePage = System.IO.Path.Combine(this.strPathHTMLReport, ResourceReportFilenames.FilenamePageHistoryTrace);
		}

		#region public Methods		
		public ReportingResult CreatePage(KWP_DIWA5H_ECUFile dataObject)
		{
			try
			{
				this.objPageHeaderGen = new ReportPageHeaderGenerator(ReportContentPages.Erfassung, dataObject);

				strHTMLCodeHeader = this.objPageHeaderGen.GetHeaderHTMLTab();

				// Must run before WriteHTMLPage because it sets strHTMLCodeContent; it catches its
				// own exceptions, so a failure while building content still ends in a written page
				// and a valid result.
				CreateHistoryContent(dataObject);
				this.WriteHTMLPage(strFilenamePage, strHTMLCodeContent, "", this.JSEndCodeForHeader);
				return new ReportingResult() { ResultIsValid = true };
			}
			catch (Exception ex)
			{
				// Only failures from header generation or writing reach here; they are reported as
				// PageIOError with the exception text.
				return new ReportingResult() { PageState = ReportPageState.PageIOError, Message = ex.Message.ToString(), ResultIsValid = false };
			}
		}
		#endregion public Methods

		#region private Methodes
			
			/// <summary>
			/// English:
			/// provide historical data content
			/// </summary>
			private void CreateHistoryContent(KWP_DIWA5H_ECUFile dataObject)
			{
				try
				{
					// Each of the three checks picks its own message: invalid data gives ID_010002
					// with the attention image, unavailable data gives ID_010001 and an empty list
					// gives ID_010003, both with the info image.
					if (dataObject.HistoryData.DataIsValid)
					{
						if (dataObject.HistoryData.DataIsAvailable)
						{
							if (dataObject.HistoryData.HistoryData.Count > 0)
							{
								//Sort list in ascending manner
								dataObject.HistoryData.HistoryData.Sort(
									delegate(HistoryDataValue H1, HistoryDataValue H2)
									{
										// Sorts ascending by EventCounter directly in the data
										// object's list, so callers see the new order; List.Sort
										// is not stable, so entries with equal counters keep no
										// fixed order.
										return H1.EventCounter.CompareTo(H2.EventCounter);
									}
								);


								// Row 0 holds the column titles, row 1 the unit hints, and rows 2
								// to Count+1 one entry each; for three entries the array is 5 by
								// 8.
								HtmlTabField[,] TempHTMLHistoryTab = new HtmlTabField[dataObject.HistoryData.HistoryData.Count + 2, 8];
								#region label
								TempHTMLHistoryTab[0, 0].value = this.objXmlReader.GetLanguageNode("HistoryData", "ID_009501", "???");
								TempHTMLHistoryTab[0, 1].value = this.objXmlReader.GetLanguageNode("HistoryData", "ID_009503", "???");
								TempHTMLHistoryTab[0, 2].value = this.objXmlReader.GetLanguageNode("HistoryData", "ID_009504", "???");
								TempHTMLHistoryTab[0, 3].value = this.objXmlReader.GetLanguageNode("HistoryData", "ID_009510", "???");
								TempHTMLHistoryTab[0, 4].value = this.objXmlReader.GetLanguageNode("HistoryData", "ID_009511", "???");
								TempHTMLHistoryTab[0, 5].value = this.objXmlReader.GetLanguageNode("HistoryData", "ID_009512", "???");
								TempHTMLHistoryTab[0, 6].value = this.objXmlReader.GetLanguageNode("HistoryData", "ID_009506", "???");
								TempHTMLHistoryTab[0, 7].value = this.objXmlReader.GetLanguageNode("HistoryData", "ID_009513", "???");

								TempHTMLHistoryTab[1, 0].value = "";
								TempHTMLHistoryTab[1, 1].value = "yyyy-mm-dd";
								TempHTMLHistoryTab[1, 2].value = "hh : mm : ss";
								TempHTMLHistoryTab[1, 3].value = "hh : mm : ss";
								// The unit hints follow the same Unit setting that decides the
								// mileage conversion further down, so heading and values agree.
								if (this.objSettingsManager.AllSettings.ApplicationSets.Unit == Units.Imperial)
								{
									TempHTMLHistoryTab[1, 4].value = "mi";
									TempHTMLHistoryTab[1, 5].value = "mi";
								}
								else
								{
									TempHTMLHistoryTab[1, 4].value = "km";
									TempHTMLHistoryTab[1, 5].value = "km";
								}
								TempHTMLHistoryTab[1, 6].value = "";
								TempHTMLHistoryTab[1, 7].value = "";
								#endregion label

								#region values
								// Despite its name this counts rows; it starts at 2 to skip the
								// two heading rows.
								int colcounter = 2;
								dataObject.HistoryData.HistoryData.ForEach(HistoryItem =>
								{
									#region values
									TempHTMLHistoryTab[colcounter, 1].format = this.FormatValueBright;
									TempHTMLHistoryTab[colcounter, 2].format = this.FormatValueBright;
									TempHTMLHistoryTab[colcounter, 3].format = this.FormatValueBright;
									TempHTMLHistoryTab[colcounter, 4].format = this.FormatValueBright;
									TempHTMLHistoryTab[colcounter, 5].format = this.FormatValueBright;
									TempHTMLHistoryTab[colcounter, 6].format = this.FormatValueBright;
									TempHTMLHistoryTab[colcounter, 7].format = this.FormatValueBright;

									// The counter column gets the legend style, a width of 50 and
									// centered text, unlike the value columns.
									TempHTMLHistoryTab[colcounter, 0].format = this.FormatVLegendeBright;
									TempHTMLHistoryTab[colcounter, 0].format.width = 50;
									TempHTMLHistoryTab[colcounter, 0].format.align = Alignment.center;

									TempHTMLHistoryTab[colcounter, 1].format.align = Alignment.right;
									TempHTMLHistoryTab[colcounter, 2].format.align = Alignment.right;
									TempHTMLHistoryTab[colcounter, 3].format.align = Alignment.right;
									TempHTMLHistoryTab[colcounter, 4].format.align = Alignment.right;
									TempHTMLHistoryTab[colcounter, 5].format.align = Alignment.right;
									TempHTMLHistoryTab[colcounter, 6].format.align = Alignment.left;
									TempHTMLHistoryTab[colcounter, 7].format.align = Alignment.left;

									// The event ID becomes a language key of six uppercase hex
									// digits, e.g. EventID 0x1A2B gives "ID_001A2B".
									string strHistoryEvent = "ID_" + HistoryItem.EventID.ToString("X6"); ;
									// These placeholders stay in the table whenever the matching
									// value is an error or not-available marker.
									string strHistoryEventDate = "____-__-__";
									string strHistoryEventTimeReal = "__ : __ : __";
									string strHistoryEventTimeSys = "__ : __ : __";
									string strHistoryEventMilaeProd = "------";
									string strHistoryEventMileageVeh = "------";

									// Date and real time are printed with the current culture's
									// short date and long time formats, not the yyyy-mm-dd hint of
									// row 1.
									if (HistoryItem.DateTime != Constants.DateTimeError)
									{
										strHistoryEventDate = HistoryItem.DateTime.ToShortDateString();
										strHistoryEventTimeReal = HistoryItem.DateTime.ToLongTimeString();
									}
									// Only SystemHours is tested for the error marker; hours are
									// unpadded while minutes and seconds get two digits, e.g. 123,
									// 4, 5 gives "123 : 04 : 05".
									if (HistoryItem.SystemHours != Constants.i32Error)
									{
										strHistoryEventTimeSys
											= HistoryItem.SystemHours.ToString() + " : "
											+ HistoryItem.SystemMinutes.ToString("D2") + " : "
											+ HistoryItem.SystemSeconds.ToString("D2");
									}
									// The conversion runs before the marker checks below, so those
									// checks compare the converted values.
									if (this.objSettingsManager.AllSettings.ApplicationSets.Unit == Units.Imperial)
									{
										HistoryItem.MileageProduct = (int)Converter.UnitTransformations.MileageSI2US(HistoryItem.MileageProduct, Constants.i32Error);
										HistoryItem.MileageVehicle = (int)Converter.UnitTransformations.MileageSI2US(HistoryItem.MileageVehicle, Constants.i32Error);
									}
									if (HistoryItem.MileageProduct != Constants.i32Error && HistoryItem.MileageProduct != Constants.i32NotAvailable)
									{
										// Valid mileages are grouped in thousands by
										// FormatToThousand; otherwise "------" remains.
										strHistoryEventMilaeProd = Converter.sFormat.FormatToThousand(HistoryItem.MileageProduct);
									}
									if (HistoryItem.MileageVehicle != Constants.i32Error && HistoryItem.MileageVehicle != Constants.i32NotAvailable)
									{
										strHistoryEventMileageVeh = Converter.sFormat.FormatToThousand(HistoryItem.MileageVehicle);
									}

									TempHTMLHistoryTab[colcounter, 0].value = HistoryItem.EventCounter.ToString();
									TempHTMLHistoryTab[colcounter, 1].value = strHistoryEventDate;
									TempHTMLHistoryTab[colcounter, 2].value = strHistoryEventTimeReal;
									TempHTMLHistoryTab[colcounter, 3].value = strHistoryEventTimeSys;
									TempHTMLHistoryTab[colcounter, 4].value = strHistoryEventMilaeProd;
									TempHTMLHistoryTab[colcounter, 5].value = strHistoryEventMileageVeh;
									// The event description is looked up with the hex key built
									// above, so an unknown event ID shows the "???" fallback text.
									TempHTMLHistoryTab[colcounter, 6].value = this.objXmlReader.GetLanguageNode("HistoryData", strHistoryEvent, "???", "|", "<br>");
									// The event information is taken into the cell unchanged.
									TempHTMLHistoryTab[colcounter, 7].value = HistoryItem.EventInformation;
									#endregion values

									TempHTMLHistoryTab[colcounter, 0].format.width = 50;
									colcounter++;
								});

								//colors
								TempHTMLHistoryTab[0, 0].format = this.FormatHLegendBlueBright;
								// Heading formats are assigned after the loop: row 0 uses the blue
								// legend style for all columns, row 1 the legend style except for
								// the two text columns.
								TempHTMLHistoryTab[0, 1].format = this.FormatHLegendBlueBright;
								TempHTMLHistoryTab[0, 2].format = this.FormatHLegendBlueBright;
								TempHTMLHistoryTab[0, 3].format = this.FormatHLegendBlueBright;
								TempHTMLHistoryTab[0, 4].format = this.FormatHLegendBlueBright;
								TempHTMLHistoryTab[0, 5].format = this.FormatHLegendBlueBright;
								TempHTMLHistoryTab[0, 6].format = this.FormatHLegendBlueBright;
								TempHTMLHistoryTab[0, 7].format = this.FormatHLegendBlueBright;
								TempHTMLHistoryTab[1, 0].format = this.FormatVLegende;
								TempHTMLHistoryTab[1, 1].format = this.FormatVLegende;
								TempHTMLHistoryTab[1, 2].format = this.FormatVLegende;
								TempHTMLHistoryTab[1, 3].format = this.FormatVLegende;
								TempHTMLHistoryTab[1, 4].format = this.FormatVLegende;
								TempHTMLHistoryTab[1, 5].format = this.FormatVLegende;
								TempHTMLHistoryTab[1, 6].format = this.FormatEmptyValue;
								TempHTMLHistoryTab[1, 7].format = this.FormatEmptyValue;

								// Only the top-left heading cell is centered, matching the
								// centered counter cells below it.
								TempHTMLHistoryTab[0, 0].format.align = Alignment.center;

								//column widths
								TempHTMLHistoryTab[0, 0].format.width = 50;
								TempHTMLHistoryTab[1, 0].format.width = 50;
								// This loop runs over every row, including both heading rows, and
								// overrides all widths set earlier; columns 6 and 7 get -1 while
								// the others get fixed widths.
								for (int j = 0; j != TempHTMLHistoryTab.GetLength(0); j++)
								{
									TempHTMLHistoryTab[j, 0].format.width = 50;
									TempHTMLHistoryTab[j, 1].format.width = 85;
									TempHTMLHistoryTab[j, 2].format.width = 85;
									TempHTMLHistoryTab[j, 3].format.width = 85;
									TempHTMLHistoryTab[j, 4].format.width = 85;
									TempHTMLHistoryTab[j, 5].format.width = 85;
									TempHTMLHistoryTab[j, 6].format.width = -1;
									TempHTMLHistoryTab[j, 7].format.width = -1;
								}

								// The rendered table replaces strHTMLCodeContent, which CreatePage
								// then writes out.
								strHTMLCodeContent = HTMLWriter.Table(TempHTMLHistoryTab, 0, 0, 100, true, 40, 1, 80, 5).ToString();
								#endregion values
							}
							else
							{
								strHTMLCodeContent = HTMLWriter.CreateMessage(this.objXmlReader.GetLanguageNode("HistoryData", "ID_010003", "?_Data is not available!", "|", "<br>"), ResourceReportFilenames.FilenameImageInfo, HtmlStyle.All).ToString();
							}
						}
						else
						{
							strHTMLCodeContent = HTMLWriter.CreateMessage(this.objXmlReader.GetLanguageNode("HistoryData", "ID_010001", "?_Data is not available!", "|", "<br>"), ResourceReportFilenames.FilenameImageInfo, HtmlStyle.All).ToString();

						}
					}
					else
					{
						strHTMLCodeContent = HTMLWriter.CreateMessage(this.objXmlReader.GetLanguageNode("HistoryData", "ID_010002", "?_Data is not available!", "|", "<br>"), ResourceReportFilenames.FilenameImageAttention, HtmlStyle.All).ToString();
					}
				}
				catch (Exception)
				{
					// Any exception while building falls back to the same attention message as
					// invalid data, so CreatePage still writes a page and reports success.
					strHTMLCodeContent = HTMLWriter.CreateMessage(this.objXmlReader.GetLanguageNode("HistoryData", "ID_010002", "?_Data is not available!", "|", "<br>"), ResourceReportFilenames.FilenameImageAttention, HtmlStyle.All).ToString();
				}
			}

		#endregion private Methodes
	}
}
