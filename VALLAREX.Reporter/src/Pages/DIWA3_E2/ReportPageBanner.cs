/*
 * Writes two small UTF-8 HTML banner files into the report folder given to the constructor: one
 * with the functional banner markup and one with a logo banner. Each of the three public methods
 * opens both files with FileMode.Create, which replaces any earlier content. Each then writes its
 * markup through a StreamWriter per file and flushes. It reports either success or a PageIOError
 * in a ReportingResult. The methods differ only in whether a doctype line comes first and which
 * logo markup goes into the second file.
 */
using System;
using System.IO;
using System.Text;
using VALLAREX.BasisApplicationLayer.IO.HTML;
using VALLAREX.BasisApplicationLayer.IO.XML;

namespace VALLAREX.Reporter.Pages.DIWA3_E2
{
	public class ReportPageBanner
	{
		/// <summary>
		/// Shared by every writer; Encoding.UTF8 carries a byte order mark, which StreamWriter
		/// writes at the start of each newly created file.
		/// </summary>
		Encoding HtmlWriterCoding;
		/// <summary>
		/// Full paths are fixed in the constructor, so all three Create methods overwrite the same
		/// two files and the last call wins.
		/// </summary>
		private string FilenamePageBanner = "";
		private string FilenamePageBannerZenririx = "";
		private string PathHTMLReport = "";

		/// <summary>
		/// Path.Combine throws here on a null path, but a folder that does not exist is only
		/// noticed later, when FileStream fails inside a Create method and a PageIOError result
		/// comes back.
		/// </summary>
		public ReportPageBanner(string path)
		{
			PathHTMLReport = path;
			HtmlWriterCoding = Encoding.UTF8;
			FilenamePageBanner = Path.Combine(PathHTMLReport, ResourceReportFilenames.FilenamePageBanner);
			FilenamePageBannerZenririx = Path.Combine(PathHTMLReport, ResourceReportFilenames.FilenamePageBannerZenririx);
		}

		/// <summary>
		/// Creates the Page Banner.
		/// </summary>
		/// <returns>reportPageCreateResult indicates if the page was generated or actual data is invalid.</returns>
		public ReportingResult CreatePage()
		{
			// Declared before the try so the finally block can close whichever streams were opened
			// before a failure.
			FileStream fs = null;
			FileStream fsv = null;
			StreamWriter stw = null;
			StreamWriter stwv = null;

			try 
			{
				fs = new FileStream(FilenamePageBanner, FileMode.Create, FileAccess.Write);
				fsv = new FileStream(FilenamePageBannerZenririx, FileMode.Create, FileAccess.Write);
				stw = new StreamWriter(fs, HtmlWriterCoding);
				stwv = new StreamWriter(fsv, HtmlWriterCoding);
				// FileMode.Create has just emptied the file, so seeking to the end leaves the
				// position at 0 and writing starts at the beginning.
				stw.BaseStream.Seek(0, SeekOrigin.End);
				stwv.BaseStream.Seek(0, SeekOrigin.End);
				// Only this method writes the doctype line; the event list and BDS variants start
				// directly with the banner markup.
				stw.WriteLine(HTMLWriter.Doctype());
				stwv.WriteLine(HTMLWriter.Doctype());
				stw.WriteLine(HTMLWriter.Text(ResourceReportHTMLCode.HTMLSiteBannerFunctional));
				stwv.WriteLine(HTMLWriter.Text(ResourceReportHTMLCode.HTMLSiteBannerZenririxLogo));
				// Flush moves the buffered text from the writers into the file streams; without it
				// the finally block would close the streams with the text still held in the writer
				// buffers.
				stw.Flush();
				stwv.Flush();

				ReportingResult reportPageCreateResult = new ReportingResult();
				reportPageCreateResult.ResultIsValid = true;
				return reportPageCreateResult;
			}
			catch (Exception ex) 
			{
				// Any exception, including one from opening the first file, becomes a PageIOError
				// result carrying the exception message instead of propagating to the caller.
				ReportingResult reportPageCreateResult = new ReportingResult();
				reportPageCreateResult.PageState = ReportPageState.PageIOError;
				reportPageCreateResult.Message = ex.Message.ToString();
				reportPageCreateResult.ResultIsValid = false;
				return reportPageCreateResult;
			}
			finally
			{
				// Runs on both the success and the failure path after the return value is built;
				// if opening the first file failed, fsv is still null and is skipped.
				if (fs != null) fs.Close();
				if (fsv != null) fsv.Close();
			}
		}

		/// <summary>
		/// Creates the Page Banner.
		/// </summary>
		/// <returns>reportPageCreateResult indicates if the page was generated or actual data is invalid.</returns>
		public ReportingResult CreatePageForEventList()
		{
			// Same steps as CreatePage, but without the doctype line, so each file begins directly
			// with its banner markup.
			FileStream fs = null;
			FileStream fsv = null;
			StreamWriter stw = null;
			StreamWriter stwv = null;

			try 
			{
				fs = new FileStream(FilenamePageBanner, FileMode.Create, FileAccess.Write);
				fsv = new FileStream(FilenamePageBannerZenririx, FileMode.Create, FileAccess.Write);
				stw = new StreamWriter(fs, HtmlWriterCoding);
				stwv = new StreamWriter(fsv, HtmlWriterCoding);
				stw.BaseStream.Seek(0, SeekOrigin.End);
				stwv.BaseStream.Seek(0, SeekOrigin.End);
				stw.WriteLine(HTMLWriter.Text(ResourceReportHTMLCode.HTMLSiteBannerFunctional));
				stwv.WriteLine(HTMLWriter.Text(ResourceReportHTMLCode.HTMLSiteBannerZenririxLogo));
				stw.Flush();
				stwv.Flush();

				ReportingResult reportPageCreateResult = new ReportingResult();
				reportPageCreateResult.ResultIsValid = true;
				return reportPageCreateResult;
			}
			catch (Exception ex) 
			{
				ReportingResult reportPageCreateResult = new ReportingResult();
				reportPageCreateResult.PageState = ReportPageState.PageIOError;
				reportPageCreateResult.Message = ex.Message.ToString();
				reportPageCreateResult.ResultIsValid = false;
				return reportPageCreateResult;
			}
			finally
			{
				if (fs != null) fs.Close();
				if (fsv != null) fsv.Close();
			}
		}

		/// <summary>
		/// Creates the Page Banner.
		/// </summary>
		/// <returns>reportPageCreateResult indicates if the page was generated or actual data is invalid.</returns>
		public ReportingResult CreatePageForBDSView()
		{
			// Same as CreatePageForEventList, except the second file receives the BDS logo markup
			// and a failure result carries no Message.
			FileStream fs = null;
			FileStream fsv = null;
			StreamWriter stw = null;
			StreamWriter stwv = null;

			try 
			{
				fs = new FileStream(FilenamePageBanner, FileMode.Create, FileAccess.Write);
				fsv = new FileStream(FilenamePageBannerZenririx, FileMode.Create, FileAccess.Write);
				stw = new StreamWriter(fs, HtmlWriterCoding);
				stwv = new StreamWriter(fsv, HtmlWriterCoding);
				stw.BaseStream.Seek(0, SeekOrigin.End);
				stwv.BaseStream.Seek(0, SeekOrigin.End);
				stw.WriteLine(HTMLWriter.Text(ResourceReportHTMLCode.HTMLSiteBannerFunctional));
				stwv.WriteLine(HTMLWriter.Text(ResourceReportHTMLCode.HTMLSiteBannerZenririxBDSLogo));
				stw.Flush();
				stwv.Flush();

				ReportingResult reportPageCreateResult = new ReportingResult();
				reportPageCreateResult.ResultIsValid = true;
				return reportPageCreateResult;
			}
			catch (Exception) 
			{
				ReportingResult reportPageCreateResult = new ReportingResult();
				reportPageCreateResult.PageState = ReportPageState.PageIOError;
				reportPageCreateResult.ResultIsValid = false;
				return reportPageCreateResult;
			}
			finally
			{
				if (fs != null) fs.Close();
				if (fsv != null) fsv.Close();
			}
		}
	}
}
