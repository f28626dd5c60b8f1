/*
 * Writes the report's start page as an HTML frameset that places the two banner pages, the content
 * page and one workspace page together. The constructor reads the report settings once and fixes
 * which workspace page CreatePage shows. CreatePage uses that choice, while
 * CreatePageForEventList, CreatePageForEventMem and CreatePageForRuntimeView always put the event
 * list, event memory or runtime data page in the workspace. Each method overwrites the same start
 * file and returns a ReportingResult instead of throwing. The banner files it links are the ones
 * ReportPageBanner writes, whose four creators have the same names as these methods.
 */
using System;
using System.Text;
using VALLAREX.BasisApplicationLayer.IO.HTML;
using VALLAREX.BasisApplicationLayer.Settings;

namespace VALLAREX.Reporter.Pages.DIWA5
{
	/// <summary>
	/// Start page (frameset) of the HTML report
	/// </summary>
	public class ReportPageStart
	{
		/// <summary>
		/// AllSettings
		/// </summary>
		Settings MySettings;
		/// <summary>
		/// The encoding to be used when writing the report.
		/// </summary>
		Encoding HtmlWriterCoding;
		/// <summary>
		/// Filename of the page
		/// </summary>
		string FilenamePageStart = "";
		/// <summary>
		/// Path of the HTML report
		/// </summary>
		string PathHTMLReport = "";
		///<summary>
		///Page which is shown first
		///</summary>
		ReportContentPages Startpage = ReportContentPages.PageDetailsService;
        #region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="VALLAREX.Reporter.Pages.DIWA5.ReportPageStart"/> class.
		/// </summary>
        public ReportPageStart(string path)
		{
			// MySettings must be assigned before GetFirstPageToShow runs, because that method
			// reads MySettings.AllSettings; swapping these lines would throw a
			// NullReferenceException. Startpage is set only here, so settings changed later do not
			// affect an existing instance.
			MySettings = new Settings();
			PathHTMLReport = path;
			Startpage = GetFirstPageToShow();
			HtmlWriterCoding = Encoding.UTF8;
			// Only the start page's own path is combined with the report folder; the frame sources
			// written later are bare resource file names, so a browser resolves them relative to
			// the start page's folder.
			FilenamePageStart = System.IO.Path.Combine(PathHTMLReport, ResourceReportFilenames.FilenamePageStart);
		}
        #endregion Constructors

        #region Methods

		/// <summary>
		/// Creation of Start Page
		/// </summary>
		/// <returns>ReportingResult</returns>
		public ReportingResult CreatePage()
		{
			// Only this FileStream is closed in finally; the StreamWriter is never disposed, so
			// text that has not been flushed is lost when the stream closes.
			System.IO.FileStream HTMLFrontpageFile = null;
			System.IO.StreamWriter HTMLFrontpageFileWriter = null;
			// Any failure, such as a missing folder or a locked file, is turned into a PageIOError
			// result carrying the exception message. Because FileMode.Create has already truncated
			// the file, a failure part way through leaves an empty or partial start page.
			try
			{
				// Create a file to write to
				HTMLFrontpageFile = new System.IO.FileStream(FilenamePageStart,
					System.IO.FileMode.Create, System.IO.FileAccess.Write);
				HTMLFrontpageFileWriter = new System.IO.StreamWriter(HTMLFrontpageFile, HtmlWriterCoding);
				// FileMode.Create always yields an empty file, so seeking to the end leaves the
				// position at 0 and writing starts at the beginning.
				HTMLFrontpageFileWriter.BaseStream.Seek(0, System.IO.SeekOrigin.End);	// Setze auf die letzte Position innerhalb der Datei

				// Schreibe in den Stream
				HTMLFrontpageFileWriter.WriteLine(HTMLWriter.Doctype());
				HTMLFrontpageFileWriter.WriteLine(HTMLWriter.TagHtml());
				HTMLFrontpageFileWriter.WriteLine(HTMLWriter.TagHead());
                // The title is a fixed string; only the frameset layout below depends on settings.
                HTMLFrontpageFileWriter.WriteLine(HTMLWriter.TagTitle("Zenririx Diagnostic ECU Report"));
				HTMLFrontpageFileWriter.WriteLine(HTMLWriter.TagHeadEnd());
				// Frameset Oberseite Oben
				HTMLFrontpageFileWriter.WriteLine(HTMLWriter.TagFrameset(50, 0, 0));
				// The outer frameset holds the Zenririx banner frame first and the nested
				// framesets after it.
				HTMLFrontpageFileWriter.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageBannerZenririx, Target.TargetIDTop, true));
				// This nested frameset gets two children: the frameset with the functional banner
				// and content page, and the workspace frame written by the switch.
				HTMLFrontpageFileWriter.WriteLine(HTMLWriter.TagFrameset(140, 0));
				//Senkrechte Teilung
				HTMLFrontpageFileWriter.WriteLine(HTMLWriter.TagFrameset(33, 0, 0));
				// Frame order inside a frameset decides placement, so the banner comes before the
				// content frame.
				HTMLFrontpageFileWriter.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageBanner, Target.TargetIDTop, true));
				HTMLFrontpageFileWriter.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageContent, Target.TargetIDContent));	// Zuletzt anlegen wg. Reihenfolge!
				// Frameset closings are written as literal strings: this one ends the frameset
				// opened just above the banner frame, and the two after the switch end the two
				// outer ones. Adding or removing a TagFrameset call needs a matching change to
				// these closings.
				HTMLFrontpageFileWriter.WriteLine("</frameset>");
				// Waagerechte teilung, Übersicht.
				// Hierfür wird die Inhaltsfläche unterteilt in zwei unterschiedliche Inhalte
				switch (Startpage)
				{
					// Every value GetFirstPageToShow can return has a case here, so exactly one
					// workspace frame is written. PageDetailsDownloads is never returned by it, so
					// that case is not reached through the constructor. There is no default: a
					// value without a case would write no workspace frame.
					case ReportContentPages.PageDetailsOverview:
					HTMLFrontpageFileWriter.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageOverview, Target.TargetIDWorkspace));	// Zuletzt anlegen wg. Reihenfolge!
					break;
					case ReportContentPages.PageDetailsAddOns:
					HTMLFrontpageFileWriter.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageAdaption, Target.TargetIDWorkspace));	// Zuletzt anlegen wg. Reihenfolge!
					break;
					case ReportContentPages.PageDetailsConfiguration:
					HTMLFrontpageFileWriter.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageConfiguration, Target.TargetIDWorkspace));	// Zuletzt anlegen wg. Reihenfolge!
					break;
					case ReportContentPages.PageDetailsDataset:
					HTMLFrontpageFileWriter.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageDataSet, Target.TargetIDWorkspace));	// Zuletzt anlegen wg. Reihenfolge!
					break;
					case ReportContentPages.PageDetailsDownloads:
					HTMLFrontpageFileWriter.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageDownloads, Target.TargetIDWorkspace));	// Zuletzt anlegen wg. Reihenfolge!
					break;
					case ReportContentPages.PageDetailsEMemory:
					HTMLFrontpageFileWriter.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageEventMemoryGeneral, Target.TargetIDWorkspace));	// Zuletzt anlegen wg. Reihenfolge!
					break;
					case ReportContentPages.PageDetailsHistory:
					HTMLFrontpageFileWriter.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageHistoryTrace, Target.TargetIDWorkspace));	// Zuletzt anlegen wg. Reihenfolge!
					break;
					case ReportContentPages.PageDetailsIdentification:
					HTMLFrontpageFileWriter.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageIdentification, Target.TargetIDWorkspace));	// Zuletzt anlegen wg. Reihenfolge!
					break;
					case ReportContentPages.PageDetailsKeyData:
					HTMLFrontpageFileWriter.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageKeyData, Target.TargetIDWorkspace));	// Zuletzt anlegen wg. Reihenfolge!
					break;
					case ReportContentPages.PageDetailsParameter:
					// The Parameter page is shown through the runtime data file;
					// GetFirstPageToShow selects it from the Runtime settings flag.
					HTMLFrontpageFileWriter.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageRuntimeData, Target.TargetIDWorkspace));	// Zuletzt anlegen wg. Reihenfolge!
					break;
					case ReportContentPages.PageDetailsScourcer:
					HTMLFrontpageFileWriter.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageScourcer, Target.TargetIDWorkspace));	// Zuletzt anlegen wg. Reihenfolge!
					break;
					case ReportContentPages.PageDetailsService:
					HTMLFrontpageFileWriter.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageServiceData, Target.TargetIDWorkspace));	// Zuletzt anlegen wg. Reihenfolge!
					break;
					case ReportContentPages.PageDetailsServiceReportInfo:
					HTMLFrontpageFileWriter.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageServiceReport, Target.TargetIDWorkspace));	// Zuletzt anlegen wg. Reihenfolge!
					break;
					case ReportContentPages.PageDetailsSoTi:
					HTMLFrontpageFileWriter.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageSORT, Target.TargetIDWorkspace));	// Zuletzt anlegen wg. Reihenfolge!
					break;
					case ReportContentPages.PageDetailsStop:
					HTMLFrontpageFileWriter.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageStop, Target.TargetIDWorkspace));	// Zuletzt anlegen wg. Reihenfolge!
					break;
					case ReportContentPages.PageDetailsLIDs0B:
					HTMLFrontpageFileWriter.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageLID0B, Target.TargetIDWorkspace));	// Zuletzt anlegen wg. Reihenfolge!
					break;
					case ReportContentPages.PageDetailsEOL:
					HTMLFrontpageFileWriter.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageEOL, Target.TargetIDWorkspace));	// Zuletzt anlegen wg. Reihenfolge!
					break;
				}
				
				// These two closings end the 140 frameset and then the outer 50 frameset, in that
				// nesting order.
				HTMLFrontpageFileWriter.WriteLine("</frameset>");
				HTMLFrontpageFileWriter.WriteLine("</frameset>");

				// TagHtmlEnde closes the document opened by TagHtml.
				HTMLFrontpageFileWriter.WriteLine(HTMLWriter.TagHtmlEnde());

				// Stream zurückschreiben
				HTMLFrontpageFileWriter.Flush();
				// The Flush above is required because the writer is not disposed: closing the
				// FileStream in finally does not push the writer's buffered text, so without it
				// the file would stay empty.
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
				if (HTMLFrontpageFile != null)
					HTMLFrontpageFile.Close();
			}
		}

		/// <summary>
		/// Builds the Start Page
		/// </summary>
		/// <returns>ReportingResult</returns>
		public ReportingResult CreatePageForEventList()
		{
			// This method ignores Startpage; the workspace always shows the event list page.
			// Unlike CreatePage it writes no doctype line.
			System.IO.FileStream HTMLFrontpageFile = null;
			System.IO.StreamWriter HTMLFrontpageFileWriter = null;
			// On failure the same PageIOError result with the exception message is returned, and
			// the file may already have been truncated.
			try
			{
				// Create a file to write to
				HTMLFrontpageFile = new System.IO.FileStream(FilenamePageStart,
					System.IO.FileMode.Create, System.IO.FileAccess.Write);
				HTMLFrontpageFileWriter = new System.IO.StreamWriter(HTMLFrontpageFile, HtmlWriterCoding);
				HTMLFrontpageFileWriter.BaseStream.Seek(0, System.IO.SeekOrigin.End);	// Setze auf die letzte Position innerhalb der Datei

				// Schreibe in den Stream
				HTMLFrontpageFileWriter.WriteLine(HTMLWriter.TagHtml());
				HTMLFrontpageFileWriter.WriteLine(HTMLWriter.TagHead());
                HTMLFrontpageFileWriter.WriteLine(HTMLWriter.TagTitle("Event List"));
				HTMLFrontpageFileWriter.WriteLine(HTMLWriter.TagHeadEnd());
				// Frameset Oberseite Oben
				HTMLFrontpageFileWriter.WriteLine(HTMLWriter.TagFrameset(50, 30, 0, 0));
				// Here both banners are sibling frames of the same four-value frameset, while
				// CreatePage places them in different nested framesets.
				HTMLFrontpageFileWriter.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageBannerZenririx, Target.TargetIDTop, true));
				HTMLFrontpageFileWriter.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageBanner, Target.TargetIDTop, true));
				// The nested frameset holds the content frame and the workspace frame, in that
				// order.
				HTMLFrontpageFileWriter.WriteLine(HTMLWriter.TagFrameset(9, 0));
				HTMLFrontpageFileWriter.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageContent, Target.TargetIDContent));	// Zuletzt anlegen wg. Reihenfolge!
				HTMLFrontpageFileWriter.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageEventList, Target.TargetIDWorkspace));	// Zuletzt anlegen wg. Reihenfolge!
				// The noframes text is the only fallback shown to browsers without frame support.
				HTMLFrontpageFileWriter.WriteLine(HTMLWriter.TagNoFrame(" Frames are not supported by your browser!"));
				HTMLFrontpageFileWriter.WriteLine(HTMLWriter.TagHtmlEnde());

				// Stream zurückschreiben
				HTMLFrontpageFileWriter.Flush();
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
				if (HTMLFrontpageFile != null)
					HTMLFrontpageFile.Close();
			}
		}

		/// <summary>
		/// Builds the Start Page
		/// </summary>
		/// <returns>ReportingResult</returns>
		public ReportingResult CreatePageForEventMem()
		{
			// The layout matches CreatePageForEventList; only the title and the workspace file
			// differ.
			System.IO.FileStream HTMLFrontpageFile = null;
			System.IO.StreamWriter HTMLFrontpageFileWriter = null;
			try
			{
				// Create a file to write to
				HTMLFrontpageFile = new System.IO.FileStream(FilenamePageStart,
					System.IO.FileMode.Create, System.IO.FileAccess.Write);
				HTMLFrontpageFileWriter = new System.IO.StreamWriter(HTMLFrontpageFile, HtmlWriterCoding);
				HTMLFrontpageFileWriter.BaseStream.Seek(0, System.IO.SeekOrigin.End);	// Setze auf die letzte Position innerhalb der Datei

				// Schreibe in den Stream
				HTMLFrontpageFileWriter.WriteLine(HTMLWriter.TagHtml());
				HTMLFrontpageFileWriter.WriteLine(HTMLWriter.TagHead());
                HTMLFrontpageFileWriter.WriteLine(HTMLWriter.TagTitle("Event Memory"));
				HTMLFrontpageFileWriter.WriteLine(HTMLWriter.TagHeadEnd());
				// Frameset Oberseite Oben
				HTMLFrontpageFileWriter.WriteLine(HTMLWriter.TagFrameset(50, 30, 0, 0));
				HTMLFrontpageFileWriter.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageBannerZenririx, Target.TargetIDTop, true));
				HTMLFrontpageFileWriter.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageBanner, Target.TargetIDTop, true));
				HTMLFrontpageFileWriter.WriteLine(HTMLWriter.TagFrameset(9, 0));
				HTMLFrontpageFileWriter.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageContent, Target.TargetIDContent));	// Zuletzt anlegen wg. Reihenfolge!
				// The same event memory file that CreatePage shows for PageDetailsEMemory.
				HTMLFrontpageFileWriter.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageEventMemoryGeneral, Target.TargetIDWorkspace));	// Zuletzt anlegen wg. Reihenfolge!
				HTMLFrontpageFileWriter.WriteLine(HTMLWriter.TagNoFrame(" Frames are not supported by your browser!"));
				HTMLFrontpageFileWriter.WriteLine(HTMLWriter.TagHtmlEnde());

				// Stream zurückschreiben
				HTMLFrontpageFileWriter.Flush();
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
				if (HTMLFrontpageFile != null)
					HTMLFrontpageFile.Close();
			}
		}

		/// <summary>
		/// Builds the Start Page
		/// </summary>
		/// <returns>ReportingResult</returns>
		public ReportingResult CreatePageForRuntimeView()
		{
			// The layout matches the other two fixed-workspace variants, with the runtime data
			// page in the workspace.
			System.IO.FileStream HTMLFrontpageFile = null;
			System.IO.StreamWriter HTMLFrontpageFileWriter = null;
			try
			{
				// Create a file to write to
				HTMLFrontpageFile = new System.IO.FileStream(FilenamePageStart,
					System.IO.FileMode.Create, System.IO.FileAccess.Write);
				HTMLFrontpageFileWriter = new System.IO.StreamWriter(HTMLFrontpageFile, HtmlWriterCoding);
				HTMLFrontpageFileWriter.BaseStream.Seek(0, System.IO.SeekOrigin.End);	// Setze auf die letzte Position innerhalb der Datei

				// Schreibe in den Stream
				HTMLFrontpageFileWriter.WriteLine(HTMLWriter.TagHtml());
				HTMLFrontpageFileWriter.WriteLine(HTMLWriter.TagHead());
                HTMLFrontpageFileWriter.WriteLine(HTMLWriter.TagTitle("Runtime data viewer"));
				HTMLFrontpageFileWriter.WriteLine(HTMLWriter.TagHeadEnd());
				// Frameset Oberseite Oben
				HTMLFrontpageFileWriter.WriteLine(HTMLWriter.TagFrameset(50, 30, 0, 0));
				HTMLFrontpageFileWriter.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageBannerZenririx, Target.TargetIDTop, true));
				HTMLFrontpageFileWriter.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageBanner, Target.TargetIDTop, true));
				HTMLFrontpageFileWriter.WriteLine(HTMLWriter.TagFrameset(9, 0));
				HTMLFrontpageFileWriter.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageContent, Target.TargetIDContent));	// Zuletzt anlegen wg. Reihenfolge!
				// The same file CreatePage uses for PageDetailsParameter.
				HTMLFrontpageFileWriter.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageRuntimeData, Target.TargetIDWorkspace));	// Zuletzt anlegen wg. Reihenfolge!
				HTMLFrontpageFileWriter.WriteLine(HTMLWriter.TagNoFrame(" Frames are not supported by your browser!"));
				HTMLFrontpageFileWriter.WriteLine(HTMLWriter.TagHtmlEnde());

				// Stream zurückschreiben
				HTMLFrontpageFileWriter.Flush();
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
				if (HTMLFrontpageFile != null)
					HTMLFrontpageFile.Close();
			}
		}
        #endregion Methods

        #region Get first page to show
        /// <summary>
        /// Evaluate the start page
        /// </summary>
        /// <returns></returns>
        ReportContentPages GetFirstPageToShow()
        {
            // Service is the result when no flag is set. Each later check overwrites RetPage, so
            // the last true flag wins and the checks run from lowest to highest priority. Example:
            // with EOL, Dataset and Event all set, RetPage becomes EOL, then Dataset, then
            // EMemory, and EMemory is returned.
            ReportContentPages RetPage = ReportContentPages.PageDetailsService;
			if (MySettings.AllSettings.ReportingSets.SelectedPages.EOL) { RetPage = ReportContentPages.PageDetailsEOL; }
			if (MySettings.AllSettings.ReportingSets.SelectedPages.LIDs) { RetPage = ReportContentPages.PageDetailsLIDs0B; }
			if (MySettings.AllSettings.ReportingSets.SelectedPages.Scourcer) { RetPage = ReportContentPages.PageDetailsScourcer; }
			if (MySettings.AllSettings.ReportingSets.SelectedPages.Configuration) { RetPage = ReportContentPages.PageDetailsConfiguration; }
			if (MySettings.AllSettings.ReportingSets.SelectedPages.Dataset) { RetPage = ReportContentPages.PageDetailsDataset; }
			if (MySettings.AllSettings.ReportingSets.SelectedPages.Adaption) { RetPage = ReportContentPages.PageDetailsAddOns; }
			if (MySettings.AllSettings.ReportingSets.SelectedPages.SORT) { RetPage = ReportContentPages.PageDetailsSoTi; }
			if (MySettings.AllSettings.ReportingSets.SelectedPages.Stoptimes) { RetPage = ReportContentPages.PageDetailsStop; }
			if (MySettings.AllSettings.ReportingSets.SelectedPages.Runtime) { RetPage = ReportContentPages.PageDetailsParameter; }
			if (MySettings.AllSettings.ReportingSets.SelectedPages.Keydata) { RetPage = ReportContentPages.PageDetailsKeyData; }
			if (MySettings.AllSettings.ReportingSets.SelectedPages.History) { RetPage = ReportContentPages.PageDetailsHistory; }
			if (MySettings.AllSettings.ReportingSets.SelectedPages.Ident) { RetPage = ReportContentPages.PageDetailsIdentification; }
			if (MySettings.AllSettings.ReportingSets.SelectedPages.ServiceReport) { RetPage = ReportContentPages.PageDetailsServiceReportInfo; }
			// The Service flag only restores the default value, but because of its position it
			// still overrides every earlier flag; with EOL and Service set, Service is returned.
			if (MySettings.AllSettings.ReportingSets.SelectedPages.Service) { RetPage = ReportContentPages.PageDetailsService; }
			if (MySettings.AllSettings.ReportingSets.SelectedPages.Event) { RetPage = ReportContentPages.PageDetailsEMemory; }
			// Overview is checked last, so it is returned whenever its flag is set, whatever the
			// other flags are.
			if (MySettings.AllSettings.ReportingSets.SelectedPages.Overview) { RetPage = ReportContentPages.PageDetailsOverview; }

            // The returned value always has a case in CreatePage's switch.
            return RetPage;

        }
        #endregion Get first page to show
	}
}
