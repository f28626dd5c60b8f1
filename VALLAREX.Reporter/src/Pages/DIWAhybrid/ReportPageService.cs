/*
 * Builds the service-data page of an HTML report from a KWP_DIWAhybrid data object. CreatePage
 * first renders the page header through ReportPageHeaderGenerator. CreateServiceContent then fills
 * the inherited strHTMLCodeContent with either a grouped two-column table or a message.
 * WriteHTMLPage finally writes that content to the file path fixed in the constructor.
 * CreateServiceContent catches its own errors and puts a message in their place, so CreatePage
 * reports a failure when header creation or writing throws.
 */
#region Using Directives

using System;
using System.IO;
using System.Linq;
using VALLAREX.DiagnosticLayer.ECUFile;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using VALLAREX.BasisApplicationLayer.IO.XML;
using VALLAREX.BasisApplicationLayer.IO.HTML;
using VALLAREX.BasisApplicationLayer.Defines;

#endregion

namespace VALLAREX.Reporter.Pages.DIWAhybrid
{
    #region Class Implementation

    public class ReportPageService : ReportPage
    {
        #region Constructor

        /// <summary>
        /// The page file sits directly in the given report folder, and CreatePage writes to the
        /// strFilenamePage set here.
        /// </summary>
        public ReportPageService(string path)
        {
            this.strPathHTMLReport = path;
            this.strFilenamePage = Path.Combine(this.strPathHTMLReport, ResourceReportFilenames.FilenamePageServiceData);
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Returns a result with ResultIsValid true once the page is written. An exception from the
        /// header, the content or the write is not passed on; it becomes a PageIOError result that
        /// carries the exception message.
        /// </summary>
        public ReportingResult CreatePage(KWP_DIWAhybrid dataObject)
        {
            try
            {
                //create header
                this.objPageHeaderGen = new ReportPageHeaderGenerator(ReportContentPages.ServiceData, dataObject);
                this.strHTMLCodeHeader = this.objPageHeaderGen.GetHeaderHTMLTab();
                //create table
                this.CreateServiceContent(dataObject);
                //write all to HTML
                this.WriteHTMLPage(this.strFilenamePage, this.strHTMLCodeContent, "", this.JSEndCodeForHeader);

                ReportingResult objResult = new ReportingResult();
                objResult.ResultIsValid = true;
                return objResult;
            }
            catch (Exception e)
            {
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
        /// Picks one of three outputs. A table is built when the service data is valid and
        /// non-empty. An info message (ID_000100) is shown when the data is valid but empty. An
        /// attention message (ID_000000) is shown when the data is invalid or when building the
        /// table throws.
        /// </summary>
        private void CreateServiceContent(KWP_DIWAhybrid dataObject)
        {
            try
            {
                if (dataObject.ServiceData.DataIsValid && dataObject.ServiceData.ServiceData.Count > 0)
                {
                    // Sorting by Group, then by Key, puts each group's items next to each other.
                    // The loop below relies on this, because it opens a new block whenever Group
                    // differs from the last written item. List.Sort reorders the list held by the
                    // passed data object in place.
                    dataObject.ServiceData.ServiceData.Sort(delegate(ServiceDataValue S1, ServiceDataValue S2)
                    {
                        if (S1.Group == S2.Group) { return S1.Key.CompareTo(S2.Key); }
                        return S1.Group.CompareTo(S2.Group);
                    }
                    );

                    // The extra rows (at least 12) leave room for the spacer and header rows, two per group.
                    // Rows that are never filled stay default. Group 6 rows are skipped when
                    // access is missing but are still counted in the size.
                    HtmlTabField[,] ServiceTab = new HtmlTabField[dataObject.ServiceData.ServiceData.Count + Math.Max(12, 2 * dataObject.ServiceData.ServiceData.Select(S => S.Group).Distinct().Count()), 2];

                    // i is the next free table row. iLastGroup starts at -1, so unless a Group is
                    // itself -1, the first written item opens a block.
                    int i = 0;
                    int iLastGroup = -1;

                    // Example with group 2 (items a, b) and group 5 (item c). The rows become:
                    // blank spacer, group 2 heading, a, b, nbsp spacer, group 5 heading, c. That
                    // is 7 of the 3 + 12 = 15 rows allocated.
                    dataObject.ServiceData.ServiceData.ForEach(delegate(ServiceDataValue ServiceItem)
                    {
                        // Group 6 items are written only when the reporting access grants
                        // ServiceComment. A skipped item moves neither i nor iLastGroup, so the
                        // next written item continues from the same row.
                        if (this.objSecurityManager.AllSecurity.ReportingAccess.ServiceComment || ServiceItem.Group != 6)
                        {
                            if (iLastGroup != ServiceItem.Group)
                            {
                                ServiceTab[i, 0].format = this.FormatEmptyValue;
                                ServiceTab[i, 1].format = this.FormatEmptyValue;
                                // Only the very first block gets a spacer with empty text; every
                                // later block gets a spacer holding a non-breaking space.
                                if (iLastGroup == -1)
                                {
                                     ServiceTab[i, 0].value = ""; 
                                     ServiceTab[i, 1].value = ""; 
                                     i++;
                                }
                                else
                                {
                                     ServiceTab[i, 0].value = " &nbsp;"; 
                                     ServiceTab[i, 1].value = " &nbsp;"; 
                                     i++;
                                }
                                ServiceTab[i, 0].format = this.FormatHLegendBlueBright;
                                ServiceTab[i, 1].format = this.FormatHLegendBlueBright;

                                // The heading key is ID_01000 followed by the group number, so
                                // group 3 gives ID_010003. The value column of the heading row
                                // holds only a non-breaking space.
                                ServiceTab[i, 0].value = this.objXmlReader.GetLanguageNode("ServiceData", "ID_01000" + ServiceItem.Group.ToString(), "???");
                                ServiceTab[i, 1].value = " &nbsp;";
                                iLastGroup = ServiceItem.Group;
                                i++;
                                ServiceTab[i, 0].format = this.FormatVLegendeBright;
                                ServiceTab[i, 1].format = this.FormatValueBright;

                                // The item that opened the group lands on the row after the
                                // heading. Its key is ID_0100 followed by Key, so a Key whose text
                                // is 12 gives ID_010012. The shared i++ below then moves past this
                                // row.
                                ServiceTab[i, 0].value = this.objXmlReader.GetLanguageNode("ServiceData", "ID_0100" + ServiceItem.Key, "???");
                                ServiceTab[i, 1].value = ServiceItem.Value;
                            }
                            else
                            {
                                // An item of the current group only adds its own label and value
                                // row.
                                ServiceTab[i, 0].format = this.FormatVLegendeBright;
                                ServiceTab[i, 1].format = this.FormatValueBright;

                                ServiceTab[i, 0].value = this.objXmlReader.GetLanguageNode("ServiceData", "ID_0100" + ServiceItem.Key, "???");
                                ServiceTab[i, 1].value = ServiceItem.Value;
                            }
                            i++;
                        }
                    });

                    this.strHTMLCodeContent = HTMLWriter.Table(ServiceTab, 0, 0, 100, true).ToString();
                }
                else if (dataObject.ServiceData.DataIsValid)
                {
                    // Valid but empty data shows the info image, which sets it apart from the
                    // invalid case below.
                    this.strHTMLCodeContent = HTMLWriter.CreateMessage(this.objXmlReader.GetLanguageNode("ServiceData", "ID_000100", "?_Data is not available!", "|", "<br>"), ResourceReportFilenames.FilenameImageInfo, HtmlStyle.ConventionalFormat ).ToString();
                }
                else
                {
                    this.strHTMLCodeContent = HTMLWriter.CreateMessage(this.objXmlReader.GetLanguageNode("ServiceData", "ID_000000", "?_Data is not available!", "|", "<br>"), ResourceReportFilenames.FilenameImageAttention, HtmlStyle.ConventionalFormat ).ToString();
                }
            }
            catch
            {
                // An exception anywhere above gives the same attention message as invalid data, so
                // the page is still written.
                this.strHTMLCodeContent = HTMLWriter.CreateMessage(this.objXmlReader.GetLanguageNode("ServiceData", "ID_000000", "?_Data is not available!", "|", "<br>"), ResourceReportFilenames.FilenameImageAttention, HtmlStyle.ConventionalFormat ).ToString();
            }
        }

        #endregion
    }

    #endregion
}
