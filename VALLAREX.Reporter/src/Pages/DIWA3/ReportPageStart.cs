/*
 * Writes the HTML frameset page that a report opens with, into a fixed file name under the report
 * folder given to the constructor. The constructor loads the application settings and picks the
 * content page to show first from the selected report pages. CreatePage then places that page next
 * to the banner and navigation frames. The three CreatePageFor... methods write the same file with
 * a fixed layout for the event list, the event memory or the runtime data view instead, so
 * whichever of the four methods runs last decides the file's content. Each method builds its
 * markup through HTMLWriter and returns success or an I/O failure as a ReportingResult rather than
 * throwing.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Windows.Forms;
using VALLAREX.BasisApplicationLayer.Settings;
using VALLAREX.Reporter.Pages;
using VALLAREX.BasisApplicationLayer.IO.HTML;

namespace VALLAREX.Reporter.Pages.DIWA3
{
    /// <summary>
    /// One instance is tied to one report folder, and the start page choice is fixed when the
    /// instance is constructed, so settings changed later are not seen by CreatePage.
    /// </summary>
    public class ReportPageStart
    {
        /// <summary>
        /// Full path of the start page file, built in the constructor; all four Create methods
        /// overwrite this same file.
        /// </summary>
        private string FilenamePageStart = "";
        //Setting
        private Settings MySettings;
        /// <summary>
        /// Report folder passed to the constructor; it is only used to build FilenamePageStart.
        /// </summary>
        private String PathHTMLReport = "";
        /// <summary>
        /// UTF-8 for every writer in this class; with Encoding.UTF8 the StreamWriter puts a byte
        /// order mark at the start of each newly created file.
        /// </summary>
        private Encoding HtmlWriterCoding;
        /// <summary>
        /// The initializer value is replaced in the constructor by GetFirstPageToShow, which also
        /// falls back to PageServiceData when no page is selected.
        /// </summary>
        private ReportContentPages Startpage = ReportContentPages.PageServiceData; //Die Seite die beim Start des Report angezeigt wird

        public ReportPageStart(String path)
        {
            // Must come before GetFirstPageToShow, which reads the selected pages from these
            // settings and would throw a NullReferenceException if MySettings were still null.
            MySettings = new Settings();    //Anwendungssetting laden

            PathHTMLReport = path;

            Startpage = GetFirstPageToShow();
            HtmlWriterCoding = Encoding.UTF8;
            // No file is touched here; the path is only stored until a Create method opens it.
            FilenamePageStart = Path.Combine(PathHTMLReport, ResourceReportFilenames.FilenamePageStart);
        }


        /// <summary>
        /// Writes the full report entry page: a doctype, a head with the title, then three nested
        /// framesets holding the top banner, the navigation banner, the contents frame and the
        /// start page chosen in the constructor. Returns ResultIsValid true on success; any
        /// exception ends in a PageIOError result that carries the exception message.
        /// </summary>
        public ReportingResult CreatePage()
        {
            FileStream WriteFileStream = null;
            StreamWriter CreateFileWriteStream = null;
            try
            {
                // FileMode.Create replaces an existing start page, so running a report again
                // leaves no old markup behind.
                WriteFileStream = new FileStream(FilenamePageStart, FileMode.Create, FileAccess.Write);
                CreateFileWriteStream = new StreamWriter(WriteFileStream, HtmlWriterCoding);
                //StreamWrite an das Ende des Filestreams setzen
                CreateFileWriteStream.BaseStream.Seek(0, SeekOrigin.End);

                CreateFileWriteStream.WriteLine(HTMLWriter.Doctype());
                CreateFileWriteStream.WriteLine(HTMLWriter.TagHtml());
                CreateFileWriteStream.WriteLine(HTMLWriter.TagHead());
                CreateFileWriteStream.WriteLine(HTMLWriter.TagTitle("Zenririx Diagnostic ECU Report"));
                CreateFileWriteStream.WriteLine(HTMLWriter.TagHeadEnd());

                //Frames bauen
                CreateFileWriteStream.WriteLine(HTMLWriter.TagFrameset(50, 0, 0));
                // The first child of the outer frameset is the top banner; its second child is the
                // frameset opened on the next line.
                CreateFileWriteStream.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageBannerZenririx, Target.Frame1, true));
                CreateFileWriteStream.WriteLine(HTMLWriter.TagFrameset(140, 0));
                // Third frameset level, holding the banner and the contents frame. The literal
                // closing tag written after the contents frame ends it, so the start page frame
                // that follows becomes the second child of the middle frameset.
                CreateFileWriteStream.WriteLine(HTMLWriter.TagFrameset(33, 0, 0));
                CreateFileWriteStream.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageBanner, Target.Frame1, true));
                CreateFileWriteStream.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageContent, Target.Frame3));
                CreateFileWriteStream.WriteLine("</frameset>");
                // Maps the chosen start page to its resource file name, always targeting Frame2.
                // Every value GetFirstPageToShow can return has a case here; a value without a
                // case would write no frame into the middle frameset.
                switch (Startpage)
                {
                    case ReportContentPages.PageOverview:
                        CreateFileWriteStream.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageOverview, Target.Frame2));
                        break;
                    case ReportContentPages.PageAdaption:
                        CreateFileWriteStream.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageAdaption, Target.Frame2));
                        break;
                    case ReportContentPages.PageConfiguration:
                        CreateFileWriteStream.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageConfiguration, Target.Frame2));
                        break;
                    case ReportContentPages.PageDataSet:
                        CreateFileWriteStream.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageDataSet, Target.Frame2));
                        break;
                    case ReportContentPages.PageDownloads:
                        CreateFileWriteStream.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageDownloads, Target.Frame2));
                        break;
                    case ReportContentPages.PageEventMemoryGeneral:
                        CreateFileWriteStream.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageEventMemoryGeneral, Target.Frame2));
                        break;
                    case ReportContentPages.PageHistoryTrace:
                        CreateFileWriteStream.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageHistoryTrace, Target.Frame2));
                        break;
                    case ReportContentPages.PageIdentifikation:
                        CreateFileWriteStream.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageIdentification, Target.Frame2));
                        break;
                    case ReportContentPages.PageKeyData:
                        CreateFileWriteStream.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageKeyData, Target.Frame2));
                        break;
                    case ReportContentPages.PageRuntimeData:
                        CreateFileWriteStream.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageRuntimeData, Target.Frame2));
                        break;
                    case ReportContentPages.PageScourcer:
                        CreateFileWriteStream.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageScourcer, Target.Frame2));
                        break;
                    case ReportContentPages.PageServiceData:
                        CreateFileWriteStream.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageServiceData, Target.Frame2));
                        break;
                    case ReportContentPages.PageSORT:
                        CreateFileWriteStream.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageSORT, Target.Frame2));
                        break;
                    case ReportContentPages.PageStop:
                        CreateFileWriteStream.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageStop, Target.Frame2));
                        break;
                    case ReportContentPages.PageLID0B:
                        CreateFileWriteStream.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageLID0B, Target.Frame2));
                        break;
                    case ReportContentPages.PageEOL:
                        CreateFileWriteStream.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageEOL, Target.Frame2));
                        break;
                }
                // These two closing tags end the middle frameset and the outer frameset. Together
                // with the tag written earlier, they match the three TagFrameset calls above.
                CreateFileWriteStream.WriteLine("</frameset>");
                CreateFileWriteStream.WriteLine("</frameset>");
                CreateFileWriteStream.WriteLine(HTMLWriter.TagHtmlEnde());
                // Needed before returning, because the finally block closes only the FileStream
                // and not the StreamWriter. Without this call, text still buffered in the writer
                // would never reach the file.
                CreateFileWriteStream.Flush();
                // Only ResultIsValid is set; on success PageState and Message keep their default
                // values.
                return new ReportingResult() { ResultIsValid = true };
            }
            catch (Exception ex)
            {
                // Catches everything, including failures in opening the file, such as a missing
                // folder or denied access, as well as failures while writing. The caller has to
                // check ResultIsValid.
                return new ReportingResult() { PageState = ReportPageState.PageIOError, Message = ex.Message.ToString(), ResultIsValid = false };
            }
            finally
            {
                // The null check covers a failure inside the FileStream constructor itself, where
                // nothing was opened.
                if (WriteFileStream != null)
                    WriteFileStream.Close();
            }
        }

        /// <summary>
        /// Overwrites the start page with a fixed layout whose content frame is the event list; the
        /// settings-based start page choice is ignored here. Unlike CreatePage, it writes no
        /// doctype line.
        /// </summary>
        public ReportingResult CreatePageForEventList()
        {
            FileStream WriteFileStream = null;
            StreamWriter CreateFileWriteStream = null;
            try
            {
                WriteFileStream = new FileStream(FilenamePageStart, FileMode.Create, FileAccess.Write);
                CreateFileWriteStream = new StreamWriter(WriteFileStream, HtmlWriterCoding);
                //StreamWrite an das Ende des Filestreams setzen
                CreateFileWriteStream.BaseStream.Seek(0, SeekOrigin.End);
                CreateFileWriteStream.WriteLine(HTMLWriter.TagHtml());
                CreateFileWriteStream.WriteLine(HTMLWriter.TagHead());
                CreateFileWriteStream.WriteLine(HTMLWriter.TagTitle("Event List"));
                CreateFileWriteStream.WriteLine(HTMLWriter.TagHeadEnd());

                //Frames bauen
                CreateFileWriteStream.WriteLine(HTMLWriter.TagFrameset(50, 30, 0, 0));
                CreateFileWriteStream.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageBannerZenririx, Target.Frame1, true));
                CreateFileWriteStream.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageBanner, Target.Frame1, true));
                CreateFileWriteStream.WriteLine(HTMLWriter.TagFrameset(9, 0));
                CreateFileWriteStream.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageContent, Target.Frame3));
                CreateFileWriteStream.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageEventList, Target.Frame2));
                // Fallback text for browsers that do not render frames.
                CreateFileWriteStream.WriteLine(HTMLWriter.TagNoFrame(" Frames are not supported by your browser!"));
                CreateFileWriteStream.WriteLine(HTMLWriter.TagHtmlEnde());
                // Same reason as in CreatePage: the writer is never closed, only its FileStream.
                CreateFileWriteStream.Flush();
                return new ReportingResult() { ResultIsValid = true };
            }
            catch (Exception ex)
            {
                return new ReportingResult() { PageState = ReportPageState.PageIOError, Message = ex.Message.ToString(), ResultIsValid = false };
            }
            finally
            {
                if (WriteFileStream != null)
                    WriteFileStream.Close();
            }
        }

        /// <summary>
        /// Same layout as CreatePageForEventList, with the general event memory page in Frame2.
        /// CreatePage shows this page only when the Event setting wins in GetFirstPageToShow.
        /// </summary>
        public ReportingResult CreatePageForEventMem()
        {
            FileStream WriteFileStream = null;
            StreamWriter CreateFileWriteStream = null;
            try
            {
                WriteFileStream = new FileStream(FilenamePageStart, FileMode.Create, FileAccess.Write);
                CreateFileWriteStream = new StreamWriter(WriteFileStream, HtmlWriterCoding);
                //StreamWrite an das Ende des Filestreams setzen
                CreateFileWriteStream.BaseStream.Seek(0, SeekOrigin.End);
                CreateFileWriteStream.WriteLine(HTMLWriter.TagHtml());
                CreateFileWriteStream.WriteLine(HTMLWriter.TagHead());
                CreateFileWriteStream.WriteLine(HTMLWriter.TagTitle("Event Memory"));
                CreateFileWriteStream.WriteLine(HTMLWriter.TagHeadEnd());

                //Frames bauen
                CreateFileWriteStream.WriteLine(HTMLWriter.TagFrameset(50, 30, 0, 0));
                CreateFileWriteStream.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageBannerZenririx, Target.Frame1, true));
                CreateFileWriteStream.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageBanner, Target.Frame1, true));
                CreateFileWriteStream.WriteLine(HTMLWriter.TagFrameset(9, 0));
                CreateFileWriteStream.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageContent, Target.Frame3));
                // This is the only line that differs from the event list layout besides the title.
                CreateFileWriteStream.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageEventMemoryGeneral, Target.Frame2));
                CreateFileWriteStream.WriteLine(HTMLWriter.TagNoFrame(" Frames are not supported by your browser!"));
                CreateFileWriteStream.WriteLine(HTMLWriter.TagHtmlEnde());
                CreateFileWriteStream.Flush();
                return new ReportingResult() { ResultIsValid = true };
            }
            catch (Exception ex)
            {
                return new ReportingResult() { PageState = ReportPageState.PageIOError, Message = ex.Message.ToString(), ResultIsValid = false };
            }
            finally
            {
                if (WriteFileStream != null)
                    WriteFileStream.Close();
            }
        }

        /// <summary>
        /// Same layout again, with the runtime data page in Frame2 and its own title.
        /// </summary>
        public ReportingResult CreatePageForRuntimeView()
        {
            FileStream WriteFileStream = null;
            StreamWriter CreateFileWriteStream = null;
            try
            {
                WriteFileStream = new FileStream(FilenamePageStart, FileMode.Create, FileAccess.Write);
                CreateFileWriteStream = new StreamWriter(WriteFileStream, HtmlWriterCoding);
                //StreamWrite an das Ende des Filestreams setzen
                CreateFileWriteStream.BaseStream.Seek(0, SeekOrigin.End);
                CreateFileWriteStream.WriteLine(HTMLWriter.TagHtml());
                CreateFileWriteStream.WriteLine(HTMLWriter.TagHead());
                CreateFileWriteStream.WriteLine(HTMLWriter.TagTitle("Runtime data viewer"));
                CreateFileWriteStream.WriteLine(HTMLWriter.TagHeadEnd());

                //Frames bauen
                CreateFileWriteStream.WriteLine(HTMLWriter.TagFrameset(50, 30, 0, 0));
                CreateFileWriteStream.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageBannerZenririx, Target.Frame1, true));
                CreateFileWriteStream.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageBanner, Target.Frame1, true));
                CreateFileWriteStream.WriteLine(HTMLWriter.TagFrameset(9, 0));
                CreateFileWriteStream.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageContent, Target.Frame3));
                // Runtime data is the page that CreatePage would pick only if the Runtime flag
                // were the highest-priority selected flag.
                CreateFileWriteStream.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageRuntimeData, Target.Frame2));
                CreateFileWriteStream.WriteLine(HTMLWriter.TagNoFrame(" Frames are not supported by your browser!"));
                CreateFileWriteStream.WriteLine(HTMLWriter.TagHtmlEnde());
                CreateFileWriteStream.Flush();
                return new ReportingResult() { ResultIsValid = true };
            }
            catch (Exception ex)
            {
                return new ReportingResult() { PageState = ReportPageState.PageIOError, Message = ex.Message.ToString(), ResultIsValid = false };
            }
            finally
            {
                if (WriteFileStream != null)
                    WriteFileStream.Close();
            }
        }


        /// <summary>
        /// Each selected flag overwrites the result of the flags checked before it, so the last
        /// true flag in this sequence wins. The checks therefore run from lowest to highest
        /// priority, with EOL the lowest and Overview the highest. Example: with Runtime and
        /// Service both true, the result is PageServiceData because Service is checked later;
        /// Overview combined with any other flag gives PageOverview.
        /// </summary>
        private ReportContentPages GetFirstPageToShow()
        {
            // Result when no page flag is set at all.
            ReportContentPages CurrentPage = ReportContentPages.PageServiceData;

            // Lowest priority: EOL is the start page only when it is the sole selected flag.
            if (MySettings.AllSettings.ReportingSets.SelectedPages.EOL)
            {
                CurrentPage = ReportContentPages.PageEOL;
            }
            if (MySettings.AllSettings.ReportingSets.SelectedPages.LIDs)
            {
                CurrentPage = ReportContentPages.PageLID0B;
            }
            if (MySettings.AllSettings.ReportingSets.SelectedPages.Scourcer)
            {
                CurrentPage = ReportContentPages.PageScourcer;
            }
            if (MySettings.AllSettings.ReportingSets.SelectedPages.Configuration)
            {
                CurrentPage = ReportContentPages.PageConfiguration;
            }
            if (MySettings.AllSettings.ReportingSets.SelectedPages.Dataset)
            {
                CurrentPage = ReportContentPages.PageDataSet;
            }
            if (MySettings.AllSettings.ReportingSets.SelectedPages.Adaption)
            {
                CurrentPage = ReportContentPages.PageAdaption;
            }
            if (MySettings.AllSettings.ReportingSets.SelectedPages.SORT)
            {
                CurrentPage = ReportContentPages.PageSORT;
            }
            if (MySettings.AllSettings.ReportingSets.SelectedPages.Stoptimes)
            {
                CurrentPage = ReportContentPages.PageStop;
            }
            // Runtime beats every flag checked above it, but Keydata, History, Ident, Service,
            // Event or Overview would replace it.
            if (MySettings.AllSettings.ReportingSets.SelectedPages.Runtime)
            {
                CurrentPage = ReportContentPages.PageRuntimeData;
            }
            if (MySettings.AllSettings.ReportingSets.SelectedPages.Keydata)
            {
                CurrentPage = ReportContentPages.PageKeyData;
            }
            if (MySettings.AllSettings.ReportingSets.SelectedPages.History)
            {
                CurrentPage = ReportContentPages.PageHistoryTrace;
            }
            if (MySettings.AllSettings.ReportingSets.SelectedPages.Ident)
            {
                CurrentPage = ReportContentPages.PageIdentifikation;
            }
            // Service sits between Ident and Event in priority, so it becomes the start page only
            // if neither Event nor Overview is selected. It also matches the default, so the
            // result is the same whether Service is selected alone or no flag is set.
            if (MySettings.AllSettings.ReportingSets.SelectedPages.Service)
            {
                CurrentPage = ReportContentPages.PageServiceData;
            }
            if (MySettings.AllSettings.ReportingSets.SelectedPages.Event)
            {
                CurrentPage = ReportContentPages.PageEventMemoryGeneral;
            }
            // Checked last, so a selected overview always becomes the start page.
            if (MySettings.AllSettings.ReportingSets.SelectedPages.Overview)
            {
                CurrentPage = ReportContentPages.PageOverview;
            }
            return CurrentPage;
        }
    }
}
