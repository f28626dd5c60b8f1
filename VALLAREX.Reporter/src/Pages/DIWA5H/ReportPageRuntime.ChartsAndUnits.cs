/*
 * Renders a runtime data field's collected values as PNG chart images and turns range labels into
 * unit-annotated text for the report page. CreateDiagramPie and CreateDiagramXY each build one or
 * two dotnetCHARTING charts from the field's charting settings. They pass every chart through
 * CreatDiagramFormating for shared styling and output settings, save it under the given file name
 * plus a suffix, and return the saved paths, or null on failure. Both GetColor overloads supply
 * colors: one fixed color per color group, or a shade stepped across a group's index range.
 * FormatUnits picks a formatter by unit text; the formatters rewrite the given label array in
 * place and, under the US unit setting, convert the numeric bounds.
 */
using System;

namespace VALLAREX.Reporter.Pages.DIWA5H
{
    using dotnetCHARTING = global::dotnetCHARTING.WinForms;

    public partial class ReportPageRuntime : ReportPage
    {

        /// <summary>
        /// Builds a pie from column 1 of Xcollect, one entry per index below Datafield.xNum, with
        /// Legendarray naming the entries; both arrays need at least xNum rows. Without cumulation
        /// it saves one pie to Filename_Main.png and returns that single path. With CummulateGroups
        /// it also saves a doughnut to Filename_Seco.png and returns both paths, main first. Any
        /// exception gives null. The pie groups must reach up to index xNum - 1, because the
        /// current group is indexed again after it has advanced past a group's end.
        /// </summary>
        private string[] CreateDiagramPie(string Filename, VALLAREX.DiagnosticLayer.ECUFile.SubClasses.RuntimeDataField Datafield, int[,] Xcollect, string[] Legendarray)
        {
            string[] Diagrampath = null;
            // The lookup key is "Id" plus the field ID as four upper-case hex digits, so ID 26
            // gives "Id001A". The same key with "LegendDiagramCummulation" supplies the group
            // names used below.
            string strB = xmlTextaccessBDaxels.GetLanguageNodeBD("BDdata", "Id" + Datafield.ID.ToString("X4"), "L", "???");
            string strLeg = xmlTextaccessBDaxels.GetLanguageNodeBD("BDdata", "Id" + Datafield.ID.ToString("X4"), "LegendDiagramCummulation", "???");

            dotnetCHARTING.Chart mychartMainDiagram = null;
            dotnetCHARTING.Chart mychartSecoDiagram = null;

            try
            {

                // Both charts are created before any work so that the finally block has two charts
                // to dispose in either mode.
                mychartMainDiagram = new dotnetCHARTING.Chart();
                mychartSecoDiagram = new dotnetCHARTING.Chart();

                string Path1 = Filename + "_Main.png";
                string Path2 = Filename + "_Seco.png";

                // Old images are removed before drawing, and File.Delete does not complain about a
                // file that is absent. In non-cumulative mode the _Seco file is deleted here and
                // not written again.
                System.IO.File.Delete(Path1);
                System.IO.File.Delete(Path2);

                // NumValue is the number of values to draw; Xcollect rows and Legendarray entries
                // are read for indices 0 to NumValue - 1.
                int NumValue = Datafield.xNum;
                // This counts configured pie groups, not values.
                int NumCummulation = Datafield.Charting.Pie.Pie.Length;
                int ActGroup = 0;
                // CummPie selects the branch below: false gives one series per value, true gives
                // one series per group.
                bool CummPie = Datafield.Charting.Pie.CummulateGroups;


                bool ShowLable = Datafield.Charting.Pie.ShowLable;
                bool ValueLable = Datafield.Charting.Pie.ValueLable;
                bool FullColor = Datafield.Charting.Pie.FullColor;

                int heightMain = Datafield.Charting.Pie.heightMain;
                int widthMain = Datafield.Charting.Pie.widthMain;
                int heightSeco = Datafield.Charting.Pie.heightSeco;
                int widthSeco = Datafield.Charting.Pie.widthSeco;

                // ColorGr and ColorGroup1 carry over between iterations, so an index outside every
                // group reuses the last color; before the first group is reached it stays white.
                VALLAREX.DiagnosticLayer.ECUFile.SubClasses.RuntimeChartingColorGroups ColorGr = new VALLAREX.DiagnosticLayer.ECUFile.SubClasses.RuntimeChartingColorGroups();
                System.Drawing.Color ColorGroup1 = System.Drawing.Color.FromArgb(255, 255, 255);

                dotnetCHARTING.SeriesCollection MyCollectionMain = new dotnetCHARTING.SeriesCollection();
                dotnetCHARTING.SeriesCollection MyCollectionSeco = new dotnetCHARTING.SeriesCollection();

                // The code treats "???" as the marker for no text, so group names are only
                // replaced when legend text exists.
                if (strLeg != "???")
                {
                    string[] LengntName = new string[strLeg.Split(';').Length];
                    LengntName = strLeg.Split(';');

                    // Names are taken only when the count matches the group count exactly; "A;B"
                    // with three groups leaves all names as configured. The names are written into
                    // Datafield itself, so they remain on that object after this call.
                    if (LengntName.Length == NumCummulation)
                    {
                        for (int j = 0; j < NumCummulation; j++)
                        {
                            Datafield.Charting.Pie.Pie[j].Name = LengntName[j];
                        }
                    }
                }



                if (!CummPie)
                {

                    Diagrampath = new string[1];

                    Diagrampath[0] = Path1;


                    // Each value becomes its own series, so every slice carries its own name and
                    // color.
                    for (int i = 0; i < NumValue; i++)
                    {

                        ///// Clumulation Colors Start
                        if (i >= Datafield.Charting.Pie.Pie[ActGroup].start)
                        {
                            // Only an index inside the current group's start..end range gets a new
                            // shade. ActGroup moves on at the group's last index, so groups are
                            // visited in list order and should be ascending.
                            if (i <= Datafield.Charting.Pie.Pie[ActGroup].end)
                            {

                                ColorGr = Datafield.Charting.Pie.Pie[ActGroup].color;
                                // The shade steps across the group; index 2 of a Blue group 0..4
                                // gives RGB 76, 76, 152.
                                ColorGroup1 = GetColor(Datafield.Charting.Pie.Pie[ActGroup].start, Datafield.Charting.Pie.Pie[ActGroup].end, i, ColorGr);

                                if (i == Datafield.Charting.Pie.Pie[ActGroup].end)
                                {
                                    ActGroup += 1;
                                }
                            }
                        }
                        ///// Clumulation Colors End


                        //Add Dataseries to Chart Array
                        //=============================== Charting #6

                        dotnetCHARTING.Series series1 = new dotnetCHARTING.Series();

                        series1.Name = Legendarray[i];


                        dotnetCHARTING.Element Elem1 = new dotnetCHARTING.Element();

                            // Values are divided by 1000 and rounded with Math.Round's default
                            // to-even rule, so 2499 gives 2, 2500 gives 2 and 3500 gives 4.
                            Elem1.YValue = Math.Round((Xcollect[i, 1] / 1000.0));



                        // Values that round to zero get no series at all, although the color group
                        // above still advances on them.
                        if (Elem1.YValue != 0)
                        {
                            series1.Elements.Add(Elem1);
                            series1.DefaultElement.Color = ColorGroup1;
                            MyCollectionMain.Add(series1);
                        }
                    }



                    if (ShowLable)
                    {
                        if (ValueLable)
                        {
                            // Value labels are only set when ShowLable is also on; otherwise
                            // ValueLable has no effect.
                            mychartMainDiagram.DefaultElement.SmartLabel.Text = "%name  %value %";
                        }
                        mychartMainDiagram.PieLabelMode = dotnetCHARTING.PieLabelMode.Linear;
                        mychartMainDiagram.DefaultSeries.DefaultElement.ShowValue = true;
                        mychartMainDiagram.DefaultElement.SmartLabel.AutoWrap = true;
                        // The legend is hidden when slices carry labels. CreatDiagramFormating
                        // later styles the legend box but does not change its visibility, so it
                        // stays hidden.
                        mychartMainDiagram.LegendBox.Visible = false;
                    }
                    else
                    {
                        mychartMainDiagram.DefaultSeries.DefaultElement.ShowValue = false;
                    }
                    // The collection is added only after the loop, so it already holds every
                    // series.
                    mychartMainDiagram.SeriesCollection.Add(MyCollectionMain);
                    mychartMainDiagram.Type = dotnetCHARTING.ChartType.Pie;
                }
                else
                {

                    // Cumulative mode builds one series per group for both charts. The main series
                    // hold per-value elements shaded within their group, and the secondary series
                    // hold the same values with no element color.
                    Diagrampath = new string[2];

                    Diagrampath[0] = Path1;
                    Diagrampath[1] = Path2;


                    // These series gather the elements of the current group and are replaced by
                    // fresh ones each time a group is closed.
                    dotnetCHARTING.Series MyElementColMain = new dotnetCHARTING.Series();
                    dotnetCHARTING.Series MyElementColSeco = new dotnetCHARTING.Series();

                    dotnetCHARTING.Element Elem1 = new dotnetCHARTING.Element();
                    dotnetCHARTING.Element Elem2 = new dotnetCHARTING.Element();



                    // ColorGr is read from the current group before any range check, so here too
                    // ActGroup must not run past the last group while values remain.
                    for (int i = 0; i < NumValue; i++)
                    {

                        ///// Clumulation Colors Start
                        ColorGr = Datafield.Charting.Pie.Pie[ActGroup].color;
                        ColorGroup1 = GetColor(Datafield.Charting.Pie.Pie[ActGroup].start, Datafield.Charting.Pie.Pie[ActGroup].end, i, ColorGr);
                        ///// Clumulation Colors End


                        Elem1.Name = Legendarray[i];

                        // Elem1 and Elem2 get the same rounded value, but only Elem1 gets the
                        // shade. An index outside the current group overwrites this pair without
                        // adding it, so that value is dropped from both charts.
                        Elem1.YValue = Math.Round((Xcollect[i, 1] / 1000.0));
                        Elem1.Color = ColorGroup1;


                        Elem2.Name = Legendarray[i];

                        Elem2.YValue = Math.Round((Xcollect[i, 1] / 1000.0));


                        //Add Dataseries to Chart Array
                        if (i >= Datafield.Charting.Pie.Pie[ActGroup].start)
                        {
                            if (i <= Datafield.Charting.Pie.Pie[ActGroup].end)
                            {
                                // A zero value is not added, but new elements are still created
                                // and the group can still close on this index.
                                if (Elem1.YValue != 0)
                                {
                                    MyElementColMain.Elements.Add(Elem1);
                                    MyElementColSeco.Elements.Add(Elem2);
                                }

                                // Once the pair has been handed to the series, the next index
                                // works on new elements.
                                Elem1 = new dotnetCHARTING.Element();
                                Elem2 = new dotnetCHARTING.Element();

                                if (i == Datafield.Charting.Pie.Pie[ActGroup].end)
                                {

                                    ///// Clumulation Colors Start
                                    MyElementColMain.DefaultElement.Color = GetColor(ColorGr);
                                    // At a group's last index both series are named after the
                                    // group and stored. The main series also gets the group's flat
                                    // color as its default, while its elements keep the individual
                                    // shades set above.
                                    MyElementColMain.Name = Datafield.Charting.Pie.Pie[ActGroup].Name;
                                    MyCollectionMain.Add(MyElementColMain);

                                    MyElementColSeco.Name = Datafield.Charting.Pie.Pie[ActGroup].Name;
                                    MyCollectionSeco.Add(MyElementColSeco);

                                    // After this the next index is compared against the following
                                    // group.
                                    ActGroup += 1;
                                    MyElementColMain = new dotnetCHARTING.Series();
                                    MyElementColSeco = new dotnetCHARTING.Series();
                                    ///// Clumulation Colors End
                                }
                            }
                        }

                    }



                    //ChartObject settings
                    if (ShowLable)
                    {
                        if (ValueLable)
                        {
                            // Both charts get value labels; the main pie wraps label text and the
                            // doughnut does not.
                            mychartSecoDiagram.DefaultElement.SmartLabel.Text = "%name %value %";
                            mychartMainDiagram.DefaultElement.SmartLabel.Text = "%name %value %";
                        }
                        mychartMainDiagram.PieLabelMode = dotnetCHARTING.PieLabelMode.Linear;
                        mychartMainDiagram.DefaultSeries.DefaultElement.ShowValue = true;
                        mychartMainDiagram.DefaultElement.SmartLabel.AutoWrap = true;
                        mychartMainDiagram.LegendBox.Visible = false;

                        mychartSecoDiagram.PieLabelMode = dotnetCHARTING.PieLabelMode.Linear;
                        mychartSecoDiagram.DefaultSeries.DefaultElement.ShowValue = true;
                        mychartSecoDiagram.DefaultElement.SmartLabel.AutoWrap = false;
                        mychartSecoDiagram.LegendBox.Visible = false;
                    }
                    else
                    {
                        mychartMainDiagram.DefaultSeries.DefaultElement.ShowValue = false;
                        mychartSecoDiagram.DefaultSeries.DefaultElement.ShowValue = false;
                    }

                    // The main chart is a pie and the secondary chart a doughnut over the same
                    // values.
                    mychartMainDiagram.Type = dotnetCHARTING.ChartType.Pie;
                    mychartMainDiagram.SeriesCollection.Add(MyCollectionMain);

                    mychartSecoDiagram.Type = dotnetCHARTING.ChartType.Doughnut;
                    // With FullColor the doughnut shows the group series without element colors;
                    // otherwise it shows the same shaded collection as the main pie.
                    if (FullColor)
                    {
                        mychartSecoDiagram.SeriesCollection.Add(MyCollectionSeco);
                    }
                    else
                    {
                        mychartSecoDiagram.SeriesCollection.Add(MyCollectionMain);
                    }

                    mychartSecoDiagram.Size = new System.Drawing.Size(widthSeco, heightSeco);

                    // CreatDiagramFormating leaves size, series and type alone, so setting them
                    // first is fine.
                    mychartSecoDiagram = CreatDiagramFormating(mychartSecoDiagram, strB);

                    // The doughnut is saved inside this branch and before the main chart, which is
                    // saved below in both modes.
                    mychartSecoDiagram.FileName = Path2;
                    mychartSecoDiagram.FileManager.SaveImage();
                }

                // The main chart is sized, styled and saved in both modes.
                mychartMainDiagram.Size = new System.Drawing.Size(widthMain, heightMain);

                mychartMainDiagram = CreatDiagramFormating(mychartMainDiagram, strB);

                mychartMainDiagram.FileName = Path1;
                mychartMainDiagram.FileManager.SaveImage();

                // The paths are returned only after every image has been saved; a failure while
                // saving the main chart gives null even though the doughnut file may already
                // exist.
                return Diagrampath;
            }
            catch (Exception)
            {
                return null;
            }
            finally
            {
                // Both charts are disposed whether saving worked or not.
                mychartMainDiagram.Dispose();
                mychartSecoDiagram.Dispose();
            }
        }


        /// <summary>
        /// Draws DataMatrix, read as [x, y] with xNum by yNum cells, as step charts. With MakeY it
        /// saves Filename_Y.png holding one series per y index plus a Sum series. With MakeX it
        /// saves Filename_X.png holding one series per x index. The returned array lists the Y path
        /// before the X path, holds one path when only one chart is enabled, and is null when
        /// neither is enabled or an exception occurs. LegendarrayX and LegendarrayY name the x and
        /// y indices.
        /// </summary>
        private string[] CreateDiagramXY(string Filename, VALLAREX.DiagnosticLayer.ECUFile.SubClasses.RuntimeDataField Datafield, int[,] DataMatrix, string[] LegendarrayX, string[] LegendarrayY)
        {
            string[] Diagrampath = null;
            // The title uses the same "Id" plus four hex digits key as the pie.
            string strB = xmlTextaccessBDaxels.GetLanguageNodeBD("BDdata", "Id" + Datafield.ID.ToString("X4"), "L", "???");


            dotnetCHARTING.Chart mychartMainDiagram = null;
            dotnetCHARTING.Chart mychartSecoDiagram = null;

            try
            {

                mychartMainDiagram = new dotnetCHARTING.Chart();
                mychartSecoDiagram = new dotnetCHARTING.Chart();

                string Path1 = Filename + "_X.png";
                string Path2 = Filename + "_Y.png";

                // Both files are removed up front, so a chart that is disabled leaves no image
                // from an earlier run.
                System.IO.File.Delete(Path1);
                System.IO.File.Delete(Path2);

                // These give the matrix extent; both legend arrays must be at least this long.
                int NumValueX = Datafield.xNum;
                int NumValueY = Datafield.yNum;

                int NumColorGroupsX = Datafield.Charting.XY.Xgroup.Length;
                int NumColorGroupsY = Datafield.Charting.XY.Ygroup.Length;

                int widthDiagramX = Datafield.Charting.XY.widthX;
                int widthDiagramY = Datafield.Charting.XY.widthY;
                int heightDiagramX = Datafield.Charting.XY.heightX;
                int heightDiagramY = Datafield.Charting.XY.heightY;


                // ActGroup is reset before each chart, but ColorGr is not, so x indices before the
                // first X group take the color left by the Y loop.
                int ActGroup = 0;
                VALLAREX.DiagnosticLayer.ECUFile.SubClasses.RuntimeChartingColorGroups ColorGr = new VALLAREX.DiagnosticLayer.ECUFile.SubClasses.RuntimeChartingColorGroups();
                System.Drawing.Color ColorGroup1 = System.Drawing.Color.FromArgb(255, 255, 255);


                //make Y
                if (Datafield.Charting.XY.MakeY)
                {

                    Diagrampath = new string[1];

                    Diagrampath[0] = Path2;

                    dotnetCHARTING.SeriesCollection MyCollectionY = new dotnetCHARTING.SeriesCollection();
                    //////////// make Color groups
                    /////////// create for each Yaxis point a series and sum them up per Xaxis point
                    ////////////



                    ActGroup = 0;
                    dotnetCHARTING.Series[] YSeries = new dotnetCHARTING.Series[NumValueY + 1]; //+1 ... Subtotal and Summax

                    // One running column total per x index, filled while the y series are built.
                    int[,] CalculateSummeMaxY = new int[1, NumValueX];


                    for (int i = 0; i < NumValueX; i++)
                    {
                        // Each total starts at 1, so a column with cells 3 and 4 gets a Sum of 8,
                        // and an all-zero column gets 1.
                        CalculateSummeMaxY[0, i] = 1;
                    }

                    // Y-Axis
					for (int y1 = 0; y1 < NumValueY; y1++)
					{
                        dotnetCHARTING.Series series1 = new dotnetCHARTING.Series();
						series1.Name = LegendarrayY[y1];
		
                        //// CAlculate the Color
                        //// 
                        //////////////////////////////////////

                        int GradGroupY = ActGroup;
						// The walk matches the pie: a y index inside the current group takes its
						// color, and ActGroup advances at the group's end. Y groups must reach
						// yNum - 1, or the lookup throws and the method returns null.
						if (y1 >= Datafield.Charting.XY.Ygroup[ActGroup].start)
						{
                            if (y1 <= Datafield.Charting.XY.Ygroup[ActGroup].end)
                            {

                                ColorGr = Datafield.Charting.XY.Ygroup[ActGroup].color;


                                if (y1 == Datafield.Charting.XY.Ygroup[ActGroup].end)
                                {
                                    ActGroup += 1;
                                }
                            }
                        }


                        // With FullColorY set, no color is assigned and the series keeps its
                        // default.
                        if (!Datafield.Charting.XY.FullColorY)
                        {
                            if (Datafield.Charting.XY.MajorColorY)
                            {
                                // MajorColorY gives every series in a group the one flat group
                                // color; otherwise each series gets its stepped shade.
                                series1.DefaultElement.Color = GetColor(ColorGr);
                            }
                            else
                            {
                                // This reads the group that was current before ActGroup may have
                                // been incremented at the group's end.
                                series1.DefaultElement.Color = GetColor(Datafield.Charting.XY.Ygroup[GradGroupY].start, Datafield.Charting.XY.Ygroup[GradGroupY].end, y1, ColorGr);
                            }
                        }
                        // X-Axis
						for (int x = 0; x < NumValueX; x++)
						{
							dotnetCHARTING.Element Elem1 = new dotnetCHARTING.Element();
							// Naming each element by its x label lets all y series share the same
							// categories.
							Elem1.Name = LegendarrayX[x];
							//Value of the cell
							Elem1.YValue = DataMatrix[x, y1];


							series1.Elements.Add(Elem1);
							
							// The cast back to int loses nothing, because the value came from the
							// int matrix.
							CalculateSummeMaxY[0, x] = CalculateSummeMaxY[0, x] + (int)Elem1.YValue;
						}
						YSeries[y1] = series1;
					}
					//-------------------------------------------
					dotnetCHARTING.Series SummeSeriesY = new dotnetCHARTING.Series();
					SummeSeriesY.Name = "Sum";
					for (int x = 0; x < NumValueX; x++)
					{
						dotnetCHARTING.Element Elem1 = new dotnetCHARTING.Element();
						Elem1.YValue = CalculateSummeMaxY[0, x];
						Elem1.Name = LegendarrayX[x];
						SummeSeriesY.Elements.Add(Elem1);
					}
					SummeSeriesY.DefaultElement.Color = System.Drawing.Color.Gray;
					// Added before the y series, the gray Sum series comes first in the
					// collection.
					MyCollectionY.Add(SummeSeriesY);
					//-------------------------------------------
                    /////// YSeries ---> Transfer to ColorDefinition

					for (int c = 0; c < NumValueY; c++)
					{
							MyCollectionY.Add(YSeries[c]);
					}


                    // Apply formatting for Barchart (Charting #4)
					//============================================
					mychartSecoDiagram = CreatDiagramFormating(mychartSecoDiagram, strB);

					// These settings follow CreatDiagramFormating because it sets transparency to
					// 0, so in this order the 20 takes effect.
					mychartSecoDiagram.XAxis.ClusterColumns = false;
					mychartSecoDiagram.DefaultSeries.DefaultElement.Transparency = 20;
					mychartSecoDiagram.DefaultElement.Marker.Visible = false;
                    // Every series in this chart is drawn as a step line unless it sets its own
                    // type.
                    mychartSecoDiagram.DefaultSeries.Type = dotnetCHARTING.SeriesType.Step;

					mychartSecoDiagram.SeriesCollection.Add(MyCollectionY);

					// The Y chart uses the Y size settings even though it is held in the secondary
					// chart object.
					mychartSecoDiagram.Size = new System.Drawing.Size(widthDiagramY, heightDiagramY);

                    // Save
                    //=====
					mychartSecoDiagram.FileManager.ImageFormat = dotnetCHARTING.ImageFormat.Png;
					mychartSecoDiagram.FileName = Path2;
					mychartSecoDiagram.FileManager.SaveImage();
                }


                if (Datafield.Charting.XY.MakeX)
                {
                    // A non-null array here means the Y image was saved, so both paths are
                    // returned, Y first.
                    if (Diagrampath != null)
                    {
                        Diagrampath = new string[2];

                        Diagrampath[0] = Path2;
                        Diagrampath[1] = Path1;
                    }
                    else 
                    {
                        Diagrampath = new string[1];

                        Diagrampath[0] = Path1;
                    }
                    dotnetCHARTING.SeriesCollection MyCollectionX = new dotnetCHARTING.SeriesCollection();




                    ////////// make color groups
                    ///////////// create a series for each X-axis point and transfer them to series collection
                    ///////


                    ActGroup = 0;


                    // X-Axis
					for (int x1 = 0; x1 < NumValueX; x1++)
					{
						dotnetCHARTING.Series series2 = new dotnetCHARTING.Series();
						series2.Name = LegendarrayX[x1];
                        //// CAlculate the Color
                        //// 
                        //////////////////////////////////////

                        int GradGroupX = ActGroup;
						// X groups are walked the same way and must reach index xNum - 1.
						if (x1 >= Datafield.Charting.XY.Xgroup[ActGroup].start)
						{
                            if (x1 <= Datafield.Charting.XY.Xgroup[ActGroup].end)
                            {

                                ColorGr = Datafield.Charting.XY.Xgroup[ActGroup].color;

                                if (x1 == Datafield.Charting.XY.Xgroup[ActGroup].end)
                                {
                                    ActGroup += 1;
                                }
                            }
                        }


                        // FullColorX and MajorColorX work like their Y counterparts.
                        if (!Datafield.Charting.XY.FullColorX)
                        {
                            if (Datafield.Charting.XY.MajorColorX)
                            {
                                series2.DefaultElement.Color = GetColor(ColorGr);
                            }
                            else
                            {
                                // Same lookup as for Y, using the group that was current before
                                // ActGroup may have been incremented.
                                series2.DefaultElement.Color = GetColor(Datafield.Charting.XY.Xgroup[GradGroupX].start, Datafield.Charting.XY.Xgroup[GradGroupX].end, x1, ColorGr);

                            }
                        }
                        for (int y = 0; y < NumValueY; y++)
                        {
                            dotnetCHARTING.Element Elem1 = new dotnetCHARTING.Element();
                            // Each x series lists its cells in y order, named by the y labels, so
                            // this chart shows the same cells grouped the other way round.
                            Elem1.Name = LegendarrayY[y];
                            //Value of the cell

                            Elem1.YValue = DataMatrix[x1, y];

                            series2.Elements.Add(Elem1);
                        }

                        MyCollectionX.Add(series2);
                    }


                    

					// Apply formatting for Barchart (Charting #5)
					//============================================
					mychartMainDiagram = CreatDiagramFormating(mychartMainDiagram, strB);

					// As for the Y chart, these follow CreatDiagramFormating so that 20 replaces
					// its transparency of 0.
					mychartMainDiagram.XAxis.ClusterColumns = false;
					mychartMainDiagram.DefaultSeries.DefaultElement.Transparency = 20;
					mychartMainDiagram.DefaultElement.Marker.Visible = false;
                    mychartMainDiagram.DefaultSeries.Type = dotnetCHARTING.SeriesType.Step;









					mychartMainDiagram.SeriesCollection.Add(MyCollectionX);

					mychartMainDiagram.Size = new System.Drawing.Size(widthDiagramX, heightDiagramX);

                    // Save
                    //=====
					mychartMainDiagram.FileManager.ImageFormat = dotnetCHARTING.ImageFormat.Png;
					mychartMainDiagram.FileName = Path1;
					mychartMainDiagram.FileManager.SaveImage();
				}
                // Stays null when neither MakeY nor MakeX is set.
                return Diagrampath;
            }
            catch (Exception)
            {
                return null;
            }
            finally
            {
                mychartMainDiagram.Dispose();
                mychartSecoDiagram.Dispose();
            }
        }

        /// <summary>
        /// Applies the shared look: flat shading without 3D, a square white chart area, a bold
        /// black Arial title, and a white legend at the bottom middle. It also sets the temporary
        /// directory to a Runtime folder under strPathHTMLReport, selects PNG output and assigns
        /// the Application value from Constant. It returns the chart it was given, so callers may
        /// assign the result back; size, series, type and file name are left to the caller.
        /// </summary>
        private dotnetCHARTING.Chart CreatDiagramFormating(dotnetCHARTING.Chart Chart, string Title)
        {

            Chart.ShadingEffectMode = dotnetCHARTING.ShadingEffectMode.Three;
            Chart.ShadingEffect = true;
            Chart.Use3D = false;
            // Transparency is reset here, so callers that want another value must set it after
            // this call.
            Chart.DefaultSeries.DefaultElement.Transparency = 0;
            Chart.ChartArea.CornerBottomRight = dotnetCHARTING.BoxCorner.Square;
            Chart.ChartArea.CornerBottomLeft = dotnetCHARTING.BoxCorner.Square;
            Chart.ChartArea.Background.Color  = System.Drawing.Color.White;
            Chart.ChartArea.Line.Color = System.Drawing.Color.White;
            Chart.ChartArea.Shadow.Color = System.Drawing.Color.White;
            Chart.DefaultSeries.GaugeBorderBox.Padding = 5;
            Chart.TitleBox.Label.Text = Title;           
            Chart.TitleBox.Label.Color = System.Drawing.Color.Black;
            Chart.TitleBox.Label.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Bold);
            Chart.TitleBox.Line.Color = System.Drawing.Color.White;
            Chart.TitleBox.Position = dotnetCHARTING.TitleBoxPosition.Full;
            Chart.TitleBox.CornerTopLeft = dotnetCHARTING.BoxCorner.Square;
            Chart.TitleBox.CornerTopRight = dotnetCHARTING.BoxCorner.Square;
            Chart.TitleBox.Background.Color = System.Drawing.Color.White;
            Chart.DefaultElement.SmartLabel.Color = System.Drawing.Color.Black;
            
            Chart.LegendBox.Background.Color = System.Drawing.Color.White;
            Chart.LegendBox.CornerSize = 1;
            Chart.LegendBox.CornerTopLeft = dotnetCHARTING.BoxCorner.Square;
            Chart.LegendBox.CornerTopRight = dotnetCHARTING.BoxCorner.Square;
            Chart.LegendBox.CornerBottomLeft = dotnetCHARTING.BoxCorner.Square;
            Chart.LegendBox.CornerBottomRight = dotnetCHARTING.BoxCorner.Square;
            Chart.LegendBox.HeaderBackground.Color = System.Drawing.Color.White;
            Chart.LegendBox.Position = dotnetCHARTING.LegendBoxPosition.BottomMiddle;


            // Path.Combine joins the report folder and Runtime with the platform separator.
            Chart.TempDirectory = System.IO.Path.Combine(strPathHTMLReport, "Runtime");
            Chart.FileManager.ImageFormat = dotnetCHARTING.ImageFormat.Png;
            Chart.Application = Constant.dotNetChartingLicense;

            return Chart;
        }


        /// <summary>
        /// Maps a color group to one fixed RGB color; any enum value other than the five listed
        /// gives black.
        /// </summary>
        private System.Drawing.Color GetColor(VALLAREX.DiagnosticLayer.ECUFile.SubClasses.RuntimeChartingColorGroups colorgroup)
        {
            System.Drawing.Color ColorRet = System.Drawing.Color.FromArgb(0, 0, 0);
            int r = 0;
            int g = 0;
            int b = 0;


            switch (colorgroup)
            {
                case VALLAREX.DiagnosticLayer.ECUFile.SubClasses.RuntimeChartingColorGroups.Blue:

                    r = 0;
                    g = 51;
                    b = 204;
                    break;

                case VALLAREX.DiagnosticLayer.ECUFile.SubClasses.RuntimeChartingColorGroups.Grey:
                    r = 153;
                    g = 153;
                    b = 153;
                    break;

                case VALLAREX.DiagnosticLayer.ECUFile.SubClasses.RuntimeChartingColorGroups.Green:
                    r = 51;
                    g = 255;
                    b = 0;
                    break;

                case VALLAREX.DiagnosticLayer.ECUFile.SubClasses.RuntimeChartingColorGroups.Red:
                    r = 153;
                    g = 0;
                    b = 0;
                    break;

                case VALLAREX.DiagnosticLayer.ECUFile.SubClasses.RuntimeChartingColorGroups.Yellow:
                    r = 255;
                    g = 204;
                    b = 0;
                    break;
                default: //Black
                    r = 0;
                    g = 0;
                    b = 0;
                    break;
            }
            ColorRet = System.Drawing.Color.FromArgb(r, g, b);
            return ColorRet;
        }


        /// <summary>
        /// Returns a shade for index pos in the group range start..end, stepping linearly from the
        /// group's dark color toward its light color. The step per index uses integer division
        /// before multiplying. Blue with start 0, end 4 and pos 2 gives Group 4; red is (153 - 0) /
        /// 4 = 38, times 2 is 76; blue is (204 - 102) / 4 = 25, times 2 plus 102 is 152.
        /// </summary>
        private System.Drawing.Color GetColor(int start, int end, int pos, VALLAREX.DiagnosticLayer.ECUFile.SubClasses.RuntimeChartingColorGroups colorgroup)
        {
            System.Drawing.Color ColorRet = System.Drawing.Color.FromArgb(0, 0, 0);
            int r = 0;
            int g = 0;
            int b = 0;

            int r1 = 0, g1 = 0, b1 = 0;
            int r2 = 0, g2 = 0, b2 = 0;

            // A single-index group (start equal to end) would divide by zero, so Group becomes 1;
            // pos is then 0 and the dark color comes back.
            int Group = end - start;
            if (Group <= 0)
            {
                Group = 1;
            }
            // pos becomes an offset into the group. An index outside the range can push channels
            // below 0 or above 255, which the clamps below correct.
            pos = pos - start;




            try
            {

                switch (colorgroup)
                {
                    case VALLAREX.DiagnosticLayer.ECUFile.SubClasses.RuntimeChartingColorGroups.Blue:

                        r1 = 0;
                        g1 = 0;
                        b1 = 102;
                        r2 = 153;
                        g2 = 153;
                        b2 = 204;

                        r = ((r2 - r1) / Group) * pos + r1;
                        g = ((g2 - g1) / Group) * pos + g1;
                        b = ((b2 - b1) / Group) * pos + b1;
                        break;


                    case VALLAREX.DiagnosticLayer.ECUFile.SubClasses.RuntimeChartingColorGroups.Grey:
                        r1 = 102;
                        g1 = 102;
                        b1 = 102;
                        r2 = 204;
                        g2 = 204;
                        b2 = 204;

                        r = ((r2 - r1) / Group) * pos + r1;
                        g = ((g2 - g1) / Group) * pos + g1;
                        b = ((b2 - b1) / Group) * pos + b1;
                        break;


                    case VALLAREX.DiagnosticLayer.ECUFile.SubClasses.RuntimeChartingColorGroups.Green:
                        r1 = 0;
                        g1 = 102;
                        b1 = 0;
                        r2 = 153;
                        g2 = 255;
                        b2 = 153;

                        r = ((r2 - r1) / Group) * pos + r1;
                        g = ((g2 - g1) / Group) * pos + g1;
                        b = ((b2 - b1) / Group) * pos + b1;
                        break;


                    case VALLAREX.DiagnosticLayer.ECUFile.SubClasses.RuntimeChartingColorGroups.Red:

                        r1 = 70;
                        g1 = 0;
                        b1 = 0;
                        r2 = 255;
                        g2 = 20;
                        b2 = 51;

                        // Truncation can keep the last index short of the light color: a Red group
                        // of five indices gives (255 - 70) / 4 = 46, and 46 * 4 + 70 = 254 at pos
                        // 4.
                        r = ((r2 - r1) / Group) * pos + r1;
                        g = ((g2 - g1) / Group) * pos + g1;
                        b = ((b2 - b1) / Group) * pos + b1;
                        break;


                    case VALLAREX.DiagnosticLayer.ECUFile.SubClasses.RuntimeChartingColorGroups.Yellow:

                        r1 = 255;
                        g1 = 255;
                        b1 = 0;
                        r2 = 255;
                        g2 = 255;
                        b2 = 102;

                        // Yellow only varies the blue channel, from 0 toward 102.
                        r = ((r2 - r1) / Group) * pos + r1;
                        g = ((g2 - g1) / Group) * pos + g1;
                        b = ((b2 - b1) / Group) * pos + b1;
                        break;
                    default:
                        r = 0;
                        g = 0;
                        b = 0;
                        break;
                }


                // Clamping keeps Color.FromArgb from throwing for channels outside 0..255.
                if (r > 255)
                {
                    r = 255;
                }
                if (g > 255)
                {
                    g = 255;
                }
                if (b > 255)
                {
                    b = 255;
                }
                if (r < 0)
                {
                    r = 0;
                }
                if (g < 0)
                {
                    g = 0;
                }
                if (b < 0)
                {
                    b = 0;
                }

                ColorRet = System.Drawing.Color.FromArgb(r, g, b);
            }
            catch (Exception)
            {
                // Any failure falls back to black.
                ColorRet = System.Drawing.Color.FromArgb(0, 0, 0);
            }

            return ColorRet;
        }

        /// <summary>
        /// Chooses a formatter by exact, case-sensitive unit text, so "Nm" matches but "nm" does
        /// not; an unknown unit returns the array as given. On any exception the input array is
        /// returned, and because the formatters rewrite entries in place it may already hold some
        /// converted entries.
        /// </summary>
        private string[] FormatUnits(string[] strarray,string Unit)
        {
            string[] strRetarray;
            try
            {
                switch (Unit)
                {
                    case "Nm":
                        strRetarray = FormatUnitsForce(strarray);
                        break;
                    case "U/min":
                        strRetarray = FormatUnitsRotation(strarray);
                        break;
                    case "km/h":
                        strRetarray = FormatUnitsSpeed(strarray);
                        break;
                    case "°C":
                        strRetarray = FormatUnitsTemp(strarray);
                        break;
                    case "m":
                        strRetarray = FormatUnitsLengthM(strarray);
                        break;
                    case "mm":
                        strRetarray = FormatUnitsLengthMM(strarray);
                        break;
                    case "V":
                        strRetarray = FormatUnitsVoltage(strarray);
                        break;
                    case "sec":
                        strRetarray = FormatUnitsTime(strarray);
                        break;
                    case "kW":
                        strRetarray = FormatUnitsPower(strarray);
                        break;
                    case "bar":
                        strRetarray = FormatUnitsPressure(strarray);
                        break;
                    default:
                        strRetarray = strarray;
                        break;
                }
            }
            catch
            {
                strRetarray = strarray;
            }
            return strRetarray;
        }

        /// <summary>
        /// Rewrites torque range labels in place. Brackets become spaces and each entry is split on
        /// the comma: the first entry is parsed for an upper bound only, the last for a lower bound
        /// only, the others for both. "#END" becomes "&lt;" in the first entry and "&gt;" in the
        /// last. Metric text gets " Nm"; US text is rebuilt from the parsed bounds in lbf ft,
        /// rounded to whole numbers.
        /// </summary>
        private string[] FormatUnitsForce(string[] strarray)
        {
            double DoubleVal1;
            double DoubleVal2;
            string[] stringarray = new string[2];
            for (int i = 0; i < strarray.Length; i++)
            {
                // -999.0 marks a bound this entry does not have; a real bound of exactly -999
                // would be treated as missing.
                DoubleVal1 = -999.0;
                DoubleVal2 = -999.0;
                strarray[i] = strarray[i].Replace('[', ' ');
                strarray[i] = strarray[i].Replace(']', ' ');
                // An entry without a comma makes the index access below throw, which FormatUnits
                // catches.
                stringarray = strarray[i].Split(',');
                if (i == 0)
                {
                    DoubleVal2 = Convert.ToDouble(stringarray[1]);
                    strarray[i] = strarray[i].Replace("#END", "< ");
                    strarray[i] = strarray[i].Replace(",", " ");
                }
                else
                {
                    if (i == strarray.Length - 1)
                    {
                        DoubleVal1 = Convert.ToDouble(stringarray[0]);
                        strarray[i] = strarray[i].Replace("#END", "> ");
                        strarray[i] = strarray[i].Replace(",", " ");
                    }
                    else
                    {
                        DoubleVal1 = Convert.ToDouble(stringarray[0]);
                        DoubleVal2 = Convert.ToDouble(stringarray[1]);
                        // A middle entry keeps both numbers, so "[10,20]" becomes " 10 - 20 "
                        // before the unit is added.
                        strarray[i] = strarray[i].Replace(",", " - ");
                    }
                }
                if (objSettingsManager.AllSettings.ApplicationSets.Unit == VALLAREX.BasisApplicationLayer.Units.US)
                {
                    // [10,20] gives 7.38 and 14.75, which Convert.ToInt32 rounds to "7-15 lbf ft".
                    if (DoubleVal1 != -999.0) { DoubleVal1 = (DoubleVal1 * 0.7375621); }
                    if (DoubleVal2 != -999.0) { DoubleVal2 = (DoubleVal2 * 0.7375621); }
                    if (DoubleVal1 == -999.0)
                    {
                        strarray[i] = "< " + Convert.ToInt32(DoubleVal2).ToString() + " lbf ft";
                    }
                    else
                    {
                        if (DoubleVal2 == -999.0)
                        {
                            // A lower bound of 90 becomes 66.38 and reads "66 > lbf ft".
                            strarray[i] = Convert.ToInt32(DoubleVal1).ToString() + " > lbf ft";
                        }
                        else
                        {
                            strarray[i] = Convert.ToInt32(DoubleVal1).ToString() + "-" + Convert.ToInt32(DoubleVal2).ToString() + " lbf ft";
                        }
                    }
                }
                else
                {
                    strarray[i] = strarray[i] + " Nm";
                }
            }
            return strarray;
        }

        /// <summary>
        /// Only relabels: no value is parsed or converted, so the numbers stay as given and only
        /// the unit text depends on the US setting.
        /// </summary>
        private string[] FormatUnitsRotation(string[] strarray)
        {
            for (int i = 0; i < strarray.Length; i++)
            {
                strarray[i] = strarray[i].Replace('[', ' ');
                strarray[i] = strarray[i].Replace(']', ' ');
                if (i == 0)
                {
                    strarray[i] = strarray[i].Replace("#END", "< ");
                    strarray[i] = strarray[i].Replace(",", " ");
                }
                else
                {
                    if (i == strarray.Length - 1)
                    {
                        strarray[i] = strarray[i].Replace("#END", "> ");
                        strarray[i] = strarray[i].Replace(",", " ");

                    }
                    else
                    {
                        // Unlike the torque formatter, middle entries also have "#END" replaced by
                        // ">".
                        strarray[i] = strarray[i].Replace("#END", "> ");
                        strarray[i] = strarray[i].Replace(",", " - ");
                    }
                }
                if (objSettingsManager.AllSettings.ApplicationSets.Unit == VALLAREX.BasisApplicationLayer.Units.US)
                {
                    strarray[i] = strarray[i] + " rpm";
                }
                else
                {
                    strarray[i] = strarray[i] + " U/min";
                }
            }
            return strarray;
        }



        /// <summary>
        /// Parses like the torque formatter. US bounds are converted to mph and shown with one
        /// decimal place using the current culture's separator; metric text gets a unit suffix
        /// instead.
        /// </summary>
        private string[] FormatUnitsSpeed(string[] strarray)
        {
            double DoubleVal1;
            double DoubleVal2;            
            string[] stringarray = new string[2];
            for (int i = 0; i < strarray.Length; i++)
            {
                DoubleVal1 = -999.0;
                DoubleVal2 = -999.0;
                strarray[i] = strarray[i].Replace('[', ' ');
                strarray[i] = strarray[i].Replace(']', ' ');
                stringarray = strarray[i].Split(',');
                if (i == 0)
                {
                    DoubleVal2 = Convert.ToDouble(stringarray[1]);
                    strarray[i] = strarray[i].Replace("#END", "< ");
                    strarray[i] = strarray[i].Replace(",", " ");
                }
                else
                {
                    if (i == strarray.Length - 1)
                    {
                        DoubleVal1 = Convert.ToDouble(stringarray[0]);
                        strarray[i] = strarray[i].Replace("#END", "> ");
                        strarray[i] = strarray[i].Replace(",", " ");
                    }
                    else
                    {
                        DoubleVal1 = Convert.ToDouble(stringarray[0]);
                        DoubleVal2 = Convert.ToDouble(stringarray[1]);
                        strarray[i] = strarray[i].Replace(",", " - ");
                    }
                }
                if (objSettingsManager.AllSettings.ApplicationSets.Unit == VALLAREX.BasisApplicationLayer.Units.US)
                {
                    // km/h to mph: 100 gives 62.15, shown with one decimal as "62.2". The factor is
                    // applied exactly as written.
                    if (DoubleVal1 != -999.0) { DoubleVal1 = (DoubleVal1 * 0.6215); }
                    if (DoubleVal2 != -999.0) { DoubleVal2 = (DoubleVal2 * 0.6215); }
                    
                    if (DoubleVal1 == -999.0)
                    {
                        strarray[i] = "< " + DoubleVal2.ToString("0.0") + " mph";
                    }
                    else
                    {
                        if (DoubleVal2 == -999.0)
                        {
                            strarray[i] = DoubleVal1.ToString("0.0") + " > mph";
                        }
                        else
                        {
                            // [20,40] gives 12.43 and 24.86, shown as "12.4-24.9 mph".
                            strarray[i] = DoubleVal1.ToString("0.0") + "-" + DoubleVal2.ToString("0.0") + " mph";
                        }
                    }
                }
                else
                {
                    // The metric suffix is " kmh", not the "km/h" text that selects this
                    // formatter.
                    strarray[i] = strarray[i] + " kmh";
                }
            }
            return strarray;
        }


        /// <summary>
        /// Parses like the torque formatter; US bounds become Fahrenheit and are rounded to whole
        /// degrees, and metric text gets " °C".
        /// </summary>
        private string[] FormatUnitsTemp(string[] strarray)
        {
            double DoubleVal1;
            double DoubleVal2;
            string[] stringarray = new string[2];
            for (int i = 0; i < strarray.Length; i++)
            {
                DoubleVal1 = -999.0;
                DoubleVal2 = -999.0;
                strarray[i] = strarray[i].Replace('[', ' ');
                strarray[i] = strarray[i].Replace(']', ' ');
                stringarray = strarray[i].Split(',');
                if (i == 0)
                {
                    // Only the second number of the first entry is parsed, so its first part can
                    // be non-numeric text such as the #END marker.
                    DoubleVal2 = Convert.ToDouble(stringarray[1]);
                    strarray[i] = strarray[i].Replace("#END", "< ");
                    strarray[i] = strarray[i].Replace(",", " ");
                }
                else
                {
                    if (i == strarray.Length - 1)
                    {
                        DoubleVal1 = Convert.ToDouble(stringarray[0]);
                        strarray[i] = strarray[i].Replace("#END", "> ");
                        strarray[i] = strarray[i].Replace(",", " ");
                    }
                    else
                    {
                        DoubleVal1 = Convert.ToDouble(stringarray[0]);
                        DoubleVal2 = Convert.ToDouble(stringarray[1]);
                        strarray[i] = strarray[i].Replace(",", " - ");
                    }
                }
                if (objSettingsManager.AllSettings.ApplicationSets.Unit == VALLAREX.BasisApplicationLayer.Units.US)
                {
                    // F = C * 1.8 + 32, so [-10,0] gives 14 and 32, shown as "14-32 °F", and 37
                    // gives 98.6, which rounds to 99.
                    if (DoubleVal1 != -999.0) { DoubleVal1 = (DoubleVal1 * 1.8 + 32); }
                    if (DoubleVal2 != -999.0) { DoubleVal2 = (DoubleVal2 * 1.8 + 32); }
                    if (DoubleVal1 == -999.0)
                    {
                        strarray[i] = "< " + Convert.ToInt32(DoubleVal2).ToString() + " °F";
                    }
                    else
                    {
                        if (DoubleVal2 == -999.0)
                        {
                            strarray[i] = Convert.ToInt32(DoubleVal1).ToString() + " > °F";
                        }
                        else
                        {
                            strarray[i] = Convert.ToInt32(DoubleVal1).ToString() + "-" + Convert.ToInt32(DoubleVal2).ToString() + " °F";
                        }
                    }
                }
                else
                {
                    strarray[i] = strarray[i] + " °C";
                }
            }
            return strarray;
        }


    }
}
