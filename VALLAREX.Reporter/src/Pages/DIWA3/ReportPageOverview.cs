/*
 * Builds the overview page of an HTML report from one ECU file object. CreatePage gets the header
 * tab from a ReportPageHeaderGenerator, has CreateOverviewContent fill a 35 by 6 table, and writes
 * the page with WriteHTMLPage. The table is laid out in fixed row bands, one each for
 * identification, event memory, key figures, adaption, Scourcer, EOL, LIDs and GPS; each band
 * shows an activation image, a section name, labels, values and a status text, with merged
 * separator rows between bands. GetOverviewStatus, GetFilterInformation and
 * GetActivationSwitchImage turn enum and filter values into the cell strings and image tags.
 * CreateOverviewContent hands its result to CreatePage only through the field strHTMLCodeContent,
 * so it must run before WriteHTMLPage.
 */
using System;
using System.IO;

using VALLAREX.BasisApplicationLayer.IO.XML;
using VALLAREX.BasisApplicationLayer.IO.HTML;
using VALLAREX.DiagnosticLayer.ECUFile;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using VALLAREX.DiagnosticLayer.EOL;
using VALLAREX.DiagnosticLayer.SPconfiguration;
using VALLAREX.DiagnosticLayer.RuntimeData;
using VALLAREX.DiagnosticLayer.AdaptionData;
using VALLAREX.DiagnosticLayer.Defines;


namespace VALLAREX.Reporter.Pages.DIWA3
{
    /// <summary>
    /// Overview page in the report
    /// </summary>
    public class ReportPageOverview : ReportPage
    {
        /// <summary>
        /// Stores the report folder and derives the full file name of the overview page from it; no
        /// file is touched until CreatePage runs, so creating the object alone has no effect on
        /// disk.
        /// </summary>
        public ReportPageOverview(string path)
        {

            strPathHTMLReport = path;

            // Path.Combine adds a separator only when the folder lacks one, so a folder given with
            // or without a trailing separator yields the same page path, built from the page file
            // name in ResourceReportFilenames.
            strFilenamePage = Path.Combine(strPathHTMLReport, ResourceReportFilenames.FilenamePageOverview);

        }


        /// <summary>
        /// Produces the overview page file and reports the outcome. The steps must keep this order,
        /// because CreateOverviewContent leaves the table HTML in strHTMLCodeContent and the
        /// WriteHTMLPage call reads that field; calling the write first would write content left
        /// over from an earlier call or none at all.
        /// </summary>
        public ReportingResult CreatePage(KWP_DIWA3_E310_ECUFile dataObject)
        {
            try
            {
                // The header generator gets the Overview page kind together with the same data
                // object, so the header tab belongs to this page and to the ECU data shown below
                // it.
                objPageHeaderGen = new ReportPageHeaderGenerator(ReportContentPages.Overview, dataObject);

                // The header markup is kept in the field strHTMLCodeHeader; it is not among the
                // arguments of the WriteHTMLPage call below.
                strHTMLCodeHeader = objPageHeaderGen.GetHeaderHTMLTab();

                // Exceptions raised while the table is filled are caught inside this call and
                // replaced by a not-available message, so such data problems still end in a
                // written page and a result marked valid.
                CreateOverviewContent(dataObject);

                // Writes to the page path fixed in the constructor, passing the table content, an
                // empty string and JSEndCodeForHeader unchanged.
                WriteHTMLPage(strFilenamePage, strHTMLCodeContent, "", JSEndCodeForHeader);

                // Only ResultIsValid is set here; the other members of the result keep the
                // defaults that ReportingResult gives them.
                return new ReportingResult { ResultIsValid = true };
            }
            catch (Exception ex)
            {
                // Any exception from header creation or page writing ends here and is reported as
                // PageIOError with the exception text, so the state alone does not tell a header
                // failure from a write failure; the message text is the only difference.
                return new ReportingResult { PageState = ReportPageState.PageIOError, Message = ex.Message.ToString(), ResultIsValid = false };
            }

        }

        /// <summary>
        /// Fills the overview table cell by cell and renders it into strHTMLCodeContent. Rows are
        /// used in fixed bands: 0 header, 1 to 8 identification, 9 to 15 event memory, 16 to 20 key
        /// figures, 21 and 22 adaption, 23 and 24 Scourcer, 25 and 26 EOL, 27 to 31 LIDs, 32 and 33
        /// GPS. Row 34 and column 5 are never written after initialization. Moving a band means
        /// changing its row indices and the merge list near the end together.
        /// </summary>
        private void CreateOverviewContent(KWP_DIWA3_E310_ECUFile dataObject)
        {
            // Any exception in this block, for example from an empty runtime data field list or a
            // null sub-object of the data object, discards the table and leaves only a message,
            // because the content field is assigned only as the last step of the try block.
            try
            {
                // HTML table
                HtmlTabField[,] codeFields = new HtmlTabField[35, 6];

                //Initialization
                for (int i = 0; i < 35; i++)
                {
                    // Every cell starts with the legend format and an empty value, so any cell a
                    // branch below does not touch renders as an empty legend cell rather than
                    // holding content from elsewhere.
                    for (int j = 0; j < 6; j++)
                    {
                        codeFields[i, j].format = FormatVLegende;
                        // Column 5 keeps this empty value for good, since no later step writes to
                        // it.
                        codeFields[i, j].value = "";
                    }
                }

                //Header Line
                codeFields[0, 0].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000003", "Function in ECU");
                // Header texts are looked up by ID in the OverviewData section of the language
                // file, so a translation changes these labels without any code change.
                codeFields[0, 1].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000001", "Active");
                codeFields[0, 2].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000004", "Description");
                codeFields[0, 3].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000005", "Value");
                codeFields[0, 4].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000002", "State");
                // Only the five used columns get the bright header format; column 5 of row 0 keeps
                // the legend format from initialization.
                codeFields[0, 0].format = FormatVLegendBright;
                codeFields[0, 1].format = FormatVLegendBright;
                codeFields[0, 2].format = FormatVLegendBright;
                codeFields[0, 3].format = FormatVLegendBright;
                codeFields[0, 4].format = FormatVLegendBright;


                //--------------------------------------------------------------------------//
                //-----------------------------------DATASET--------------------------------//
                //--------------------------------------------------------------------------//
                if (dataObject.IdentificationData.DataIsValid)
                {
                    // Write values to their position in table
                    codeFields[1, 0].value = GetActivationSwitchImage(ActivationSwitch.Activ);
                    // A valid identification block fills rows 1 to 7 with one label and one
                    // version string per row, and row 8 carries the rule that the merge list spans
                    // across the five used columns.
                    codeFields[1, 1].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000010", "Identification-Data");
                    codeFields[1, 2].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000011", "OEM:");
                    codeFields[1, 3].value = dataObject.IdentificationData.OEM;
                    // Empty has no case in GetOverviewStatus, so it falls to the default there and
                    // this cell shows three dashes, as do the other cells given the Empty status
                    // in this table.
                    codeFields[1, 4].value = GetOverviewStatus(OverviewStatus.Empty);
                    // Only the alignment inside the existing legend format is changed, so the
                    // activation image is centred and keeps the rest of the legend style.
                    codeFields[1, 0].format.align = Alignment.center;
                    // The section name cell gets the white active format, which sets it apart from
                    // the label and value cells that keep the legend format.
                    codeFields[1, 1].format = FormatWhiteValueActive;

                    // Clearing columns 0, 1 and 4 on the following rows means the image, section
                    // name and status appear only on the first row of the band.
                    codeFields[2, 0].value = "";
                    codeFields[2, 1].value = "";
                    codeFields[2, 2].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000012", "Transmission:");
                    codeFields[2, 3].value = dataObject.IdentificationData.ComponentTransmissionVersion;
                    codeFields[2, 4].value = "";

                    codeFields[3, 0].value = "";
                    codeFields[3, 1].value = "";
                    codeFields[3, 2].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000013", "Hardware:");
                    codeFields[3, 3].value = dataObject.IdentificationData.HardwareVersion;
                    codeFields[3, 4].value = "";

                    codeFields[4, 0].value = "";
                    codeFields[4, 1].value = "";
                    codeFields[4, 2].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000014", "Software:");
                    codeFields[4, 3].value = dataObject.IdentificationData.SoftwareVersion;
                    codeFields[4, 4].value = "";

                    codeFields[5, 0].value = "";
                    codeFields[5, 1].value = "";
                    codeFields[5, 2].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000015", "DataSet:");
                    codeFields[5, 3].value = dataObject.IdentificationData.DataSetVersion;
                    codeFields[5, 4].value = "";

                    codeFields[6, 0].value = "";
                    codeFields[6, 1].value = "";
                    codeFields[6, 2].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000016", "Loader:");
                    codeFields[6, 3].value = dataObject.IdentificationData.LoaderVersion;
                    codeFields[6, 4].value = "";

                    codeFields[7, 0].value = "";
                    codeFields[7, 1].value = "";
                    codeFields[7, 2].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000017", "System:");
                    codeFields[7, 3].value = dataObject.IdentificationData.TotalControlVersion;
                    codeFields[7, 4].value = "";


                    // The rule in column 0 becomes a full-width separator because row 8 is listed
                    // in mergeRows with five cells starting at position 0.
                    codeFields[8, 0].value = "<hr>";
                    codeFields[8, 1].value = "";
                    codeFields[8, 2].value = "";
                    codeFields[8, 3].value = "";
                    codeFields[8, 4].value = "";
                }
                else
                {
                    codeFields[1, 0].value = GetActivationSwitchImage(ActivationSwitch.Activ);
                    codeFields[1, 0].value = "";
                    codeFields[1, 1].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000010", "Identification-Data");
                    // Dashes in label and value keep the first row visibly filled when
                    // identification data is missing, while the status shows n.a. from
                    // NotAvailable.
                    codeFields[1, 2].value = "-";
                    codeFields[1, 3].value = "-";
                    codeFields[1, 4].value = GetOverviewStatus(OverviewStatus.NotAvailable);
                    codeFields[1, 0].format.align = Alignment.center;
                    codeFields[1, 1].format = FormatWhiteValueActive;

                    // Rows 2 to 7 are emptied rather than left out so the band keeps its height
                    // and the event memory band still starts at row 9.
                    codeFields[2, 0].value = "";
                    codeFields[2, 1].value = "";
                    codeFields[2, 2].value = "";
                    codeFields[2, 3].value = "";
                    codeFields[2, 4].value = "";

                    codeFields[3, 0].value = "";
                    codeFields[3, 1].value = "";
                    codeFields[3, 2].value = "";
                    codeFields[3, 3].value = "";
                    codeFields[3, 4].value = "";

                    codeFields[4, 0].value = "";
                    codeFields[4, 1].value = "";
                    codeFields[4, 2].value = "";
                    codeFields[4, 3].value = "";
                    codeFields[4, 4].value = "";

                    codeFields[5, 0].value = "";
                    codeFields[5, 1].value = "";
                    codeFields[5, 2].value = "";
                    codeFields[5, 3].value = "";
                    codeFields[5, 4].value = "";

                    codeFields[6, 0].value = "";
                    codeFields[6, 1].value = "";
                    codeFields[6, 2].value = "";
                    codeFields[6, 3].value = "";
                    codeFields[6, 4].value = "";

                    codeFields[7, 0].value = "";
                    codeFields[7, 1].value = "";
                    codeFields[7, 2].value = "";
                    codeFields[7, 3].value = "";
                    codeFields[7, 4].value = "";

                    codeFields[8, 0].value = "<hr>";
                    codeFields[8, 1].value = "";
                    codeFields[8, 2].value = "";
                    codeFields[8, 3].value = "";
                    codeFields[8, 4].value = "";
                }


                //--------------------------------------------------------------------------------//
                //------------------------------------EVENTMEMORY---------------------------------//
                //--------------------------------------------------------------------------------//
                if (dataObject.EventMemory.DataIsValid)
                {
                    // The first event memory row shows the filter state instead of a value: column
                    // 2 carries the filter label, column 3 stays empty and column 4 gets ON or OFF
                    // from GetFilterInformation.
                    codeFields[9, 0].value = GetActivationSwitchImage(ActivationSwitch.Activ);
                    codeFields[9, 1].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000018", "Event Memory");
                    codeFields[9, 2].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000023", "Filter State:");
                    codeFields[9, 3].value = "";
                    // GetFilterInformation gives ON as soon as one of the eight priority flags is
                    // set, so ON does not mean that every priority is counted below.
                    codeFields[9, 4].value = GetFilterInformation(objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter);
                    codeFields[9, 0].format.align = Alignment.center;
                    codeFields[9, 1].format = FormatWhiteValueActive;


                    //....................get number of faults, errors, etc.....................//
                    uint prioNr = 0;
                    // The counters feed rows 11 to 14 and all start at zero, so a null event array
                    // or a filter with every flag cleared shows 0 in each count row.
                    uint prioErr = 0;
                    uint prioflt = 0;
                    uint prioNote = 0;
                    uint prioNotification = 0;

                    // A null event array skips counting altogether, while the band is still shown
                    // as valid with its filter and deletion state.
                    if (dataObject.EventMemory.ArrayOfEvents != null)
                    {
                        // GetLength(0) is the number of event rows; column 5 of each row holds the
                        // priority value that decides which counter, if any, is increased for that
                        // event.
                        for (int i = 0; i < dataObject.EventMemory.ArrayOfEvents.GetLength(0); i++)
                        {
                            // Each priority is counted only when its flag in the event memory
                            // filter of the settings is set; with Prio1 cleared, for example,
                            // events of priority 1 are left out of the error count entirely.
                            if (objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio1)
                            {
                                // Priorities 1 and 2 both count as errors; for example events with
                                // priorities 1, 2 and 3 under a filter with all flags set give
                                // errors 2 and faults 1.
                                if (dataObject.EventMemory.ArrayOfEvents[i, 5] == 1u)
                                {
                                    prioErr++;
                                    prioNr++;
                                }
                            }

                            if (objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio2)
                            {
                                if (dataObject.EventMemory.ArrayOfEvents[i, 5] == 2u)
                                {
                                    prioErr++;
                                    prioNr++;
                                }
                            }

                            if (objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio3)
                            {
                                // Priorities 3 and 4 both count as faults.
                                if (dataObject.EventMemory.ArrayOfEvents[i, 5] == 3u)
                                {
                                    prioflt++;
                                    prioNr++;
                                }
                            }

                            if (objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio4)
                            {
                                if (dataObject.EventMemory.ArrayOfEvents[i, 5] == 4u)
                                {
                                    prioflt++;
                                    prioNr++;
                                }
                            }

                            if (objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio5)
                            {
                                // Priorities 5, 6 and 8 all count as notes, so the note row
                                // gathers three priority levels.
                                if (dataObject.EventMemory.ArrayOfEvents[i, 5] == 5u)
                                {
                                    prioNote++;
                                    prioNr++;
                                }
                            }

                            if (objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio6)
                            {
                                if (dataObject.EventMemory.ArrayOfEvents[i, 5] == 6u)
                                {
                                    prioNote++;
                                    prioNr++;
                                }
                            }

                            // Prio8 is checked before Prio7; the order has no effect on the counts
                            // because each check compares against a different value and one row
                            // holds only one priority.
                            if (objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio8)
                            {
                                if (dataObject.EventMemory.ArrayOfEvents[i, 5] == 8u)
                                {
                                    prioNote++;
                                    prioNr++;
                                }
                            }

                            if (objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio7)
                            {
                                // Priority 7 alone feeds prioNotification, which fills the early
                                // warning row; priority values outside 1 to 8, such as 0 or 9, are
                                // not counted in any row.
                                if (dataObject.EventMemory.ArrayOfEvents[i, 5] == 7u)
                                {
                                    prioNotification++;
                                    prioNr++;
                                }
                            }

                        }
                    }

                    codeFields[10, 0].value = "";
                    codeFields[10, 1].value = "";
                    // Row 10 shows whether the ECU event memory was cleared: a current event count
                    // of 0 gives Deleted and any other count gives Not Deleted, independent of the
                    // filter settings.
                    codeFields[10, 2].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000024", "ECU:");
                    codeFields[10, 3].value = "";

                    if (dataObject.EventMemory.StatusNumberOfCurrentEvents == 0)
                    {
                        codeFields[10, 4].value = GetOverviewStatus(OverviewStatus.Deleted);
                    }
                    else
                    {
                        codeFields[10, 4].value = GetOverviewStatus(OverviewStatus.NotDeleted);
                    }

                    codeFields[11, 0].value = "";
                    codeFields[11, 1].value = "";
                    codeFields[11, 2].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000019", "Nr. of Errors:");
                    // Rows 11 to 14 show the filtered counts as decimal text: errors from
                    // priorities 1 and 2, faults from 3 and 4, early warnings from 7 and notes
                    // from 5, 6 and 8.
                    codeFields[11, 3].value = prioErr.ToString();
                    codeFields[11, 4].value = "";

                    codeFields[12, 0].value = "";
                    codeFields[12, 1].value = "";
                    codeFields[12, 2].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000020", "Nr. of Faults:");
                    codeFields[12, 3].value = prioflt.ToString();
                    codeFields[12, 4].value = "";

                    codeFields[13, 0].value = "";
                    codeFields[13, 1].value = "";
                    codeFields[13, 2].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000021", "Nr. Early Warning System:");
                    codeFields[13, 3].value = prioNotification.ToString();
                    codeFields[13, 4].value = "";

                    codeFields[14, 0].value = "";
                    codeFields[14, 1].value = "";
                    codeFields[14, 2].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000022", "Nr. of Notes:");
                    codeFields[14, 3].value = prioNote.ToString();
                    codeFields[14, 4].value = "";


                    // Row 15 is the merged separator that closes the event memory band.
                    codeFields[15, 0].value = "<hr>";
                    codeFields[15, 1].value = "";
                    codeFields[15, 2].value = "";
                    codeFields[15, 3].value = "";
                    codeFields[15, 4].value = "";

                }
                else
                {
                    // Without valid event memory data the band keeps its active image and name and
                    // shows n.a. as status; row 10 is not assigned in this branch and so stays
                    // empty from initialization.
                    codeFields[9, 0].value = GetActivationSwitchImage(ActivationSwitch.Activ);
                    codeFields[9, 1].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000018", "Event Memory");
                    codeFields[9, 2].value = "";
                    codeFields[9, 3].value = "";
                    codeFields[9, 4].value = GetOverviewStatus(OverviewStatus.NotAvailable);
                    codeFields[9, 0].format.align = Alignment.center;
                    codeFields[9, 1].format = FormatWhiteValueActive;

                    codeFields[11, 0].value = "";
                    codeFields[11, 1].value = "";
                    codeFields[11, 2].value = "";
                    codeFields[11, 3].value = "";
                    codeFields[11, 4].value = "";

                    codeFields[12, 0].value = "";
                    codeFields[12, 1].value = "";
                    codeFields[12, 2].value = "";
                    codeFields[12, 3].value = "";
                    codeFields[12, 4].value = "";

                    codeFields[13, 0].value = "";
                    codeFields[13, 1].value = "";
                    codeFields[13, 2].value = "";
                    codeFields[13, 3].value = "";
                    codeFields[13, 4].value = "";

                    codeFields[14, 0].value = "";
                    codeFields[14, 1].value = "";
                    codeFields[14, 2].value = "";
                    codeFields[14, 3].value = "";
                    codeFields[14, 4].value = "";

                    codeFields[15, 0].value = "<hr>";
                    codeFields[15, 1].value = "";
                    codeFields[15, 2].value = "";
                    codeFields[15, 3].value = "";
                    codeFields[15, 4].value = "";
                }

                //-----------------------------------------------------------------------------//
                //------------------------------------KEYFIGURES-------------------------------//
                //-----------------------------------------------------------------------------//
                if (dataObject.RuntimeData.DataIsValid)
                {
                    // Key figures come from the first runtime data field only, read for project
                    // type DIWA_1_DIWA_6; an empty field list throws here, and the catch at the
                    // end then replaces the whole table with the message.
                    KeyFigureManager keyfigureManager = new KeyFigureManager();
                    DIWAKeyFigues diwaKeyfigures = keyfigureManager.GetDIWAKeyFigures(dataObject.RuntimeData.DataFields[0], ProjectTyp.DIWA_1_DIWA_6);

                    // Both the overall key figure result and its E300 key data block must be
                    // valid; otherwise the band keeps the same four rows but shows n.a. status and
                    // empty values.
                    if (diwaKeyfigures.DataIsValid && diwaKeyfigures.E300keyData.DataIsValid)
                    {
                        codeFields[16, 0].value = GetActivationSwitchImage(ActivationSwitch.Activ);
                        codeFields[16, 1].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000030", "Key Data");
                        codeFields[16, 2].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000031", "Operating Time");
                        // Each key figure value is the formatted number and its formatted unit
                        // joined by one space, for example a value 1234 with unit h becomes 1234
                        // h.
                        codeFields[16, 3].value = diwaKeyfigures.E300keyData.TotalTime.FormatedValue + " " + diwaKeyfigures.E300keyData.TotalTime.FormatedUnit;
                        // The Empty status makes this cell show three dashes through the default
                        // case of GetOverviewStatus.
                        codeFields[16, 4].value = GetOverviewStatus(OverviewStatus.Empty);
                        codeFields[16, 0].format.align = Alignment.center;
                        codeFields[16, 1].format = FormatWhiteValueActive;

                        codeFields[17, 0].value = "";
                        codeFields[17, 1].value = "";
                        codeFields[17, 2].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000032", "Total Milage:");
                        codeFields[17, 3].value = diwaKeyfigures.E300keyData.TotalMileage.FormatedValue + " " + diwaKeyfigures.E300keyData.TotalMileage.FormatedUnit;
                        codeFields[17, 4].value = "";

                        codeFields[18, 0].value = "";
                        codeFields[18, 1].value = "";
                        codeFields[18, 2].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000033", "Average Speed:");
                        codeFields[18, 3].value = diwaKeyfigures.E300keyData.AverageSpeedForwardEngaged.FormatedValue + " " + diwaKeyfigures.E300keyData.AverageSpeedForwardEngaged.FormatedUnit;
                        codeFields[18, 4].value = "";

                        codeFields[19, 0].value = "";
                        codeFields[19, 1].value = "";
                        codeFields[19, 2].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000034", "Version:");
                        // RuntimeVersion is shown as its plain ToString output, with no unit
                        // appended.
                        codeFields[19, 3].value = diwaKeyfigures.E300keyData.RuntimeVersion.ToString();
                        codeFields[19, 4].value = "";
                    }
                    else
                    {
                        codeFields[16, 0].value = GetActivationSwitchImage(ActivationSwitch.Activ);
                        codeFields[16, 1].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000030", "Key Data");
                        codeFields[16, 2].value = "";
                        codeFields[16, 3].value = "";
                        codeFields[16, 4].value = GetOverviewStatus(OverviewStatus.NotAvailable);
                        codeFields[16, 0].format.align = Alignment.center;
                        codeFields[16, 1].format = FormatWhiteValueActive;

                        codeFields[17, 0].value = "";
                        codeFields[17, 1].value = "";
                        codeFields[17, 2].value = "";
                        codeFields[17, 3].value = "";
                        codeFields[17, 4].value = "";

                        codeFields[18, 0].value = "";
                        codeFields[18, 1].value = "";
                        codeFields[18, 2].value = "";
                        codeFields[18, 3].value = "";
                        codeFields[18, 4].value = "";

                        codeFields[19, 0].value = "";
                        codeFields[19, 1].value = "";
                        codeFields[19, 2].value = "";
                        codeFields[19, 3].value = "";
                        codeFields[19, 4].value = "";

                    }

                }
                else
                {
                    // Column 0 of row 16 is not assigned in this branch and keeps its empty
                    // initial value; only its alignment and the name format are set.
                    codeFields[16, 1].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000030", "Key Data");
                    codeFields[16, 2].value = "";
                    codeFields[16, 3].value = "";
                    codeFields[16, 4].value = GetOverviewStatus(OverviewStatus.NotAvailable);
                    codeFields[16, 0].format.align = Alignment.center;
                    codeFields[16, 1].format = FormatWhiteValueActive;

                    codeFields[17, 0].value = "";
                    codeFields[17, 1].value = "";
                    codeFields[17, 2].value = "";
                    codeFields[17, 3].value = "";
                    codeFields[17, 4].value = "";

                    codeFields[18, 0].value = "";
                    codeFields[18, 1].value = "";
                    codeFields[18, 2].value = "";
                    codeFields[18, 3].value = "";
                    codeFields[18, 4].value = "";

                    codeFields[19, 0].value = "";
                    codeFields[19, 1].value = "";
                    codeFields[19, 2].value = "";
                    codeFields[19, 3].value = "";
                    codeFields[19, 4].value = "";
                }

                // The key figure separator is written outside the runtime branches, so row 20 is a
                // rule whatever state the runtime data is in.
                codeFields[20, 0].value = "<hr>";
                codeFields[20, 1].value = "";
                codeFields[20, 2].value = "";
                codeFields[20, 3].value = "";
                codeFields[20, 4].value = "";

                //---------------------------------------------------------------------------//
                //--------------------------------Adaption-----------------------------------//
                //---------------------------------------------------------------------------//
                if (dataObject.AdaptionData.DataIsValid)
                {
                    // The adaption analysis is computed from the adaption data alone, and only its
                    // Status is used, to pick the status text of row 21.
                    DIWAAdaptionManager adaptErrorManager = new DIWAAdaptionManager();
                    DIWAAdaptionAnalysis adaptDataFromEventMemory = adaptErrorManager.GetDIWAAdaptionAnalysis(dataObject.AdaptionData);

                    codeFields[21, 0].value = GetActivationSwitchImage(ActivationSwitch.Activ);
                    codeFields[21, 1].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000040", "Adaption");
                    codeFields[21, 2].value = "";
                    codeFields[21, 3].value = "";
                    // NotAvailable is set first so that a Status matching none of the four checks
                    // below still leaves n.a. in the cell.
                    codeFields[21, 4].value = GetOverviewStatus(OverviewStatus.NotAvailable);

                    if (adaptDataFromEventMemory.Status == DIWAAdaptionStatus.Error)
                    {
                        codeFields[21, 4].value = GetOverviewStatus(OverviewStatus.Error);
                    }
                    else if (adaptDataFromEventMemory.Status == DIWAAdaptionStatus.Warning)
                    {
                        codeFields[21, 4].value = GetOverviewStatus(OverviewStatus.Warning);
                    }
                    else if (adaptDataFromEventMemory.Status == DIWAAdaptionStatus.NotActive)
                    {
                        // NotActive is shown the same way as missing data, as n.a.
                        codeFields[21, 4].value = GetOverviewStatus(OverviewStatus.NotAvailable);
                    }
                    else if (adaptDataFromEventMemory.Status == DIWAAdaptionStatus.OK)
                    {
                        codeFields[21, 4].value = GetOverviewStatus(OverviewStatus.OK);
                    }
                    codeFields[21, 0].format.align = Alignment.center;
                    codeFields[21, 1].format = FormatWhiteValueActive;

                }
                else
                {
                    codeFields[21, 0].value = GetActivationSwitchImage(ActivationSwitch.Activ);
                    codeFields[21, 1].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000040", "Adaption");
                    codeFields[21, 2].value = "";
                    codeFields[21, 3].value = "";
                    codeFields[21, 4].value = GetOverviewStatus(OverviewStatus.NotAvailable);
                    codeFields[21, 0].format.align = Alignment.center;
                    codeFields[21, 1].format = FormatWhiteValueActive;

                }

                // Row 22 is the merged separator after the single adaption row.
                codeFields[22, 0].value = "<hr>";
                codeFields[22, 1].value = "";
                codeFields[22, 2].value = "";
                codeFields[22, 3].value = "";
                codeFields[22, 4].value = "";

                //--------------------------------------------------------------------------//
                //--------------------------------SCOURCER----------------------------------//
                //--------------------------------------------------------------------------//

                if (dataObject.ScourcerData.DataIsValid)
                {
                    // The activation image depends only on DataIsAvailable, here and in the
                    // invalid branch, so a block that is available but not valid still shows the
                    // active image.
                    if (dataObject.ScourcerData.DataIsAvailable)
                    {
                        codeFields[23, 0].value = GetActivationSwitchImage(ActivationSwitch.Activ);
                    }
                    else
                    {
                        codeFields[23, 0].value = GetActivationSwitchImage(ActivationSwitch.NotActive);
                    }

                    codeFields[23, 1].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000050", "Scourcer");
                    codeFields[23, 2].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000051", "Protocol:");
                    // The protocol cell shows CANProtocol through its ToString output.
                    codeFields[23, 3].value = dataObject.ScourcerData.CANProtocol.ToString();

                    // Error, Warning and OK map to the matching status texts; any other state ends
                    // in n.a.
                    if (dataObject.ScourcerData.ScourcerState == ScourcerState.Error)
                    {
                        codeFields[23, 4].value = GetOverviewStatus(OverviewStatus.Error);
                    }
                    else if (dataObject.ScourcerData.ScourcerState == ScourcerState.Warning)
                    {
                        codeFields[23, 4].value = GetOverviewStatus(OverviewStatus.Warning);
                    }

                    else if (dataObject.ScourcerData.ScourcerState == ScourcerState.OK)
                    {
                        codeFields[23, 4].value = GetOverviewStatus(OverviewStatus.OK);
                    }
                    else
                    {
                        codeFields[23, 4].value = GetOverviewStatus(OverviewStatus.NotAvailable);
                    }


                    codeFields[23, 0].format.align = Alignment.center;
                    codeFields[23, 1].format = FormatWhiteValueActive;
                }

                else
                {
                    if (dataObject.ScourcerData.DataIsAvailable)
                    {
                        codeFields[23, 0].value = GetActivationSwitchImage(ActivationSwitch.Activ);
                    }
                    else
                    {
                        codeFields[23, 0].value = GetActivationSwitchImage(ActivationSwitch.NotActive);
                    }

                    codeFields[23, 1].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000050", "Scourcer");
                    codeFields[23, 2].value = "";
                    codeFields[23, 3].value = "";
                    codeFields[23, 4].value = GetOverviewStatus(OverviewStatus.NotAvailable);

                    codeFields[23, 0].format.align = Alignment.center;
                    codeFields[23, 1].format = FormatWhiteValueActive;
                }

                // Row 24 is the merged separator after the Scourcer row.
                codeFields[24, 0].value = "<hr>";
                codeFields[24, 1].value = "";
                codeFields[24, 2].value = "";
                codeFields[24, 3].value = "";
                codeFields[24, 4].value = "";

                //------------------------------------------------------------------------------//
                //---------------------------------EOL------------------------------------------//
                //------------------------------------------------------------------------------//
                if (dataObject.SIDData.DataIsValid && (dataObject.SoftwareVersion >= 50800))
                {
                    // This branch runs only with valid SID data and a SoftwareVersion of at least
                    // 50800, so 50799 falls to the else branch even with valid SID data; the EOL
                    // data are read from the SID values for project type DIWA_1_DIWA_6.
                    EOLManager myEOLmanager = new EOLManager();
                    EOLConfiguration eolConfig = myEOLmanager.GetEOLData(dataObject.SIDData.SIDValues, ProjectTyp.DIWA_1_DIWA_6);

                    codeFields[25, 0].value = GetActivationSwitchImage(ActivationSwitch.Activ);
                    codeFields[25, 1].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000060", "EOL");
                    // Label and value stay empty unless the version check below fails.
                    codeFields[25, 2].value = "";
                    codeFields[25, 3].value = "";


                    if (eolConfig.DataIsOk)
                    {
                        // The status needs the ECU software to be at least the version from which
                        // EOL data is serialized: with EOLValidSoftwareSerialized 50900 and
                        // SoftwareVersion 50800 the check fails and the row shows n.a., while
                        // 50800 against 50900 passes.
                        if (eolConfig.EOLValidSoftwareSerialized <= dataObject.SoftwareVersion)
                        {
                            // When the check passes, a configured EOL shows Changes and an
                            // unconfigured one No Changes.
                            if (eolConfig.EOLisConfigured)
                            {
                                codeFields[25, 4].value = GetOverviewStatus(OverviewStatus.Changes);
                            }
                            else
                            {
                                codeFields[25, 4].value = GetOverviewStatus(OverviewStatus.NoChanges);
                            }

                        }
                        else
                        {
                            // In the failed version case the value column gets the language text
                            // ID_000061 beside an n.a. status, while the image stays active.
                            codeFields[25, 3].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000061", "EOL");
                            codeFields[25, 4].value = GetOverviewStatus(OverviewStatus.NotAvailable);
                        }

                        codeFields[25, 0].format.align = Alignment.center;
                        codeFields[25, 1].format = FormatWhiteValueActive;
                    }
                    else
                    {
                        // EOL data that is not usable switches the image to inactive, unlike the
                        // failed version case above.
                        codeFields[25, 0].value = GetActivationSwitchImage(ActivationSwitch.NotActive);
                        codeFields[25, 1].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000060", "EOL");
                        codeFields[25, 2].value = "";
                        codeFields[25, 3].value = "";
                        codeFields[25, 4].value = GetOverviewStatus(OverviewStatus.NotAvailable);

                        codeFields[25, 0].format.align = Alignment.center;
                        codeFields[25, 1].format = FormatWhiteValueActive;
                    }
                }
                else
                {
                    // Here the image follows the version threshold alone, so with SoftwareVersion
                    // 50800 or above but invalid SID data the row shows the active image together
                    // with n.a.
                    if (dataObject.SoftwareVersion >= 50800)
                    {
                        codeFields[25, 0].value = GetActivationSwitchImage(ActivationSwitch.Activ);
                    }
                    else
                    {
                        codeFields[25, 0].value = GetActivationSwitchImage(ActivationSwitch.NotActive);
                    }

                    codeFields[25, 1].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000060", "EOL");
                    codeFields[25, 2].value = "";
                    codeFields[25, 3].value = "";
                    codeFields[25, 4].value = GetOverviewStatus(OverviewStatus.NotAvailable);
                    codeFields[25, 0].format.align = Alignment.center;
                    codeFields[25, 1].format = FormatWhiteValueActive;
                }

                // Row 26 is the merged separator after the EOL row.
                codeFields[26, 0].value = "<hr>";
                codeFields[26, 1].value = "";
                codeFields[26, 2].value = "";
                codeFields[26, 3].value = "";
                codeFields[26, 4].value = "";

                //------------------------------------------------------------------------------//
                //------------------------------------LIDs--------------------------------------//
                //------------------------------------------------------------------------------//
                if (dataObject.SIDData.DataIsValid)
                {
                    // The image is active whenever the SID data is valid, even when the SP
                    // configuration derived from it turns out not to be valid.
                    codeFields[27, 0].value = GetActivationSwitchImage(ActivationSwitch.Activ);

                    DIWASPManager mySPmanager = new DIWASPManager();
                    DIWASPConfiguration spConfig = mySPmanager.GetDIWASPConfiguration(dataObject.SIDData);

                    if (spConfig.DataIsValid)
                    {
                        codeFields[27, 1].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000070", "LIDs");
                        codeFields[27, 2].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000071", "SP Open:");

                        // For each of the three configurations the value is the first of SP 1 to
                        // SP 6 whose state equals Open, checked in that order; if two are open
                        // only the lower number is shown, and if none is the value is n.a.
                        if (spConfig.ConfigurationOPEN.SP1 == DIWAECUSwitchStates.Open)
                            codeFields[27, 3].value = "SP 1";
                        else if (spConfig.ConfigurationOPEN.SP2 == DIWAECUSwitchStates.Open)
                            codeFields[27, 3].value = "SP 2";
                        else if (spConfig.ConfigurationOPEN.SP3 == DIWAECUSwitchStates.Open)
                            codeFields[27, 3].value = "SP 3";
                        else if (spConfig.ConfigurationOPEN.SP4 == DIWAECUSwitchStates.Open)
                            codeFields[27, 3].value = "SP 4";
                        else if (spConfig.ConfigurationOPEN.SP5 == DIWAECUSwitchStates.Open)
                            codeFields[27, 3].value = "SP 5";
                        else if (spConfig.ConfigurationOPEN.SP6 == DIWAECUSwitchStates.Open)
                            codeFields[27, 3].value = "SP 6";
                        else
                            codeFields[27, 3].value = "n.a.";

                        codeFields[27, 4].value = GetOverviewStatus(OverviewStatus.Empty);
                        codeFields[27, 0].format.align = Alignment.center;
                        codeFields[27, 1].format = FormatWhiteValueActive;

                        codeFields[28, 0].value = "";
                        codeFields[28, 1].value = "";
                        codeFields[28, 2].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000072", "SP GND:");

                        // The GND row uses the same first-match rule and the same comparison with
                        // Open, on ConfigurationGND.
                        if (spConfig.ConfigurationGND.SP1 == DIWAECUSwitchStates.Open)
                            codeFields[28, 3].value = "SP 1";
                        else if (spConfig.ConfigurationGND.SP2 == DIWAECUSwitchStates.Open)
                            codeFields[28, 3].value = "SP 2";
                        else if (spConfig.ConfigurationGND.SP3 == DIWAECUSwitchStates.Open)
                            codeFields[28, 3].value = "SP 3";
                        else if (spConfig.ConfigurationGND.SP4 == DIWAECUSwitchStates.Open)
                            codeFields[28, 3].value = "SP 4";
                        else if (spConfig.ConfigurationGND.SP5 == DIWAECUSwitchStates.Open)
                            codeFields[28, 3].value = "SP 5";
                        else if (spConfig.ConfigurationGND.SP6 == DIWAECUSwitchStates.Open)
                            codeFields[28, 3].value = "SP 6";
                        else
                            codeFields[28, 3].value = "n.a.";

                        codeFields[28, 4].value = "";

                        codeFields[29, 0].value = "";
                        codeFields[29, 1].value = "";
                        codeFields[29, 2].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000073", "SP V24:");

                        // The V24 row repeats that rule on ConfigurationV24.
                        if (spConfig.ConfigurationV24.SP1 == DIWAECUSwitchStates.Open)
                            codeFields[29, 3].value = "SP 1";
                        else if (spConfig.ConfigurationV24.SP2 == DIWAECUSwitchStates.Open)
                            codeFields[29, 3].value = "SP 2";
                        else if (spConfig.ConfigurationV24.SP3 == DIWAECUSwitchStates.Open)
                            codeFields[29, 3].value = "SP 3";
                        else if (spConfig.ConfigurationV24.SP4 == DIWAECUSwitchStates.Open)
                            codeFields[29, 3].value = "SP 4";
                        else if (spConfig.ConfigurationV24.SP5 == DIWAECUSwitchStates.Open)
                            codeFields[29, 3].value = "SP 5";
                        else if (spConfig.ConfigurationV24.SP6 == DIWAECUSwitchStates.Open)
                            codeFields[29, 3].value = "SP 6";
                        else
                            codeFields[29, 3].value = "n.a.";

                        codeFields[29, 4].value = "";

                        // Row 30 only gets label and value in this branch; its columns 0, 1 and 4
                        // stay empty from initialization.
                        codeFields[30, 2].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000074", "SP Selector:");
                        // SPPosition maps Open, ToGND and PlusPotential to the fixed texts open,
                        // GND and +24V; any other value gives n.a.
                        if (spConfig.SPPosition == DIWASPPosition.Open)
                            codeFields[30, 3].value = "open";
                        else if (spConfig.SPPosition == DIWASPPosition.ToGND)
                            codeFields[30, 3].value = "GND";
                        else if (spConfig.SPPosition == DIWASPPosition.PlusPotential)
                            codeFields[30, 3].value = "+24V";
                        else
                            codeFields[30, 3].value = "n.a.";
                    }
                    else
                    {
                        // When the SP configuration is not valid all four rows keep their labels
                        // but every value is n.a., and only the first row carries a status.
                        codeFields[27, 0].value = GetActivationSwitchImage(ActivationSwitch.Activ);
                        codeFields[27, 1].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000070", "LIDs");
                        codeFields[27, 2].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000071", "SP Open:");
                        codeFields[27, 3].value = "n.a.";
                        codeFields[27, 4].value = GetOverviewStatus(OverviewStatus.NotAvailable);
                        codeFields[27, 0].format.align = Alignment.center;
                        codeFields[27, 1].format = FormatWhiteValueActive;

                        codeFields[28, 0].value = "";
                        codeFields[28, 1].value = "";
                        codeFields[28, 2].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000072", "SP GND:");
                        codeFields[28, 3].value = "n.a.";
                        codeFields[28, 4].value = "";

                        codeFields[29, 0].value = "";
                        codeFields[29, 1].value = "";
                        codeFields[29, 2].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000073", "SP V24:");
                        codeFields[29, 3].value = "n.a.";
                        codeFields[29, 4].value = "";

                        codeFields[30, 0].value = "";
                        codeFields[30, 1].value = "";
                        codeFields[30, 2].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000074", "SP position");
                        codeFields[30, 3].value = "n.a.";
                        codeFields[30, 4].value = "";
                    }

                }
                else
                {
                    // Without valid SID data the band is empty apart from its first row with
                    // image, name and n.a. status, and rows 28 to 30 are cleared to keep the band
                    // height.
                    codeFields[27, 0].value = GetActivationSwitchImage(ActivationSwitch.Activ);
                    codeFields[27, 1].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000070", "LIDs");
                    codeFields[27, 2].value = "";
                    codeFields[27, 3].value = "";
                    codeFields[27, 4].value = GetOverviewStatus(OverviewStatus.NotAvailable);
                    codeFields[27, 0].format.align = Alignment.center;
                    codeFields[27, 1].format = FormatWhiteValueActive;

                    codeFields[28, 0].value = "";
                    codeFields[28, 1].value = "";
                    codeFields[28, 2].value = "";
                    codeFields[28, 3].value = "";
                    codeFields[28, 4].value = "";

                    codeFields[29, 0].value = "";
                    codeFields[29, 1].value = "";
                    codeFields[29, 2].value = "";
                    codeFields[29, 3].value = "";
                    codeFields[29, 4].value = "";

                    codeFields[30, 0].value = "";
                    codeFields[30, 1].value = "";
                    codeFields[30, 2].value = "";
                    codeFields[30, 3].value = "";
                    codeFields[30, 4].value = "";
                }

                // Row 31 is the last merged separator; the GPS band below has none after it.
                codeFields[31, 0].value = "<hr>";
                codeFields[31, 1].value = "";
                codeFields[31, 2].value = "";
                codeFields[31, 3].value = "";
                codeFields[31, 4].value = "";

                //-------------------------------------------------------------------------------//
                //---------------------------------GPS-------------------------------------------//
                //-------------------------------------------------------------------------------//

                if (dataObject.GPS.DataIsValid)
                {
                    // The GPS band has three cases, tried in order: valid GPS data, then valid
                    // SmartBox info without GPS, then neither.
                    codeFields[32, 0].value = GetActivationSwitchImage(ActivationSwitch.Activ);
                    codeFields[32, 1].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000080", "GPS position:");
                    codeFields[32, 2].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000082", "Longitude");

                    // Write degrees, minutes and seconds to their right place in the table
                    codeFields[32, 3].value = dataObject.GPS.DegreeOfLongitude.ToString() + "°  " + dataObject.GPS.MinutesOfLongitude.ToString() + "'   " + dataObject.GPS.SecondsOfLongitude.ToString("00.00") + "  " + dataObject.GPS.DirectionOfLongitude.ToString();
                    // The longitude text above joins degrees, minutes, seconds with two digits
                    // before and two after the decimal separator, and the direction; for example
                    // 8, 30, 5.5 and E give 8°  30'   05.50  E in a culture using a point. The
                    // status is the fixed text OK, not a language entry.
                    codeFields[32, 4].value = "OK";

                    codeFields[33, 0].value = "";
                    codeFields[33, 1].value = "";
                    codeFields[33, 2].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000081", "Latitude");
                    // Latitude uses the same format as the longitude row.
                    codeFields[33, 3].value = dataObject.GPS.DegreeOfLatitude.ToString() + "°  " + dataObject.GPS.MinutesOfLatitude.ToString() + "'   " + dataObject.GPS.SecondsOfLatitude.ToString("00.00") + "  " + dataObject.GPS.DirectionOfLatitude.ToString();
                    codeFields[33, 4].value = "";
                }
                else if (dataObject.SmartBoxInfoData.DataIsValid)
                {
                    // With only SmartBox info valid, both values are n.a. but the image is active
                    // and the status is still the fixed text OK.
                    codeFields[32, 0].value = GetActivationSwitchImage(ActivationSwitch.Activ);
                    codeFields[32, 1].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000080", "GPS position:");
                    codeFields[32, 2].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000082", "Longitude");
                    codeFields[32, 3].value = "n.a.";
                    codeFields[32, 4].value = "OK";

                    codeFields[33, 0].value = "";
                    codeFields[33, 1].value = "";
                    codeFields[33, 2].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000081", "Latitude");
                    codeFields[33, 3].value = "n.a.";
                    codeFields[33, 4].value = "";
                }
                else
                {
                    // With no position source the image is inactive and the Empty status shows
                    // three dashes.
                    codeFields[32, 0].value = GetActivationSwitchImage(ActivationSwitch.NotActive);
                    codeFields[32, 1].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000080", "GPS position:");
                    codeFields[32, 2].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000082", "Longitude");
                    codeFields[32, 3].value = "n.a.";
                    codeFields[32, 4].value = GetOverviewStatus(OverviewStatus.Empty);

                    codeFields[33, 0].value = "";
                    codeFields[33, 1].value = "";
                    codeFields[33, 2].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000081", "Latitude");
                    codeFields[33, 3].value = "n.a.";
                    codeFields[33, 4].value = "";
                }


                // These two formats are set after the three branches, so they apply whichever
                // branch ran.
                codeFields[32, 0].format.align = Alignment.center;
                codeFields[32, 1].format = FormatWhiteValueActive;


                // Each merge entry spans five cells from column 0 in one separator row, turning
                // its rule into a full-width line; the rows listed, 8, 15, 20, 22, 24, 26 and 31,
                // must match the separator rows written above, and the array size must match the
                // number of entries.
                HtmlTabMergeRow[] mergeRows = new HtmlTabMergeRow[7];
                mergeRows[0].row = 8;
                mergeRows[0].startpos = 0;
                mergeRows[0].NumberOfCells = 5;
                mergeRows[1].row = 15;
                mergeRows[1].startpos = 0;
                mergeRows[1].NumberOfCells = 5;
                mergeRows[2].row = 20;
                mergeRows[2].startpos = 0;
                mergeRows[2].NumberOfCells = 5;
                mergeRows[3].row = 22;
                mergeRows[3].startpos = 0;
                mergeRows[3].NumberOfCells = 5;
                mergeRows[4].row = 24;
                mergeRows[4].startpos = 0;
                mergeRows[4].NumberOfCells = 5;
                mergeRows[5].row = 26;
                mergeRows[5].startpos = 0;
                mergeRows[5].NumberOfCells = 5;
                mergeRows[6].row = 31;
                mergeRows[6].startpos = 0;
                mergeRows[6].NumberOfCells = 5;


                // The cell array and the seven merges go to HTMLWriter.Table, and its text becomes
                // the content CreatePage writes; as the last step of the try block it runs only
                // once every band has been filled without an exception.
                strHTMLCodeContent = HTMLWriter.Table(codeFields, 0, 0, 100, true, mergeRows).ToString();
            }
            catch (Exception)
            {
                // On any failure above the content becomes a single message built from language
                // text ID_000000 with the attention image, and the partly filled table is
                // discarded.
                strHTMLCodeContent = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("OverviewData", "ID_000000", "?_Data is not available!", "|", "<br>"), ResourceReportFilenames.FilenameImageAttention, HtmlStyle.OKStyle).ToString();
            }
        }

        /// <summary>
        /// Maps an OverviewStatus to its display text. All seven language lookups run on every
        /// call, whichever value is asked for; NotAvailable gives the fixed text n.a., and any
        /// value without a case, Empty included, falls to the default of three dashes.
        /// </summary>
        private string GetOverviewStatus(OverviewStatus value)
        {
            string deleted = objXmlReader.GetLanguageNode("OverviewData", "ID_000027", "Deleted");
            string notDeleted = objXmlReader.GetLanguageNode("OverviewData", "ID_000028", "Not Deleted");

            string oKState = objXmlReader.GetLanguageNode("OverviewData", "ID_000090", "OK");
            string warningState = objXmlReader.GetLanguageNode("OverviewData", "ID_000091", "Warning");
            string errorState = objXmlReader.GetLanguageNode("OverviewData", "ID_000092", "Error");

            string changesState = objXmlReader.GetLanguageNode("OverviewData", "ID_000083", "Changes");
            string noChangesState = objXmlReader.GetLanguageNode("OverviewData", "ID_000084", "No Changes");

            // n.a. is a fixed text, not a language entry, so it reads the same in every language.
            string notValidState = "n.a.";

            switch (value)
            {
                case OverviewStatus.Changes:
                    return changesState;

                case OverviewStatus.NoChanges:
                    return noChangesState;

                case OverviewStatus.Deleted:
                    return deleted;

                case OverviewStatus.NotDeleted:
                    return notDeleted;

                case OverviewStatus.OK:
                    return oKState;

                case OverviewStatus.Error:
                    return errorState;

                case OverviewStatus.Warning:
                    return warningState;

                case OverviewStatus.NotAvailable:
                    return notValidState;

                // Empty has no case of its own and ends here, which is why Empty cells in the
                // table show three dashes.
                default:
                    return "---";
            }
        }


        /// <summary>
        /// Reports the event memory filter as ON when any of Prio1 to Prio8 is set and OFF only
        /// when all eight are clear; for example a filter with only Prio5 set gives ON.
        /// </summary>
        private string GetFilterInformation(CustomeEventMemory filterValue)
        {
            //..........determine view-filter state..........//
            bool isACTIVE = false;
            // The eight checks are independent and only ever set the flag, so their order does not
            // matter and no check can clear a flag set by an earlier one.
            if (filterValue.Prio1 == true)
            {
                isACTIVE = true;
            }

            if (filterValue.Prio2 == true)
            {
                isACTIVE = true;
            }

            if (filterValue.Prio3 == true)
            {
                isACTIVE = true;
            }

            if (filterValue.Prio4 == true)
            {
                isACTIVE = true;
            }

            if (filterValue.Prio5 == true)
            {
                isACTIVE = true;
            }

            if (filterValue.Prio6 == true)
            {
                isACTIVE = true;
            }

            if (filterValue.Prio7 == true)
            {
                isACTIVE = true;
            }

            if (filterValue.Prio8 == true)
            {
                isACTIVE = true;
            }

            // ON and OFF are fixed texts and are not looked up in the language file, unlike the
            // other status texts of the page.
            string stActive = "ON";
            string stNotActive = "OFF";

            if (isACTIVE == true)
            {
                return stActive;
            }
            else
            {
                return stNotActive;
            }

        }

        /// <summary>
        /// Builds an HTML image tag that points at the on or off image file in the report image
        /// folder strPathHTMLImages.
        /// </summary>
        private string GetActivationSwitchImage(ActivationSwitch value)
        {
            string imgActiv = "SelectON.gif";
            string ImgNotActiv = "SelectOFF.gif";

            // Path.Combine joins the image folder and file name; with folder Images on Windows the
            // on image path becomes Images\SelectON.gif.
            imgActiv = Path.Combine(strPathHTMLImages, imgActiv);
            ImgNotActiv = Path.Combine(strPathHTMLImages, ImgNotActiv);

            imgActiv = "<img src='File:///" + imgActiv + "' alt='active' >";
            ImgNotActiv = "<img src='File:///" + ImgNotActiv + "' alt='inactive' >";

            // Both tags are built before the switch, though only one of them is returned.
            switch (value)
            {
                case ActivationSwitch.Activ:
                    return imgActiv;

                case ActivationSwitch.NotActive:
                    return ImgNotActiv;
            }

            // A value outside Activ and NotActive, for example the integer 2 cast to
            // ActivationSwitch, returns three dashes instead of an image tag.
            return "---";
        }

        /// <summary>
        /// Represents the overview states.
        /// </summary>
        public enum OverviewStatus : int
        {
            /// <summary>
            /// Value is not available.
            /// </summary>
            NotAvailable = 0,

            /// <summary>
            /// OK-State.
            /// </summary>
            OK = 1,

            /// <summary>
            /// Warning-State.
            /// </summary>
            Warning = 2,

            /// <summary>
            /// Error-State.
            /// </summary>
            Error = 3,

            /// <summary>
            /// No changes happened in the EOL.
            /// </summary>
            NoChanges = 4,

            /// <summary>
            /// Changes happened in the EOL.
            /// </summary>
            Changes = 5,

            /// <summary>
            /// The event-memory is deleted.
            /// </summary>
            Deleted = 6,

            /// <summary>
            /// The event-memory is not deleted.
            /// </summary>
            NotDeleted = 7,

            /// <summary>
            /// Do not write a value to an overview element.
            /// </summary>
            Empty = 8
        }

        /// <summary>
        /// Represents an activation switch.
        /// </summary>
        public enum ActivationSwitch : int
        {
            /// <summary>
            /// Activation switch is activ.
            /// </summary>
            Activ = 0,

            /// <summary>
            /// Activation switch is not activ.
            /// </summary>
            NotActive = 1,
        }

    }
}
