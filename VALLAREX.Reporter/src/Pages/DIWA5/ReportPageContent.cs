/*
 * Writes the HTML file that acts as the report's table of contents: a page of navigation links
 * whose targets open in the right-hand frame. The constructor sets the output path, the UTF-8
 * encoding and a Settings instance. Each CreatePage* method then creates or truncates that one
 * file and writes it from scratch, so whichever method runs last decides what the file holds.
 * CreatePage writes a pair of link rows for each page flag set in the settings, and
 * CreatePageForRuntimeView does the same for the runtime page alone. The two event methods copy
 * one fixed HTML resource into the file, and every method turns exceptions raised while writing
 * into a ReportingResult.
 */
using System;
using VALLAREX.BasisApplicationLayer;
using VALLAREX.BasisApplicationLayer.Settings;
using VALLAREX.BasisApplicationLayer.IO.HTML;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Drawing;

using dotnetCHARTING.WinForms;


namespace VALLAREX.Reporter.Pages.DIWA5
{
	/// <summary>
	/// Keeps no page data between calls. Every output choice comes from resource strings,
	/// HTMLWriter helpers and the flags in objSettings, so one instance can regenerate the file any
	/// number of times, and each call replaces the previous result.
	/// </summary>
	internal class ReportPageContent
	{
		/// <summary>
		/// Created once in the constructor. CreatePage and CreatePageForRuntimeView read its
		/// SelectedPages flags each time they run, and the other two methods do not consult it at
		/// all.
		/// </summary>
		private Settings objSettings;

		/// <summary>
		/// Set to UTF-8 for every writer this class opens. Encoding.UTF8 carries a byte order mark,
		/// so StreamWriter writes that mark at the start of each freshly truncated file.
		/// </summary>
		private System.Text.Encoding	HtmlWriterCoding;
		
		/// <summary>
		/// Full path of the content file, built once from PathHTMLReport. All four CreatePage*
		/// methods write to this one path, so each call overwrites whatever the previous call
		/// produced.
		/// </summary>
		private string FilenamePageContent = "";
		
		/// <summary>
		/// Report directory passed to the constructor; it is used only to build
		/// FilenamePageContent.
		/// </summary>
		private string PathHTMLReport = "";

		string[]	Fontlist = new string[]{"Verdana","Arial"};
		
		
		
		
		

		/// <summary>
		/// Initialisierung der Variablen.
		/// </summary>
		/// <param name="path"></param>
		public ReportPageContent(string path)
		{
			// The directory is stored as given and nothing here checks that it exists. A missing
			// directory therefore shows up later, when FileStream throws inside a CreatePage*
			// method, and is returned there as a PageIOError result.
			this.PathHTMLReport			= path;
				
			this.HtmlWriterCoding		= System.Text.Encoding.UTF8;
			// The resource file name is appended as the last path segment. Path.Combine throws on
			// a null argument, so a null directory fails here in the constructor, not later as a
			// ReportingResult.
			this.FilenamePageContent	= System.IO.Path.Combine(this.PathHTMLReport, ResourceReportFilenames.FilenamePageContent);

			// Which stored values this Settings object exposes is decided by that class; this one
			// only reads the SelectedPages flags from it.
			this.objSettings = new Settings();
		}

		/// <summary>
		/// Erstellt die Datei Content.htm
		/// </summary>
		public ReportingResult CreatePage()
		{
			// Declared before the try so the finally block can close the stream no matter which
			// step fails; fs stays null if the FileStream constructor itself throws.
			FileStream				fs		= null;
			System.IO.StreamWriter	writer	= null;

			try
			{
				// FileMode.Create makes a new file or truncates an existing one, so the page is
				// rebuilt whole rather than appended to. A locked file or a missing folder throws
				// here and ends in the catch block.
				fs		= new FileStream(FilenamePageContent, FileMode.Create, FileAccess.Write);
				// The writer wraps fs and is the only thing text goes through. Its buffer reaches
				// the file only when it is flushed, because the finally block closes fs and not
				// the writer.
				writer	= new System.IO.StreamWriter(fs, HtmlWriterCoding);

				// After the truncation the end of the stream is position zero, so this seek leaves
				// writing at the start of the empty file.
				writer.BaseStream.Seek(0,SeekOrigin.End);

				//===================== Beginn der Tabelle

				writer.WriteLine( HTMLWriter.TagHtml() );
				// The head holds a fixed title and the style and script sheet resource, copied in
				// unchanged through HTMLWriter.Text. TagHeadEnd has to follow before the body-tag
				// resource is written, so this order of five calls must stay as it is.
				writer.WriteLine( HTMLWriter.TagHead() );
				writer.WriteLine( HTMLWriter.TagTitle("Zenririx Diagnostic Tools ECU Report") );
				writer.WriteLine( HTMLWriter.Text(ResourceReportHTMLCode.HtmlCodeStyleFunctionSheet) );
				writer.WriteLine( HTMLWriter.TagHeadEnd() );
				//==================================== BODY
				writer.WriteLine( HTMLWriter.Text( ResourceReportHTMLCode.HTMLCodeContentJSBodyTag) );

				// Opens the single table that holds every menu row. Its end tag is written only
				// after the closing filler row, so every row added below has to stay between here
				// and TagTableEnd.
				writer.WriteLine( HTMLWriter.TagTable(140, false, 100, true, 0, 0, 0) );

				// Spacer row written whatever the settings say: a cell in the darker shade
				// followed by an empty cell in the lighter shade. Together with the closing row it
				// keeps the table well formed even when no page is selected.
				writer.WriteLine( HTMLWriter.TagTableTR(Alignment.Left));
					writer.WriteLine( HTMLWriter.TagTableTD(Color.FromArgb(194,194,224),9,true));
					writer.WriteLine( HTMLWriter.TagTableTDEnd());
					writer.WriteLine( HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243),131,10,Valignment.Top,true));
					writer.WriteLine( HTMLWriter.TagTableTDEnd());
					writer.WriteLine( HTMLWriter.TagTableTREnd());



				// Abarbeitung der Reportseiten
				//
				// ------------------------------------------------------------------
				// Overview
				// 
				if (this.objSettings.AllSettings.ReportingSets.SelectedPages.Overview == true)
				{
					// Every selected page adds the same two rows. The first links through an HTML
					// snippet taken from a resource, and the second through a plain caption at
					// font size 2. Both point at the same page file and open it in the right
					// frame. For example, with only Overview and EOL selected the table gets the
					// spacer row, two Overview rows, two EOL rows and the closing filler row, six
					// rows in all.
					writer.WriteLine( HTMLWriter.TagTableTR(Alignment.Left));
					writer.WriteLine( HTMLWriter.TagTableTD(Color.FromArgb(194,194,224),9,true));
					writer.WriteLine( HTMLWriter.TagTableTDEnd());
					writer.WriteLine( HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243),131,85,Valignment.Top,true));

					// The link body comes from a resource, not a literal, so whatever markup and
					// script it holds lands in the page unchanged. Target.RightFrame sends the
					// page to the neighbouring frame, so the menu stays in place.
					writer.WriteLine( HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageOverview, ResourceReportHTMLCode.HTMLCodeContentJSOverviewTag, Target.RightFrame ));					
					writer.WriteLine( HTMLWriter.TagTableTDEnd());
					writer.WriteLine( HTMLWriter.TagTableTREnd());

					writer.WriteLine( HTMLWriter.TagTableTR(Alignment.Left));
					writer.WriteLine( HTMLWriter.TagTableTD(Color.FromArgb(194,194,224),9,true));
					writer.WriteLine( HTMLWriter.TagTableTDEnd());
					writer.WriteLine( HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243),131,30,Valignment.Baseline,true));
					// This second link reaches the same file through visible caption text, so the
					// entry can be opened from either row.
					writer.WriteLine(	HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageOverview, "<font size='2'>Overview",Target.RightFrame)) ;
					writer.WriteLine( HTMLWriter.TagTableTDEnd());
					writer.WriteLine( HTMLWriter.TagTableTREnd());
				}
				
				// ------------------------------------------------------------------
				// Service Data (Ausbau Service-Check pdf-Query Style)
				// 
				if (this.objSettings.AllSettings.ReportingSets.SelectedPages.Service  == true)
				{                            
					// Service Data entry, built with the same two-row pattern. The blocks run in a
					// fixed order, so the position of each if statement decides where its entry
					// sits in the menu.
					writer.WriteLine( HTMLWriter.TagTableTR(Alignment.Left));
					writer.WriteLine( HTMLWriter.TagTableTD(Color.FromArgb(194,194,224),9,true));
					writer.WriteLine( HTMLWriter.TagTableTDEnd());
					writer.WriteLine( HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243),131,85,Valignment.Top,true));
					writer.WriteLine( HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageServiceData, ResourceReportHTMLCode.HTMLCodeContentJSServiceTag, Target.RightFrame ));					
					writer.WriteLine( HTMLWriter.TagTableTDEnd());
					writer.WriteLine( HTMLWriter.TagTableTREnd());

					writer.WriteLine( HTMLWriter.TagTableTR(Alignment.Left));
					writer.WriteLine( HTMLWriter.TagTableTD(Color.FromArgb(194,194,224),9,true));
					writer.WriteLine( HTMLWriter.TagTableTDEnd());
					writer.WriteLine( HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243),131,30,Valignment.Baseline,true));
					writer.WriteLine(	HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageServiceData, "<font size='2'>Service Data",Target.RightFrame)) ;
					writer.WriteLine( HTMLWriter.TagTableTDEnd());
					writer.WriteLine( HTMLWriter.TagTableTREnd());

				}

				// ------------------------ Service Report
				if (this.objSettings.AllSettings.ReportingSets.SelectedPages.ServiceReport == true)
				{                            
					// Service Report has its own flag and target file, separate from Service Data
					// above. Either one can appear without the other, and when both are set
					// Service Data is listed first.
					writer.WriteLine( HTMLWriter.TagTableTR(Alignment.Left));
					writer.WriteLine( HTMLWriter.TagTableTD(Color.FromArgb(194,194,224),9,true));
					writer.WriteLine( HTMLWriter.TagTableTDEnd());
					writer.WriteLine( HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243),131,85,Valignment.Top,true));
					writer.WriteLine( HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageServiceReport, ResourceReportHTMLCode.HTMLCodeContentJSServiceReportTag, Target.RightFrame ));					
					writer.WriteLine( HTMLWriter.TagTableTDEnd());
					writer.WriteLine( HTMLWriter.TagTableTREnd());

					writer.WriteLine( HTMLWriter.TagTableTR(Alignment.Left));
					writer.WriteLine( HTMLWriter.TagTableTD(Color.FromArgb(194,194,224),9,true));
					writer.WriteLine( HTMLWriter.TagTableTDEnd());
					writer.WriteLine( HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243),131,30,Valignment.Baseline,true));
					writer.WriteLine(	HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageServiceReport, "<font size='2'>Service Report",Target.RightFrame)) ;
					writer.WriteLine( HTMLWriter.TagTableTDEnd());
					writer.WriteLine( HTMLWriter.TagTableTREnd());

				}
				
				// ------------------------------------------------------------------
				//Identification
				// 
				
				if ((this.objSettings.AllSettings.ReportingSets.SelectedPages.Ident == true)  )
				{                            
					// Identification entry. The extra parentheses in its condition change nothing;
					// it is the same single flag test as in the other blocks.
					writer.WriteLine( HTMLWriter.TagTableTR(Alignment.Left));
					writer.WriteLine( HTMLWriter.TagTableTD(Color.FromArgb(194,194,224),9,true));
					writer.WriteLine( HTMLWriter.TagTableTDEnd());
					writer.WriteLine( HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243),131,85,Valignment.Top,true));
					
					writer.WriteLine( HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageIdentification, ResourceReportHTMLCode.HTMLCodeContentJSIdentificationTag, Target.RightFrame ));					
					writer.WriteLine( HTMLWriter.TagTableTDEnd());
					writer.WriteLine( HTMLWriter.TagTableTREnd());

					writer.WriteLine( HTMLWriter.TagTableTR(Alignment.Left));
					writer.WriteLine( HTMLWriter.TagTableTD(Color.FromArgb(194,194,224),9,true));
					writer.WriteLine( HTMLWriter.TagTableTDEnd());
					writer.WriteLine( HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243),131,30,Valignment.Baseline,true));
					writer.WriteLine(	HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageIdentification, "<font size='2'>Identification",Target.RightFrame)) ;
					writer.WriteLine( HTMLWriter.TagTableTDEnd());
					writer.WriteLine( HTMLWriter.TagTableTREnd());

				}
				
				// ------------------------------------------------------------------
				//Event Memory
				// 
				
				if ((this.objSettings.AllSettings.ReportingSets.SelectedPages.Event == true)  )
				{                            
					// Event Memory entry, pointing at the general event memory page. The content
					// file for the event list and event memory views is written by the separate
					// methods further down, not here.
					writer.WriteLine( HTMLWriter.TagTableTR(Alignment.Left));
					writer.WriteLine( HTMLWriter.TagTableTD(Color.FromArgb(194,194,224),9,true));
					writer.WriteLine( HTMLWriter.TagTableTDEnd());
					writer.WriteLine( HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243),131,85,Valignment.Top,true));
					
					writer.WriteLine( HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageEventMemoryGeneral, ResourceReportHTMLCode.HTMLCodeContentJSEventMemTag, Target.RightFrame ));					
					writer.WriteLine( HTMLWriter.TagTableTDEnd());
					writer.WriteLine( HTMLWriter.TagTableTREnd());


					writer.WriteLine( HTMLWriter.TagTableTR(Alignment.Left));
					writer.WriteLine( HTMLWriter.TagTableTD(Color.FromArgb(194,194,224),9,true));
					writer.WriteLine( HTMLWriter.TagTableTDEnd());
					writer.WriteLine( HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243),131,30,Valignment.Baseline,true));
					writer.WriteLine(	HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageEventMemoryGeneral, "<font size='2'>Event Memory",Target.RightFrame)) ;
					writer.WriteLine( HTMLWriter.TagTableTDEnd());
					writer.WriteLine( HTMLWriter.TagTableTREnd());
				}

				// ------------------------------------------------------------------
				//History Trace
				// 
				
				if ((this.objSettings.AllSettings.ReportingSets.SelectedPages.History == true)  )
				{                            
					// History Trace entry, placed after Event Memory and before Key Data in the
					// menu.
					writer.WriteLine( HTMLWriter.TagTableTR(Alignment.Left));
					writer.WriteLine( HTMLWriter.TagTableTD(Color.FromArgb(194,194,224),9,true));
					writer.WriteLine( HTMLWriter.TagTableTDEnd());
					writer.WriteLine( HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243),131,85,Valignment.Top,true));			

					writer.WriteLine( HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageHistoryTrace, ResourceReportHTMLCode.HTMLCodeContentJSHistoryTag, Target.RightFrame ));					
					writer.WriteLine( HTMLWriter.TagTableTDEnd());
					writer.WriteLine( HTMLWriter.TagTableTREnd());

					writer.WriteLine( HTMLWriter.TagTableTR(Alignment.Left));
					writer.WriteLine( HTMLWriter.TagTableTD(Color.FromArgb(194,194,224),9,true));
					writer.WriteLine( HTMLWriter.TagTableTDEnd());
					writer.WriteLine( HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243),131,30,Valignment.Baseline,true));
					writer.WriteLine(	HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageHistoryTrace, "<font size='2'>History Trace",Target.RightFrame)) ;
					writer.WriteLine( HTMLWriter.TagTableTDEnd());
					writer.WriteLine( HTMLWriter.TagTableTREnd());
				}



				// ------------------------------------------------------------------
				// Key Data
				// 
				
				if ((this.objSettings.AllSettings.ReportingSets.SelectedPages.Keydata == true)  ) 
				{ 
					// Key Data entry. Its rows match every other block apart from the target file
					// and the link resource.
					writer.WriteLine( HTMLWriter.TagTableTR(Alignment.Left));
						writer.WriteLine( HTMLWriter.TagTableTD(Color.FromArgb(194,194,224),9,true));
						writer.WriteLine( HTMLWriter.TagTableTDEnd());
						writer.WriteLine( HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243),131,85,Valignment.Top,true));				
						writer.WriteLine( HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageKeyData, ResourceReportHTMLCode.HTMLCodeContentJSKeyDataTag, Target.RightFrame ));					
						writer.WriteLine( HTMLWriter.TagTableTDEnd());
						writer.WriteLine( HTMLWriter.TagTableTREnd());

						writer.WriteLine( HTMLWriter.TagTableTR(Alignment.Left));
						writer.WriteLine( HTMLWriter.TagTableTD(Color.FromArgb(194,194,224),9,true));
						writer.WriteLine( HTMLWriter.TagTableTDEnd());
						writer.WriteLine( HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243),131,30,Valignment.Baseline,true));
						writer.WriteLine(	HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageKeyData, "<font size='2'>Key Data",Target.RightFrame)) ;
						writer.WriteLine( HTMLWriter.TagTableTDEnd());
						writer.WriteLine( HTMLWriter.TagTableTREnd());
				}


				// ------------------------------------------------------------------
				// Runtime Data
				// 
				
				if (this.objSettings.AllSettings.ReportingSets.SelectedPages.Runtime == true) 
				{                            
						
					// Runtime Data entry. CreatePageForRuntimeView writes this same pair of rows
					// on its own, so a change to the layout or target here has to be made there as
					// well to keep both menus alike.
					writer.WriteLine( HTMLWriter.TagTableTR(Alignment.Left));
						writer.WriteLine( HTMLWriter.TagTableTD(Color.FromArgb(194,194,224),9,true));
						writer.WriteLine( HTMLWriter.TagTableTDEnd());
						writer.WriteLine( HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243),131,85,Valignment.Top,true));
						writer.WriteLine( HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageRuntimeData, ResourceReportHTMLCode.HTMLCodeContentJSRuntimeDataTag, Target.RightFrame ));					
						writer.WriteLine( HTMLWriter.TagTableTDEnd());
						writer.WriteLine( HTMLWriter.TagTableTREnd());


						writer.WriteLine( HTMLWriter.TagTableTR(Alignment.Left));
						writer.WriteLine( HTMLWriter.TagTableTD(Color.FromArgb(194,194,224),9,true));
						writer.WriteLine( HTMLWriter.TagTableTDEnd());
						writer.WriteLine( HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243),131,30,Valignment.Baseline,true));
						writer.WriteLine(	HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageRuntimeData, "<font size='2'>Runtime Data",Target.RightFrame)) ;
						writer.WriteLine( HTMLWriter.TagTableTDEnd());
						writer.WriteLine( HTMLWriter.TagTableTREnd());
				}


				// ------------------------------------------------------------------
				// Stop Times
				// 
				
				if (this.objSettings.AllSettings.ReportingSets.SelectedPages.Stoptimes == true) 
				{                            
					// Stop Times entry, linked to FilenamePageStop through
					// HTMLCodeContentStoptimesTag for the first row and a literal caption for the
					// second.
					writer.WriteLine( HTMLWriter.TagTableTR(Alignment.Left));
					writer.WriteLine( HTMLWriter.TagTableTD(Color.FromArgb(194,194,224),9,true));
					writer.WriteLine( HTMLWriter.TagTableTDEnd());
					writer.WriteLine( HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243),131,85,Valignment.Top,true));					
					writer.WriteLine( HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageStop, ResourceReportHTMLCode.HTMLCodeContentStoptimesTag, Target.RightFrame ));					
					writer.WriteLine( HTMLWriter.TagTableTDEnd());
					writer.WriteLine( HTMLWriter.TagTableTREnd());

					writer.WriteLine( HTMLWriter.TagTableTR(Alignment.Left));
					writer.WriteLine( HTMLWriter.TagTableTD(Color.FromArgb(194,194,224),9,true));
					writer.WriteLine( HTMLWriter.TagTableTDEnd());
					writer.WriteLine( HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243),131,30,Valignment.Baseline,true));
					writer.WriteLine(	HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageStop, "<font size='2'>Stop Times",Target.RightFrame)) ;
					writer.WriteLine( HTMLWriter.TagTableTDEnd());
					writer.WriteLine( HTMLWriter.TagTableTREnd());
				}


				// ------------------------------------------------------------------
				// SORT
				// 
				
				if (this.objSettings.AllSettings.ReportingSets.SelectedPages.SORT == true)
				{                            
					// SORT entry. The caption is the literal text shown in the menu and does not
					// depend on the flag name.
					writer.WriteLine( HTMLWriter.TagTableTR(Alignment.Left));
					writer.WriteLine( HTMLWriter.TagTableTD(Color.FromArgb(194,194,224),9,true));
					writer.WriteLine( HTMLWriter.TagTableTDEnd());
					writer.WriteLine( HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243),131,85,Valignment.Top,true));

					writer.WriteLine( HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageSORT, ResourceReportHTMLCode.HTMLCodeContentSORTTag, Target.RightFrame ));					
					writer.WriteLine( HTMLWriter.TagTableTDEnd());
					writer.WriteLine( HTMLWriter.TagTableTREnd());

					writer.WriteLine( HTMLWriter.TagTableTR(Alignment.Left));
					writer.WriteLine( HTMLWriter.TagTableTD(Color.FromArgb(194,194,224),9,true));
					writer.WriteLine( HTMLWriter.TagTableTDEnd());
					writer.WriteLine( HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243),131,30,Valignment.Baseline,true));
					writer.WriteLine(	HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageSORT, "<font size='2'>SORT",Target.RightFrame)) ;
					writer.WriteLine( HTMLWriter.TagTableTDEnd());
					writer.WriteLine( HTMLWriter.TagTableTREnd());
				}
				// ------------------------------------------------------------------
				//Adaption
				// 
				
				if (this.objSettings.AllSettings.ReportingSets.SelectedPages.Adaption == true)
				{                            
					// Adaption entry, following SORT in the fixed order of the menu.
					writer.WriteLine( HTMLWriter.TagTableTR(Alignment.Left));
					writer.WriteLine( HTMLWriter.TagTableTD(Color.FromArgb(194,194,224),9,true));
					writer.WriteLine( HTMLWriter.TagTableTDEnd());
					writer.WriteLine( HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243),131,85,Valignment.Top,true));					
					writer.WriteLine( HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageAdaption, ResourceReportHTMLCode.HTMLCodeContentJSAdaptionTag, Target.RightFrame ));					
					writer.WriteLine( HTMLWriter.TagTableTDEnd());
					writer.WriteLine( HTMLWriter.TagTableTREnd());

					writer.WriteLine( HTMLWriter.TagTableTR(Alignment.Left));
					writer.WriteLine( HTMLWriter.TagTableTD(Color.FromArgb(194,194,224),9,true));
					writer.WriteLine( HTMLWriter.TagTableTDEnd());
					writer.WriteLine( HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243),131,30,Valignment.Baseline,true));
					writer.WriteLine(	HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageAdaption, "<font size='2'>Adaption",Target.RightFrame)) ;
					writer.WriteLine( HTMLWriter.TagTableTDEnd());
					writer.WriteLine( HTMLWriter.TagTableTREnd());
				}
				// ------------------------------------------------------------------
				// Datasets
				// 
				
				if (this.objSettings.AllSettings.ReportingSets.SelectedPages.Dataset == true)
				{                            
					// Dataset entry. Both rows open FilenamePageDataSet.
					writer.WriteLine( HTMLWriter.TagTableTR(Alignment.Left));
					writer.WriteLine( HTMLWriter.TagTableTD(Color.FromArgb(194,194,224),9,true));
					writer.WriteLine( HTMLWriter.TagTableTDEnd());
					writer.WriteLine( HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243),131,85,Valignment.Top,true));
					
					writer.WriteLine( HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageDataSet, ResourceReportHTMLCode.HTMLCodeContentJSDatasetTag, Target.RightFrame ));					
					writer.WriteLine( HTMLWriter.TagTableTDEnd());
					writer.WriteLine( HTMLWriter.TagTableTREnd());

					writer.WriteLine( HTMLWriter.TagTableTR(Alignment.Left));
					writer.WriteLine( HTMLWriter.TagTableTD(Color.FromArgb(194,194,224),9,true));
					writer.WriteLine( HTMLWriter.TagTableTDEnd());
					writer.WriteLine( HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243),131,30,Valignment.Baseline,true));
					writer.WriteLine(	HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageDataSet, "<font size='2'>Dataset",Target.RightFrame)) ;
					writer.WriteLine( HTMLWriter.TagTableTDEnd());
					writer.WriteLine( HTMLWriter.TagTableTREnd());

				}
				// ------------------------------------------------------------------
				// Configuration
				// 
				
				if (this.objSettings.AllSettings.ReportingSets.SelectedPages.Configuration == true)
				{                            
					// Configuration entry, placed after Dataset.
					writer.WriteLine( HTMLWriter.TagTableTR(Alignment.Left));
					writer.WriteLine( HTMLWriter.TagTableTD(Color.FromArgb(194,194,224),9,true));
					writer.WriteLine( HTMLWriter.TagTableTDEnd());
					writer.WriteLine( HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243),131,85,Valignment.Top,true));

					writer.WriteLine( HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageConfiguration, ResourceReportHTMLCode.HTMLCodeContentJSConfigurationTag, Target.RightFrame ));					
					writer.WriteLine( HTMLWriter.TagTableTDEnd());
					writer.WriteLine( HTMLWriter.TagTableTREnd());

					writer.WriteLine( HTMLWriter.TagTableTR(Alignment.Left));
					writer.WriteLine( HTMLWriter.TagTableTD(Color.FromArgb(194,194,224),9,true));
					writer.WriteLine( HTMLWriter.TagTableTDEnd());
					writer.WriteLine( HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243),131,30,Valignment.Baseline,true));
					writer.WriteLine(	HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageConfiguration, "<font size='2'>Configuration",Target.RightFrame)) ;
					writer.WriteLine( HTMLWriter.TagTableTDEnd());
					writer.WriteLine( HTMLWriter.TagTableTREnd());
				}

				// ------------------------------------------------------------------
				// Scourcer BST-Seite
				// 

				if ((this.objSettings.AllSettings.ReportingSets.SelectedPages.Scourcer == true) )
				{                            
					// Scourcer entry. Its caption is written as the literal string inside the
					// second link.
					writer.WriteLine( HTMLWriter.TagTableTR(Alignment.Left));
					writer.WriteLine( HTMLWriter.TagTableTD(Color.FromArgb(194,194,224),9,true));
					writer.WriteLine( HTMLWriter.TagTableTDEnd());
					writer.WriteLine( HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243),131,85,Valignment.Top,true));

					writer.WriteLine( HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageScourcer, ResourceReportHTMLCode.HTMLCodeContentJSScourcerTag, Target.RightFrame ));					
					writer.WriteLine( HTMLWriter.TagTableTDEnd());
					writer.WriteLine( HTMLWriter.TagTableTREnd());

					writer.WriteLine( HTMLWriter.TagTableTR(Alignment.Left));
					writer.WriteLine( HTMLWriter.TagTableTD(Color.FromArgb(194,194,224),9,true));
					writer.WriteLine( HTMLWriter.TagTableTDEnd());
					writer.WriteLine( HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243),131,30,Valignment.Baseline,true));
					writer.WriteLine(	HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageScourcer, "<font size='2'>Scourcer",Target.RightFrame)) ;
					writer.WriteLine( HTMLWriter.TagTableTDEnd());
					writer.WriteLine( HTMLWriter.TagTableTREnd());


				}
				
				
				// ------------------------------------------------------------------
				//LIDs
				// 
				
				
				if (this.objSettings.AllSettings.ReportingSets.SelectedPages.LIDs == true)
				{                            
					// Both LIDs links open FilenamePageLID0B, so that one file is the entry point
					// for this section in the menu.
					writer.WriteLine( HTMLWriter.TagTableTR(Alignment.Left));
					writer.WriteLine( HTMLWriter.TagTableTD(Color.FromArgb(194,194,224),9,true));
					writer.WriteLine( HTMLWriter.TagTableTDEnd());
					writer.WriteLine( HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243),131,85,Valignment.Top,true));

					writer.WriteLine( HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageLID0B, ResourceReportHTMLCode.HTMLCodeContentJSLIDsTag, Target.RightFrame ));					
					writer.WriteLine( HTMLWriter.TagTableTDEnd());
					writer.WriteLine( HTMLWriter.TagTableTREnd());

					writer.WriteLine( HTMLWriter.TagTableTR(Alignment.Left));
					writer.WriteLine( HTMLWriter.TagTableTD(Color.FromArgb(194,194,224),9,true));
					writer.WriteLine( HTMLWriter.TagTableTDEnd());
					writer.WriteLine( HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243),131,30,Valignment.Baseline,true));
					writer.WriteLine(	HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageLID0B, "<font size='2'>LIDs",Target.RightFrame)) ;
					writer.WriteLine( HTMLWriter.TagTableTDEnd());
					writer.WriteLine( HTMLWriter.TagTableTREnd());
				}

				
				// ------------------------------------------------------------------
				// EOL
				// 
				
				if (this.objSettings.AllSettings.ReportingSets.SelectedPages.EOL == true) 
				{                            
					// Last optional entry. Any block added after this one appears below EOL and
					// above the closing filler row.
					writer.WriteLine( HTMLWriter.TagTableTR(Alignment.Left));
					writer.WriteLine( HTMLWriter.TagTableTD(Color.FromArgb(194,194,224),9,true));
					writer.WriteLine( HTMLWriter.TagTableTDEnd());
					writer.WriteLine( HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243),131,85,Valignment.Top,true));

					writer.WriteLine( HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageEOL, ResourceReportHTMLCode.HTMLCodeContentJSEOLTag, Target.RightFrame ));					
					writer.WriteLine( HTMLWriter.TagTableTDEnd());
					writer.WriteLine( HTMLWriter.TagTableTREnd());

					writer.WriteLine( HTMLWriter.TagTableTR(Alignment.Left));
					writer.WriteLine( HTMLWriter.TagTableTD(Color.FromArgb(194,194,224),9,true));
					writer.WriteLine( HTMLWriter.TagTableTDEnd());
					writer.WriteLine( HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243),131,30,Valignment.Baseline,true));
					writer.WriteLine(	HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageEOL, "<font size='2'>EOL",Target.RightFrame)) ;
					writer.WriteLine( HTMLWriter.TagTableTDEnd());
					writer.WriteLine( HTMLWriter.TagTableTREnd());
				}

				//Beende Tabelle
				writer.WriteLine( HTMLWriter.TagTableTR(Alignment.Left));
					// Closing filler row, written whatever the settings say, in the same two
					// colours as the spacer. Its second cell uses the TagTableTD overload without
					// the size and alignment arguments that the link cells pass.
					writer.WriteLine( HTMLWriter.TagTableTD(Color.FromArgb(194,194,224),9,true));
					writer.WriteLine( HTMLWriter.TagTableTDEnd());
					writer.WriteLine( HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243),131,true));
					writer.WriteLine( HTMLWriter.TagTableTDEnd());
					writer.WriteLine( HTMLWriter.TagTableTREnd());

				// End tags in nesting order: font, table, body, html. TagBodyEnd closes the body
				// opened by the HTMLCodeContentJSBodyTag resource written after the head.
				writer.WriteLine( HTMLWriter.TagFontEnde());
				writer.WriteLine( HTMLWriter.TagTableEnd());
				writer.WriteLine( HTMLWriter.TagBodyEnd());
				writer.WriteLine(HTMLWriter.TagHtmlEnde());
				
				//====================== Ende der Tabelle

				writer.Flush();

				// Success is reported only after the Flush above has passed the writer's buffered
				// text into fs. Without that Flush the tail of the page would never reach the
				// file, because the writer itself is never closed.
				return new ReportingResult(){ResultIsValid = true};
			}
			catch(System.Exception ex )
			{
				// Any exception from opening or writing, such as a locked file or a missing
				// folder, becomes a PageIOError result carrying the exception message. The file
				// was truncated when it was opened, so after a failure it may be empty or only
				// partly written.
				return new ReportingResult(){PageState = ReportPageState.PageIOError,Message = ex.Message.ToString(),ResultIsValid = false};
			}
			finally
			{
				// Closing fs releases the file handle on both the success and the failure path.
				// When the FileStream constructor threw, fs is still null and nothing needs
				// closing.
				if (fs != null)
					fs.Close();
			}
		}


		/// <summary>
		///  Page Content
		/// </summary>
		public ReportingResult CreatePageForEventList()
		{
			// Replaces the content file with one fixed HTML resource. It builds no table and reads
			// no settings, but uses the same open, flush and close sequence as CreatePage.
			FileStream fs		= null;
			StreamWriter writer	= null;

			try
			{
				// Opens the same path as CreatePage in FileMode.Create, so calling this after
				// CreatePage discards the full menu it wrote.
				fs				= new FileStream(this.FilenamePageContent, FileMode.Create, FileAccess.Write);
				writer			= new System.IO.StreamWriter(fs, this.HtmlWriterCoding);
				writer.BaseStream.Seek(0,SeekOrigin.End);

						
				// The whole content of the file is this one resource; no head, table or end tags
				// are added around it.
				writer.WriteLine( HTMLWriter.Text(ResourceReportHTMLCode.HTMLCodePageContentEventList) );	
				
				// Required before returning, because the finally block closes only fs and would
				// drop text still held in the writer's buffer.
				writer.Flush();

				// Success result with no PageState or Message set, the same shape CreatePage
				// returns.
				return new ReportingResult(){ResultIsValid = true};
			}
			catch(System.Exception ex )
			{
				// Failures are mapped exactly as in CreatePage: PageIOError plus the exception
				// message, with ResultIsValid false.
				return new ReportingResult(){PageState = ReportPageState.PageIOError,Message = ex.Message.ToString(),ResultIsValid = false};
			}
			finally
			{
				if (fs != null)
					fs.Close();
			}
		}
		/// <summary>
		/// Gives the same result as CreatePageForEventList: it writes the
		/// HTMLCodePageContentEventList resource to the same file, so either call leaves an
		/// identical content file behind.
		/// </summary>
		public ReportingResult CreatePageForEventMem()
		{
			FileStream fs		= null;
			StreamWriter writer	= null;

			try
			{
				// Truncates the content file first, so any menu an earlier call produced is lost
				// even if the write below then fails.
				fs				= new FileStream(this.FilenamePageContent, FileMode.Create, FileAccess.Write);
				writer			= new System.IO.StreamWriter(fs, this.HtmlWriterCoding);
				writer.BaseStream.Seek(0,SeekOrigin.End);

						
				// Same resource as in CreatePageForEventList; the event memory view gets no
				// content of its own.
				writer.WriteLine( HTMLWriter.Text(ResourceReportHTMLCode.HTMLCodePageContentEventList) );	
				
				// Pushes the buffered resource text into fs before the handle is closed in the
				// finally block.
				writer.Flush();

				return new ReportingResult(){ResultIsValid = true};
			}
			catch(System.Exception ex )
			{
				// An I/O failure becomes a PageIOError result instead of leaving the method as an
				// exception.
				return new ReportingResult(){PageState = ReportPageState.PageIOError,Message = ex.Message.ToString(),ResultIsValid = false};
			}
			finally
			{
				// Releases the handle on every path; fs is null only when opening the file failed.
				if (fs != null)
					fs.Close();
			}
		}
		/// <summary>
		/// erstellt die Content-Datei speziell für die Geschwindigkeitsanalyse
		/// </summary>
		public ReportingResult CreatePageForRuntimeView()
		{
			// Builds the same frame as CreatePage (head, body resource, spacer row, closing row
			// and end tags) but checks only the Runtime flag, so this menu offers at most the
			// runtime entry.
			FileStream				fs		= null;
			System.IO.StreamWriter	writer	= null;

			try
			{
				// Uses the same file and mode as the other methods, so this runtime-only menu
				// replaces any fuller menu written earlier.
				fs		= new FileStream(this.FilenamePageContent, FileMode.Create, FileAccess.Write);
				writer	= new System.IO.StreamWriter(fs, this.HtmlWriterCoding);
				// Seeks to the end of the truncated stream, which is position zero, exactly as in
				// CreatePage.
				writer.BaseStream.Seek(0,SeekOrigin.End);

				//===================== Beginn der Tabelle

				writer.WriteLine( HTMLWriter.TagHtml() );
				// The head is identical to CreatePage's, so both menus share one title, style
				// sheet and script.
				writer.WriteLine( HTMLWriter.TagHead() );
				writer.WriteLine( HTMLWriter.TagTitle("Zenririx Diagnostic Tools ECU Report") );
				writer.WriteLine( HTMLWriter.Text(ResourceReportHTMLCode.HtmlCodeStyleFunctionSheet) );
				writer.WriteLine( HTMLWriter.TagHeadEnd() );
				//===================================== BODY
				writer.WriteLine( HTMLWriter.Text(ResourceReportHTMLCode.HTMLCodeContentJSBodyTag) );

				// Table opened with the same arguments as in CreatePage, so the two menus share
				// one layout.
				writer.WriteLine( HTMLWriter.TagTable(140, false, 100, true, 0, 0, 0) );

				// Spacer row written regardless of the Runtime flag, matching the first row of
				// CreatePage.
				writer.WriteLine( HTMLWriter.TagTableTR(Alignment.Left));
					writer.WriteLine( HTMLWriter.TagTableTD(Color.FromArgb(194,194,224),9,true));
					writer.WriteLine( HTMLWriter.TagTableTDEnd());
					writer.WriteLine( HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243),131,10,Valignment.Top,true));
					writer.WriteLine( HTMLWriter.TagTableTDEnd());
					writer.WriteLine( HTMLWriter.TagTableTREnd());


				// When the Runtime flag is off, the file still gets a well-formed page holding
				// only the spacer and closing rows, and the method still reports success.
				if (this.objSettings.AllSettings.ReportingSets.SelectedPages.Runtime == true)
				{                            
						
					// First row links through the runtime snippet resource, opening
					// FilenamePageRuntimeData in the right frame.
					writer.WriteLine( HTMLWriter.TagTableTR(Alignment.Left));
					writer.WriteLine( HTMLWriter.TagTableTD(Color.FromArgb(194,194,224),9,true));
					writer.WriteLine( HTMLWriter.TagTableTDEnd());
					writer.WriteLine( HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243),131,85,Valignment.Top,true));
					writer.WriteLine( HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageRuntimeData, ResourceReportHTMLCode.HTMLCodeContentJSRuntimeDataTag, Target.RightFrame ));					
					writer.WriteLine( HTMLWriter.TagTableTDEnd());
					writer.WriteLine( HTMLWriter.TagTableTREnd());


					// Second row repeats the link as a font size 2 caption, as in CreatePage.
					writer.WriteLine( HTMLWriter.TagTableTR(Alignment.Left));
					writer.WriteLine( HTMLWriter.TagTableTD(Color.FromArgb(194,194,224),9,true));
					writer.WriteLine( HTMLWriter.TagTableTDEnd());
					writer.WriteLine( HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243),131,30,Valignment.Baseline,true));
					writer.WriteLine(	HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageRuntimeData, "<font size='2'>Runtime Data",Target.RightFrame)) ;
					writer.WriteLine( HTMLWriter.TagTableTDEnd());
					writer.WriteLine( HTMLWriter.TagTableTREnd());
				}

				//Beende Tabelle
				writer.WriteLine( HTMLWriter.TagTableTR(Alignment.Left));
					// Closing filler row, identical to the one CreatePage writes last.
					writer.WriteLine( HTMLWriter.TagTableTD(Color.FromArgb(194,194,224),9,true));
					writer.WriteLine( HTMLWriter.TagTableTDEnd());
					writer.WriteLine( HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243),131,true));
					writer.WriteLine( HTMLWriter.TagTableTDEnd());
					writer.WriteLine( HTMLWriter.TagTableTREnd());

				// End tags in the same nesting order as in CreatePage.
				writer.WriteLine( HTMLWriter.TagFontEnde());
				writer.WriteLine( HTMLWriter.TagTableEnd());
				writer.WriteLine( HTMLWriter.TagBodyEnd());
				writer.WriteLine( HTMLWriter.TagHtmlEnde());
				
				//====================== Ende der Tabelle

				writer.Flush();

				// Reached only after the Flush above, so a valid result means the whole page was
				// handed to the file stream.
				return new ReportingResult(){ResultIsValid = true};
			}
			catch(System.Exception ex )
			{
				// Opening or writing errors become a PageIOError result with the exception
				// message, and the truncated file may be left incomplete.
				return new ReportingResult(){PageState = ReportPageState.PageIOError,Message = ex.Message.ToString(),ResultIsValid = false};
			}
			finally
			{
				// Closes the handle on both paths; the writer is not closed separately, so the
				// Flush above is what makes the output complete.
				if (fs != null)
					fs.Close();
			}

		}


	}
}
