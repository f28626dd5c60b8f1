/*
 * Writes the navigation page of an HTML report into one file under the folder given to the
 * constructor. CreatePage builds a table of link rows to the overview, identification and event
 * memory pages, and adds each page's rows only when the settings select that page. The two event
 * methods instead write one stored HTML block as the whole file. All three methods overwrite the
 * same file, so the last call decides its content. Failures come back as a ReportingResult with
 * PageIOError rather than as exceptions.
 */
using System;
using System.IO;
using System.Text;
using System.Drawing;

using VALLAREX.BasisApplicationLayer.Settings;

using VALLAREX.BasisApplicationLayer.IO;
using VALLAREX.BasisApplicationLayer.IO.HTML;

using VALLAREX.Reporter.Pages;

namespace VALLAREX.Reporter.Pages.VIAB
{
    /// <summary>
    /// Has no access modifier, so it is internal and visible only inside its own assembly.
    /// </summary>
    class ReportPageContent
    {
        /// <summary>
        /// Created in the constructor and read only by CreatePage, which uses it to decide which
        /// link rows to write.
        /// </summary>
        private Settings objSettings = null;
        private Encoding HtmlWriterCoding = null;

        private string FilenamePageContent = "";
        private string PathHTMLReport = "";

        private string[] Fontlist = new string[]{"Verdana", "Arial"};

        public ReportPageContent(string path)
        {
            PathHTMLReport = path;
            this.HtmlWriterCoding = Encoding.UTF8;
            // The single output path shared by all three create methods.
            this.FilenamePageContent = Path.Combine(PathHTMLReport , ResourceReportFilenames.FilenamePageContent);

            this.objSettings = new Settings();
        }

        /// <summary>
        /// This methods builds up the content page of the ECU report
        /// </summary>
        public ReportingResult CreatePage()
        {
            System.IO.FileStream streamPageContent = null;
            System.IO.StreamWriter Htmlstreamwriter = null;

            try
            {
                // create filestream for page content
                streamPageContent = new System.IO.FileStream(FilenamePageContent, System.IO.FileMode.Create, System.IO.FileAccess.Write);

                // create streamwriter for page content
                Htmlstreamwriter = new System.IO.StreamWriter(streamPageContent, HtmlWriterCoding);
                // FileMode.Create has emptied the file, so this seek leaves the position at zero.
                Htmlstreamwriter.BaseStream.Seek(0, System.IO.SeekOrigin.End);

                Htmlstreamwriter.WriteLine(HTMLWriter.TagHtml());
                Htmlstreamwriter.WriteLine(HTMLWriter.TagHead());

                    Htmlstreamwriter.WriteLine(HTMLWriter.TagTitle("Zenririx Diagnostic Tools ECU Report"));
                    // The resource block HtmlCodeStyleFunctionSheet is placed inside the head, so
                    // it must be written before TagHeadEnd.
                    Htmlstreamwriter.WriteLine(HTMLWriter.Text(ResourceReportHTMLCode.HtmlCodeStyleFunctionSheet));

                Htmlstreamwriter.WriteLine(HTMLWriter.TagHeadEnd());

                // No HTMLWriter call opens the body. The resource HTMLCodeContentJSBodyTag is
                // written where it would go, and TagBodyEnd near the end closes the body.
                Htmlstreamwriter.WriteLine(HTMLWriter.Text(ResourceReportHTMLCode.HTMLCodeContentJSBodyTag));

                // One table holds every row. Each row is a narrow cell in the darker colour
                // followed by a wider cell in the lighter colour, so new rows should copy this
                // pattern to keep the columns aligned.
                Htmlstreamwriter.WriteLine(HTMLWriter.TagTable(140, false, 100, true, 0, 0, 0));
                    // Header row with an empty right cell, written whatever the settings are.
                    Htmlstreamwriter.WriteLine(HTMLWriter.TagTableTR(Alignment.Left));
                        Htmlstreamwriter.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(194,194,224), 9, true));
                        Htmlstreamwriter.WriteLine(HTMLWriter.TagTableTDEnd());
                        Htmlstreamwriter.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243), 131, 10, Valignment.Bottom, true));
                        Htmlstreamwriter.WriteLine(HTMLWriter.TagTableTDEnd());
                    Htmlstreamwriter.WriteLine(HTMLWriter.TagTableTREnd());

                // Each selected page adds two rows: first a link whose caption is a resource HTML
                // block, then a text link to the same file. Both links use Target.BOTTOM, the
                // value the start page gives its lower frame. Rows always come in the fixed order
                // Overview, Identification, Event Memory.
                if (objSettings.AllSettings.ReportingSets.SelectedPages.Overview == true)
                {
                    Htmlstreamwriter.WriteLine(HTMLWriter.TagTableTR(Alignment.Left));
                        Htmlstreamwriter.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(194,194,224), 9, true));
                        Htmlstreamwriter.WriteLine(HTMLWriter.TagTableTDEnd());
                        // This cell is bottom aligned and the next row's cell is top aligned,
                        // which keeps the two links of one page next to each other.
                        Htmlstreamwriter.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(231,231,243), 131, 85, Valignment.Bottom, true));
                            Htmlstreamwriter.WriteLine(HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageOverview,
                                                                          ResourceReportHTMLCode.HTMLCodeContentJSOverviewTag,
                                                                          Target.BOTTOM));
                        Htmlstreamwriter.WriteLine(HTMLWriter.TagTableTDEnd());
                    Htmlstreamwriter.WriteLine(HTMLWriter.TagTableTREnd());

                    Htmlstreamwriter.WriteLine(HTMLWriter.TagTableTR(Alignment.Left));
                        Htmlstreamwriter.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(194,194,224),  9, true));
                        Htmlstreamwriter.WriteLine(HTMLWriter.TagTableTDEnd());
                        Htmlstreamwriter.WriteLine(HTMLWriter.TagTableTD( Color.FromArgb(231,231,243), 131, 30, Valignment.Top, true));
                            Htmlstreamwriter.WriteLine(HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageOverview,
                                                                          "<font size='2'>Overview",
                                                                          Target.BOTTOM));
                        Htmlstreamwriter.WriteLine(HTMLWriter.TagTableTDEnd());
                    Htmlstreamwriter.WriteLine(HTMLWriter.TagTableTREnd());
                }

                // Same two-row pattern as the overview block, linking to the identification page.
                if (objSettings.AllSettings.ReportingSets.SelectedPages.Ident == true)
                {
                    Htmlstreamwriter.WriteLine(HTMLWriter.TagTableTR(Alignment.Left));
                        Htmlstreamwriter.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(194,194,224),  9, true));
                        Htmlstreamwriter.WriteLine(HTMLWriter.TagTableTDEnd());
                        Htmlstreamwriter.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(231,231,243), 131, 85, Valignment.Bottom, true));
                            Htmlstreamwriter.WriteLine(HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageIdentification,
                                                                          ResourceReportHTMLCode.HTMLCodeContentJSIdentificationTag,
                                                                          Target.BOTTOM));
                        Htmlstreamwriter.WriteLine(HTMLWriter.TagTableTDEnd());
                    Htmlstreamwriter.WriteLine(HTMLWriter.TagTableTREnd());

                    Htmlstreamwriter.WriteLine(HTMLWriter.TagTableTR(Alignment.Left));
                        Htmlstreamwriter.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(194,194,224),  9, true));
                        Htmlstreamwriter.WriteLine(HTMLWriter.TagTableTDEnd());
                        Htmlstreamwriter.WriteLine(HTMLWriter.TagTableTD( Color.FromArgb(231,231,243), 131, 30, Valignment.Top, true));
                            Htmlstreamwriter.WriteLine(HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageIdentification,
                                                                          "<font size='2'>Identification",
                                                                          Target.BOTTOM));
                        Htmlstreamwriter.WriteLine(HTMLWriter.TagTableTDEnd());
                    Htmlstreamwriter.WriteLine(HTMLWriter.TagTableTREnd());
                }

                // Same pattern again, linking to the general event memory file, which is also the
                // page the start page shows when event memory is the first page.
                if (objSettings.AllSettings.ReportingSets.SelectedPages.Event == true)
                {
                    Htmlstreamwriter.WriteLine(HTMLWriter.TagTableTR(Alignment.Left));
                        Htmlstreamwriter.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(194,194,224),  9, true));
                        Htmlstreamwriter.WriteLine(HTMLWriter.TagTableTDEnd());
                        Htmlstreamwriter.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(231,231,243), 131, 85, Valignment.Bottom, true));
                            Htmlstreamwriter.WriteLine(HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageEventMemoryGeneral,
                                                                          ResourceReportHTMLCode.HTMLCodeContentJSEventMemTag,
                                                                          Target.BOTTOM));
                        Htmlstreamwriter.WriteLine(HTMLWriter.TagTableTDEnd());
                    Htmlstreamwriter.WriteLine(HTMLWriter.TagTableTREnd());

                    Htmlstreamwriter.WriteLine(HTMLWriter.TagTableTR(Alignment.Left));
                        Htmlstreamwriter.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(194,194,224),  9, true));
                        Htmlstreamwriter.WriteLine(HTMLWriter.TagTableTDEnd());
                        Htmlstreamwriter.WriteLine(HTMLWriter.TagTableTD( Color.FromArgb(231,231,243), 131, 30, Valignment.Top, true));
                            Htmlstreamwriter.WriteLine(HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageEventMemoryGeneral,
                                                                          "<font size='2'>Event Memory",
                                                                          Target.BOTTOM));
                        Htmlstreamwriter.WriteLine(HTMLWriter.TagTableTDEnd());
                    Htmlstreamwriter.WriteLine(HTMLWriter.TagTableTREnd());
                }

                // Closing row with empty cells, written after the optional rows. When no page is
                // selected, the table holds only this row and the header row.
                Htmlstreamwriter.WriteLine(HTMLWriter.TagTableTR(Alignment.Left));
                 Htmlstreamwriter.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(194,194,224),  9, true));
                 Htmlstreamwriter.WriteLine(HTMLWriter.TagTableTDEnd());
                 Htmlstreamwriter.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(231,231,243), 131, true));
                 Htmlstreamwriter.WriteLine(HTMLWriter.TagTableTDEnd());
                Htmlstreamwriter.WriteLine(HTMLWriter.TagTableTREnd());

                // Closing tags are written from the inside out: table, then body, then html.
                Htmlstreamwriter.WriteLine(HTMLWriter.TagFontEnde());
                Htmlstreamwriter.WriteLine(HTMLWriter.TagTableEnd());
                Htmlstreamwriter.WriteLine(HTMLWriter.TagBodyEnd());
                Htmlstreamwriter.WriteLine(HTMLWriter.TagHtmlEnde());

                // The finally block closes only the FileStream, so without this flush, text
                // buffered in the StreamWriter would be lost.
                Htmlstreamwriter.Flush();

                return new ReportingResult{ResultIsValid=true};
            }
            catch(Exception)
            {
                // Catches any exception but drops its text, so Message keeps the empty string set
                // by ReportingResult's constructor. CreatePageForEventMem, by contrast, passes the
                // exception message on.
                return new ReportingResult{ResultIsValid=false, PageState=ReportPageState.PageIOError};
            }
            finally
            {
                // Null when the FileStream constructor itself failed, and then there is nothing to
                // close.
                if (streamPageContent != null)
                {
                    streamPageContent.Close();
                }
            }
        }

        /// <summary>
        /// This methods builds up the content 
        /// page of the event list
        /// </summary>
        public ReportingResult CreatePageForEventList()
        {
            System.IO.FileStream streamPageContent = null;
            System.IO.StreamWriter Htmlstreamwriter = null;

            try
            {
                // create filestream for page content
                streamPageContent = new System.IO.FileStream(FilenamePageContent, System.IO.FileMode.Create, System.IO.FileAccess.Write);

                // create streamwriter for page content
                Htmlstreamwriter = new System.IO.StreamWriter(streamPageContent, HtmlWriterCoding);
                Htmlstreamwriter.BaseStream.Seek(0, System.IO.SeekOrigin.End);

                // The whole file is one resource block with no HTMLWriter tags or settings
                // involved, so this page does not depend on which pages are selected.
                Htmlstreamwriter.WriteLine(HTMLWriter.Text(ResourceReportHTMLCode.HTMLCodePageContentEventList));

                Htmlstreamwriter.Flush();

                return new ReportingResult{ResultIsValid=true};
            }
            catch(Exception)
            {
                // As in CreatePage, the exception message is not passed on to the caller.
                return new ReportingResult{ResultIsValid=false, PageState=ReportPageState.PageIOError};
            }
            finally
            {
                if (streamPageContent != null)
                {
                    streamPageContent.Close();
                }
            }
        }

        /// <summary>
        /// This methods builds up the content 
        /// page of the event memory
        /// </summary>
        public ReportingResult CreatePageForEventMem()
        {
            System.IO.FileStream streamPageContent = null;
            System.IO.StreamWriter Htmlstreamwriter = null;

            try
            {
                // create filestream for page content
                streamPageContent = new System.IO.FileStream(FilenamePageContent, System.IO.FileMode.Create, System.IO.FileAccess.Write);

                // create streamwriter for page content
                Htmlstreamwriter = new System.IO.StreamWriter(streamPageContent, HtmlWriterCoding);
                Htmlstreamwriter.BaseStream.Seek(0, System.IO.SeekOrigin.End);

                // Writes the same resource as CreatePageForEventList, so both methods produce an
                // identical file; this one differs only in returning the exception message on
                // failure.
                Htmlstreamwriter.WriteLine(HTMLWriter.Text(ResourceReportHTMLCode.HTMLCodePageContentEventList));

                Htmlstreamwriter.Flush();

                return new ReportingResult{ResultIsValid=true};
            }
            catch(Exception ex)
            {
                return new ReportingResult{PageState=ReportPageState.PageIOError, Message=ex.Message.ToString(), ResultIsValid=false};
            }
            finally
            {
                if (streamPageContent != null)
                {
                    streamPageContent.Close();
                }
            }
        }
    }
}
