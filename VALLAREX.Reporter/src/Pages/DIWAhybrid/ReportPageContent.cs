/*
 * Builds the content page of an HTML report, a UTF-8 file at a path fixed in the constructor,
 * which links to the other report pages. CreatePage writes a complete HTML document. It has a head
 * with a title and a style sheet, a body opening taken from resources, and a table whose link rows
 * depend on the page selections read from Settings at the time of the call. The two event methods
 * instead write one prepared markup block from ResourceReportHTMLCode. Each method overwrites the
 * same file, flushes, closes the stream in finally and returns a ReportingResult, turning any
 * exception into PageIOError with its message.
 */
using System;
using System.Drawing;
using System.IO;
using VALLAREX.BasisApplicationLayer.IO.HTML;
using VALLAREX.BasisApplicationLayer.Settings;

namespace VALLAREX.Reporter.Pages.DIWAhybrid
{
    internal class ReportPageContent
    {
        /// <summary>
        /// A Settings instance is created once per object. Its page selections are read only when
        /// CreatePage runs, not in the constructor.
        /// </summary>
        private Settings objSettings;
        private System.Text.Encoding HtmlWriterCoding;
        private string FilenamePageContent = "";
        private string PathHTMLReport = "";
        string[] Fontlist = { "Verdana", "Arial" };
        /// <summary>
        /// Path.Combine throws if path is null, so a null folder fails at construction. A missing
        /// folder is not detected here and surfaces later as a PageIOError from the Create methods.
        /// </summary>
        public ReportPageContent(string path)
        {
            PathHTMLReport = path;
            HtmlWriterCoding = System.Text.Encoding.UTF8;
            FilenamePageContent = System.IO.Path.Combine(
                                                    PathHTMLReport,
                                                    ResourceReportFilenames.FilenamePageContent);
            objSettings = new Settings();
        }
        /// <summary>
        /// Rows are written in a fixed order. First comes one leading row with empty cells. Then
        /// each selected page adds two rows, in the order Overview, Service Data, Identification,
        /// Event Memory. One closing row ends the table. With no page selected, the table holds
        /// only the leading and closing rows.
        /// </summary>
        public ReportingResult CreatePage()
        {
            FileStream FS = null;
            StreamWriter SWriterHTML = null;
            try
            {
                // FileMode.Create truncates any existing content page. If this constructor throws,
                // FS stays null and the finally skips the close.
                FS = new FileStream(FilenamePageContent,
                                            FileMode.Create,
                                            FileAccess.Write);
                SWriterHTML = new StreamWriter(FS, HtmlWriterCoding);
                // The file was just truncated, so this seek lands at position 0 and writing starts
                // at the top.
                SWriterHTML.BaseStream.Seek(0, SeekOrigin.End);
                SWriterHTML.WriteLine(HTMLWriter.TagHtml());
                SWriterHTML.WriteLine(HTMLWriter.TagHead());
                SWriterHTML.WriteLine(
                        HTMLWriter.TagTitle("Zenririx Diagnostic Tools ECU Report"));
                SWriterHTML.WriteLine(HTMLWriter.Text(ResourceReportHTMLCode.HtmlCodeStyleFunctionSheet));
                SWriterHTML.WriteLine(HTMLWriter.TagHeadEnd());

                // The body opening tag is written as-is from a resource, and TagBodyEnd near the
                // end closes it. If either one changes, the two must stay paired.
                SWriterHTML.WriteLine(HTMLWriter.Text(ResourceReportHTMLCode.HTMLCodeContentJSBodyTag));

                // The table and cell size arguments are passed straight to HTMLWriter. Every row
                // pairs a first cell colored (194, 194, 224) with a second cell colored (231, 231,
                // 243), so all rows share the same two-column shape.
                SWriterHTML.WriteLine(
                    HTMLWriter.TagTable(140, false,
                                        100, true,
                                        0, 0, 0));
                // This leading row has two empty cells and is written whatever the settings
                // select.
                SWriterHTML.WriteLine(
                    HTMLWriter.TagTableTR(Alignment.Left));
                SWriterHTML.WriteLine(
                    HTMLWriter.TagTableTD(Color.FromArgb(194, 194, 224),
                                            9, true));
                SWriterHTML.WriteLine(HTMLWriter.TagTableTDEnd());
                SWriterHTML.WriteLine(
                    HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243),
                                            131, 10, Valignment.Middle, true));
                SWriterHTML.WriteLine(HTMLWriter.TagTableTDEnd());
                SWriterHTML.WriteLine(HTMLWriter.TagTableTREnd());
                // Each selected page adds two rows linking to the same page file. The first row's
                // cell holds that page's resource markup as link content, and the second row's
                // cell holds a text label. Both links target ContentIFrame, so the linked page
                // opens in that named frame.
                if (objSettings.AllSettings.ReportingSets.SelectedPages.Overview)
                {
                    SWriterHTML.WriteLine(
                        HTMLWriter.TagTableTR(Alignment.Left));
                    SWriterHTML.WriteLine(
                        HTMLWriter.TagTableTD(Color.FromArgb(194, 194, 224),
                                                9, true));
                    SWriterHTML.WriteLine(HTMLWriter.TagTableTDEnd());
                    // This cell takes 85 and Valignment.Middle, while the label cell below takes
                    // 30 and Valignment.Top. The same two pairs of values repeat in every page
                    // block.
                    SWriterHTML.WriteLine(
                        HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243),
                                                131, 85, Valignment.Middle, true));
                    SWriterHTML.WriteLine(
                        HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageOverview,
                                            ResourceReportHTMLCode.HTMLCodeContentJSOverviewTag, Target.ContentIFrame));
                    SWriterHTML.WriteLine(HTMLWriter.TagTableTDEnd());
                    SWriterHTML.WriteLine(HTMLWriter.TagTableTREnd());

                    SWriterHTML.WriteLine(
                        HTMLWriter.TagTableTR(Alignment.Left));
                    SWriterHTML.WriteLine(
                        HTMLWriter.TagTableTD(Color.FromArgb(194, 194, 224),
                                                9, true));
                    SWriterHTML.WriteLine(HTMLWriter.TagTableTDEnd());
                    SWriterHTML.WriteLine(
                        HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243),
                                                131, 30, Valignment.Top, true));
                    // The label text opens a size 2 font tag inside the link. No font end tag
                    // follows the link; TagFontEnde is written only once, after the last row.
                    SWriterHTML.WriteLine(
                        HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageOverview,
                                            "<font size='2'>" + "Overview", Target.ContentIFrame));
                    SWriterHTML.WriteLine(HTMLWriter.TagTableTDEnd());
                    SWriterHTML.WriteLine(HTMLWriter.TagTableTREnd());
                }

                // The Service Data block uses the same two-row layout, with both rows linking to
                // FilenamePageServiceData.
                if (objSettings.AllSettings.ReportingSets.SelectedPages.Service)
                {
                    SWriterHTML.WriteLine(
                        HTMLWriter.TagTableTR(Alignment.Left));
                    SWriterHTML.WriteLine(
                        HTMLWriter.TagTableTD(Color.FromArgb(194, 194, 224),
                                                9, true));
                    SWriterHTML.WriteLine(HTMLWriter.TagTableTDEnd());
                    SWriterHTML.WriteLine(
                        HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243),
                                                131, 85, Valignment.Middle, true));
                    SWriterHTML.WriteLine(
                        HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageServiceData,
                                            ResourceReportHTMLCode.HTMLCodeContentJSServiceTag, Target.ContentIFrame));
                    SWriterHTML.WriteLine(HTMLWriter.TagTableTDEnd());
                    SWriterHTML.WriteLine(HTMLWriter.TagTableTREnd());

                    SWriterHTML.WriteLine(
                        HTMLWriter.TagTableTR(Alignment.Left));
                    SWriterHTML.WriteLine(
                        HTMLWriter.TagTableTD(Color.FromArgb(194, 194, 224),
                                                9, true));
                    SWriterHTML.WriteLine(HTMLWriter.TagTableTDEnd());
                    SWriterHTML.WriteLine(
                        HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243),
                                                131, 30, Valignment.Top, true));
                    SWriterHTML.WriteLine(
                        HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageServiceData,
                                            "<font size='2'>" + "Service Data", Target.ContentIFrame));
                    SWriterHTML.WriteLine(HTMLWriter.TagTableTDEnd());
                    SWriterHTML.WriteLine(HTMLWriter.TagTableTREnd());
                }
                // The Identification block uses the same two-row layout, with both rows linking to
                // FilenamePageIdentification.
                if (objSettings.AllSettings.ReportingSets.SelectedPages.Ident)
                {
                    SWriterHTML.WriteLine(
                        HTMLWriter.TagTableTR(Alignment.Left));
                    SWriterHTML.WriteLine(
                        HTMLWriter.TagTableTD(Color.FromArgb(194, 194, 224),
                                                9, true));
                    SWriterHTML.WriteLine(HTMLWriter.TagTableTDEnd());
                    SWriterHTML.WriteLine(
                        HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243),
                                                131, 85, Valignment.Middle, true));
                    SWriterHTML.WriteLine(
                        HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageIdentification,
                                            ResourceReportHTMLCode.HTMLCodeContentJSIdentificationTag, Target.ContentIFrame));
                    SWriterHTML.WriteLine(HTMLWriter.TagTableTDEnd());
                    SWriterHTML.WriteLine(HTMLWriter.TagTableTREnd());

                    SWriterHTML.WriteLine(
                        HTMLWriter.TagTableTR(Alignment.Left));
                    SWriterHTML.WriteLine(
                        HTMLWriter.TagTableTD(Color.FromArgb(194, 194, 224),
                                                9, true));
                    SWriterHTML.WriteLine(HTMLWriter.TagTableTDEnd());
                    SWriterHTML.WriteLine(
                        HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243),
                                                131, 30, Valignment.Top, true));
                    SWriterHTML.WriteLine(
                        HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageIdentification,
                                            "<font size='2'>" + "Identification", Target.ContentIFrame));
                    SWriterHTML.WriteLine(HTMLWriter.TagTableTDEnd());
                    SWriterHTML.WriteLine(HTMLWriter.TagTableTREnd());
                }
                // The Event Memory block uses the same two-row layout, with both rows linking to
                // FilenamePageEventMemoryGeneral.
                if (objSettings.AllSettings.ReportingSets.SelectedPages.Event)
                {
                    SWriterHTML.WriteLine(
                        HTMLWriter.TagTableTR(Alignment.Left));
                    SWriterHTML.WriteLine(
                        HTMLWriter.TagTableTD(Color.FromArgb(194, 194, 224),
                                                9, true));
                    SWriterHTML.WriteLine(HTMLWriter.TagTableTDEnd());
                    SWriterHTML.WriteLine(
                        HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243),
                                                131, 85, Valignment.Middle, true));
                    SWriterHTML.WriteLine(
                        HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageEventMemoryGeneral,
                                            ResourceReportHTMLCode.HTMLCodeContentJSEventMemTag, Target.ContentIFrame));
                    SWriterHTML.WriteLine(HTMLWriter.TagTableTDEnd());
                    SWriterHTML.WriteLine(HTMLWriter.TagTableTREnd());

                    SWriterHTML.WriteLine(
                        HTMLWriter.TagTableTR(Alignment.Left));
                    SWriterHTML.WriteLine(
                        HTMLWriter.TagTableTD(Color.FromArgb(194, 194, 224),
                                                9, true));
                    SWriterHTML.WriteLine(HTMLWriter.TagTableTDEnd());
                    SWriterHTML.WriteLine(
                        HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243),
                                                131, 30, Valignment.Top, true));
                    SWriterHTML.WriteLine(
                        HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageEventMemoryGeneral,
                                            "<font size='2'>" + "Event Memory", Target.ContentIFrame));
                    SWriterHTML.WriteLine(HTMLWriter.TagTableTDEnd());
                    SWriterHTML.WriteLine(HTMLWriter.TagTableTREnd());
                }
                // The closing row is written whatever the selections are. Its second cell gets no
                // height or alignment arguments, unlike the cells in the page rows.
                SWriterHTML.WriteLine(
                        HTMLWriter.TagTableTR(Alignment.Left));
                SWriterHTML.WriteLine(
                    HTMLWriter.TagTableTD(Color.FromArgb(194, 194, 224),
                                            9, true));
                SWriterHTML.WriteLine(HTMLWriter.TagTableTDEnd());
                SWriterHTML.WriteLine(
                    HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243),
                                            131, true));
                SWriterHTML.WriteLine(HTMLWriter.TagTableTDEnd());
                SWriterHTML.WriteLine(HTMLWriter.TagTableTREnd());
                // The closing tags follow the openings in reverse: font, table, body, html. The
                // head was already closed before the body opening.
                SWriterHTML.WriteLine(HTMLWriter.TagFontEnde());
                SWriterHTML.WriteLine(HTMLWriter.TagTableEnd());
                SWriterHTML.WriteLine(HTMLWriter.TagBodyEnd());
                SWriterHTML.WriteLine(HTMLWriter.TagHtmlEnde());
                // The finally closes only the FileStream, which does not write out text still
                // buffered in the StreamWriter. This Flush is what puts the page on disk.
                SWriterHTML.Flush();
                return new ReportingResult { ResultIsValid = true };
            }
            catch (Exception ex)
            {
                // Any exception thrown in the try, from opening the file to reading the settings,
                // yields PageIOError with the exception message. The file may then be empty or
                // only partly written.
                return new ReportingResult
                {
                    ResultIsValid = false,
                    PageState = ReportPageState.PageIOError,
                    Message = ex.Message.ToString(),
                };
            }
            finally
            {
                // The FileStream is closed on both success and failure; it is null only when the
                // open itself threw.
                if (FS != null)
                    FS.Close();
            }
        }

        /// <summary>
        /// Writes the whole content page as one prepared block from HTMLCodePageContentEventList.
        /// No settings are read, and whatever CreatePage last wrote to the same file is replaced.
        /// </summary>
        public ReportingResult CreatePageForEventList()
        {
            FileStream FS = null;
            StreamWriter SWriterHTML = null;
            try
            {
                FS = new FileStream(FilenamePageContent,
                                            FileMode.Create,
                                            FileAccess.Write);
                SWriterHTML = new StreamWriter(FS, HtmlWriterCoding);
                // The seek again lands at position 0 after truncation, so the block forms the
                // entire file.
                SWriterHTML.BaseStream.Seek(0, SeekOrigin.End);
                SWriterHTML.WriteLine(HTMLWriter.Text(ResourceReportHTMLCode.HTMLCodePageContentEventList));
                SWriterHTML.Flush();
                return new ReportingResult { ResultIsValid = true };
            }
            catch (Exception ex)
            {
                // As in CreatePage, a failure returns PageIOError with the exception message and
                // may leave the file empty.
                return new ReportingResult
                {
                    ResultIsValid = false,
                    PageState = ReportPageState.PageIOError,
                    Message = ex.Message.ToString(),
                };
            }
            finally
            {
                if (FS != null)
                    FS.Close();
            }
        }

        /// <summary>
        /// Writes the same resource block as CreatePageForEventList to the same file, so both
        /// methods produce identical content pages.
        /// </summary>
        public ReportingResult CreatePageForEventMem()
        {
            FileStream FS = null;
            StreamWriter SWriterHTML = null;
            try
            {
                FS = new FileStream(FilenamePageContent,
                                            FileMode.Create,
                                            FileAccess.Write);
                SWriterHTML = new StreamWriter(FS, HtmlWriterCoding);
                SWriterHTML.BaseStream.Seek(0, SeekOrigin.End);
                SWriterHTML.WriteLine(HTMLWriter.Text(ResourceReportHTMLCode.HTMLCodePageContentEventList));
                SWriterHTML.Flush();
                return new ReportingResult { ResultIsValid = true };
            }
            catch (Exception ex)
            {
                // The error result matches the other two methods: PageIOError, the exception
                // message, and ResultIsValid false.
                return new ReportingResult
                {
                    PageState = ReportPageState.PageIOError,
                    Message = ex.Message.ToString(),
                    ResultIsValid = false,
                };
            }
            finally
            {
                if (FS != null)
                    FS.Close();
            }
        }
    }
}
