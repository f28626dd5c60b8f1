/*
 * Builds the event-memory part of an HTML report from an ECU file. It keeps only the stored event
 * rows whose priority switch is on in the report settings, then sorts the kept rows into four
 * category arrays (priorities 1–2, 3–4, 5/6/8 and 7) and one array of all kept rows. CreatePage
 * creates the page header generator and then calls CreateEventMemContent, which filters the rows,
 * builds the status header and tab strips, writes one page per event in each category, and leaves
 * the general comparison table in strHTMLCodeContent for CreatePage to write. The counters and
 * category arrays are instance fields that the tab, table and timing-picture builders all read
 * afterwards, so they must be filled before any of those run. Each per-event page joins an
 * overview table with five switchable blocks, and many small helpers turn raw row columns into
 * display strings.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Resources;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using VALLAREX.BasisApplicationLayer;
using VALLAREX.BasisApplicationLayer.Converter;
using VALLAREX.BasisApplicationLayer.Defines;
using VALLAREX.BasisApplicationLayer.IO.HTML;
using VALLAREX.DiagnosticLayer.EventINIFile;
using VALLAREX.DiagnosticLayer.EventTabFile;
using VALLAREX.DiagnosticLayer.ECUFile;
using VALLAREX.DiagnosticLayer.Defines;

namespace VALLAREX.Reporter.Pages.DIWA5H
{
    public class ReportPageEventMemory : ReportPage
    {
        #region Private Member

        /// <summary>
        /// This field and the three below each hold one tab-strip HTML string per event of a
        /// category, indexed from 0, and are filled by CreateMinorTabPage. For a category with one
        /// event or none, the array has the single entry "&lt;br&gt;", and CreateEventMemContent
        /// indexes it only in the branch for more than one event.
        /// </summary>
        private String[] strHTMLCodeEventMemNavMinorError;

        private String[] strHTMLCodeEventMemNavMinorFault;

        private String[] strHTMLCodeEventMemNavMinorNote;

        private String[] strHTMLCodeEventMemNavMinorEarly;


        /// <summary>
        /// Number of event rows that pass the priority filter. Each kept priority from 1 to 8 falls
        /// into exactly one category, so this equals the sum of the four category counters below.
        /// It sizes AllEventsArray, the column count of the general table and the timing histogram.
        /// These counters are zero only in a new instance, and nothing in this class resets them,
        /// so a second CreatePage call on the same object adds to the earlier counts.
        /// </summary>
        private uint iNrOfEvents;

        /// <summary>
        /// Kept rows with priority 1 or 2. This count sizes AllErrorsArray and appears in the error
        /// tab name.
        /// </summary>
        private uint iNrOfErrors;

        /// <summary>
        /// Kept rows with priority 3 or 4.
        /// </summary>
        private uint iNrOfFaults;

        /// <summary>
        /// Kept rows with priority 5, 6 or 8. Priority 8 is grouped here, not after 7.
        /// </summary>
        private uint iNrOfNotes;

        /// <summary>
        /// Kept rows with priority 7 only.
        /// </summary>
        private uint iNrOfEarlyWarnings;


        /// <summary>
        /// Copy of every kept row, in source order, with all columns of the ECU event array. Column
        /// 5 is the priority, and columns 2 and 3 form the event code as column2 * 256 + column3.
        /// Other fixed columns are read by index later, up to column 92.
        /// </summary>
        private uint[,] AllEventsArray;

        /// <summary>
        /// Category copies in source order. Each is allocated from its counter in the first pass,
        /// so the second pass fills every row exactly. A counter of zero gives a zero-row array,
        /// which SingleEventTab turns into a message.
        /// </summary>
        private uint[,] AllErrorsArray;

        private uint[,] AllFaultsArray;

        private uint[,] AllNotesArray;

        private uint[,] AllEarlyWarningsArray;


        /// <summary>
        /// Filter and status block from CreateEventMemStatusCode. It is embedded into the page
        /// header through objPageHeaderGen.
        /// </summary>
        private String strHTMLCodeEventMemHeader = "";

        /// <summary>
        /// Each NavMajor string is the same five-tab strip from CreateMajorTabPage, with a
        /// different tab marked current. The tab names contain the category counts, so these
        /// strings are built only after the counting pass.
        /// </summary>
        private String strHTMLCodeEventMemNavMajorError = "";

        private String strHTMLCodeEventMemNavMajorFault = "";

        private String strHTMLCodeEventMemNavMajorNote = "";

        private String strHTMLCodeEventMemNavMajorGeneral = "";

        private String strHTMLCodeEventMemNavMajorEarly = "";

        /// <summary>
        /// Created in CreateEventMemContent when the event memory is valid. GeneralEventTab and
        /// SingleEventTab look up event descriptions through it, so they only work after that
        /// point.
        /// </summary>
        private EventINIManager EvINImanager;

        /// <summary>
        /// Replace set passed to every GetEventINIData call. The constructor fills it with the
        /// single entry "|".
        /// </summary>
        private List<String> ReplaceList;


        /// <summary>
        /// FormatExpertHead* and FormatEventMemberDropDown* are preset in the constructor with left
        /// and middle alignment. The head formats have widths of 55 or -1 and the drop-down formats
        /// a width of 230.
        /// </summary>
        private HtmlTabFieldFormat FormatExpertHeadEmpty;

        private HtmlTabFieldFormat FormatExpertHeadBlue;

        private HtmlTabFieldFormat FormatExpertHeadValue;

        private HtmlTabFieldFormat FormatEventMemberDropDownText;

        private HtmlTabFieldFormat FormatEventMemberDropDownEmpty;

        /// <summary>
        /// Value-cell format for the two-column overview, environment and description tables. It is
        /// left/middle aligned, width -1, White style, with no ID.
        /// </summary>
        private HtmlTabFieldFormat FormatWhiteValue;
       
        #endregion

        #region Construtor / Dekonstruktor
       

        /// <summary>
        /// Stores the report folder and sets the general event-memory page as this page's file.
        /// Per-event pages go to the same folder under an index prefix such as "1_".
        /// </summary>
        public ReportPageEventMemory(String path)
        {
            strPathHTMLReport = path;
            // The general page is the one CreatePage writes. The category pages get their own file
            // names inside CreateEventMemContent.
            strFilenamePage = Path.Combine(strPathHTMLReport, ResourceReportFilenames.FilenamePageEventMemoryGeneral);

            ReplaceList = new List<string>();
            ReplaceList.Add("|");

            // Every HtmlTabFieldFormat used by this page is set up once here. Styles used only by
            // the shared base formats (FormatValueBright, FormatVLegendeBright and others) come
            // from elsewhere.
            FormatExpertHeadEmpty = new HtmlTabFieldFormat();
            FormatExpertHeadBlue = new HtmlTabFieldFormat();
            FormatExpertHeadValue = new HtmlTabFieldFormat();
            FormatEventMemberDropDownText = new HtmlTabFieldFormat();
            FormatEventMemberDropDownEmpty = new HtmlTabFieldFormat();

            // The two drop-down formats differ only in style class: HeadLineValueEMTop for text
            // and HeadLineEmpty for blank cells.
            FormatEventMemberDropDownText.align = Alignment.left;
            FormatEventMemberDropDownText.valign = Valignment.middle;
            FormatEventMemberDropDownText.width = 230;
            FormatEventMemberDropDownText.classe = HtmlStyle.HeadLineValueEMTop;

            FormatEventMemberDropDownEmpty.align = Alignment.left;
            FormatEventMemberDropDownEmpty.valign = Valignment.middle;
            FormatEventMemberDropDownEmpty.width = 230;
            FormatEventMemberDropDownEmpty.classe = HtmlStyle.HeadLineEmpty;

            FormatExpertHeadEmpty.prozent = false;
            FormatExpertHeadEmpty.align = Alignment.left;
            FormatExpertHeadEmpty.valign = Valignment.middle;
            FormatExpertHeadEmpty.width = 55;
            FormatExpertHeadEmpty.prozent = false;

            // The head formats below use width -1 with prozent off, and differ from each other
            // only in style class.
            FormatExpertHeadBlue.align = Alignment.left;
            FormatExpertHeadBlue.valign = Valignment.middle;
            FormatExpertHeadBlue.width = -1;
            FormatExpertHeadBlue.prozent = false;
            FormatExpertHeadBlue.classe = HtmlStyle.HeadLineBlueMitte;

            FormatExpertHeadValue.align = Alignment.left;
            FormatExpertHeadValue.valign = Valignment.middle;
            FormatExpertHeadValue.width = -1;
            FormatExpertHeadValue.prozent = false;
            FormatExpertHeadValue.classe = HtmlStyle.White;

            // FormatWhiteValue is the one preset here that the table builders in this class assign
            // to cells.
            FormatWhiteValue = new HtmlTabFieldFormat();
            FormatWhiteValue.align = Alignment.left;
            FormatWhiteValue.valign = Valignment.middle;
            FormatWhiteValue.width = -1;
            FormatWhiteValue.prozent = false;
            FormatWhiteValue.classe = HtmlStyle.White;
            FormatWhiteValue.useID = UseID.no;

            FormatExpertHeadEmpty.useID = UseID.no;
            FormatExpertHeadBlue.useID = UseID.no;
            FormatExpertHeadValue.useID = UseID.no;
        }
        

        #endregion


        //----------------------------------------------------------------------------------------

        #region Methoden

        /// <summary>
        /// Create the html page with the result
        /// </summary>
        public ReportingResult CreatePage(KWP_DIWA5H_ECUFile dataObject)
        {
            // Any exception from building the header, creating the content or writing the general
            // page becomes a ReportingResult with PageIOError, the exception message and
            // ResultIsValid false, so callers receive a result instead of an exception.
            try
            {

                // The header generator must exist before CreateEventMemContent runs, because that
                // method asks it again for a header that includes the event-memory status block.
                // That later call replaces the header set on the next line.
                objPageHeaderGen = new ReportPageHeaderGenerator(ReportContentPages.EventMemory, dataObject);
                strHTMLCodeHeader = objPageHeaderGen.GetHeaderHTMLTab();

                // Writes the per-category event pages itself and leaves the body of the general
                // page in strHTMLCodeContent.
                this.CreateEventMemContent(dataObject);
                // The general page is written last, with an empty middle script argument and only
                // the header end script. If CreateEventMemContent took one of its message
                // branches, this page holds only that message.
                this.WriteHTMLPage(strFilenamePage, strHTMLCodeContent, "", JSEndCodeForHeader);
                

                return new ReportingResult { ResultIsValid = true };

            }
            catch (Exception ex)
            {
                return new ReportingResult { PageState = ReportPageState.PageIOError, Message = ex.Message.ToString(), ResultIsValid = false };

            }

        }
        

        /// <summary>
        /// Created the content of the event mem
        /// </summary> 
        private void CreateEventMemContent(KWP_DIWA5H_ECUFile dataObject)
        {
           
            // Every failure inside is caught at the end and turns the general page body into an
            // attention message. Pages already written by WriteHTMLPage before the failure stay on
            // disk. Row accesses past the column count of short rows also end here.
            try
            {

                // When the ECU file marks its event memory as invalid, only the ID_000044 message
                // with the info image is produced. No status header is rebuilt and no per-event
                // pages are written.
                if (dataObject.EventMemory.DataIsValid)
                {

                    // Set true below when the ECU reports zero current events. It is then passed
                    // as the EventMemIsDeleted flag of CreateEventMemStatusCode.
                    Boolean EventsAvailable = false;
                    // A fresh manager per run. All description lookups for this page go through
                    // it.
                    EvINImanager = new EventINIManager();

                    // A null event array skips filtering and writes no per-event pages. The else
                    // branch shows the status block as deleted and the no-events message.
                    if (dataObject.EventMemory.ArrayOfEvents != null)
                    {
                        
                        
                        // The first pass only counts, so that the category arrays can be allocated
                        // at their exact sizes. Column 5 holds the priority, and each priority is
                        // counted only if its filter switch is on. Rows with a priority outside
                        // 1–8 match no check and are skipped in both passes. Example: priorities
                        // [1, 3, 7, 9] with all switches on give errors 1, faults 1, notes 0,
                        // early warnings 1 and events 3.
                        for (int iIndex = 0; iIndex < dataObject.EventMemory.ArrayOfEvents.GetLength(0); iIndex++)
                        {
                         if (objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio1 && dataObject.EventMemory.ArrayOfEvents[iIndex, 5] == 1)
                            {
                                iNrOfErrors++;
                                iNrOfEvents++;

                            }

                         if (objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio2 && dataObject.EventMemory.ArrayOfEvents[iIndex, 5] == 2)
                            {
                                iNrOfErrors++;
                                iNrOfEvents++;

                            }

                         if (objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio3 && dataObject.EventMemory.ArrayOfEvents[iIndex, 5] == 3)
                            {
                                iNrOfFaults++;
                                iNrOfEvents++;

                            }

                         if (objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio4 && dataObject.EventMemory.ArrayOfEvents[iIndex, 5] == 4)
                            {
                                iNrOfFaults++;
                                iNrOfEvents++;

                            }

                         if (objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio5 && dataObject.EventMemory.ArrayOfEvents[iIndex, 5] == 5)
                            {
                                iNrOfNotes++;
                                iNrOfEvents++;

                            }

                         if (objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio6 && dataObject.EventMemory.ArrayOfEvents[iIndex, 5] == 6)
                            {
                                iNrOfNotes++;
                                iNrOfEvents++;

                            }

                         // The checks run in the order 1–6, 8, 7. Each compares against a
                         // different value, so a row matches at most one of them and the total
                         // never counts a row twice.
                         if (objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio8 && dataObject.EventMemory.ArrayOfEvents[iIndex, 5] == 8)
                            {
                                iNrOfNotes++;
                                iNrOfEvents++;

                            }

                         if (objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio7 && dataObject.EventMemory.ArrayOfEvents[iIndex, 5] == 7)
                            {
                                iNrOfEarlyWarnings++;
                                iNrOfEvents++;
                            }


                        }

                            // Every array keeps all source columns, so the later code can read
                            // fixed columns (the priority, the event code, time stamps, column 92
                            // and expert values from column 52 on) the same way on any of them.
                            AllEventsArray = new uint[iNrOfEvents, dataObject.EventMemory.ArrayOfEvents.GetLength(1)];
                            AllErrorsArray = new uint[iNrOfErrors, dataObject.EventMemory.ArrayOfEvents.GetLength(1)];
                            AllFaultsArray = new uint[iNrOfFaults, dataObject.EventMemory.ArrayOfEvents.GetLength(1)];
                            AllNotesArray = new uint[iNrOfNotes, dataObject.EventMemory.ArrayOfEvents.GetLength(1)];
                            AllEarlyWarningsArray = new uint[iNrOfEarlyWarnings, dataObject.EventMemory.ArrayOfEvents.GetLength(1)];

                            // Write positions for the second pass. After the loop each one equals
                            // the matching counter.
                            int iIndexAll = 0;
                            int iIndexError = 0;
                            int iIndexFaults = 0;
                            int iIndexNotes = 0;
                            int iIndexWarnings = 0;




                            // The second pass repeats the counting filter exactly. The two tests
                            // must stay identical, or a write index would run past the end of an
                            // array sized in the first pass, which would throw into this method's
                            // catch.
                            for (int iIndex = 0; iIndex < dataObject.EventMemory.ArrayOfEvents.GetLength(0); iIndex++)
                            {
                                if (((objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio1) && (dataObject.EventMemory.ArrayOfEvents[iIndex, 5] == 1)) || ((objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio2) && (dataObject.EventMemory.ArrayOfEvents[iIndex, 5] == 2))
                                   || ((objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio3) && (dataObject.EventMemory.ArrayOfEvents[iIndex, 5] == 3)) || ((objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio4) && (dataObject.EventMemory.ArrayOfEvents[iIndex, 5] == 4))
                                   || ((objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio5) && (dataObject.EventMemory.ArrayOfEvents[iIndex, 5] == 5)) || ((objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio6) && (dataObject.EventMemory.ArrayOfEvents[iIndex, 5] == 6))
                                   || ((objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio7) && (dataObject.EventMemory.ArrayOfEvents[iIndex, 5] == 7)) || ((objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio8) && (dataObject.EventMemory.ArrayOfEvents[iIndex, 5] == 8)))
                                    {
                                        //Copy anyway into all array
                                        for (int iIndex2 = 0; iIndex2 < dataObject.EventMemory.ArrayOfEvents.GetLength(1); iIndex2++)
                                        {
                                            AllEventsArray[iIndexAll, iIndex2] = dataObject.EventMemory.ArrayOfEvents[iIndex, iIndex2];
            
                                        }

                                        // iIndexAll advances once per kept row, so AllEventsArray
                                        // row k is the k-th kept row in source order.
                                        iIndexAll++;


                                        // The category split mirrors the counting loop: 1–2
                                        // errors, 3–4 faults, 5/6/8 notes and 7 early warnings.
                                        // The outer test already confirmed that the switch for
                                        // this priority is on.
                                        if ((dataObject.EventMemory.ArrayOfEvents[iIndex, 5] == 1) || (dataObject.EventMemory.ArrayOfEvents[iIndex, 5] == 2))
                                        {
                                            for (int iIndex2 = 0; iIndex2 < dataObject.EventMemory.ArrayOfEvents.GetLength(1); iIndex2++)
                                            {
                                                AllErrorsArray[iIndexError, iIndex2] = dataObject.EventMemory.ArrayOfEvents[iIndex, iIndex2];

                                            }

                                            iIndexError++;
                                        }


                                        // Faults: priorities 3 and 4.
                                        if ((dataObject.EventMemory.ArrayOfEvents[iIndex, 5] == 3) || (dataObject.EventMemory.ArrayOfEvents[iIndex, 5] == 4))
                                        {
                                            for (int iIndex2 = 0; iIndex2 < dataObject.EventMemory.ArrayOfEvents.GetLength(1); iIndex2++)
                                            {
                                                AllFaultsArray[iIndexFaults, iIndex2] = dataObject.EventMemory.ArrayOfEvents[iIndex, iIndex2];

                                            }

                                            iIndexFaults++;
                                        }


                                        // Notes take 5, 6 and 8, as in the counting loop.
                                        if ((dataObject.EventMemory.ArrayOfEvents[iIndex, 5] == 5) || (dataObject.EventMemory.ArrayOfEvents[iIndex, 5] == 6) || (dataObject.EventMemory.ArrayOfEvents[iIndex, 5] == 8))
                                        {
                                            for (int iIndex2 = 0; iIndex2 < dataObject.EventMemory.ArrayOfEvents.GetLength(1); iIndex2++)
                                            {
                                                AllNotesArray[iIndexNotes, iIndex2] = dataObject.EventMemory.ArrayOfEvents[iIndex, iIndex2];

                                            }

                                            iIndexNotes++;
                                        }

                                        // Early warnings: priority 7 only.
                                        if (dataObject.EventMemory.ArrayOfEvents[iIndex, 5] == 7)
                                        {
                                            for (int iIndex2 = 0; iIndex2 < dataObject.EventMemory.ArrayOfEvents.GetLength(1); iIndex2++)
                                            {
                                                AllEarlyWarningsArray[iIndexWarnings, iIndex2] = dataObject.EventMemory.ArrayOfEvents[iIndex, iIndex2];

                                            }

                                            iIndexWarnings++;
                                        }
                                    }
                            }


                        // A current-event count of zero makes the status block show the deleted
                        // state and the empty-memory icon.
                        if (dataObject.EventMemory.StatusNumberOfCurrentEvents == 0)
                        {
                            EventsAvailable = true;
                        }
                        else
                        {
                            EventsAvailable = false;
                        }

                        // Builds the status block first, which also writes Priority.png, so that
                        // the regenerated header can embed it.
                        strHTMLCodeEventMemHeader = CreateEventMemStatusCode(EventsAvailable);
                        strHTMLCodeHeader = objPageHeaderGen.GetHeaderHTMLTab(strHTMLCodeEventMemHeader);


                        // The major strips differ only in which tab is current. Each category page
                        // embeds the strip with its own tab current, and the general page uses the
                        // General one.
                        strHTMLCodeEventMemNavMajorError = CreateMajorTabPage(ReportPages.Error);
                        strHTMLCodeEventMemNavMajorFault = CreateMajorTabPage(ReportPages.Fault);
                        strHTMLCodeEventMemNavMajorNote = CreateMajorTabPage(ReportPages.Note);
                        strHTMLCodeEventMemNavMajorEarly = CreateMajorTabPage(ReportPages.Early);
                        strHTMLCodeEventMemNavMajorGeneral = CreateMajorTabPage(ReportPages.General);


                        // The minor strips hold one entry per event for categories with more than
                        // one event. A null result from CreateMinorTabPage makes the [i - 1]
                        // access below throw, which ends in the catch of this method.
                        strHTMLCodeEventMemNavMinorError = CreateMinorTabPage(ReportPages.Error);
                        strHTMLCodeEventMemNavMinorFault = CreateMinorTabPage(ReportPages.Fault);
                        strHTMLCodeEventMemNavMinorNote = CreateMinorTabPage(ReportPages.Note);
                        strHTMLCodeEventMemNavMinorEarly = CreateMinorTabPage(ReportPages.Early);


                        // The general body is appended with +=, so anything strHTMLCodeContent
                        // already holds stays in front of the General strip and table.
                        strHTMLCodeContent += strHTMLCodeEventMemNavMajorGeneral + "<br>" + GeneralEventTab(dataObject);



                        // With more than one error, each event i (counted from 1) gets its own
                        // page named i_<error file>. The page carries the major strip, minor strip
                        // i - 1 and the event tabs. The script part of the SingleEventTab result
                        // is placed before the header end script.
                        if (iNrOfErrors > 1)
                        {
                            String[] EventTabMinor;
                            for (int i = 1; i <= iNrOfErrors; i++)
                            {
                                
                                // SingleEventTab takes the 1-based position and converts it to a
                                // row index itself.
                                EventTabMinor = SingleEventTab(i, AllErrorsArray, dataObject);

                                this.WriteHTMLPage(Path.Combine(strPathHTMLReport, i + "_" + ResourceReportFilenames.FilenamePageEventMemoryError), strHTMLCodeEventMemNavMajorError + "<br class='comment01'>" + strHTMLCodeEventMemNavMinorError[i - 1] + "<br  class='comment01'>" + EventTabMinor[0], ResourceReportHTMLCode.HTMLCodeJSEventMem, EventTabMinor[1] + JSEndCodeForHeader);
                            }
                        }
                        else
                        {
                            // With one error or none, only 1_<error file> is written, without a
                            // minor strip. The major tab links always point at the 1_ file, so
                            // this page exists even for an empty category. For zero errors,
                            // SingleEventTab returns the ID_003004 message, because 1 exceeds the
                            // zero rows of the array.
                            String[] EventTabMinor;
                            EventTabMinor = SingleEventTab(1, AllErrorsArray, dataObject);
                            this.WriteHTMLPage(Path.Combine(strPathHTMLReport, "1_" + ResourceReportFilenames.FilenamePageEventMemoryError), strHTMLCodeEventMemNavMajorError + "<br  class='comment01'>" + EventTabMinor[0], ResourceReportHTMLCode.HTMLCodeJSEventMem, EventTabMinor[1] + JSEndCodeForHeader);
                        }


                        // Same per-event page pattern for faults, using AllFaultsArray and the
                        // fault strips.
                        if (iNrOfFaults > 1)
                        {
                            String[] EventTabMinor;
                            for (int i = 1; i <= iNrOfFaults; i++)
                            {
                                
                                EventTabMinor = SingleEventTab(i, AllFaultsArray, dataObject);

                                this.WriteHTMLPage(Path.Combine(strPathHTMLReport, i + "_" + ResourceReportFilenames.FilenamePageEventMemoryFault), strHTMLCodeEventMemNavMajorFault + "<br class='comment01'>" + strHTMLCodeEventMemNavMinorFault[i - 1] + "<br class='comment01'>" + EventTabMinor[0], ResourceReportHTMLCode.HTMLCodeJSEventMem, EventTabMinor[1] + JSEndCodeForHeader);
                            }
                        }
                        else
                        {
                            // One fault or none: only 1_<fault file> is written, as in the error
                            // case.
                            String[] EventTabMinor;
                            EventTabMinor = SingleEventTab(1, AllFaultsArray, dataObject);
                            this.WriteHTMLPage(Path.Combine(strPathHTMLReport, "1_" + ResourceReportFilenames.FilenamePageEventMemoryFault), strHTMLCodeEventMemNavMajorFault + "<br class='comment01'>" + EventTabMinor[0], ResourceReportHTMLCode.HTMLCodeJSEventMem, EventTabMinor[1] + JSEndCodeForHeader);
                        }


                        // Same pattern for notes (priorities 5, 6 and 8).
                        if (iNrOfNotes > 1)
                        {
                            String[] EventTabMinor;
                            for (int i = 1; i <= iNrOfNotes; i++)
                            {
                                
                                EventTabMinor = SingleEventTab(i, AllNotesArray, dataObject);

                                this.WriteHTMLPage(Path.Combine(strPathHTMLReport, i + "_" + ResourceReportFilenames.FilenamePageEventMemoryNote), strHTMLCodeEventMemNavMajorNote + "<br class='comment01'>" + strHTMLCodeEventMemNavMinorNote[i - 1] + "<br class='comment01'>" + EventTabMinor[0], ResourceReportHTMLCode.HTMLCodeJSEventMem, EventTabMinor[1] + JSEndCodeForHeader);
                            }
                        }
                        else
                        {
                            // One note or none: only 1_<note file> is written.
                            String[] EventTabMinor;
                            EventTabMinor = SingleEventTab(1, AllNotesArray, dataObject);
                            this.WriteHTMLPage(Path.Combine(strPathHTMLReport, "1_" + ResourceReportFilenames.FilenamePageEventMemoryNote), strHTMLCodeEventMemNavMajorNote + "<br class='comment01'>" + EventTabMinor[0], ResourceReportHTMLCode.HTMLCodeJSEventMem, EventTabMinor[1] + JSEndCodeForHeader);
                        }


                        // Same pattern for early warnings (priority 7).
                        if (iNrOfEarlyWarnings > 1)
                        {
                            String[] EventTabMinor;
                            for (int i = 1; i <= iNrOfEarlyWarnings; i++)
                            {
                                
                                EventTabMinor = SingleEventTab(i, AllEarlyWarningsArray, dataObject);

                                this.WriteHTMLPage(Path.Combine(strPathHTMLReport, i + "_" + ResourceReportFilenames.FilenamePageEventMemoryEarlyWarning), strHTMLCodeEventMemNavMajorEarly + "<br class='comment01'>" + strHTMLCodeEventMemNavMinorEarly[i - 1] + "<br class='comment01'>" + EventTabMinor[0], ResourceReportHTMLCode.HTMLCodeJSEventMem, EventTabMinor[1] + JSEndCodeForHeader);
                            }
                        }
                        else
                        {
                            // One early warning or none: only 1_<early warning file> is written.
                            String[] EventTabMinor;
                            EventTabMinor = SingleEventTab(1, AllEarlyWarningsArray, dataObject);
                            this.WriteHTMLPage(Path.Combine(strPathHTMLReport, "1_" + ResourceReportFilenames.FilenamePageEventMemoryEarlyWarning), strHTMLCodeEventMemNavMajorEarly + "<br class='comment01'>" + EventTabMinor[0], ResourceReportHTMLCode.HTMLCodeJSEventMem, EventTabMinor[1] + JSEndCodeForHeader);
                        }
                    }
                    
                    else
                    {
                        // Null event array: the status block is built in its deleted form and
                        // embedded in the header, and the general page shows the ID_003005
                        // no-events message.
                        strHTMLCodeEventMemHeader = CreateEventMemStatusCode(true);
                        strHTMLCodeHeader = objPageHeaderGen.GetHeaderHTMLTab(strHTMLCodeEventMemHeader);

                        strHTMLCodeContent = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("EventMemory", "ID_003005", "?_Empty"), ResourceReportFilenames.FilenameImageInfo, HtmlStyle.Normal).ToString();
                    }

                }
                else
                {
                    // Invalid event memory: the header from CreatePage stays unchanged, and the
                    // general page carries only the ID_000044 message with the info image.
                    strHTMLCodeContent = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("EventMemory", "ID_000044", "?_Empty"), ResourceReportFilenames.FilenameImageInfo, HtmlStyle.Normal).ToString();
                }
            }
            catch (Exception ex)
            {

                // Same text as the invalid-memory case but with the attention image, so to the
                // user an exception differs from invalid data only by the icon.
                strHTMLCodeContent = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("EventMemory", "ID_000044", "?_Empty"), ResourceReportFilenames.FilenameImageAttention, HtmlStyle.Normal).ToString();
            }
        }



        #region General-Code


        /// <summary>
        /// Builds the side-by-side comparison table of all kept events. The row is the attribute
        /// (51 rows), column 0 holds the legend and column i + 1 holds event i. When nothing passed
        /// the filter, it returns the ID_003005 message instead.
        /// </summary>
        private String GeneralEventTab(KWP_DIWA5H_ECUFile dataObject)
        {
            
            if (iNrOfEvents > 0)
            {
               
                // iNrOfEvents + 1 columns, because column 0 is taken by the legend. Example: three
                // kept events give a 51 × 4 grid.
                HtmlTabField[,] data = new HtmlTabField[51, iNrOfEvents + 1];
                // Three merged rows, one per section heading (rows 18, 23 and 28).
                HtmlTabMergeRow[] mergrow = new HtmlTabMergeRow[3];
               
                // With exactly one event, the side headline is turned off and the spacing grows
                // from 100 to 500. Both values go straight to HTMLWriter.Table.
                bool SideHeadline = true;
                int spacing = 100;


                if (iNrOfEvents == 1)
                {
                    SideHeadline = false;
                    spacing = 500;
                }

              
                // Rows 0 and 1 have no legend. Row 1 holds the priority and activity icons of each
                // event.
                data[0, 0].value = "";
                data[1, 0].value = "";


                // Legend texts come from the EventMemory language section, with "???" or "Not
                // available" as fallback. Rows 4, 21 and 26 join two texts with a line break.
                data[2, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000060", "???");
                data[3, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000061", "???");
                data[4, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000062", "???") + " <BR> " + objXmlReader.GetLanguageNode("EventMemory", "ID_000063", "???");

                data[5, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000064", "Not available");
                data[6, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000065", "Not available");
                data[7, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000091", "???");
                data[8, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000092", "???");
                data[9, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000090", "???");
                data[10, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000066", "???");
                data[11, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000067", "???");
                data[12, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000068", "???");
                data[13, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000069", "???");
                data[14, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000070", "???");
                data[15, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000071", "???");
                data[16, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000072", "???");
                data[17, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000073", "???");

                // Rows 18, 23 and 28 are section headings. Their text goes into column 1, not the
                // legend column, and the heading is later merged across all event columns.
                data[18, 1].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000074", "???");
                data[19, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000075", "???");
                data[20, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000076", "???");
                data[21, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000077", "???") + " <BR> " + objXmlReader.GetLanguageNode("EventMemory", "ID_000078", "???");
                data[22, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000079", "???");

                data[23, 1].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000080", "???");
                data[24, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000081", "???");
                data[25, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000082", "???");
                data[26, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000083", "???") + " <BR> " + objXmlReader.GetLanguageNode("EventMemory", "ID_000084", "???");
                data[27, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000085", "???");

                data[28, 0].value = "";
                data[28, 1].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000086", "???");
                data[29, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000087", "???");
                data[30, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000088", "???");
                data[31, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000089", "???");

                data[32, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000201", "???");
                data[33, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000202", "???");
                data[34, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000203", "???");
                data[35, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000204", "???");
                data[36, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000205", "???");
                data[37, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000206", "???");
                data[38, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000207", "???");
                data[39, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000208", "???");
                data[40, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000209", "???");

                data[41, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000301", "???");
                data[42, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000302", "???");
                data[43, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000303", "???");
                data[44, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000304", "???");
                data[45, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000305", "???");
                data[46, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000306", "???");
                data[47, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000307", "???");
                data[48, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000308", "???");
                data[49, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000309", "???");
                data[50, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000310", "???");

                // FormatValueBright is set to width 230 while the legend formats are assigned and
                // reset to -1 at the end, so the value cells assigned in the loop below get width
                // -1.
                FormatValueBright.width = 230;
                data[0, 0].format = FormatEmptyValue;
                data[1, 0].format = FormatEmptyValue;
                data[2, 0].format = FormatHLegendBlueBright;
                data[3, 0].format = FormatVLegendeBright;
                data[4, 0].format = FormatVLegendeBright;
                data[5, 0].format = FormatVLegendeBright;
                data[6, 0].format = FormatVLegendeBright;
                data[7, 0].format = FormatVLegendeBright;
                data[8, 0].format = FormatVLegendeBright;
                data[9, 0].format = FormatVLegendeBright;
                data[10, 0].format = FormatVLegendeBright;
                data[11, 0].format = FormatVLegendeBright;
                data[12, 0].format = FormatVLegendeBright;
                data[13, 0].format = FormatVLegendeBright;
                data[14, 0].format = FormatVLegendeBright;
                data[15, 0].format = FormatVLegendeBright;
                data[16, 0].format = FormatVLegendeBright;
                data[17, 0].format = FormatVLegendeBright;
                data[18, 0].format = FormatVLegendeBright;
                data[18, 1].format = FormatHLegendBlueBright;
                data[19, 0].format = FormatVLegendeBright;
                data[20, 0].format = FormatVLegendeBright;
                data[21, 0].format = FormatVLegendeBright;
                data[22, 0].format = FormatVLegendeBright;
                data[23, 0].format = FormatVLegendeBright;
                data[23, 1].format = FormatHLegendBlueBright;
                data[24, 0].format = FormatVLegendeBright;
                data[24, 0].format = FormatVLegendeBright;
                data[25, 0].format = FormatVLegendeBright;
                data[26, 0].format = FormatVLegendeBright;
                data[27, 0].format = FormatVLegendeBright;
                data[28, 0].format = FormatVLegendeBright;
                data[28, 1].format = FormatHLegendBlueBright;
                data[29, 0].format = FormatVLegendeBright;
                data[30, 0].format = FormatVLegendeBright;
                data[31, 0].format = FormatVLegendeBright;
                data[32, 0].format = FormatVLegendeBright;
                data[33, 0].format = FormatVLegendeBright;
                data[34, 0].format = FormatVLegendeBright;
                data[35, 0].format = FormatVLegendeBright;
                data[36, 0].format = FormatVLegendeBright;
                data[37, 0].format = FormatVLegendeBright;
                data[38, 0].format = FormatVLegendeBright;
                data[39, 0].format = FormatVLegendeBright;
                data[40, 0].format = FormatVLegendeBright;
                data[41, 0].format = FormatVLegendeBright;
                data[42, 0].format = FormatVLegendeBright;
                data[43, 0].format = FormatVLegendeBright;
                data[44, 0].format = FormatVLegendeBright;
                data[45, 0].format = FormatVLegendeBright;
                data[46, 0].format = FormatVLegendeBright;
                data[47, 0].format = FormatVLegendeBright;
                data[48, 0].format = FormatVLegendeBright;
                data[49, 0].format = FormatVLegendeBright;
                data[50, 0].format = FormatVLegendeBright;
                // From here on FormatValueBright has width -1 again for all later cells and
                // methods.
                FormatValueBright.width = -1;

               
                // Fills column i + 1 from row i of AllEventsArray. Every event gets all 51 rows,
                // with "n.a." text where no description was found.
                for (int i = 0; i < iNrOfEvents; i++)
                {
                    EventINIDesciprtionData ShortDescription;
                    EventINIDesciprtionData PrioDescription;
                    // The description is looked up by the event code column2 * 256 + column3, and
                    // the priority text by column2 * 256 + column4. Example: columns 2, 3 and 4
                    // holding 0x12, 0x34 and 0x02 give the codes 0x1234 and 0x1202. "???" is
                    // passed as the fallback text.
                    ShortDescription = EvINImanager.GetEventINIData((int)AllEventsArray[i, 2] * 256 + (int)AllEventsArray[i, 3], ECUHardwareTyp.MD13_7_kV01, ProjectTyp.WanderersNight, "???", ReplaceList);
                    PrioDescription = EvINImanager.GetEventINIData((int)AllEventsArray[i, 2] * 256 + (int)AllEventsArray[i, 4], ECUHardwareTyp.MD13_7_kV01, ProjectTyp.WanderersNight, "???", ReplaceList);

                    data[0, 0 + i + 1].value = "";
                    // The priority icon is followed by the activity icon. The activity helper
                    // returns "---" instead for the not-available and error markers.
                    data[1, 0 + i + 1].value = GetPrioImageString(AllEventsArray[i, 5]) + GetActiveImageString(AllEventsArray[i, 1]);
                    // "N° " plus column 92 of the row, then the category name from
                    // GetPrioTextINICode. These are the same language IDs the major tab names use.
                    data[2, 0 + i + 1].value = "N° " + AllEventsArray[i, 92] + " / " + objXmlReader.GetLanguageNode("EventMemory", "ID_" + GetPrioTextINICode(AllEventsArray[i, 5]), "???");

                    // Without a valid description, row 3 falls back to the event code as six
                    // uppercase hex digits (0x1234 → "001234") and rows 4–13 read "n.a.".
                    if (ShortDescription.DataIsValid == true)
                    {
                        data[3, 0 + i + 1].value = ShortDescription.FaultCodeHex;
                        data[4, 0 + i + 1].value = GetRepairManualLinksString(ShortDescription.FaultCodeHex);
                        data[5, 0 + i + 1].value = ShortDescription.FaultLocation;
                        data[6, 0 + i + 1].value = ShortDescription.FaultType;
                        data[7, 0 + i + 1].value = ShortDescription.SetConditions;
                        data[8, 0 + i + 1].value = ShortDescription.TestConditions;
                        // "???" placeholders in the version text become spaces, and those in the
                        // fault type from the priority lookup become "---".
                        data[9, 0 + i + 1].value = ShortDescription.VersionsInformation.Replace("???", " ");
                        data[10, 0 + i + 1].value = PrioDescription.FaultType.Replace("???", "---");
                        data[11, 0 + i + 1].value = ShortDescription.SystemResponse;
                        data[12, 0 + i + 1].value = ShortDescription.PossibleCauses;
                        data[13, 0 + i + 1].value = ShortDescription.Instruction;
                    }
                    else
                    {
                        data[3, 0 + i + 1].value = ((int)AllEventsArray[i, 2] * 256 + (int)AllEventsArray[i, 3]).ToString("X6");
                        data[4, 0 + i + 1].value = "n.a.";
                        data[5, 0 + i + 1].value = "n.a.";
                        data[6, 0 + i + 1].value = "n.a.";
                        data[7, 0 + i + 1].value = "n.a.";
                        data[8, 0 + i + 1].value = "n.a.";
                        data[9, 0 + i + 1].value = "n.a.";
                        data[10, 0 + i + 1].value = "n.a.";
                        data[11, 0 + i + 1].value = "n.a.";
                        data[12, 0 + i + 1].value = "n.a.";
                        data[13, 0 + i + 1].value = "n.a.";
                    }

                    // Row 14 is the active or stored text from column 1, and row 15 the raw
                    // priority as one digit. Row 16 is a per-priority text whose ID is the
                    // priority plus 10 in six digits, so priority 3 → ID_000013.
                    data[14, 0 + i + 1].value = GetEventStateString(AllEventsArray[i, 1]);
                    data[15, 0 + i + 1].value = AllEventsArray[i, 5].ToString("D1");
                    data[16, 0 + i + 1].value = objXmlReader.GetLanguageNode("EventMemory", "ID_" + (AllEventsArray[i, 5] + 10).ToString("D6"), "---", "|", "<br>"); 
                    // The occurrence counter from column 7 is shown as is up to 250. Anything
                    // larger reads "> 250".
                    if (AllEventsArray[i, 7] <= 250)
                    {
                        data[17, 0 + i + 1].value = AllEventsArray[i, 7].ToString();
                    }
                    else
                    {
                        data[17, 0 + i + 1].value = "> 250";
                    }

                    // Rows 19 and 20 show columns 8 and 10 as hh:mm:ss under their start images,
                    // and rows 24 and 25 show columns 9 and 11 under the end images.
                    data[19, 0 + i + 1].value = GetTimeRiseFallString(AllEventsArray[i, 8], TimeImageSources.TimeStart1);
                    data[20, 0 + i + 1].value = GetTimeRiseFallString(AllEventsArray[i, 10], TimeImageSources.TimeStart2);
                    // The date and time parts are read backwards from the row: year from column 44
                    // down to seconds from column 39, and for the second stamp from 50 down to 45.
                    data[21, 0 + i + 1].value = GetTimeDateString(AllEventsArray[i, 44], AllEventsArray[i, 43], AllEventsArray[i, 42], AllEventsArray[i, 41], AllEventsArray[i, 40], AllEventsArray[i, 39], TimeImageSources.TimeDate);
                    // Mileage of the first stamp comes from column 37 and of the second from
                    // column 38.
                    data[22, 0 + i + 1].value = GetMilageString(AllEventsArray[i, 37]);

                    data[24, 0 + i + 1].value = GetTimeRiseFallString(AllEventsArray[i, 9], TimeImageSources.TimeEnd1);
                    data[25, 0 + i + 1].value = GetTimeRiseFallString(AllEventsArray[i, 11], TimeImageSources.TimeEnd2);
                    data[26, 0 + i + 1].value = GetTimeDateString(AllEventsArray[i, 50], AllEventsArray[i, 49], AllEventsArray[i, 48], AllEventsArray[i, 47], AllEventsArray[i, 46], AllEventsArray[i, 45], TimeImageSources.TimeDate);
                    data[27, 0 + i + 1].value = GetMilageString(AllEventsArray[i, 38]);

                    // Column 6 is one 16-bit state word, which the ECU, SMAN and BMAN helpers each
                    // split in their own way.
                    data[29, 0 + i + 1].value = GetECUstateString(AllEventsArray[i, 6]);
                    data[30, 0 + i + 1].value = GetSMANstateString(AllEventsArray[i, 6]);
                    data[31, 0 + i + 1].value = GetBMANstateString(AllEventsArray[i, 6]);

                    // Environment values: speed 17, engine speed 16, two oil temperatures 18 and
                    // 19, oil level 21, two pedal values 12 and 13, and two torques 14 and 15.
                    // Rows 41–50 below show the states in columns 23–32.
                    data[32, 0 + i + 1].value = GetSpeedString(AllEventsArray[i, 17]);
                    data[33, 0 + i + 1].value = GetEngineSpeedString(AllEventsArray[i, 16]);
                    data[34, 0 + i + 1].value = GetOilTempString(AllEventsArray[i, 18]);
                    data[35, 0 + i + 1].value = GetOilTempString(AllEventsArray[i, 19]);
                    data[36, 0 + i + 1].value = GetOilLevelString(AllEventsArray[i, 21]);
                    data[37, 0 + i + 1].value = GetPedalLevelString(AllEventsArray[i, 12]);
                    data[38, 0 + i + 1].value = GetPedalLevelString(AllEventsArray[i, 13]);
                    data[39, 0 + i + 1].value = GetTorqueString(AllEventsArray[i, 14]);
                    data[40, 0 + i + 1].value = GetTorqueString(AllEventsArray[i, 15]);


                    data[41, 0 + i + 1].value = GetMVStateString(AllEventsArray[i, 23]);
                    data[42, 0 + i + 1].value = GetMVStateString(AllEventsArray[i, 24]);
                    data[43, 0 + i + 1].value = GetMVStateString(AllEventsArray[i, 25]);
                    data[44, 0 + i + 1].value = GetMVStateString(AllEventsArray[i, 26]);
                    data[45, 0 + i + 1].value = GetMVStateString(AllEventsArray[i, 27]);
                    data[46, 0 + i + 1].value = GetMVStateString(AllEventsArray[i, 28]);
                    data[47, 0 + i + 1].value = GetMVStateString(AllEventsArray[i, 29]);
                    data[48, 0 + i + 1].value = GetMVStateString(AllEventsArray[i, 30]);
                    data[49, 0 + i + 1].value = GetMVStateString(AllEventsArray[i, 31]);
                    data[50, 0 + i + 1].value = GetMVStateString(AllEventsArray[i, 32]);

                    // Rows 0 and 1 use the empty format, row 2 the blue heading format and the
                    // rest the bright value format. The heading rows 18, 23 and 28 only get an
                    // alignment.
                    data[0, 0 + i + 1].format = FormatEmptyValue;
                    data[1, 0 + i + 1].format = FormatEmptyValue;
                    data[2, 0 + i + 1].format = FormatHLegendBlueBright;
                    data[3, 0 + i + 1].format = FormatValueBright;
                    data[4, 0 + i + 1].format = FormatValueBright;
                    data[5, 0 + i + 1].format = FormatValueBright;
                    data[6, 0 + i + 1].format = FormatValueBright;
                    data[7, 0 + i + 1].format = FormatValueBright;
                    data[8, 0 + i + 1].format = FormatValueBright;
                    data[9, 0 + i + 1].format = FormatValueBright;
                    data[10, 0 + i + 1].format = FormatValueBright;
                    data[11, 0 + i + 1].format = FormatValueBright;
                    data[12, 0 + i + 1].format = FormatValueBright;
                    data[13, 0 + i + 1].format = FormatValueBright;
                    data[14, 0 + i + 1].format = FormatValueBright;
                    data[15, 0 + i + 1].format = FormatValueBright;
                    data[16, 0 + i + 1].format = FormatValueBright;
                    data[17, 0 + i + 1].format = FormatValueBright;
                    // The time and mileage blocks (rows 19–22 and 24–27) are set to
                    // Alignment.middle after FormatValueBright is assigned, so the alignment
                    // applies on top of that format.
                    data[18, 0 + i + 1].format.align = Alignment.left;
                    data[19, 0 + i + 1].format = FormatValueBright;
                    data[20, 0 + i + 1].format = FormatValueBright;
                    data[21, 0 + i + 1].format = FormatValueBright;
                    data[22, 0 + i + 1].format = FormatValueBright;
                    data[19, 0 + i + 1].format.align = Alignment.middle;
                    data[20, 0 + i + 1].format.align = Alignment.middle;
                    data[21, 0 + i + 1].format.align = Alignment.middle;
                    data[22, 0 + i + 1].format.align = Alignment.middle;


                    data[24, 0 + i + 1].format = FormatValueBright;
                    data[25, 0 + i + 1].format = FormatValueBright;
                    data[26, 0 + i + 1].format = FormatValueBright;
                    data[27, 0 + i + 1].format = FormatValueBright;

                    data[23, 0 + i + 1].format.align = Alignment.left;
                    data[24, 0 + i + 1].format.align = Alignment.middle;
                    data[25, 0 + i + 1].format.align = Alignment.middle;
                    data[26, 0 + i + 1].format.align = Alignment.middle;
                    data[27, 0 + i + 1].format.align = Alignment.middle;

                    data[28, 0 + i + 1].format.align = Alignment.left;


                    data[29, 0 + i + 1].format = FormatValueBright;
                    data[30, 0 + i + 1].format = FormatValueBright;
                    data[31, 0 + i + 1].format = FormatValueBright;
                    data[32, 0 + i + 1].format = FormatValueBright;
                    data[33, 0 + i + 1].format = FormatValueBright;
                    data[34, 0 + i + 1].format = FormatValueBright;
                    data[35, 0 + i + 1].format = FormatValueBright;
                    data[36, 0 + i + 1].format = FormatValueBright;
                    data[37, 0 + i + 1].format = FormatValueBright;
                    data[38, 0 + i + 1].format = FormatValueBright;
                    data[39, 0 + i + 1].format = FormatValueBright;
                    data[40, 0 + i + 1].format = FormatValueBright;
                    data[41, 0 + i + 1].format = FormatValueBright;
                    data[42, 0 + i + 1].format = FormatValueBright;
                    data[43, 0 + i + 1].format = FormatValueBright;
                    data[44, 0 + i + 1].format = FormatValueBright;
                    data[45, 0 + i + 1].format = FormatValueBright;
                    data[46, 0 + i + 1].format = FormatValueBright;
                    data[47, 0 + i + 1].format = FormatValueBright;
                    data[48, 0 + i + 1].format = FormatValueBright;
                    data[49, 0 + i + 1].format = FormatValueBright;
                    data[50, 0 + i + 1].format = FormatValueBright;


                }

                //One merge the ENVIromental NA rows
                mergrow[0].row = 18;
                // Each merge starts at column 1 and spans iNrOfEvents cells, so a heading covers
                // every event column of its row. The cast to int relies on the count fitting into
                // an int.
                mergrow[0].startpos = 1;
                mergrow[0].NumberOfCells = (int)iNrOfEvents;

                mergrow[1].row = 23;
                mergrow[1].startpos = 1;
                mergrow[1].NumberOfCells = (int)iNrOfEvents;

                mergrow[2].row = 28;
                mergrow[2].startpos = 1;
                mergrow[2].NumberOfCells = (int)iNrOfEvents;

                // The table has zero offsets, a spacing of 100 or 500, and the side-headline flag
                // chosen above, and all three merges are passed along.
                return HTMLWriter.Table(data, 0, 0, spacing, SideHeadline, mergrow).ToString();
            }

            // Reached only when the filter kept no rows.
            return GetHTMLCodeNoEvent();
        }
        #endregion


        #region SingleEvent-Code

        /// <summary>
        /// Builds the page body for one event. EventNr is 1-based within the given category array.
        /// The result is an array where [0] is the HTML and [1] a script that calls
        /// CheckEventTabCookieSetting. When EventNr exceeds the row count, which includes any call
        /// on an empty category, [0] is the ID_003004 message and [1] is empty.
        /// </summary>
        private String[] SingleEventTab(int EventNr, uint[,] EventsArray, KWP_DIWA5H_ECUFile dataObject)
        {
            String[] final = new String[2];

            // The check compares the 1-based number with the row count, so EventNr equal to the
            // count is still valid once it is decremented below.
            if (EventNr <= EventsArray.GetLength(0))
            {

                
                string tabcontent = "";
                string tabcontentoverview = "";
                string tabcontentdescription = "";
                string tabcontentflags = "";
                string tabcontentexpert = "";
                string tabcontentaddition = "";
                string tabcontentevreg = "";


                // Converts to a zero-based row index, which every tab builder below expects.
                EventNr--;
                EventINIDesciprtionData EventData;
                EventINIDesciprtionData EventPrioData;

                // Two lookups as in GeneralEventTab: the description by column2 * 256 + column3,
                // the priority text by column2 * 256 + column4.
                EventData = EvINImanager.GetEventINIData((int)EventsArray[EventNr, 2] * 256 + (int)EventsArray[EventNr, 3], ECUHardwareTyp.MD13_7_kV01, ProjectTyp.WanderersNight, "???", ReplaceList);
                EventPrioData = EvINImanager.GetEventINIData((int)EventsArray[EventNr, 2] * 256 + (int)EventsArray[EventNr, 4], ECUHardwareTyp.MD13_7_kV01, ProjectTyp.WanderersNight, "???", ReplaceList);


                // Which variable holds which block: tabcontentflags receives the environment
                // table, tabcontentexpert the timing pictures, tabcontentaddition the expert value
                // table and tabcontentevreg the source code tables.
                tabcontentoverview = GetHTMLCodeEventOverviewTab(EventNr, EventsArray, EventData);
                tabcontentdescription = GetHTMLCodeEventDescriptionTab(EventNr, EventsArray, EventData, EventPrioData);
                tabcontentflags = GetHTMLCodeEventEnvironmentTab(EventNr, EventsArray, EventData);
                tabcontentexpert = GetHTMLCodeEventTiming(EventNr, EventsArray);
                tabcontentaddition = GetHTMLCodeExpertInformation(EventNr, EventsArray, EventData);
             
                // The software identifier of the ECU file selects which version is highlighted in
                // the source code tables.
                tabcontentevreg = GetHTMLCodeAdditionFMITabs(EventNr, EventsArray,dataObject.Software);
                // The register tab strip starts the body. Its ShowEMB1..5 links are numbered in
                // the same order as the five div blocks appended below.
                tabcontent = GetHTMLCodeEventRegTabs();


                // The overview table stays visible above whichever block is shown.
                tabcontent += "<br><br>" + tabcontentoverview + "<br>";
                tabcontent += "<br>";


                // Only block 1 (description) is visible at first, and the other four start hidden.
                // The block IDs EventMemBlockID1..5 follow the same numbering as the tab IDs and
                // ShowEMBn links.
                tabcontent += ("<div id='EventMemBlockID1'  style='display:block'>" + tabcontentdescription + "</div>");
                tabcontent += ("<div id='EventMemBlockID2'  style='display:none'>" + tabcontentflags + "</div>");
                tabcontent += ("<div id='EventMemBlockID3'  style='display:none'>" + tabcontentexpert + "</div>");
                tabcontent += ("<div id='EventMemBlockID4'  style='display:none'>" + tabcontentaddition + "</div>");
                tabcontent += ("<div id='EventMemBlockID5'  style='display:none'>" + tabcontentevreg + "</div>");

                final[0] = tabcontent;
                // CreateEventMemContent puts this script directly before the header end script of
                // each event page.
                final[1] = "<script type='text/javascript'> CheckEventTabCookieSetting();  </script>";
                return final;
            }
            else
            {
                // Any position beyond the array, including position 1 on an empty category, gives
                // this info message and no script.
                final[0] = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("EventMemory", "ID_003004", "?_Empty"), ResourceReportFilenames.FilenameImageInfo, HtmlStyle.Normal).ToString();
                final[1] = "";
                return final;
            }
        }


        /// <summary>
        /// Geths the HTML code for No Events In EventMemory.
        /// </summary>
        private String GetHTMLCodeNoEvent()
        {
            // Wraps the ID_003005 message with the info image. GeneralEventTab returns it when no
            // event passed the filter.
            System.Text.StringBuilder finalresult = new System.Text.StringBuilder("");

            finalresult.Append(HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("EventMemory", "ID_003005", "?_Empty"), ResourceReportFilenames.FilenameImageInfo, HtmlStyle.Normal).ToString());


            return finalresult.ToString();
        }
        #endregion





        #region TabBuilding
        /// <summary>
        /// Selects which tab is current in the strips. General stands for the summary page.
        /// </summary>
        private enum ReportPages { Error, Fault, Note, Early, General }

        /// <summary>
        /// Builds the five-tab strip for error, fault, note, early warning and general. Each name
        /// is the language text followed by the count in parentheses, for example the ID_000055
        /// text plus " (2) ". Exactly one tab, the one matching hotPage, is marked current.
        /// </summary>
        private String CreateMajorTabPage(ReportPages hotPage)
        {

            HTMLTabPage TestDataBus01 = new HTMLTabPage();
            TestDataBus01.Name = objXmlReader.GetLanguageNode("EventMemory", "ID_000055", "???") + " (" + iNrOfErrors + ") ";
            // Category tabs always link to the 1_ file of their category, which
            // CreateEventMemContent writes in every branch, even for an empty category.
            TestDataBus01.Link = "1_" + ResourceReportFilenames.FilenamePageEventMemoryError;
           

            HTMLTabPage TestDataBus02 = new HTMLTabPage();
            TestDataBus02.Name = objXmlReader.GetLanguageNode("EventMemory", "ID_000056", "???") + " (" + iNrOfFaults + ") ";
            TestDataBus02.Link = "1_" + ResourceReportFilenames.FilenamePageEventMemoryFault;
     
            HTMLTabPage TestDataBus03 = new HTMLTabPage();
            TestDataBus03.Name = objXmlReader.GetLanguageNode("EventMemory", "ID_000057", "???") + " (" + iNrOfNotes + ") ";
            TestDataBus03.Link = "1_" + ResourceReportFilenames.FilenamePageEventMemoryNote;
          

            HTMLTabPage TestDataBus04 = new HTMLTabPage();
            TestDataBus04.Name = objXmlReader.GetLanguageNode("EventMemory", "ID_000058", "???") + " (" + iNrOfEarlyWarnings + ") ";
            TestDataBus04.Link = "1_" + ResourceReportFilenames.FilenamePageEventMemoryEarlyWarning;

            HTMLTabPage TestDataBus05 = new HTMLTabPage();
            TestDataBus05.Name = objXmlReader.GetLanguageNode("EventMemory", "ID_000000", "???") + " (" + iNrOfEvents + ") ";
            // The general tab links to the unprefixed general file that CreatePage writes.
            TestDataBus05.Link = ResourceReportFilenames.FilenamePageEventMemoryGeneral;
          



            // List order sets the tab order: error, fault, note, early warning, general.
            List<HTMLTabPage> DataArray = new List<HTMLTabPage>();

            if (hotPage == ReportPages.Error) TestDataBus01.Current = true; else TestDataBus01.Current = false;
            if (hotPage == ReportPages.Fault) TestDataBus02.Current = true; else TestDataBus02.Current = false;
            if (hotPage == ReportPages.Note) TestDataBus03.Current = true; else TestDataBus03.Current = false;
            if (hotPage == ReportPages.Early) TestDataBus04.Current = true; else TestDataBus04.Current = false;
            if (hotPage == ReportPages.General) TestDataBus05.Current = true; else TestDataBus05.Current = false;
            


            DataArray.Add(TestDataBus01);
            DataArray.Add(TestDataBus02);
            DataArray.Add(TestDataBus03);
            DataArray.Add(TestDataBus04);
            DataArray.Add(TestDataBus05);
          
            // HTMLWriter.TabControl renders the list into the strip HTML.
            return HTMLWriter.TabControl(DataArray).ToString();

        }



        private String[] CreateMinorTabPage(ReportPages hotPage)
        {
            try
            {
                String Filename = "";
                String DescriptionText = "";
                int NrOfTabEntries = 0;
                uint[,] EventTabEntrie = null;

                // Each case sets the file name, the language text, the count and the source array
                // of one category. The General case uses an empty description and AllEventsArray.
                switch (hotPage)
                {
                    case ReportPages.Early:
                            Filename = ResourceReportFilenames.FilenamePageEventMemoryEarlyWarning;
                            DescriptionText = objXmlReader.GetLanguageNode("EventMemory", "ID_000058", "???");
                            NrOfTabEntries = (int)iNrOfEarlyWarnings;
                            EventTabEntrie = new uint[AllEarlyWarningsArray.GetLength(0), AllEarlyWarningsArray.GetLength(1)];
                            EventTabEntrie = AllEarlyWarningsArray;
                        break;

                    case ReportPages.Error:
                        Filename = ResourceReportFilenames.FilenamePageEventMemoryError;
                        DescriptionText = objXmlReader.GetLanguageNode("EventMemory", "ID_000055", "???");
                        NrOfTabEntries = (int)iNrOfErrors;
                        EventTabEntrie = new uint[AllErrorsArray.GetLength(0), AllErrorsArray.GetLength(1)];
                        EventTabEntrie = AllErrorsArray;
                        break;

                    case ReportPages.Fault:
                        Filename = ResourceReportFilenames.FilenamePageEventMemoryFault;
                        DescriptionText = objXmlReader.GetLanguageNode("EventMemory", "ID_000056", "???");
                        NrOfTabEntries = (int)iNrOfFaults;
                        EventTabEntrie = new uint[AllFaultsArray.GetLength(0), AllFaultsArray.GetLength(1)];
                        EventTabEntrie = AllFaultsArray;
                        break;

                    case ReportPages.General:
                        Filename = ResourceReportFilenames.FilenamePageEventMemoryGeneral;
                        DescriptionText = "";
                        NrOfTabEntries = (int)iNrOfEvents;
                        EventTabEntrie = new uint[AllEventsArray.GetLength(0), AllEventsArray.GetLength(1)];
                        EventTabEntrie = AllEventsArray;
                        break;

                    case ReportPages.Note:
                        Filename = ResourceReportFilenames.FilenamePageEventMemoryNote;
                        DescriptionText = objXmlReader.GetLanguageNode("EventMemory", "ID_000057", "???");
                        NrOfTabEntries = (int)iNrOfNotes;
                        EventTabEntrie = new uint[AllNotesArray.GetLength(0), AllNotesArray.GetLength(1)];
                        EventTabEntrie = AllNotesArray;
                        break;
                }


                // A single tab would only repeat the major strip, so categories with one event or
                // none skip the minor strip.
                if (NrOfTabEntries > 1)
                {
                    String[] tabcontent = new String[NrOfTabEntries];

                    // Outer loop: one strip per event page. Inner loop: all entries of that strip,
                    // so the work grows as n × n.
                    for (int i = 1; i <= NrOfTabEntries; i++)
                    {

                        List<HTMLTabPage> DataArray = new List<HTMLTabPage>();

                        for (int j = 1; j <= NrOfTabEntries; j++)
                        {
                            HTMLTabPage EintragMinor = new HTMLTabPage();
                            // Example: description text T and event code 0x1234 give "T 001234".
                            // The row index is j - 1 because tabs are numbered from 1.
                            EintragMinor.Name = DescriptionText + " " + ((int)EventTabEntrie[j - 1, 2] * 256 + (int)EventTabEntrie[j - 1, 3]).ToString("X6");
                            EintragMinor.Link = j + "_" + Filename;

                            // Only the entry of the page being built is current.
                            if (i == j) EintragMinor.Current = true; else EintragMinor.Current = false;
                            DataArray.Add(EintragMinor);
                        }

                        tabcontent[i - 1] = HTMLWriter.TabControl(DataArray).ToString();
                    }

                    return tabcontent;
                }
                else
                {
                    // The single "<br>" keeps index 0 valid for callers that index the array.
                    String[] DummySolution;
                    DummySolution = new String[1];
                    DummySolution[0] = "<br>";
                    return DummySolution;
                }

            }
            catch (Exception fatal)
            {
                
                // A null return reaches CreateEventMemContent, whose indexing then throws into its
                // catch.
                return null;
            }

        }



        #endregion



        #region HTMLCodeCreation EventMemStatus


        /// <summary>
        /// Builds a small table with the filter state line, the priority-filter picture, and a
        /// stored or deleted icon with its state text. EventMemIsDeleted true picks ID_003002 and
        /// E300empty.gif, and false picks ID_003001 and E300full.gif. The filter line is the same
        /// either way.
        /// </summary>
        private String CreateEventMemStatusCode(Boolean EventMemIsDeleted)
        {

            String OwnFilterInformation = "";
            String OwnEventInformation = "";
            String PictureNamePriority = "";
            String PictureNameEvent = "";

            // Creates the EventMem subfolder before the picture is saved into it. CreateDirectory
            // does nothing if the folder already exists.
            Directory.CreateDirectory(Path.Combine(strPathHTMLReport, "EventMem"));

            // The picture is redrawn on every call from the current filter switches and always
            // written to the same Priority.png.
            PictureNamePriority = Path.Combine(strPathHTMLReport, "EventMem", "Priority.png");
            this.CreatePictureFilterPriorities(objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio1, objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio2, objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio3, objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio4, objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio5, objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio6, objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio7, objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio8, PictureNamePriority);

            if (EventMemIsDeleted == false)
            {
                // GetFilterInformation shows ON only when all eight priorities are switched on.
                OwnFilterInformation = objXmlReader.GetLanguageNode("EventMemory", "ID_003006", "?_Filter") + ": " + this.GetFilterInformation(objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter);

                OwnEventInformation = objXmlReader.GetLanguageNode("EventMemory", "ID_003003", "?_State:");
                OwnEventInformation += ": " + objXmlReader.GetLanguageNode("EventMemory", "ID_003001", "?_Stored", " ", "&nbsp;");

                PictureNameEvent = Path.Combine(strPathHTMLReport, "../images\\E300full.gif");
            }
            else
            {
                OwnFilterInformation = objXmlReader.GetLanguageNode("EventMemory", "ID_003006", "?_Filter") + ": " + this.GetFilterInformation(objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter);

                OwnEventInformation = objXmlReader.GetLanguageNode("EventMemory", "ID_003003", "?_State:");
                OwnEventInformation += ": " + objXmlReader.GetLanguageNode("EventMemory", "ID_003002", "?_Deleted", " ", "&nbsp;");

                PictureNameEvent = Path.Combine(strPathHTMLReport, "../images\\E300empty.gif");
            }

            // Two-row layout: the filter text and picture sit in the right column, and the event
            // icon with the state text sits in the second row.
            System.Text.StringBuilder result = new System.Text.StringBuilder();
            result.Append("<table>");
            result.Append("<tr><td></td><td   class='comment01'>");
            result.Append(OwnFilterInformation);
            result.Append("</td></tr>");
            result.Append("<tr><td></td><td>");
            result.Append("<img alt='i' src='file:///" + PictureNamePriority + "' />");
            result.Append("</td></tr><tr><td><img alt='i' src='file:///" + PictureNameEvent + "' /></td>");
            result.Append("<td  class='comment01' valign='top'>");
            result.Append(OwnEventInformation);
            result.Append("</td></tr>");
            result.Append("</table>");

            return result.ToString();
        }
        #endregion


        #region HTMLCodeCreatePictureFilterPrio
        /// <summary>
        /// Draws a 192 × 36 white PNG with eight 13 × 13 checked or unchecked boxes, one per
        /// priority, 24 px apart (x = 0, 24, …, 168) at y = 12. The priority digit sits above each
        /// box at x + 3. Returns Filename on success and "" when any step throws.
        /// </summary>
        private String CreatePictureFilterPriorities(Boolean Prio1, Boolean Prio2, Boolean Prio3, Boolean Prio4, Boolean Prio5, Boolean Prio6, Boolean Prio7, Boolean Prio8, String Filename)
        {
            try
            {
                System.Drawing.Graphics MyGraphObj;

                System.Drawing.Bitmap MyDestinationBitMap = new System.Drawing.Bitmap(192, 36);

                MyGraphObj = System.Drawing.Graphics.FromImage(MyDestinationBitMap);

                // Box positions. Only X is taken from each point; every DrawImage call uses
                // point1.Y, so all boxes share y = 12.
                System.Drawing.Point point1 = new Point(0, 12);
                System.Drawing.Point point2 = new Point(24, 12);
                System.Drawing.Point point3 = new Point(48, 12);
                System.Drawing.Point point4 = new Point(72, 12);
                System.Drawing.Point point5 = new Point(96, 12);
                System.Drawing.Point point6 = new Point(120, 12);
                System.Drawing.Point point7 = new Point(144, 12);
                System.Drawing.Point point8 = new Point(168, 12);

                // Fills the whole bitmap white first, because a new Bitmap starts transparent.
                MyGraphObj.FillRectangle(new SolidBrush(Color.White), new Rectangle(0, 0, 192, 36));

                Image PicPrio1;
                Image PicPrio2;
                Image PicPrio3;
                Image PicPrio4;
                Image PicPrio5;
                Image PicPrio6;
                Image PicPrio7;
                Image PicPrio8;

                // Checked image for a switched-on priority, unchecked image otherwise, both from
                // the event-memory resources.
                if (Prio1 == true) PicPrio1 = ResourceReportEventMem.Check; else PicPrio1 = ResourceReportEventMem.UnChecked;
                if (Prio2 == true) PicPrio2 = ResourceReportEventMem.Check; else PicPrio2 = ResourceReportEventMem.UnChecked;
                if (Prio3 == true) PicPrio3 = ResourceReportEventMem.Check; else PicPrio3 = ResourceReportEventMem.UnChecked;
                if (Prio4 == true) PicPrio4 = ResourceReportEventMem.Check; else PicPrio4 = ResourceReportEventMem.UnChecked;
                if (Prio5 == true) PicPrio5 = ResourceReportEventMem.Check; else PicPrio5 = ResourceReportEventMem.UnChecked;
                if (Prio6 == true) PicPrio6 = ResourceReportEventMem.Check; else PicPrio6 = ResourceReportEventMem.UnChecked;
                if (Prio7 == true) PicPrio7 = ResourceReportEventMem.Check; else PicPrio7 = ResourceReportEventMem.UnChecked;
                if (Prio8 == true) PicPrio8 = ResourceReportEventMem.Check; else PicPrio8 = ResourceReportEventMem.UnChecked;

                // Every box is scaled to 13 × 13 whatever size the resource images have.
                Int32 SizeEventPriorityX = 13;
                Int32 SizeEventPriorityY = 13;

                MyGraphObj.DrawImage(PicPrio1, point1.X, point1.Y, SizeEventPriorityX, SizeEventPriorityY);
                MyGraphObj.DrawImage(PicPrio2, point2.X, point1.Y, SizeEventPriorityX, SizeEventPriorityY);
                MyGraphObj.DrawImage(PicPrio3, point3.X, point1.Y, SizeEventPriorityX, SizeEventPriorityY);
                MyGraphObj.DrawImage(PicPrio4, point4.X, point1.Y, SizeEventPriorityX, SizeEventPriorityY);
                MyGraphObj.DrawImage(PicPrio5, point5.X, point1.Y, SizeEventPriorityX, SizeEventPriorityY);
                MyGraphObj.DrawImage(PicPrio6, point6.X, point1.Y, SizeEventPriorityX, SizeEventPriorityY);
                MyGraphObj.DrawImage(PicPrio7, point7.X, point1.Y, SizeEventPriorityX, SizeEventPriorityY);
                MyGraphObj.DrawImage(PicPrio8, point8.X, point1.Y, SizeEventPriorityX, SizeEventPriorityY);

                // Labels are drawn in 7 pt bold Arial in black.
                System.Drawing.Font font1 = new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Bold);
                System.Drawing.Brush brush1 = new System.Drawing.SolidBrush(Color.Black);

                // new Point(3) uses the packed-int constructor, whose low 16 bits become X and
                // high 16 bits Y. The "1" therefore lands at (3, 0), in line with the other labels
                // at x + 3.
                MyGraphObj.DrawString("1", font1, brush1, new Point(3));
                MyGraphObj.DrawString("2", font1, brush1, new Point(27, 0));
                MyGraphObj.DrawString("3", font1, brush1, new Point(51, 0));
                MyGraphObj.DrawString("4", font1, brush1, new Point(75, 0));
                MyGraphObj.DrawString("5", font1, brush1, new Point(99, 0));
                MyGraphObj.DrawString("6", font1, brush1, new Point(123, 0));
                MyGraphObj.DrawString("7", font1, brush1, new Point(147, 0));
                MyGraphObj.DrawString("8", font1, brush1, new Point(171, 0));

                // Saves as PNG at the path given by the caller.
                MyDestinationBitMap.Save(Filename, System.Drawing.Imaging.ImageFormat.Png);

                return Filename;
            }
            catch (Exception)
            {
                // Any failure, such as an unwritable path, is swallowed and reported only by the
                // empty return value.
                return "";
            }
        }
        #endregion



        /// <summary>
        /// Returns the ON text only when all eight priority switches are set. A single switch
        /// turned off gives the OFF text.
        /// </summary>
        private String GetFilterInformation(CustomeEventMemory filterValue)
        {
            bool isAllOn = true;

            if (filterValue.Prio1 == false) isAllOn = false;
            if (filterValue.Prio2 == false) isAllOn = false;
            if (filterValue.Prio3 == false) isAllOn = false;
            if (filterValue.Prio4 == false) isAllOn = false;
            if (filterValue.Prio5 == false) isAllOn = false;
            if (filterValue.Prio6 == false) isAllOn = false;
            if (filterValue.Prio7 == false) isAllOn = false;
            if (filterValue.Prio8 == false) isAllOn = false;

            // Texts come from the OverviewData language section, with ON and OFF as fallbacks.
            String OnText = objXmlReader.GetLanguageNode("OverviewData", "ID_000025", "ON");
            String OffText = objXmlReader.GetLanguageNode("OverviewData", "ID_000026", "OFF");

            if (isAllOn)
            {
                return OnText;
            }
            else
            {
                return OffText;
            }
        }




        #region EventRegisterTabs
        
        /// <summary>
        /// Register tabs for the per-event page. The variable numbers differ from the list order,
        /// which is Description, Environment, Timing, Expert and Priority, with links ShowEMB1..5
        /// and IDs EventMemTabID1..5 in that same order. Only the first tab starts as current.
        /// </summary>
        private String GetHTMLCodeEventRegTabs()
        {
            HTMLTabPage EventMemTab1 = new HTMLTabPage();
            EventMemTab1.Name = objXmlReader.GetLanguageNode("EventMemory", "ID_004001", "?_Description");
            EventMemTab1.Link = "ShowEMB1()";
            EventMemTab1.Current = true;
            EventMemTab1.ID = "EventMemTabID1";

            HTMLTabPage EventMemTab3 = new HTMLTabPage();
            EventMemTab3.Name = objXmlReader.GetLanguageNode("EventMemory", "ID_004003", "?_Environment");
            EventMemTab3.Link = "ShowEMB2()";
            EventMemTab3.ID = "EventMemTabID2";

            HTMLTabPage EventMemTab2 = new HTMLTabPage();
            EventMemTab2.Name = objXmlReader.GetLanguageNode("EventMemory", "ID_004002", "?_Timing");
            EventMemTab2.Link = "ShowEMB3()";
            EventMemTab2.ID = "EventMemTabID3";

            HTMLTabPage EventMemTab4 = new HTMLTabPage();
            EventMemTab4.Name = objXmlReader.GetLanguageNode("EventMemory", "ID_004004", "?_Expert");
            EventMemTab4.Link = "ShowEMB4()";
            EventMemTab4.ID = "EventMemTabID4";

            HTMLTabPage EventMemTab5 = new HTMLTabPage();
            EventMemTab5.Name = objXmlReader.GetLanguageNode("EventMemory", "ID_004005", "?_Priority");
            EventMemTab5.Link = "ShowEMB5()";
            EventMemTab5.ID = "EventMemTabID5";
    


            // The insertion order below, not the variable names, sets the order of the displayed
            // tabs.
            List<HTMLTabPage> TabContent = new List<HTMLTabPage>();

            TabContent.Add(EventMemTab1);
            TabContent.Add(EventMemTab3);
            TabContent.Add(EventMemTab2);
            TabContent.Add(EventMemTab4);
            TabContent.Add(EventMemTab5);

            // The second argument of TabControl is true here, while the category strips use the
            // single-argument form.
            return HTMLWriter.TabControl(TabContent, true).ToString();
        }




        #region code for tab overview


        
        /// <summary>
        /// Two-column overview table for one event, with the legend in column 0 and values in
        /// column 1. Row 0 is the heading with number and category, rows 1–4 hold code, repair
        /// manual link, location and type, rows 5–6 state and priority, and row 7 the occurrence
        /// counter. Any exception gives the ID_003007 message.
        /// </summary>
        private String GetHTMLCodeEventOverviewTab(int EventNr, uint[,] EventsArray, EventINIDesciprtionData eventData)
        {
            try
            {
                HtmlTabField[,] data = new HtmlTabField[8, 2];

                data[0, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000060", "???");
                data[1, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000061", "???");
                data[2, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000062", "???") + " <BR> " + objXmlReader.GetLanguageNode("EventMemory", "ID_000063", "???");
                data[3, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000064", "???");
                data[4, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000065", "???");
                data[5, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000070", "???");
                data[6, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000071", "???");
                data[7, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000073", "???");

                // Same heading text as row 2 of the general table: "N° " plus column 92 and the
                // category name.
                data[0, 1].value = "N° " + EventsArray[EventNr, 92] + " / " + objXmlReader.GetLanguageNode("EventMemory", "ID_" + GetPrioTextINICode(EventsArray[EventNr, 5]), "???");
                // Without a valid description, rows 1–6 fall back to the hex event code and "n.a."
                // text. This includes state and priority, which come from the row itself.
                if (eventData.DataIsValid == true)
                {
                    data[1, 1].value = eventData.FaultCodeHex;
                    data[2, 1].value = GetRepairManualLinksString(eventData.FaultCodeHex);
                    data[3, 1].value = eventData.FaultLocation;
                    data[4, 1].value = eventData.FaultType;
                    data[5, 1].value = GetEventStateString(EventsArray[EventNr, 1]);
                    data[6, 1].value = EventsArray[EventNr, 5].ToString("D1");

                }
                else
                {
                    // Example: columns 2 and 3 holding 0x12 and 0x34 give "001234".
                    data[1, 1].value = ((int)EventsArray[EventNr, 2] * 256 + (int)EventsArray[EventNr, 3]).ToString("X6");
                    data[2, 1].value = "n.a.";
                    data[3, 1].value = "n.a.";
                    data[4, 1].value = "n.a.";
                    data[5, 1].value = "n.a.";
                    data[6, 1].value = "n.a.";
                }


                // The same cap at 250 as in the general table.
                if (EventsArray[EventNr, 7] <= 250)
                {
                    data[7, 1].value = EventsArray[EventNr, 7].ToString();
                }
                else
                {
                    data[7, 1].value = "> 250";
                }





                data[0, 0].format = FormatHLegendBlueBright;
                data[1, 0].format = FormatVLegendeBright;
                data[2, 0].format = FormatVLegendeBright;
                data[3, 0].format = FormatVLegendeBright;
                data[4, 0].format = FormatVLegendeBright;
                data[5, 0].format = FormatVLegendeBright;
                data[6, 0].format = FormatVLegendeBright;
                data[7, 0].format = FormatVLegendeBright;

                data[0, 1].format = FormatHLegendBlueBright;


                data[1, 1].format = FormatWhiteValue;
                data[2, 1].format = FormatWhiteValue;
                data[3, 1].format = FormatWhiteValue;
                data[4, 1].format = FormatWhiteValue;
                data[5, 1].format = FormatWhiteValue;
                data[6, 1].format = FormatWhiteValue;
                data[7, 1].format = FormatWhiteValue;





                // Spacing 100 with the side-headline flag set.
                return HTMLWriter.Table(data, 0, 0, 100, true).ToString();
            }
            catch
            {
                // Errors such as a short row end in this message instead of failing the whole
                // page.
                return HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("EventMemory", "ID_003007", "?_Empty"), ResourceReportFilenames.FilenameImageInfo, HtmlStyle.Normal).ToString();
            }
        }


        #endregion

        #region code for tab environment


        
        /// <summary>
        /// One-event version of rows 29–50 of the general table. ECU, SMAN and BMAN states come
        /// from column 6, speed from 17, engine speed from 16, oil temperatures from 18 and 19, oil
        /// level from 21, pedal values from 12 and 13, torques from 14 and 15, and the states from
        /// columns 23–32.
        /// </summary>
        private String GetHTMLCodeEventEnvironmentTab(int EventNr, uint[,] EventsArray, EventINIDesciprtionData eventData)
        {
            try
            {

                // 23 rows: the heading plus 22 values, one legend and one value per row.
                HtmlTabField[,] data = new HtmlTabField[23, 2];


                data[0, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_004003", "???");
                data[1, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000087", "???");
                data[2, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000088", "???");
                data[3, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000089", "???");
                data[4, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000201", "???");
                data[5, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000202", "???");
                data[6, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000203", "???");
                data[7, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000204", "???");
                data[8, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000205", "???");
                data[9, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000206", "???");
                data[10, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000207", "???");
                data[11, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000208", "???");
                data[12, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000209", "???");
                data[13, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000301", "???");
                data[14, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000302", "???");
                data[15, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000303", "???");
                data[16, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000304", "???");
                data[17, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000305", "???");
                data[18, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000306", "???");
                data[19, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000307", "???");
                data[20, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000308", "???");
                data[21, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000309", "???");
                data[22, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000310", "???");

                // The heading repeats number and category, as in the other tabs.
                data[0, 1].value = "N° " + EventsArray[EventNr, 92] + " / " + objXmlReader.GetLanguageNode("EventMemory", "ID_" + GetPrioTextINICode(EventsArray[EventNr, 5]), "???");
                // The three state helpers read the same column, each taking its part of the state
                // word.
                data[1, 1].value = GetECUstateString(EventsArray[EventNr, 6]);
                data[2, 1].value = GetSMANstateString(EventsArray[EventNr, 6]);
                data[3, 1].value = GetBMANstateString(EventsArray[EventNr, 6]);
                data[4, 1].value = GetSpeedString(EventsArray[EventNr, 17]);
                data[5, 1].value = GetEngineSpeedString(EventsArray[EventNr, 16]);
                data[6, 1].value = GetOilTempString(EventsArray[EventNr, 18]);
                data[7, 1].value = GetOilTempString(EventsArray[EventNr, 19]);
                data[8, 1].value = GetOilLevelString(EventsArray[EventNr, 21]);
                data[9, 1].value = GetPedalLevelString(EventsArray[EventNr, 12]);
                data[10, 1].value = GetPedalLevelString(EventsArray[EventNr, 13]);
                data[11, 1].value = GetTorqueString(EventsArray[EventNr, 14]);
                data[12, 1].value = GetTorqueString(EventsArray[EventNr, 15]);
                data[13, 1].value = GetMVStateString(EventsArray[EventNr, 23]);
                data[14, 1].value = GetMVStateString(EventsArray[EventNr, 24]);
                data[15, 1].value = GetMVStateString(EventsArray[EventNr, 25]);
                data[16, 1].value = GetMVStateString(EventsArray[EventNr, 26]);
                data[17, 1].value = GetMVStateString(EventsArray[EventNr, 27]);
                data[18, 1].value = GetMVStateString(EventsArray[EventNr, 28]);
                data[19, 1].value = GetMVStateString(EventsArray[EventNr, 29]);
                data[20, 1].value = GetMVStateString(EventsArray[EventNr, 30]);
                data[21, 1].value = GetMVStateString(EventsArray[EventNr, 31]);
                data[22, 1].value = GetMVStateString(EventsArray[EventNr, 32]);





                data[0, 0].format = FormatHLegendBlueBright;
                data[1, 0].format = FormatVLegendeBright;
                data[2, 0].format = FormatVLegendeBright;
                data[3, 0].format = FormatVLegendeBright;
                data[4, 0].format = FormatVLegendeBright;
                data[5, 0].format = FormatVLegendeBright;
                data[6, 0].format = FormatVLegendeBright;
                data[7, 0].format = FormatVLegendeBright;
                data[8, 0].format = FormatVLegendeBright;
                data[9, 0].format = FormatVLegendeBright;
                data[10, 0].format = FormatVLegendeBright;
                data[11, 0].format = FormatVLegendeBright;
                data[12, 0].format = FormatVLegendeBright;
                data[13, 0].format = FormatVLegendeBright;
                data[14, 0].format = FormatVLegendeBright;
                data[15, 0].format = FormatVLegendeBright;
                data[16, 0].format = FormatVLegendeBright;
                data[17, 0].format = FormatVLegendeBright;
                data[18, 0].format = FormatVLegendeBright;
                data[19, 0].format = FormatVLegendeBright;
                data[20, 0].format = FormatVLegendeBright;
                data[21, 0].format = FormatVLegendeBright;
                data[22, 0].format = FormatVLegendeBright;

                data[0, 1].format = FormatHLegendBlueBright;

                data[1, 1].format = FormatWhiteValue;
                data[2, 1].format = FormatWhiteValue;
                data[3, 1].format = FormatWhiteValue;
                data[4, 1].format = FormatWhiteValue;
                data[5, 1].format = FormatWhiteValue;
                data[6, 1].format = FormatWhiteValue;
                data[7, 1].format = FormatWhiteValue;
                data[8, 1].format = FormatWhiteValue;
                data[9, 1].format = FormatWhiteValue;
                data[10, 1].format = FormatWhiteValue;
                data[11, 1].format = FormatWhiteValue;
                data[12, 1].format = FormatWhiteValue;
                data[13, 1].format = FormatWhiteValue;
                data[14, 1].format = FormatWhiteValue;
                data[15, 1].format = FormatWhiteValue;
                data[16, 1].format = FormatWhiteValue;
                data[17, 1].format = FormatWhiteValue;
                data[18, 1].format = FormatWhiteValue;
                data[19, 1].format = FormatWhiteValue;
                data[20, 1].format = FormatWhiteValue;
                data[21, 1].format = FormatWhiteValue;
                data[22, 1].format = FormatWhiteValue;




                return HTMLWriter.Table(data, 0, 0, 100, true).ToString();
            }
            catch
            {
                // Any failure gives the environment tab name followed by the ID_003007 text.
                return HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("EventMemory", "ID_004003", "?_Environment") + " : " + objXmlReader.GetLanguageNode("EventMemory", "ID_003007", "?_Empty"), ResourceReportFilenames.FilenameImageInfo, HtmlStyle.Normal).ToString();
            }
        }


       
        #endregion


        #region code for tab description


        
        /// <summary>
        /// Description tab for one event: set and test conditions, version text, priority fault
        /// type, system response, possible causes and instructions. All of them come from the two
        /// description lookups done in SingleEventTab.
        /// </summary>
        private String GetHTMLCodeEventDescriptionTab(int EventNr, uint[,] EventsArray, EventINIDesciprtionData eventData, EventINIDesciprtionData PrioEventData)
        {
            try
            {
                // Eight rows: the heading plus seven description fields.
                HtmlTabField[,] data = new HtmlTabField[8, 2];

                data[0, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000060", "???");
                data[1, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000091", "???");
                data[2, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000092", "???");
                data[3, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000090", "???");
                data[4, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000066", "???");
                data[5, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000067", "???");
                data[6, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000068", "???");
                data[7, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000069", "???");



                data[0, 1].value = "N° " + EventsArray[EventNr, 92] + " / " + objXmlReader.GetLanguageNode("EventMemory", "ID_" + GetPrioTextINICode(EventsArray[EventNr, 5]), "???");

                if (eventData.DataIsValid == true)
                {
                    data[1, 1].value = eventData.SetConditions;
                    data[2, 1].value = eventData.TestConditions;
                    // "???" in the version text becomes a space, as in the general table.
                    data[3, 1].value = eventData.VersionsInformation.Replace("???"," ");
                    // This row is the only one taken from the priority lookup (column2 * 256 +
                    // column4); its placeholders become "---".
                    data[4, 1].value = PrioEventData.FaultType.Replace("???", "---"); 
                    data[5, 1].value = eventData.SystemResponse;
                    data[6, 1].value = eventData.PossibleCauses;
                    data[7, 1].value = eventData.Instruction;
                    
                }
                else
                {

                    data[1, 1].value = "n.a.";
                    data[2, 1].value = "n.a.";
                    data[3, 1].value = "n.a.";
                    data[4, 1].value = "n.a.";
                    data[5, 1].value = "n.a.";
                    data[6, 1].value = "n.a.";
                    data[7, 1].value = "n.a.";
                }


                data[0, 0].format = FormatHLegendBlueBright;
                data[1, 0].format = FormatVLegendeBright;
                data[2, 0].format = FormatVLegendeBright;
                data[3, 0].format = FormatVLegendeBright;
                data[4, 0].format = FormatVLegendeBright;
                data[5, 0].format = FormatVLegendeBright;
                data[6, 0].format = FormatVLegendeBright;
                data[7, 0].format = FormatVLegendeBright;

                data[0, 1].format = FormatHLegendBlueBright;

                data[1, 1].format = FormatWhiteValue;
                data[2, 1].format = FormatWhiteValue;
                data[3, 1].format = FormatWhiteValue;
                data[4, 1].format = FormatWhiteValue;
                data[5, 1].format = FormatWhiteValue;
                data[6, 1].format = FormatWhiteValue;
                data[7, 1].format = FormatWhiteValue;

                // Same layout settings as the overview table.
                return HTMLWriter.Table(data, 0, 0, 100, true).ToString();
            }
            catch
            {
                // Any failure gives the description tab name followed by the ID_003007 text.
                return HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("EventMemory", "ID_004001", "?_Description") + " : " + objXmlReader.GetLanguageNode("EventMemory", "ID_003007", "?_Empty"), ResourceReportFilenames.FilenameImageInfo, HtmlStyle.Normal).ToString();
            }
        }

        #endregion

        #region code for tab timing

        
        /// <summary>
        /// Writes three PNG pictures for one event into the Timing subfolder and returns img tags
        /// for them: relative time flags, absolute time flags, and a histogram over every kept
        /// event of all categories with the selected event highlighted. This builder has no catch,
        /// so an exception ends in the catch of CreateEventMemContent.
        /// </summary>
        private String GetHTMLCodeEventTiming(int EventNr, uint[,] EventsArray)
        {
            // One histogram entry per kept event, taken from AllEventsArray and not from the
            // category array passed in.
            EventOverviewPictureEventData[] OverviewData = new EventOverviewPictureEventData[iNrOfEvents];

            

            for (int i = 0; i < iNrOfEvents; i++)
            {
               // The event code as six hex digits, computed the same way as in the tables.
               OverviewData[i].EventCode = ((int)AllEventsArray[i, 2] * 256 + (int)AllEventsArray[i, 3]).ToString("X6");


               // Values at or above Int32.MaxValue become 0, because Convert.ToInt32 would throw
               // OverflowException for them.
               if (AllEventsArray[i, 8] < Int32.MaxValue)   OverviewData[i].FirstOccurenceToRead = Convert.ToInt32(AllEventsArray[i, 8]);
               else OverviewData[i].FirstOccurenceToRead = 0;

               if (AllEventsArray[i, 9] < Int32.MaxValue)   OverviewData[i].LastDisappearanceToRead = Convert.ToInt32(AllEventsArray[i, 9]);
               else OverviewData[i].LastDisappearanceToRead = 0;

               // The occurrence counter is shown without the 250 cap here; only out-of-range
               // values become 0.
               if (AllEventsArray[i, 7] < Int32.MaxValue)   OverviewData[i].OccurenceCounter = Convert.ToInt32(AllEventsArray[i, 7]);
               else OverviewData[i].OccurenceCounter = 0;

               OverviewData[i].Highlight = false;

               // Highlighting compares event codes, not rows, so every kept event with the same
               // code as the selected one is highlighted.
               if ((int)EventsArray[EventNr, 2] * 256 + (int)EventsArray[EventNr, 3] == (int)AllEventsArray[i, 2] * 256 + (int)AllEventsArray[i, 3])
                    OverviewData[i].Highlight = true;


            }

            // Relative flags describe the selected event only, taken from the category array at
            // EventNr.
            EventTimeFlagsPictureRelative RelativeFlags = new EventTimeFlagsPictureRelative();
            // Same overflow guard as above for the counter of the selected event.
            RelativeFlags.OccurenceCounter = EventsArray[EventNr, 7] < Int32.MaxValue ? Convert.ToInt32(EventsArray[EventNr, 7]) : 0;

            // T1 and T2 come from columns 10 and 11, and T3 and T4 from columns 8 and 9.
            // GetPictureRelativeTimeString turns each value into hh:mm:ss.
            RelativeFlags.T1 = GetPictureRelativeTimeString(EventsArray[EventNr, 10]);
            RelativeFlags.T2 = GetPictureRelativeTimeString(EventsArray[EventNr, 11]);

            RelativeFlags.T3 = GetPictureRelativeTimeString(EventsArray[EventNr, 8]);
            RelativeFlags.T4 = GetPictureRelativeTimeString(EventsArray[EventNr, 9]);

            RelativeFlags.IsActive = IsActive(EventsArray[EventNr, 1]);


            // Absolute flags use the same two time stamps and mileages as rows 21, 22, 26 and 27
            // of the general table.
            EventTimeFlagsPictureAbsolute AbsoluteFlags = new EventTimeFlagsPictureAbsolute();
            AbsoluteFlags.OccurenceCounter = EventsArray[EventNr, 7] < Int32.MaxValue ? Convert.ToInt32(EventsArray[EventNr, 7]) : 0;

            // T1 and D1 are built from columns 41..39 and 44..42, T2 and D2 from 47..45 and
            // 50..48; the order passed is hours, minutes, seconds, then year, month, day.
            AbsoluteFlags.T1 = GetPictureAbsoluteTimeString(EventsArray[EventNr, 41], EventsArray[EventNr, 40], EventsArray[EventNr, 39]);
            AbsoluteFlags.T2 = GetPictureAbsoluteTimeString(EventsArray[EventNr, 47], EventsArray[EventNr, 46], EventsArray[EventNr, 45]);

            // The date strings use the 2000 + year rule and the 255 placeholder rule of
            // GetPictureAbsoluteDateString.
            AbsoluteFlags.D1 = GetPictureAbsoluteDateString(EventsArray[EventNr, 44], EventsArray[EventNr, 43], EventsArray[EventNr, 42]);
            AbsoluteFlags.D2 = GetPictureAbsoluteDateString(EventsArray[EventNr, 50], EventsArray[EventNr, 49], EventsArray[EventNr, 48]);

            // Mileage is formatted with the unit from the application settings.
            AbsoluteFlags.KM1 = GetMilageString(EventsArray[EventNr, 37]);
            AbsoluteFlags.KM2 = GetMilageString(EventsArray[EventNr, 38]);

            AbsoluteFlags.IsActive = IsActive(EventsArray[EventNr, 1]);

            String PicNameEventOverview = "EventOverview";
            String PicNameEventTimingFlagsAbsolute = "EventTimingFlagsAbsolute";
            String PicNameEventTimingFlagsRelative = "EventTimingFlagsRelative";
            // All timing pictures go into one Timing subfolder of the report path, which is
            // created if missing.
            String PathTimingPicture = Path.Combine(strPathHTMLReport, "Timing");

            Directory.CreateDirectory(PathTimingPicture);

            // File names are the base name plus the zero-based index and the priority, so index 0
            // with priority 3 gives EventOverview03.png. The same names are rebuilt for the img
            // tags below.
            ReportPicture.CreatePictureEventTimimingHistogram(OverviewData, Path.Combine(PathTimingPicture, PicNameEventOverview + EventNr + EventsArray[EventNr, 5] + ".png"));
            ReportPicture.CreatePictureTimeFlagsRelative(RelativeFlags, Path.Combine(PathTimingPicture, PicNameEventTimingFlagsRelative + EventNr + EventsArray[EventNr, 5] + ".png"));
            ReportPicture.CreatePictureTimeFlagsAbsolute(AbsoluteFlags, Path.Combine(PathTimingPicture, PicNameEventTimingFlagsAbsolute + EventNr + EventsArray[EventNr, 5] + ".png"));

            return "<br>" + HTMLWriter.TagImg("File:///" + Path.Combine(PathTimingPicture, PicNameEventTimingFlagsRelative + EventNr + EventsArray[EventNr, 5] + ".png"))
                   + "<br><br>" + HTMLWriter.TagImg("File:///" + Path.Combine(PathTimingPicture, PicNameEventTimingFlagsAbsolute + EventNr + EventsArray[EventNr, 5] + ".png"))
                   + "<br><br>" + HTMLWriter.TagImg("File:///" + Path.Combine(PathTimingPicture, PicNameEventOverview + EventNr + EventsArray[EventNr, 5] + ".png"));
        }

        #endregion


        #region code for tab expert


        /// <summary>
        /// Lists each system description entry of the event with its raw value from column 52 + i,
        /// shown as decimal, as binary text derived from the hex form, and as hex from
        /// Converter.int2Hex, together with identifier, unit and description. An empty list gives
        /// just "&lt;br&gt;". An invalid description or any exception gives the ID_004004 and
        /// ID_003007 message.
        /// </summary>
        private String GetHTMLCodeExpertInformation(int EventNr, uint[,] EventsArray, EventINIDesciprtionData eventData)
        {
            try
            {

                String result = "";
                int iNrOfSystemDescription = 0;

                // The list of entries comes from the description lookup, so without a valid
                // description no values are shown even though the row holds them.
                if (eventData.DataIsValid)
                {

                    List<SystemDescriptionEntrie> SysDescrList = eventData.SystemDescription;
                    iNrOfSystemDescription = SysDescrList.Count;

                    if (iNrOfSystemDescription > 0)
                    {

                        // One header row plus one row per entry, with seven columns: number,
                        // identifier, value, unit, binary, hex and description.
                        HtmlTabField[,] data = new HtmlTabField[iNrOfSystemDescription + 1, 7];


                        data[0, 0].format = FormatHLegendBlueBright;
                        data[0, 1].format = FormatHLegendBlueBright;
                        data[0, 2].format = FormatHLegendBlueBright;
                        data[0, 3].format = FormatHLegendBlueBright;
                        data[0, 4].format = FormatHLegendBlueBright;
                        data[0, 5].format = FormatHLegendBlueBright;
                        data[0, 6].format = FormatHLegendBlueBright;

                        // The header of the number column is right-aligned to match the numbers
                        // below it.
                        data[0, 0].value = "N° ";
                        data[0, 0].format.align = Alignment.right;
                        data[0, 1].value = objXmlReader.GetLanguageNode("EventMemory", "ID_002001", "???");
                        data[0, 2].value = objXmlReader.GetLanguageNode("EventMemory", "ID_002002", "???");
                        data[0, 3].value = objXmlReader.GetLanguageNode("EventMemory", "ID_002003", "???");
                        data[0, 4].value = objXmlReader.GetLanguageNode("EventMemory", "ID_002004", "???");
                        data[0, 5].value = objXmlReader.GetLanguageNode("EventMemory", "ID_002005", "???");
                        data[0, 6].value = objXmlReader.GetLanguageNode("EventMemory", "ID_002006", "???");


                        // Entry i maps to row column 52 + i. A list longer than the row's columns
                        // after 52 throws on the index and ends in the catch message.
                        for (int i = 0; i < iNrOfSystemDescription; i++)
                        {
                           

                            // The number column uses the legend format, right-aligned at width 50;
                            // the value columns use the bright value format.
                            data[i + 1, 0].format = FormatVLegendeBright;
                            data[i + 1, 0].format.align = Alignment.right;
                            data[i + 1, 0].format.width = 50;
                            data[i + 1, 1].format = FormatValueBright;
                            data[i + 1, 2].format = FormatValueBright;
                            data[i + 1, 3].format = FormatValueBright;
                            data[i + 1, 4].format = FormatValueBright;
                            data[i + 1, 5].format = FormatValueBright;
                            data[i + 1, 6].format = FormatValueBright;

                            // Running number from 1, not the column index.
                            data[i + 1, 0].value = (i + 1).ToString();


                            data[i + 1, 1].value = SysDescrList[i].Identifier;
                            data[i + 1, 2].value = EventsArray[EventNr, 52 + i].ToString();
                            data[i + 1, 3].value = SysDescrList[i].Unit;
                            // Both columns pass the value to int2Hex with width 4 and
                            // Endian.little; the binary column then converts that hex text with
                            // strHex2Bin.
                            data[i + 1, 4].value = Converter.strHex2Bin(Converter.int2Hex((int)EventsArray[EventNr, 52 + i],4,Endian.little));
                            data[i + 1, 5].value = Converter.int2Hex((int)EventsArray[EventNr, 52 + i], 4, Endian.little);

                            data[i + 1, 6].value = SysDescrList[i].Description;

                        }


                        result += "<br>";
                        result += HTMLWriter.Table(data, 0, 0, 100, true).ToString();
                    }
                    else
                    {
                        // With no entries the block holds only a line break instead of a table.
                        result = "<br>";
                    }
                    return result;
                }
                else { return HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("EventMemory", "ID_004004", "?_Expert") + " : " + objXmlReader.GetLanguageNode("EventMemory", "ID_003007", "?_Empty"), ResourceReportFilenames.FilenameImageInfo, HtmlStyle.Normal).ToString(); }
            }
            catch
            {
                return HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("EventMemory", "ID_004004", "?_Expert") + " : " + objXmlReader.GetLanguageNode("EventMemory", "ID_003007", "?_Empty"), ResourceReportFilenames.FilenameImageInfo, HtmlStyle.Normal).ToString();
            }
        }

        #endregion


        #region code for tab evreg

        
        /// <summary>
        /// Builds two tables of source codes for the event code column2 * 256 + column3. The first
        /// shows SPN, FMI and priority from four sources for the ECU's own software version. The
        /// second lists every available software version with SPN, FMI, priority and lock flag from
        /// that version's data, and draws the row of the ECU's software in FormatHLegendRed.
        /// </summary>
        private String GetHTMLCodeAdditionFMITabs(int EventNr, uint[,] EventsArray,String Software)
        {
            HtmlTabField[,] data = new HtmlTabField[4, 5];
            // The manager and both data calls sit before the try, so their exceptions are not
            // turned into the message below but reach the caller's catch.
            EventTabManager EvTabManager = new EventTabManager();
            List<String> AvailableSoftwareParts = EvTabManager.GetAvailableSoftwareVersions();
            // Data for the software identifier of the ECU file fills the first table.
            EventTabData EvTabData = EvTabManager.GetEventTabData(Software);
            String ProcessInformation = "";

            try
            {
                // Row 0 holds the column headers, and rows 1–3 the SPN, FMI and priority labels in
                // column 0.
                data[0, 0].value = "OEM";
                data[0, 1].value = "Zenririx";
                data[0, 2].value = "MAN";
                data[0, 3].value = "TORRONIX";
                data[0, 4].value = "SollaRex";
                data[1, 0].value = "SPN";
                data[2, 0].value = "FMI";
                data[3, 0].value = "Priority";


                data[0, 0].format = FormatHLegendBlueBright;
                data[0, 1].format = FormatHLegendBlueBright;
                data[0, 2].format = FormatHLegendBlueBright;
                data[0, 3].format = FormatHLegendBlueBright;
                data[0, 4].format = FormatHLegendBlueBright;
                data[1, 0].format = FormatHLegendBlueBright;
                data[2, 0].format = FormatHLegendBlueBright;
                data[3, 0].format = FormatHLegendBlueBright;

                // The header cells get a fixed width of 150 with prozent off.
                data[0, 0].format.width = 150;
                data[0, 0].format.prozent = false;
                data[0, 1].format.width = 150;
                data[0, 1].format.prozent = false;
                data[0, 2].format.width = 150;
                data[0, 2].format.prozent = false;
                data[0, 3].format.width = 150;
                data[0, 3].format.prozent = false;
                data[0, 4].format.width = 150;
                data[0, 4].format.prozent = false;


                // Both a failed data load and a missing entry leave the first table at "n.a" in
                // every value cell.
                if (EvTabData.DataIsOK == true)
                {
                    Int32 TempEventCode = (int)EventsArray[EventNr, 2] * 256 + (int)EventsArray[EventNr, 3];

                    // Find returns the first entry with a matching event code, or null when none
                    // matches.
                    EventTabEntrie Entrie = EvTabData.EventTabDataList.Find(Entre => Entre.EventCode == TempEventCode);

                    if (Entrie != null)
                    {
                        // SPN is shown as "0x" plus four hex digits, FMI as two and the priority
                        // as two decimal digits. Example: SPN 418, FMI 3 and priority 7 give
                        // "0x01A2", "0x03" and "07".
                        data[1, 1].value = "0x" + Entrie.SPNZenririx.ToString("X4");
                        data[2, 1].value = "0x" + Entrie.FMIZenririx.ToString("X2");
                        data[3, 1].value = Entrie.PriorityZenririx.ToString("D2");

                        data[1, 2].value = "0x" + Entrie.SPNMAN.ToString("X4");
                        data[2, 2].value = "0x" + Entrie.FMIMAN.ToString("X2");
                        data[3, 2].value = Entrie.PriorityMAN.ToString("D2");

                        data[1, 3].value = "0x" + Entrie.SPNTorronix.ToString("X4");
                        data[2, 3].value = "0x" + Entrie.FMITorronix.ToString("X2");
                        data[3, 3].value = Entrie.PriorityTorronix.ToString("D2");

                        // The last source column shows SPN and FMI in plain decimal, with only the
                        // priority padded to two digits.
                        data[1, 4].value = Entrie.SPNSollaRex.ToString();
                        data[2, 4].value = Entrie.FMISollaRex.ToString();
                        data[3, 4].value = Entrie.PrioritySollaRex.ToString("D2");
                    }
                    else
                    {
                        data[1, 1].value = "n.a";
                        data[2, 1].value = "n.a";
                        data[3, 1].value = "n.a";

                        data[1, 2].value = "n.a";
                        data[2, 2].value = "n.a";
                        data[3, 2].value = "n.a";

                        data[1, 3].value = "n.a";
                        data[2, 3].value = "n.a";
                        data[3, 3].value = "n.a";

                        data[1, 4].value = "n.a";
                        data[2, 4].value = "n.a";
                        data[3, 4].value = "n.a";
                    }

                }
                else
                {
                    data[1, 1].value = "n.a";
                    data[2, 1].value = "n.a";
                    data[3, 1].value = "n.a";

                    data[1, 2].value = "n.a";
                    data[2, 2].value = "n.a";
                    data[3, 2].value = "n.a";

                    data[1, 3].value = "n.a";
                    data[2, 3].value = "n.a";
                    data[3, 3].value = "n.a";

                    data[1, 4].value = "n.a";
                    data[2, 4].value = "n.a";
                    data[3, 4].value = "n.a";
                }

                // All twelve value cells get the bright format after the branches above, whatever
                // their content.
                data[1, 1].format = FormatValueBright;
                data[2, 1].format = FormatValueBright;
                data[3, 1].format = FormatValueBright;
                data[1, 2].format = FormatValueBright;
                data[2, 2].format = FormatValueBright;
                data[3, 2].format = FormatValueBright;
                data[1, 3].format = FormatValueBright;
                data[2, 3].format = FormatValueBright;
                data[3, 3].format = FormatValueBright;
                data[1, 4].format = FormatValueBright;
                data[2, 4].format = FormatValueBright;
                data[3, 4].format = FormatValueBright;


                // Spacing 750 and no side headline for both source tables.
                ProcessInformation += HTMLWriter.Table(data, 0, 0, 750, false).ToString();

               
                // One header row plus one row per available software version.
                HtmlTabField[,] data1 = new HtmlTabField[AvailableSoftwareParts.Count + 1, 5];
                // The same code as TempEventCode, recomputed for the version table.
                Int32 TempEventCode1 = (int)EventsArray[EventNr, 2] * 256 + (int)EventsArray[EventNr, 3];

                // Row i shows version i - 1 of the list returned by GetAvailableSoftwareVersions.
                for (int i = 1; i < data1.GetLength(0); i++)
                {
                    data1[i, 0].format = FormatValueBright;
                    data1[i, 0].value = AvailableSoftwareParts[i-1];


                    
                    // Every row looks up the same event code in the event tab data loaded for the
                    // software version of that row.
                    EventTabData VersionTabData = EvTabManager.GetEventTabData(AvailableSoftwareParts[i - 1]);
                    EventTabEntrie Entrie = null;
                    // Versions whose data fails to load are treated like versions without a
                    // matching entry.
                    if (VersionTabData.DataIsOK == true) Entrie = VersionTabData.EventTabDataList.Find(Entre => Entre.EventCode == TempEventCode1);

                    // Rows without an entry show "n.a." in SPN, FMI and priority and leave the
                    // lock column empty.
                    if (Entrie != null)
                    {
                        data1[i, 1].format = FormatValueBright;
                        data1[i, 1].value = "0x" + Entrie.SPNZenririx.ToString("X4");
                        data1[i, 2].format = FormatValueBright;
                        data1[i, 2].value = "0x" + Entrie.FMIZenririx.ToString("X2");
                        data1[i, 3].format = FormatValueBright;
                        data1[i, 3].value = Entrie.PriorityZenririx.ToString("D2");
                        data1[i, 4].format = FormatValueBright;
                        // The lock column shows the IsLooked flag in its bool text form.
                        data1[i, 4].value = Entrie.IsLooked.ToString();

                        // The row whose version string equals the ECU software is drawn in the red
                        // heading format. This needs an exact string match.
                        if (Software == AvailableSoftwareParts[i - 1])
                        {
                            data1[i, 0].format = FormatHLegendRed;
                            data1[i, 1].format = FormatHLegendRed;
                            data1[i, 2].format = FormatHLegendRed;
                            data1[i, 3].format = FormatHLegendRed;
                            data1[i, 4].format = FormatHLegendRed;
                        }
                    }
                    else
                    {
                        data1[i, 1].format = FormatValueBright;
                        data1[i, 1].value = "n.a.";
                        data1[i, 2].format = FormatValueBright;
                        data1[i, 2].value = "n.a.";
                        data1[i, 3].format = FormatValueBright;
                        data1[i, 3].value = "n.a.";
                    }

                }

                // The header row is set after the loop; it has its own fixed English labels.
                data1[0, 0].format = FormatHLegendBlueBright;
                data1[0, 1].format = FormatHLegendBlueBright;
                data1[0, 2].format = FormatHLegendBlueBright;
                data1[0, 3].format = FormatHLegendBlueBright;
                data1[0, 4].format = FormatHLegendBlueBright;
                data1[0, 0].value = "Software-Version:";
                data1[0, 1].value = "SPN";
                data1[0, 2].value = "FMI";
                data1[0, 3].value = "Priority";
                data1[0, 4].value = "Lock";


                // The version table follows the source table after a line break.
                ProcessInformation += "<br>" + HTMLWriter.Table(data1, 0, 0, 750, false).ToString();


                return ProcessInformation;
                
            }
            catch
            {
                return HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("EventMemory", "ID_004005", "?_Priority") + " : " + objXmlReader.GetLanguageNode("EventMemory", "ID_003007", "?_Empty"), ResourceReportFilenames.FilenameImageInfo, HtmlStyle.Normal).ToString();
            }
        }

        #endregion

        #endregion





        #region Access-Function and Rewriting of Byte-Information
        

        
        /// <summary>
        /// Looks for a help file at
        /// &lt;PathDescFiles&gt;\&lt;language&gt;\EventHelp\&lt;code&gt;_&lt;language&gt;.htm,
        /// where the language is the help-description setting as text. If the file is found, it
        /// returns a link with the repair-manual image. Otherwise it returns only the not-available
        /// image. Example: code 001234 gives EventHelp\001234_&lt;language&gt;.htm.
        /// </summary>
        private String GetRepairManualLinksString(String Code)
        {
            String LinkLocationDesc = Path.Combine(objSettingsManager.AllSettings.PathsAndFilesSets.PathDescFiles, objSettingsManager.AllSettings.ApplicationSets.ActualHelpDescLanguage.ToString() + "\\EventHelp\\" + Code + "_" + objSettingsManager.AllSettings.ApplicationSets.ActualHelpDescLanguage.ToString() + ".htm");

            // The existence check runs when the report is built, so the link reflects the files
            // present at that time.
            if (File.Exists(LinkLocationDesc))
            {
                LinkLocationDesc = "<nobr><a href='File:///" + LinkLocationDesc + "' ><img src='File:///" + Path.Combine(strPathHTMLImages, ResourceReportFilenames.FilenameImageRepairManual) + "' alt='repair manual' border = 0></a>";
                LinkLocationDesc += "</no>";
            }
            else
            {
                LinkLocationDesc = "<img src='File:///" + Path.Combine(strPathHTMLImages, ResourceReportFilenames.FilenameImageRepairManualNA) + "' alt='repair manual' border = 0>";
                LinkLocationDesc += "</no>";
            }

            return LinkLocationDesc;
        }


        /// <summary>
        /// Returns the given image followed by a date line and a time line. The year gets 2000
        /// added and four digits; the other parts get two digits. If any part equals 255, the
        /// placeholders "____ - __ - __" and "__ : __ :  __" are kept. A part above 255 is neither
        /// formatted nor treated as missing, so its slot stays empty.
        /// </summary>
        private String GetTimeDateString(UInt32 year, UInt32 month, UInt32 day, UInt32 hours, UInt32 minutes, UInt32 seconds, TimeImageSources image)
        {
            String TimeString = "__ : __ :  __";
            String DateString = "____ - __ - __";
            String YearString = "";
            String MonthString = "";
            String DayString = "";
            String HoursString = "";
            String MinutesString = "";
            String SecondsString = "";
            String Imagecomplet = "";
            String PictureName = "";

            // TimeDate selects FilenameImageTimeDate; any other value selects
            // FilenameImageTimeDate1.
            if (image == TimeImageSources.TimeDate)
            {
                PictureName = Path.Combine(strPathHTMLImages, ResourceReportFilenames.FilenameImageTimeDate);
            }
            else
            {
                PictureName = Path.Combine(strPathHTMLImages, ResourceReportFilenames.FilenameImageTimeDate1);
            }




            // Each part is formatted only below 255, the value that the test below treats as not
            // set.
            if (year < 255) YearString = (2000 + year).ToString("D4");
            if (month < 255) MonthString = month.ToString("D2");
            if (day < 255) DayString = day.ToString("D2");
            if (hours < 255) HoursString = hours.ToString("D2");
            if (minutes < 255) MinutesString = minutes.ToString("D2");
            if (seconds < 255) SecondsString = seconds.ToString("D2");



            // One unset part hides the whole stamp, not only that part.
            if ((year == 255) || (month == 255) || (day == 255) || (hours == 255) || (minutes == 255) || (seconds == 255))
            {
                Imagecomplet = "<img src='File:///" + PictureName + "' alt='TimeDate' >" + "<br>" + DateString + "<br>" + TimeString + "<br>";
            }
            else
            {
                TimeString = HoursString + " : " + MinutesString + " : " + SecondsString + "";
                DateString = YearString + " - " + MonthString + " - " + DayString + "";
                Imagecomplet = "<img src='File:///" + PictureName + "' alt='TimeDate' >" + "<br>" + DateString + "<br>" + TimeString + "<br>";
            }

            return Imagecomplet;
        }

        /// <summary>
        /// Formats a second count as hh:mm:ss under the image chosen by image. Values at or above
        /// Int32.MaxValue keep "-- : -- : --". Example: 3725 s gives min 62, hours 1, then min 2
        /// and seconds 3725 − 120 − 3600 = 5, so "01 : 02 : 05". Hours are not capped, so 360000 s
        /// gives "100 : 00 : 00".
        /// </summary>
        private String GetTimeRiseFallString(UInt32 sec, TimeImageSources image)
        {

            String TimeString = "-- : -- : --";
            String Imagecomplet = "";
            String PicureFilename = "";


            // Picks the image file from the enum. A value matching none of the checks leaves the
            // file name empty, so the path is the images folder itself.
            if (image == TimeImageSources.TimeEnd1) PicureFilename = ResourceReportFilenames.FilenameImageTimeEnd1;
            if (image == TimeImageSources.TimeEnd2) PicureFilename = ResourceReportFilenames.FilenameImageTimeEnd2;
            if (image == TimeImageSources.TimeStart1) PicureFilename = ResourceReportFilenames.FilenameImageTimeStart1;
            if (image == TimeImageSources.TimeStart2) PicureFilename = ResourceReportFilenames.FilenameImageTimeStart2;
            if (image == TimeImageSources.TimeDate) PicureFilename = ResourceReportFilenames.FilenameImageTimeDate;

            String PictureName = Path.Combine(strPathHTMLImages, PicureFilename);

            if (sec < Int32.MaxValue)
            {
                UInt32 seconds = 0;
                // Integer division twice gives total minutes and then hours. The next lines remove
                // the hour part from the minutes and both parts from the seconds.
                UInt32 min = sec / 60;
                UInt32 hours = min / 60;
                min = min - 60 * hours;
                seconds = sec - 60 * min;
                seconds = seconds - 3600 * hours;

                TimeString = hours.ToString("D2") + " : " + min.ToString("D2") + " : " + seconds.ToString("D2");
            }

            // The alt text reads 'Priority' for every time image.
            Imagecomplet = "<img  alt='Priority' src='file:///" + PictureName + "' />" + "<br>" + TimeString + "<br>";
            return Imagecomplet;
        }

       
        /// <summary>
        /// For km and miles, the raw value is divided by 1000 with integer division, so 1234567
        /// becomes 1234 before thousands formatting. The Kk unit prints the raw value with " m".
        /// Values at or above Int32.MaxValue give "----" plus the unit, and a unit that matches
        /// none of the three cases returns "".
        /// </summary>
        private String GetMilageString(UInt32 milage)
        {
            String Stringvalue = "";
            Units Unit = objSettingsManager.AllSettings.ApplicationSets.Unit;

            if (milage < Int32.MaxValue)
            {
                if (Unit == Units.Si) Stringvalue = Converter.sFormat.FormatToThousand((Int32)(milage / 1000)) + " km";
                if (Unit == Units.Us)
                {
                    // The US conversion gets the already divided value and uses -9999999.0 as its
                    // failure fallback, which is checked on the next line.
                    Double MilageTemp = Converter.UnitTransformations.MileageSI2US(milage / 1000, -9999999.0);

                    if (MilageTemp == -9999999.0) Stringvalue = "----" + " mi";
                    else Stringvalue = Converter.sFormat.FormatToThousand((Int32)MilageTemp) + " mi";
                }

                if (Unit == Units.Kk) Stringvalue = Converter.sFormat.FormatToThousand((Int32)milage) + " m";
            }
            else
            {
                if (Unit == Units.Si) Stringvalue = "----" + " km";
                if (Unit == Units.Us) Stringvalue = "----" + " mi";
                if (Unit == Units.Kk) Stringvalue = "----" + " m";
            }


            return Stringvalue;
        }

        /// <summary>
        /// Values below EventStates.ACTIV give the ID_000046 text, and all others give ID_000045.
        /// The not-available and error markers fall into one of these two and are not treated apart
        /// here.
        /// </summary>
        private String GetEventStateString(UInt32 EventState)
        {
            if (EventState < (uint)EventStates.ACTIV) return objXmlReader.GetLanguageNode("EventMemory", "ID_000046", "???");
            else return objXmlReader.GetLanguageNode("EventMemory", "ID_000045", "???");
            
        }

        /// <summary>
        /// Maps priorities 1–8 to their own icon files and any other value, including the markers,
        /// to the Prio255 icon. Returns an img tag with a trailing space, so icons placed side by
        /// side stay apart.
        /// </summary>
        private String GetPrioImageString(UInt32 prio)
        {
            String PicureFilename = "";

            switch (prio)
            {
                case (uint)EventPriorities.Prio1:
                    PicureFilename = ResourceReportFilenames.FilenameImagePrio1;
                    break;
                case (uint)EventPriorities.Prio2:
                    PicureFilename = ResourceReportFilenames.FilenameImagePrio2;
                    break;
                case (uint)EventPriorities.Prio3:
                    PicureFilename = ResourceReportFilenames.FilenameImagePrio3;
                    break;
                case (uint)EventPriorities.Prio4:
                    PicureFilename = ResourceReportFilenames.FilenameImagePrio4;
                    break;
                case (uint)EventPriorities.Prio5:
                    PicureFilename = ResourceReportFilenames.FilenameImagePrio5;
                    break;
                case (uint)EventPriorities.Prio6:
                    PicureFilename = ResourceReportFilenames.FilenameImagePrio6;
                    break;
                case (uint)EventPriorities.Prio7:
                    PicureFilename = ResourceReportFilenames.FilenameImagePrio7;
                    break;
                case (uint)EventPriorities.Prio8:
                    PicureFilename = ResourceReportFilenames.FilenameImagePrio8;
                    break;
                default:
                    PicureFilename = ResourceReportFilenames.FilenameImagePrio255;
                    break;
            }
            PicureFilename = Path.Combine(strPathHTMLImages, PicureFilename);
            return "<img  alt='Priority' src='file:///" + PicureFilename + "' > ";
        }

        /// <summary>
        /// Returns "---" for the not-available and error markers. Otherwise it returns the active
        /// image for values at or above EventStates.ACTIV and the inactive image below that.
        /// </summary>
        private String GetActiveImageString(UInt32 aktive)
        {

            if ((aktive != Constants.Ui32NotAvailable) && (aktive != Constants.Ui32Error))
            {
                String PicureFilename = "";

                if (aktive >= ((uint)EventStates.ACTIV)) PicureFilename = ResourceReportFilenames.FilenameImageAktiveTrue;
                else PicureFilename = ResourceReportFilenames.FilenameImageAktiveFalse;

                PicureFilename = Path.Combine(strPathHTMLImages, PicureFilename);
                return "<img alt='Activity' src='file:///" + PicureFilename + "' > ";
            }
            else return "---";
        }

        /// <summary>
        /// Maps a priority to the language ID of its category: 1–2 → 000055, 3–4 → 000056, 5, 6 and
        /// 8 → 000057, and 7 → 000058. This is the same grouping as the category arrays and the
        /// same IDs as the major tab names. Any other priority returns "", so the caller looks up
        /// the bare key "ID_" and gets its fallback text.
        /// </summary>
        private String GetPrioTextINICode(UInt32 prio)
        {
            String PicureFilename = "";

            switch (prio)
            {
                case (uint)EventPriorities.Prio1:
                    PicureFilename = "000055";
                    break;
                case (uint)EventPriorities.Prio2:
                    PicureFilename = "000055";
                    break;
                case (uint)EventPriorities.Prio3:
                    PicureFilename = "000056";
                    break;
                case (uint)EventPriorities.Prio4:
                    PicureFilename = "000056";
                    break;
                case (uint)EventPriorities.Prio5:
                    PicureFilename = "000057";
                    break;
                case (uint)EventPriorities.Prio6:
                    PicureFilename = "000057";
                    break;
                case (uint)EventPriorities.Prio8:
                    PicureFilename = "000057";
                    break;
                case (uint)EventPriorities.Prio7:
                    PicureFilename = "000058";
                    break;
            }

            return PicureFilename;
        }

        /// <summary>
        /// Splits the state word into four hex digits: LowByte gets the first two and HighByte the
        /// last two. "FFFF" gives the ID_003000 text. A value whose last two digits are FF gives a
        /// state text keyed by the first byte in decimal (0x03FF → ID_000003). Anything else gives
        /// the fixed ID_000001 text. Both markers give "---".
        /// </summary>
        private String GetECUstateString(UInt32 ECUstate)
        {
            if ((ECUstate != Constants.Ui32NotAvailable) && (ECUstate != Constants.Ui32Error))
            {
                // The substrings assume exactly four digits, which holds for values up to 0xFFFF.
                // Larger values produce more digits, and the substrings then read other positions.
                String HexvalueHexString = ECUstate.ToString("X4");
                String LowByte = HexvalueHexString.Substring(0, 2);
                String HighByte = HexvalueHexString.Substring(2, 2);

                if (HexvalueHexString == "FFFF") return objXmlReader.GetLanguageNode("EventMemory", "ID_003000", "???");
                if (HighByte == "FF")
                {
                    // D2 only pads to at least two digits, so bytes from 100 up give a longer key,
                    // for example 0xC8 → ID_0000200.
                    String tempstringvalue = "ID_0000" + Convert.ToInt32(LowByte, 16).ToString("D2");
                    return objXmlReader.GetLanguageNode("EventMemory_LID_Betriebzustand", tempstringvalue, "???");
                }
                else
                {
                    return objXmlReader.GetLanguageNode("EventMemory_LID_Betriebzustand", "ID_000001", "???");
                }
            }
            else return "---";
        }

        /// <summary>
        /// Reads the last two hex digits. FF gives "----"; otherwise it looks up ID_0000 plus their
        /// decimal value in EventMemory_LID_SMan. Example: 0x0205 → ID_000005, while 0x03FF →
        /// "----".
        /// </summary>
        private String GetSMANstateString(UInt32 ECUstate)
        {
            if ((ECUstate != Constants.Ui32NotAvailable) && (ECUstate != Constants.Ui32Error))
            {
                String HexvalueHexString = ECUstate.ToString("X4");
                String LowByte = HexvalueHexString.Substring(0, 2);
                String HighByte = HexvalueHexString.Substring(2, 2);

                if (HexvalueHexString == "FFFF") return objXmlReader.GetLanguageNode("EventMemory", "ID_003000", "???");
                if (HighByte == "FF") return "----";
                else
                {
                    String tempstringvalue = "ID_0000" + Convert.ToInt32(HighByte, 16).ToString("D2");
                    return objXmlReader.GetLanguageNode("EventMemory_LID_SMan", tempstringvalue, "???");
                }
            }
            else return "---";
        }

        /// <summary>
        /// When the last two hex digits are not FF, looks up the first two in EventMemory_LID_BMan.
        /// Example: 0x0205 → ID_000002. When they are FF, returns "----", and "FFFF" gives the
        /// ID_003000 text.
        /// </summary>
        private String GetBMANstateString(UInt32 ECUstate)
        {
            
            if ((ECUstate != Constants.Ui32NotAvailable) && (ECUstate != Constants.Ui32Error))
            {
                String HexvalueHexString = ECUstate.ToString("X4");
                String LowByte = HexvalueHexString.Substring(0, 2);
                String HighByte = HexvalueHexString.Substring(2, 2);

                if (HexvalueHexString == "FFFF") return objXmlReader.GetLanguageNode("EventMemory", "ID_003000", "???");
                if (HighByte == "FF") return "----";

                else
                {
                    String tempstringvalue = "ID_0000" + Convert.ToInt32(LowByte, 16).ToString("D2");
                    return objXmlReader.GetLanguageNode("EventMemory_LID_BMan", tempstringvalue, "???");
                }
            }
            else return "---";
        }

        /// <summary>
        /// Values above 120 give "---". Si and Kk show the raw value with km/h, and Us shows the
        /// MileageSI2US result with mph. The conversion runs for every unit, and when it returns
        /// the -999999.0 fallback the Us case keeps "---".
        /// </summary>
        private String GetSpeedString(UInt32 speed)
        {
            if ((speed != Constants.Ui32NotAvailable) && (speed != Constants.Ui32Error))
            {
                
                String StringValue = "---";

                if (speed > 120) return "---";

                if (objSettingsManager.AllSettings.ApplicationSets.Unit == Units.Si)
                {
                    StringValue = speed + " km/h";
                }

                Double MileageTemp = Converter.UnitTransformations.MileageSI2US(speed, -999999.0);

                if ((objSettingsManager.AllSettings.ApplicationSets.Unit == Units.Us) && (MileageTemp != -999999.0))
                {
                    StringValue = MileageTemp + " mph";
                }

                if (objSettingsManager.AllSettings.ApplicationSets.Unit == Units.Kk)
                {
                    StringValue = speed + " km/h";
                }

                return StringValue;
            }
            else return "---";
        }

        /// <summary>
        /// Values above 3000 give "----". The unit setting only picks the suffix (1/min, rpm or
        /// U/min); the number itself is never converted.
        /// </summary>
        private String GetEngineSpeedString(UInt32 speed)
        {

            if ((speed != Constants.Ui32NotAvailable) && (speed != Constants.Ui32Error))
            {
                String StringValue = "";

                if (speed > 3000) return "----";

                if (objSettingsManager.AllSettings.ApplicationSets.Unit == Units.Si)
                {
                    StringValue = speed + " 1/min";
                }

                if (objSettingsManager.AllSettings.ApplicationSets.Unit == Units.Us)
                {
                    StringValue = speed + " rpm";
                }

                if (objSettingsManager.AllSettings.ApplicationSets.Unit == Units.Kk)
                {
                    StringValue = speed + " U/min";
                }

                return StringValue;
            }
            else return "---";
        }

        /// <summary>
        /// The raw value minus 40 gives °C, so 130 → 90 °C. Results outside −40..210, which means
        /// raw values above 250, give "----". Us shows the Celsius value converted by
        /// TemperatureSI2US in °F, unless the conversion returns its fallback, which leaves the
        /// string empty.
        /// </summary>
        private String GetOilTempString(UInt32 temp2)
        {
            String StringValue = "";

            if ((temp2 != Constants.Ui32NotAvailable) && (temp2 != Constants.Ui32Error))
            {
                // Convert.ToInt32 throws OverflowException for raw values above Int32.MaxValue
                // that are not one of the two markers.
                Int32 temp = Convert.ToInt32(temp2);
                temp = temp - 40;

                if ((temp > 210) || (temp < -40)) return "----";

                if (objSettingsManager.AllSettings.ApplicationSets.Unit == Units.Si)
                {
                    StringValue = temp + " °C";
                }

                Double TemperaturTemp = Converter.UnitTransformations.TemperatureSI2US(temp, -999999.0);

                if ((objSettingsManager.AllSettings.ApplicationSets.Unit == Units.Us) && (TemperaturTemp != -999999.0))
                {
                    StringValue = TemperaturTemp + " °F";
                }

                if (objSettingsManager.AllSettings.ApplicationSets.Unit == Units.Kk)
                {
                    StringValue = temp + " °C";
                }

                return StringValue;
            }
            else return "---";
        }

        /// <summary>
        /// A percentage shown as is. Values above 100 give "----", and both markers give "---".
        /// </summary>
        private String GetOilLevelString(uint level)
        {
            if ((level != Constants.Ui32NotAvailable) && (level != Constants.Ui32Error))
            {
                String StringValue = "";

                if (level > 100) StringValue = "----";
                else StringValue = level.ToString("F0") + "%";

                return StringValue;
            }
            else return "---";
        }

        /// <summary>
        /// The raw value is in tenths and is divided by 10 with integer division, so 455 → 45%. A
        /// result above 100 gives "----".
        /// </summary>
        private String GetPedalLevelString(uint level)
        {
            if ((level != Constants.Ui32NotAvailable) && (level != Constants.Ui32Error))
            {
                String StringValue = "";

                level = level / 10;
                if (level > 100) StringValue = "----";
                else StringValue = level.ToString("F0") + "%";

                return StringValue;
            }
            else return "---";
        }

        /// <summary>
        /// Torque in Nm shown as is up to 2000. Larger values give "----", and no unit conversion
        /// is applied.
        /// </summary>
        private String GetTorqueString(UInt32 torque)
        {
            if ((torque != Constants.Ui32NotAvailable) && (torque != Constants.Ui32Error))
            {
                String StringValue = "";

                if (torque > 2000) StringValue = "----";
                else StringValue = torque + " Nm";

                return StringValue;
            }
            else return "---";
        }

        /// <summary>
        /// Maps each MVStates value to an icon plus English text. Control and Trigger share the
        /// control icon, while NotAvailable and any unknown value share the not-available icon.
        /// Both markers give "---" with no icon.
        /// </summary>
        private String GetMVStateString(UInt32 mvstate)
        {
            if ((mvstate != Constants.Ui32NotAvailable) && (mvstate != Constants.Ui32Error))
            {
                String PicPathTemp1 = ResourceReportFilenames.FilenameImageMVstateOff;
                String PicPathTemp2 = ResourceReportFilenames.FilenameImageMVstateOn;
                String PicPathTemp3 = ResourceReportFilenames.FilenameImageMVstateControl;
                String PicPathTemp4 = ResourceReportFilenames.FilenameImageMVstateControl;
                String PicPathTemp5 = ResourceReportFilenames.FilenameImageMVstateFault;
                String PicPathTemp6 = ResourceReportFilenames.FilenameImageMVstateNotAvailable;
                String PicPathTemp7 = ResourceReportFilenames.FilenameImageMVstateNotAvailable;

                switch (mvstate)
                {
                    case (uint)MVStates.OFF: return "<img src='File:///" + Path.Combine(strPathHTMLImages, PicPathTemp1) + "' alt='OFF'> OFF";
                    case (uint)MVStates.ON: return "<img src='File:///" + Path.Combine(strPathHTMLImages, PicPathTemp2) + "' alt='ON'> ON";
                    case (uint)MVStates.Control: return "<img src='File:///" + Path.Combine(strPathHTMLImages, PicPathTemp3) + "' alt='Controlled'> Controlled";
                    case (uint)MVStates.Trigger: return "<img src='File:///" + Path.Combine(strPathHTMLImages, PicPathTemp4) + "' alt='Triggered'> Triggered";
                    case (uint)MVStates.Fault: return "<img src='File:///" + Path.Combine(strPathHTMLImages, PicPathTemp5) + "' alt='Fault'> Fault";
                    case (uint)MVStates.NotAvailable: return "<img src='File:///" + Path.Combine(strPathHTMLImages, PicPathTemp6) + "' alt='Not available'> Not available";
                    default: return "<img src='File:///" + Path.Combine(strPathHTMLImages, PicPathTemp7) + "' alt='Not available'> Not available";

                }
            }
            else return "---";
        }




        /// <summary>
        /// Multiplies by 10 because GetTimeString expects tenths of a second, so the result is
        /// hh:mm:ss of sec. Example: 3725 → 37250 → "01 : 02 : 05". Values at or above
        /// Int32.MaxValue keep "__ : __ :  __".
        /// </summary>
        private String GetPictureRelativeTimeString(UInt32 sec)
        {
            String TimeString = "__ : __ :  __";

            if (sec < Int32.MaxValue)
            {
                TimeString = GetTimeString((int)sec * 10);
            }


            return TimeString;
        }

        /// <summary>
        /// Any part equal to 255 gives the placeholder. A part above 255 leaves its slot empty,
        /// because it is neither formatted nor treated as missing.
        /// </summary>
        private String GetPictureAbsoluteTimeString(UInt32 hours, UInt32 minutes, UInt32 seconds)
        {
            String TimeString = "__ : __ :  __";
            String HoursString = "";
            String MinutesString = "";
            String SecondsString = "";

            if (hours < 255) HoursString = hours.ToString("D2");
            if (minutes < 255) MinutesString = minutes.ToString("D2");
            if (seconds < 255) SecondsString = seconds.ToString("D2");



            if ((hours == 255) || (minutes == 255) || (seconds == 255))
            {
                TimeString = "__ : __ :  __";
            }
            else
            {
                TimeString = HoursString + " : " + MinutesString + " : " + SecondsString + "";

            }

            return TimeString;
        }

        /// <summary>
        /// Same rules as the date half of GetTimeDateString: 2000 + year padded to four digits, two
        /// digits for month and day, and the placeholder when any part is 255.
        /// </summary>
        private String GetPictureAbsoluteDateString(UInt32 year, UInt32 month, UInt32 day)
        {
            String DateString = "____ - __ - __";
            String YearString = "";
            String MonthString = "";
            String DayString = "";

            if (year < 255) YearString = (2000 + year).ToString("D4");
            if (month < 255) MonthString = month.ToString("D2");
            if (day < 255) DayString = day.ToString("D2");

            if ((year == 255) || (month == 255) || (day == 255))
            {
                DateString = "____ - __ - __";
            }
            else
            {
                DateString = YearString + " - " + MonthString + " - " + DayString + "";

            }

            return DateString;
        }

        /// <summary>
        /// True for any value at or above EventStates.ACTIV, which includes the marker values if
        /// they lie above it.
        /// </summary>
        private Boolean IsActive(UInt32 Activevalue)
        {
            if (Activevalue >= (uint)EventStates.ACTIV) return true;
            else return false;
        }

        /// <summary>
        /// Takes tenths of a second and drops the remainder below one second. Example: 45 gives
        /// ticks 4 and "00 : 00 : 04", and 37250 gives "01 : 02 : 05". Hours below 10 are padded to
        /// two digits; from 10 up they are printed at their natural width. Any exception returns
        /// "__ : __ : __".
        /// </summary>
        public String GetTimeString(Int32 value)
        {
            try
            {
                // The division happens in Int32 before the value widens to Int64, and all the
                // remaining arithmetic is in Int64.
                Int64 ticks = value / 10;
                Int64 minutes = ticks / 60;
                Int64 hours = minutes / 60;

                // Removes whole hours from the minutes, then whole hours and minutes from the
                // seconds.
                minutes = minutes - hours * 60;
                ticks = ticks - hours * 60 * 60 - minutes * 60;

                String valuestring = "";

                if (hours < 10) valuestring = hours.ToString("D2") + " : " + minutes.ToString("D2") + " : " + ticks.ToString("D2");
                else valuestring = hours.ToString("D") + " : " + minutes.ToString("D2") + " : " + ticks.ToString("D2");

                return valuestring;
            }
            catch
            {
                return "__ : __ : __";
            }

        }

        #endregion

        #endregion
    }
}
