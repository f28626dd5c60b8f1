/*
 * Writes two small HTML banner files into the report folder, one from HTMLSiteBannerFunctional and
 * one from HTMLSiteBannerZenririxLogo. The constructor fixes both target paths. Each of the three
 * Create methods opens both files fresh, writes the resource HTML, flushes, closes and returns a
 * ReportingResult. CreatePage also puts a doctype line first, while the two event variants write
 * the same paths without it, so the method that runs last decides the files' contents.
 */
using System.IO;
using System.Text;
using VALLAREX.BasisApplicationLayer.IO.HTML;
using VALLAREX.DiagnosticLayer;
using VALLAREX.DiagnosticLayer.ECUFile;
using VALLAREX.DiagnosticLayer.RuntimeData;
using VALLAREX.BasisApplicationLayer;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;

namespace VALLAREX.Reporter.Pages.VIAB
{
    /// <summary>
    /// Creates the banner page. The banner page contains the logos that will be display in the
    /// upper right corner of each page.
    /// </summary>
    public class ReportPageBanner
    {
        /// <summary>
        /// Set to Encoding.UTF8 in the constructor and used by every writer. Encoding.UTF8 carries
        /// a byte order mark, so each newly created banner file begins with one.
        /// </summary>
        private Encoding HtmlWriterCoding;

        private string FilenamePageBanner = "";
        private string FilenamePageBannerZenririx = "";
        private string PathHTMLReport = "";
        
        
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="path">Path to the report files.</param>
        
        public ReportPageBanner(string path)
        {
            // Paths are combined once here, and all three Create methods write these same two
            // files.
            PathHTMLReport = path;
            HtmlWriterCoding = Encoding.UTF8;
            
            FilenamePageBanner = Path.Combine(PathHTMLReport, ResourceReportFilenames.FilenamePageBanner);
            FilenamePageBannerZenririx = Path.Combine(PathHTMLReport, ResourceReportFilenames.FilenamePageBannerZenririx);
        }

        
        /// <summary>
        /// The banner page contains the functional logo in the upper left corner and
        /// the zenririx logo in the upper right corner.
        /// </summary>
        /// <returns>Returns true on success.</returns>
        public ReportingResult CreatePage()
        {
            FileStream FS = null;
            FileStream FS2 = null;
            StreamWriter SW = null;
            StreamWriter SW2 = null;

            try
            {
                // FileMode.Create truncates an existing file, so the Seek to the end below lands
                // at position 0 and each file is rewritten, not appended to. If opening the second
                // file throws, the first has already been emptied and is closed in finally.
                FS = new FileStream(FilenamePageBanner, FileMode.Create, FileAccess.Write);
                FS2 = new FileStream(FilenamePageBannerZenririx, FileMode.Create, FileAccess.Write);
                SW = new StreamWriter(FS, HtmlWriterCoding);
                SW2 = new StreamWriter(FS2, HtmlWriterCoding);

                SW.BaseStream.Seek(0, SeekOrigin.End);
                SW2.BaseStream.Seek(0, SeekOrigin.End);

                SW.WriteLine(HTMLWriter.Doctype());

                SW2.WriteLine(HTMLWriter.Doctype());

                SW.WriteLine(HTMLWriter.Text(ResourceReportHTMLCode.HTMLSiteBannerFunctional));
                SW2.WriteLine(HTMLWriter.Text(ResourceReportHTMLCode.HTMLSiteBannerZenririxLogo));

                // Flushing is needed because finally closes only the FileStreams, not the
                // StreamWriters. Text left in a writer's buffer would otherwise never reach the
                // file.
                SW.Flush();
                SW2.Flush();

                return new ReportingResult()
                {
                    ResultIsValid = true
                };
            }
            catch (System.Exception)
            {
                // Every exception, whatever its source, is reported as PageIOError with no
                // message.
                return new ReportingResult()
                    {
                        ResultIsValid = false,
                        PageState = ReportPageState.PageIOError
                    };
            }
            finally
            {
                // Runs on success and on failure. The null checks cover a failure that happens
                // before a stream was opened.
                if (FS != null) FS.Close();
                if (FS2 != null) FS2.Close();
            }
        }


        /// <summary>
        /// Creates the banner pages for the event list.
        /// </summary>
        /// <returns>Returns true on success.</returns>
        public ReportingResult CreatePageForEventList()
        {
            FileStream FS = null;
            FileStream FS2 = null;
            StreamWriter SW = null;
            StreamWriter SW2 = null;

            try
            {
                // Follows the same sequence as CreatePage but writes no doctype line.
                FS = new FileStream(FilenamePageBanner, FileMode.Create, FileAccess.Write);
                FS2 = new FileStream(FilenamePageBannerZenririx, FileMode.Create, FileAccess.Write);
                SW = new StreamWriter(FS, HtmlWriterCoding);
                SW2 = new StreamWriter(FS2, HtmlWriterCoding);

                SW.BaseStream.Seek(0, SeekOrigin.End);
                SW2.BaseStream.Seek(0, SeekOrigin.End);


                SW.WriteLine(HTMLWriter.Text(ResourceReportHTMLCode.HTMLSiteBannerFunctional));
                SW2.WriteLine(HTMLWriter.Text(ResourceReportHTMLCode.HTMLSiteBannerZenririxLogo));

                SW.Flush();
                SW2.Flush();

                return new ReportingResult()
                {
                    ResultIsValid = true
                };
            }
            catch (System.Exception)
            {
                return new ReportingResult()
                    {
                        ResultIsValid = false,
                        PageState = ReportPageState.PageIOError
                    };
            }
            finally
            {
                if (FS != null) FS.Close();
                if (FS2 != null) FS2.Close();
            }
        }


        /// <summary>
        /// Behaves the same as CreatePageForEventList: same two files, same content, no doctype.
        /// </summary>
        public ReportingResult CreatePageForEventMem()
        {
            FileStream FS = null;
            FileStream FS2 = null;
            StreamWriter SW = null;
            StreamWriter SW2 = null;

            try
            {
                FS = new FileStream(FilenamePageBanner, FileMode.Create, FileAccess.Write);
                FS2 = new FileStream(FilenamePageBannerZenririx, FileMode.Create, FileAccess.Write);
                SW = new StreamWriter(FS, HtmlWriterCoding);
                SW2 = new StreamWriter(FS2, HtmlWriterCoding);

                SW.BaseStream.Seek(0, SeekOrigin.End);
                SW2.BaseStream.Seek(0, SeekOrigin.End);


                SW.WriteLine(HTMLWriter.Text(ResourceReportHTMLCode.HTMLSiteBannerFunctional));
                SW2.WriteLine(HTMLWriter.Text(ResourceReportHTMLCode.HTMLSiteBannerZenririxLogo));

                SW.Flush();
                SW2.Flush();

                return new ReportingResult()
                {
                    ResultIsValid = true
                };
            }
            catch (System.Exception)
            {
                return new ReportingResult()
                {
                    PageState = ReportPageState.PageIOError,
                    ResultIsValid = false
                };
            }
            finally
            {
                if (FS != null) FS.Close();
                if (FS2 != null) FS2.Close();
            }
        }
    }
}
