/*
 * Turns runtime-data buckets into PNG chart images and turns bucket-range legend strings into
 * unit-labelled text. CreateDiagramPie and CreateDiagramXY each build one or two charts from a
 * count matrix and legend arrays, style them through CreatDiagramFormating, save them next to a
 * base filename and return the written paths, or null when anything throws. The two GetColor
 * overloads give either a fixed color for a color group or a gradient step inside a group's index
 * range. Both diagram methods walk their group arrays with one running index, so the groups must
 * be ascending, contiguous and cover every bucket. FormatUnits picks a formatter by unit string;
 * the shown formatters rewrite the passed array in place and convert to US customary units when
 * the settings ask for them.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using VALLAREX.BasisApplicationLayer;
using VALLAREX.BasisApplicationLayer.IO.XML;
using VALLAREX.DiagnosticLayer;
using VALLAREX.DiagnosticLayer.ECUFile;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using VALLAREX.Reporter.Pages.DIWA3;

namespace VALLAREX.Reporter.Pages.DIWA3
{
    public partial class ReportPageRuntime : ReportPage
    {
        #region private members

        /// <summary>
        /// CreateDiagramPie
        /// </summary>
        private string[] CreateDiagramPie(string Filename, VALLAREX.DiagnosticLayer.ECUFile.SubClasses.RuntimeDataField Datafield, int[,] Xcollect, string[] Legendarray)
        {
            // Stays null until a branch decides how many images are written; a caught exception
            // returns null instead.
            string[] Diagrams = null;
            // The lookup key is "Id" plus the ID as four upper-case hex digits, e.g. ID 0x1A gives
            // "Id001A"; "L" selects the chart title text.
            string DataFieldName = xmlTextaccessBDaxels.GetLanguageNodeBD("BDdata", "Id" + Datafield.ID.ToString("X4"), "L", "???");
            // Holds a semicolon-separated list of group names; the code treats the value "???" as
            // no legend text.
            string DataFieldLegend = xmlTextaccessBDaxels.GetLanguageNodeBD("BDdata", "Id" + Datafield.ID.ToString("X4"), "LegendDiagramCummulation", "???");

            // Declared outside the try so the finally block can dispose both charts whichever path
            // is taken.
            dotnetCHARTING.WinForms.Chart _Chart_Main = null;
            dotnetCHARTING.WinForms.Chart _Chart_Seco = null;

            try
            {
                // Both charts are created even when only the main one is saved, because the
                // finally block disposes both.
                _Chart_Main = new dotnetCHARTING.WinForms.Chart();
                _Chart_Seco = new dotnetCHARTING.WinForms.Chart();
                // definitions
                //
                string Filename_Main = Filename + "_Main.png";
                // For base "pie7" the images are "pie7_Main.png" and "pie7_Seco.png".
                string Filename_Seco = Filename + "_Seco.png";
                // Old images are removed first, so a chart that is not produced this time leaves
                // no stale file; File.Delete does not throw for a missing file.
                System.IO.File.Delete(Filename_Main);
                System.IO.File.Delete(Filename_Seco);
                // Buckets 0..xNum-1 are read from Xcollect[count, 1] and Legendarray[count], so
                // both need at least xNum entries.
                int xNum = Datafield.xNum;
                // Pie groups are walked in order by PieGroupNr. Each group's start..end is an
                // inclusive range of x indexes, and the groups are expected to be ascending and
                // contiguous.
                int PieNum = Datafield.Charting.Pie.Pie.Length;
                // Index of the group the current bucket is checked against; it advances only when
                // a bucket equals that group's end.
                int PieGroupNr = 0;
                // False draws one pie with a slice per bucket; true draws one pie per group plus a
                // tree chart as a second image.
                bool CummulateGroups = Datafield.Charting.Pie.CummulateGroups;
                bool ShowLable = Datafield.Charting.Pie.ShowLable;
                bool ValueLable = Datafield.Charting.Pie.ValueLable;
                bool FullColor = Datafield.Charting.Pie.FullColor;
                // These sizes are applied just before each image is saved.
                int MainHeight = Datafield.Charting.Pie.heightMain;
                int MainWidth = Datafield.Charting.Pie.widthMain;
                int SecoHeight = Datafield.Charting.Pie.heightSeco;
                int SecoWidth = Datafield.Charting.Pie.widthSeco;
                // Only matters until the first group is entered; after that it holds the last
                // group's color.
                RuntimeChartingColorGroups Color_Group = RuntimeChartingColorGroups.blue_stroke;
                // White is the slice color for buckets that come before the first group's start in
                // the single-pie branch.
                System.Drawing.Color color = System.Drawing.Color.FromArgb(255, 255, 255);
                // SeCoMain feeds the main chart; SeCoSeco is filled and used only in the
                // cumulative branch.
                dotnetCHARTING.WinForms.SeriesCollection SeCoMain = new dotnetCHARTING.WinForms.SeriesCollection();
                dotnetCHARTING.WinForms.SeriesCollection SeCoSeco = new dotnetCHARTING.WinForms.SeriesCollection();

                // overwrite legend with language specific legend
                //
                if (DataFieldLegend != "???")
                {
                    string[] temp = new string[DataFieldLegend.Split(';').Length];
                    temp = DataFieldLegend.Split(';');
                    // Names are replaced only when the count matches the group count, e.g.
                    // "Low;Mid;High" renames three groups, while two groups keep their names.
                    if (temp.Length == PieNum)
                    {
                        for (int i = 0; i < PieNum; i++)
                        {
                            // This writes into the passed data field's pie groups, so the new
                            // names stay after this call returns.
                            Datafield.Charting.Pie.Pie[i].Name = temp[i];
                        }
                    }
                }

                if (!CummulateGroups)
                {
                    // Single-pie mode writes only the main image.
                    Diagrams = new string[1];  // create Strings for return
                    Diagrams[0] = Filename_Main;
                    for (int count = 0; count < xNum; count++)
                    {
                        // A bucket inside the current group gets a gradient color for its
                        // position; a bucket outside keeps the previous color. Once the last
                        // group's end is passed the next index reads past the array, the exception
                        // is caught and null is returned, so the groups must reach bucket xNum-1.
                        if (count >= Datafield.Charting.Pie.Pie[PieGroupNr].start && count <= Datafield.Charting.Pie.Pie[PieGroupNr].end)
                        {
                            Color_Group = Datafield.Charting.Pie.Pie[PieGroupNr].color;
                            // Gradient from the group's start color toward its end color, see the
                            // four-argument GetColor.
                            color = GetColor(Datafield.Charting.Pie.Pie[PieGroupNr].start, Datafield.Charting.Pie.Pie[PieGroupNr].end, count, Color_Group);
                            if (count == Datafield.Charting.Pie.Pie[PieGroupNr].end)
                            {
                                // Moving on here means the next bucket is tested against the next
                                // group.
                                PieGroupNr++;
                            }
                        }
                        // One series per bucket, so each bucket is its own slice and legend entry
                        // named from Legendarray.
                        dotnetCHARTING.WinForms.Series Se = new dotnetCHARTING.WinForms.Series();
                        Se.Name = Legendarray[count];
                        dotnetCHARTING.WinForms.Element Elem = new dotnetCHARTING.WinForms.Element();
                        // Column 1 of Xcollect is divided by 1000 and rounded to the nearest even
                        // on ties, e.g. 2499 gives 2, 2500 gives 2 and 3500 gives 4.
                        Elem.YValue = System.Math.Round(Xcollect[count, 1] / 1000.0);
                        // Buckets that round to zero get no slice at all; raw values from 0 to 500
                        // round to 0 (500 gives 0.5, which rounds to even 0).
                        if (Elem.YValue != 0.0)
                        {
                            Se.Elements.Add(Elem);
                            // The color goes on the series' default element, so the slice uses it.
                            Se.DefaultElement.Color = color;
                            SeCoMain.Add(Se);
                        }
                    }
                    if (ShowLable)
                    {
                        if (ValueLable)
                        {
                            // The template uses the library's %name and %value placeholders; the
                            // last % is literal text after the value.
                            _Chart_Main.DefaultElement.SmartLabel.Text = "%name  %value %";
                        }
                        _Chart_Main.PieLabelMode = dotnetCHARTING.WinForms.PieLabelMode.Outside;
                        _Chart_Main.DefaultSeries.DefaultElement.ShowValue = true;
                        _Chart_Main.DefaultElement.SmartLabel.AutoWrap = true;
                        // The legend is hidden while labels sit outside the slices, since those
                        // labels already name them.
                        _Chart_Main.LegendBox.Visible = false;
                    }
                    else
                    {
                        // With labels off, values are not shown on the slices either.
                        _Chart_Main.DefaultSeries.DefaultElement.ShowValue = false;
                    }
                    _Chart_Main.SeriesCollection.Add(SeCoMain);
                    _Chart_Main.Type = dotnetCHARTING.WinForms.ChartType.Pie;
                }
                else
                {
                    // Cumulative mode writes two images: grouped pies first, then the tree chart.
                    Diagrams = new string[2];  // create Strings for return
                    Diagrams[0] = Filename_Main;
                    Diagrams[1] = Filename_Seco;
                    // SeSub1 and SeSub2 collect the current group's buckets for the main and
                    // secondary collections; they are replaced after each group is closed.
                    dotnetCHARTING.WinForms.Series SeSub1 = new dotnetCHARTING.WinForms.Series();
                    dotnetCHARTING.WinForms.Series SeSub2 = new dotnetCHARTING.WinForms.Series();
                    // Subelem1 carries the bucket color; Subelem2 gets the same name and value but
                    // no color.
                    dotnetCHARTING.WinForms.Element Subelem1 = new dotnetCHARTING.WinForms.Element();
                    dotnetCHARTING.WinForms.Element Subelem2 = new dotnetCHARTING.WinForms.Element();
                    for (int count = 0; count < xNum; count++)
                    {
                        // Unlike the single-pie branch, the group color and gradient are taken for
                        // every bucket, including ones outside the current group.
                        Color_Group = Datafield.Charting.Pie.Pie[PieGroupNr].color;
                        color = GetColor(Datafield.Charting.Pie.Pie[PieGroupNr].start, Datafield.Charting.Pie.Pie[PieGroupNr].end, count, Color_Group);

                        Subelem1.Name = Legendarray[count];
                        // Same thousandths rounding as the single-pie branch, e.g. 7600 gives 8.
                        Subelem1.YValue = System.Math.Round(Xcollect[count, 1] / 1000.0);
                        Subelem1.Color = color;
                        Subelem2.Name = Legendarray[count];
                        Subelem2.YValue = System.Math.Round(Xcollect[count, 1] / 1000.0);
                        // Only buckets inside the current group are added; a bucket outside it
                        // keeps the same element objects, which the next bucket overwrites.
                        if (count >= Datafield.Charting.Pie.Pie[PieGroupNr].start && count <= Datafield.Charting.Pie.Pie[PieGroupNr].end)
                        {
                            // Buckets that round to zero are left out of both series, but the
                            // group's series is still added at its end even if it is empty.
                            if (Subelem1.YValue != 0.0)
                            {
                                SeSub1.Elements.Add(Subelem1);
                                SeSub2.Elements.Add(Subelem2);
                            }
                            // Fresh objects are needed because the added elements are references
                            // held by the series; reusing them would change the slices already
                            // added.
                            Subelem1 = new dotnetCHARTING.WinForms.Element();
                            Subelem2 = new dotnetCHARTING.WinForms.Element();
                            // Closing a group: both series take the group's name, SeSub1 gets the
                            // group's solid color, and both go into their collections.
                            if (count == Datafield.Charting.Pie.Pie[PieGroupNr].end)
                            {
                                // The one-argument GetColor gives the group's fixed color,
                                // separate from the per-bucket gradient set on each element.
                                SeSub1.DefaultElement.Color = GetColor(Color_Group);
                                SeSub1.Name = Datafield.Charting.Pie.Pie[PieGroupNr].Name;
                                SeCoMain.Add(SeSub1);
                                SeSub2.Name = Datafield.Charting.Pie.Pie[PieGroupNr].Name;
                                SeCoSeco.Add(SeSub2);
                                PieGroupNr++;
                                SeSub1 = new dotnetCHARTING.WinForms.Series();
                                SeSub2 = new dotnetCHARTING.WinForms.Series();
                            }
                        }
                    }

                    if (ShowLable)
                    {
                        if (ValueLable)
                        {
                            // Both charts use the same label template when value labels are on.
                            _Chart_Seco.DefaultElement.SmartLabel.Text = "%name %value %";
                            _Chart_Main.DefaultElement.SmartLabel.Text = "%name %value %";
                        }
                        _Chart_Main.PieLabelMode = dotnetCHARTING.WinForms.PieLabelMode.Outside;
                        _Chart_Main.DefaultSeries.DefaultElement.ShowValue = true;
                        _Chart_Main.DefaultElement.SmartLabel.AutoWrap = true;
                        _Chart_Main.LegendBox.Visible = false;
                        _Chart_Seco.PieLabelMode = dotnetCHARTING.WinForms.PieLabelMode.Outside;
                        _Chart_Seco.DefaultSeries.DefaultElement.ShowValue = true;
                        // Tree labels do not wrap, while main pie labels do.
                        _Chart_Seco.DefaultElement.SmartLabel.AutoWrap = false;
                        _Chart_Seco.LegendBox.Visible = false;
                    }
                    else
                    {
                        _Chart_Main.DefaultSeries.DefaultElement.ShowValue = false;
                        _Chart_Seco.DefaultSeries.DefaultElement.ShowValue = false;
                    }
                    // The Pies type draws one pie per series, here one pie per group, and the
                    // secondary chart shows the same groups as a tree.
                    _Chart_Main.Type = dotnetCHARTING.WinForms.ChartType.Pies;
                    _Chart_Main.SeriesCollection.Add(SeCoMain);
                    _Chart_Seco.Type = dotnetCHARTING.WinForms.ChartType.Tree;
                    // With FullColor set, the tree uses the uncolored SeSub2 elements; otherwise
                    // it reuses the main collection and its gradient colors.
                    if (FullColor)
                    {
                        _Chart_Seco.SeriesCollection.Add(SeCoSeco);
                    }
                    else
                    {
                        _Chart_Seco.SeriesCollection.Add(SeCoMain);
                    }
                    // The secondary image is saved inside this branch; the main image is saved
                    // below in both modes.
                    _Chart_Seco.Size = new Size(SecoWidth, SecoHeight);
                    // CreatDiagramFormating changes the passed chart and returns that same chart,
                    // so the reassignment keeps the reference.
                    _Chart_Seco = CreatDiagramFormating(_Chart_Seco, DataFieldName);
                    _Chart_Seco.FileName = Filename_Seco;
                    // SaveImage writes to the FileName just set.
                    _Chart_Seco.FileManager.SaveImage();
                }
                // The main image is saved last in both modes, so if it fails in cumulative mode
                // the secondary image is already on disk.
                _Chart_Main.Size = new Size(MainWidth, MainHeight);
                _Chart_Main = CreatDiagramFormating(_Chart_Main, DataFieldName);
                _Chart_Main.FileName = Filename_Main;
                _Chart_Main.FileManager.SaveImage();
            }
            catch (Exception)
            {
                // Callers get null for any failure here; they cannot tell which step failed or
                // whether one image was written.
                return null;
            }
            finally
            {
                // Runs after the null return as well, so both charts are disposed on every path.
                _Chart_Main.Dispose();
                _Chart_Seco.Dispose();
            }
            return Diagrams;
        }

        /// <summary>
        /// CreateDiagramXY
        /// </summary>
        private string[] CreateDiagramXY(string Filename, VALLAREX.DiagnosticLayer.ECUFile.SubClasses.RuntimeDataField Datafield, int[,] DataMatrix, string[] LegendarrayX, string[] LegendarrayY)
        {
            // Stays null when neither MakeY nor MakeX is set, so the method can return null
            // without any error.
            string[] Diagrams = null;
            string DataFieldName = xmlTextaccessBDaxels.GetLanguageNodeBD("BDdata", "Id" + Datafield.ID.ToString("X4"), "L", "???");
            // Declared outside the try so the finally block can dispose both charts.
            dotnetCHARTING.WinForms.Chart _Chart_XAxis = null;
            dotnetCHARTING.WinForms.Chart _Chart_YAxis = null;

            try
            {
                _Chart_XAxis = new dotnetCHARTING.WinForms.Chart();
                _Chart_YAxis = new dotnetCHARTING.WinForms.Chart();
                // definitions
                //
                string Filename_X = Filename + "_X.png";
                // For base "rt3" the images are "rt3_X.png" and "rt3_Y.png".
                string Filename_Y = Filename + "_Y.png";
                // Removing both first means a diagram switched off leaves no old image behind.
                System.IO.File.Delete(Filename_X);
                System.IO.File.Delete(Filename_Y);
                // DataMatrix is indexed [x, y], so it needs at least xNum by yNum cells;
                // LegendarrayX and LegendarrayY need xNum and yNum names.
                int xNum = Datafield.xNum;
                int yNum = Datafield.yNum;
                int Xgroup = Datafield.Charting.XY.Xgroup.Length;
                int Ygroup = Datafield.Charting.XY.Ygroup.Length;
                int widthX = Datafield.Charting.XY.widthX;
                int widthY = Datafield.Charting.XY.widthY;
                int heightX = Datafield.Charting.XY.heightX;
                int heightY = Datafield.Charting.XY.heightY;
                // Shared running group index, reset to 0 before each diagram's walk.
                int GroupNr = 0;
                RuntimeChartingColorGroups Color_Group = RuntimeChartingColorGroups.blue_stroke;
                System.Drawing.Color BackgroundColor = System.Drawing.Color.FromArgb(255, 255, 255);

                // diagram YAxis
                //
                if (Datafield.Charting.XY.MakeY)
                {
                    Diagrams = new string[1];  // create Strings for return
                    Diagrams[0] = Filename_Y;
                    dotnetCHARTING.WinForms.SeriesCollection SeCo = new dotnetCHARTING.WinForms.SeriesCollection();
                    GroupNr = 0;
                    dotnetCHARTING.WinForms.Series[] Se = new dotnetCHARTING.WinForms.Series[yNum + 1];
                    // One row of running totals per x bucket. Each starts at 1, so the sum line is
                    // the column total plus one, e.g. values 3 and 4 give 8.
                    int[,] Sum = new int[1, xNum];

                    for (int i = 0; i < xNum; i++)
                    {
                        Sum[0, i] = 1;
                    }
                    for (int i = 0; i < yNum; i++)
                    {
                        Se[i] = new dotnetCHARTING.WinForms.Series();
                        Se[i].Name = LegendarrayY[i];
                        // Same group walk as the pie chart: Ygroup must be ascending and reach
                        // yNum-1, or reading past the array is caught and null is returned.
                        if (i >= Datafield.Charting.XY.Ygroup[GroupNr].start && i <= Datafield.Charting.XY.Ygroup[GroupNr].end)
                        {
                            Color_Group = Datafield.Charting.XY.Ygroup[GroupNr].color;
                        }
                        // With FullColorY set no color is assigned here; otherwise MajorColorY
                        // picks the solid group color and the gradient is used when it is false.
                        if (!Datafield.Charting.XY.FullColorY)
                        {
                            if (Datafield.Charting.XY.MajorColorY)
                            {
                                Se[i].DefaultElement.Color = GetColor(Color_Group);
                            }
                            else
                            {
                                Se[i].DefaultElement.Color = GetColor(Datafield.Charting.XY.Ygroup[GroupNr].start, Datafield.Charting.XY.Ygroup[GroupNr].end, i, Color_Group);
                            }
                        }
                        if (i == Datafield.Charting.XY.Ygroup[GroupNr].end)
                        {
                            GroupNr++;
                        }
                        // Each point is named by its x bucket and also added to that bucket's
                        // total.
                        for (int ii = 0; ii < xNum; ii++)
                        {
                            dotnetCHARTING.WinForms.Element elem = new dotnetCHARTING.WinForms.Element();
                            elem.Name = LegendarrayX[ii];
                            elem.YValue = DataMatrix[ii, i];
                            Se[i].Elements.Add(elem);
                            // YValue is a double, so it is cast back to int for the integer
                            // totals.
                            Sum[0, ii] += (int)elem.YValue;
                        }
                    }
                    // The sum series is added before the bucket series, so it is first in the
                    // collection.
                    dotnetCHARTING.WinForms.Series SumLine = new dotnetCHARTING.WinForms.Series();
                    SumLine.Name = "Sum";
                    for (int i = 0; i < xNum; i++)
                    {
                        dotnetCHARTING.WinForms.Element elem = new dotnetCHARTING.WinForms.Element();
                        elem.YValue = Sum[0, i];
                        elem.Name = LegendarrayX[i];
                        SumLine.Elements.Add(elem);
                    }
                    SumLine.DefaultElement.Color = System.Drawing.Color.Gray;
                    SeCo.Add(SumLine);
                    for (int i = 0; i < yNum; i++)
                    {
                        SeCo.Add(Se[i]);
                    }
                    // Formatting is applied first; the settings below then override some of it,
                    // e.g. series transparency 0 becomes 20.
                    _Chart_YAxis = CreatDiagramFormating(_Chart_YAxis, DataFieldName);
                    // Columns are not clustered and markers are hidden, so each series is drawn as
                    // a plain smooth line.
                    _Chart_YAxis.XAxis.ClusterColumns = false;
                    _Chart_YAxis.DefaultSeries.DefaultElement.Transparency = 20;
                    _Chart_YAxis.DefaultElement.Marker.Visible = false;
                    _Chart_YAxis.DefaultSeries.Type = dotnetCHARTING.WinForms.SeriesType.Spline;
                    _Chart_YAxis.SeriesCollection.Add(SeCo);
                    _Chart_YAxis.Size = new Size(widthY, heightY);
                    _Chart_YAxis.FileManager.ImageFormat = dotnetCHARTING.WinForms.ImageFormat.Png;
                    _Chart_YAxis.FileName = Filename_Y;
                    // The Y image is written before the X diagram is built, so it stays on disk
                    // even if the X part fails.
                    _Chart_YAxis.FileManager.SaveImage();
                }

                // diagram XAxis
                //
                if (Datafield.Charting.XY.MakeX)
                {
                    // A set Diagrams means the Y image was made, so the result lists Y first and X
                    // second.
                    if (Diagrams != null)
                    {
                        Diagrams = new string[2];  // create Strings for return
                        Diagrams[0] = Filename_Y;
                        Diagrams[1] = Filename_X;
                    }
                    else
                    {
                        Diagrams = new string[1];  // create Strings for return
                        Diagrams[0] = Filename_X;
                    }
                    dotnetCHARTING.WinForms.SeriesCollection SeCo = new dotnetCHARTING.WinForms.SeriesCollection();
                    // Restart the group walk for the x groups.
                    GroupNr = 0;

                    // The X diagram is the transpose of the Y one: one spline per x bucket across
                    // the y buckets, with no sum line.
                    for (int i = 0; i < xNum; i++)
                    {
                        dotnetCHARTING.WinForms.Series Se = new dotnetCHARTING.WinForms.Series();
                        Se.Name = LegendarrayX[i];
                        // Xgroup must be ascending and reach xNum-1, or the walk reads past the
                        // array and the method returns null.
                        if (i >= Datafield.Charting.XY.Xgroup[GroupNr].start && i <= Datafield.Charting.XY.Xgroup[GroupNr].end)
                        {
                            Color_Group = Datafield.Charting.XY.Xgroup[GroupNr].color;
                        }
                        // With FullColorX set no color is assigned; otherwise MajorColorX chooses
                        // solid group color over the gradient.
                        if (!Datafield.Charting.XY.FullColorX)
                        {
                            if (Datafield.Charting.XY.MajorColorX)
                            {
                                Se.DefaultElement.Color = GetColor(Color_Group);
                            }
                            else
                            {
                                Se.DefaultElement.Color = GetColor(Datafield.Charting.XY.Xgroup[GroupNr].start, Datafield.Charting.XY.Xgroup[GroupNr].end, i, Color_Group);
                            }
                        }
                        if (i == Datafield.Charting.XY.Xgroup[GroupNr].end)
                        {
                            GroupNr++;
                        }
                        for (int ii = 0; ii < yNum; ii++)
                        {
                            dotnetCHARTING.WinForms.Element elem = new dotnetCHARTING.WinForms.Element();
                            elem.Name = LegendarrayY[ii];
                            // The same matrix cell layout as above, read here as row i across all
                            // its y columns.
                            elem.YValue = DataMatrix[i, ii];
                            Se.Elements.Add(elem);
                        }
                        SeCo.Add(Se);
                    }
                    _Chart_XAxis = CreatDiagramFormating(_Chart_XAxis, DataFieldName);
                    _Chart_XAxis.XAxis.ClusterColumns = false;
                    _Chart_XAxis.DefaultSeries.DefaultElement.Transparency = 20;
                    _Chart_XAxis.DefaultElement.Marker.Visible = false;
                    _Chart_XAxis.DefaultSeries.Type = dotnetCHARTING.WinForms.SeriesType.Spline;
                    _Chart_XAxis.SeriesCollection.Add(SeCo);
                    _Chart_XAxis.Size = new Size(widthX, heightX);
                    _Chart_XAxis.FileManager.ImageFormat = dotnetCHARTING.WinForms.ImageFormat.Png;
                    _Chart_XAxis.FileName = Filename_X;
                    _Chart_XAxis.FileManager.SaveImage();
                }
            }
            catch (Exception)
            {
                // Any exception, including one from a group array that is too short, ends in null
                // and discards any path already chosen.
                return null;
            }
            finally
            {
                // Both charts are disposed on every path, including after the null return.
                _Chart_XAxis.Dispose();
                _Chart_YAxis.Dispose();
            }
            return Diagrams;
        }

        /// <summary>
        /// CreatDiagramFormating
        /// </summary>
        private dotnetCHARTING.WinForms.Chart CreatDiagramFormating(dotnetCHARTING.WinForms.Chart Chart ,string Title)
        {
            // Shared styling: flat shaded 2D, white square-cornered areas, a full-width bold title
            // and a legend inside the top right. The passed chart is changed and returned.
            Chart.ShadingEffectMode = dotnetCHARTING.WinForms.ShadingEffectMode.Effect3;
            Chart.ShadingEffect = true;
            Chart.Use3D = false;
            // Callers that want other values, such as the spline charts' transparency of 20, must
            // set them after this call.
            Chart.DefaultSeries.DefaultElement.Transparency = 0;
            Chart.ChartArea.CornerBottomRight = dotnetCHARTING.WinForms.BoxCorner.Square;
            Chart.ChartArea.CornerBottomLeft = dotnetCHARTING.WinForms.BoxCorner.Square;

            Chart.ChartArea.Background.Color = System.Drawing.Color.White;
            Chart.ChartArea.Line.Color = System.Drawing.Color.White;
            Chart.ChartArea.Shadow.Color = System.Drawing.Color.White;
            Chart.DefaultSeries.GaugeBorderBox.Padding = 5;

            // The title is the localized data-field name, or "???" when the lookup found nothing.
            Chart.TitleBox.Label.Text = Title;
            Chart.TitleBox.Label.Color = System.Drawing.Color.Black;
            Chart.TitleBox.Label.Font = new Font("Arial", 10, FontStyle.Bold);
            Chart.TitleBox.Line.Color = System.Drawing.Color.White;
            Chart.TitleBox.Position = dotnetCHARTING.WinForms.TitleBoxPosition.Full;
            Chart.TitleBox.CornerTopLeft = dotnetCHARTING.WinForms.BoxCorner.Square;
            Chart.TitleBox.CornerTopRight = dotnetCHARTING.WinForms.BoxCorner.Square;
            Chart.TitleBox.Background.Color = System.Drawing.Color.White;

            Chart.DefaultElement.SmartLabel.Color = System.Drawing.Color.Black;

            Chart.LegendBox.Background.Color = System.Drawing.Color.White;
            Chart.LegendBox.CornerSize = 1;
            Chart.LegendBox.CornerTopLeft = dotnetCHARTING.WinForms.BoxCorner.Square;
            Chart.LegendBox.CornerTopRight = dotnetCHARTING.WinForms.BoxCorner.Square;
            Chart.LegendBox.CornerBottomLeft = dotnetCHARTING.WinForms.BoxCorner.Square;
            Chart.LegendBox.CornerBottomRight = dotnetCHARTING.WinForms.BoxCorner.Square;
            Chart.LegendBox.HeaderBackground.Color = System.Drawing.Color.White;
            Chart.LegendBox.Position = dotnetCHARTING.WinForms.LegendBoxPosition.InsideTopRight;

            // The library's temporary files go into a "Runtime" folder under the HTML report path.
            Chart.TempDirectory = Path.Combine(strPathHTMLReport, "Runtime");
            Chart.FileManager.ImageFormat = dotnetCHARTING.WinForms.ImageFormat.Png;
            // The library's application key is set from the shared constant before any image is
            // saved.
            Chart.Application = Constant.dotNetChartingLicense;
            return Chart;
        }

        /// <summary>
        /// GetColor
        /// </summary>
        private System.Drawing.Color GetColor(RuntimeChartingColorGroups colorgroup)
        {
            // Fixed color per group, e.g. blue_stroke gives (0, 0x33, 0xCC); any other value gives
            // black.
            System.Drawing.Color color = System.Drawing.Color.FromArgb(0, 0, 0);
            int R = 0;
            int G = 0;
            int B = 0;

            switch (colorgroup)
            {
                case RuntimeChartingColorGroups.blue_stroke:
                    {
                        R = 0;
                        G = 0x33;
                        B = 0xCC;
                        break;
                    }
                case RuntimeChartingColorGroups.gray_stroke:
                    {
                        R = 0x99;
                        G = 0x99;
                        B = 0x99;
                        break;
                    }
                case RuntimeChartingColorGroups.green_stroke:
                    {
                        R = 0x33;
                        G = 0xFF;
                        B = 0;
                        break;
                    }
                case RuntimeChartingColorGroups.red_stroke:
                    {
                        R = 0x99;
                        G = 0;
                        B = 0;
                        break;
                    }
                case RuntimeChartingColorGroups.yellow_stroke:
                    {
                        R = 0xFF;
                        G = 0xCC;
                        B = 0;
                        break;
                    }
                default:
                    {
                        R = 0;
                        G = 0;
                        B = 0;
                        break;
                    }
            }
            color = System.Drawing.Color.FromArgb(R, G, B);
            return color;
        }

        /// <summary>
        /// GetColor
        /// </summary>
        private System.Drawing.Color GetColor(int start, int end, int pos, RuntimeChartingColorGroups colorgroup)
        {
            // Linear gradient from a group's start color to its end color across the index range
            // start..end, taking the step for bucket pos.
            System.Drawing.Color color = System.Drawing.Color.FromArgb(0, 0, 0);
            int R = 0;
            int G = 0;
            int B = 0;
            int startR = 0;
            int startG = 0;
            int startB = 0;
            int endR = 0;
            int endG = 0;
            int endB = 0;
            // Width of the group; a group of one bucket (start == end) gives 0.
            int span = end - start;

            // Setting span to at least 1 avoids a division by zero, so a one-bucket group gets its
            // start color.
            if (span <= 0)
            {
                span = 1;
            }
            // pos now counts from the group's start; positions outside the group give values
            // beyond the gradient, which are clamped below.
            pos = pos - start;
            try
            {

                switch (colorgroup)
                {
                    case RuntimeChartingColorGroups.blue_stroke:
                        {
                            startR = 0;
                            endR = 0x99;
                            startG = 0;
                            endG = 0x99;
                            startB = 0x66;
                            endB = 0xcc;

                            // The step is an integer division done before multiplying, e.g.
                            // blue_stroke with start 2, end 5, pos 4: span 3, pos 2, R = 153/3*2 =
                            // 102, G = 102, B = 102/3*2 + 102 = 170. When a channel's range is
                            // smaller than span the step is 0 and the channel stays at its start
                            // value.
                            R = (endR - startR) / span * pos + startR;
                            G = (endG - startG) / span * pos + startG;
                            B = (endB - startB) / span * pos + startB;
                            break;
                        }
                    case RuntimeChartingColorGroups.gray_stroke:
                        {
                            startR = 0x66;
                            endR = 0xcc;
                            startG = 0x66;
                            endG = 0xcc;
                            startB = 0x66;
                            endB = 0xcc;

                            R = (endR - startR) / span * pos + startR;
                            G = (endG - startG) / span * pos + startG;
                            B = (endB - startB) / span * pos + startB;
                            break;
                        }
                    case RuntimeChartingColorGroups.green_stroke:
                        {
                            startR = 0;
                            endR = 0x99;
                            startG = 0x66;
                            endG = 0xff;
                            startB = 0;
                            endB = 0x99;

                            R = (endR - startR) / span * pos + startR;
                            G = (endG - startG) / span * pos + startG;
                            B = (endB - startB) / span * pos + startB;
                            break;
                        }
                    case RuntimeChartingColorGroups.red_stroke:
                        {
                            startR = 0x46;
                            endR = 0xFF;
                            startG = 0x00;
                            endG = 0x14;
                            startB = 0x00;
                            endB = 0x33;

                            R = (endR - startR) / span * pos + startR;
                            G = (endG - startG) / span * pos + startG;
                            B = (endB - startB) / span * pos + startB;
                            break;
                        }
                    case RuntimeChartingColorGroups.yellow_stroke:
                        {
                            // Red and green stay at 0xFF, so only blue changes across a yellow
                            // group.
                            startR = 0xFF;
                            endR = 0xFF;
                            startG = 0xFF;
                            endG = 0xFF;
                            startB = 0x00;
                            endB = 0x66;

                            R = (endR - startR) / span * pos + startR;
                            G = (endG - startG) / span * pos + startG;
                            B = (endB - startB) / span * pos + startB;
                            break;
                        }
                    default:
                        {
                            R = 0;
                            G = 0;
                            B = 0;
                            break;
                        }
                }
                // Keeps each channel within 0..255 as FromArgb needs, e.g. red_stroke with start
                // 0, end 1, pos 3 gives R = 185*3 + 70 = 625, which becomes 255.
                if (R > 255)
                {
                    R = 255;
                }
                if (G > 255)
                {
                    G = 255;
                }
                if (B > 255)
                {
                    B = 255;
                }
                if (R < 0)
                {
                    R = 0;
                }
                if (G < 0)
                {
                    G = 0;
                }
                if (B < 0)
                {
                    B = 0;
                }

                color = System.Drawing.Color.FromArgb(R, G, B);
            }
            catch
            {
                // Black on any failure, the same as the default case.
                color = System.Drawing.Color.FromArgb(0, 0, 0);
            }
            return color;
        }

        /// <summary>
        /// FormatUnits
        /// </summary>
        private string[] FormatUnits(string[] strarray, string Unit)
        {
            // Picks a formatter by exact, case-sensitive unit text; any other unit returns the
            // input array as it is.
            string[] newstrarray;

            try
            {
                switch (Unit)
                {
                    case "Nm":
                        {
                            newstrarray = FormatUnitsForce(strarray);
                            break;
                        }
                    case "U/min":
                        {
                            newstrarray = FormatUnitsRotation(strarray);
                            break;
                        }
                    case "km/h":
                        {
                            newstrarray = FormatUnitsSpeed(strarray);
                            break;
                        }
                    case "°C":
                        {
                            newstrarray = FormatUnitsTemp(strarray);
                            break;
                        }
                    case "m":
                        {
                            newstrarray = FormatUnitsLengthM(strarray);
                            break;
                        }
                    case "mm":
                        {
                            newstrarray = FormatUnitsLengthMM(strarray);
                            break;
                        }
                    case "V":
                        {
                            newstrarray = FormatUnitsVoltage(strarray);
                            break;
                        }
                    case "sec":
                        {
                            newstrarray = FormatUnitsTime(strarray);
                            break;
                        }
                    default:
                        {
                            newstrarray = strarray;
                            break;
                        }
                }
            }
            catch
            {
                // The formatters change the passed array in place, so after an exception the
                // entries done before it are already rewritten even though the same array is
                // returned.
                newstrarray = strarray;
            }
            return newstrarray;
        }

        /// <summary>
        /// FormatUnitsForce
        /// </summary>
        private string[] FormatUnitsForce(string[] strarray)
        {
            // Each entry is a bracketed "low,high" range; the first entry has no lower bound and
            // the last has no upper bound, both carrying a "#END" marker. Values are parsed with
            // the current culture.
            double min;
            double max;
            string[] temp = new string[2];

            for (int _i = 0; _i < strarray.Length; _i++)
            {
                // -999 means no bound on that side; a real bound of exactly -999 would be read the
                // same way.
                min = -999;
                max = -999;
                strarray[_i] = strarray[_i].Replace('[', ' ');
                strarray[_i] = strarray[_i].Replace(']', ' ');
                temp = strarray[_i].Split(',');
                // The first entry gives only an upper bound from its second part; with a single
                // entry only this branch runs.
                if (_i == 0)
                {
                    max = Convert.ToDouble(temp[1]);
                    // For "[#END,10]" the metric text becomes " <   10 " before the unit is
                    // appended.
                    strarray[_i] = strarray[_i].Replace("#END", "< ");
                    strarray[_i] = strarray[_i].Replace(",", " ");
                }
                else if (_i == strarray.Length - 1)
                {
                    min = Convert.ToDouble(temp[0]);
                    strarray[_i] = strarray[_i].Replace("#END", "> ");
                    strarray[_i] = strarray[_i].Replace(",", " ");
                }
                else
                {
                    min = Convert.ToDouble(temp[0]);
                    max = Convert.ToDouble(temp[1]);
                    // Middle entries become "low - high", e.g. "[10,20]" gives " 10 - 20 " and
                    // then " 10 - 20  Nm".
                    strarray[_i] = strarray[_i].Replace(",", " - ");
                }

                // In US customary mode the labels are rebuilt from numbers: Nm times 0.7375621
                // gives lbf ft, and Convert.ToInt32 rounds to the nearest even on ties.
                if (objSettingsManager.AllSettings.ApplicationSets.Unit == Units.USC)
                {
                    if (min != -999)
                    {
                        min = min * 0.7375621;
                    }
                    if (max != -999)
                    {
                        max = max * 0.7375621;
                    }
                    // First entry 10 Nm gives "< 7 lbf ft"; middle "[10,20]" gives "7-15 lbf ft";
                    // last entry 100 Nm gives "74 > lbf ft", with the unit after the sign.
                    if (min == -999)
                    {
                        strarray[_i] = "< " + Convert.ToInt32(max).ToString() + " " + "lbf ft";
                    }
                    else if (max == -999)
                    {
                        strarray[_i] = Convert.ToInt32(min).ToString() + " > " + "lbf ft";
                    }
                    else
                    {
                        strarray[_i] = Convert.ToInt32(min).ToString() + "-" + Convert.ToInt32(max).ToString() + " " + "lbf ft";
                    }
                }
                else
                {
                    strarray[_i] = strarray[_i] + " " + "Nm";
                }
            }
            return strarray;
        }

        /// <summary>
        /// FormatUnitsRotation
        /// </summary>
        private string[] FormatUnitsRotation(string[] strarray)
        {
            // Only the text is rearranged, with no number parsing; rpm and U/min are the same
            // unit, so only the suffix follows the settings.
            for (int _i = 0; _i < strarray.Length; _i++)
            {
                strarray[_i] = strarray[_i].Replace('[', ' ');
                strarray[_i] = strarray[_i].Replace(']', ' ');
                if (_i == 0)
                {
                    // The first entry's "#END" becomes "< " and its comma a space, like the torque
                    // labels.
                    strarray[_i] = strarray[_i].Replace("#END", "< ");
                    strarray[_i] = strarray[_i].Replace(",", " ");
                }
                else if (_i == strarray.Length - 1)
                {
                    strarray[_i] = strarray[_i].Replace("#END", "> ");
                    strarray[_i] = strarray[_i].Replace(",", " ");
                }
                else
                {
                    strarray[_i] = strarray[_i].Replace(",", " - ");
                }

                if (objSettingsManager.AllSettings.ApplicationSets.Unit == Units.USC)
                {
                    strarray[_i] = strarray[_i] + " " + "rpm";
                }
                else
                {
                    strarray[_i] = strarray[_i] + " " + "U/min";
                }
            }
            return strarray;
        }

        /// <summary>
        /// FormatUnitsSpeed
        /// </summary>
        private string[] FormatUnitsSpeed(string[] strarray)
        {
            // Same layout rules as the torque formatter; km/h times 0.6215 gives mph with one
            // decimal, e.g. "[40,80]" gives "24.9-49.7 mph".
            double min;
            double max;
            string[] temp = new string[2];

            for (int _i = 0; _i < strarray.Length; _i++)
            {
                min = -999;
                max = -999;
                strarray[_i] = strarray[_i].Replace('[', ' ');
                strarray[_i] = strarray[_i].Replace(']', ' ');
                temp = strarray[_i].Split(',');
                if (_i == 0)
                {
                    max = Convert.ToDouble(temp[1]);
                    strarray[_i] = strarray[_i].Replace("#END", "< ");
                    strarray[_i] = strarray[_i].Replace(",", " ");
                }
                else if (_i == strarray.Length - 1)
                {
                    min = Convert.ToDouble(temp[0]);
                    strarray[_i] = strarray[_i].Replace("#END", "> ");
                    strarray[_i] = strarray[_i].Replace(",", " ");
                }
                else
                {
                    min = Convert.ToDouble(temp[0]);
                    max = Convert.ToDouble(temp[1]);
                    strarray[_i] = strarray[_i].Replace(",", " - ");
                }

                if (objSettingsManager.AllSettings.ApplicationSets.Unit == Units.USC)
                {
                    if (min != -999)
                    {
                        min = min * 0.6215;
                    }
                    if (max != -999)
                    {
                        max = max * 0.6215;
                    }
                    if (min == -999)
                    {
                        // First entry 40 km/h gives "< 24.9 mph"; the last entry gives "lower >
                        // mph".
                        strarray[_i] = "< " + max.ToString("0.0") + " " + "mph";
                    }
                    else if (max == -999)
                    {
                        strarray[_i] = min.ToString("0.0") + " > " + "mph";
                    }
                    else
                    {
                        strarray[_i] = min.ToString("0.0") + "-" + max.ToString("0.0") + " " + "mph";
                    }
                }
                else
                {
                    // Metric labels keep the rearranged text and add "kmh", not the "km/h" used to
                    // pick this formatter.
                    strarray[_i] = strarray[_i] + " " + "kmh";
                }
            }
            return strarray;
        }

        /// <summary>
        /// FormatUnitsTemp
        /// </summary>
        private string[] FormatUnitsTemp(string[] strarray)
        {
            // Same layout rules as the torque formatter; Celsius becomes Fahrenheit as C*1.8+32,
            // rounded by Convert.ToInt32.
            double min;
            double max;
            string[] temp = new string[2];

            for (int _i = 0; _i < strarray.Length; _i++)
            {
                min = -999;
                max = -999;
                strarray[_i] = strarray[_i].Replace('[', ' ');
                strarray[_i] = strarray[_i].Replace(']', ' ');
                temp = strarray[_i].Split(',');
                if (_i == 0)
                {
                    max = Convert.ToDouble(temp[1]);
                    strarray[_i] = strarray[_i].Replace("#END", "< ");
                    strarray[_i] = strarray[_i].Replace(",", " ");
                }
                else if (_i == strarray.Length - 1)
                {
                    min = Convert.ToDouble(temp[0]);
                    strarray[_i] = strarray[_i].Replace("#END", "> ");
                    strarray[_i] = strarray[_i].Replace(",", " ");
                }
                else
                {
                    min = Convert.ToDouble(temp[0]);
                    max = Convert.ToDouble(temp[1]);
                    strarray[_i] = strarray[_i].Replace(",", " - ");
                }

                if (objSettingsManager.AllSettings.ApplicationSets.Unit == Units.USC)
                {
                    if (min != -999)
                    {
                        // The conversion runs only on bounds that were parsed, so the -999 marker
                        // for a missing side is kept for the tests below.
                        min = (min * 1.8) + 32;
                    }
                    if (max != -999)
                    {
                        max = (max * 1.8) + 32;
                    }
                    if (min == -999)
                    {
                        strarray[_i] = "< " + Convert.ToInt32(max).ToString() + " " + "°F";
                    }
                    else if (max == -999)
                    {
                        strarray[_i] = Convert.ToInt32(min).ToString() + " > " + "°F";
                    }
                    else
                    {
                        // Middle "[-20,0]" gives "-4-32 °F"; a last entry of 100 gives "212 > °F".
                        strarray[_i] = Convert.ToInt32(min).ToString() + "-" + Convert.ToInt32(max).ToString() + " " + "°F";
                    }
                }
                else
                {
                    strarray[_i] = strarray[_i] + " " + "°C";
                }
            }
            return strarray;
        }
        #endregion
    }
}
