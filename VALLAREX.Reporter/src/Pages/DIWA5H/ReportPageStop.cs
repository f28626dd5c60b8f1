/*
 * Builds the stop-times page of an HTML report from an ECU file's runtime data: a two-block table
 * of stop times and their shares, plus a pie chart saved as a PNG next to the page. CreatePage
 * first generates the shared header, then CreateStopContent picks a runtime data field and fills
 * strHTMLCodeContent, and only then writes the page file. CalculateStopTimeData turns raw field
 * values into a 10×4 matrix of times, sums and fractions. That matrix drives both the table text
 * and CreateStopTimesDiagram, which reads the table's label cells for slice names and takes
 * colours from GetColor.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using VALLAREX.BasisApplicationLayer.IO.HTML;
using VALLAREX.DiagnosticLayer.ECUFile;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using dotnetCHARTING.WinForms;

namespace VALLAREX.Reporter.Pages.DIWA5H
{
    public class ReportPageStop : ReportPage
    {
        /// <summary>
        /// Relative path used twice: as the img src in the generated HTML, and combined with
        /// strPathHTMLReport as the file the chart is saved to, so both point at the same image
        /// beside the page.
        /// </summary>
        private string strFilenameDiagram = @"Stoptimes\StopTimes.png";

        /// <summary>
        /// The page file is the report folder joined with the stop-page file name; the folder is
        /// kept for later chart and directory paths.
        /// </summary>
        public ReportPageStop(string path)
        {
            strPathHTMLReport = path;
            strFilenamePage = Path.Combine(strPathHTMLReport, ResourceReportFilenames.FilenamePageStop);
        }

        #region Services

        /// <summary>
        /// Returns a valid result only if header generation, content building and the page write
        /// all complete; any exception becomes a PageIOError result carrying the exception message.
        /// </summary>
        public ReportingResult CreatePage(KWP_DIWA5H_ECUFile dataObject)
        {
            try
            {
                objPageHeaderGen = new ReportPageHeaderGenerator(ReportContentPages.Stoptimes, dataObject);
                strHTMLCodeHeader = objPageHeaderGen.GetHeaderHTMLTab();

                CreateStopContent(dataObject);
                // Must follow CreateStopContent, because it writes strHTMLCodeContent, which that
                // call sets.
                WriteHTMLPage(strFilenamePage, strHTMLCodeContent, "", JSEndCodeForHeader);

                return new ReportingResult { ResultIsValid = true };
            }
            catch (Exception exc)
            {
                return new ReportingResult { PageState = ReportPageState.PageIOError, Message = exc.Message.ToString(), ResultIsValid = false };
            }
        }

        #endregion

        #region content generation

        /// <summary>
        /// Sets strHTMLCodeContent to either the stop-times table or a language-dependent "not
        /// available" message; it never throws, since every failure lands in the catch.
        /// </summary>
        private void CreateStopContent(KWP_DIWA5H_ECUFile dataObject)
        {
            try
            {
                if (dataObject.RuntimeData.DataIsValid)
                {
                    // Field 7 is preferred over field 6; if field 7 exists but is invalid, field 6
                    // is not tried and the message is shown instead.
                    if (dataObject.RuntimeData.DataFields.ContainsKey(7))
                    {
                        if (dataObject.RuntimeData.DataFields[7].DataIsValid)
                        {
                            this.strHTMLCodeContent = CreateDIWAStopTimesTab(dataObject.RuntimeData.DataFields[7]);
                        }
                        else
                        {
                            this.strHTMLCodeContent = HTMLWriter.CreateMessage(this.objXmlReader.GetLanguageNode("StopTimesData", "ID_000000", "?_Data is not available!", "|", "<br>"), ResourceReportFilenames.FilenameImageInfo).ToString();
                        }
                    }
                    else if (dataObject.RuntimeData.DataFields.ContainsKey(6))
                    {
                        if (dataObject.RuntimeData.DataFields[6].DataIsValid)
                        {
                            this.strHTMLCodeContent = CreateDIWAStopTimesTab(dataObject.RuntimeData.DataFields[6]);
                        }
                        else
                        {
                            this.strHTMLCodeContent = HTMLWriter.CreateMessage(this.objXmlReader.GetLanguageNode("StopTimesData", "ID_000000", "?_Data is not available!", "|", "<br>"), ResourceReportFilenames.FilenameImageInfo).ToString();
                        }
                    }
                    else
                    {
                        this.strHTMLCodeContent = HTMLWriter.CreateMessage(this.objXmlReader.GetLanguageNode("StopTimesData", "ID_000000", "?_Data is not available!", "|", "<br>"), ResourceReportFilenames.FilenameImageInfo).ToString();
                    }
                }
                else
                {
                    // Invalid runtime data and exceptions use the attention image, while a missing
                    // or invalid field uses the info image.
                    this.strHTMLCodeContent = HTMLWriter.CreateMessage(this.objXmlReader.GetLanguageNode("StopTimesData", "ID_000000", "?_Data is not available!", "|", "<br>"), ResourceReportFilenames.FilenameImageAttention).ToString();
                }
            }
            catch (Exception)
            {
                // Also catches failures from table building, value calculation and chart saving,
                // so a chart that fails to save replaces the whole table with the message.
                this.strHTMLCodeContent = HTMLWriter.CreateMessage(this.objXmlReader.GetLanguageNode("StopTimesData", "ID_000000", "?_Data is not available!", "|", "<br>"), ResourceReportFilenames.FilenameImageAttention).ToString();
            }
        }

        /// <summary>
        /// Lays out 13 rows by 5 columns. Rows 0–5 are the time block (header, four level rows, sum
        /// row), row 6 is an empty spacer, and rows 7–12 repeat the labels for the share block.
        /// Column 0 holds the row labels, columns 1–3 the three groups, and column 4 the total
        /// across groups.
        /// </summary>
        private string CreateDIWAStopTimesTab(RuntimeDataField StopTimesRawData)
        {
            #region tablestructure

            int int_RowCounter = 13;
            int int_ColumnCounter = 5;

            HtmlTabField[,] TableValues = new HtmlTabField[int_RowCounter, int_ColumnCounter];
            // Matrix rows 0–4 hold times and rows 5–9 hold fractions; columns 0–2 are the groups
            // and column 3 is their total.
            double[,] Values = CalculateStopTimeData(StopTimesRawData);

            // set format for all and (clean) values

            for (int intColumn = 0; intColumn < int_ColumnCounter; intColumn++)
            {
                for (int intRow = 0; intRow < int_RowCounter; intRow++)
                {
                    // The header-row and header-column assignments run on every pass, so later
                    // passes overwrite earlier ones; after both loops rows 0 and 7 and column 0
                    // carry the blue header format and rows 5 and 12 and column 4 carry the legend
                    // format.
                    TableValues[intRow, intColumn].value = "&nbsp;";
                    TableValues[intRow, intColumn].format = FormatValueBright;
                    TableValues[0, intColumn].format = FormatHLegendBlueBright;
                    TableValues[5, intColumn].format = FormatVLegendeBright;
                    TableValues[7, intColumn].format = FormatHLegendBlueBright;
                    TableValues[12, intColumn].format = FormatVLegendeBright;
                    TableValues[intRow, 0].format = FormatHLegendBlueBright;
                    TableValues[intRow, 4].format = FormatVLegendeBright;
                    TableValues[intRow, intColumn].format.width = 20;
                    TableValues[intRow, intColumn].format.prozent = true;
                }

                // Row 6 is reset after each column's inner loop so the spacer row keeps the empty
                // format.
                TableValues[6, intColumn].format = FormatEmptyValue;
            }

            // Corner cells where a row rule and a column rule clash end with whichever rule ran
            // last, so they are set explicitly here.
            TableValues[6, 0].format = FormatEmptyValue;
            TableValues[5, 0].format = FormatVLegendeBright;
            TableValues[0, 4].format = FormatVLegendeBright;
            TableValues[7, 4].format = FormatVLegendeBright;
            TableValues[12, 0].format = FormatVLegendeBright;

            TableValues[0, 0].value = this.objXmlReader.GetLanguageNode("StopTimesData", "ID_000001", "???");
            TableValues[0, 1].value = this.objXmlReader.GetLanguageNode("StopTimesData", "ID_000010", "???");
            TableValues[0, 2].value = this.objXmlReader.GetLanguageNode("StopTimesData", "ID_000011", "???");
            TableValues[0, 3].value = this.objXmlReader.GetLanguageNode("StopTimesData", "ID_000012", "???");
            TableValues[0, 4].value = this.objXmlReader.GetLanguageNode("StopTimesData", "ID_000030", "???");

            // The share block reuses the same column and row labels as the time block.
            TableValues[7, 0].value = TableValues[0, 0].value;
            TableValues[7, 1].value = TableValues[0, 1].value;
            TableValues[7, 2].value = TableValues[0, 2].value;
            TableValues[7, 3].value = TableValues[0, 3].value;
            TableValues[7, 4].value = TableValues[0, 4].value;

            TableValues[1, 0].value = this.objXmlReader.GetLanguageNode("StopTimesData", "ID_000020", "???");
            TableValues[2, 0].value = this.objXmlReader.GetLanguageNode("StopTimesData", "ID_000021", "???");
            TableValues[3, 0].value = this.objXmlReader.GetLanguageNode("StopTimesData", "ID_000022", "???");
            TableValues[4, 0].value = this.objXmlReader.GetLanguageNode("StopTimesData", "ID_000023", "???");
            TableValues[5, 0].value = this.objXmlReader.GetLanguageNode("StopTimesData", "ID_000030", "???");

            TableValues[8, 0].value = TableValues[1, 0].value;
            TableValues[9, 0].value = TableValues[2, 0].value;
            TableValues[10, 0].value = TableValues[3, 0].value;
            TableValues[11, 0].value = TableValues[4, 0].value;
            TableValues[12, 0].value = TableValues[5, 0].value;

            #endregion

            int intDecimals = 0;
            double dValue;
            string sValuePercent = "";
            // Fills columns 1–4 from matrix columns 0–3 and table rows from matrix rows 0–9,
            // skipping row 0, the spacer and the second header.
            for (int intColumn = 0; intColumn < int_ColumnCounter - 1; intColumn++)
            {
                for (int intRow = 0; intRow < int_RowCounter - 3; intRow++)
                {
                    dValue = Values[intRow, intColumn];
                    if (intRow >= 5)
                    {
                        // Fractions become percentages rounded to two decimals, e.g. 0.125 → 12.5
                        // → "12.5%".
                        dValue *= 100;
                        sValuePercent = Math.Round(dValue, 2).ToString() + "%";
                        // Forces a decimal point when the current culture formats 12.5 as "12,5".
                        sValuePercent = sValuePercent.Replace(',', '.');
                        // intDecimals is also the row offset: 2 shifts fraction rows past the
                        // spacer and second header, e.g. matrix row 5 → table row 8, row 9 → table
                        // row 12.
                        intDecimals = 2;
                    }
                    else
                    {
                        intDecimals = 0;
                        // The double is truncated to int before formatting as a time string.
                        sValuePercent = BasisApplicationLayer.Converter.Converter.GetTimeString((int)dValue);
                    }
                    // Times land in rows 1–5 (matrix row + 1); fractions land in rows 8–12 (matrix
                    // row + 3).
                    TableValues[intRow + 1 + intDecimals, intColumn + 1].value = sValuePercent;
                }
            }

            // Runs before the HTML string is built and reads the label cells set above, so the
            // label filling must come first.
            CreateStopTimesDiagram(Values, TableValues);

            string strOutput = HTMLWriter.Table(TableValues, 0, 0, 100, true).ToString();
            // The relative image path resolves because the page file sits in strPathHTMLReport,
            // the folder the chart is saved under.
            strOutput = strOutput + "<br><br><br><TH> <img src='" + strFilenameDiagram + "'  alt='timing' ></TH>";

            return strOutput;
        }

        /// <summary>
        /// For each of three groups, reads four level values from column 0 of the raw matrix, then
        /// derives sums and shares. Rows 0–3 are levels, row 4 is the group sum, rows 5–8 are each
        /// level's share of the grand total, and row 9 is each group's share.
        /// </summary>
        private double[,] CalculateStopTimeData(RuntimeDataField StopTimesRawData)
        {
            double[,] ValueMatrix = new double[10, 4];
            // Field 7 reads raw rows 12–23 and any other field reads rows 16–27, four consecutive
            // rows per group in both cases.
            if(StopTimesRawData.ID==7)
            {
                ValueMatrix[0, 0] = StopTimesRawData.Values[12, 0]; // stoptime level 0
                ValueMatrix[1, 0] = StopTimesRawData.Values[13, 0]; // stoptime level 1
                ValueMatrix[2, 0] = StopTimesRawData.Values[14, 0]; // stoptime level 2
                ValueMatrix[3, 0] = StopTimesRawData.Values[15, 0]; // stoptime level 3

                ValueMatrix[0, 1] = StopTimesRawData.Values[16, 0]; // stoptime level 0
                ValueMatrix[1, 1] = StopTimesRawData.Values[17, 0]; // stoptime level 1
                ValueMatrix[2, 1] = StopTimesRawData.Values[18, 0]; // stoptime level 2
                ValueMatrix[3, 1] = StopTimesRawData.Values[19, 0]; // stoptime level 3

                ValueMatrix[0, 2] = StopTimesRawData.Values[20, 0]; // stoptime level 0
                ValueMatrix[1, 2] = StopTimesRawData.Values[21, 0]; // stoptime level 1
                ValueMatrix[2, 2] = StopTimesRawData.Values[22, 0]; // stoptime level 2
                ValueMatrix[3, 2] = StopTimesRawData.Values[23, 0]; // stoptime level 3
            }
            else
            {
                ValueMatrix[0, 0] = StopTimesRawData.Values[16, 0]; // stoptime level 0
                ValueMatrix[1, 0] = StopTimesRawData.Values[17, 0]; // stoptime level 1
                ValueMatrix[2, 0] = StopTimesRawData.Values[18, 0]; // stoptime level 2
                ValueMatrix[3, 0] = StopTimesRawData.Values[19, 0]; // stoptime level 3

                ValueMatrix[0, 1] = StopTimesRawData.Values[20, 0]; // stoptime level 0
                ValueMatrix[1, 1] = StopTimesRawData.Values[21, 0]; // stoptime level 1
                ValueMatrix[2, 1] = StopTimesRawData.Values[22, 0]; // stoptime level 2
                ValueMatrix[3, 1] = StopTimesRawData.Values[23, 0]; // stoptime level 3

                ValueMatrix[0, 2] = StopTimesRawData.Values[24, 0]; // stoptime level 0
                ValueMatrix[1, 2] = StopTimesRawData.Values[25, 0]; // stoptime level 1
                ValueMatrix[2, 2] = StopTimesRawData.Values[26, 0]; // stoptime level 2
                ValueMatrix[3, 2] = StopTimesRawData.Values[27, 0]; // stoptime level 3
            }

            // Column sums per group; [4,3] is the grand total, which every share below divides by.
            ValueMatrix[4, 0] = ValueMatrix[0, 0] + ValueMatrix[1, 0] + ValueMatrix[2, 0] + ValueMatrix[3, 0]; // stoptime sum
            ValueMatrix[4, 1] = ValueMatrix[0, 1] + ValueMatrix[1, 1] + ValueMatrix[2, 1] + ValueMatrix[3, 1]; // stoptime sum
            ValueMatrix[4, 2] = ValueMatrix[0, 2] + ValueMatrix[1, 2] + ValueMatrix[2, 2] + ValueMatrix[3, 2]; // stoptime sum

            ValueMatrix[4, 3] = ValueMatrix[4, 0] + ValueMatrix[4, 1] + ValueMatrix[4, 2]; // sum over all

            // Column 3 sums each level across the three groups.
            ValueMatrix[0, 3] = ValueMatrix[0, 0] + ValueMatrix[0, 1] + ValueMatrix[0, 2];
            ValueMatrix[1, 3] = ValueMatrix[1, 0] + ValueMatrix[1, 1] + ValueMatrix[1, 2];
            ValueMatrix[2, 3] = ValueMatrix[2, 0] + ValueMatrix[2, 1] + ValueMatrix[2, 2];
            ValueMatrix[3, 3] = ValueMatrix[3, 0] + ValueMatrix[3, 1] + ValueMatrix[3, 2];

            // E.g. group sums 100, 50 and 50 give a total of 200, so a level value of 10 gives
            // 0.05, shown as "5%". A total of zero gives NaN in every share, because double
            // division does not throw.
            ValueMatrix[5, 0] = ValueMatrix[0, 0] / ValueMatrix[4, 3]; // stoptime0 / sum over all
            ValueMatrix[6, 0] = ValueMatrix[1, 0] / ValueMatrix[4, 3]; // stoptime1 / sum over all
            ValueMatrix[7, 0] = ValueMatrix[2, 0] / ValueMatrix[4, 3]; // stoptime2 / sum over all
            ValueMatrix[8, 0] = ValueMatrix[3, 0] / ValueMatrix[4, 3]; // stoptime3 / sum over all

            ValueMatrix[5, 1] = ValueMatrix[0, 1] / ValueMatrix[4, 3]; // stoptime0 / sum over all
            ValueMatrix[6, 1] = ValueMatrix[1, 1] / ValueMatrix[4, 3]; // stoptime1 / sum over all
            ValueMatrix[7, 1] = ValueMatrix[2, 1] / ValueMatrix[4, 3]; // stoptime2 / sum over all
            ValueMatrix[8, 1] = ValueMatrix[3, 1] / ValueMatrix[4, 3]; // stoptime3 / sum over all

            ValueMatrix[5, 2] = ValueMatrix[0, 2] / ValueMatrix[4, 3]; // stoptime0 / sum over all
            ValueMatrix[6, 2] = ValueMatrix[1, 2] / ValueMatrix[4, 3]; // stoptime1 / sum over all
            ValueMatrix[7, 2] = ValueMatrix[2, 2] / ValueMatrix[4, 3]; // stoptime2 / sum over all
            ValueMatrix[8, 2] = ValueMatrix[3, 2] / ValueMatrix[4, 3]; // stoptime3 / sum over all

            ValueMatrix[5, 3] = ValueMatrix[0, 3] / ValueMatrix[4, 3]; // stoptime0 / sum over all
            ValueMatrix[6, 3] = ValueMatrix[1, 3] / ValueMatrix[4, 3]; // stoptime1 / sum over all
            ValueMatrix[7, 3] = ValueMatrix[2, 3] / ValueMatrix[4, 3]; // stoptime2 / sum over all
            ValueMatrix[8, 3] = ValueMatrix[3, 3] / ValueMatrix[4, 3]; // stoptime3 / sum over all


            ValueMatrix[9, 0] = ValueMatrix[4, 0] / ValueMatrix[4, 3];
            ValueMatrix[9, 1] = ValueMatrix[4, 1] / ValueMatrix[4, 3];
            ValueMatrix[9, 2] = ValueMatrix[4, 2] / ValueMatrix[4, 3];
            // Set directly rather than computed, so it stays 1 even when the total is zero.
            ValueMatrix[9, 3] = 1;

            return ValueMatrix;
        }

        /// <summary>
        /// Builds a 750×650 pie chart from the share rows and saves it as a PNG under the report's
        /// Stoptimes folder. It returns true whenever it completes, and any save error propagates
        /// to the caller.
        /// </summary>
        private bool CreateStopTimesDiagram(double[,] StopTimesData, HtmlTabField[,] StopTimesTab)
        {
            Chart objDiagram = null;
            objDiagram = new Chart();

            int int_WidthPictureNew = 750;
            int int_HeightPictureNew = 650;

            SeriesCollection SCollection = new SeriesCollection();

            RuntimeChartingColorGroups colorgroup = RuntimeChartingColorGroups.STOPTIME_OCC_INC_DEC_BCK;

            // Each share row (levels 0–3) gets its own colour family, and within a family the
            // shade varies by group.
            for (int int_dataRow = 5; int_dataRow < 9; int_dataRow++)
            {
                #region choose color group dependent of the data
                if (int_dataRow == 5) colorgroup = RuntimeChartingColorGroups.STOPTIME_OCC_INC_DEC_BCK;
                if (int_dataRow == 6) colorgroup = RuntimeChartingColorGroups.STOPTIME_PWMINT_PROPORTION;
                if (int_dataRow == 7) colorgroup = RuntimeChartingColorGroups.STOPTIME_TOTAL_TIME_BCK;
                if (int_dataRow == 8) colorgroup = RuntimeChartingColorGroups.STOPTIME_TCU_PROPORTION;
                #endregion

                for (int int_elements = 0; int_elements < 3; int_elements++)
                {
                    Element objTimeElement = new Element();
                    double dValuesPercent = 0;
                    objTimeElement.Name = "";

                    // Shares are rounded to whole percent; only values above zero get a slice, so
                    // zero, rounding-to-zero or NaN shares are left out.
                    dValuesPercent = (Math.Round(StopTimesData[int_dataRow, int_elements] * 100));
                    if (dValuesPercent > 0)
                    {
                        objTimeElement.YValue = dValuesPercent;

                        #region create columns for each element

                        // Each slice is its own series holding a single element.
                        Series timeSerieslevel = new Series();
                        // Rows 5–8 map to level labels in table rows 1–4, joined with the group
                        // label from row 0.
                        timeSerieslevel.Name = (StopTimesTab[int_dataRow - 4, 0].value + StopTimesTab[0, int_elements + 1].value).Replace("..", " ");
                        // With start 0 and end 3, groups 0, 1 and 2 take steps 0, 1 and 2 of the
                        // family's range.
                        timeSerieslevel.DefaultElement.Color = GetColor(0, 3, int_elements, colorgroup);
                        timeSerieslevel.Elements.Add(objTimeElement);

                        SCollection.Add(timeSerieslevel);

                        #endregion
                    }
                }
            }
            // Labels show each slice's name, then its value followed by a percent sign.
            objDiagram.DefaultElement.SmartLabel.Text = "%name %value %";
            objDiagram.PieLabelMode = PieLabelMode.Color;
            objDiagram.DefaultSeries.DefaultElement.ShowValue = true;
            objDiagram.DefaultElement.SmartLabel.AutoWrap = false;
            objDiagram.LegendBox.Visible = false;
            objDiagram.Type = ChartType.Pie;

            objDiagram.SeriesCollection.Add(SCollection);
            objDiagram.Size = new Size(int_WidthPictureNew, int_HeightPictureNew);

            // The folder is created before the save because the chart's temp directory and target
            // file both live inside it.
            Directory.CreateDirectory(Path.Combine(strPathHTMLReport, "Stoptimes"));

            // The title is the label in the table's top-left cell.
            objDiagram = CreatDiagramFormating(objDiagram, StopTimesTab[0, 0].value);
            objDiagram.TempDirectory = Path.Combine(strPathHTMLReport,"Stoptimes");
            objDiagram.FileName = Path.Combine(strPathHTMLReport, strFilenameDiagram);
            objDiagram.FileManager.SaveImage();
            return true;
        }

        /// <summary>
        /// Applies the fixed visual style and the PNG format to the given chart, and returns the
        /// same instance.
        /// </summary>
        private Chart CreatDiagramFormating(Chart Chart, string Title)
        {
            Chart.ShadingEffectMode = ShadingEffectMode.Three;
            Chart.ShadingEffect = true;
            Chart.Use3D = false;
            Chart.DefaultSeries.DefaultElement.Transparency = 0;
            Chart.ChartArea.CornerBottomRight = BoxCorner.Round;
            Chart.ChartArea.CornerBottomLeft = BoxCorner.Round;
            Chart.ChartArea.Background.Color = Color.White;
            Chart.ChartArea.Line.Color = Color.White;
            Chart.ChartArea.Shadow.Color = Color.White;
            Chart.DefaultSeries.GaugeBorderBox.Padding = 5;

            Chart.TitleBox.Label.Text = Title;
            Chart.TitleBox.Label.Color = Color.Black;
            Chart.TitleBox.Label.Font = new Font("Arial", 10, FontStyle.Bold);
            Chart.TitleBox.Line.Color = Color.White;
            Chart.TitleBox.Label.Shadow.Color = Color.White;
            Chart.TitleBox.Background.ShadingEffectMode = ShadingEffectMode.None;
            Chart.TitleBox.Label.Shadow.Depth = 2;
            Chart.TitleBox.Position = TitleBoxPosition.LeftTop;
            Chart.TitleBox.CornerTopLeft = BoxCorner.Round;
            Chart.TitleBox.CornerTopRight = BoxCorner.Round;
            Chart.TitleBox.Background.ShadingEffectMode = ShadingEffectMode.None;
            Chart.TitleBox.Background.Color = Color.White;

            Chart.DefaultElement.SmartLabel.Color = Color.Black;
            Chart.DefaultElement.SmartLabel.Font = new Font("Arial", 10);

            Chart.LegendBox.Background.Color = Color.White;
            Chart.LegendBox.CornerSize = 1;
            Chart.LegendBox.CornerTopLeft = BoxCorner.Round;
            Chart.LegendBox.CornerTopRight = BoxCorner.Round;
            Chart.LegendBox.CornerBottomLeft = BoxCorner.Round;
            Chart.LegendBox.CornerBottomRight = BoxCorner.Round;
            Chart.LegendBox.HeaderBackground.Color = Color.White;
            Chart.LegendBox.Position = LegendBoxPosition.TopRight;
            Chart.TempDirectory = Path.Combine(strPathHTMLReport, "Stoptimes");
            Chart.FileManager.ImageFormat = dotnetCHARTING.WinForms.ImageFormat.Png;
            return Chart;
        }

        /// <summary>
        /// Interpolates each RGB channel linearly from its minimum (pos equal to start) towards its
        /// maximum as pos approaches end, with channel ranges chosen by colorgroup.
        /// </summary>
        private Color GetColor(int start, int end, int pos, RuntimeChartingColorGroups colorgroup)
        {
            Color Cplain = Color.FromArgb(0x00, 0x00, 0x00);
            int int_Rmin = 0;
            int int_Rmax = 0;
            int int_Bmax = 0;
            int int_Bmin = 0;
            int int_Gmin = 0;
            int int_Gmax = 0;
            int int_R = 0;
            int int_G = 0;
            int int_B = 0;
            int int_StopTimeEnd = end - start;
            // Guards the divisions below when end is not greater than start.
            if (int_StopTimeEnd <= 0) int_StopTimeEnd = 1;
            pos -= start;
            Color retVal;
            try
            {
                switch (colorgroup)
                {
                    case RuntimeChartingColorGroups.STOPTIME_OCC_INC_DEC_BCK:
                        #region blue
                        int_Rmin = 0x00;
                        int_Rmax = 0x99;
                        int_Gmin = 0x00;
                        int_Gmax = 0x99;
                        int_Bmin = 0x66;
                        int_Bmax = 0xcc;
                        #endregion
                        break;
                    case RuntimeChartingColorGroups.STOPTIME_TCU_PROPORTION:
                        #region grey
                        int_Rmin = 0x66;
                        int_Rmax = 0xcc;
                        int_Gmin = 0x66;
                        int_Gmax = 0xcc;
                        int_Bmin = 0x66;
                        int_Bmax = 0xcc;
                        #endregion
                        break;
                    case RuntimeChartingColorGroups.STOPTIME_PWMINT_PROPORTION:
                        #region green
                        int_Rmin = 0x00;
                        int_Rmax = 0x99;
                        int_Gmin = 0x66;
                        int_Gmax = 0xff;
                        int_Bmin = 0x00;
                        int_Bmax = 0x99;
                        #endregion
                        break;
                    case RuntimeChartingColorGroups.STOPTIME_MARELLI_PROPORTION:
                        #region yellow
                        int_Rmin = 0xff;
                        int_Rmax = 0xff;
                        int_Gmin = 0xff;
                        int_Gmax = 0xff;
                        int_Bmin = 0x00;
                        int_Bmax = 0x66;
                        #endregion
                        break;
                    case RuntimeChartingColorGroups.STOPTIME_TOTAL_TIME_BCK:
                        #region red
                        int_Rmin = 0x46;
                        int_Rmax = 0xff;
                        int_Gmin = 0x00;
                        int_Gmax = 0x14;
                        int_Bmin = 0x00;
                        int_Bmax = 0x33;
                        #endregion
                        break;
                    // Unlisted groups leave every range at 0, so the result is black.
                    default:
                        int_R = 0;
                        int_G = 0;
                        int_B = 0;
                        break;
                }

                // The step uses integer division before multiplying. Blue, pos 2 of 3: R =
                // (153/3)·2 = 102, G = 102, B = (102/3)·2 + 102 = 170.
                int_R = (((int_Rmax - int_Rmin) / int_StopTimeEnd) * pos) + int_Rmin;
                int_G = (((int_Gmax - int_Gmin) / int_StopTimeEnd) * pos) + int_Gmin;
                int_B = (((int_Bmax - int_Bmin) / int_StopTimeEnd) * pos) + int_Bmin;

                // Clamping keeps the channels within 0–255, which Color.FromArgb requires.
                if (int_R > 0xff) int_R = 0xff;
                if (int_G > 0xff) int_G = 0xff;
                if (int_B > 0xff) int_B = 0xff;
                if (int_R < 0) int_R = 0;
                if (int_G < 0) int_G = 0;
                if (int_B < 0) int_B = 0;

                retVal = Color.FromArgb(int_R, int_G, int_B);
            }
            catch (Exception)
            {
                // Any failure falls back to black.
                retVal = Color.FromArgb(0x00, 0x00, 0x00);
            }

            return retVal;
        }
        #endregion
    }
}
