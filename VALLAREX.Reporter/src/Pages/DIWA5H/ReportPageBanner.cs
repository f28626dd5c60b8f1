/*
 * Writes two small HTML banner files into a report folder: one with the functional-locations
 * banner and a second with logo markup. The constructor fixes both target paths once from the
 * folder passed in. Each Create method then overwrites both files with UTF-8 text and returns a
 * ReportingResult instead of throwing. The methods differ in whether a doctype line comes first,
 * which logo markup goes into the second file and whether an error message is reported, and the
 * last call made decides what the files contain.
 */
using System;
using System.IO;
using System.Text;
using VALLAREX.BasisApplicationLayer.IO.HTML;

namespace VALLAREX.Reporter.Pages.DIWA5H
{
  public class ReportPageBanner
  {
    #region private fields

    private string FilenamePageBanner = "";
    private string FilenamePageBannerZenririx = "";
    private string PathHTMLReport = "";

    /// <summary>
    /// Encoding.UTF8 makes each StreamWriter put a byte order mark at the start of its new, empty
    /// file, ahead of the HTML.
    /// </summary>
    Encoding HtmlWriterCoding;

    #endregion

    #region constructor

    /// <summary>
    /// Only builds the two paths; nothing is checked or created on disk here, so a missing folder
    /// surfaces later as a PageIOError from a Create method.
    /// </summary>
    public ReportPageBanner(string path)
    {
      this.PathHTMLReport = path;
      this.HtmlWriterCoding = Encoding.UTF8;
      this.FilenamePageBanner = Path.Combine(PathHTMLReport, ResourceReportFilenames.FilenamePageBanner);
      this.FilenamePageBannerZenririx = Path.Combine(PathHTMLReport, ResourceReportFilenames.FilenamePageBannerZenririx);
    }

    #endregion

    #region public methods

    public ReportingResult CreatePage()
    {
      FileStream fs = null;
      FileStream fsZenririx = null;

      StreamWriter writer = null;
      StreamWriter writerZenririx = null;

      try
      {
        // FileMode.Create truncates an existing file or creates a new one, so every call replaces
        // the previous banner; if opening the second file throws, the first is already emptied and
        // stays that way.
        fs = new FileStream(FilenamePageBanner, FileMode.Create, FileAccess.Write);
        fsZenririx = new FileStream(FilenamePageBannerZenririx, FileMode.Create, FileAccess.Write);

        writer = new StreamWriter(fs, this.HtmlWriterCoding);
        writerZenririx = new StreamWriter(fsZenririx, this.HtmlWriterCoding);

        writer.BaseStream.Seek(0, SeekOrigin.End);
        writerZenririx.BaseStream.Seek(0, SeekOrigin.End);

        // Only CreatePage writes a doctype; the other Create methods start directly with the
        // banner markup.
        writer.WriteLine(HTMLWriter.Doctype());
        writerZenririx.WriteLine(HTMLWriter.Doctype());

        #region site banner of functional locations

        writer.WriteLine(
          HTMLWriter.Text(ResourceReportHTMLCode.HTMLSiteBannerFunctional));

        writerZenririx.WriteLine(
          HTMLWriter.Text(ResourceReportHTMLCode.HTMLSiteBannerZenririxLogo));

        // The writers themselves are never closed, only their FileStreams in finally, so these
        // flushes are what move the buffered text into the files; without them both files would
        // end up empty.
        writer.Flush();
        writerZenririx.Flush();
        #endregion

        return new ReportingResult() { ResultIsValid = true };

      }
      catch (Exception ex)
      {
        // Any exception, including a failed open or write, becomes a PageIOError, and this is the
        // only method that passes the exception message on.
        return new ReportingResult()
        {
          PageState = ReportPageState.PageIOError,
          Message = ex.Message.ToString(),
          ResultIsValid = false
        };
      }
      finally
      {
        // Closes only the streams that were actually opened, so a failure opening the second file
        // still releases the first one.
        if (fs != null) fs.Close();
        if (fsZenririx != null) fsZenririx.Close();
      }
    }

    /// <summary>
    /// Same banner content as CreatePage but without the doctype line, and a failure returns only
    /// the state and validity, with no message.
    /// </summary>
    public ReportingResult CreatePageForEventList()
    {
      FileStream fs = null;
      FileStream fsZenririx = null;

      StreamWriter writer = null;
      StreamWriter writerZenririx = null;

      try
      {
        fs = new FileStream(FilenamePageBanner, FileMode.Create, FileAccess.Write);
        fsZenririx = new FileStream(FilenamePageBannerZenririx, FileMode.Create, FileAccess.Write);

        writer = new StreamWriter(fs, this.HtmlWriterCoding);
        writerZenririx = new StreamWriter(fsZenririx, this.HtmlWriterCoding);

        writer.BaseStream.Seek(0, SeekOrigin.End);
        writerZenririx.BaseStream.Seek(0, SeekOrigin.End);

        #region site banner of functional locations

        writer.WriteLine(
          HTMLWriter.Text(ResourceReportHTMLCode.HTMLSiteBannerFunctional));

        writerZenririx.WriteLine(
          HTMLWriter.Text(ResourceReportHTMLCode.HTMLSiteBannerZenririxLogo));

        writer.Flush();
        writerZenririx.Flush();
        #endregion

        // Success is reported only after both writers have flushed.
        return new ReportingResult() { ResultIsValid = true };
      }
      catch (Exception)
      {
        return new ReportingResult()
        {
          PageState = ReportPageState.PageIOError,
          ResultIsValid = false
        };
      }
      finally
      {
        if (fs != null) fs.Close();
        if (fsZenririx != null) fsZenririx.Close();
      }
    }

    /// <summary>
    /// Writes exactly the same content to the same two files as CreatePageForEventList, so
    /// whichever of the two runs last determines the result.
    /// </summary>
    public ReportingResult CreatePageForEventMem()
    {
      FileStream fs = null;
      FileStream fsZenririx = null;

      StreamWriter writer = null;
      StreamWriter writerZenririx = null;

      try
      {
        fs = new FileStream(FilenamePageBanner, FileMode.Create, FileAccess.Write);
        fsZenririx = new FileStream(FilenamePageBannerZenririx, FileMode.Create, FileAccess.Write);

        writer = new StreamWriter(fs, this.HtmlWriterCoding);
        writerZenririx = new StreamWriter(fsZenririx, this.HtmlWriterCoding);

        writer.BaseStream.Seek(0, SeekOrigin.End);
        writerZenririx.BaseStream.Seek(0, SeekOrigin.End);

        #region site banner of functional locations

        writer.WriteLine(
          HTMLWriter.Text(ResourceReportHTMLCode.HTMLSiteBannerFunctional));

        writerZenririx.WriteLine(
          HTMLWriter.Text(ResourceReportHTMLCode.HTMLSiteBannerZenririxLogo));

        writer.Flush();
        writerZenririx.Flush();
        #endregion

        return new ReportingResult() { ResultIsValid = true };
      }
      catch (Exception)
      {
        return new ReportingResult()
        {
          PageState = ReportPageState.PageIOError,
          ResultIsValid = false
        };
      }
      finally
      {
        if (fs != null) fs.Close();
        if (fsZenririx != null) fsZenririx.Close();
      }
    }

    /// <summary>
    /// Like CreatePageForEventList except that the second file gets the
    /// HTMLSiteBannerZenririxRuntimeLogo markup instead of HTMLSiteBannerZenririxLogo.
    /// </summary>
    public ReportingResult CreatePageForRuntimeView()
    {
      FileStream fs = null;
      FileStream fsZenririx = null;

      StreamWriter writer = null;
      StreamWriter writerZenririx = null;

      try
      {
        fs = new FileStream(FilenamePageBanner, FileMode.Create, FileAccess.Write);
        fsZenririx = new FileStream(FilenamePageBannerZenririx, FileMode.Create, FileAccess.Write);

        writer = new StreamWriter(fs, this.HtmlWriterCoding);
        writerZenririx = new StreamWriter(fsZenririx, this.HtmlWriterCoding);

        writer.BaseStream.Seek(0, SeekOrigin.End);
        writerZenririx.BaseStream.Seek(0, SeekOrigin.End);

        #region site banner of functional locations

        writer.WriteLine(
          HTMLWriter.Text(ResourceReportHTMLCode.HTMLSiteBannerFunctional));

        writerZenririx.WriteLine(
          HTMLWriter.Text(ResourceReportHTMLCode.HTMLSiteBannerZenririxRuntimeLogo));

        writer.Flush();
        writerZenririx.Flush();
        #endregion

        return new ReportingResult() { ResultIsValid = true };
      }
      catch (Exception)
      {
        return new ReportingResult()
        {
          PageState = ReportPageState.PageIOError,
          ResultIsValid = false
        };
      }
      finally
      {
        // Same cleanup as the other methods; by this point the flushed content is already in the
        // streams, so closing them completes both files.
        if (fs != null) fs.Close();
        if (fsZenririx != null) fsZenririx.Close();
      }
    }

    #endregion
  }
}
