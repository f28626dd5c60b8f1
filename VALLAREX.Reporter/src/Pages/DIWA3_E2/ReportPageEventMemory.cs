/*
 * Builds the event-memory section of an HTML report from one ECU file. CreatePage makes the page
 * header, then CreateEventMemContent filters the ECU's events by the eight priority flags in the
 * reporting settings. It sorts them into errors (priority 1–2), faults (3–4), notes (5, 6 and 8)
 * and early warnings (7), and writes one overview page plus numbered detail pages for each group.
 * Group counts and group lists live in fields that CreateMajorTabPage, CreateMinorTabPage and the
 * page-writing loops read later, so they must be filled first. Helper methods turn priority, oil
 * temperature, engine speed and help-file lookups into text or image tags, following the
 * configured unit system.
 */
#region using

using System;
using System.IO;
using System.Text;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;

using VALLAREX.BasisApplicationLayer;
using VALLAREX.BasisApplicationLayer.Defines;
using VALLAREX.DiagnosticLayer.Defines;
using VALLAREX.BasisApplicationLayer.IO.HTML;


using VALLAREX.DiagnosticLayer.ECUFile;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using VALLAREX.DiagnosticLayer.EventINIFile;
using VALLAREX.DiagnosticLayer.E200;

using VALLAREX.BasisApplicationLayer.Converter;

#endregion

namespace VALLAREX.Reporter.Pages.DIWA3_E2
{
    /// <summary>
    /// Page path fields, the header generator, the language reader, the settings manager, the
    /// shared table formats and WriteHTMLPage are used here without being declared, so they come
    /// from ReportPage. One instance keeps its counters and lists between the calls made while one
    /// page is built.
    /// </summary>
    public class ReportPageEventMemory : ReportPage
    {
        #region "Definitions"

        /// <summary>
        /// Names the five major tabs. CreateMajorTabPage marks the matching tab as current, and
        /// CreateMinorTabPage uses the value to pick a group's count, list, label and file name.
        /// </summary>
        enum ReportPages
        {
            Error = 0,
            Fault = 1,
            Note = 2,
            Early = 3,
            General = 4,
        };

        #endregion

        #region "Private"

        /// <summary>
        /// Status block (filter text, filter image, stored or deleted state) from
        /// CreateEventMemStatusCode. It is passed into the regenerated page header.
        /// </summary>
        private string strHTMLCodeEventMemHeader = "";

        /// <summary>
        /// Minor tab strips, one array per group. When a group has more than one event, entry n-1
        /// is the strip with event n marked current and belongs to detail page n. Otherwise the
        /// array holds a single "&lt;br&gt;" and is never indexed by the page loops.
        /// </summary>
        private string[] strHTMLCodeEventMemNavMinorError;
        private string[] strHTMLCodeEventMemNavMinorFault;
        private string[] strHTMLCodeEventMemNavMinorNote;
        private string[] strHTMLCodeEventMemNavMinorEarly;

        /// <summary>
        /// Major tab strips with the same five tabs. They differ only in which tab is flagged
        /// current, so each detail page shows its own group highlighted.
        /// </summary>
        private string strHTMLCodeEventMemNavMajorError = "";
        private string strHTMLCodeEventMemNavMajorFault = "";
        private string strHTMLCodeEventMemNavMajorNote = "";
        private string strHTMLCodeEventMemNavMajorGeneral = "";
        private string strHTMLCodeEventMemNavMajorEarly = "";

        /// <summary>
        /// Counts of filtered events in total and per group, set by the first loop in
        /// CreateEventMemContent. Each group count must equal the Count of the matching list below,
        /// because CreateMinorTabPage indexes the list up to this number.
        /// </summary>
        private uint iNrOfEvents;
        private uint iNrOfErrors;
        private uint iNrOfFaults;
        private uint iNrOfNotes;
        private uint iNrOfEarlyWarnings;

        /// <summary>
        /// Filtered events per group in their original EventList order, filled by the second loop
        /// in CreateEventMemContent. Detail page n of a group shows element n-1 of its list.
        /// </summary>
        private List<E200_EcuEvent> AllEventsArray;
        private List<E200_EcuEvent> AllErrorsArray;
        private List<E200_EcuEvent> AllFaultsArray;
        private List<E200_EcuEvent> AllNotesArray;
        private List<E200_EcuEvent> AllEarlyWarningsArray;

        private EventINIManager EvINImanager;
        private List<string> ReplaceList;

        /// <summary>
        /// Table formats set up in the constructor. FormatWhiteValue styles the value slot of the
        /// single-event table in GetHTMLCodeEventOverviewTab.
        /// </summary>
        private HtmlTabFieldFormat FormatExpertHeadEmpty;
        private HtmlTabFieldFormat FormatExpertHeadBlue;
        private HtmlTabFieldFormat FormatExpertHeadValue;
        private HtmlTabFieldFormat FormatEventMemberDropDownText;
        private HtmlTabFieldFormat FormatEventMemberDropDownEmpty;
        private HtmlTabFieldFormat FormatWhiteValue;

        #endregion

        #region "Public Funktions"

        /// <summary>
        /// Fixes the main page file as path combined with FilenamePageEventMemoryGeneral. The
        /// numbered detail pages are later written into the same folder, so path must be the report
        /// folder.
        /// </summary>
        public ReportPageEventMemory(string path)
        {
            strPathHTMLReport = path;
            strFilenamePage = Path.Combine(strPathHTMLReport, ResourceReportFilenames.FilenamePageEventMemoryGeneral);

            ReplaceList = new List<string>();
            ReplaceList.Add("|");

            FormatExpertHeadEmpty = new HtmlTabFieldFormat();
            FormatExpertHeadBlue = new HtmlTabFieldFormat();
            FormatExpertHeadValue = new HtmlTabFieldFormat();
            FormatEventMemberDropDownText = new HtmlTabFieldFormat();
            FormatEventMemberDropDownEmpty = new HtmlTabFieldFormat();


            // The two drop-down formats differ only in their style class, so text and empty cells
            // line up at the same width.
            FormatEventMemberDropDownText.align = VALLAREX.BasisApplicationLayer.IO.HTML.Alignment.left;
            FormatEventMemberDropDownText.valign = VALLAREX.BasisApplicationLayer.IO.HTML.Valignment.middle;
            FormatEventMemberDropDownText.width = 230;
            FormatEventMemberDropDownText.classe = HtmlStyle.BgLightBlueBright;

            FormatEventMemberDropDownEmpty.align = VALLAREX.BasisApplicationLayer.IO.HTML.Alignment.left;
            FormatEventMemberDropDownEmpty.valign = VALLAREX.BasisApplicationLayer.IO.HTML.Valignment.middle;
            FormatEventMemberDropDownEmpty.width = 230;
            FormatEventMemberDropDownEmpty.classe = HtmlStyle.BgLightBlue;

            FormatExpertHeadEmpty.prozent = false;
            FormatExpertHeadEmpty.align = VALLAREX.BasisApplicationLayer.IO.HTML.Alignment.left;
            FormatExpertHeadEmpty.valign = VALLAREX.BasisApplicationLayer.IO.HTML.Valignment.middle;
            FormatExpertHeadEmpty.width = 55;
            FormatExpertHeadEmpty.prozent = false;

            FormatExpertHeadBlue.align = VALLAREX.BasisApplicationLayer.IO.HTML.Alignment.left;
            FormatExpertHeadBlue.valign = VALLAREX.BasisApplicationLayer.IO.HTML.Valignment.middle;
            FormatExpertHeadBlue.width = -1;
            FormatExpertHeadBlue.prozent = false;
            FormatExpertHeadBlue.classe = HtmlStyle.BlueBright;

            FormatExpertHeadValue.align = VALLAREX.BasisApplicationLayer.IO.HTML.Alignment.left;
            FormatExpertHeadValue.valign = VALLAREX.BasisApplicationLayer.IO.HTML.Valignment.middle;
            FormatExpertHeadValue.width = -1;
            FormatExpertHeadValue.prozent = false;
            FormatExpertHeadValue.classe = HtmlStyle.WhiteBlueBright;

            FormatWhiteValue = new HtmlTabFieldFormat();
            FormatWhiteValue.align = VALLAREX.BasisApplicationLayer.IO.HTML.Alignment.left;
            FormatWhiteValue.valign = VALLAREX.BasisApplicationLayer.IO.HTML.Valignment.middle;
            FormatWhiteValue.width = -1;
            FormatWhiteValue.prozent = false;
            FormatWhiteValue.classe = HtmlStyle.White;
            FormatWhiteValue.useID = 0;

            this.FormatExpertHeadEmpty.useID = 0;
            this.FormatExpertHeadBlue.useID = 0;
            this.FormatExpertHeadValue.useID = 0;
        }

        /// <summary>
        /// Entry point for one ECU file. It builds a plain header, lets CreateEventMemContent fill
        /// strHTMLCodeContent and write the detail pages, then writes the main page.
        /// CreateEventMemContent catches its own exceptions, so this catch sees failures from the
        /// header generator or from the final WriteHTMLPage.
        /// </summary>
        public ReportingResult CreatePage(KWP_DIWA3_E200_ECUFile dataObject)
        {
            try
            {
                objPageHeaderGen = new ReportPageHeaderGenerator(ReportContentPages.ContentPageEventMem, dataObject);
                // This header has no status block yet. When events exist, CreateEventMemContent
                // replaces strHTMLCodeHeader with a version that carries the status block, so this
                // assignment must come first.
                strHTMLCodeHeader = objPageHeaderGen.GetHeaderHTMLTab();

                CreateEventMemContent(dataObject);

                // Writes the overview content, or a message, to the main page named in the
                // constructor. The numbered detail pages have already been written by this point.
                WriteHTMLPage(strFilenamePage, strHTMLCodeContent, "", JSEndCodeForHeader);

                return new ReportingResult() { ResultIsValid = true };
            }
            catch (Exception ex)
            {
                // Any exception becomes a PageIOError result that carries the exception message
                // instead of being thrown to the caller.
                return new ReportingResult() { PageState = ReportPageState.PageIOError, Message = ex.Message.ToString(), ResultIsValid = false };
            }
        }

        /// <summary>
        /// Fills strHTMLCodeContent and writes every detail page. The order is fixed: count the
        /// events, build the group lists, build the status block and header, build the tab strips
        /// from the counts and lists, then write the pages. An invalid data block yields the
        /// ID_000044 message, and a null or empty event list yields the ID_003005 message.
        /// </summary>
        private void CreateEventMemContent(KWP_DIWA3_E200_ECUFile dataObject)
        {
            try
            {
                //check if any ECU data is available
                if (dataObject.EventMemoryData.DataIsValid == true)
                {
                    // A null list and an empty list lead to the same ID_003005 message, set in the
                    // two else branches below.
                    if (dataObject.EventMemoryData.EventList != null)
                    {
                        if (dataObject.EventMemoryData.EventList.Count > 0)
                        {
                            // calculate number of affected events
                            //***********************************************************************
                            iNrOfErrors = 0;
                            iNrOfEvents = 0;
                            iNrOfEarlyWarnings = 0;
                            iNrOfFaults = 0;
                            iNrOfNotes = 0;
                            // First pass counts events whose priority flag is on. Example:
                            // priorities [1, 3, 7, 5] with only Prio5 switched off give errors 1,
                            // faults 1, early warnings 1, notes 0 and events 3. A priority outside
                            // 1–8 matches no branch and is not counted.
                            for (int i = 0; i < dataObject.EventMemoryData.EventList.Count; i++)
                            {
                                if ((this.objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio1 == true) && (dataObject.EventMemoryData.EventList[i].Priority == 1))
                                {
                                    iNrOfErrors++;
                                    iNrOfEvents++;
                                }

                                if ((this.objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio2 == true) && (dataObject.EventMemoryData.EventList[i].Priority == 2))
                                {
                                    iNrOfErrors++;
                                    iNrOfEvents++;
                                }

                                if ((this.objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio3 == true) && (dataObject.EventMemoryData.EventList[i].Priority == 3))
                                {
                                    iNrOfFaults++;
                                    iNrOfEvents++;
                                }

                                if ((this.objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio4 == true) && (dataObject.EventMemoryData.EventList[i].Priority == 4))
                                {
                                    iNrOfFaults++;
                                    iNrOfEvents++;
                                }

                                if ((this.objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio5 == true) && (dataObject.EventMemoryData.EventList[i].Priority == 5))
                                {
                                    iNrOfNotes++;
                                    iNrOfEvents++;
                                }

                                if ((this.objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio6 == true) && (dataObject.EventMemoryData.EventList[i].Priority == 6))
                                {
                                    iNrOfNotes++;
                                    iNrOfEvents++;
                                }

                                // Prio8 is tested before Prio7, but each event has only one
                                // priority, so at most one branch fires and the order does not
                                // change any count.
                                if ((this.objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio8 == true) && (dataObject.EventMemoryData.EventList[i].Priority == 8))
                                {
                                    iNrOfNotes++;
                                    iNrOfEvents++;
                                }

                                if ((this.objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio7 == true) && (dataObject.EventMemoryData.EventList[i].Priority == 7))
                                {
                                    iNrOfEarlyWarnings++;
                                    iNrOfEvents++;
                                }
                            }

                            // create arrays for filtered events, errors, early warnings and faults
                            //***********************************************************************
                            this.AllEventsArray = new List<E200_EcuEvent>();
                            this.AllErrorsArray = new List<E200_EcuEvent>();
                            this.AllFaultsArray = new List<E200_EcuEvent>();
                            this.AllNotesArray = new List<E200_EcuEvent>();
                            this.AllEarlyWarningsArray = new List<E200_EcuEvent>();

                            int AllEventIndex = 0;
                            int AllErrorIndex = 0;
                            int AllFaultIndex = 0;
                            int AllNoteIndex = 0;
                            int AllEarlyIndex = 0;
                            // Second pass repeats the same filter and grouping as the counting
                            // loop. Both loops must stay in step: if a priority were counted but
                            // not added to its list, CreateMinorTabPage and the page loops would
                            // index past the end of the list.
                            for (int iCounter = 0; iCounter < dataObject.EventMemoryData.EventList.Count; iCounter++)
                            {
                                if ((this.objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio1 == true && dataObject.EventMemoryData.EventList[iCounter].Priority == 1) ||
                                   (this.objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio2 == true && dataObject.EventMemoryData.EventList[iCounter].Priority == 2) ||
                                   (this.objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio3 == true && dataObject.EventMemoryData.EventList[iCounter].Priority == 3) ||
                                   (this.objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio4 == true && dataObject.EventMemoryData.EventList[iCounter].Priority == 4) ||
                                   (this.objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio5 == true && dataObject.EventMemoryData.EventList[iCounter].Priority == 5) ||
                                   (this.objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio6 == true && dataObject.EventMemoryData.EventList[iCounter].Priority == 6) ||
                                   (this.objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio7 == true && dataObject.EventMemoryData.EventList[iCounter].Priority == 7) ||
                                   (this.objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio8 == true && dataObject.EventMemoryData.EventList[iCounter].Priority == 8))
                                {
                                    AllEventsArray.Add(dataObject.EventMemoryData.EventList[iCounter]);
                                    AllEventIndex++;

                                    // Grouping rules: priorities 1 and 2 go to errors, 3 and 4 to
                                    // faults, 5, 6 and 8 to notes, and 7 to early warnings.
                                    // GetPrioTextINICode uses the same grouping for its text keys.
                                    if (dataObject.EventMemoryData.EventList[iCounter].Priority == 1 || dataObject.EventMemoryData.EventList[iCounter].Priority == 2)
                                    {
                                        AllErrorsArray.Add(dataObject.EventMemoryData.EventList[iCounter]);
                                        AllErrorIndex++;
                                    }

                                    if (dataObject.EventMemoryData.EventList[iCounter].Priority == 3 || dataObject.EventMemoryData.EventList[iCounter].Priority == 4)
                                    {
                                        AllFaultsArray.Add(dataObject.EventMemoryData.EventList[iCounter]);
                                        AllFaultIndex++;
                                    }

                                    if (dataObject.EventMemoryData.EventList[iCounter].Priority == 5 || dataObject.EventMemoryData.EventList[iCounter].Priority == 6 || dataObject.EventMemoryData.EventList[iCounter].Priority == 8)
                                    {
                                        AllNotesArray.Add(dataObject.EventMemoryData.EventList[iCounter]);
                                        AllNoteIndex++;
                                    }

                                    if (dataObject.EventMemoryData.EventList[iCounter].Priority == 7)
                                    {
                                        AllEarlyWarningsArray.Add(dataObject.EventMemoryData.EventList[iCounter]);
                                        AllEarlyIndex++;
                                    }
                                }
                            }

                            //create html code for content
                            //***********************************************************************
                            bool EventMemIsDeleted = false;

                            // Zero means no event passed the filter. The state then shows as
                            // deleted even when EventList held entries that the priority settings
                            // hid.
                            if (iNrOfEvents == 0)
                            {
                                EventMemIsDeleted = true;
                            }

                            // Besides returning the status table, this call creates the EventMem
                            // subfolder and saves the Priority.png filter picture that the table
                            // links to.
                            strHTMLCodeEventMemHeader = CreateEventMemStatusCode(EventMemIsDeleted);

                            // create html code tab navigation
                            //***********************************************************************
                            this.strHTMLCodeHeader = this.objPageHeaderGen.GetHeaderHTMLTab(this.strHTMLCodeEventMemHeader);
                            // All five major strips are built after the counts are known, because
                            // every tab name shows its group's count in brackets.
                            strHTMLCodeEventMemNavMajorError = this.CreateMajorTabPage(ReportPages.Error);
                            strHTMLCodeEventMemNavMajorFault = this.CreateMajorTabPage(ReportPages.Fault);
                            strHTMLCodeEventMemNavMajorNote = this.CreateMajorTabPage(ReportPages.Note);
                            strHTMLCodeEventMemNavMajorEarly = this.CreateMajorTabPage(ReportPages.Early);
                            strHTMLCodeEventMemNavMajorGeneral = this.CreateMajorTabPage(ReportPages.General);

                            // Minor strips are built from the group lists, so the second pass must
                            // have run before these calls. No strip exists for the overview group.
                            strHTMLCodeEventMemNavMinorError = this.CreateMinorTabPage(ReportPages.Error);
                            strHTMLCodeEventMemNavMinorFault = this.CreateMinorTabPage(ReportPages.Fault);
                            strHTMLCodeEventMemNavMinorNote = this.CreateMinorTabPage(ReportPages.Note);
                            strHTMLCodeEventMemNavMinorEarly = this.CreateMinorTabPage(ReportPages.Early);


                            // create html code content
                            //***********************************************************************
                            strHTMLCodeContent = strHTMLCodeContent + this.strHTMLCodeEventMemNavMajorGeneral + "<br>" + this.GeneralEventTab(dataObject);
                            // The overview page gets the major strip with the overview tab
                            // current, followed by the table of all filtered events from
                            // GeneralEventTab. Each detail page gets a two-entry result from
                            // SingleEventTab: entry 0 is the body and entry 1 the script passed as
                            // WriteHTMLPage's last argument.
                            string[] strSingleEventTab;

                            {
                                //Create all EventMem Page's (Error)
                                if (iNrOfErrors > 1)
                                {
                                    // Example with 3 errors: pages 1_, 2_ and 3_ plus
                                    // FilenamePageEventMemoryError are written, each with the
                                    // error major strip, its own minor strip (index iCounter-1)
                                    // and the event table.
                                    for (int iCounter = 1; iCounter <= iNrOfErrors; iCounter++)
                                    {
                                        strSingleEventTab = this.SingleEventTab(iCounter, AllErrorsArray);
                                        WriteHTMLPage(Path.Combine(strPathHTMLReport, iCounter.ToString() + "_" + ResourceReportFilenames.FilenamePageEventMemoryError), this.strHTMLCodeEventMemNavMajorError + "<br class='comment01'>" + this.strHTMLCodeEventMemNavMinorError[iCounter - 1] + "<br  class='comment01'>" + strSingleEventTab[0], ResourceReportHTMLCode.HTMLCodeJSEventMem, strSingleEventTab[1]);
                                    }
                                }
                                else
                                {
                                    // With one error, a single 1_ page is written without a minor
                                    // strip. With none, SingleEventTab(1, empty list) returns the
                                    // ID_003004 message and an empty script, so the 1_ page still
                                    // exists for the major tab link to open.
                                    strSingleEventTab = this.SingleEventTab(1, AllErrorsArray);
                                    WriteHTMLPage(Path.Combine(strPathHTMLReport, "1_" + ResourceReportFilenames.FilenamePageEventMemoryError), this.strHTMLCodeEventMemNavMajorError + "<br  class='comment01'>" + strSingleEventTab[0], ResourceReportHTMLCode.HTMLCodeJSEventMem, strSingleEventTab[1]);
                                }
                            }

                            {
                                //Create all EventMem Page's (Fault)
                                if (iNrOfFaults > 1)
                                {
                                    // Same scheme as the errors, using the fault list, counts and
                                    // file name.
                                    for (int iCounter = 1; iCounter <= iNrOfFaults; iCounter++)
                                    {
                                        strSingleEventTab = this.SingleEventTab(iCounter, AllFaultsArray);
                                        WriteHTMLPage(Path.Combine(strPathHTMLReport, iCounter.ToString() + "_" + ResourceReportFilenames.FilenamePageEventMemoryFault), this.strHTMLCodeEventMemNavMajorFault + "<br class='comment01'>" + this.strHTMLCodeEventMemNavMinorFault[iCounter - 1] + "<br class='comment01'>" + strSingleEventTab[0], ResourceReportHTMLCode.HTMLCodeJSEventMem, strSingleEventTab[1]);
                                    }
                                }
                                else
                                {
                                    // Single or zero faults still produce a 1_ page, so the fault
                                    // tab link in CreateMajorTabPage always has a target.
                                    strSingleEventTab = this.SingleEventTab(1, AllFaultsArray);
                                    WriteHTMLPage(Path.Combine(strPathHTMLReport, "1_" + ResourceReportFilenames.FilenamePageEventMemoryFault), this.strHTMLCodeEventMemNavMajorFault + "<br class='comment01'>" + strSingleEventTab[0], ResourceReportHTMLCode.HTMLCodeJSEventMem, strSingleEventTab[1]);
                                }
                            }

                            {
                                //Create all EventMem Page's (Note)
                                if (iNrOfNotes > 1)
                                {
                                    // Same scheme for notes, which cover priorities 5, 6 and 8.
                                    for (int iCounter = 1; iCounter <= iNrOfNotes; iCounter++)
                                    {
                                        strSingleEventTab = this.SingleEventTab(iCounter, AllNotesArray);
                                        WriteHTMLPage(Path.Combine(strPathHTMLReport, iCounter.ToString() + "_" + ResourceReportFilenames.FilenamePageEventMemoryNote), this.strHTMLCodeEventMemNavMajorNote + "<br class='comment01'>" + this.strHTMLCodeEventMemNavMinorNote[iCounter - 1] + "<br class='comment01'>" + strSingleEventTab[0], ResourceReportHTMLCode.HTMLCodeJSEventMem, strSingleEventTab[1]);
                                    }
                                }
                                else
                                {
                                    strSingleEventTab = this.SingleEventTab(1, AllNotesArray);
                                    WriteHTMLPage(Path.Combine(strPathHTMLReport, "1_" + ResourceReportFilenames.FilenamePageEventMemoryNote), this.strHTMLCodeEventMemNavMajorNote + "<br class='comment01'>" + strSingleEventTab[0], ResourceReportHTMLCode.HTMLCodeJSEventMem, strSingleEventTab[1]);
                                }
                            }

                            {
                                //Create all EventMem Page's (Early Warning)
                                if (iNrOfEarlyWarnings > 1)
                                {
                                    // Same scheme for early warnings, which cover priority 7 only.
                                    for (int iCounter = 1; iCounter <= iNrOfEarlyWarnings; iCounter++)
                                    {
                                        strSingleEventTab = this.SingleEventTab(iCounter, AllEarlyWarningsArray);
                                        WriteHTMLPage(Path.Combine(strPathHTMLReport, iCounter.ToString() + "_" + ResourceReportFilenames.FilenamePageEventMemoryEarlyWarning), this.strHTMLCodeEventMemNavMajorEarly + "<br class='comment01'>" + this.strHTMLCodeEventMemNavMinorEarly[iCounter - 1] + "<br class='comment01'>" + strSingleEventTab[0], ResourceReportHTMLCode.HTMLCodeJSEventMem, strSingleEventTab[1]);
                                    }
                                }
                                else
                                {
                                    strSingleEventTab = this.SingleEventTab(1, AllEarlyWarningsArray);
                                    WriteHTMLPage(Path.Combine(strPathHTMLReport, "1_" + ResourceReportFilenames.FilenamePageEventMemoryEarlyWarning), this.strHTMLCodeEventMemNavMajorEarly + "<br class='comment01'>" + strSingleEventTab[0], ResourceReportHTMLCode.HTMLCodeJSEventMem, strSingleEventTab[1]);
                                }
                            }
                        }
                        else
                        {
                            // Event list exists but has no entries.
                            strHTMLCodeContent = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("EventMemory", "ID_003005", "?_Empty"), ResourceReportFilenames.FilenameImageInfo).ToString();
                        }
                    }
                    else
                    {
                        // EventList is null, which gives the same text as an empty list.
                        strHTMLCodeContent = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("EventMemory", "ID_003005", "?_Empty"), ResourceReportFilenames.FilenameImageInfo).ToString();
                    }
                }
                else
                {
                    // Data block is marked invalid, so the page only shows the ID_000044 message.
                    strHTMLCodeContent = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("EventMemory", "ID_000044", "?_Empty"), ResourceReportFilenames.FilenameImageInfo).ToString();
                }
            }
            catch (Exception ex)
            {
                // Any failure while building content is shown in a message box with message, stack
                // trace and source. The page content is then replaced by the ID_000044 message
                // with the attention image, so CreatePage still writes a main page.
                MessageBox.Show(ex.Message.ToString() + ex.StackTrace.ToString() + ex.Source.ToString());
                strHTMLCodeContent = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("EventMemory", "ID_000044", "?_Empty"), ResourceReportFilenames.FilenameImageAttention).ToString();
            }
        }

        #region "Fuctions for Event Overview Tab"

        /// <summary>
        /// Builds the overview table of all filtered events. The first array index selects the
        /// field (13 kinds) and the second selects the event, with slot 0 holding the labels. When
        /// no event passed the filter, the ID_003005 message is returned instead.
        /// </summary>
        private string GeneralEventTab(KWP_DIWA3_E200_ECUFile dataObject)
        {

            // iNrOfEvents must already hold the filtered count, because the table width below is
            // derived from it.
            if ((iNrOfEvents > 0) && (dataObject.EventMemoryData.DataIsValid == true))
            {
                // initialize event data manager for formatted data
                EventDataManager objEventDataManager = new EventDataManager();

                // One slot per counted event plus one for the labels. Example: 3 filtered events
                // give [13, 4]. The loop below fills slots 1 to 3 using the same filter that
                // produced the count.
                HtmlTabField[,] FormatExpert = new HtmlTabField[13, iNrOfEvents + 1];

                // create legend row in first column
                //*************************************************************************
                FormatExpert[0, 0].value = "";
                FormatExpert[1, 0].value = "";
                // Labels for fields 2 to 12. Fields 0 and 1 stay empty here and, for each event,
                // hold an empty cell and the priority image.
                FormatExpert[2, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000060", "???");
                FormatExpert[3, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000061", "???");
                FormatExpert[4, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000062", "???") + " <BR> " + objXmlReader.GetLanguageNode("EventMemory", "ID_000063", "???");
                FormatExpert[5, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000064", "Not available");
                FormatExpert[6, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000065", "Not available");
                FormatExpert[7, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000071", "???");
                FormatExpert[8, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000072", "???");
                FormatExpert[9, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000073", "???");
                FormatExpert[10, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000154", "???");
                FormatExpert[11, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000117", "???");
                FormatExpert[12, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000155", "???");

                FormatExpert[0, 0].format = FormatEmptyValue;
                FormatExpert[1, 0].format = FormatEmptyValue;
                FormatExpert[2, 0].format = FormatHLegendBlueBright;
                FormatExpert[3, 0].format = FormatVLegendeBright;
                FormatExpert[4, 0].format = FormatVLegendeBright;
                FormatExpert[5, 0].format = FormatVLegendeBright;
                FormatExpert[6, 0].format = FormatVLegendeBright;
                FormatExpert[7, 0].format = FormatVLegendeBright;
                FormatExpert[8, 0].format = FormatVLegendeBright;
                FormatExpert[9, 0].format = FormatVLegendeBright;
                FormatExpert[10, 0].format = FormatVLegendeBright;
                FormatExpert[11, 0].format = FormatVLegendeBright;
                FormatExpert[12, 0].format = FormatVLegendeBright;

                // Get all data from selected output file
                //*************************************************************************
                int i = 0;
                // i counts only the events shown and picks the table slot (i + 1). k counts every
                // event in EventList, so the N° label is the event's 1-based position in the
                // unfiltered list. Example: priorities [1, 5, 3] with Prio5 off give slots 1 and 2
                // labelled N° 1 and N° 3.
                int k = 1;

                foreach (E200_EcuEvent data in dataObject.EventMemoryData.EventList)
                {
                    if ((data.Priority == 1 && objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio1 == true) ||
                        (data.Priority == 2 && objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio2 == true) ||
                        (data.Priority == 3 && objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio3 == true) ||
                        (data.Priority == 4 && objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio4 == true) ||
                        (data.Priority == 5 && objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio5 == true) ||
                        (data.Priority == 6 && objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio6 == true) ||
                        (data.Priority == 7 && objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio7 == true) ||
                        (data.Priority == 8 && objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio8 == true))
                    {
                        // Formatted data comes from EventDataManager. When DataIsValid is false,
                        // fields 2 to 12 show "n.a." and fields 0 and 1 are left unset.
                        E200_EventData EventData = objEventDataManager.GetEventData(data);

                        if (EventData.DataIsValid == true)
                        {
                            FormatExpert[0, i + 1].value = "";
                            // Priorities 1 to 8 map to their own image, and any other value maps
                            // to the Prio255 image.
                            FormatExpert[1, i + 1].value = GetPrioImageString(EventData.Priority);
                            FormatExpert[2, i + 1].value = "N° " + k;
                            // "X3" formats in uppercase hex with at least three digits. Example:
                            // location 26 and type 5 become "01Ah   005h".
                            FormatExpert[3, i + 1].value = EventData.ErrorLocation.ToString("X3") + "h" + "   " + EventData.ErrorTyp.ToString("X3") + "h";
                            FormatExpert[4, i + 1].value = GetRepairManualLinksString(EventData);
                            FormatExpert[5, i + 1].value = EventData.Fehlerort;
                            // Constants.strError is replaced by "---" so the error marker text is
                            // not shown as a fault type.
                            if (EventData.Fehlerart != Constants.strError)
                                FormatExpert[6, i + 1].value = EventData.Fehlerart;
                            else
                                FormatExpert[6, i + 1].value = "---";
                            FormatExpert[7, i + 1].value = EventData.Priority.ToString();
                            // The priority text key uses the group label ids, so this cell shows
                            // the same word as the group's major tab. A priority outside 1–8 gives
                            // the key "ID_" and its "???" default.
                            FormatExpert[8, i + 1].value = objXmlReader.GetLanguageNode("EventMemory", "ID_" + GetPrioTextINICode(EventData.Priority), "???");
                            FormatExpert[9, i + 1].value = EventData.Frequency.ToString();
                            // Oil temperature outside −40 to 210 shows "----", and a missing or
                            // error value shows "---".
                            FormatExpert[10, i + 1].value = GetOilTempString(EventData.Öltemperatur);
                            // Engine speed above 3000 shows "----", and a missing or error value
                            // shows "---".
                            FormatExpert[11, i + 1].value = GetEngineSpeedString(EventData.Motordrehzahl);
                            if (EventData.Betriebszustand != Constants.strError)
                                FormatExpert[12, i + 1].value = EventData.Betriebszustand;
                            else
                                FormatExpert[12, i + 1].value = "---";
                        }
                        else
                        {
                            FormatExpert[2, i + 1].value = "n.a.";
                            FormatExpert[3, i + 1].value = "n.a.";
                            FormatExpert[4, i + 1].value = "n.a.";
                            FormatExpert[5, i + 1].value = "n.a.";
                            FormatExpert[6, i + 1].value = "n.a.";
                            FormatExpert[7, i + 1].value = "n.a.";
                            FormatExpert[8, i + 1].value = "n.a.";
                            FormatExpert[9, i + 1].value = "n.a.";
                            FormatExpert[10, i + 1].value = "n.a.";
                            FormatExpert[11, i + 1].value = "n.a.";
                            FormatExpert[12, i + 1].value = "n.a.";
                        }

                        FormatExpert[0, i + 1].format = FormatEmptyValue;
                        FormatExpert[1, i + 1].format = FormatEmptyValue;
                        FormatExpert[2, i + 1].format = FormatHLegendBlueBright;
                        FormatExpert[3, i + 1].format = FormatValueBright;
                        FormatExpert[4, i + 1].format = FormatValueBright;
                        FormatExpert[5, i + 1].format = FormatValueBright;
                        FormatExpert[6, i + 1].format = FormatValueBright;
                        FormatExpert[7, i + 1].format = FormatValueBright;
                        FormatExpert[8, i + 1].format = FormatValueBright;
                        FormatExpert[9, i + 1].format = FormatValueBright;
                        FormatExpert[10, i + 1].format = FormatValueBright;
                        FormatExpert[11, i + 1].format = FormatValueBright;
                        FormatExpert[12, i + 1].format = FormatValueBright;

                        // Advances only for shown events, so i never exceeds iNrOfEvents and every
                        // slot up to iNrOfEvents is written.
                        i++;

                    }
                    // Advances for every event, including the ones the filter hides.
                    k++;
                }
                return HTMLWriter.Table(FormatExpert, 0, 0, 100, true).ToString();
            }
            else
            {
                // Reached when no event passed the filter or the data block is invalid.
                return GetHTMLCodeNoEvent();
            }
        }

        /// <summary>
        /// Returns the body and script for the detail page of event EventNr, which is 1-based, from
        /// the given group list. When EventNr exceeds the list size, for example 1 on an empty
        /// list, entry 0 holds the ID_003004 message and entry 1 is empty. The local array shadows
        /// the page-content field of the same name.
        /// </summary>
        private string[] SingleEventTab(int EventNr, List<E200_EcuEvent> EventsArray)
        {
            string[] strHTMLCodeContent = new string[2];

            // Only the upper bound is checked. Callers always pass 1 or more, counting up to the
            // group size.
            if (EventNr <= EventsArray.Count)
            {
                string strCode = "";
                string HTMLCodeEventOverviewTab = "";
                string HTMLCodeEventStaticTab = "";
                string HTMLCodeEventDynamicTab = "";
                string HTMLCodeEventRegTab = "";
                string HTMLCodeEventXT5Tab = "";
                string HTMLCodeEventExpertTab = "";
                string HTMLCodeEventHeader = "";

                // Converts to the 0-based list index expected by GetHTMLCodeEventOverviewTab.
                EventNr--;

                // Returns a message instead of throwing when building the table fails, so one bad
                // event does not stop the other pages.
                HTMLCodeEventOverviewTab = this.GetHTMLCodeEventOverviewTab(EventNr, EventsArray);

                // The header and the five block contents are set to empty strings, so only the
                // overview table carries data on the page.
                HTMLCodeEventStaticTab = "";
                HTMLCodeEventRegTab = "";
                HTMLCodeEventDynamicTab = "";
                HTMLCodeEventXT5Tab = "";
                HTMLCodeEventExpertTab = "";
                HTMLCodeEventHeader = "";

                strCode = HTMLCodeEventHeader + "<br><br>" + HTMLCodeEventOverviewTab + "<br>";

                strCode += "<br>";

                // Blocks EventMemBlockID1 to 5 share their numbering with the ShowEMB1() to
                // ShowEMB5() links made in GetHTMLCodeEventRegTabs. Only block 1 starts visible.
                strCode = strCode + "<div id='EventMemBlockID1'  style='display:block'>" + HTMLCodeEventStaticTab + "</div>";

                strCode = strCode + "<div id='EventMemBlockID2'  style='display:none'>" + HTMLCodeEventRegTab + "</div>";

                strCode = strCode + "<div id='EventMemBlockID3'  style='display:none'>" + HTMLCodeEventDynamicTab + "</div>";

                strCode = strCode + "<div id='EventMemBlockID4'  style='display:none'>" + HTMLCodeEventXT5Tab + "</div>";

                strCode = strCode + "<div id='EventMemBlockID5'  style='display:none'>" + HTMLCodeEventExpertTab + "</div>";

                strHTMLCodeContent[0] = strCode;
                // Script returned separately so the page writer can place it apart from the body,
                // where it calls CheckEventTabCookieSetting.
                strHTMLCodeContent[1] = "<script type='text/javascript'> CheckEventTabCookieSetting();  </script>";

                return strHTMLCodeContent;
            }
            else
            {
                // Empty script, because the message page has no event blocks.
                strHTMLCodeContent[0] = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("EventMemory", "ID_003004", "?_Empty"), ResourceReportFilenames.FilenameImageInfo).ToString();
                strHTMLCodeContent[1] = "";

                return strHTMLCodeContent;
            }
        }

        /// <summary>
        /// Message shown when no event passed the filter. It uses the same ID_003005 text as the
        /// empty-list case in CreateEventMemContent.
        /// </summary>
        private string GetHTMLCodeNoEvent()
        {
            //fill data cells
            StringBuilder sb = new StringBuilder("");

            sb.Append(HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("EventMemory", "ID_003005", "?_Empty"), ResourceReportFilenames.FilenameImageInfo).ToString());

            return sb.ToString();
        }

        /// <summary>
        /// The help page is &lt;PathDescFiles&gt;\&lt;lang&gt;\EventHelp\&lt;EventHelpPage&gt;_&lt;lang&gt;.htm.
        /// A link to it is created only if that file exists. Otherwise the "not available" repair
        /// manual icon is shown without a link.
        /// </summary>
        private string GetRepairManualLinksString(E200_EventData EventData)
        {
            // Example: PathDescFiles "D:\desc", language "en" and help page "P12" give
            // D:\desc\en\EventHelp\P12_en.htm. The language appears twice, as folder and as file
            // suffix.
            string sFile = Path.Combine(objSettingsManager.AllSettings.PathsAndFilesSets.PathDescFiles, this.objSettingsManager.AllSettings.ApplicationSets.ActualHelpDescLanguage.ToString() + "\\EventHelp\\" + EventData.EventHelpPage + "_" + this.objSettingsManager.AllSettings.ApplicationSets.ActualHelpDescLanguage.ToString() + ".htm");

            if (File.Exists(sFile) == true)
            {
                sFile = "<nobr><a href='File:///" + sFile + "' ><img src='File:///" + Path.Combine(strPathHTMLImages, ResourceReportFilenames.FilenameImageRepairManual) + "' alt='repair manual' border = 0></a>";
                sFile += "</no>";
                return sFile;
            }
            else
            {

                // When the file is missing, the "not available" icon is shown without a link.
                sFile = "<img src='File:///" + Path.Combine(strPathHTMLImages, ResourceReportFilenames.FilenameImageRepairManualNA) + "' alt='repair manual' border = 0>";
                sFile += "</no>";
                return sFile;
            }
        }

        /// <summary>
        /// Values below EventStates.ACTIV count as passive, and ACTIV or higher counts as active.
        /// </summary>
        private string GetEventStateString(uint EventState)
        {
            if (EventState < (uint)EventStates.ACTIV)
            {
                return objXmlReader.GetLanguageNode("EventMemory", "ID_000046", "???"); //Event was passive in the Event memory
            }
            else
            {
                return objXmlReader.GetLanguageNode("EventMemory", "ID_000045", "???"); //Event was active in the Event memory
            }
        }

        /// <summary>
        /// Returns an img tag for the priority icon, with its path resolved against
        /// strPathHTMLImages.
        /// </summary>
        private string GetPrioImageString(int prio)
        {
            string ImageFile = "";

            switch (prio)
            {
                case 1:
                    ImageFile = ResourceReportFilenames.FilenameImagePrio1;
                    break;
                case 2:
                    ImageFile = ResourceReportFilenames.FilenameImagePrio2;
                    break;
                case 3:
                    ImageFile = ResourceReportFilenames.FilenameImagePrio3;
                    break;
                case 4:
                    ImageFile = ResourceReportFilenames.FilenameImagePrio4;
                    break;
                case 5:
                    ImageFile = ResourceReportFilenames.FilenameImagePrio5;
                    break;
                case 6:
                    ImageFile = ResourceReportFilenames.FilenameImagePrio6;
                    break;
                case 7:
                    ImageFile = ResourceReportFilenames.FilenameImagePrio7;
                    break;
                case 8:
                    ImageFile = ResourceReportFilenames.FilenameImagePrio8;
                    break;
                // Covers 0, 9, 255 and any other value outside 1 to 8.
                default:
                    ImageFile = ResourceReportFilenames.FilenameImagePrio255;
                    break;
            }

            ImageFile = Path.Combine(strPathHTMLImages, ImageFile);

            return "<img  alt='Priority' src='file:///" + ImageFile + "' > ";
        }

        /// <summary>
        /// Returns "---" for the not-available and error sentinels. Otherwise values at or above
        /// EventStates.ACTIV get the active image and lower values get the inactive one.
        /// </summary>
        private string GetActiveImageString(int aktive)
        {
            if (aktive != Constants.Ui32NotAvailable && aktive != Constants.Ui32Error)
            {
                string ImageFile = "";

                if (aktive >= (int)EventStates.ACTIV)
                {
                    ImageFile = ResourceReportFilenames.FilenameImageAktiveTrue;
                }
                else
                {
                    ImageFile = ResourceReportFilenames.FilenameImageAktiveFalse;
                }

                ImageFile = Path.Combine(strPathHTMLImages, ImageFile);

                return "<img alt='Activity' src='file:///" + ImageFile + "' > ";
            }
            else
                return "---";

        }

        /// <summary>
        /// Maps a priority to the language id of its group label: 1–2 give 000055, 3–4 give 000056,
        /// 5, 6 and 8 give 000057, and 7 gives 000058. These are the same ids CreateMajorTabPage
        /// uses for its tab names. Any other priority returns an empty string.
        /// </summary>
        private string GetPrioTextINICode(int prio)
        {
            string strReturn = "";
            switch (prio)
            {
                case 1:
                    strReturn = "000055";
                    break;
                case 2:
                    strReturn = "000055";
                    break;
                case 3:
                    strReturn = "000056";
                    break;
                case 4:
                    strReturn = "000056";
                    break;
                case 5:
                    strReturn = "000057";
                    break;
                case 6:
                    strReturn = "000057";
                    break;
                case 8:
                    strReturn = "000057";
                    break;
                case 7:
                    strReturn = "000058";
                    break;
            }
            return strReturn;
        }

        /// <summary>
        /// Speeds from 0 to 120 are formatted by unit system: metric and Jidosha as km/h, imperial
        /// as mph after conversion. Sentinels and values above 120 give "---".
        /// </summary>
        private string GetSpeedString(uint speed)
        {
            if (speed != Constants.Ui32NotAvailable && speed != Constants.Ui32Error)
            {
                string strSpeed = "---";
                // A unit other than the three checked here leaves the initial "---".
                if (speed <= 120)
                {
                    if (objSettingsManager.AllSettings.ApplicationSets.Unit == Units.Metric)
                    {
                        strSpeed = speed.ToString() + " km/h"; ;
                    }

                    // The converter's result is compared against −999999. When the result equals
                    // that value, the imperial branch is skipped and strSpeed keeps its previous
                    // value.
                    double dBuffer = VALLAREX.BasisApplicationLayer.Converter.Converter.UnitTransformations.MileageSI2US(speed, -999999);
                    if (objSettingsManager.AllSettings.ApplicationSets.Unit == Units.Imperial && dBuffer != -999999)
                    {
                        strSpeed = dBuffer.ToString() + " mph";
                    }

                    if (objSettingsManager.AllSettings.ApplicationSets.Unit == Units.Jidosha)
                    {
                        strSpeed = speed.ToString() + " km/h";
                    }
                }
                else
                {
                    return "---";
                }

                return strSpeed;
            }
            return "---";
        }

        /// <summary>
        /// Speeds up to 3000 are shown as 1/min, rpm or U/min depending on unit. Values above 3000
        /// give "----", and the not-available and error sentinels give "---". Negative values are
        /// not rejected, and an unknown unit returns an empty string.
        /// </summary>
        private string GetEngineSpeedString(int speed)
        {
            if (speed != Constants.i32NotAvailable && speed != Constants.i32Error)
            {
                string strSpeed = "";
                if (speed <= 3000)
                {
                    if (objSettingsManager.AllSettings.ApplicationSets.Unit == Units.Metric)
                    {
                        strSpeed = speed.ToString() + " 1/min";
                    }

                    if (objSettingsManager.AllSettings.ApplicationSets.Unit == Units.Imperial)
                    {
                        strSpeed = speed.ToString() + " rpm";
                    }

                    if (objSettingsManager.AllSettings.ApplicationSets.Unit == Units.Jidosha)
                    {
                        strSpeed = speed.ToString() + " U/min";
                    }
                }
                else
                {
                    return "----";
                }

                return strSpeed;
            }
            return "---";
        }

        /// <summary>
        /// Formats an oil temperature in −40 to 210 °C as °C, or as °F for imperial units. Values
        /// outside the range give "----" and sentinels give "---".
        /// </summary>
        private string GetOilTempString(int temp2)
        {
            string strReturn = "";

            if (temp2 != Constants.Ui32NotAvailable && temp2 != Constants.Ui32Error)
            {
                int speed = System.Convert.ToInt32(temp2);

                // Example: 95 with metric units gives "95 °C"; 250 gives "----". With an unknown
                // unit the result stays empty.
                if (speed <= 210 && speed >= -40)
                {
                    if (objSettingsManager.AllSettings.ApplicationSets.Unit == Units.Metric)
                    {
                        strReturn = speed.ToString() + " °C";
                    }

                    // If conversion returns −999999, the imperial branch is skipped and the result
                    // stays empty for imperial units.
                    double dBuffer = VALLAREX.BasisApplicationLayer.Converter.Converter.UnitTransformations.TemperatureSI2US(speed, -999999);
                    if (objSettingsManager.AllSettings.ApplicationSets.Unit == Units.Imperial && dBuffer != -999999)
                    {
                        strReturn = dBuffer.ToString() + " °F";
                    }

                    if (objSettingsManager.AllSettings.ApplicationSets.Unit == Units.Jidosha)
                    {
                        strReturn = speed.ToString() + " °C";
                    }
                }
                else
                {
                    return "----";
                }

                return strReturn;
            }
            return "---";
        }


        /// <summary>
        /// Builds the status table placed in the page header. It writes the filter picture to
        /// EventMem\Priority.png under the report folder, then picks the stored or deleted text and
        /// image from EventMemIsDeleted. The filter line reads ON only when all eight priorities
        /// are enabled.
        /// </summary>
        private string CreateEventMemStatusCode(bool EventMemIsDeleted)
        {
            string sFilter = "";
            string sState = "";

            string ImageStatePath = "";
            string ImageStateName = "";

            // CreateDirectory does nothing when the folder already exists. The folder must exist
            // before the PNG can be saved into it.
            Directory.CreateDirectory(Path.Combine(strPathHTMLReport, "EventMem"));
            ImageStatePath = Path.Combine(strPathHTMLReport, "EventMem", "Priority.png");
            // Failures while drawing or saving are caught inside CreatePictureFilterPriorities,
            // which then returns an empty string. The table below still refers to ImageStatePath.
            this.CreatePictureFilterPriorities(this.objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio1, this.objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio2, this.objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio3, this.objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio4, this.objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio5, this.objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio6, this.objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio7, this.objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter.Prio8, ImageStatePath);

            // The two branches differ only in the state text id (ID_003001 or ID_003002) and the
            // icon (E300full.gif or E300empty.gif). The filter line is the same in both.
            if (EventMemIsDeleted == false)
            {
                sFilter = objXmlReader.GetLanguageNode("EventMemory", "ID_003006", "?_Filter") + ": " + this.GetFilterInformation(this.objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter);
                sState = this.objXmlReader.GetLanguageNode("EventMemory", "ID_003003", "?_State:");
                sState = sState + ": " + objXmlReader.GetLanguageNode("EventMemory", "ID_003001", "?_Stored", " ", "&nbsp;");
                // Resolved relative to the report folder, pointing into an images folder one level
                // up.
                ImageStateName = Path.Combine(strPathHTMLReport, "../images\\E300full.gif");
            }
            else
            {
                sFilter = objXmlReader.GetLanguageNode("EventMemory", "ID_003006", "?_Filter") + ": " + this.GetFilterInformation(this.objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter);
                sState = this.objXmlReader.GetLanguageNode("EventMemory", "ID_003003", "?_State:");
                sState = sState + ": " + objXmlReader.GetLanguageNode("EventMemory", "ID_003002", "?_Deleted", " ", "&nbsp;");
                ImageStateName = Path.Combine(strPathHTMLReport, "../images\\E300empty.gif");
            }


            StringBuilder sb = new StringBuilder();

            // Three rows: filter text, filter picture, then state icon with state text. The first
            // cell of the first two rows is empty so the text lines up with the state text.
            sb.Append("<table>");

            sb.Append("<tr><td></td><td   class='comment01'>");
            sb.Append(sFilter);
            sb.Append("</td></tr>");

            sb.Append("<tr><td></td><td>");
            sb.Append("<img alt='i' src='file:///" + ImageStatePath + "' />");
            sb.Append("</td></tr>");

            sb.Append("<tr><td><img alt='i' src='file:///" + ImageStateName + "' /></td>");
            sb.Append("<td  class='comment01' valign='top'>");
            sb.Append(sState);
            sb.Append("</td></tr>");

            sb.Append("</table>");

            return sb.ToString();
        }

        /// <summary>
        /// Draws eight 24-pixel-wide cells on a white 192×36 bitmap (8 × 24 = 192). Each cell holds
        /// a digit at y 0 and a 13×13 checked or unchecked box at y 12. The bitmap is saved as PNG
        /// to Filename, and the method returns Filename, or an empty string on any exception.
        /// </summary>
        private string CreatePictureFilterPriorities(bool Prio1, bool Prio2, bool Prio3, bool Prio4, bool Prio5, bool Prio6, bool Prio7, bool Prio8, string Filename)
        {
            try
            {
                Graphics g;
                System.Drawing.Bitmap FilterPicture = new Bitmap(192, 36);
                g = Graphics.FromImage(FilterPicture);

                // Box x positions step by 24: 0, 24, 48 … 168. All boxes are drawn at stPoint.Y,
                // which is 12.
                Point stPoint = new Point(00, 12);//tickposition
                Point stPoint1 = new Point(24, 12);
                Point stPoint2 = new Point(48, 12);
                Point stPoint3 = new Point(72, 12);

                Point stPoint4 = new Point(96, 12);
                Point stPoint5 = new Point(120, 12);
                Point stPoint6 = new Point(144, 12);
                Point stPoint7 = new Point(168, 12);

                g.FillRectangle(new SolidBrush(Color.White), new Rectangle(0, 0, 192, 36));

                System.Drawing.Image objImgChecked1;
                System.Drawing.Image objImgChecked2;
                System.Drawing.Image objImgChecked3;
                System.Drawing.Image objImgChecked4;
                System.Drawing.Image objImgChecked5;
                System.Drawing.Image objImgChecked6;
                System.Drawing.Image objImgChecked7;
                System.Drawing.Image objImgChecked8;

                if (Prio1 == true)
                {
                    objImgChecked1 = ResourceReportEventMem.Check;
                }
                else
                {
                    objImgChecked1 = ResourceReportEventMem.UnChecked;
                }

                if (Prio2 == true)
                {
                    objImgChecked2 = ResourceReportEventMem.Check;
                }
                else
                {
                    objImgChecked2 = ResourceReportEventMem.UnChecked;
                }

                if (Prio3 == true)
                {
                    objImgChecked3 = ResourceReportEventMem.Check;
                }
                else
                {
                    objImgChecked3 = ResourceReportEventMem.UnChecked;
                }

                if (Prio4 == true)
                {
                    objImgChecked4 = ResourceReportEventMem.Check;
                }
                else
                {
                    objImgChecked4 = ResourceReportEventMem.UnChecked;
                }

                if (Prio5 == true)
                {
                    objImgChecked5 = ResourceReportEventMem.Check;
                }
                else
                {
                    objImgChecked5 = ResourceReportEventMem.UnChecked;
                }

                if (Prio6 == true)
                {
                    objImgChecked6 = ResourceReportEventMem.Check;
                }
                else
                {
                    objImgChecked6 = ResourceReportEventMem.UnChecked;
                }

                if (Prio7 == true)
                {
                    objImgChecked7 = ResourceReportEventMem.Check;
                }
                else
                {
                    objImgChecked7 = ResourceReportEventMem.UnChecked;
                }

                if (Prio8 == true)
                {
                    objImgChecked8 = ResourceReportEventMem.Check;
                }
                else
                {
                    objImgChecked8 = ResourceReportEventMem.UnChecked;
                }

                // Boxes are scaled to 13×13 whatever the resource image size.
                int checkwidth = 13;
                int checkheight = 13;

                g.DrawImage(objImgChecked1, stPoint.X, stPoint.Y, checkwidth, checkheight);
                g.DrawImage(objImgChecked2, stPoint1.X, stPoint.Y, checkwidth, checkheight);
                g.DrawImage(objImgChecked3, stPoint2.X, stPoint.Y, checkwidth, checkheight);
                g.DrawImage(objImgChecked4, stPoint3.X, stPoint.Y, checkwidth, checkheight);
                g.DrawImage(objImgChecked5, stPoint4.X, stPoint.Y, checkwidth, checkheight);
                g.DrawImage(objImgChecked6, stPoint5.X, stPoint.Y, checkwidth, checkheight);
                g.DrawImage(objImgChecked7, stPoint6.X, stPoint.Y, checkwidth, checkheight);
                g.DrawImage(objImgChecked8, stPoint7.X, stPoint.Y, checkwidth, checkheight);

                Font fnt = new Font("Arial", 7, FontStyle.Bold);
                Brush brshChecked = new SolidBrush(Color.Black);
                // Each digit sits 3 pixels right of its box: 3, 27, 51 … 171.
                g.DrawString("1", fnt, brshChecked, new Point(3, 0));
                g.DrawString("2", fnt, brshChecked, new Point(27, 0));
                g.DrawString("3", fnt, brshChecked, new Point(51, 0));
                g.DrawString("4", fnt, brshChecked, new Point(75, 0));
                g.DrawString("5", fnt, brshChecked, new Point(99, 0));
                g.DrawString("6", fnt, brshChecked, new Point(123, 0));
                g.DrawString("7", fnt, brshChecked, new Point(147, 0));
                g.DrawString("8", fnt, brshChecked, new Point(171, 0));

                // Overwrites any existing file at Filename.
                FilterPicture.Save(Filename, System.Drawing.Imaging.ImageFormat.Png);

                return Filename;
            }
            catch (Exception)
            {
                // Drawing or saving errors are swallowed, and the empty string signals failure.
                return "";
            }
        }

        /// <summary>
        /// Returns the ON text only when all eight priority flags are set. Example: everything on
        /// except Prio8 returns the OFF text.
        /// </summary>
        private string GetFilterInformation(CustomeEventMemory filterValue)
        {
            bool all = true;

            if (filterValue.Prio1 == false)
            {
                all = false;
            }

            if (filterValue.Prio2 == false)
            {
                all = false;
            }

            if (filterValue.Prio3 == false)
            {
                all = false;
            }

            if (filterValue.Prio4 == false)
            {
                all = false;
            }

            if (filterValue.Prio5 == false)
            {
                all = false;
            }

            if (filterValue.Prio6 == false)
            {
                all = false;
            }

            if (filterValue.Prio7 == false)
            {
                all = false;
            }

            if (filterValue.Prio8 == false)
            {
                all = false;
            }

            // Both texts come from the OverviewData section, not EventMemory.
            string on = objXmlReader.GetLanguageNode("OverviewData", "ID_000025", "ON");
            string off = objXmlReader.GetLanguageNode("OverviewData", "ID_000026", "OFF");

            if (all == true)
            {
                return on;
            }
            else
            {
                return off;
            }
        }


        #endregion "Fuctions for Event Overview Tab"

        #region "Fuctions for create Event Memory Tab Page's"

        /// <summary>
        /// Builds the five-tab major strip. Tab names are the group label followed by its count in
        /// brackets, for example "&lt;ID_000055 text&gt; (3) ". Exactly one tab, the one matching
        /// hotPage, is flagged current. The counters must be set before calling.
        /// </summary>
        private string CreateMajorTabPage(ReportPages hotPage)
        {
            //create html code for the event memory tab pages

            HTMLTabPage tab1 = new HTMLTabPage();
            tab1.Name = objXmlReader.GetLanguageNode("EventMemory", "ID_000055", "???") + " (" + iNrOfErrors.ToString() + ") ";

            // Group tabs always link to the 1_ page, which CreateEventMemContent writes even when
            // the group has zero or one event.
            tab1.Link = "1_" + ResourceReportFilenames.FilenamePageEventMemoryError;


            HTMLTabPage tab2 = new HTMLTabPage();
            tab2.Name = objXmlReader.GetLanguageNode("EventMemory", "ID_000056", "???") + " (" + iNrOfFaults.ToString() + ") ";
            tab2.Link = "1_" + ResourceReportFilenames.FilenamePageEventMemoryFault;

            HTMLTabPage tab3 = new HTMLTabPage();
            tab3.Name = objXmlReader.GetLanguageNode("EventMemory", "ID_000057", "???") + " (" + iNrOfNotes.ToString() + ") ";
            tab3.Link = "1_" + ResourceReportFilenames.FilenamePageEventMemoryNote;

            HTMLTabPage tab4 = new HTMLTabPage();
            tab4.Name = objXmlReader.GetLanguageNode("EventMemory", "ID_000058", "???") + " (" + iNrOfEarlyWarnings.ToString() + ") ";
            tab4.Link = "1_" + ResourceReportFilenames.FilenamePageEventMemoryEarlyWarning;

            HTMLTabPage tab5 = new HTMLTabPage();
            tab5.Name = objXmlReader.GetLanguageNode("EventMemory", "ID_000000", "???") + " (" + iNrOfEvents.ToString() + ") ";
            // The overview tab links to the main page file written by CreatePage.
            tab5.Link = ResourceReportFilenames.FilenamePageEventMemoryGeneral;

            List<HTMLTabPage> tabs = new List<HTMLTabPage>();

            // Compared as int here and as enum in the other tests. Both forms give the same
            // result.
            if ((int)hotPage == (int)ReportPages.Error)
            {
                tab1.Current = true;
            }
            else
            {
                tab1.Current = false;
            }

            if (hotPage == ReportPages.Fault)
            {
                tab2.Current = true;
            }
            else
            {
                tab2.Current = false;
            }

            if (hotPage == ReportPages.Note)
            {
                tab3.Current = true;
            }
            else
            {
                tab3.Current = false;
            }

            if (hotPage == ReportPages.Early)
            {
                tab4.Current = true;
            }
            else
            {
                tab4.Current = false;
            }

            if (hotPage == ReportPages.General)
            {
                tab5.Current = true;
            }
            else
            {
                tab5.Current = false;
            }

            tabs.Add(tab1);
            tabs.Add(tab2);
            tabs.Add(tab3);
            tabs.Add(tab4);
            tabs.Add(tab5);

            // Tab order is fixed: errors, faults, notes, early warnings, overview.
            return HTMLWriter.TabControl(tabs).ToString();
        }

        /// <summary>
        /// Returns one strip per event of the chosen group, each strip listing every event and
        /// marking one current. Example: 3 faults give 3 strings of 3 tabs each, with strip n
        /// marking tab n. A group with one event or none gets {"&lt;br&gt;"}. Any exception returns
        /// null.
        /// </summary>
        private string[] CreateMinorTabPage(ReportPages hotPage)
        {
            //Create html code for the single event tab pages
            try
            {
                string EventTyp = "";
                string EventTypNameCode = "";
                int iNrOfEventsBuffer = 0;
                List<E200_EcuEvent> EventsArrayBuffer = null;
                string[] minorTabPages = null;

                // For each group, the new list is immediately replaced by the field's list, so
                // EventsArrayBuffer refers to the shared group list. For General the tab label is
                // empty.
                switch (hotPage)
                {
                    case ReportPages.Early:
                        EventTyp = ResourceReportFilenames.FilenamePageEventMemoryEarlyWarning;
                        EventTypNameCode = objXmlReader.GetLanguageNode("EventMemory", "ID_000058", "???");
                        iNrOfEventsBuffer = (int)this.iNrOfEarlyWarnings;
                        EventsArrayBuffer = new List<E200_EcuEvent>();
                        EventsArrayBuffer = this.AllEarlyWarningsArray;
                        break;
                    case ReportPages.Error:
                        EventTyp = ResourceReportFilenames.FilenamePageEventMemoryError;
                        EventTypNameCode = objXmlReader.GetLanguageNode("EventMemory", "ID_000055", "???");
                        iNrOfEventsBuffer = (int)this.iNrOfErrors;
                        EventsArrayBuffer = new List<E200_EcuEvent>();
                        EventsArrayBuffer = this.AllErrorsArray;
                        break;
                    case ReportPages.Fault:
                        EventTyp = ResourceReportFilenames.FilenamePageEventMemoryFault;
                        EventTypNameCode = objXmlReader.GetLanguageNode("EventMemory", "ID_000056", "???");
                        iNrOfEventsBuffer = (int)this.iNrOfFaults;
                        EventsArrayBuffer = new List<E200_EcuEvent>();
                        EventsArrayBuffer = this.AllFaultsArray;
                        break;
                    case ReportPages.General:
                        EventTyp = ResourceReportFilenames.FilenamePageEventMemoryGeneral;
                        EventTypNameCode = "";
                        iNrOfEventsBuffer = (int)this.iNrOfEvents;
                        EventsArrayBuffer = new List<E200_EcuEvent>();
                        EventsArrayBuffer = this.AllEventsArray;
                        break;
                    case ReportPages.Note:
                        EventTyp = ResourceReportFilenames.FilenamePageEventMemoryNote;
                        EventTypNameCode = objXmlReader.GetLanguageNode("EventMemory", "ID_000057", "???");
                        iNrOfEventsBuffer = (int)this.iNrOfNotes;
                        EventsArrayBuffer = new List<E200_EcuEvent>();
                        EventsArrayBuffer = this.AllNotesArray;
                        break;
                }

                // Strips are built only for groups with more than one event, matching the page
                // loops, which index the array only in that case.
                if (iNrOfEventsBuffer > 1)
                {
                    minorTabPages = new string[iNrOfEventsBuffer];

                    for (int iCounter2 = 1; iCounter2 <= iNrOfEventsBuffer; iCounter2++)
                    {
                        List<HTMLTabPage> tabs = new List<VALLAREX.BasisApplicationLayer.IO.HTML.HTMLTabPage>();

                        // The inner loop rebuilds every tab for each strip, so a group of n events
                        // creates n × n tab objects.
                        for (int iCounter3 = 1; iCounter3 <= iNrOfEventsBuffer; iCounter3++)
                        {
                            HTMLTabPage tab = new HTMLTabPage();
                            // Reads EventsArrayBuffer up to iNrOfEventsBuffer, which relies on the
                            // count matching the list size. Example: label L, location 0x1A and
                            // type 5 give "L 01Ah   005h".
                            tab.Name = EventTypNameCode + " " + EventsArrayBuffer[iCounter3 - 1].ErrorLocation.ToString("X3") + "h" + "   " + EventsArrayBuffer[iCounter3 - 1].ErrorTyp.ToString("X3") + "h";
                            // Links to the numbered detail file, for example "2_" plus the group's
                            // file name, the same pattern the page loops use when writing.
                            tab.Link = iCounter3.ToString() + "_" + EventTyp;

                            if (iCounter2 == iCounter3)
                            {
                                tab.Current = true;
                            }
                            else
                            {
                                tab.Current = false;
                            }

                            tabs.Add(tab);
                        }

                        minorTabPages[iCounter2 - 1] = HTMLWriter.TabControl(tabs).ToString();
                    }
                }
                else
                {
                    // Placeholder so the array is never empty.
                    minorTabPages = new string[1];
                    minorTabPages[0] = "<br>";
                }

                return minorTabPages;
            }
            catch (Exception)
            {
                // A null result would make the page loops fail when they index it, which
                // CreateEventMemContent's catch then reports.
                return null;
            }
        }

        /// <summary>
        /// Builds a five-tab strip whose links call ShowEMB1() to ShowEMB5() and whose tabs carry
        /// ids EventMemTabID1 to 5. The first tab starts as current.
        /// </summary>
        private string GetHTMLCodeEventRegTabs()
        {
            HTMLTabPage tab1 = new HTMLTabPage();
            tab1.Name = objXmlReader.GetLanguageNode("EventMemory", "ID_004001", "?_Description");
            tab1.Link = "ShowEMB1()";
            tab1.Current = true;
            tab1.ID = "EventMemTabID1";

            HTMLTabPage tab2 = new HTMLTabPage();
            tab2.Name = objXmlReader.GetLanguageNode("EventMemory", "ID_004003", "?_Environment");
            tab2.Link = "ShowEMB2()";
            tab2.ID = "EventMemTabID2";

            HTMLTabPage tab3 = new HTMLTabPage();
            tab3.Name = objXmlReader.GetLanguageNode("EventMemory", "ID_004002", "?_Timing");
            tab3.Link = "ShowEMB3()";
            tab3.ID = "EventMemTabID3";

            HTMLTabPage tab4 = new HTMLTabPage();
            tab4.Name = objXmlReader.GetLanguageNode("EventMemory", "ID_004004", "?_Expert");
            tab4.Link = "ShowEMB4()";
            tab4.ID = "EventMemTabID4";


            HTMLTabPage tab5 = new HTMLTabPage();
            tab5.Name = objXmlReader.GetLanguageNode("EventMemory", "ID_004005", "?_Priority");
            tab5.Link = "ShowEMB5()";
            tab5.ID = "EventMemTabID5";

            // TabControl is called with an extra true argument here, unlike the major and minor
            // strips.
            return HTMLWriter.TabControl(new List<HTMLTabPage>() { tab1, tab2, tab3, tab4, tab5 }, true).ToString();
        }

        /// <summary>
        /// Builds the single-event table for EventsArray[EventNr], with EventNr 0-based. Labels sit
        /// in slot 0 and values in slot 1. It uses the same labels and value rules as
        /// GeneralEventTab but styles values with FormatWhiteValue and leaves field 1 empty instead
        /// of showing the priority image. Any exception, such as an index out of range, returns the
        /// ID_003007 message.
        /// </summary>
        private string GetHTMLCodeEventOverviewTab(int EventNr, List<E200_EcuEvent> EventsArray)
        {
            try
            {
                //create description Start
                //*************************************************************************
                HtmlTabField[,] FormatExpert = new HtmlTabField[13, 2];

                // Labels are written before the event is looked up. Only the value slot depends on
                // DataIsValid.
                FormatExpert[0, 0].value = "";
                FormatExpert[1, 0].value = "";
                FormatExpert[2, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000060", "???");
                FormatExpert[3, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000061", "???");
                FormatExpert[4, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000062", "???") + " <BR> " + objXmlReader.GetLanguageNode("EventMemory", "ID_000063", "???");
                FormatExpert[5, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000064", "Not available");
                FormatExpert[6, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000065", "Not available");
                FormatExpert[7, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000071", "???");
                FormatExpert[8, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000072", "???");
                FormatExpert[9, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000073", "???");
                FormatExpert[10, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000154", "???");
                FormatExpert[11, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000117", "???");
                FormatExpert[12, 0].value = objXmlReader.GetLanguageNode("EventMemory", "ID_000155", "???");

                EventDataManager objEventDataManager = new EventDataManager();

                // A new EventDataManager is created for every call, so every detail page formats
                // its event on its own.
                E200_EventData EventData = objEventDataManager.GetEventData(EventsArray[EventNr]);

                if (EventData.DataIsValid == true)
                {
                    FormatExpert[0, 1].value = "";
                    FormatExpert[1, 1].value = "";
                    FormatExpert[2, 1].value = "N° " + EventNr.ToString();
                    FormatExpert[3, 1].value = EventData.ErrorLocation.ToString("X3") + "h" + "   " + EventData.ErrorTyp.ToString("X3") + "h";
                    FormatExpert[4, 1].value = GetRepairManualLinksString(EventData);
                    FormatExpert[5, 1].value = EventData.Fehlerort;
                    if (EventData.Fehlerart != Constants.strError)
                        FormatExpert[6, 1].value = EventData.Fehlerart;
                    else
                        FormatExpert[6, 1].value = "---";
                    FormatExpert[7, 1].value = EventData.Priority.ToString();
                    FormatExpert[8, 1].value = objXmlReader.GetLanguageNode("EventMemory", "ID_" + GetPrioTextINICode(EventData.Priority), "???");
                    FormatExpert[9, 1].value = EventData.Frequency.ToString();
                    FormatExpert[10, 1].value = GetOilTempString(EventData.Öltemperatur);
                    FormatExpert[11, 1].value = GetEngineSpeedString(EventData.Motordrehzahl);
                    if (EventData.Betriebszustand != Constants.strError)
                        FormatExpert[12, 1].value = EventData.Betriebszustand;
                    else
                        FormatExpert[12, 1].value = "---";
                }
                else
                {
                    // Fields 0 and 1 of the value slot are left unset when the data is invalid.
                    FormatExpert[2, 1].value = "n.a.";
                    FormatExpert[3, 1].value = "n.a.";
                    FormatExpert[4, 1].value = "n.a.";
                    FormatExpert[5, 1].value = "n.a.";
                    FormatExpert[6, 1].value = "n.a.";
                    FormatExpert[7, 1].value = "n.a.";
                    FormatExpert[8, 1].value = "n.a.";
                    FormatExpert[9, 1].value = "n.a.";
                    FormatExpert[10, 1].value = "n.a.";
                    FormatExpert[11, 1].value = "n.a.";
                    FormatExpert[12, 1].value = "n.a.";
                }

                // Formats are applied in both the valid and invalid cases, so the table shape
                // stays the same.
                FormatExpert[0, 0].format = FormatEmptyValue;
                FormatExpert[1, 0].format = FormatEmptyValue;
                FormatExpert[2, 0].format = FormatHLegendBlueBright;
                FormatExpert[3, 0].format = FormatVLegendeBright;
                FormatExpert[4, 0].format = FormatVLegendeBright;
                FormatExpert[5, 0].format = FormatVLegendeBright;
                FormatExpert[6, 0].format = FormatVLegendeBright;
                FormatExpert[7, 0].format = FormatVLegendeBright;
                FormatExpert[8, 0].format = FormatVLegendeBright;
                FormatExpert[9, 0].format = FormatVLegendeBright;
                FormatExpert[10, 0].format = FormatVLegendeBright;
                FormatExpert[11, 0].format = FormatVLegendeBright;
                FormatExpert[12, 0].format = FormatVLegendeBright;

                FormatExpert[0, 1].format = FormatEmptyValue;
                FormatExpert[1, 1].format = FormatEmptyValue;
                FormatExpert[2, 1].format = FormatHLegendBlueBright;
                // Value cells use FormatWhiteValue, set up in the constructor.
                FormatExpert[3, 1].format = FormatWhiteValue;
                FormatExpert[4, 1].format = FormatWhiteValue;
                FormatExpert[5, 1].format = FormatWhiteValue;
                FormatExpert[6, 1].format = FormatWhiteValue;
                FormatExpert[7, 1].format = FormatWhiteValue;
                FormatExpert[8, 1].format = FormatWhiteValue;
                FormatExpert[9, 1].format = FormatWhiteValue;
                FormatExpert[10, 1].format = FormatWhiteValue;
                FormatExpert[11, 1].format = FormatWhiteValue;
                FormatExpert[12, 1].format = FormatWhiteValue;

                return HTMLWriter.Table(FormatExpert, 0, 0, 100, true).ToString();
            }
            catch
            {
                // The message replaces the whole table, so the detail page still gets a body.
                return HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("EventMemory", "ID_003007", "?_Empty"), ResourceReportFilenames.FilenameImageInfo).ToString();
            }
        }

        #endregion "Fuctions for create Event Memory Tab Page's"

        #endregion
    }
}
