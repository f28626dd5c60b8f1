/*
 * Writes two small HTML pages into the report folder, a banner page and a logo page, from fixed
 * HTML resource strings in UTF-8. The constructor builds both file paths once from the report
 * path. Each of the four CreatePage variants then recreates both files, writes the banner text and
 * a logo text, flushes, and closes the streams in finally. The variants differ only in details:
 * CreatePage also writes a doctype line and returns the exception message on failure, and the
 * runtime-view variant writes a different logo resource. Every variant returns a ReportingResult,
 * valid on success and PageIOError on any exception.
 */
using System;
using System.IO;
using VALLAREX.BasisApplicationLayer.IO.HTML;
using VALLAREX.BasisApplicationLayer.Defines;
using VALLAREX.DiagnosticLayer.ECUFile;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;


namespace VALLAREX.Reporter.Pages.DIWA5
{
    /// <summary>
    /// Creates the banner page and the logo page of the HTML report.
    /// </summary>
    public class ReportPageBanner
    {
        #region ' --- Member fields ------------------------------------------'

        /// <summary>
        /// Storing the path to the site for the page.
        /// </summary>
        private string PathHTMLReport = "";

        /// <summary>
        /// Storing the filename to the site for the page.
        /// </summary>
        private string FilenamePageBanner = "";

        /// <summary>
        /// Storing the filename to the site for the Zenririx logo.
        /// </summary>
        private string FilenamePageBannerZenririx = "";

        /// <summary>
        /// Storing the page encoding.
        /// </summary>
        private System.Text.Encoding HtmlWriterCoding;
        #endregion

        #region 'constructor()'

        /// <summary>
        ///  Creating a new object <see cref="ReportPageBanner" />.
        ///              
        /// </summary>
        /// <param name="path">Path to the html report.</param>
        public ReportPageBanner(string path)
        {
            // Storing of the report path
            this.PathHTMLReport = path;

            // Store page encoding
            this.HtmlWriterCoding = System.Text.Encoding.UTF8;

            // Storing of the page filenames
            this.FilenamePageBanner = System.IO.Path.Combine(this.PathHTMLReport, ResourceReportFilenames.FilenamePageBanner);
            // Both pages sit in the same report folder; the CreatePage variants read only these
            // two paths, so they must be set here before any page is written.
            this.FilenamePageBannerZenririx = System.IO.Path.Combine(this.PathHTMLReport, ResourceReportFilenames.FilenamePageBannerZenririx);
        }

        #endregion

        /// <summary>
        /// Build and write header page 
        /// </summary>
        /// <returns>Execution success as reporting result</returns>
        public ReportingResult CreatePage()
        {
            // The locals start as null so that finally can tell which streams were really opened;
            // if the first FileStream constructor throws, neither Close call runs on a null
            // reference.
            System.IO.FileStream objStreamBanner = null;
            System.IO.FileStream objStreamZenririxLogo = null;
            System.IO.StreamWriter objwBanner = null;
            System.IO.StreamWriter objwZenririxLogo = null;
            try
            {
                // Create page access 
                //----------------------
                objStreamBanner = new System.IO.FileStream(FilenamePageBanner, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                // FileMode.Create replaces an existing file, so every call truncates the pages of
                // the previous run. If this second open throws, the banner file has already been
                // created empty and is still closed in finally.
                objStreamZenririxLogo = new System.IO.FileStream(FilenamePageBannerZenririx, System.IO.FileMode.Create, System.IO.FileAccess.Write);

                // Create HTML page
                //-------------------
                objwBanner = new System.IO.StreamWriter(objStreamBanner, HtmlWriterCoding);
                // Both writers use UTF-8. Because the streams are new and empty, writing starts at
                // the beginning of each file.
                objwZenririxLogo = new System.IO.StreamWriter(objStreamZenririxLogo, HtmlWriterCoding);

                // The files were just created empty, so the end of each stream is offset 0 and the
                // seek leaves the write position at the start.
                objwBanner.BaseStream.Seek(0, System.IO.SeekOrigin.End);
                objwZenririxLogo.BaseStream.Seek(0, System.IO.SeekOrigin.End);


                // Create doctype
                objwBanner.WriteLine(VALLAREX.BasisApplicationLayer.IO.HTML.HTMLWriter.Doctype());
                // Only this variant writes a doctype line ahead of the page text; the other three
                // start directly with the resource HTML.
                objwZenririxLogo.WriteLine(VALLAREX.BasisApplicationLayer.IO.HTML.HTMLWriter.Doctype()); 

                // Create header
                objwBanner.WriteLine(HTMLWriter.Text(ResourceReportHTMLCode.HTMLSiteBannerFunctional));
                // The logo page takes its HTML from its own resource string; the runtime-view
                // variant uses a different one.
                objwZenririxLogo.WriteLine(HTMLWriter.Text(ResourceReportHTMLCode.HTMLSiteBannerZenririxLogo));

                // Write data to disk
                objwBanner.Flush();
                // Flush must run here: finally closes only the FileStreams, and closing a
                // FileStream does not empty a StreamWriter's buffer, so without Flush the pages
                // could stay empty or cut short.
                objwZenririxLogo.Flush();

                // Returning from inside try still runs finally, so both files are closed before
                // the caller sees the result.
                return new ReportingResult() { ResultIsValid = true };
            }
            catch (Exception ex)
            {
                // Any failure while opening, writing or flushing is turned into PageIOError with
                // the exception message; no exception leaves the method.
                return new ReportingResult() { PageState = ReportPageState.PageIOError, Message = ex.Message.ToString(), ResultIsValid = false };
            }
            finally
            {
                // Closing the FileStream releases the file handle; the writers are never closed
                // themselves, which is why the Flush calls above are required.
                if (objStreamBanner != null) objStreamBanner.Close();
                if (objStreamZenririxLogo != null) objStreamZenririxLogo.Close();
            }
        }

        /// <summary>
        /// Writes the same banner and logo resources as CreatePage but without a doctype line, and
        /// on failure returns PageIOError without a message text.
        /// </summary>
        public ReportingResult CreatePageForEventList()
        {
            System.IO.FileStream objStreamBanner = null;
            System.IO.FileStream objStreamZenririxLogo = null;
            System.IO.StreamWriter objwBanner = null;
            System.IO.StreamWriter objwZenririxLogo = null;
            try
            {
                // Create page access 
                //----------------------
                objStreamBanner = new System.IO.FileStream(FilenamePageBanner, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                // The same logo file as in CreatePage is overwritten, so the pages from an earlier
                // call are replaced.
                objStreamZenririxLogo = new System.IO.FileStream(FilenamePageBannerZenririx, System.IO.FileMode.Create, System.IO.FileAccess.Write);

                // Create HTML page
                //-------------------
                objwBanner = new System.IO.StreamWriter(objStreamBanner, HtmlWriterCoding);
                objwZenririxLogo = new System.IO.StreamWriter(objStreamZenririxLogo, HtmlWriterCoding);

                objwBanner.BaseStream.Seek(0, System.IO.SeekOrigin.End);
                objwZenririxLogo.BaseStream.Seek(0, System.IO.SeekOrigin.End);


                // Create header
                objwBanner.WriteLine(HTMLWriter.Text(ResourceReportHTMLCode.HTMLSiteBannerFunctional));
                // Same logo resource as CreatePage.
                objwZenririxLogo.WriteLine(HTMLWriter.Text(ResourceReportHTMLCode.HTMLSiteBannerZenririxLogo));

                // Write data to disk
                objwBanner.Flush();
                objwZenririxLogo.Flush();

                return new ReportingResult() { ResultIsValid = true };
            }
            catch (Exception)
            {
                // The exception is discarded; the caller gets only the page state and the invalid
                // flag.
                return new ReportingResult() { PageState = ReportPageState.PageIOError, ResultIsValid = false };
            }
            finally
            {
                if (objStreamBanner != null) objStreamBanner.Close();
                // The banner stream is closed before the logo stream.
                if (objStreamZenririxLogo != null) objStreamZenririxLogo.Close();
            }
        }

        /// <summary>
        /// The body matches CreatePageForEventList line for line. Both write the same two files, so
        /// whichever runs last decides what the pages contain.
        /// </summary>
        public ReportingResult CreatePageForEventMem()
        {
            System.IO.FileStream objStreamBanner = null;
            System.IO.FileStream objStreamZenririxLogo = null;
            System.IO.StreamWriter objwBanner = null;
            System.IO.StreamWriter objwZenririxLogo = null;
            try
            {
                // Create page access 
                //----------------------
                objStreamBanner = new System.IO.FileStream(FilenamePageBanner, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                objStreamZenririxLogo = new System.IO.FileStream(FilenamePageBannerZenririx, System.IO.FileMode.Create, System.IO.FileAccess.Write);

                // Create HTML page
                //-------------------
                objwBanner = new System.IO.StreamWriter(objStreamBanner, HtmlWriterCoding);
                objwZenririxLogo = new System.IO.StreamWriter(objStreamZenririxLogo, HtmlWriterCoding);

                objwBanner.BaseStream.Seek(0, System.IO.SeekOrigin.End);
                // The files are new, so the seeks leave both positions at 0.
                objwZenririxLogo.BaseStream.Seek(0, System.IO.SeekOrigin.End);


                // Create header
                objwBanner.WriteLine(HTMLWriter.Text(ResourceReportHTMLCode.HTMLSiteBannerFunctional));
                // Same logo resource as CreatePage.
                objwZenririxLogo.WriteLine(HTMLWriter.Text(ResourceReportHTMLCode.HTMLSiteBannerZenririxLogo));

                // Write data to disk
                objwBanner.Flush();
                objwZenririxLogo.Flush();

                return new ReportingResult() { ResultIsValid = true };
            }
            catch (Exception)
            {
                // As in the event-list variant, no message text is returned.
                return new ReportingResult() { PageState = ReportPageState.PageIOError, ResultIsValid = false };
            }
            finally
            {
                if (objStreamBanner != null) objStreamBanner.Close();
                if (objStreamZenririxLogo != null) objStreamZenririxLogo.Close();
            }
        }


        /// <summary>
        /// Build and write header page for runtime view
        /// </summary>
        /// <returns>Execution success as reporting result</returns>
        public ReportingResult CreatePageForRuntimeView()
        {
            // Writes the same banner page but a logo page built from the runtime logo resource.
            System.IO.FileStream objStreamBanner = null;
            System.IO.FileStream objStreamZenririxLogo = null;
            System.IO.StreamWriter objwBanner = null;
            System.IO.StreamWriter objwZenririxLogo = null;
            try
            {
                // Create page access 
                //----------------------
                objStreamBanner = new System.IO.FileStream(FilenamePageBanner, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                objStreamZenririxLogo = new System.IO.FileStream(FilenamePageBannerZenririx, System.IO.FileMode.Create, System.IO.FileAccess.Write);

                // Create HTML page
                //-------------------
                objwBanner = new System.IO.StreamWriter(objStreamBanner, HtmlWriterCoding);
                objwZenririxLogo = new System.IO.StreamWriter(objStreamZenririxLogo, HtmlWriterCoding);

                objwBanner.BaseStream.Seek(0, System.IO.SeekOrigin.End);
                objwZenririxLogo.BaseStream.Seek(0, System.IO.SeekOrigin.End);


                // Create header
                objwBanner.WriteLine(HTMLWriter.Text(ResourceReportHTMLCode.HTMLSiteBannerFunctional));
                // This is the only variant that writes the runtime logo resource instead of the
                // standard logo.
                objwZenririxLogo.WriteLine(HTMLWriter.Text(ResourceReportHTMLCode.HTMLSiteBannerZenririxRuntimeLogo));

                // Write data to disk
                objwBanner.Flush();
                objwZenririxLogo.Flush();

                return new ReportingResult() { ResultIsValid = true };
            }
            catch (Exception)
            {
                // Failure is reported only as PageIOError; the exception text is dropped.
                return new ReportingResult() { PageState = ReportPageState.PageIOError, ResultIsValid = false };
            }
            finally
            {
                if (objStreamBanner != null) objStreamBanner.Close();
                // Both file handles are released even when writing failed.
                if (objStreamZenririxLogo != null) objStreamZenririxLogo.Close();
            }

        }
      

    }
}
