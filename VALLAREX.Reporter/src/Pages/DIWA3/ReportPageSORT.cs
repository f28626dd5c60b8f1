/*
 * Builds the SORT report page, which shows three diagrams relating speed, stops and stop time. The
 * constructor fixes the output file under the given report folder. CreatePage gets the header from
 * ReportPageHeaderGenerator, lets CreateSORTDiagrams fill strHTMLCodeContent, then writes the page
 * through the four-argument WriteHTMLPage. CreateSORTDiagrams reads three runtime values, scales
 * and range-checks them, and has CreatePictureTimeSORT draw each pair onto a background image
 * saved as PNG in a SORT subfolder. Diagram problems become a localised message in the content,
 * while exceptions from the header or the file write become an invalid ReportingResult.
 */
using System;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using VALLAREX.DiagnosticLayer.ECUFile;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using VALLAREX.BasisApplicationLayer.IO.HTML;

namespace VALLAREX.Reporter.Pages.DIWA3
{
    // ***************************************************************************************************
    //  Klasse ReportPage SORT
    //  Zuständig für das Erzeugen der HTML Code's für die Reportseite "SORT"
    // ***************************************************************************************************

    public class ReportPageSORT : ReportPage
    {
        /// <summary>
        /// Selects the background resource and the two axis multipliers used in
        /// CreatePictureTimeSORT.
        /// </summary>
        private enum SORTDiagramTypes { SpeedStops, SpeedTime, TimeStops };


        /// <summary>
        /// The base constructor has already run, so the settings, XML reader and formats exist
        /// here.
        /// </summary>
        public ReportPageSORT(string path)
        {
            strPathHTMLReport = path;
            strFilenamePage = Path.Combine(strPathHTMLReport, ResourceReportFilenames.FilenamePageSORT);
        }

        #region CreateFunctions

        /// <summary>
        /// The header must be set before WriteHTMLPage, because that method writes
        /// strHTMLCodeHeader. CreateSORTDiagrams catches its own exceptions, so this catch handles
        /// failures of the header generator or the file write. On the image path the content is
        /// appended, so a second call on the same instance adds to the cells of the first.
        /// </summary>
        public ReportingResult CreatePage(KWP_DIWA3_E310_ECUFile dataObject)
        {
            try
            {
                objPageHeaderGen = new ReportPageHeaderGenerator(ReportContentPages.SORT, dataObject);
                strHTMLCodeHeader = objPageHeaderGen.GetHeaderHTMLTab();

                CreateSORTDiagrams(dataObject);

                WriteHTMLPage(strFilenamePage, strHTMLCodeContent, "", JSEndCodeForHeader);
                return new ReportingResult { ResultIsValid = true };
            }
            catch (Exception exc)
            {
                return new ReportingResult { PageState = ReportPageState.PageIOError, Message = exc.Message.ToString(), ResultIsValid = false };
            }
        }

        #endregion

        #region Create SORT Diagrams

        /// <summary>
        /// Ends in one of four outcomes. All three diagrams saved gives three image cells. A failed
        /// save or any exception gives an attention message (ID_000001). An invalid first data
        /// field gives an info message (ID_000003), and invalid runtime data gives an info message
        /// (ID_000002).
        /// </summary>
        private void CreateSORTDiagrams(KWP_DIWA3_E310_ECUFile dataObject)
        {
            try
            {
                // The && short-circuits, so DataFields[0] is touched only when the runtime data is
                // valid.
                if (dataObject.RuntimeData.DataIsValid && dataObject.RuntimeData.DataFields[0].DataIsValid)
                {
                    /* Verzeichnis notfalls erzeugen */
                    System.IO.Directory.CreateDirectory(Path.Combine(strPathHTMLReport, "SORT"));

                    /* Ziel der erzeugten Diagramme */
                    string fileTimeStops = Path.Combine(strPathHTMLReport, "SORT", ResourceReportFilenames.FilenameImageSORTts);
                    string fileSpeedStops = Path.Combine(strPathHTMLReport, "SORT", ResourceReportFilenames.FilenameImageSORTvs);
                    string fileSpeedTime = Path.Combine(strPathHTMLReport, "SORT", ResourceReportFilenames.FilenameImageSORTvt);

                    /* Holen der 3 SORT-Werte und auf die physikalische Einheit bringen */
                    double stops = dataObject.RuntimeData.DataFields[0].Values[19, 0] / 10; // stops Nmi grs 100
                    // All three raw values are divided by 10 before the range check. drivingTime
                    // is treated as a percentage, since stopTime below is its complement to 100.
                    double drivingTime = dataObject.RuntimeData.DataFields[0].Values[22, 0] / 10;  // % after 3s
                    double speed = dataObject.RuntimeData.DataFields[0].Values[26, 0] / 10;  // km/h max

                    /* bei alten VersionIDs skalieren, Wert evtl. korrigieren */
                    if (dataObject.RuntimeData.Version < 7)
                    {
                        // Data with a version below 7 is rescaled before the range check. For
                        // example, a raw speed of 40 becomes 50 and still passes, while 41 becomes
                        // 51.25 and fails.
                        stops = stops * 0.8;
                        speed = speed * 1.25;
                    }

                    // Gives the share of time stopped in percent; for example, drivingTime 70
                    // gives stopTime 30.
                    double stopTime = 100 - drivingTime;

                    /* CheckBereich */
                    bool speedStopsAvailable = true;
                    bool speedTimeAvailable = true;
                    bool timeStopsAvailable = true;

                    // A value out of range disables both diagrams that use it. Speed must lie
                    // within 0..50, stops within 0..10 and stopTime within 0..50. With stopTime 60
                    // and the other two in range, only the speed/stops diagram keeps its marker.
                    if ((speed > 50) || (speed < 0))
                    {
                        speedStopsAvailable = false;
                        speedTimeAvailable = false;
                    }

                    if ((stops > 10) || (stops < 0))
                    {
                        speedStopsAvailable = false;
                        timeStopsAvailable = false;
                    }

                    if ((stopTime > 50) || (stopTime < 0))
                    {
                        timeStopsAvailable = false;
                        speedTimeAvailable = false;
                    }

                    // 3 SORT's erzeugen. Ergebnis leer: Ging nicht
                    string buf1 = CreatePictureTimeSORT(SORTDiagramTypes.SpeedStops, speed, stops, speedStopsAvailable, fileSpeedStops);
                    // An unavailable diagram is still drawn with an empty background and a text
                    // and then saved. So a result is empty only when saving fails.
                    string buf2 = CreatePictureTimeSORT(SORTDiagramTypes.SpeedTime, speed, stopTime, speedTimeAvailable, fileSpeedTime);
                    string buf3 = CreatePictureTimeSORT(SORTDiagramTypes.TimeStops, stopTime, stops, timeStopsAvailable, fileTimeStops);

                    if (buf1 != "" && buf2 != "" && buf3 != "")
                    {
                        // Each img src is the full combined path built above, placed in its own TH
                        // cell.
                        this.strHTMLCodeContent += HTMLWriter.Text("<TH> <img src='" + fileSpeedStops + "' ></TH>").ToString();
                        this.strHTMLCodeContent += HTMLWriter.Text("<TH> <img src='" + fileSpeedTime + "' ></TH>").ToString();
                        this.strHTMLCodeContent += HTMLWriter.Text("<TH> <img src='" + fileTimeStops + "' ></TH>").ToString();
                    }
                    else
                    {
                        strHTMLCodeContent = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("SORT", "ID_000001", "?_Data is not available!", "|", "<br>"), ResourceReportFilenames.FilenameImageAttention, HtmlStyle.NONE).ToString();
                    }
                }
                else if (dataObject.RuntimeData.DataIsValid)
                {
                    strHTMLCodeContent = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("SORT", "ID_000003", "?_Data is not available!", "|", "<br>"), ResourceReportFilenames.FilenameImageInfo, HtmlStyle.NONE).ToString();
                }
                else
                {
                    strHTMLCodeContent = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("SORT", "ID_000002", "?_Data is not available!", "|", "<br>"), ResourceReportFilenames.FilenameImageInfo, HtmlStyle.NONE).ToString();
                }

            }
            catch
            {
                // Any exception, such as a missing index in the data field, ends in the same
                // attention message as a failed save.
                strHTMLCodeContent = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("SORT", "ID_000001", "?_Data is not available!", "|", "<br>"), ResourceReportFilenames.FilenameImageAttention, HtmlStyle.NONE).ToString();
            }
        }

        /// <summary>
        /// Returns Filename after saving the PNG, or an empty string if the fallback save also
        /// fails. X and Y arrive in physical units and are multiplied, per diagram type, into pixel
        /// offsets from the origin at (78, 224). Y is subtracted because image rows grow downwards.
        /// Example for SpeedStops with speed 30 and stops 5: X = 300, Y = 100, so the marker's
        /// corner lands at (378, 124).
        /// </summary>
        string CreatePictureTimeSORT(SORTDiagramTypes DiagramType, double X, double Y, bool Available, string Filename)
        {
            int OffX = 78;  // X-Offset auf der X-Achse
            int OffY = 224;   // Y-Offset auf der Y-Achse

            // UL
            double multUS = 10;   // Speed       == ganze Zahl, aber als double deklariert, sonst rundet System.Math.Round auf
            double multUT = 20;   // Time        == ganze Zahl, aber als double deklariert, sonst rundet System.Math.Round auf
            double multST = 10;   // Stops       == ganze Zahl, aber als double deklariert, sonst rundet System.Math.Round auf



            // At the range limits each X reaches 500 pixels (50 times 10) and each Y 200 pixels
            // (10 times 20, or 50 times 4 for stopTime in SpeedTime).
            double multVS = 4;    // vs

            Font adfont2 = new Font("Arial", 10, FontStyle.Bold);
            Font adfont4 = new Font("Arial", 8, FontStyle.Bold);
            Font adfont5 = new Font("Arial", 10, FontStyle.Bold);
            Font fontarialBIG = new Font("Arial", 14, FontStyle.Bold);

            Brush aBrush3 = new SolidBrush(Color.Black);
            Brush grayBrush = new SolidBrush(Color.FromArgb(153, 153, 204));

            Pen whitePen = new Pen(new SolidBrush(Color.Black), 1);

            Graphics canvas;
            Bitmap getImg;
            Bitmap focusImg;

            if (DiagramType == SORTDiagramTypes.SpeedStops)
            {
                if (Available)
                {
                    getImg = new Bitmap(ResourceReportSORT.Sort_vs);
                }
                else
                {
                    getImg = new Bitmap(ResourceReportSORT.Empty_Sort_vs);
                }

                X = X * multUS;
                Y = Y * multUT;
            }
            else if (DiagramType == SORTDiagramTypes.SpeedTime)
            {
                if (Available)
                {
                    getImg = new Bitmap(ResourceReportSORT.Sort_vt);
                }
                else
                {
                    getImg = new Bitmap(ResourceReportSORT.Empty_Sort_vt);
                }

                X = X * multUS;
                Y = Y * multVS;
            }
            else
            {
                if (Available)
                {
                    getImg = new Bitmap(ResourceReportSORT.Sort_ts);
                }
                else
                {
                    getImg = new Bitmap(ResourceReportSORT.Empty_Sort_ts);
                }

                X = X * multST;
                Y = Y * multUT;
            }

            canvas = Graphics.FromImage(getImg);
            canvas.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            focusImg = new Bitmap(ResourceReportSORT.Focus);

            try
            {
                Point point;
                try
                {
                    // Math.Round(value, 0) on a double rounds halves to the even neighbour, so
                    // 124.5 becomes 124 and 125.5 becomes 126.
                    Point ptB = new Point((int)System.Math.Round(X + OffX, 0), (int)System.Math.Round(OffY - Y, 0));

                    point = new Point(265, 140);
                    if (Available)
                    {
                        // DrawImage with a Point puts the marker's upper-left corner on the value
                        // point, at the marker's own size.
                        canvas.DrawImage(focusImg, ptB);
                    }
                    else
                    {
                        canvas.DrawString("Data out of range!", fontarialBIG, aBrush3, point);
                    }

                    getImg.Save(Filename, ImageFormat.Png);
                    return Filename;
                }
                catch
                {
                    // If drawing or saving fails, the notice is drawn on the same canvas over
                    // whatever is already there, and saving is tried once more.
                    point = new Point(265, 140);
                    try
                    {
                        canvas.DrawString("Data out of range!", fontarialBIG, aBrush3, point);

                        getImg.Save(Filename, ImageFormat.Png);
                        return Filename;
                    }
                    catch { return ""; }
                }
            }
            finally
            {
                // This runs before each return and releases the canvas and both bitmaps after the
                // file has been saved.
                canvas.Dispose();
                getImg.Dispose();
                focusImg.Dispose();
            }
        }

        #endregion
    }
}
