/*
 * Writes the report's frameset start page as a UTF-8 HTML file in the given report folder. The
 * constructor reads the user settings once to choose which page the left-target frame opens with,
 * then builds the start page path. CreatePage, CreatePageForEventList and CreatePageForEventMem
 * all write that same file, so whichever runs last decides its content. Each returns a
 * ReportingResult that is valid on success. Any exception while writing turns into an invalid
 * result marked PageIOError instead of being thrown, and the file stream is closed in every case.
 */
using VALLAREX.BasisApplicationLayer.IO.HTML;
using VALLAREX.BasisApplicationLayer.Settings;

using System.IO;
using System.Text;

namespace VALLAREX.Reporter.Pages.VIAB
{
    /// <summary>
    /// Supplies the frameset start page of the report.
    /// </summary>
    public class ReportPageStart
    {
        /// <summary>
        /// Loaded in the constructor and read only by GetFirstPageToShow to pick the start page.
        /// </summary>
        Settings MySettings;
        /// <summary>
        /// UTF-8 is set once in the constructor and shared by all three page writers.
        /// </summary>
        Encoding HtmlWriterCoding;

        string PathHTMLReport      = "";
        /// <summary>
        /// Full path of the start page; all three Create methods write here, so each call replaces
        /// the previous file.
        /// </summary>
        string FilenamePageStart   = "";

        /// <summary>
        /// This initial value is replaced in the constructor by GetFirstPageToShow, which only ever
        /// returns Overview, Identification or EventAndMemory.
        /// </summary>
        ReportContentPages Startpage = ReportContentPages.ServiceData;
        
        /// <summary>
        /// Initializing the report components. Sets all relevant pagenames and path.
        /// </summary>
        /// <param name="path">the path of the report</param>
        public ReportPageStart(string path)
        {
            // Settings must exist before GetFirstPageToShow runs on the next lines, because that
            // method reads MySettings.AllSettings.
            MySettings = new Settings();
            PathHTMLReport = path;
            Startpage      = GetFirstPageToShow();
            
            HtmlWriterCoding = System.Text.Encoding.UTF8;
            
            // Joins the report folder passed to the constructor with the fixed start page file
            // name from ResourceReportFilenames.
            FilenamePageStart   = Path.Combine(PathHTMLReport, ResourceReportFilenames.FilenamePageStart);
            
        }

        /// <summary>
        /// Creates the page containing the links to all session elements.
        /// </summary>
        /// <returns>ReportingResult containing start page setting and information</returns>
        public ReportingResult CreatePage()
        {
            ReportingResult finalResult;

            FileStream startfile = null;
            StreamWriter streamwriter = null;

            try
            {
                // FileMode.Create makes a new file or truncates an existing one, so the page is
                // always rewritten from scratch.
                startfile = new FileStream(FilenamePageStart, FileMode.Create, FileAccess.Write);
                streamwriter = new StreamWriter(startfile, HtmlWriterCoding);
                streamwriter.BaseStream.Seek(0, SeekOrigin.End);

                //Writing Page Contents
                streamwriter.WriteLine(HTMLWriter.Doctype());
                streamwriter.WriteLine(HTMLWriter.TagHtml());
                streamwriter.WriteLine(HTMLWriter.TagHead());
                streamwriter.WriteLine(HTMLWriter.TagTitle("Zenririx Diagnostic ECU Report"));
                streamwriter.WriteLine(HTMLWriter.TagHeadEnd());

                // The outer frameset holds the top banner frame followed by the nested frameset
                // opened below; it is closed by the last of the three literal closing tags.
                streamwriter.WriteLine(HTMLWriter.TagFrameset(50, 0, 0));
                streamwriter.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageBannerZenririx, Target.self, true));

                // The nested frameset contains the inner banner/content group and then the frame
                // chosen by the switch.
                streamwriter.WriteLine(HTMLWriter.TagFrameset(140, 0));
                // The inner frameset groups the banner page and the content page; the literal
                // closing tag right after the content frame ends it.
                streamwriter.WriteLine(HTMLWriter.TagFrameset(33, 0,0));
                streamwriter.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageBanner, Target.self, true));
                streamwriter.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageContent, Target.right));

                streamwriter.WriteLine("</frameset>");

                // Maps the chosen start page to its file name and adds it as the frame targeted
                // left. A ReportContentPages value without a case writes no frame at this spot.
                switch (Startpage)
                {
                    case ReportContentPages.Overview:
                        streamwriter.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageOverview, Target.left));
                        break;
                    
                    case ReportContentPages.Adaption:
                        streamwriter.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageAdaption, Target.left));
                        break;

                    case ReportContentPages.Configuration:
                        streamwriter.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageConfiguration, Target.left));
                        break;

                    case ReportContentPages.DataSet:
                        streamwriter.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageDataSet, Target.left));
                        break;

                    case ReportContentPages.Downloads:
                        streamwriter.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageDownloads, Target.left));
                        break;

                    case ReportContentPages.EventAndMemory:
                        streamwriter.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageEventMemoryGeneral, Target.left));
                        break;

                    case ReportContentPages.HistoryAndTrace:
                        streamwriter.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageHistoryTrace, Target.left));
                        break;

                    case ReportContentPages.Identification:
                        streamwriter.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageIdentification, Target.left));
                        break;

                    case ReportContentPages.KeyDataAndMemory:
                        streamwriter.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageKeyData, Target.left));
                        break;

                    case ReportContentPages.RuntimeData:
                        streamwriter.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageRuntimeData, Target.left));
                        break;

                    case ReportContentPages.Scourcing:
                        streamwriter.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageScourcer, Target.left));
                        break;

                    case ReportContentPages.ServiceData:
                        streamwriter.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageServiceData, Target.left));
                        break;

                    case ReportContentPages.SortNumber:
                        streamwriter.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageSORT, Target.left));
                        break;

                    case ReportContentPages.StopsAndTimes:
                        streamwriter.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageStop, Target.left));
                        break;

                    case ReportContentPages.LID0B:
                        streamwriter.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageLID0B, Target.left));
                        break;

                    case ReportContentPages.Endofline:
                        streamwriter.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageEOL, Target.left));
                        break;
                }
                
                // Closes the frameset opened by TagFrameset(140, 0); the next line closes the
                // outer one, so the three openings above are matched by three literal closing
                // tags.
                streamwriter.WriteLine("</frameset>");

                streamwriter.WriteLine("</frameset>");

                streamwriter.WriteLine(HTMLWriter.TagHtmlEnde());

                // The StreamWriter keeps its own buffer, and the finally block closes only the
                // FileStream. Without this Flush, text still in the writer's buffer would never
                // reach the file, and the page could end up truncated.
                streamwriter.Flush();

                // Only a valid result is set here; PageState and Message keep whatever defaults
                // ReportingResult has.
                finalResult = new ReportingResult();
                finalResult.ResultIsValid = true;
            }
            catch (System.Exception)
            {
                finalResult = new ReportingResult();
                finalResult.ResultIsValid = false;
                finalResult.PageState = ReportPageState.PageIOError;
            }
            finally
            {
                // startfile stays null when the FileStream constructor itself throws, so the null
                // check keeps finally from raising a second exception.
                if (startfile != null)
                {
                    startfile.Close();
                }
            }
            return finalResult;
        }

        /// <summary>
        /// Creates content page for event list.
        /// </summary>
        /// <returns>ReportingResult containing page creation setting and information</returns>
        public ReportingResult CreatePageForEventList()
        {
            // Writes to the same start page file as CreatePage, so calling this afterwards
            // replaces the normal frameset with the event list layout.
            ReportingResult finalResult;

            FileStream startfile = null;
            StreamWriter streamwriter = null;

            try
            {
                startfile = new FileStream(FilenamePageStart, FileMode.Create, FileAccess.Write);
                streamwriter = new StreamWriter(startfile, HtmlWriterCoding);
                streamwriter.BaseStream.Seek(0, SeekOrigin.End);

                //Writing Page Contents
                streamwriter.WriteLine(HTMLWriter.TagHtml());
                streamwriter.WriteLine(HTMLWriter.TagHead());
                streamwriter.WriteLine(HTMLWriter.TagTitle("Event List"));
                streamwriter.WriteLine(HTMLWriter.TagHeadEnd());

                // The four-value outer frameset stacks both banner frames, followed by a nested
                // frameset holding the content frame and the event list frame.
                streamwriter.WriteLine(HTMLWriter.TagFrameset(50, 30, 0, 0));
                streamwriter.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageBannerZenririx, Target.self, true));
                streamwriter.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageBanner, Target.self, true));

                streamwriter.WriteLine(HTMLWriter.TagFrameset(9, 0));
                streamwriter.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageContent, Target.right));
                // The event list page is opened in the left-target frame, where CreatePage puts
                // the selected start page.
                streamwriter.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageEventList, Target.left));

                // Adds fallback text that browsers show when they cannot display frames.
                streamwriter.WriteLine(HTMLWriter.TagNoFrame(" Frames are not supported by your browser!"));

                streamwriter.WriteLine(HTMLWriter.TagHtmlEnde());

                streamwriter.Flush();

                finalResult = new ReportingResult();
                finalResult.ResultIsValid = true;
            }
            catch (System.Exception)
            {
                finalResult = new ReportingResult();
                finalResult.ResultIsValid = false;
                finalResult.PageState = ReportPageState.PageIOError;
            }
            finally
            {
                if (startfile != null)
                {
                    startfile.Close();
                }
            }
            
            return finalResult;
        }

        /// <summary>
        /// Creates content page for event memory.
        /// </summary>
        /// <returns>ReportingResult containing page creation setting and information</returns>
        public ReportingResult CreatePageForEventMem()
        {
            // Builds the same layout as CreatePageForEventList, with the event memory overview
            // page in the left-target frame. This is the same file CreatePage uses when the start
            // page is EventAndMemory.
            ReportingResult finalResult;

            FileStream startfile = null;
            StreamWriter streamwriter = null;

            try
            {
                startfile = new FileStream(FilenamePageStart, FileMode.Create, FileAccess.Write);
                streamwriter = new StreamWriter(startfile, HtmlWriterCoding);
                streamwriter.BaseStream.Seek(0, SeekOrigin.End);

                //Writing Page Contents
                streamwriter.WriteLine(HTMLWriter.TagHtml());
                streamwriter.WriteLine(HTMLWriter.TagHead());
                streamwriter.WriteLine(HTMLWriter.TagTitle("Event Memory"));
                streamwriter.WriteLine(HTMLWriter.TagHeadEnd());

                streamwriter.WriteLine(HTMLWriter.TagFrameset(50, 30, 0, 0));
                streamwriter.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageBannerZenririx, Target.self, true));
                streamwriter.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageBanner, Target.self, true));

                streamwriter.WriteLine(HTMLWriter.TagFrameset(9, 0));
                streamwriter.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageContent, Target.right));
                streamwriter.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageEventMemoryGeneral, Target.left));

                streamwriter.WriteLine(HTMLWriter.TagNoFrame(" Frames are not supported by your browser!"));

                streamwriter.WriteLine(HTMLWriter.TagHtmlEnde());

                streamwriter.Flush();

                finalResult = new ReportingResult();
                finalResult.ResultIsValid = true;
            }
            catch (System.Exception e)
            {
                finalResult = new ReportingResult();
                finalResult.PageState = ReportPageState.PageIOError;
                finalResult.Message = e.Message.ToString();
                finalResult.ResultIsValid = false;
            }
            finally
            {
                if (startfile != null)
                {
                    startfile.Close();
                }
            }
            
            return finalResult;
        }

        /// <summary>
        /// Selects the start page for the report, based on the user's settings (selected pages in the reporting maske)
        /// </summary>
        /// <returns></returns>
        private ReportContentPages GetFirstPageToShow()
        {
            // Overview is the fallback when none of the three page flags below is selected.
            ReportContentPages frameleftPage = ReportContentPages.Overview;

            // The checks run in order, and each later match overrides an earlier one, so the
            // precedence is Overview, then Event, then Ident. For example, Ident and Event both
            // selected gives EventAndMemory, all three selected gives Overview, and Ident alone
            // gives Identification.
            if (MySettings.AllSettings.ReportingSets.SelectedPages.Ident)
            {
                frameleftPage = ReportContentPages.Identification;
            }

            if (MySettings.AllSettings.ReportingSets.SelectedPages.Event)
            {
                frameleftPage = ReportContentPages.EventAndMemory;
            }

            if (MySettings.AllSettings.ReportingSets.SelectedPages.Overview)
            {
                frameleftPage = ReportContentPages.Overview;
            }

            return frameleftPage;
        }
    }
}
