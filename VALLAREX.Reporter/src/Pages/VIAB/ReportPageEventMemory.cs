/*
 * Builds the event-memory part of an HTML report from an ECU file. It produces a general page that
 * shows every event passing the priority filter side by side, plus one page per event in four
 * priority groups: errors (1–2), faults (3–4), notes (5, 6 and 8) and early warnings (7).
 * CreatePage makes the header, runs CreateEventMemContent and writes the general page.
 * CreateEventMemContent counts the filtered rows and copies them into per-group arrays held in
 * fields, then builds the status header and tab strips and writes each group page itself. The
 * counters and arrays are instance state read by the tab, table and picture builders, so they must
 * be filled before those run.
 */
#region using

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;

using VALLAREX.BasisApplicationLayer;
using VALLAREX.BasisApplicationLayer.Defines;
using VALLAREX.BasisApplicationLayer.Converter;
using VALLAREX.BasisApplicationLayer.IO.HTML;
using VALLAREX.DiagnosticLayer.ECUFile;
using VALLAREX.DiagnosticLayer.EventINIFile;
using VALLAREX.DiagnosticLayer.EventTabFile;
using VALLAREX.DiagnosticLayer.Defines;

#endregion

namespace VALLAREX.Reporter.Pages.VIAB
{
    /// <summary>
    /// Page builder for the event memory. The report paths, language reader, settings, shared cell
    /// formats and page writer it uses are not declared here and come through ReportPage.
    /// </summary>
    public class ReportPageEventMemory : ReportPage
    {
        /// <summary>
        /// Selects a page kind. CreateMajorTabPage marks the matching major tab as current, and
        /// CreateMinorTabPage picks that kind's count, row array, page file name and caption.
        /// General covers all filtered events together.
        /// </summary>
        private enum ReportPages
        {
            Error = 0,
            Fault = 1,
            Note = 2,
            Early = 3,
            General = 4,
        };

        #region fields

        /// <summary>
        /// Holds one tab strip per error, built by CreateMinorTabPage. Entry k marks error k+1 as
        /// current and is placed on error page (k+1)_. The array holds a single "&lt;br&gt;" when
        /// there are fewer than two errors. The next three fields follow the same rule for their
        /// groups.
        /// </summary>
        private string[] strHTMLCodeEventMemNavMinorError;
        private string[] strHTMLCodeEventMemNavMinorFault;
        private string[] strHTMLCodeEventMemNavMinorNote;
        private string[] strHTMLCodeEventMemNavMinorEarly;

        /// <summary>
        /// iNrOfEvents counts every row that passes the priority filter. The other four counters
        /// split that total by group, so together they add up to it.
        /// </summary>
        private UInt32 iNrOfEvents;
        private UInt32 iNrOfErrors;
        private UInt32 iNrOfFaults;
        private UInt32 iNrOfNotes;
        private UInt32 iNrOfEarlyWarnings;

        /// <summary>
        /// Filtered copies of the raw event rows, each with the source's column count.
        /// AllEventsArray keeps source order across all groups. The other four hold each group's
        /// rows, also in source order, and their row counts equal the counters above.
        /// </summary>
        private UInt32[,] AllEventsArray;
        private UInt32[,] AllErrorsArray;
        private UInt32[,] AllFaultsArray;
        private UInt32[,] AllNotesArray;
        private UInt32[,] AllEarlyWarningsArray;

        /// <summary>
        /// Looks up description data by event code. It is created anew on each content run and
        /// reused by the general table and every single-event page.
        /// </summary>
        private EventINIManager EvINImanager;
        /// <summary>
        /// Passed unchanged with every EventINIManager lookup; it holds only the pipe character.
        /// </summary>
        private List<string> ReplaceList;

        /// <summary>
        /// Cell formats set up once in the constructor. FormatWhiteValue styles the value column of
        /// the single-event overview and description tables.
        /// </summary>
        private HtmlTabFieldFormat FormatExpertHeadEmpty;
        private HtmlTabFieldFormat FormatExpertHeadBlue;
        private HtmlTabFieldFormat FormatExpertHeadValue;
        private HtmlTabFieldFormat FormatEventMemberDropDownText;
        private HtmlTabFieldFormat FormatEventMemberDropDownEmpty;
        private HtmlTabFieldFormat FormatWhiteValue;

        /// <summary>
        /// HTML fragments kept between steps: the status block shown in the header, and one major
        /// tab strip per page kind, each with its own tab marked current.
        /// </summary>
        private string strHTMLCodeEventMemHeader;
        private string strHTMLCodeEventMemNavMajorError;
        private string strHTMLCodeEventMemNavMajorFault;
        private string strHTMLCodeEventMemNavMajorNote;
        private string strHTMLCodeEventMemNavMajorGeneral;
        private string strHTMLCodeEventMemNavMajorEarly;

        #endregion

        #region constructor and destructor

        /// <summary>
        /// Stores the report folder and points the page file at the general event memory page
        /// inside it. The per-event pages get their own names later. The navigation strings start
        /// empty and stay empty when the event memory has no valid data.
        /// </summary>
        public ReportPageEventMemory(string path)
        {
            strPathHTMLReport = path;

            strFilenamePage = Path.Combine(strPathHTMLReport, ResourceReportFilenames.FilenamePageEventMemoryGeneral);

            strHTMLCodeEventMemHeader = "";
            strHTMLCodeEventMemNavMajorError = "";
            strHTMLCodeEventMemNavMajorFault = "";
            strHTMLCodeEventMemNavMajorNote = "";
            strHTMLCodeEventMemNavMajorGeneral = "";
            strHTMLCodeEventMemNavMajorEarly = "";

            ReplaceList = new List<string>();
            ReplaceList.Add("|");

            #region Format

            FormatExpertHeadEmpty = new HtmlTabFieldFormat();
            FormatExpertHeadBlue = new HtmlTabFieldFormat();
            FormatExpertHeadValue = new HtmlTabFieldFormat();
            FormatEventMemberDropDownText = new HtmlTabFieldFormat();
            FormatEventMemberDropDownEmpty = new HtmlTabFieldFormat();

            FormatEventMemberDropDownText.align = Alignment.left;
            FormatEventMemberDropDownText.valign = Valignment.middle;
            FormatEventMemberDropDownText.width = 230;
            FormatEventMemberDropDownText.classe = HtmlStyle.specificDropDownText;


            FormatEventMemberDropDownEmpty.align = Alignment.left;
            FormatEventMemberDropDownEmpty.valign = Valignment.middle;
            FormatEventMemberDropDownEmpty.width = 230;
            FormatEventMemberDropDownEmpty.classe = HtmlStyle.specificDropDownEmpty;


            FormatExpertHeadEmpty.prozent = false;
            FormatExpertHeadEmpty.align = Alignment.left;
            FormatExpertHeadEmpty.valign = Valignment.middle;
            FormatExpertHeadEmpty.width = 55;
            FormatExpertHeadEmpty.prozent = false;

            FormatExpertHeadBlue.align = Alignment.left;
            FormatExpertHeadBlue.valign = Valignment.middle;
            FormatExpertHeadBlue.width = -1;
            FormatExpertHeadBlue.prozent = false;
            FormatExpertHeadBlue.classe = HtmlStyle.HeaderBlue;

            FormatExpertHeadValue.align = Alignment.left;
            FormatExpertHeadValue.valign = Valignment.middle;
            FormatExpertHeadValue.width = -1;
            FormatExpertHeadValue.prozent = false;
            FormatExpertHeadValue.classe = HtmlStyle.BoxValue;


            FormatWhiteValue = new HtmlTabFieldFormat();
            FormatWhiteValue.align = Alignment.left;
            FormatWhiteValue.valign = Valignment.middle;
            FormatWhiteValue.width = -1;
            FormatWhiteValue.prozent = false;
            FormatWhiteValue.classe = HtmlStyle.empty;

            // useID is switched off only for these four formats. The two drop-down formats keep
            // their default.
            FormatWhiteValue.useID = UseID.no;
            FormatExpertHeadEmpty.useID = UseID.no;
            FormatExpertHeadBlue.useID = UseID.no;
            FormatExpertHeadValue.useID = UseID.no;

            #endregion
        }

        #endregion

        #region public function

        /// <summary>
        /// Order matters here. The plain header is built first, and CreateEventMemContent replaces
        /// it with one carrying the status block only when the memory data is valid. Content
        /// failures are caught inside CreateEventMemContent and turned into a message. The
        /// PageIOError result therefore comes from the header step or the final write.
        /// </summary>
        public ReportingResult CreatePage(KWP_VIAB_ECUFile dataObject)
        {
            try
            {

                #region Create Header

                // The generator is kept in a field because CreateEventMemContent asks it again for
                // a header that includes the status block.
                objPageHeaderGen = new ReportPageHeaderGenerator(ReportContentPages.EventMemory, dataObject);
                strHTMLCodeHeader = objPageHeaderGen.GetHeaderHTMLTab();

                #endregion

                #region CreateContent

                CreateEventMemContent(dataObject);

                #endregion

                #region HTMLContent in Dateipfad schreiben

                // Writes what was collected in strHTMLCodeContent to the general page file. The
                // group pages were already written during the content step.
                WriteHTMLPage(strFilenamePage, strHTMLCodeContent);

                #endregion

                return (new ReportingResult() { ResultIsValid = true });
            }
            catch (Exception)
            {
                return (new ReportingResult() { ResultIsValid = false, PageState = ReportPageState.PageIOError });
            }

        }

        #endregion

        #region private functions

        /// <summary>
        /// Fills the count fields and the five row arrays, sets the header, writes the four group
        /// page sets, and appends the general table to strHTMLCodeContent. Each row's priority is
        /// read from column 5. When the data is invalid or anything throws, the content becomes a
        /// message, and group pages not yet written are skipped.
        /// </summary>
        private void CreateEventMemContent(KWP_VIAB_ECUFile dataObject)
        {
            try
            {
                #region Check EventMemory State

                if (dataObject.EventMemory.DataIsValid)
                {
                    bool EventMemIsDeleted = false;

                    #region Content

                    EvINImanager = new EventINIManager();

                    #region Get number of all events

                    // A null event array is reported as an empty, deleted memory in the else
                    // branch further down.
                    if (dataObject.EventMemory.ArrayOfEvents != null)
                    {

                        // This first pass only counts, so the arrays can be sized exactly before
                        // copying. A row whose priority lies outside 1–8, or whose priority is
                        // switched off in the filter, is counted nowhere. Example: with Prio3 off
                        // and rows of priority 1, 3, 5 and 7, the counts are events 3, errors 1,
                        // faults 0, notes 1, early 1.
                        for (int i = 0; i < dataObject.EventMemory.ArrayOfEvents.GetLength(0); i++)
                        {
                            if (objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio1 == true)
                            {
                                if (dataObject.EventMemory.ArrayOfEvents[i, 5] == 1)
                                {
                                    iNrOfErrors++;
                                    iNrOfEvents++;
                                }
                            }
                            if (objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio2 == true)
                            {
                                if (dataObject.EventMemory.ArrayOfEvents[i, 5] == 2)
                                {
                                    iNrOfErrors++;
                                    iNrOfEvents++;
                                }
                            }
                            if (objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio3 == true)
                            {
                                if (dataObject.EventMemory.ArrayOfEvents[i, 5] == 3)
                                {
                                    iNrOfFaults++;
                                    iNrOfEvents++;
                                }
                            }
                            if (objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio4 == true)
                            {
                                if (dataObject.EventMemory.ArrayOfEvents[i, 5] == 4)
                                {
                                    iNrOfFaults++;
                                    iNrOfEvents++;
                                }
                            }
                            if (objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio5 == true)
                            {
                                if (dataObject.EventMemory.ArrayOfEvents[i, 5] == 5)
                                {
                                    iNrOfNotes++;
                                    iNrOfEvents++;
                                }
                            }
                            if (objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio6 == true)
                            {
                                if (dataObject.EventMemory.ArrayOfEvents[i, 5] == 6)
                                {
                                    iNrOfNotes++;
                                    iNrOfEvents++;
                                }
                            }
                            // Priority 8 joins the notes group together with 5 and 6, and is
                            // checked before 7. The order does not matter, since each row has one
                            // priority.
                            if (objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio8 == true)
                            {
                                if (dataObject.EventMemory.ArrayOfEvents[i, 5] == 8)
                                {
                                    iNrOfNotes++;
                                    iNrOfEvents++;
                                }
                            }
                            if (objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio7 == true)
                            {
                                if (dataObject.EventMemory.ArrayOfEvents[i, 5] == 7)
                                {
                                    iNrOfEarlyWarnings++;
                                    iNrOfEvents++;
                                }
                            }
                        }

                        #endregion

                        #region Sort Events depending on Prio

                        // Arrays are sized from the counts. A group with no rows gets a zero-row
                        // array, which the page and tab builders later treat as empty.
                        AllEventsArray = new UInt32[iNrOfEvents, dataObject.EventMemory.ArrayOfEvents.GetLength(1)];
                        AllErrorsArray = new UInt32[iNrOfErrors, dataObject.EventMemory.ArrayOfEvents.GetLength(1)];
                        AllFaultsArray = new UInt32[iNrOfFaults, dataObject.EventMemory.ArrayOfEvents.GetLength(1)];
                        AllNotesArray = new UInt32[iNrOfNotes, dataObject.EventMemory.ArrayOfEvents.GetLength(1)];
                        AllEarlyWarningsArray = new UInt32[iNrOfEarlyWarnings, dataObject.EventMemory.ArrayOfEvents.GetLength(1)];

                        int EventArrayId = 0;
                        int ErrorArrayId = 0;
                        int FaultArrayId = 0;
                        int NoteArrayId = 0;
                        int EarlyArrayId = 0;

                        // The second pass copies whole rows. Its filter condition must match the
                        // counting pass exactly, or an index would run past the sizes set above.
                        // Each kept row goes into AllEventsArray and into exactly one group array
                        // chosen by its priority.
                        for (int i = 0; i < dataObject.EventMemory.ArrayOfEvents.GetLength(0); i++)
                        {
                            // && binds tighter than ||, so this reads as eight terms of the form
                            // (filter n on and priority equals n), joined by or.
                            if ((objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio1 == true) && (dataObject.EventMemory.ArrayOfEvents[i, 5] == 1) || (objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio2 == true) && (dataObject.EventMemory.ArrayOfEvents[i, 5] == 2) ||
                               (objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio3 == true) && (dataObject.EventMemory.ArrayOfEvents[i, 5] == 3) || (objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio4 == true) && (dataObject.EventMemory.ArrayOfEvents[i, 5] == 4) ||
                               (objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio5 == true) && (dataObject.EventMemory.ArrayOfEvents[i, 5] == 5) || (objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio6 == true) && (dataObject.EventMemory.ArrayOfEvents[i, 5] == 6) ||
                               (objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio7 == true) && (dataObject.EventMemory.ArrayOfEvents[i, 5] == 7) || (objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio8 == true) && (dataObject.EventMemory.ArrayOfEvents[i, 5] == 8))
                            {
                                for (int j = 0; j < dataObject.EventMemory.ArrayOfEvents.GetLength(1); j++)
                                {
                                    AllEventsArray[EventArrayId, j] = dataObject.EventMemory.ArrayOfEvents[i, j];
                                }
                                EventArrayId++;

                                if ((dataObject.EventMemory.ArrayOfEvents[i, 5] == 1) || (dataObject.EventMemory.ArrayOfEvents[i, 5] == 2))
                                {
                                    for (int j = 0; j < dataObject.EventMemory.ArrayOfEvents.GetLength(1); j++)
                                    {
                                        AllErrorsArray[ErrorArrayId, j] = dataObject.EventMemory.ArrayOfEvents[i, j];
                                    }
                                    ErrorArrayId++;
                                }
                                if ((dataObject.EventMemory.ArrayOfEvents[i, 5] == 3) || (dataObject.EventMemory.ArrayOfEvents[i, 5] == 4))
                                {
                                    for (int j = 0; j < dataObject.EventMemory.ArrayOfEvents.GetLength(1); j++)
                                    {
                                        AllFaultsArray[FaultArrayId, j] = dataObject.EventMemory.ArrayOfEvents[i, j];
                                    }
                                    FaultArrayId++;
                                }
                                if ((dataObject.EventMemory.ArrayOfEvents[i, 5] == 5) || (dataObject.EventMemory.ArrayOfEvents[i, 5] == 6) || (dataObject.EventMemory.ArrayOfEvents[i, 5] == 8))
                                {
                                    for (int j = 0; j < dataObject.EventMemory.ArrayOfEvents.GetLength(1); j++)
                                    {
                                        AllNotesArray[NoteArrayId, j] = dataObject.EventMemory.ArrayOfEvents[i, j];
                                    }
                                    NoteArrayId++;
                                }
                                if ((dataObject.EventMemory.ArrayOfEvents[i, 5] == 7))
                                {
                                    for (int j = 0; j < dataObject.EventMemory.ArrayOfEvents.GetLength(1); j++)
                                    {
                                        AllEarlyWarningsArray[EarlyArrayId, j] = dataObject.EventMemory.ArrayOfEvents[i, j];
                                    }
                                    EarlyArrayId++;
                                }
                            }
                        }

                        #endregion

                        #region Create Event State Code

                        // A zero count of current events marks the memory as deleted. That selects
                        // the empty status picture and the deleted state text.
                        if (dataObject.EventMemory.StatusNumberOfCurrentEvents == 0)
                        {
                            EventMemIsDeleted = true;
                        }
                        else
                        {
                            EventMemIsDeleted = false;
                        }
                        // The header is rebuilt with the status block. This call also writes the
                        // priority filter picture to disk.
                        strHTMLCodeEventMemHeader = CreateEventMemStatusCode(EventMemIsDeleted);
                        strHTMLCodeHeader = objPageHeaderGen.GetHeaderHTMLTab(strHTMLCodeEventMemHeader);

                        #endregion

                        #region Get HTMLCode for Tab Main

                        // Each major strip shows all five counts and links to page 1 of each
                        // group, so it needs the finished counts. Only the tab marked current
                        // differs between the five strips.
                        strHTMLCodeEventMemNavMajorError = CreateMajorTabPage(ReportPages.Error);
                        strHTMLCodeEventMemNavMajorFault = CreateMajorTabPage(ReportPages.Fault);
                        strHTMLCodeEventMemNavMajorNote = CreateMajorTabPage(ReportPages.Note);
                        strHTMLCodeEventMemNavMajorEarly = CreateMajorTabPage(ReportPages.Early);
                        strHTMLCodeEventMemNavMajorGeneral = CreateMajorTabPage(ReportPages.General);

                        #endregion

                        #region Get HTMLCode for Tab Minor

                        // Minor strips read the group arrays for their captions, so they must run
                        // after the copy pass. No minor strip is built for the general page.
                        strHTMLCodeEventMemNavMinorError = CreateMinorTabPage(ReportPages.Error);
                        strHTMLCodeEventMemNavMinorFault = CreateMinorTabPage(ReportPages.Fault);
                        strHTMLCodeEventMemNavMinorNote = CreateMinorTabPage(ReportPages.Note);
                        strHTMLCodeEventMemNavMinorEarly = CreateMinorTabPage(ReportPages.Early);

                        #endregion


                        // The general page gets the strip with the general tab current, followed
                        // by the side-by-side table. The result is appended to the content string,
                        // not assigned.
                        strHTMLCodeContent = strHTMLCodeContent + strHTMLCodeEventMemNavMajorGeneral + "<br>" + GeneralEventTab(dataObject);

                        #region Gen Error-Tabs

                        // Holds SingleEventTab's pair: the page body, and a script passed to
                        // WriteHTMLPage alongside the shared event-memory JavaScript.
                        string[] strTempArray;

                        // With two or more errors, page i_ gets the major strip, minor strip i-1
                        // and event i; three errors write pages 1_, 2_ and 3_. With one or zero
                        // errors, only page 1_ is written, without a minor strip. For zero,
                        // SingleEventTab returns the no-event message because 1 exceeds the empty
                        // array's row count.
                        if (iNrOfErrors > 1)
                        {
                            for (int i = 1; i <= iNrOfErrors; i++)
                            {
                                strTempArray = SingleEventTab(i, AllErrorsArray, dataObject);
                                WriteHTMLPage
                                (
                                    Path.Combine(strPathHTMLReport, i + "_" + ResourceReportFilenames.FilenamePageEventMemoryError),
                                    strHTMLCodeEventMemNavMajorError + "<br class='comment01'>" + strHTMLCodeEventMemNavMinorError[i - 1] + "<br  class='comment01'>" + strTempArray[0],
                                    ResourceReportHTMLCode.HTMLCodeJSEventMem,
                                    strTempArray[1]
                                );
                            }
                        }
                        else
                        {
                            strTempArray = SingleEventTab(1, AllErrorsArray, dataObject);
                            WriteHTMLPage
                            (
                                Path.Combine(strPathHTMLReport, 1 + "_" + ResourceReportFilenames.FilenamePageEventMemoryError),
                                strHTMLCodeEventMemNavMajorError + "<br  class='comment01'>" + strTempArray[0],
                                ResourceReportHTMLCode.HTMLCodeJSEventMem,
                                strTempArray[1]
                            );
                        }
                        #endregion

                        #region Gen Fault-Tabs

                        // Same page scheme as the error group, applied to faults.
                        if (iNrOfFaults > 1)
                        {
                            for (int i = 1; i <= iNrOfFaults; i++)
                            {
                                strTempArray = SingleEventTab(i, AllFaultsArray, dataObject);
                                WriteHTMLPage
                                (
                                    Path.Combine(strPathHTMLReport, i + "_" + ResourceReportFilenames.FilenamePageEventMemoryFault),
                                    strHTMLCodeEventMemNavMajorFault + "<br class='comment01'>" + strHTMLCodeEventMemNavMinorFault[i - 1] + "<br class='comment01'>" + strTempArray[0],
                                    ResourceReportHTMLCode.HTMLCodeJSEventMem,
                                    strTempArray[1]
                                );
                            }
                        }
                        else
                        {
                            strTempArray = SingleEventTab(1, AllFaultsArray, dataObject);
                            WriteHTMLPage
                            (
                                Path.Combine(strPathHTMLReport, 1 + "_" + ResourceReportFilenames.FilenamePageEventMemoryFault),
                                strHTMLCodeEventMemNavMajorFault + "<br class='comment01'>" + strTempArray[0],
                                ResourceReportHTMLCode.HTMLCodeJSEventMem,
                                strTempArray[1]
                            );
                        }

                        #endregion

                        #region Gen Note-Tabs

                        // Same page scheme, applied to notes (priorities 5, 6 and 8).
                        if (iNrOfNotes > 1)
                        {
                            for (int i = 1; i <= iNrOfNotes; i++)
                            {
                                strTempArray = SingleEventTab(i, AllNotesArray, dataObject);
                                WriteHTMLPage
                                (
                                    Path.Combine(strPathHTMLReport, i + "_" + ResourceReportFilenames.FilenamePageEventMemoryNote),
                                    strHTMLCodeEventMemNavMajorNote + "<br class='comment01'>" + strHTMLCodeEventMemNavMinorNote[i - 1] + "<br class='comment01'>" + strTempArray[0],
                                    ResourceReportHTMLCode.HTMLCodeJSEventMem,
                                    strTempArray[1]
                                );
                            }
                        }
                        else
                        {
                            strTempArray = SingleEventTab(1, AllNotesArray, dataObject);
                            WriteHTMLPage
                            (
                                Path.Combine(strPathHTMLReport, 1 + "_" + ResourceReportFilenames.FilenamePageEventMemoryNote),
                                strHTMLCodeEventMemNavMajorNote + "<br class='comment01'>" + strTempArray[0],
                                ResourceReportHTMLCode.HTMLCodeJSEventMem,
                                strTempArray[1]
                            );
                        }

                        #endregion

                        #region Gen EarlyWarning-Tabs

                        // Same page scheme, applied to early warnings (priority 7).
                        if (iNrOfEarlyWarnings > 1)
                        {
                            for (int i = 1; i <= iNrOfEarlyWarnings; i++)
                            {
                                strTempArray = SingleEventTab(i, AllEarlyWarningsArray, dataObject);
                                WriteHTMLPage
                                (
                                    Path.Combine(strPathHTMLReport, i + "_" + ResourceReportFilenames.FilenamePageEventMemoryEarlyWarning),
                                    strHTMLCodeEventMemNavMajorEarly + "<br class='comment01'>" + strHTMLCodeEventMemNavMinorEarly[i - 1] + "<br class='comment01'>" + strTempArray[0],
                                    ResourceReportHTMLCode.HTMLCodeJSEventMem,
                                    strTempArray[1]
                                );
                            }
                        }
                        else
                        {
                            strTempArray = SingleEventTab(1, AllEarlyWarningsArray, dataObject);
                            WriteHTMLPage
                            (
                                Path.Combine(strPathHTMLReport, 1 + "_" + ResourceReportFilenames.FilenamePageEventMemoryEarlyWarning),
                                strHTMLCodeEventMemNavMajorEarly + "<br class='comment01'>" + strTempArray[0],
                                ResourceReportHTMLCode.HTMLCodeJSEventMem,
                                strTempArray[1]
                            );
                        }

                        #endregion
                    }
                    else
                    {
                        // Without an event array, the status block is built as deleted and the
                        // content is just the empty-memory message. CreatePage still writes that
                        // page.
                        strHTMLCodeEventMemHeader = CreateEventMemStatusCode(true);
                        strHTMLCodeHeader = objPageHeaderGen.GetHeaderHTMLTab(strHTMLCodeEventMemHeader);
                        strHTMLCodeContent = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("EventMemory", "ID_003005", "?_Empty"), ResourceReportFilenames.FilenameImageInfo, HtmlStyle.specificInfoText).ToString();
                    }
                    #endregion
                }
                else
                {
                    #region Content

                    // Invalid memory data leaves the plain header from CreatePage and writes no
                    // group pages; the content is only this message.
                    strHTMLCodeContent = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("EventMemory", "ID_000044", "?_Empty"), ResourceReportFilenames.FilenameImageInfo, HtmlStyle.specificInfoText).ToString();

                    #endregion

                }
                #endregion
            }
            catch (Exception)
            {
                #region Content

                // Any exception in the steps above ends here. The text is the same as for invalid
                // data, but shown with the attention image. Pages written before the failure stay
                // on disk.
                strHTMLCodeContent = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("EventMemory", "ID_000044", "?_Empty"), ResourceReportFilenames.FilenameImageAttention, HtmlStyle.specificInfoText).ToString();

                #endregion
            }
        }

        /// <summary>
        /// Builds one table with a legend column and one column per filtered event, so each row
        /// holds the same field for every event. Values come from the event's INI description when
        /// one is found, otherwise from the raw row with n.a. placeholders. Returns the no-event
        /// message when nothing passed the filter.
        /// </summary>
        private string GeneralEventTab(KWP_VIAB_ECUFile dataObject)
        {
            if (iNrOfEvents > 0)
            {
                // The table has 28 field rows and one legend column plus one column per event.
                // Cells are written straight into the new array without being constructed first.
                HtmlTabField[,] HTMLFields = new HtmlTabField[28, iNrOfEvents + 1];
                HtmlTabMergeRow[] ArrayOfMergeRows = new HtmlTabMergeRow[2];

                bool ShowBorder = true;
                int width = 100;

                // A single event is shown as a borderless table of width 500. More events use
                // width 100 with a border.
                if (iNrOfEvents == 1)
                {
                    ShowBorder = false;
                    width = 500;
                }

                HTMLFields[0, 0].value = "";
                HTMLFields[1, 0].value = "";
                HTMLFields[2, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000060", "???");
                HTMLFields[3, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000061", "???");
                HTMLFields[4, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000062", "???") + " <BR> " + objXmlReader.GetLanguageNode("EventMemory", "ID_000063", "???");
                HTMLFields[5, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000064", "Not available");
                HTMLFields[6, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000065", "Not available");
                HTMLFields[7, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000091", "???");
                HTMLFields[8, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000092", "???");
                HTMLFields[9, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000090", "???");
                HTMLFields[10, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000066", "???");
                HTMLFields[11, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000067", "???");
                HTMLFields[12, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000068", "???");
                HTMLFields[13, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000069", "???");
                HTMLFields[14, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000070", "???");
                HTMLFields[15, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000071", "???");
                HTMLFields[16, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000072", "???");
                HTMLFields[17, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000073", "???");
                // Rows 18 and 23 carry their text in column 1, not in the legend column. The merge
                // step below joins each of those rows across all event columns, above the start
                // values (rows 19–22) and the end values (rows 24–27).
                HTMLFields[18, 1].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000074", "???");
                HTMLFields[19, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000075", "???");
                HTMLFields[20, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000076", "???");
                HTMLFields[21, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000077", "???") + " <BR> " + objXmlReader.GetLanguageNode("EventMemory", "ID_000078", "???");
                HTMLFields[22, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000079", "???");
                HTMLFields[23, 1].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000080", "???");
                HTMLFields[24, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000081", "???");
                HTMLFields[25, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000082", "???");
                HTMLFields[26, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000083", "???") + " <BR> " + objXmlReader.GetLanguageNode("EventMemory", "ID_000084", "???");
                HTMLFields[27, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000085", "???");

                HTMLFields[0, 0].format = FormatEmptyValue;
                HTMLFields[1, 0].format = FormatEmptyValue;
                HTMLFields[2, 0].format = FormatHLegendBlue;
                HTMLFields[3, 0].format = FormatVLegende;
                HTMLFields[4, 0].format = FormatVLegende;
                HTMLFields[5, 0].format = FormatVLegende;
                HTMLFields[6, 0].format = FormatVLegende;
                HTMLFields[7, 0].format = FormatVLegende;
                HTMLFields[8, 0].format = FormatVLegende;
                HTMLFields[9, 0].format = FormatVLegende;
                HTMLFields[10, 0].format = FormatVLegende;
                HTMLFields[11, 0].format = FormatVLegende;
                HTMLFields[12, 0].format = FormatVLegende;
                HTMLFields[13, 0].format = FormatVLegende;
                HTMLFields[14, 0].format = FormatVLegende;
                HTMLFields[15, 0].format = FormatVLegende;
                HTMLFields[16, 0].format = FormatVLegende;
                HTMLFields[17, 0].format = FormatVLegende;
                HTMLFields[18, 0].format = FormatVLegende;
                HTMLFields[18, 1].format = FormatHLegendRed;
                HTMLFields[19, 0].format = FormatVLegende;
                HTMLFields[20, 0].format = FormatVLegende;
                HTMLFields[21, 0].format = FormatVLegende;
                HTMLFields[22, 0].format = FormatVLegende;
                HTMLFields[23, 0].format = FormatVLegende;
                HTMLFields[23, 1].format = FormatHLegendRed;
                HTMLFields[24, 0].format = FormatVLegende;
                HTMLFields[24, 0].format = FormatVLegende;
                HTMLFields[25, 0].format = FormatVLegende;
                HTMLFields[26, 0].format = FormatVLegende;
                HTMLFields[27, 0].format = FormatVLegende;

                #region Fill Table

                // Column i+1 holds event i of AllEventsArray. The lookup code is column 2 times
                // 256 plus column 3: bytes 0x12 and 0x34 give 0x1234, which X6 shows as 001234.
                for (int i = 0; i < iNrOfEvents; i++)
                {
                    EventINIDesciprtionData ED = EvINImanager.GetEventINIData((int)AllEventsArray[i, 2] * 256 + (int)AllEventsArray[i, 3], ECUHardwareTyp.VIAB, ProjectTyp.Bus, "???", ReplaceList);
                    HTMLFields[0, i + 1].value = "";
                    // Priority icon followed by the activity icon. An activity value equal to
                    // either unavailable constant shows ---.
                    HTMLFields[1, i + 1].value = GetPrioImageString(AllEventsArray[i, 5]) + GetActiveImageString(AllEventsArray[i, 1]);
                    // Shows N° plus column 92, then the group name picked through
                    // GetPrioTextINICode. For example, priority 4 leads to key ID_000056, the same
                    // text as the fault tab's caption.
                    HTMLFields[2, i + 1].value = "N° " + AllEventsArray[i, 92] + " / " + objXmlReader.GetLanguageNode("EventMemory", "ID_" + GetPrioTextINICode(AllEventsArray[i, 5]), "???");
                    if (ED.DataIsValid)
                    {
                        HTMLFields[3, i + 1].value = ED.FaultCodeHex;
                        HTMLFields[4, i + 1].value = GetRepairManualLinksString(ED.FaultCodeHex);
                        HTMLFields[5, i + 1].value = ED.FaultLocation;
                        HTMLFields[6, i + 1].value = ED.FaultType;
                        HTMLFields[7, i + 1].value = ED.SetConditions;
                        HTMLFields[8, i + 1].value = ED.TestConditions;
                        // Any '???' left in the version text is replaced by a blank.
                        HTMLFields[9, i + 1].value = ED.VersionsInformation.Replace("???", " ");
                        HTMLFields[10, i + 1].value = ED.FaultType;
                        HTMLFields[11, i + 1].value = ED.SystemResponse;
                        HTMLFields[12, i + 1].value = ED.PossibleCauses;
                        HTMLFields[13, i + 1].value = ED.Instruction;
                    }
                    else
                    {
                        // Without INI data only the raw code is shown. The arithmetic is unsigned
                        // here, but the same example bytes still give 001234.
                        HTMLFields[3, i + 1].value = (AllEventsArray[i, 2] * 256 + AllEventsArray[i, 3]).ToString("X6");
                        HTMLFields[4, i + 1].value = "n.a.";
                        HTMLFields[5, i + 1].value = "n.a.";
                        HTMLFields[6, i + 1].value = "n.a.";
                        HTMLFields[7, i + 1].value = "n.a.";
                        HTMLFields[8, i + 1].value = "n.a.";
                        HTMLFields[9, i + 1].value = "n.a.";
                        HTMLFields[10, i + 1].value = "n.a.";
                        HTMLFields[11, i + 1].value = "n.a.";
                        HTMLFields[12, i + 1].value = "n.a.";
                        HTMLFields[13, i + 1].value = "n.a.";
                    }
                    HTMLFields[14, i + 1].value = GetEventStateString(AllEventsArray[i, 1]);
                    HTMLFields[15, i + 1].value = AllEventsArray[i, 5].ToString("D1");
                    // The priority text key is the priority plus 10, padded to six digits, so
                    // priority 3 reads ID_000013.
                    HTMLFields[16, i + 1].value = objXmlReader.GetLanguageNode("EventMemory", "ID_" + (AllEventsArray[i, 5] + 10).ToString("D6"), "---", "|", "<br>");
                    // Occurrence counts above 250 are shown as '> 250'; 250 itself is shown as a
                    // number.
                    if (AllEventsArray[i, 7] <= 250)
                    {
                        HTMLFields[17, i + 1].value = AllEventsArray[i, 7].ToString();
                    }
                    else
                    {
                        HTMLFields[17, i + 1].value = "> 250";
                    }

                    // The start block takes its times from columns 8 and 10, date and time from
                    // columns 44 down to 39 (year, month, day, hour, minute, second), and mileage
                    // from column 37. The end block below uses columns 9, 11, 50 to 45 and 38 the
                    // same way.
                    HTMLFields[19, i + 1].value = GetTimeRiseFallString(AllEventsArray[i, 8], TimeImageSources.TimeStart1);
                    HTMLFields[20, i + 1].value = GetTimeRiseFallString(AllEventsArray[i, 10], TimeImageSources.TimeStart2);
                    HTMLFields[21, i + 1].value = GetTimeDateString(AllEventsArray[i, 44], AllEventsArray[i, 43], AllEventsArray[i, 42], AllEventsArray[i, 41], AllEventsArray[i, 40], AllEventsArray[i, 39], TimeImageSources.TimeDate);
                    HTMLFields[22, i + 1].value = GetMilageString(AllEventsArray[i, 37]);
                    HTMLFields[24, i + 1].value = GetTimeRiseFallString(AllEventsArray[i, 9], TimeImageSources.TimeEnd1);
                    HTMLFields[25, i + 1].value = GetTimeRiseFallString(AllEventsArray[i, 11], TimeImageSources.TimeEnd2);
                    HTMLFields[26, i + 1].value = GetTimeDateString(AllEventsArray[i, 50], AllEventsArray[i, 49], AllEventsArray[i, 48], AllEventsArray[i, 47], AllEventsArray[i, 46], AllEventsArray[i, 45], TimeImageSources.TimeDate);
                    HTMLFields[27, i + 1].value = GetMilageString(AllEventsArray[i, 38]);

                    HTMLFields[0, i + 1].format = FormatEmptyValue;
                    HTMLFields[1, i + 1].format = FormatEmptyValue;
                    HTMLFields[2, i + 1].format = FormatHLegendBlue;
                    HTMLFields[3, i + 1].format = FormatValueBright;
                    HTMLFields[4, i + 1].format = FormatValueBright;
                    HTMLFields[5, i + 1].format = FormatValueBright;
                    HTMLFields[6, i + 1].format = FormatValueBright;
                    HTMLFields[7, i + 1].format = FormatValueBright;
                    HTMLFields[8, i + 1].format = FormatValueBright;
                    HTMLFields[9, i + 1].format = FormatValueBright;
                    HTMLFields[10, i + 1].format = FormatValueBright;
                    HTMLFields[11, i + 1].format = FormatValueBright;
                    HTMLFields[12, i + 1].format = FormatValueBright;
                    HTMLFields[13, i + 1].format = FormatValueBright;
                    HTMLFields[14, i + 1].format = FormatValueBright;
                    HTMLFields[15, i + 1].format = FormatValueBright;
                    HTMLFields[16, i + 1].format = FormatValueBright;
                    HTMLFields[17, i + 1].format = FormatValueBright;
                    // Cells in rows 18 and 23 keep their default format and only get left
                    // alignment, because those rows are merged into one spanning label.
                    HTMLFields[18, i + 1].format.align = Alignment.left;
                    HTMLFields[19, i + 1].format = FormatValueBright;
                    HTMLFields[20, i + 1].format = FormatValueBright;
                    HTMLFields[21, i + 1].format = FormatValueBright;
                    HTMLFields[22, i + 1].format = FormatValueBright;
                    HTMLFields[19, i + 1].format.align = Alignment.center;
                    HTMLFields[20, i + 1].format.align = Alignment.center;
                    HTMLFields[21, i + 1].format.align = Alignment.center;
                    HTMLFields[22, i + 1].format.align = Alignment.center;
                    HTMLFields[24, i + 1].format = FormatValueBright;
                    HTMLFields[25, i + 1].format = FormatValueBright;
                    HTMLFields[26, i + 1].format = FormatValueBright;
                    HTMLFields[27, i + 1].format = FormatValueBright;
                    HTMLFields[23, i + 1].format.align = Alignment.left;
                    HTMLFields[24, i + 1].format.align = Alignment.center;
                    HTMLFields[25, i + 1].format.align = Alignment.center;
                    HTMLFields[26, i + 1].format.align = Alignment.center;
                    HTMLFields[27, i + 1].format.align = Alignment.center;
                }


                #endregion

                #region MergeCells

                // Both merges start at column 1 and cover iNrOfEvents cells, which spans every
                // event column and leaves the legend column apart.
                ArrayOfMergeRows[0].row = 18;
                ArrayOfMergeRows[0].startpos = 1;
                ArrayOfMergeRows[0].NumberOfCells = (int)iNrOfEvents;
                ArrayOfMergeRows[1].row = 23;
                ArrayOfMergeRows[1].startpos = 1;
                ArrayOfMergeRows[1].NumberOfCells = (int)iNrOfEvents;

                #endregion 

                return HTMLWriter.Table(HTMLFields, 0, 0, width, ShowBorder, ArrayOfMergeRows).ToString();
            }
            else
            {
                return GetHTMLCodeNoEvent();
            }
        }

        /// <summary>
        /// Builds the body for event EventNr (1-based) of the given group array and returns it
        /// together with a script calling CheckEventTabCookieSetting. An EventNr beyond the array's
        /// rows gives the no-event message and an empty script. The INI lookup happens once and is
        /// shared by the overview, description and expert sections.
        /// </summary>
        private string[] SingleEventTab(int EventNr, UInt32[,] EventsArray, KWP_VIAB_ECUFile dataObject)
        {
            string[] strTempArray = new string[2];

            if (EventNr <= EventsArray.GetLength(0))
            {

                string strHTMLCode = "";
                string strHTMLCodeEventOverviewTab = "";
                string strHTMLCodeEventDescriptionTab = "";
                string strHTMLCodeEventTimingTab = "";
                string strHTMLCodeEventEnvironmentTab = "";
                string strHTMLCodeEventExpertTab = "";
                string strHTMLCodeAdditionFMI = "";

                string strHTMLCodeEventRegTabs = "";

                // Switches to the zero-based row index that every section builder below expects.
                // The timing picture names also carry this zero-based value.
                EventNr--;

                EventINIDesciprtionData ED = EvINImanager.GetEventINIData((int)EventsArray[EventNr, 2] * 256 + (int)EventsArray[EventNr, 3], ECUHardwareTyp.VIAB, ProjectTyp.Bus, "???", ReplaceList);

                #region get HTML Code for TabOverview

                strHTMLCodeEventOverviewTab = GetHTMLCodeEventOverviewTab(EventNr, EventsArray, ED);

                #endregion

                #region get HTML Code for TabDescription

                strHTMLCodeEventDescriptionTab = GetHTMLCodeEventDescriptionTab(EventNr, EventsArray, ED);

                #endregion

                #region get HTML Code for TabEnvironment

                strHTMLCodeEventEnvironmentTab = GetHTMLCodeEventEnvironmentTab(EventNr, EventsArray, ED);

                #endregion

                #region get HTML Code for TabTiming

                strHTMLCodeEventTimingTab = GetHTMLCodeEventTiming(EventNr, EventsArray);

                #endregion

                #region get HTML Code for ExpertData


                strHTMLCodeEventExpertTab = GetHTMLCodeExpertInformation(EventNr, EventsArray, ED);

                #endregion

                #region get HTML Code for AdditionFMI

                // Passes the ECU software string so the priority section can look up and mark that
                // version.
                strHTMLCodeAdditionFMI = GetHTMLCodeAdditionFMITabs(EventNr, EventsArray, dataObject.Software);

                #endregion

                #region get HTML Code for Tabs

                // Tab n calls ShowEMBn and has id EventMemTabIDn. The blocks below are numbered to
                // match, so adding or reordering a tab means renumbering both.
                strHTMLCodeEventRegTabs = GetHTMLCodeEventRegTabs();

                #endregion

                strHTMLCode = strHTMLCodeEventRegTabs + "<br><br>" + strHTMLCodeEventOverviewTab + "<br>";

                #region Show Content over all

                strHTMLCode = strHTMLCode + "<br>";
                // Only block 1 starts visible, matching tab 1, the one marked current. The blocks
                // run description, environment, timing, expert, then priority tables, in the same
                // order as tabs 1 to 5.
                strHTMLCode = strHTMLCode + "<div id='EventMemBlockID1'  style='display:block'>" + strHTMLCodeEventDescriptionTab + "</div>";
                strHTMLCode = strHTMLCode + "<div id='EventMemBlockID2'  style='display:none'>" + strHTMLCodeEventEnvironmentTab + "</div>";
                strHTMLCode = strHTMLCode + "<div id='EventMemBlockID3'  style='display:none'>" + strHTMLCodeEventTimingTab + "</div>";
                strHTMLCode = strHTMLCode + "<div id='EventMemBlockID4'  style='display:none'>" + strHTMLCodeEventExpertTab + "</div>";
                strHTMLCode = strHTMLCode + "<div id='EventMemBlockID5'  style='display:none'>" + strHTMLCodeAdditionFMI + "</div>";

                #endregion

                strTempArray[0] = strHTMLCode;
                // Returned separately from the body so WriteHTMLPage receives it as its own
                // argument.
                strTempArray[1] = "<script type='text/javascript'> CheckEventTabCookieSetting();  </script>";
                return strTempArray;
            }
            else
            {
                #region default output

                strTempArray[0] = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("EventMemory", "ID_003004", "?_Empty"), ResourceReportFilenames.FilenameImageInfo, HtmlStyle.specificInfoText).ToString();
                strTempArray[1] = "";
                return strTempArray;

                #endregion
            }
        }

        /// <summary>
        /// Message used when no event passed the filter. It is the same ID_003005 text shown when
        /// the event array is missing.
        /// </summary>
        private string GetHTMLCodeNoEvent()
        {
            StringBuilder strHTMLCode = new StringBuilder("");

            #region Keine Events gespeichert

            strHTMLCode.Append(HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("EventMemory", "ID_003005", "?_Empty"), ResourceReportFilenames.FilenameImageInfo, HtmlStyle.specificInfoText).ToString());

            #endregion

            return strHTMLCode.ToString();
        }

        /// <summary>
        /// Builds the five-tab strip: errors, faults, notes, early warnings, general. Each caption
        /// carries its count in parentheses, and each group tab links to page 1 of that group. Only
        /// hotPage's tab is marked current. Example: with 2 errors, the first caption is the
        /// ID_000055 text followed by '(2)'.
        /// </summary>
        private string CreateMajorTabPage(ReportPages hotPage)
        {
            #region Create Error Page
            HTMLTabPage TabErrors = new HTMLTabPage();
            TabErrors.Name = objXmlReader.GetLanguageNode("EventMemory", "ID_000055", "???") + " (" + iNrOfErrors + ") ";
            TabErrors.Link = "1" + "_" + ResourceReportFilenames.FilenamePageEventMemoryError;
            #endregion

            #region Create Faults Page
            HTMLTabPage TabFaults = new HTMLTabPage();
            TabFaults.Name = objXmlReader.GetLanguageNode("EventMemory", "ID_000056", "???") + " (" + iNrOfFaults + ") ";
            TabFaults.Link = "1" + "_" + ResourceReportFilenames.FilenamePageEventMemoryFault;
            #endregion

            #region Create Note Page
            HTMLTabPage TabNotes = new HTMLTabPage();
            TabNotes.Name = objXmlReader.GetLanguageNode("EventMemory", "ID_000057", "???") + " (" + iNrOfNotes + ") ";
            TabNotes.Link = "1" + "_" + ResourceReportFilenames.FilenamePageEventMemoryNote;
            #endregion

            #region Create EarlyWarning Page
            HTMLTabPage TabEarlyWarnings = new HTMLTabPage();
            TabEarlyWarnings.Name = objXmlReader.GetLanguageNode("EventMemory", "ID_000058", "???") + " (" + iNrOfEarlyWarnings + ") ";
            TabEarlyWarnings.Link = "1" + "_" + ResourceReportFilenames.FilenamePageEventMemoryEarlyWarning;
            #endregion

            #region Create General Page
            HTMLTabPage TabGeneral = new HTMLTabPage();
            TabGeneral.Name = objXmlReader.GetLanguageNode("EventMemory", "ID_000000", "???") + " (" + iNrOfEvents + ") ";
            TabGeneral.Link = ResourceReportFilenames.FilenamePageEventMemoryGeneral;
            #endregion

            List<HTMLTabPage> pagelist = new List<HTMLTabPage>();
            #region Set HotPage

            if (hotPage == ReportPages.Error)
            {
                TabErrors.Current = true;
            }
            else
            {
                TabErrors.Current = false;
            }
            if (hotPage == ReportPages.Fault)
            {
                TabFaults.Current = true;
            }
            else
            {
                TabFaults.Current = false;
            }
            if (hotPage == ReportPages.Note)
            {
                TabNotes.Current = true;
            }
            else
            {
                TabNotes.Current = false;
            }
            if (hotPage == ReportPages.Early)
            {
                TabEarlyWarnings.Current = true;
            }
            else
            {
                TabEarlyWarnings.Current = false;
            }
            if (hotPage == ReportPages.General)
            {
                TabGeneral.Current = true;
            }
            else
            {
                TabGeneral.Current = false;
            }

            #endregion

            pagelist.Add(TabErrors);
            pagelist.Add(TabFaults);
            pagelist.Add(TabNotes);
            pagelist.Add(TabEarlyWarnings);
            pagelist.Add(TabGeneral);

            return HTMLWriter.TabControl(pagelist).ToString();
        }

        /// <summary>
        /// Returns one strip per event in the selected group, where index k marks event k+1 as
        /// current. With fewer than two events it returns a single '&lt;br&gt;'. Any exception
        /// yields null.
        /// </summary>
        private string[] CreateMinorTabPage(ReportPages hotPage)
        {
            try
            {
                #region Variable

                string strHTMLPageName = "";   //Page Name
                string strHTMLEventName = "";  //Event type name

                int iNrOfLinks = 0;

                UInt32[,] EventsArray = null;

                string[] strTempArray;
                #endregion

                #region prepare

                // Each case picks the group's page file name, caption text, count and row array.
                // EventsArray ends up referring to the field array itself.
                switch (hotPage)
                {
                    case ReportPages.Early:
                        strHTMLPageName = ResourceReportFilenames.FilenamePageEventMemoryEarlyWarning;
                        strHTMLEventName = objXmlReader.GetLanguageNode("EventMemory", "ID_000058", "???");
                        iNrOfLinks = (int)iNrOfEarlyWarnings;
                        EventsArray = new UInt32[AllEarlyWarningsArray.GetLength(0), AllEarlyWarningsArray.GetLength(1)];
                        EventsArray = AllEarlyWarningsArray;
                        break;
                    case ReportPages.Error:
                        strHTMLPageName = ResourceReportFilenames.FilenamePageEventMemoryError;
                        strHTMLEventName = objXmlReader.GetLanguageNode("EventMemory", "ID_000055", "???");
                        iNrOfLinks = (int)iNrOfErrors;
                        EventsArray = new UInt32[AllErrorsArray.GetLength(0), AllErrorsArray.GetLength(1)];
                        EventsArray = AllErrorsArray;
                        break;
                    case ReportPages.Fault:
                        strHTMLPageName = ResourceReportFilenames.FilenamePageEventMemoryFault;
                        strHTMLEventName = objXmlReader.GetLanguageNode("EventMemory", "ID_000056", "???");
                        iNrOfLinks = (int)iNrOfFaults;
                        EventsArray = new UInt32[AllFaultsArray.GetLength(0), AllFaultsArray.GetLength(1)];
                        EventsArray = AllFaultsArray;
                        break;
                    case ReportPages.General:
                        strHTMLPageName = ResourceReportFilenames.FilenamePageEventMemoryGeneral;
                        strHTMLEventName = "";
                        iNrOfLinks = (int)iNrOfEvents;
                        EventsArray = new UInt32[AllEventsArray.GetLength(0), AllEventsArray.GetLength(1)];
                        EventsArray = AllEventsArray;
                        break;
                    case ReportPages.Note:
                        strHTMLPageName = ResourceReportFilenames.FilenamePageEventMemoryNote;
                        strHTMLEventName = objXmlReader.GetLanguageNode("EventMemory", "ID_000057", "???");
                        iNrOfLinks = (int)iNrOfNotes;
                        EventsArray = new UInt32[AllNotesArray.GetLength(0), AllNotesArray.GetLength(1)];
                        EventsArray = AllNotesArray;
                        break;
                }

                #endregion

                #region create code

                if (iNrOfLinks > 1)
                {
                    // One tab strip per event in the group, with the current event marked. Each
                    // tab caption is built from row j-1, the linked event, and the link goes
                    // to j_.
                    strTempArray = new string[iNrOfLinks];

                    for (int i = 1; i <= iNrOfLinks; i++)
                    {
                        List<HTMLTabPage> pagelist = new List<HTMLTabPage>();
                        for (int j = 1; j <= iNrOfLinks; j++)
                        {
                            HTMLTabPage tabTemp = new HTMLTabPage();
                            // Example caption: code bytes 0x00 and 0x2A give the group name
                            // followed by '00002A'.
                            tabTemp.Name = strHTMLEventName + " " + ((int)EventsArray[j - 1, 2] * 256 + (int)EventsArray[j - 1, 3]).ToString("X6");
                            tabTemp.Link = j + "_" + strHTMLPageName;

                            if (i == j)
                            {
                                tabTemp.Current = true;
                            }
                            else
                            {
                                tabTemp.Current = false;
                            }
                            pagelist.Add(tabTemp);
                        }

                        strTempArray[i - 1] = HTMLWriter.TabControl(pagelist).ToString();
                    }
                }
                else
                {
                    strTempArray = new string[1];
                    strTempArray[0] = "<br>";
                }
                #endregion

                return strTempArray;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Builds the status block shown in the header: the filter summary text, the priority
        /// filter picture, and a state picture with its text. It writes EventMem/Priority.png under
        /// the report folder on every call. EventMemIsDeleted chooses between the full and empty
        /// state picture and between the stored and deleted text.
        /// </summary>
        private string CreateEventMemStatusCode(bool EventMemIsDeleted)
        {
            string strFilter = "";
            string strState = "";
            string strPath = "";
            string strERG = "";

            #region Create Directory
            // Directory.CreateDirectory does nothing when the folder already exists, so repeated
            // runs need no check.
            Directory.CreateDirectory(Path.Combine(strPathHTMLReport, "EventMem"));
            #endregion

            #region Filter

            strPath = Path.Combine(strPathHTMLReport, "EventMem", "Priority.png");
            CreatePictureFilterPriorities
                (
                    objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio1,
                    objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio2,
                    objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio3,
                    objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio4,
                    objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio5,
                    objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio6,
                    objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio7,
                    objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio8,
                    strPath
                );

            #endregion

            if (EventMemIsDeleted == false)
            {
                //Filterinformation
                strFilter = objXmlReader.GetLanguageNode("EventMemory", "ID_003006", "?_Filter") + ": " + GetFilterInformation(objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter);
                strState = objXmlReader.GetLanguageNode("EventMemory", "ID_003003", "?_State:");
                strState = strState + ": " + objXmlReader.GetLanguageNode("EventMemory", "ID_003001", "?_Stored", " ", "&nbsp;");
                // The state picture path goes one level up from the report folder into images.
                // Path.Combine keeps the mixed separators as written.
                strERG = Path.Combine(strPathHTMLReport, "../images\\E300full.gif");
            }
            else
            {
                //Filterinformation
                strFilter = objXmlReader.GetLanguageNode("EventMemory", "ID_003006", "?_Filter") + ": " + GetFilterInformation(objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter);

                strState = objXmlReader.GetLanguageNode("EventMemory", "ID_003003", "?_State:");
                strState = strState + ": " + objXmlReader.GetLanguageNode("EventMemory", "ID_003002", "?_Deleted", " ", "&nbsp;");
                strERG = Path.Combine(strPathHTMLReport, "../images\\E300empty.gif");
            }
            StringBuilder TempStr = new StringBuilder();

            TempStr.Append("<table>");
            TempStr.Append("<tr><td></td><td   class='comment01'>");
            TempStr.Append(strFilter);
            TempStr.Append("</td></tr>");
            TempStr.Append("<tr><td></td><td>");
            TempStr.Append("<img alt='i' src='file:///" + strPath + "' />");
            TempStr.Append("</td></tr>");
            TempStr.Append("<tr><td><img alt='i' src='file:///" + strERG + "' /></td>");
            TempStr.Append("<td  class='comment01' valign='top'>");
            TempStr.Append(strState);
            TempStr.Append("</td></tr>");
            TempStr.Append("</table>");

            return TempStr.ToString();
        }

        /// <summary>
        /// Draws a 192 by 36 white strip with eight 13-pixel boxes 24 pixels apart, each using the
        /// checked image when its priority is on. Digits 1–8 are drawn above the boxes; for
        /// example, box 5 sits at x 96 and its digit at x 99. Saves the strip as PNG and returns
        /// Filename, or an empty string if drawing or saving throws.
        /// </summary>
        private string CreatePictureFilterPriorities(bool Prio1, bool Prio2, bool Prio3, bool Prio4, bool Prio5, bool Prio6, bool Prio7, bool Prio8, string Filename)
        {
            Graphics gra;

            try
            {
                System.Drawing.Bitmap objBitMap = new System.Drawing.Bitmap(192, 36);

                gra = Graphics.FromImage(objBitMap);

                Point Prio1Pos = new Point(00, 12);
                Point Prio2Pos = new Point(24, 12);
                Point Prio3Pos = new Point(48, 12);
                Point Prio4Pos = new Point(72, 12);
                Point Prio5Pos = new Point(96, 12);
                Point Prio6Pos = new Point(120, 12);
                Point Prio7Pos = new Point(144, 12);
                Point Prio8Pos = new Point(168, 12);

                gra.FillRectangle(new SolidBrush(Color.White), new Rectangle(0, 0, 192, 36));

                Image img1;
                Image img2;
                Image img3;
                Image img4;
                Image img5;
                Image img6;
                Image img7;
                Image img8;

                if (Prio1) { img1 = ResourceReportEventMem.Check; }
                else { img1 = ResourceReportEventMem.UnChecked; }
                if (Prio2) { img2 = ResourceReportEventMem.Check; }
                else { img2 = ResourceReportEventMem.UnChecked; }
                if (Prio3) { img3 = ResourceReportEventMem.Check; }
                else { img3 = ResourceReportEventMem.UnChecked; }
                if (Prio4) { img4 = ResourceReportEventMem.Check; }
                else { img4 = ResourceReportEventMem.UnChecked; }
                if (Prio5) { img5 = ResourceReportEventMem.Check; }
                else { img5 = ResourceReportEventMem.UnChecked; }
                if (Prio6) { img6 = ResourceReportEventMem.Check; }
                else { img6 = ResourceReportEventMem.UnChecked; }
                if (Prio7) { img7 = ResourceReportEventMem.Check; }
                else { img7 = ResourceReportEventMem.UnChecked; }
                if (Prio8) { img8 = ResourceReportEventMem.Check; }
                else { img8 = ResourceReportEventMem.UnChecked; }

                int width = 13;
                int height = 13;

                gra.DrawImage(img1, Prio1Pos.X, Prio1Pos.Y, width, height);
                // Every box uses Prio1Pos.Y. All positions share y 12, so the row stays level.
                gra.DrawImage(img2, Prio2Pos.X, Prio1Pos.Y, width, height);
                gra.DrawImage(img3, Prio3Pos.X, Prio1Pos.Y, width, height);
                gra.DrawImage(img4, Prio4Pos.X, Prio1Pos.Y, width, height);
                gra.DrawImage(img5, Prio5Pos.X, Prio1Pos.Y, width, height);
                gra.DrawImage(img6, Prio6Pos.X, Prio1Pos.Y, width, height);
                gra.DrawImage(img7, Prio7Pos.X, Prio1Pos.Y, width, height);
                gra.DrawImage(img8, Prio8Pos.X, Prio1Pos.Y, width, height);

                System.Drawing.Font fon = new System.Drawing.Font("Arial", 7, FontStyle.Bold);
                System.Drawing.Brush br = new System.Drawing.SolidBrush(Color.Black);


                // Each digit sits 3 pixels right of its box's left edge, at the top of the strip.
                gra.DrawString("1", fon, br, new Point(3, 00));
                gra.DrawString("2", fon, br, new Point(27, 00));
                gra.DrawString("3", fon, br, new Point(51, 00));
                gra.DrawString("4", fon, br, new Point(75, 00));
                gra.DrawString("5", fon, br, new Point(99, 00));
                gra.DrawString("6", fon, br, new Point(123, 00));
                gra.DrawString("7", fon, br, new Point(147, 00));
                gra.DrawString("8", fon, br, new Point(171, 00));

                #region Save to File

                objBitMap.Save(Filename, System.Drawing.Imaging.ImageFormat.Png);

                #endregion

                return Filename;
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// Returns the ON text only when all eight priorities are enabled; one disabled priority is
        /// enough for OFF. The text does not say which priorities are off; the filter picture shows
        /// that.
        /// </summary>
        private string GetFilterInformation(CustomeEventMemory filterValue)
        {
            bool allIsOn = true;

            if (filterValue.Prio1 == false) allIsOn = false;
            if (filterValue.Prio2 == false) allIsOn = false;
            if (filterValue.Prio3 == false) allIsOn = false;
            if (filterValue.Prio4 == false) allIsOn = false;
            if (filterValue.Prio5 == false) allIsOn = false;
            if (filterValue.Prio6 == false) allIsOn = false;
            if (filterValue.Prio7 == false) allIsOn = false;
            if (filterValue.Prio8 == false) allIsOn = false;

            string strON = objXmlReader.GetLanguageNode("OverviewData", "ID_000025", "ON");
            string strOFF = objXmlReader.GetLanguageNode("OverviewData", "ID_000026", "OFF");

            if (allIsOn)
            {
                return strON;
            }
            else
            {
                return strOFF;
            }
        }

        /// <summary>
        /// Builds five tabs whose links are JavaScript calls ShowEMB1() to ShowEMB5() rather than
        /// pages. Their ids must stay in step with the EventMemBlockID divs in SingleEventTab. The
        /// first tab is current, matching the block that is visible on load.
        /// </summary>
        private string GetHTMLCodeEventRegTabs()
        {
            HTMLTabPage TabEventOverview = new HTMLTabPage();
            TabEventOverview.Name = objXmlReader.GetLanguageNode("EventMemory", "ID_004001", "?_Description");
            TabEventOverview.Link = "ShowEMB1()";
            TabEventOverview.Current = true;
            TabEventOverview.ID = "EventMemTabID1";

            HTMLTabPage TabEnvi = new HTMLTabPage();
            TabEnvi.Name = objXmlReader.GetLanguageNode("EventMemory", "ID_004003", "?_Environment");
            TabEnvi.Link = "ShowEMB2()";
            TabEnvi.ID = "EventMemTabID2";

            HTMLTabPage TabTiming = new HTMLTabPage();
            TabTiming.Name = objXmlReader.GetLanguageNode("EventMemory", "ID_004002", "?_Timing");
            TabTiming.Link = "ShowEMB3()";
            TabTiming.ID = "EventMemTabID3";

            HTMLTabPage TabExpert = new HTMLTabPage();
            TabExpert.Name = objXmlReader.GetLanguageNode("EventMemory", "ID_004004", "?_Expert");
            TabExpert.Link = "ShowEMB4()";
            TabExpert.ID = "EventMemTabID4";

            HTMLTabPage TabPrio = new HTMLTabPage();
            TabPrio.Name = objXmlReader.GetLanguageNode("EventMemory", "ID_004005", "?_Priority");
            TabPrio.Link = "ShowEMB5()";
            TabPrio.ID = "EventMemTabID5";


            List<HTMLTabPage> pagelist = new List<HTMLTabPage>();

            pagelist.Add(TabEventOverview);
            pagelist.Add(TabEnvi);
            pagelist.Add(TabTiming);
            pagelist.Add(TabExpert);
            pagelist.Add(TabPrio);

            return HTMLWriter.TabControl(pagelist, true).ToString();
        }

        /// <summary>
        /// Builds an eight-row label/value table for one event: number and group, code, manual
        /// link, location, type, state, priority and occurrence count. Without INI data, the code
        /// is built from the raw bytes and the text fields read n.a. State, priority and count come
        /// from the raw row in both cases. Any exception replaces the table with the ID_003007
        /// message.
        /// </summary>
        private string GetHTMLCodeEventOverviewTab(int EventNr, UInt32[,] EventsArray, EventINIDesciprtionData eventData)
        {
            string strHTMLCodeEvent;
            HtmlTabField[,] HTMLFields;
            try
            {
                #region Create Content

                #region Table EventOverview

                #region Get Event State Data
                HTMLFields = new HtmlTabField[8, 2];
                HTMLFields[0, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000060", "???");
                HTMLFields[1, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000061", "???");
                HTMLFields[2, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000062", "???") + " <BR> " + objXmlReader.GetLanguageNode("EventMemory", "ID_000063", "???");
                HTMLFields[3, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000064", "???");
                HTMLFields[4, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000065", "???");
                HTMLFields[5, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000070", "???");
                HTMLFields[6, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000071", "???");
                HTMLFields[7, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000073", "???");
                // Same number-and-group caption as the general table's third row.
                HTMLFields[0, 1].value = "N° " + EventsArray[EventNr, 92] + " / " + objXmlReader.GetLanguageNode("EventMemory", "ID_" + GetPrioTextINICode(EventsArray[EventNr, 5]), "???");
                if (eventData.DataIsValid)
                {
                    HTMLFields[1, 1].value = eventData.FaultCodeHex;
                    HTMLFields[2, 1].value = GetRepairManualLinksString(eventData.FaultCodeHex);
                    HTMLFields[3, 1].value = eventData.FaultLocation;
                    HTMLFields[4, 1].value = eventData.FaultType;
                    HTMLFields[5, 1].value = GetEventStateString(EventsArray[EventNr, 1]);
                    HTMLFields[6, 1].value = EventsArray[EventNr, 5].ToString("D1");
                }
                else
                {
                    HTMLFields[1, 1].value = (EventsArray[EventNr, 2] * 256 + EventsArray[EventNr, 3]).ToString("X6");
                    HTMLFields[2, 1].value = "n.a.";
                    HTMLFields[3, 1].value = "n.a.";
                    HTMLFields[4, 1].value = "n.a.";
                    HTMLFields[5, 1].value = GetEventStateString(EventsArray[EventNr, 1]);
                    HTMLFields[6, 1].value = EventsArray[EventNr, 5].ToString("D1");
                }
                if (EventsArray[EventNr, 7] <= 250)
                {
                    HTMLFields[7, 1].value = EventsArray[EventNr, 7].ToString();
                }
                else
                {
                    HTMLFields[7, 1].value = "> 250";
                }

                HTMLFields[0, 0].format = FormatHLegendBlue;
                HTMLFields[1, 0].format = FormatVLegende;
                HTMLFields[2, 0].format = FormatVLegende;
                HTMLFields[3, 0].format = FormatVLegende;
                HTMLFields[4, 0].format = FormatVLegende;
                HTMLFields[5, 0].format = FormatVLegende;
                HTMLFields[6, 0].format = FormatVLegende;
                HTMLFields[7, 0].format = FormatVLegende;

                HTMLFields[0, 1].format = FormatHLegendBlue;
                HTMLFields[1, 1].format = FormatWhiteValue;
                HTMLFields[2, 1].format = FormatWhiteValue;
                HTMLFields[3, 1].format = FormatWhiteValue;
                HTMLFields[4, 1].format = FormatWhiteValue;
                HTMLFields[5, 1].format = FormatWhiteValue;
                HTMLFields[6, 1].format = FormatWhiteValue;
                HTMLFields[7, 1].format = FormatWhiteValue;

                strHTMLCodeEvent = HTMLWriter.Table(HTMLFields, 0, 0, 100).ToString();
                #endregion


                #endregion
                #endregion
            }
            catch
            {
                strHTMLCodeEvent = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("EventMemory", "ID_003007", "?_Empty"), ResourceReportFilenames.FilenameImageInfo, HtmlStyle.specificInfoText).ToString();
            }
            return strHTMLCodeEvent;

        }

        /// <summary>
        /// Produces no table. The result is the environment caption joined with the ID_003008 text
        /// as an info message. The catch returns the same caption with ID_003007.
        /// </summary>
        private string GetHTMLCodeEventEnvironmentTab(int EventNr, UInt32[,] EventsArray, EventINIDesciprtionData eventData)
        {

            try
            {
                #region Create Content
                return (HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("EventMemory", "ID_004003", "?_Environment") + " : " + objXmlReader.GetLanguageNode("EventMemory", "ID_003008", "?_Empty"), ResourceReportFilenames.FilenameImageInfo, HtmlStyle.specificInfoText).ToString());
                #endregion
            }
            catch
            {
                return (HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("EventMemory", "ID_004003", "?_Environment") + " : " + objXmlReader.GetLanguageNode("EventMemory", "ID_003007", "?_Empty"), ResourceReportFilenames.FilenameImageInfo, HtmlStyle.specificInfoText).ToString());
            }
        }

        /// <summary>
        /// Builds an eight-row table of INI description texts for one event. Unlike the overview,
        /// it does not check DataIsValid. A null VersionsInformation makes Replace throw, and the
        /// catch then returns the description caption with ID_003007.
        /// </summary>
        private string GetHTMLCodeEventDescriptionTab(int EventNr, UInt32[,] EventsArray, EventINIDesciprtionData eventData)
        {
            string strHTMLCodeEvent;
            HtmlTabField[,] HTMLFields;
            try
            {
                #region Create Content

                #region Table EventDecription
                HTMLFields = new HtmlTabField[8, 2];
                HTMLFields[0, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000060", "???");
                HTMLFields[1, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000091", "???");
                HTMLFields[2, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000092", "???");
                HTMLFields[3, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000090", "???");
                HTMLFields[4, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000066", "???");
                HTMLFields[5, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000067", "???");
                HTMLFields[6, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000068", "???");
                HTMLFields[7, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000069", "???");
                HTMLFields[0, 1].value = "N° " + EventsArray[EventNr, 92] + " / " + objXmlReader.GetLanguageNode("EventMemory", "ID_" + GetPrioTextINICode(EventsArray[EventNr, 5]), "???");
                HTMLFields[1, 1].value = eventData.SetConditions;
                HTMLFields[2, 1].value = eventData.TestConditions;
                HTMLFields[3, 1].value = eventData.VersionsInformation.Replace("???", " ");
                HTMLFields[4, 1].value = eventData.FaultType;
                HTMLFields[5, 1].value = eventData.SystemResponse;
                HTMLFields[6, 1].value = eventData.PossibleCauses;
                HTMLFields[7, 1].value = eventData.Instruction;
                HTMLFields[0, 0].format = FormatHLegendBlue;
                HTMLFields[1, 0].format = FormatVLegende;
                HTMLFields[2, 0].format = FormatVLegende;
                HTMLFields[3, 0].format = FormatVLegende;
                HTMLFields[4, 0].format = FormatVLegende;
                HTMLFields[5, 0].format = FormatVLegende;
                HTMLFields[6, 0].format = FormatVLegende;
                HTMLFields[7, 0].format = FormatVLegende;

                HTMLFields[0, 1].format = FormatHLegendBlue;
                HTMLFields[1, 1].format = FormatWhiteValue;
                HTMLFields[2, 1].format = FormatWhiteValue;
                HTMLFields[3, 1].format = FormatWhiteValue;
                HTMLFields[4, 1].format = FormatWhiteValue;
                HTMLFields[5, 1].format = FormatWhiteValue;
                HTMLFields[6, 1].format = FormatWhiteValue;
                HTMLFields[7, 1].format = FormatWhiteValue;
                strHTMLCodeEvent = HTMLWriter.Table(HTMLFields, 0, 0, 100).ToString();
                #endregion


                #endregion
            }
            catch
            {
                strHTMLCodeEvent = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("EventMemory", "ID_004001", "?_Description") + " : " + objXmlReader.GetLanguageNode("EventMemory", "ID_003007", "?_Empty"), ResourceReportFilenames.FilenameImageInfo, HtmlStyle.specificInfoText).ToString();
            }
            return strHTMLCodeEvent;

        }

        /// <summary>
        /// Writes three PNG pictures under the Timing folder and returns img tags for them in the
        /// order relative, absolute, histogram. The histogram spans all filtered events, and the
        /// other two show the selected event. File names end in the zero-based EventNr followed by
        /// the priority digit; since each priority belongs to one group, names cannot clash across
        /// groups. Zero-based row 2 with priority 3 writes EventTimingFlagsRelative23.png. Failures
        /// here are not caught and pass through SingleEventTab into CreateEventMemContent's catch.
        /// </summary>
        private string GetHTMLCodeEventTiming(int EventNr, UInt32[,] EventsArray)
        {
            EventOverviewPictureEventData[] OverviewEventTimedata = new EventOverviewPictureEventData[iNrOfEvents];

            #region fill OverviewEventTimedata

            for (int i = 0; i < iNrOfEvents; i++)
            {
                int temp = (int)AllEventsArray[i, 2] * 256 + (int)AllEventsArray[i, 3];
                OverviewEventTimedata[i].EventCode = temp.ToString("X6");
                // Values that do not fit below Int32.MaxValue appear as 0 in the histogram. The
                // same rule applies to the disappearance time and the counter.
                if (AllEventsArray[i, 8] < Int32.MaxValue)
                {
                    OverviewEventTimedata[i].FirstOccurenceToRead = Convert.ToInt32(AllEventsArray[i, 8]);
                }
                else
                {
                    OverviewEventTimedata[i].FirstOccurenceToRead = 0;
                }

                if (AllEventsArray[i, 9] < Int32.MaxValue)
                {
                    OverviewEventTimedata[i].LastDisappearanceToRead = Convert.ToInt32(AllEventsArray[i, 9]);
                }
                else
                {
                    OverviewEventTimedata[i].LastDisappearanceToRead = 0;
                }
                OverviewEventTimedata[i].OccurenceCounter = AllEventsArray[i, 7] < Int32.MaxValue ? Convert.ToInt32(AllEventsArray[i, 7]) : 0;
                OverviewEventTimedata[i].Highlight = false;
                // The highlight compares six-digit hex codes, so every event sharing the selected
                // event's code is highlighted, not only its own row.
                int tempEventCode = (int)EventsArray[EventNr, 2] * 256 + (int)EventsArray[EventNr, 3];
                string strHowMuch = tempEventCode.ToString("X6");
                int tempEventCode2 = (int)AllEventsArray[i, 2] * 256 + (int)AllEventsArray[i, 3];
                if (strHowMuch == tempEventCode2.ToString("X6"))
                {
                    OverviewEventTimedata[i].Highlight = true;
                }
            }
            #endregion

            #region Content
            #region Table EventTimingForBars
            EventTimeFlagsPictureRelative picTimingRelData = new EventTimeFlagsPictureRelative();
            picTimingRelData.OccurenceCounter = EventsArray[EventNr, 7] < Int32.MaxValue ? Convert.ToInt32(EventsArray[EventNr, 7]) : 0;
            // T1 and T2 come from columns 10 and 11, and T3 and T4 from columns 8 and 9. Each is
            // taken as seconds and formatted as hh : mm : ss by GetPictureRelativeTimeString.
            picTimingRelData.T1 = GetPictureRelativeTimeString(EventsArray[EventNr, 10]);
            picTimingRelData.T2 = GetPictureRelativeTimeString(EventsArray[EventNr, 11]);
            picTimingRelData.T3 = GetPictureRelativeTimeString(EventsArray[EventNr, 8]);
            picTimingRelData.T4 = GetPictureRelativeTimeString(EventsArray[EventNr, 9]);
            picTimingRelData.IsActive = IsActive(EventsArray[EventNr, 1]);
            #endregion

            #region Table EventTimingForDates
            EventTimeFlagsPictureAbsolute picTimingAbsData = new EventTimeFlagsPictureAbsolute();
            picTimingAbsData.OccurenceCounter = EventsArray[EventNr, 7] < Int32.MaxValue ? Convert.ToInt32(EventsArray[EventNr, 7]) : 0;
            // Times and dates use the same columns as the general table: the start from 39–44 and
            // the end from 45–50.
            picTimingAbsData.T1 = GetPictureAbsoluteTimeString(EventsArray[EventNr, 41], EventsArray[EventNr, 40], EventsArray[EventNr, 39]);
            picTimingAbsData.T2 = GetPictureAbsoluteTimeString(EventsArray[EventNr, 47], EventsArray[EventNr, 46], EventsArray[EventNr, 45]);
            picTimingAbsData.D1 = GetPictureAbsoluteDateString(EventsArray[EventNr, 44], EventsArray[EventNr, 43], EventsArray[EventNr, 42]);
            picTimingAbsData.D2 = GetPictureAbsoluteDateString(EventsArray[EventNr, 50], EventsArray[EventNr, 49], EventsArray[EventNr, 48]);
            picTimingAbsData.KM1 = GetMilageString(EventsArray[EventNr, 37]);
            picTimingAbsData.KM2 = GetMilageString(EventsArray[EventNr, 38]);
            picTimingAbsData.IsActive = IsActive(EventsArray[EventNr, 1]);
            #endregion

            #region Create Filenames

            string FilenamePictureTimeHistogram;
            string FilenamePictureTimeFlagsAbsolute;
            string FilenamePictureTimeFlagsRelative;
            string strPath;

            FilenamePictureTimeHistogram = "EventOverview";
            FilenamePictureTimeFlagsAbsolute = "EventTimingFlagsAbsolute";
            FilenamePictureTimeFlagsRelative = "EventTimingFlagsRelative";

            strPath = Path.Combine(strPathHTMLReport, "Timing");

            // CreateDirectory leaves an existing folder alone, so each event page can call it.
            Directory.CreateDirectory(strPath);

            #endregion

            #region create and save pictures

            ReportPicture.CreatePictureEventTimimingHistogram(OverviewEventTimedata,
            Path.Combine(strPath, FilenamePictureTimeHistogram + EventNr.ToString() + EventsArray[EventNr, 5].ToString() + ".png"));

            ReportPicture.CreatePictureTimeFlagsRelative(picTimingRelData,
            Path.Combine(strPath, FilenamePictureTimeFlagsRelative + EventNr.ToString() + EventsArray[EventNr, 5].ToString() + ".png"));

            ReportPicture.CreatePictureTimeFlagsAbsolute(picTimingAbsData,
            Path.Combine(strPath, FilenamePictureTimeFlagsAbsolute + EventNr.ToString() + EventsArray[EventNr, 5].ToString() + ".png"));

            #endregion

            return (@"<br>" + HTMLWriter.TagImg("File:///" + Path.Combine(strPath, FilenamePictureTimeFlagsRelative + EventNr.ToString() + EventsArray[EventNr, 5].ToString() + ".png")) + "<br><br>"
                + HTMLWriter.TagImg("File:///" + Path.Combine(strPath, FilenamePictureTimeFlagsAbsolute + EventNr.ToString() + EventsArray[EventNr, 5].ToString() + ".png")) + "<br><br>"
                + HTMLWriter.TagImg("File:///" + Path.Combine(strPath, FilenamePictureTimeHistogram + EventNr.ToString() + EventsArray[EventNr, 5].ToString() + ".png")));
            #endregion

        }

        /// <summary>
        /// Adds one row per SystemDescription entry of the INI data. Entry k reads its value from
        /// column 52+k of the event row and shows it in decimal, in binary and as four hex digits;
        /// for example, 300 shows as 300 and 012C. With no entries only a line break is returned. A
        /// null list, or more entries than the row has columns after 52, throws and yields the
        /// expert message with ID_003007.
        /// </summary>
        private string GetHTMLCodeExpertInformation(int EventNr, UInt32[,] EventsArray, EventINIDesciprtionData eventData)
        {
            string strHTMLCode;

            HtmlTabField[,] HTMLFields;
            try
            {
                string SPNDesc = "";
                UInt32 SPNDecNumber = 0;
                string SPNDecBin = "";
                string SPNDecHex = "";
                List<SystemDescriptionEntrie> SysList;
                int Counter;
                strHTMLCode = "";

                #region Table SPNDesc

                SysList = eventData.SystemDescription;
                Counter = SysList.Count;
                if (Counter > 0)
                {
                    // One header row plus one row per entry, with seven columns.
                    HTMLFields = new HtmlTabField[(Counter + 1), 7];

                    HTMLFields[0, 0].format = FormatHLegendBlue;
                    HTMLFields[0, 1].format = FormatHLegendBlue;
                    HTMLFields[0, 2].format = FormatHLegendBlue;
                    HTMLFields[0, 3].format = FormatHLegendBlue;
                    HTMLFields[0, 4].format = FormatHLegendBlue;
                    HTMLFields[0, 5].format = FormatHLegendBlue;
                    HTMLFields[0, 6].format = FormatHLegendBlue;

                    #region Header For SPN

                    HTMLFields[0, 0].value = "N° ";
                    HTMLFields[0, 0].format.align = Alignment.right;
                    HTMLFields[0, 1].value = objXmlReader.GetLanguageNode("EventMemory", "ID_002001", "???");
                    HTMLFields[0, 2].value = objXmlReader.GetLanguageNode("EventMemory", "ID_002002", "???");
                    HTMLFields[0, 3].value = objXmlReader.GetLanguageNode("EventMemory", "ID_002003", "???");
                    HTMLFields[0, 4].value = objXmlReader.GetLanguageNode("EventMemory", "ID_002004", "???");
                    HTMLFields[0, 5].value = objXmlReader.GetLanguageNode("EventMemory", "ID_002005", "???");
                    HTMLFields[0, 6].value = objXmlReader.GetLanguageNode("EventMemory", "ID_002006", "???");

                    for (Counter = 0; Counter < SysList.Count; Counter++)
                    {
                        HTMLFields[(Counter + 1), 0].format = FormatVLegende;
                        HTMLFields[(Counter + 1), 0].format.align = Alignment.right;
                        HTMLFields[(Counter + 1), 0].format.width = 50;

                        HTMLFields[(Counter + 1), 1].format = FormatValueBright;
                        HTMLFields[(Counter + 1), 2].format = FormatValueBright;
                        HTMLFields[(Counter + 1), 3].format = FormatValueBright;
                        HTMLFields[(Counter + 1), 4].format = FormatValueBright;
                        HTMLFields[(Counter + 1), 5].format = FormatValueBright;
                        HTMLFields[(Counter + 1), 6].format = FormatValueBright;

                        HTMLFields[(Counter + 1), 0].value = (Counter + 1).ToString();
                        SPNDesc = SysList[Counter].Identifier;
                        SPNDecNumber = EventsArray[EventNr, Counter + 52];
                        HTMLFields[(Counter + 1), 1].value = SPNDesc;
                        HTMLFields[(Counter + 1), 2].value = SPNDecNumber.ToString();
                        HTMLFields[(Counter + 1), 3].value = SysList[Counter].Unit;
                        // The binary text is produced from the four-digit hex form, not directly
                        // from the number.
                        SPNDecBin = Converter.strHex2Bin(SPNDecNumber.ToString("X4"));
                        HTMLFields[(Counter + 1), 4].value = SPNDecBin;
                        SPNDecHex = EventsArray[EventNr, Counter + 52].ToString("X4");
                        HTMLFields[(Counter + 1), 5].value = SPNDecHex;
                        HTMLFields[(Counter + 1), 6].value = SysList[Counter].Description;
                    }

                    #endregion
                    strHTMLCode = strHTMLCode + "<br>";
                    strHTMLCode = strHTMLCode + HTMLWriter.Table(HTMLFields, 0, 0, 100).ToString();
                    #endregion

                }
                else
                {
                    strHTMLCode = strHTMLCode + "<br>";
                }


                return (strHTMLCode);

            }
            catch
            {
                return HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("EventMemory", "ID_004004", "?_Expert") + " : " + objXmlReader.GetLanguageNode("EventMemory", "ID_003007", "?_Empty"), ResourceReportFilenames.FilenameImageInfo, HtmlStyle.specificInfoText).ToString();
            }

        }

        /// <summary>
        /// Builds two tables for the priority tab. The first maps the event code to SPN, FMI and
        /// priority values for four OEM columns, using the ECU's own software version. The second
        /// lists SPN, FMI, priority and lock for every available software version. The version list
        /// and first data load run before the try, so failures there reach CreateEventMemContent's
        /// catch instead of this method's message.
        /// </summary>
        private string GetHTMLCodeAdditionFMITabs(int EventNr, UInt32[,] EventsArray, string Software)
        {
            string HTMLCode4SPN_FMI = "";

            HtmlTabField[,] HTMLFields = new HtmlTabField[4, 5];
            EventTabManager eventTabManager = new EventTabManager();

            List<string> SoftwareVersions = eventTabManager.GetAvailableSoftwareVersions();

            EventTabData eventData;

            // The OEM table uses the tab data of the ECU's own software version.
            eventData = eventTabManager.GetEventTabData(Software, null);

            try
            {
                #region HTMLCode SPN FMI

                string HTMLCode_SPN_FMI = "";

                #region OEM-Table

                HTMLFields[0, 0].value = "OEM";
                HTMLFields[0, 1].value = "Zenririx";
                HTMLFields[0, 2].value = "MAN";
                HTMLFields[0, 3].value = "TORRONIX";
                HTMLFields[0, 4].value = "SollaRex";
                HTMLFields[1, 0].value = "SPN";
                HTMLFields[2, 0].value = "FMI";
                HTMLFields[3, 0].value = "Priority";

                HTMLFields[0, 0].format = FormatHLegendBlue;
                HTMLFields[0, 1].format = FormatHLegendBlue;
                HTMLFields[0, 2].format = FormatHLegendBlue;
                HTMLFields[0, 3].format = FormatHLegendBlue;
                HTMLFields[0, 4].format = FormatHLegendBlue;
                HTMLFields[1, 0].format = FormatHLegendBlue;
                HTMLFields[2, 0].format = FormatHLegendBlue;
                HTMLFields[3, 0].format = FormatHLegendBlue;
                HTMLFields[0, 0].format.width = 150;
                HTMLFields[0, 0].format.prozent = false;
                HTMLFields[0, 1].format.width = 150;
                HTMLFields[0, 1].format.prozent = false;
                HTMLFields[0, 2].format.width = 150;
                HTMLFields[0, 2].format.prozent = false;
                HTMLFields[0, 3].format.width = 150;
                HTMLFields[0, 3].format.prozent = false;
                HTMLFields[0, 4].format.width = 150;
                HTMLFields[0, 4].format.prozent = false;

                #region Set Values

                // When the version's data is not OK, or holds no entry with this code, every OEM
                // value cell reads n.a.
                if (eventData.DataIsOK)
                {
                    int TempEventCode = ((int)EventsArray[EventNr, 2] * 256 + (int)EventsArray[EventNr, 3]);
                    EventTabEntrie ent = eventData.EventTabDataList.Find(Entrie => Entrie.EventCode == TempEventCode);
                    if (ent != null)
                    {
                        // The first three OEM columns show SPN as 0x plus four hex digits and FMI
                        // as 0x plus two; SPN 100 appears as 0x0064. The last column shows both in
                        // decimal. Priorities are two-digit decimal in every column.
                        HTMLFields[1, 1].value = "0x" + ent.SPNZenririx.ToString("X4");
                        HTMLFields[2, 1].value = "0x" + ent.FMIZenririx.ToString("X2");
                        HTMLFields[3, 1].value = ent.PriorityZenririx.ToString("D2");
                        HTMLFields[1, 2].value = "0x" + ent.SPNMAN.ToString("X4");
                        HTMLFields[2, 2].value = "0x" + ent.FMIMAN.ToString("X2");
                        HTMLFields[3, 2].value = ent.PriorityMAN.ToString("D2");
                        HTMLFields[1, 3].value = "0x" + ent.SPNTorronix.ToString("X4");
                        HTMLFields[2, 3].value = "0x" + ent.FMITorronix.ToString("X2");
                        HTMLFields[3, 3].value = ent.PriorityTorronix.ToString("D2");
                        HTMLFields[1, 4].value = ent.SPNSollaRex.ToString();
                        HTMLFields[2, 4].value = ent.FMISollaRex.ToString();
                        HTMLFields[3, 4].value = ent.PrioritySollaRex.ToString("D2");
                    }
                    else
                    {
                        HTMLFields[1, 1].value = "n.a";
                        HTMLFields[2, 1].value = "n.a";
                        HTMLFields[3, 1].value = "n.a";
                        HTMLFields[1, 2].value = "n.a";
                        HTMLFields[2, 2].value = "n.a";
                        HTMLFields[3, 2].value = "n.a";
                        HTMLFields[1, 3].value = "n.a";
                        HTMLFields[2, 3].value = "n.a";
                        HTMLFields[3, 3].value = "n.a";
                        HTMLFields[1, 4].value = "n.a";
                        HTMLFields[2, 4].value = "n.a";
                        HTMLFields[3, 4].value = "n.a";
                    }

                }
                else
                {
                    HTMLFields[1, 1].value = "n.a";
                    HTMLFields[2, 1].value = "n.a";
                    HTMLFields[3, 1].value = "n.a";
                    HTMLFields[1, 2].value = "n.a";
                    HTMLFields[2, 2].value = "n.a";
                    HTMLFields[3, 2].value = "n.a";
                    HTMLFields[1, 3].value = "n.a";
                    HTMLFields[2, 3].value = "n.a";
                    HTMLFields[3, 3].value = "n.a";
                    HTMLFields[1, 4].value = "n.a";
                    HTMLFields[2, 4].value = "n.a";
                    HTMLFields[3, 4].value = "n.a";
                }

                HTMLFields[1, 1].format = FormatValueBright;
                HTMLFields[2, 1].format = FormatValueBright;
                HTMLFields[3, 1].format = FormatValueBright;
                HTMLFields[1, 2].format = FormatValueBright;
                HTMLFields[2, 2].format = FormatValueBright;
                HTMLFields[3, 2].format = FormatValueBright;
                HTMLFields[1, 3].format = FormatValueBright;
                HTMLFields[2, 3].format = FormatValueBright;
                HTMLFields[3, 3].format = FormatValueBright;
                HTMLFields[1, 4].format = FormatValueBright;
                HTMLFields[2, 4].format = FormatValueBright;
                HTMLFields[3, 4].format = FormatValueBright;

                #endregion

                HTMLCode_SPN_FMI = HTMLWriter.Table(HTMLFields, 0, 0, 750, false).ToString();

                #endregion

                #region ECUSoftware-Table

                HtmlTabField[,] HTMLFields2;
                // One header row plus one row per available software version; row i shows
                // SoftwareVersions[i-1].
                HTMLFields2 = new HtmlTabField[(SoftwareVersions.Count + 1), 5];

                #region Set Values
                int TempEventCode2 = ((int)EventsArray[EventNr, 2] * 256 + (int)EventsArray[EventNr, 3]);
                for (int i = 1; i < HTMLFields2.GetLength(0); i++)
                {
                    HTMLFields2[i, 0].format = FormatValueBright;
                    HTMLFields2[i, 0].value = SoftwareVersions[i - 1];
                    // The lookup uses the tab data of each row's own software version. Only the
                    // row matching the ECU software is highlighted red. When no entry exists, the
                    // lock column is left empty.
                    EventTabData versionData = eventTabManager.GetEventTabData(SoftwareVersions[i - 1], null);
                    // A version whose data is not OK is treated like one that has no entry for
                    // this code.
                    EventTabEntrie tempentrie = versionData.DataIsOK ? versionData.EventTabDataList.Find(Entrie => Entrie.EventCode == TempEventCode2) : null;

                    if (tempentrie != null)
                    {
                        HTMLFields2[i, 1].format = FormatValueBright;
                        HTMLFields2[i, 1].value = "0x" + tempentrie.SPNZenririx.ToString("X4");
                        HTMLFields2[i, 2].format = FormatValueBright;
                        HTMLFields2[i, 2].value = "0x" + tempentrie.FMIZenririx.ToString("X2");
                        HTMLFields2[i, 3].format = FormatValueBright;
                        HTMLFields2[i, 3].value = tempentrie.PriorityZenririx.ToString("D2");
                        HTMLFields2[i, 4].format = FormatValueBright;
                        HTMLFields2[i, 4].value = tempentrie.IsLooked.ToString();

                        if (Software == SoftwareVersions[i - 1])
                        {
                            HTMLFields2[i, 0].format = FormatHLegendRed;
                            HTMLFields2[i, 1].format = FormatHLegendRed;
                            HTMLFields2[i, 2].format = FormatHLegendRed;
                            HTMLFields2[i, 3].format = FormatHLegendRed;
                            HTMLFields2[i, 4].format = FormatHLegendRed;
                        }
                    }
                    else
                    {
                        HTMLFields2[i, 1].format = FormatValueBright;
                        HTMLFields2[i, 1].value = "n.a.";
                        HTMLFields2[i, 2].format = FormatValueBright;
                        HTMLFields2[i, 2].value = "n.a.";
                        HTMLFields2[i, 3].format = FormatValueBright;
                        HTMLFields2[i, 3].value = "n.a.";
                    }
                }
                HTMLFields2[0, 0].format = FormatHLegendBlue;
                HTMLFields2[0, 0].value = "Software-Version:";
                HTMLFields2[0, 1].format = FormatHLegendBlue;
                HTMLFields2[0, 1].value = "SPN";
                HTMLFields2[0, 2].format = FormatHLegendBlue;
                HTMLFields2[0, 2].value = "FMI";
                HTMLFields2[0, 3].format = FormatHLegendBlue;
                HTMLFields2[0, 3].value = "Priority";
                HTMLFields2[0, 4].format = FormatHLegendBlue;
                HTMLFields2[0, 4].value = "Lock";
                #endregion

                #endregion

                HTMLCode_SPN_FMI = HTMLCode_SPN_FMI + "<br>" + HTMLWriter.Table(HTMLFields2, 0, 0, 750, false).ToString();

                #endregion

                return HTMLCode_SPN_FMI;
            }
            catch
            {
                return HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("EventMemory", "ID_004005", "?_Priority") + " : " + objXmlReader.GetLanguageNode("EventMemory", "ID_003007", "?_Empty"), ResourceReportFilenames.FilenameImageInfo, HtmlStyle.specificInfoText).ToString();

            }
        }

        /// <summary>
        /// Builds a path under the description folder of the form
        /// language\EventHelp\code_language.htm, where language is the text of the current help
        /// language setting. If that file exists, the result is the repair manual icon linked to
        /// it. Otherwise it is the not-available icon without a link.
        /// </summary>
        private string GetRepairManualLinksString(string Code)
        {
            string temp = Path.Combine(objSettingsManager.AllSettings.PathsAndFilesSets.PathDescFiles, objSettingsManager.AllSettings.ApplicationSets.ActualHelpDescLanguage.ToString() + "\\EventHelp\\" + Code + "_" + objSettingsManager.AllSettings.ApplicationSets.ActualHelpDescLanguage.ToString() + ".htm");



            if (File.Exists(temp))
            {
                temp = "<nobr><a href='File:///" + temp + "' ><img src='File:///" + Path.Combine(strPathHTMLImages, ResourceReportFilenames.FilenameImageRepairManual) + "' alt='repair manual' border = 0></a>";
                temp += "</no>";
            }
            else
            {
                temp = "<img src='File:///" + Path.Combine(strPathHTMLImages, ResourceReportFilenames.FilenameImageRepairManualNA) + "' alt='repair manual' border = 0>";
                temp += "</no>";
            }
            return temp;
        }

        /// <summary>
        /// Shows the icon for the given time slot with sec below it as hh : mm : ss. Values at or
        /// above Int32.MaxValue show dashes. Example: 3725 gives 62 minutes and 1 hour, then 2
        /// minutes and 3725 − 120 − 3600 = 5 seconds, so '01 : 02 : 05'. Hours are not capped at
        /// two digits.
        /// </summary>
        private string GetTimeRiseFallString(UInt32 sec, TimeImageSources image)
        {
            string TimeStr = "-- : -- : --";
            string strHTMLCode = "";
            string path = "";
            string file = "";

            // An image value not listed here leaves file empty, so the path becomes the image
            // folder itself.
            if (image == TimeImageSources.TimeEnd1)
            {
                file = ResourceReportFilenames.FilenameImageTimeEnd1;
            }
            if (image == TimeImageSources.TimeEnd2)
            {
                file = ResourceReportFilenames.FilenameImageTimeEnd2;
            }
            if (image == TimeImageSources.TimeStart1)
            {
                file = ResourceReportFilenames.FilenameImageTimeStart1;
            }
            if (image == TimeImageSources.TimeStart2)
            {
                file = ResourceReportFilenames.FilenameImageTimeStart2;
            }
            if (image == TimeImageSources.TimeDate)
            {
                file = ResourceReportFilenames.FilenameImageTimeDate;
            }
            path = Path.Combine(strPathHTMLImages, file);

            if (sec < Int32.MaxValue)
            {

                UInt32 second = System.Convert.ToUInt32(sec);
                UInt32 minutes = second / 60;
                UInt32 hours = minutes / 60;

                minutes -= (hours * 60);
                second -= (minutes * 60);
                second -= (hours * 3600);

                TimeStr = hours.ToString("D2") + " : " + minutes.ToString("D2") + " : " + second.ToString("D2");
            }

            strHTMLCode = "<img  alt='Priority' src='file:///" + path + "' /><br>" + TimeStr + "<br>";

            return strHTMLCode;

        }

        /// <summary>
        /// Takes byte-sized fields in which 255 marks a missing value. If any field is 255, the
        /// underscore placeholders are shown. The year is stored as an offset from 2000 and padded
        /// to four digits; the other fields are padded to two. Only TimeImageSources.TimeDate
        /// selects an icon file.
        /// </summary>
        private string GetTimeDateString(UInt32 year, UInt32 month, UInt32 day, UInt32 hours, UInt32 minutes, UInt32 seconds, TimeImageSources image)
        {
            string strTimeStr = "__ : __ :  __";
            string strDateStr = "____ - __ - __";
            string tempYear = "";
            string tempMonth = "";
            string tempDay = "";
            string tempHours = "";
            string tempMinutes = "";
            string tempSeconds = "";
            string strTemp = "";
            string filenameDate = "";

            if (image == TimeImageSources.TimeDate)
            {
                filenameDate = ResourceReportFilenames.FilenameImageTimeDate;
            }

            if (year < 255)
            {
                tempYear = (2000 + year).ToString("D4");
            }
            if (month < 255)
            {
                tempMonth = month.ToString("D2");
            }
            if (day < 255)
            {
                tempDay = day.ToString("D2");
            }
            if (hours < 255)
            {
                tempHours = hours.ToString("D2");
            }
            if (minutes < 255)
            {
                tempMinutes = minutes.ToString("D2");
            }
            if (seconds < 255)
            {
                tempSeconds = seconds.ToString("D2");
            }
            if ((year == 255) || (month == 255) || (day == 255) || (hours == 255) || (minutes == 255) || (seconds == 255))
            {
                strTemp = "<img src=" + '"' + "File:///" + Path.Combine(strPathHTMLImages, filenameDate) + '"' + " ><br>" + strDateStr + "<br>" + strTimeStr + "<br>";
            }
            else
            {

                strTimeStr = tempHours + " : " + tempMinutes + " : " + tempSeconds;
                strDateStr = tempYear + " - " + tempMonth + " - " + tempDay;
                strTemp = "<img src='File:///" + Path.Combine(strPathHTMLImages, filenameDate) + "' alt='TimeDate' ><br>" + strDateStr + "<br>" + strTimeStr + "<br>";
            }

            return strTemp;

        }

        /// <summary>
        /// SI divides the raw value by 1000 with integer division and shows km, so 123456 becomes
        /// 123 km. CUST1 shows the raw value in m. US converts the whole kilometres through
        /// MileageSI2US and treats the returned -9999999.0 as failure. Values at or above
        /// Int32.MaxValue show dashes in the chosen unit, and any other unit setting gives an empty
        /// string.
        /// </summary>
        private string GetMilageString(UInt32 milage)
        {
            string strReturn = "";
            Units units = objSettingsManager.AllSettings.ApplicationSets.Unit;

            if (milage < Int32.MaxValue)
            {
                if (units == Units.SI)    //SI
                {
                    strReturn = Converter.sFormat.FormatToThousand((int)(milage / 1000)) + " km";
                }
                if (units == Units.US)    // US
                {
                    //Umrechnung von km in miles
                    double inMiles = Converter.UnitTransformations.MileageSI2US((double)(milage / 1000), -9999999.0);
                    //wenn Umrechnung klappt
                    if (inMiles != (-9999999.0))
                    {
                        strReturn = Converter.sFormat.FormatToThousand((int)inMiles) + " mi";
                    }
                    else
                    {
                        strReturn = "---- mi";
                    }
                }
                if (units == Units.CUST1)    // Cust1
                {
                    strReturn = Converter.sFormat.FormatToThousand((int)milage) + " m";
                }

            }
            else
            {
                if (units == Units.SI)    //SI
                {
                    strReturn = "---- km";
                }
                if (units == Units.US)    // US
                {
                    strReturn = "---- mi";
                }
                if (units == Units.CUST1)    // Cust1
                {
                    strReturn = "---- m";
                }
            }

            return strReturn;
        }

        /// <summary>
        /// Values below EventStates.ACTIV give the ID_000046 text, and all others give ID_000045.
        /// IsActive and GetActiveImageString use the same threshold.
        /// </summary>
        private string GetEventStateString(UInt32 EventState)
        {
            if (EventState < (uint)EventStates.ACTIV) return objXmlReader.GetLanguageNode("EventMemory", "ID_000046", "???");
            else return objXmlReader.GetLanguageNode("EventMemory", "ID_000045", "???");
        }

        /// <summary>
        /// Priorities 1–8 each have their own icon; any other value uses the Prio255 icon.
        /// </summary>
        private string GetPrioImageString(UInt32 prio)
        {
            string strReturn = "";
            string filename = "";

            switch (prio)
            {
                case 1: { filename = ResourceReportFilenames.FilenameImagePrio1; } break;
                case 2: { filename = ResourceReportFilenames.FilenameImagePrio2; } break;
                case 3: { filename = ResourceReportFilenames.FilenameImagePrio3; } break;
                case 4: { filename = ResourceReportFilenames.FilenameImagePrio4; } break;
                case 5: { filename = ResourceReportFilenames.FilenameImagePrio5; } break;
                case 6: { filename = ResourceReportFilenames.FilenameImagePrio6; } break;
                case 7: { filename = ResourceReportFilenames.FilenameImagePrio7; } break;
                case 8: { filename = ResourceReportFilenames.FilenameImagePrio8; } break;
                default: { filename = ResourceReportFilenames.FilenameImagePrio255; } break;
            }

            filename = Path.Combine(strPathHTMLImages, filename);

            strReturn = "<img  alt='Priority' src='file:///" + filename + "' > ";

            return strReturn;
        }

        /// <summary>
        /// The unavailable and error constants give '---' instead of an icon. Otherwise the ACTIV
        /// threshold picks the active or inactive icon.
        /// </summary>
        private string GetActiveImageString(UInt32 aktive)
        {
            if ((aktive != Constants.Ui32NotAvailable) && (aktive != Constants.Ui32Error))
            {
                string strReturn = "";
                string filename = "";

                if (aktive >= (uint)EventStates.ACTIV)
                {
                    filename = ResourceReportFilenames.FilenameImageAktiveTrue;
                }

                else
                {
                    filename = ResourceReportFilenames.FilenameImageAktiveFalse;
                }

                filename = Path.Combine(strPathHTMLImages, filename);

                strReturn = "<img alt='Activity' src='file:///" + filename + "' > ";

                return strReturn;
            }
            return "---";
        }

        /// <summary>
        /// Maps a priority to the key suffix of its group name: 1–2 errors, 3–4 faults, 5, 6 and 8
        /// notes, 7 early warnings. These are the same keys used for the major tab captions. Any
        /// other value returns an empty string, leaving the key as just 'ID_'.
        /// </summary>
        private string GetPrioTextINICode(UInt32 prio)
        {

            string StrReturn = "";
            switch (prio)
            {
                case 1: { StrReturn = "000055"; } break;
                case 2: { StrReturn = "000055"; } break;
                case 3: { StrReturn = "000056"; } break;
                case 4: { StrReturn = "000056"; } break;
                case 5: { StrReturn = "000057"; } break;
                case 6: { StrReturn = "000057"; } break;
                case 8: { StrReturn = "000057"; } break;
                case 7: { StrReturn = "000058"; } break;
            }
            return StrReturn;
        }

        /// <summary>
        /// Reads the value as four hex digits. FFFF gives the ID_003000 text. A low byte of FF
        /// makes the high byte the key, so 0x03FF looks up ID_000003. Any other low byte gives
        /// ID_000001. The unavailable and error constants give '---'.
        /// </summary>
        private string GetECUstateString(UInt32 ECUstate)
        {
            if (ECUstate != Constants.Ui32NotAvailable && ECUstate != Constants.Ui32Error)
            {
                string hexString = ECUstate.ToString("X4");
                string hexString1 = hexString.Substring(0, 2);
                string hexString2 = hexString.Substring(2, 2);

                if (hexString == "FFFF")
                {
                    return objXmlReader.GetLanguageNode("EventMemory", "ID_003000", "???");
                }
                if (hexString2 == "FF")
                {
                    string StrID = "ID_0000" + System.Convert.ToInt32(hexString1, 16).ToString("D2");
                    return objXmlReader.GetLanguageNode("EventMemory_LID_Betriebzustand", StrID, "???");
                }
                else
                {
                    return objXmlReader.GetLanguageNode("EventMemory_LID_Betriebzustand", "ID_000001", "???");
                }

            }
            return "---";

        }

        /// <summary>
        /// Uses the same hex split as GetECUstateString, but the low byte becomes the key: 0x0107
        /// looks up ID_000007 in the SMan section. A low byte of FF gives '----'.
        /// </summary>
        private string GetSMANstateString(UInt32 ECUstate)
        {
            if (ECUstate != Constants.Ui32NotAvailable && ECUstate != Constants.Ui32Error)
            {
                string hexString = ECUstate.ToString("X4");
                string hexString1 = hexString.Substring(0, 2);
                string hexString2 = hexString.Substring(2, 2);

                if (hexString == "FFFF")
                {
                    return objXmlReader.GetLanguageNode("EventMemory", "ID_003000", "???");
                }
                if (hexString2 == "FF")
                {
                    return "----";
                }
                else
                {
                    string StrID = "ID_0000" + System.Convert.ToInt32(hexString2, 16).ToString("D2");
                    return objXmlReader.GetLanguageNode("EventMemory_LID_SMan", StrID, "???");
                }
            }

            return "---";

        }

        /// <summary>
        /// Works like the SMan variant, but the key comes from the high byte: 0x0203 looks up
        /// ID_000002. A low byte of FF still gives '----'.
        /// </summary>
        private string GetBMANstateString(UInt32 ECUstate)
        {
            if (ECUstate != Constants.Ui32NotAvailable && ECUstate != Constants.Ui32Error)
            {
                string hexString = ECUstate.ToString("X4");
                string hexString1 = hexString.Substring(0, 2);
                string hexString2 = hexString.Substring(2, 2);

                if (hexString == "FFFF")
                {
                    return objXmlReader.GetLanguageNode("EventMemory", "ID_003000", "???");
                }
                if (hexString2 == "FF")
                {
                    return "----";
                }

                else
                {
                    string StrID = "ID_0000" + System.Convert.ToInt32(hexString1, 16).ToString("D2");
                    return objXmlReader.GetLanguageNode("EventMemory_LID_BMan", StrID, "???");
                }
            }
            return "---";
        }

        /// <summary>
        /// Speeds up to 120 are shown in km/h for SI and CUST1. For US they are converted through
        /// MileageSI2US, and its sentinel leaves '---'. Higher values also give '---'.
        /// </summary>
        private string GetSpeedString(UInt32 speed)
        {
            if (speed != Constants.Ui32NotAvailable && speed != Constants.Ui32Error)
            {
                string temp = "---";
                if (speed <= 120)
                {
                    if (objSettingsManager.AllSettings.ApplicationSets.Unit == Units.SI)
                    {
                        temp = speed.ToString() + " km/h";
                    }
                    double mph = Converter.UnitTransformations.MileageSI2US((double)speed, -999999.0);
                    if (objSettingsManager.AllSettings.ApplicationSets.Unit == Units.US && mph != (-999999.0))
                    {
                        temp = mph.ToString() + " mph";
                    }
                    if (objSettingsManager.AllSettings.ApplicationSets.Unit == Units.CUST1)
                    {
                        temp = speed.ToString() + " km/h";
                    }
                }
                return temp;

            }
            return "---";
        }

        /// <summary>
        /// Up to 3000, the value is shown with the unit label of the current setting, and the
        /// number itself is not converted. Above 3000 it shows '----'.
        /// </summary>
        private string GetEngineSpeedString(UInt32 speed)
        {
            if (speed != Constants.Ui32NotAvailable && speed != Constants.Ui32Error)
            {
                string temp = "";
                if (speed <= 3000)
                {
                    if (objSettingsManager.AllSettings.ApplicationSets.Unit == Units.SI)
                    {
                        temp = speed.ToString() + " 1/min";
                    }
                    if (objSettingsManager.AllSettings.ApplicationSets.Unit == Units.US)
                    {
                        temp = speed.ToString() + " rpm";
                    }
                    if (objSettingsManager.AllSettings.ApplicationSets.Unit == Units.CUST1)
                    {
                        temp = speed.ToString() + " U/min";
                    }
                }
                else
                {
                    temp = "----";
                }
                return temp;

            }
            return "---";
        }

        /// <summary>
        /// The raw value minus 40 gives degrees Celsius, so raw 130 shows 90 °C. Results outside
        /// −40 to 210 give '----'. US converts through TemperatureSI2US, and the -999999.0 sentinel
        /// leaves an empty string.
        /// </summary>
        private string GetOilTempString(UInt32 temp2)
        {
            string temp = "";

            if (temp2 != Constants.Ui32NotAvailable && temp2 != Constants.Ui32Error)
            {
                int temp1 = System.Convert.ToInt32(temp2);
                temp1 = temp1 - 40;
                if (temp1 <= 210 && temp1 >= -40)
                {
                    if (objSettingsManager.AllSettings.ApplicationSets.Unit == Units.SI)
                    {
                        temp = temp1.ToString() + " °C";
                    }
                    double f = Converter.UnitTransformations.TemperatureSI2US((double)temp1, -999999.0);
                    if (objSettingsManager.AllSettings.ApplicationSets.Unit == Units.US && f != (-999999.0))
                    {
                        temp = f.ToString() + " °F";
                    }
                    if (objSettingsManager.AllSettings.ApplicationSets.Unit == Units.CUST1)
                    {
                        temp = temp1.ToString() + " °C";
                    }
                }
                else
                {
                    return "----";
                }

                return temp;

            }
            return "---";

        }

        /// <summary>
        /// Values from 0 to 100 print as a whole percentage; larger values give '----'.
        /// </summary>
        private string GetOilLevelString(UInt32 level)
        {
            if (level != Constants.Ui32NotAvailable && level != Constants.Ui32Error)
            {
                string temp = "";
                if (level <= 100)
                {
                    temp = ((double)level).ToString("F0") + "%";
                }
                else
                {
                    temp = "----";
                }
                return temp;

            }
            return "---";
        }

        /// <summary>
        /// The raw value is divided by 2 and then by 5, which is division by 10 with truncation:
        /// 555 becomes 277, then 55, shown as 55%. Results above 100 give '----'.
        /// </summary>
        private string GetPedalLevelString(UInt32 level)
        {
            if (level != Constants.Ui32NotAvailable && level != Constants.Ui32Error)
            {
                string temp = "";
                level /= 2;
                level /= 5;
                if (level <= 100)
                {
                    temp = ((double)level).ToString("F0") + "%";
                }
                else
                {
                    temp = "----";
                }
                return temp;

            }
            return "---";
        }

        /// <summary>
        /// Torque up to 2000 is shown in Nm; larger values give '----'.
        /// </summary>
        private string GetTorqueString(UInt32 torque)
        {
            if (torque != Constants.Ui32NotAvailable && torque != Constants.Ui32Error)
            {
                string temp = "";
                if (torque <= 2000)
                {
                    temp = torque + " Nm";
                }
                else
                {
                    temp = "----";
                }
                return temp;

            }
            return "---";
        }

        /// <summary>
        /// Each known state shows an icon followed by its name. Control and Trigger share one icon
        /// file, and unknown values fall back to the not-available icon and text.
        /// </summary>
        private string GetMVStateString(UInt32 mvstate)
        {
            if (mvstate != Constants.Ui32NotAvailable && mvstate != Constants.Ui32Error)
            {
                string pathOFF = ResourceReportFilenames.FilenameImageMVstateOff;
                string pathON = ResourceReportFilenames.FilenameImageMVstateOn;
                string pathControlled = ResourceReportFilenames.FilenameImageMVstateControl;
                string pathTriggered = ResourceReportFilenames.FilenameImageMVstateControl;
                string pathFault = ResourceReportFilenames.FilenameImageMVstateFault;
                string pathNA = ResourceReportFilenames.FilenameImageMVstateNotAvailable;
                string pathNA2 = ResourceReportFilenames.FilenameImageMVstateNotAvailable;
                switch (mvstate)
                {
                    case (uint)MVStates.OFF:
                        {
                            return ("<img src='File:///" + Path.Combine(strPathHTMLImages, pathOFF) + "' alt='OFF'> OFF");
                        }
                    case (uint)MVStates.ON:
                        {
                            return ("<img src='File:///" + Path.Combine(strPathHTMLImages, pathON) + "' alt='ON'> ON");
                        }
                    case (uint)MVStates.Control:
                        {
                            return ("<img src='File:///" + Path.Combine(strPathHTMLImages, pathControlled) + "' alt='Controlled'> Controlled");
                        }
                    case (uint)MVStates.Trigger:
                        {
                            return ("<img src='File:///" + Path.Combine(strPathHTMLImages, pathTriggered) + "' alt='Triggered'> Triggered");
                        }
                    case (uint)MVStates.Fault:
                        {
                            return ("<img src='File:///" + Path.Combine(strPathHTMLImages, pathFault) + "' alt='Fault'> Fault");
                        }
                    case (uint)MVStates.NotAvailable:
                        {
                            return ("<img src='File:///" + Path.Combine(strPathHTMLImages, pathNA) + "' alt='Not available'> Not available");
                        }
                    default:
                        {
                            return ("<img src='File:///" + Path.Combine(strPathHTMLImages, pathNA2) + "' alt='Not available'> Not available");
                        }
                }
            }
            return "---";
        }

        /// <summary>
        /// sec is in whole seconds and is multiplied by 10 because GetTimeString expects tenths.
        /// Example: 3725 becomes 37250 and prints as '01 : 02 : 05'.
        /// </summary>
        private string GetPictureRelativeTimeString(UInt32 sec)
        {
            string TimeStr = "__ : __ :  __";
            if (sec < Int32.MaxValue)
            {
                TimeStr = GetTimeString((int)sec * 10);
            }
            return TimeStr;
        }

        /// <summary>
        /// Any field equal to 255 gives the placeholder; otherwise each field is padded to two
        /// digits.
        /// </summary>
        private string GetPictureAbsoluteTimeString(UInt32 hours, UInt32 minutes, UInt32 seconds)
        {
            string strTimeStr = "__ : __ :  __";
            string tempHHours = "";
            string tempHMinutes = "";
            string tempHSeconds = "";
            if (hours < 255)
            {
                tempHHours = hours.ToString("D2");
            }
            if (minutes < 255)
            {
                tempHMinutes = minutes.ToString("D2");
            }
            if (seconds < 255)
            {
                tempHSeconds = seconds.ToString("D2");
            }
            if ((hours == 255) || (minutes == 255) || (seconds == 255))
            {
                strTimeStr = "__ : __ :  __";
            }
            else
            {
                strTimeStr = tempHHours + " : " + tempHMinutes + " : " + tempHSeconds;
            }
            return strTimeStr;
        }

        /// <summary>
        /// Applies the same 255 rule to the date, with the year offset from 2000 as in
        /// GetTimeDateString.
        /// </summary>
        private string GetPictureAbsoluteDateString(UInt32 year, UInt32 month, UInt32 day)
        {
            string strDateStr = "____ - __ - __";
            string tempYear = "";
            string tempMonth = "";
            string tempDay = "";

            if (year < 255)
            {
                tempYear = (2000 + year).ToString("D4");
            }
            if (month < 255)
            {
                tempMonth = month.ToString("D2");
            }
            if (day < 255)
            {
                tempDay = day.ToString("D2");
            }
            if ((year == 255) || (month == 255) || (day == 255))
            {
                strDateStr = "____ - __ - __";
            }
            else
            {

                strDateStr = tempYear + " - " + tempMonth + " - " + tempDay;
            }
            return strDateStr;
        }

        /// <summary>
        /// Returns true from EventStates.ACTIV upward, the same threshold used by the state text
        /// and the activity icon.
        /// </summary>
        private bool IsActive(UInt32 Activevalue)
        {
            if (Activevalue >= (uint)EventStates.ACTIV)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Cuts the value to whole seconds. Hours below 10 are padded to two digits, and larger
        /// hours print in full. Example: 400000 gives 40000 s, which is 11 hours, 666 − 660 = 6
        /// minutes and 40000 − 39600 − 360 = 40 seconds, so '11 : 06 : 40'. The catch returns
        /// underscore placeholders.
        /// </summary>
        public string GetTimeString(Int32 value)
        {
            try
            {
                Int64 sec = value / 10;     //da Angaben in 0.1sec
                Int64 minutes = sec / 60;
                Int64 hours = minutes / 60;

                minutes -= (hours * 60);
                sec -= (hours * 60 * 60);
                sec = sec - (minutes * 60);

                string strtemp = "";
                if (hours < 10)
                {
                    strtemp = hours.ToString("D2") + " : " + minutes.ToString("D2") + " : " + sec.ToString("D2");
                }
                else
                {
                    strtemp = hours.ToString("D") + " : " + minutes.ToString("D2") + " : " + sec.ToString("D2");
                }

                return strtemp;

            }
            catch
            {
                return "__ : __ : __";

            }

        }
        #endregion
    }
}
