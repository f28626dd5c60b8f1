/*
 * Writes the frameset page that opens the HTML report into a file in the report folder, in one of
 * three layouts. The constructor reads the settings once and chooses which content page the
 * right-hand frame loads. CreatePage uses that choice, while CreatePageForEventList and
 * CreatePageForBDSView use fixed pages. All three methods overwrite the same file, so when several
 * are called, only the last layout remains. Exceptions raised while writing are caught and
 * returned as a ReportingResult marked PageIOError.
 */
#region Namespaces
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using VALLAREX.BasisApplicationLayer.IO.HTML;
#endregion

namespace VALLAREX.Reporter.Pages.DIWA3_E2
{
	/// <summary>
	/// Writes the frameset start page of the HTML report.
	/// </summary>
	public class ReportPageStart
	{
		#region declares

		/// <summary>
		/// Settings instance created in the constructor; it is only read by GetFirstPageToShow.
		/// </summary>
		VALLAREX.BasisApplicationLayer.Settings.Settings MySettings;

		string FilenamePageStart = "";
		string PathHTMLReport = "";

		/// <summary>
		/// Keeps the value Start when no page flag is selected, and CreatePage then writes no
		/// content frame at all (its default case).
		/// </summary>
		ReportContentPages Startpage = ReportContentPages.Start;

		/// <summary>
		/// Set to UTF-8 in the constructor; a StreamWriter with Encoding.UTF8 writes the byte order
		/// mark at the start of the new file.
		/// </summary>
		System.Text.Encoding HtmlWriterCoding;

		#endregion

		#region constructor

		public ReportPageStart(string path)
		{
			MySettings = new VALLAREX.BasisApplicationLayer.Settings.Settings();

			PathHTMLReport	= path;
			// Must run after MySettings is assigned at 34, because GetFirstPageToShow reads it.
			// The choice is fixed here, so settings changed later do not affect CreatePage.
			Startpage       = GetFirstPageToShow();
			
			HtmlWriterCoding = Encoding.UTF8;

			// The single target path shared by all three Create methods.
			FilenamePageStart		= Path.Combine(PathHTMLReport, VALLAREX.Reporter.ResourceReportFilenames.FilenamePageStart);

		}

		#endregion

		#region public methods

		/// <summary>
		/// Builds the main layout: a top banner row, then a row split into a left column and the
		/// content page chosen by GetFirstPageToShow. Returns a valid result on success, or
		/// PageIOError with the exception message on failure.
		/// </summary>
		public ReportingResult CreatePage()
		{
			ReportingResult reportingResult = new ReportingResult();

			FileStream FS = null;
			StreamWriter writer = null;
			try
			{
				// create page

				FS = new FileStream(FilenamePageStart, FileMode.Create, FileAccess.Write);
				// Only FS is closed in the finally block, so text buffered in this writer reaches
				// the file only through the explicit Flush below. If an exception occurs before
				// the flush, the file can be left empty or partial.
				writer = new StreamWriter(FS, HtmlWriterCoding);

				// FileMode.Create has already truncated the file, so seeking to the end lands at
				// position 0 and writing starts at the beginning.
				writer.BaseStream.Seek(0, SeekOrigin.End);

				writer.WriteLine(HTMLWriter.Doctype());

				writer.WriteLine(HTMLWriter.TagHtml());
				writer.WriteLine(HTMLWriter.TagHead());
				writer.WriteLine(HTMLWriter.TagTitle("Zenririx Diagnostic ECU Report"));
				writer.WriteLine(HTMLWriter.TagHeadEnd());
				
				// Outer frameset: it holds the top banner frame and the nested frameset opened at
				// 74. It is closed by the second closing tag at 114.
				writer.WriteLine(HTMLWriter.TagFrameset(50,0,0));
				writer.WriteLine(HTMLWriter.TagFrame(VALLAREX.Reporter.ResourceReportFilenames.FilenamePageBannerZenririx, Target.blank, true));

				// Second row: the left column (the inner frameset opened next) followed by the
				// selected content frame.
				writer.WriteLine(HTMLWriter.TagFrameset(140, 0));
				writer.WriteLine(HTMLWriter.TagFrameset(33,0,0));
				writer.WriteLine(HTMLWriter.TagFrame(VALLAREX.Reporter.ResourceReportFilenames.FilenamePageBanner, Target.blank, true));
				writer.WriteLine(HTMLWriter.TagFrame(VALLAREX.Reporter.ResourceReportFilenames.FilenamePageContent, Target.self));
				// Closes only the inner frameset opened at 75, so the frame from the switch
				// becomes the second member of the frameset opened at 74.
				writer.WriteLine("</frameset>");

				// Maps the chosen page to its file name; all of these frames use Target.single.
				// For Start, nothing is written here.
				switch(this.Startpage)
				{	
					case ReportContentPages.Overview:
						writer.WriteLine(HTMLWriter.TagFrame(VALLAREX.Reporter.ResourceReportFilenames.FilenamePageOverview, Target.single));
						break;
					case ReportContentPages.Adaption:
						writer.WriteLine(HTMLWriter.TagFrame(VALLAREX.Reporter.ResourceReportFilenames.FilenamePageAdaption, Target.single));
						break;
					case ReportContentPages.Event:
						writer.WriteLine(HTMLWriter.TagFrame(VALLAREX.Reporter.ResourceReportFilenames.FilenamePageEventMemoryGeneral, Target.single));
						break;
					case ReportContentPages.History:
						writer.WriteLine(HTMLWriter.TagFrame(VALLAREX.Reporter.ResourceReportFilenames.FilenamePageHistoryTrace, Target.single));
						break;
					case ReportContentPages.Ident:
						writer.WriteLine(HTMLWriter.TagFrame(VALLAREX.Reporter.ResourceReportFilenames.FilenamePageIdentification, Target.single));
						break;
					case ReportContentPages.Keydata:
						writer.WriteLine(HTMLWriter.TagFrame(VALLAREX.Reporter.ResourceReportFilenames.FilenamePageKeyData, Target.single));
						break;
					case ReportContentPages.Runtime:
						writer.WriteLine(HTMLWriter.TagFrame(VALLAREX.Reporter.ResourceReportFilenames.FilenamePageRuntimeData, Target.single));
						break;
					case ReportContentPages.Stop:
						writer.WriteLine(HTMLWriter.TagFrame(VALLAREX.Reporter.ResourceReportFilenames.FilenamePageStop, Target.single));
						break;
					case ReportContentPages.SORT:
						writer.WriteLine(HTMLWriter.TagFrame(VALLAREX.Reporter.ResourceReportFilenames.FilenamePageSORT, Target.single));
						break;
					default:
						break;
				}

				// Closes the frameset opened at 74, then the one opened at 71, in nesting order.
				writer.WriteLine("</frameset>");
				writer.WriteLine("</frameset>");
				
				writer.WriteLine(HTMLWriter.TagHtmlEnde());

				writer.Flush();

				reportingResult.ResultIsValid = true;
				return reportingResult;

			}
			catch(Exception E)
			{
				// PageState is set only on this failure path; on success it keeps whatever value
				// ReportingResult gives it.
				reportingResult.PageState		= ReportPageState.PageIOError;
				reportingResult.Message			= E.Message.ToString();
				reportingResult.ResultIsValid	= false;
				return reportingResult;
			}
			finally
			{
				if (FS != null)
					FS.Close();
			}
		}

		/// <summary>
		/// Event-list layout: written without a doctype, titled "Event List", with both banners, a
		/// frameset holding the content and event-list frames, and a noframes message. Writes to
		/// the same file as CreatePage.
		/// </summary>
		public ReportingResult CreatePageForEventList()
		{
			ReportingResult reportingResult = new ReportingResult();

			FileStream FS = null;
			StreamWriter writer = null;
			try
			{
				// create page

				FS = new FileStream(FilenamePageStart, FileMode.Create, FileAccess.Write);
				writer = new StreamWriter(FS, this.HtmlWriterCoding);

				writer.BaseStream.Seek(0, SeekOrigin.End);

				writer.WriteLine(HTMLWriter.TagHtml());
				writer.WriteLine(HTMLWriter.TagHead());
				writer.WriteLine(HTMLWriter.TagTitle("Event List"));
				writer.WriteLine(HTMLWriter.TagHeadEnd());
				writer.WriteLine(HTMLWriter.TagFrameset(50,30,0,0));
				writer.WriteLine(HTMLWriter.TagFrame(VALLAREX.Reporter.ResourceReportFilenames.FilenamePageBannerZenririx, Target.blank, true));
				writer.WriteLine(HTMLWriter.TagFrame(VALLAREX.Reporter.ResourceReportFilenames.FilenamePageBanner, Target.blank, true));
				writer.WriteLine(HTMLWriter.TagFrameset(9, 0));
				writer.WriteLine(HTMLWriter.TagFrame(VALLAREX.Reporter.ResourceReportFilenames.FilenamePageContent, Target.self));
				writer.WriteLine(HTMLWriter.TagFrame(VALLAREX.Reporter.ResourceReportFilenames.FilenamePageEventList, Target.single));
				writer.WriteLine(HTMLWriter.TagNoFrame(" Frames are not supported by your browser!"));
				
				writer.WriteLine(HTMLWriter.TagHtmlEnde());

				writer.Flush();
				reportingResult.ResultIsValid = true;
				return reportingResult;

			}
			catch(Exception)
			{
				// The exception is discarded here, so unlike the other two methods, Message is not
				// filled on failure.
				reportingResult.PageState		= ReportPageState.PageIOError;
				reportingResult.ResultIsValid	= false;
				return reportingResult;
			}
			finally
			{
				if (FS != null)
					FS.Close();
			}
		}

		/// <summary>
		/// Same frame structure as CreatePage, but the content frame is always the key data page,
		/// whatever the selected-page settings are.
		/// </summary>
		public ReportingResult CreatePageForBDSView()
		{
			ReportingResult reportingResult = new ReportingResult();

			FileStream FS = null;
			StreamWriter writer = null;
			try
			{
				// create page

				FS = new FileStream(FilenamePageStart, FileMode.Create, FileAccess.Write);
				writer = new StreamWriter(FS, HtmlWriterCoding);

				writer.BaseStream.Seek(0, SeekOrigin.End);

				writer.WriteLine(HTMLWriter.Doctype());

				writer.WriteLine(HTMLWriter.TagHtml());
				writer.WriteLine(HTMLWriter.TagHead());
				writer.WriteLine(HTMLWriter.TagTitle("Zenririx Diagnostic ECU Report"));
				writer.WriteLine(HTMLWriter.TagHeadEnd());
				
				writer.WriteLine(HTMLWriter.TagFrameset(50,0,0));
				writer.WriteLine(HTMLWriter.TagFrame(VALLAREX.Reporter.ResourceReportFilenames.FilenamePageBannerZenririx, Target.blank, true));

				writer.WriteLine(HTMLWriter.TagFrameset(140, 0));
				writer.WriteLine(HTMLWriter.TagFrameset(33,0,0));
				writer.WriteLine(HTMLWriter.TagFrame(VALLAREX.Reporter.ResourceReportFilenames.FilenamePageBanner, Target.blank, true));
				writer.WriteLine(HTMLWriter.TagFrame(VALLAREX.Reporter.ResourceReportFilenames.FilenamePageContent, Target.self));
				writer.WriteLine("</frameset>");
				// Fixed key data frame, in the position where CreatePage writes the frame chosen
				// by its switch.
				writer.WriteLine(HTMLWriter.TagFrame(VALLAREX.Reporter.ResourceReportFilenames.FilenamePageKeyData, Target.single));
				writer.WriteLine("</frameset>");
				writer.WriteLine("</frameset>");
				
				writer.WriteLine(HTMLWriter.TagHtmlEnde());

				writer.Flush();

				reportingResult.ResultIsValid = true;
				return reportingResult;

			}
			catch(Exception E)
			{
				reportingResult.PageState		= ReportPageState.PageIOError;
				reportingResult.Message			= E.Message.ToString();
				reportingResult.ResultIsValid	= false;
				return reportingResult;
			}
			finally
			{
				if (FS != null)
					FS.Close();
			}
		}

		#endregion

		#region private methods

		/// <summary>
		/// Tests the page flags in a fixed order, and each true flag overwrites the previous
		/// choice, so the last true flag wins. The effective priority is Overview, Event, Ident,
		/// History, Keydata, Runtime, Adaption, SORT. For example, with SORT and Ident both set,
		/// the result is Ident.
		/// </summary>
		private ReportContentPages GetFirstPageToShow()
		{
			ReportContentPages startpage = ReportContentPages.Start;

			// SORT
			if (this.MySettings.AllSettings.ReportingSets.SelectedPages.SORT)
				startpage = ReportContentPages.SORT;

			// Adaption 
			if (this.MySettings.AllSettings.ReportingSets.SelectedPages.Adaption)
				startpage = ReportContentPages.Adaption;

			// Run Time
			if (this.MySettings.AllSettings.ReportingSets.SelectedPages.Runtime)
				startpage = ReportContentPages.Runtime;

			// Key Data 
			if (this.MySettings.AllSettings.ReportingSets.SelectedPages.Keydata)
				startpage = ReportContentPages.Keydata;

			// diag. Historie
			if (this.MySettings.AllSettings.ReportingSets.SelectedPages.History)
				startpage = ReportContentPages.History;

			// Identifikation
			if (this.MySettings.AllSettings.ReportingSets.SelectedPages.Ident)
				startpage = ReportContentPages.Ident;

			// Event Memory 
			if (this.MySettings.AllSettings.ReportingSets.SelectedPages.Event)
				startpage = ReportContentPages.Event;

			// Overview
			if (this.MySettings.AllSettings.ReportingSets.SelectedPages.Overview)
				startpage = ReportContentPages.Overview;

			// Returns Start when no flag is set; this method never returns Stop.
			return startpage;
		}

		#endregion
	}
}
