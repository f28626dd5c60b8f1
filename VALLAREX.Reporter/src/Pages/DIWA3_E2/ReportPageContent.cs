/*
 * Writes the HTML content page of a report into the report folder under one fixed file name. The
 * markup is built from HTMLWriter tag helpers and prebuilt resource text. The constructor sets the
 * target path, the UTF-8 encoding and a Settings instance. Each of the three Create methods then
 * opens that same file with FileMode.Create, writes a complete page and returns a ReportingResult
 * that reports either success or an I/O failure. CreatePage builds a two-column navigation table
 * whose link rows depend on the page flags in the settings, CreatePageForBDSList writes the same
 * frame with a fixed set of links, and CreatePageForEventList writes one resource block. Because
 * all three overwrite the same file, the one called last decides what the file contains.
 */
using System;
using System.IO;
using System.Drawing;
using System.Text;

using VALLAREX.BasisApplicationLayer.Settings;
using VALLAREX.BasisApplicationLayer.IO.HTML;

namespace VALLAREX.Reporter.Pages.DIWA3_E2
{
	/// <summary>
	/// Every field gets its value at construction and no method changes it, so one instance can
	/// regenerate the page any number of times, and each call rewrites the file from scratch.
	/// </summary>
	internal class ReportPageContent
	{
		#region Membervariables
		/// <summary>
		/// Supplies the SelectedPages flags that CreatePage checks; the instance is created once in
		/// the constructor and its flags are read each time CreatePage runs.
		/// </summary>
		private Settings objSettings;
		
		/// <summary>
		/// Used by every StreamWriter opened here; Encoding.UTF8 makes StreamWriter write a UTF-8
		/// byte order mark at the start of each newly written file.
		/// </summary>
		private Encoding HtmlWriterCoding;
		/// <summary>
		/// Full path of the single output file shared by all three Create methods; the constructor
		/// replaces the empty initial value.
		/// </summary>
		private string FilenamePageContent = "";
		private string PathHTMLReport = "";
		private string[] Fontlist = { "Verdana", "Arial" };
		#endregion

		/// <summary>
		/// The path is taken as given and nothing checks that it exists, so a missing folder only
		/// shows up when a Create method fails to open the file and returns PageIOError.
		/// </summary>
		public ReportPageContent(string path)
		{
			PathHTMLReport = path;
			HtmlWriterCoding = System.Text.Encoding.UTF8;
			// Path.Combine adds a separator only when path lacks one, so the folder may be passed
			// with or without a trailing separator.
			FilenamePageContent = Path.Combine(PathHTMLReport, ResourceReportFilenames.FilenamePageContent);
			objSettings = new Settings();
		}

		/// <summary>
		/// Builds the navigation page in this order: HTML head with title and style block, a table
		/// that opens with a spacer row, two rows for each selected report page, a closing filler
		/// row, then the end tags. The selected pages always appear in the same order: Overview,
		/// Identification, Event Memory, Key Data, Runtime Data, SORT, Adaption. Any exception,
		/// whether from opening the file, from the settings or from the helpers, becomes a
		/// PageIOError result instead of propagating.
		/// </summary>
		public ReportingResult CreatePage()
		{
			FileStream fs = null;
			StreamWriter writer = null;
			try
			{
				// FileMode.Create makes a new file or truncates an existing one, so earlier
				// content, including output of the other two Create methods, is discarded before
				// anything is written.
				fs = new FileStream(FilenamePageContent, FileMode.Create, FileAccess.Write);
				writer = new StreamWriter(fs, HtmlWriterCoding);
				// After truncation the stream length is 0, so seeking to the end leaves the
				// position at 0 and writing starts at the beginning of the file.
				writer.BaseStream.Seek(0, SeekOrigin.End);

				// The html and head open tags, the title, the style resource and the head close
				// must all come before the body markup written below.
				writer.WriteLine(HTMLWriter.TagHtml());
				writer.WriteLine(HTMLWriter.TagHead());
				writer.WriteLine( HTMLWriter.TagTitle("Zenririx Diagnostic Tools ECU Report") );
				writer.WriteLine( HTMLWriter.Text(ResourceReportHTMLCode.HtmlCodeStyleFunctionSheet) );
				writer.WriteLine(HTMLWriter.TagHeadEnd());

				// No body-opening helper is called in this method; this resource text is the only
				// markup between the head and the table, and TagBodyEnd near the end is the only
				// body tag the method writes itself.
				writer.WriteLine( HTMLWriter.Text(ResourceReportHTMLCode.HTMLCodeContentJSBodyTag) );
				
				// Every row below pairs a cell with 9 as its first numeric argument and one with
				// 131, and 9 + 131 gives the 140 passed first here.
				writer.WriteLine(
					HTMLWriter.TagTable(140, false, 100, true, 0, 0, 0) );

				writer.WriteLine(
					HTMLWriter.TagTableTR(Alignment.Left)					);

				// The narrow first cell of each row uses the darker shade (194,194,224) and stays
				// empty; the wide cell next to it uses the lighter (231,231,243).
				writer.WriteLine(HTMLWriter.TagTableTD(
					Color.FromArgb(194, 194, 224), 9, true)				);
				writer.WriteLine(
					HTMLWriter.TagTableTDEnd() );

				// Spacer row: its wide cell gets 10 where link rows get 85 or 30, and it has no
				// content.
				writer.WriteLine(HTMLWriter.TagTableTD(
					Color.FromArgb(231, 231, 243), 131, 10, Valignment.VMiddle, true) );
				writer.WriteLine(
					HTMLWriter.TagTableTDEnd() );

				writer.WriteLine(HTMLWriter.TagTableTREnd());
				
				// Each flag adds its own block independently; when no flag is set, only the spacer
				// row and the closing row remain and the table has no links.
				if (objSettings.AllSettings.ReportingSets.SelectedPages.Overview)
				{
					// First row of each pair: the wide cell uses 85 and VMiddle and holds a link
					// whose content is the page's resource HTML code, opened in Target.MainWindow.
					writer.WriteLine(
						HTMLWriter.TagTableTR(Alignment.Left) );

					writer.WriteLine(HTMLWriter.TagTableTD(
						Color.FromArgb(194, 194, 224), 9, true)				);
					writer.WriteLine(
						HTMLWriter.TagTableTDEnd() );

					writer.WriteLine(HTMLWriter.TagTableTD(
						Color.FromArgb(231, 231, 243), 131, 85, Valignment.VMiddle, true)							);
					writer.WriteLine( 
						HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageOverview, 
						ResourceReportHTMLCode.HTMLCodeContentJSOverviewTag, Target.MainWindow) );
					writer.WriteLine(
						HTMLWriter.TagTableTDEnd() );

					writer.WriteLine(
						HTMLWriter.TagTableTREnd() );

					// Second row of each pair links to the same file with a text label that starts
					// with a font tag, in a cell with 30 and Valignment.Top.
					writer.WriteLine(
						HTMLWriter.TagTableTR(Alignment.Left)										);

					writer.WriteLine(HTMLWriter.TagTableTD(
						Color.FromArgb(194, 194, 224), 9, true)										);
					writer.WriteLine(
						HTMLWriter.TagTableTDEnd() );

					writer.WriteLine(HTMLWriter.TagTableTD(
						Color.FromArgb(231, 231, 243), 131, 30, Valignment.Top, true)	);
					writer.WriteLine( 
						HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageOverview, 
							"<font size='2'>Overview", Target.MainWindow)				);
					writer.WriteLine(
						HTMLWriter.TagTableTDEnd() );

					writer.WriteLine(
						HTMLWriter.TagTableTREnd() );
				}
				// Identification uses the same two-row pattern; a new page needs a block like
				// this, with both links pointing to the same file name constant.
				if (objSettings.AllSettings.ReportingSets.SelectedPages.Ident)
				{
					writer.WriteLine(
						HTMLWriter.TagTableTR(Alignment.Left) );

					writer.WriteLine(HTMLWriter.TagTableTD(
						Color.FromArgb(194, 194, 224), 9, true)								);
					writer.WriteLine(
						HTMLWriter.TagTableTDEnd() );

					writer.WriteLine(HTMLWriter.TagTableTD(
						Color.FromArgb(231, 231, 243), 131, 85, 
						Valignment.VMiddle, true)											);
					writer.WriteLine( 
						HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageIdentification, 
						ResourceReportHTMLCode.HTMLCodeContentJSIdentificationTag, 
						Target.MainWindow)													);
					writer.WriteLine(
						HTMLWriter.TagTableTDEnd() );

					writer.WriteLine(
						HTMLWriter.TagTableTREnd() );

					writer.WriteLine(
						HTMLWriter.TagTableTR(Alignment.Left) );

					writer.WriteLine(HTMLWriter.TagTableTD(
						Color.FromArgb(194, 194, 224), 9, true) );
					writer.WriteLine(
						HTMLWriter.TagTableTDEnd() );

					writer.WriteLine(HTMLWriter.TagTableTD(
						Color.FromArgb(231, 231, 243), 131, 30, Valignment.Top, true) );
					writer.WriteLine( 
						HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageIdentification, 
							"<font size='2'>Identification", Target.MainWindow) );
					writer.WriteLine(
						HTMLWriter.TagTableTDEnd() );

					writer.WriteLine(
						HTMLWriter.TagTableTREnd() );
				}
				// Both Event Memory rows link to FilenamePageEventMemoryGeneral.
				if (objSettings.AllSettings.ReportingSets.SelectedPages.Event)
				{
					writer.WriteLine(
						HTMLWriter.TagTableTR(Alignment.Left) );

					writer.WriteLine(HTMLWriter.TagTableTD(
						Color.FromArgb(194, 194, 224), 9, true) );
					writer.WriteLine(
						HTMLWriter.TagTableTDEnd() );

					writer.WriteLine(HTMLWriter.TagTableTD(
						Color.FromArgb(231, 231, 243), 131, 85, 
						Valignment.VMiddle, true) );
					writer.WriteLine( 
						HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageEventMemoryGeneral, 
							ResourceReportHTMLCode.HTMLCodeContentJSEventMemTag, 
							Target.MainWindow) );
					writer.WriteLine(
						HTMLWriter.TagTableTDEnd() );

					writer.WriteLine(
						HTMLWriter.TagTableTREnd() );

					writer.WriteLine(
						HTMLWriter.TagTableTR(Alignment.Left) );

					writer.WriteLine(HTMLWriter.TagTableTD(
						Color.FromArgb(194, 194, 224), 9, true) );
					writer.WriteLine(
						HTMLWriter.TagTableTDEnd() );

					writer.WriteLine(HTMLWriter.TagTableTD(
						Color.FromArgb(231, 231, 243), 131, 30, Valignment.Top, true) );
					writer.WriteLine( 
						HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageEventMemoryGeneral, 
						"<font size='2'>Event Memory", Target.MainWindow) );
					writer.WriteLine(
						HTMLWriter.TagTableTDEnd() );

					writer.WriteLine(
						HTMLWriter.TagTableTREnd() );
				}
				// Key Data pair, written only when the Keydata flag is set.
				if (objSettings.AllSettings.ReportingSets.SelectedPages.Keydata)
				{
					writer.WriteLine(
						HTMLWriter.TagTableTR(Alignment.Left) );

					writer.WriteLine(HTMLWriter.TagTableTD(
						Color.FromArgb(194, 194, 224), 9, true) );
					writer.WriteLine(
						HTMLWriter.TagTableTDEnd() );

					writer.WriteLine(HTMLWriter.TagTableTD(
						Color.FromArgb(231, 231, 243), 131, 85, 
						Valignment.VMiddle, true) );
					writer.WriteLine( 
						HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageKeyData, 
						ResourceReportHTMLCode.HTMLCodeContentJSKeyDataTag, 
						Target.MainWindow) );
					writer.WriteLine(
						HTMLWriter.TagTableTDEnd() );

					writer.WriteLine(
						HTMLWriter.TagTableTREnd() );

					writer.WriteLine(
						HTMLWriter.TagTableTR(Alignment.Left) );

					writer.WriteLine(HTMLWriter.TagTableTD(
						Color.FromArgb(194, 194, 224), 9, true) );
					writer.WriteLine(
						HTMLWriter.TagTableTDEnd() );

					writer.WriteLine(HTMLWriter.TagTableTD(
						Color.FromArgb(231, 231, 243), 131, 30, Valignment.Top, true) );
					writer.WriteLine( 
						HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageKeyData, 
						"<font size='2'>Key Data", Target.MainWindow)	);
					writer.WriteLine(
						HTMLWriter.TagTableTDEnd() );

					writer.WriteLine(
						HTMLWriter.TagTableTREnd() );
				}
				// Runtime Data pair, written only when the Runtime flag is set.
				if (objSettings.AllSettings.ReportingSets.SelectedPages.Runtime)
				{
					writer.WriteLine(
						HTMLWriter.TagTableTR(Alignment.Left) );

					writer.WriteLine(HTMLWriter.TagTableTD(
						Color.FromArgb(194, 194, 224), 9, true) );
					writer.WriteLine(
						HTMLWriter.TagTableTDEnd() );

					writer.WriteLine(HTMLWriter.TagTableTD(
						Color.FromArgb(231, 231, 243), 131, 85, Valignment.VMiddle, true)							);
					writer.WriteLine( 
						HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageRuntimeData, 
						ResourceReportHTMLCode.HTMLCodeContentJSRuntimeDataTag, Target.MainWindow) );
					writer.WriteLine(
						HTMLWriter.TagTableTDEnd() );

					writer.WriteLine(
						HTMLWriter.TagTableTREnd() );

					writer.WriteLine(
						HTMLWriter.TagTableTR(Alignment.Left) );

					writer.WriteLine(HTMLWriter.TagTableTD(
						Color.FromArgb(194, 194, 224), 9, true)										);
					writer.WriteLine(
						HTMLWriter.TagTableTDEnd() );

					writer.WriteLine(HTMLWriter.TagTableTD(
						Color.FromArgb(231, 231, 243), 131, 30, Valignment.Top, true) );
					writer.WriteLine( 
						HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageRuntimeData, 
						"<font size='2'>Runtime Data", Target.MainWindow) );
					writer.WriteLine(
						HTMLWriter.TagTableTDEnd() );

					writer.WriteLine(
						HTMLWriter.TagTableTREnd() );
				}
				// SORT pair; its picture row uses HTMLCodeContentSORTTag as link content.
				if (objSettings.AllSettings.ReportingSets.SelectedPages.SORT)
				{
					writer.WriteLine(
						HTMLWriter.TagTableTR(Alignment.Left) );

					writer.WriteLine(HTMLWriter.TagTableTD(
						Color.FromArgb(194, 194, 224), 9, true) );
					writer.WriteLine(
						HTMLWriter.TagTableTDEnd() );

					writer.WriteLine(HTMLWriter.TagTableTD(
						Color.FromArgb(231, 231, 243), 131, 85, Valignment.VMiddle, true) );
					writer.WriteLine(
						HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageSORT, 
						ResourceReportHTMLCode.HTMLCodeContentSORTTag, Target.MainWindow) );
					writer.WriteLine(
						HTMLWriter.TagTableTDEnd() );

					writer.WriteLine(
						HTMLWriter.TagTableTREnd() );

					writer.WriteLine(
						HTMLWriter.TagTableTR(Alignment.Left) );

					writer.WriteLine(HTMLWriter.TagTableTD(
						Color.FromArgb(194, 194, 224), 9, true)							);
					writer.WriteLine(
						HTMLWriter.TagTableTDEnd() );

					writer.WriteLine(HTMLWriter.TagTableTD(
						Color.FromArgb(231, 231, 243), 131, 30, Valignment.Top, true) );
					writer.WriteLine( 
						HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageSORT, 
						"<font size='2'>SORT", Target.MainWindow) );
					writer.WriteLine(
						HTMLWriter.TagTableTDEnd() );

					writer.WriteLine(
						HTMLWriter.TagTableTREnd() );
				}
				// Adaption pair, the last optional block before the closing row.
				if (objSettings.AllSettings.ReportingSets.SelectedPages.Adaption)
				{
					writer.WriteLine(
						HTMLWriter.TagTableTR(Alignment.Left) );

					writer.WriteLine(HTMLWriter.TagTableTD(
						Color.FromArgb(194, 194, 224), 9, true) );
					writer.WriteLine(
						HTMLWriter.TagTableTDEnd() );

					writer.WriteLine(HTMLWriter.TagTableTD(
						Color.FromArgb(231, 231, 243), 131, 85, Valignment.VMiddle, true) );
					writer.WriteLine( 
						HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageAdaption, 
						ResourceReportHTMLCode.HTMLCodeContentJSAdaptionTag, Target.MainWindow) );
					writer.WriteLine(
						HTMLWriter.TagTableTDEnd() );

					writer.WriteLine(
						HTMLWriter.TagTableTREnd() );

					writer.WriteLine(
						HTMLWriter.TagTableTR(Alignment.Left) );

					writer.WriteLine(HTMLWriter.TagTableTD(
						Color.FromArgb(194, 194, 224), 9, true) );
					writer.WriteLine(
						HTMLWriter.TagTableTDEnd() );

					writer.WriteLine(HTMLWriter.TagTableTD(
						Color.FromArgb(231, 231, 243), 131, 30, Valignment.Top, true) );
					writer.WriteLine( 
						HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageAdaption, 
						"<font size='2'>Adaption", Target.MainWindow)						);
					writer.WriteLine(
						HTMLWriter.TagTableTDEnd() );

					writer.WriteLine(
						HTMLWriter.TagTableTREnd() );
				}

				// Closing row: the wide cell uses the overload without the height and alignment
				// arguments and stays empty.
				writer.WriteLine(
					HTMLWriter.TagTableTR(Alignment.Left) );

				writer.WriteLine(HTMLWriter.TagTableTD(
					Color.FromArgb(194, 194, 224), 9, true)                   );
				writer.WriteLine(
					HTMLWriter.TagTableTDEnd() );

				writer.WriteLine(HTMLWriter.TagTableTD(
					Color.FromArgb(231, 231, 243), 131, true) );
				writer.WriteLine(
					HTMLWriter.TagTableTDEnd() );

				writer.WriteLine(
					HTMLWriter.TagTableTREnd() );

				// TagFontEnde is written once, before the table is closed; then the body and html
				// closing tags follow in that order.
				writer.WriteLine( HTMLWriter.TagFontEnde() );
				writer.WriteLine( HTMLWriter.TagTableEnd() );
				writer.WriteLine( HTMLWriter.TagBodyEnd() );
				writer.WriteLine( HTMLWriter.TagHtmlEnde() );

				// The finally block closes only the FileStream, not the StreamWriter, so text
				// still buffered in the writer would never reach the file without this Flush; it
				// must stay before the return.
				writer.Flush();
				return new ReportingResult() { ResultIsValid = true };
			}
			catch(Exception exc)
			{
				// At this point the file may already be truncated or partly written; the caller
				// gets ResultIsValid = false, PageState = PageIOError and the exception message,
				// but not the exception itself.
				return new ReportingResult() {
					PageState = ReportPageState.PageIOError, Message = exc.Message.ToString(), ResultIsValid = false };
			}
			finally
			{
				// fs stays null when the FileStream constructor itself threw, for example on a
				// missing folder or a locked file, so the check keeps the finally block from
				// raising its own exception over the returned result.
				if (fs != null)
					fs.Close();
			}
		}

		/// <summary>
		/// Replaces the content page with a single resource block written exactly as stored, with
		/// no generated tags and no settings check.
		/// </summary>
		public ReportingResult CreatePageForEventList()
		{
			FileStream fs = null;
			StreamWriter writer = null;
			try
			{
				// Same target file and same truncation as CreatePage, so calling this after
				// CreatePage replaces the navigation table entirely.
				fs = new FileStream(FilenamePageContent, FileMode.Create, FileAccess.Write);
				writer = new StreamWriter(fs, HtmlWriterCoding);
				writer.BaseStream.Seek(0, SeekOrigin.End);

				// The resource text becomes the complete file content; head, table and end tags
				// are neither added nor checked here.
				writer.WriteLine( 
					HTMLWriter.Text(
						ResourceReportHTMLCode.HTMLCodePageContentEventList) );

				// Needed before the return for the same reason as in CreatePage, because the
				// finally block closes only fs.
				writer.Flush();
				return new ReportingResult() { ResultIsValid = true };
			}
			catch(Exception exc)
			{
				return new ReportingResult() {
					PageState = ReportPageState.PageIOError, 
					Message = exc.Message.ToString(), ResultIsValid = false };
			}
			finally
			{
				if (fs != null)
					fs.Close();
			}
		}

		/// <summary>
		/// Writes the same frame as CreatePage (head, spacer row, closing row, end tags) but with
		/// three fixed entries, Key Data, Runtime Data and SORT, each as the usual two-row pair.
		/// The SelectedPages flags are not read, so these links appear even when those pages are
		/// switched off in the settings.
		/// </summary>
		public ReportingResult CreatePageForBDSList()
		{
			FileStream fs = null;
			StreamWriter writer = null;
			try
			{
				fs = new FileStream(FilenamePageContent, 
					FileMode.Create, FileAccess.Write);
				writer = new StreamWriter(fs, HtmlWriterCoding);
				writer.BaseStream.Seek(0, SeekOrigin.End);

				writer.WriteLine( HTMLWriter.TagHtml() );
				writer.WriteLine( HTMLWriter.TagHead() );
				writer.WriteLine( HTMLWriter.TagTitle("Zenririx Diagnostic Tools ECU Report")				);
				writer.WriteLine( HTMLWriter.Text(ResourceReportHTMLCode.HtmlCodeStyleFunctionSheet) );
				writer.WriteLine( HTMLWriter.TagHeadEnd() );
				writer.WriteLine( HTMLWriter.Text(ResourceReportHTMLCode.HTMLCodeContentJSBodyTag)	);

				// Same table and cell arguments as CreatePage, so both navigation variants share
				// one layout.
				writer.WriteLine(HTMLWriter.TagTable(140, false, 100, true, 0, 0, 0) );

				writer.WriteLine(HTMLWriter.TagTableTR(Alignment.Left) );

				writer.WriteLine(HTMLWriter.TagTableTD(
					Color.FromArgb(194, 194, 224), 9, true) );
				writer.WriteLine(HTMLWriter.TagTableTDEnd() );

				writer.WriteLine(HTMLWriter.TagTableTD(
					Color.FromArgb(231, 231, 243), 131, 10, Valignment.VMiddle, true) );
				writer.WriteLine(HTMLWriter.TagTableTDEnd() );

				writer.WriteLine(HTMLWriter.TagTableTREnd() );

				// Key Data pair: the picture row at 85 with the resource link content, then the
				// text row at 30.
				writer.WriteLine(HTMLWriter.TagTableTR(Alignment.Left) );

				writer.WriteLine(
					HTMLWriter.TagTableTD(
					Color.FromArgb(194, 194, 224), 9, true) );
				
				writer.WriteLine( HTMLWriter.TagTableTDEnd() );
				writer.WriteLine( HTMLWriter.TagTableTD(
								  Color.FromArgb(231, 231, 243), 131, 85, Valignment.VMiddle, true) );
				writer.WriteLine( HTMLWriter.TagLink( ResourceReportFilenames.FilenamePageKeyData, 
								  ResourceReportHTMLCode.HTMLCodeContentJSKeyDataTag, Target.MainWindow) );
				writer.WriteLine( HTMLWriter.TagTableTDEnd() );

				writer.WriteLine( HTMLWriter.TagTableTREnd() );

				writer.WriteLine( HTMLWriter.TagTableTR(Alignment.Left) );

				writer.WriteLine( HTMLWriter.TagTableTD(
								  Color.FromArgb(194, 194, 224), 9, true)						);
				
				writer.WriteLine( HTMLWriter.TagTableTDEnd() );
				writer.WriteLine( HTMLWriter.TagTableTD(
								  Color.FromArgb(231, 231, 243), 131, 30, Valignment.Top, true) );
				writer.WriteLine( HTMLWriter.TagLink( ResourceReportFilenames.FilenamePageKeyData, 
								  "<font size='2'>Key Data", Target.MainWindow) );
				writer.WriteLine( HTMLWriter.TagTableTDEnd() );

				writer.WriteLine( HTMLWriter.TagTableTREnd() );

				// Runtime Data pair, written unconditionally.
				writer.WriteLine( HTMLWriter.TagTableTR(Alignment.Left)							);

				writer.WriteLine( HTMLWriter.TagTableTD(
								  Color.FromArgb(194, 194, 224), 9, true)						);
				writer.WriteLine( HTMLWriter.TagTableTDEnd()									);
				writer.WriteLine( HTMLWriter.TagTableTD(
								  Color.FromArgb(231, 231, 243), 131, 85, Valignment.VMiddle, true)	);
				writer.WriteLine( HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageRuntimeData, 
								  ResourceReportHTMLCode.HTMLCodeContentJSRuntimeDataTag, Target.MainWindow) );
				writer.WriteLine( HTMLWriter.TagTableTDEnd() );

				writer.WriteLine( HTMLWriter.TagTableTREnd() );

				writer.WriteLine( HTMLWriter.TagTableTR(Alignment.Left) );

				writer.WriteLine( HTMLWriter.TagTableTD(
								  Color.FromArgb(194, 194, 224), 9, true) );
				writer.WriteLine( HTMLWriter.TagTableTDEnd() );
				writer.WriteLine( HTMLWriter.TagTableTD(
								  Color.FromArgb(231, 231, 243), 131, 30, Valignment.Top, true) );
				writer.WriteLine( HTMLWriter.TagLink( ResourceReportFilenames.FilenamePageRuntimeData, 
								  "<font size='2'>Runtime Data", Target.MainWindow) );
				writer.WriteLine( HTMLWriter.TagTableTDEnd() );

				writer.WriteLine( HTMLWriter.TagTableTREnd() );

				// SORT pair, the last link block before the closing row.
				writer.WriteLine( HTMLWriter.TagTableTR(Alignment.Left)												);

				writer.WriteLine( HTMLWriter.TagTableTD(
								  Color.FromArgb(194, 194, 224), 9, true)											);
				writer.WriteLine( HTMLWriter.TagTableTDEnd()														);
				writer.WriteLine( HTMLWriter.TagTableTD(
								  Color.FromArgb(231, 231, 243), 131, 85, Valignment.VMiddle, true)					);
				writer.WriteLine( HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageSORT, 
								  ResourceReportHTMLCode.HTMLCodeContentSORTTag, Target.MainWindow) );
				writer.WriteLine( HTMLWriter.TagTableTDEnd() );

				writer.WriteLine( HTMLWriter.TagTableTREnd() );

				writer.WriteLine( HTMLWriter.TagTableTR(Alignment.Left) );

				writer.WriteLine( HTMLWriter.TagTableTD(
								  Color.FromArgb(194, 194, 224), 9, true) );
				writer.WriteLine( HTMLWriter.TagTableTDEnd() );
				writer.WriteLine( HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243), 131, 30, Valignment.Top, true)										);
				writer.WriteLine( HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageSORT, "<font size='2'>SORT", Target.MainWindow) );
				writer.WriteLine( HTMLWriter.TagTableTDEnd() );

				writer.WriteLine( HTMLWriter.TagTableTREnd() );

				// Empty closing row, the same as the one CreatePage ends with.
				writer.WriteLine( HTMLWriter.TagTableTR(Alignment.Left) );

				writer.WriteLine( HTMLWriter.TagTableTD(Color.FromArgb(194, 194, 224), 9, true) );
				writer.WriteLine( HTMLWriter.TagTableTDEnd() );
				writer.WriteLine( HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243), 131, true) );
				writer.WriteLine( HTMLWriter.TagTableTDEnd() );

				writer.WriteLine( HTMLWriter.TagTableTREnd() );

				writer.WriteLine( HTMLWriter.TagFontEnde() );
				writer.WriteLine( HTMLWriter.TagTableEnd() );
				writer.WriteLine( HTMLWriter.TagBodyEnd() );
				writer.WriteLine( HTMLWriter.TagHtmlEnde() );

				// Must come before the return, because only fs is closed in the finally block.
				writer.Flush();
				return new ReportingResult() { ResultIsValid = true };
			}
			catch(Exception exc)
			{
				// Failures are handled as in the other Create methods: the message is copied,
				// PageState is PageIOError and ResultIsValid is false.
				return new ReportingResult() { PageState = ReportPageState.PageIOError, Message = exc.Message.ToString(), ResultIsValid = false };
			}
			finally
			{
				// fs is still null here when opening the file failed, so the check avoids a second
				// exception.
				if (fs != null)
					fs.Close();
			}
		}
	}
}
