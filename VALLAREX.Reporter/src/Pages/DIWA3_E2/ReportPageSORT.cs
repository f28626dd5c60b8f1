/*
 * Builds an HTML report page with three scatter diagrams, each marking a single operating point
 * from the ECU runtime data. CreatePage makes the header, calls CreateSORTDiagrams, then writes
 * the page. CreateSORTDiagrams checks the data and the SmartBox axle and tyre values, derives
 * three figures (average speed, stops per km, percentage of time moving), decides which diagrams
 * are within range, and calls CreatePictureTimeSORT once for each diagram. That method draws a
 * marker, or an out-of-range text, onto an embedded background image and saves it as a PNG file in
 * a SORT subfolder, which the page then refers to by path.
 */
using System;
using System.IO;

using System.Drawing;
using System.Drawing.Imaging;

using VALLAREX.BasisApplicationLayer.IO.HTML;
using VALLAREX.BasisApplicationLayer.Defines;

using VALLAREX.DiagnosticLayer.ECUFile;
using VALLAREX.DiagnosticLayer.RuntimeData;
using VALLAREX.DiagnosticLayer.Defines;

namespace VALLAREX.Reporter.Pages.DIWA3_E2
{
    /// <summary>
    /// SORT report page; the PNG files it creates live next to the page in a "SORT" folder below
    /// the report path.
    /// </summary>
    public class ReportPageSORT : ReportPage
    {       

         /// <summary>
         /// Selects background image and axis scaling in CreatePictureTimeSORT; the names list the
         /// first and second value passed as X and Y.
         /// </summary>
         private enum SORTDiagramTypes
         {
             SpeedStops,
             SpeedTime,
             TimeStops
         }

        #region Constructors
        /// <summary>
        /// Stores the report folder and fixes the page file name, so each CreatePage call
        /// overwrites the same page.
        /// </summary>
        public ReportPageSORT(string path)
		{
			strPathHTMLReport = path;

            strFilenamePage = Path.Combine(strPathHTMLReport, ResourceReportFilenames.FilenamePageSORT);
         }   
        #endregion

        #region Methods
        /// <summary>
        /// Creates the whole SORT-html-page.
        /// </summary>
        /// <param name="dataObject">The data of the ECU file.</param>
        /// <returns>A ReportingResult indicating the success of the operation</returns>
        public ReportingResult CreatePage(KWP_DIWA3_E200_ECUFile dataObject)
        {     
			// Starts out not valid and becomes valid only once the page is written without an
			// exception.
			ReportingResult Result = new ReportingResult();
            
            try
            {
                // The header has to be ready before the page is written; CreateSORTDiagrams cannot
                // fail the call, because it turns its own exceptions into a message.
                objPageHeaderGen = new ReportPageHeaderGenerator(ReportContentPages.SORTContent, dataObject);
                strHTMLCodeHeader = objPageHeaderGen.GetHeaderHTMLTab();                 
                
                // Fills strHTMLCodeContent, either with the three image tags or with one of
                // several localized messages.
                this.CreateSORTDiagrams(dataObject);

                // write HTML page
                this.WriteHTMLPage(strFilenamePage, this.strHTMLCodeContent, "", JSEndCodeForHeader);                
                
                Result.ResultIsValid = true;
            }
            catch (Exception exc)
            {
                // Any exception from header generation or file writing is reported as a page IO
                // error, and its text goes into Message.
                Result.PageState = ReportPageState.PageIOError;
                Result.Message = exc.Message.ToString();
                Result.ResultIsValid = false;
            }            
            
            return Result;
        }             

        /// <summary>
        /// Creates a set of three diagrams based on the numbers from the
        /// relevant SORT-data
        /// </summary>
        /// <param name="dataObject">The ECU data.</param>
        private void CreateSORTDiagrams(KWP_DIWA3_E200_ECUFile dataObject)
        {
            // Any exception in this method, including a failure to create the folder, is turned
            // into the SORT ID_000001 attention message.
            try
            {
                // all needed data available
                if (dataObject.RuntimeData.DataIsValid && dataObject.RuntimeData.DataFields[0].DataIsValid)
                {                      
                    // The key figures depend on axle and dynamic tyre radius, so either one
                    // holding the not-available or the error constant means no diagrams at all.
                    if(dataObject.SmartBoxInfoData.Axle != Constants.i32NotAvailable 
                        && dataObject.SmartBoxInfoData.DynamicTyreRadius != Constants.i32NotAvailable
                        && dataObject.SmartBoxInfoData.Axle != Constants.i32Error
                        && dataObject.SmartBoxInfoData.DynamicTyreRadius != Constants.i32Error)
                    {
                        // CreateDirectory does nothing if the folder already exists, so repeated
                        // runs reuse it.
                        Directory.CreateDirectory(Path.Combine(strPathHTMLReport, "SORT"));
                        
                        // file names to save the created diagrams
                        string FilenameImageSORTts = Path.Combine(strPathHTMLReport, "SORT", ResourceReportFilenames.FilenameImageSORTts);
                        string FilenameImageSORTvs = Path.Combine(strPathHTMLReport, "SORT", ResourceReportFilenames.FilenameImageSORTvs);
                        // Fixed file names, so each run overwrites the images of the previous one.
                        string FilenameImageSORTvt = Path.Combine(strPathHTMLReport, "SORT", ResourceReportFilenames.FilenameImageSORTvt);  
                        
                        // Key figures are computed from the runtime data together with the
                        // SmartBox values checked above.
                        KeyFigureManager kfm = new KeyFigureManager();

                        // Field 1 is treated as total time and field 2 as driving time, so this is
                        // the time spent not driving; for example 1000 and 300 give 700.
                        double timetotalTimeSORTtime = dataObject.RuntimeData.DataFields[1].Value - dataObject.RuntimeData.DataFields[2].Value;
                        double timetotalTimeSORTtimeDriving = dataObject.RuntimeData.DataFields[2].Value;

                        // The figures are calculated for DIWA3 using the checked axle and tyre
                        // radius values.
                        DIWAKeyFigues KF = kfm.GetDIWAKeyFigures(dataObject.RuntimeData, ProjectTyp.DIWA3, dataObject.SmartBoxInfoData.Axle, dataObject.SmartBoxInfoData.DynamicTyreRadius);
                        
                        // Raw key figures are stored in tenths: a raw value of 35 becomes 3.5
                        // stops per km.
                        double xNumStopKPH = KF.E200keyData.NumOfStopsPerKm.RawValue / 10.0;
                        // Non-driving plus driving time equals field 1 again, so this is the
                        // driving share in percent: (100 / 1000) * 300 = 30.
                        double yTimeMovingOfTotalTime = (100.0 / (timetotalTimeSORTtime + timetotalTimeSORTtimeDriving)) * timetotalTimeSORTtimeDriving;
                        double yAvgSpeedWithout = KF.E200keyData.AverageSpeedWithoutStops.RawValue / 10.0;

                        bool speedStopsAvailable = true;
                        bool speedTimeAvailable = true;
                        bool timeStopsAvailable = true;

                        // Diagram ranges are 0 to 50 for speed, 0 to 10 for stops per km and 0 to
                        // 50 for percent moving; a value outside its range disables both diagrams
                        // that use it.
                        if(yAvgSpeedWithout > 50.0 || yAvgSpeedWithout < 0)
                        {
                            speedStopsAvailable = false;
                            speedTimeAvailable = false; 
                        }

                        // For example 12 stops per km disables speed/stops and time/stops, while
                        // speed/time is still drawn with its marker.
                        if(xNumStopKPH > 10.0 || xNumStopKPH < 0.0)
                        {
                            speedStopsAvailable = false;
                            timeStopsAvailable = false; 
                        }

                        if(yTimeMovingOfTotalTime > 50.0 || yTimeMovingOfTotalTime < 0.0)
                        {
                            speedTimeAvailable = false;
                            timeStopsAvailable = false; 
                        }                        

                        // create diagrams for report-output
                        string Filename_VS1 = this.CreatePictureTimeSORT(SORTDiagramTypes.SpeedStops, yAvgSpeedWithout, xNumStopKPH, speedStopsAvailable, FilenameImageSORTvs);
                        // Each call gets the two values of its diagram in X, Y order and the flag
                        // saying whether to mark a point, and returns the file name, or an empty
                        // string if nothing could be saved.
                        string Filename_VT1 = this.CreatePictureTimeSORT(SORTDiagramTypes.SpeedTime, yAvgSpeedWithout, yTimeMovingOfTotalTime, speedTimeAvailable, FilenameImageSORTvt);
                        string Filename_TS1 = this.CreatePictureTimeSORT(SORTDiagramTypes.TimeStops, yTimeMovingOfTotalTime, xNumStopKPH, timeStopsAvailable, FilenameImageSORTts);                      
                        

                        // The images are shown only if all three were saved; a single failure
                        // replaces the whole content with a message.
                        if (Filename_VS1 != "" && Filename_VT1 != "" && Filename_TS1 != "")
                        {
                            // The src is the file path as written to disk, not a path relative to
                            // the page; this branch appends with += while the message branches
                            // replace the content.
                            strHTMLCodeContent += HTMLWriter.Text("<TH> <img src=\'" + FilenameImageSORTvs + "\' ></TH>").ToString();
                            strHTMLCodeContent += HTMLWriter.Text("<TH> <img src=\'" + FilenameImageSORTvt + "\' ></TH>").ToString();
                            strHTMLCodeContent += HTMLWriter.Text("<TH> <img src=\'" + FilenameImageSORTts + "\' ></TH>").ToString();

                                              
                        }
                        else
                        {
                            this.strHTMLCodeContent = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("SORT",
                                                                                                          "ID_000001",
                                                                                                          "?_Data is not available!",
                                                                                                          "|",
                                                                                                          "<br>"),
                                                                            ResourceReportFilenames.FilenameImageAttention,
                                                                            HtmlStyle.NONE).ToString();
                        }
                    }
                    else
                    {
                        // Missing or error SmartBox values use a message key from the RIO language
                        // section.
                        this.strHTMLCodeContent = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("RIO",
                                                                                                      "ID_000003",
                                                                                                      "?_Data is not available!",
                                                                                                      "|",
                                                                                                      "<br>"),
                                                                        ResourceReportFilenames.FilenameImageAttention,
                                                                        HtmlStyle.NONE).ToString();
                    }
                }
                // only RuntimeData is valid data
                else if (dataObject.RuntimeData.DataIsValid)
                {
                    // Runtime data is valid but data field 0 is not; this shows an info message
                    // instead of an attention message.
                    this.strHTMLCodeContent = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("SORT", 
                                                                                                  "ID_000003", 
                                                                                                  "?_Data is not available!", 
                                                                                                  "|", 
                                                                                                  "<br>"), 
                                                                    ResourceReportFilenames.FilenameImageInfo, 
                                                                    HtmlStyle.NONE).ToString();
                }
                // no data at all
                else
                {
                    // The runtime data itself is invalid.
                    this.strHTMLCodeContent = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("SORT", 
                                                                                                  "ID_000002", 
                                                                                                  "?_Data is not available!", 
                                                                                                  "|", 
                                                                                                  "<br>"), 
                                                                    ResourceReportFilenames.FilenameImageInfo, 
                                                                    HtmlStyle.NONE).ToString();              
                }
            }
            catch
            {
                this.strHTMLCodeContent = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("SORT", 
                                                                                              "ID_000001", 
                                                                                              "?_Data is not available!", 
                                                                                              "|", 
                                                                                              "<br>"), 
                                                                ResourceReportFilenames.FilenameImageAttention, 
                                                                HtmlStyle.NONE).ToString();               
            }
        }
        
        /// <summary>
        /// Creates a SORT-diagram based on the given numbers.
        /// </summary>
        /// <param name="DiagramType">The type of diagram to create (speed/stops, speed/time, time/stops).</param>
        /// <param name="X">The x coordinate.</param>
        /// <param name="Y">The y coordinate.</param>
        /// <param name="Available">Whether the values are within the diagram range.</param>
        /// <param name="Filename">The file to save the diagram to.</param>
        /// <returns>Returns the path to the created diagram</returns>
        private string CreatePictureTimeSORT(SORTDiagramTypes DiagramType, double X, double Y, bool Available, string Filename)
        {
            // Fonts, brushes and pen are set up for every diagram, whichever branch follows.
            FontStyle style = FontStyle.Bold;
            Font font = new Font("Arial", 10, style);
            Font SMALLfont = new Font("Arial", 8, style);
            Font SMALLfontBold = new Font("Arial", 10, style);
            Graphics gfx;
            Bitmap img_bitmap, ReportImage;
            // Larger font for the "Data out of range!" text that is drawn in place of a marker.
            Font outOfRangeFont = new Font("Arial", 14, style);
            Brush brush = new SolidBrush(Color.Black);
            Brush brushBackground = new SolidBrush(Color.FromArgb(153, 153, 204));
            Pen pen = new Pen(new SolidBrush(Color.Black), 1);

            // The plot origin lies 78 pixels from the left and 224 pixels from the top; Y is
            // subtracted from 224 because image rows grow downwards.
            int xOffset = 78;
            int yHeigth = 224;
            double SpdFaktor = 10;
            double TimFaktor = 20;
            double StopFaktor = 10;
            double PctFaktor = 4;       // dieser faktor ist abhängig von der Diagrammhöhe

            // Each diagram type picks its background and scales X and Y into pixels; the empty
            // background is used when the point is out of range.
            if (DiagramType == SORTDiagramTypes.SpeedStops)
            {
                if (Available)
                {
                    img_bitmap = new Bitmap(ResourceReportSORT.Sort_vs);
                }
                else
                {
                    img_bitmap = new Bitmap(ResourceReportSORT.Empty_Sort_vs);
                }
                // Speed times 10 and stops times 20: speed 30 and 3.5 stops become 300 and 70,
                // which places the marker at (378, 154).
                X = X * SpdFaktor;
                Y = Y * TimFaktor;
            }
            else if (DiagramType == SORTDiagramTypes.SpeedTime)
            {
                if (Available)
                {
                    img_bitmap = new Bitmap(ResourceReportSORT.Sort_vt);                    
                }
                else
                {
                    img_bitmap = new Bitmap(ResourceReportSORT.Empty_Sort_vt);
                }
                // Percent is scaled by 4, so the 0 to 50 range covers 200 pixels, as stops do with
                // factor 20.
                X = X * SpdFaktor;
                Y = Y * PctFaktor;
            }
            else
            {
                if (Available)
                {
                    img_bitmap = new Bitmap(ResourceReportSORT.Sort_ts);
                }
                else
                {
                    img_bitmap = new Bitmap(ResourceReportSORT.Empty_Sort_ts);
                }
                // In this branch X is the moving percentage and Y the stops, scaled by 10 and 20.
                X = X * StopFaktor;
                Y = Y * TimFaktor;
            }

            
            // All drawing goes onto the background bitmap, which is then saved as the diagram.
            gfx = Graphics.FromImage(img_bitmap);
            gfx.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;

            // The marker image is drawn with its top-left corner at the computed point, so the
            // point is its corner, not its centre.
            ReportImage = new Bitmap(ResourceReportSORT.Focus);

            try
            {
                // Convert.ToInt32 throws OverflowException for NaN or very large values; the catch
                // below then draws the out-of-range text instead.
                Point point1 = new Point(Convert.ToInt32(Math.Round(X + xOffset, 0)), 
                                         Convert.ToInt32(Math.Round(yHeigth - Y, 0)));
                // Fixed position of the out-of-range text, shared with the fallback in the catch.
                Point point2 = new Point(265, 140);

                if (Available)
                {
                    gfx.DrawImage(ReportImage, point1);
                }
                else
                {
                    // An out-of-range diagram still gets saved, with the text on the empty
                    // background, so the file name is returned either way.
                    gfx.DrawString("Data out of range!", outOfRangeFont, brush, point2);
                }

                // The file is saved before the return, and the finally block runs only afterwards,
                // so disposal cannot affect the saved image.
                img_bitmap.Save(Filename, ImageFormat.Png);                
                return Filename;
            }
            catch
            {
                // Second attempt after a failure in drawing or saving: writes the out-of-range
                // text and saves again.
                try
                {
                    Point point2 = new Point(265, 140);
                    gfx.DrawString("Data out of range!", outOfRangeFont, brush, point2);

                    img_bitmap.Save(Filename, ImageFormat.Png);                    
                    return Filename;
                }
                catch
                {
                    // An empty string tells CreateSORTDiagrams that this diagram has no file,
                    // which makes it show the error message.
                    return "";
                }
            }
            finally
            {
                // Runs on every path, so the graphics object and both bitmaps are released after
                // every return.
                gfx.Dispose();
                img_bitmap.Dispose();
                ReportImage.Dispose();
            }
        }
        
        #endregion
    }
}
