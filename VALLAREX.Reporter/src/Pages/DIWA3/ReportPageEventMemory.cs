/*
 * Builds the HTML event memory report from a diagnostic data object. CreatePage makes the page
 * header, then CreateEventMemContent counts the stored events by priority under the priority
 * filter from the settings. It copies the events into one array for all filtered events and one
 * array per category, and writes an overview page plus one page per event of each category. The
 * counts and arrays are instance fields that the tab builders, the overview table and the timing
 * pictures read later, so they must be filled before any of those run. Small helpers turn raw
 * UInt32 cells into text, images or placeholders, using placeholders for 255, for values at or
 * above Int32.MaxValue, or for the NotAvailable and Error constants.
 */
using System;
using VALLAREX.DiagnosticLayer.ECUFile;
using VALLAREX.DiagnosticLayer.Defines;
using System.IO;
using VALLAREX.BasisApplicationLayer;
using VALLAREX.BasisApplicationLayer.Defines;
using VALLAREX.BasisApplicationLayer.IO.HTML;
using VALLAREX.DiagnosticLayer.EventINIFile;
using System.Collections.Generic;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using ALADIN;
using System.Text;
using VALLAREX.BasisApplicationLayer.Converter;
using VALLAREX.DiagnosticLayer.EventTabFile;
using System.Drawing;

namespace VALLAREX.Reporter.Pages.DIWA3
{
    /// <summary>
    /// Part of the Reporting Algorithm
    /// </summary>
    public class ReportPageEventMemory: ReportPage
    {
        /// <summary>
        /// The Event Memory Navigation Code of the Minor Errors TabPage in HTML 
        /// </summary>
        /// <value>
        /// HTML Code
        /// </value>
        private string[] strHTMLCodeEventMemNavMinorError;
        /// <summary>
        /// The Event Memory Navigation Code of the Minor Faults TabPage in HTML 
        /// </summary>
        /// <value>
        /// HTML Code
        /// </value>
        private string[] strHTMLCodeEventMemNavMinorFault;
        /// <summary>
        /// The Event Memory Navigation Code of the Minor Notes TabPage in HTML 
        /// </summary>
        /// <value>
        /// HTML Code
        /// </value>
        private string[] strHTMLCodeEventMemNavMinorNote;
        /// <summary>
        /// The Event Memory Navigation Code of the Minor   Early warning TabPage in HTML 
        /// </summary>
        /// <value>
        /// HTML Code
        /// </value>
        private string[] strHTMLCodeEventMemNavMinorEarly;
        /// <summary>
        /// The Event Memory Header Code
        /// </summary>
        /// <value>
        /// HTML Code
        /// </value>
        private string strHTMLCodeEventMemHeader = "";
        /// <summary>
        /// The Event Memory Navigation Code of the Major Errors TabPage in HTML 
        /// </summary>
        /// <value>
        /// HTML Code
        /// </value>
        private string strHTMLCodeEventMemNavMajorError = "";
        /// <summary>
        /// The Event Memory Navigation Code of the Major Faults TabPage in HTML 
        /// </summary>
        /// <value>
        /// HTML Code
        /// </value>
        private string strHTMLCodeEventMemNavMajorFault = "";
        /// <summary>
        /// The Event Memory Navigation Code of the Major Notes TabPage in HTML 
        /// </summary>
        /// <value>
        /// HTML Code
        /// </value>
        private string strHTMLCodeEventMemNavMajorNote = "";
        /// <summary>
        /// The Event Memory Navigation Code of the Major General TabPage in HTML 
        /// </summary>
        /// <value>
        /// HTML Code
        /// </value>
        private string strHTMLCodeEventMemNavMajorGeneral = "";
        /// <summary>
        /// The Event Memory Navigation Code of the Major Early warning TabPage in HTML 
        /// </summary>
        /// <value>
        /// HTML Code
        /// </value>
        private string strHTMLCodeEventMemNavMajorEarly = "";
        /// <summary>
        /// The number of events
        /// </summary>
        private UInt32 iNrOfEvents;
        /// <summary>
        /// The number of errors
        /// </summary>
        private UInt32 iNrOfErrors;
        /// <summary>
        /// The number of faults
        /// </summary>
        private UInt32 iNrOfFaults;
        /// <summary>
        /// The number of notes
        /// </summary>
        private UInt32 iNrOfNotes;
        /// <summary>
        /// The number of early warnings
        /// </summary>
        private UInt32 iNrOfEarlyWarnings;
        /// <summary>
        /// A 2D array in which all events are listed
        /// </summary>
        /// <value>
        /// Contains the Event Memory data
        /// </value>
        private UInt32[,] AllEventsArray;
        /// <summary>
        ///  A 2D array in which all error events are listed
        /// </summary>
        /// <value>
        /// Contains the Event Memory data
        /// </value>
        private UInt32[,] AllErrorsArray;
        /// <summary>
        /// A 2D array in which all fault events are listed
        /// </summary>
        /// <value>
        /// Contains the Event Memory data
        /// </value>
        private UInt32[,] AllFaultsArray;
        /// <summary>
        ///  A 2D array in which all note events are listed
        /// </summary>
        /// <value>
        /// Contains the Event Memory data
        /// </value>
        private UInt32[,] AllNotesArray;
        /// <summary>
        /// A 2D array in which all early warning events are listed
        /// </summary>
        /// <value>
        /// Contains the Event Memory data
        /// </value>
        private UInt32[,] AllEarlyWarningsArray;
        /// <summary>
        ///  Reference to the Event.ini file manager
        /// </summary>
        private EventINIManager EvINImanager;
        /// <summary>
        /// Exception characters
        /// </summary>
        private List<string> ReplaceList;

        #region HTML Format Classe

        /// <summary>
        /// Formatclasse for the header heading ID in the Vehicle Comparison cell
        /// </summary>
        private HtmlTabFieldFormat FormatExpertHeadEmpty;
        /// <summary>
        /// Formatclasse for the header heading ID in the Vehicle Comparison cell
        /// </summary>
        private HtmlTabFieldFormat FormatExpertHeadBlue;
        /// <summary>
        /// Formatclasse for the header heading ID in the Vehicle Comparison cell
        /// </summary>
        private HtmlTabFieldFormat FormatExpertHeadValue;
        /// <summary>
        /// Formatclasse for the event memeber dropdown menue text
        /// </summary>
        private HtmlTabFieldFormat FormatEventMemberDropDownText;
        /// <summary>
        /// Formatclasse for the empty event memeber dropdown menue text
        /// </summary>
        private HtmlTabFieldFormat FormatEventMemberDropDownEmpty;
        /// <summary>
        /// Formatclasse for the header heading ID in the Vehicle Comparison cell
        /// </summary>
        private HtmlTabFieldFormat FormatWhiteValue;

        #endregion
        /// <summary>
        /// Chooses which major tab is marked current and which category a minor tab bar is built
        /// for. CreateEventMemContent sorts priorities 1 and 2 into Error, 3 and 4 into Fault, 5, 6
        /// and 8 into Note and 7 into Early. General stands for the overview page that lists every
        /// filtered event in one table.
        /// </summary>
        private enum ReportPages
        {
            /// <summary>
            /// Pages for this category are written under FilenamePageEventMemoryError with a number
            /// prefix.
            /// </summary>
            Error,
            Fault,
            Note,
            /// <summary>
            /// Only priority 7 lands here.
            /// </summary>
            Early,
            /// <summary>
            /// Has no page of its own per event; its major tab links to the general overview page
            /// by full path.
            /// </summary>
            General
        }

        #region PageFunctions_public

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="path">Path of the HTML origin report directory</param>
        /// <seealso cref="ReportPage"/>
        public ReportPageEventMemory(string path)
        {
            // The general overview page goes to this fixed file name inside the report directory.
            // The per event pages written later go to the same directory under the same names,
            // each with a number prefix.
            strPathHTMLReport = path;
            strFilenamePage = Path.Combine(strPathHTMLReport, ResourceReportFilenames.FilenamePageEventMemoryGeneral);

            // This list is passed as the last argument of every EventINIManager lookup in this
            // class, so every event description query gets the same single entry list.
            ReplaceList = new List<string>();
            ReplaceList.Add("|");

            // The format objects are built once per instance and shared by every table this
            // instance produces.
            FormatExpertHeadEmpty = new HtmlTabFieldFormat();
            FormatExpertHeadBlue = new HtmlTabFieldFormat();
            FormatExpertHeadValue = new HtmlTabFieldFormat();
            FormatEventMemberDropDownText = new HtmlTabFieldFormat();
            FormatEventMemberDropDownEmpty = new HtmlTabFieldFormat();

            // Both dropdown formats use the same alignment and a width of 230 and differ only in
            // their style class.
            FormatEventMemberDropDownText.align = Alignment.Left;
            FormatEventMemberDropDownText.valign = Valignment.Middle;
            FormatEventMemberDropDownText.width = 230;
            FormatEventMemberDropDownText.classe = HtmlStyle.ExpertIDFilledBlack;

            FormatEventMemberDropDownEmpty.align = Alignment.Left;
            FormatEventMemberDropDownEmpty.valign = Valignment.Middle;
            FormatEventMemberDropDownEmpty.width = 230;
            FormatEventMemberDropDownEmpty.classe = HtmlStyle.ExpertIdEmpty;

            FormatExpertHeadEmpty.prozent = false;
            FormatExpertHeadEmpty.align = Alignment.Left;
            FormatExpertHeadEmpty.valign = Valignment.Middle;
            FormatExpertHeadEmpty.width = 55;
            FormatExpertHeadEmpty.prozent = false;

            // The blue and the value header formats share every setting except their style class.
            FormatExpertHeadBlue.align = Alignment.Left;
            FormatExpertHeadBlue.valign = Valignment.Middle;
            FormatExpertHeadBlue.width = -1;
            FormatExpertHeadBlue.prozent = false;
            FormatExpertHeadBlue.classe = HtmlStyle.ExpertID;

            FormatExpertHeadValue.align = Alignment.Left;
            FormatExpertHeadValue.valign = Valignment.Middle;
            FormatExpertHeadValue.width = -1;
            FormatExpertHeadValue.prozent = false;
            FormatExpertHeadValue.classe = HtmlStyle.ExpertValueFilled;

            // FormatWhiteValue is the value cell format of the overview, environment and
            // description tables on the single event pages.
            FormatWhiteValue = new HtmlTabFieldFormat();
            FormatWhiteValue.align = Alignment.Left;
            FormatWhiteValue.valign = Valignment.Middle;
            FormatWhiteValue.width = -1;
            FormatWhiteValue.prozent = false;
            FormatWhiteValue.classe = HtmlStyle.Value;
            // useID is set to none for the white value format and the three header formats. The
            // two dropdown formats keep whatever default HtmlTabFieldFormat gives them.
            FormatWhiteValue.useID = UseID.none;
            FormatExpertHeadEmpty.useID = UseID.none;
            FormatExpertHeadBlue.useID = UseID.none;
            FormatExpertHeadValue.useID = UseID.none;
        }

        /// <summary>
        /// Create the Event Memory Page in vehicle diagnostic style
        /// </summary>
        /// <param name="dataObject">The data object.</param>
        /// <returns>
        /// Class of the Info/Error type
        /// </returns>
        /// <seealso cref="ReportingResult"/>
        /// <seealso cref="ReportPageState"/>
        /// <seealso cref="CreateEventMemContent"/>
        public ReportingResult CreatePage(VALLAREX.DiagnosticLayer.ECUFile.KWP_DIWA3_E310_ECUFile dataObject)
        {
            // An exception thrown while building the header or writing the general page ends here
            // as a PageIOError result that carries the exception message. Failures inside
            // CreateEventMemContent are caught there and become message content, so they still
            // give a valid result.
            try
            {

                // The header generator has to exist before CreateEventMemContent runs. That method
                // asks it again for a header with the event memory status table embedded and
                // overwrites strHTMLCodeHeader with the result.
                objPageHeaderGen = new ReportPageHeaderGenerator(ReportContentPages.EventMemory, dataObject);//Header
                strHTMLCodeHeader = objPageHeaderGen.GetHeaderHTMLTab();

                // Fills strHTMLCodeContent and, as a side effect, writes every per event page to
                // disk before the general page below is written.
                CreateEventMemContent(dataObject);

                // The general overview page is written to the file name set in the constructor.
                // The third argument is empty here, while the single event pages pass
                // ResourceReportHTMLCode.HTMLCodeJSEventMem in the same position.
                WriteHTMLPage(strFilenamePage, strHTMLCodeContent, "", JSEndCodeForHeader);

                return new ReportingResult { ResultIsValid = true };
            }
            catch (Exception ex)
            {
                return new ReportingResult { PageState = ReportPageState.PageIOError, Message = ex.Message.ToString(), ResultIsValid = false };
            }
        }
        #endregion

        #region HTML Code

        /// <summary>
        /// Sorts the event memory by priority, creates the overview page and one page per event
        /// </summary>
        /// <param name="dataObject">The data object.</param>
        private void CreateEventMemContent(VALLAREX.DiagnosticLayer.ECUFile.KWP_DIWA3_E310_ECUFile dataObject)
        {
            // There are three outcomes. Invalid event memory data gives an info message. A valid
            // memory without an event array gives a status header marked as deleted plus an empty
            // message. Any exception gives the same text as the invalid case, but with the
            // attention image.
            try
            {
                if (((ECUField)dataObject.EventMemory).DataIsValid)
                {
                    bool EventMemIsDeleted = false;
                    // A new manager is created on each call. Every description lookup of the
                    // overview table and the single event pages goes through this field, so it
                    // must be set before GeneralEventTab or SingleEventTab runs.
                    EvINImanager = new EventINIManager();

                    if (dataObject.EventMemory.ArrayOfEvents != null)
                    {
                        UInt32[,] ArrayOfEvents = dataObject.EventMemory.ArrayOfEvents;
                        // The filter comes from the reporting settings. Each PrioN flag decides
                        // whether events of that priority are reported at all.
                        CustomeEventMemory Filter = objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter;
                        // Every target array is given the same column count as the source, so
                        // CopyEventRow can copy whole rows by index.
                        int iColumns = ArrayOfEvents.GetLength(1);

                        // This first pass only counts, so the arrays below can be sized exactly.
                        // Example: priorities 1, 3, 3, 7 and 9 with all flags set give 1 error, 2
                        // faults, 0 notes, 1 early warning and 4 events. Priority 9 matches no
                        // flag and is dropped.
                        for (int i = 0; i < ArrayOfEvents.GetLength(0); i++)
                        {
                            // Column 5 of each row holds the priority that decides both the filter
                            // test and the category.
                            UInt32 prio = ArrayOfEvents[i, 5];

                            // The four category tests are disjoint, so every counted row raises
                            // iNrOfEvents exactly once. The overall count is therefore the sum of
                            // the four category counts.
                            if ((Filter.Prio1 && prio == 1) || (Filter.Prio2 && prio == 2))
                            {
                                iNrOfErrors++;
                                iNrOfEvents++;
                            }
                            if ((Filter.Prio3 && prio == 3) || (Filter.Prio4 && prio == 4))
                            {
                                iNrOfFaults++;
                                iNrOfEvents++;
                            }
                            if ((Filter.Prio5 && prio == 5) || (Filter.Prio6 && prio == 6) || (Filter.Prio8 && prio == 8))
                            {
                                iNrOfNotes++;
                                iNrOfEvents++;
                            }
                            if (Filter.Prio7 && prio == 7)
                            {
                                iNrOfEarlyWarnings++;
                                iNrOfEvents++;
                            }
                        }

                        // A category with no matching rows gets an array with zero rows.
                        // SingleEventTab later detects this through GetLength(0) and returns the
                        // empty message instead of event details.
                        AllEventsArray = new UInt32[iNrOfEvents, iColumns];
                        AllErrorsArray = new UInt32[iNrOfErrors, iColumns];
                        AllFaultsArray = new UInt32[iNrOfFaults, iColumns];
                        AllNotesArray = new UInt32[iNrOfNotes, iColumns];
                        AllEarlyWarningsArray = new UInt32[iNrOfEarlyWarnings, iColumns];

                        // Each index advances only when a row is written to its array, so every
                        // array fills from row 0 without gaps and ends exactly at its counted
                        // size.
                        int iEventIndex = 0;
                        int iErrorIndex = 0;
                        int iFaultIndex = 0;
                        int iNoteIndex = 0;
                        int iEarlyIndex = 0;

                        // This second pass must apply the same filter and category tests as the
                        // counting pass. If the two passes disagreed, an index would run past an
                        // array sized from the counts.
                        for (int i = 0; i < ArrayOfEvents.GetLength(0); i++)
                        {
                            UInt32 prio = ArrayOfEvents[i, 5];

                            // bFiltered is the union of the four counting conditions, so the all
                            // events array receives exactly the rows counted into iNrOfEvents, in
                            // source order.
                            bool bFiltered = (Filter.Prio1 && prio == 1) || (Filter.Prio2 && prio == 2) ||
                                             (Filter.Prio3 && prio == 3) || (Filter.Prio4 && prio == 4) ||
                                             (Filter.Prio5 && prio == 5) || (Filter.Prio6 && prio == 6) ||
                                             (Filter.Prio7 && prio == 7) || (Filter.Prio8 && prio == 8);

                            if (bFiltered)
                            {
                                CopyEventRow(ArrayOfEvents, i, AllEventsArray, iEventIndex);
                                iEventIndex++;

                                // Inside the filtered branch the category tests look only at the
                                // priority, because bFiltered has already confirmed that the flag
                                // for that priority is set. Every category array keeps source
                                // order.
                                if (prio == 1 || prio == 2)
                                {
                                    CopyEventRow(ArrayOfEvents, i, AllErrorsArray, iErrorIndex);
                                    iErrorIndex++;
                                }
                                if (prio == 3 || prio == 4)
                                {
                                    CopyEventRow(ArrayOfEvents, i, AllFaultsArray, iFaultIndex);
                                    iFaultIndex++;
                                }
                                if (prio == 5 || prio == 6 || prio == 8)
                                {
                                    CopyEventRow(ArrayOfEvents, i, AllNotesArray, iNoteIndex);
                                    iNoteIndex++;
                                }
                                if (prio == 7)
                                {
                                    CopyEventRow(ArrayOfEvents, i, AllEarlyWarningsArray, iEarlyIndex);
                                    iEarlyIndex++;
                                }
                            }
                        }

                        // The deleted state depends only on the memory's own current event count,
                        // not on how many rows passed the filter. A memory with stored events that
                        // are all filtered out still shows as stored.
                        if (dataObject.EventMemory.StatusNumberOfCurrentEvents == 0)
                        {
                            EventMemIsDeleted = true;
                        }
                        else
                        {
                            EventMemIsDeleted = false;
                        }

                        // The status table is built first. The header is then regenerated with the
                        // table embedded, replacing the plain header made in CreatePage.
                        strHTMLCodeEventMemHeader = CreateEventMemStatusCode(EventMemIsDeleted);
                        strHTMLCodeHeader = objPageHeaderGen.GetHeaderHTMLTab(strHTMLCodeEventMemHeader);

                        // Every category counter is final at this point, so the tab names can show
                        // them. The five major tab bars differ only in which tab is marked
                        // current.
                        strHTMLCodeEventMemNavMajorError = CreateMajorTabPage(ReportPageEventMemory.ReportPages.Error);
                        strHTMLCodeEventMemNavMajorFault = CreateMajorTabPage(ReportPageEventMemory.ReportPages.Fault);
                        strHTMLCodeEventMemNavMajorNote = CreateMajorTabPage(ReportPageEventMemory.ReportPages.Note);
                        strHTMLCodeEventMemNavMajorEarly = CreateMajorTabPage(ReportPageEventMemory.ReportPages.Early);
                        strHTMLCodeEventMemNavMajorGeneral = CreateMajorTabPage(ReportPageEventMemory.ReportPages.General);

                        // Minor bars are built for the four categories only. Each returned array
                        // holds one tab control per event when the category has more than one
                        // event, and otherwise a single placeholder entry.
                        strHTMLCodeEventMemNavMinorError = CreateMinorTabPage(ReportPageEventMemory.ReportPages.Error);
                        strHTMLCodeEventMemNavMinorFault = CreateMinorTabPage(ReportPageEventMemory.ReportPages.Fault);
                        strHTMLCodeEventMemNavMinorNote = CreateMinorTabPage(ReportPageEventMemory.ReportPages.Note);
                        strHTMLCodeEventMemNavMinorEarly = CreateMinorTabPage(ReportPageEventMemory.ReportPages.Early);

                        // The general page content is appended to whatever strHTMLCodeContent
                        // already holds: the major bar with the overview tab current, a line
                        // break, then the table of all filtered events.
                        strHTMLCodeContent = strHTMLCodeContent + strHTMLCodeEventMemNavMajorGeneral + "<br>" + GeneralEventTab(dataObject);

                        string[] strSingleEventTab;

                        // Errors
                        if (iNrOfErrors > 1)
                        {
                            // With more than one error, page i gets the minor bar whose tab i is
                            // current. Example: three errors write pages 1_, 2_ and 3_, each using
                            // entry i - 1 of the minor array. The names match the links that
                            // CreateMinorTabPage builds.
                            for (int i = 1; i <= iNrOfErrors; i++)
                            {
                                // SingleEventTab takes the 1-based index. It returns the body in
                                // slot 0 and the closing script in slot 1.
                                strSingleEventTab = SingleEventTab(i, AllErrorsArray, dataObject);
                                WriteHTMLPage(Path.Combine(strPathHTMLReport, i.ToString() + "_" + ResourceReportFilenames.FilenamePageEventMemoryError),
                                              strHTMLCodeEventMemNavMajorError + "<br class='comment01'>" + strHTMLCodeEventMemNavMinorError[i - 1] + "<br  class='comment01'>" + strSingleEventTab[0],
                                              ResourceReportHTMLCode.HTMLCodeJSEventMem, strSingleEventTab[1]);
                            }
                        }
                        else
                        {
                            // With one error or none, only page 1_ is written, so the major tab
                            // link to it always has a page. With no error, SingleEventTab returns
                            // the empty category message instead of event details, and no minor
                            // bar is placed on the page.
                            strSingleEventTab = SingleEventTab(1, AllErrorsArray, dataObject);
                            WriteHTMLPage(Path.Combine(strPathHTMLReport, "1_" + ResourceReportFilenames.FilenamePageEventMemoryError),
                                          strHTMLCodeEventMemNavMajorError + "<br  class='comment01'>" + strSingleEventTab[0],
                                          ResourceReportHTMLCode.HTMLCodeJSEventMem, strSingleEventTab[1]);
                        }

                        // Faults
                        if (iNrOfFaults > 1)
                        {
                            // Faults follow the same page pattern as errors, using the fault
                            // array, the fault minor bars and the fault file name.
                            for (int i = 1; i <= iNrOfFaults; i++)
                            {
                                strSingleEventTab = SingleEventTab(i, AllFaultsArray, dataObject);
                                WriteHTMLPage(Path.Combine(strPathHTMLReport, i.ToString() + "_" + ResourceReportFilenames.FilenamePageEventMemoryFault),
                                              strHTMLCodeEventMemNavMajorFault + "<br class='comment01'>" + strHTMLCodeEventMemNavMinorFault[i - 1] + "<br class='comment01'>" + strSingleEventTab[0],
                                              ResourceReportHTMLCode.HTMLCodeJSEventMem, strSingleEventTab[1]);
                            }
                        }
                        else
                        {
                            strSingleEventTab = SingleEventTab(1, AllFaultsArray, dataObject);
                            // An empty fault category still gets its 1_ page, which holds the
                            // empty category message.
                            WriteHTMLPage(Path.Combine(strPathHTMLReport, "1_" + ResourceReportFilenames.FilenamePageEventMemoryFault),
                                          strHTMLCodeEventMemNavMajorFault + "<br class='comment01'>" + strSingleEventTab[0],
                                          ResourceReportHTMLCode.HTMLCodeJSEventMem, strSingleEventTab[1]);
                        }

                        // Notes
                        if (iNrOfNotes > 1)
                        {
                            // Notes cover priorities 5, 6 and 8 and follow the same pattern, so
                            // notes of different priorities share one numbering.
                            for (int i = 1; i <= iNrOfNotes; i++)
                            {
                                strSingleEventTab = SingleEventTab(i, AllNotesArray, dataObject);
                                WriteHTMLPage(Path.Combine(strPathHTMLReport, i.ToString() + "_" + ResourceReportFilenames.FilenamePageEventMemoryNote),
                                              strHTMLCodeEventMemNavMajorNote + "<br class='comment01'>" + strHTMLCodeEventMemNavMinorNote[i - 1] + "<br class='comment01'>" + strSingleEventTab[0],
                                              ResourceReportHTMLCode.HTMLCodeJSEventMem, strSingleEventTab[1]);
                            }
                        }
                        else
                        {
                            strSingleEventTab = SingleEventTab(1, AllNotesArray, dataObject);
                            WriteHTMLPage(Path.Combine(strPathHTMLReport, "1_" + ResourceReportFilenames.FilenamePageEventMemoryNote),
                                          strHTMLCodeEventMemNavMajorNote + "<br class='comment01'>" + strSingleEventTab[0],
                                          ResourceReportHTMLCode.HTMLCodeJSEventMem, strSingleEventTab[1]);
                        }

                        // Early warnings
                        if (iNrOfEarlyWarnings > 1)
                        {
                            // Early warnings follow the same pattern, using the array that holds
                            // only priority 7 rows.
                            for (int i = 1; i <= iNrOfEarlyWarnings; i++)
                            {
                                strSingleEventTab = SingleEventTab(i, AllEarlyWarningsArray, dataObject);
                                WriteHTMLPage(Path.Combine(strPathHTMLReport, i.ToString() + "_" + ResourceReportFilenames.FilenamePageEventMemoryEarlyWarning),
                                              strHTMLCodeEventMemNavMajorEarly + "<br class='comment01'>" + strHTMLCodeEventMemNavMinorEarly[i - 1] + "<br class='comment01'>" + strSingleEventTab[0],
                                              ResourceReportHTMLCode.HTMLCodeJSEventMem, strSingleEventTab[1]);
                            }
                        }
                        else
                        {
                            strSingleEventTab = SingleEventTab(1, AllEarlyWarningsArray, dataObject);
                            WriteHTMLPage(Path.Combine(strPathHTMLReport, "1_" + ResourceReportFilenames.FilenamePageEventMemoryEarlyWarning),
                                          strHTMLCodeEventMemNavMajorEarly + "<br class='comment01'>" + strSingleEventTab[0],
                                          ResourceReportHTMLCode.HTMLCodeJSEventMem, strSingleEventTab[1]);
                        }
                    }
                    else
                    {
                        // Without an event array the status always reads deleted, whatever
                        // StatusNumberOfCurrentEvents says. No major bar, overview table or per
                        // event page is produced in this branch.
                        strHTMLCodeEventMemHeader = CreateEventMemStatusCode(true);
                        strHTMLCodeHeader = objPageHeaderGen.GetHeaderHTMLTab(strHTMLCodeEventMemHeader);
                        // The message uses key ID_003005, the same text GeneralEventTab shows when
                        // no event passed the filter.
                        strHTMLCodeContent = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("EventMemory", "ID_003005", "?_Empty"), ResourceReportFilenames.FilenameImageInfo).ToString();
                    }
                }
                else
                {
                    // Invalid event memory data keeps the plain header from CreatePage and shows
                    // only this info message, with no status table.
                    strHTMLCodeContent = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("EventMemory", "ID_000044", "?_Empty"), ResourceReportFilenames.FilenameImageInfo).ToString();
                }
            }
            catch (Exception)
            {
                // Any exception during counting, page building or writing replaces the whole
                // content with this message. Pages already written before the exception stay on
                // disk.
                strHTMLCodeContent = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("EventMemory", "ID_000044", "?_Empty"), ResourceReportFilenames.FilenameImageAttention).ToString();
            }
        }

        /// <summary>
        /// Copies one event row from the source array into the target array
        /// </summary>
        /// <param name="Source">The source array.</param>
        /// <param name="SourceRow">The source row.</param>
        /// <param name="Target">The target array.</param>
        /// <param name="TargetRow">The target row.</param>
        private void CopyEventRow(UInt32[,] Source, int SourceRow, UInt32[,] Target, int TargetRow)
        {
            // Copies column by column over the source's column count. The target must have at
            // least as many columns, which holds here because every target array was allocated
            // with the source's column count.
            for (int j = 0; j < Source.GetLength(1); j++)
            {
                Target[TargetRow, j] = Source[SourceRow, j];
            }
        }

        /// <summary>
        /// Create Eventmemory Complete page header
        /// </summary>
        /// <param name="EventMemIsDeleted">if set to <c>true</c> [event mem is deleted].</param>
        /// <returns>the HTML code</returns>
        private string CreateEventMemStatusCode(bool EventMemIsDeleted)
        {
            // Builds a three row table: the filter summary, the priority checkbox picture, and a
            // state picture beside the stored or deleted state text.
            string strTempFilter = "";
            string strTempState = "";
            string strFilterPictureFilenameIni = "";
            string strFilterPictureFilenameEn = "";

            // Directory.CreateDirectory does nothing if the folder already exists, so repeated
            // runs reuse it and write the picture to the same path each time.
            Directory.CreateDirectory(Path.Combine(strPathHTMLReport, "EventMem"));
            strFilterPictureFilenameIni = Path.Combine(strPathHTMLReport, "EventMem", "Priority.png");
            // Writes the priority checkbox picture to the path that the image tag below links to,
            // passing the eight filter flags in priority order.
            CreatePictureFilterPriorities(objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio1, objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio2, objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio3, objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio4, objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio5, objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio6, objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio7, objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio8, strFilterPictureFilenameIni);

            // Both branches build the same filter line and state label. They differ only in the
            // state word and the picture shown beside it.
            if (!EventMemIsDeleted)
            {
                strTempFilter = objXmlReader.GetLanguageNode("EventMemory", "ID_003006", "?_Filter") + ": " + GetFilterInformation(objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter);
                strTempState = objXmlReader.GetLanguageNode("EventMemory", "ID_003003", "?_State:");
                strTempState += ": " + objXmlReader.GetLanguageNode("EventMemory", "ID_003001", "?_Stored", " ", "&nbsp;");
                // The picture path is the report directory joined with a relative segment that
                // steps one level up into an images folder.
                strFilterPictureFilenameEn = Path.Combine(strPathHTMLReport, "../images\\E300full.gif");
            }
            else
            {
                strTempFilter = objXmlReader.GetLanguageNode("EventMemory", "ID_003006", "?_Filter") + ": " + GetFilterInformation(objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter);
                strTempState = objXmlReader.GetLanguageNode("EventMemory", "ID_003003", "?_State:");
                strTempState += ": " + objXmlReader.GetLanguageNode("EventMemory", "ID_003002", "?_Deleted", " ", "&nbsp;");
                strFilterPictureFilenameEn = Path.Combine(strPathHTMLReport, "../images\\E300empty.gif");
            }

            // The first cell of the first two rows is left empty. This lines up the filter text
            // and the checkbox picture with the state text, which sits to the right of the state
            // picture in the third row.
            StringBuilder strReturn = new StringBuilder();

            strReturn.Append("<table>");
            strReturn.Append("<tr><td></td><td   class='comment01'>");
            strReturn.Append(strTempFilter);
            strReturn.Append("</td></tr>");

            strReturn.Append("<tr><td></td><td>");
            strReturn.Append("<img alt='i' src='file:///" + strFilterPictureFilenameIni + "' />");
            strReturn.Append("</td></tr>");

            strReturn.Append("<tr><td><img alt='i' src='file:///" + strFilterPictureFilenameEn + "' /></td>");
            strReturn.Append("<td  class='comment01' valign='top'>");
            strReturn.Append(strTempState);
            strReturn.Append("</td></tr>");

            strReturn.Append("</table>");


            return strReturn.ToString();
        }
        /// <summary>
        /// Creates the picture filter priorities.
        /// </summary>
        /// <param name="Prio1">if set to <c>true</c> [prio1].</param>
        /// <param name="Prio2">if set to <c>true</c> [prio2].</param>
        /// <param name="Prio3">if set to <c>true</c> [prio3].</param>
        /// <param name="Prio4">if set to <c>true</c> [prio4].</param>
        /// <param name="Prio5">if set to <c>true</c> [prio5].</param>
        /// <param name="Prio6">if set to <c>true</c> [prio6].</param>
        /// <param name="Prio7">if set to <c>true</c> [prio7].</param>
        /// <param name="Prio8">if set to <c>true</c> [prio8].</param>
        /// <param name="Filename">The filename.</param>
        private string CreatePictureFilterPriorities(bool Prio1, bool Prio2, bool Prio3,
                                                    bool Prio4, bool Prio5, bool Prio6,
                                                    bool Prio7, bool Prio8,
                                                    string Filename)
        {

            // Draws eight checkbox images in one row with their priority digit above each, then
            // saves the bitmap as PNG. It returns the file name, or an empty string if drawing or
            // saving throws.
            try
            {
                Graphics g; //Temp graphic
                // 16 * 12 by 3 * 12 gives a canvas of 192 by 36 pixels.
                Bitmap b = new Bitmap(16 * 12, 3 * 12);//Create a new Bitmap
                g = Graphics.FromImage(b);

                // Slot k (0-based) starts at x = 16k + 8k = 24k, so the eight boxes begin at 0,
                // 24, 48 and so on up to 168. Each box is 13 pixels wide, so the last one ends at
                // 181, inside the 192 pixel width. All boxes start at y = 12.
                Point Image1Pos = new Point(0, 3 * 4);
                Point Image2Pos = new Point(16 * 1 + 8, 3 * 4);
                Point Image3Pos = new Point(16 * 2 + 16, 3 * 4);
                Point Image4Pos = new Point(16 * 3 + 24, 3 * 4);
                Point Image5Pos = new Point(16 * 4 + 32, 3 * 4);
                Point Image6Pos = new Point(16 * 5 + 40, 3 * 4);
                Point Image7Pos = new Point(16 * 6 + 48, 3 * 4);
                Point Image8Pos = new Point(16 * 7 + 56, 3 * 4);

                // The whole canvas is painted white first, so the saved picture has an opaque
                // white background behind the boxes and digits.
                g.FillRectangle(new SolidBrush(Color.White), new Rectangle(0, 0, b.Width, b.Height));

                // A set flag draws the Check resource, a cleared flag the UnChecked resource, in
                // the same slot.
                Image Image1; if (Prio1) { Image1 = ResourceReportEventMem.Check; } else { Image1 = ResourceReportEventMem.UnChecked; }
                Image Image2; if (Prio2) { Image2 = ResourceReportEventMem.Check; } else { Image2 = ResourceReportEventMem.UnChecked; }
                Image Image3; if (Prio3) { Image3 = ResourceReportEventMem.Check; } else { Image3 = ResourceReportEventMem.UnChecked; }
                Image Image4; if (Prio4) { Image4 = ResourceReportEventMem.Check; } else { Image4 = ResourceReportEventMem.UnChecked; }
                Image Image5; if (Prio5) { Image5 = ResourceReportEventMem.Check; } else { Image5 = ResourceReportEventMem.UnChecked; }
                Image Image6; if (Prio6) { Image6 = ResourceReportEventMem.Check; } else { Image6 = ResourceReportEventMem.UnChecked; }
                Image Image7; if (Prio7) { Image7 = ResourceReportEventMem.Check; } else { Image7 = ResourceReportEventMem.UnChecked; }
                Image Image8; if (Prio8) { Image8 = ResourceReportEventMem.Check; } else { Image8 = ResourceReportEventMem.UnChecked; }

                int Width = 13;
                int Height = 13;

                g.DrawImage(Image1, Image1Pos.X, Image1Pos.Y, Width, Height);
                // Every box is drawn at Image1Pos.Y. All eight positions share y = 12, so this
                // equals each box's own Y.
                g.DrawImage(Image2, Image2Pos.X, Image1Pos.Y, Width, Height);
                g.DrawImage(Image3, Image3Pos.X, Image1Pos.Y, Width, Height);
                g.DrawImage(Image4, Image4Pos.X, Image1Pos.Y, Width, Height);
                g.DrawImage(Image5, Image5Pos.X, Image1Pos.Y, Width, Height);
                g.DrawImage(Image6, Image6Pos.X, Image1Pos.Y, Width, Height);
                g.DrawImage(Image7, Image7Pos.X, Image1Pos.Y, Width, Height);
                g.DrawImage(Image8, Image8Pos.X, Image1Pos.Y, Width, Height);

                // The digits are bold 7 point Arial, drawn at y = 0 above the boxes and three
                // pixels to the right of each box's left edge.
                Font strFont = new Font("Arial", 7, FontStyle.Bold);
                Brush BlackBrush = new SolidBrush(Color.Black);

                // new Point(3) uses the single int constructor, which takes X from the low 16 bits
                // and Y from the high 16 bits. The digit therefore lands at (3, 0), in line with
                // the other seven.
                g.DrawString("1", strFont, BlackBrush, new Point(3));
                g.DrawString("2", strFont, BlackBrush, new Point(16 + 8 + 3, 0));
                g.DrawString("3", strFont, BlackBrush, new Point(16 * 2 + 16 + 3, 0));
                g.DrawString("4", strFont, BlackBrush, new Point(16 * 3 + 24 + 3, 0));
                g.DrawString("5", strFont, BlackBrush, new Point(16 * 4 + 32 + 3, 0));
                g.DrawString("6", strFont, BlackBrush, new Point(16 * 5 + 40 + 3, 0));
                g.DrawString("7", strFont, BlackBrush, new Point(16 * 6 + 48 + 3, 0));
                g.DrawString("8", strFont, BlackBrush, new Point(16 * 7 + 56 + 3, 0));

                // Saved as PNG at the given path. The caller creates the EventMem folder before
                // this runs.
                b.Save(Filename, System.Drawing.Imaging.ImageFormat.Png);

                return Filename;
            }
            catch(Exception)
            {
                return "";
            }
        }
        /// <summary>
        /// Gets the information about the filtered Priorities
        /// </summary>
        /// <param name="filterValue">The event memory filter.</param>
        /// <returns>string with ON or OFF</returns>
        private string GetFilterInformation(CustomeEventMemory filterValue)
        {
            // Returns the ON text only when all eight priority flags are set. A single cleared
            // flag, for example Prio7 alone, makes the summary OFF.
            bool bTemp = true;

            if (!filterValue.Prio1) { bTemp = false; }
            if (!filterValue.Prio2) { bTemp = false; }
            if (!filterValue.Prio3) { bTemp = false; }
            if (!filterValue.Prio4) { bTemp = false; }
            if (!filterValue.Prio5) { bTemp = false; }
            if (!filterValue.Prio6) { bTemp = false; }
            if (!filterValue.Prio7) { bTemp = false; }
            if (!filterValue.Prio8) { bTemp = false; }

            // Both texts come from the OverviewData language section, with ON and OFF as
            // fallbacks.
            string strOn = objXmlReader.GetLanguageNode("OverviewData", "ID_000025", "ON");
            string strOff = objXmlReader.GetLanguageNode("OverviewData", "ID_000026", "OFF");

            if (bTemp) { return strOn; }
            return strOff;
        }

        #region  EventContentHTMLCode

        /// <summary>
        /// Creates the overview table of all filtered events
        /// </summary>
        /// <param name="dataObject">The data object.</param>
        /// <returns>The HTML code</returns>
        private string GeneralEventTab(VALLAREX.DiagnosticLayer.ECUFile.KWP_DIWA3_E310_ECUFile dataObject)
        {
            // Builds a 51 row table with the legends in column 0 and one column per filtered
            // event, so a single event gives two columns. When no event passed the filter it
            // returns the empty message instead.
            if (iNrOfEvents > 0)
            {
                // Cells are assigned without being constructed, so HtmlTabField is a value type
                // and any cell left unset keeps its default.
                HtmlTabField[,] HTMLTabField = new HtmlTabField[51, iNrOfEvents + 1];
                HtmlTabMergeRow[] MergeRows = new HtmlTabMergeRow[3];
                bool bWidthInPercent = true;
                int iTableWidth = 100;

                // A single event column uses a fixed width of 500 instead of 100 percent.
                if (iNrOfEvents == 1)
                {
                    bWidthInPercent = false;
                    iTableWidth = 500;
                }

                // Rows 0 and 1 have no legend. Row 1 of each event column holds the priority and
                // activity images.
                HTMLTabField[0, 0].value = "";
                HTMLTabField[1, 0].value = "";
                HTMLTabField[2, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000060", "???");
                HTMLTabField[3, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000061", "???");
                HTMLTabField[4, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000062", "???") + " <BR> " + objXmlReader.GetLanguageNode("EventMemory", "ID_000063", "???");
                HTMLTabField[5, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000064", "Not available");
                HTMLTabField[6, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000065", "Not available");
                HTMLTabField[7, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000091", "???");
                HTMLTabField[8, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000092", "???");
                HTMLTabField[9, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000090", "???");
                HTMLTabField[10, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000066", "???");
                HTMLTabField[11, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000067", "???");
                HTMLTabField[12, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000068", "???");
                HTMLTabField[13, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000069", "???");
                HTMLTabField[14, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000070", "???");
                HTMLTabField[15, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000071", "???");
                HTMLTabField[16, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000072", "???");
                HTMLTabField[17, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000073", "???");
                // Rows 18, 23 and 28 are section headings. Their text sits in column 1 rather than
                // column 0, and MergeRows below spans it across all event columns.
                HTMLTabField[18, 1].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000074", "???");
                HTMLTabField[19, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000075", "???");
                HTMLTabField[20, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000076", "???");
                HTMLTabField[21, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000077", "???") + " <BR> " + objXmlReader.GetLanguageNode("EventMemory", "ID_000078", "???");
                HTMLTabField[22, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000079", "???");
                HTMLTabField[23, 1].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000080", "???");
                HTMLTabField[24, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000081", "???");
                HTMLTabField[25, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000082", "???");
                HTMLTabField[26, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000083", "???") + " <BR> " + objXmlReader.GetLanguageNode("EventMemory", "ID_000084", "???");
                HTMLTabField[27, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000085", "???");
                HTMLTabField[28, 0].value = "";
                HTMLTabField[28, 1].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000086", "???");
                HTMLTabField[29, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000087", "???");
                HTMLTabField[30, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000088", "???");
                HTMLTabField[31, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000089", "???");

                // Environment legends ID_000201 .. ID_000209
                for (int row = 32; row <= 40; row++)
                {
                    // The key is built from the row. Example: row 35 gives 201 + 35 - 32 = 204,
                    // and "ID_000" + "204" forms ID_000204. Row 32 gives ID_000201 and row 40
                    // gives ID_000209.
                    HTMLTabField[row, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000" + (201 + row - 32).ToString(), "???");
                }
                // Magnetic valve legends ID_000301 .. ID_000310
                for (int row = 41; row <= 50; row++)
                {
                    // The valve legends use the same scheme: row 41 gives ID_000301, row 50 gives
                    // ID_000310.
                    HTMLTabField[row, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000" + (301 + row - 41).ToString(), "???");
                }

                HTMLTabField[0, 0].format = FormatEmptyValue;
                HTMLTabField[1, 0].format = FormatEmptyValue;
                HTMLTabField[2, 0].format = FormatHLegendBlueBright;
                // Every legend cell from row 3 down gets the vertical legend format. The three
                // heading cells in column 1 then get the heading format separately.
                for (int row = 3; row <= 50; row++)
                {
                    HTMLTabField[row, 0].format = FormatVLegendeBright;
                }
                HTMLTabField[18, 1].format = FormatHLegendBlueBright;
                HTMLTabField[23, 1].format = FormatHLegendBlueBright;
                HTMLTabField[28, 1].format = FormatHLegendBlueBright;

                // Event i of AllEventsArray fills column i + 1, leaving column 0 for the legends.
                // The columns keep the order of the all events array.
                for (int i = 0; i < iNrOfEvents; i++)
                {
                    int col = i + 1;

                    // The event code is column 2 times 256 plus column 3, so 0x12 and 0x34 give
                    // 0x1234. The second lookup uses column 4 in place of column 3, with a
                    // different hardware and project type. Only its FaultType is shown, in row 10.
                    EventINIDesciprtionData eventData = EvINImanager.GetEventINIData(((int)AllEventsArray[i, 2]) * 256 + (int)AllEventsArray[i, 3], ECUHardwareTyp.E310, ProjectTyp.DIWA3_KWP, "???", ReplaceList);
                    EventINIDesciprtionData PrioEventData = EvINImanager.GetEventINIData(((int)AllEventsArray[i, 2]) * 256 + (int)AllEventsArray[i, 4], ECUHardwareTyp.E300, ProjectTyp.DIWA3, "???", ReplaceList);

                    HTMLTabField[0, col].value = "";
                    // The priority image and the activity image share row 1. Unknown priorities
                    // get the fallback image, and the NotAvailable or Error activity values show
                    // '---' in place of the activity image.
                    HTMLTabField[1, col].value = GetPrioImageString(AllEventsArray[i, 5]) + GetActiveImageString(AllEventsArray[i, 1]);
                    // Column 92 is printed as the entry number, followed by the category name.
                    // GetPrioTextINICode maps the priority to one of four category keys.
                    HTMLTabField[2, col].value = "N° " + AllEventsArray[i, 92].ToString() + " / " + objXmlReader.GetLanguageNode("EventMemory", "ID_" + GetPrioTextINICode(AllEventsArray[i, 5]), "???");

                    // Without a valid description entry, only the computed code is shown, as six
                    // hex digits (0x1234 gives "001234"). Rows 4 to 13 then read "n.a.".
                    if (eventData.DataIsValid)
                    {
                        HTMLTabField[3, col].value = eventData.FaultCodeHex;
                        HTMLTabField[4, col].value = GetRepairManualLinksString(eventData.FaultCodeHex);
                        HTMLTabField[5, col].value = eventData.FaultLocation;
                        HTMLTabField[6, col].value = eventData.FaultType;
                        HTMLTabField[7, col].value = eventData.SetConditions;
                        HTMLTabField[8, col].value = eventData.TestConditions;
                        // Placeholder "???" text from the lookup is blanked in the versions row.
                        // In the error type row it is shown as "---".
                        HTMLTabField[9, col].value = eventData.VersionsInformation.Replace("???", " ");
                        HTMLTabField[10, col].value = PrioEventData.FaultType.Replace("???", "---");
                        HTMLTabField[11, col].value = eventData.SystemResponse;
                        HTMLTabField[12, col].value = eventData.PossibleCauses;
                        HTMLTabField[13, col].value = eventData.Instruction;
                    }
                    else
                    {
                        HTMLTabField[3, col].value = (((int)AllEventsArray[i, 2]) * 256 + (int)AllEventsArray[i, 3]).ToString("X6");
                        for (int row = 4; row <= 13; row++)
                        {
                            HTMLTabField[row, col].value = "n.a.";
                        }
                    }

                    HTMLTabField[14, col].value = GetEventStateString(AllEventsArray[i, 1]);
                    // Row 15 shows the raw priority number. Row 16 shows the text at key "ID_"
                    // plus priority + 10 in six digits, so priority 3 reads ID_000013, with '|' in
                    // that text turned into line breaks.
                    HTMLTabField[15, col].value = AllEventsArray[i, 5].ToString("D1");
                    HTMLTabField[16, col].value = objXmlReader.GetLanguageNode("EventMemory", "ID_" + (AllEventsArray[i, 5] + 10).ToString("D6"), "---", "|", "<br>");

                    // Occurrence counts up to 250 are shown as numbers. Anything above 250 shows
                    // as "> 250".
                    if (AllEventsArray[i, 7] <= 250)
                    {
                        HTMLTabField[17, col].value = AllEventsArray[i, 7].ToString(); //Accumulated Occurrences
                    }
                    else
                    {
                        HTMLTabField[17, col].value = "> 250"; //Accumulated Occurrences
                    }

                    // Rows 19 to 22 describe the first occurrence: columns 8 and 10 as durations,
                    // columns 44 down to 39 as year, month, day, hour, minute and second, and
                    // column 37 as mileage. Rows 24 to 27 do the same for the end, using columns
                    // 9, 11, 50 down to 45, and 38.
                    HTMLTabField[19, col].value = GetTimeRiseFallString(AllEventsArray[i, 8], TimeImageSources.TimeStart1);
                    HTMLTabField[20, col].value = GetTimeRiseFallString(AllEventsArray[i, 10], TimeImageSources.TimeStart2);
                    HTMLTabField[21, col].value = GetTimeDateString(AllEventsArray[i, 44], AllEventsArray[i, 43], AllEventsArray[i, 42], AllEventsArray[i, 41], AllEventsArray[i, 40], AllEventsArray[i, 39], TimeImageSources.TimeDate);
                    HTMLTabField[22, col].value = GetMilageString(AllEventsArray[i, 37]);

                    HTMLTabField[24, col].value = GetTimeRiseFallString(AllEventsArray[i, 9], TimeImageSources.TimeEnd1);
                    HTMLTabField[25, col].value = GetTimeRiseFallString(AllEventsArray[i, 11], TimeImageSources.TimeEnd2);
                    HTMLTabField[26, col].value = GetTimeDateString(AllEventsArray[i, 50], AllEventsArray[i, 49], AllEventsArray[i, 48], AllEventsArray[i, 47], AllEventsArray[i, 46], AllEventsArray[i, 45], TimeImageSources.TimeDate);
                    HTMLTabField[27, col].value = GetMilageString(AllEventsArray[i, 38]);

                    // Rows 29 to 31 all decode column 6. Each helper reads the high or low byte of
                    // its four digit hex form differently.
                    HTMLTabField[29, col].value = GetECUstateString(AllEventsArray[i, 6]);
                    HTMLTabField[30, col].value = GetSMANstateString(AllEventsArray[i, 6]);
                    HTMLTabField[31, col].value = GetBMANstateString(AllEventsArray[i, 6]);
                    // Columns 18 and 19 go through the oil temperature helper, 12 and 13 through
                    // the pedal helper, and 14 and 15 through the torque helper, so each pair
                    // shares limits and units.
                    HTMLTabField[32, col].value = GetSpeedString(AllEventsArray[i, 17]);
                    HTMLTabField[33, col].value = GetEngineSpeedString(AllEventsArray[i, 16]);
                    HTMLTabField[34, col].value = GetOilTempString(AllEventsArray[i, 18]);
                    HTMLTabField[35, col].value = GetOilTempString(AllEventsArray[i, 19]);
                    HTMLTabField[36, col].value = GetOilLevelString(AllEventsArray[i, 21]);
                    HTMLTabField[37, col].value = GetPedalLevelString(AllEventsArray[i, 12]);
                    HTMLTabField[38, col].value = GetPedalLevelString(AllEventsArray[i, 13]);
                    HTMLTabField[39, col].value = GetTorqueString(AllEventsArray[i, 14]);
                    HTMLTabField[40, col].value = GetTorqueString(AllEventsArray[i, 15]);

                    // Magnetic valve states are stored in columns 23 .. 32
                    for (int row = 41; row <= 50; row++)
                    {
                        // row - 18 maps rows 41 to 50 onto columns 23 to 32; for example, row 45
                        // reads column 27. This matches the valve order of the environment tab on
                        // the single event pages.
                        HTMLTabField[row, col].value = GetMVStateString(AllEventsArray[i, row - 18]);
                    }

                    HTMLTabField[0, col].format = FormatEmptyValue;
                    HTMLTabField[1, col].format = FormatEmptyValue;
                    HTMLTabField[2, col].format = FormatHLegendBlueBright;

                    // The value format is skipped for the three heading rows, so those event cells
                    // keep their default format apart from the alignment set below.
                    for (int row = 3; row <= 50; row++)
                    {
                        if (row != 18 && row != 23 && row != 28)
                        {
                            HTMLTabField[row, col].format = FormatValueBright;
                        }
                    }

                    // Only the alignment is set on the heading cells of the event columns. The
                    // merge entries cover these cells.
                    HTMLTabField[18, col].format.align = Alignment.Left;
                    HTMLTabField[23, col].format.align = Alignment.Left;
                    HTMLTabField[28, col].format.align = Alignment.Left;

                    // The time, date and mileage rows of both the start and the end section are
                    // right aligned.
                    for (int row = 19; row <= 22; row++)
                    {
                        HTMLTabField[row, col].format.align = Alignment.Right;
                    }
                    for (int row = 24; row <= 27; row++)
                    {
                        HTMLTabField[row, col].format.align = Alignment.Right;
                    }
                }

                // Each merge starts at column 1 and spans iNrOfEvents cells, so each heading
                // covers exactly the event columns and never the legend column.
                MergeRows[0].row = 18;
                MergeRows[0].startpos = 1;
                MergeRows[0].NumberOfCells = (int)iNrOfEvents;
                MergeRows[1].row = 23;
                MergeRows[1].startpos = 1;
                MergeRows[1].NumberOfCells = (int)iNrOfEvents;
                MergeRows[2].row = 28;
                MergeRows[2].startpos = 1;
                MergeRows[2].NumberOfCells = (int)iNrOfEvents;

                return HTMLWriter.Table(HTMLTabField, 0, 0, iTableWidth, bWidthInPercent, MergeRows).ToString();
            }
            return GetHTMLCodeNoEvent();
        }

        /// <summary>
        /// Creates the HTML code and the end script of a single event page
        /// </summary>
        /// <param name="EventNr">The Event number (1 based)</param>
        /// <param name="EventsArray">The events array.</param>
        /// <param name="dataObject">The data object.</param>
        /// <returns>[0] HTML code, [1] Java script end code</returns>
        private string[] SingleEventTab(int EventNr, UInt32[,] EventsArray, VALLAREX.DiagnosticLayer.ECUFile.KWP_DIWA3_E310_ECUFile dataObject)
        {
            // Slot 0 receives the page body and slot 1 the closing script. CreateEventMemContent
            // passes both on to WriteHTMLPage.
            string[] strReturn = new string[2];

            // EventNr is 1-based. An EventNr beyond the array's rows, which includes any call on a
            // category with zero rows, falls through to the empty category message and an empty
            // script.
            if (EventNr <= EventsArray.GetLength(0))
            {
                string strHTMLCode = "";
                string strOverviewTab = "";
                string strDescriptionTab = "";
                string strTimingTab = "";
                string strEnvironmentTab = "";
                string strExpertTab = "";
                string strPriorityTab = "";
                string strRegTabs = "";

                // From here on, EventNr is the 0-based row index that every tab builder receives.
                EventNr--;

                // Both lookups here use the same hardware and project type, unlike the overview
                // table, whose second lookup uses a different pair.
                EventINIDesciprtionData eventData = EvINImanager.GetEventINIData(((int)EventsArray[EventNr, 2]) * 256 + (int)EventsArray[EventNr, 3], ECUHardwareTyp.E310, ProjectTyp.DIWA3_KWP, "???", ReplaceList);
                EventINIDesciprtionData PrioEventData = EvINImanager.GetEventINIData(((int)EventsArray[EventNr, 2]) * 256 + (int)EventsArray[EventNr, 4], ECUHardwareTyp.E310, ProjectTyp.DIWA3_KWP, "???", ReplaceList);

                strOverviewTab = GetHTMLCodeEventOverviewTab(EventNr, EventsArray, eventData);
                strDescriptionTab = GetHTMLCodeEventDescriptionTab(EventNr, EventsArray, eventData, PrioEventData);
                strEnvironmentTab = GetHTMLCodeEventEnvironmentTab(EventNr, EventsArray, eventData);
                strTimingTab = GetHTMLCodeEventTiming(EventNr, EventsArray);
                strExpertTab = GetHTMLCodeExpertInformation(EventNr, EventsArray, eventData);
                // The data object's software string selects which event table fills the first
                // table of the priority block.
                strPriorityTab = GetHTMLCodeAdditionFMITabs(EventNr, EventsArray, dataObject.Software);
                strRegTabs = GetHTMLCodeEventRegTabs();

                // The tab bar comes first, then the overview table, then five blocks, of which
                // only block 1 starts visible. The block ids EventMemBlockID1 to 5 pair in order
                // with the tab links ShowEMB1() to ShowEMB5(): description, environment, timing,
                // expert, priority.
                strHTMLCode = strRegTabs + "<br><br>" + strOverviewTab + "<br>";
                strHTMLCode += "<br>";
                strHTMLCode += "<div id='EventMemBlockID1'  style='display:block'>" + strDescriptionTab + "</div>";
                strHTMLCode += "<div id='EventMemBlockID2'  style='display:none'>" + strEnvironmentTab + "</div>";
                strHTMLCode += "<div id='EventMemBlockID3'  style='display:none'>" + strTimingTab + "</div>";
                strHTMLCode += "<div id='EventMemBlockID4'  style='display:none'>" + strExpertTab + "</div>";
                strHTMLCode += "<div id='EventMemBlockID5'  style='display:none'>" + strPriorityTab + "</div>";

                strReturn[0] = strHTMLCode;
                strReturn[1] = "<script type='text/javascript'> CheckEventTabCookieSetting();  </script>";
                return strReturn;
            }

            // Every category uses this same message (ID_003004) when its array has no row for the
            // requested number.
            strReturn[0] = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("EventMemory", "ID_003004", "?_Empty"), ResourceReportFilenames.FilenameImageInfo).ToString();
            strReturn[1] = "";
            return strReturn;
        }

        /// <summary>
        /// Gets the HTML code shown if no event is available
        /// </summary>
        /// <returns>The HTML code</returns>
        private string GetHTMLCodeNoEvent()
        {
            // Uses message key ID_003005, the same one the no-array branch of
            // CreateEventMemContent uses.
            StringBuilder strReturn = new StringBuilder("");
            strReturn.Append(HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("EventMemory", "ID_003005", "?_Empty"), ResourceReportFilenames.FilenameImageInfo).ToString());
            return strReturn.ToString();
        }

        /// <summary>
        /// Gets the HTML code event reg tabs.
        /// </summary>
        /// <returns></returns>
        private string GetHTMLCodeEventRegTabs()
        {

            // Only the description tab starts as current, matching the one block that is displayed
            // at first. The tab ids EventMemTabID1 to 5 follow the same order as the block ids.
            HTMLTabPage strTabPage1 = new HTMLTabPage { Name = objXmlReader.GetLanguageNode("EventMemory", "ID_004001", "?_Description"), Link = "ShowEMB1()", Current = true, ID = "EventMemTabID1" };
            HTMLTabPage strTabPage2 = new HTMLTabPage { Name = objXmlReader.GetLanguageNode("EventMemory", "ID_004003", "?_Environment"), Link = "ShowEMB2()", ID = "EventMemTabID2" };
            HTMLTabPage strTabPage3 = new HTMLTabPage { Name = objXmlReader.GetLanguageNode("EventMemory", "ID_004002", "?_Timing"), Link = "ShowEMB3()", ID = "EventMemTabID3" };
            HTMLTabPage strTabPage4 = new HTMLTabPage { Name = objXmlReader.GetLanguageNode("EventMemory", "ID_004004", "?_Expert"), Link = "ShowEMB4()", ID = "EventMemTabID4" };
            HTMLTabPage strTabPage5 = new HTMLTabPage { Name = objXmlReader.GetLanguageNode("EventMemory", "ID_004005", "?_Priority"), Link = "ShowEMB5()", ID = "EventMemTabID5" };

            List<HTMLTabPage> Tabs = new List<HTMLTabPage>();
            Tabs.Add(strTabPage1);
            Tabs.Add(strTabPage2);
            Tabs.Add(strTabPage3);
            Tabs.Add(strTabPage4);
            Tabs.Add(strTabPage5);

            // The second argument true is passed only here; the major and minor bars call
            // TabControl with the list alone.
            return HTMLWriter.TabControl(Tabs, true).ToString();

        }
        /// <summary>
        /// Gets the HTML code of the second tab of the Event memory evaluation
        /// </summary>
        /// <param name="EventNr">  The Event number </param>
        /// <param name="EventsArray">  The events array </param>
        /// <param name="eventData">  The event description data </param>
        /// <returns>The HTML code </returns>
        private string GetHTMLCodeEventOverviewTab(int EventNr, UInt32[,] EventsArray, EventINIDesciprtionData eventData)
        {
            // Builds a two column, eight row summary of one event that sits above the switchable
            // blocks. EventNr is already 0-based here. Any exception yields the ID_003007 message
            // instead of the table.
            string strHTMLCode;

            try
            {
                HtmlTabField[,] HTMLTabField;
                HTMLTabField = new HtmlTabField[8, 2];

                HTMLTabField[0, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000060", "???");//  New entry/re-entry/ first entry
                HTMLTabField[1, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000061", "???");
                HTMLTabField[2, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000062", "???") + " <BR> " + objXmlReader.GetLanguageNode("EventMemory", "ID_000063", "???");
                HTMLTabField[3, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000064", "???");
                HTMLTabField[4, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000065", "???");
                HTMLTabField[5, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000070", "???");
                HTMLTabField[6, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000071", "???");
                HTMLTabField[7, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000073", "???");





                // The heading row shows the entry number from column 92 and the category name. For
                // example, priority 4 selects key ID_000056.
                HTMLTabField[0, 1].value = "N° " + EventsArray[EventNr, 92].ToString() + " / " + objXmlReader.GetLanguageNode("EventMemory", "ID_" + GetPrioTextINICode(EventsArray[EventNr, 5]), "???");
                // With a valid description, rows 1 to 6 come from the entry and the event row.
                // Without one, the code is still computed from columns 2 and 3 and rows 2 to 6
                // read "n.a.", including state and priority. The general overview table fills
                // state and priority from the event row in both cases.
                if (eventData.DataIsValid)
                {
                    HTMLTabField[1, 1].value = eventData.FaultCodeHex;
                    HTMLTabField[2, 1].value = GetRepairManualLinksString(eventData.FaultCodeHex);
                    HTMLTabField[3, 1].value = eventData.FaultLocation;
                    HTMLTabField[4, 1].value = eventData.FaultType;
                    HTMLTabField[5, 1].value = GetEventStateString(EventsArray[EventNr, 1]);
                    HTMLTabField[6, 1].value = EventsArray[EventNr, 5].ToString("D1");
                }
                else
                {

                    HTMLTabField[1, 1].value = (((int)EventsArray[EventNr, 2]) * 256 + (int)EventsArray[EventNr, 3]).ToString("X6");
                    HTMLTabField[2, 1].value = "n.a.";
                    HTMLTabField[3, 1].value = "n.a.";
                    HTMLTabField[4, 1].value = "n.a.";
                    HTMLTabField[5, 1].value = "n.a.";
                    HTMLTabField[6, 1].value = "n.a.";

                }

                // Counts above 250 are capped in the text. "> " + 250 concatenates to "> 250".
                if (EventsArray[EventNr, 7] <= 250)
                {
                    HTMLTabField[7, 1].value = EventsArray[EventNr, 7].ToString(); //Accumulated Occurrences
                }
                else
                {
                    HTMLTabField[7, 1].value = "> " + 250; //Accumulated Occurrences
                }

                // Row 0 uses the heading format in both columns. The other rows use
                // FormatVLegendeBright for legends and FormatWhiteValue for values.
                HTMLTabField[0, 0].format = FormatHLegendBlueBright;
                HTMLTabField[1, 0].format = FormatVLegendeBright;
                HTMLTabField[2, 0].format = FormatVLegendeBright;
                HTMLTabField[3, 0].format = FormatVLegendeBright;
                HTMLTabField[4, 0].format = FormatVLegendeBright;
                HTMLTabField[5, 0].format = FormatVLegendeBright;
                HTMLTabField[6, 0].format = FormatVLegendeBright;
                HTMLTabField[7, 0].format = FormatVLegendeBright;

                HTMLTabField[0, 1].format = FormatHLegendBlueBright;
                HTMLTabField[1, 1].format = FormatWhiteValue;
                HTMLTabField[2, 1].format = FormatWhiteValue;
                HTMLTabField[3, 1].format = FormatWhiteValue;
                HTMLTabField[4, 1].format = FormatWhiteValue;
                HTMLTabField[5, 1].format = FormatWhiteValue;
                HTMLTabField[6, 1].format = FormatWhiteValue;
                HTMLTabField[7, 1].format = FormatWhiteValue;

                strHTMLCode = HTMLWriter.Table(HTMLTabField, 0, 0, 100, true).ToString();
            }
            catch
            {
                strHTMLCode = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("EventMemory", "ID_003007", "?_Empty"), ResourceReportFilenames.FilenameImageInfo).ToString();
            }

            return strHTMLCode;
        }


        /// <summary>
        /// Gets the HTML code of the third tab of the Event memory evaluation
        /// </summary>
        /// <param name="EventNr">  The Event number </param>
        /// <param name="EventsArray">  The events array </param>
        /// <param name="eventData">  The event description data </param>
        /// <returns>The HTML code </returns>
        private string GetHTMLCodeEventEnvironmentTab(int EventNr, UInt32[,] EventsArray, EventINIDesciprtionData eventData)
        {
            // Builds 23 rows: a heading, three state rows decoded from column 6, nine
            // measurements, and ten valve states from columns 23 to 32. Any exception returns the
            // empty message prefixed with the environment tab name.
            try
            {
                HtmlTabField[,] HTMLTabField = new HtmlTabField[23, 2];

                HTMLTabField[0, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_004003", "???");//  Modus / Trigger
                HTMLTabField[1, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000087", "???");//  ECU General Operation state
                HTMLTabField[2, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000088", "???");//  ECU S-EMAN Operation state
                HTMLTabField[3, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000089", "???");//  ECU B-EMAN Operation state
                HTMLTabField[4, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000201", "???");//  Speed
                HTMLTabField[5, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000202", "???");//  Engine Speed
                HTMLTabField[6, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000203", "???");//  Converter oil temperature 
                HTMLTabField[7, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000204", "???");//  Retarder oil temperature 
                HTMLTabField[8, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000205", "???");//  Fluid level 
                HTMLTabField[9, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000206", "???");//  Accelerator pedal desired level 
                HTMLTabField[10, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000207", "???");//  Accelerator pedal actual level 
                HTMLTabField[11, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000208", "???");//  Engine torque
                HTMLTabField[12, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000209", "???");//  Engine torque
                HTMLTabField[13, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000301", "???");//  SCHV state
                HTMLTabField[14, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000302", "???");//  CV state
                HTMLTabField[15, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000303", "???");//  RJAV state
                HTMLTabField[16, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000304", "???");//  FSV state
                HTMLTabField[17, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000305", "???");//  PMRV state
                HTMLTabField[18, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000306", "???");//  PUV A state
                HTMLTabField[19, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000307", "???");//  LV34 state
                HTMLTabField[20, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000308", "???");//  LV12 state
                HTMLTabField[21, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000309", "???");//  SV12 state
                HTMLTabField[22, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000310", "???");//  CC2 state


                // The heading row has the same entry number and category text as the other tabs of
                // the page.
                HTMLTabField[0, 1].value = "N° " + EventsArray[EventNr, 92].ToString() + " / " + objXmlReader.GetLanguageNode("EventMemory", "ID_" + GetPrioTextINICode(EventsArray[EventNr, 5]), "???");
                // All three state rows read column 6. The general state decodes it from the high
                // byte, and the two sub states use the low byte or the high byte as their helpers
                // describe.
                HTMLTabField[1, 1].value = GetECUstateString(EventsArray[EventNr, 6]);
                HTMLTabField[2, 1].value = GetSMANstateString(EventsArray[EventNr, 6]);
                HTMLTabField[3, 1].value = GetBMANstateString(EventsArray[EventNr, 6]);
                HTMLTabField[4, 1].value = GetSpeedString(EventsArray[EventNr, 17]);
                HTMLTabField[5, 1].value = GetEngineSpeedString(EventsArray[EventNr, 16]);
                // Both oil temperature rows use the same offset and the same range check, so a
                // reading outside the range shows "----" in either row.
                HTMLTabField[6, 1].value = GetOilTempString(EventsArray[EventNr, 18]);
                HTMLTabField[7, 1].value = GetOilTempString(EventsArray[EventNr, 19]);
                HTMLTabField[8, 1].value = GetOilLevelString(EventsArray[EventNr, 21]);
                HTMLTabField[9, 1].value = GetPedalLevelString(EventsArray[EventNr, 12]);
                HTMLTabField[10, 1].value = GetPedalLevelString(EventsArray[EventNr, 13]);
                HTMLTabField[11, 1].value = GetTorqueString(EventsArray[EventNr, 14]);
                HTMLTabField[12, 1].value = GetTorqueString(EventsArray[EventNr, 15]);
                // Valve columns 23 to 32 appear in the same order as the legends ID_000301 to
                // ID_000310 above.
                HTMLTabField[13, 1].value = GetMVStateString(EventsArray[EventNr, 23]);
                HTMLTabField[14, 1].value = GetMVStateString(EventsArray[EventNr, 24]);
                HTMLTabField[15, 1].value = GetMVStateString(EventsArray[EventNr, 25]);
                HTMLTabField[16, 1].value = GetMVStateString(EventsArray[EventNr, 26]);
                HTMLTabField[17, 1].value = GetMVStateString(EventsArray[EventNr, 27]);
                HTMLTabField[18, 1].value = GetMVStateString(EventsArray[EventNr, 28]);
                HTMLTabField[19, 1].value = GetMVStateString(EventsArray[EventNr, 29]);
                HTMLTabField[20, 1].value = GetMVStateString(EventsArray[EventNr, 30]);
                HTMLTabField[21, 1].value = GetMVStateString(EventsArray[EventNr, 31]);
                HTMLTabField[22, 1].value = GetMVStateString(EventsArray[EventNr, 32]);

                HTMLTabField[0, 0].format = FormatHLegendBlueBright;
                HTMLTabField[1, 0].format = FormatVLegendeBright;
                HTMLTabField[2, 0].format = FormatVLegendeBright;
                HTMLTabField[3, 0].format = FormatVLegendeBright;
                HTMLTabField[4, 0].format = FormatVLegendeBright;
                HTMLTabField[5, 0].format = FormatVLegendeBright;
                HTMLTabField[6, 0].format = FormatVLegendeBright;
                HTMLTabField[7, 0].format = FormatVLegendeBright;
                HTMLTabField[8, 0].format = FormatVLegendeBright;
                HTMLTabField[9, 0].format = FormatVLegendeBright;
                HTMLTabField[10, 0].format = FormatVLegendeBright;
                HTMLTabField[11, 0].format = FormatVLegendeBright;
                HTMLTabField[12, 0].format = FormatVLegendeBright;
                HTMLTabField[13, 0].format = FormatVLegendeBright;
                HTMLTabField[14, 0].format = FormatVLegendeBright;
                HTMLTabField[15, 0].format = FormatVLegendeBright;
                HTMLTabField[16, 0].format = FormatVLegendeBright;
                HTMLTabField[17, 0].format = FormatVLegendeBright;
                HTMLTabField[18, 0].format = FormatVLegendeBright;
                HTMLTabField[19, 0].format = FormatVLegendeBright;
                HTMLTabField[20, 0].format = FormatVLegendeBright;
                HTMLTabField[21, 0].format = FormatVLegendeBright;
                HTMLTabField[22, 0].format = FormatVLegendeBright;

                HTMLTabField[0, 1].format = FormatHLegendBlueBright;
                HTMLTabField[1, 1].format = FormatWhiteValue;
                HTMLTabField[2, 1].format = FormatWhiteValue;
                HTMLTabField[3, 1].format = FormatWhiteValue;
                HTMLTabField[4, 1].format = FormatWhiteValue;
                HTMLTabField[5, 1].format = FormatWhiteValue;
                HTMLTabField[6, 1].format = FormatWhiteValue;
                HTMLTabField[7, 1].format = FormatWhiteValue;
                HTMLTabField[8, 1].format = FormatWhiteValue;
                HTMLTabField[9, 1].format = FormatWhiteValue;
                HTMLTabField[10, 1].format = FormatWhiteValue;
                HTMLTabField[11, 1].format = FormatWhiteValue;
                HTMLTabField[12, 1].format = FormatWhiteValue;
                HTMLTabField[13, 1].format = FormatWhiteValue;
                HTMLTabField[14, 1].format = FormatWhiteValue;
                HTMLTabField[15, 1].format = FormatWhiteValue;
                HTMLTabField[16, 1].format = FormatWhiteValue;
                HTMLTabField[17, 1].format = FormatWhiteValue;
                HTMLTabField[18, 1].format = FormatWhiteValue;
                HTMLTabField[19, 1].format = FormatWhiteValue;
                HTMLTabField[20, 1].format = FormatWhiteValue;
                HTMLTabField[21, 1].format = FormatWhiteValue;
                HTMLTabField[22, 1].format = FormatWhiteValue;

                return HTMLWriter.Table(HTMLTabField, 0, 0, 100, true).ToString();

            }
            catch
            {
                return HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("EventMemory", "ID_004003", "?_Environment") + " : " + objXmlReader.GetLanguageNode("EventMemory", "ID_003007", "?_Empty"), ResourceReportFilenames.FilenameImageInfo).ToString();
            }
        }

        /// <summary>
        /// Gets the HTML code of the Fourth  tab of the Event memory evaluation
        /// </summary>
        /// <param name="EventNr">  The Event number </param>
        /// <param name="EventsArray">  The events array </param>
        /// <param name="eventData">  The event description data </param>
        /// <param name="PrioEventData">  The priority description data </param>
        /// <returns>The HTML code </returns>
        /// <seealso cref="CreatePage"/>
        private string GetHTMLCodeEventDescriptionTab(int EventNr, UInt32[,] EventsArray, EventINIDesciprtionData eventData, EventINIDesciprtionData PrioEventData)
        {
            // Builds eight rows of description text from the event's description entry. With no
            // valid entry, all seven value rows read "n.a.". Any exception returns the empty
            // message prefixed with the description tab name.
            try
            {
                HtmlTabField[,] HTMLTabField;
                HTMLTabField = new HtmlTabField[8, 2];

                HTMLTabField[0, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000060", "???");//  New entry/re-entry/ first entry
                HTMLTabField[1, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000091", "???");//  Set conditions
                HTMLTabField[2, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000092", "???");//  Test conditions
                HTMLTabField[3, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000090", "???");//  Versions information
                HTMLTabField[4, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000066", "???");//  Error type
                HTMLTabField[5, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000067", "???");//  System reaction
                HTMLTabField[6, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000068", "???");//  Possible reasons
                HTMLTabField[7, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000069", "???");//  Instructions



                HTMLTabField[0, 1].value = "N° " + EventsArray[EventNr, 92].ToString() + " / " + objXmlReader.GetLanguageNode("EventMemory", "ID_" + GetPrioTextINICode(EventsArray[EventNr, 5]), "???");
                if (eventData.DataIsValid)
                {
                    HTMLTabField[1, 1].value = eventData.SetConditions;
                    HTMLTabField[2, 1].value = eventData.TestConditions;
                    HTMLTabField[3, 1].value = eventData.VersionsInformation.Replace("???", " ");
                    // The error type comes from the second lookup, which is keyed on column 4, and
                    // not from the event's own entry.
                    HTMLTabField[4, 1].value = PrioEventData.FaultType.Replace("???", "---");
                    HTMLTabField[5, 1].value = eventData.SystemResponse;
                    HTMLTabField[6, 1].value = eventData.PossibleCauses;
                    HTMLTabField[7, 1].value = eventData.Instruction;
                }
                else
                {
                    HTMLTabField[1, 1].value = "n.a.";
                    HTMLTabField[2, 1].value = "n.a.";
                    HTMLTabField[3, 1].value = "n.a.";
                    HTMLTabField[4, 1].value = "n.a.";
                    HTMLTabField[5, 1].value = "n.a.";
                    HTMLTabField[6, 1].value = "n.a.";
                    HTMLTabField[7, 1].value = "n.a.";
                }
                HTMLTabField[0, 0].format = FormatHLegendBlueBright;
                HTMLTabField[1, 0].format = FormatVLegendeBright;
                HTMLTabField[2, 0].format = FormatVLegendeBright;
                HTMLTabField[3, 0].format = FormatVLegendeBright;
                HTMLTabField[4, 0].format = FormatVLegendeBright;
                HTMLTabField[5, 0].format = FormatVLegendeBright;
                HTMLTabField[6, 0].format = FormatVLegendeBright;
                HTMLTabField[7, 0].format = FormatVLegendeBright;
                HTMLTabField[0, 1].format = FormatHLegendBlueBright;

                HTMLTabField[1, 1].format = FormatWhiteValue;
                HTMLTabField[2, 1].format = FormatWhiteValue;
                HTMLTabField[3, 1].format = FormatWhiteValue;
                HTMLTabField[4, 1].format = FormatWhiteValue;
                HTMLTabField[5, 1].format = FormatWhiteValue;
                HTMLTabField[6, 1].format = FormatWhiteValue;
                HTMLTabField[7, 1].format = FormatWhiteValue;

                return HTMLWriter.Table(HTMLTabField, 0, 0, 100, true).ToString();
            }
            catch
            {
                return HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("EventMemory", "ID_004001", "?_Description") + " : " + objXmlReader.GetLanguageNode("EventMemory", "ID_003007", "?_Empty"), ResourceReportFilenames.FilenameImageInfo).ToString();
            }
        }

        /// <summary>
        /// Gets the HTML code of the Fifth  tab of the Event memory evaluation
        /// </summary>
        /// <param name="EventNr">  The Event number </param>
        /// <param name="EventsArray">  The events array </param>
        /// <returns>The HTML code </returns>
        /// <seealso cref="CreatePage"/>
        private string GetHTMLCodeEventTiming(int EventNr, UInt32[,] EventsArray)
        {
            // Builds three pictures for the event and returns image tags for them. The histogram
            // covers every filtered event from AllEventsArray, not only the category array passed
            // in, so it depends on iNrOfEvents and AllEventsArray being filled. There is no catch
            // here, so a failure propagates to CreateEventMemContent.
            EventOverviewPictureEventData[] AllEvents = new EventOverviewPictureEventData[(int)iNrOfEvents];
            EventTimeFlagsPictureRelative TimeFlagRel;
            EventTimeFlagsPictureAbsolute TimeFlagAbs;

            TimeFlagRel = new EventTimeFlagsPictureRelative();
            TimeFlagAbs = new EventTimeFlagsPictureAbsolute();


            // Values at or above Int32.MaxValue are replaced by 0 before the conversion, because
            // Convert.ToInt32 throws for a UInt32 above Int32.MaxValue.
            for (int i = 0; i < iNrOfEvents; i++)
            {
                // The code string is built the same way as elsewhere: 0x12 and 0x34 give "001234".
                AllEvents[i].EventCode = (((int)AllEventsArray[i, 2]) * 256 + ((int)AllEventsArray[i, 3])).ToString("X6");
                if (AllEventsArray[i, 8] < Int32.MaxValue)
                {
                    AllEvents[i].FirstOccurenceToRead = Convert.ToInt32(AllEventsArray[i, 8]);
                }
                else
                {
                    AllEvents[i].FirstOccurenceToRead = 0;
                }
                if (AllEventsArray[i, 9] < Int32.MaxValue)
                {
                    AllEvents[i].LastDisappearanceToRead = Convert.ToInt32(AllEventsArray[i, 9]);
                }
                else
                {
                    AllEvents[i].LastDisappearanceToRead = 0;
                }
                AllEvents[i].OccurenceCounter = AllEventsArray[i, 7] < Int32.MaxValue ? Convert.ToInt32(AllEventsArray[i, 7]) : 0;
                AllEvents[i].Highlight = false;
                // Highlighting compares the six digit code strings, so every filtered event that
                // shares this event's code is highlighted, not only this row.
                if ((((int)EventsArray[EventNr, 2]) * 256 + (int)EventsArray[EventNr, 3]).ToString("X6") == (((int)AllEventsArray[i, 2]) * 256 + (int)AllEventsArray[i, 3]).ToString("X6"))
                {
                    AllEvents[i].Highlight = true;
                } 
            }


            // The relative flags take T1 and T2 from columns 10 and 11 and T3 and T4 from columns
            // 8 and 9. Each is read as seconds and then formatted.
            TimeFlagRel.OccurenceCounter = EventsArray[EventNr, 7] < Int32.MaxValue ? Convert.ToInt32(EventsArray[EventNr, 7]) : 0;
            TimeFlagRel.T1 = GetPictureRelativeTimeString(EventsArray[EventNr, 10]);
            TimeFlagRel.T2 = GetPictureRelativeTimeString(EventsArray[EventNr, 11]);
            TimeFlagRel.T3 = GetPictureRelativeTimeString(EventsArray[EventNr, 8]);
            TimeFlagRel.T4 = GetPictureRelativeTimeString(EventsArray[EventNr, 9]);
            // Both flag pictures mark the event active using the same threshold as the activity
            // image.
            TimeFlagRel.IsActive = IsActive(EventsArray[EventNr, 1]);

            TimeFlagAbs.OccurenceCounter = EventsArray[EventNr, 7] < Int32.MaxValue ? Convert.ToInt32(EventsArray[EventNr, 7]) : 0;
            // The absolute flags take times from columns 41 to 39 and 47 to 45 as hour, minute and
            // second, dates from 44 to 42 and 50 to 48 as year, month and day, and mileage from 37
            // and 38.
            TimeFlagAbs.T1 = GetPictureAbsoluteTimeString(EventsArray[EventNr, 41], EventsArray[EventNr, 40], EventsArray[EventNr, 39]);
            TimeFlagAbs.T2 = GetPictureAbsoluteTimeString(EventsArray[EventNr, 47], EventsArray[EventNr, 46], EventsArray[EventNr, 45]);
            TimeFlagAbs.D1 = GetPictureAbsoluteDateString(EventsArray[EventNr, 44], EventsArray[EventNr, 43], EventsArray[EventNr, 42]);
            TimeFlagAbs.D2 = GetPictureAbsoluteDateString(EventsArray[EventNr, 50], EventsArray[EventNr, 49], EventsArray[EventNr, 48]);
            TimeFlagAbs.KM1 = GetMilageString(EventsArray[EventNr, 37]);
            TimeFlagAbs.KM2 = GetMilageString(EventsArray[EventNr, 38]);
            TimeFlagAbs.IsActive = IsActive(EventsArray[EventNr, 1]);

            // These prefixes name all three pictures and are used again for the image tags, so the
            // files that are created and the paths that are referenced agree.
            string PicEventOverviewStub = "EventOverview";
            string PicEventTimingFlagsAbsolute = "EventTimingFlagsAbsolute";
            string PicEventTimingFlagsRelative = "EventTimingFlagsRelative";

            // The pictures go to a Timing folder under the report directory. The folder is created
            // if it does not exist yet.
            string Dirpath = Path.Combine(strPathHTMLReport,"Timing");
            Directory.CreateDirectory(Dirpath);

            // File names end with the 0-based index and the priority digit, so the first early
            // warning gives "EventOverview07.png". The categories use disjoint priorities, so
            // equal indices in different categories still get different names.
            ReportPicture.CreatePictureEventTimimingHistogram(AllEvents, Path.Combine(Dirpath, PicEventOverviewStub + EventNr.ToString() + EventsArray[EventNr, 5].ToString() + ".png"));
            ReportPicture.CreatePictureTimeFlagsRelative(TimeFlagRel, Path.Combine(Dirpath, PicEventTimingFlagsRelative + EventNr.ToString() + EventsArray[EventNr, 5].ToString() + ".png"));
            ReportPicture.CreatePictureTimeFlagsAbsolute(TimeFlagAbs, Path.Combine(Dirpath, PicEventTimingFlagsAbsolute + EventNr.ToString() + EventsArray[EventNr, 5].ToString() + ".png"));

            // The returned markup shows the relative flags, then the absolute flags, then the
            // histogram, separated by line breaks.
            return "<br>" + HTMLWriter.TagImg("File:///" + Path.Combine(Dirpath, PicEventTimingFlagsRelative + EventNr.ToString() + EventsArray[EventNr, 5].ToString() + ".png")) + "<br><br>" + HTMLWriter.TagImg("File:///" + Path.Combine(Dirpath, PicEventTimingFlagsAbsolute + EventNr.ToString() + EventsArray[EventNr, 5].ToString() + ".png")) + "<br><br>" + HTMLWriter.TagImg("File:///" + Path.Combine(Dirpath, PicEventOverviewStub + EventNr.ToString() + EventsArray[EventNr, 5].ToString() + ".png"));
        }

        /// <summary>
        /// Gets the HTML code of the expert tab of the Event memory evaluation
        /// </summary>
        /// <param name="EventNr">  The Event number </param>
        /// <param name="EventsArray">  The events array </param>
        /// <param name="eventData">  The event description data </param>
        /// <returns>The HTML code </returns>
        /// <seealso cref="CreatePage"/>
        private string GetHTMLCodeExpertInformation(int EventNr, UInt32[,] EventsArray, EventINIDesciprtionData eventData)
        {
            // Builds one table row per system description entry of the event, pairing entry i with
            // raw value column 52 + i of the event row. Without a valid description it returns the
            // empty message prefixed with the expert tab name.
            try
            {
                string strTempTableInformation = "";
                int iTempLength = 0;
                if (eventData.DataIsValid)
                {
                    List<SystemDescriptionEntrie> SysDescriptionEntries = eventData.SystemDescription;
                    iTempLength = SysDescriptionEntries.Count;
                    // A valid description with no entries yields just a line break, not a message.
                    if (iTempLength > 0)
                    {
                        // The seven columns are number, identifier, raw value, unit, binary form,
                        // hex form and description.
                        HtmlTabField[,] HtmlTab = new HtmlTabField[iTempLength + 1, 7];

                        HtmlTab[0, 0].format = FormatHLegendBlueBright;
                        HtmlTab[0, 1].format = FormatHLegendBlueBright;
                        HtmlTab[0, 2].format = FormatHLegendBlueBright;
                        HtmlTab[0, 3].format = FormatHLegendBlueBright;
                        HtmlTab[0, 4].format = FormatHLegendBlueBright;
                        HtmlTab[0, 5].format = FormatHLegendBlueBright;
                        HtmlTab[0, 6].format = FormatHLegendBlueBright;

                        HtmlTab[0, 0].value = "N° ";
                        // The number header is centred. The number cells below are centred as well
                        // and 50 wide.
                        HtmlTab[0, 0].format.align = Alignment.Center;
                        HtmlTab[0, 1].value = objXmlReader.GetLanguageNode("EventMemory", "ID_002001", "???");
                        HtmlTab[0, 2].value = objXmlReader.GetLanguageNode("EventMemory", "ID_002002", "???");
                        HtmlTab[0, 3].value = objXmlReader.GetLanguageNode("EventMemory", "ID_002003", "???");
                        HtmlTab[0, 4].value = objXmlReader.GetLanguageNode("EventMemory", "ID_002004", "???");
                        HtmlTab[0, 5].value = objXmlReader.GetLanguageNode("EventMemory", "ID_002005", "???");
                        HtmlTab[0, 6].value = objXmlReader.GetLanguageNode("EventMemory", "ID_002006", "???");

                        for (int i = 0; i < iTempLength; i++)
                        {
                            HtmlTab[i + 1, 0].format = FormatVLegendeBright;
                            HtmlTab[i + 1, 0].format.align = Alignment.Center;
                            HtmlTab[i + 1, 0].format.width = 50;

                            HtmlTab[i + 1, 1].format = FormatValueBright;
                            HtmlTab[i + 1, 2].format = FormatValueBright;
                            HtmlTab[i + 1, 3].format = FormatValueBright;
                            HtmlTab[i + 1, 4].format = FormatValueBright;
                            HtmlTab[i + 1, 5].format = FormatValueBright;
                            HtmlTab[i + 1, 6].format = FormatValueBright;

                            HtmlTab[i + 1, 0].value = (i + 1).ToString();
                            HtmlTab[i + 1, 1].value = SysDescriptionEntries[i].Identifier;
                            // Entry 0 reads column 52, entry 1 reads column 53, and so on. If the
                            // list runs past the row's last column, the index throws and the catch
                            // returns the expert empty message.
                            HtmlTab[i + 1, 2].value = EventsArray[EventNr, i + 52].ToString();
                            HtmlTab[i + 1, 3].value = SysDescriptionEntries[i].Unit;
                            // The binary column passes the value through Converter.int2Hex with
                            // length 4 and then strHex2Bin. The next column shows the hex form
                            // alone.
                            HtmlTab[i + 1, 4].value = Converter.strHex2Bin(Converter.int2Hex((int)EventsArray[EventNr, i + 52], 4));
                            HtmlTab[i + 1, 5].value = Converter.int2Hex((int)EventsArray[EventNr, i + 52], 4);
                            HtmlTab[i + 1, 6].value = SysDescriptionEntries[i].Description;
                        }
                        strTempTableInformation += "<br>";

                        strTempTableInformation += HTMLWriter.Table(HtmlTab, 0, 0, 100, true).ToString();
                    }
                    else
                    {
                        strTempTableInformation = "<br>";
                    }
                    return strTempTableInformation;
                }
                else
                {
                    return HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("EventMemory", "ID_004004", "?_Expert") + " : " + objXmlReader.GetLanguageNode("EventMemory", "ID_003007", "?_Empty"), ResourceReportFilenames.FilenameImageInfo).ToString();
                }

            }
            catch
            {
                return HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("EventMemory", "ID_004004", "?_Expert") + " : " + objXmlReader.GetLanguageNode("EventMemory", "ID_003007", "?_Empty"), ResourceReportFilenames.FilenameImageInfo).ToString();
            }
        }

        /// <summary>
        /// Builds the priority block. The first table has one column per name listed in its row 0
        /// and shows this event's entry for the given software version. The second table has one
        /// row per software version known to EventTabManager. Exceptions inside the try return the
        /// empty message prefixed with the priority tab name. The manager calls before the try are
        /// not covered by it.
        /// </summary>
        private string GetHTMLCodeAdditionFMITabs(int EventNr, UInt32[,] EventsArray, string Software)
        {

             // The table has four rows and five columns: a header row, then the SPN, FMI and
             // Priority rows.
             HtmlTabField[,] HtmlTab = new HtmlTabField[4, 5];

             EventTabManager eventTabManager = new EventTabManager();
             // The version list is read once here and decides how many rows the second table gets.
             List<string> SoftwareVersions = eventTabManager.GetAvailableSoftwareVersions();
             EventTabData evData = eventTabManager.GetEventTabData(Software);

             string strHMTLCodeExpA = "";



                    try
                    {

                        // Row 0 names the columns, and column 0 names the rows SPN, FMI and
                        // Priority.
                        HtmlTab[0, 0].value = "OEM";
                        HtmlTab[0, 1].value = "Zenririx";
                        HtmlTab[0, 2].value = "Northfield";
                        HtmlTab[0, 3].value = "TORRONIX";
                        HtmlTab[0, 4].value = "SollaRex";

                        HtmlTab[1, 0].value = "SPN";
                        HtmlTab[2, 0].value = "FMI";
                        HtmlTab[3, 0].value = "Priority";

                        HtmlTab[0, 0].format = FormatHLegendBlueBright;
                        HtmlTab[0, 1].format = FormatHLegendBlueBright;
                        HtmlTab[0, 2].format = FormatHLegendBlueBright;
                        HtmlTab[0, 3].format = FormatHLegendBlueBright;
                        HtmlTab[0, 4].format = FormatHLegendBlueBright;

                        HtmlTab[1, 0].format = FormatHLegendBlueBright;
                        HtmlTab[2, 0].format = FormatHLegendBlueBright;
                        HtmlTab[3, 0].format = FormatHLegendBlueBright;

                        // Each header cell in row 0 gets a fixed width of 150. Five columns add up
                        // to the 750 width passed to the table.
                        HtmlTab[0, 0].format.width = 150;
                        HtmlTab[0, 0].format.prozent = false;

                        HtmlTab[0, 1].format.width = 150;
                        HtmlTab[0, 1].format.prozent = false;

                        HtmlTab[0, 2].format.width = 150;
                        HtmlTab[0, 2].format.prozent = false;

                        HtmlTab[0, 3].format.width = 150;
                        HtmlTab[0, 3].format.prozent = false;

                        HtmlTab[0, 4].format.width = 150;
                        HtmlTab[0, 4].format.prozent = false;


                        // If the data for the current software is not OK, all twelve value cells
                        // read "n.a.", the same as when no entry matches.
                        if (evData.DataIsOK)
                        {
                            EventTabEntrie tempDataEntrie;
                            // Entries are matched by the numeric code from columns 2 and 3.
                            // List.Find returns null when no entry matches, which leads to the
                            // "n.a." branch.
                            int EventCode = (int)EventsArray[EventNr, 2] * 256 + (int)EventsArray[EventNr, 3];
                            tempDataEntrie = evData.EventTabDataList.Find(delegate(EventTabEntrie Entrie) { return Entrie.EventCode == EventCode; });

                            if(tempDataEntrie != null)
                            {
                                // The first three data columns show SPN as four and FMI as two hex
                                // digits with a 0x prefix, so 1234 and 12 give 0x04D2 and 0x0C.
                                // The last column shows both in decimal. Priority always has two
                                // decimal digits.
                                HtmlTab[1, 1].value = "0x" + tempDataEntrie.SPNZenririx.ToString("X4");
                                HtmlTab[2, 1].value = "0x" + tempDataEntrie.FMIZenririx.ToString("X2");
                                HtmlTab[3, 1].value = tempDataEntrie.PriorityZenririx.ToString("D2");

                                HtmlTab[1, 2].value = "0x" + tempDataEntrie.SPNMAN.ToString("X4");
                                HtmlTab[2, 2].value = "0x" + tempDataEntrie.FMIMAN.ToString("X2");
                                HtmlTab[3, 2].value = tempDataEntrie.PriorityMAN.ToString("D2");

                                HtmlTab[1, 3].value = "0x" + tempDataEntrie.SPNTorronix.ToString("X4");
                                HtmlTab[2, 3].value = "0x" + tempDataEntrie.FMITorronix.ToString("X2");
                                HtmlTab[3, 3].value = tempDataEntrie.PriorityTorronix.ToString("D2");

                                HtmlTab[1, 4].value = tempDataEntrie.SPNSollaRex.ToString();
                                HtmlTab[2, 4].value = tempDataEntrie.FMISollaRex.ToString();
                                HtmlTab[3, 4].value = tempDataEntrie.PrioritySollaRex.ToString("D2");
                            }
                            else
                            {
                                HtmlTab[1, 1].value = "n.a";
                                HtmlTab[2, 1].value = "n.a";
                                HtmlTab[3, 1].value = "n.a";

                                HtmlTab[1, 2].value = "n.a";
                                HtmlTab[2, 2].value = "n.a";
                                HtmlTab[3, 2].value = "n.a";

                                HtmlTab[1, 3].value = "n.a";
                                HtmlTab[2, 3].value = "n.a";
                                HtmlTab[3, 3].value = "n.a";

                                HtmlTab[1, 4].value = "n.a";
                                HtmlTab[2, 4].value = "n.a";
                                HtmlTab[3, 4].value = "n.a";

                            }
                        }
                        else
                        {
                            HtmlTab[1, 1].value = "n.a";
                            HtmlTab[2, 1].value = "n.a";
                            HtmlTab[3, 1].value = "n.a";

                            HtmlTab[1, 2].value = "n.a";
                            HtmlTab[2, 2].value = "n.a";
                            HtmlTab[3, 2].value = "n.a";

                            HtmlTab[1, 3].value = "n.a";
                            HtmlTab[2, 3].value = "n.a";
                            HtmlTab[3, 3].value = "n.a";

                            HtmlTab[1, 4].value = "n.a";
                            HtmlTab[2, 4].value = "n.a";
                            HtmlTab[3, 4].value = "n.a";
                        }

                        // Value cells get the same format whether they hold data or "n.a.".
                        HtmlTab[1, 1].format = FormatValueBright;
                        HtmlTab[2, 1].format = FormatValueBright;
                        HtmlTab[3, 1].format = FormatValueBright;

                        HtmlTab[1, 2].format = FormatValueBright;
                        HtmlTab[2, 2].format = FormatValueBright;
                        HtmlTab[3, 2].format = FormatValueBright;

                        HtmlTab[1, 3].format = FormatValueBright;
                        HtmlTab[2, 3].format = FormatValueBright;
                        HtmlTab[3, 3].format = FormatValueBright;

                        HtmlTab[1, 4].format = FormatValueBright;
                        HtmlTab[2, 4].format = FormatValueBright;
                        HtmlTab[3, 4].format = FormatValueBright;


                        strHMTLCodeExpA = HTMLWriter.Table(HtmlTab, 0, 0, 750, false).ToString();

                        // The table has one row per software version plus a header row. The loop
                        // starts at 1, so row i shows version i - 1.
                        HtmlTabField[,] VersionTable = new HtmlTabField[SoftwareVersions.Count + 1, 5];

                        for (int i = 1; i < VersionTable.GetLength(0); i++)
                        {
                            VersionTable[i, 0].format = FormatValueBright;
                            VersionTable[i, 0].value = SoftwareVersions[i - 1];

                            EventTabEntrie tempDataEntrie = null;
                            int TempEventCode = (int)EventsArray[EventNr, 2] * 256 + (int)EventsArray[EventNr, 3];
                            // Every row looks up the entry in the data of its own software
                            // version.
                            EventTabData verData = eventTabManager.GetEventTabData(SoftwareVersions[i - 1]);
                            // A version whose data is not OK leaves tempDataEntrie null, so its
                            // row shows "n.a.".
                            if (verData.DataIsOK)
                            {
                                tempDataEntrie = verData.EventTabDataList.Find(delegate(EventTabEntrie Entrie) { return Entrie.EventCode == TempEventCode; });
                            }

                            if(tempDataEntrie != null)
                            {
                                VersionTable[i, 1].format = FormatValueBright;
                                VersionTable[i, 1].value = "0x" + tempDataEntrie.SPNZenririx.ToString("X4");
                                VersionTable[i, 2].format = FormatValueBright;
                                VersionTable[i, 2].value = "0x" + tempDataEntrie.FMIZenririx.ToString("X2");
                                VersionTable[i, 3].format = FormatValueBright;
                                VersionTable[i, 3].value = tempDataEntrie.PriorityZenririx.ToString("D2");
                                VersionTable[i, 4].format = FormatValueBright;
                                // Each version row shows only the SPN, FMI and priority fields of
                                // the first named column, plus IsLooked as text in the Lock
                                // column.
                                VersionTable[i, 4].value = tempDataEntrie.IsLooked.ToString();

                                // The row for the data object's own software version gets the red
                                // heading format, but only when that version has an entry for this
                                // code.
                                if (Software == SoftwareVersions[i - 1])
                                {
                                    VersionTable[i, 0].format = FormatHLegendRed;
                                    VersionTable[i, 1].format = FormatHLegendRed;
                                    VersionTable[i, 2].format = FormatHLegendRed;
                                    VersionTable[i, 3].format = FormatHLegendRed;
                                    VersionTable[i, 4].format = FormatHLegendRed;
                                }
                            }
                            else
                            {
                                // In a row without an entry, the Lock cell gets neither a value
                                // nor a format.
                                VersionTable[i, 1].format = FormatValueBright;
                                VersionTable[i, 1].value = "n.a.";
                                VersionTable[i, 2].format = FormatValueBright;
                                VersionTable[i, 2].value = "n.a.";
                                VersionTable[i, 3].format = FormatValueBright;
                                VersionTable[i, 3].value = "n.a.";
                            }
                        }

                        VersionTable[0, 0].format = FormatHLegendBlueBright;
                        VersionTable[0, 0].value = "Software-Version:";

                        VersionTable[0, 1].format = FormatHLegendBlueBright;
                        VersionTable[0, 1].value = "SPN";
                        VersionTable[0, 2].format = FormatHLegendBlueBright;
                        VersionTable[0, 2].value = "FMI";
                        VersionTable[0, 3].format = FormatHLegendBlueBright;
                        VersionTable[0, 3].value = "Priority";
                        VersionTable[0, 4].format = FormatHLegendBlueBright;
                        VersionTable[0, 4].value = "Lock";

                        // Both tables are 750 wide with a fixed width and are separated by a line
                        // break.
                        strHMTLCodeExpA += "<br>" + HTMLWriter.Table(VersionTable, 0, 0, 750, false).ToString();

                        return strHMTLCodeExpA;
                    }
                    catch
                    {
                        return HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("EventMemory", "ID_004005", "?_Priority") + " : " + objXmlReader.GetLanguageNode("EventMemory", "ID_003007", "?_Empty"), ResourceReportFilenames.FilenameImageInfo).ToString();
                    }
       
        }
        
        /// <summary>
        /// Gets the repair manual links string.
        /// </summary>
        /// <param name="Code">The code.</param>
        /// <returns></returns>
        private string GetRepairManualLinksString(string Code)
        {
            // Looks for "<language>\EventHelp\<code>_<language>.htm" under the description files
            // path, with the language taken from the ActualHelpDescLanguage setting as text. For
            // example, code "001234" gives a file name starting with "001234_".
            string strTemp = Path.Combine(objSettingsManager.AllSettings.PathsAndFilesSets.PathDescFiles, objSettingsManager.AllSettings.ApplicationSets.ActualHelpDescLanguage.ToString() + "\\EventHelp\\" + Code + "_" + objSettingsManager.AllSettings.ApplicationSets.ActualHelpDescLanguage.ToString() + ".htm");

            // If the help file exists, the repair manual image becomes a link to it. Otherwise the
            // not-available image is returned without a link.
            if (File.Exists(strTemp))
            {
                strTemp = "<nobr><a href='File:///" + strTemp + "' ><img src='File:///" + Path.Combine(strPathHTMLImages, ResourceReportFilenames.FilenameImageRepairManual) + "' alt='repair manual' border = 0></a>";
                strTemp += "</no>";
                return strTemp;
            }
            else
            {
                strTemp = "<img src='File:///" + Path.Combine(strPathHTMLImages, ResourceReportFilenames.FilenameImageRepairManualNA) + "' alt='repair manual' border = 0>";
                strTemp += "</no>";
                return strTemp;
            }

        }

        #endregion

        #region  HTMLBasicFunction
        
        /// <summary>
        /// Creates the major navigation tab control.
        /// </summary>
        /// <param name="hotPage">The current page.</param>
        /// <returns></returns>
        private string CreateMajorTabPage(ReportPageEventMemory.ReportPages hotPage)
        {
            // Builds five tabs, each showing the category name and its count in brackets, such as
            // "name (3) ". The counts must already be final, so this runs after both passes of
            // CreateEventMemContent.
            HTMLTabPage TabPage1 = new HTMLTabPage();
            TabPage1.Name = objXmlReader.GetLanguageNode("EventMemory", "ID_000055", "???") + " (" + iNrOfErrors + ") ";
            // The category tabs link to page 1_ of their category by relative name. The general
            // tab below uses the full path of the general page instead.
            TabPage1.Link = "1_" + ResourceReportFilenames.FilenamePageEventMemoryError;

            HTMLTabPage TabPage2 = new HTMLTabPage();
            TabPage2.Name = objXmlReader.GetLanguageNode("EventMemory", "ID_000056", "???") + " (" + iNrOfFaults + ") ";
            TabPage2.Link = "1_" + ResourceReportFilenames.FilenamePageEventMemoryFault;

            HTMLTabPage TabPage3 = new HTMLTabPage();
            TabPage3.Name = objXmlReader.GetLanguageNode("EventMemory", "ID_000057", "???") + " (" + iNrOfNotes + ") ";
            TabPage3.Link = "1_" + ResourceReportFilenames.FilenamePageEventMemoryNote;

            HTMLTabPage TabPage4 = new HTMLTabPage();
            TabPage4.Name = objXmlReader.GetLanguageNode("EventMemory", "ID_000058", "???") + " (" + iNrOfEarlyWarnings + ") ";
            TabPage4.Link = "1_" + ResourceReportFilenames.FilenamePageEventMemoryEarlyWarning;

            HTMLTabPage TabPage5 = new HTMLTabPage();
            TabPage5.Name = objXmlReader.GetLanguageNode("EventMemory", "ID_000000", "???") + " (" + iNrOfEvents + ") ";
            TabPage5.Link = Path.Combine(strPathHTMLReport, ResourceReportFilenames.FilenamePageEventMemoryGeneral);

            List<HTMLTabPage> Tabs = new List<HTMLTabPage>();


            // Exactly one tab is marked current: the one that matches hotPage.
            if (hotPage == ReportPageEventMemory.ReportPages.Error)
            {
                TabPage1.Current = true;
            }
            else
            {
                TabPage1.Current = false;
            }
            if (hotPage == ReportPageEventMemory.ReportPages.Fault)
            {
                TabPage2.Current = true;
            }
            else
            {
                TabPage2.Current = false;
            }
            if (hotPage == ReportPageEventMemory.ReportPages.Note)
            {
                TabPage3.Current = true;
            }
            else
            {
                TabPage3.Current = false;
            }
            if (hotPage == ReportPageEventMemory.ReportPages.Early)
            {
                TabPage4.Current = true;
            }
            else
            {
                TabPage4.Current = false;
            }
            if (hotPage == ReportPageEventMemory.ReportPages.General)
            {
                TabPage5.Current = true;
            }
            else
            {
                TabPage5.Current = false;
            }

            
            // The tab order is fixed: errors, faults, notes, early warnings, then the overview.
            Tabs.Add(TabPage1);
            Tabs.Add(TabPage2);
            Tabs.Add(TabPage3);
            Tabs.Add(TabPage4);
            Tabs.Add(TabPage5);

            return HTMLWriter.TabControl(Tabs).ToString();
        }
        /// <summary>
        /// Creates the minor navigation tab controls, one per event of the page.
        /// </summary>
        /// <param name="hotPage">The current page.</param>
        /// <returns></returns>
        private string[] CreateMinorTabPage(ReportPageEventMemory.ReportPages hotPage)
        {
            // For a category with n > 1 events, returns n tab controls, where entry i - 1 marks
            // tab i current. Each control has all n tabs, so n = 3 builds 9 tabs. With n of 0 or 1
            // it returns a single "<br>", which CreateEventMemContent does not index. Any
            // exception returns null.
            try
            {
                string strTemp = "";
                string strTemp2 = "";
                int iTempValue = 0;
                UInt32[,] AllEventsTempArray = null;
                switch (hotPage)
                {
                    case ReportPageEventMemory.ReportPages.Early:
                        strTemp = ResourceReportFilenames.FilenamePageEventMemoryEarlyWarning;
                        strTemp2 = objXmlReader.GetLanguageNode("EventMemory", "ID_000058", "???");
                        iTempValue = (int)iNrOfEarlyWarnings;
                        // AllEventsTempArray ends up referring to the category array itself, and
                        // the tab labels below read its rows directly.
                        AllEventsTempArray = new UInt32[AllEarlyWarningsArray.GetLength(0), AllEarlyWarningsArray.GetLength(1)];
                        AllEventsTempArray = AllEarlyWarningsArray;
                        break;
                    case ReportPageEventMemory.ReportPages.Error:
                        strTemp = ResourceReportFilenames.FilenamePageEventMemoryError;
                        strTemp2 = objXmlReader.GetLanguageNode("EventMemory", "ID_000055", "???");
                        iTempValue = (int)iNrOfErrors;
                        AllEventsTempArray = new UInt32[AllErrorsArray.GetLength(0), AllErrorsArray.GetLength(1)];
                        AllEventsTempArray = AllErrorsArray;
                        break;
                    case ReportPageEventMemory.ReportPages.Fault:
                        strTemp = ResourceReportFilenames.FilenamePageEventMemoryFault;
                        strTemp2 = objXmlReader.GetLanguageNode("EventMemory", "ID_000056", "???");
                        iTempValue = (int)iNrOfFaults;
                        AllEventsTempArray = new UInt32[AllFaultsArray.GetLength(0), AllFaultsArray.GetLength(1)];
                        AllEventsTempArray = AllFaultsArray;
                        break;
                    // General uses the all events array and an empty label, so its tabs would show
                    // only the event codes.
                    case ReportPageEventMemory.ReportPages.General:
                        strTemp = ResourceReportFilenames.FilenamePageEventMemoryGeneral;
                        strTemp2 = "";
                        iTempValue = (int)iNrOfEvents;
                        AllEventsTempArray = new UInt32[AllEventsArray.GetLength(0), AllEventsArray.GetLength(1)];
                        AllEventsTempArray = AllEventsArray;
                        break;
                    case ReportPageEventMemory.ReportPages.Note:
                        strTemp = ResourceReportFilenames.FilenamePageEventMemoryNote;
                        strTemp2 = objXmlReader.GetLanguageNode("EventMemory", "ID_000057", "???");
                        iTempValue = (int)iNrOfNotes;
                        AllEventsTempArray = new UInt32[AllNotesArray.GetLength(0), AllNotesArray.GetLength(1)];
                        AllEventsTempArray = AllNotesArray;
                        break;
                    default: break;
                }
                if (iTempValue > 1)
                {
                    string[] strHTMLMinorArray = new string[iTempValue];

                    for (int i = 1; i <= iTempValue; i++)
                    {

                        List<HTMLTabPage> Tabs = new List<HTMLTabPage>();

                        for (int j = 1; j <= iTempValue; j++)
                        {
                            HTMLTabPage TabPage = new HTMLTabPage();
                            // Tab j is labelled with the category name and the six digit code of
                            // row j - 1, such as "name 001234".
                            TabPage.Name = strTemp2 + " " + (((int)AllEventsTempArray[j - 1, 2]) * 256 + ((int)AllEventsTempArray[j - 1, 3])).ToString("X6");
                            // The links follow the j_ prefix scheme that CreateEventMemContent
                            // uses when it writes the pages, so tab j opens page j of the
                            // category.
                            TabPage.Link = j.ToString() + "_" + strTemp;
                            if (i == j)
                            {
                                TabPage.Current = true;
                            }
                            else
                            {
                                TabPage.Current = false;
                            }
                            Tabs.Add(TabPage);
                        }

                        // Entry i - 1 is the bar placed on page i of the category.
                        strHTMLMinorArray[i - 1] = HTMLWriter.TabControl(Tabs).ToString();
                    }

                    return strHTMLMinorArray;
                }
                else
                {
                    string[] strHTMLMinorArray = new string[1];
                    strHTMLMinorArray[0] = "<br>";
                    return strHTMLMinorArray;
                }

            }
            catch (Exception)
            {
                return null;
            }

        }
        /// <summary>
        /// Gets the rising or falling time with its image.
        /// </summary>
        /// <param name="sec">The seconds.</param>
        /// <param name="image">The image to show.</param>
        /// <returns>HTML code with image and time</returns>
        private string GetTimeRiseFallString(UInt32 sec, TimeImageSources image)
        {
            // Returns the image for the requested time kind, a line break, and the time as hours :
            // minutes : seconds. Values at or above Int32.MaxValue show "-- : -- : --" instead.
            string strTime = "-- : -- : --";
            string strReturn = "";
            string strImage = "";

            // The image kinds are tested one by one. A kind not listed leaves strImage empty, and
            // the combined path is then just the images folder.
            if (image == TimeImageSources.TimeEnd1)
            {
                strImage = ResourceReportFilenames.FilenameImageTimeEnd1;
            }
            if (image == TimeImageSources.TimeEnd2)
            {
                strImage = ResourceReportFilenames.FilenameImageTimeEnd2;
            }
            if (image == TimeImageSources.TimeStart1)
            {
                strImage = ResourceReportFilenames.FilenameImageTimeStart1;
            }
            if (image == TimeImageSources.TimeStart2)
            {
                strImage = ResourceReportFilenames.FilenameImageTimeStart2;
            }
            if (image == TimeImageSources.TimeDate)
            {
                strImage = ResourceReportFilenames.FilenameImageTimeDate;
            }

            string strImagePath = Path.Combine(strPathHTMLImages, strImage);

            if (sec < Int32.MaxValue)
            {
                UInt32 seconds = 0;
                // Example with sec = 3725: minutes is 62 and hours is 1, minutes becomes 2, and
                // seconds is 3725 - 120 - 3600 = 5, giving "01 : 02 : 05".
                UInt32 minutes = sec / 60;
                UInt32 hours = minutes / 60;
                minutes -= 60 * hours;
                seconds = sec - 60 * minutes;
                seconds -= 3600 * hours;
                // D2 pads to two digits but never shortens, so 100 hours print as "100".
                strTime = hours.ToString("D2") + " : " + minutes.ToString("D2") + " : " + seconds.ToString("D2");
            }

            strReturn = "<img  alt='Priority' src='file:///" + strImagePath + "' /><br>" + strTime + "<br>";
            return strReturn;
        }
        /// <summary>
        /// Gets the date and time with its image.
        /// </summary>
        /// <param name="year">The year.</param>
        /// <param name="month">The month.</param>
        /// <param name="day">The day.</param>
        /// <param name="hours">The hours.</param>
        /// <param name="minutes">The minutes.</param>
        /// <param name="seconds">The seconds.</param>
        /// <param name="image">The image to show.</param>
        /// <returns>HTML code with image, date and time</returns>
        private string GetTimeDateString(UInt32 year, UInt32 month, UInt32 day, UInt32 hours, UInt32 minutes, UInt32 seconds, TimeImageSources image)
        {
            // Each part is formatted only when it is below 255. If any part equals 255, the whole
            // date and time are replaced by the underscore placeholders.
            string strTime = "__ : __ :  __";
            string strDate = "____ - __ - __";
            string stryear = "";
            string strmonth = "";
            string strday = "";
            string strhours = "";
            string strminutes = "";
            string strseconds = "";
            string strReturn = "";
            string strImagePath = "";

            // TimeDate selects the date image. Any other kind gets the alternative date image.
            if (image == TimeImageSources.TimeDate)
            {
                strImagePath = Path.Combine(strPathHTMLImages, ResourceReportFilenames.FilenameImageTimeDate);
            }
            else
            {
                strImagePath = Path.Combine(strPathHTMLImages, ResourceReportFilenames.FilenameImageTimeDate1);
            }

            if (year < 255)
            {
                // Years are stored as offsets from 2000, so 23 gives "2023".
                stryear = (2000 + year).ToString("D4");
            }
            if (month < 255)
            {
                strmonth = month.ToString("D2");
            }
            if (day < 255)
            {
                strday = day.ToString("D2");
            }
            if (hours < 255)
            {
                strhours = hours.ToString("D2");
            }
            if (minutes < 255)
            {
                strminutes = minutes.ToString("D2");
            }
            if (seconds < 255)
            {
                strseconds = seconds.ToString("D2");
            }

            // A part above 255 is neither formatted nor triggers the placeholder, so its position
            // in the joined text stays empty.
            if (year == 255 || month == 255 || day == 255 || hours == 255 || minutes == 255 || seconds == 255)
            {
                strReturn = "<img src='File:///" + strImagePath + "' alt='TimeDate' ><br>" + strDate + "<br>" + strTime + "<br>";
            }
            else
            {
                strTime = strhours + " : " + strminutes + " : " + strseconds;
                strDate = stryear + " - " + strmonth + " - " + strday;
                strReturn = "<img src='File:///" + strImagePath + "' alt='TimeDate' ><br>" + strDate + "<br>" + strTime + "<br>";
            }

            return strReturn;
        }
        /// <summary>
        /// Gets the milage string.
        /// </summary>
        /// <param name="milage">The milage.</param>
        /// <returns>Milage in km, mil or m</returns>
        private string GetMilageString(UInt32 milage)
        {
            // The unit comes from the application setting. A setting that matches none of SI, US
            // and Metric returns an empty string.
            string strReturnString = "";
            Units StrUnit = objSettingsManager.AllSettings.ApplicationSets.Unit;

            if (milage < Int32.MaxValue)
            {
                if (StrUnit == Units.SI)
                {
                    // SI divides by 1000 with integer division, so 123456 becomes 123, which
                    // FormatToThousand formats before " km" is added.
                    strReturnString = Converter.sFormat.FormatToThousand((int)milage / 1000) + " km";
                }
                if (StrUnit == Units.US)
                {
                    double dbltemp = 0.0;
                    // US converts the whole kilometre value, already reduced by integer division.
                    // A result equal to the fallback argument is shown as dashes.
                    dbltemp = Converter.UnitTransformations.MileageSI2US((double)(milage / 1000), -9999999);
                    if (dbltemp == -9999999)
                    {
                        strReturnString = "---- mi";
                    }
                    else
                    {
                        strReturnString = Converter.sFormat.FormatToThousand((int)dbltemp) + " mi";
                    }
                }
                if (StrUnit == Units.Metric)
                {
                    // Metric shows the raw value with " m", without any division.
                    strReturnString = Converter.sFormat.FormatToThousand((int)milage) + " m";
                }
            }
            else
            {
                // Values at or above Int32.MaxValue show dashes with the selected unit.
                if (StrUnit == Units.SI)
                {
                    strReturnString = "---- km";
                }
                if (StrUnit == Units.US)
                {
                    strReturnString = "---- mi";
                }
                if (StrUnit == Units.Metric)
                {
                    strReturnString = "---- m";
                }
            }

            return strReturnString;

        }
        /// <summary>
        /// Gets the state string.
        /// </summary>
        /// <param name="EventState">State of the event.</param>
        /// <returns>Event State in written language</returns>
        private string GetEventStateString(UInt32 EventState)
        {
            // Values below EventStates.ACTIV read as ID_000046. All others read as ID_000045, with
            // no separate check for the NotAvailable or Error constants.
            if (EventState < (uint)EventStates.ACTIV)
            {
                return objXmlReader.GetLanguageNode("EventMemory", "ID_000046", "???");
            }
            else
            {
                return objXmlReader.GetLanguageNode("EventMemory", "ID_000045", "???");
            }
        }
        /// <summary>
        /// Gets the prio image string.
        /// </summary>
        /// <param name="prio">The prio.</param>
        /// <returns>Priority in image HTML code</returns>
        private string GetPrioImageString(UInt32 prio)
        {

            string strTemp = "";


            // Priorities 1 to 8 map to their own images. 0 and anything above 8 get the Prio255
            // image.
            switch (prio)
            {
                case 1:
                    strTemp = ResourceReportFilenames.FilenameImagePrio1;
                    break;
                case 2:
                    strTemp = ResourceReportFilenames.FilenameImagePrio2;
                    break;
                case 3:
                    strTemp = ResourceReportFilenames.FilenameImagePrio3;
                    break;
                case 4:
                    strTemp = ResourceReportFilenames.FilenameImagePrio4;
                    break;
                case 5:
                    strTemp = ResourceReportFilenames.FilenameImagePrio5;
                    break;
                case 6:
                    strTemp = ResourceReportFilenames.FilenameImagePrio6;
                    break;
                case 7:
                    strTemp = ResourceReportFilenames.FilenameImagePrio7;
                    break;
                case 8:
                    strTemp = ResourceReportFilenames.FilenameImagePrio8;
                    break;
                default:
                    strTemp = ResourceReportFilenames.FilenameImagePrio255;
                    break;

            }
            // The chosen image is looked up inside the report's images folder.
            strTemp = Path.Combine(strPathHTMLImages, strTemp);

            return "<img  alt='Priority' src='file:///" + strTemp + "' > ";
        }
        /// <summary>
        /// Gets the activity image string.
        /// </summary>
        /// <param name="aktive">The activity.</param>
        /// <returns>Activity in image HTML code</returns>
        private string GetActiveImageString(UInt32 aktive)
        {
            // NotAvailable and Error give "---" instead of an image. Otherwise, values at or above
            // EventStates.ACTIV show the active image and lower values the inactive one.
            if (aktive != Constants.Ui32NotAvailable && aktive != Constants.Ui32Error)
            {
                string strTemp = "";

                if (aktive >= (uint)EventStates.ACTIV)
                {
                    strTemp = ResourceReportFilenames.FilenameImageAktiveTrue;
                }
                else
                {
                    strTemp = ResourceReportFilenames.FilenameImageAktiveFalse;
                }
                strTemp = Path.Combine(strPathHTMLImages, strTemp);
                return "<img alt='Activity' src='file:///" + strTemp + "' > ";
            }
            else
            {
                return "---";
            }
        }
        /// <summary>
        /// Gets the prio text INI code.
        /// </summary>
        /// <param name="prio">The prio.</param>
        /// <returns>INI file Freindly Bit identyfier</returns>
        private string GetPrioTextINICode(UInt32 prio)
        {
            string strTemp = "";
            // Uses the same grouping as the categories: 1 and 2 give 000055, 3 and 4 give 000056,
            // 5, 6 and 8 give 000057, and 7 gives 000058. These are the same keys that name the
            // major tabs. Any other priority returns an empty string, so callers build the bare
            // key "ID_".
            switch (prio)
            {
                case 1:
                    strTemp = "000055";
                    break;
                case 2:
                    strTemp = "000055";
                    break;
                case 3:
                    strTemp = "000056";
                    break;
                case 4:
                    strTemp = "000056";
                    break;
                case 5:
                    strTemp = "000057";
                    break;
                case 6:
                    strTemp = "000057";
                    break;
                case 8:
                    strTemp = "000057";
                    break;
                case 7:
                    strTemp = "000058";
                    break;

            }
            return strTemp;
        }
       /// <summary>
       /// Gets the operation mode information string.
       /// </summary>
       /// <param name="ECUstate">>State of the ECU.</param>
       /// <returns>ECU operation mode in written lagnuage</returns>
        private string GetECUstateString(UInt32 ECUstate)
        {
            // Splits the value, written as four hex digits, into a high and a low byte. 0x03FF
            // gives high "03" and low "FF", so key ID_000003 is read from the operation state
            // section. 0x0305 has a low byte other than FF and reads ID_000001. 0xFFFF reads
            // ID_003000.
            if (ECUstate != Constants.Ui32NotAvailable && ECUstate != Constants.Ui32Error)
            {


                string strTemp = ECUstate.ToString("X4");
                string strTemp1 = strTemp.Substring(0, 2);
                string strTemp2 = strTemp.Substring(2, 2);

                if (strTemp == "FFFF")
                {
                    return objXmlReader.GetLanguageNode("EventMemory", "ID_003000", "???");
                }
                else
                {
                    if (strTemp2 == "FF")
                    {
                        // The high byte is turned back into decimal with two digits, so 0x1A gives
                        // 26 and the key ID_000026.
                        string strTemp3 = "ID_0000" + Convert.ToInt32(strTemp1, 16).ToString("D2");
                        return objXmlReader.GetLanguageNode("EventMemory_LID_Betriebzustand", strTemp3, "???");
                    }
                    else
                    {
                        return objXmlReader.GetLanguageNode("EventMemory_LID_Betriebzustand", "ID_000001", "???");
                    }
                }
            }
            return "---";
        }
        /// <summary>
        /// Gets the sman state string.
        /// </summary>
        /// <param name="ECUstate">State of the ECU.</param>
        /// <returns> Memory access state of the speed governer in written language</returns>
        private string GetSMANstateString(UInt32 ECUstate)
        {
            // Uses only the low byte. 0x0305 reads key ID_000005 from the SMan section, a low byte
            // of FF shows "----", and 0xFFFF reads ID_003000.
            if (ECUstate != Constants.Ui32NotAvailable && ECUstate != Constants.Ui32Error)
            {

                string strTemp = ECUstate.ToString("X4");
                string strTemp2 = strTemp.Substring(2, 2);


                if (strTemp == "FFFF")
                { 
                    return objXmlReader.GetLanguageNode("EventMemory", "ID_003000", "???");
                }
                else
                {
                    if (strTemp2 == "FF")
                    {
                        return "----";
                    }
                    else
                    {
                        string strTemp3 = "ID_0000" + Convert.ToInt32(strTemp2, 16).ToString("D2");
                        return objXmlReader.GetLanguageNode("EventMemory_LID_SMan", strTemp3, "???");
                    }
                }
            }
            return "---";
        }
        /// <summary>
        /// Gets the bman state string.
        /// </summary>
        /// <param name="ECUstate">State of the ECU.</param>
        /// <returns>Memory access state of the torque governer in written language</returns>
        private string GetBMANstateString(UInt32 ECUstate)
        {
            // Shows "----" when the low byte is FF. Otherwise it looks up the high byte in the
            // BMan section, so 0x0205 reads ID_000002, and 0xFFFF reads ID_003000.
            if (ECUstate != Constants.Ui32NotAvailable && ECUstate != Constants.Ui32Error)
            {

                string strTemp = ECUstate.ToString("X4");
                string strTemp1 = strTemp.Substring(0, 2);
                string strTemp2 = strTemp.Substring(2, 2);

                if (strTemp == "FFFF")
                {
                    return objXmlReader.GetLanguageNode("EventMemory", "ID_003000", "???");
                }
                else
                {
                    if (strTemp2 == "FF")
                    {
                        return "----";
                    }
                    else
                    {
                        string strTemp3 = "ID_0000" + Convert.ToInt32(strTemp1, 16).ToString("D2");
                        return objXmlReader.GetLanguageNode("EventMemory_LID_BMan", strTemp3, "???");
                    }

                }
            }
            return "---";
        }
        /// <summary>
        /// Gets the speed string.
        /// </summary>
        /// <param name="speed">The speed.</param>
        /// <returns>speed in m/s, mph or km/h</returns>
        private string GetSpeedString(UInt32 speed)
        {
            // Valid speeds run from 0 to 120, and higher values show "---". SI and Metric both
            // print km/h; US converts with MileageSI2US and prints mph.
            if (speed != Constants.Ui32NotAvailable && speed != Constants.Ui32Error)
            {

                string strTemp = "---";

                if (speed <= 120)
                {
                    if (objSettingsManager.AllSettings.ApplicationSets.Unit == Units.SI)
                    {
                        strTemp = speed.ToString() + " km/h";
                    }

                    double dblTemp;
                    // The conversion runs for every unit but only US uses it. A result equal to
                    // the fallback argument leaves "---".
                    dblTemp = Converter.UnitTransformations.MileageSI2US((double)speed, -999999);
                    if (objSettingsManager.AllSettings.ApplicationSets.Unit == Units.US && dblTemp != -999999)
                    {
                        strTemp = dblTemp.ToString() + " mph";
                    }
                    if (objSettingsManager.AllSettings.ApplicationSets.Unit == Units.Metric)
                    {
                        strTemp = speed.ToString() + " km/h";
                    }
                    return strTemp;
                }
                return "---";
            }
            else
            {
                return "---";
            }
        }
        /// <summary>
        /// Gets the engine speed string.
        /// </summary>
        /// <param name="speed">The speed.</param>
        /// <returns>Engine speed in U/min, RPM or 1/min</returns>
        private string GetEngineSpeedString(UInt32 speed)
        {
            // Up to 3000, the value is printed with the unit text chosen by the unit setting;
            // above that it shows "----". An unknown unit setting returns an empty string.
            if (speed != Constants.Ui32NotAvailable && speed != Constants.Ui32Error)
            {
                string strTemp = "";
                if (speed <= 3000)
                {
                    if (objSettingsManager.AllSettings.ApplicationSets.Unit == Units.SI)
                    {
                        strTemp = speed.ToString() + " 1/min";
                    }
                    if (objSettingsManager.AllSettings.ApplicationSets.Unit == Units.US)
                    {
                        strTemp = speed.ToString() + " rpm";
                    }
                    if (objSettingsManager.AllSettings.ApplicationSets.Unit == Units.Metric)
                    {
                        strTemp = speed.ToString() + " U/min";
                    }
                }
                else
                {
                    strTemp = "----";
                }
                return strTemp;
            }
            else
            {
                return "---";
            }
        }
        /// <summary>
        /// Gets the oil temperature.
        /// </summary>
        /// <param name="temp2">The temp2.</param>
        /// <returns>Oil temperature in °C or °F</returns>
        private string GetOilTempString(UInt32 temp2)
        {
            string strReturn = "";
            if (temp2 != Constants.Ui32NotAvailable && temp2 != Constants.Ui32Error)
            {
                // The value is converted to a signed int before the offset is subtracted, so raw
                // values below 40 give negative temperatures instead of wrapping around as UInt32
                // arithmetic would.
                Int32 temptemp = Convert.ToInt32(temp2);
                // The raw value carries an offset of 40, so raw 130 gives 90 °C. Results outside
                // -40 to 210 show "----".
                temptemp -= 40;
                if (temptemp > 210 || temptemp < -40)
                {
                    return "----";
                }
                if (objSettingsManager.AllSettings.ApplicationSets.Unit == Units.SI)
                {
                    strReturn = temptemp.ToString() + " °C";
                }
                // US converts with TemperatureSI2US. A result equal to the fallback argument
                // leaves the empty string.
                double dbltemp = Converter.UnitTransformations.TemperatureSI2US((double)temptemp, -999999);
                if (objSettingsManager.AllSettings.ApplicationSets.Unit == Units.US && dbltemp != -999999)
                {
                    strReturn = dbltemp.ToString() + " °F";
                }
                if (objSettingsManager.AllSettings.ApplicationSets.Unit == Units.Metric)
                {
                    strReturn = temptemp.ToString() + " °C";
                }
                return strReturn;
            }
            else
            {
                return "---";
            }
        }
        /// <summary>
        /// Gets the oil level.
        /// </summary>
        /// <param name="level">The level.</param>
        /// <returns>Oil level in %</returns>
        private string GetOilLevelString(UInt32 level)
        {
            // Levels from 0 to 100 are shown as percent, so 75 gives "75%". Above 100 shows
            // "----".
            if (level != Constants.Ui32NotAvailable && level != Constants.Ui32Error)
            {
                string strReturn = "";
                if (level > 100)
                {
                    strReturn = "----";
                }
                else
                {
                    strReturn = string.Concat(level.ToString("F0"), "%");
                }
                return strReturn;
            }
            else
            {
                return "---";
            }
        }
        /// <summary>
        /// Gets the pedal level.
        /// </summary>
        /// <param name="level">The level.</param>
        /// <returns>Pedal Level in %</returns>
        private string GetPedalLevelString(UInt32 level)
        {
            if (level != Constants.Ui32NotAvailable && level != Constants.Ui32Error)
            {
                string strReturn = "";
                // The raw value is in tenths and uses integer division. 755 gives 75 and "75%",
                // while 1015 gives 101 and "----".
                level /= 10;
                if (level > 100)
                {
                    strReturn = "----";
                }
                else
                {
                    strReturn = string.Concat(level.ToString("F0"), "%");
                }
                return strReturn;
            }
            else
            {
                return "---";
            }
        }
        /// <summary>
        /// Gets the torque string.
        /// </summary>
        /// <param name="torque">The torque.</param>
        /// <returns>Torque in Nm</returns>
        private string GetTorqueString(UInt32 torque)
        {
            // Torques from 0 to 2000 print with " Nm". Anything above shows "----".
            if (torque != Constants.Ui32NotAvailable && torque != Constants.Ui32Error)
            {
                string strReturn = "";
                if (torque > 2000)
                {
                    strReturn = "----";
                }
                else
                {
                    strReturn = torque + " Nm";
                }
                return strReturn;
            }
            else
            {
                return "---";
            }
        }
        /// <summary>
        /// Gets the state of the MV.
        /// </summary>
        /// <param name="mvstate">The state of the mv.</param>
        /// <returns> Magnetic valve in written language and image</returns>
        private string GetMVStateString(UInt32 mvstate)
        {
            // Maps the MVStates values to an image and a word. Control and Trigger use the same
            // image file, and NotAvailable and any unlisted value use the not-available image.
            if (mvstate != Constants.Ui32NotAvailable && mvstate != Constants.Ui32Error)
            {
                string _OFF = ResourceReportFilenames.FilenameImageMVstateOff;
                string _ON = ResourceReportFilenames.FilenameImageMVstateOn;
                string _Controlled = ResourceReportFilenames.FilenameImageMVstateControl;
                string _Trigger = ResourceReportFilenames.FilenameImageMVstateControl;
                string _Fault = ResourceReportFilenames.FilenameImageMVstateFault;
                string _NA1 = ResourceReportFilenames.FilenameImageMVstateNotAvailable;
                string _NA2 = ResourceReportFilenames.FilenameImageMVstateNotAvailable;
                switch (mvstate)
                {
                    case (uint)MVStates.OFF:
                        return "<img src='File:///" + Path.Combine(strPathHTMLImages, _OFF) + "' alt='OFF'> OFF";
                    case (uint)MVStates.ON:
                        return "<img src='File:///" + Path.Combine(strPathHTMLImages, _ON) + "' alt='ON'> ON";
                    case (uint)MVStates.Control:
                        return "<img src='File:///" + Path.Combine(strPathHTMLImages, _Controlled) + "' alt='Controlled'> Controlled";
                    case (uint)MVStates.Trigger:
                        return "<img src='File:///" + Path.Combine(strPathHTMLImages, _Trigger) + "' alt='Triggered'> Triggered";
                    case (uint)MVStates.Fault:
                        return "<img src='File:///" + Path.Combine(strPathHTMLImages, _Fault) + "' alt='Fault'> Fault";
                    case (uint)MVStates.NotAvailable:
                        return "<img src='File:///" + Path.Combine(strPathHTMLImages, _NA1) + "' alt='Not available'> Not available";
                    default:
                        return "<img src='File:///" + Path.Combine(strPathHTMLImages, _NA2) + "' alt='Not available'> Not available";
                }

            }
            else
            {
                return "---";
            }
        }
        /// <summary>
        /// Gets the relative time string.
        /// </summary>
        /// <param name="sec">The sec.</param>
        /// <returns>Time realtive</returns>
        private string GetPictureRelativeTimeString(UInt32 sec)
        {
            string strResult = "__ : __ :  __";

            if (sec < Int32.MaxValue)
            {
                // Multiplies by 10 because GetTimeString expects tenths of a second. The net
                // result is plain seconds, so 3725 gives "01 : 02 : 05".
                strResult = GetTimeString((int)sec * 10);

            }

            return strResult;
        }
        /// <summary>
        /// Gets the absolute time string.
        /// </summary>
        /// <param name="hours">The hours.</param>
        /// <param name="minutes">The minutes.</param>
        /// <param name="seconds">The seconds.</param>
        /// <returns>Absolute time</returns>
        private string GetPictureAbsoluteTimeString(UInt32 hours, UInt32 minutes, UInt32 seconds)
        {
            // If any part equals 255 the result is the placeholder. Parts above 255 stay empty in
            // the joined text.
            string strResult = "__ : __ :  __";

            string strhours = "";
            string strminutes = "";
            string strseconds = "";

            if (hours < 255)
            {
                strhours =  hours.ToString("D2");
            }

            if (minutes < 255)
            {
                strminutes = minutes.ToString("D2");
            }

            if (seconds < 255)
            {
                strseconds = seconds.ToString("D2");
            }

            if (hours == 255 || minutes == 255 || seconds == 255)
            {
                strResult = "__ : __ :  __";
            }
            else
            {
                strResult = strhours + " : " + strminutes + " : " + strseconds;

            }

            return strResult;
        }
        /// <summary>
        /// Gets the absolute date string.
        /// </summary>
        /// <param name="year">The year.</param>
        /// <param name="month">The month.</param>
        /// <param name="day">The day.</param>
        /// <returns>Absolute Date</returns>
        private string GetPictureAbsoluteDateString(UInt32 year, UInt32 month, UInt32 day)
        {
            // The year is an offset from 2000, as in GetTimeDateString, so 23 gives "2023". Any
            // part equal to 255 gives the placeholder.
            string strResult = "____ - __ - __";

            string stryear = "";
            string strmonth = "";
            string strday = "";

            if (year < 255)
            {
                stryear = ((int)(2000 + year)).ToString("D4");
            }

            if (month < 255)
            {
                strmonth = month.ToString("D2");
            }

            if (day < 255)
            {
                strday = day.ToString("D2");
            }

            if (year == 255 || month == 255 || day == 255)
            {
                strResult = "____ - __ - __";
            }
            else
            {
                strResult = stryear + " - " + strmonth + " - " + strday;
            }

            return strResult;
        }
        /// <summary>
        /// Determines whether the specified activevalue is active.
        /// </summary>
        /// <param name="Activevalue">If the Event is active.</param>
        private bool IsActive(UInt32 Activevalue)
        {
            // Uses the same EventStates.ACTIV threshold as the activity image and the event state
            // text.
            if (Activevalue >= (uint)EventStates.ACTIV)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Gets the time string.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        public string GetTimeString(int value)
        {
            // Takes tenths of a second. 37250 gives 3725 seconds, then 62 minutes, 1 hour, 2
            // minutes and 5 seconds, which prints "01 : 02 : 05".
            try
            {

                long sec = value / 10;
                long min = sec / 60;
                long hours = min / 60;
                min -= (hours * 60);
                sec = sec - (hours * 60 * 60) - (min * 60);

                string strTemp = "";
                // Below 10 hours the hours are padded to two digits; from 10 up they print as they
                // are.
                if (hours < 10)
                {
                    strTemp = hours.ToString("D02") + " : " + min.ToString("D02") + " : " + sec.ToString("D02");
                }
                else
                {
                    strTemp = hours.ToString("D0") + " : " + min.ToString("D02") + " : " + sec.ToString("D02");
                }
                return strTemp;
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
