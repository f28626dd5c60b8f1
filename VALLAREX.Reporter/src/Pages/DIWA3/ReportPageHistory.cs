/*
 * Builds one HTML report page that lists an ECU file's history events as a table and writes it to
 * a fixed file name under the report folder. CreatePage first takes the header markup from a
 * header generator. It then has CreateHistoryContent fill strHTMLCodeContent, and finally hands
 * the content to the inherited WriteHTMLPage. CreateHistoryContent sorts the events and lays out a
 * grid with a label row, a unit row and one row per event, then turns the grid into HTML. When
 * there are no events, the data is flagged unavailable or invalid, or building fails, it stores a
 * single localized message instead. Exceptions from the header generator or from writing the page
 * become a failed result, while those thrown during content building are caught inside and become
 * a message.
 */
using System;
using VALLAREX.BasisApplicationLayer.IO.HTML;
using VALLAREX.DiagnosticLayer.ECUFile;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using VALLAREX.BasisApplicationLayer.Converter;
using VALLAREX.BasisApplicationLayer.Defines;

namespace VALLAREX.Reporter.Pages.DIWA3
{
    public class ReportPageHistory : ReportPage
    {

        /// <summary>
        /// Derives the full page path from the report folder; that path is where CreatePage writes
        /// the finished page.
        /// </summary>
        public ReportPageHistory(string path)
        {
            strPathHTMLReport = path;
            strFilenamePage = System.IO.Path.Combine(strPathHTMLReport, ResourceReportFilenames.FilenamePageHistoryTrace);
        }

        /// <summary>
        /// The header text is fetched before content is built, so it cannot depend on anything
        /// CreateHistoryContent computes. Any exception in this sequence yields PageState
        /// PageIOError with the exception message and ResultIsValid false.
        /// </summary>
        public ReportingResult CreatePage(KWP_DIWA3_E310_ECUFile dataObject)
        {
            try
            {
                objPageHeaderGen = new ReportPageHeaderGenerator(ReportContentPages.History, dataObject);
                strHTMLCodeHeader = objPageHeaderGen.GetHeaderHTMLTab();
                CreateHistoryContent(dataObject);
                WriteHTMLPage(strFilenamePage, strHTMLCodeContent, "", JSEndCodeForHeader);
                return new ReportingResult()
                {
                    ResultIsValid = true
                };
            }
            catch (Exception e)
            {
                return new ReportingResult()
                {
                    PageState = ReportPageState.PageIOError,
                    Message = e.Message.ToString(),
                    ResultIsValid = false
                };
            }
        }


        /// <summary>
        /// Fills strHTMLCodeContent with either the history table or one localized message and
        /// never rethrows. Valid and available data with an empty list gives ID_010003, and valid
        /// but unavailable data gives ID_010001. Any case with DataIsValid false gives ID_010002
        /// with the attention image, and so does an exception during building.
        /// </summary>
        private void CreateHistoryContent(KWP_DIWA3_E310_ECUFile dataObject)
        {
            HtmlTabField[,] TempHTMLHistoryTab;
            int colcounter;
            // Is valid data?
            try
            {
                if (dataObject.HistoryData.DataIsValid == true && dataObject.HistoryData.DataIsAvailable == true)
                {
                    // Is data available?
                    if (dataObject.HistoryData.HistoryData.Count > 0)
                    {
                        // Order list by event number:
                        dataObject.HistoryData.HistoryData.Sort(delegate(HistoryDataValue H1, HistoryDataValue H2)
                        {
                            // The sort works in place on the ECU file's own list, so anything
                            // reading HistoryData.HistoryData afterwards sees ascending
                            // EventCounter order.
                            return H1.EventCounter.CompareTo(H2.EventCounter);
                        });

                        // +2 due to header line and unit line
                        TempHTMLHistoryTab = new HtmlTabField[dataObject.HistoryData.HistoryData.Count + 2, 8];

                        // Create header line
                        TempHTMLHistoryTab[0, 0].value = objXmlReader.GetLanguageNode(
                            "HistoryData", "ID_009501", "???");
                        TempHTMLHistoryTab[0, 1].value = objXmlReader.GetLanguageNode(
                            "HistoryData", "ID_009503", "???");
                        TempHTMLHistoryTab[0, 2].value = objXmlReader.GetLanguageNode(
                            "HistoryData", "ID_009504", "???");
                        TempHTMLHistoryTab[0, 3].value = objXmlReader.GetLanguageNode(
                            "HistoryData", "ID_009510", "???");
                        TempHTMLHistoryTab[0, 4].value = objXmlReader.GetLanguageNode(
                            "HistoryData", "ID_009511", "???");
                        TempHTMLHistoryTab[0, 5].value = objXmlReader.GetLanguageNode(
                            "HistoryData", "ID_009512", "???");
                        TempHTMLHistoryTab[0, 6].value = objXmlReader.GetLanguageNode(
                            "HistoryData", "ID_009506", "???");
                        TempHTMLHistoryTab[0, 7].value = objXmlReader.GetLanguageNode(
                            "HistoryData", "ID_009513", "???");

                        // Create unit line
                        TempHTMLHistoryTab[1, 0].value = "";
                        // Row 1 holds the unit captions; column 0 (the event counter) and the text
                        // columns 6 and 7 get empty captions.
                        TempHTMLHistoryTab[1, 1].value = "yyyy-mm-dd";
                        TempHTMLHistoryTab[1, 2].value = "hh : mm : ss";
                        TempHTMLHistoryTab[1, 3].value = "hh : mm : ss";

                        // With the unit, the correct assignment needs to be done from si or us
                        if (objSettingsManager.AllSettings.ApplicationSets.Unit == VALLAREX.BasisApplicationLayer.Units.US)
                        {
                            // The same unit setting later decides whether each row's mileages are
                            // converted, so captions and numbers follow one choice.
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

                        // colcounter is the row index into the grid and starts at 2 because rows 0
                        // and 1 hold labels and units, so the event at list position n lands in
                        // row n + 2 and the last one in row Count + 1, the grid's final row.
                        colcounter = 2;

                        // For each history item in data add a new line into the table
                        dataObject.HistoryData.HistoryData.ForEach(HistoryItem =>
                        {
                            // Set the default cell formatting for all but the first column
                            // Values left aligned
                            TempHTMLHistoryTab[colcounter, 1].format = FormatValueBright;
                            TempHTMLHistoryTab[colcounter, 2].format = FormatValueBright;
                            TempHTMLHistoryTab[colcounter, 3].format = FormatValueBright;
                            TempHTMLHistoryTab[colcounter, 4].format = FormatValueBright;
                            TempHTMLHistoryTab[colcounter, 5].format = FormatValueBright;
                            TempHTMLHistoryTab[colcounter, 6].format = FormatValueBright;
                            TempHTMLHistoryTab[colcounter, 7].format = FormatValueBright;
                            // Column 0 takes a different legend format and a width of 50, which
                            // the width loop after the rows sets again for every row.
                            TempHTMLHistoryTab[colcounter, 0].format = FormatVLegendeBright;
                            TempHTMLHistoryTab[colcounter, 0].format.width = 50;

                            // Labels are centered
                            TempHTMLHistoryTab[colcounter, 0].format.align = Alignment.center;

                            // Values right aligned
                            TempHTMLHistoryTab[colcounter, 1].format.align = Alignment.right;
                            TempHTMLHistoryTab[colcounter, 2].format.align = Alignment.right;
                            TempHTMLHistoryTab[colcounter, 3].format.align = Alignment.right;
                            TempHTMLHistoryTab[colcounter, 4].format.align = Alignment.right;
                            TempHTMLHistoryTab[colcounter, 5].format.align = Alignment.right;
                            TempHTMLHistoryTab[colcounter, 6].format.align = Alignment.left;
                            TempHTMLHistoryTab[colcounter, 7].format.align = Alignment.left;


                            // Temporary storage for id to string conversion
                            string resID = ("ID_" + HistoryItem.EventID.ToString("X6"));

                            // Each placeholder stays in its cell whenever the matching source
                            // value carries an error marker.
                            string strDateTime = "____-__-__";
                            string strTimeTime = "__ : __ : __";
                            string strHourTime = "__ : __ : __";

                            string strMileageProduct = "------";
                            string strMileageVehicle = "------";

                            // Date and time of day come from the same DateTime and follow the
                            // current culture's short date and long time patterns; with
                            // DateTimeError both keep their underscore placeholders.
                            if (HistoryItem.DateTime != Constants.DateTimeError)
                            {
                                strDateTime = HistoryItem.DateTime.ToShortDateString();
                                strTimeTime = HistoryItem.DateTime.ToLongTimeString();
                            }

                            if (HistoryItem.SystemHours != Constants.i32Error)
                            {
                                // Hours are printed unpadded, and minutes and seconds with two
                                // digits, e.g. 1234 h, 5 min, 7 s becomes "1234 : 05 : 07"; only
                                // SystemHours is checked against i32Error.
                                strHourTime = (HistoryItem.SystemHours.ToString()
                                    + " : "
                                    + HistoryItem.SystemMinutes.ToString("D2")
                                    + " : "
                                    + HistoryItem.SystemSeconds.ToString("D2"));
                            }

                            // With unit, change the assignment
                            if (objSettingsManager.AllSettings.ApplicationSets.Unit == VALLAREX.BasisApplicationLayer.Units.US)
                            {
                                // The converted distance is cast to int and assigned back to the
                                // item's fields, so the marker checks and formatting below see the
                                // converted value.
                                HistoryItem.MileageProduct = (int)Converter.UnitTransformations.MileageSI2US(
                                    HistoryItem.MileageProduct, Constants.i32Error);
                                HistoryItem.MileageVehicle = (int)Converter.UnitTransformations.MileageSI2US(
                                    HistoryItem.MileageVehicle, Constants.i32Error);
                            }

                            // A value equal to either marker keeps the "------" placeholder; only
                            // other values are formatted.
                            if (HistoryItem.MileageProduct != Constants.i32Error
                                && HistoryItem.MileageProduct != Constants.i32NotAvailable)
                            {
                                strMileageProduct = Converter.sFormat.FormatToThousand(HistoryItem.MileageProduct);
                            }

                            if (HistoryItem.MileageVehicle != Constants.i32Error
                                && HistoryItem.MileageVehicle != Constants.i32NotAvailable)
                            {
                                strMileageVehicle = Converter.sFormat.FormatToThousand(HistoryItem.MileageVehicle);
                            }

                            // Insert column data
                            TempHTMLHistoryTab[colcounter, 0].value = HistoryItem.EventCounter.ToString();
                            TempHTMLHistoryTab[colcounter, 1].value = strDateTime;
                            TempHTMLHistoryTab[colcounter, 2].value = strTimeTime;
                            TempHTMLHistoryTab[colcounter, 3].value = strHourTime;
                            TempHTMLHistoryTab[colcounter, 4].value = strMileageProduct;
                            TempHTMLHistoryTab[colcounter, 5].value = strMileageVehicle;
                            // The event text is looked up under an ID built from EventID, e.g.
                            // EventID 0x1A3 gives "ID_0001A3" because X6 pads to six upper-case
                            // hex digits; column 7 carries EventInformation as given.
                            TempHTMLHistoryTab[colcounter, 6].value = objXmlReader.GetLanguageNode("HistoryData", resID, "???", "|", "<br>");
                            TempHTMLHistoryTab[colcounter, 7].value = HistoryItem.EventInformation;
                            TempHTMLHistoryTab[colcounter, 0].format.width = 50;

                            // Increase counter
                            colcounter++;
                        });


                        // Rows 0 and 1 get their formats only here, after the loop, which
                        // formatted rows 2 onward.
                        TempHTMLHistoryTab[0, 0].format = FormatHLegendBlueBright;
                        TempHTMLHistoryTab[0, 1].format = FormatHLegendBlueBright;
                        TempHTMLHistoryTab[0, 2].format = FormatHLegendBlueBright;
                        TempHTMLHistoryTab[0, 3].format = FormatHLegendBlueBright;
                        TempHTMLHistoryTab[0, 4].format = FormatHLegendBlueBright;
                        TempHTMLHistoryTab[0, 5].format = FormatHLegendBlueBright;
                        TempHTMLHistoryTab[0, 6].format = FormatHLegendBlueBright;
                        TempHTMLHistoryTab[0, 7].format = FormatHLegendBlueBright;

                        TempHTMLHistoryTab[1, 0].format = FormatVLegende;
                        TempHTMLHistoryTab[1, 1].format = FormatVLegende;
                        TempHTMLHistoryTab[1, 2].format = FormatVLegende;
                        TempHTMLHistoryTab[1, 3].format = FormatVLegende;
                        TempHTMLHistoryTab[1, 4].format = FormatVLegende;
                        TempHTMLHistoryTab[1, 5].format = FormatVLegende;
                        // The unit row's two text columns use the empty-value format, matching
                        // their empty captions.
                        TempHTMLHistoryTab[1, 6].format = FormatEmptyValue;
                        TempHTMLHistoryTab[1, 7].format = FormatEmptyValue;

                        TempHTMLHistoryTab[0, 0].format.align = Alignment.center;
                        TempHTMLHistoryTab[0, 0].format.width = 50;

                        TempHTMLHistoryTab[1, 0].format.width = 50;

                        // iCol walks the grid's first dimension, i.e. every row including the
                        // label and unit rows, so column 0 gets 50 again everywhere and columns 6
                        // and 7 all get -1.
                        for (int iCol = 0; iCol < TempHTMLHistoryTab.GetLength(0); iCol++)
                        {
                            TempHTMLHistoryTab[iCol, 0].format.width = 50;
                            TempHTMLHistoryTab[iCol, 1].format.width = 85;
                            TempHTMLHistoryTab[iCol, 2].format.width = 85;
                            TempHTMLHistoryTab[iCol, 3].format.width = 85;
                            TempHTMLHistoryTab[iCol, 4].format.width = 85;
                            TempHTMLHistoryTab[iCol, 5].format.width = 85;
                            TempHTMLHistoryTab[iCol, 6].format.width = -1;
                            TempHTMLHistoryTab[iCol, 7].format.width = -1;
                        }

                        // Create the table with the history
                        strHTMLCodeContent = HTMLWriter.Table(TempHTMLHistoryTab, 0, 0, 100, true, 40, 1, 80, 5).ToString();
                    }
                    else
                    {
                        // No data found
                        strHTMLCodeContent = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode(
                            "HistoryData", "ID_010003", "?_Data is not available!", "|", "<br>"),
                            ResourceReportFilenames.FilenameImageInfo, HtmlStyle.Bright).ToString();
                    }
                }
                else if (dataObject.HistoryData.DataIsValid == true && dataObject.HistoryData.DataIsAvailable == false)
                {
                    // Data is valid, but ECU does not support entry
                    strHTMLCodeContent = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode(
                            "HistoryData", "ID_010001", "?_Data is not available!", "|", "<br>"),
                            ResourceReportFilenames.FilenameImageInfo, HtmlStyle.Bright).ToString();
                }
                else
                {
                    // Unexpected state, because an error?
                    strHTMLCodeContent = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode(
                            "HistoryData", "ID_010002", "?_Data is not available!", "|", "<br>"),
                            ResourceReportFilenames.FilenameImageAttention, HtmlStyle.Bright).ToString();
                }
            }
            catch (Exception)
            {
                // Error while creating the content
                strHTMLCodeContent = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode(
                            "HistoryData", "ID_010002", "?_Data is not available!", "|", "<br>"),
                            ResourceReportFilenames.FilenameImageAttention, HtmlStyle.Bright).ToString();
            }
        }
    }
}
