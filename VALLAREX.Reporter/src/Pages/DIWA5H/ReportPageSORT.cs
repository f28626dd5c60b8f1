/*
 * Builds the SORT report page. It reads three runtime values from the ECU file, scales them and
 * checks each against a fixed range. It then renders three PNG diagrams into a SORT subfolder of
 * the report directory. CreatePage first builds the shared header, then CreateSORTDiagrams fills
 * strHTMLCodeContent with either three image cells or a localized message, and finally the
 * inherited WriteHTMLPage writes the file. CreatePictureTimeSORT draws one diagram per call: it
 * places a marker image at a position derived from two values, or a text notice when the pair is
 * out of range, and returns the saved path or an empty string when saving fails.
 */
using System;
using System.Drawing;

namespace VALLAREX.Reporter.Pages.DIWA5H
{

    /// <summary>
    /// Parse and build the html page for sort tests
    /// </summary>
    /// <remarks></remarks>
    public class ReportPageSORT : ReportPage
    {
        #region "Internal types"
        /// <summary>
        /// define an enumeration for SORT diagram types
        /// </summary>
        private enum SORTDiagramTypes
        {
            /// <summary>
            /// Each member names the pair it plots. SpeedStops puts speed on X and stops on Y,
            /// SpeedTime puts speed on X and stop time on Y, and TimeStops puts stop time on X and
            /// stops on Y. CreatePictureTimeSORT picks the background image and the axis scales
            /// from this value.
            /// </summary>
            SpeedStops,
            SpeedTime,
            TimeStops
        }
        #endregion


        #region "Public Constructors"
        /// <summary>
        /// The Constructor of the object class
        /// </summary>
        public ReportPageSORT(string path)
        {
            // The report path is kept in the inherited field because CreateSORTDiagrams later
            // builds the SORT image folder under it.
            strPathHTMLReport = path;
            this.strFilenamePage = System.IO.Path.Combine(strPathHTMLReport, ResourceReportFilenames.FilenamePageSORT);
        }
        #endregion

        #region "Public Methods"


        /// <summary>
        /// Returns a valid result unless building the header or writing the page throws. Failures
        /// inside CreateSORTDiagrams are caught there and turned into message content, so they
        /// still produce a valid result with a message page.
        /// </summary>
        public ReportingResult CreatePage(VALLAREX.DiagnosticLayer.ECUFile.KWP_DIWA5H_ECUFile dataObject)
        {
            try
            {
                //Create PageHeader
                objPageHeaderGen = new ReportPageHeaderGenerator(ReportContentPages.SORT, dataObject);
                strHTMLCodeHeader = objPageHeaderGen.GetHeaderHTMLTab();
                // Must run before WriteHTMLPage, because this call is what fills
                // strHTMLCodeContent, which is then written as the page body.
                this.CreateSORTDiagrams(dataObject);
                this.WriteHTMLPage(this.strFilenamePage, strHTMLCodeContent, "", JSEndCodeForHeader);
                return new ReportingResult() { ResultIsValid = true };
            }
            catch (Exception ex)
            {
                // Any exception from the header or the write is reported as a page IO error
                // carrying the exception text.
                return new ReportingResult() { Message = ex.Message.ToString(), PageState = ReportPageState.PageIOError, ResultIsValid = false };
            }
        }
        #endregion

        #region "Private Methods"
        private void CreateSORTDiagrams(VALLAREX.DiagnosticLayer.ECUFile.KWP_DIWA5H_ECUFile dataObject)
        {
            double dblStops;
            double dblStopTime;
            double dblSpeed;
            bool blnSpeedStopsAvailable;
            bool blnSpeedTimeAvailable;
            bool blnTimeStopsAvailable;

            string strPictureFilenameTS;
            string strPictureFilenameVS;
            string strPictureFilenameVT;


            try
            {
                // Three nested checks choose the output. Invalid runtime data gives message
                // ID_000002, an invalid first data field gives ID_000003, and diagrams are drawn
                // only when both are valid.
                if (dataObject.RuntimeData.DataIsValid)
                {
                    if (dataObject.RuntimeData.DataFields[0].DataIsValid)
                    {
                        //Create a subfolder in the report folder
                        System.IO.Directory.CreateDirectory(System.IO.Path.Combine(strPathHTMLReport, "SORT"));
                        // All three images are written into the SORT subfolder, so the folder must
                        // be created first. These full paths are later used directly as the img
                        // sources.
                        strPictureFilenameTS = System.IO.Path.Combine(strPathHTMLReport, "SORT", ResourceReportFilenames.FilenameImageSORTts);
                        strPictureFilenameVS = System.IO.Path.Combine(strPathHTMLReport, "SORT", ResourceReportFilenames.FilenameImageSORTvs);
                        strPictureFilenameVT = System.IO.Path.Combine(strPathHTMLReport, "SORT", ResourceReportFilenames.FilenameImageSORTvt);

                        // The three inputs are read from rows 19, 22 and 26 of column 0 of the
                        // first data field and divided by 10. For example, a stored 350 in row 26
                        // becomes a speed of 35.
                        dblStops = dataObject.RuntimeData.DataFields[0].Values[19, 0] / 10;
                        dblStopTime = dataObject.RuntimeData.DataFields[0].Values[22, 0] / 10;
                        dblSpeed = dataObject.RuntimeData.DataFields[0].Values[26, 0] / 10;

                        // Data with a version below 7 gets extra scaling: a stops value of 8
                        // becomes 6.4, and a speed of 35 becomes 43.75.
                        if (dataObject.RuntimeData.Version < 7)
                        {
                            dblStops = dblStops * 0.8;
                            dblSpeed = dblSpeed * 1.25;
                        }

                        // Stop time is used as its complement to 100, so a value of 70 read from
                        // the data plots as 30.
                        dblStopTime = 100 - dblStopTime;


                        // Each diagram starts as available and is switched off when either of its
                        // two inputs falls outside its range. One bad value therefore disables
                        // both diagrams that use it.
                        blnSpeedStopsAvailable = true;
                        blnSpeedTimeAvailable = true;
                        blnTimeStopsAvailable = true;

                        // Speed must lie within 0 to 50 inclusive. For example, 43.75 passes,
                        // while 55 disables SpeedStops and SpeedTime.
                        if ((dblSpeed > 50) | (dblSpeed < 0))
                        {
                            blnSpeedStopsAvailable = false;
                            blnSpeedTimeAvailable = false;
                        }

                        // Stops must lie within 0 to 10 inclusive. For example, 6.4 passes, while
                        // 12 disables SpeedStops and TimeStops.
                        if ((dblStops > 10) | (dblStops < 0))
                        {
                            blnSpeedStopsAvailable = false;
                            blnTimeStopsAvailable = false;
                        }

                        // Stop time must lie within 0 to 50 after the complement. For example, a
                        // read value of 40 becomes 60, which disables SpeedTime and TimeStops.
                        if ((dblStopTime > 50) | (dblStopTime < 0))
                        {
                            blnTimeStopsAvailable = false;
                            blnSpeedTimeAvailable = false;
                        }

                        // Unavailable diagrams are still drawn, on their empty background with a
                        // notice. Each call returns the saved path, or an empty string when even
                        // the fallback save failed.
                        strPictureFilenameVS = CreatePictureTimeSORT(SORTDiagramTypes.SpeedStops, dblSpeed, dblStops, blnSpeedStopsAvailable, strPictureFilenameVS);

                        strPictureFilenameVT = CreatePictureTimeSORT(SORTDiagramTypes.SpeedTime, dblSpeed, dblStopTime, blnSpeedTimeAvailable, strPictureFilenameVT);

                        strPictureFilenameTS = CreatePictureTimeSORT(SORTDiagramTypes.TimeStops, dblStopTime, dblStops, blnTimeStopsAvailable, strPictureFilenameTS);

                        // The three cells are appended only when all three images were saved. If
                        // any call returned an empty string, the content is replaced by message
                        // ID_000001 instead.
                        if (strPictureFilenameVS != "" && strPictureFilenameVT != "" && strPictureFilenameTS != "")
                        {
                            strHTMLCodeContent += VALLAREX.BasisApplicationLayer.IO.HTML.HTMLWriter.Text("<TH> <img src='" + strPictureFilenameVS + "' ></TH>").ToString();
                            strHTMLCodeContent += VALLAREX.BasisApplicationLayer.IO.HTML.HTMLWriter.Text("<TH> <img src='" + strPictureFilenameVT + "' ></TH>").ToString();
                            strHTMLCodeContent += VALLAREX.BasisApplicationLayer.IO.HTML.HTMLWriter.Text("<TH> <img src='" + strPictureFilenameTS + "' ></TH>").ToString();
                        }
                        else
                        {
                            strHTMLCodeContent = VALLAREX.BasisApplicationLayer.IO.HTML.HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("SORT", "ID_000001", "?_Data is not available!", "|", "<br>"), ResourceReportFilenames.FilenameImageAttention, VALLAREX.BasisApplicationLayer.IO.HTML.HtmlStyle.Attention).ToString();
                        }
                    }
                    else
                    {
                        strHTMLCodeContent = VALLAREX.BasisApplicationLayer.IO.HTML.HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("SORT", "ID_000003", "?_Data is not available!", "|", "<br>"), ResourceReportFilenames.FilenameImageInfo, VALLAREX.BasisApplicationLayer.IO.HTML.HtmlStyle.Attention).ToString();
                    }
                }
                else
                {
                    strHTMLCodeContent = VALLAREX.BasisApplicationLayer.IO.HTML.HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("SORT", "ID_000002", "?_Data is not available!", "|", "<br>"), ResourceReportFilenames.FilenameImageInfo, VALLAREX.BasisApplicationLayer.IO.HTML.HtmlStyle.Attention).ToString();
                }

            }
            catch
            {
                // Any exception while reading the data or creating the folder ends in the same
                // message ID_000001 as a failed image save.
                strHTMLCodeContent = VALLAREX.BasisApplicationLayer.IO.HTML.HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("SORT", "ID_000001", "?_Data is not available!", "|", "<br>"), ResourceReportFilenames.FilenameImageAttention, VALLAREX.BasisApplicationLayer.IO.HTML.HtmlStyle.Attention).ToString();

            }
        }

        /// <summary>
        /// Create the sort diagram as PNG
        /// </summary>
        /// <remarks></remarks>
        private string CreatePictureTimeSORT(SORTDiagramTypes DiagramType, double X, double Y, bool Available, string Filename)
        {
            // Draws one diagram. X and Y are first scaled to pixels for the chosen type, then
            // offset from the origin pixel to place the marker image on a copy of the background.
            // The result is saved as PNG to Filename.
            Font fntGridLabel = new Font("Arial", 10, FontStyle.Bold);

            Font fntXLabels = new Font("Arial", 8, FontStyle.Bold);

            Font fntYLabels = new Font("Arial", 10, FontStyle.Bold);

            Graphics grapMyGraphics;
            Bitmap bmpOverviewDiagram;
            Bitmap bmpErrorDiagram;

            Font fntTitleHigh = new Font("Arial", 14, FontStyle.Bold);

            Brush brushBlack = new SolidBrush(Color.Black);

            Brush brushBlue2 = new SolidBrush(Color.FromArgb(153, 153, 204));

            Pen penBlack1 = new Pen(new SolidBrush(Color.Black), 1);

            // This is the pixel X of the axes origin on the background images; scaled X values are
            // added to it.
            int intBitmapArrow0PX = 78;
            //The "0%" position of the x-Axis on diagram Resource.
            int intBitmapArrow0PY = 224;


            // Sets pixels per unit for each axis. X uses 10 per unit for both speed and stop time,
            // while Y uses 20 per stop and 4 per stop-time unit. For example, SpeedStops with
            // speed 20 and stops 5 gives X 200 and Y 100.
            double dblResolutionX = 10;
            double dblResolutionY_VS_2 = 20;
            double dblResolutionX_TS = 10;
            double dblResolutionY_VT_2 = 4;


            // The background depends on both the type and Available, with the empty variants used
            // for out-of-range data. Any type other than SpeedStops or SpeedTime falls through to
            // the TimeStops branch.
            if (DiagramType == SORTDiagramTypes.SpeedStops)
            {
                if (Available == true)
                {
                    // Drawing happens on a new Bitmap built from the resource image, not on the
                    // resource object itself.
                    bmpOverviewDiagram = new Bitmap(ResourceReportSORT.Sort_vs);
                }
                else
                {
                    bmpOverviewDiagram = new Bitmap(ResourceReportSORT.Empty_Sort_vs);
                }
                X = X * dblResolutionX;
                Y = Y * dblResolutionY_VS_2;
            }
            else if (DiagramType == SORTDiagramTypes.SpeedTime)
            {
                if (Available == true)
                {
                    bmpOverviewDiagram = new Bitmap(ResourceReportSORT.Sort_vt);
                }
                else
                {
                    bmpOverviewDiagram = new Bitmap(ResourceReportSORT.Empty_Sort_vt);
                }
                X = X * dblResolutionX;
                Y = Y * dblResolutionY_VT_2;

            }
            else
            {
                if (Available == true)
                {
                    bmpOverviewDiagram = new Bitmap(ResourceReportSORT.Sort_ts);
                }
                else
                {
                    bmpOverviewDiagram = new Bitmap(ResourceReportSORT.Empty_Sort_ts);
                }
                X = X * dblResolutionX_TS;
                Y = Y * dblResolutionY_VS_2;

            }

            grapMyGraphics = Graphics.FromImage(bmpOverviewDiagram);
            grapMyGraphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            // The marker image is loaded on every call, even when it is not drawn, and is released
            // in the finally block.
            bmpErrorDiagram = new Bitmap(ResourceReportSORT.Focus);

            try
            {
                // Y is subtracted because image rows grow downward. With X 200 and Y 100, the
                // marker's top-left corner lands at (278, 124). Convert.ToInt32 throws for values
                // that do not fit an int, which sends control to the fallback below.
                Point pointArrowLocation = new Point(Convert.ToInt32(Math.Round(Convert.ToDouble(X + intBitmapArrow0PX), 0)), Convert.ToInt32(Math.Round(Convert.ToDouble(intBitmapArrow0PY - Y), 0)));
                Point pointTextLocation = new Point(265, 140);

                if (Convert.ToBoolean(Available) == true)
                {
                    grapMyGraphics.DrawImage(bmpErrorDiagram, pointArrowLocation);
                }
                else
                {
                    // Out-of-range data gets a fixed English notice at a fixed point instead of a
                    // marker.
                    grapMyGraphics.DrawString("Data out of range!", fntTitleHigh, brushBlack, pointTextLocation);
                }

                bmpOverviewDiagram.Save(Filename, System.Drawing.Imaging.ImageFormat.Png);

                return Filename;
            }
            catch
            {
                // Fallback for when drawing or saving fails: it writes the notice onto the diagram
                // and tries the save once more. An empty return tells CreateSORTDiagrams to show
                // the message instead of the images.
                try
                {
                    Point pointTextLocation = new Point(265, 140);
                    grapMyGraphics.DrawString("Data out of range!", fntTitleHigh, brushBlack, pointTextLocation);
                    bmpOverviewDiagram.Save(Filename, System.Drawing.Imaging.ImageFormat.Png);
                    return Filename;
                }
                catch
                {
                    return "";
                }
            }
            finally
            {
                // Runs on every path after the return value is chosen, so the caller only ever
                // receives the file path, never the bitmap.
                grapMyGraphics.Dispose();
                bmpOverviewDiagram.Dispose();
                bmpErrorDiagram.Dispose();
            }
        }
        #endregion

    }
}
