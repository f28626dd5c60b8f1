/*
 * Writes the DIWAhybrid report's event memory page. The constructor fixes the target file, and
 * CreatePage then runs three steps in order: the header generator builds strHTMLCodeHeader,
 * CreateEventMemContent fills strHTMLCodeContent, and WriteHTMLPage writes the file. The two
 * string fields are inherited from ReportPage and shared between these steps, so the content must
 * be built before the write call reads it. Invalid data or a failed read of it ends as a message
 * on the page; only an exception from the header or the write gives an invalid result.
 */
#region Using Directives

using System;
using System.IO;
using VALLAREX.DiagnosticLayer.ECUFile;
using VALLAREX.BasisApplicationLayer.IO.HTML;

#endregion

namespace VALLAREX.Reporter.Pages.DIWAhybrid
{
    #region Class Implementation

    /// <summary>
    /// Builds the event memory page: the DIWAhybrid file holds no single events, only the number
    /// of stored events of each priority and whether the memory was deleted. Priorities that the
    /// event memory filter switches off are left out.
    /// </summary>
    public class ReportPageEventMemory : ReportPage
    {
        #region Constructor

        /// <summary>
        /// Only sets the target file: the general event memory page's file name combined with the
        /// report folder. Nothing is read or written until CreatePage.
        /// </summary>
        public ReportPageEventMemory(string path)
        {
            this.strPathHTMLReport = path;
            this.strFilenamePage = Path.Combine(this.strPathHTMLReport, ResourceReportFilenames.FilenamePageEventMemoryGeneral);
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// CreateEventMemContent catches its own exceptions, so bad event memory data never reaches
        /// this catch. The catch only sees failures of the header generator or of WriteHTMLPage.
        /// </summary>
        public ReportingResult CreatePage(KWP_DIWAhybrid dataObject)
        {
            try
            {
                //create header
                this.objPageHeaderGen = new ReportPageHeaderGenerator(ReportContentPages.EVENTMEM, dataObject);
                this.strHTMLCodeHeader = this.objPageHeaderGen.GetHeaderHTMLTab();
                //create table
                this.CreateEventMemContent(dataObject);
                //write all to HTML
                this.WriteHTMLPage(this.strFilenamePage, this.strHTMLCodeContent, "", this.JSEndCodeForHeader);

                // A successful result carries no PageState and no Message, only the valid flag.
                ReportingResult objResult = new ReportingResult();
                objResult.ResultIsValid = true;
                return objResult;
            }
            catch (Exception e)
            {
                // Any exception here is reported as PageIOError, whichever step threw it, and its
                // message is passed on to the caller.
                ReportingResult objResult = new ReportingResult();
                objResult.PageState = ReportPageState.PageIOError;
                objResult.Message = e.Message.ToString();
                objResult.ResultIsValid = false;
                return objResult;
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Fills strHTMLCodeContent with a table: a header row, one row per priority the filter
        /// shows (priority, its meaning, the number of events), a spacer, the memory state and the
        /// filter state. Invalid data gives an info message, an exception the same message with
        /// the attention image.
        /// </summary>
        private void CreateEventMemContent(KWP_DIWAhybrid dataObject)
        {
            try
            {
                if (dataObject.EventMemory.DataIsValid)
                {
                    // The filter comes from the application's reporting settings, not from the ECU
                    // file, so the same data can give different pages under different settings.
                    CustomeEventMemory Filter = this.objSettingsManager.AllSettings.ReportingSets.EventMemoryFilter;
                    // Both arrays are parallel: the entry at index p - 1 belongs to priority p.
                    bool[] PrioIsShown = { Filter.Prio1, Filter.Prio2, Filter.Prio3, Filter.Prio4, Filter.Prio5, Filter.Prio6, Filter.Prio7, Filter.Prio8 };
                    int[] NrOfPrio = { dataObject.EventMemory.NrOfPrio1, dataObject.EventMemory.NrOfPrio2, dataObject.EventMemory.NrOfPrio3, dataObject.EventMemory.NrOfPrio4,
                                       dataObject.EventMemory.NrOfPrio5, dataObject.EventMemory.NrOfPrio6, dataObject.EventMemory.NrOfPrio7, dataObject.EventMemory.NrOfPrio8 };
                    bool AllPriosShown = Array.TrueForAll(PrioIsShown, delegate(bool IsShown) { return IsShown; });

                    // The table has one row per shown priority plus four fixed rows: header,
                    // spacer, state and filter. With 5 priorities shown there are 9 rows:
                    // priorities in rows 1 to 5, the spacer in 6, the state in 7 and the filter in
                    // 8. With none shown there are only the 4 fixed rows.
                    int iShownPrios = Array.FindAll(PrioIsShown, delegate(bool IsShown) { return IsShown; }).Length;
                    HtmlTabField[,] EventTab = new HtmlTabField[iShownPrios + 4, 3];

                    EventTab[0, 0].value = this.objXmlReader.GetLanguageNode("EventMemory", "ID_000071", "?_Priority");
                    EventTab[0, 1].value = this.objXmlReader.GetLanguageNode("EventMemory", "ID_000072", "?_Priority meaning");
                    EventTab[0, 2].value = this.objXmlReader.GetLanguageNode("EventMemory", "ID_003009", "?_Number of events");
                    EventTab[0, 0].format = this.FormatHLegendBlueBright;
                    EventTab[0, 1].format = this.FormatHLegendBlueBright;
                    EventTab[0, 2].format = this.FormatHLegendBlueBright;

                    // i is the next free row. It advances only for shown priorities, so the
                    // priority rows stay contiguous even when the filter leaves gaps, such as
                    // priorities 2 and 5 being off.
                    int i = 1;
                    for (int iPrio = 1; iPrio <= 8; iPrio++)
                    {
                        if (PrioIsShown[iPrio - 1])
                        {
                            // The meaning's key is the priority plus 10 in six digits, as on the
                            // other families' event pages: priority 3 gives "ID_000013".
                            EventTab[i, 0].value = iPrio.ToString();
                            EventTab[i, 1].value = this.objXmlReader.GetLanguageNode("EventMemory", "ID_" + (iPrio + 10).ToString("D6"), "---", "|", "<br>");
                            // The count is written as stored; zero is shown as "0", and such a row
                            // is not left out.
                            EventTab[i, 2].value = NrOfPrio[iPrio - 1].ToString();
                            EventTab[i, 0].format = this.FormatVLegendeBright;
                            EventTab[i, 1].format = this.FormatValueBright;
                            EventTab[i, 2].format = this.FormatValueBright;
                            i++;
                        }
                    }

                    // Leerzeile
                    EventTab[i, 0].value = "<BR>";
                    EventTab[i, 1].value = "";
                    EventTab[i, 2].value = "";
                    EventTab[i, 0].format = this.FormatEmptyValue;
                    EventTab[i, 1].format = this.FormatEmptyValue;
                    EventTab[i, 2].format = this.FormatEmptyValue;
                    i++;

                    EventTab[i, 0].value = this.objXmlReader.GetLanguageNode("EventMemory", "ID_003003", "?_State");
                    // The memory state row leaves the third column empty, because a state has no
                    // count.
                    if (dataObject.EventMemory.EventMemoryIsDeleted)
                        EventTab[i, 1].value = this.objXmlReader.GetLanguageNode("EventMemory", "ID_003002", "?_Deleted");
                    else
                        EventTab[i, 1].value = this.objXmlReader.GetLanguageNode("EventMemory", "ID_003001", "?_Stored");
                    EventTab[i, 2].value = "";
                    EventTab[i, 0].format = this.FormatVLegendeBright;
                    EventTab[i, 1].format = this.FormatValueBright;
                    EventTab[i, 2].format = this.FormatValueBright;
                    i++;

                    // ON only when the filter shows all eight priorities.
                    EventTab[i, 0].value = this.objXmlReader.GetLanguageNode("EventMemory", "ID_003006", "?_Filter");
                    // The ON and OFF texts are taken from the OverviewData section, not from
                    // EventMemory.
                    if (AllPriosShown)
                        EventTab[i, 1].value = this.objXmlReader.GetLanguageNode("OverviewData", "ID_000025", "ON");
                    else
                        EventTab[i, 1].value = this.objXmlReader.GetLanguageNode("OverviewData", "ID_000026", "OFF");
                    EventTab[i, 2].value = "";
                    EventTab[i, 0].format = this.FormatVLegendeBright;
                    EventTab[i, 1].format = this.FormatValueBright;
                    EventTab[i, 2].format = this.FormatValueBright;

                    this.strHTMLCodeContent = HTMLWriter.Table(EventTab, 0, 0, 100, true).ToString();
                }
                else
                {
                    // Invalid data shows the info image. The page is still written, and CreatePage
                    // still reports a valid result.
                    this.strHTMLCodeContent = HTMLWriter.CreateMessage(this.objXmlReader.GetLanguageNode("EventMemory", "ID_000044", "?_Data is not available!", "|", "<br>"), ResourceReportFilenames.FilenameImageInfo, HtmlStyle.specificInfoText).ToString();
                }
            }
            catch
            {
                // Because this catch swallows any exception from reading the data, CreatePage goes
                // on and writes the page with the attention message instead of the table.
                this.strHTMLCodeContent = HTMLWriter.CreateMessage(this.objXmlReader.GetLanguageNode("EventMemory", "ID_000044", "?_Data is not available!", "|", "<br>"), ResourceReportFilenames.FilenameImageAttention, HtmlStyle.specificInfoText).ToString();
            }
        }

        #endregion
    }

    #endregion
}
