/*
 * Builds the LID section of a DIWA5 ECU report as HTML. CreatePage makes the page header, then
 * CreateLIDContent, which renders two pages that share one two-entry tab strip: an SP
 * configuration page and an oil level trend page. The oil trend page is written to its own file
 * inside CreateLIDContent. The SP configuration markup is left in strHTMLCodeContent, which
 * CreatePage writes to strFilenamePage, so the content step must finish before that write.
 * CreateOilTrendContent draws two line charts with dotnetCHARTING and saves them as PNG files in a
 * LID_Measurement subfolder of the report path. GetBulletSPImage and FormatSensoTopSlider turn
 * single configuration values into cell markup for the SP table.
 */
using System;
using System.Collections.Generic;
using VALLAREX.BasisApplicationLayer.IO.HTML;
using dotnetCHARTING.WinForms;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using VALLAREX.DiagnosticLayer.SPconfiguration;
using VALLAREX.DiagnosticLayer.ECUFile;

namespace VALLAREX.Reporter.Pages.DIWA5
{
    /// <summary>
    /// Report page for the LID data of a KWP_DIWA5_ECUFile; one instance is bound to one report
    /// folder given to the constructor.
    /// </summary>
    public class ReportPageLID : ReportPage
    {
        /// <summary>
        /// Relative file name of the oil trend page; it serves both as the second tab's link and,
        /// combined with strPathHTMLReport, as the file the oil page is written to.
        /// </summary>
        private string strFilenameOilLevel;
        /// <summary>
        /// Relative file name used as the first tab's link; it is set to the same name as
        /// strFilenamePage, so the SP configuration tab points at the page CreatePage writes.
        /// </summary>
        private string strFilenameSPConfig;
        /// <summary>
        /// The path is the report output folder; all files this page writes (main page, oil trend
        /// page, chart images) are placed under it.
        /// </summary>
        public ReportPageLID(string path)
        {
            strPathHTMLReport = path;
            // The main page file name is fixed at construction, so the SP configuration content
            // always ends up in this file.
            strFilenamePage = Path.Combine(strPathHTMLReport, ResourceReportFilenames.FilenamePageLID0B);
        }
        /// <summary>
        /// Returns ResultIsValid true when the header and main page were produced. Any exception
        /// thrown here is turned into a PageIOError result carrying the exception message. Errors
        /// inside the LID content are caught in CreateLIDContent and never reach this catch.
        /// </summary>
        public ReportingResult CreatePage(KWP_DIWA5_ECUFile dataObject)
        {
            try
            {
                // The generator is kept in the inherited field objPageHeaderGen and is created per
                // call from the current data object.
                objPageHeaderGen = new ReportPageHeaderGenerator(ReportContentPages.LID, dataObject);
                strHTMLCodeHeader = objPageHeaderGen.GetHeaderHTMLTab();
                // Must run before the write below, because it sets strHTMLCodeContent and, on
                // valid data, also writes the oil trend page as a side effect.
                CreateLIDContent(dataObject);
                this.WriteHTMLPage(strFilenamePage, strHTMLCodeContent, "", this.JSEndCodeForHeader);
                return new ReportingResult { ResultIsValid = true};
            }
            catch (Exception exp)
            {
                // Failure result; Message holds the exception text, for example from a file write
                // that could not be done.
                return new ReportingResult
                {
                    PageState = ReportPageState.PageIOError,
                    Message = exp.Message.ToString(),
                    ResultIsValid = false
                };
            }
        }
        /// <summary>
        /// Fills strHTMLCodeContent with the SP configuration page, or with a localized "data not
        /// available" message. On valid data it also writes the oil trend page file. Exceptions are
        /// shown in a message box and replaced by the same kind of message, so the main page is
        /// still written by CreatePage.
        /// </summary>
        private void CreateLIDContent(KWP_DIWA5_ECUFile dataObject)
        {
            try
            {
                // Both conditions are required: valid SID data with at least one SID value. An
                // empty SIDValues list falls through to the message branch even when DataIsValid
                // is true.
                if (dataObject.SIDData.DataIsValid && dataObject.SIDData.SIDValues.Count > 0)
                {
                    string HTMLCODEOILLEVEL = "";
                    string HTMLCODESPCONFIG = "";


                    strFilenameSPConfig = ResourceReportFilenames.FilenamePageLID0B;
                    strFilenameOilLevel = "LID_OilLevel.htm";

                    // Each tab gets a localized name from the language XML, with the given default
                    // text used as fallback, and a relative link to its page.
                    HTMLTabPage tab1 = new HTMLTabPage();
                    tab1.Name = objXmlReader.GetLanguageNode("LIDstrings", "S000001", "?_SP-Configuration");
                    tab1.Link = strFilenameSPConfig;

                    HTMLTabPage tab2 = new HTMLTabPage();
                    tab2.Name = objXmlReader.GetLanguageNode("LIDstrings", "S000002", "?_Ölstand Trenddaten");
                    tab2.Link = strFilenameOilLevel;


                    // The same two tab objects are rendered twice with different Current flags,
                    // giving each page a tab strip that highlights itself.
                    List<HTMLTabPage> coll = new List<HTMLTabPage>();
                    tab1.Current = true;
                    tab2.Current = false;
                    coll.Add(tab1);
                    coll.Add(tab2);

                    // ToString captures the markup at this moment, so the Current flags can be
                    // flipped afterwards without changing this first strip.
                    HTMLCODESPCONFIG = HTMLWriter.TabControl(coll).ToString();

                    // Cleared so the second rendering holds exactly two tabs again instead of
                    // four.
                    coll.Clear();


                    tab1.Current = false;
                    tab2.Current = true;
                    coll.Add(tab1);
                    coll.Add(tab2);

                    HTMLCODEOILLEVEL = HTMLWriter.TabControl(coll).ToString();

                    // Each page's content is appended after its own tab strip, so the strip stays
                    // at the top of the page.
                    HTMLCODESPCONFIG += this.CreateSPconfigContent(dataObject);

                    HTMLCODEOILLEVEL += this.CreateOilTrendContent(dataObject);
                    // The oil trend page is written here, under the report folder, with the same
                    // end script as the main page. It is not returned to CreatePage.
                    this.WriteHTMLPage(Path.Combine(strPathHTMLReport, strFilenameOilLevel), HTMLCODEOILLEVEL, "", this.JSEndCodeForHeader);
                    // Only the SP configuration markup is handed back through the shared field;
                    // CreatePage writes it to strFilenamePage.
                    strHTMLCodeContent = HTMLCODESPCONFIG;

                }
                else
                {
                    // Shown when there is no usable SID data. No oil trend file is written in this
                    // case, although the message page has no tab strip linking to one either.
                    strHTMLCodeContent = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("LIDstrings", "S000003", "?_Data is not available!", "|", "<br>"), ResourceReportFilenames.FilenameImageAttention, HtmlStyle.ImageWithMessageCentered).ToString();
                }
            }
            
            catch (Exception exp)
            {
                // Blocks until the user closes the dialog, then continues with the fallback
                // content below.
                MessageBox.Show(exp.Message.ToString());
                // Fallback content after any exception in the content build; it uses the ID_000000
                // language key rather than S000003.
                strHTMLCodeContent = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("LIDstrings", "ID_000000", "?_Data is not available!", "|", "<br>"), ResourceReportFilenames.FilenameImageAttention, HtmlStyle.ImageWithMessageCentered).ToString();
            }
        }
        /// <summary>
        /// Returns markup for the oil trend page. When the trend data is valid and available, this
        /// is an info table, the last measured value and two chart images saved as PNG files.
        /// Otherwise it is a single info row with a localized "not available" text.
        /// </summary>
        private string CreateOilTrendContent(KWP_DIWA5_ECUFile dataObject)
        {
            // Both branches below overwrite this initial value, so it is never returned.
            string HTMLCODE = "???";
            if (dataObject.SIDData.OelLevelTrend.DataIsValid && dataObject.SIDData.OelLevelTrend.DataIsAvailable)
            {

                // Three rows by two columns: an info icon with a text, a spacer row, and the last
                // value row.
                HtmlTabField[,] objTabOilTrendInformation = new HtmlTabField[3, 2];
                objTabOilTrendInformation[0, 0].value = "<img src='../images/infoinf.gif'>";
                objTabOilTrendInformation[0, 1].value = objXmlReader.GetLanguageNode("LID0F", "Str000000", "???");
                objTabOilTrendInformation[1, 0].value = " &nbsp; ";
                objTabOilTrendInformation[1, 0].value = " &nbsp; ";
                objTabOilTrendInformation[2, 0].value = "";
                objTabOilTrendInformation[2, 1].value = objXmlReader.GetLanguageNode("LID0F", "Str000003", "Last Value: ");
                // Only values strictly between -254 and 254 are shown as millimetres. For example,
                // 42 gives the text "Last Value:" followed by " &nbsp; 42  mm", while 254 or -300
                // get the localized Str000004 text instead.
                if (dataObject.SIDData.OelLevelTrend.LastValue < 254 && dataObject.SIDData.OelLevelTrend.LastValue > -254)
                {
                    objTabOilTrendInformation[2, 1].value += " &nbsp; " + dataObject.SIDData.OelLevelTrend.LastValue.ToString() + "  mm";
                }
                else
                {
                    objTabOilTrendInformation[2, 1].value += "  " + objXmlReader.GetLanguageNode("LID0F", "Str000004", "???");
                }

                // Every row uses the same layout: a first column 30 wide and a second column with
                // width -1, all left aligned and vertically centred.
                objTabOilTrendInformation[0, 0].format.align = Alignment.Left;
                objTabOilTrendInformation[0, 0].format.classe = HtmlStyle.General_Table;
                objTabOilTrendInformation[0, 0].format.valign = Valignment.Middle;
                objTabOilTrendInformation[0, 0].format.width = 30;
                objTabOilTrendInformation[0, 0].format.prozent = false;

                objTabOilTrendInformation[0, 1].format.align = Alignment.Left;
                objTabOilTrendInformation[0, 1].format.classe = HtmlStyle.General_Table;
                objTabOilTrendInformation[0, 1].format.valign = Valignment.Middle;
                objTabOilTrendInformation[0, 1].format.width = -1;
                objTabOilTrendInformation[0, 1].format.prozent = false;

                objTabOilTrendInformation[1, 0].format.align = Alignment.Left;
                objTabOilTrendInformation[1, 0].format.classe = HtmlStyle.General_Table;
                objTabOilTrendInformation[1, 0].format.valign = Valignment.Middle;
                objTabOilTrendInformation[1, 0].format.width = 30;
                objTabOilTrendInformation[1, 0].format.prozent = false;

                objTabOilTrendInformation[1, 1].format.align = Alignment.Left;
                objTabOilTrendInformation[1, 1].format.classe = HtmlStyle.General_Table;
                objTabOilTrendInformation[1, 1].format.valign = Valignment.Middle;
                objTabOilTrendInformation[1, 1].format.width = -1;
                objTabOilTrendInformation[1, 1].format.prozent = false;

                objTabOilTrendInformation[2, 0].format.align = Alignment.Left;
                objTabOilTrendInformation[2, 0].format.classe = HtmlStyle.General_Table;
                objTabOilTrendInformation[2, 0].format.valign = Valignment.Middle;
                objTabOilTrendInformation[2, 0].format.width = 30;
                objTabOilTrendInformation[2, 0].format.prozent = false;

                objTabOilTrendInformation[2, 1].format.align = Alignment.Left;
                objTabOilTrendInformation[2, 1].format.classe = HtmlStyle.General_Table;
                objTabOilTrendInformation[2, 1].format.valign = Valignment.Middle;
                objTabOilTrendInformation[2, 1].format.width = -1;
                objTabOilTrendInformation[2, 1].format.prozent = false;

                // Rendered to a string right away; the chart images are appended to this string
                // further down.
                HTMLCODE = HTMLWriter.Table(objTabOilTrendInformation, 0, 0, 100, true).ToString();
                HTMLCODE = "<br>" + HTMLCODE + "<br><br><br>";






                // Two charts are built: one over the 100-entry FIFO and one over the 20-entry FIFO
                // of oil level values.
                Chart ChOilLevelFifo100 = null;
                Chart ChOilLevelFifo20 = null;
                ChOilLevelFifo100 = new Chart();
                ChOilLevelFifo20 = new Chart();



                // Both charts receive the licence string from Constant before any drawing is done.
                ChOilLevelFifo100.Application = Constant.dotNetChartingLicense.ToString();
                ChOilLevelFifo20.Application = Constant.dotNetChartingLicense.ToString();


                // Both charts are saved as 600 by 450 pixel images.
                int iChartWidth = 600;
                int iChartHeight = 450;




                // Both limit lines use red, measured points use blue, and invalid points use
                // white.
                Color LevelColor_A = Color.Red;
                Color LevelColor_B = Color.Red;
                Color DefaultColor = Color.White;//in diesem vorlauf O-grad Farbe - daher weiss
                Color DaterMessColor = Color.Blue;

                // The subfolder must exist before SaveImage runs below. CreatDiagramFormating also
                // points each chart's TempDirectory at this folder. CreateDirectory does nothing
                // if the folder is already there.
                Directory.CreateDirectory(Path.Combine(this.strPathHTMLReport, "LID_Measurement"));
                // Fixed file names, so each report run overwrites the images of a previous run in
                // the same folder.
                string ImageFileName_Fifo100 = Path.Combine(this.strPathHTMLReport, "LID_Measurement\\oillevel100.png");
                string ImageFileName_Fifo20 = Path.Combine(this.strPathHTMLReport, "LID_Measurement\\oillevel20.png");
                // Three series share the same X positions 0 to 99: the measured value, the upper
                // limit and the lower limit.
                SeriesCollection SCOilFiFo100 = new SeriesCollection();
                Series ObjSeriesOilLevel = new Series();
                Series ObjSeriesOilLevelMax = new Series();
                Series ObjSeriesOilLevelMin = new Series();
                // Reads Fifo100 at indexes 0 to 99. A shorter array throws here, and that
                // exception is caught in CreateLIDContent, which then shows the message box and
                // the fallback page.
                for (int i = 0; i < 100; i++)
                {
                    Element objOilLevelValue = new Element();
                    Element objOilLevelMax = new Element();
                    Element objOilLevelMin = new Element();
                    objOilLevelValue.Name = "";
                    objOilLevelValue.YValue = dataObject.SIDData.OelLevelTrend.Fifo100[i];
                    objOilLevelValue.XValue = i;
                    objOilLevelValue.Color = DaterMessColor;
                    // A raw value of 254 or more is plotted at 75 in white. Because the chart area
                    // background is white, such points do not show up. For example, 255 becomes a
                    // white point at 75 mm, while 80 stays a blue point at 80.
                    if (objOilLevelValue.YValue >= 254)
                    {
                        objOilLevelValue.YValue = 75;
                        objOilLevelValue.Color = DefaultColor;
                    }
                    ObjSeriesOilLevel.Elements.Add(objOilLevelValue);


                    // The limits are constant per series, so each limit series draws a flat
                    // horizontal line across all 100 positions.
                    objOilLevelMax.YValue = dataObject.SIDData.OelLevelTrend.UpperLevel;
                    objOilLevelMax.XValue = i;
                    objOilLevelMax.Color = LevelColor_A;

                    objOilLevelMin.YValue = dataObject.SIDData.OelLevelTrend.LowerLevel;
                    objOilLevelMin.XValue = i;
                    objOilLevelMin.Color = LevelColor_B;
                    ObjSeriesOilLevelMax.Elements.Add(objOilLevelMax);
                    ObjSeriesOilLevelMin.Elements.Add(objOilLevelMin);
                }
                // The measured series is always added.
                SCOilFiFo100.Add(ObjSeriesOilLevel);
                // Both limit lines are added only when UpperLevel is strictly between 0 and 254.
                // For example, an UpperLevel of 254 leaves only the measured series in the chart.
                if (dataObject.SIDData.OelLevelTrend.UpperLevel < 254 && dataObject.SIDData.OelLevelTrend.UpperLevel > 0)
                    SCOilFiFo100.Add(ObjSeriesOilLevelMax);
                if (dataObject.SIDData.OelLevelTrend.UpperLevel < 254 && dataObject.SIDData.OelLevelTrend.UpperLevel > 0)
                    SCOilFiFo100.Add(ObjSeriesOilLevelMin);




                // Same construction as the 100-entry chart, but over Fifo20 indexes 0 to 19, with
                // fresh series objects so no elements carry over.
                SeriesCollection SCOilFiFo20 = new SeriesCollection();
                ObjSeriesOilLevel = new Series();
                ObjSeriesOilLevelMax = new Series();
                ObjSeriesOilLevelMin = new Series();
                for (int i = 0; i < 20; i++)
                {
                    Element elOilTrendValue = new Element();
                    Element objOilLevelMax = new Element();
                    Element objOilLevelMin = new Element();

                    elOilTrendValue.Name = "";
                    elOilTrendValue.YValue = dataObject.SIDData.OelLevelTrend.Fifo20[i];
                    elOilTrendValue.XValue = i;
                    elOilTrendValue.Color = DaterMessColor;

                    // Same rule as for the 100-entry series: values of 254 or more are drawn white
                    // at 75.
                    if (elOilTrendValue.YValue >= 254)
                    {
                        elOilTrendValue.YValue = 75;
                        elOilTrendValue.Color = DefaultColor;
                    }
                    ObjSeriesOilLevel.Elements.Add(elOilTrendValue);


                    objOilLevelMax.YValue = dataObject.SIDData.OelLevelTrend.UpperLevel;
                    objOilLevelMax.XValue = i;
                    objOilLevelMax.Color = LevelColor_A;

                    objOilLevelMin.YValue = dataObject.SIDData.OelLevelTrend.LowerLevel;
                    objOilLevelMin.XValue = i;
                    objOilLevelMin.Color = LevelColor_B;
                    ObjSeriesOilLevelMax.Elements.Add(objOilLevelMax);
                    ObjSeriesOilLevelMin.Elements.Add(objOilLevelMin);
                }
                // Same inclusion rule as above: limit lines appear only for an UpperLevel strictly
                // between 0 and 254.
                SCOilFiFo20.Add(ObjSeriesOilLevel);
                if (dataObject.SIDData.OelLevelTrend.UpperLevel < 254 && dataObject.SIDData.OelLevelTrend.UpperLevel > 0)
                    SCOilFiFo20.Add(ObjSeriesOilLevelMax);
                if (dataObject.SIDData.OelLevelTrend.UpperLevel < 254 && dataObject.SIDData.OelLevelTrend.UpperLevel > 0)
                    SCOilFiFo20.Add(ObjSeriesOilLevelMin);




                // The shared styling is applied first, and the settings after it override some of
                // it. For example, a transparency of 20 here replaces the 0 set in
                // CreatDiagramFormating.
                ChOilLevelFifo100 = CreatDiagramFormating(ChOilLevelFifo100, objXmlReader.GetLanguageNode("LID0F", "Str000001", "Oil Level FiFo 100"));
                ChOilLevelFifo100.LegendBox.Visible = false;
                // Unclustered columns, hidden markers and the Line type make each series draw as a
                // plain line with no point symbols. The legend is hidden, so the series are told
                // apart only by colour.
                ChOilLevelFifo100.XAxis.ClusterColumns = false;
                ChOilLevelFifo100.DefaultSeries.DefaultElement.Transparency = 20;
                ChOilLevelFifo100.DefaultElement.Marker.Visible = false;
                ChOilLevelFifo100.DefaultSeries.Type = SeriesType.Line;
                // The series collection is attached only after the default series type is set.
                ChOilLevelFifo100.SeriesCollection.Add(SCOilFiFo100);
                ChOilLevelFifo100.Size = new Size(iChartWidth, iChartHeight);


                ChOilLevelFifo20 = CreatDiagramFormating(ChOilLevelFifo20, objXmlReader.GetLanguageNode("LID0F", "Str000002", "Oil Level FiFo 20"));
                ChOilLevelFifo20.LegendBox.Visible = false;
                ChOilLevelFifo20.XAxis.ClusterColumns = false;
                ChOilLevelFifo20.DefaultSeries.DefaultElement.Transparency = 20;
                ChOilLevelFifo20.DefaultElement.Marker.Visible = false;
                ChOilLevelFifo20.DefaultSeries.Type = SeriesType.Line;
                ChOilLevelFifo20.SeriesCollection.Add(SCOilFiFo20);
                ChOilLevelFifo20.Size = new Size(iChartWidth, iChartHeight);


                // The Y axis is fixed to steps of 10 with a top of 150 mm. The X axis goes up to
                // 100 in steps of 20, which matches the 100 FIFO positions.
                ChOilLevelFifo100.YAxis.Interval = 10;
                ChOilLevelFifo100.YAxis.ScaleRange.ValueHigh = 150;
                ChOilLevelFifo100.XAxis.Interval = 20;
                ChOilLevelFifo100.XAxis.ScaleRange.ValueHigh = 100;
                ChOilLevelFifo100.YAxis.Label.Text = "mm";
                ChOilLevelFifo100.FileManager.ImageFormat = ImageFormat.Png;
                // FileName is the full path built above, so SaveImage writes the PNG file directly
                // into LID_Measurement.
                ChOilLevelFifo100.FileName = ImageFileName_Fifo100;
                // The image is saved during page building; the HTML below only references the
                // saved file.
                ChOilLevelFifo100.FileManager.SaveImage();


                // The 20-entry chart uses X steps of 2 up to 20, with the same Y scale as the
                // 100-entry chart, so the two charts can be compared.
                ChOilLevelFifo20.YAxis.Interval = 10;
                ChOilLevelFifo20.YAxis.ScaleRange.ValueHigh = 150;
                ChOilLevelFifo20.XAxis.Interval = 2;
                ChOilLevelFifo20.XAxis.ScaleRange.ValueHigh = 20;
                ChOilLevelFifo20.YAxis.Label.Text = "mm";
                ChOilLevelFifo20.FileManager.ImageFormat = ImageFormat.Png;
                ChOilLevelFifo20.FileName = ImageFileName_Fifo20;
                ChOilLevelFifo20.FileManager.SaveImage();

                // The img src is the full file system path of the saved PNG, not a path relative
                // to the page.
                HTMLCODE += "<br> <img alt='Fifo100' src='" + ImageFileName_Fifo100 + "' ><br>";

                HTMLCODE += "<br> <img alt='Fifo20'  src='" + ImageFileName_Fifo20 + "' ><br>";

            }
            else
            {
                // Used when the oil trend data is invalid or unavailable. It is a single row with
                // the info icon and the LID4B Str000022 text, which is the same text the SP
                // configuration page uses for invalid data.
                HtmlTabField[,] objTabOilTrendInformation = new HtmlTabField[1, 2];
                objTabOilTrendInformation[0, 0].value = "<img src='../images/infoinf.gif'>";
                objTabOilTrendInformation[0, 1].value = objXmlReader.GetLanguageNode("LID4B", "Str000022", "???");

                objTabOilTrendInformation[0, 0].format.align = Alignment.Left;
                objTabOilTrendInformation[0, 0].format.classe = HtmlStyle.General_Table;
                objTabOilTrendInformation[0, 0].format.valign = Valignment.Middle;
                objTabOilTrendInformation[0, 0].format.width = 30;
                objTabOilTrendInformation[0, 0].format.prozent = false;

                objTabOilTrendInformation[0, 1].format.align = Alignment.Left;
                objTabOilTrendInformation[0, 1].format.classe = HtmlStyle.General_Table;
                objTabOilTrendInformation[0, 1].format.valign = Valignment.Middle;
                objTabOilTrendInformation[0, 1].format.width = -1;
                objTabOilTrendInformation[0, 1].format.prozent = false;


                HTMLCODE = HTMLWriter.Table(objTabOilTrendInformation, 0, 0, 100, true).ToString();
                HTMLCODE = "<br>" + HTMLCODE + "<br><br><br>";
            }

            return HTMLCODE;
        }
        /// <summary>
        /// Applies shared styling to the passed chart and returns the same instance, so callers can
        /// reassign it and keep configuring it. The settings cover shading, rounded corners, the
        /// title box, labels, the legend box, the temp folder and PNG output.
        /// </summary>
        private Chart CreatDiagramFormating(Chart Chart, string Title)
        {
            Chart.ShadingEffectMode = ShadingEffectMode.Three;//strength of the effect on the bars
            Chart.ShadingEffect = true;
            Chart.Use3D = false;
            Chart.DefaultSeries.DefaultElement.Transparency = 0;
            Chart.ChartArea.CornerBottomRight = BoxCorner.Round;
            Chart.ChartArea.CornerBottomLeft = BoxCorner.Round;
            Chart.ChartArea.Background.Color = Color.White;

            // Padding of 5 around gauge borders in the default series.
            Chart.DefaultSeries.GaugeBorderBox.Padding = 5;


            Chart.TitleBox.Label.Text = Title;
            Chart.TitleBox.Label.Color = Color.White;
            Chart.TitleBox.Label.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Bold);
            // Alpha 105 of 255 gives a half-transparent black shadow under the white title text.
            Chart.TitleBox.Label.Shadow.Color = System.Drawing.Color.FromArgb(105, 0, 0, 0);
            Chart.TitleBox.Background.ShadingEffectMode = ShadingEffectMode.Two;
            Chart.TitleBox.Label.Shadow.Depth = 2;
            Chart.TitleBox.Position = TitleBoxPosition.FullWidth;
            Chart.TitleBox.CornerTopLeft = BoxCorner.Round;
            Chart.TitleBox.CornerTopRight = BoxCorner.Round;
            Chart.TitleBox.Background.ShadingEffectMode = ShadingEffectMode.Five;//strength of the nice effect on the titlebox
            // Half-transparent blue title background, with alpha 100, drawn together with the
            // shading effect set just above.
            Chart.TitleBox.Background.Color = Color.FromArgb(100, 0, 51, 204);

            Chart.DefaultElement.SmartLabel.Color = Color.Black;
            Chart.DefaultElement.SmartLabel.Font = new System.Drawing.Font("Arial", 10);

            //legend box
            Chart.LegendBox.Background.Color = Color.FromArgb(255, 255, 255);
            Chart.LegendBox.CornerSize = 5;
            Chart.LegendBox.CornerTopLeft = BoxCorner.Round;
            Chart.LegendBox.CornerTopRight = BoxCorner.Round;
            Chart.LegendBox.CornerBottomLeft = BoxCorner.Round;
            Chart.LegendBox.CornerBottomRight = BoxCorner.Round;
            Chart.LegendBox.HeaderBackground.Color = Color.FromArgb(255, 5, 255);
            Chart.LegendBox.Position = LegendBoxPosition.TopMiddle;
            // The temp folder is the same LID_Measurement subfolder that CreateOilTrendContent
            // creates before any chart is saved.
            Chart.TempDirectory = Path.Combine(this.strPathHTMLReport, "LID_Measurement");
            Chart.FileManager.ImageFormat = ImageFormat.Png;
            return Chart;
        }
        /// <summary>
        /// Returns markup for the SP configuration page. When the configuration is valid, this is
        /// an info row followed by a grid: a spacer row, rows for SP1 to SP6, a slider row and six
        /// feature flag rows. Each has three value columns for the V24, OPEN and GND configurations
        /// plus a localized description. Invalid data gives a single info row instead.
        /// </summary>
        private string CreateSPconfigContent(KWP_DIWA5_ECUFile dataObject)
        {
            string HTMLCODE = "???";

            if (dataObject.SIDData.DataIsValid)
            {
                // The configuration is derived from SIDData by DIWASPManager; its DataIsValid flag
                // decides between the grid and the short info row.
                DIWASPManager objDWASPManager = new DIWASPManager();
                DIWASPConfiguration ConfContent = objDWASPManager.GetDIWASPConfiguration(dataObject.SIDData);
                if (ConfContent.DataIsValid)
                {
                    // Created with 19 rows, although only rows 0 to 13 are filled below.
                    HtmlTabField[,] objTabInformation = new HtmlTabField[19, 5];
                    HtmlTabField[,] objTabValidityState = new HtmlTabField[1, 2];
                    objTabValidityState[0, 0].value = "<img src='../images/infoinf.gif'>";
                    objTabValidityState[0, 1].value = objXmlReader.GetLanguageNode("LID4B", "Str000000", "???");


                    objTabValidityState[0, 0].format.align = Alignment.Left;
                    objTabValidityState[0, 0].format.classe = HtmlStyle.General_Table;
                    objTabValidityState[0, 0].format.valign = Valignment.Middle;
                    objTabValidityState[0, 0].format.width = 30;
                    objTabValidityState[0, 0].format.prozent = false;

                    objTabValidityState[0, 1].format.align = Alignment.Left;
                    objTabValidityState[0, 1].format.classe = HtmlStyle.General_Table;
                    objTabValidityState[0, 1].format.valign = Valignment.Middle;
                    objTabValidityState[0, 1].format.width = -1;
                    objTabValidityState[0, 1].format.prozent = false;




                    // The info table is rendered first; the grid is appended to this same string
                    // at the end of the branch.
                    HTMLCODE = HTMLWriter.Table(objTabValidityState, 0, 0, 100, true).ToString();




                    // Row 0 is a row of non-breaking spaces that only adds space above the data
                    // rows.
                    objTabInformation[0, 0].value = "&nbsp;";
                    objTabInformation[0, 1].value = "&nbsp;";
                    objTabInformation[0, 2].value = "&nbsp;";
                    objTabInformation[0, 3].value = "&nbsp;";
                    objTabInformation[0, 4].value = "&nbsp;";
                    // The format assigned to every grid cell, FormatEmptyValue, is an inherited
                    // shared value.
                    objTabInformation[0, 0].format = FormatEmptyValue;
                    objTabInformation[0, 1].format = FormatEmptyValue;
                    objTabInformation[0, 2].format = FormatEmptyValue;
                    objTabInformation[0, 3].format = FormatEmptyValue;
                    objTabInformation[0, 4].format = FormatEmptyValue;

                    // The column order is fixed: label, V24, OPEN, GND, then the description. Each
                    // switch state becomes a filled, hollow or "n.a." bullet image.
                    objTabInformation[1, 0].value = objXmlReader.GetLanguageNode("LID4B", "Str000015", "?_SP1");
                    objTabInformation[1, 1].value = GetBulletSPImage(ConfContent.ConfigurationV24.SP1);
                    objTabInformation[1, 2].value = GetBulletSPImage(ConfContent.ConfigurationOPEN.SP1);
                    objTabInformation[1, 3].value = GetBulletSPImage(ConfContent.ConfigurationGND.SP1);
                    objTabInformation[1, 4].value = objXmlReader.GetLanguageNode("LID4B", "Str000001", "???");
                    objTabInformation[1, 0].format = FormatEmptyValue;
                    objTabInformation[1, 1].format = FormatEmptyValue;
                    objTabInformation[1, 2].format = FormatEmptyValue;
                    objTabInformation[1, 3].format = FormatEmptyValue;
                    objTabInformation[1, 4].format = FormatEmptyValue;

                    objTabInformation[2, 0].value = objXmlReader.GetLanguageNode("LID4B", "Str000016", "?_SP2");
                    objTabInformation[2, 1].value = GetBulletSPImage(ConfContent.ConfigurationV24.SP2);
                    objTabInformation[2, 2].value = GetBulletSPImage(ConfContent.ConfigurationOPEN.SP2);
                    objTabInformation[2, 3].value = GetBulletSPImage(ConfContent.ConfigurationGND.SP2);
                    objTabInformation[2, 4].value = objXmlReader.GetLanguageNode("LID4B", "Str000002", "???");
                    objTabInformation[2, 0].format = FormatEmptyValue;
                    objTabInformation[2, 1].format = FormatEmptyValue;
                    objTabInformation[2, 2].format = FormatEmptyValue;
                    objTabInformation[2, 3].format = FormatEmptyValue;
                    objTabInformation[2, 4].format = FormatEmptyValue;

                    objTabInformation[3, 0].value = objXmlReader.GetLanguageNode("LID4B", "Str000017", "?_SP3");
                    objTabInformation[3, 1].value = GetBulletSPImage(ConfContent.ConfigurationV24.SP3);
                    objTabInformation[3, 2].value = GetBulletSPImage(ConfContent.ConfigurationOPEN.SP3);
                    objTabInformation[3, 3].value = GetBulletSPImage(ConfContent.ConfigurationGND.SP3);
                    objTabInformation[3, 4].value = objXmlReader.GetLanguageNode("LID4B", "Str000003", "???");
                    objTabInformation[3, 0].format = FormatEmptyValue;
                    objTabInformation[3, 1].format = FormatEmptyValue;
                    objTabInformation[3, 2].format = FormatEmptyValue;
                    objTabInformation[3, 3].format = FormatEmptyValue;
                    objTabInformation[3, 4].format = FormatEmptyValue;

                    objTabInformation[4, 0].value = objXmlReader.GetLanguageNode("LID4B", "Str000018", "?_SP4");
                    objTabInformation[4, 1].value = GetBulletSPImage(ConfContent.ConfigurationV24.SP4);
                    objTabInformation[4, 2].value = GetBulletSPImage(ConfContent.ConfigurationOPEN.SP4);
                    objTabInformation[4, 3].value = GetBulletSPImage(ConfContent.ConfigurationGND.SP4);
                    objTabInformation[4, 4].value = objXmlReader.GetLanguageNode("LID4B", "Str000004", "???");
                    objTabInformation[4, 0].format = FormatEmptyValue;
                    objTabInformation[4, 1].format = FormatEmptyValue;
                    objTabInformation[4, 2].format = FormatEmptyValue;
                    objTabInformation[4, 3].format = FormatEmptyValue;
                    objTabInformation[4, 4].format = FormatEmptyValue;

                    objTabInformation[5, 0].value = objXmlReader.GetLanguageNode("LID4B", "Str000019", "?_SP5");
                    objTabInformation[5, 1].value = GetBulletSPImage(ConfContent.ConfigurationV24.SP5);
                    objTabInformation[5, 2].value = GetBulletSPImage(ConfContent.ConfigurationOPEN.SP5);
                    objTabInformation[5, 3].value = GetBulletSPImage(ConfContent.ConfigurationGND.SP5);
                    objTabInformation[5, 4].value = objXmlReader.GetLanguageNode("LID4B", "Str000005", "???");
                    objTabInformation[5, 0].format = FormatEmptyValue;
                    objTabInformation[5, 1].format = FormatEmptyValue;
                    objTabInformation[5, 2].format = FormatEmptyValue;
                    objTabInformation[5, 3].format = FormatEmptyValue;
                    objTabInformation[5, 4].format = FormatEmptyValue;

                    objTabInformation[6, 0].value = objXmlReader.GetLanguageNode("LID4B", "Str000020", "?_SP6");
                    objTabInformation[6, 1].value = GetBulletSPImage(ConfContent.ConfigurationV24.SP6);
                    objTabInformation[6, 2].value = GetBulletSPImage(ConfContent.ConfigurationOPEN.SP6);
                    objTabInformation[6, 3].value = GetBulletSPImage(ConfContent.ConfigurationGND.SP6);
                    objTabInformation[6, 4].value = objXmlReader.GetLanguageNode("LID4B", "Str000006", "???");
                    objTabInformation[6, 0].format = FormatEmptyValue;
                    objTabInformation[6, 1].format = FormatEmptyValue;
                    objTabInformation[6, 2].format = FormatEmptyValue;
                    objTabInformation[6, 3].format = FormatEmptyValue;
                    objTabInformation[6, 4].format = FormatEmptyValue;

                    // Slider values are shown as percentages through FormatSensoTopSlider; this
                    // row and the flag rows below have an empty label column.
                    objTabInformation[7, 0].value = "&nbsp;";
                    objTabInformation[7, 1].value = FormatSensoTopSlider(ConfContent.ConfigurationV24.SensoTopSlider);
                    objTabInformation[7, 2].value = FormatSensoTopSlider(ConfContent.ConfigurationOPEN.SensoTopSlider);
                    objTabInformation[7, 3].value = FormatSensoTopSlider(ConfContent.ConfigurationGND.SensoTopSlider);
                    objTabInformation[7, 4].value = objXmlReader.GetLanguageNode("LID4B", "Str000007", "???");
                    objTabInformation[7, 0].format = FormatEmptyValue;
                    objTabInformation[7, 1].format = FormatEmptyValue;
                    objTabInformation[7, 2].format = FormatEmptyValue;
                    objTabInformation[7, 3].format = FormatEmptyValue;
                    objTabInformation[7, 4].format = FormatEmptyValue;


                    objTabInformation[8, 0].value = "&nbsp;";
                    // From this row on, each row shows one feature flag per configuration as a
                    // bullet image, with its description in column 4.
                    objTabInformation[8, 1].value = GetBulletSPImage(ConfContent.ConfigurationV24.CharacterActivatAsFix);
                    objTabInformation[8, 2].value = GetBulletSPImage(ConfContent.ConfigurationOPEN.CharacterActivatAsFix);
                    objTabInformation[8, 3].value = GetBulletSPImage(ConfContent.ConfigurationGND.CharacterActivatAsFix);
                    objTabInformation[8, 4].value = objXmlReader.GetLanguageNode("LID4B", "Str000008", "???");
                    objTabInformation[8, 0].format = FormatEmptyValue;
                    objTabInformation[8, 1].format = FormatEmptyValue;
                    objTabInformation[8, 2].format = FormatEmptyValue;
                    objTabInformation[8, 3].format = FormatEmptyValue;
                    objTabInformation[8, 4].format = FormatEmptyValue;

                    objTabInformation[9, 0].value = "&nbsp;";
                    objTabInformation[9, 1].value = GetBulletSPImage(ConfContent.ConfigurationV24.CharacterActivatKickdown);
                    objTabInformation[9, 2].value = GetBulletSPImage(ConfContent.ConfigurationOPEN.CharacterActivatKickdown);
                    objTabInformation[9, 3].value = GetBulletSPImage(ConfContent.ConfigurationGND.CharacterActivatKickdown);
                    objTabInformation[9, 4].value = objXmlReader.GetLanguageNode("LID4B", "Str000009", "???");
                    objTabInformation[9, 0].format = FormatEmptyValue;
                    objTabInformation[9, 1].format = FormatEmptyValue;
                    objTabInformation[9, 2].format = FormatEmptyValue;
                    objTabInformation[9, 3].format = FormatEmptyValue;
                    objTabInformation[9, 4].format = FormatEmptyValue;

                    objTabInformation[10, 0].value = "&nbsp;";
                    objTabInformation[10, 1].value = GetBulletSPImage(ConfContent.ConfigurationV24.CharacterActivatAltTorqueLimit);
                    objTabInformation[10, 2].value = GetBulletSPImage(ConfContent.ConfigurationOPEN.CharacterActivatAltTorqueLimit);
                    objTabInformation[10, 3].value = GetBulletSPImage(ConfContent.ConfigurationGND.CharacterActivatAltTorqueLimit);
                    objTabInformation[10, 4].value = objXmlReader.GetLanguageNode("LID4B", "Str000010", "???");
                    objTabInformation[10, 0].format = FormatEmptyValue;
                    objTabInformation[10, 1].format = FormatEmptyValue;
                    objTabInformation[10, 2].format = FormatEmptyValue;
                    objTabInformation[10, 3].format = FormatEmptyValue;
                    objTabInformation[10, 4].format = FormatEmptyValue;

                    objTabInformation[11, 0].value = "&nbsp;";
                    objTabInformation[11, 1].value = GetBulletSPImage(ConfContent.ConfigurationV24.CharacterConsiderACClimit);
                    objTabInformation[11, 2].value = GetBulletSPImage(ConfContent.ConfigurationOPEN.CharacterConsiderACClimit);
                    objTabInformation[11, 3].value = GetBulletSPImage(ConfContent.ConfigurationGND.CharacterConsiderACClimit);
                    objTabInformation[11, 4].value = objXmlReader.GetLanguageNode("LID4B", "Str000011", "???");
                    objTabInformation[11, 0].format = FormatEmptyValue;
                    objTabInformation[11, 1].format = FormatEmptyValue;
                    objTabInformation[11, 2].format = FormatEmptyValue;
                    objTabInformation[11, 3].format = FormatEmptyValue;
                    objTabInformation[11, 4].format = FormatEmptyValue;

                    objTabInformation[12, 0].value = "&nbsp;";
                    objTabInformation[12, 1].value = GetBulletSPImage(ConfContent.ConfigurationV24.CharacterDeactivateAccelerationLimitAtKickdown);
                    objTabInformation[12, 2].value = GetBulletSPImage(ConfContent.ConfigurationOPEN.CharacterDeactivateAccelerationLimitAtKickdown);
                    objTabInformation[12, 3].value = GetBulletSPImage(ConfContent.ConfigurationGND.CharacterDeactivateAccelerationLimitAtKickdown);
                    objTabInformation[12, 4].value = objXmlReader.GetLanguageNode("LID4B", "Str000012", "???");
                    objTabInformation[12, 0].format = FormatEmptyValue;
                    objTabInformation[12, 1].format = FormatEmptyValue;
                    objTabInformation[12, 2].format = FormatEmptyValue;
                    objTabInformation[12, 3].format = FormatEmptyValue;
                    objTabInformation[12, 4].format = FormatEmptyValue;

                    objTabInformation[13, 0].value = "&nbsp;";
                    objTabInformation[13, 1].value = GetBulletSPImage(ConfContent.ConfigurationV24.CharacterDrivelineDisengageWhileBrakingInFirstGear);
                    objTabInformation[13, 2].value = GetBulletSPImage(ConfContent.ConfigurationOPEN.CharacterDrivelineDisengageWhileBrakingInFirstGear);
                    objTabInformation[13, 3].value = GetBulletSPImage(ConfContent.ConfigurationGND.CharacterDrivelineDisengageWhileBrakingInFirstGear);
                    objTabInformation[13, 4].value = objXmlReader.GetLanguageNode("LID4B", "Str000013", "???");
                    objTabInformation[13, 0].format = FormatEmptyValue;
                    objTabInformation[13, 1].format = FormatEmptyValue;
                    objTabInformation[13, 2].format = FormatEmptyValue;
                    objTabInformation[13, 3].format = FormatEmptyValue;
                    objTabInformation[13, 4].format = FormatEmptyValue;

                    // Appended after the info table, so the page shows the info row above the
                    // grid.
                    HTMLCODE += HTMLWriter.Table(objTabInformation, 0, 0, 560, false).ToString();
                    // The line breaks wrap both tables together: one break before them and three
                    // after.
                    HTMLCODE = "<br>" + HTMLCODE + "<br><br><br>";
                }
                else//nicht gueltige Daten fuer Tabelle
                {
                    // Branch for a configuration that DIWASPManager marks as invalid. It shows the
                    // same Str000022 text as the outer else branch.
                    HtmlTabField[,] objTabValidityState = new HtmlTabField[1, 2];
                    objTabValidityState[0, 0].value = "<img src='../images/infoinf.gif'>";
                    objTabValidityState[0, 1].value = objXmlReader.GetLanguageNode("LID4B", "Str000022", "???");

                    objTabValidityState[0, 0].format.align = Alignment.Left;
                    objTabValidityState[0, 0].format.classe = HtmlStyle.General_Table;
                    objTabValidityState[0, 0].format.valign = Valignment.Middle;
                    objTabValidityState[0, 0].format.width = 30;
                    objTabValidityState[0, 0].format.prozent = false;

                    objTabValidityState[0, 1].format.align = Alignment.Left;
                    objTabValidityState[0, 1].format.classe = HtmlStyle.General_Table;
                    objTabValidityState[0, 1].format.valign = Valignment.Middle;
                    objTabValidityState[0, 1].format.width = -1;
                    objTabValidityState[0, 1].format.prozent = false;


                    HTMLCODE = HTMLWriter.Table(objTabValidityState, 0, 0, 100, true).ToString();
                    HTMLCODE = "<br>" + HTMLCODE + "<br><br><br>";

                }
            }
            else
            {
                HtmlTabField[,] objTabValidityState = new HtmlTabField[1, 2];
                objTabValidityState[0, 0].value = "<img src='File:///" + Path.Combine(this.strPathHTMLImages, "infoinf.gif") + "' alt='comment' > ";
                objTabValidityState[0, 1].value = objXmlReader.GetLanguageNode("LID4B",  "Str000022", "???");


                objTabValidityState[0, 0].format.align = Alignment.Left;
                objTabValidityState[0, 0].format.classe = HtmlStyle.General_Table;
                objTabValidityState[0, 0].format.valign = Valignment.Middle;
                objTabValidityState[0, 0].format.width = 30;
                objTabValidityState[0, 0].format.prozent = false;

                objTabValidityState[0, 1].format.align = Alignment.Left;
                objTabValidityState[0, 1].format.classe = HtmlStyle.General_Table;
                objTabValidityState[0, 1].format.valign = Valignment.Middle;
                objTabValidityState[0, 1].format.width = -1;
                objTabValidityState[0, 1].format.prozent = false;


                HTMLCODE = HTMLWriter.Table(objTabValidityState, 0, 0, 100, true).ToString();

                HTMLCODE = "<br>" + HTMLCODE + "<br><br><br>";


            }
            return HTMLCODE;
        }

        /// <summary>
        /// Maps a switch state to an img tag. ONSignal gives the filled bullet, NASignal gives the
        /// "false" bullet, and every other state gives the hollow bullet. All three tags are built
        /// on every call, but only one is returned.
        /// </summary>
        private string GetBulletSPImage(DIWAECUSwitchStates value)
        {
            string filename_on = "BulletFilled.gif";
            string filename_off = "BulletHollow.gif";

            string filename_na = "BulletFalse.gif";

            filename_on = Path.Combine(this.strPathHTMLImages, filename_on);
            filename_off = Path.Combine(this.strPathHTMLImages, filename_off);
            filename_na = Path.Combine(this.strPathHTMLImages, filename_na);
            filename_on = "<img src='File:///" + filename_on + "' alt='ON' >";
            filename_off = "<img src='File:///" + filename_off + "' alt='OFF' >";
            filename_na = "<img src='File:///" + filename_na + "' alt='n.a.' >";
            if (value == DIWAECUSwitchStates.ONSignal)
                return filename_on;
            else
                if (value == DIWAECUSwitchStates.NASignal)
                return filename_na;
            else
                return filename_off;
        }
        /// <summary>
        /// Values from 0 to 100 become at least two digits plus a percent sign: 5 becomes "05%", 42
        /// becomes "42%" and 100 becomes "100%". Anything outside that range, such as -1 or 101,
        /// becomes "n.a.".
        /// </summary>
        private string FormatSensoTopSlider(int value)
        {
            if (value >= 0 && value <= 100)
                return value.ToString("D2") + "%";
            else
                return "n.a.";
        }
    }
}
