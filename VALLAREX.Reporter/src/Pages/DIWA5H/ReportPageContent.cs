/*
 * Writes the navigation page of the HTML report to a single file in the report folder. Each line
 * is built with HTMLWriter tag helpers or taken from ResourceReportHTMLCode blocks. The
 * constructor fixes the target file and creates a Settings object. Every Create method opens that
 * same file with FileMode.Create, so each call replaces what an earlier call wrote, and the last
 * call decides the page. CreatePage writes a pair of link rows for each selected page flag,
 * CreatePageForRuntimeView does this for the runtime flag only, and the two event methods copy one
 * fixed resource block. Every method catches exceptions and returns them as a ReportingResult
 * instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Text;
using VALLAREX.BasisApplicationLayer;
using VALLAREX.BasisApplicationLayer.IO.HTML;
using System.IO;
using System.Drawing;
using VALLAREX.BasisApplicationLayer.Settings;

namespace VALLAREX.Reporter.Pages.DIWA5H
{
    /// <summary>
    /// Contains the Content Page of the report
    /// </summary>
    class ReportPageContent
    {
        /// <summary>
        /// Used to access the user settings
        /// </summary>
        private Settings objSettings;

        /// <summary>
        /// Stream Writer uses UTF-8
        /// </summary>
        private System.Text.Encoding HtmlWriterCoding;
        /// <summary>
        /// Filename of the page
        /// </summary>
        private string FilenamePageContent = "";
        /// <summary>
        /// Path to the report
        /// </summary>
        private string PathHTMLReport = "";

        /// <summary>
        /// Font list, font used if font is not available on the system
        /// </summary>
        string[] Fontlist = { "Verdana", "Arial" };

        /// <summary>
        /// Creates an instance of the ReportPageContent object
        /// </summary>
        /// <param name="path">Path to the HTML report file</param>
        public ReportPageContent(string path)
        {
            // The path is only used to build the page's full file name below. Nothing checks here
            // that the folder exists, so a missing folder shows up later as a caught I/O error in
            // a Create method.
            PathHTMLReport = path;

            // HtmlWriter use UTF-8 coding to handle german umlaut
            HtmlWriterCoding = System.Text.Encoding.UTF8;
            // Path.Combine joins the report folder and the resource file name. A null path throws
            // ArgumentNullException here in the constructor, which is outside any try block, so it
            // reaches the caller instead of becoming a ReportingResult. If the resource name were
            // rooted, Combine would return it unchanged and the folder would be ignored.
            FilenamePageContent = System.IO.Path.Combine(PathHTMLReport, ResourceReportFilenames.FilenamePageContent);
            // CreatePage and CreatePageForRuntimeView read the selected-page flags through this
            // object when they run. Whatever the settings hold at that moment decides which rows
            // are written.
            objSettings = new Settings();
        }


        /// <summary>
        /// Create content page of the HTML report
        /// </summary>
        /// <returns>Returns a valid result if successfull and an invalid result otherwise</returns>
        public ReportingResult CreatePage()
        {
            // Declared outside the try block so the finally block can close it after a later step
            // fails. It stays null if the FileStream constructor itself throws, and the null check
            // in finally covers that case.
            System.IO.FileStream HTMLFileStream = null;
            // The writer is never closed directly. Its buffered text reaches the file only through
            // the explicit Flush before the return, because closing HTMLFileStream in finally does
            // not flush the StreamWriter.
            System.IO.StreamWriter Swriter = null;
            try
            {
                // create a file to result file
                HTMLFileStream = new System.IO.FileStream(FilenamePageContent, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                // Encoding.UTF8 makes the writer put a UTF-8 byte order mark at the start of the
                // new file, before the first tag. Every later line, including umlauts in resource
                // text, is encoded as UTF-8.
                Swriter = new System.IO.StreamWriter(HTMLFileStream, HtmlWriterCoding);
                // FileMode.Create has just truncated the file to zero length, so seeking to the
                // end leaves the position at 0. Writing therefore starts at the beginning and
                // nothing is appended to older content.
                Swriter.BaseStream.Seek(0, SeekOrigin.End);

                // write the Html code
                Swriter.WriteLine(HTMLWriter.TagHtml());

                //
                // Write the head tag
                //
                Swriter.WriteLine(HTMLWriter.TagHead());
                // The title is a fixed literal. CreatePageForRuntimeView writes the same literal,
                // so both page variants show the same title.
                Swriter.WriteLine(HTMLWriter.TagTitle("Zenririx Diagnostic Tools ECU Report"));

                // include Stylesheet
                Swriter.WriteLine(HTMLWriter.Text(ResourceReportHTMLCode.HtmlCodeStyleFunctionSheet));

                // The head is closed only after the stylesheet block has been written, so the
                // block ends up inside the head element.
                Swriter.WriteLine(HTMLWriter.TagHeadEnd());

                // write body tag
                Swriter.WriteLine(HTMLWriter.Text(ResourceReportHTMLCode.HTMLCodeContentJSBodyTag));

                //
                // Table 1, contains the whole content
                //
                Swriter.WriteLine(HTMLWriter.TagTable(140, false, 100, true, 0, 0, 0));

                // add the TOP line on the blind table
                Swriter.WriteLine(HTMLWriter.TagTableTR(Alignment.LEFT));
                // Every row in this table uses the same two cells: a left cell with RGB
                // 194,194,224 and value 9, and a right cell with RGB 231,231,243 and value 131.
                // The values 9 and 131 add up to 140, the first argument passed to TagTable above.
                Swriter.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(194, 194, 224), 9, true));
                Swriter.WriteLine(HTMLWriter.TagTableTDEnd());
                // This leading row carries no link. Its right cell gets 10 and Valignment.TOP,
                // unlike the 85 and 30 used by the page rows. It is written every time, whatever
                // pages are selected.
                Swriter.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243), 131, 10, Valignment.TOP, true));
                Swriter.WriteLine(HTMLWriter.TagTableTDEnd());
                // From here on, rows are added only for selected pages. If no flag is set, this
                // leading row is followed directly by the closing empty row at the end of the
                // table.
                Swriter.WriteLine(HTMLWriter.TagTableTREnd());



                //
                // Select the pages for the Baumstruktur
                //

                if (this.objSettings.AllSettings.ReportingSets.SelectedPages.Overview == true)
                {
                    //
                    // OVERVIEW PAGE
                    //
                    // add the top line on 
                    Swriter.WriteLine(HTMLWriter.TagTableTR(Alignment.LEFT));
                    // Overview is the first flag checked, so its entry appears at the top of the
                    // list when selected. Each selected page adds two rows, and this first row
                    // shows the HTML from HTMLCodeContentJSOverviewTag as its link content.
                    Swriter.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(194, 194, 224), 9, true));
                    Swriter.WriteLine(HTMLWriter.TagTableTDEnd());
                    // The first row of every page block uses 85 with Valignment.TOP, and the
                    // second row uses 30 with Valignment.CENTER. The same pairs are used in all
                    // fifteen blocks here and in the runtime block of CreatePageForRuntimeView.
                    Swriter.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243), 131, 85, Valignment.TOP, true));

                    // add the Overview Name Tag
                    Swriter.WriteLine(HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageOverview, ResourceReportHTMLCode.HTMLCodeContentJSOverviewTag, Target.LEFTFRAME));

                    // The cell end tag always comes before the row end tag, in this order, in
                    // every block.
                    Swriter.WriteLine(HTMLWriter.TagTableTDEnd());
                    Swriter.WriteLine(HTMLWriter.TagTableTREnd());

                    // This is the second row of the Overview entry. It links to the same
                    // FilenamePageOverview file with a plain text label, so either row opens the
                    // same page in Target.LEFTFRAME.
                    Swriter.WriteLine(HTMLWriter.TagTableTR(Alignment.LEFT));
                    Swriter.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(194, 194, 224), 9, true));
                    Swriter.WriteLine(HTMLWriter.TagTableTDEnd());
                    // Only the right cell holds a link. The left colored cell in both rows of
                    // every entry stays empty.
                    Swriter.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243), 131, 30, Valignment.CENTER, true));

                    // add the Overview Name Tag
                    Swriter.WriteLine(HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageOverview, "<font size='2'>Overview", Target.LEFTFRAME));

                    // The text label begins with a font tag of size 2. That tag is handed to
                    // TagLink inside the link content string, not written by a separate helper.
                    Swriter.WriteLine(HTMLWriter.TagTableTDEnd());
                    Swriter.WriteLine(HTMLWriter.TagTableTREnd());
                }

                // The flags are independent of each other, so any subset of the fifteen pages can
                // appear. The order of the blocks fixes the order of the entries, and skipped
                // pages just leave no rows.
                if (this.objSettings.AllSettings.ReportingSets.SelectedPages.Service == true)
                {
                    //
                    // SERVICE DATA PAGE
                    //
                    // add the top line on 
                    Swriter.WriteLine(HTMLWriter.TagTableTR(Alignment.LEFT));
                    Swriter.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(194, 194, 224), 9, true));
                    Swriter.WriteLine(HTMLWriter.TagTableTDEnd());
                    // The first Service row links to FilenamePageServiceData through the resource
                    // block HTMLCodeContentJSServiceTag.
                    Swriter.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243), 131, 85, Valignment.TOP, true));

                    // add the Service Data Name Tag
                    Swriter.WriteLine(HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageServiceData, ResourceReportHTMLCode.HTMLCodeContentJSServiceTag, Target.LEFTFRAME));

                    Swriter.WriteLine(HTMLWriter.TagTableTDEnd());
                    Swriter.WriteLine(HTMLWriter.TagTableTREnd());

                    // Both Service rows use the same file constant, so renaming the target page
                    // file only requires changing ResourceReportFilenames.
                    Swriter.WriteLine(HTMLWriter.TagTableTR(Alignment.LEFT));
                    Swriter.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(194, 194, 224), 9, true));
                    Swriter.WriteLine(HTMLWriter.TagTableTDEnd());
                    Swriter.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243), 131, 30, Valignment.CENTER, true));

                    // add the Service Data Name Tag
                    Swriter.WriteLine(HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageServiceData, "<font size='2'>Service Data", Target.LEFTFRAME));

                    Swriter.WriteLine(HTMLWriter.TagTableTDEnd());
                    Swriter.WriteLine(HTMLWriter.TagTableTREnd());
                }

                // The flag is named Ident, the file constant FilenamePageIdentification, and the
                // resource HTMLCodeContentJSIdentificationTag. Changing this entry involves all
                // three names.
                if (this.objSettings.AllSettings.ReportingSets.SelectedPages.Ident == true)
                {
                    //
                    // Identification Data PAGE
                    //
                    // add the top line on 
                    Swriter.WriteLine(HTMLWriter.TagTableTR(Alignment.LEFT));
                    Swriter.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(194, 194, 224), 9, true));
                    Swriter.WriteLine(HTMLWriter.TagTableTDEnd());
                    Swriter.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243), 131, 85, Valignment.TOP, true));

                    // add the Identification Name Tag
                    Swriter.WriteLine(HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageIdentification, ResourceReportHTMLCode.HTMLCodeContentJSIdentificationTag, Target.LEFTFRAME));

                    Swriter.WriteLine(HTMLWriter.TagTableTDEnd());
                    Swriter.WriteLine(HTMLWriter.TagTableTREnd());

                    // This is the text row for the identification entry. Its structure matches
                    // every other second row, and only the file constant and label differ.
                    Swriter.WriteLine(HTMLWriter.TagTableTR(Alignment.LEFT));
                    Swriter.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(194, 194, 224), 9, true));
                    Swriter.WriteLine(HTMLWriter.TagTableTDEnd());
                    Swriter.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243), 131, 30, Valignment.CENTER, true));

                    // add the Identification Name Tag
                    Swriter.WriteLine(HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageIdentification, "<font size='2'>Identification", Target.LEFTFRAME));

                    Swriter.WriteLine(HTMLWriter.TagTableTDEnd());
                    Swriter.WriteLine(HTMLWriter.TagTableTREnd());
                }

                // The Event flag links to FilenamePageEventMemoryGeneral. The separate event list
                // and event memory navigation pages are produced by CreatePageForEventList and
                // CreatePageForEventMem, not by this block.
                if (this.objSettings.AllSettings.ReportingSets.SelectedPages.Event == true)
                {
                    //
                    // Event Memory General PAGE
                    //
                    // add the top line on 
                    Swriter.WriteLine(HTMLWriter.TagTableTR(Alignment.LEFT));
                    Swriter.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(194, 194, 224), 9, true));
                    Swriter.WriteLine(HTMLWriter.TagTableTDEnd());
                    Swriter.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243), 131, 85, Valignment.TOP, true));

                    // add the Event Memory Name Tag
                    Swriter.WriteLine(HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageEventMemoryGeneral, ResourceReportHTMLCode.HTMLCodeContentJSEventMemTag, Target.LEFTFRAME));

                    Swriter.WriteLine(HTMLWriter.TagTableTDEnd());
                    Swriter.WriteLine(HTMLWriter.TagTableTREnd());

                    // The visible label here is Event Memory, while the file constant says
                    // EventMemoryGeneral.
                    Swriter.WriteLine(HTMLWriter.TagTableTR(Alignment.LEFT));
                    Swriter.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(194, 194, 224), 9, true));
                    Swriter.WriteLine(HTMLWriter.TagTableTDEnd());
                    Swriter.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243), 131, 30, Valignment.CENTER, true));

                    // add the Event Memory Name Tag
                    Swriter.WriteLine(HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageEventMemoryGeneral, "<font size='2'>Event Memory", Target.LEFTFRAME));

                    Swriter.WriteLine(HTMLWriter.TagTableTDEnd());
                    Swriter.WriteLine(HTMLWriter.TagTableTREnd());
                }

                // History rows link to FilenamePageHistoryTrace. The flag is named History and the
                // label History Trace, so search for the file constant when tracing this entry.
                if (this.objSettings.AllSettings.ReportingSets.SelectedPages.History == true)
                {
                    //
                    // History Data PAGE
                    //
                    // add the top line on 
                    Swriter.WriteLine(HTMLWriter.TagTableTR(Alignment.LEFT));
                    Swriter.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(194, 194, 224), 9, true));
                    Swriter.WriteLine(HTMLWriter.TagTableTDEnd());
                    Swriter.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243), 131, 85, Valignment.TOP, true));

                    // add the History Trace Name Tag
                    Swriter.WriteLine(HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageHistoryTrace, ResourceReportHTMLCode.HTMLCodeContentJSHistoryTag, Target.LEFTFRAME));

                    Swriter.WriteLine(HTMLWriter.TagTableTDEnd());
                    Swriter.WriteLine(HTMLWriter.TagTableTREnd());

                    Swriter.WriteLine(HTMLWriter.TagTableTR(Alignment.LEFT));
                    Swriter.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(194, 194, 224), 9, true));
                    Swriter.WriteLine(HTMLWriter.TagTableTDEnd());
                    Swriter.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243), 131, 30, Valignment.CENTER, true));

                    // add the History Trace Name Tag
                    Swriter.WriteLine(HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageHistoryTrace, "<font size='2'>History Trace", Target.LEFTFRAME));

                    Swriter.WriteLine(HTMLWriter.TagTableTDEnd());
                    Swriter.WriteLine(HTMLWriter.TagTableTREnd());
                }

                // Key data sits between History and Runtime. No block reads rows written by
                // another block, so moving a whole block only changes its position in the list.
                if (this.objSettings.AllSettings.ReportingSets.SelectedPages.Keydata == true)
                {
                    //
                    // KEY DATA PAGE
                    //
                    // add the top line on 
                    Swriter.WriteLine(HTMLWriter.TagTableTR(Alignment.LEFT));
                    Swriter.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(194, 194, 224), 9, true));
                    Swriter.WriteLine(HTMLWriter.TagTableTDEnd());
                    Swriter.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243), 131, 85, Valignment.TOP, true));

                    // add the Key Data Name Tag
                    Swriter.WriteLine(HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageKeyData, ResourceReportHTMLCode.HTMLCodeContentJSKeyDataTag, Target.LEFTFRAME));

                    Swriter.WriteLine(HTMLWriter.TagTableTDEnd());
                    Swriter.WriteLine(HTMLWriter.TagTableTREnd());

                    // The text row for key data links to FilenamePageKeyData, the same file as the
                    // row above.
                    Swriter.WriteLine(HTMLWriter.TagTableTR(Alignment.LEFT));
                    Swriter.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(194, 194, 224), 9, true));
                    Swriter.WriteLine(HTMLWriter.TagTableTDEnd());
                    Swriter.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243), 131, 30, Valignment.CENTER, true));

                    // add the Key Data Name Tag
                    Swriter.WriteLine(HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageKeyData, "<font size='2'>Key Data", Target.LEFTFRAME));

                    Swriter.WriteLine(HTMLWriter.TagTableTDEnd());
                    Swriter.WriteLine(HTMLWriter.TagTableTREnd());
                }

                // This Runtime block is repeated unchanged in CreatePageForRuntimeView. Any edit
                // to the runtime entry here must also be made there, or the two navigation pages
                // will differ.
                if (this.objSettings.AllSettings.ReportingSets.SelectedPages.Runtime == true)
                {
                    //
                    // Runtime PAGE
                    //
                    // add the top line on 
                    Swriter.WriteLine(HTMLWriter.TagTableTR(Alignment.LEFT));
                    Swriter.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(194, 194, 224), 9, true));
                    Swriter.WriteLine(HTMLWriter.TagTableTDEnd());
                    Swriter.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243), 131, 85, Valignment.TOP, true));

                    // add the Runtime Data Name Tag
                    Swriter.WriteLine(HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageRuntimeData, ResourceReportHTMLCode.HTMLCodeContentJSRuntimeDataTag, Target.LEFTFRAME));

                    Swriter.WriteLine(HTMLWriter.TagTableTDEnd());
                    Swriter.WriteLine(HTMLWriter.TagTableTREnd());

                    Swriter.WriteLine(HTMLWriter.TagTableTR(Alignment.LEFT));
                    Swriter.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(194, 194, 224), 9, true));
                    Swriter.WriteLine(HTMLWriter.TagTableTDEnd());
                    Swriter.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243), 131, 30, Valignment.CENTER, true));

                    // add the Runtime Data Name Tag
                    Swriter.WriteLine(HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageRuntimeData, "<font size='2'>Runtime Data", Target.LEFTFRAME));

                    Swriter.WriteLine(HTMLWriter.TagTableTDEnd());
                    Swriter.WriteLine(HTMLWriter.TagTableTREnd());
                }

                // The Stop Times entry uses the file constant FilenamePageStop and the resource
                // HTMLCodeContentStoptimesTag, exactly as spelled.
                if (this.objSettings.AllSettings.ReportingSets.SelectedPages.Stoptimes == true)
                {
                    //
                    // Stop Time PAGE
                    //
                    // add the top line on 
                    Swriter.WriteLine(HTMLWriter.TagTableTR(Alignment.LEFT));
                    Swriter.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(194, 194, 224), 9, true));
                    Swriter.WriteLine(HTMLWriter.TagTableTDEnd());
                    Swriter.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243), 131, 85, Valignment.TOP, true));

                    // add the Stop Times Name Tag
                    Swriter.WriteLine(HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageStop, ResourceReportHTMLCode.HTMLCodeContentStoptimesTag, Target.LEFTFRAME));

                    Swriter.WriteLine(HTMLWriter.TagTableTDEnd());
                    Swriter.WriteLine(HTMLWriter.TagTableTREnd());

                    // This is the Stop Times text row, linking again to FilenamePageStop in
                    // Target.LEFTFRAME.
                    Swriter.WriteLine(HTMLWriter.TagTableTR(Alignment.LEFT));
                    Swriter.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(194, 194, 224), 9, true));
                    Swriter.WriteLine(HTMLWriter.TagTableTDEnd());
                    Swriter.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243), 131, 30, Valignment.CENTER, true));

                    // add the Stop Times Name Tag
                    Swriter.WriteLine(HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageStop, "<font size='2'>Stop Times", Target.LEFTFRAME));

                    Swriter.WriteLine(HTMLWriter.TagTableTDEnd());
                    Swriter.WriteLine(HTMLWriter.TagTableTREnd());
                }

                // The SORT entry uses FilenamePageSORT and HTMLCodeContentSORTTag. Its label is
                // the same word as the flag name.
                if (this.objSettings.AllSettings.ReportingSets.SelectedPages.SORT == true)
                {
                    //
                    // SORT PAGE
                    //
                    // add the top line on 
                    Swriter.WriteLine(HTMLWriter.TagTableTR(Alignment.LEFT));
                    Swriter.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(194, 194, 224), 9, true));
                    Swriter.WriteLine(HTMLWriter.TagTableTDEnd());
                    Swriter.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243), 131, 85, Valignment.TOP, true));

                    // add the SORT Name Tag
                    Swriter.WriteLine(HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageSORT, ResourceReportHTMLCode.HTMLCodeContentSORTTag, Target.LEFTFRAME));

                    Swriter.WriteLine(HTMLWriter.TagTableTDEnd());
                    Swriter.WriteLine(HTMLWriter.TagTableTREnd());

                    Swriter.WriteLine(HTMLWriter.TagTableTR(Alignment.LEFT));
                    Swriter.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(194, 194, 224), 9, true));
                    Swriter.WriteLine(HTMLWriter.TagTableTDEnd());
                    Swriter.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243), 131, 30, Valignment.CENTER, true));

                    // add the SORT Name Tag
                    Swriter.WriteLine(HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageSORT, "<font size='2'>SORT", Target.LEFTFRAME));

                    Swriter.WriteLine(HTMLWriter.TagTableTDEnd());
                    Swriter.WriteLine(HTMLWriter.TagTableTREnd());
                }

                // The Adaption entry links to FilenamePageAdaption in both of its rows.
                if (this.objSettings.AllSettings.ReportingSets.SelectedPages.Adaption == true)
                {
                    //
                    // ADAPTION DATA PAGE
                    //
                    // add the top line on 
                    Swriter.WriteLine(HTMLWriter.TagTableTR(Alignment.LEFT));
                    Swriter.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(194, 194, 224), 9, true));
                    Swriter.WriteLine(HTMLWriter.TagTableTDEnd());
                    Swriter.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243), 131, 85, Valignment.TOP, true));

                    // add the Adaption Name Tag
                    Swriter.WriteLine(HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageAdaption, ResourceReportHTMLCode.HTMLCodeContentJSAdaptionTag, Target.LEFTFRAME));

                    Swriter.WriteLine(HTMLWriter.TagTableTDEnd());
                    Swriter.WriteLine(HTMLWriter.TagTableTREnd());

                    Swriter.WriteLine(HTMLWriter.TagTableTR(Alignment.LEFT));
                    Swriter.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(194, 194, 224), 9, true));
                    Swriter.WriteLine(HTMLWriter.TagTableTDEnd());
                    Swriter.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243), 131, 30, Valignment.CENTER, true));

                    // add the Adaption Name Tag
                    Swriter.WriteLine(HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageAdaption, "<font size='2'>Adaption", Target.LEFTFRAME));

                    Swriter.WriteLine(HTMLWriter.TagTableTDEnd());
                    Swriter.WriteLine(HTMLWriter.TagTableTREnd());
                }

                // The Dataset flag links to FilenamePageDataSet. Note that the file constant
                // spells the name with a capital S.
                if (this.objSettings.AllSettings.ReportingSets.SelectedPages.Dataset == true)
                {
                    //
                    // DATASET DATA PAGE
                    //
                    // add the top line on 
                    Swriter.WriteLine(HTMLWriter.TagTableTR(Alignment.LEFT));
                    Swriter.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(194, 194, 224), 9, true));
                    Swriter.WriteLine(HTMLWriter.TagTableTDEnd());
                    Swriter.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243), 131, 85, Valignment.TOP, true));

                    // add the Dataset Name Tag
                    Swriter.WriteLine(HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageDataSet, ResourceReportHTMLCode.HTMLCodeContentJSDatasetTag, Target.LEFTFRAME));

                    Swriter.WriteLine(HTMLWriter.TagTableTDEnd());
                    Swriter.WriteLine(HTMLWriter.TagTableTREnd());

                    Swriter.WriteLine(HTMLWriter.TagTableTR(Alignment.LEFT));
                    Swriter.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(194, 194, 224), 9, true));
                    Swriter.WriteLine(HTMLWriter.TagTableTDEnd());
                    Swriter.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243), 131, 30, Valignment.CENTER, true));

                    // add the Dataset Name Tag
                    Swriter.WriteLine(HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageDataSet, "<font size='2'>Dataset", Target.LEFTFRAME));

                    Swriter.WriteLine(HTMLWriter.TagTableTDEnd());
                    Swriter.WriteLine(HTMLWriter.TagTableTREnd());
                }

                // The Configuration entry is written after Dataset, using
                // HTMLCodeContentJSConfigurationTag for its first row.
                if (this.objSettings.AllSettings.ReportingSets.SelectedPages.Configuration == true)
                {
                    //
                    // CONFIGURATION DATA PAGE
                    //
                    // add the top line on 
                    Swriter.WriteLine(HTMLWriter.TagTableTR(Alignment.LEFT));
                    Swriter.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(194, 194, 224), 9, true));
                    Swriter.WriteLine(HTMLWriter.TagTableTDEnd());
                    Swriter.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243), 131, 85, Valignment.TOP, true));

                    // add the Configuration Name Tag
                    Swriter.WriteLine(HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageConfiguration, ResourceReportHTMLCode.HTMLCodeContentJSConfigurationTag, Target.LEFTFRAME));

                    Swriter.WriteLine(HTMLWriter.TagTableTDEnd());
                    Swriter.WriteLine(HTMLWriter.TagTableTREnd());

                    Swriter.WriteLine(HTMLWriter.TagTableTR(Alignment.LEFT));
                    Swriter.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(194, 194, 224), 9, true));
                    Swriter.WriteLine(HTMLWriter.TagTableTDEnd());
                    Swriter.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243), 131, 30, Valignment.CENTER, true));

                    // add the Configuration Name Tag
                    Swriter.WriteLine(HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageConfiguration, "<font size='2'>Configuration", Target.LEFTFRAME));

                    Swriter.WriteLine(HTMLWriter.TagTableTDEnd());
                    Swriter.WriteLine(HTMLWriter.TagTableTREnd());
                }


                // The Scourcer flag, file constant and label all share that spelling, so search
                // for it as written.
                if (this.objSettings.AllSettings.ReportingSets.SelectedPages.Scourcer == true)
                {
                    //
                    // SCOURCER PAGE
                    //
                    // add the top line on 
                    Swriter.WriteLine(HTMLWriter.TagTableTR(Alignment.LEFT));
                    Swriter.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(194, 194, 224), 9, true));
                    Swriter.WriteLine(HTMLWriter.TagTableTDEnd());
                    Swriter.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243), 131, 85, Valignment.TOP, true));

                    // add the Scourcer Name Tag
                    Swriter.WriteLine(HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageScourcer, ResourceReportHTMLCode.HTMLCodeContentJSScourcerTag, Target.LEFTFRAME));

                    Swriter.WriteLine(HTMLWriter.TagTableTDEnd());
                    Swriter.WriteLine(HTMLWriter.TagTableTREnd());

                    Swriter.WriteLine(HTMLWriter.TagTableTR(Alignment.LEFT));
                    Swriter.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(194, 194, 224), 9, true));
                    Swriter.WriteLine(HTMLWriter.TagTableTDEnd());
                    Swriter.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243), 131, 30, Valignment.CENTER, true));

                    // add the Scourcer Name Tag
                    Swriter.WriteLine(HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageScourcer, "<font size='2'>Scourcer", Target.LEFTFRAME));

                    Swriter.WriteLine(HTMLWriter.TagTableTDEnd());
                    Swriter.WriteLine(HTMLWriter.TagTableTREnd());
                }

                // Both LIDs rows open the single file FilenamePageLID0B.
                if (this.objSettings.AllSettings.ReportingSets.SelectedPages.LIDs == true)
                {
                    //
                    // LIDs PAGE
                    //
                    // add the top line on 
                    Swriter.WriteLine(HTMLWriter.TagTableTR(Alignment.LEFT));
                    Swriter.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(194, 194, 224), 9, true));
                    Swriter.WriteLine(HTMLWriter.TagTableTDEnd());
                    Swriter.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243), 131, 85, Valignment.TOP, true));

                    // add the LIDs Name Tag
                    Swriter.WriteLine(HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageLID0B, ResourceReportHTMLCode.HTMLCodeContentJSLIDsTag, Target.LEFTFRAME));

                    Swriter.WriteLine(HTMLWriter.TagTableTDEnd());
                    Swriter.WriteLine(HTMLWriter.TagTableTREnd());

                    Swriter.WriteLine(HTMLWriter.TagTableTR(Alignment.LEFT));
                    Swriter.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(194, 194, 224), 9, true));
                    Swriter.WriteLine(HTMLWriter.TagTableTDEnd());
                    Swriter.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243), 131, 30, Valignment.CENTER, true));

                    // add the LIDs Name Tag
                    Swriter.WriteLine(HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageLID0B, "<font size='2'>LIDs", Target.LEFTFRAME));

                    Swriter.WriteLine(HTMLWriter.TagTableTDEnd());
                    Swriter.WriteLine(HTMLWriter.TagTableTREnd());
                }

                // EOL is the last optional block, so when selected its entry is always the bottom
                // link in the list.
                if (this.objSettings.AllSettings.ReportingSets.SelectedPages.EOL == true)
                {
                    //
                    // EOL PAGE
                    //
                    // add the top line on 
                    Swriter.WriteLine(HTMLWriter.TagTableTR(Alignment.LEFT));
                    Swriter.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(194, 194, 224), 9, true));
                    Swriter.WriteLine(HTMLWriter.TagTableTDEnd());
                    Swriter.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243), 131, 85, Valignment.TOP, true));

                    // add the EOL Name Tag
                    Swriter.WriteLine(HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageEOL, ResourceReportHTMLCode.HTMLCodeContentJSEOLTag, Target.LEFTFRAME));

                    Swriter.WriteLine(HTMLWriter.TagTableTDEnd());
                    Swriter.WriteLine(HTMLWriter.TagTableTREnd());

                    Swriter.WriteLine(HTMLWriter.TagTableTR(Alignment.LEFT));
                    Swriter.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(194, 194, 224), 9, true));
                    Swriter.WriteLine(HTMLWriter.TagTableTDEnd());
                    Swriter.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243), 131, 30, Valignment.CENTER, true));

                    // add the EOL Name Tag
                    Swriter.WriteLine(HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageEOL, "<font size='2'>EOL", Target.LEFTFRAME));

                    Swriter.WriteLine(HTMLWriter.TagTableTDEnd());
                    Swriter.WriteLine(HTMLWriter.TagTableTREnd());
                }

                // add the last empty line
                Swriter.WriteLine(HTMLWriter.TagTableTR(Alignment.LEFT));
                // This closing row is written whether or not any flag is set. The table therefore
                // always has at least the leading row and this row.
                Swriter.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(194, 194, 224), 9, true));
                Swriter.WriteLine(HTMLWriter.TagTableTDEnd());
                // This right cell uses the shorter TagTableTD overload, without the extra numeric
                // value and Valignment argument that every other right cell receives.
                Swriter.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243), 131, true));
                Swriter.WriteLine(HTMLWriter.TagTableTDEnd());
                Swriter.WriteLine(HTMLWriter.TagTableTREnd());

                // close font tag
                Swriter.WriteLine(HTMLWriter.TagFontEnde());
                // The font end tag is written once, after all rows. The table close then matches
                // the TagTable call made at the start of the body.
                Swriter.WriteLine(HTMLWriter.TagTableEnd());

                // write the end tags
                Swriter.WriteLine(HTMLWriter.TagBodyEnd());
                // This end tag completes the document that began with TagHtml at the top.
                Swriter.WriteLine(HTMLWriter.TagHtmlEnde());
                // Flush pushes the buffered text into HTMLFileStream before the finally block
                // closes it. Without this call, the end of the page, or all of it, could stay in
                // the writer's buffer.
                Swriter.Flush();

                // A successful result sets only ResultIsValid. PageState and Message keep whatever
                // defaults ReportingResult gives them.
                return new ReportingResult() { ResultIsValid = true };
            }
            catch (Exception exc)
            {
                // Any exception inside the try block becomes PageIOError with the exception's
                // message. This includes a missing folder, a locked file, or a failure while
                // reading the page flags. Callers must check ResultIsValid because nothing is
                // thrown.
                return new ReportingResult() { PageState = ReportPageState.PageIOError, Message = exc.Message.ToString(), ResultIsValid = false };
            }
            finally
            {
                // This runs on both the success path and the error path. Closing the stream
                // releases the file handle, so a later Create call can reopen the same file.
                if (HTMLFileStream != null)
                    HTMLFileStream.Close();
            }
        }


        /// <summary>
        /// Create content page for the Event List
        /// </summary>
        /// <returns>Returns a valid result if successfull and an invalid result otherwise</returns>
        public ReportingResult CreatePageForEventList()
        {
            // This uses the same file, open mode and encoding as CreatePage. Calling it after
            // CreatePage replaces the page links with the fixed event list content.
            System.IO.FileStream HTMLFileStream = null;
            System.IO.StreamWriter Swriter = null;
            try
            {
                // create a file to result file
                HTMLFileStream = new System.IO.FileStream(FilenamePageContent, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                Swriter = new System.IO.StreamWriter(HTMLFileStream, HtmlWriterCoding);
                // As in CreatePage, the file has just been truncated, so this seek leaves the
                // position at 0.
                Swriter.BaseStream.Seek(0, SeekOrigin.End);

                // The whole page comes from the single resource block
                // HTMLCodePageContentEventList. The selected-page settings play no part here.
                Swriter.WriteLine(HTMLWriter.Text(ResourceReportHTMLCode.HTMLCodePageContentEventList));
                // Flush is required before the finally block closes the underlying stream, for the
                // same reason as in CreatePage.
                Swriter.Flush();

                // The result is valid as soon as the resource text has been flushed.
                return new ReportingResult() { ResultIsValid = true };
            }
            catch (Exception exc)
            {
                // I/O failures are reported as PageIOError with the exception's message, the same
                // result CreatePage returns.
                return new ReportingResult() { PageState = ReportPageState.PageIOError, Message = exc.Message.ToString(), ResultIsValid = false };
            }
            finally
            {
                // The file handle is released on both paths, so another Create method can
                // overwrite this page afterwards.
                if (HTMLFileStream != null)
                    HTMLFileStream.Close();
            }
        }


        /// <summary>
        /// Create content page for the Event Memory, uses the Event List content
        /// </summary>
        /// <returns>Returns a valid result if successfull and an invalid result otherwise</returns>
        public ReportingResult CreatePageForEventMem()
        {
            // This body matches CreatePageForEventList step by step and writes the same resource
            // block, so both methods leave an identical file.
            System.IO.FileStream HTMLFileStream = null;
            System.IO.StreamWriter Swriter = null;
            try
            {
                // create a file to result file
                HTMLFileStream = new System.IO.FileStream(FilenamePageContent, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                Swriter = new System.IO.StreamWriter(HTMLFileStream, HtmlWriterCoding);
                // The seek again lands at position 0 because FileMode.Create just emptied the
                // file.
                Swriter.BaseStream.Seek(0, SeekOrigin.End);

                // This writes the event list resource too, so any change to that resource changes
                // both the event list and event memory navigation pages.
                Swriter.WriteLine(HTMLWriter.Text(ResourceReportHTMLCode.HTMLCodePageContentEventList));
                // Without this flush, the text could remain in the writer's buffer when
                // HTMLFileStream is closed.
                Swriter.Flush();

                // A successful result sets only ResultIsValid.
                return new ReportingResult() { ResultIsValid = true };
            }
            catch (Exception exc)
            {
                // Exceptions are returned as PageIOError results, never thrown to the caller.
                return new ReportingResult() { PageState = ReportPageState.PageIOError, Message = exc.Message.ToString(), ResultIsValid = false };
            }
            finally
            {
                // Closing here frees the file for the next Create call on the same path.
                if (HTMLFileStream != null)
                    HTMLFileStream.Close();
            }
        }



        /// <summary>
        /// Create content page for the Runtime View
        /// </summary>
        /// <returns>Returns a valid result if successfull and an invalid result otherwise</returns>
        public ReportingResult CreatePageForRuntimeView()
        {
            // Builds the same document frame as CreatePage: head, stylesheet, body block and the
            // two-column table. At most one entry is listed, the runtime data page.
            System.IO.FileStream HTMLFileStream = null;
            System.IO.StreamWriter Swriter = null;
            try
            {
                // create a file to result file
                HTMLFileStream = new System.IO.FileStream(FilenamePageContent, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                Swriter = new System.IO.StreamWriter(HTMLFileStream, HtmlWriterCoding);
                // The seek does not move the position, because the file was truncated when it was
                // opened.
                Swriter.BaseStream.Seek(0, SeekOrigin.End);

                // write the Html code
                Swriter.WriteLine(HTMLWriter.TagHtml());

                //
                // Write the head tag
                //
                Swriter.WriteLine(HTMLWriter.TagHead());
                // This is the same fixed title as CreatePage, so switching between the two page
                // variants does not change the title.
                Swriter.WriteLine(HTMLWriter.TagTitle("Zenririx Diagnostic Tools ECU Report"));

                // include Stylesheet
                Swriter.WriteLine(HTMLWriter.Text(ResourceReportHTMLCode.HtmlCodeStyleFunctionSheet));

                // As in CreatePage, the stylesheet block is written inside the head before the
                // head is closed.
                Swriter.WriteLine(HTMLWriter.TagHeadEnd());

                // write body tag
                Swriter.WriteLine(HTMLWriter.Text(ResourceReportHTMLCode.HTMLCodeContentJSBodyTag));

                //
                // Table 1, contains the whole content
                //
                Swriter.WriteLine(HTMLWriter.TagTable(140, false, 100, true, 0, 0, 0));

                // add the TOP line on the blind table
                Swriter.WriteLine(HTMLWriter.TagTableTR(Alignment.LEFT));
                // This uses the same left-cell color and value 9 as CreatePage, keeping the two
                // page variants laid out alike.
                Swriter.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(194, 194, 224), 9, true));
                Swriter.WriteLine(HTMLWriter.TagTableTDEnd());
                // The leading row again gets 10 and Valignment.TOP with no link, matching
                // CreatePage.
                Swriter.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243), 131, 10, Valignment.TOP, true));
                Swriter.WriteLine(HTMLWriter.TagTableTDEnd());
                // From here only the runtime entry can follow before the closing row.
                Swriter.WriteLine(HTMLWriter.TagTableTREnd());

                //
                // Select the pages for the Baumstruktur
                //
                if (this.objSettings.AllSettings.ReportingSets.SelectedPages.Runtime == true)
                {
                    //
                    // Runtime PAGE
                    //
                    // add the top line on 
                    Swriter.WriteLine(HTMLWriter.TagTableTR(Alignment.LEFT));
                    // Only the Runtime flag is checked. When it is false, the page holds just the
                    // leading row and the closing row, with no links.
                    Swriter.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(194, 194, 224), 9, true));
                    Swriter.WriteLine(HTMLWriter.TagTableTDEnd());
                    // The first runtime row uses 85 with TOP alignment and the
                    // HTMLCodeContentJSRuntimeDataTag link, identical to the block in CreatePage.
                    Swriter.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243), 131, 85, Valignment.TOP, true));

                    // add the Runtime Data Name Tag
                    Swriter.WriteLine(HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageRuntimeData, ResourceReportHTMLCode.HTMLCodeContentJSRuntimeDataTag, Target.LEFTFRAME));

                    Swriter.WriteLine(HTMLWriter.TagTableTDEnd());
                    Swriter.WriteLine(HTMLWriter.TagTableTREnd());

                    // The text row links to FilenamePageRuntimeData with the label Runtime Data in
                    // Target.LEFTFRAME.
                    Swriter.WriteLine(HTMLWriter.TagTableTR(Alignment.LEFT));
                    Swriter.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(194, 194, 224), 9, true));
                    Swriter.WriteLine(HTMLWriter.TagTableTDEnd());
                    Swriter.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243), 131, 30, Valignment.CENTER, true));

                    // add the Runtime Data Name Tag
                    Swriter.WriteLine(HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageRuntimeData, "<font size='2'>Runtime Data", Target.LEFTFRAME));

                    Swriter.WriteLine(HTMLWriter.TagTableTDEnd());
                    Swriter.WriteLine(HTMLWriter.TagTableTREnd());
                }

                // add the last empty line
                Swriter.WriteLine(HTMLWriter.TagTableTR(Alignment.LEFT));
                // The closing empty row is written even when the runtime entry is skipped.
                Swriter.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(194, 194, 224), 9, true));
                Swriter.WriteLine(HTMLWriter.TagTableTDEnd());
                // As in CreatePage, this last right cell uses the short TagTableTD overload.
                Swriter.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243), 131, true));
                Swriter.WriteLine(HTMLWriter.TagTableTDEnd());
                Swriter.WriteLine(HTMLWriter.TagTableTREnd());

                // close font tag
                Swriter.WriteLine(HTMLWriter.TagFontEnde());
                // The table closes after the font end tag, in the same order as CreatePage.
                Swriter.WriteLine(HTMLWriter.TagTableEnd());

                // write the end tags
                Swriter.WriteLine(HTMLWriter.TagBodyEnd());
                Swriter.WriteLine(HTMLWriter.TagHtmlEnde());
                // The flush must come before the finally block closes HTMLFileStream, or buffered
                // text may never reach the file.
                Swriter.Flush();

                // Success is reported only after the whole document has been flushed.
                return new ReportingResult() { ResultIsValid = true };
            }
            catch (Exception exc)
            {
                // Any exception, including one raised while reading the Runtime flag, is returned
                // as PageIOError with its message.
                return new ReportingResult() { PageState = ReportPageState.PageIOError, Message = exc.Message.ToString(), ResultIsValid = false };
            }
            finally
            {
                // The stream is closed on every path, so the shared content file is free for the
                // next Create call.
                if (HTMLFileStream != null)
                    HTMLFileStream.Close();
            }
        }
    }
}
