/*
 * Builds the stop-times page of an HTML report: a table of times and percentage shares taken from
 * one runtime data field of the ECU file, followed by a pie chart image of the shares. CreatePage
 * builds the header, and CreateStopContent picks runtime field 7, else field 6.
 * CreateDIWAStopTimesTab turns the chosen field into table HTML. It gets a 10 by 4 result grid
 * from CalculateStopTimeData and writes it into a 13 by 5 cell array. It then passes both to
 * CreateStopTimesDiagram, which takes series names from the cell labels and saves a PNG that the
 * table HTML references by the same relative path.
 */
using System;
using System.Windows.Forms;
using VALLAREX.BasisApplicationLayer.Converter;
using VALLAREX.DiagnosticLayer.ECUFile;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;


namespace VALLAREX.Reporter.Pages.DIWA3
{
    public class ReportPageStop :
        ReportPage
    {
        #region Parameter

        /// <summary>
        /// This relative path is used both to save the chart under the report folder and as the img
        /// src in the table HTML; its folder part must match the Stoptimes directory created before
        /// saving.
        /// </summary>
        private string strFilenameDiagram = "Stoptimes\\StopTimes.png";
        #endregion

        #region Creation

        /// <summary>
        /// The page file path is derived once here; CreatePage writes the finished page to it.
        /// </summary>
        public ReportPageStop(string path)
        {
            strPathHTMLReport = path;
            strFilenamePage = System.IO.Path.Combine(strPathHTMLReport, ResourceReportFilenames.FilenamePageStop);
        }

        /// <summary>
        /// CreateStopContent handles its own exceptions, so this catch only sees failures from the
        /// header generator or from writing the page. It returns them as PageIOError with the
        /// exception message.
        /// </summary>
        public ReportingResult CreatePage(KWP_DIWA3_E310_ECUFile dataObject)
        {
            try
            {
                objPageHeaderGen = new ReportPageHeaderGenerator(ReportContentPages.StopTimes, dataObject);
                strHTMLCodeHeader = objPageHeaderGen.GetHeaderHTMLTab();
                CreateStopContent(dataObject);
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
        /// Field 7 is preferred. If field 7 is present but invalid, field 6 is not tried and the
        /// message is shown instead. The info icon marks a missing or invalid field. The attention
        /// icon marks an invalid runtime block or any exception, including one thrown while
        /// building the table or saving the chart.
        /// </summary>
        private void CreateStopContent(KWP_DIWA3_E310_ECUFile dataObject)
        {
            try
            {
                if (dataObject.RuntimeData.DataIsValid)
                {
                    if (dataObject.RuntimeData.DataFields.ContainsKey(7))
                    {
                        if (dataObject.RuntimeData.DataFields[7].DataIsValid)
                        {
                            strHTMLCodeContent = CreateDIWAStopTimesTab(dataObject.RuntimeData.DataFields[7]);
                        }
                        else
                        {
                            strHTMLCodeContent = VALLAREX.BasisApplicationLayer.IO.HTML.HTMLWriter.CreateMessage(
                                                      objXmlReader.GetLanguageNode("StopTimesData", "ID_000000", "?_Data is not available!", "|", "<br>"),
                                                      ResourceReportFilenames.FilenameImageInfo,
                                                      VALLAREX.BasisApplicationLayer.IO.HTML.HtmlStyle.Bright).ToString();
                        }
                    }
                    else if (dataObject.RuntimeData.DataFields.ContainsKey(6))
                    {
                        if (dataObject.RuntimeData.DataFields[6].DataIsValid)
                        {
                            strHTMLCodeContent = CreateDIWAStopTimesTab(dataObject.RuntimeData.DataFields[6]);
                        }
                        else
                        {
                            strHTMLCodeContent = VALLAREX.BasisApplicationLayer.IO.HTML.HTMLWriter.CreateMessage(
                                                      objXmlReader.GetLanguageNode("StopTimesData", "ID_000000", "?_Data is not available!", "|", "<br>"),
                                                      ResourceReportFilenames.FilenameImageInfo,
                                                      VALLAREX.BasisApplicationLayer.IO.HTML.HtmlStyle.Bright).ToString();
                        }
                    }
                    else
                    {
                        strHTMLCodeContent = VALLAREX.BasisApplicationLayer.IO.HTML.HTMLWriter.CreateMessage(
                                                  objXmlReader.GetLanguageNode("StopTimesData", "ID_000000", "?_Data is not available!", "|", "<br>"),
                                                  ResourceReportFilenames.FilenameImageInfo,
                                                  VALLAREX.BasisApplicationLayer.IO.HTML.HtmlStyle.Bright).ToString();
                    }
                }
                else
                {
                    strHTMLCodeContent = VALLAREX.BasisApplicationLayer.IO.HTML.HTMLWriter.CreateMessage(
                                              objXmlReader.GetLanguageNode("StopTimesData", "ID_000000", "?_Data is not available!", "|", "<br>"),
                                              ResourceReportFilenames.FilenameImageAttention,
                                              VALLAREX.BasisApplicationLayer.IO.HTML.HtmlStyle.Bright).ToString();
                }
            }
            catch (Exception)
            {
                strHTMLCodeContent = VALLAREX.BasisApplicationLayer.IO.HTML.HTMLWriter.CreateMessage(
                                          objXmlReader.GetLanguageNode("StopTimesData", "ID_000000", "?_Data is not available!", "|", "<br>"),
                                          ResourceReportFilenames.FilenameImageAttention,
                                          VALLAREX.BasisApplicationLayer.IO.HTML.HtmlStyle.Bright).ToString();
            }
        }
        #endregion

        #region Formatierung

        /// <summary>
        /// Layout of the 13 by 5 cell array: first index 0 and 7 hold the labels for the second
        /// index (ID_000001, ID_000010 to ID_000012, ID_000030). Second index 0 holds the labels
        /// for the first index (ID_000020 to ID_000023 and ID_000030 at 1 to 5, repeated at 8 to
        /// 12). First index 6 is an empty separator. Times go to first index 1 to 5 and shares to 8
        /// to 12.
        /// </summary>
        private string CreateDIWAStopTimesTab(RuntimeDataField StopTimesRawData)
        {
            VALLAREX.BasisApplicationLayer.IO.HTML.HtmlTabField[,] TempAdjustmentTab;
            double[,] TempStoptimeVal;

            string TempTabString;

            int i, v;

            int iTempValueDigits;
            double dTempCalcStopTimes;
            string sTempOutString;

            int iCellCnt = 13;
            int iRowCnt = 5;

            TempAdjustmentTab = new VALLAREX.BasisApplicationLayer.IO.HTML.HtmlTabField[iCellCnt, iRowCnt];

            // The grid is computed once, before the loops, so the table and the chart use the same
            // values.
            TempStoptimeVal = CalculateStopTimeData(StopTimesRawData);

            for (v = 0; v < iRowCnt; v++)
            {
                for (i = 0; i < iCellCnt; i++)
                {
                    // Every cell starts as a non-breaking space so that cells not filled later
                    // still render. The legend assignments below are repeated on every pass, so
                    // where a row legend and a column legend cross, whichever is written later
                    // wins.
                    TempAdjustmentTab[i, v].value = "&nbsp;";
                    TempAdjustmentTab[i, v].format = FormatValueBright;
                    TempAdjustmentTab[0, v].format = FormatHLegendBlueBright;
                    TempAdjustmentTab[5, v].format = FormatVLegendeBright;
                    TempAdjustmentTab[7, v].format = FormatHLegendBlueBright;
                    TempAdjustmentTab[12, v].format = FormatVLegendeBright;
                    TempAdjustmentTab[i, 0].format = FormatHLegendBlueBright;
                    TempAdjustmentTab[i, 4].format = FormatVLegendeBright;

                    // Width and the prozent flag are applied to each cell right after its format
                    // is chosen in this pass.
                    TempAdjustmentTab[i, v].format.width = 20;
                    TempAdjustmentTab[i, v].format.prozent = true;
                }
                // This runs after the inner loop, so index 6 ends as the empty separator for every
                // second index, overriding the legend format the loop gave [6, 0].
                TempAdjustmentTab[6, v].format = FormatEmptyValue;
            }
            TempAdjustmentTab[6, 0].format = FormatEmptyValue;
            // The inner loop leaves some crossing cells with the last legend written to them; for
            // example, [0, 4] is set back to the blue legend when i reaches 1. These lines settle
            // those cells on the VLegende format.
            TempAdjustmentTab[5, 0].format = FormatVLegendeBright;
            TempAdjustmentTab[0, 4].format = FormatVLegendeBright;
            TempAdjustmentTab[7, 4].format = FormatVLegendeBright;
            TempAdjustmentTab[12, 0].format = FormatVLegendeBright;

            TempAdjustmentTab[0, 0].value = objXmlReader.GetLanguageNode("StopTimesData", "ID_000001", "???");
            TempAdjustmentTab[0, 1].value = objXmlReader.GetLanguageNode("StopTimesData", "ID_000010", "???");
            TempAdjustmentTab[0, 2].value = objXmlReader.GetLanguageNode("StopTimesData", "ID_000011", "???");
            TempAdjustmentTab[0, 3].value = objXmlReader.GetLanguageNode("StopTimesData", "ID_000012", "???");
            TempAdjustmentTab[0, 4].value = objXmlReader.GetLanguageNode("StopTimesData", "ID_000030", "???");

            // The same labels are copied into the second block, so the share half is labelled like
            // the time half.
            TempAdjustmentTab[7, 0].value = TempAdjustmentTab[0, 0].value;
            TempAdjustmentTab[7, 1].value = TempAdjustmentTab[0, 1].value;
            TempAdjustmentTab[7, 2].value = TempAdjustmentTab[0, 2].value;
            TempAdjustmentTab[7, 3].value = TempAdjustmentTab[0, 3].value;
            TempAdjustmentTab[7, 4].value = TempAdjustmentTab[0, 4].value;

            // ID_000020 to ID_000023 label the four groups at first index 1 to 4, and ID_000030
            // labels their sums at 5. CreateStopTimesDiagram reads the group labels from [1..4, 0]
            // to build series names.
            TempAdjustmentTab[1, 0].value = objXmlReader.GetLanguageNode("StopTimesData", "ID_000020", "???");
            TempAdjustmentTab[2, 0].value = objXmlReader.GetLanguageNode("StopTimesData", "ID_000021", "???");
            TempAdjustmentTab[3, 0].value = objXmlReader.GetLanguageNode("StopTimesData", "ID_000022", "???");
            TempAdjustmentTab[4, 0].value = objXmlReader.GetLanguageNode("StopTimesData", "ID_000023", "???");
            TempAdjustmentTab[5, 0].value = objXmlReader.GetLanguageNode("StopTimesData", "ID_000030", "???");

            TempAdjustmentTab[8, 0].value = TempAdjustmentTab[1, 0].value;
            TempAdjustmentTab[9, 0].value = TempAdjustmentTab[2, 0].value;
            TempAdjustmentTab[10, 0].value = TempAdjustmentTab[3, 0].value;
            TempAdjustmentTab[11, 0].value = TempAdjustmentTab[4, 0].value;
            TempAdjustmentTab[12, 0].value = TempAdjustmentTab[5, 0].value;

            iTempValueDigits = 0;
            // The loops cover the 4 data rows and result columns 0 to 9 of CalculateStopTimeData.
            // Row 4 of the table, with the label ID_000030, is left as &nbsp;.
            for (v = 0; v < (iRowCnt - 1); v++)
            {
                // i below 10 covers all ten result entries, and v below 4 covers the three
                // categories plus their sum. The sum (v = 3) lands at second index 4, beside the
                // ID_000030 label.
                for (i = 0; i < (iCellCnt - 3); i++)
                {
                    dTempCalcStopTimes = TempStoptimeVal[i, v];

                    // Entries 5 to 9 are fractions of the grand total and are shown as percent;
                    // entries 0 to 4 are time values.
                    if (i >= 5)
                    {
                        dTempCalcStopTimes = dTempCalcStopTimes * 100.0;
                        // Example: 0.1234 becomes 12.34 and then 12.34%. The double is turned into
                        // text using the current culture, so a comma decimal separator is replaced
                        // by a dot.
                        sTempOutString = System.Math.Round(dTempCalcStopTimes, 2) + "%";
                        sTempOutString = sTempOutString.Replace(',', '.');
                        // The offset of 2 moves share entries 5 to 9 to first index 8 to 12,
                        // skipping the separator at 6 and the legend at 7; time entries 0 to 4 go
                        // to 1 to 5.
                        iTempValueDigits = 2;
                    }
                    else
                    {
                        iTempValueDigits = 0;
                        // The cast drops any fractional part before formatting.
                        sTempOutString = Converter.GetTimeString((int)dTempCalcStopTimes);
                    }

                    TempAdjustmentTab[i + 1 + iTempValueDigits, v + 1].value = sTempOutString;
                }
            }
            // The chart has to be built after the labels are filled, because it takes its series
            // names and title from the cell array. Its true result is not used, and an exception
            // here reaches the catch in CreateStopContent.
            CreateStopTimesDiagram(TempStoptimeVal, TempAdjustmentTab);
            TempTabString = VALLAREX.BasisApplicationLayer.IO.HTML.HTMLWriter.Table(TempAdjustmentTab, 0, 0, 100, true).ToString();

            // The img src is relative, so it resolves to the saved chart when the page file sits
            // directly in the report folder.
            TempTabString = TempTabString + "<br><br><br>" + "<TH> <img src='" + strFilenameDiagram + "'  alt='timing' ></TH>";

            return TempTabString;
        }
        #endregion

        /// <summary>
        /// Layout of the result grid: [0..3, 0..2] are twelve raw values. [4, c] sums the four
        /// groups of category c, [r, 3] sums the three categories of group r, and [4, 3] is the
        /// grand total. [5..8, c] and [9, c] are [0..4, c] divided by that total, and [9, 3] is
        /// fixed at 1.
        /// </summary>
        private double[,] CalculateStopTimeData(RuntimeDataField StopTimesRawData)
        {
            double[,] ReturnStoptimeVal = new double[10, 4];

            // Field 7 keeps its twelve values at Values rows 12 to 23, and any other field at rows
            // 16 to 27; only column 0 is read. A Values array with fewer rows throws, and
            // CreateStopContent turns that into a message.
            if (StopTimesRawData.ID == 7)
            {
                ReturnStoptimeVal[0, 0] = StopTimesRawData.Values[12, 0];
                ReturnStoptimeVal[1, 0] = StopTimesRawData.Values[13, 0];
                ReturnStoptimeVal[2, 0] = StopTimesRawData.Values[14, 0];
                ReturnStoptimeVal[3, 0] = StopTimesRawData.Values[15, 0];

                ReturnStoptimeVal[0, 1] = StopTimesRawData.Values[16, 0];
                ReturnStoptimeVal[1, 1] = StopTimesRawData.Values[17, 0];
                ReturnStoptimeVal[2, 1] = StopTimesRawData.Values[18, 0];
                ReturnStoptimeVal[3, 1] = StopTimesRawData.Values[19, 0];

                ReturnStoptimeVal[0, 2] =StopTimesRawData.Values[20, 0];
                ReturnStoptimeVal[1, 2] =StopTimesRawData.Values[21, 0];
                ReturnStoptimeVal[2, 2] =StopTimesRawData.Values[22, 0];
                ReturnStoptimeVal[3, 2] =StopTimesRawData.Values[23, 0];
            }
            else
            {
                ReturnStoptimeVal[0, 0] = StopTimesRawData.Values[16, 0];
                ReturnStoptimeVal[1, 0] = StopTimesRawData.Values[17, 0];
                ReturnStoptimeVal[2, 0] = StopTimesRawData.Values[18, 0];
                ReturnStoptimeVal[3, 0] = StopTimesRawData.Values[19, 0];

                ReturnStoptimeVal[0, 1] = StopTimesRawData.Values[20, 0];
                ReturnStoptimeVal[1, 1] = StopTimesRawData.Values[21, 0];
                ReturnStoptimeVal[2, 1] = StopTimesRawData.Values[22, 0];
                ReturnStoptimeVal[3, 1] = StopTimesRawData.Values[23, 0];

                ReturnStoptimeVal[0, 2] = StopTimesRawData.Values[24, 0];
                ReturnStoptimeVal[1, 2] = StopTimesRawData.Values[25, 0];
                ReturnStoptimeVal[2, 2] = StopTimesRawData.Values[26, 0];
                ReturnStoptimeVal[3, 2] = StopTimesRawData.Values[27, 0];
            }

            ReturnStoptimeVal[4, 0] =ReturnStoptimeVal[0, 0] +ReturnStoptimeVal[1, 0] +ReturnStoptimeVal[2, 0] +ReturnStoptimeVal[3, 0];
            ReturnStoptimeVal[4, 1] =ReturnStoptimeVal[0, 1] +ReturnStoptimeVal[1, 1] +ReturnStoptimeVal[2, 1] +ReturnStoptimeVal[3, 1];
            ReturnStoptimeVal[4, 2] =ReturnStoptimeVal[0, 2] +ReturnStoptimeVal[1, 2] +ReturnStoptimeVal[2, 2] +ReturnStoptimeVal[3, 2];
            ReturnStoptimeVal[4, 3] =ReturnStoptimeVal[4, 0] +ReturnStoptimeVal[4, 1] +ReturnStoptimeVal[4, 2];
            ReturnStoptimeVal[0, 3] =ReturnStoptimeVal[0, 0] +ReturnStoptimeVal[0, 1] +ReturnStoptimeVal[0, 2];
            ReturnStoptimeVal[1, 3] =ReturnStoptimeVal[1, 0] +ReturnStoptimeVal[1, 1] +ReturnStoptimeVal[1, 2];
            ReturnStoptimeVal[2, 3] =ReturnStoptimeVal[2, 0] +ReturnStoptimeVal[2, 1] +ReturnStoptimeVal[2, 2];
            ReturnStoptimeVal[3, 3] =ReturnStoptimeVal[3, 0] +ReturnStoptimeVal[3, 1] +ReturnStoptimeVal[3, 2];

            // Example: if [0, 0] is 10, [1, 0] is 30 and every other raw value is 0, the total is
            // 40, so [5, 0] is 0.25, [6, 0] is 0.75 and [9, 0] is 1. With a total of 0, every
            // quotient is 0/0, which for double is NaN.
            ReturnStoptimeVal[5, 0] =ReturnStoptimeVal[0, 0] /ReturnStoptimeVal[4, 3];
            ReturnStoptimeVal[6, 0] =ReturnStoptimeVal[1, 0] /ReturnStoptimeVal[4, 3];
            ReturnStoptimeVal[7, 0] =ReturnStoptimeVal[2, 0] /ReturnStoptimeVal[4, 3];
            ReturnStoptimeVal[8, 0] =ReturnStoptimeVal[3, 0] /ReturnStoptimeVal[4, 3];
            ReturnStoptimeVal[5, 1] =ReturnStoptimeVal[0, 1] /ReturnStoptimeVal[4, 3];
            ReturnStoptimeVal[6, 1] =ReturnStoptimeVal[1, 1] /ReturnStoptimeVal[4, 3];
            ReturnStoptimeVal[7, 1] =ReturnStoptimeVal[2, 1] /ReturnStoptimeVal[4, 3];
            ReturnStoptimeVal[8, 1] =ReturnStoptimeVal[3, 1] /ReturnStoptimeVal[4, 3];
            ReturnStoptimeVal[5, 2] =ReturnStoptimeVal[0, 2] /ReturnStoptimeVal[4, 3];
            ReturnStoptimeVal[6, 2] =ReturnStoptimeVal[1, 2] /ReturnStoptimeVal[4, 3];
            ReturnStoptimeVal[7, 2] =ReturnStoptimeVal[2, 2] /ReturnStoptimeVal[4, 3];
            ReturnStoptimeVal[8, 2] =ReturnStoptimeVal[3, 2] /ReturnStoptimeVal[4, 3];
            ReturnStoptimeVal[5, 3] =ReturnStoptimeVal[0, 3] /ReturnStoptimeVal[4, 3];
            ReturnStoptimeVal[6, 3] =ReturnStoptimeVal[1, 3] /ReturnStoptimeVal[4, 3];
            ReturnStoptimeVal[7, 3] =ReturnStoptimeVal[2, 3] /ReturnStoptimeVal[4, 3];
            ReturnStoptimeVal[8, 3] =ReturnStoptimeVal[3, 3] /ReturnStoptimeVal[4, 3];
            ReturnStoptimeVal[9, 0] =ReturnStoptimeVal[4, 0] /ReturnStoptimeVal[4, 3];
            ReturnStoptimeVal[9, 1] =ReturnStoptimeVal[4, 1] /ReturnStoptimeVal[4, 3];
            ReturnStoptimeVal[9, 2] =ReturnStoptimeVal[4, 2] /ReturnStoptimeVal[4, 3];

            // This value is assigned rather than computed, so it is 1 even when the total is 0.
            ReturnStoptimeVal[9, 3] =1;

            return ReturnStoptimeVal;
        }

        /// <summary>
        /// Draws a pie of the twelve shares [5..8, 0..2], one series per slice, and saves it as a
        /// PNG at strFilenameDiagram under the report folder. It returns true whenever it finishes;
        /// exceptions from the chart library or the file system propagate to the caller.
        /// </summary>
        private bool CreateStopTimesDiagram(double[,] StopTimesData, VALLAREX.BasisApplicationLayer.IO.HTML.HtmlTabField[,] StopTimesTab)
        {
            dotnetCHARTING.WinForms.Chart TempChartObj = null;
            TempChartObj = new dotnetCHARTING.WinForms.Chart();

            int iTempHSize = 750;
            int iTempVSize = 650;

            dotnetCHARTING.WinForms.SeriesCollection scol = new dotnetCHARTING.WinForms.SeriesCollection();

            // Each group 5 to 8 gets its own colour set, and within a group the three categories
            // get three shades from GetColor.
            for (int i = 5; i < 9; i++)
            {
                VALLAREX.DiagnosticLayer.ECUFile.SubClasses.RuntimeChartingColorGroups eChartingColorGroup = 0;
                if (i == 5)
                {
                    eChartingColorGroup = VALLAREX.DiagnosticLayer.ECUFile.SubClasses.RuntimeChartingColorGroups.ColorSetDefault;
                }
                if (i == 6)
                {
                    eChartingColorGroup = VALLAREX.DiagnosticLayer.ECUFile.SubClasses.RuntimeChartingColorGroups.ColorSetYellow;
                }
                if (i == 7)
                {
                    eChartingColorGroup = VALLAREX.DiagnosticLayer.ECUFile.SubClasses.RuntimeChartingColorGroups.ColorSetRed;
                }
                if (i == 8)
                {
                    eChartingColorGroup = VALLAREX.DiagnosticLayer.ECUFile.SubClasses.RuntimeChartingColorGroups.ColorSet4;
                }

                for (int y = 0; y < 3; y++)
                {
                    dotnetCHARTING.WinForms.Element n = new dotnetCHARTING.WinForms.Element();
                    double dTempData = 0;

                    n.Name = "";
                    // Shares are turned into whole percent. A share that rounds to 0 gets no
                    // series, for example 0.004 giving 0.4 and then 0; NaN also fails the
                    // greater-than-zero test.
                    dTempData = System.Math.Round(StopTimesData[i, y] * 100);

                    if (dTempData > 0)
                    {
                        n.YValue = dTempData;

                        // Daten zu den vorhandenen Klassen hinzufuegen
                        dotnetCHARTING.WinForms.Series s = new dotnetCHARTING.WinForms.Series();
                        // The series name joins the group label (first index i - 4, so 1 to 4)
                        // with the category label (second index y + 1, so 1 to 3), then replaces
                        // double dots with a space.
                        s.Name = StopTimesTab[i - 4, 0].value + StopTimesTab[0, y + 1].value;
                        s.Name = s.Name.Replace("..", " ");
                        // GetColor with start 0 and end 3 spreads the three categories over the
                        // group's range. For the default set, y = 0, 1 and 2 give RGB (0, 0, 102),
                        // (51, 51, 136) and (102, 102, 170).
                        s.DefaultElement.Color = GetColor(0, 3, y, eChartingColorGroup);
                        s.Elements.Add(n);
                        scol.Add(s);
                    }
                }
            }

            // The label pattern combines each slice's name and value, followed by a percent sign,
            // and the labels are placed outside the pie.
            TempChartObj.DefaultElement.SmartLabel.Text = "%name %value %";
            TempChartObj.PieLabelMode = dotnetCHARTING.WinForms.PieLabelMode.Outside;
            TempChartObj.DefaultSeries.DefaultElement.ShowValue = true;
            TempChartObj.DefaultElement.SmartLabel.AutoWrap = false;
            TempChartObj.LegendBox.Visible = false;
            TempChartObj.Type = dotnetCHARTING.WinForms.ChartType.Pie;
            TempChartObj.SeriesCollection.Add(scol);
            TempChartObj.Size = new System.Drawing.Size(iTempHSize, iTempVSize);

            // The Stoptimes folder is created before the chart's temp directory and file name
            // point into it; CreateDirectory does nothing if the folder already exists.
            System.IO.Directory.CreateDirectory(System.IO.Path.Combine(strPathHTMLReport, "Stoptimes"));

            // The chart title is the label in cell [0, 0].
            TempChartObj = CreatDiagramFormating(TempChartObj, StopTimesTab[0, 0].value);

            TempChartObj.TempDirectory = System.IO.Path.Combine(strPathHTMLReport, "Stoptimes");

            TempChartObj.FileName = System.IO.Path.Combine(strPathHTMLReport, strFilenameDiagram);
            TempChartObj.FileManager.SaveImage();

            return true;
        }

        /// <summary>
        /// Applies fixed styling and the PNG image format, and sets the temp directory and the
        /// Application value from Constant. It returns the same chart instance it was given.
        /// </summary>
        private dotnetCHARTING.WinForms.Chart CreatDiagramFormating(dotnetCHARTING.WinForms.Chart Chart, string Title)
        {
            Chart.ShadingEffectMode = dotnetCHARTING.WinForms.ShadingEffectMode.Three;
            Chart.ShadingEffect = true;
            Chart.Use3D = false;
            Chart.DefaultSeries.DefaultElement.Transparency = 0;
            Chart.ChartArea.CornerBottomRight = dotnetCHARTING.WinForms.BoxCorner.Square;
            Chart.ChartArea.CornerBottomLeft = dotnetCHARTING.WinForms.BoxCorner.Square;
            Chart.ChartArea.Background.Color = System.Drawing.Color.White;
            Chart.ChartArea.Line.Color = System.Drawing.Color.White;
            Chart.ChartArea.Shadow.Color = System.Drawing.Color.White;
            Chart.DefaultSeries.GaugeBorderBox.Padding = 5;

            Chart.TitleBox.Label.Text = Title;
            Chart.TitleBox.Label.Color = System.Drawing.Color.Black;
            Chart.TitleBox.Label.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Bold);
            Chart.TitleBox.Line.Color = System.Drawing.Color.White;
            Chart.TitleBox.Label.Shadow.Color = System.Drawing.Color.White;
            Chart.TitleBox.Background.ShadingEffectMode = dotnetCHARTING.WinForms.ShadingEffectMode.Zero;
            Chart.TitleBox.Label.Shadow.Depth = 2;
            Chart.TitleBox.Position = dotnetCHARTING.WinForms.TitleBoxPosition.TopLeftFloating;
            Chart.TitleBox.CornerTopLeft = dotnetCHARTING.WinForms.BoxCorner.Square;
            Chart.TitleBox.CornerTopRight = dotnetCHARTING.WinForms.BoxCorner.Square;

            Chart.TitleBox.Background.ShadingEffectMode = dotnetCHARTING.WinForms.ShadingEffectMode.Zero;
            Chart.TitleBox.Background.Color = System.Drawing.Color.White;
            Chart.DefaultElement.SmartLabel.Color = System.Drawing.Color.Black;
            Chart.DefaultElement.SmartLabel.Font = new System.Drawing.Font("Arial", 10);

            Chart.LegendBox.Background.Color = System.Drawing.Color.White;
            Chart.LegendBox.CornerSize = 1;
            Chart.LegendBox.CornerTopLeft = dotnetCHARTING.WinForms.BoxCorner.Square;
            Chart.LegendBox.CornerTopRight = dotnetCHARTING.WinForms.BoxCorner.Square;
            Chart.LegendBox.CornerBottomLeft = dotnetCHARTING.WinForms.BoxCorner.Square;
            Chart.LegendBox.CornerBottomRight = dotnetCHARTING.WinForms.BoxCorner.Square;
            Chart.LegendBox.HeaderBackground.Color = System.Drawing.Color.White;
            Chart.LegendBox.Position = dotnetCHARTING.WinForms.LegendBoxPosition.BottomLeft;

            Chart.TempDirectory = System.IO.Path.Combine(strPathHTMLReport, "Stoptimes");
            Chart.FileManager.ImageFormat = dotnetCHARTING.WinForms.ImageFormat.Png;
            Chart.Application = Constant.dotNetChartingLicense;

            return Chart;
        }

        /// <summary>
        /// Picks a linear shade between a colour set's begin and end values. Each channel is (end -
        /// begin) / (end - start) * (pos - start) + begin in integer arithmetic, then clamped to 0
        /// to 255. Example for ColorSetRed with start 0, end 3 and pos 2: red is (255 - 70) / 3 =
        /// 61, times 2, plus 70, giving 192. Green is 20 / 3 = 6, times 2, giving 12. Blue is 51 /
        /// 3 = 17, times 2, giving 34.
        /// </summary>
        private System.Drawing.Color GetColor(int start, int end, int pos, RuntimeChartingColorGroups colorgroup)
        {
            System.Drawing.Color ReturnColor = System.Drawing.Color.FromArgb(0, 0, 0);

            int iRedBegin = 0;
            int iRedEnd = 0;
            int iGreenBegin = 0;
            int iGreenEnd = 0;
            int iBlueBegin = 0;
            int iBlueEnd = 0;
            int iRed = 0;
            int iGreen = 0;
            int iBlue = 0;
            int iLeng = end - start;

            // A range of zero or less is treated as length 1, so the divisions below never divide
            // by zero.
            if (iLeng <= 0)
            {
                iLeng = 1;
            }
            pos -= start;
            try
            {
                switch (colorgroup)
                {
                    case RuntimeChartingColorGroups.ColorSetDefault:
                        iRedBegin = 0;
                        iRedEnd = 153;

                        iGreenBegin = 0;
                        iGreenEnd = 153;

                        iBlueBegin = 102;
                        iBlueEnd = 204;

                        iRed = ((iRedEnd - iRedBegin) / iLeng) * pos + iRedBegin;
                        iGreen = ((iGreenEnd - iGreenBegin) / iLeng) * pos + iGreenBegin;
                        iBlue = ((iBlueEnd - iBlueBegin) / iLeng) * pos + iBlueBegin;
                        break;
                    case RuntimeChartingColorGroups.ColorSet4:
                        iRedBegin = 102;
                        iRedEnd = 204;

                        iGreenBegin = 102;
                        iGreenEnd = 204;

                        iBlueBegin = 102;
                        iBlueEnd = 204;

                        iRed = ((iRedEnd - iRedBegin) / iLeng) * pos + iRedBegin;
                        iGreen = ((iGreenEnd - iGreenBegin) / iLeng) * pos + iGreenBegin;
                        iBlue = ((iBlueEnd - iBlueBegin) / iLeng) * pos + iBlueBegin;
                        break;
                    case RuntimeChartingColorGroups.ColorSetYellow:
                        iRedBegin = 0;
                        iRedEnd = 153;

                        iGreenBegin = 102;
                        iGreenEnd = 255;

                        iBlueBegin = 0;
                        iBlueEnd = 153;

                        iRed = ((iRedEnd - iRedBegin) / iLeng) * pos + iRedBegin;
                        iGreen = ((iGreenEnd - iGreenBegin) / iLeng) * pos + iGreenBegin;
                        iBlue = ((iBlueEnd - iBlueBegin) / iLeng) * pos + iBlueBegin;
                        break;
                    case RuntimeChartingColorGroups.ColorSetRed:               // red
                        iRedBegin = 70;
                        iRedEnd = 255;

                        iGreenBegin = 0;
                        iGreenEnd = 20;

                        iBlueBegin = 0;
                        iBlueEnd = 51;

                        iRed = ((iRedEnd - iRedBegin) / iLeng) * pos + iRedBegin;
                        iGreen = ((iGreenEnd - iGreenBegin) / iLeng) * pos + iGreenBegin;
                        iBlue = ((iBlueEnd - iBlueBegin) / iLeng) * pos + iBlueBegin;
                        break;
                    case RuntimeChartingColorGroups.ColorSetAlert:               // yellow
                        iRedBegin = 255;
                        iRedEnd = 255;

                        iGreenBegin = 255;
                        iGreenEnd = 255;

                        iBlueBegin = 0;
                        iBlueEnd = 102;

                        iRed = ((iRedEnd - iRedBegin) / iLeng) * pos + iRedBegin;
                        iGreen = ((iGreenEnd - iGreenBegin) / iLeng) * pos + iGreenBegin;
                        iBlue = ((iBlueEnd - iBlueBegin) / iLeng) * pos + iBlueBegin;
                        break;
                    // Colour sets without a case here give black.
                    default:
                        iRed = 0;
                        iGreen = 0;
                        iBlue = 0;
                        break;
                }

                // Clamping keeps the channels within the range Color.FromArgb accepts when pos
                // lies outside start to end. For example, pos 5 in the default set gives blue 102
                // + 34 * 5 = 272, which is cut to 255.
                if (iRed > 255)
                {
                    iRed = 255;
                }
                if (iGreen > 255)
                {
                    iGreen = 255;
                }
                if (iBlue > 255)
                {
                    iBlue = 255;
                }

                if (iRed < 0)
                {
                    iRed = 0;
                }
                if (iGreen < 0)
                {
                    iGreen = 0;
                }
                if (iBlue < 0)
                {
                    iBlue = 0;
                }

                ReturnColor = System.Drawing.Color.FromArgb(iRed, iGreen, iBlue);
            }
            catch (System.Exception)
            {
                // Any exception in the steps above yields black.
                ReturnColor = System.Drawing.Color.FromArgb(0, 0, 0);
            }

            return ReturnColor;
        }
    }
}
