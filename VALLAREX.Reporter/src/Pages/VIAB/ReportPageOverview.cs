/*
 * Builds the HTML overview page for a VIAB ECU file. CreatePage generates the page header, has
 * CreateOverviewContent fill the strHTMLCodeContent field with a 15-row table, and then writes
 * that content to the file name set in the constructor. The table has a header row, an
 * identification block in rows 1–6, a merged separator in row 7 and an event memory block in rows
 * 8–14. Each block is filled one way when its data is flagged valid and another way when it is
 * not. Status texts come from GetOverviewStatus and GetFilterInformation, and the row marker image
 * comes from GetActivationSwitchImage. Errors while building the content become a hint message
 * inside the page, while errors in header creation or writing make CreatePage report a page I/O
 * error.
 */
using System;
using VALLAREX.BasisApplicationLayer.IO.HTML;
using VALLAREX.DiagnosticLayer.ECUFile;
using System.IO;

namespace VALLAREX.Reporter.Pages.VIAB
{
    /// <summary>
    /// Generates the VIAB_KWP Overview page
    /// </summary>
    public class ReportPageOverview : ReportPage
    {
        /// <summary>
        /// Represents the activation switch options for overview page
        /// </summary>
        public enum ActivationSwitch
        {
            /// <summary>
            /// Selects the SelectON image with alt text 'active'; it is the only value passed
            /// anywhere in this class.
            /// </summary>
            Activ,
            /// <summary>
            /// Selects the SelectOFF image with alt text 'inactive'.
            /// </summary>
            NotActive
        }

        /// <summary>
        /// Represents the overview status options for overview page
        /// </summary>
        public enum OverviewStatus
        {
            /// <summary>
            /// Rendered as the fixed text "n.a." rather than a translated text.
            /// </summary>
            NotAvailable,
            OK,
            Warning,
            Error,
            NoChanges,
            Changes,
            Deleted,
            NotDeleted,
            /// <summary>
            /// Empty has no case in GetOverviewStatus, so it falls to the default there and renders
            /// as "---".
            /// </summary>
            Empty
        }

        /// <summary>
        /// Performs initialization
        /// </summary>
        /// <param name="path">Path where html files to be saved</param>
        public ReportPageOverview(string path)
        {
            // set path
            strPathHTMLReport = path;

            // filename of this page
            strFilenamePage = System.IO.Path.Combine(strPathHTMLReport, ResourceReportFilenames.FilenamePageOverview);
        }

        /// <summary>
        /// Creates the Overview page
        /// </summary>
        /// <param name="dataObject">Data object of ECUFile</param>
        /// <returns>Reporting result</returns>
        public ReportingResult CreatePage(KWP_VIAB_ECUFile dataObject)
        {
            // Covers header generation and file writing; any exception there yields ResultIsValid
            // false with PageIOError. Exceptions inside CreateOverviewContent never reach this
            // catch, because that method catches them itself.
            try
            {// create headerinf for this page
                // The header generator is kept in a field, and its tab HTML is stored in
                // strHTMLCodeHeader before the content is built.
                objPageHeaderGen = new ReportPageHeaderGenerator(ReportContentPages.Overview, dataObject);
                strHTMLCodeHeader = objPageHeaderGen.GetHeaderHTMLTab();
                // create the content for this page
                CreateOverviewContent(dataObject);

                // write the page
                WriteHTMLPage(strFilenamePage, strHTMLCodeContent);
                // Success is reported whenever the write returns, including when the content is
                // only the "data not available" message.
                return new ReportingResult { ResultIsValid = true };
            }
            catch (Exception)
            {
                // error, report what happened during access to ECUFile
                return new ReportingResult { ResultIsValid = false, PageState = ReportPageState.PageIOError };
            }
        }

        /// <summary>
        /// Creates the content of Overview
        /// </summary>
        /// <param name="dataObject">Data object (can be null reference)</param>
        private void CreateOverviewContent(KWP_VIAB_ECUFile dataObject)
        {
            // Any exception while building the table lands in the catch below and replaces the
            // table with a message. This includes the NullReferenceException raised at the first
            // member access when dataObject is null.
            try
            {
                // create a table for content of overview
                HtmlTabField[,] cells = new HtmlTabField[15, 6];
                // set the header and the rest of the table
                for (int i = 0; i < 15; i++)
                {
                    // The table has six columns, but only columns 0–4 get content below; column 5
                    // keeps the blank default from this loop.
                    for (int j = 0; j < 6; j++)
                    {
                        // Every cell is preset to FormatValue and an empty string. Rows a branch
                        // leaves untouched therefore still render as blank cells, for example rows
                        // 2–6 when identification data is invalid, or row 9 when event memory is
                        // invalid.
                        cells[i, j].format = this.FormatValue;
                        cells[i, j].value = "";
                    }
                }

                // Row 0 is the column legend; each text is looked up under the "OverviewData"
                // section by its id.
                cells[0, 0].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000003", "Function in ECU");
                cells[0, 1].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000001", "");
                cells[0, 2].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000004", "Description");
                // Column 3 has no heading but still gets the legend format below, so the whole
                // header row is styled alike.
                cells[0, 3].value = "";
                cells[0, 4].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000002", "Status");
                cells[0, 0].format = this.FormatVLegendBright;
                cells[0, 1].format = this.FormatVLegendBright;
                cells[0, 2].format = this.FormatVLegendBright;
                cells[0, 3].format = this.FormatVLegendBright;
                cells[0, 4].format = this.FormatVLegendBright;

                // With valid identification data, rows 1–6 show the compound name and the
                // hardware, software, data set, loader and system versions. Otherwise only row 1
                // is filled, with dashes and an "n.a." status.
                if (dataObject.IdentificationData.DataIsValid == true)
                {
                    cells[1, 0].value = GetActivationSwitchImage(ActivationSwitch.Activ);
                    // Column 1 carries the function name of each block, and column 0 its marker
                    // image.
                    cells[1, 1].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000010", "Identification-Data");
                    cells[1, 2].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000024", "compound:");
                    cells[1, 3].value = "VIAB";
                    // Empty falls to the default of GetOverviewStatus, so the status column of
                    // this row shows "---".
                    cells[1, 4].value = GetOverviewStatus(OverviewStatus.Empty);
                    // Only the image cell is right aligned; the function name cell gets the white
                    // active format.
                    cells[1, 0].format.align = Alignment.Right;
                    cells[1, 1].format = this.FormatWhiteValueActive;
                    cells[2, 0].value = "";
                    cells[2, 1].value = "";
                    cells[2, 2].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000013", "Hardware:");
                    // Version strings are copied unchanged from IdentificationData into column 3;
                    // rows 3–6 follow the same pattern.
                    cells[2, 3].value = dataObject.IdentificationData.HardwareVersion;
                    cells[2, 4].value = "";
                    cells[3, 0].value = "";
                    cells[3, 1].value = "";
                    cells[3, 2].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000014", "Software:");
                    cells[3, 3].value = dataObject.IdentificationData.SoftwareVersion;
                    cells[3, 4].value = "";
                    cells[4, 0].value = "";
                    cells[4, 1].value = "";
                    cells[4, 2].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000015", "DataSet:");
                    cells[4, 3].value = dataObject.IdentificationData.DataSetVersion;
                    cells[4, 4].value = "";
                    cells[5, 0].value = "";
                    cells[5, 1].value = "";
                    cells[5, 2].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000016", "Loader:");
                    cells[5, 3].value = dataObject.IdentificationData.LoaderVersion;
                    cells[5, 4].value = "";
                    cells[6, 0].value = "";
                    cells[6, 1].value = "";
                    cells[6, 2].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000017", "System:");
                    cells[6, 3].value = dataObject.IdentificationData.TotalControlVersion;
                    cells[6, 4].value = "";

                    // Row 7 is the separator. The merge set up before rendering spans this "<hr>"
                    // across columns 0–4, so it draws one rule over the whole table.
                    cells[7, 0].value = "<hr>";
                    cells[7, 1].value = "";
                    cells[7, 2].value = "";
                    cells[7, 3].value = "";
                    cells[7, 4].value = "";
                }
                else
                {
                    cells[1, 0].value = GetActivationSwitchImage(ActivationSwitch.Activ);
                    cells[1, 0].value = "";
                    cells[1, 1].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000010", "Identification-Data");
                    cells[1, 2].value = "-";
                    cells[1, 3].value = "-";
                    // NotAvailable renders as the fixed text "n.a.".
                    cells[1, 4].value = GetOverviewStatus(OverviewStatus.NotAvailable);
                    cells[1, 0].format.align = Alignment.Right;
                    cells[1, 1].format = this.FormatWhiteValueActive;

                    // The separator row is written in both branches, so the merge on row 7 always
                    // has its "<hr>" to span.
                    cells[7, 0].value = "<hr>";
                    cells[7, 1].value = "";
                    cells[7, 2].value = "";
                    cells[7, 3].value = "";
                    cells[7, 4].value = "";
                }

                // With valid event memory, rows 8–13 show the filter state, the deleted status and
                // per-category counts. Otherwise row 8 shows "n.a." and rows 10–14 are blanked.
                if (dataObject.EventMemory.DataIsValid == true)
                {
                    cells[8, 0].value = GetActivationSwitchImage(ActivationSwitch.Activ);
                    cells[8, 1].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000018", "Event Memory");
                    cells[8, 2].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000023", "Filter State:");
                    cells[8, 3].value = "";
                    // Column 4 of this row holds ON or OFF for the configured event memory filter,
                    // not an overview status.
                    cells[8, 4].value = GetFilterInformation(this.objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter);

                    cells[8, 0].format.align = Alignment.Right;
                    cells[8, 1].format = this.FormatWhiteValueActive;

                    // The counters stay 0 when ArrayOfEvents is null, and the count rows below
                    // then show "0".
                    uint errorcounter = 0;
                    uint faultcounter = 0;
                    uint warningcounter = 0;
                    uint notecounter = 0;
                    uint counter = 0;

                    // The null check guards GetLength; each row of the two-dimensional array is
                    // one stored event, and column 5 holds its priority code.
                    if (dataObject.EventMemory.ArrayOfEvents != null)
                    {
                        // calculate the numbers for errors, faults and warnings
                        for (int i = 0; i < dataObject.EventMemory.ArrayOfEvents.GetLength(0); i++)
                        {
                            // 1 = Error latched
                            // 2 = Error temporary								
                            if ((objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio1) && (dataObject.EventMemory.ArrayOfEvents[i, 5] == 1))
                            {
                                // Each code is tested against exactly one filter flag, so an event
                                // is counted at most once, and only when the PrioN flag for its
                                // code is set. Codes 1 and 2 both raise the error count.
                                errorcounter++;
                                counter++;
                            }
                            if ((objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio2) && (dataObject.EventMemory.ArrayOfEvents[i, 5] == 2))
                            {
                                errorcounter++;
                                counter++;
                            }

                            // 3 = Fault latche
                            // 4 = Fault temporary								
                            if ((objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio3) && (dataObject.EventMemory.ArrayOfEvents[i, 5] == 3))
                            {
                                // Codes 3 and 4 go to the fault count, under Prio3 and Prio4
                                // respectively.
                                faultcounter++;
                                counter++;
                            }
                            if ((objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio4) && (dataObject.EventMemory.ArrayOfEvents[i, 5] == 4))
                            {
                                faultcounter++;
                                counter++;
                            }

                            // 5 = Message latched            
                            // 6 = Message temporary            
                            // 8 = Message no Context
                            if ((objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio5) && (dataObject.EventMemory.ArrayOfEvents[i, 5] == 5))
                            {
                                // Codes 5, 6 and 8 all go to the note count, checked against
                                // Prio5, Prio6 and Prio8 respectively.
                                notecounter++;
                                counter++;
                            }
                            if ((objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio6) && (dataObject.EventMemory.ArrayOfEvents[i, 5] == 6))
                            {
                                notecounter++;
                                counter++;
                            }
                            if ((objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio8) && (dataObject.EventMemory.ArrayOfEvents[i, 5] == 8))
                            {
                                notecounter++;
                                counter++;
                            }

                            // 7 = EarlyWarningSystem
                            if ((objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio7) && (dataObject.EventMemory.ArrayOfEvents[i, 5] == 7))
                            {
                                // Code 7 is the only code counted as an early warning. For
                                // example, events with codes 1, 3, 7 and 7 and Prio7 off give
                                // errors 1, faults 1 and warnings 0; any code outside 1–8 is never
                                // counted.
                                warningcounter++;
                                counter++;
                            }

                        }
                    }
                    cells[9, 0].value = "";
                    cells[9, 1].value = "";
                    cells[9, 2].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000024", "ECU:");
                    cells[9, 3].value = "";
                    // check status of event memory
                    if (dataObject.EventMemory.StatusNumberOfCurrentEvents == 0)
                    {// event memory had been deleted
                        // The deleted status comes from StatusNumberOfCurrentEvents alone: 0 gives
                        // Deleted and any other value gives Not Deleted, regardless of how many
                        // events the filter counted above.
                        cells[9, 4].value = GetOverviewStatus(OverviewStatus.Deleted);
                    }
                    else
                    {// event memory had not been deleted
                        cells[9, 4].value = GetOverviewStatus(OverviewStatus.NotDeleted);
                    }

                    cells[10, 0].value = "";
                    cells[10, 1].value = "";
                    cells[10, 2].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000019", "Nr. of Errors:");
                    // The counts are written as decimal text in column 3, with the label in column
                    // 2.
                    cells[10, 3].value = errorcounter.ToString();
                    cells[10, 4].value = "";
                    cells[11, 0].value = "";
                    cells[11, 1].value = "";
                    cells[11, 2].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000020", "Nr. of Faults:");
                    cells[11, 3].value = faultcounter.ToString();
                    cells[11, 4].value = "";
                    cells[12, 0].value = "";
                    cells[12, 1].value = "";
                    cells[12, 2].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000021", "Nr. Early Warning System:");
                    cells[12, 3].value = warningcounter.ToString();
                    cells[12, 4].value = "";
                    cells[13, 0].value = "";
                    cells[13, 1].value = "";
                    cells[13, 2].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000022", "Nr. of Notes:");
                    cells[13, 3].value = notecounter.ToString();
                    cells[13, 4].value = "";
                    // Row 14 is a trailing blank row.
                    cells[14, 0].value = "";
                    cells[14, 1].value = "";
                    cells[14, 2].value = "";
                    cells[14, 3].value = "";
                    cells[14, 4].value = "";
                }
                else
                {
                    // In this branch row 9 is not written; it keeps the blank value from the
                    // initialisation loop.
                    cells[8, 0].value = GetActivationSwitchImage(ActivationSwitch.Activ); ;
                    cells[8, 1].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000018", "Event Memory");
                    cells[8, 2].value = "";
                    cells[8, 3].value = "";
                    cells[8, 4].value = GetOverviewStatus(OverviewStatus.NotAvailable);
                    cells[8, 0].format.align = Alignment.Right;
                    cells[8, 1].format = this.FormatWhiteValueActive;
                    // Rows 10–14 are set to empty here even though the initialisation already left
                    // them blank.
                    cells[10, 0].value = "";
                    cells[10, 1].value = "";
                    cells[10, 2].value = "";
                    cells[10, 3].value = "";
                    cells[10, 4].value = "";
                    cells[11, 0].value = "";
                    cells[11, 1].value = "";
                    cells[11, 2].value = "";
                    cells[11, 3].value = "";
                    cells[11, 4].value = "";
                    cells[12, 0].value = "";
                    cells[12, 1].value = "";
                    cells[12, 2].value = "";
                    cells[12, 3].value = "";
                    cells[12, 4].value = "";
                    cells[13, 0].value = "";
                    cells[13, 1].value = "";
                    cells[13, 2].value = "";
                    cells[13, 3].value = "";
                    cells[13, 4].value = "";
                    cells[14, 0].value = "";
                    cells[14, 1].value = "";
                    cells[14, 2].value = "";
                    cells[14, 3].value = "";
                    cells[14, 4].value = "";
                }

                // Exactly one merge is defined: row 7, starting at column 0 and spanning five
                // cells, which matches the separator.
                HtmlTabMergeRow[] merge = new HtmlTabMergeRow[1];
                merge[0].row = 7;
                merge[0].startpos = 0;
                merge[0].NumberOfCells = 5;

                // The rendered table becomes strHTMLCodeContent, which CreatePage then passes to
                // WriteHTMLPage.
                strHTMLCodeContent = HTMLWriter.Table(cells, 0, 0, 100, true, merge).ToString();
            }
            catch
            {
                // On any failure the content becomes a hint message with the attention image.
                // Because the exception stops here, CreatePage still writes the page and returns a
                // valid result.
                strHTMLCodeContent = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("OverviewData", "ID_000000", "?_Data is not available!", "|", "<br>"), ResourceReportFilenames.FilenameImageAttention, HtmlStyle.Hints).ToString();
            }
        }


        /// <summary>
        /// Gets the translated text according to the OverviewState value
        /// </summary>
        /// <param name="value">Overview state</param>
        /// <returns>Translated text</returns>
        private string GetOverviewStatus(OverviewStatus value)
        {
            // All seven translated texts are looked up on every call, whichever one is returned.
            string ValDeleted = objXmlReader.GetLanguageNode("OverviewData", "ID_000027", "Deleted");
            string ValNotDeleted = objXmlReader.GetLanguageNode("OverviewData", "ID_000028", "Not Deleted");
            string ValOK = objXmlReader.GetLanguageNode("OverviewData", "ID_000090", "OK");
            string ValWarning = objXmlReader.GetLanguageNode("OverviewData", "ID_000091", "Warning");
            string ValError = objXmlReader.GetLanguageNode("OverviewData", "ID_000092", "Error");
            string ValChanges = objXmlReader.GetLanguageNode("OverviewData", "ID_000083", "Changes");
            string ValNoChanges = objXmlReader.GetLanguageNode("OverviewData", "ID_000084", "No Changes");
            // NotAvailable uses this fixed text instead of a language lookup.
            string ValNotAvailable = "n.a.";


            switch (value)
            {
                case OverviewStatus.Changes:
                    return ValChanges;
                case OverviewStatus.NoChanges:
                    return ValNoChanges;
                case OverviewStatus.Deleted:
                    return ValDeleted;
                case OverviewStatus.NotDeleted:
                    return ValNotDeleted;
                case OverviewStatus.OK:
                    return ValOK;
                case OverviewStatus.Error:
                    return ValError;
                case OverviewStatus.Warning:
                    return ValWarning;
                case OverviewStatus.NotAvailable:
                    return ValNotAvailable;
                // Empty, and any value cast to the enum without a case, land here and yield "---".
                default:
                    return "---";
            }

        }

        /// <summary>
        /// Gets the filter information string
        /// </summary>
        /// <param name="filterValue">Filter value to be examined</param>
        /// <returns>Activation state</returns>
        private string GetFilterInformation(CustomeEventMemory filterValue)
        {
            // state becomes true as soon as any of Prio1 through Prio8 is set; all eight flags are
            // checked, with no early exit. For example, only Prio7 set gives "ON", and no flag set
            // gives "OFF".
            bool state = false;
            if (filterValue.Prio1)
            {
                state = true; ;
            }
            if (filterValue.Prio2)
            {
                state = true;
            }
            if (filterValue.Prio3)
            {
                state = true;
            }
            if (filterValue.Prio4)
            {
                state = true;
            }
            if (filterValue.Prio5)
            {
                state = true;
            }
            if (filterValue.Prio6)
            {
                state = true;
            }
            if (filterValue.Prio7)
            {
                state = true;
            }
            if (filterValue.Prio8)
            {
                state = true;
            }
            // ON and OFF are fixed strings, not looked up through objXmlReader like the other
            // texts.
            string ValActive = "ON";
            string ValNotActive = "OFF";

            if (state)
            {
                return ValActive;
            }
            else
            {
                return ValNotActive;
            }
        }

        /// <summary>
        /// Gets the image tag of image selector of overview page
        /// </summary>
        /// <param name="value">Activation state</param>
        /// <returns>Image tag</returns>
        private string GetActivationSwitchImage(ActivationSwitch value)
        {
            // Both tags are built on every call, and the switch then returns one of them.
            string strImgON = "SelectON.gif";
            string strImgOFF = "SelectOFF.gif";

            // generate string for the img tag for files
            strImgON = Path.Combine(strPathHTMLImages, strImgON);
            strImgOFF = Path.Combine(strPathHTMLImages, strImgOFF);

            strImgON = "<img src='File:///" + strImgON + "' alt='active' >";
            strImgOFF = "<img src='File:///" + strImgOFF + "' alt='inactive' >";

            switch (value)
            {
                // Every caller in this class passes Activ, so this branch supplies all the markers
                // on the page.
                case ActivationSwitch.Activ:
                    return strImgON;
                case ActivationSwitch.NotActive:
                    return strImgOFF;
                default:
                    // Reached only for values outside the two defined members.
                    return "---";
            }

        }
    }
}
