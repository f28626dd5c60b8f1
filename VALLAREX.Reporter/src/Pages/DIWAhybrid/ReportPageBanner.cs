/*
 * Writes the two banner pages of an HTML report into a folder given at construction. One file
 * receives the functional banner markup and the other the Zenririx logo markup, both taken from
 * ResourceReportHTMLCode and written as UTF-8. The constructor fixes both file paths once. Each
 * Create method recreates both files, writes one line of markup to each, flushes and closes them,
 * and reports the outcome as a ReportingResult instead of throwing. Every method writes to the
 * same two paths, so whichever runs last decides their content.
 */
using System;
using System.IO;
using VALLAREX.BasisApplicationLayer.IO.HTML;

namespace VALLAREX.Reporter.Pages.DIWAhybrid
{
    public class ReportPageBanner
    {
        /// <summary>
        /// Both writers use this UTF-8 encoding. A StreamWriter built with Encoding.UTF8 writes a
        /// byte order mark when it starts at position 0, and it always does so here because each
        /// file is newly truncated.
        /// </summary>
        private System.Text.Encoding HtmlWriterCoding;
        private string FilenamePageBanner = "";
        private string FilenamePageBannerZenririx = "";
        private string PathHTMLReport = "";
        /// <summary>
        /// Path.Combine throws if path is null, so a null folder fails here rather than in a Create
        /// method. The folder is not checked or created, so a missing folder only shows up later as
        /// a PageIOError result.
        /// </summary>
        public ReportPageBanner(string path)
        {
            PathHTMLReport = path;
            HtmlWriterCoding = System.Text.Encoding.UTF8;
            FilenamePageBanner = System.IO.Path.Combine(PathHTMLReport,
                                                    ResourceReportFilenames.FilenamePageBanner);
            FilenamePageBannerZenririx = System.IO.Path.Combine(PathHTMLReport,
                                                    ResourceReportFilenames.FilenamePageBannerZenririx);
        }
        /// <summary>
        /// Writes a doctype line and then the banner markup into each file. Of the three methods,
        /// only this one adds the doctype.
        /// </summary>
        public ReportingResult CreatePage()
        {
            FileStream FS = null;
            FileStream FS_Zenririx = null;
            StreamWriter SWriterHTML = null;
            StreamWriter SWriterHTML_Zenririx = null;
            try
            {
                // FileMode.Create truncates an existing file. If the second open fails, the first
                // banner file has already been emptied; the catch then returns PageIOError and the
                // finally closes the stream that did open.
                FS = new FileStream(FilenamePageBanner, FileMode.Create, FileAccess.Write);
                FS_Zenririx = new FileStream(FilenamePageBannerZenririx, FileMode.Create, FileAccess.Write);

                SWriterHTML = new StreamWriter(FS, HtmlWriterCoding);
                SWriterHTML_Zenririx = new StreamWriter(FS_Zenririx, HtmlWriterCoding);

                // The files were just truncated, so seeking to the end stays at position 0 and the
                // markup starts at the top of each file.
                SWriterHTML.BaseStream.Seek(0, SeekOrigin.End);
                SWriterHTML_Zenririx.BaseStream.Seek(0, SeekOrigin.End);
                SWriterHTML.WriteLine(HTMLWriter.Doctype());
                SWriterHTML_Zenririx.WriteLine(HTMLWriter.Doctype());
                SWriterHTML.WriteLine(HTMLWriter.Text(ResourceReportHTMLCode.HTMLSiteBannerFunctional));
                SWriterHTML_Zenririx.WriteLine(HTMLWriter.Text(ResourceReportHTMLCode.HTMLSiteBannerZenririxLogo));

                // Closing a FileStream in the finally does not push out text still buffered in its
                // StreamWriter. These Flush calls are what get the markup into the files.
                SWriterHTML.Flush();
                SWriterHTML_Zenririx.Flush();
                return new ReportingResult { ResultIsValid = true };
            }
            catch (Exception ex)
            {
                // This is the only method here that copies the exception message into the result;
                // the two others return PageIOError without a Message.
                return new ReportingResult
                {
                    PageState = ReportPageState.PageIOError,
                    Message = ex.Message.ToString(),
                    ResultIsValid = false,
                };
            }
            finally
            {
                // The null checks cover an exception thrown before or between the two opens, when
                // one or both streams were never created.
                if (FS != null)
                    FS.Close();
                if (FS_Zenririx != null)
                    FS_Zenririx.Close();
            }
        }

        /// <summary>
        /// Writes the same banner markup as CreatePage but without the doctype line, so each file
        /// starts directly with the banner text.
        /// </summary>
        public ReportingResult CreatePageForEventList()
        {
            FileStream FS = null;
            FileStream FS_Zenririx = null;
            StreamWriter SWriterHTML = null;
            StreamWriter SWriterHTML_Zenririx = null;
            try
            {
                FS = new FileStream(FilenamePageBanner, FileMode.Create, FileAccess.Write);
                FS_Zenririx = new FileStream(FilenamePageBannerZenririx, FileMode.Create, FileAccess.Write);

                SWriterHTML = new StreamWriter(FS, HtmlWriterCoding);
                SWriterHTML_Zenririx = new StreamWriter(FS_Zenririx, HtmlWriterCoding);

                SWriterHTML.BaseStream.Seek(0, SeekOrigin.End);
                SWriterHTML_Zenririx.BaseStream.Seek(0, SeekOrigin.End);
                SWriterHTML.WriteLine(HTMLWriter.Text(ResourceReportHTMLCode.HTMLSiteBannerFunctional));
                SWriterHTML_Zenririx.WriteLine(HTMLWriter.Text(ResourceReportHTMLCode.HTMLSiteBannerZenririxLogo));

                SWriterHTML.Flush();
                SWriterHTML_Zenririx.Flush();
                return new ReportingResult { ResultIsValid = true };
            }
            catch (Exception)
            {
                return new ReportingResult
                {
                    ResultIsValid = false,
                    PageState = ReportPageState.PageIOError,
                };
            }
            finally
            {
                if (FS != null)
                    FS.Close();
                if (FS_Zenririx != null)
                    FS_Zenririx.Close();
            }
        }

        /// <summary>
        /// Produces the same two files as CreatePageForEventList, with the same error result that
        /// carries no Message.
        /// </summary>
        public ReportingResult CreatePageForEventMem()
        {
            FileStream FS = null;
            FileStream FS_Zenririx = null;
            StreamWriter SWriterHTML = null;
            StreamWriter SWriterHTML_Zenririx = null;
            try
            {
                FS = new FileStream(FilenamePageBanner, FileMode.Create, FileAccess.Write);
                FS_Zenririx = new FileStream(FilenamePageBannerZenririx, FileMode.Create, FileAccess.Write);

                SWriterHTML = new StreamWriter(FS, HtmlWriterCoding);
                SWriterHTML_Zenririx = new StreamWriter(FS_Zenririx, HtmlWriterCoding);

                SWriterHTML.BaseStream.Seek(0, SeekOrigin.End);
                SWriterHTML_Zenririx.BaseStream.Seek(0, SeekOrigin.End);
                SWriterHTML.WriteLine(HTMLWriter.Text(ResourceReportHTMLCode.HTMLSiteBannerFunctional));
                SWriterHTML_Zenririx.WriteLine(HTMLWriter.Text(ResourceReportHTMLCode.HTMLSiteBannerZenririxLogo));

                SWriterHTML.Flush();
                SWriterHTML_Zenririx.Flush();
                return new ReportingResult { ResultIsValid = true };
            }
            catch (Exception)
            {
                return new ReportingResult
                {
                    PageState = ReportPageState.PageIOError,
                    ResultIsValid = false,
                };
            }
            finally
            {
                if (FS != null)
                    FS.Close();
                if (FS_Zenririx != null)
                    FS_Zenririx.Close();
            }
        }
    }
}
