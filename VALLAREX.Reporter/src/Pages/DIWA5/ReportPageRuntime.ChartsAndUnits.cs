/*
 * Renders a runtime data field into PNG chart images with dotnetCHARTING and rewrites bin-range
 * label strings into unit-labelled text. The pie builder and the XY builder read sizes, group
 * ranges and color options from the field's Charting settings. They take the chart title from the
 * BD language text and color slices or series through the two GetColor overloads. Every chart
 * passes through CreatDiagramFormating before it is saved beside the given base file name, and
 * each builder returns the paths it wrote, in a fixed order, or null when anything throws.
 * FormatUnits picks a per-unit formatter by unit text; the formatters shown edit the given array
 * in place and convert bounds to imperial units when the application setting asks for it.
 */
namespace VALLAREX.Reporter.Pages.DIWA5
{
    using System;
    using System.Windows.Forms;
    using VALLAREX.BasisApplicationLayer;
    using VALLAREX.BasisApplicationLayer.IO.XML;
    using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;

    public partial class ReportPageRuntime : ReportPage
    {
        /// <summary>
        /// Builds one pie image, or a pie plus a half-pie image when the field cumulates groups.
        /// Column 1 of Xcollect supplies each x position's value and Legendarray its name. The Pie
        /// group ranges (start, end, color) decide which gradient each position gets. Returns the
        /// written file paths, main image first, or null if any step throws, for instance when the
        /// xNum positions run past the last configured group.
        /// </summary>
        private string[] CreateDiagramPie(string Filename, RuntimeDataField Datafield, int[,] Xcollect, string[] Legendarray)
        {
            string[] imageFiles;
            // Title and legend text fall back to "???" when the language node is absent, and the
            // legend text is used only when it differs from that fallback. The key is "Id"
            // followed by the field ID as four hex digits.
            string Title = this.xmlTextaccessBDaxels.GetLanguageNodeBD("BDdata", "Id" + Datafield.ID.ToString("X4"), "L", "???");
            string legendText = this.xmlTextaccessBDaxels.GetLanguageNodeBD("BDdata", "Id" + Datafield.ID.ToString("X4"), "LegendDiagramCummulation", "???");
            dotnetCHARTING.WinForms.Chart mainChart = null;
            dotnetCHARTING.WinForms.Chart secondChart = null;
            string[] result;
            try
            {
                string mainFile;
                string secondFile;
                int xNum;
                int groupCount;
                int groupIndex;
                bool cummulateGroups;
                bool showLable;
                bool valueLable;
                bool fullColor;
                int heightMain;
                int widthMain;
                int heightSeco;
                int widthSeco;
                RuntimeChartingColorGroups colorGroup;
                System.Drawing.Color color;
                dotnetCHARTING.WinForms.SeriesCollection series;
                dotnetCHARTING.WinForms.SeriesCollection seriesPie;
                string[] legendNames;
                int nameIndex;
                int pieIndex;
                dotnetCHARTING.WinForms.Series singleSeries;
                dotnetCHARTING.WinForms.Element element;
                dotnetCHARTING.WinForms.Element groupElement;
                dotnetCHARTING.WinForms.Element pieElement;
                int groupedIndex;
                mainChart = new dotnetCHARTING.WinForms.Chart();
                secondChart = new dotnetCHARTING.WinForms.Chart();
                // Output names derive from the base name with fixed suffixes. Deleting them first
                // means a failed run leaves no older image under the same name; File.Delete does
                // nothing when the file does not exist.
                mainFile = Filename + "_Main.png";
                secondFile = Filename + "_Seco.png";
                System.IO.File.Delete(mainFile);
                System.IO.File.Delete(secondFile);
                xNum = Datafield.xNum;
                // One entry per configured group; groupIndex walks these entries in order as
                // positions pass each group's end.
                groupCount = Datafield.Charting.Pie.Pie.Length;
                groupIndex = 0;
                cummulateGroups = Datafield.Charting.Pie.CummulateGroups;
                showLable = Datafield.Charting.Pie.ShowLable;
                valueLable = Datafield.Charting.Pie.ValueLable;
                fullColor = Datafield.Charting.Pie.FullColor;
                heightMain = Datafield.Charting.Pie.heightMain;
                widthMain = Datafield.Charting.Pie.widthMain;
                heightSeco = Datafield.Charting.Pie.heightSeco;
                widthSeco = Datafield.Charting.Pie.widthSeco;
                colorGroup = RuntimeChartingColorGroups.dBBlue;
                // White is the color used until the first position falls inside a group, so
                // positions before the first group's start are drawn white.
                color = System.Drawing.Color.FromArgb(0xff, 0xff, 0xff);
                series = new dotnetCHARTING.WinForms.SeriesCollection();
                seriesPie = new dotnetCHARTING.WinForms.SeriesCollection();
                if (legendText != "???")
                {
                    legendNames = new string[legendText.Split(new char[] { ';' }).Length];
                    legendNames = legendText.Split(new char[] { ';' });
                    // Semicolon-separated legend names replace the group names only when their
                    // count equals the number of groups exactly; otherwise the configured names
                    // stay. The names are written back into the field's settings, so they persist
                    // for later calls with the same field.
                    if (legendNames.Length == groupCount)
                    {
                        for (nameIndex = 0; nameIndex < groupCount; nameIndex++)
                        {
                            Datafield.Charting.Pie.Pie[nameIndex].Name = legendNames[nameIndex];
                        }
                    }
                }
                // Single-pie mode: each x position becomes its own one-element series, which gives
                // it its own legend entry and color.
                if (!cummulateGroups)
                {
                    imageFiles = new string[] { mainFile };
                    for (pieIndex = 0; pieIndex < xNum; pieIndex++)
                    {
                        // A position inside the current group gets a gradient shade from that
                        // group's range. After the group's last position, groupIndex moves on, so
                        // groups are matched one after another in ascending order. A position
                        // outside the current range keeps the previous color.
                        if ((pieIndex >= Datafield.Charting.Pie.Pie[groupIndex].start) & (pieIndex <= Datafield.Charting.Pie.Pie[groupIndex].end))
                        {
                            colorGroup = Datafield.Charting.Pie.Pie[groupIndex].color;
                            color = this.GetColor(Datafield.Charting.Pie.Pie[groupIndex].start, Datafield.Charting.Pie.Pie[groupIndex].end, pieIndex, colorGroup);
                            if (pieIndex == Datafield.Charting.Pie.Pie[groupIndex].end)
                            {
                                groupIndex++;
                            }
                        }
                        singleSeries = new dotnetCHARTING.WinForms.Series();
                        singleSeries.Name = Legendarray[pieIndex];
                        element = new dotnetCHARTING.WinForms.Element();
                        // Values are scaled down by 1000 and rounded with Math.Round's default
                        // half-to-even rule: 1499 becomes 1, 2500 becomes 2 and 3500 becomes 4.
                        element.YValue = Math.Round(Xcollect[pieIndex, 1] / 1000.0);
                        // A position whose scaled value rounds to zero adds no series at all, so
                        // it gets neither a slice nor a legend entry.
                        if (element.YValue != 0.0)
                        {
                            singleSeries.Elements.Add(element);
                            singleSeries.DefaultElement.Color = color;
                            series.Add(singleSeries);
                        }
                    }
                    // With labels on, the legend box is hidden because the outside labels already
                    // name the slices; with labels off, the legend stays visible and values are
                    // hidden.
                    if (showLable)
                    {
                        if (valueLable)
                        {
                            // %name and %value are chart label tokens; the trailing percent sign
                            // is literal text. Without valueLable the chart's default label text
                            // is kept.
                            mainChart.DefaultElement.SmartLabel.Text = "%name  %value %";
                        }
                        mainChart.PieLabelMode = dotnetCHARTING.WinForms.PieLabelMode.Outside;
                        mainChart.DefaultSeries.DefaultElement.ShowValue = true;
                        mainChart.DefaultElement.SmartLabel.AutoWrap = true;
                        mainChart.LegendBox.Visible = false;
                    }
                    else
                    {
                        mainChart.DefaultSeries.DefaultElement.ShowValue = false;
                    }
                    mainChart.SeriesCollection.Add(series);
                    mainChart.Type = dotnetCHARTING.WinForms.ChartType.Pie;
                }
                else
                {
                    // Cumulative mode returns both images, main pie first, half-pie second.
                    imageFiles = new string[] { mainFile, secondFile };
                    dotnetCHARTING.WinForms.Series groupSeries = new dotnetCHARTING.WinForms.Series();
                    dotnetCHARTING.WinForms.Series pieSeries = new dotnetCHARTING.WinForms.Series();
                    groupElement = new dotnetCHARTING.WinForms.Element();
                    pieElement = new dotnetCHARTING.WinForms.Element();
                    // Each x position is written into the current element pair. Only a position
                    // inside the current group's range adds the pair to the group series and then
                    // allocates fresh elements, so an out-of-range position's values are
                    // overwritten by the next position. Unlike the single-pie branch, the group
                    // entry is read before the range check, so every index below xNum must still
                    // find a group entry.
                    for (groupedIndex = 0; groupedIndex < xNum; groupedIndex++)
                    {
                        colorGroup = Datafield.Charting.Pie.Pie[groupIndex].color;
                        // pos may lie before this group's start here; GetColor clamps each
                        // resulting channel into 0 to 255.
                        color = this.GetColor(Datafield.Charting.Pie.Pie[groupIndex].start, Datafield.Charting.Pie.Pie[groupIndex].end, groupedIndex, colorGroup);
                        groupElement.Name = Legendarray[groupedIndex];
                        groupElement.YValue = Math.Round(Xcollect[groupedIndex, 1] / 1000.0);
                        groupElement.Color = color;
                        pieElement.Name = Legendarray[groupedIndex];
                        pieElement.YValue = Math.Round(Xcollect[groupedIndex, 1] / 1000.0);
                        if ((groupedIndex >= Datafield.Charting.Pie.Pie[groupIndex].start) & (groupedIndex <= Datafield.Charting.Pie.Pie[groupIndex].end))
                        {
                            // Zero elements are skipped in both series together, which keeps the
                            // main pie and the half-pie slice for slice in step.
                            if (groupElement.YValue != 0.0)
                            {
                                groupSeries.Elements.Add(groupElement);
                                pieSeries.Elements.Add(pieElement);
                            }
                            groupElement = new dotnetCHARTING.WinForms.Element();
                            pieElement = new dotnetCHARTING.WinForms.Element();
                            // At a group's last position its collected series is closed. It gets
                            // the group's solid color and name, is added to the main collection
                            // while its twin goes to seriesPie, and groupIndex moves on. The
                            // result is one series per group, with one slice per non-zero
                            // position.
                            if (groupedIndex == Datafield.Charting.Pie.Pie[groupIndex].end)
                            {
                                groupSeries.DefaultElement.Color = this.GetColor(colorGroup);
                                groupSeries.Name = Datafield.Charting.Pie.Pie[groupIndex].Name;
                                series.Add(groupSeries);
                                pieSeries.Name = Datafield.Charting.Pie.Pie[groupIndex].Name;
                                seriesPie.Add(pieSeries);
                                groupIndex++;
                                groupSeries = new dotnetCHARTING.WinForms.Series();
                                pieSeries = new dotnetCHARTING.WinForms.Series();
                            }
                        }
                    }
                    if (showLable)
                    {
                        if (valueLable)
                        {
                            // Both charts use the same label template; the main chart's labels
                            // wrap and the half-pie's do not.
                            secondChart.DefaultElement.SmartLabel.Text = "%name %value %";
                            mainChart.DefaultElement.SmartLabel.Text = "%name %value %";
                        }
                        mainChart.PieLabelMode = dotnetCHARTING.WinForms.PieLabelMode.Outside;
                        mainChart.DefaultSeries.DefaultElement.ShowValue = true;
                        mainChart.DefaultElement.SmartLabel.AutoWrap = true;
                        mainChart.LegendBox.Visible = false;
                        secondChart.PieLabelMode = dotnetCHARTING.WinForms.PieLabelMode.Outside;
                        secondChart.DefaultSeries.DefaultElement.ShowValue = true;
                        secondChart.DefaultElement.SmartLabel.AutoWrap = false;
                        secondChart.LegendBox.Visible = false;
                    }
                    else
                    {
                        mainChart.DefaultSeries.DefaultElement.ShowValue = false;
                        secondChart.DefaultSeries.DefaultElement.ShowValue = false;
                    }
                    mainChart.Type = dotnetCHARTING.WinForms.ChartType.Pie;
                    mainChart.SeriesCollection.Add(series);
                    secondChart.Type = dotnetCHARTING.WinForms.ChartType.HalfPie;
                    // fullColor draws the half-pie from seriesPie, whose elements carry no
                    // explicit color. Otherwise the half-pie shows the same group series
                    // collection as the main pie, including its shaded elements.
                    if (fullColor)
                    {
                        secondChart.SeriesCollection.Add(seriesPie);
                    }
                    else
                    {
                        secondChart.SeriesCollection.Add(series);
                    }
                    secondChart.Size = new System.Drawing.Size(widthSeco, heightSeco);
                    // Size is set before formatting because CreatDiagramFormating leaves size
                    // alone and returns the same chart instance.
                    secondChart = this.CreatDiagramFormating(secondChart, Title);
                    secondChart.FileName = secondFile;
                    secondChart.FileManager.SaveImage();
                }
                // This is shared by both modes; the main chart is saved last, so in cumulative
                // mode the half-pie file is written before the main one.
                mainChart.Size = new System.Drawing.Size(widthMain, heightMain);
                mainChart = this.CreatDiagramFormating(mainChart, Title);
                mainChart.FileName = mainFile;
                mainChart.FileManager.SaveImage();
                result = imageFiles;
            }
            catch (Exception)
            {
                result = null;
            }
            finally
            {
                // Both charts are disposed on every path, including single-pie mode, where the
                // second chart is never drawn.
                mainChart.Dispose();
                secondChart.Dispose();
            }
            return result;
        }

        /// <summary>
        /// Builds stacked-column images from DataMatrix, which is indexed [x, y]. With MakeY it
        /// builds one series per y row across the x columns, plus a grey "Sum" series; with MakeX
        /// it builds one series per x column across the y rows. Returns the Y path, the X path, or
        /// both in that order. Returns null when neither flag is set or after an exception, which
        /// is also shown in a message box with its stack trace.
        /// </summary>
        private string[] CreateDiagramXY(string Filename, RuntimeDataField Datafield, int[,] DataMatrix, string[] LegendarrayX, string[] LegendarrayY)
        {
            string[] imageFiles = null;
            string Title = this.xmlTextaccessBDaxels.GetLanguageNodeBD("BDdata", "Id" + Datafield.ID.ToString("X4"), "L", "???");
            dotnetCHARTING.WinForms.Chart xChart = null;
            dotnetCHARTING.WinForms.Chart yChart = null;
            try
            {
                string xFile;
                string yFile;
                int xNum;
                int yNum;
                int widthX;
                int widthY;
                int heightX;
                int heightY;
                int groupIndex;
                RuntimeChartingColorGroups colorGroup;
                dotnetCHARTING.WinForms.SeriesCollection seriesY;
                dotnetCHARTING.WinForms.Series[] rowSeriesArray;
                int[,] sums;
                int sumInitIndex;
                int row;
                dotnetCHARTING.WinForms.Series rowSeries;
                int rowColumn;
                dotnetCHARTING.WinForms.Element rowElement;
                dotnetCHARTING.WinForms.Series sumSeries;
                int sumIndex;
                dotnetCHARTING.WinForms.Element sumElement;
                int seriesIndex;
                int column;
                dotnetCHARTING.WinForms.Series columnSeries;
                int columnRow;
                dotnetCHARTING.WinForms.Element columnElement;
                xChart = new dotnetCHARTING.WinForms.Chart();
                yChart = new dotnetCHARTING.WinForms.Chart();
                xFile = Filename + "_X.png";
                yFile = Filename + "_Y.png";
                System.IO.File.Delete(xFile);
                System.IO.File.Delete(yFile);
                xNum = Datafield.xNum;
                yNum = Datafield.yNum;
                widthX = Datafield.Charting.XY.widthX;
                widthY = Datafield.Charting.XY.widthY;
                heightX = Datafield.Charting.XY.heightX;
                heightY = Datafield.Charting.XY.heightY;
                groupIndex = 0;
                colorGroup = RuntimeChartingColorGroups.dBBlue;
                // The Y chart is built first so its path comes first in the returned array.
                if (Datafield.Charting.XY.MakeY)
                {
                    imageFiles = new string[] { yFile };
                    seriesY = new dotnetCHARTING.WinForms.SeriesCollection();
                    groupIndex = 0;
                    // rowSeriesArray holds the rows until the Sum series, which is computed from
                    // all of them, has been added ahead of them.
                    rowSeriesArray = new dotnetCHARTING.WinForms.Series[yNum + 1];
                    sums = new int[1, xNum];
                    // Each column total starts at 1, not 0, before the rows are added: a column
                    // holding 3 and 5 gives a Sum element of 9.
                    for (sumInitIndex = 0; sumInitIndex < xNum; sumInitIndex++)
                    {
                        sums[0, sumInitIndex] = 1;
                    }
                    for (row = 0; row < yNum; row++)
                    {
                        rowSeries = new dotnetCHARTING.WinForms.Series();
                        rowSeries.Name = LegendarrayY[row];
                        // Y groups are matched in ascending order like the pie groups. Rows
                        // outside the current range keep the color group of the last matched row,
                        // which is initially dBBlue.
                        if ((row >= Datafield.Charting.XY.Ygroup[groupIndex].start) & (row <= Datafield.Charting.XY.Ygroup[groupIndex].end))
                        {
                            colorGroup = Datafield.Charting.XY.Ygroup[groupIndex].color;
                            if (row == Datafield.Charting.XY.Ygroup[groupIndex].end)
                            {
                                groupIndex++;
                            }
                        }
                        // FullColorY leaves the series uncolored so the chart's own palette
                        // applies. MajorColorY gives every row in a group the same solid color;
                        // otherwise the rows shade through the group's gradient.
                        if (!Datafield.Charting.XY.FullColorY)
                        {
                            if (Datafield.Charting.XY.MajorColorY)
                            {
                                rowSeries.DefaultElement.Color = this.GetColor(colorGroup);
                            }
                            else
                            {
                                // This runs after groupIndex may have advanced, so the last row of
                                // a group is shaded using that group's own start and end.
                                int shadeGroupY = ((groupIndex > 0) && (row == Datafield.Charting.XY.Ygroup[groupIndex - 1].end)) ? (groupIndex - 1) : groupIndex;
                                rowSeries.DefaultElement.Color = this.GetColor(Datafield.Charting.XY.Ygroup[shadeGroupY].start, Datafield.Charting.XY.Ygroup[shadeGroupY].end, row, colorGroup);
                            }
                        }
                        for (rowColumn = 0; rowColumn < xNum; rowColumn++)
                        {
                            rowElement = new dotnetCHARTING.WinForms.Element();
                            rowElement.Name = LegendarrayX[rowColumn];
                            // Row r's element for column c is DataMatrix[c, r], and the same cell
                            // is added to column c's total.
                            rowElement.YValue = DataMatrix[rowColumn, row];
                            rowSeries.Elements.Add(rowElement);
                            sums[0, rowColumn] += (int) rowElement.YValue;
                        }
                        rowSeriesArray[row] = rowSeries;
                    }
                    sumSeries = new dotnetCHARTING.WinForms.Series();
                    sumSeries.Name = "Sum";
                    for (sumIndex = 0; sumIndex < xNum; sumIndex++)
                    {
                        sumElement = new dotnetCHARTING.WinForms.Element();
                        sumElement.YValue = sums[0, sumIndex];
                        sumElement.Name = LegendarrayX[sumIndex];
                        sumSeries.Elements.Add(sumElement);
                    }
                    // The Sum series is added first, so it precedes every row series in the
                    // collection.
                    sumSeries.DefaultElement.Color = System.Drawing.Color.Gray;
                    seriesY.Add(sumSeries);
                    for (seriesIndex = 0; seriesIndex < yNum; seriesIndex++)
                    {
                        seriesY.Add(rowSeriesArray[seriesIndex]);
                    }
                    // Formatting must come before the transparency line, because
                    // CreatDiagramFormating resets the default transparency to 0. ClusterColumns
                    // false places all series at one position per x value instead of side by side.
                    yChart = this.CreatDiagramFormating(yChart, Title);
                    yChart.XAxis.ClusterColumns = false;
                    yChart.DefaultSeries.DefaultElement.Transparency = 20;
                    yChart.DefaultElement.Marker.Visible = false;
                    yChart.DefaultSeries.Type = dotnetCHARTING.WinForms.SeriesType.StackedColumns;
                    yChart.SeriesCollection.Add(seriesY);
                    yChart.Size = new System.Drawing.Size(widthY, heightY);
                    yChart.FileManager.ImageFormat = dotnetCHARTING.WinForms.ImageFormat.Png;
                    yChart.FileName = yFile;
                    yChart.FileManager.SaveImage();
                }
                // Built independently of MakeY; with both flags set, both files are written in one
                // call.
                if (Datafield.Charting.XY.MakeX)
                {
                    // imageFiles is non-null here only when the Y chart was built earlier in this
                    // call, which keeps the Y path first.
                    if (imageFiles != null)
                    {
                        imageFiles = new string[] { yFile, xFile };
                    }
                    else
                    {
                        imageFiles = new string[] { xFile };
                    }
                    dotnetCHARTING.WinForms.SeriesCollection seriesX = new dotnetCHARTING.WinForms.SeriesCollection();
                    // X groups are tracked separately from Y groups, so the index restarts at the
                    // first X group.
                    groupIndex = 0;
                    for (column = 0; column < xNum; column++)
                    {
                        columnSeries = new dotnetCHARTING.WinForms.Series();
                        columnSeries.Name = LegendarrayX[column];
                        if ((column >= Datafield.Charting.XY.Xgroup[groupIndex].start) & (column <= Datafield.Charting.XY.Xgroup[groupIndex].end))
                        {
                            colorGroup = Datafield.Charting.XY.Xgroup[groupIndex].color;
                            if (column == Datafield.Charting.XY.Xgroup[groupIndex].end)
                            {
                                groupIndex++;
                            }
                        }
                        if (!Datafield.Charting.XY.FullColorX)
                        {
                            if (Datafield.Charting.XY.MajorColorX)
                            {
                                columnSeries.DefaultElement.Color = this.GetColor(colorGroup);
                            }
                            else
                            {
                                // Example with X groups 0..2 and 3..5: at column 2, groupIndex has
                                // just become 1, so shadeGroupX picks group 0 and GetColor gets
                                // range 0..2 at position 2, the last step of that gradient. At
                                // column 3 the new group is current and its own shading starts.
                                int shadeGroupX = ((groupIndex > 0) && (column == Datafield.Charting.XY.Xgroup[groupIndex - 1].end)) ? (groupIndex - 1) : groupIndex;
                                columnSeries.DefaultElement.Color = this.GetColor(Datafield.Charting.XY.Xgroup[shadeGroupX].start, Datafield.Charting.XY.Xgroup[shadeGroupX].end, column, colorGroup);
                            }
                        }
                        // Column c's elements are DataMatrix[c, r] for every row r, named from the
                        // Y legend; this chart has no Sum series.
                        for (columnRow = 0; columnRow < yNum; columnRow++)
                        {
                            columnElement = new dotnetCHARTING.WinForms.Element();
                            columnElement.Name = LegendarrayY[columnRow];
                            columnElement.YValue = DataMatrix[column, columnRow];
                            columnSeries.Elements.Add(columnElement);
                        }
                        seriesX.Add(columnSeries);
                    }
                    xChart = this.CreatDiagramFormating(xChart, Title);
                    xChart.XAxis.ClusterColumns = false;
                    xChart.DefaultSeries.DefaultElement.Transparency = 20;
                    xChart.DefaultElement.Marker.Visible = false;
                    xChart.DefaultSeries.Type = dotnetCHARTING.WinForms.SeriesType.StackedColumns;
                    xChart.SeriesCollection.Add(seriesX);
                    xChart.Size = new System.Drawing.Size(widthX, heightX);
                    xChart.FileManager.ImageFormat = dotnetCHARTING.WinForms.ImageFormat.Png;
                    xChart.FileName = xFile;
                    xChart.FileManager.SaveImage();
                }
            }
            catch (Exception exception)
            {
                // The error is shown to the user and no path is returned, even if the Y image was
                // already written.
                MessageBox.Show(exception.Message.ToString() + exception.StackTrace.ToString());
                imageFiles = null;
            }
            finally
            {
                // Both charts are disposed on every path, whichever of them was drawn.
                xChart.Dispose();
                yChart.Dispose();
            }
            return imageFiles;
        }

        /// <summary>
        /// Applies the common look to a chart and returns the same instance: flat shading without
        /// 3D, white backgrounds and borders, square corners, a bold black title at the top, the
        /// legend at bottom right and PNG output. It also sets the license string from Constant.
        /// Because it sets the default series transparency to 0, callers that want another value
        /// must set it afterwards.
        /// </summary>
        private dotnetCHARTING.WinForms.Chart CreatDiagramFormating(dotnetCHARTING.WinForms.Chart Chart, string Title)
        {
            Chart.ShadingEffectMode = dotnetCHARTING.WinForms.ShadingEffectMode.Four;
            Chart.ShadingEffect = true;
            Chart.Use3D = false;
            Chart.DefaultSeries.DefaultElement.Transparency = 0;
            Chart.ChartArea.CornerBottomRight = dotnetCHARTING.WinForms.BoxCorner.None;
            Chart.ChartArea.CornerBottomLeft = dotnetCHARTING.WinForms.BoxCorner.None;
            Chart.ChartArea.Background.Color = System.Drawing.Color.White;
            Chart.ChartArea.Line.Color = System.Drawing.Color.White;
            Chart.ChartArea.Shadow.Color = System.Drawing.Color.White;
            Chart.DefaultSeries.GaugeBorderBox.Padding = 5;
            Chart.TitleBox.Label.Text = Title;
            Chart.TitleBox.Label.Color = System.Drawing.Color.Black;
            Chart.TitleBox.Label.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Bold);
            Chart.TitleBox.Line.Color = System.Drawing.Color.White;
            Chart.TitleBox.Position = dotnetCHARTING.WinForms.TitleBoxPosition.Top;
            Chart.TitleBox.CornerTopLeft = dotnetCHARTING.WinForms.BoxCorner.None;
            Chart.TitleBox.CornerTopRight = dotnetCHARTING.WinForms.BoxCorner.None;
            Chart.TitleBox.Background.Color = System.Drawing.Color.White;
            Chart.DefaultElement.SmartLabel.Color = System.Drawing.Color.Black;
            Chart.LegendBox.Background.Color = System.Drawing.Color.White;
            Chart.LegendBox.CornerSize = 1;
            Chart.LegendBox.CornerTopLeft = dotnetCHARTING.WinForms.BoxCorner.None;
            Chart.LegendBox.CornerTopRight = dotnetCHARTING.WinForms.BoxCorner.None;
            Chart.LegendBox.CornerBottomLeft = dotnetCHARTING.WinForms.BoxCorner.None;
            Chart.LegendBox.CornerBottomRight = dotnetCHARTING.WinForms.BoxCorner.None;
            Chart.LegendBox.HeaderBackground.Color = System.Drawing.Color.White;
            Chart.LegendBox.Position = dotnetCHARTING.WinForms.LegendBoxPosition.RightBottom;
            // Temporary chart files go into a Runtime folder under the HTML report path.
            Chart.TempDirectory = System.IO.Path.Combine(this.strPathHTMLReport, @"Runtime");
            Chart.FileManager.ImageFormat = dotnetCHARTING.WinForms.ImageFormat.Png;
            Chart.Application = Constant.dotNetChartingLicense;
            return Chart;
        }

        /// <summary>
        /// Maps a color group to one solid color: dBBlue to (0, 0x33, 0xcc), NA to mid grey, Green,
        /// Red and Yellow to their own fixed values, and any other group to black. Used where a
        /// whole group shares one color.
        /// </summary>
        private System.Drawing.Color GetColor(RuntimeChartingColorGroups colorgroup)
        {
            int red = 0;
            int green = 0;
            int blue = 0;
            RuntimeChartingColorGroups groups = colorgroup;
            if (groups == RuntimeChartingColorGroups.dBBlue)
            {
                red = 0;
                green = 0x33;
                blue = 0xcc;
            }
            else if (groups == RuntimeChartingColorGroups.NA)
            {
                red = 0x99;
                green = 0x99;
                blue = 0x99;
            }
            else if (groups == RuntimeChartingColorGroups.Green)
            {
                red = 0x33;
                green = 0xff;
                blue = 0;
            }
            else if (groups == RuntimeChartingColorGroups.Red)
            {
                red = 0x99;
                green = 0;
                blue = 0;
            }
            else if (groups == RuntimeChartingColorGroups.Yellow)
            {
                red = 0xff;
                green = 0xcc;
                blue = 0;
            }
            else
            {
                red = 0;
                green = 0;
                blue = 0;
            }
            return System.Drawing.Color.FromArgb(red, green, blue);
        }

        /// <summary>
        /// Interpolates linearly from a group's start color toward its end color as pos runs from
        /// start to end. Each channel step is integer-divided before it is multiplied, so the end
        /// color may fall short: dBBlue over 0..4 at pos 4 gives red (153/4)*4 = 152, not 153. Any
        /// exception yields black.
        /// </summary>
        private System.Drawing.Color GetColor(int start, int end, int pos, RuntimeChartingColorGroups colorgroup)
        {
            int red = 0;
            int redEnd = 0;
            int redStep = 0;
            int green = 0;
            int greenEnd = 0;
            int greenStep = 0;
            int blue = 0;
            int blueEnd = 0;
            int blueStep = 0;
            int steps = end - start;
            // A single-position or reversed range forces steps to 1, which avoids division by
            // zero; pos is then made relative to start.
            if (steps <= 0)
            {
                steps = 1;
            }
            pos -= start;
            try
            {
                RuntimeChartingColorGroups groups = colorgroup;
                if (groups == RuntimeChartingColorGroups.dBBlue)
                {
                    red = 0;
                    redEnd = 0x99;
                    green = 0;
                    greenEnd = 0x99;
                    blue = 0x66;
                    blueEnd = 0xcc;
                    // Worked example for dBBlue with start 0, end 4 and pos 2: red and green are
                    // 38*2 = 76 and blue is 102 + 25*2 = 152, giving (76, 76, 152).
                    redStep = ((redEnd - red) / steps) * pos;
                    red += redStep;
                    greenStep = ((greenEnd - green) / steps) * pos;
                    green += greenStep;
                    blueStep = ((blueEnd - blue) / steps) * pos;
                    blue += blueStep;
                }
                else if (groups == RuntimeChartingColorGroups.NA)
                {
                    red = 0x66;
                    redEnd = 0xcc;
                    green = 0x66;
                    greenEnd = 0xcc;
                    blue = 0x66;
                    blueEnd = 0xcc;
                    redStep = ((redEnd - red) / steps) * pos;
                    red += redStep;
                    greenStep = ((greenEnd - green) / steps) * pos;
                    green += greenStep;
                    blueStep = ((blueEnd - blue) / steps) * pos;
                    blue += blueStep;
                }
                else if (groups == RuntimeChartingColorGroups.Green)
                {
                    red = 0;
                    redEnd = 0x99;
                    green = 0x66;
                    greenEnd = 0xff;
                    blue = 0;
                    blueEnd = 0x99;
                    redStep = ((redEnd - red) / steps) * pos;
                    red += redStep;
                    greenStep = ((greenEnd - green) / steps) * pos;
                    green += greenStep;
                    blueStep = ((blueEnd - blue) / steps) * pos;
                    blue += blueStep;
                }
                else if (groups == RuntimeChartingColorGroups.Red)
                {
                    red = 70;
                    redEnd = 0xff;
                    green = 0;
                    greenEnd = 20;
                    blue = 0;
                    blueEnd = 0x33;
                    redStep = ((redEnd - red) / steps) * pos;
                    red += redStep;
                    greenStep = ((greenEnd - green) / steps) * pos;
                    green += greenStep;
                    blueStep = ((blueEnd - blue) / steps) * pos;
                    blue += blueStep;
                }
                else if (groups == RuntimeChartingColorGroups.Yellow)
                {
                    // Yellow varies only blue, since red and green both start and end at 0xff.
                    red = 0xff;
                    redEnd = 0xff;
                    green = 0xff;
                    greenEnd = 0xff;
                    blue = 0;
                    blueEnd = 0x66;
                    redStep = ((redEnd - red) / steps) * pos;
                    red += redStep;
                    greenStep = ((greenEnd - green) / steps) * pos;
                    green += greenStep;
                    blueStep = ((blueEnd - blue) / steps) * pos;
                    blue += blueStep;
                }
                else
                {
                    // Other groups get black, with no gradient.
                    red = 0;
                    green = 0;
                    blue = 0;
                }
                // Positions outside start..end, such as a negative relative pos, can push channels
                // beyond 0..255; clamping keeps FromArgb within its valid range.
                if (red > 0xff)
                {
                    red = 0xff;
                }
                if (green > 0xff)
                {
                    green = 0xff;
                }
                if (blue > 0xff)
                {
                    blue = 0xff;
                }
                if (red < 0)
                {
                    red = 0;
                }
                if (green < 0)
                {
                    green = 0;
                }
                if (blue < 0)
                {
                    blue = 0;
                }
                return System.Drawing.Color.FromArgb(red, green, blue);
            }
            catch (Exception)
            {
                return System.Drawing.Color.FromArgb(0, 0, 0);
            }
        }

        /// <summary>
        /// Picks a formatter by exact, case-sensitive unit text: "Nm", "U/min", "km/h", "°C", "m",
        /// "mm", "V", "sec", "kW" or "bar". A null or unlisted unit returns the array unchanged. If
        /// a formatter throws, the caller gets the same array back; the formatters shown here edit
        /// it in place, so entries processed before the failure are already rewritten.
        /// </summary>
        public string[] FormatUnits(string[] strarray, string Unit)
        {
            string[] strArray;
            try
            {
                string str = Unit;
                if (str == null)
                {
                    return strarray;
                }
                if (!(str == "Nm"))
                {
                    if (!(str == "U/min"))
                    {
                        if (!(str == "km/h"))
                        {
                            if (!(str == "°C"))
                            {
                                if (!(str == "m"))
                                {
                                    if (!(str == "mm"))
                                    {
                                        if (!(str == "V"))
                                        {
                                            if (!(str == "sec"))
                                            {
                                                if (!(str == "kW"))
                                                {
                                                    if (str == "bar")
                                                    {
                                                        return this.FormatUnitsPressure(strarray);
                                                    }
                                                    return strarray;
                                                }
                                                return this.FormatUnitsPower(strarray);
                                            }
                                            return this.FormatUnitsTime(strarray);
                                        }
                                        return this.FormatUnitsVoltage(strarray);
                                    }
                                    return this.FormatUnitsLengthMM(strarray);
                                }
                                return this.FormatUnitsLengthM(strarray);
                            }
                            return this.FormatUnitsTemp(strarray);
                        }
                        return this.FormatUnitsSpeed(strarray);
                    }
                }
                else
                {
                    return this.FormatUnitsForce(strarray);
                }
                // Reached only for "U/min"; the nested negations fall through to this line.
                return this.FormatUnitsRotation(strarray);
            }
            catch
            {
                strArray = strarray;
            }
            return strArray;
        }

        private string[] FormatUnitsForce(string[] strarray)
        {
            int index = 0;
            while (index < strarray.Length)
            {
                // -999.0 marks a bound as absent and decides which text shape is built in the
                // imperial branch.
                double lower = -999.0;
                double upper = -999.0;
                strarray[index] = strarray[index].Replace('[', ' ');
                strarray[index] = strarray[index].Replace(']', ' ');
                string[] bounds = strarray[index].Split(new char[] { ',' });
                if (index == 0)
                {
                    upper = Convert.ToDouble(bounds[1]);
                    // Metric example: "[#END,50]" becomes " <  50 " and then gets " Nm" appended;
                    // the bounds keep their original digits.
                    strarray[index] = strarray[index].Replace("#END", "< ");
                    strarray[index] = strarray[index].Replace(",", " ");
                }
                else if (index == (strarray.Length - 1))
                {
                    lower = Convert.ToDouble(bounds[0]);
                    strarray[index] = strarray[index].Replace("#END", "> ");
                    strarray[index] = strarray[index].Replace(",", " ");
                }
                else
                {
                    lower = Convert.ToDouble(bounds[0]);
                    upper = Convert.ToDouble(bounds[1]);
                    strarray[index] = strarray[index].Replace(",", " - ");
                }
                // Imperial converts Nm to lbf ft by 0.7375621 and rounds to whole numbers with
                // Convert.ToInt32: "[#END,50]" gives "< 37 lbf ft", and a last entry "[100,#END]"
                // gives "74 > lbf ft".
                if (this.objSettingsManager.AllSettings.ApplicationSets.Unit == Units.Imperial)
                {
                    if (lower != -999.0)
                    {
                        lower *= 0.7375621;
                    }
                    if (upper != -999.0)
                    {
                        upper *= 0.7375621;
                    }
                    // With neither bound absent, both are joined by a hyphen without spaces,
                    // unlike the " - " of the metric text.
                    if (lower == -999.0)
                    {
                        strarray[index] = "< " + Convert.ToInt32(upper).ToString() + " lbf ft";
                    }
                    else if (upper == -999.0)
                    {
                        strarray[index] = Convert.ToInt32(lower).ToString() + " > lbf ft";
                    }
                    else
                    {
                        strarray[index] = Convert.ToInt32(lower).ToString() + "-" + Convert.ToInt32(upper).ToString() + " lbf ft";
                    }
                }
                else
                {
                    strarray[index] = strarray[index] + " Nm";
                }
                index++;
            }
            return strarray;
        }

        /// <summary>
        /// Only relabels rotation ranges: values are not converted, and imperial changes only the
        /// suffix to " rpm". Nothing is parsed, so non-numeric bounds pass through as text; middle
        /// entries also have "#END" replaced by "&gt; ".
        /// </summary>
        private string[] FormatUnitsRotation(string[] strarray)
        {
            int index = 0;
            while (index < strarray.Length)
            {
                strarray[index] = strarray[index].Replace('[', ' ');
                strarray[index] = strarray[index].Replace(']', ' ');
                if (index == 0)
                {
                    strarray[index] = strarray[index].Replace("#END", "< ");
                    strarray[index] = strarray[index].Replace(",", " ");
                }
                else if (index == (strarray.Length - 1))
                {
                    strarray[index] = strarray[index].Replace("#END", "> ");
                    strarray[index] = strarray[index].Replace(",", " ");
                }
                else
                {
                    strarray[index] = strarray[index].Replace("#END", "> ");
                    strarray[index] = strarray[index].Replace(",", " - ");
                }
                if (this.objSettingsManager.AllSettings.ApplicationSets.Unit == Units.Imperial)
                {
                    strarray[index] = strarray[index] + " rpm";
                }
                else
                {
                    strarray[index] = strarray[index] + " U/min";
                }
                index++;
            }
            return strarray;
        }

        /// <summary>
        /// Uses the same parsing and text shapes as the torque formatter. Imperial multiplies km/h
        /// by 0.6215 and prints one decimal, so a middle entry "[40,80]" gives "24.9-49.7 mph".
        /// </summary>
        private string[] FormatUnitsSpeed(string[] strarray)
        {
            int index = 0;
            while (index < strarray.Length)
            {
                double lower = -999.0;
                double upper = -999.0;
                strarray[index] = strarray[index].Replace('[', ' ');
                strarray[index] = strarray[index].Replace(']', ' ');
                string[] bounds = strarray[index].Split(new char[] { ',' });
                if (index == 0)
                {
                    upper = Convert.ToDouble(bounds[1]);
                    strarray[index] = strarray[index].Replace("#END", "< ");
                    strarray[index] = strarray[index].Replace(",", " ");
                }
                else if (index == (strarray.Length - 1))
                {
                    lower = Convert.ToDouble(bounds[0]);
                    strarray[index] = strarray[index].Replace("#END", "> ");
                    strarray[index] = strarray[index].Replace(",", " ");
                }
                else
                {
                    lower = Convert.ToDouble(bounds[0]);
                    upper = Convert.ToDouble(bounds[1]);
                    strarray[index] = strarray[index].Replace(",", " - ");
                }
                if (this.objSettingsManager.AllSettings.ApplicationSets.Unit == Units.Imperial)
                {
                    if (lower != -999.0)
                    {
                        lower *= 0.6215;
                    }
                    if (upper != -999.0)
                    {
                        upper *= 0.6215;
                    }
                    if (lower == -999.0)
                    {
                        strarray[index] = "< " + upper.ToString("0.0") + " mph";
                    }
                    else if (upper == -999.0)
                    {
                        strarray[index] = lower.ToString("0.0") + " > mph";
                    }
                    else
                    {
                        strarray[index] = lower.ToString("0.0") + "-" + upper.ToString("0.0") + " mph";
                    }
                }
                else
                {
                    // The metric label reads " kmh", although the unit key matched in FormatUnits
                    // is "km/h".
                    strarray[index] = strarray[index] + " kmh";
                }
                index++;
            }
            return strarray;
        }

        /// <summary>
        /// Uses the same parsing and text shapes as the torque formatter. Imperial applies F = C *
        /// 1.8 + 32 and rounds to whole degrees: a first entry "[#END,0]" gives "&lt; 32 °F", and a
        /// middle entry "[20,90]" gives "68-194 °F".
        /// </summary>
        private string[] FormatUnitsTemp(string[] strarray)
        {
            int index = 0;
            while (index < strarray.Length)
            {
                double lower = -999.0;
                double upper = -999.0;
                strarray[index] = strarray[index].Replace('[', ' ');
                strarray[index] = strarray[index].Replace(']', ' ');
                string[] bounds = strarray[index].Split(new char[] { ',' });
                if (index == 0)
                {
                    upper = Convert.ToDouble(bounds[1]);
                    strarray[index] = strarray[index].Replace("#END", "< ");
                    strarray[index] = strarray[index].Replace(",", " ");
                }
                else if (index == (strarray.Length - 1))
                {
                    lower = Convert.ToDouble(bounds[0]);
                    strarray[index] = strarray[index].Replace("#END", "> ");
                    strarray[index] = strarray[index].Replace(",", " ");
                }
                else
                {
                    lower = Convert.ToDouble(bounds[0]);
                    upper = Convert.ToDouble(bounds[1]);
                    strarray[index] = strarray[index].Replace(",", " - ");
                }
                if (this.objSettingsManager.AllSettings.ApplicationSets.Unit == Units.Imperial)
                {
                    if (lower != -999.0)
                    {
                        lower = (lower * 1.8) + 32.0;
                    }
                    if (upper != -999.0)
                    {
                        upper = (upper * 1.8) + 32.0;
                    }
                    if (lower == -999.0)
                    {
                        strarray[index] = "< " + Convert.ToInt32(upper).ToString() + " °F";
                    }
                    else if (upper == -999.0)
                    {
                        strarray[index] = Convert.ToInt32(lower).ToString() + " > °F";
                    }
                    else
                    {
                        strarray[index] = Convert.ToInt32(lower).ToString() + "-" + Convert.ToInt32(upper).ToString() + " °F";
                    }
                }
                else
                {
                    // Metric entries keep the cleaned-up original bounds and gain the " °C"
                    // suffix.
                    strarray[index] = strarray[index] + " °C";
                }
                index++;
            }
            return strarray;
        }
    }
}
