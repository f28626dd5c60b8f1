/*
 * Builds an HTML report page describing an ECU's end-of-line parameter configuration and writes it
 * under the report folder. CreatePage must build the content before the header, because
 * CreateEOLContent calls CreateEOLStatusCode, which leaves a status table in strHTMLCodeEOLHeader
 * that CreatePage then passes to the header generator. CreateEOLContent asks an EOLManager for the
 * configuration matching the file's SID values and lays groups and their parameters out as one
 * grid. A warning goes in front of the grid when the file's SoftwareVersion is greater than the
 * configuration's EOLValidSoftwareSerialized. Missing, empty or failing data produce one localized
 * message instead of the table.
 */
using System;
using System.Text;
using VALLAREX.BasisApplicationLayer.IO.HTML;
using VALLAREX.DiagnosticLayer.ECUFile;
using VALLAREX.BasisApplicationLayer;
using VALLAREX.DiagnosticLayer.EOL;
using VALLAREX.DiagnosticLayer.Defines;

namespace VALLAREX.Reporter.Pages.DIWA5H
{
    public class ReportPageEOL : ReportPage
    {
        /// <summary>
        /// Status markup written by CreateEOLStatusCode and read by CreatePage; when SIDData is
        /// invalid or loading throws before the status is built, it keeps its initial empty string
        /// or the value from an earlier CreatePage call on this instance.
        /// </summary>
        private string strHTMLCodeEOLHeader = "";

        /// <summary>
        /// Derives the full page path from the report folder; CreatePage writes the page there.
        /// </summary>
        public ReportPageEOL(string path)
        {
            strPathHTMLReport = path;
            strFilenamePage = System.IO.Path.Combine(strPathHTMLReport, ResourceReportFilenames.FilenamePageEOL);
        }

        /// <summary>
        /// Exceptions from the header generator or from writing become a PageIOError result
        /// carrying the exception message; errors during content building are caught inside
        /// CreateEOLContent instead.
        /// </summary>
        public ReportingResult CreatePage(KWP_DIWA5H_ECUFile dataObject)
        {
            try
            {
                objPageHeaderGen = new ReportPageHeaderGenerator(ReportContentPages.EOL, dataObject);
                CreateEOLContent(dataObject);
                strHTMLCodeHeader = objPageHeaderGen.GetHeaderHTMLTab(strHTMLCodeEOLHeader);
                WriteHTMLPage(strFilenamePage, strHTMLCodeContent, "", JSEndCodeForHeader);
                return new ReportingResult() { ResultIsValid = true };
            }
            catch (Exception e)
            {
                return new ReportingResult() { PageState = ReportPageState.PageIOError,
                    Message = e.Message.ToString(), ResultIsValid = false };
            }
        }

        /// <summary>
        /// Fills strHTMLCodeContent. Invalid SIDData and a configuration that is not ok or has no
        /// groups both show message ID_000002; any exception shows ID_000001 with the attention
        /// image.
        /// </summary>
        private void CreateEOLContent(KWP_DIWA5H_ECUFile dataObject)
        {
            HtmlTabField[,] TempEOLTab;
            String EOLXMLFilename;
            int iRowCounter;

            try
            {
                if (dataObject.SIDData.DataIsValid == true)
                {
                    // Try to load the EOL Xml
                    EOLManager EOLM = new EOLManager();
                    // The project type is fixed to DICOS here; the returned configuration feeds
                    // both the status header and the table.
                    EOLConfiguration EOLData = EOLM.GetEOLData(dataObject.SIDData.SIDValues,
                        ProjectTyp.DICOS);

                    // Create the string for the EOL status code
                    CreateEOLStatusCode(EOLData);

                    // Wenn keine Konfiguration vorhanden ist, oder
                    // ein Fehler beim Laden der Konfig vorhanden ist

                    if (EOLData.DataIsOk && EOLData.EOLData.Count > 0)
                    {
                        // Create a table for the eol parameters,
                        // There is one name line for every group
                        // and an additional line for every parameter

                        int iCountEntries = EOLData.EOLData.Count; 							// All Groups
                        // The grid needs one heading row per group plus one row per parameter,
                        // e.g. two groups with 3 and 4 parameters give 2 + 7 = 9 rows.
                        int iCountGroupds = 0; 										// All parameters
                        foreach (EOLGroup TempGroup in EOLData.EOLData.Values)
                        {
                            iCountGroupds += TempGroup.EOLParameters.Count; // All EOLParameters
                        }
                        // Column 7 never gets a value; every row only sets its format to the
                        // empty-value format.
                        TempEOLTab = new HtmlTabField[iCountGroupds + iCountEntries, 8];
                        EOLXMLFilename = EOLData.FullFilenameEOLConfig;

                        iRowCounter = 0;

                        // Get all groups, which are marked as available in the xml
                        foreach (EOLGroup group in EOLData.EOLData.Values)
                        {
                            // Create the string for the group name, depending on the selected language
                            string strGroupName = "";
                            // A language not listed in the switch leaves the group name empty; the
                            // column titles beside it are fixed English text regardless of
                            // language.
                            switch (objSettingsManager.AllSettings.ApplicationSets.ActualControlLanguage)
                            {
                                case LanguageCodesControl.German: strGroupName = group.Name; break;
                                case LanguageCodesControl.English: strGroupName = group.NameEN; break;
                                case LanguageCodesControl.Spanish: strGroupName = group.NameES; break;
                                case LanguageCodesControl.French: strGroupName = group.NameFR; break;
                                case LanguageCodesControl.Italian: strGroupName = group.NameIT; break;
                                case LanguageCodesControl.Polish: strGroupName = group.NamePL; break;
                                case LanguageCodesControl.Russian: strGroupName = group.NameRU; break;
                                case LanguageCodesControl.Turkish: strGroupName = group.NameTR; break;
                            }

                            TempEOLTab[iRowCounter, 0].value = strGroupName;
                            TempEOLTab[iRowCounter, 1].value = "Min";
                            TempEOLTab[iRowCounter, 2].value = "Max";
                            TempEOLTab[iRowCounter, 3].value = "Default";
                            TempEOLTab[iRowCounter, 4].value = "Value";
                            TempEOLTab[iRowCounter, 5].value = "Unit";
                            TempEOLTab[iRowCounter, 6].value = "Difference";

                            TempEOLTab[iRowCounter, 0].format = FormatHLegendBlueBright;
                            TempEOLTab[iRowCounter, 1].format = FormatHLegendBlueBright;
                            TempEOLTab[iRowCounter, 2].format = FormatHLegendBlueBright;
                            TempEOLTab[iRowCounter, 3].format = FormatHLegendBlueBright;
                            TempEOLTab[iRowCounter, 4].format = FormatHLegendBlueBright;
                            TempEOLTab[iRowCounter, 5].format = FormatHLegendBlueBright;
                            TempEOLTab[iRowCounter, 6].format = FormatHLegendBlueBright;

                            TempEOLTab[iRowCounter, 6].format.align = Alignment.center;

                            TempEOLTab[iRowCounter, 7].format = FormatEmptyValue;

                            iRowCounter++;

                            // create the path for the images
                            String sourceImageDefault = "File:///" + System.IO.Path.Combine(strPathHTMLImages, "bulletfilled.gif");
                            // Both image paths are absolute file URLs built from strPathHTMLImages
                            // and are the same for every group.
                            String sourceImageChanged = "File:///" + System.IO.Path.Combine(strPathHTMLImages, "bullethollow.gif");

                            // Assign every available eol parameter into the table
                            group.EOLParameters.ForEach(parameter => {

                                // IsAvailable belongs to the group, so all parameters of one group
                                // take the same branch; unavailable groups still list each linked
                                // parameter name but show "n.a." in every other column.
                                if (group.IsAvailable == true)
                                {
                                    // The name links into the configuration file at an anchor made
                                    // of "_Para_" and the parameter name, e.g. a parameter Foo
                                    // links to EOLXMLFilename + "#_Para_Foo".
                                    TempEOLTab[iRowCounter, 0].value = "<nobr><a href=" + '"' + EOLXMLFilename + "#_Para_"
                                        + parameter.Name + '"' + ">" + parameter.Name + "</a>";
                                    TempEOLTab[iRowCounter, 1].value = parameter.Min.ToString();
                                    TempEOLTab[iRowCounter, 2].value = parameter.Max.ToString();
                                    TempEOLTab[iRowCounter, 3].value = parameter.Default.ToString();
                                    TempEOLTab[iRowCounter, 4].value = parameter.Value.ToString();
                                    TempEOLTab[iRowCounter, 5].value = parameter.Unit;
                                    // Damit Revision Border bei leerer Zelle gesetzt wird
                                    if (TempEOLTab[iRowCounter, 5].value.Trim() == "")
                                    {
                                        TempEOLTab[iRowCounter, 5].value = "&nbsp;";
                                    }

                                    // If value and default differ, insert the filled bullet
                                    if (parameter.Value != parameter.Default)
                                    {
                                        TempEOLTab[iRowCounter, 6].value = "<img src='" + sourceImageDefault + " '>";
                                    }
                                    else
                                    {
                                        // When value and default are equal, the hollow bullet is
                                        // shown.
                                        TempEOLTab[iRowCounter, 6].value = "<img src='" + sourceImageChanged + " '>";
                                    }
                                }
                                else
                                {
                                    TempEOLTab[iRowCounter, 0].value = "<nobr><a href=" + '"' + EOLXMLFilename + "#_Para_"
                                        + parameter.Name + '"' + ">" + parameter.Name + "</a>";
                                    TempEOLTab[iRowCounter, 1].value = "n.a.";
                                    TempEOLTab[iRowCounter, 2].value = "n.a.";
                                    TempEOLTab[iRowCounter, 3].value = "n.a.";
                                    TempEOLTab[iRowCounter, 4].value = "n.a.";
                                    TempEOLTab[iRowCounter, 5].value = "n.a.";
                                    TempEOLTab[iRowCounter, 6].value = "n.a.";
                                }

                                TempEOLTab[iRowCounter, 0].format = FormatVLegendeBright;
                                TempEOLTab[iRowCounter, 1].format = FormatVLegendeBright;
                                TempEOLTab[iRowCounter, 2].format = FormatVLegendeBright;
                                TempEOLTab[iRowCounter, 3].format = FormatVLegendeBright;
                                TempEOLTab[iRowCounter, 4].format = FormatVLegendeBright;
                                TempEOLTab[iRowCounter, 5].format = FormatVLegendeBright;
                                TempEOLTab[iRowCounter, 6].format = FormatVLegendeBright;
                                TempEOLTab[iRowCounter, 6].format.align = Alignment.center;

                                TempEOLTab[iRowCounter, 7].format = FormatEmptyValue;

                                // Widths of 100 are set only on parameter rows; group heading rows
                                // keep the width their format carries.
                                TempEOLTab[iRowCounter, 1].format.width = 100;
                                TempEOLTab[iRowCounter, 2].format.width = 100;
                                TempEOLTab[iRowCounter, 3].format.width = 100;
                                TempEOLTab[iRowCounter, 4].format.width = 100;
                                TempEOLTab[iRowCounter, 5].format.width = 100;
                                TempEOLTab[iRowCounter, 6].format.width = 100;

                                iRowCounter++;
                            });
                        }

                        // Create the table for the page
                        strHTMLCodeContent = HTMLWriter.Table(TempEOLTab, 0, 0, 100, true, 40, 1, 80, 5).ToString();

                        // Set a warning if the software version does not match
                        if (EOLData.EOLValidSoftwareSerialized < dataObject.SoftwareVersion)
                        {
                            // The warning sits above the table, separated by two line breaks;
                            // equal versions produce no warning.
                            string strWarning = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode(
                                    "EOL", "ID_000003", "?_Data is not available!", "|", "<br>"),
                                    ResourceReportFilenames.FilenameImageInfo, HtmlStyle.Bright).ToString();
                            strHTMLCodeContent = strWarning + "<br> <br>" + strHTMLCodeContent;
                        }
                    }
                    else
                    {
                        // Nothing configured = no information
                        strHTMLCodeContent = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode(
                            "EOL", "ID_000002", "?_Data is not available!", "|", "<br>"),
                            ResourceReportFilenames.FilenameImageInfo, HtmlStyle.Bright).ToString();
                    }
                }
                else
                {
                    // No valid data = no information
                    strHTMLCodeContent = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode(
                        "EOL", "ID_000002", "?_Data is not available!", "|", "<br>"),
                        ResourceReportFilenames.FilenameImageInfo, HtmlStyle.Bright).ToString();
                }
            }
            catch
            {
                // Undefined error
                strHTMLCodeContent = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode(
                    "EOL", "ID_000001", "?_Data is not available!", "|", "<br>"),
                    ResourceReportFilenames.FilenameImageAttention, HtmlStyle.Bright).ToString();
            }
        }


        /// <summary>
        /// Builds the status block for the page header: an image, a spacer cell and three text
        /// lines for status, configuration version and valid-up-to version. All texts here are
        /// fixed English strings, not language lookups.
        /// </summary>
        private void CreateEOLStatusCode(EOLConfiguration EOLdataObject)
        {
            // Some variables for storing TEXT, Data and images
            string strVersionEOL = "";
            string strValidUpTo = "";
            string strStateMessage = "";
            // Default image, kept only when the data is not ok; both ok branches replace it.
            string strStateImage = "Scourcer_Achtung.gif";

            // If data is ok
            if (EOLdataObject.DataIsOk)
            {
                // Set texts and images
                if (EOLdataObject.EOLisConfigured)
                {
                    // With data ok, EOLisConfigured picks the attention image and the changes
                    // text, otherwise the info image and the default-dataset text.
                    strStateMessage = "Changes! Please mind EOL configuration!";
                    strStateImage = "EOL_attention.gif";
                }
                else
                {
                    strStateMessage = "Default dataset is configured!";
                    strStateImage = "EOL_Info.gif";
                }

                // When the state is ok, get the values
                strValidUpTo = EOLdataObject.ValidSoftwareVersion;
                strVersionEOL = EOLdataObject.ConfigVersion;
            }
            else
            {
                // When the data is not ok, ConfigFileIsAvailable only chooses between two texts,
                // and version and valid-up-to both show "---".
                if (EOLdataObject.ConfigFileIsAvailable)
                {
                    strStateMessage = "EOL not available!";
                }
                else
                {
                    strStateMessage = "Configuration-File not available!";
                }

                // invalid state, so no data
                strValidUpTo = "---";
                strVersionEOL = "---";
            }

            // Insert the images path
            strStateImage = System.IO.Path.Combine(strPathHTMLImages, strStateImage);

            // Create the table
            System.Text.StringBuilder sbTableEOLStatus = new System.Text.StringBuilder();
            // The image is referenced as an absolute file URL built from strPathHTMLImages and the
            // chosen file name.
            sbTableEOLStatus.Append("<table>");
            sbTableEOLStatus.Append("<tr>");
            sbTableEOLStatus.Append("<td>");


            sbTableEOLStatus.Append("<img src='File:///" + strStateImage + "' alt='EOL State' />");
            sbTableEOLStatus.Append("</td><td>&nbsp;</td>");
            sbTableEOLStatus.Append("<td  class='comment01'>");
            sbTableEOLStatus.Append("EOL-Status:&nbsp;&nbsp;&nbsp;" + strStateMessage
                + "<br>EOL-Version:&nbsp;" + strVersionEOL
                + "<br>Valid&nbsp;up&nbsp;to:&nbsp;&nbsp;&nbsp;" + strValidUpTo);
            sbTableEOLStatus.Append("</td>");
            sbTableEOLStatus.Append("</tr>");
            sbTableEOLStatus.Append("</table>");

            // Set the global object for header string
            strHTMLCodeEOLHeader = sbTableEOLStatus.ToString();

        }
    }
}
