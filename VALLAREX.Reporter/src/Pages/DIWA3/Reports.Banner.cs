using System;
using System.IO;
using System.Text;
using VALLAREX.BasisApplicationLayer.IO.HTML;

namespace VALLAREX.Reporter.Pages.DIWA3
{
	#region Class definition

	/// <summary>
	/// Banner pages of the HTML report
	/// </summary>
	public class ReportPageBanner
	{
		/// <summary>
		/// The encoding to be used when writing the report.
		/// </summary>
		Encoding HtmlWriterCoding;
		/// <summary>
		/// Filename of the page
		/// </summary>
		string FilenamePageBanner    = "";
		/// <summary>
		/// Logo banner page; written by the same methods as the functional banner, into its own
		/// file.
		/// </summary>
		string FilenamePageBannerZenririx    = "";
		/// <summary>
		/// Path of the HTML report
		/// </summary>
		string PathHTMLReport = "";

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="VALLAREX.Reporter.Pages.DIWA3.ReportPageBanner"/> class.
		/// </summary>
		public ReportPageBanner(string path)
		{
			PathHTMLReport = path;
			HtmlWriterCoding = Encoding.UTF8;
			// Both banner files have fixed names under the report path, so each call overwrites
			// the banners of any earlier report in the same folder.
			FilenamePageBanner    = System.IO.Path.Combine(PathHTMLReport, ResourceReportFilenames.FilenamePageBanner);
			FilenamePageBannerZenririx    = System.IO.Path.Combine(PathHTMLReport, ResourceReportFilenames.FilenamePageBannerZenririx);
		}
		#endregion Constructors

		#region Methods

		/// <summary>
		/// Creation of Banner
		/// </summary>
		/// <returns>ReportingResult</returns>
		public ReportingResult CreatePage()
		{
			System.IO.FileStream HTMLBannerFile = null;
			System.IO.FileStream HTMLBannerFile2 = null;
			System.IO.StreamWriter HTMLBannerFileWriter = null;
			System.IO.StreamWriter HTMLBannerFileWriter2 = null;
			try
			{
				// Create a file to write to
				HTMLBannerFile = new System.IO.FileStream(FilenamePageBanner,
					System.IO.FileMode.Create, System.IO.FileAccess.Write);
				// The second file is opened before either writer exists; if this open fails, the
				// first file is already truncated and is left empty.
				HTMLBannerFile2 = new System.IO.FileStream(FilenamePageBannerZenririx,
					System.IO.FileMode.Create, System.IO.FileAccess.Write);
				HTMLBannerFileWriter = new System.IO.StreamWriter(HTMLBannerFile, HtmlWriterCoding);
				HTMLBannerFileWriter2 = new System.IO.StreamWriter(HTMLBannerFile2, HtmlWriterCoding);
				// FileMode.Create leaves each new file empty, so these seeks keep the writers at
				// position 0.
				HTMLBannerFileWriter.BaseStream.Seek(0, System.IO.SeekOrigin.End);	// Setze auf die letzte Position innerhalb der Datei
				HTMLBannerFileWriter2.BaseStream.Seek(0, System.IO.SeekOrigin.End);	// Setze auf die letzte Position innerhalb der Datei

				// Schreibe in den Stream
				HTMLBannerFileWriter.WriteLine(HTMLWriter.Doctype());
				HTMLBannerFileWriter2.WriteLine(HTMLWriter.Doctype());
				// The banner bodies come whole from resources; HTMLWriter.Text wraps them, and the
				// markup itself is not built here.
				HTMLBannerFileWriter.WriteLine(HTMLWriter.Text(ResourceReportHTMLCode.HTMLSiteBannerFunctional));	
				HTMLBannerFileWriter2.WriteLine(HTMLWriter.Text(ResourceReportHTMLCode.HTMLSiteBannerZenririxLogo));	

				// Stream zurückschreiben
				HTMLBannerFileWriter.Flush();
				// Both writers must be flushed before return, because finally closes only the
				// FileStreams and not the writers, so unflushed text would be dropped.
				HTMLBannerFileWriter2.Flush();
				return new ReportingResult() { ResultIsValid = true };
			}
			catch (Exception e)
			{
				// Default-Rückgabewert:
				return new ReportingResult() { PageState = ReportPageState.PageIOError, Message = e.Message.ToString(), ResultIsValid = false };
			}
			finally
			{
				// Stream-Zugriff wieder freigeben!
				if (HTMLBannerFile != null)
					HTMLBannerFile.Close();
				// Each stream is closed on its own null check, so a failure opening the second
				// file still releases the first.
				if (HTMLBannerFile2 != null)
					HTMLBannerFile2.Close();
			}
		}

		/// <summary>
		/// Creation of Event List Banner
		/// </summary>
		/// <returns>ReportingResult</returns>
		public ReportingResult CreatePageForEventList()
		{
			System.IO.FileStream HTMLBannerFile = null;
			System.IO.FileStream HTMLBannerFile2 = null;
			System.IO.StreamWriter HTMLBannerFileWriter = null;
			System.IO.StreamWriter HTMLBannerFileWriter2 = null;
			try
			{
				// Create a file to write to
				HTMLBannerFile = new System.IO.FileStream(FilenamePageBanner,
					System.IO.FileMode.Create, System.IO.FileAccess.Write);
				HTMLBannerFile2 = new System.IO.FileStream(FilenamePageBannerZenririx,
					System.IO.FileMode.Create, System.IO.FileAccess.Write);
				HTMLBannerFileWriter = new System.IO.StreamWriter(HTMLBannerFile, HtmlWriterCoding);
				HTMLBannerFileWriter2 = new System.IO.StreamWriter(HTMLBannerFile2, HtmlWriterCoding);
				HTMLBannerFileWriter.BaseStream.Seek(0, System.IO.SeekOrigin.End);	// Setze auf die letzte Position innerhalb der Datei
				HTMLBannerFileWriter2.BaseStream.Seek(0, System.IO.SeekOrigin.End);	// Setze auf die letzte Position innerhalb der Datei

				// Schreibe in den Stream
				HTMLBannerFileWriter.WriteLine(HTMLWriter.Text(ResourceReportHTMLCode.HTMLSiteBannerFunctional));	
				HTMLBannerFileWriter2.WriteLine(HTMLWriter.Text(ResourceReportHTMLCode.HTMLSiteBannerZenririxLogo));	

				// Stream zurückschreiben
				HTMLBannerFileWriter.Flush();
				HTMLBannerFileWriter2.Flush();
				return new ReportingResult() { ResultIsValid = true };
			}
			catch (Exception e)
			{
				// Default-Rückgabewert:
				return new ReportingResult() { PageState = ReportPageState.PageIOError, Message = e.Message.ToString(), ResultIsValid = false };
			}
			finally
			{
				// Stream-Zugriff wieder freigeben!
				if (HTMLBannerFile != null)
					HTMLBannerFile.Close();
				if (HTMLBannerFile2 != null)
					HTMLBannerFile2.Close();
			}
		}

		/// <summary>
		/// Creation of ECM Event Memory Banner
		/// </summary>
		/// <returns>ReportingResult</returns>
		public ReportingResult CreatePageForEventMem()
		{
			System.IO.FileStream HTMLBannerFile = null;
			System.IO.FileStream HTMLBannerFile2 = null;
			System.IO.StreamWriter HTMLBannerFileWriter = null;
			System.IO.StreamWriter HTMLBannerFileWriter2 = null;
			try
			{
				// Create a file to write to
				HTMLBannerFile = new System.IO.FileStream(FilenamePageBanner,
					System.IO.FileMode.Create, System.IO.FileAccess.Write);
				HTMLBannerFile2 = new System.IO.FileStream(FilenamePageBannerZenririx,
					System.IO.FileMode.Create, System.IO.FileAccess.Write);
				HTMLBannerFileWriter = new System.IO.StreamWriter(HTMLBannerFile, HtmlWriterCoding);
				HTMLBannerFileWriter2 = new System.IO.StreamWriter(HTMLBannerFile2, HtmlWriterCoding);
				HTMLBannerFileWriter.BaseStream.Seek(0, System.IO.SeekOrigin.End);	// Setze auf die letzte Position innerhalb der Datei
				HTMLBannerFileWriter2.BaseStream.Seek(0, System.IO.SeekOrigin.End);	// Setze auf die letzte Position innerhalb der Datei

				// Schreibe in den Stream
				HTMLBannerFileWriter.WriteLine(HTMLWriter.Text(ResourceReportHTMLCode.HTMLSiteBannerFunctional));	
				HTMLBannerFileWriter2.WriteLine(HTMLWriter.Text(ResourceReportHTMLCode.HTMLSiteBannerZenririxLogo));	

				// Stream zurückschreiben
				HTMLBannerFileWriter.Flush();
				HTMLBannerFileWriter2.Flush();
				return new ReportingResult() { ResultIsValid = true };
			}
			catch (Exception)
			{
				// Default-Rückgabewert:
				return new ReportingResult() { PageState = ReportPageState.PageIOError, ResultIsValid = false };
			}
			finally
			{
				// Stream-Zugriff wieder freigeben!
				if (HTMLBannerFile != null)
					HTMLBannerFile.Close();
				if (HTMLBannerFile2 != null)
					HTMLBannerFile2.Close();
			}
		}

		/// <summary>
		/// Creation of ECM Parameter Reader Banner
		/// </summary>
		/// <returns>ReportingResult</returns>
		public ReportingResult CreatePageForRuntimeView()
		{
			System.IO.FileStream HTMLBannerFile = null;
			System.IO.FileStream HTMLBannerFile2 = null;
			System.IO.StreamWriter HTMLBannerFileWriter = null;
			System.IO.StreamWriter HTMLBannerFileWriter2 = null;
			try
			{
				// Create a file to write to
				HTMLBannerFile = new System.IO.FileStream(FilenamePageBanner,
					System.IO.FileMode.Create, System.IO.FileAccess.Write);
				HTMLBannerFile2 = new System.IO.FileStream(FilenamePageBannerZenririx,
					System.IO.FileMode.Create, System.IO.FileAccess.Write);
				HTMLBannerFileWriter = new System.IO.StreamWriter(HTMLBannerFile, HtmlWriterCoding);
				HTMLBannerFileWriter2 = new System.IO.StreamWriter(HTMLBannerFile2, HtmlWriterCoding);
				HTMLBannerFileWriter.BaseStream.Seek(0, System.IO.SeekOrigin.End);	// Setze auf die letzte Position innerhalb der Datei
				HTMLBannerFileWriter2.BaseStream.Seek(0, System.IO.SeekOrigin.End);	// Setze auf die letzte Position innerhalb der Datei

				// Schreibe in den Stream
				HTMLBannerFileWriter.WriteLine(HTMLWriter.Text(ResourceReportHTMLCode.HTMLSiteBannerFunctional));	
				// The runtime view uses its own logo resource for the second banner, the other
				// variants use the common logo.
				HTMLBannerFileWriter2.WriteLine(HTMLWriter.Text(ResourceReportHTMLCode.HTMLSiteBannerZenririxRuntimeLogo));	

				// Stream zurückschreiben
				HTMLBannerFileWriter.Flush();
				HTMLBannerFileWriter2.Flush();
				return new ReportingResult() { ResultIsValid = true };
			}
			catch (Exception)
			{
				// Default-Rückgabewert:
				return new ReportingResult() { PageState = ReportPageState.PageIOError, ResultIsValid = false };
			}
			finally
			{
				// Stream-Zugriff wieder freigeben!
				if (HTMLBannerFile != null)
					HTMLBannerFile.Close();
				if (HTMLBannerFile2 != null)
					HTMLBannerFile2.Close();
			}
		}
		#endregion Methods
	}
	#endregion Class definition
}
