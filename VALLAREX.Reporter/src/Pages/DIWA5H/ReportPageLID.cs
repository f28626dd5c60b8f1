/*
 * Builds the LID report for a DIWA5H ECU file as two HTML pages: an SP-configuration page and an
 * oil-level trend page. Both pages carry the same two-tab strip, and each marks its own tab as
 * current. CreatePage builds the header first. It then calls CreateLIDContent, which renders both
 * tab strips and writes the oil-level page straight away. CreateLIDContent leaves the
 * SP-configuration HTML in strHTMLCodeContent, and CreatePage writes that to the main page file.
 * The oil-level page holds a short table and two dotnetCHARTING spline charts of the Fifo100 and
 * Fifo20 values, saved as PNG files under LID_Measurement in the report folder. Missing or invalid
 * data give a localized notice instead of the content.
 */
using VALLAREX.BasisApplicationLayer;
using VALLAREX.BasisApplicationLayer.IO.HTML;
using VALLAREX.DiagnosticLayer.ECUFile;
using dotnetCHARTING.WinForms;

namespace VALLAREX.Reporter.Pages.DIWA5H
{
    /// <summary>
    /// Report page that turns one KWP_DIWA5H_ECUFile into two HTML files. CreatePage is the only
    /// public entry point. Every output path is combined from strPathHTMLReport, which the
    /// constructor sets, so the constructor's path decides where all files and images land.
    /// </summary>
    public class ReportPageLID : ReportPage
    {

        /// <summary>
        /// File name of the oil-level tab page, set in CreateLIDContent. It serves as the tab's
        /// relative link, and combined with the report folder it is also the path that page is
        /// written to.
        /// </summary>
        private string strFilenameOilLevel;
        /// <summary>
        /// Link target of the first tab. It is the same resource name the constructor combines into
        /// strFilenamePage, so the first tab points back at the page CreatePage writes.
        /// </summary>
        private string strFilenameSPConfig;

        /// <summary>
        /// Constructor
        /// </summary>
        public ReportPageLID(string path)
        {
            // The report folder is stored first because the page path on the next line, the
            // oil-level page path and all chart image paths are combined from it.
            this.strPathHTMLReport = path;
            strFilenamePage = System.IO.Path.Combine(strPathHTMLReport,ResourceReportFilenames.FilenamePageLID0B);
        }

        #region Methods

        /// <summary>
        /// Creates the report
        /// </summary>
        /// <param name="dataObject"></param>
        /// <returns></returns>
        public ReportingResult CreatePage(KWP_DIWA5H_ECUFile dataObject)
        {
            // Any exception from the header generator or from writing the page becomes a failed
            // result instead of propagating. Errors while building the content are handled inside
            // CreateLIDContent, so in that case the page is still written, carrying a notice.
            try
            {
                // The header generator gets the same data object as the content, and its tab HTML
                // is stored in strHTMLCodeHeader before the content is built.
                this.objPageHeaderGen = new ReportPageHeaderGenerator(ReportContentPages.DIWAlidData, dataObject);
                this.strHTMLCodeHeader = this.objPageHeaderGen.GetHeaderHTMLTab();

                // Fills strHTMLCodeContent. When data is present, it also writes the oil-level
                // page as a side effect, so the main page below is the second file written.
                CreateLIDContent(dataObject);

                // Writes whatever CreateLIDContent left in strHTMLCodeContent (SP-configuration
                // content or a notice) to the path set in the constructor, with an empty third
                // argument and the JSEndCodeForHeader script.
                this.WriteHTMLPage(strFilenamePage, strHTMLCodeContent, "", JSEndCodeForHeader);
                ReportingResult result = new ReportingResult();
                // On success only ResultIsValid is set; PageState and Message keep the defaults of
                // ReportingResult.
                result.ResultIsValid = true;
                return result;
            }
            catch (System.Exception e)
            {
                // PageIOError is reported for every caught exception type, not only I/O failures,
                // and the exception message is passed on to the caller.
                ReportingResult result = new ReportingResult();
                result.PageState = ReportPageState.PageIOError;
                result.Message = e.Message.ToString();
                result.ResultIsValid = false;
                return result;
            }
        }

        /// <summary>
        /// Creates the content for all LID DIWA5H Booted page
        /// </summary>
        /// <param name="dataObject"></param>
        private void CreateLIDContent(KWP_DIWA5H_ECUFile dataObject)
        {
            try
            {
                // Both tabs are built only when the SID data is flagged valid and holds at least
                // one value. An empty SIDValues list gives the same notice as invalid data, and no
                // oil-level page is written in that case.
                if (dataObject.SIDData.DataIsValid && dataObject.SIDData.SIDValues.Count >0)
                {
                    //Content of first Tab
                    string strHTMLCodecontentSPConfig = "";
                    //Content of second Tab
                    string strHTMLCodecontentOilTrend = "";
                    // Both links are plain file names, relative to the report folder where the two
                    // pages are written side by side.
                    strFilenameSPConfig = ResourceReportFilenames.FilenamePageLID0B;
                    strFilenameOilLevel = "LID_OilLevel.htm";

                    //Create the TabPages
                    HTMLTabPage Tab0 = new HTMLTabPage();
                    // Tab captions are looked up in the LIDstrings section of the language data
                    // through objXmlReader, by keys S000001 and S000002.
                    Tab0.Name = objXmlReader.GetLanguageNode("LIDstrings", "S000001", "?_SP-Configuration");
                    Tab0.Link = strFilenameSPConfig;

                    HTMLTabPage Tab1 = new HTMLTabPage();
                    Tab1.Name = objXmlReader.GetLanguageNode("LIDstrings", "S000002", "?_Ölstand Trenddaten");
                    Tab1.Link = strFilenameOilLevel;

                    
                    // One list serves both tab strips. It is rendered, cleared and refilled with
                    // the same two tab objects in the same order, so the strip looks identical on
                    // both pages apart from which tab is current.
                    System.Collections.Generic.List<HTMLTabPage> Pages = new System.Collections.Generic.List<HTMLTabPage>();
                    //Create this way Tab Control Header for first content page
                    Tab0.Current = true;
                    // Only the first tab is marked current here, which highlights the
                    // SP-configuration tab in the strip placed on the main page.
                    Tab1.Current = false;
                    Pages.Add(Tab0);
                    Pages.Add(Tab1);

                    // The strip is turned into a string right away, so toggling Current on the
                    // same tab objects afterwards leaves this copy unchanged.
                    strHTMLCodecontentSPConfig = HTMLWriter.TabControl(Pages).ToString();


                    // Clearing before re-adding keeps the list at exactly two entries; without it
                    // the second strip would list four tabs.
                    Pages.Clear();
                    //Create the second HTML contentpage as well..,then we have to switch the current State...for Header appearance
                    Tab0.Current = false;
                    // Now only the oil-level tab is current, which gives the strip for the second
                    // page.
                    Tab1.Current = true;
                    Pages.Add(Tab0);
                    Pages.Add(Tab1);
                    //Second content page
                    strHTMLCodecontentOilTrend = HTMLWriter.TabControl(Pages).ToString();


                    //Add the HTML SPConfiguration Page Content
                    strHTMLCodecontentSPConfig += CreateSPconfigContent(dataObject);
                    
                    //Add the HTML OilTrend Page Content
                    strHTMLCodecontentOilTrend += CreateOilTrendContent(dataObject);
                    //now write the second content page
                     this.WriteHTMLPage(System.IO.Path.Combine(this.strPathHTMLReport,this.strFilenameOilLevel), strHTMLCodecontentOilTrend,"", JSEndCodeForHeader);
                    // The oil-level page has already been written at this point. The
                    // SP-configuration HTML is handed over through strHTMLCodeContent for
                    // CreatePage to write to strFilenamePage.
                    strHTMLCodeContent = strHTMLCodecontentSPConfig;

                }else
                {
                    // Without valid SID data no second page is written, and the main page gets
                    // only an attention message. The message is looked up under key S000003, with
                    // "|" and "<br>" passed as extra arguments to the lookup.
                    strHTMLCodeContent = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("LIDstrings", "S000003", "?_Data is not available!", "|", "<br>"),
                                ResourceReportFilenames.FilenameImageAttention, HtmlStyle.black).ToString();
                }
            }
            catch (System.Exception e)
            {
                // The exception text is shown in a modal Windows Forms message box, which blocks
                // this call until the user closes it; only then is the fallback message set.
                System.Windows.Forms.MessageBox.Show( e.Message.ToString());
                // The fallback uses key ID_000000 rather than S000003, and any HTML built so far
                // is dropped. Every call that can throw comes before the oil-level write, so after
                // an exception that page is not created.
                strHTMLCodeContent = HTMLWriter.CreateMessage(
                   objXmlReader.GetLanguageNode("LIDstrings", "ID_000000", "?_Data is not available!", "|", "<br>"),
                   ResourceReportFilenames.FilenameImageAttention, HtmlStyle.black).ToString();
            }
        }

        /// <summary>
        /// Returns the HTML for the oil-level tab. With valid and available trend data, this is an
        /// info table followed by two chart images; otherwise it is a single info row. In the first
        /// case it also creates the LID_Measurement folder and writes two PNG files.
        /// </summary>
        private string CreateOilTrendContent(KWP_DIWA5H_ECUFile dataObject)
        {
            // This placeholder never reaches the caller, because both paths overwrite it before
            // returning.
            string tabContent = "???";

            // Both flags must be true. If either is false, the method skips to the single-row
            // notice after this block.
            if (dataObject.SIDData.OelLevelTrend.DataIsValid && dataObject.SIDData.OelLevelTrend.DataIsAvailable)
            {
                //Get the measurement data
                HtmlTabField[,] dataHTMLContent = new HtmlTabField[3, 2];
                // The cells are assigned in place without being constructed, so each starts from
                // its default value. Row 0 holds the info icon and the LID0F/Str000000 intro text.
                dataHTMLContent[0 , 0].value = "<img src='../images/infoinf.gif'>";
                dataHTMLContent[0 , 1].value = objXmlReader.GetLanguageNode("LID0F","Str000000","???");
                // Row 1 is a blank spacer between the intro text and the last value.
                dataHTMLContent[1 , 0].value = " &nbsp; ";
                dataHTMLContent[1 , 0].value = " &nbsp; ";
                dataHTMLContent[2 , 0].value = "";
                // Row 2 carries the last measured value, after a label looked up under
                // LID0F/Str000003.
                dataHTMLContent[2 , 1].value = objXmlReader.GetLanguageNode("LID0F","Str000003","Last Value: ");
                // Only values strictly between -254 and 254 are printed as measurements. For
                // example, 87 appends " &nbsp; 87  mm" to the label. A value of 254 or more, or
                // -254 or less, appends the Str000004 text instead.
                if (dataObject.SIDData.OelLevelTrend.LastValue < 254 && dataObject.SIDData.OelLevelTrend.LastValue > -254)
                {
                    dataHTMLContent[2 , 1].value += " &nbsp; " + dataObject.SIDData.OelLevelTrend.LastValue.ToString() + "  mm";
                }
                else
                {
                    dataHTMLContent[2 , 1].value += "  " + objXmlReader.GetLanguageNode("LID0F","Str000004","???"); 
                }
                // All six cells use the invisible style with left and middle alignment and prozent
                // false. Column 0 is given width 30 for the icon, and column 1 gets width -1.
                dataHTMLContent[0,0].format.align = Alignment.left;
                dataHTMLContent[0,0].format.classe = HtmlStyle.invisible;
                dataHTMLContent[0,0].format.valign = Valignment.middle;
                dataHTMLContent[0,0].format.width = 30;
                dataHTMLContent[0,0].format.prozent = false;
                
                dataHTMLContent[0,1].format.align = Alignment.left;
                dataHTMLContent[0,1].format.classe = HtmlStyle.invisible;
                dataHTMLContent[0,1].format.valign = Valignment.middle;
                dataHTMLContent[0,1].format.width = -1;
                dataHTMLContent[0,1].format.prozent = false;
            
                dataHTMLContent[1,0].format.align = Alignment.left;
                dataHTMLContent[1,0].format.classe = HtmlStyle.invisible;
                dataHTMLContent[1,0].format.valign = Valignment.middle;
                dataHTMLContent[1,0].format.width = 30;
                dataHTMLContent[1,0].format.prozent = false;
                
                dataHTMLContent[1,1].format.align = Alignment.left;
                dataHTMLContent[1,1].format.classe = HtmlStyle.invisible;
                dataHTMLContent[1,1].format.valign = Valignment.middle;
                dataHTMLContent[1,1].format.width = -1;
                dataHTMLContent[1,1].format.prozent = false;
                
                dataHTMLContent[2,0].format.align = Alignment.left;
                dataHTMLContent[2,0].format.classe = HtmlStyle.invisible;
                dataHTMLContent[2,0].format.valign = Valignment.middle;
                dataHTMLContent[2,0].format.width = 30;
                dataHTMLContent[2,0].format.prozent = false;
                
                dataHTMLContent[2,1].format.align = Alignment.left;
                dataHTMLContent[2,1].format.classe = HtmlStyle.invisible;
                dataHTMLContent[2,1].format.valign = Valignment.middle;
                dataHTMLContent[2,1].format.width = -1;
                dataHTMLContent[2,1].format.prozent = false;
                

                // Rendered with the arguments 0, 0, 100, true, then padded with line breaks so the
                // charts start well below the table.
                tabContent = HTMLWriter.Table(dataHTMLContent, 0, 0, 100, true).ToString();
                tabContent = "<br>" + tabContent + "<br><br><br>";
                //We need some charts
                Chart chrtTest100 = null;
                // Two separate charts are built, one from the 100 Fifo100 values and one from the
                // 20 Fifo20 values. Each gets the charting license string as its Application value
                // before any drawing.
                Chart chrtTest20 = null;
                chrtTest100 = new Chart();
                chrtTest20 = new Chart();
                chrtTest100.Application = Constant.dotNetChartingLicense.ToString();
                chrtTest20.Application = Constant.dotNetChartingLicense.ToString();
                // Both charts are sized 600 by 450 further down.
                int width = 600;
                int height = 450;
                System.Drawing.Color ColorRed = System.Drawing.Color.Red;
                System.Drawing.Color ColorRed2 = System.Drawing.Color.Red;
                // White matches the chart-area background set in CreatDiagramFormating, so points
                // drawn in this color blend into the background.
                System.Drawing.Color ColorBackFINewValue = System.Drawing.Color.White;
                System.Drawing.Color ColorBlue = System.Drawing.Color.Blue;
                // CreateDirectory returns the existing folder when it is already there, so
                // repeated runs do not fail here. The folder must exist before the charts are
                // formatted, because CreatDiagramFormating points their TempDirectory at it.
                System.IO.DirectoryInfo info = System.IO.Directory.CreateDirectory(System.IO.Path.Combine(this.strPathHTMLReport,"LID_Measurement"));
                // The names are fixed and joined with a backslash, so both images always go to
                // LID_Measurement under the report folder with the same names.
                string FilenameOilLevel100 = System.IO.Path.Combine(this.strPathHTMLReport,"LID_Measurement\\oillevel100.png");
                string FilenameOilLevel20 = System.IO.Path.Combine(this.strPathHTMLReport,"LID_Measurement\\oillevel20.png");

                //This need to create for the fifo 100 chart
                SeriesCollection scol = new SeriesCollection();
                // Three series share the same x positions: the measured values, a flat line at
                // UpperLevel and a flat line at LowerLevel.
                Series OilLevelSeries = new Series();
                Series UpperLevelSeries = new Series();
                Series LowerLevelSeries = new Series();
                // Reads indices 0 to 99 of Fifo100, so that buffer is expected to hold at least
                // 100 entries. An exception raised here reaches the catch in CreateLIDContent,
                // which replaces the page content with a notice.
                for (int Count = 0; Count < 100; Count++)
                {

                    Element elem1 = new Element();//First series of data to plot
                    Element elem2 = new Element();//Second series of data to plot
                    Element elem3 = new Element();//Thrid series of data to plot
                    //Normally I coudnt create all three things in a for loop,
                    //but here I need all three..but I just
                    // know data for two of them..so third I have to create at 
                    // the moment i know the proper oil level
                    elem1.Name = "";
                    // Each element plots one buffer entry, with its index as x; for example,
                    // Fifo100[7] = 62 becomes a blue point at (7, 62).
                    elem1.YValue = dataObject.SIDData.OelLevelTrend.Fifo100[Count];
                    elem1.XValue = Count;
                    elem1.Color = ColorBlue;
                    //If "254" or ">254" set to middle

                    if (elem1.YValue >= 254)
                    {
                        // Entries of 254 or more are not plotted at their own value. They move to
                        // 75, half of the 150 axis top set below, and turn white, so they
                        // disappear against the white chart area. For example, 255 at index 3
                        // becomes a white point at (3, 75).
                        elem1.YValue = 75;
                        elem1.Color = ColorBackFINewValue; //Coloring when new data
                    }
                    OilLevelSeries.Elements.Add(elem1); //the blue line

                    // The same UpperLevel value is repeated at every x, so the series draws as a
                    // horizontal line across the whole chart.
                    elem2.YValue = dataObject.SIDData.OelLevelTrend.UpperLevel;
                    elem2.XValue = Count;
                    elem2.Color = ColorRed; //red colouring

                    // Likewise, the LowerLevel value is repeated at every x to form the second
                    // horizontal line.
                    elem3.YValue = dataObject.SIDData.OelLevelTrend.LowerLevel;
                    elem3.XValue = Count;
                    elem3.Color = ColorRed2; //red colouring :-)
                    UpperLevelSeries.Elements.Add(elem2); //the upper red line for oillevel
                    LowerLevelSeries.Elements.Add(elem3);//the lower red line

                }
                // The measured series is always added; the two limit lines are added only under
                // the condition below.
                scol.Add(OilLevelSeries);
                //Only draw Lower and Upper level if it is vaild also 255 and 0 is not valid..501,502,503 is also not valid value
                if (dataObject.SIDData.OelLevelTrend.UpperLevel < 254 && dataObject.SIDData.OelLevelTrend.UpperLevel > 0) scol.Add(UpperLevelSeries);
                if (dataObject.SIDData.OelLevelTrend.UpperLevel < 254 && dataObject.SIDData.OelLevelTrend.UpperLevel > 0) scol.Add(LowerLevelSeries);

                //Now the second scol for fifo20
                SeriesCollection scol20 = new SeriesCollection();
                // New series objects are created so the 20-value chart starts from empty element
                // lists, separate from those already placed in scol.
                OilLevelSeries = new Series();
                UpperLevelSeries = new Series();
                LowerLevelSeries = new Series();
                // Same construction as the 100-value loop, applied to indices 0 to 19 of Fifo20,
                // with the same 254 threshold, the 75 placeholder and the same limit lines.
                for (int Count = 0; Count < 20; Count++)
                {

                    Element elem1 = new Element();//First series of data to plot; the blue bar
                    Element elem2 = new Element();//Second series of data to plot; lower/upperlevel line no1
                    Element elem3 = new Element();//Thrid series of data to plot; lower/upperlevel line no2
                    //Normally I coudnt create all three things in a for loop,
                    //but here I need all three..but I just
                    //know data for two of them..so third I have to create at 
                    //the moment i know the proper oil level
                    elem1.Name = "";
                    elem1.YValue = dataObject.SIDData.OelLevelTrend.Fifo20[Count];
                    elem1.XValue = Count;
                    elem1.Color = ColorBlue;
                    if (elem1.YValue >= 254)
                    {
                        elem1.YValue = 75;
                        elem1.Color = ColorBackFINewValue; //Coloring when new data
                    }
                    OilLevelSeries.Elements.Add(elem1); //the blue line

                    elem2.YValue = dataObject.SIDData.OelLevelTrend.UpperLevel;
                    elem2.XValue = Count;
                    elem2.Color = ColorRed; //red colouring

                    elem3.YValue = dataObject.SIDData.OelLevelTrend.LowerLevel;
                    elem3.XValue = Count;
                    elem3.Color = ColorRed2; //red colouring :-)
                    UpperLevelSeries.Elements.Add(elem2); //the upper red line for oillevel
                    LowerLevelSeries.Elements.Add(elem3);//the lower red line

                }
                scol20.Add(OilLevelSeries);
                //Only draw Lower and Upper level if it is vaild also 255 and 0 is not valid
                if (dataObject.SIDData.OelLevelTrend.UpperLevel < 254 && dataObject.SIDData.OelLevelTrend.UpperLevel > 0) scol20.Add(UpperLevelSeries);
                if (dataObject.SIDData.OelLevelTrend.UpperLevel < 254 && dataObject.SIDData.OelLevelTrend.UpperLevel > 0) scol20.Add(LowerLevelSeries);
                // The shared styling is applied first, and the settings that follow override part
                // of it. For example, transparency 20 replaces the 0 set inside
                // CreatDiagramFormating.
                chrtTest100 = CreatDiagramFormating(chrtTest100, objXmlReader.GetLanguageNode("LID0F","Str000001","Oil Level FiFo 100"));
                // Hiding the legend means the legend styling from CreatDiagramFormating is not
                // visible on these charts.
                chrtTest100.LegendBox.Visible = false;
                chrtTest100.XAxis.ClusterColumns = false;
                chrtTest100.DefaultSeries.DefaultElement.Transparency = 20;
                chrtTest100.DefaultElement.Marker.Visible = false;
                // The series are drawn as splines with markers hidden, and columns are not
                // clustered on the x axis.
                chrtTest100.DefaultSeries.Type = SeriesType.Spline;
                chrtTest100.SeriesCollection.Add(scol);
                chrtTest100.Size = new System.Drawing.Size(width, height);
                // The second chart gets the same styling and overrides in the same order, with its
                // own title from LID0F/Str000002.
                chrtTest20 = CreatDiagramFormating(chrtTest20, objXmlReader.GetLanguageNode("LID0F","Str000002","Oil Level FiFo 20"));
                chrtTest20.LegendBox.Visible = false;
                chrtTest20.XAxis.ClusterColumns = false;
                chrtTest20.DefaultSeries.DefaultElement.Transparency = 20;
                chrtTest20.DefaultElement.Marker.Visible = false;
                chrtTest20.DefaultSeries.Type = SeriesType.Spline;
                chrtTest20.SeriesCollection.Add(scol20);
                chrtTest20.Size = new System.Drawing.Size(width, height);
                //Scaling
                chrtTest100.YAxis.Interval = 10;
                chrtTest100.YAxis.ScaleRange.ValueHigh = 150;
                chrtTest100.XAxis.Interval = 20;
                chrtTest100.XAxis.ScaleRange.ValueHigh = 100;
                chrtTest100.YAxis.Label.Text = "mm";
                chrtTest100.FileManager.ImageFormat = ImageFormat.Png;
                // SaveImage renders the chart and writes it as PNG to this absolute path, which is
                // later used directly as the image source in the HTML.
                chrtTest100.FileName = FilenameOilLevel100;
                chrtTest100.FileManager.SaveImage();
                chrtTest20.YAxis.Interval = 10;
                chrtTest20.YAxis.ScaleRange.ValueHigh = 150;
                // The 20-value chart differs only on the x axis: ticks every 2, top at 20.
                chrtTest20.XAxis.Interval = 2;
                chrtTest20.XAxis.ScaleRange.ValueHigh = 20;
                chrtTest20.YAxis.Label.Text = "mm";
                chrtTest20.FileManager.ImageFormat = ImageFormat.Png;
                chrtTest20.FileName = FilenameOilLevel20;
                chrtTest20.FileManager.SaveImage();
                // The img src is the absolute path the chart was saved to, not a path relative to
                // the page, so the HTML points at the images wherever the report folder is.
                tabContent += "<br> <img alt='Fifo100' src='" + FilenameOilLevel100 + "' ><br>";
                tabContent += "<br> <img alt='Fifo20'  src='" + FilenameOilLevel20 + "' ><br>";
                return tabContent;
            }
            // Reached when the trend data is invalid or unavailable. It builds a one-row table
            // with the info icon and the LID4B/Str000022 text, with the same cell formats as the
            // rows above.
            var dataHTMLContent2 = new HtmlTabField[1, 2];

            dataHTMLContent2[0, 0].value = "<img src='../images/infoinf.gif'>";
            dataHTMLContent2[0, 1].value = objXmlReader.GetLanguageNode("LID4B", "Str000022", "???");

            dataHTMLContent2[0, 0].format.align = Alignment.left;
            dataHTMLContent2[0, 0].format.classe = HtmlStyle.invisible;
            dataHTMLContent2[0, 0].format.valign = Valignment.middle;
            dataHTMLContent2[0, 0].format.width = 30;
            dataHTMLContent2[0, 0].format.prozent = false;

            dataHTMLContent2[0, 1].format.align = Alignment.left;
            dataHTMLContent2[0, 1].format.classe = HtmlStyle.invisible;
            dataHTMLContent2[0, 1].format.valign = Valignment.middle;
            dataHTMLContent2[0, 1].format.width = -1;
            dataHTMLContent2[0, 1].format.prozent = false;


            // Same rendering arguments and line-break padding as the table in the valid branch.
            tabContent = HTMLWriter.Table(dataHTMLContent2, 0, 0, 100, true).ToString();
            tabContent = "<br>" + tabContent + "<br><br><br>";
            return tabContent;
        }

        //From LID10b for oileveltrend chart
        private Chart CreatDiagramFormating(Chart Chart, string Title)
        {
            // Applies the common chart look and returns the same instance it was given, so the
            // caller's reassignment only keeps the reference. The base style is flat with no 3D,
            // shaded, with rounded bottom corners and a white chart area.
            Chart.ShadingEffectMode = ShadingEffectMode.Three;
            Chart.ShadingEffect = true;
            Chart.Use3D = false;
            Chart.DefaultSeries.DefaultElement.Transparency = 0;
            Chart.ChartArea.CornerBottomRight = BoxCorner.Round;
            Chart.ChartArea.CornerBottomLeft = BoxCorner.Round;
            Chart.ChartArea.Background.Color = System.Drawing.Color.White;

            Chart.DefaultSeries.GaugeBorderBox.Padding = 5;
            // The title text comes from the caller. It is drawn in white, bold Arial 10, with a
            // shadow, on a semi-transparent blue title box spanning the full width.
            Chart.TitleBox.Label.Text = Title;
            Chart.TitleBox.Label.Color = System.Drawing.Color.White;
            Chart.TitleBox.Label.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Bold);
            Chart.TitleBox.Label.Shadow.Color = System.Drawing.Color.FromArgb(105, 00, 00, 00);
            // The title background's shading mode is assigned twice; the later value, Five, is the
            // one in effect.
            Chart.TitleBox.Background.ShadingEffectMode = ShadingEffectMode.Two;
            Chart.TitleBox.Label.Shadow.Depth = 2;
            Chart.TitleBox.Position = TitleBoxPosition.Full;
            Chart.TitleBox.CornerTopLeft = BoxCorner.Round;
            Chart.TitleBox.CornerTopRight = BoxCorner.Round;
            Chart.TitleBox.Background.ShadingEffectMode = ShadingEffectMode.Five;
            Chart.TitleBox.Background.Color = System.Drawing.Color.FromArgb(100, 00, 51, 204);
            Chart.DefaultElement.SmartLabel.Color = System.Drawing.Color.Black;
            Chart.DefaultElement.SmartLabel.Font = new System.Drawing.Font("Arial", 10);


            // Legend box styling: white background, rounded corners, placed full-left. Both
            // callers hide the legend afterwards.
            Chart.LegendBox.Background.Color = System.Drawing.Color.FromArgb(255, 255, 255);
            Chart.LegendBox.CornerSize = 5;
            Chart.LegendBox.CornerTopLeft = BoxCorner.Round;
            Chart.LegendBox.CornerTopRight = BoxCorner.Round;
            Chart.LegendBox.CornerBottomLeft = BoxCorner.Round;
            Chart.LegendBox.CornerBottomRight = BoxCorner.Round;
            Chart.LegendBox.HeaderBackground.Color = System.Drawing.Color.FromArgb(255, 5, 255);
            Chart.LegendBox.Position = LegendBoxPosition.FullLeft;

            // Points the chart's temp directory at the LID_Measurement folder, which
            // CreateOilTrendContent creates before calling this method.
            Chart.TempDirectory = System.IO.Path.Combine(this.strPathHTMLReport,"LID_Measurement");
            // The caller sets the same PNG format again just before saving.
            Chart.FileManager.ImageFormat = ImageFormat.Png;
            return Chart;
        }
        /// <summary>
        /// Creates the content for LID SPconfig content page
        /// </summary>
        /// <param name="dataObject"></param>
        private string CreateSPconfigContent(KWP_DIWA5H_ECUFile dataObject)
        {

            // The placeholder is overwritten on every path before the method returns.
            string tabContent = "???";
            if (dataObject.SIDData.DataIsValid)
            {

                // DIWASPManager derives the SP configuration from the SID data, and the result
                // carries its own validity flag, checked next.
                VALLAREX.DiagnosticLayer.SPconfiguration.DIWASPManager spManager = new VALLAREX.DiagnosticLayer.SPconfiguration.DIWASPManager();
                VALLAREX.DiagnosticLayer.SPconfiguration.DIWASPConfiguration spConfig = spManager.GetDIWASPConfiguration(dataObject.SIDData);

                if (spConfig.DataIsValid == true)
                {
                    // 19 rows by 5 columns. Column 0 holds the label, columns 1 to 3 the V24, OPEN
                    // and GND configurations, and column 4 the localized description. Rows 0 to 13
                    // are filled below.
                    HtmlTabField[,] dataHTMLContent = new HtmlTabField[19, 5];
                    //Set the skip line width! otherwise it would look that ugly
                    HtmlTabField[,] skipline = new HtmlTabField[1, 2];
                    // The intro line is a separate two-column table, with icon width 30 and text
                    // width -1, rendered before the main table and showing the LID4B/Str000000
                    // text.
                    skipline[0, 0].value = "<img src='../images/infoinf.gif'>";
                    skipline[0, 1].value = objXmlReader.GetLanguageNode("LID4B", "Str000000", "???");
                    skipline[0, 0].format.align = Alignment.left;
                    skipline[0, 0].format.classe = HtmlStyle.invisible;
                    skipline[0, 0].format.valign = Valignment.middle;
                    skipline[0, 0].format.width = 30;
                    skipline[0, 0].format.prozent = false;
                    skipline[0, 1].format.align = Alignment.left;
                    skipline[0, 1].format.classe = HtmlStyle.invisible;
                    skipline[0, 1].format.valign = Valignment.middle;
                    skipline[0, 1].format.width = -1;
                    skipline[0, 1].format.prozent = false;

                    // tabContent now holds the intro table; the main table is appended to it
                    // further down.
                    tabContent = HTMLWriter.Table(skipline, 0, 0, 100, true).ToString();

                    //skip line

                    dataHTMLContent[0, 0].value = "&nbsp;";
                    // Row 0 is an all-blank spacer. Every cell of the main table uses the
                    // FormatEmptyValue format.
                    dataHTMLContent[0, 1].value = "&nbsp;";
                    dataHTMLContent[0, 2].value = "&nbsp;";
                    dataHTMLContent[0, 3].value = "&nbsp;";
                    dataHTMLContent[0, 4].value = "&nbsp;";

                    dataHTMLContent[0, 0].format = FormatEmptyValue;
                    dataHTMLContent[0, 1].format = FormatEmptyValue;
                    dataHTMLContent[0, 2].format = FormatEmptyValue;
                    dataHTMLContent[0, 3].format = FormatEmptyValue;
                    dataHTMLContent[0, 4].format = FormatEmptyValue;

                    // Rows 1 to 6 show SP1 to SP6. Each row has its label, one bullet per
                    // configuration from GetBulletSPImage, and a description keyed Str000001 to
                    // Str000006.
                    dataHTMLContent[1, 0].value = objXmlReader.GetLanguageNode("LID4B", "Str000015", "?_SP1");
                    dataHTMLContent[1, 1].value = GetBulletSPImage(spConfig.ConfigurationV24.SP1);
                    dataHTMLContent[1, 2].value = GetBulletSPImage(spConfig.ConfigurationOPEN.SP1);
                    dataHTMLContent[1, 3].value = GetBulletSPImage(spConfig.ConfigurationGND.SP1);
                    dataHTMLContent[1, 4].value = objXmlReader.GetLanguageNode("LID4B", "Str000001", "???");
                    dataHTMLContent[1, 0].format = FormatEmptyValue;
                    dataHTMLContent[1, 1].format = FormatEmptyValue;
                    dataHTMLContent[1, 2].format = FormatEmptyValue;
                    dataHTMLContent[1, 3].format = FormatEmptyValue;
                    dataHTMLContent[1, 4].format = FormatEmptyValue;



                    // SP2 follows the same layout, using label key Str000016 and description key
                    // Str000002.
                    dataHTMLContent[2, 0].value = objXmlReader.GetLanguageNode("LID4B", "Str000016", "?_SP2");
                    dataHTMLContent[2, 1].value = GetBulletSPImage(spConfig.ConfigurationV24.SP2);
                    dataHTMLContent[2, 2].value = GetBulletSPImage(spConfig.ConfigurationOPEN.SP2);
                    dataHTMLContent[2, 3].value = GetBulletSPImage(spConfig.ConfigurationGND.SP2);
                    dataHTMLContent[2, 4].value = objXmlReader.GetLanguageNode("LID4B", "Str000002", "???");
                    dataHTMLContent[2, 0].format = FormatEmptyValue;
                    dataHTMLContent[2, 1].format = FormatEmptyValue;
                    dataHTMLContent[2, 2].format = FormatEmptyValue;
                    dataHTMLContent[2, 3].format = FormatEmptyValue;
                    dataHTMLContent[2, 4].format = FormatEmptyValue;



                    dataHTMLContent[3, 0].value = objXmlReader.GetLanguageNode("LID4B", "Str000017", "?_SP3");
                    dataHTMLContent[3, 1].value = GetBulletSPImage(spConfig.ConfigurationV24.SP3);
                    dataHTMLContent[3, 2].value = GetBulletSPImage(spConfig.ConfigurationOPEN.SP3);
                    dataHTMLContent[3, 3].value = GetBulletSPImage(spConfig.ConfigurationGND.SP3);
                    dataHTMLContent[3, 4].value = objXmlReader.GetLanguageNode("LID4B", "Str000003", "???");
                    dataHTMLContent[3, 0].format = FormatEmptyValue;
                    dataHTMLContent[3, 1].format = FormatEmptyValue;
                    dataHTMLContent[3, 2].format = FormatEmptyValue;
                    dataHTMLContent[3, 3].format = FormatEmptyValue;
                    dataHTMLContent[3, 4].format = FormatEmptyValue;




                    // SP4 to SP6 continue the pattern, with label keys Str000018 to Str000020 and
                    // description keys Str000004 to Str000006.
                    dataHTMLContent[4, 0].value = objXmlReader.GetLanguageNode("LID4B", "Str000018", "?_SP4");
                    dataHTMLContent[4, 1].value = GetBulletSPImage(spConfig.ConfigurationV24.SP4);
                    dataHTMLContent[4, 2].value = GetBulletSPImage(spConfig.ConfigurationOPEN.SP4);
                    dataHTMLContent[4, 3].value = GetBulletSPImage(spConfig.ConfigurationGND.SP4);
                    dataHTMLContent[4, 4].value = objXmlReader.GetLanguageNode("LID4B", "Str000004", "???");
                    dataHTMLContent[4, 0].format = FormatEmptyValue;
                    dataHTMLContent[4, 1].format = FormatEmptyValue;
                    dataHTMLContent[4, 2].format = FormatEmptyValue;
                    dataHTMLContent[4, 3].format = FormatEmptyValue;
                    dataHTMLContent[4, 4].format = FormatEmptyValue;


                    dataHTMLContent[5, 0].value = objXmlReader.GetLanguageNode("LID4B", "Str000019", "?_SP5");
                    dataHTMLContent[5, 1].value = GetBulletSPImage(spConfig.ConfigurationV24.SP5);
                    dataHTMLContent[5, 2].value = GetBulletSPImage(spConfig.ConfigurationOPEN.SP5);
                    dataHTMLContent[5, 3].value = GetBulletSPImage(spConfig.ConfigurationGND.SP5);
                    dataHTMLContent[5, 4].value = objXmlReader.GetLanguageNode("LID4B", "Str000005", "???");
                    dataHTMLContent[5, 0].format = FormatEmptyValue;
                    dataHTMLContent[5, 1].format = FormatEmptyValue;
                    dataHTMLContent[5, 2].format = FormatEmptyValue;
                    dataHTMLContent[5, 3].format = FormatEmptyValue;
                    dataHTMLContent[5, 4].format = FormatEmptyValue;




                    dataHTMLContent[6, 0].value = objXmlReader.GetLanguageNode("LID4B", "Str000020", "?_SP6");
                    dataHTMLContent[6, 1].value = GetBulletSPImage(spConfig.ConfigurationV24.SP6);
                    dataHTMLContent[6, 2].value = GetBulletSPImage(spConfig.ConfigurationOPEN.SP6);
                    dataHTMLContent[6, 3].value = GetBulletSPImage(spConfig.ConfigurationGND.SP6);
                    dataHTMLContent[6, 4].value = objXmlReader.GetLanguageNode("LID4B", "Str000006", "???");
                    dataHTMLContent[6, 0].format = FormatEmptyValue;
                    dataHTMLContent[6, 1].format = FormatEmptyValue;
                    dataHTMLContent[6, 2].format = FormatEmptyValue;
                    dataHTMLContent[6, 3].format = FormatEmptyValue;
                    dataHTMLContent[6, 4].format = FormatEmptyValue;



                    // Row 7 has no label. Its three cells show each configuration's SensoTopSlider
                    // value as a percentage through FormatSensoTopSlider, and the description is
                    // Str000007.
                    dataHTMLContent[7, 0].value = "&nbsp;";
                    dataHTMLContent[7, 1].value = FormatSensoTopSlider(spConfig.ConfigurationV24.SensoTopSlider);
                    dataHTMLContent[7, 2].value = FormatSensoTopSlider(spConfig.ConfigurationOPEN.SensoTopSlider);
                    dataHTMLContent[7, 3].value = FormatSensoTopSlider(spConfig.ConfigurationGND.SensoTopSlider);
                    dataHTMLContent[7, 4].value = objXmlReader.GetLanguageNode("LID4B", "Str000007", "???");

                    dataHTMLContent[7, 0].format = FormatEmptyValue;
                    dataHTMLContent[7, 1].format = FormatEmptyValue;
                    dataHTMLContent[7, 2].format = FormatEmptyValue;
                    dataHTMLContent[7, 3].format = FormatEmptyValue;
                    dataHTMLContent[7, 4].format = FormatEmptyValue;




                    // Rows 8 to 13 show six flags per configuration as bullets, with descriptions
                    // Str000008 to Str000013; column 0 stays blank in each of these rows.
                    dataHTMLContent[8, 0].value = "&nbsp;";
                    dataHTMLContent[8, 1].value = GetBulletSPImage(spConfig.ConfigurationV24.CharacterActivatAsFix);
                    dataHTMLContent[8, 2].value = GetBulletSPImage(spConfig.ConfigurationOPEN.CharacterActivatAsFix);
                    dataHTMLContent[8, 3].value = GetBulletSPImage(spConfig.ConfigurationGND.CharacterActivatAsFix);
                    dataHTMLContent[8, 4].value = objXmlReader.GetLanguageNode("LID4B", "Str000008", "???");
                    dataHTMLContent[8, 0].format = FormatEmptyValue;
                    dataHTMLContent[8, 1].format = FormatEmptyValue;
                    dataHTMLContent[8, 2].format = FormatEmptyValue;
                    dataHTMLContent[8, 3].format = FormatEmptyValue;
                    dataHTMLContent[8, 4].format = FormatEmptyValue;




                    dataHTMLContent[9, 0].value = "&nbsp;";
                    dataHTMLContent[9, 1].value = GetBulletSPImage(spConfig.ConfigurationV24.CharacterActivatKickdown);
                    dataHTMLContent[9, 2].value = GetBulletSPImage(spConfig.ConfigurationOPEN.CharacterActivatKickdown);
                    dataHTMLContent[9, 3].value = GetBulletSPImage(spConfig.ConfigurationGND.CharacterActivatKickdown);
                    dataHTMLContent[9, 4].value = objXmlReader.GetLanguageNode("LID4B", "Str000009", "???");
                    dataHTMLContent[9, 0].format = FormatEmptyValue;
                    dataHTMLContent[9, 1].format = FormatEmptyValue;
                    dataHTMLContent[9, 2].format = FormatEmptyValue;
                    dataHTMLContent[9, 3].format = FormatEmptyValue;
                    dataHTMLContent[9, 4].format = FormatEmptyValue;



                    dataHTMLContent[10, 0].value = "&nbsp;";
                    dataHTMLContent[10, 1].value = GetBulletSPImage(spConfig.ConfigurationV24.CharacterActivatAltTorqueLimit);
                    dataHTMLContent[10, 2].value = GetBulletSPImage(spConfig.ConfigurationOPEN.CharacterActivatAltTorqueLimit);
                    dataHTMLContent[10, 3].value = GetBulletSPImage(spConfig.ConfigurationGND.CharacterActivatAltTorqueLimit);
                    dataHTMLContent[10, 4].value = objXmlReader.GetLanguageNode("LID4B", "Str000010", "???");
                    dataHTMLContent[10, 0].format = FormatEmptyValue;
                    dataHTMLContent[10, 1].format = FormatEmptyValue;
                    dataHTMLContent[10, 2].format = FormatEmptyValue;
                    dataHTMLContent[10, 3].format = FormatEmptyValue;
                    dataHTMLContent[10, 4].format = FormatEmptyValue;



                    dataHTMLContent[11, 0].value = "&nbsp;";
                    dataHTMLContent[11, 1].value = GetBulletSPImage(spConfig.ConfigurationV24.CharacterConsiderACClimit);
                    dataHTMLContent[11, 2].value = GetBulletSPImage(spConfig.ConfigurationOPEN.CharacterConsiderACClimit);
                    dataHTMLContent[11, 3].value = GetBulletSPImage(spConfig.ConfigurationGND.CharacterConsiderACClimit);
                    dataHTMLContent[11, 4].value = objXmlReader.GetLanguageNode("LID4B", "Str000011", "???");
                    dataHTMLContent[11, 0].format = FormatEmptyValue;
                    dataHTMLContent[11, 1].format = FormatEmptyValue;
                    dataHTMLContent[11, 2].format = FormatEmptyValue;
                    dataHTMLContent[11, 3].format = FormatEmptyValue;
                    dataHTMLContent[11, 4].format = FormatEmptyValue;




                    dataHTMLContent[12, 0].value = "&nbsp;";
                    dataHTMLContent[12, 1].value = GetBulletSPImage(spConfig.ConfigurationV24.CharacterDeactivateAccelerationLimitAtKickdown);
                    dataHTMLContent[12, 2].value = GetBulletSPImage(spConfig.ConfigurationOPEN.CharacterDeactivateAccelerationLimitAtKickdown);
                    dataHTMLContent[12, 3].value = GetBulletSPImage(spConfig.ConfigurationGND.CharacterDeactivateAccelerationLimitAtKickdown);
                    dataHTMLContent[12, 4].value = objXmlReader.GetLanguageNode("LID4B", "Str000012", "???");
                    dataHTMLContent[12, 0].format = FormatEmptyValue;
                    dataHTMLContent[12, 1].format = FormatEmptyValue;
                    dataHTMLContent[12, 2].format = FormatEmptyValue;
                    dataHTMLContent[12, 3].format = FormatEmptyValue;
                    dataHTMLContent[12, 4].format = FormatEmptyValue;




                    dataHTMLContent[13, 0].value = "&nbsp;";
                    dataHTMLContent[13, 1].value = GetBulletSPImage(spConfig.ConfigurationV24.CharacterDrivelineDisengageWhileBrakingInFirstGear);
                    dataHTMLContent[13, 2].value = GetBulletSPImage(spConfig.ConfigurationOPEN.CharacterDrivelineDisengageWhileBrakingInFirstGear);
                    dataHTMLContent[13, 3].value = GetBulletSPImage(spConfig.ConfigurationGND.CharacterDrivelineDisengageWhileBrakingInFirstGear);
                    dataHTMLContent[13, 4].value = objXmlReader.GetLanguageNode("LID4B", "Str000013", "???");
                    dataHTMLContent[13, 0].format = FormatEmptyValue;
                    dataHTMLContent[13, 1].format = FormatEmptyValue;
                    dataHTMLContent[13, 2].format = FormatEmptyValue;
                    dataHTMLContent[13, 3].format = FormatEmptyValue;
                    dataHTMLContent[13, 4].format = FormatEmptyValue;

                    // The main table is rendered with 0, 0, 560, false, unlike the 100, true used
                    // for the intro table. It is appended after the intro and then wrapped in line
                    // breaks.
                    tabContent += HTMLWriter.Table(dataHTMLContent, 0, 0, 560, false).ToString();
                    tabContent = "<br>" + tabContent + "<br><br><br>";

                }
                else
                {
                    // An invalid SP configuration gives the same one-row Str000022 notice as the
                    // oil-level page, with the icon referenced relative to the page.
                    var dataHTMLContent3 = new HtmlTabField[1, 2];

                    dataHTMLContent3[0, 0].value = "<img src='../images/infoinf.gif'>";
                    dataHTMLContent3[0, 1].value = objXmlReader.GetLanguageNode("LID4B", "Str000022", "???");

                    dataHTMLContent3[0, 0].format.align = Alignment.left;
                    dataHTMLContent3[0, 0].format.classe = HtmlStyle.invisible;
                    dataHTMLContent3[0, 0].format.valign = Valignment.middle;
                    dataHTMLContent3[0, 0].format.width = 30;
                    dataHTMLContent3[0, 0].format.prozent = false;

                    dataHTMLContent3[0, 1].format.align = Alignment.left;
                    dataHTMLContent3[0, 1].format.classe = HtmlStyle.invisible;
                    dataHTMLContent3[0, 1].format.valign = Valignment.middle;
                    dataHTMLContent3[0, 1].format.width = -1;
                    dataHTMLContent3[0, 1].format.prozent = false;


                    tabContent = HTMLWriter.Table(dataHTMLContent3, 0, 0, 100, true).ToString();
                    tabContent = "<br>" + tabContent + "<br><br><br>";
                }
            }
            else
            {
                var dataHTMLContent2 = new HtmlTabField[1, 2];

                dataHTMLContent2[0, 0].value = "<img src='File:///" + System.IO.Path.Combine(strPathHTMLImages, "infoinf.gif") + "' alt='comment' > ";
                dataHTMLContent2[0, 1].value = objXmlReader.GetLanguageNode("LID4B", "Str000022", "???");

                dataHTMLContent2[0, 0].format.align = Alignment.left;
                dataHTMLContent2[0, 0].format.classe = HtmlStyle.invisible;
                dataHTMLContent2[0, 0].format.valign = Valignment.middle;
                dataHTMLContent2[0, 0].format.width = 30;
                dataHTMLContent2[0, 0].format.prozent = false;

                dataHTMLContent2[0, 1].format.align = Alignment.left;
                dataHTMLContent2[0, 1].format.classe = HtmlStyle.invisible;
                dataHTMLContent2[0, 1].format.valign = Valignment.middle;
                dataHTMLContent2[0, 1].format.width = -1;
                dataHTMLContent2[0, 1].format.prozent = false;


                tabContent = HTMLWriter.Table(dataHTMLContent2, 0, 0, 100, true).ToString();
                tabContent = "<br>" + tabContent + "<br><br><br>";
            }
            return tabContent;

        }


        private string GetBulletSPImage(VALLAREX.DiagnosticLayer.SPconfiguration.DIWAECUSwitchStates value)
        {
            string bulletFull = "BulletFilled.gif";
            string bulletHollow = "BulletHollow.gif";
            string bulletfalse = "BulletFalse.gif";


            bulletFull = System.IO.Path.Combine(strPathHTMLImages, bulletFull);
            bulletHollow = System.IO.Path.Combine(strPathHTMLImages, bulletHollow);
            bulletfalse = System.IO.Path.Combine(strPathHTMLImages, bulletfalse);
            bulletFull = "<img src='File:///" + bulletFull + "' alt='ON' >";
            bulletHollow = "<img src='File:///" + bulletHollow + "' alt='OFF' >";
            bulletfalse = "<img src='File:///" + bulletfalse + "' alt='n.a.' >";



            // The checks run in order: ON first, then NotAvailable. Any state that is neither
            // falls through to the hollow OFF bullet.
            if (value == VALLAREX.DiagnosticLayer.SPconfiguration.DIWAECUSwitchStates.ON)
            { return bulletFull; }
            else 
                if (value == VALLAREX.DiagnosticLayer.SPconfiguration.DIWAECUSwitchStates.NotAvailable)
                { return bulletfalse; }
                else
                { return bulletHollow; }
            }


        /// <summary>
        /// Formats a slider value from 0 to 100 inclusive as a zero-padded percentage. Anything
        /// outside that range, negative or above 100, gives "n.a.".
        /// </summary>
        private string FormatSensoTopSlider(int value)
        {
            if (value >= 0 && value <= 100)
            {
                // D2 pads to at least two digits, so 5 gives "05%", 0 gives "00%" and 100 gives
                // "100%".
                return value.ToString("D2") + "%";
            }
            else
            {
                return "n.a.";
            }

        }

        #endregion
    }
}
