/*
 * Builds the overview page for a hybrid ECU file as one HTML table with two sections:
 * identification data and an event-memory summary. CreatePage creates the shared header, then
 * CreateOverviewContent fills a 16 by 6 cell grid, and the inherited WriteHTMLPage writes
 * strHTMLCodeContent to the page file. Each section shows values when its data is marked valid and
 * placeholders otherwise. Rows 8 and 15 act as separators merged across five cells.
 * GetOverviewStatus, GetFilterInformation and GetActivationSwitchImage turn enum values and filter
 * settings into the text or image markup placed in cells, and any exception while filling the grid
 * replaces the whole table with a single message.
 */
using System;

namespace VALLAREX.Reporter.Pages.DIWAhybrid
{

    /// <summary>
    /// A page that generates an overview of the report
    /// </summary>
    public class ReportPageOverview : ReportPage
    {
        # region "Internal Types"
        /// <summary>
        /// The ActivatorSwitch class is a small support class.
        /// With this enum you can announce if a switch is active or not
        /// </summary>
        public enum ActivationSwitch
        {
            Activ,
            NotActive
        }

        /// <summary>
        /// The OverviewStatus class is a small support class.
        /// With this enum you can announce a state of a overview item
        /// </summary>
        public enum OverviewStatus
        {
            /// <summary>
            /// These values are turned into text by GetOverviewStatus. Only NotAvailable, Deleted,
            /// NotDeleted and Empty are passed in this class.
            /// </summary>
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
        #endregion

        #region "Public Constructors"
        /// <summary>
        /// The Constructor of the object class
        /// </summary>
        public ReportPageOverview(string path)
        {
            // The report path is kept in the inherited field, and the page file name is combined
            // from it.
            strPathHTMLReport = path;
            strFilenamePage = System.IO.Path.Combine(strPathHTMLReport, ResourceReportFilenames.FilenamePageOverview);
        }
        #endregion

        #region "Public Methods"

        /// <summary>
        /// Returns a valid result unless header generation or page writing throws. Errors while
        /// building the table are caught inside CreateOverviewContent and still produce a valid
        /// result with a message page.
        /// </summary>
        public ReportingResult CreatePage(VALLAREX.DiagnosticLayer.ECUFile.KWP_DIWAhybrid dataObject)
        {
            try
            {
                //Create PageHeader
                objPageHeaderGen = new ReportPageHeaderGenerator(ReportContentPages.Overview, dataObject);
                strHTMLCodeHeader = objPageHeaderGen.GetHeaderHTMLTab();
                // Must come before WriteHTMLPage, because this call sets strHTMLCodeContent, which
                // is written as the page body.
                this.CreateOverviewContent(dataObject);
                this.WriteHTMLPage(this.strFilenamePage, strHTMLCodeContent, "", JSEndCodeForHeader);
                return new ReportingResult() { ResultIsValid = true };
            }
            catch (Exception ex)
            {
                // Any exception from the header or the write is reported as a page IO error with
                // the exception text.
                return new ReportingResult() { ResultIsValid = false, PageState = ReportPageState.PageIOError, Message = ex.Message.ToString() };
            }
        }
        #endregion

        #region "Private Methods"
        private void CreateOverviewContent(VALLAREX.DiagnosticLayer.ECUFile.KWP_DIWAhybrid dataObject)
        {
            // The grid is indexed by row, then column. Column 0 holds the switch image, column 1
            // the section title, column 2 the label, column 3 the value and column 4 the state.
            // Column 5 keeps only its initial content.
            VALLAREX.BasisApplicationLayer.IO.HTML.HtmlTabField[,] strTableContent;
            VALLAREX.BasisApplicationLayer.IO.HTML.HtmlTabMergeRow[] strMerge;
            int intI;
            int intJ;
            // These counters feed rows 11 to 14. They are set only in the valid event-memory
            // branch, each starting at 0.
            int intFoundErrors;
            int intLostErrors;
            int intChangedErrors;
            int intEWS;
            int intUnknowErrors;

            try
            {
                //Creat HTML String with memory objects
                strTableContent = new VALLAREX.BasisApplicationLayer.IO.HTML.HtmlTabField[16, 6];
                // Every cell first gets FormatCredits and an empty string. Any cell the sections
                // below leave untouched, such as row 10 when the event memory is invalid, still
                // renders as an empty cell.
                for (intI = 0; intI < 16; intI++)
                {
                    for (intJ = 0; intJ < 6; intJ++)
                    {
                        strTableContent[intI, intJ].format = this.FormatCredits;
                        strTableContent[intI, intJ].value = "";
                    }
                }

                //Overview Header
                strTableContent[0, 0].value = this.objXmlReader.GetLanguageNode("OverviewData", "ID_000003", "Function in ECU");
                strTableContent[0, 1].value = this.objXmlReader.GetLanguageNode("OverviewData", "ID_000001", "");
                strTableContent[0, 2].value = this.objXmlReader.GetLanguageNode("OverviewData", "ID_000004", "Description");
                strTableContent[0, 3].value = this.objXmlReader.GetLanguageNode("OverviewData", "ID_000005", "Value");
                strTableContent[0, 4].value = this.objXmlReader.GetLanguageNode("OverviewData", "ID_000002", "State");

                // The header row replaces the default format with the legend format in columns 0
                // to 4.
                strTableContent[0, 0].format = this.FormatVLegendBright;
                strTableContent[0, 1].format = this.FormatVLegendBright;
                strTableContent[0, 2].format = this.FormatVLegendBright;
                strTableContent[0, 3].format = this.FormatVLegendBright;
                strTableContent[0, 4].format = this.FormatVLegendBright;

                //Identification Data - Part 1
                if (dataObject.IdentificationData.DataIsValid)
                {
                    //Header
                    strTableContent[1, 0].value = this.GetActivationSwitchImage(ReportPageOverview.ActivationSwitch.Activ);
                    // With valid identification data, rows 1 to 7 each show a label in column 2
                    // and a version or id in column 3. Only row 1 carries the section title and
                    // the switch image.
                    strTableContent[1, 1].value = this.objXmlReader.GetLanguageNode("OverviewData", "ID_000010", "Identification-Data"); //Identification Data
                    strTableContent[1, 2].value = this.objXmlReader.GetLanguageNode("OverviewData", "ID_000011", "OEM:");                       //OEM
                    // The OEM id is converted to an int before lookup. If that conversion throws,
                    // the catch at the end replaces the whole table with the error message.
                    strTableContent[1, 3].value = VALLAREX.DiagnosticLayer.ECUFile.Helper.GetOEMiD(Convert.ToInt32(dataObject.IdentificationData.ZenririxSystemSupplierOEMid));
                    // Empty has no case in GetOverviewStatus, so this state cell shows "---".
                    strTableContent[1, 4].value = this.GetOverviewStatus(ReportPageOverview.OverviewStatus.Empty);
                    // Only the switch-image cell is centred; the title cell in column 1 takes the
                    // active value format.
                    strTableContent[1, 0].format.align = VALLAREX.BasisApplicationLayer.IO.HTML.Alignment.Middle;
                    strTableContent[1, 1].format = this.FormatWhiteValueActive;
                    //Converter
                    strTableContent[2, 0].value = "";
                    strTableContent[2, 1].value = "";
                    strTableContent[2, 2].value = this.objXmlReader.GetLanguageNode("OverviewData", "ID_000025", "Umrichter:");            //Converter:
                    strTableContent[2, 3].value = dataObject.IdentificationData.ProductVersion;
                    strTableContent[2, 4].value = "";
                    //Hardware
                    strTableContent[3, 0].value = "";
                    strTableContent[3, 1].value = "";
                    strTableContent[3, 2].value = this.objXmlReader.GetLanguageNode("OverviewData", "ID_000013", "Hardware:");              //Hardware:
                    strTableContent[3, 3].value = dataObject.IdentificationData.HardwareVersion;
                    strTableContent[3, 4].value = "";
                    //AppSoftware
                    strTableContent[4, 0].value = "";
                    strTableContent[4, 1].value = "";
                    strTableContent[4, 2].value = this.objXmlReader.GetLanguageNode("OverviewData", "ID_000014", "Application Software:");//Application-Software:
                    strTableContent[4, 3].value = dataObject.IdentificationData.AppSoftwareVersion;
                    strTableContent[4, 4].value = "";
                    //AppDataSet
                    strTableContent[5, 0].value = "";
                    strTableContent[5, 1].value = "";
                    strTableContent[5, 2].value = this.objXmlReader.GetLanguageNode("OverviewData", "ID_000015", "Application DataSet:");//Application-Dataset:
                    strTableContent[5, 3].value = dataObject.IdentificationData.AppDatasetVersion;
                    strTableContent[5, 4].value = "";
                    //Loader
                    strTableContent[6, 0].value = "";
                    strTableContent[6, 1].value = "";
                    strTableContent[6, 2].value = this.objXmlReader.GetLanguageNode("OverviewData", "ID_000016", "Loader:");               //Loader:
                    strTableContent[6, 3].value = dataObject.IdentificationData.LoaderVersion;
                    strTableContent[6, 4].value = "";
                    //System: ControlSystemVersion
                    strTableContent[7, 0].value = "";
                    strTableContent[7, 1].value = "";
                    strTableContent[7, 2].value = this.objXmlReader.GetLanguageNode("OverviewData", "ID_000017", "System:");               //System:
                    strTableContent[7, 3].value = dataObject.IdentificationData.ControlSystemVersion;
                    strTableContent[7, 4].value = "";
                    // Row 8 holds only a rule in column 0. The merge entry for row 8, built at the
                    // end, spans it over five cells from column 0.
                    strTableContent[8, 0].value = "<hr>";
                    strTableContent[8, 1].value = "";
                    strTableContent[8, 2].value = "";
                    strTableContent[8, 3].value = "";
                    strTableContent[8, 4].value = "";
                }
                else
                {
                    strTableContent[1, 0].value = this.GetActivationSwitchImage(ReportPageOverview.ActivationSwitch.Activ);
                    strTableContent[1, 0].value = "";
                    // With invalid identification data, row 1 keeps its title, shows dashes for
                    // label and value, and shows "n.a." as its state. Rows 2 to 7 are blanked, and
                    // row 8 still gets its rule so the merge below matches.
                    strTableContent[1, 1].value = this.objXmlReader.GetLanguageNode("OverviewData", "ID_000010", "Identification-Data"); //Identification Data
                    strTableContent[1, 2].value = "-";                                                                                  //OEM
                    strTableContent[1, 3].value = "-";
                    strTableContent[1, 4].value = this.GetOverviewStatus(ReportPageOverview.OverviewStatus.NotAvailable);
                    strTableContent[1, 0].format.align = VALLAREX.BasisApplicationLayer.IO.HTML.Alignment.Middle;
                    strTableContent[1, 1].format = this.FormatWhiteValueActive;
                    //Converter
                    strTableContent[2, 0].value = "";
                    strTableContent[2, 1].value = "";
                    strTableContent[2, 2].value = "";
                    strTableContent[2, 3].value = "";
                    strTableContent[2, 4].value = "";
                    //Hardware
                    strTableContent[3, 0].value = "";
                    strTableContent[3, 1].value = "";
                    strTableContent[3, 2].value = "";
                    strTableContent[3, 3].value = "";
                    strTableContent[3, 4].value = "";
                    //AppSoftware
                    strTableContent[4, 0].value = "";
                    strTableContent[4, 1].value = "";
                    strTableContent[4, 2].value = "";
                    strTableContent[4, 3].value = "";
                    strTableContent[4, 4].value = "";
                    //AppDataSet
                    strTableContent[5, 0].value = "";
                    strTableContent[5, 1].value = "";
                    strTableContent[5, 2].value = "";
                    strTableContent[5, 3].value = "";
                    strTableContent[5, 4].value = "";
                    //Loader
                    strTableContent[6, 0].value = "";
                    strTableContent[6, 1].value = "";
                    strTableContent[6, 2].value = "";
                    strTableContent[6, 3].value = "";
                    strTableContent[6, 4].value = "";
                    //System
                    strTableContent[7, 0].value = "";
                    strTableContent[7, 1].value = "";
                    strTableContent[7, 2].value = "";
                    strTableContent[7, 3].value = "";
                    strTableContent[7, 4].value = "";
                    strTableContent[8, 0].value = "<hr>";
                    strTableContent[8, 1].value = "";
                    strTableContent[8, 2].value = "";
                    strTableContent[8, 3].value = "";
                    strTableContent[8, 4].value = "";
                }


                //Event Memory
                if (dataObject.EventMemory.DataIsValid)
                {
                    //Header
                    strTableContent[9, 0].value = this.GetActivationSwitchImage(ReportPageOverview.ActivationSwitch.Activ);
                    // With valid event memory, row 9 heads the section. Its value cell stays
                    // empty, and its state cell reports the filter state.
                    strTableContent[9, 1].value = this.objXmlReader.GetLanguageNode("OverviewData", "ID_000018", "Event Memory");//Event Memory
                    strTableContent[9, 2].value = this.objXmlReader.GetLanguageNode("OverviewData", "ID_000023", "Filter State:");//Filter:
                    strTableContent[9, 3].value = "";
                    // Shows ON when any priority in the event-memory filter settings is enabled.
                    // The same settings decide below which priorities are counted.
                    strTableContent[9, 4].value = this.GetFilterInformation(objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter);
                    strTableContent[9, 0].format.align = VALLAREX.BasisApplicationLayer.IO.HTML.Alignment.Middle;
                    strTableContent[9, 1].format = this.FormatWhiteValueActive;

                    // Counts are added per enabled filter priority. Errors come from priorities 1
                    // and 2, faults from 3 and 4, notes from 5, 6 and 8, and early-warning entries
                    // from 7. For example, Prio1 enabled with 3 entries and Prio2 disabled with 4
                    // entries gives 3 errors.
                    intFoundErrors = 0;
                    intLostErrors = 0;
                    intEWS = 0;
                    intChangedErrors = 0;
                    intUnknowErrors = 0;

                    // The first priority of each group assigns and later ones add. Because each
                    // counter starts at 0, the result is the same sum for any combination of
                    // enabled flags.
                    if (objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio1)
                    {
                        intFoundErrors = dataObject.EventMemory.NrOfPrio1;
                        intUnknowErrors = intFoundErrors;
                    }

                    if (objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio2)
                    {
                        intFoundErrors += dataObject.EventMemory.NrOfPrio2;
                        intUnknowErrors += dataObject.EventMemory.NrOfPrio2;
                    }

                    if (objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio3)
                    {
                        intLostErrors = dataObject.EventMemory.NrOfPrio3;
                        intUnknowErrors += dataObject.EventMemory.NrOfPrio3;
                    }

                    if (objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio4)
                    {
                        intLostErrors += dataObject.EventMemory.NrOfPrio4;
                        intUnknowErrors += dataObject.EventMemory.NrOfPrio4;
                    }

                    if (objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio5)
                    {
                        intChangedErrors = dataObject.EventMemory.NrOfPrio5;
                        intUnknowErrors += dataObject.EventMemory.NrOfPrio5;
                    }

                    if (objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio6)
                    {
                        intChangedErrors += dataObject.EventMemory.NrOfPrio6;
                        intUnknowErrors += dataObject.EventMemory.NrOfPrio6;
                    }

                    if (objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio8)
                    {
                        intChangedErrors += dataObject.EventMemory.NrOfPrio8;
                        intUnknowErrors += dataObject.EventMemory.NrOfPrio8;
                    }

                    // Prio7 is checked after Prio8. This does not change any total, because each
                    // counter depends only on its own priorities.
                    if (objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio7)
                    {
                        intEWS = dataObject.EventMemory.NrOfPrio7;
                        intUnknowErrors += dataObject.EventMemory.NrOfPrio7;
                    }

                    //Delete State;
                    strTableContent[10, 0].value = "";
                    strTableContent[10, 1].value = "";
                    strTableContent[10, 2].value = this.objXmlReader.GetLanguageNode("OverviewData", "ID_000024", "ECU:"); //Status
                    strTableContent[10, 3].value = "";

                    // Row 10 shows Deleted or Not Deleted from the event memory's flag, and this
                    // row is filled only in the valid branch.
                    if (dataObject.EventMemory.EventMemoryIsDeleted)
                    {
                        strTableContent[10, 4].value = GetOverviewStatus(ReportPageOverview.OverviewStatus.Deleted);
                    }
                    else
                    {
                        strTableContent[10, 4].value = this.GetOverviewStatus(ReportPageOverview.OverviewStatus.NotDeleted);
                    }

                    strTableContent[11, 0].value = "";
                    strTableContent[11, 1].value = "";
                    strTableContent[11, 2].value = this.objXmlReader.GetLanguageNode("OverviewData", "ID_000019", "Nr. of Errors:");//Number of Errors
                    // Counts are printed as plain integers. A disabled priority contributes 0
                    // rather than hiding the row, so a fully disabled group shows "0".
                    strTableContent[11, 3].value = intFoundErrors.ToString();
                    strTableContent[11, 4].value = "";

                    strTableContent[12, 0].value = "";
                    strTableContent[12, 1].value = "";
                    strTableContent[12, 2].value = this.objXmlReader.GetLanguageNode("OverviewData", "ID_000020", "Nr. of Faults:");//Number of Faults
                    strTableContent[12, 3].value = intLostErrors.ToString();
                    strTableContent[12, 4].value = "";

                    strTableContent[13, 0].value = "";
                    strTableContent[13, 1].value = "";
                    strTableContent[13, 2].value = this.objXmlReader.GetLanguageNode("OverviewData", "ID_000021", "Nr. Early Warning System:");//Number of EWS
                    strTableContent[13, 3].value = intEWS.ToString();
                    strTableContent[13, 4].value = "";

                    strTableContent[14, 0].value = "";
                    strTableContent[14, 1].value = "";
                    strTableContent[14, 2].value = this.objXmlReader.GetLanguageNode("OverviewData", "ID_000022", "Nr. of Notes:");//Number of Notes
                    strTableContent[14, 3].value = intChangedErrors.ToString();
                    strTableContent[14, 4].value = "";
                    // Row 15 closes the section with a rule and is merged the same way as row 8.
                    strTableContent[15, 0].value = "<hr>";
                    strTableContent[15, 1].value = "";
                    strTableContent[15, 2].value = "";
                    strTableContent[15, 3].value = "";
                    strTableContent[15, 4].value = "";
                }
                else
                {
                    // With invalid event memory, row 9 shows the title and "n.a." as its state,
                    // and rows 11 to 14 are blanked. Row 10 keeps the empty cells from
                    // initialization.
                    strTableContent[9, 0].value = this.GetActivationSwitchImage(ReportPageOverview.ActivationSwitch.Activ);
                    strTableContent[9, 1].value = this.objXmlReader.GetLanguageNode("OverviewData", "ID_000018", "Event Memory"); //Event Memory
                    strTableContent[9, 2].value = "";
                    strTableContent[9, 3].value = "";
                    strTableContent[9, 4].value = this.GetOverviewStatus(ReportPageOverview.OverviewStatus.NotAvailable);
                    // In this branch the state cell also takes the active value format, which the
                    // valid branch does not apply.
                    strTableContent[9, 4].format = this.FormatWhiteValueActive;
                    strTableContent[9, 0].format.align = VALLAREX.BasisApplicationLayer.IO.HTML.Alignment.Middle;
                    strTableContent[9, 1].format = this.FormatWhiteValueActive;
                    strTableContent[11, 0].value = ""; //Number of Errors
                    strTableContent[11, 1].value = "";
                    strTableContent[11, 2].value = "";
                    strTableContent[11, 3].value = "";
                    strTableContent[11, 4].value = "";
                    strTableContent[12, 0].value = ""; //Number of Faults
                    strTableContent[12, 1].value = "";
                    strTableContent[12, 2].value = "";
                    strTableContent[12, 3].value = "";
                    strTableContent[12, 4].value = "";
                    strTableContent[13, 0].value = "";
                    strTableContent[13, 1].value = ""; //Number of EWS
                    strTableContent[13, 2].value = "";
                    strTableContent[13, 3].value = "";
                    strTableContent[13, 4].value = "";
                    strTableContent[14, 0].value = ""; //Number of Notes
                    strTableContent[14, 1].value = "";
                    strTableContent[14, 2].value = "";
                    strTableContent[14, 3].value = "";
                    strTableContent[14, 4].value = "";
                    strTableContent[15, 0].value = "<hr>";
                    strTableContent[15, 1].value = "";
                    strTableContent[15, 2].value = "";
                    strTableContent[15, 3].value = "";
                    strTableContent[15, 4].value = "";
                }
                // There is one merge entry per separator row, each covering five cells from column
                // 0. Rows 8 and 15 get a rule in every branch, so both merges always land on
                // separator rows.
                strMerge = new VALLAREX.BasisApplicationLayer.IO.HTML.HtmlTabMergeRow[2];
                strMerge[0].row = 8;
                strMerge[0].startpos = 0;
                strMerge[0].NumberOfCells = 5;
                strMerge[1].row = 15;
                strMerge[1].startpos = 0;
                strMerge[1].NumberOfCells = 5;

                // The grid and merges go to HTMLWriter.Table in a single call, and its result
                // replaces any earlier content.
                strHTMLCodeContent = VALLAREX.BasisApplicationLayer.IO.HTML.HTMLWriter.Table(strTableContent, 0, 0, 100, true, strMerge).ToString();
            }
            catch
            {
                // Any exception while building the table, including one from the OEM conversion or
                // a language lookup, replaces the table with a single attention message.
                strHTMLCodeContent = VALLAREX.BasisApplicationLayer.IO.HTML.HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("OverviewData", "ID_000000", "?_Data is not available!", "|", "<br>"), ResourceReportFilenames.FilenameImageAttention, VALLAREX.BasisApplicationLayer.IO.HTML.HtmlStyle.Attention).ToString();
            }
        }

        /// <summary>
        /// Get the Overview status informations as string
        /// </summary>
        private string GetOverviewStatus(ReportPageOverview.OverviewStatus value)
        {
            string strStatusDeleted;
            string strStatusNotDeleted;
            string strStatusOK;
            string strStatusWarning;
            string strStatusError;
            string strStatusChanges;
            string strStatusNoChanges;
            string strStatusNotAvailable;

            // All seven labels are looked up through objXmlReader on every call, whichever value
            // is requested.
            strStatusDeleted = this.objXmlReader.GetLanguageNode("OverviewData", "ID_000027", "Deleted");
            strStatusNotDeleted = this.objXmlReader.GetLanguageNode("OverviewData", "ID_000028", "Not Deleted");
            strStatusOK = this.objXmlReader.GetLanguageNode("OverviewData", "ID_000090", "OK");
            strStatusWarning = this.objXmlReader.GetLanguageNode("OverviewData", "ID_000091", "Warning");
            strStatusError = this.objXmlReader.GetLanguageNode("OverviewData", "ID_000092", "Error");
            strStatusChanges = this.objXmlReader.GetLanguageNode("OverviewData", "ID_000083", "Changes");
            strStatusNoChanges = this.objXmlReader.GetLanguageNode("OverviewData", "ID_000084", "No Changes");
            // The not-available text is a fixed string, not a language lookup.
            strStatusNotAvailable = "n.a.";
            switch (value)
            {
                case ReportPageOverview.OverviewStatus.Changes:
                    return strStatusChanges;
                case ReportPageOverview.OverviewStatus.NoChanges:
                    return strStatusNoChanges;
                case ReportPageOverview.OverviewStatus.Deleted:
                    return strStatusDeleted;
                case ReportPageOverview.OverviewStatus.NotDeleted:
                    return strStatusNotDeleted;
                case ReportPageOverview.OverviewStatus.OK:
                    return strStatusOK;
                case ReportPageOverview.OverviewStatus.Error:
                    return strStatusError;
                case ReportPageOverview.OverviewStatus.Warning:
                    return strStatusWarning;
                case ReportPageOverview.OverviewStatus.NotAvailable:
                    return strStatusNotAvailable;

            }
            // Reached for Empty and for any other value without a case, such as an int cast to the
            // enum outside its members.
            return "---";
        }

        /// <summary>
        /// Checks if one of the filter options is on.
        /// </summary>
        private string GetFilterInformation(CustomeEventMemory filterValue)
        {
            // Becomes true if any of the eight priority flags is set. The checks are independent,
            // so their order does not matter. For example, only Prio6 set gives "ON", and none set
            // gives "OFF".
            bool blnOneIsActive = false;

            if (filterValue.Prio1)
            {
                blnOneIsActive = true;
            }

            if (filterValue.Prio2)
            {
                blnOneIsActive = true;
            }

            if (filterValue.Prio3)
            {
                blnOneIsActive = true;
            }

            if (filterValue.Prio4)
            {
                blnOneIsActive = true;
            }

            if (filterValue.Prio5)
            {
                blnOneIsActive = true;
            }

            if (filterValue.Prio6)
            {
                blnOneIsActive = true;
            }

            if (filterValue.Prio7)
            {
                blnOneIsActive = true;
            }

            if (filterValue.Prio8)
            {
                blnOneIsActive = true;
            }
            // The returned texts are fixed strings, not language lookups.
            string strFilterOn = "ON";

            string strFilterOff = "OFF";

            if (blnOneIsActive)
            {
                return strFilterOn;
            }

            return strFilterOff;
        }

        /// <summary>
        /// Get the Activation Switch Souce
        /// </summary>
        private string GetActivationSwitchImage(ReportPageOverview.ActivationSwitch value)
        {
            string strActive = "SelectON.gif";

            string strUnactive = "SelectOFF.gif";

            strActive = System.IO.Path.Combine(strPathHTMLImages, strActive);
            strUnactive = System.IO.Path.Combine(strPathHTMLImages, strUnactive);

            strActive = "<img src='File:///" + strActive + "' alt='active' >";
            strUnactive = "<img src='File:///" + strUnactive + "' alt='inactive' >";

            switch (value)
            {
                case ReportPageOverview.ActivationSwitch.Activ:
                    return strActive;
                case ReportPageOverview.ActivationSwitch.NotActive:
                    return strUnactive;
            }
            // Reached only for values outside the two enum members.
            return "---";
        }
        #endregion
    }
}
