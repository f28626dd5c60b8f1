/*
 * Builds the overview HTML page of a report for one KWP_DIWA3_E200_ECUFile. The page is a fixed
 * 25-row grid that summarises identification data, event memory counts, key figures, adaption
 * status and GPS position. CreatePage builds the header through ReportPageHeaderGenerator, then
 * lets CreateOverviewContent fill the grid and store the rendered table in the inherited
 * strHTMLCodeContent field, and finally writes the file whose name the constructor derived. Each
 * section checks its own DataIsValid flag and either fills labelled values or blanks its rows and
 * shows an "n.a." status. Labels come from objXmlReader language nodes under "OverviewData", each
 * call passing English default text.
 */
using System;
using System.IO;
using VALLAREX.BasisApplicationLayer.IO.HTML;
using VALLAREX.DiagnosticLayer.ECUFile;
using VALLAREX.DiagnosticLayer.AdaptionData;
using VALLAREX.DiagnosticLayer.Defines;
using VALLAREX.DiagnosticLayer.RuntimeData;


namespace VALLAREX.Reporter.Pages.DIWA3_E2
{
    /// <summary>
    /// Report page with the overview of all ECU data
    /// </summary>
    public class ReportPageOverview : ReportPage
    {
        #region Constructor
        /// <summary>
        /// Conctructor
        /// </summary>
        /// <param name="path">Path for report</param>
        public ReportPageOverview(string path)
        {
            // The report folder is kept in the inherited field so the page file name below and any
            // later paths share the same root.
            strPathHTMLReport = path;
            // The page file name is the report folder joined with the resource name for the
            // overview page, for example folder "C:\Report" plus that name gives
            // "C:\Report\<name>".
            strFilenamePage = Path.Combine(strPathHTMLReport, ResourceReportFilenames.FilenamePageOverview);
        }

        #endregion

        #region Public Methods
        /// <summary>
        /// Create the overview page
        /// </summary>
        /// <param name="dataObject"></param>
        /// <returns></returns>
        public ReportingResult CreatePage(KWP_DIWA3_E200_ECUFile dataObject)
        {
            // Any exception from header generation, content building or the file write becomes a
            // ReportingResult with PageIOError. CreateOverviewContent catches its own exceptions,
            // so a failure while building the grid does not reach this catch; it produces a
            // message page instead.
            try
            {
                // The header is generated for the OverviewPage entry with the same data object.
                // The HTML is kept in the inherited strHTMLCodeHeader field rather than passed to
                // WriteHTMLPage.
                objPageHeaderGen = new ReportPageHeaderGenerator(ReportContentPages.OverviewPage, dataObject);
                strHTMLCodeHeader = objPageHeaderGen.GetHeaderHTMLTab();
                // This must run before WriteHTMLPage, because the write passes strHTMLCodeContent,
                // which this call sets either to the table or to the error message.
                CreateOverviewContent(dataObject);
                
                // The third argument is an empty string and the last is the inherited
                // JSEndCodeForHeader script.
                WriteHTMLPage(strFilenamePage, strHTMLCodeContent, "", JSEndCodeForHeader);
                // Success sets only ResultIsValid; PageState and Message keep their default
                // values.
                return new ReportingResult{ResultIsValid = true};
            }
            catch (Exception ex)
            {
                // The failure result carries the exception message and marks the result invalid,
                // so a caller can tell an I/O problem from a built page.
                return new ReportingResult{PageState = ReportPageState.PageIOError, Message = ex.Message.ToString (), ResultIsValid = false};
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Create generall overview page
        /// </summary>
        /// <param name="dataObject"></param>
        private void CreateOverviewContent(KWP_DIWA3_E200_ECUFile dataObject)
        {
            // A failure anywhere in building the grid replaces the whole content with an attention
            // message, so the page is still written and CreatePage still reports success.
            try
            {
                // The layout is fixed by row index: 0 is the header, 1-8 identification, 9-15
                // event memory, 16-19 key data, 20 a separator, 21 adaption, 22 a separator and
                // 23-24 GPS. Column 5 is never written after initialisation, so it always renders
                // empty in the basic style.
                HtmlTabField[,] aTableEntry = new HtmlTabField[25, 6];

                //Init
                for (int i = 0; i < 25; i++)
                {
                    // Every cell gets the basic style and an empty value first. Any cell that a
                    // branch below does not touch therefore renders as an empty cell rather than
                    // holding no value.
                    for (int k = 0; k < 6; k++)
                    {
                        // Cells are written in place through the array index without being
                        // constructed one by one.
                        aTableEntry[i, k].format = FormatBasicStyle;
                        aTableEntry[i, k].value = "";
                    }
                }

                // Header row labels are looked up by language node ID. The column 1 header is the
                // only one whose default text is empty, so it is blank when the node is missing.
                aTableEntry[0, 0].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000003", "Function in ECU");
                aTableEntry[0, 1].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000001", "");
                aTableEntry[0, 2].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000004", "Description");
                aTableEntry[0, 3].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000005", "Value");
                aTableEntry[0, 4].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000002", "Status");

                //---Header
                aTableEntry[0, 0].format = FormatVLegendBright;
                // Columns 0 to 4 of the header row get the bright legend style; column 5 keeps the
                // basic style from initialisation.
                aTableEntry[0, 1].format = FormatVLegendBright;
                aTableEntry[0, 2].format = FormatVLegendBright;
                aTableEntry[0, 3].format = FormatVLegendBright;
                aTableEntry[0, 4].format = FormatVLegendBright;


                //---Identifikation Data
                if (dataObject.IdentificationData.DataIsValid)
                {
                    // First identification row: the active image, the section title and an "OEM:"
                    // label with a fixed "---" value. The Empty status has no case in
                    // GetOverviewStatus, so its status column also shows "---".
                    aTableEntry[1, 0].value = GetActivationSwitchImage(ActivationSwitch.Activ);
                    aTableEntry[1, 1].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000010", "Identification-Data");
                    aTableEntry[1, 2].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000011", "OEM:");
                    aTableEntry[1, 3].value = "---";
                    aTableEntry[1, 4].value = GetOverviewStatus(OverviewStatus.Empty);

                    // Only the image column is centred; the title cell gets the active white style
                    // used for every section title.
                    aTableEntry[1, 0].format.align = Alignment.Center;
                    aTableEntry[1, 1].format = FormatWhiteValueActive;

                    aTableEntry[2, 0].value = "";
                    aTableEntry[2, 1].value = "";
                    aTableEntry[2, 2].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000012", "Transmission:");
                    // Rows 2 to 5 show the identification strings from the data object unchanged,
                    // one per row, beside their translated labels.
                    aTableEntry[2, 3].value = dataObject.IdentificationData.ComponentTransmissionVersion;
                    aTableEntry[2, 4].value = "";

                    aTableEntry[3, 0].value = "";
                    aTableEntry[3, 1].value = "";
                    aTableEntry[3, 2].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000013", "Hardware:");
                    aTableEntry[3, 3].value = dataObject.IdentificationData.HardwareInfo;
                    aTableEntry[3, 4].value = "";

                    aTableEntry[4, 0].value = "";
                    aTableEntry[4, 1].value = "";
                    aTableEntry[4, 2].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000014", "Software:");
                    aTableEntry[4, 3].value = dataObject.IdentificationData.SoftwareVersion;
                    aTableEntry[4, 4].value = "";

                    aTableEntry[5, 0].value = "";
                    aTableEntry[5, 1].value = "";
                    aTableEntry[5, 2].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000015", "DataSet:");
                    aTableEntry[5, 3].value = dataObject.IdentificationData.DataSetVersion;
                    aTableEntry[5, 4].value = "";

                    aTableEntry[6, 0].value = "";
                    aTableEntry[6, 1].value = "";
                    aTableEntry[6, 2].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000016", "Loader:");
                    // The loader and system rows always show "---"; no data object value feeds
                    // them.
                    aTableEntry[6, 3].value = "---";
                    aTableEntry[6, 4].value = "";

                    aTableEntry[7, 0].value = "";
                    aTableEntry[7, 1].value = "";
                    aTableEntry[7, 2].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000017", "System:");
                    aTableEntry[7, 3].value = "---";
                    aTableEntry[7, 4].value = "";
                    // Row 8 holds only a horizontal rule. arrangeRow[0] merges its first five
                    // cells, so the rule spans the table.
                    aTableEntry[8, 0].value = "<hr>";
                    aTableEntry[8, 1].value = "";
                    aTableEntry[8, 2].value = "";
                    aTableEntry[8, 3].value = "";
                    aTableEntry[8, 4].value = "";
                }
                else
                {
                    // When identification data is invalid, the next assignment replaces the image
                    // with an empty string. The activation column of this section is therefore
                    // blank, while the title stays and the status reads "n.a.".
                    aTableEntry[1, 0].value = GetActivationSwitchImage(ActivationSwitch.Activ);
                    aTableEntry[1, 0].value = "";
                    aTableEntry[1, 1].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000010", "Identification-Data");
                    aTableEntry[1, 2].value = "-";
                    aTableEntry[1, 3].value = "-";                    
                    // NotAvailable maps to the fixed, untranslated text "n.a." in
                    // GetOverviewStatus.
                    aTableEntry[1, 4].value = GetOverviewStatus(OverviewStatus.NotAvailable);

                    aTableEntry[1, 0].format.align = Alignment.Center;
                    aTableEntry[1, 1].format = FormatWhiteValueActive;

                    // Rows 2 to 7 are set to empty strings, which equals what the initialisation
                    // loop already stored; they keep the section height at eight rows either way.
                    aTableEntry[2, 0].value = "";
                    aTableEntry[2, 1].value = "";
                    aTableEntry[2, 2].value = "";
                    aTableEntry[2, 3].value = "";
                    aTableEntry[2, 4].value = "";

                    aTableEntry[3, 0].value = "";
                    aTableEntry[3, 1].value = "";
                    aTableEntry[3, 2].value = "";
                    aTableEntry[3, 3].value = "";
                    aTableEntry[3, 4].value = "";

                    aTableEntry[4, 0].value = "";
                    aTableEntry[4, 1].value = "";
                    aTableEntry[4, 2].value = "";
                    aTableEntry[4, 3].value = "";
                    aTableEntry[4, 4].value = "";

                    aTableEntry[5, 0].value = "";
                    aTableEntry[5, 1].value = "";
                    aTableEntry[5, 2].value = "";
                    aTableEntry[5, 3].value = "";
                    aTableEntry[5, 4].value = "";

                    aTableEntry[6, 0].value = "";
                    aTableEntry[6, 1].value = "";
                    aTableEntry[6, 2].value = "";
                    aTableEntry[6, 3].value = "";
                    aTableEntry[6, 4].value = "";

                    aTableEntry[7, 0].value = "";
                    aTableEntry[7, 1].value = "";
                    aTableEntry[7, 2].value = "";
                    aTableEntry[7, 3].value = "";
                    aTableEntry[7, 4].value = "";
                    // The separator row is written in both branches, so the rule after the
                    // identification block always appears.
                    aTableEntry[8, 0].value = "<hr>";
                    aTableEntry[8, 1].value = "";
                    aTableEntry[8, 2].value = "";
                    aTableEntry[8, 3].value = "";
                    aTableEntry[8, 4].value = "";
                }

                //Event Memory
                if (dataObject.EventMemoryData.DataIsValid)
                {
                    // The counters start at zero and are incremented inside the lambda below,
                    // which captures these locals. Unsigned integers are used since counts never
                    // go negative.
                    uint iNrOfEvents = 0;
                    uint iNrOfErrors = 0;
                    uint iNrOfFaults = 0;
                    uint iNrOfNotes = 0;
                    uint iNrOfEarlyWarnings = 0;

                    aTableEntry[9, 0].value = GetActivationSwitchImage(ActivationSwitch.Activ);
                    aTableEntry[9, 1].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000018", "Event Memory");
                    aTableEntry[9, 2].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000023", "Filter State:");
                    aTableEntry[9, 3].value = "";
                    // The filter column shows "ON" when at least one priority filter flag is set
                    // and "OFF" otherwise (see GetFilterInformation).
                    aTableEntry[9, 4].value = GetFilterInformation(objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter);

                    aTableEntry[9, 0].format.align = Alignment.Center;
                    aTableEntry[9, 1].format = FormatWhiteValueActive;
                    
                    //Evaluation of event count
                    //Loop to count all event types
                    if (dataObject.EventMemoryData != null)
                    {
                        // Each event is counted only when the filter flag for its priority is set.
                        // Priorities 1 and 2 count as errors, 3 and 4 as faults, 5, 6 and 8 as
                        // notes, and 7 as early warnings; any other priority is not counted. For
                        // example, with all flags set, priorities 1, 3, 3, 7, 9 give errors 1,
                        // faults 2, early warnings 1 and notes 0.
                        dataObject.EventMemoryData.EventList.ForEach(Event =>
                        {
                            // The checks are separate ifs rather than else-ifs, but an event has
                            // one priority, so at most one branch matches per event.
                            if (objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio1 == true
                                && Event.Priority == 1)
                            {
                                iNrOfErrors++;
                                iNrOfEvents++;
                            }

                            if (objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio2 == true
                                && Event.Priority == 2)
                            {
                                iNrOfErrors++;
                                iNrOfEvents++;
                            }

                            if (objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio3 == true
                                && Event.Priority == 3)
                            {
                                iNrOfFaults++;
                                iNrOfEvents++;
                            }

                            if (objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio4 == true
                                && Event.Priority == 4)
                            {
                                iNrOfFaults++;
                                iNrOfEvents++;
                            }

                            if (objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio5 == true
                                && Event.Priority == 5)
                            {
                                iNrOfNotes++;
                                iNrOfEvents++;
                            }

                            if (objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio6 == true
                                && Event.Priority == 6)
                            {
                                iNrOfNotes++;
                                iNrOfEvents++;
                            }

                            // Priority 8 is checked before priority 7. Since the conditions cannot
                            // both hold, the order does not change any count.
                            if (objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio8 == true
                                && Event.Priority == 8)
                            {
                                iNrOfNotes++;
                                iNrOfEvents++;
                            }

                            if (objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio7 == true
                                && Event.Priority == 7)
                            {
                                iNrOfEarlyWarnings++;
                                iNrOfEvents++;
                            }
                        });
                    }

                    aTableEntry[10, 0].value = "";
                    aTableEntry[10, 1].value = "";
                    aTableEntry[10, 2].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000024", "ECU:");
                    aTableEntry[10, 3].value = "";                    

                   
                    // The ECU row status comes from NumberOfEvents in the data, not from the
                    // filtered counts. For example, with all flags off and 3 events stored, every
                    // count shows 0 while the status reads "Not Deleted".
                    if (dataObject.EventMemoryData.NumberOfEvents == 0)
                    {
                        aTableEntry[10, 4].value = GetOverviewStatus(OverviewStatus.Deleted);
                    }
                    else
                    {
                        aTableEntry[10, 4].value = GetOverviewStatus(OverviewStatus.NotDeleted);
                    }

                    aTableEntry[11, 0].value = "";
                    aTableEntry[11, 1].value = "";
                    aTableEntry[11, 2].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000019", "Nr. of Errors:");
                    // The counts are shown as plain decimal strings. The early warning row sits
                    // above the notes row, although both are counted in the same loop.
                    aTableEntry[11, 3].value = iNrOfErrors.ToString();
                    aTableEntry[11, 4].value = "";

                    aTableEntry[12, 0].value = "";
                    aTableEntry[12, 1].value = "";
                    aTableEntry[12, 2].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000020", "Nr. of Faults:");
                    aTableEntry[12, 3].value = iNrOfFaults.ToString();
                    aTableEntry[12, 4].value = "";

                    aTableEntry[13, 0].value = "";
                    aTableEntry[13, 1].value = "";
                    aTableEntry[13, 2].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000021", "Nr. Early Warning System:");
                    aTableEntry[13, 3].value = iNrOfEarlyWarnings.ToString();
                    aTableEntry[13, 4].value = "";

                    aTableEntry[14, 0].value = "";
                    aTableEntry[14, 1].value = "";
                    aTableEntry[14, 2].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000022", "Nr. of Notes:");
                    aTableEntry[14, 3].value = iNrOfNotes.ToString();
                    aTableEntry[14, 4].value = "";
                    // Row 15 is the separator after the event memory block and is merged by
                    // arrangeRow[1].
                    aTableEntry[15, 0].value = "<hr>";
                    aTableEntry[15, 1].value = "";
                    aTableEntry[15, 2].value = "";
                    aTableEntry[15, 3].value = "";
                    aTableEntry[15, 4].value = "";
                }
                else
                {
                    // The invalid branch still shows the active image, unlike the GPS fallback,
                    // which switches to the inactive image. Row 10 is not written here, so it
                    // keeps the empty values from initialisation.
                    aTableEntry[9, 0].value = GetActivationSwitchImage(ActivationSwitch.Activ);
                    aTableEntry[9, 1].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000018", "Event Memory");
                    aTableEntry[9, 2].value = "";
                    aTableEntry[9, 3].value = "";
                    aTableEntry[9, 4].value = GetOverviewStatus(OverviewStatus.NotAvailable);

                    aTableEntry[9, 0].format.align = Alignment.Center;
                    aTableEntry[9, 1].format = FormatWhiteValueActive;

                    aTableEntry[11, 0].value = "";
                    aTableEntry[11, 1].value = "";
                    aTableEntry[11, 2].value = "";
                    aTableEntry[11, 3].value = "";
                    aTableEntry[11, 4].value = "";

                    aTableEntry[12, 0].value = "";
                    aTableEntry[12, 1].value = "";
                    aTableEntry[12, 2].value = "";
                    aTableEntry[12, 3].value = "";
                    aTableEntry[12, 4].value = "";

                    aTableEntry[13, 0].value = "";
                    aTableEntry[13, 1].value = "";
                    aTableEntry[13, 2].value = "";
                    aTableEntry[13, 3].value = "";
                    aTableEntry[13, 4].value = "";

                    aTableEntry[14, 0].value = "";
                    aTableEntry[14, 1].value = "";
                    aTableEntry[14, 2].value = "";
                    aTableEntry[14, 3].value = "";
                    aTableEntry[14, 4].value = "";
                    aTableEntry[15, 0].value = "<hr>";
                    aTableEntry[15, 1].value = "";
                    aTableEntry[15, 2].value = "";
                    aTableEntry[15, 3].value = "";
                    aTableEntry[15, 4].value = "";
                }

                //Key figures
                if (dataObject.RuntimeData.DataIsValid)
                {
                    // Key figures are computed from the runtime data for project type DIWA3_E2,
                    // using axle and dynamic tyre radius from SmartBoxInfoData.
                    // SmartBoxInfoData.DataIsValid is not checked before these values are passed.
                    KeyFigureManager objKeyFigureManager = new KeyFigureManager();
                    DIWAKeyFigues diwaKeyFigues = objKeyFigureManager.GetDIWAKeyFigures(dataObject.RuntimeData, ProjectTyp.DIWA3_E2, dataObject.SmartBoxInfoData.Axle, dataObject.SmartBoxInfoData.DynamicTyreRadius);
                    // Both the overall key figure result and its E200 block must be valid;
                    // otherwise the section shows only its title and an "n.a." status.
                    if (diwaKeyFigues.DataIsValid && diwaKeyFigues.E200keyData.DataIsValid)
                    {
                        aTableEntry[16, 0].value = GetActivationSwitchImage(ActivationSwitch.Activ);
                        aTableEntry[16, 1].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000030", "Key Data");
                        aTableEntry[16, 2].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000031", "Operating Time");
                        // Each key value is its formatted value and formatted unit joined by one
                        // space, for example "12.5" and "h" give "12.5 h".
                        aTableEntry[16, 3].value = diwaKeyFigues.E200keyData.TotalTime.FormatedValue + " " + diwaKeyFigues.E200keyData.TotalTime.FormatedUnit;                        
                        // Empty status yields "---" in the status column of the key data title
                        // row.
                        aTableEntry[16, 4].value = GetOverviewStatus(OverviewStatus.Empty);

                        aTableEntry[16, 0].format.align = Alignment.Center;
                        aTableEntry[16, 1].format = FormatWhiteValueActive;

                        aTableEntry[17, 0].value = "";
                        aTableEntry[17, 1].value = "";
                        aTableEntry[17, 2].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000032", "Total Milage:");
                        aTableEntry[17, 3].value = diwaKeyFigues.E200keyData.TotalMileage.FormatedValue + " " + diwaKeyFigues.E200keyData.TotalMileage.FormatedUnit;
                        aTableEntry[17, 4].value = "";

                        aTableEntry[18, 0].value = "";
                        aTableEntry[18, 1].value = "";
                        aTableEntry[18, 2].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000033", "Average Speed:");
                        aTableEntry[18, 3].value = diwaKeyFigues.E200keyData.AverageSpeed.FormatedValue + " " + diwaKeyFigues.E200keyData.AverageSpeed.FormatedUnit;
                        aTableEntry[18, 4].value = "";

                        aTableEntry[19, 0].value = "";
                        aTableEntry[19, 1].value = "";
                        aTableEntry[19, 2].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000034", "Version:");
                        // The version row always shows "---"; no key figure feeds it.
                        aTableEntry[19, 3].value = "---";
                        aTableEntry[19, 4].value = "";
                    }
                    else
                    {
                        // The manager ran but returned invalid figures; rows 17 to 19 are blanked
                        // so no partial values appear.
                        aTableEntry[16, 0].value = GetActivationSwitchImage(ActivationSwitch.Activ);
                        aTableEntry[16, 1].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000030", "Key Data");
                        aTableEntry[16, 2].value = "";
                        aTableEntry[16, 3].value = "";
                        aTableEntry[16, 4].value = GetOverviewStatus(OverviewStatus.NotAvailable);

                        aTableEntry[16, 0].format.align = Alignment.Center;
                        aTableEntry[16, 1].format = FormatWhiteValueActive;

                        aTableEntry[17, 0].value = "";
                        aTableEntry[17, 1].value = "";
                        aTableEntry[17, 2].value = "";
                        aTableEntry[17, 3].value = "";
                        aTableEntry[17, 4].value = "";

                        aTableEntry[18, 0].value = "";
                        aTableEntry[18, 1].value = "";
                        aTableEntry[18, 2].value = "";
                        aTableEntry[18, 3].value = "";
                        aTableEntry[18, 4].value = "";

                        aTableEntry[19, 0].value = "";
                        aTableEntry[19, 1].value = "";
                        aTableEntry[19, 2].value = "";
                        aTableEntry[19, 3].value = "";
                        aTableEntry[19, 4].value = "";
                    }
                }
                else
                {                    
                    // When the runtime data itself is invalid, column 0 of row 16 is not assigned
                    // and keeps its empty initial value. The title cell is still styled and the
                    // status is "n.a.".
                    aTableEntry[16, 1].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000030", "Key Data");
                    aTableEntry[16, 2].value = "";
                    aTableEntry[16, 3].value = "";
                    aTableEntry[16, 4].value = GetOverviewStatus(OverviewStatus.NotAvailable);

                    aTableEntry[16, 0].format.align = Alignment.Center;
                    aTableEntry[16, 1].format = FormatWhiteValueActive;

                    aTableEntry[17, 0].value = "";
                    aTableEntry[17, 1].value = "";
                    aTableEntry[17, 2].value = "";
                    aTableEntry[17, 3].value = "";
                    aTableEntry[17, 4].value = "";

                    aTableEntry[18, 0].value = "";
                    aTableEntry[18, 1].value = "";
                    aTableEntry[18, 2].value = "";
                    aTableEntry[18, 3].value = "";
                    aTableEntry[18, 4].value = "";

                    aTableEntry[19, 0].value = "";
                    aTableEntry[19, 1].value = "";
                    aTableEntry[19, 2].value = "";
                    aTableEntry[19, 3].value = "";
                    aTableEntry[19, 4].value = "";
                }

                // Row 20 is written after all key data branches, so the rule appears whatever the
                // runtime data state; arrangeRow[2] merges it.
                aTableEntry[20, 0].value = "<hr>";
                aTableEntry[20, 1].value = "";
                aTableEntry[20, 2].value = "";
                aTableEntry[20, 3].value = "";
                aTableEntry[20, 4].value = "";

                //Adaption
                if (dataObject.AdaptionData.DataIsValid)
                {
                    // The adaption analysis is only computed when adaption data is valid; its
                    // Status picks the text of the status column.
                    DIWAAdaptionManager objAdaptionAnalysis = new DIWAAdaptionManager();
                    DIWAAdaptionAnalysis analysis = objAdaptionAnalysis.GetDIWAAdaptionAnalysis(dataObject.AdaptionData);

                    aTableEntry[21, 0].value = GetActivationSwitchImage(ActivationSwitch.Activ);
                    aTableEntry[21, 1].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000040", "Adaption");
                    aTableEntry[21, 2].value = "";
                    aTableEntry[21, 3].value = "";
                    // "n.a." is preset, so a Status value matching none of the four checks below
                    // leaves the cell at "n.a.".
                    aTableEntry[21, 4].value = GetOverviewStatus(OverviewStatus.NotAvailable);

                    // Error, Warning and Ok map to the translated texts of the same meaning, and
                    // NotAvailable maps to "n.a.".
                    if (analysis.Status == DIWAAdaptionStatus.Error)
                    {
                        aTableEntry[21, 4].value = GetOverviewStatus(OverviewStatus.Error);
                    }
                    else if (analysis.Status == DIWAAdaptionStatus.Warning)
                    {
                        aTableEntry[21, 4].value = GetOverviewStatus(OverviewStatus.Warning);
                    }
                    else if (analysis.Status == DIWAAdaptionStatus.NotAvailable)
                    {
                        aTableEntry[21, 4].value = GetOverviewStatus(OverviewStatus.NotAvailable);
                    }
                    else if (analysis.Status == DIWAAdaptionStatus.Ok)
                    {
                        aTableEntry[21, 4].value = GetOverviewStatus(OverviewStatus.OK);
                    }

                    aTableEntry[21, 0].format.align = Alignment.Center;
                    aTableEntry[21, 1].format = FormatWhiteValueActive;
                }
                else
                {
                    // Invalid adaption data gives the same title row as the valid branch but with
                    // a fixed "n.a." status; no analysis runs.
                    aTableEntry[21, 0].value = GetActivationSwitchImage(ActivationSwitch.Activ);
                    aTableEntry[21, 1].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000040", "Adaption");
                    aTableEntry[21, 2].value = "";
                    aTableEntry[21, 3].value = "";
                    aTableEntry[21, 4].value = GetOverviewStatus(OverviewStatus.NotAvailable);

                    aTableEntry[21, 0].format.align = Alignment.Center;
                    aTableEntry[21, 1].format = FormatWhiteValueActive;
                }

                // Row 22 is the separator before the GPS block and is merged by arrangeRow[3].
                aTableEntry[22, 0].value = "<hr>";
                aTableEntry[22, 1].value = "";
                aTableEntry[22, 2].value = "";
                aTableEntry[22, 3].value = "";
                aTableEntry[22, 4].value = "";

                //GPS
                if (dataObject.GPS.DataIsValid)
                {
                    // Valid GPS data is shown as degrees, minutes, seconds and direction. Seconds
                    // use the "00.00" format, for example degree 48, minutes 7, seconds 5.3 and
                    // direction N give "48°  7'   05.30  N".
                    aTableEntry[23, 0].value = GetActivationSwitchImage(ActivationSwitch.Activ);
                    aTableEntry[23, 1].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000080", "GPS position:");
                    aTableEntry[23, 2].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000082", "Longitude");
                    aTableEntry[23, 3].value = dataObject.GPS.DegreeOfLongitude.ToString() + "°  " +
                                      dataObject.GPS.MinutesOfLongitude.ToString() + "'   " +
                                      dataObject.GPS.SecondsOfLongitude.ToString ("00.00") + "  " +
                                      dataObject.GPS.DirectionOfLongitude.ToString();
                    // The status column holds the literal "OK", not a translated status from
                    // GetOverviewStatus.
                    aTableEntry[23, 4].value = "OK";
                    aTableEntry[24, 0].value = "";
                    aTableEntry[24, 1].value = "";
                    aTableEntry[24, 2].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000081", "Latitude");
                    aTableEntry[24, 3].value = dataObject.GPS.DegreeOfLatitude.ToString() + "°  " +
                                      dataObject.GPS.MinutesOfLatitude.ToString() + "'   " +
                                      dataObject.GPS.SecondsOfLatitude.ToString("00.00") + "  " +
                                      dataObject.GPS.DirectionOfLatitude.ToString();
                    aTableEntry[24, 4].value = "";
                }
                else if (dataObject.SmartBoxInfoData.DataIsValid)
                {
                    // Without valid GPS data but with valid SmartBox info, both coordinates show
                    // "n.a." while the status still reads "OK" and the image stays active.
                    aTableEntry[23, 0].value = GetActivationSwitchImage(ActivationSwitch.Activ);
                    aTableEntry[23, 1].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000080", "GPS position:");
                    aTableEntry[23, 2].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000082", "Longitude");
                    aTableEntry[23, 3].value = "n.a.";
                    aTableEntry[23, 4].value = "OK";
                    aTableEntry[24, 0].value = "";
                    aTableEntry[24, 1].value = "";
                    aTableEntry[24, 2].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000081", "Latitude");
                    aTableEntry[24, 3].value = "n.a.";
                    aTableEntry[24, 4].value = "";
                }
                else
                {
                    // Without GPS or SmartBox data, the inactive image is shown and the Empty
                    // status renders as "---".
                    aTableEntry[23, 0].value = GetActivationSwitchImage(ActivationSwitch.NotActive);
                    aTableEntry[23, 1].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000080", "GPS position:");
                    aTableEntry[23, 2].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000082", "Longitude");
                    aTableEntry[23, 3].value = "n.a.";
                    aTableEntry[23, 4].value = GetOverviewStatus(OverviewStatus.Empty);

                    aTableEntry[24, 0].value = "";
                    aTableEntry[24, 1].value = "";
                    aTableEntry[24, 2].value = objXmlReader.GetLanguageNode("OverviewData", "ID_000081", "Latitude");
                    aTableEntry[24, 3].value = "n.a.";
                    aTableEntry[24, 4].value = "";
                }
                // The centring and title style are applied after the branches, so all three GPS
                // cases share the same formatting.
                aTableEntry[23, 0].format.align = Alignment.Center;
                aTableEntry[23, 1].format = FormatWhiteValueActive;

                //***************
                //Zeilenumbrüche
                //***************
                HtmlTabMergeRow[] arrangeRow = new HtmlTabMergeRow[4];
                // Each merge entry joins five cells starting at column 0 of one separator row.
                // Rows 8, 15, 20 and 22 are the rows that hold "<hr>", so each rule becomes a
                // single wide cell.
                arrangeRow[0].row = 8;
                arrangeRow[0].startpos = 0;
                arrangeRow[0].NumberOfCells = 5;

                arrangeRow[1].row = 15;
                arrangeRow[1].startpos = 0;
                arrangeRow[1].NumberOfCells = 5;

                arrangeRow[2].row = 20;
                arrangeRow[2].startpos = 0;
                arrangeRow[2].NumberOfCells = 5;

                arrangeRow[3].row = 22;
                arrangeRow[3].startpos = 0;
                arrangeRow[3].NumberOfCells = 5;


                // The grid and merge list are rendered to an HTML string and stored for CreatePage
                // to write; rows not listed in arrangeRow keep separate cells.
                strHTMLCodeContent = HTMLWriter.Table(aTableEntry, 0, 0, 100, true, arrangeRow).ToString();
            }
            catch
            {
                // On any exception the table is replaced by an attention message built from
                // language node ID_000000 with the resource attention image and the Attention
                // style. The exception is swallowed, so the caller sees no error.
                strHTMLCodeContent = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("OverviewData", "ID_000000", "?_Data is not available!", "|", "<br>"), ResourceReportFilenames.FilenameImageAttention, HtmlStyle.Attention).ToString();
            }

        }

        /// <summary>
        /// Following Enums are only for this page
        /// </summary>
        public enum ActivationSwitch
        {
            /// <summary>
            /// Selects which image GetActivationSwitchImage returns; the enums are nested here and
            /// serve only this page's helpers.
            /// </summary>
            Activ,
            NotActive
        }

        /// <summary>
        /// Status codes translated to display text by GetOverviewStatus; Empty has no case there
        /// and is rendered as "---".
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
        /// Convert overview status code to human-readable string
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private string GetOverviewStatus(OverviewStatus value)
        {
            // "---" is returned for any value that no case handles, which among the declared
            // values is only Empty.
            string strReturnValue = "---";

            // Every language node is looked up on each call, whatever status is requested.
            string strDeleted = objXmlReader.GetLanguageNode("OverviewData", "ID_000027", "Deleted");
            string strNotDeleted = objXmlReader.GetLanguageNode("OverviewData", "ID_000028", "Not Deleted");
            string strOk = objXmlReader.GetLanguageNode("OverviewData", "ID_000090", "OK");
            string strWarning = objXmlReader.GetLanguageNode("OverviewData", "ID_000091", "Warning");
            string strError = objXmlReader.GetLanguageNode("OverviewData", "ID_000092", "Error");
            string strChanges = objXmlReader.GetLanguageNode("OverviewData", "ID_000083", "Changes");
            string strNoChanges = objXmlReader.GetLanguageNode("OverviewData", "ID_000084", "No Changes");
            // "n.a." is fixed text and is not looked up in the language file, unlike the other
            // statuses.
            string strNotAvailable = "n.a.";

            switch (value)
            {
                case OverviewStatus.Changes:
                    return strChanges;
                case OverviewStatus.NoChanges:
                    return strNoChanges;
                case OverviewStatus.Deleted:
                    return strDeleted;
                case OverviewStatus.NotDeleted:
                    return strNotDeleted;
                case OverviewStatus.OK:
                    return strOk;
                case OverviewStatus.Error:
                    return strError;
                case OverviewStatus.Warning:
                    return strWarning;
                case OverviewStatus.NotAvailable:
                    return strNotAvailable;
            }

            return strReturnValue;
        }

        /// <summary>
        /// Convert user filter settings for Event Memory to a string
        /// </summary>
        /// <param name="filterValue"></param>
        /// <returns></returns>
        private string GetFilterInformation(CustomeEventMemory filterValue)
        {
            // The result is "ON" when at least one of the eight priority flags is true. For
            // example, only Prio5 set gives "ON", and all flags false gives "OFF".
            bool bFilter = false;

            if (filterValue.Prio1 == true)
                bFilter = true;
            if (filterValue.Prio2 == true)
                bFilter = true;
            if (filterValue.Prio3 == true)
                bFilter = true;
            if (filterValue.Prio4 == true)
                bFilter = true;
            if (filterValue.Prio5 == true)
                bFilter = true;
            if (filterValue.Prio6 == true)
                bFilter = true;
            if (filterValue.Prio7 == true)
                bFilter = true;
            if (filterValue.Prio8 == true)
                bFilter = true;

            // Both filter texts are fixed English strings, not language nodes.
            string strFilterOn = "ON";
            string strFilterOff = "OFF";

            if (bFilter == true)
                return strFilterOn;
            else
                return strFilterOff;

        }

        /// <summary>
        /// Return HTML image tag for the activation state
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private string GetActivationSwitchImage(ActivationSwitch value)
        {
            string strFilenameOn = "SelectON.gif";
            string strFilenameOff = "SelectOFF.gif";

            // Both image paths are built under the inherited strPathHTMLImages folder, even though
            // only one is returned.
            strFilenameOn = Path.Combine(strPathHTMLImages, strFilenameOn);
            strFilenameOff = Path.Combine(strPathHTMLImages, strFilenameOff);

            string strHTMLCodeImageActive = "<img src='File:///" + strFilenameOn + "' alt='active' >";
            string strHTMLCodeImageNotActive = "<img src='File:///" + strFilenameOff + "' alt='inactive' >";

            switch (value)
            {
                case ActivationSwitch.Activ:
                    return strHTMLCodeImageActive;
                case ActivationSwitch.NotActive:
                    return strHTMLCodeImageNotActive;
            }

            // Reached only for a value outside the two enum members, such as a cast integer, and
            // then yields the text "---" instead of an image.
            return "---";
        }

        #endregion
    }
}
