/*
 * Builds the data set page of an HTML report from a parsed ECU file. CreatePage builds the page
 * header, then has CreateDataSetContent fill strHTMLCodeContent, then writes the page file. The
 * content is either a four-column table of data set variables or a message. Each table row pairs a
 * variable from the VDD data, looked up by the ECU software, with the value decoded from the ECU's
 * data set. Failures inside the content step become a message on the page. Failures in header
 * building or page writing are returned as a PageIOError result.
 */
using System;
using VALLAREX.BasisApplicationLayer.Defines;
using VALLAREX.BasisApplicationLayer.IO.HTML;
using VALLAREX.DiagnosticLayer.ECUFile;
using VALLAREX.DiagnosticLayer.VDDFile;

namespace VALLAREX.Reporter.Pages.DIWA3
{
    public class ReportPageDataSet :
        ReportPage
    {
        #region Creation

        /// <summary>
        /// The page file path is fixed here from the report folder and a fixed page file name;
        /// CreatePage later writes to it.
        /// </summary>
        public ReportPageDataSet(string path)
        {
            strPathHTMLReport = path;
            strFilenamePage = System.IO.Path.Combine(strPathHTMLReport, ResourceReportFilenames.FilenamePageDataSet);
        }

        /// <summary>
        /// The steps run as header, then content, then write, so WriteHTMLPage is only reached once
        /// strHTMLCodeContent has been set. CreateDataSetContent catches its own exceptions, so
        /// this catch handles failures from the header generator or from writing. It reports them
        /// with the exception message and ResultIsValid false.
        /// </summary>
        public ReportingResult CreatePage(KWP_DIWA3_E310_ECUFile dataObject)
        {
            try
            {
                objPageHeaderGen = new ReportPageHeaderGenerator(ReportContentPages.Dataset, dataObject);
                strHTMLCodeHeader = objPageHeaderGen.GetHeaderHTMLTab();
                CreateDataSetContent(dataObject);
                WriteHTMLPage(strFilenamePage, strHTMLCodeContent, "", JSEndCodeForHeader);
                return new ReportingResult { ResultIsValid = true };
            }
            catch (Exception ex)
            {
                return new ReportingResult { PageState = ReportPageState.PageIOError, Message = ex.Message.ToString(), ResultIsValid = false };
            }
        }
        #endregion

        #region Create content

        /// <summary>
        /// Sets strHTMLCodeContent on every path: the table when the data set is valid and the VDD
        /// lookup succeeds; message ID_000001 when the VDD data is not OK or not available;
        /// ID_000002 when the data set itself is invalid; ID_000000 for any exception.
        /// </summary>
        private void CreateDataSetContent(KWP_DIWA3_E310_ECUFile dataObject)
        {
            try
            {
                if (dataObject.DataSetData.DataIsValid)
                {
                    VDDFileManager VDDDataManager = new VDDFileManager();
                    VDDFileData VDD_Files = VDDDataManager.GetVDDData(dataObject.Software, true);

                    if (VDD_Files.DataIsOK && VDD_Files.FileIsAvailable)
                    {
                        int iRowCounter;
                        // The table has one header row plus one row per VDD entry, with four
                        // columns each; an empty VDDDataList yields a table with only the header
                        // row.
                        HtmlTabField[,] TempDatasetTab = new HtmlTabField[VDD_Files.VDDDataList.Count + 1, 4];

                        TempDatasetTab[0, 0].value = "Address";
                        TempDatasetTab[0, 1].value = "Typ";
                        TempDatasetTab[0, 2].value = "Dataset-Variable";
                        TempDatasetTab[0, 3].value = "ECU-Value";

                        TempDatasetTab[0, 0].format = FormatVLegendBright;
                        TempDatasetTab[0, 1].format = FormatVLegendBright;
                        TempDatasetTab[0, 2].format = FormatVLegendBright;
                        TempDatasetTab[0, 3].format = FormatVLegendBright;

                        TempDatasetTab[0, 0].format.width = 85;
                        TempDatasetTab[0, 1].format.width = 45;
                        TempDatasetTab[0, 2].format.width = -1;
                        TempDatasetTab[0, 3].format.width = -1;

                        // The delegate below captures this counter and advances it once per entry,
                        // so rows follow the order of VDDDataList, starting right after the header
                        // row.
                        iRowCounter = 1;
                        VDD_Files.VDDDataList.ForEach(delegate(VDDFileEntrie dataValue)
                        {
                            // X6 pads to six upper-case hex digits, so start address 0x1A2B is
                            // shown as 001A2Bh.
                            TempDatasetTab[iRowCounter, 0].value = dataValue.VariableStartAdr.ToString("X6") + "h";
                            TempDatasetTab[iRowCounter, 1].value = dataValue.VariablenTyp.ToString();

                            // Entries with a description path become a link to it; the
                            // not-available marker leaves the plain variable name.
                            if (dataValue.PathVariableDatasetDesciption == Constants.strNotAvailable)
                            {
                                TempDatasetTab[iRowCounter, 2].value = dataValue.VariableName;
                            }
                            else
                            {
                                string strTempLinkVariableDatasetDesciption = "<a href=" + '"' + dataValue.PathVariableDatasetDesciption + '"' + ">" + dataValue.VariableName + "</a>";
                                TempDatasetTab[iRowCounter, 2].value = strTempLinkVariableDatasetDesciption;
                            }

                            // The value is decoded from the data set's IntelHex content using the
                            // entry's start address, array size and type, together with the fixed
                            // 0x405E00 argument; only the resulting DataString is shown.
                            TempDatasetTab[iRowCounter, 3].value = ECUData.GetValues(dataValue.VariableStartAdr, 0x405E00, dataValue.ArraySize, dataValue.VariablenTyp, dataObject.DataSetData.IntelHex).DataString;

                            TempDatasetTab[iRowCounter, 0].format = FormatVLegendeBright;
                            TempDatasetTab[iRowCounter, 0].format.width = 85;

                            TempDatasetTab[iRowCounter, 1].format = FormatVLegendeBright;
                            TempDatasetTab[iRowCounter, 1].format.width = 45;

                            TempDatasetTab[iRowCounter, 2].format = FormatVLegendeBright;
                            TempDatasetTab[iRowCounter, 2].format.width = -1;

                            TempDatasetTab[iRowCounter, 3].format = FormatVLegendeBright;
                            TempDatasetTab[iRowCounter, 3].format.width = -1;

                            iRowCounter++;
                        });

                        strHTMLCodeContent = VALLAREX.BasisApplicationLayer.IO.HTML.HTMLWriter.Table(TempDatasetTab, 0, 0, 100, true).ToString();
                    }
                    else
                    {
                        strHTMLCodeContent = VALLAREX.BasisApplicationLayer.IO.HTML.HTMLWriter.CreateMessage(
                                                  objXmlReader.GetLanguageNode("DatasetData", "ID_000001", "?_Data is not available!", "|", "<br>"),
                                                  ResourceReportFilenames.FilenameImageInfo,
                                                  VALLAREX.BasisApplicationLayer.IO.HTML.HtmlStyle.Bright).ToString();
                    }
                }
                else
                {
                    strHTMLCodeContent = VALLAREX.BasisApplicationLayer.IO.HTML.HTMLWriter.CreateMessage(
                                              objXmlReader.GetLanguageNode("DatasetData", "ID_000002", "?_Data is not available!", "|", "<br>"),
                                              ResourceReportFilenames.FilenameImageInfo,
                                              VALLAREX.BasisApplicationLayer.IO.HTML.HtmlStyle.Bright).ToString();
                }
            }
            catch
            {
                strHTMLCodeContent = VALLAREX.BasisApplicationLayer.IO.HTML.HTMLWriter.CreateMessage(
                                          objXmlReader.GetLanguageNode("DatasetData", "ID_000000", "?_Data is not available!", "|", "<br>"),
                                          ResourceReportFilenames.FilenameImageInfo,
                                          VALLAREX.BasisApplicationLayer.IO.HTML.HtmlStyle.Bright).ToString();
            }
        }
        #endregion
    }
}
