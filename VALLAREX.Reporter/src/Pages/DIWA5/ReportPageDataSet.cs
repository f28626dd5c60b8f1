/*
 * Builds an HTML page listing the variables of an ECU dataset with their addresses, types and
 * values read from the ECU's hex data. CreatePage builds the header, then CreateDataSetContent
 * fills strHTMLCodeContent, which WriteHTMLPage then writes to the file path set by the
 * constructor. The variable list comes from VDDFileManager for the ECU's software. When the
 * dataset or that list is unusable, or building the table fails, the content becomes an info
 * message instead of a table.
 */
using System;
using VALLAREX.DiagnosticLayer.ECUFile;
using VALLAREX.BasisApplicationLayer.IO.HTML;
using VALLAREX.DiagnosticLayer.VDDFile;

namespace VALLAREX.Reporter.Pages.DIWA5
{
    #region ReportPageDataSet

    public class ReportPageDataSet : ReportPage    
    {
        public ReportPageDataSet(string path)
        {
            strPathHTMLReport = path;
            // The page file name is fixed at construction, so every CreatePage call on one
            // instance writes to the same file.
            strFilenamePage = System.IO.Path.Combine(strPathHTMLReport, ResourceReportFilenames.FilenamePageDataSet);
        }

        /// <summary>
        /// Returns a valid result once the page is written, or PageIOError carrying the exception
        /// message if the header or the write throws.
        /// </summary>
        public ReportingResult CreatePage(KWP_DIWA5_ECUFile dataObject)
        {
            try
            {
                // Create Header
                objPageHeaderGen = new ReportPageHeaderGenerator(ReportContentPages.Dataset, dataObject);
                strHTMLCodeHeader = objPageHeaderGen.GetHeaderHTMLTab();

                // Create Content
                CreateDataSetContent(dataObject);

                // Write complete page
                WriteHTMLPage(strFilenamePage, strHTMLCodeContent, "", JSEndCodeForHeader);

                return new ReportingResult() { ResultIsValid = true };
            }
            catch (Exception e)
            {
                return new ReportingResult() { PageState = ReportPageState.PageIOError, Message = e.Message.ToString(), ResultIsValid = false };
            }
        }


        #region private members

        /// <summary>
        /// Catches all of its own exceptions, so a failure here yields a message page rather than
        /// an error result from CreatePage. Each failure path uses its own language ID: ID_000002
        /// for an invalid dataset, ID_000001 for unusable VDD data, and ID_000000 for an exception.
        /// </summary>
        private void CreateDataSetContent(KWP_DIWA5_ECUFile dataObject)
        {
            try
            {
                if (dataObject.DataSetData.DataIsValid)
                {
                    VDDFileManager mgrVDD = new VDDFileManager();
                    // Get all needed datas from MIN's
                    VDDFileData dataVDD = mgrVDD.GetVDDData(dataObject.Software,true);

                    if (dataVDD.DataIsOK && dataVDD.FileIsAvailable)
                    {

                        // Create data tabfield
                        HtmlTabField[,] TempDatasetTab = new HtmlTabField[dataVDD.VDDDataList.Count + 1, 4];
                        // create row header first row left table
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
                        TempDatasetTab[0, 2].format.width = -1; // fit width
                        TempDatasetTab[0, 3].format.width = -1; // fit width

                        // Captured by the delegate below; it starts at 1 so that entries follow
                        // the header row.
                        int iRowCounter = 1;
                        dataVDD.VDDDataList.ForEach(
                        delegate(VDDFileEntrie dataValue)
                        {
                            // Six-digit uppercase hex plus "h"; for example, address 4660 becomes
                            // "001234h".
                            TempDatasetTab[iRowCounter, 0].value = dataValue.VariableStartAdr.ToString("X6") + "h";
                            TempDatasetTab[iRowCounter, 1].value = dataValue.VariablenTyp.ToString();
                            // Without a description path the name is shown as plain text;
                            // otherwise it becomes a link, with (char)34 supplying the double
                            // quotes, e.g. <a href="d.html">Speed</a>.
                            if (dataValue.PathVariableDatasetDesciption == BasisApplicationLayer.Defines.Constants.strNotAvailable)
                            {
                                TempDatasetTab[iRowCounter, 2].value = dataValue.VariableName;
                            }
                            else
                            {
                                string strTemp = "<a href=" + (char)34 + dataValue.PathVariableDatasetDesciption + (char)34 + ">" + dataValue.VariableName + "</a>";
                                TempDatasetTab[iRowCounter, 2].value = strTemp;
                            }
                            // Reads the value from the dataset's Intel hex data, using the entry's
                            // start address, array size and type together with the fixed 0x405E00
                            // argument; only the resulting DataString is shown.
                            TempDatasetTab[iRowCounter, 3].value = DiagnosticLayer.VDDFile.ECUData.GetValues(dataValue.VariableStartAdr, 0x405E00, dataValue.ArraySize, dataValue.VariablenTyp, dataObject.DataSetData.IntelHex).DataString;
                            TempDatasetTab[iRowCounter, 0].format = FormatVLegendeBright;
                            TempDatasetTab[iRowCounter, 0].format.width = 85;
                            TempDatasetTab[iRowCounter, 1].format = FormatVLegendeBright;
                            TempDatasetTab[iRowCounter, 1].format.width = 45;
                            TempDatasetTab[iRowCounter, 2].format = FormatVLegendeBright;
                            TempDatasetTab[iRowCounter, 2].format.width = -1; // fit width
                            TempDatasetTab[iRowCounter, 3].format = FormatVLegendeBright;
                            TempDatasetTab[iRowCounter, 3].format.width = -1; // fit width
                            iRowCounter++;
                        }
                        );
                        // Create details table
                        strHTMLCodeContent = HTMLWriter.Table(TempDatasetTab, 0, 0, 100, true).ToString();
                    }                    
                    else
                    {
                        strHTMLCodeContent = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("DatasetData", "ID_000001", "?_Data is not available!", "|", "<br>"), ResourceReportFilenames.FilenameImageInfo, HtmlStyle.Normal).ToString();
                    }
                }
                else
                {
                    strHTMLCodeContent = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("DatasetData", "ID_000002", "?_Data is not available!", "|", "<br>"), ResourceReportFilenames.FilenameImageInfo, HtmlStyle.Normal).ToString();
                }
            }
            catch
            {
                // Also reached when the VDD lookup or the value reading throws.
                strHTMLCodeContent = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("DatasetData", "ID_000000", "?_Data is not available!", "|", "<br>"), ResourceReportFilenames.FilenameImageInfo, HtmlStyle.Normal).ToString();
            }
        }

        #endregion


    }

    #endregion
}
