/*
 * Writes the HTML start page of a report as a frameset that loads banners, a contents frame and
 * one report page. The constructor fixes the output file under the report folder. It also picks
 * the first content page once from the reporting settings, using the priority order in
 * GetFirstPageToShow. CreatePage nests framesets around that chosen page. The three other Create
 * methods write a flatter frameset whose last frame is a fixed page (event list, event memory or
 * runtime data). All four overwrite the same start file and turn any exception raised while
 * writing into a ReportingResult.
 */
using System;
using System.IO;
using System.Text;
using VALLAREX.BasisApplicationLayer.Settings;
using VALLAREX.BasisApplicationLayer.IO.HTML;

namespace VALLAREX.Reporter.Pages.DIWA5H
{
	/// <summary>
	/// Summary description for ReportPageStart.
	/// </summary>
	public class ReportPageStart
	{
		#region Definition
		/// <summary>
		/// Reporting settings read by GetFirstPageToShow; a new instance is created for each
		/// ReportPageStart in the constructor.
		/// </summary>
		private VALLAREX.BasisApplicationLayer.Settings.Settings	MySettings;
		private Encoding			HtmlWriterCoding;
		/// <summary>
		/// Full path of the start page; all four Create methods write to this same file, so the
		/// last one called decides its content.
		/// </summary>
		private String				FilenamePageStart		= "";
		private String				PathHTMLReport			= "";
		/// <summary>
		/// Content page shown in the last frame by CreatePage; it is fixed once in the constructor,
		/// so settings changed afterwards are not seen by this instance.
		/// </summary>
		private ReportContentPages	Startpage				= ReportContentPages.Service;

		#endregion // Definition

		#region Constructor

		/// <summary>
		/// Initializes a new instance of the ReportPageStart class.
		/// </summary>
		public ReportPageStart( string path )
			{
				MySettings				= new VALLAREX.BasisApplicationLayer.Settings.Settings();
				PathHTMLReport			= path;
				// Must run after MySettings is assigned, because GetFirstPageToShow reads the
				// selected pages from it.
				Startpage				= GetFirstPageToShow();
				HtmlWriterCoding		= Encoding.UTF8;
				FilenamePageStart		= Path.Combine(PathHTMLReport, ResourceReportFilenames.FilenamePageStart);
			}

		#endregion // Constructor

		#region Methods

		/// <summary>
		/// Builds the full start page with the page chosen by GetFirstPageToShow in its last frame;
		/// returns ResultIsValid true only when every write in the try block succeeded.
		/// </summary>
		public ReportingResult CreatePage()
			{
				FileStream				aOutputFile	= null;
				StreamWriter			aHtmlWriter	= null;

				try
					{
						
						// FileMode.Create truncates an existing start page or creates a new one,
						// so each call rewrites the whole file.
						aOutputFile					= new FileStream(FilenamePageStart, FileMode.Create, FileAccess.Write);
						aHtmlWriter					= new StreamWriter(aOutputFile, HtmlWriterCoding);

						// After truncation the stream is empty, so seeking to its end leaves the
						// position at 0 and output starts at the beginning of the file.
						aHtmlWriter.BaseStream.Seek(0, SeekOrigin.End);

						aHtmlWriter.WriteLine(HTMLWriter.Doctype());
						aHtmlWriter.WriteLine(HTMLWriter.TagHtml());
						aHtmlWriter.WriteLine(HTMLWriter.TagHead());
						aHtmlWriter.WriteLine(HTMLWriter.TagTitle("Zenririx Diagnostic ECU Report"));
						aHtmlWriter.WriteLine(HTMLWriter.TagHeadEnd());
						
						// Rahmen
						aHtmlWriter.WriteLine(HTMLWriter.TagFrameset(50, 0, 0));
						// The outer frameset holds this top banner and a nested frameset; the
						// outer one is closed by the last of the closing tags further down.
						aHtmlWriter.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageBannerZenririx, Target.Parent, true));
						//         Rahmen
						aHtmlWriter.WriteLine(HTMLWriter.TagFrameset(140, 0));
						//                 Rahmen
						aHtmlWriter.WriteLine(HTMLWriter.TagFrameset(33, 0, 0));
						// Innermost frameset with the banner and contents frames; it is closed
						// before the start page frame is written, so the chosen page sits beside
						// this group inside the middle frameset.
						aHtmlWriter.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageBanner, Target.Parent, true));
						aHtmlWriter.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageContent, Target.Child));
						aHtmlWriter.WriteLine("</frameset>");
						// Each case maps a ReportContentPages value to its file; a value with no
						// case writes no frame, and the closing tags below are still written.
						switch(Startpage)
							{
									case ReportContentPages.Overview:	aHtmlWriter.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageOverview, Target.Background));			break;
									case ReportContentPages.Adaption:	aHtmlWriter.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageAdaption, Target.Background));			break;
									case ReportContentPages.Config:		aHtmlWriter.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageConfiguration, Target.Background));		break;
									case ReportContentPages.Dataset:	aHtmlWriter.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageDataSet, Target.Background));				break;
									case ReportContentPages.Downloads:	aHtmlWriter.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageDownloads, Target.Background));				break;
									case ReportContentPages.Event:		aHtmlWriter.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageEventMemoryGeneral, Target.Background));break;
									case ReportContentPages.History:	aHtmlWriter.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageHistoryTrace, Target.Background));		break;
									case ReportContentPages.Ident:		aHtmlWriter.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageIdentification, Target.Background));	break;
									case ReportContentPages.Keydata:	aHtmlWriter.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageKeyData, Target.Background));			break;
									case ReportContentPages.Runtime:	aHtmlWriter.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageRuntimeData, Target.Background));		break;
									case ReportContentPages.Scourcer:	aHtmlWriter.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageScourcer, Target.Background));			break;
									case ReportContentPages.Service:	aHtmlWriter.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageServiceData, Target.Background));		break;
									case ReportContentPages.SORT:		aHtmlWriter.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageSORT, Target.Background));				break;
									case ReportContentPages.Stoppers:	aHtmlWriter.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageStop, Target.Background));				break;
									case ReportContentPages.LIDs:		aHtmlWriter.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageLID0B, Target.Background));				break;
									case ReportContentPages.EOL:		aHtmlWriter.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageEOL, Target.Background));					break;
							}
						// Closes the middle frameset; the next tag closes the outer one.
						aHtmlWriter.WriteLine("</frameset>");
						aHtmlWriter.WriteLine("</frameset>");

						aHtmlWriter.WriteLine(HTMLWriter.TagHtmlEnde());
						// Needed because the StreamWriter itself is never closed; only the
						// FileStream is closed in finally, and that would not push the writer's
						// buffered text to disk.
						aHtmlWriter.Flush();
						
						return new ReportingResult() { ResultIsValid = true };

					}
				catch (Exception aException)
					{
						// Any exception thrown from opening the file through writing ends here;
						// its message goes to the caller, and PageState marks an I/O error.
						return new ReportingResult() { PageState = ReportPageState.PageIOError, Message = aException.Message.ToString(), ResultIsValid = false };
					}
				finally
					{
						// Runs after either return; the null check covers a failure in the
						// FileStream constructor, where there is no stream to close.
						if (aOutputFile != null) aOutputFile.Close();
					}
			}

		/// <summary>
		/// Uses the same file and error handling as CreatePage, but puts both banners in one outer
		/// frameset and the contents and event list page in a nested one, followed by a no-frames
		/// message.
		/// </summary>
		public ReportingResult CreatePageForEventList()
			{
				FileStream				aOutputFile	= null;
				StreamWriter			aHtmlWriter	= null;

				try
					{
						// Overwrites the same start file that CreatePage writes.
						aOutputFile					= new FileStream(FilenamePageStart, FileMode.Create, FileAccess.Write);
						aHtmlWriter					= new StreamWriter(aOutputFile, HtmlWriterCoding);

						aHtmlWriter.BaseStream.Seek(0, SeekOrigin.End);

						aHtmlWriter.WriteLine(HTMLWriter.TagHtml());
						aHtmlWriter.WriteLine(HTMLWriter.TagHead());
						aHtmlWriter.WriteLine(HTMLWriter.TagTitle("Event List"));
						aHtmlWriter.WriteLine(HTMLWriter.TagHeadEnd());

						// Rahmen
						aHtmlWriter.WriteLine(HTMLWriter.TagFrameset(50, 30, 0, 0));
						aHtmlWriter.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageBannerZenririx, Target.Parent, true));
						aHtmlWriter.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageBanner, Target.Parent, true));
						aHtmlWriter.WriteLine(HTMLWriter.TagFrameset(9, 0));
						aHtmlWriter.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageContent, Target.Child));
						aHtmlWriter.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageEventList, Target.Background));
						// Text given to HTMLWriter.TagNoFrame for browsers that do not render
						// frames.
						aHtmlWriter.WriteLine(HTMLWriter.TagNoFrame(" Frames are not supported by your browser!"));

						aHtmlWriter.WriteLine(HTMLWriter.TagHtmlEnde());
						// Flushed for the same reason as in CreatePage: only the FileStream is
						// closed in finally.
						aHtmlWriter.Flush();
						
						return new ReportingResult() { ResultIsValid = true };

					}
				catch (Exception aException)
					{
						return new ReportingResult() { PageState = ReportPageState.PageIOError, Message = aException.Message.ToString(), ResultIsValid = false };
					}
				finally
					{
						if (aOutputFile != null) aOutputFile.Close();
					}
			}

		/// <summary>
		/// Differs from CreatePageForEventList only in its title and in loading the general event
		/// memory page into the last frame.
		/// </summary>
		public ReportingResult CreatePageForEventMem()
			{
				FileStream				aOutputFile	= null;
				StreamWriter			aHtmlWriter	= null;

				try
					{
						aOutputFile					= new FileStream(FilenamePageStart, FileMode.Create, FileAccess.Write);
						aHtmlWriter					= new StreamWriter(aOutputFile, HtmlWriterCoding);

						aHtmlWriter.BaseStream.Seek(0, SeekOrigin.End);

						aHtmlWriter.WriteLine(HTMLWriter.TagHtml());
						aHtmlWriter.WriteLine(HTMLWriter.TagHead());
						aHtmlWriter.WriteLine(HTMLWriter.TagTitle("Event Memory"));
						aHtmlWriter.WriteLine(HTMLWriter.TagHeadEnd());

						// Rahmen
						aHtmlWriter.WriteLine(HTMLWriter.TagFrameset(50, 30, 0, 0));
						aHtmlWriter.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageBannerZenririx, Target.Parent, true));
						aHtmlWriter.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageBanner, Target.Parent, true));
						aHtmlWriter.WriteLine(HTMLWriter.TagFrameset(9, 0));
						aHtmlWriter.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageContent, Target.Child));
						aHtmlWriter.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageEventMemoryGeneral, Target.Background));
						aHtmlWriter.WriteLine(HTMLWriter.TagNoFrame(" Frames are not supported by your browser!"));

						aHtmlWriter.WriteLine(HTMLWriter.TagHtmlEnde());
						aHtmlWriter.Flush();
						
						return new ReportingResult() { ResultIsValid = true };

					}
				catch (Exception aException)
					{
						return new ReportingResult() { PageState = ReportPageState.PageIOError, Message = aException.Message.ToString(), ResultIsValid = false };
					}
				finally
					{
						if (aOutputFile != null) aOutputFile.Close();
					}
			}

		/// <summary>
		/// Same layout as the event list variant, with the runtime data page in the last frame.
		/// </summary>
		public ReportingResult CreatePageForRuntimeView()
			{
				FileStream				aOutputFile	= null;
				StreamWriter			aHtmlWriter	= null;

				try
					{
						aOutputFile					= new FileStream(FilenamePageStart, FileMode.Create, FileAccess.Write);
						aHtmlWriter					= new StreamWriter(aOutputFile, HtmlWriterCoding);

						aHtmlWriter.BaseStream.Seek(0, SeekOrigin.End);

						aHtmlWriter.WriteLine(HTMLWriter.TagHtml());
						aHtmlWriter.WriteLine(HTMLWriter.TagHead());
						aHtmlWriter.WriteLine(HTMLWriter.TagTitle("Runtime data viewer"));
						aHtmlWriter.WriteLine(HTMLWriter.TagHeadEnd());

						// Rahmen
						aHtmlWriter.WriteLine(HTMLWriter.TagFrameset(50, 30, 0, 0));
						aHtmlWriter.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageBannerZenririx, Target.Parent, true));
						aHtmlWriter.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageBanner, Target.Parent, true));
						aHtmlWriter.WriteLine(HTMLWriter.TagFrameset(9, 0));
						aHtmlWriter.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageContent, Target.Child));
						aHtmlWriter.WriteLine(HTMLWriter.TagFrame(ResourceReportFilenames.FilenamePageRuntimeData, Target.Background));
						aHtmlWriter.WriteLine(HTMLWriter.TagNoFrame(" Frames are not supported by your browser!"));

						aHtmlWriter.WriteLine(HTMLWriter.TagHtmlEnde());
						aHtmlWriter.Flush();
						
						return new ReportingResult() { ResultIsValid = true };

					}
				catch (Exception aException)
					{
						return new ReportingResult() { PageState = ReportPageState.PageIOError, Message = aException.Message.ToString(), ResultIsValid = false };
					}
				finally
					{
						if (aOutputFile != null) aOutputFile.Close();
					}
			}

		#endregion // Methods

		#region Helpers
		/// <summary>
		/// Later checks overwrite earlier ones, so priority runs from Overview (highest) through
		/// Event, Service, Ident and onward down to EOL (lowest). Example: with EOL, Runtime and
		/// Ident selected, Page becomes EOL, then Runtime, then Ident, and Ident is returned.
		/// </summary>
		private ReportContentPages GetFirstPageToShow()
			{
				// Returned when no page flag is set.
				ReportContentPages	Page = ReportContentPages.Service;

				if (MySettings.AllSettings.ReportingSets.SelectedPages.EOL)				Page	= ReportContentPages.EOL;
				if (MySettings.AllSettings.ReportingSets.SelectedPages.LIDs)			Page	= ReportContentPages.LIDs;
				if (MySettings.AllSettings.ReportingSets.SelectedPages.Scourcer)		Page	= ReportContentPages.Scourcer;
				if (MySettings.AllSettings.ReportingSets.SelectedPages.Configuration)	Page	= ReportContentPages.Config;
				if (MySettings.AllSettings.ReportingSets.SelectedPages.Dataset)			Page	= ReportContentPages.Dataset;
				if (MySettings.AllSettings.ReportingSets.SelectedPages.Adaption)		Page	= ReportContentPages.Adaption;
				if (MySettings.AllSettings.ReportingSets.SelectedPages.SORT)			Page	= ReportContentPages.SORT;
				if (MySettings.AllSettings.ReportingSets.SelectedPages.Stoptimes)		Page	= ReportContentPages.Stoppers;
				if (MySettings.AllSettings.ReportingSets.SelectedPages.Runtime)			Page	= ReportContentPages.Runtime;
				if (MySettings.AllSettings.ReportingSets.SelectedPages.Keydata)			Page	= ReportContentPages.Keydata;
				if (MySettings.AllSettings.ReportingSets.SelectedPages.History)			Page	= ReportContentPages.History;
				if (MySettings.AllSettings.ReportingSets.SelectedPages.Ident)			Page	= ReportContentPages.Ident;
				// Service is both the default and a selectable page; when it is selected it still
				// yields to Event and Overview.
				if (MySettings.AllSettings.ReportingSets.SelectedPages.Service)			Page	= ReportContentPages.Service;
				if (MySettings.AllSettings.ReportingSets.SelectedPages.Event)			Page	= ReportContentPages.Event;
				// Checked last, so Overview wins whenever it is selected.
				if (MySettings.AllSettings.ReportingSets.SelectedPages.Overview)		Page	= ReportContentPages.Overview;
				
				return Page;
			}

		#endregion // Helpers

		}
}
