/*
 * Writes the frameset page that opens an HTML report into a single file under the report folder
 * passed to the constructor, in one of three layouts. The constructor reads the settings once and
 * picks which content page the main layout shows first. CreatePage uses that choice, while the
 * event list and event memory layouts always name a fixed page. All three create methods overwrite
 * the same file, so only the layout written last remains. Failures do not throw: each method
 * returns a ReportingResult that is valid on success, or PageIOError with the exception text.
 */
using System;
using System.IO;
using System.Text;

using VALLAREX.BasisApplicationLayer.Settings;

using VALLAREX.BasisApplicationLayer.IO;
using VALLAREX.BasisApplicationLayer.IO.HTML;

using VALLAREX.Reporter.Pages;

namespace VALLAREX.Reporter.Pages.DIWAhybrid
{
    public class ReportPageStart
    {
        /// <summary>
        /// Read only by GetFirstPageToShow, so it must be assigned before that call; the
        /// constructor does this.
        /// </summary>
        private Settings MySettings = null;
        private Encoding HtmlWriterCoding = null;

        /// <summary>
        /// Holds PageDescription only until the constructor replaces it with GetFirstPageToShow's
        /// result, which is always one of the three pages the switch in CreatePage handles.
        /// </summary>
        private ReportContentPages Startpage = ReportContentPages.PageDescription;
        /// <summary>
        /// Full path of the output file, built once in the constructor; every create method writes
        /// to this one path.
        /// </summary>
        private string FilenamePageStart = "";
        private string PathHTMLReport = "";

        /// <summary>
        /// constructor
        /// </summary>
        public ReportPageStart(string path)
        {
            // Must come before GetFirstPageToShow below, which reads the selected pages from this
            // object; in the other order it would dereference null.
            MySettings = new Settings();
            PathHTMLReport = path;
            Startpage = GetFirstPageToShow();
            
            this.HtmlWriterCoding    = Encoding.UTF8;
            this.FilenamePageStart   = Path.Combine(PathHTMLReport , ResourceReportFilenames.FilenamePageStart);
        }

        /// <summary>
        /// This methods builds up the start page of the ECU report, by dividing the screen 
        /// in several frames, and loading the content.
        /// </summary>
        public ReportingResult CreatePage()
        {
            System.IO.FileStream streamPageStart = null;
            System.IO.StreamWriter Htmlstreamwriter = null;

            // Any exception from opening or writing the file becomes a PageIOError result in the
            // catch below, so callers must check ResultIsValid rather than catch.
            try
            {
                // create filestream for page start
                streamPageStart = new System.IO.FileStream(FilenamePageStart, System.IO.FileMode.Create, System.IO.FileAccess.Write);

                // create streamwriter for page start
                Htmlstreamwriter = new System.IO.StreamWriter(streamPageStart, HtmlWriterCoding);
                // FileMode.Create leaves the file empty, so seeking to its end keeps the position
                // at zero and the page is written from the start.
                Htmlstreamwriter.BaseStream.Seek(0, System.IO.SeekOrigin.End);

                //Beginn HTML
                Htmlstreamwriter.WriteLine(HTMLWriter.Doctype());
                Htmlstreamwriter.WriteLine(HTMLWriter.TagHtml());
                Htmlstreamwriter.WriteLine(HTMLWriter.TagHead());
                Htmlstreamwriter.WriteLine(HTMLWriter.TagTitle("Zenririx Diagnostic ECU Report"));
                Htmlstreamwriter.WriteLine(HTMLWriter.TagHeadEnd());

                // Three framesets are opened, here and at the two nested calls below. They are
                // closed once after the inner frames and twice after the switch, so any added
                // frameset needs its own closing line.
                Htmlstreamwriter.WriteLine( HTMLWriter.TagFrameset(50, 0, 0) );

                Htmlstreamwriter.WriteLine( HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageBannerZenririx, Target.INTERN, true) );

                Htmlstreamwriter.WriteLine( HTMLWriter.TagFrameset(140, 0) );

                // The innermost frameset holds the second banner and the navigation page. The
                // navigation page's links use Target.BOTTOM, the same value given to the frame the
                // switch writes below.
                Htmlstreamwriter.WriteLine( HTMLWriter.TagFrameset(33, 0, 0) );
                Htmlstreamwriter.WriteLine( HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageBanner, Target.INTERN, true) );
                Htmlstreamwriter.WriteLine( HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageContent, Target.RIGHT) );

                Htmlstreamwriter.WriteLine("</frameset>");

                // Chooses the document of the remaining frame from the start page fixed in the
                // constructor. A value with no case writes no frame here, so a new start page
                // needs its own case.
                switch(Startpage)
                {
                    case ReportContentPages.PageIdentification:
                          Htmlstreamwriter.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageIdentification, Target.BOTTOM));
                          break;

                    case ReportContentPages.PageEventMemory:
                          Htmlstreamwriter.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageEventMemoryGeneral, Target.BOTTOM) );
                          break;

                    case ReportContentPages.PageOverview:
                          Htmlstreamwriter.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageOverview, Target.BOTTOM) );
                          break;
                }

                Htmlstreamwriter.WriteLine("</frameset>");
                Htmlstreamwriter.WriteLine("</frameset>");

                // end of HTML file
                Htmlstreamwriter.WriteLine(HTMLWriter.TagHtmlEnde());

                // Needed because the finally block closes only the FileStream and not the writer;
                // without it, text still buffered in the StreamWriter would never reach the file.
                Htmlstreamwriter.Flush();

                return new ReportingResult{ResultIsValid=true};
            }
            catch(Exception ex)
            {
                // Any exception type, not only I/O errors, is reported as PageIOError with its
                // message, and the file may be left partly written.
                return new ReportingResult{ResultIsValid=false, PageState=ReportPageState.PageIOError, Message=ex.Message.ToString()};
            }
            finally
            {
                // The stream stays null when the FileStream constructor itself threw, and then
                // there is nothing to close.
                if (streamPageStart != null)
                {
                    streamPageStart.Close();
                }
            }
        }

        /// <summary>
        /// This methods builds up the startpage
        /// of the complete event list.
        /// </summary>
        public ReportingResult CreatePageForEventList()
        {
            System.IO.FileStream streamPageStart = null;
            System.IO.StreamWriter Htmlstreamwriter = null;

            try
            {
                // create filestream for page start
                streamPageStart = new System.IO.FileStream(FilenamePageStart, System.IO.FileMode.Create, System.IO.FileAccess.Write);

                // create streamwriter for page start
                Htmlstreamwriter = new System.IO.StreamWriter(streamPageStart, HtmlWriterCoding);
                // Same empty-file seek as in CreatePage, so writing starts at position zero.
                Htmlstreamwriter.BaseStream.Seek(0, System.IO.SeekOrigin.End);

                Htmlstreamwriter.WriteLine(HTMLWriter.TagHtml());
                Htmlstreamwriter.WriteLine(HTMLWriter.TagHead());
                Htmlstreamwriter.WriteLine(HTMLWriter.TagTitle("Event List"));
                Htmlstreamwriter.WriteLine(HTMLWriter.TagHeadEnd());

                // Unlike CreatePage, both banners are rows of one outer frameset, and the nested
                // frameset pairs the navigation page with the fixed event list page, so the
                // settings have no effect.
                Htmlstreamwriter.WriteLine( HTMLWriter.TagFrameset(50, 30, 0, 0) );

                Htmlstreamwriter.WriteLine( HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageBannerZenririx, Target.INTERN, true) );
                Htmlstreamwriter.WriteLine( HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageBanner, Target.INTERN, true) );

                Htmlstreamwriter.WriteLine( HTMLWriter.TagFrameset(9, 0) );

                Htmlstreamwriter.WriteLine( HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageContent, Target.RIGHT) );
                Htmlstreamwriter.WriteLine( HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageEventList, Target.BOTTOM) );

                // Fallback text for browsers without frame support, written after the frames.
                Htmlstreamwriter.WriteLine(HTMLWriter.TagNoFrame(" Frames are not supported by your browser!"));

                // end of HTML file
                Htmlstreamwriter.WriteLine(HTMLWriter.TagHtmlEnde());

                // Flushed for the same reason as in CreatePage, because only the FileStream is
                // closed in finally.
                Htmlstreamwriter.Flush();

                return new ReportingResult{ResultIsValid=true};
            }
            catch(Exception ex)
            {
                return new ReportingResult{ResultIsValid=false, PageState=ReportPageState.PageIOError, Message=ex.Message.ToString()};
            }
            finally
            {
                if (streamPageStart != null)
                {
                    streamPageStart.Close();
                }
            }
        }

        /// <summary>
        /// This methods builds up the startpage
        /// of the event memory.
        /// </summary>
        public ReportingResult CreatePageForEventMem()
        {
            System.IO.FileStream streamPageStart = null;
            System.IO.StreamWriter Htmlstreamwriter = null;

            try
            {
                // create filestream for page start
                streamPageStart = new System.IO.FileStream(FilenamePageStart, System.IO.FileMode.Create, System.IO.FileAccess.Write);

                // create streamwriter for page start
                Htmlstreamwriter = new System.IO.StreamWriter(streamPageStart, HtmlWriterCoding);
                Htmlstreamwriter.BaseStream.Seek(0, System.IO.SeekOrigin.End);

                Htmlstreamwriter.WriteLine(HTMLWriter.TagHtml());
                Htmlstreamwriter.WriteLine(HTMLWriter.TagHead());
                Htmlstreamwriter.WriteLine(HTMLWriter.TagTitle("Event Memory"));
                Htmlstreamwriter.WriteLine(HTMLWriter.TagHeadEnd());

                // Same layout as CreatePageForEventList; only the title and the document of the
                // lower frame differ.
                Htmlstreamwriter.WriteLine( HTMLWriter.TagFrameset(50, 30, 0, 0) );

                Htmlstreamwriter.WriteLine( HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageBannerZenririx, Target.INTERN, true) );
                Htmlstreamwriter.WriteLine( HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageBanner, Target.INTERN, true) );

                Htmlstreamwriter.WriteLine( HTMLWriter.TagFrameset(9, 0) );

                Htmlstreamwriter.WriteLine( HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageContent, Target.RIGHT) );
                // The general event memory page, which is the same document CreatePage shows when
                // PageEventMemory is the start page.
                Htmlstreamwriter.WriteLine( HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageEventMemoryGeneral, Target.BOTTOM) );

                Htmlstreamwriter.WriteLine(HTMLWriter.TagNoFrame(" Frames are not supported by your browser!"));

                // end of HTML file
                Htmlstreamwriter.WriteLine(HTMLWriter.TagHtmlEnde());

                Htmlstreamwriter.Flush();
                return new ReportingResult{ResultIsValid=true};
            }
            catch(Exception ex)
            {
                return new ReportingResult{PageState=ReportPageState.PageIOError, Message=ex.Message.ToString(), ResultIsValid=false};
            }
            finally
            {
                if (streamPageStart != null)
                {
                    streamPageStart.Close();
                }
            }
        }

        /// <summary>
        /// This methods find out which page
        /// should the first activ one, when opening the report.
        /// </summary>
        private ReportContentPages GetFirstPageToShow()
        {
            // Overview is the default, so it stays when no page is selected. The checks below run
            // in order, and each later match overwrites the earlier one.
            ReportContentPages firstpage = ReportContentPages.PageOverview;

            if(MySettings.AllSettings.ReportingSets.SelectedPages.Ident == true)
            {
                firstpage = ReportContentPages.PageIdentification;
            }

            if(MySettings.AllSettings.ReportingSets.SelectedPages.Event == true)
            {
                firstpage = ReportContentPages.PageEventMemory;
            }

            // Checked last, so it wins over Event, which in turn wins over Ident. Example: Ident
            // true, Event true, Overview false gives PageEventMemory; all three true gives
            // PageOverview.
            if(MySettings.AllSettings.ReportingSets.SelectedPages.Overview == true)
            {
                firstpage = ReportContentPages.PageOverview;
            }
            return firstpage;
        }
    }
}
