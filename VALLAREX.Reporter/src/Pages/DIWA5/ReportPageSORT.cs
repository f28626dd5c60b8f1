/*
 * Builds the SORT report page from a DIWA5 ECU file. CreatePage gets the header tab from a header
 * generator, has CreateSORTDiagrams fill the inherited strHTMLCodeContent field, and then writes
 * the page file. CreateSORTDiagrams reads three runtime values and range-checks them, then calls
 * CreatePictureTimeSORT once per diagram. Each of those calls paints a marker onto a copy of a
 * resource template and saves it as PNG in a SORT subfolder. Only when all three pictures were
 * saved are image cells appended to the content; otherwise, on invalid data or on any exception,
 * the content is replaced by a localized message box.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;

using VALLAREX.BasisApplicationLayer.IO.HTML;

using VALLAREX.DiagnosticLayer.ECUFile;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;


namespace VALLAREX.Reporter.Pages.DIWA5
{
    ///<summary>
    ///A reporter class for the SORT page.
    ///</summary>
    public class ReportPageSORT : ReportPage
    {
        ///<summary>
        ///The constructor of the class.
        ///</summary>
        ///<param name="path">path to the target html file.</param>
        public ReportPageSORT(string path)
        {
            // The report folder is stored first because strFilenamePage and the SORT image paths
            // are both built from it.
            strPathHTMLReport = path;
            strFilenamePage = Path.Combine(strPathHTMLReport, ResourceReportFilenames.FilenamePageSORT);
        }

        ///<summary>
        ///Creates a new SORT report page.
        ///</summary>
        ///<param name="dataObject">The ECU file.</param>
        ///<returns>ReportingResult.ResultIsValid- True if everything is OK, or false if any error was ocurred.</returns>
        public ReportingResult CreatePage(KWP_DIWA5_ECUFile dataObject)
        {
            try
            {
                // A new header generator is built on each call from the SORT page id and the given
                // ECU file, and its tab HTML becomes the page header.
                objPageHeaderGen = new ReportPageHeaderGenerator(ReportContentPages.SORT, dataObject);
                strHTMLCodeHeader = objPageHeaderGen.GetHeaderHTMLTab();
                // This call catches its own exceptions, so the catch below only sees failures from
                // the header generator or from writing the file.
                CreateSORTDiagrams(dataObject);
                // This must run after CreateSORTDiagrams, because it writes whatever
                // strHTMLCodeContent holds at this point.
                WriteHTMLPage(strFilenamePage, strHTMLCodeContent, "", JSEndCodeForHeader);
                return new ReportingResult() { ResultIsValid = true };
            }
            catch (Exception e)
            {
                // Every exception type is reported as PageIOError with its message, and if the
                // failure comes before WriteHTMLPage, no page file is written.
                return new ReportingResult() { Message = e.Message.ToString(), PageState = ReportPageState.PageIOError, ResultIsValid = false };
            }
        }

        ///<summary>
        ///Creates the three SORT diagrams and their html code.
        ///</summary>
        private void CreateSORTDiagrams(KWP_DIWA5_ECUFile dataObject)
        {
            try
            {
                // Diagrams are drawn only when both the runtime block and its first data field are
                // valid. A valid block with an invalid first field gets message ID_000003, and an
                // invalid block gets ID_000002.
                if (((ECUField)dataObject.RuntimeData).DataIsValid && dataObject.RuntimeData.DataFields[0].DataIsValid)
                {
                    // CreateDirectory also succeeds when the SORT folder already exists.
                    Directory.CreateDirectory(Path.Combine(strPathHTMLReport, "SORT"));
                    string fileTimeStops = Path.Combine(strPathHTMLReport, "SORT", ResourceReportFilenames.FilenameImageSORTts);
                    string fileSpeedStops = Path.Combine(strPathHTMLReport, "SORT", ResourceReportFilenames.FilenameImageSORTvs);
                    string fileSpeedTime = Path.Combine(strPathHTMLReport, "SORT", ResourceReportFilenames.FilenameImageSORTvt);
                    // The three inputs are rows 19, 22 and 26 of column 0 of the first data field,
                    // each divided by 10.
                    double stops = dataObject.RuntimeData.DataFields[0].Values[19, 0] / 10;
                    double drivingTime = dataObject.RuntimeData.DataFields[0].Values[22, 0] / 10;
                    double speed = dataObject.RuntimeData.DataFields[0].Values[26, 0] / 10;
                    // For runtime data versions below 7, stops are scaled by 0.8 and speed by 1.25
                    // before the range checks. For example, a speed of 40 becomes 50, which is
                    // still in range.
                    if (dataObject.RuntimeData.Version < 7)
                    {
                        stops *= 0.8;
                        speed *= 1.25;
                    }
                    // Stop time is what remains of 100 after driving time. A driving time of 70
                    // gives 30, and any driving time below 50 or above 100 puts stop time out of
                    // range.
                    double stopTime = 100d - drivingTime;
                    bool speedStopsAvailable = true;
                    bool speedTimeAvailable = true;
                    bool timeStopsAvailable = true;
                    // Each diagram uses two of the three values, so each failed check disables
                    // both diagrams that contain that value. Speed must lie in 0..50, stops in
                    // 0..10 and stop time in 0..50, all bounds inclusive.
                    if (speed > 50d || speed < 0d)
                    {
                        speedStopsAvailable = false;
                        speedTimeAvailable = false;
                    }
                    if (stops > 10d || stops < 0d)
                    {
                        speedStopsAvailable = false;
                        timeStopsAvailable = false;
                    }
                    if (stopTime > 50d || stopTime < 0d)
                    {
                        timeStopsAvailable = false;
                        speedTimeAvailable = false;
                    }
                    // Disabled diagrams are still rendered, on the empty template with an
                    // out-of-range note, so a call returns an empty string only when saving fails.
                    string resultSpeedStops = CreatePictureTimeSORT(SORTDiagramTypes.SpeedStops, speed, stops, speedStopsAvailable, fileSpeedStops);
                    string resultSpeedTime = CreatePictureTimeSORT(SORTDiagramTypes.SpeedTime, speed, stopTime, speedTimeAvailable, fileSpeedTime);
                    string resultTimeStops = CreatePictureTimeSORT(SORTDiagramTypes.TimeStops, stopTime, stops, timeStopsAvailable, fileTimeStops);
                    // A single failed picture drops all three images and shows the attention
                    // message instead.
                    if (resultSpeedStops != "" && resultSpeedTime != "" && resultTimeStops != "")
                    {
                        // These lines append rather than assign, so the cells follow anything
                        // already in strHTMLCodeContent. Each img src is the full combined file
                        // path.
                        strHTMLCodeContent += HTMLWriter.Text("<TH> <img src='" + fileSpeedStops + "' ></TH>").ToString();
                        strHTMLCodeContent += HTMLWriter.Text("<TH> <img src='" + fileSpeedTime + "' ></TH>").ToString();
                        strHTMLCodeContent += HTMLWriter.Text("<TH> <img src='" + fileTimeStops + "' ></TH>").ToString();
                    }
                    else
                    {
                        strHTMLCodeContent = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("SORT", "ID_000001", "?_Data is not available!", "|", "<br>"), ResourceReportFilenames.FilenameImageAttention, HtmlStyle.Standard).ToString();
                    }
                }
                else if (((ECUField)dataObject.RuntimeData).DataIsValid)
                {
                    strHTMLCodeContent = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("SORT", "ID_000003", "?_Data is not available!", "|", "<br>"), ResourceReportFilenames.FilenameImageInfo, HtmlStyle.Standard).ToString();
                }
                else
                {
                    strHTMLCodeContent = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("SORT", "ID_000002", "?_Data is not available!", "|", "<br>"), ResourceReportFilenames.FilenameImageInfo, HtmlStyle.Standard).ToString();
                }
            }
            catch
            {
                // Any exception in this method ends in the same attention message as a failed
                // picture.
                strHTMLCodeContent = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("SORT", "ID_000001", "?_Data is not available!", "|", "<br>"), ResourceReportFilenames.FilenameImageAttention, HtmlStyle.Standard).ToString();
            }
        }

        ///<summary>
        ///Creates one SORT diagram with the focus point at the given values.
        ///</summary>
        ///<returns>The filename, or an empty string if the picture could not be created.</returns>
        private string CreatePictureTimeSORT(SORTDiagramTypes DiagramType, double X, double Y, bool Available, string Filename)
        {
            Graphics graphics;
            Bitmap bitmap;
            Bitmap focus;
            Font messageFont = new Font("Arial", 14f, FontStyle.Bold);
            Brush messageBrush = new SolidBrush(Color.Black);
            // This is the pixel position of the diagram origin in the template. X grows to the
            // right of it and Y grows upwards, which is why Y is subtracted from originY.
            int originX = 78;
            int originY = 224;
            // These are pixels per unit. On SpeedStops, a speed of 20 and 5 stops become 200 and
            // 90, which puts the focus image at (278, 134). The range limits map to at most 500 px
            // across and 180 px (stops) or 200 px (stop time) up.
            double speedScale = 10d;
            double stopsScale = 18d;
            double timeScaleX = 10d;
            double timeScaleY = 4d;
            // Any type other than SpeedStops and SpeedTime falls to the TimeStops branch, where
            // stop time is the X value.
            if (DiagramType == SORTDiagramTypes.SpeedStops)
            {
                if (Available)
                    bitmap = new Bitmap(ResourceReportSORT.Sort_vs);
                else
                    bitmap = new Bitmap(ResourceReportSORT.Empty_Sort_vs);
                X *= speedScale;
                Y *= stopsScale;
            }
            else if (DiagramType == SORTDiagramTypes.SpeedTime)
            {
                if (Available)
                    bitmap = new Bitmap(ResourceReportSORT.Sort_vt);
                else
                    bitmap = new Bitmap(ResourceReportSORT.Empty_Sort_vt);
                X *= speedScale;
                Y *= timeScaleY;
            }
            else
            {
                if (Available)
                    bitmap = new Bitmap(ResourceReportSORT.Sort_ts);
                else
                    bitmap = new Bitmap(ResourceReportSORT.Empty_Sort_ts);
                X *= timeScaleX;
                Y *= stopsScale;
            }
            graphics = Graphics.FromImage(bitmap);
            graphics.CompositingQuality = CompositingQuality.HighQuality;
            focus = new Bitmap(ResourceReportSORT.Focus);
            try
            {
                try
                {
                    // The point is rounded to whole pixels, and the focus image is drawn with its
                    // top-left corner here.
                    Point focusPoint = new Point((int)Math.Round(X + originX, 0), (int)Math.Round(originY - Y, 0));
                    Point messagePoint = new Point(265, 140);
                    if (Available)
                        graphics.DrawImage(focus, focusPoint);
                    else
                        graphics.DrawString("Data out of range!", messageFont, messageBrush, messagePoint);
                    // If drawing or saving throws, the catch writes the note onto the same bitmap,
                    // which may already hold the focus image, and tries to save once more.
                    bitmap.Save(Filename, ImageFormat.Png);
                    return Filename;
                }
                catch
                {
                    try
                    {
                        Point messagePoint = new Point(265, 140);
                        graphics.DrawString("Data out of range!", messageFont, messageBrush, messagePoint);
                        bitmap.Save(Filename, ImageFormat.Png);
                        return Filename;
                    }
                    catch
                    {
                        // An empty string tells CreateSORTDiagrams that this picture failed.
                        return "";
                    }
                }
            }
            finally
            {
                // This runs on every return path, so the template, its Graphics and the focus
                // image are released even when both saves fail.
                graphics.Dispose();
                bitmap.Dispose();
                focus.Dispose();
            }
        }

        /// <summary>
        /// The value selects the template pair and the axis scales in CreatePictureTimeSORT.
        /// </summary>
        private enum SORTDiagramTypes : int
        {
            SpeedStops = 0,
            SpeedTime = 1,
            TimeStops = 2,
        }
    }
}
