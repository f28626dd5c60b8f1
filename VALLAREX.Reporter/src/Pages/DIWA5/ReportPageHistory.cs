/*
 * Builds the HTML history page of a report from the history records held in a KWP_DIWA5_ECUFile.
 * The constructor fixes the output file inside the report folder. CreatePage then builds the page
 * header, lets CreateHistoryContent fill the content string field, and writes the file, so the
 * content must exist before WriteHTMLPage runs. CreateHistoryContent either renders the records as
 * an eight-column table, sorted by event counter and topped by a title row and a unit row, or puts
 * a localized message in place of the table. Texts come from the language reader, and mileage
 * units follow the application's unit setting.
 */
namespace VALLAREX.Reporter.Pages.DIWA5
{
    using VALLAREX.BasisApplicationLayer;
    using VALLAREX.BasisApplicationLayer.IO.HTML;
    using VALLAREX.DiagnosticLayer.ECUFile;
    using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;

    /// <summary>
    /// Uses members inherited from ReportPage: the language reader, the settings manager, the cell
    /// formats, and the string fields that carry header and content HTML between the steps of
    /// CreatePage.
    /// </summary>
    public class ReportPageHistory : ReportPage
    {
        #region Constructor

        /// <summary>
        /// Only stores paths here; nothing is written until CreatePage runs.
        /// </summary>
        public ReportPageHistory(string path)
        {
            strPathHTMLReport = path;
            // The page file name comes from the resource name and sits directly inside the report
            // folder passed in.
            strFilenamePage = System.IO.Path.Combine(strPathHTMLReport,
                ResourceReportFilenames.FilenamePageHistoryTrace);
        }

        #endregion

        #region public functions

        /// <summary>
        /// Returns a result with ResultIsValid set when the page was written. An exception thrown
        /// while building the header or writing the file becomes a PageIOError result carrying the
        /// exception message instead of propagating. Problems while building the table are handled
        /// inside CreateHistoryContent and appear as a message on the page instead.
        /// </summary>
        public ReportingResult CreatePage(KWP_DIWA5_ECUFile dataObject)
        {
            try
            {
                // The generator is kept in a field and builds the tab markup for the history page
                // from the same data object used for the content.
                this.objPageHeaderGen = new ReportPageHeaderGenerator(ReportContentPages.HistoryTrace, dataObject);
                this.strHTMLCodeHeader = this.objPageHeaderGen.GetHeaderHTMLTab();

                // Make html code for report content.
                this.CreateHistoryContent(dataObject);

                // write html file including page header and content
                this.WriteHTMLPage(this.strFilenamePage, this.strHTMLCodeContent, "", JSEndCodeForHeader);

                return new ReportingResult
                {
                    ResultIsValid = true
                };
            }
            catch (System.Exception e)
            {
                return new ReportingResult
                {
                    PageState = ReportPageState.PageIOError,
                    Message = e.Message.ToString(),
                    ResultIsValid = false
                };
            }
        }

        /// <summary>
        /// Leaves its result in strHTMLCodeContent, which WriteHTMLPage later reads. The result is
        /// a table when there are records; otherwise it is a message chosen by three nested checks:
        /// validity, then availability, then list size.
        /// </summary>
        private void CreateHistoryContent(KWP_DIWA5_ECUFile dataObject)
        {
            try
            {
                if (dataObject.HistoryData.DataIsValid)
                {
                    if (dataObject.HistoryData.DataIsAvailable)
                    {
                        if (dataObject.HistoryData.HistoryData.Count > 0)
                        {
                            // Sort Items
                            dataObject.HistoryData.HistoryData.Sort((HistoryDataValue H1, HistoryDataValue H2) =>
                            {
                                // Sorts in place in ascending event counter order, so the caller's
                                // list stays reordered after this page is built. List.Sort is not
                                // stable, so records with equal counters may change their relative
                                // order.
                                return H1.EventCounter.CompareTo(H2.EventCounter);
                            });


                            // Two extra rows hold the column titles (row 0) and the unit legend
                            // (row 1), and records start at row 2. For example, 3 records give a 5
                            // by 8 array.
                            HtmlTabField[,] TempHTMLHistoryTab = new HtmlTabField[(dataObject.HistoryData.HistoryData.Count + 2), 8];

                            // Create header legend
                            TempHTMLHistoryTab[0, 0].value = this.objXmlReader.GetLanguageNode("HistoryData", "ID_009501", "???");
                            // Each title index matches the record column with the same index
                            // filled in the loop below: 0 counter, 1 date, 2 time, 3 engine time,
                            // 4 and 5 mileages, 6 event text, 7 event information.
                            TempHTMLHistoryTab[0, 1].value = this.objXmlReader.GetLanguageNode("HistoryData", "ID_009503", "???");
                            TempHTMLHistoryTab[0, 2].value = this.objXmlReader.GetLanguageNode("HistoryData", "ID_009504", "???");
                            TempHTMLHistoryTab[0, 3].value = this.objXmlReader.GetLanguageNode("HistoryData", "ID_009510", "???");
                            TempHTMLHistoryTab[0, 4].value = this.objXmlReader.GetLanguageNode("HistoryData", "ID_009511", "???");
                            TempHTMLHistoryTab[0, 5].value = this.objXmlReader.GetLanguageNode("HistoryData", "ID_009512", "???");
                            TempHTMLHistoryTab[0, 6].value = this.objXmlReader.GetLanguageNode("HistoryData", "ID_009506", "???");
                            TempHTMLHistoryTab[0, 7].value = this.objXmlReader.GetLanguageNode("HistoryData", "ID_009513", "???");
                            // Create vertical legend
                            TempHTMLHistoryTab[1, 0].value = "";
                            TempHTMLHistoryTab[1, 1].value = "yyyy-mm-dd";
                            TempHTMLHistoryTab[1, 2].value = "hh : mm : ss";
                            TempHTMLHistoryTab[1, 3].value = "hh : mm : ss";

                            // Tests the same unit setting as the mileage conversion inside the
                            // loop, so the unit legend and the figures agree.
                            if (this.objSettingsManager.AllSettings.ApplicationSets.Unit == Units.US)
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

                            // Although named as a column counter, this indexes rows. It starts at
                            // 2 to skip both legend rows and is captured by the lambda, so it
                            // advances once per record.
                            int colcounter = 2;
                            dataObject.HistoryData.HistoryData.ForEach((HistoryItem) =>
                            {
                                TempHTMLHistoryTab[colcounter, 1].format = this.FormatValueBright;
                                TempHTMLHistoryTab[colcounter, 2].format = this.FormatValueBright;
                                TempHTMLHistoryTab[colcounter, 3].format = this.FormatValueBright;
                                TempHTMLHistoryTab[colcounter, 4].format = this.FormatValueBright;
                                TempHTMLHistoryTab[colcounter, 5].format = this.FormatValueBright;
                                TempHTMLHistoryTab[colcounter, 6].format = this.FormatValueBright;
                                TempHTMLHistoryTab[colcounter, 7].format = this.FormatValueBright;

                                TempHTMLHistoryTab[colcounter, 0].format = this.FormatVLegendeBright;
                                TempHTMLHistoryTab[colcounter, 0].format.width = 50;

                                // The counter column is right-aligned, the date, time and mileage
                                // columns are centered, and the two text columns are left-aligned.
                                TempHTMLHistoryTab[colcounter, 0].format.align = Alignment.right;
                                TempHTMLHistoryTab[colcounter, 1].format.align = Alignment.middle_center;
                                TempHTMLHistoryTab[colcounter, 2].format.align = Alignment.middle_center;
                                TempHTMLHistoryTab[colcounter, 3].format.align = Alignment.middle_center;
                                TempHTMLHistoryTab[colcounter, 4].format.align = Alignment.middle_center;
                                TempHTMLHistoryTab[colcounter, 5].format.align = Alignment.middle_center;
                                TempHTMLHistoryTab[colcounter, 6].format.align = Alignment.left;
                                TempHTMLHistoryTab[colcounter, 7].format.align = Alignment.left;


                                // Builds the language key for the event text from the event ID as
                                // six uppercase hex digits; for example, EventID 4660 (0x1234)
                                // gives "ID_001234".
                                string EventText = "ID_" + HistoryItem.EventID.ToString("X6");
                                // These placeholders stay in the cell whenever the matching value
                                // is flagged as an error or as not available.
                                string strHistoryEventDate = "____-__-__";
                                string strHistoryEventTime = "__ : __ : __";
                                string strHistoryEngTime = "__ : __ : __";
                                string strMileageProduct = "------";
                                string strMileageVehicle = "------";


                                // Date and time both come from one DateTime and are skipped
                                // together when it equals the error constant. ToShortDateString
                                // and ToLongTimeString format with the current culture's patterns.
                                if (HistoryItem.DateTime != VALLAREX.BasisApplicationLayer.Defines.Constants.DateTimeError)
                                {
                                    strHistoryEventDate = HistoryItem.DateTime.ToShortDateString();
                                    strHistoryEventTime = HistoryItem.DateTime.ToLongTimeString();
                                }

                                // Only the hours are tested against the error marker. Minutes and
                                // seconds are padded to two digits while hours are not, so 123 h 5
                                // min 7 s prints as "123 : 05 : 07".
                                if (HistoryItem.SystemHours != VALLAREX.BasisApplicationLayer.Defines.Constants.i32Error)
                                {
                                    strHistoryEngTime = HistoryItem.SystemHours.ToString() + " : " + HistoryItem.SystemMinutes.ToString("D2") + " : " +
                                                       HistoryItem.SystemSeconds.ToString("D2");
                                }

                                // The converted mileage is written back into the record itself, so
                                // the data object holds the US figures after this page is built.
                                if (this.objSettingsManager.AllSettings.ApplicationSets.Unit == Units.US)
                                {
                                    HistoryItem.MileageProduct = (int)VALLAREX.BasisApplicationLayer.Converter.Converter.UnitTransformations.MileageSI2US(HistoryItem.MileageProduct, VALLAREX.BasisApplicationLayer.Defines.Constants.i32Error);
                                    HistoryItem.MileageVehicle = (int)VALLAREX.BasisApplicationLayer.Converter.Converter.UnitTransformations.MileageSI2US(HistoryItem.MileageVehicle, VALLAREX.BasisApplicationLayer.Defines.Constants.i32Error);
                                }

                                // Both the error marker and the not-available marker keep the
                                // "------" placeholder. This check runs after the conversion, so
                                // it tests the converted value.
                                if (HistoryItem.MileageProduct != VALLAREX.BasisApplicationLayer.Defines.Constants.i32Error &&
                                    HistoryItem.MileageProduct != VALLAREX.BasisApplicationLayer.Defines.Constants.i32NotAvailable)
                                {
                                    strMileageProduct = VALLAREX.BasisApplicationLayer.Converter.Converter.sFormat.FormatToThousand(HistoryItem.MileageProduct);
                                }

                                if (HistoryItem.MileageVehicle != VALLAREX.BasisApplicationLayer.Defines.Constants.i32Error &&
                                    HistoryItem.MileageVehicle != VALLAREX.BasisApplicationLayer.Defines.Constants.i32NotAvailable)
                                {
                                    strMileageVehicle = VALLAREX.BasisApplicationLayer.Converter.Converter.sFormat.FormatToThousand(HistoryItem.MileageVehicle);
                                }

                                TempHTMLHistoryTab[colcounter, 0].value = HistoryItem.EventCounter.ToString();
                                TempHTMLHistoryTab[colcounter, 1].value = strHistoryEventDate;
                                TempHTMLHistoryTab[colcounter, 2].value = strHistoryEventTime;
                                TempHTMLHistoryTab[colcounter, 3].value = strHistoryEngTime;
                                TempHTMLHistoryTab[colcounter, 4].value = strMileageProduct;
                                TempHTMLHistoryTab[colcounter, 5].value = strMileageVehicle;
                                // The event text is looked up in the HistoryData section under the
                                // hex key built above, with "???" passed as the fallback text, as
                                // for the column titles.
                                TempHTMLHistoryTab[colcounter, 6].value = this.objXmlReader.GetLanguageNode("HistoryData", EventText, "???", "|", "<br>");
                                // The event information is placed into the cell exactly as stored,
                                // with no lookup and no placeholder.
                                TempHTMLHistoryTab[colcounter, 7].value = HistoryItem.EventInformation;
                                TempHTMLHistoryTab[colcounter, 0].format.width = 50;

                                colcounter++;
                            });

                            // Legend formats are assigned only after the loop. The alignment and
                            // widths set on rows 0 and 1 must come after these assignments,
                            // because each assignment replaces the cell's whole format.
                            TempHTMLHistoryTab[0, 0].format = this.FormatHLegendBlueBright;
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
                            // The unit cells above the two text columns use the empty-value
                            // format, since they carry no unit.
                            TempHTMLHistoryTab[1, 6].format = this.FormatEmptyValue;
                            TempHTMLHistoryTab[1, 7].format = this.FormatEmptyValue;

                            TempHTMLHistoryTab[0, 0].format.align = Alignment.right;
                            TempHTMLHistoryTab[0, 0].format.width = 50;
                            TempHTMLHistoryTab[1, 0].format.width = 50;

                            // Runs last so that every row, legends included, ends with the same
                            // column widths: 50 for the counter, 85 for the date, time and mileage
                            // columns, and -1 for the two text columns.
                            for (int Index = 0; Index < TempHTMLHistoryTab.GetLength(0); Index++)
                            {
                                TempHTMLHistoryTab[Index, 0].format.width = 50;
                                TempHTMLHistoryTab[Index, 1].format.width = 85;
                                TempHTMLHistoryTab[Index, 2].format.width = 85;
                                TempHTMLHistoryTab[Index, 3].format.width = 85;
                                TempHTMLHistoryTab[Index, 4].format.width = 85;
                                TempHTMLHistoryTab[Index, 5].format.width = 85;
                                TempHTMLHistoryTab[Index, 6].format.width = -1;
                                TempHTMLHistoryTab[Index, 7].format.width = -1;
                            }


                            // Converts the whole array, both legend rows included, into one HTML
                            // table string, which CreatePage then writes to the page file.
                            this.strHTMLCodeContent = HTMLWriter.Table(TempHTMLHistoryTab, 0, 0, 100, true, 40, 1, 80, 5).ToString();
                        }
                        else
                        {
                            // Reached when the data is valid and available but holds no records;
                            // shows ID_010003 with the info image.
                            this.strHTMLCodeContent = HTMLWriter.CreateMessage(
                                this.objXmlReader.GetLanguageNode("HistoryData", "ID_010003", "?_Data is not available!", "|", "<br>"),
                                ResourceReportFilenames.FilenameImageInfo, HtmlStyle.regular1).ToString();
                        }
                    }
                    else
                    {
                        // Reached when the data is valid but flagged as not available; shows
                        // ID_010001 with the info image.
                        this.strHTMLCodeContent = HTMLWriter.CreateMessage(
                            this.objXmlReader.GetLanguageNode("HistoryData", "ID_010001", "?_Data is not available!", "|", "<br>"),
                            ResourceReportFilenames.FilenameImageInfo, HtmlStyle.regular1).ToString();
                    }
                }
                else
                {
                    // Reached when the data is flagged as invalid; shows ID_010002 with the
                    // attention image.
                    this.strHTMLCodeContent = HTMLWriter.CreateMessage(
                        this.objXmlReader.GetLanguageNode("HistoryData", "ID_010002", "?_Data is not available!", "|", "<br>"),
                        ResourceReportFilenames.FilenameImageAttention, HtmlStyle.regular1).ToString(); ;
                }
            }
            catch (System.Exception)
            {
                // Any exception while sorting, converting or filling the table discards the
                // partial work and shows the same attention message as invalid data, so CreatePage
                // still writes a page.
                this.strHTMLCodeContent = HTMLWriter.CreateMessage(
                    this.objXmlReader.GetLanguageNode("HistoryData", "ID_010002", "?_Data is not available!", "|", "<br>"),
                    ResourceReportFilenames.FilenameImageAttention, HtmlStyle.regular1).ToString(); ;
            }
        }
        #endregion
    }
}
