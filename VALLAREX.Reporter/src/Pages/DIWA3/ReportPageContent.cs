/*
 * Writes the navigation page of an HTML report to one fixed file inside the report folder. The
 * constructor fixes the target path and builds a Settings object. Each Create method then creates
 * or truncates that same file and writes HTML through the static HTMLWriter helpers and resource
 * snippets. It returns success or an IO error as a ReportingResult instead of throwing. CreatePage
 * builds a table with a pair of rows for each page enabled in the reporting settings, and
 * CreatePageForRuntimeView does the same for the runtime page alone. The two event methods copy
 * one prebuilt resource page, and since all methods share the file, whichever runs last decides
 * its content.
 */
using System;
using System.Text;
using VALLAREX.BasisApplicationLayer.Settings;
using VALLAREX.BasisApplicationLayer.IO.HTML;

using System.Drawing;
using System.IO;

namespace VALLAREX.Reporter.Pages.DIWA3
{
    /// <summary>
    /// One instance is bound to one report folder, and none of its methods change the fields after
    /// construction. The Create methods can therefore be called in any order and any number of
    /// times, and each call rewrites the whole file from scratch.
    /// </summary>
    class ReportPageContent
    {
        /// <summary>
        /// Source of the SelectedPages flags. CreatePage and CreatePageForRuntimeView read them
        /// through AllSettings each time they run, not once in the constructor.
        /// </summary>
        private Settings objSettings;
        /// <summary>
        /// Encoding handed to every StreamWriter the Create methods open; the constructor sets it
        /// to UTF-8 and nothing changes it afterwards.
        /// </summary>
        private Encoding HtmlWriterCoding;
        
        /// <summary>
        /// Full path of the output file. The constructor replaces the empty initial value, so every
        /// Create method writes to the same path: the report folder joined with the content page
        /// file name.
        /// </summary>
        private String FilenamePageContent = "";
        /// <summary>
        /// Folder passed to the constructor; it is used only to build FilenamePageContent.
        /// </summary>
        private String PathHTMLReport = "";
        private String[] Fontlist = { "Verdana", "Arial" };

        /// <summary> This method is the constructor of the Zenririx Report to HTML Tag .
        /// <param name="path"> it is the file name of the HTML Doc to be open.</param>
        /// </summary>
        public ReportPageContent(String path)
        {
            // The folder is kept as given and is not checked for existence. A missing folder shows
            // up only later, when a Create method's FileStream constructor throws and the
            // exception is turned into a PageIOError result.
            PathHTMLReport = path;
            // Encoding.UTF8 emits a byte order mark. A StreamWriter writes that mark when it
            // starts writing at position 0 of a seekable stream, so every file written here begins
            // with the UTF-8 BOM.
            this.HtmlWriterCoding = System.Text.Encoding.UTF8;
            // Path.Combine inserts a separator between folder and file name when needed. A null
            // folder makes it throw ArgumentNullException here in the constructor, outside the try
            // blocks that guard the Create methods, so that case reaches the caller as an
            // exception rather than a result.
            FilenamePageContent = System.IO.Path.Combine(PathHTMLReport, ResourceReportFilenames.FilenamePageContent);
            // A fresh Settings per instance. Its AllSettings.ReportingSets.SelectedPages flags
            // decide which menu entries CreatePage and CreatePageForRuntimeView emit.
            objSettings = new Settings();
        }

        /// <summary>Create the Page Content.</summary>
        public ReportingResult CreatePage()
        {
            // declare filestream and streamwriter
            FileStream fs = null;
            // Both handles are declared before the try so the finally block can reach them. Only
            // fs is closed there; the writer is never disposed, which is why the method flushes it
            // itself before returning.
            StreamWriter sw = null;
            // FileMode.Create makes a new file or truncates an existing one to zero length, so
            // content from an earlier run, including one from another Create method, is discarded
            // before anything is written.
            try
            {
                // Create file and open for writing
                fs = new FileStream(FilenamePageContent, FileMode.Create, FileAccess.Write);
                // The stream was just created or truncated, so the seek to its end on the next
                // line leaves the position at 0. Writing starts at the beginning of an empty file,
                // and the writer emits the UTF-8 BOM first.
                sw = new StreamWriter(fs, HtmlWriterCoding);
                //Goes to the end of file
                sw.BaseStream.Seek(0, SeekOrigin.End);

                /*** Tag header, style and meta data for frame file ***/
                sw.WriteLine(HTMLWriter.TagHtml());
                // The head is written in a fixed order: the head tag, then the title, then the
                // resource style block, then the head end. That order keeps the style text inside
                // the head element.
                sw.WriteLine(HTMLWriter.TagHead());
                sw.WriteLine(HTMLWriter.TagTitle("Zenririx Diagnostic Tools ECU Report"));

                // The style text comes from the resources and is written through HTMLWriter.Text.
                // Any change to it is made in the resource, not in this method.
                sw.WriteLine(HTMLWriter.Text(ResourceReportHTMLCode.HtmlCodeStyleFunctionSheet));

                // The head must be closed before the body text that follows; otherwise the menu
                // markup would fall inside the head.
                sw.WriteLine(HTMLWriter.TagHeadEnd());

                // No HTMLWriter call opens the body. Its opening markup comes from this resource
                // text, and TagBodyEnd near the end of the method is the only body tag the method
                // writes itself.
                sw.WriteLine(HTMLWriter.Text(ResourceReportHTMLCode.HTMLCodeContentJSBodyTag));
                // The menu table's first argument is 140. That equals the sum of the two numeric
                // cell arguments used in every row below (9 + 131 = 140), so a change to one of
                // these values should be matched in the others.
                sw.WriteLine(HTMLWriter.TagTable(140, false, 100, true, 0, 0, 0));

                /* Zenririx Diagnostic Site */
                sw.WriteLine(HTMLWriter.TagTableTR(Alignment.TablealignCenter));
                // Every row has the same two-cell shape: a cell in the darker colour (194, 194,
                // 224) with 9, then a cell in the lighter colour (231, 231, 243) with 131. This
                // first row passes 10 and middle alignment and has no content, so it is always the
                // empty first row of the menu.
                sw.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(194, 194, 224), 9, true));
                sw.WriteLine(HTMLWriter.TagTableTDEnd());
                sw.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243), 131, 10, Valignment.VnAlignmentMiddle, true));
                sw.WriteLine(HTMLWriter.TagTableTDEnd());
                sw.WriteLine(HTMLWriter.TagTableTREnd());

                /* Overview */
                if (objSettings.AllSettings.ReportingSets.SelectedPages.Overview)
                {
                    // Each enabled page adds two rows that link to the same page file. The first
                    // passes 85 and middle alignment, with a resource HTML snippet as its link
                    // content. The second passes 30 and top alignment, with a text label. With all
                    // 15 flags set the table has 1 + 30 + 1 = 32 rows; with none, only the empty
                    // first and last rows.
                    sw.WriteLine(HTMLWriter.TagTableTR(Alignment.TablealignCenter));
                    sw.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(194, 194, 224), 9, true));
                    sw.WriteLine(HTMLWriter.TagTableTDEnd());
                    sw.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243), 131, 85, Valignment.VnAlignmentMiddle, true));
                    // The link content is raw HTML taken from the resources, not a plain caption.
                    // The target value is the same for every entry in this method.
                    sw.WriteLine(HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageOverview, ResourceReportHTMLCode.HTMLCodeContentJSOverviewTag, Target.TargettypeTopFrame));
                    sw.WriteLine(HTMLWriter.TagTableTDEnd());
                    sw.WriteLine(HTMLWriter.TagTableTREnd());

                    sw.WriteLine(HTMLWriter.TagTableTR(Alignment.TablealignCenter));
                    sw.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(194, 194, 224), 9, true));
                    sw.WriteLine(HTMLWriter.TagTableTDEnd());
                    sw.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243), 131, 30, Valignment.VnAlignmentTop, true));
                    // The label passes an opening font tag of size 2 as part of the link content,
                    // so the visible text after it is set in that smaller size.
                    sw.WriteLine(HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageOverview, "<font size='2'>Overview", Target.TargettypeTopFrame));
                    sw.WriteLine(HTMLWriter.TagTableTDEnd());
                    sw.WriteLine(HTMLWriter.TagTableTREnd());
                }

                //service
                if (objSettings.AllSettings.ReportingSets.SelectedPages.Service)
                {
                    // The if blocks are independent: each flag is tested on its own, and an entry
                    // appears whatever the earlier flags were. Their order in the code is the
                    // order of entries in the menu, so moving a block moves its entry.
                    sw.WriteLine(HTMLWriter.TagTableTR(Alignment.TablealignCenter));
                    sw.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(194, 194, 224), 9, true));
                    sw.WriteLine(HTMLWriter.TagTableTDEnd());
                    sw.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243), 131, 85, Valignment.VnAlignmentMiddle, true));
                    sw.WriteLine(HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageServiceData, ResourceReportHTMLCode.HTMLCodeContentJSServiceTag, Target.TargettypeTopFrame));
                    sw.WriteLine(HTMLWriter.TagTableTDEnd());
                    sw.WriteLine(HTMLWriter.TagTableTREnd());

                    sw.WriteLine(HTMLWriter.TagTableTR(Alignment.TablealignCenter));
                    sw.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(194, 194, 224), 9, true));
                    sw.WriteLine(HTMLWriter.TagTableTDEnd());
                    sw.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243), 131, 30, Valignment.VnAlignmentTop, true));
                    // Only the label text differs from the first row; both rows lead to
                    // FilenamePageServiceData.
                    sw.WriteLine(HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageServiceData, "<font size='2'>Service Data", Target.TargettypeTopFrame));
                    sw.WriteLine(HTMLWriter.TagTableTDEnd());
                    sw.WriteLine(HTMLWriter.TagTableTREnd());
                }

                //HW / SW
                if (objSettings.AllSettings.ReportingSets.SelectedPages.Ident)
                {
                    // Worked position: with Overview and Service also enabled, the two
                    // identification rows are the sixth and seventh rows of the table (1 top, 2
                    // and 3 Overview, 4 and 5 Service).
                    sw.WriteLine(HTMLWriter.TagTableTR(Alignment.TablealignCenter));
                    sw.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(194, 194, 224), 9, true));
                    sw.WriteLine(HTMLWriter.TagTableTDEnd());
                    sw.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243), 131, 85, Valignment.VnAlignmentMiddle, true));
                    sw.WriteLine(HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageIdentification, ResourceReportHTMLCode.HTMLCodeContentJSIdentificationTag, Target.TargettypeTopFrame));
                    sw.WriteLine(HTMLWriter.TagTableTDEnd());
                    sw.WriteLine(HTMLWriter.TagTableTREnd());

                    sw.WriteLine(HTMLWriter.TagTableTR(Alignment.TablealignCenter));
                    sw.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(194, 194, 224), 9, true));
                    sw.WriteLine(HTMLWriter.TagTableTDEnd());
                    sw.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243), 131, 30, Valignment.VnAlignmentTop, true));
                    sw.WriteLine(HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageIdentification, "<font size='2'>Identification", Target.TargettypeTopFrame));
                    sw.WriteLine(HTMLWriter.TagTableTDEnd());
                    sw.WriteLine(HTMLWriter.TagTableTREnd());
                }

                //event memory
                if (objSettings.AllSettings.ReportingSets.SelectedPages.Event )
                {
                    // Both event rows link to the general event memory page. The file name comes
                    // from a resource, so the page can be renamed there without touching this
                    // method.
                    sw.WriteLine(HTMLWriter.TagTableTR(Alignment.TablealignCenter));
                    sw.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(194, 194, 224), 9, true));
                    sw.WriteLine(HTMLWriter.TagTableTDEnd());
                    sw.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243), 131, 85, Valignment.VnAlignmentMiddle, true));
                    sw.WriteLine(HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageEventMemoryGeneral, ResourceReportHTMLCode.HTMLCodeContentJSEventMemTag, Target.TargettypeTopFrame));
                    sw.WriteLine(HTMLWriter.TagTableTDEnd());
                    sw.WriteLine(HTMLWriter.TagTableTREnd());

                    sw.WriteLine(HTMLWriter.TagTableTR(Alignment.TablealignCenter));
                    sw.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(194, 194, 224), 9, true));
                    sw.WriteLine(HTMLWriter.TagTableTDEnd());
                    sw.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243), 131, 30, Valignment.VnAlignmentTop, true));
                    sw.WriteLine(HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageEventMemoryGeneral, "<font size='2'>Event Memory", Target.TargettypeTopFrame));
                    sw.WriteLine(HTMLWriter.TagTableTDEnd());
                    sw.WriteLine(HTMLWriter.TagTableTREnd());
                }

                ////history trace
                if (objSettings.AllSettings.ReportingSets.SelectedPages.History)
                {
                    // With every flag set, the history rows are the tenth and eleventh rows of the
                    // table.
                    sw.WriteLine(HTMLWriter.TagTableTR(Alignment.TablealignCenter));
                    sw.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(194, 194, 224), 9, true));
                    sw.WriteLine(HTMLWriter.TagTableTDEnd());
                    sw.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243), 131, 85, Valignment.VnAlignmentMiddle, true));
                    sw.WriteLine(HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageHistoryTrace, ResourceReportHTMLCode.HTMLCodeContentJSHistoryTag, Target.TargettypeTopFrame));
                    sw.WriteLine(HTMLWriter.TagTableTDEnd());
                    sw.WriteLine(HTMLWriter.TagTableTREnd());

                    sw.WriteLine(HTMLWriter.TagTableTR(Alignment.TablealignCenter));
                    sw.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(194, 194, 224), 9, true));
                    sw.WriteLine(HTMLWriter.TagTableTDEnd());
                    sw.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243), 131, 30, Valignment.VnAlignmentTop, true));
                    sw.WriteLine(HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageHistoryTrace, "<font size='2'>History Trace", Target.TargettypeTopFrame));
                    sw.WriteLine(HTMLWriter.TagTableTDEnd());
                    sw.WriteLine(HTMLWriter.TagTableTREnd());
                }

                //keydata
                if (objSettings.AllSettings.ReportingSets.SelectedPages.Keydata)
                {
                    // Same two-row pattern for the key data page, each row using
                    // FilenamePageKeyData.
                    sw.WriteLine(HTMLWriter.TagTableTR(Alignment.TablealignCenter));
                    sw.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(194, 194, 224), 9, true));
                    sw.WriteLine(HTMLWriter.TagTableTDEnd());
                    sw.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243), 131, 85, Valignment.VnAlignmentMiddle, true));
                    sw.WriteLine(HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageKeyData, ResourceReportHTMLCode.HTMLCodeContentJSKeyDataTag, Target.TargettypeTopFrame));
                    sw.WriteLine(HTMLWriter.TagTableTDEnd());
                    sw.WriteLine(HTMLWriter.TagTableTREnd());

                    sw.WriteLine(HTMLWriter.TagTableTR(Alignment.TablealignCenter));
                    sw.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(194, 194, 224), 9, true));
                    sw.WriteLine(HTMLWriter.TagTableTDEnd());
                    sw.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243), 131, 30, Valignment.VnAlignmentTop, true));
                    sw.WriteLine(HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageKeyData, "<font size='2'>Key Data", Target.TargettypeTopFrame));
                    sw.WriteLine(HTMLWriter.TagTableTDEnd());
                    sw.WriteLine(HTMLWriter.TagTableTREnd());
                }

                //runtime data
                if (objSettings.AllSettings.ReportingSets.SelectedPages.Runtime)
                {
                    // CreatePageForRuntimeView writes the same two runtime rows with the same
                    // arguments. A change to the look of this entry must be made in both methods
                    // to keep the two menus alike.
                    sw.WriteLine(HTMLWriter.TagTableTR(Alignment.TablealignCenter));
                    sw.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(194, 194, 224), 9, true));
                    sw.WriteLine(HTMLWriter.TagTableTDEnd());
                    sw.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243), 131, 85, Valignment.VnAlignmentMiddle, true));
                    sw.WriteLine(HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageRuntimeData, ResourceReportHTMLCode.HTMLCodeContentJSRuntimeDataTag, Target.TargettypeTopFrame));
                    sw.WriteLine(HTMLWriter.TagTableTDEnd());
                    sw.WriteLine(HTMLWriter.TagTableTREnd());

                    sw.WriteLine(HTMLWriter.TagTableTR(Alignment.TablealignCenter));
                    sw.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(194, 194, 224), 9, true));
                    sw.WriteLine(HTMLWriter.TagTableTDEnd());
                    sw.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243), 131, 30, Valignment.VnAlignmentTop, true));
                    sw.WriteLine(HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageRuntimeData, "<font size='2'>Runtime Data", Target.TargettypeTopFrame));
                    sw.WriteLine(HTMLWriter.TagTableTDEnd());
                    sw.WriteLine(HTMLWriter.TagTableTREnd());
                }

                //stop times
                if (objSettings.AllSettings.ReportingSets.SelectedPages.Stoptimes)
                {
                    // The resource snippets for this entry and the SORT entry follow a different
                    // name pattern from the others. The rows themselves are built exactly as in
                    // the other entries.
                    sw.WriteLine(HTMLWriter.TagTableTR(Alignment.TablealignCenter));
                    sw.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(194, 194, 224), 9, true));
                    sw.WriteLine(HTMLWriter.TagTableTDEnd());
                    sw.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243), 131, 85, Valignment.VnAlignmentMiddle, true));
                    sw.WriteLine(HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageStop, ResourceReportHTMLCode.HTMLCodeContentStoptimesTag, Target.TargettypeTopFrame));
                    sw.WriteLine(HTMLWriter.TagTableTDEnd());
                    sw.WriteLine(HTMLWriter.TagTableTREnd());

                    sw.WriteLine(HTMLWriter.TagTableTR(Alignment.TablealignCenter));
                    sw.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(194, 194, 224), 9, true));
                    sw.WriteLine(HTMLWriter.TagTableTDEnd());
                    sw.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243), 131, 30, Valignment.VnAlignmentTop, true));
                    sw.WriteLine(HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageStop, "<font size='2'>Stop Times", Target.TargettypeTopFrame));
                    sw.WriteLine(HTMLWriter.TagTableTDEnd());
                    sw.WriteLine(HTMLWriter.TagTableTREnd());
                }

                //SORT
                if (objSettings.AllSettings.ReportingSets.SelectedPages.SORT)
                {
                    // The SORT label is passed verbatim, in capitals. With every flag set these
                    // are rows 18 and 19.
                    sw.WriteLine(HTMLWriter.TagTableTR(Alignment.TablealignCenter));
                    sw.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(194, 194, 224), 9, true));
                    sw.WriteLine(HTMLWriter.TagTableTDEnd());
                    sw.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243), 131, 85, Valignment.VnAlignmentMiddle, true));
                    sw.WriteLine(HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageSORT, ResourceReportHTMLCode.HTMLCodeContentSORTTag, Target.TargettypeTopFrame));
                    sw.WriteLine(HTMLWriter.TagTableTDEnd());
                    sw.WriteLine(HTMLWriter.TagTableTREnd());

                    sw.WriteLine(HTMLWriter.TagTableTR(Alignment.TablealignCenter));
                    sw.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(194, 194, 224), 9, true));
                    sw.WriteLine(HTMLWriter.TagTableTDEnd());
                    sw.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243), 131, 30, Valignment.VnAlignmentTop, true));
                    sw.WriteLine(HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageSORT, "<font size='2'>SORT", Target.TargettypeTopFrame));
                    sw.WriteLine(HTMLWriter.TagTableTDEnd());
                    sw.WriteLine(HTMLWriter.TagTableTREnd());
                }

                //adaption data
                if (objSettings.AllSettings.ReportingSets.SelectedPages.Adaption)
                {
                    // The adaption entry has the same layout; it links to FilenamePageAdaption.
                    sw.WriteLine(HTMLWriter.TagTableTR(Alignment.TablealignCenter));
                    sw.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(194, 194, 224), 9, true));
                    sw.WriteLine(HTMLWriter.TagTableTDEnd());
                    sw.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243), 131, 85, Valignment.VnAlignmentMiddle, true));
                    sw.WriteLine(HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageAdaption, ResourceReportHTMLCode.HTMLCodeContentJSAdaptionTag, Target.TargettypeTopFrame));
                    sw.WriteLine(HTMLWriter.TagTableTDEnd());
                    sw.WriteLine(HTMLWriter.TagTableTREnd());

                    sw.WriteLine(HTMLWriter.TagTableTR(Alignment.TablealignCenter));
                    sw.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(194, 194, 224), 9, true));
                    sw.WriteLine(HTMLWriter.TagTableTDEnd());
                    sw.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243), 131, 30, Valignment.VnAlignmentTop, true));
                    sw.WriteLine(HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageAdaption, "<font size='2'>Adaption", Target.TargettypeTopFrame));
                    sw.WriteLine(HTMLWriter.TagTableTDEnd());
                    sw.WriteLine(HTMLWriter.TagTableTREnd());
                }

                //dataset
                if (objSettings.AllSettings.ReportingSets.SelectedPages.Dataset)
                {
                    // The dataset entry links both rows to FilenamePageDataSet.
                    sw.WriteLine(HTMLWriter.TagTableTR(Alignment.TablealignCenter));
                    sw.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(194, 194, 224), 9, true));
                    sw.WriteLine(HTMLWriter.TagTableTDEnd());
                    sw.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243), 131, 85, Valignment.VnAlignmentMiddle, true));
                    sw.WriteLine(HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageDataSet, ResourceReportHTMLCode.HTMLCodeContentJSDatasetTag, Target.TargettypeTopFrame));
                    sw.WriteLine(HTMLWriter.TagTableTDEnd());
                    sw.WriteLine(HTMLWriter.TagTableTREnd());

                    sw.WriteLine(HTMLWriter.TagTableTR(Alignment.TablealignCenter));
                    sw.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(194, 194, 224), 9, true));
                    sw.WriteLine(HTMLWriter.TagTableTDEnd());
                    sw.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243), 131, 30, Valignment.VnAlignmentTop, true));
                    sw.WriteLine(HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageDataSet, "<font size='2'>Dataset", Target.TargettypeTopFrame));
                    sw.WriteLine(HTMLWriter.TagTableTDEnd());
                    sw.WriteLine(HTMLWriter.TagTableTREnd());
                }

                //configuration
                if (objSettings.AllSettings.ReportingSets.SelectedPages.Configuration)
                {
                    // The configuration entry follows the same pattern, with rows 24 and 25 when
                    // every flag is set.
                    sw.WriteLine(HTMLWriter.TagTableTR(Alignment.TablealignCenter));
                    sw.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(194, 194, 224), 9, true));
                    sw.WriteLine(HTMLWriter.TagTableTDEnd());
                    sw.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243), 131, 85, Valignment.VnAlignmentMiddle, true));
                    sw.WriteLine(HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageConfiguration, ResourceReportHTMLCode.HTMLCodeContentJSConfigurationTag, Target.TargettypeTopFrame));
                    sw.WriteLine(HTMLWriter.TagTableTDEnd());
                    sw.WriteLine(HTMLWriter.TagTableTREnd());

                    sw.WriteLine(HTMLWriter.TagTableTR(Alignment.TablealignCenter));
                    sw.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(194, 194, 224), 9, true));
                    sw.WriteLine(HTMLWriter.TagTableTDEnd());
                    sw.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243), 131, 30, Valignment.VnAlignmentTop, true));
                    sw.WriteLine(HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageConfiguration, "<font size='2'>Configuration", Target.TargettypeTopFrame));
                    sw.WriteLine(HTMLWriter.TagTableTDEnd());
                    sw.WriteLine(HTMLWriter.TagTableTREnd());
                }

                //scourcer
                if (objSettings.AllSettings.ReportingSets.SelectedPages.Scourcer)
                {
                    // The flag, the resource names and the label all use the spelling Scourcer as
                    // given. The link target is FilenamePageScourcer.
                    sw.WriteLine(HTMLWriter.TagTableTR(Alignment.TablealignCenter));
                    sw.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(194, 194, 224), 9, true));
                    sw.WriteLine(HTMLWriter.TagTableTDEnd());
                    sw.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243), 131, 85, Valignment.VnAlignmentMiddle, true));
                    sw.WriteLine(HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageScourcer, ResourceReportHTMLCode.HTMLCodeContentJSScourcerTag, Target.TargettypeTopFrame));
                    sw.WriteLine(HTMLWriter.TagTableTDEnd());
                    sw.WriteLine(HTMLWriter.TagTableTREnd());

                    sw.WriteLine(HTMLWriter.TagTableTR(Alignment.TablealignCenter));
                    sw.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(194, 194, 224), 9, true));
                    sw.WriteLine(HTMLWriter.TagTableTDEnd());
                    sw.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243), 131, 30, Valignment.VnAlignmentTop, true));
                    sw.WriteLine(HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageScourcer, "<font size='2'>Scourcer", Target.TargettypeTopFrame));
                    sw.WriteLine(HTMLWriter.TagTableTDEnd());
                    sw.WriteLine(HTMLWriter.TagTableTREnd());
                }

                //LIDs
                if (objSettings.AllSettings.ReportingSets.SelectedPages.LIDs)
                {
                    // Both LIDs rows link to ResourceReportFilenames.FilenamePageLID0B, so the
                    // menu offers a single LIDs entry.
                    sw.WriteLine(HTMLWriter.TagTableTR(Alignment.TablealignCenter));
                    sw.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(194, 194, 224), 9, true));
                    sw.WriteLine(HTMLWriter.TagTableTDEnd());
                    sw.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243), 131, 85, Valignment.VnAlignmentMiddle, true));
                    sw.WriteLine(HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageLID0B, ResourceReportHTMLCode.HTMLCodeContentJSLIDsTag, Target.TargettypeTopFrame));
                    sw.WriteLine(HTMLWriter.TagTableTDEnd());
                    sw.WriteLine(HTMLWriter.TagTableTREnd());

                    sw.WriteLine(HTMLWriter.TagTableTR(Alignment.TablealignCenter));
                    sw.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(194, 194, 224), 9, true));
                    sw.WriteLine(HTMLWriter.TagTableTDEnd());
                    sw.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243), 131, 30, Valignment.VnAlignmentTop, true));
                    sw.WriteLine(HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageLID0B, "<font size='2'>LIDs", Target.TargettypeTopFrame));
                    sw.WriteLine(HTMLWriter.TagTableTDEnd());
                    sw.WriteLine(HTMLWriter.TagTableTREnd());
                }

                //EOL
                if (objSettings.AllSettings.ReportingSets.SelectedPages.EOL)
                {
                    // This is the last optional entry; with every flag set it takes rows 30 and
                    // 31, directly above the closing row.
                    sw.WriteLine(HTMLWriter.TagTableTR(Alignment.TablealignCenter));
                    sw.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(194, 194, 224), 9, true));
                    sw.WriteLine(HTMLWriter.TagTableTDEnd());
                    sw.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243), 131, 85, Valignment.VnAlignmentMiddle, true));
                    sw.WriteLine(HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageEOL, ResourceReportHTMLCode.HTMLCodeContentJSEOLTag, Target.TargettypeTopFrame));
                    sw.WriteLine(HTMLWriter.TagTableTDEnd());
                    sw.WriteLine(HTMLWriter.TagTableTREnd());

                    sw.WriteLine(HTMLWriter.TagTableTR(Alignment.TablealignCenter));
                    sw.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(194, 194, 224), 9, true));
                    sw.WriteLine(HTMLWriter.TagTableTDEnd());
                    sw.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243), 131, 30, Valignment.VnAlignmentTop, true));
                    sw.WriteLine(HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageEOL, "<font size='2'>EOL", Target.TargettypeTopFrame));
                    sw.WriteLine(HTMLWriter.TagTableTDEnd());
                    sw.WriteLine(HTMLWriter.TagTableTREnd());
                }

                // This closing row is written whatever the flags are. Its second cell passes only
                // the colour, 131 and true, with no height or alignment argument. It ends the menu
                // below the last entry, so the table always has at least this row and the first.
                sw.WriteLine(HTMLWriter.TagTableTR(Alignment.TablealignCenter));
                sw.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(194, 194, 224), 9, true));
                sw.WriteLine(HTMLWriter.TagTableTDEnd());
                sw.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243), 131, true));
                sw.WriteLine(HTMLWriter.TagTableTDEnd());
                sw.WriteLine(HTMLWriter.TagTableTREnd());

                // End tags are written innermost first: the font end, then the table end, then the
                // body end and the html end.
                sw.WriteLine(HTMLWriter.TagFontEnde());
                sw.WriteLine(HTMLWriter.TagTableEnd());
                
                /* Close tags */
                sw.WriteLine(HTMLWriter.TagBodyEnd());
                sw.WriteLine(HTMLWriter.TagHtmlEnde());
                // This flush is needed because the finally block closes only fs, not sw. Without
                // it, text still buffered in the writer would never reach the file.
                sw.Flush();
                // The success result sets only ResultIsValid; PageState and Message keep their
                // defaults. The result is computed before the finally block runs, so the file is
                // closed after this line but before the caller receives the value.
                return new ReportingResult { ResultIsValid = true };
            }
            catch (Exception ex)
            {
                // Any exception from opening, writing or flushing, such as a missing folder, a
                // locked file or no permission, becomes a PageIOError result carrying the
                // exception message. The exception is not rethrown, so callers must check
                // ResultIsValid. A file created before the failure stays on disk with whatever
                // reached it.
                return  new ReportingResult { PageState = ReportPageState.PageIOError, Message = ex.Message.ToString(), ResultIsValid = false };
            }
            finally
            {
                // fs is null only when the FileStream constructor itself threw. The guard stops a
                // NullReferenceException in the finally block from replacing the PageIOError
                // result.
                if (fs != null)
                    fs.Close();
            }
        }

        /// <summary>
        /// Writes the event list version of the navigation file. The whole file is one prebuilt
        /// HTML resource, with no head or table built here and no settings check. It overwrites the
        /// same file CreatePage writes.
        /// </summary>
        public ReportingResult CreatePageForEventList()
        {
            // The file handling matches CreatePage: create or truncate, write, flush, close only
            // fs in finally, and map any exception to PageIOError.
            FileStream fs = null;
            StreamWriter sw = null;
            try
            {
                // Create file and open for writing
                fs = new FileStream(FilenamePageContent, FileMode.Create, FileAccess.Write);
                sw = new StreamWriter(fs, HtmlWriterCoding);
                //Goes to the end of file
                sw.BaseStream.Seek(0, SeekOrigin.End);

                // The resource is the entire page, so it must carry its own html, head and body
                // markup. Changes to this page's layout are made in the resource.
                sw.WriteLine(HTMLWriter.Text(ResourceReportHTMLCode.HTMLCodePageContentEventList));

                // This flush is required for the same reason as in CreatePage: the writer is never
                // closed, only the stream under it.
                sw.Flush();
                return new ReportingResult { ResultIsValid = true };
            }
            catch (Exception ex)
            {
                // Same error mapping as CreatePage: a PageIOError result with the exception
                // message, never a thrown exception.
                return new ReportingResult { PageState = ReportPageState.PageIOError, Message = ex.Message.ToString(), ResultIsValid = false };
            }
            finally
            {
                // This guard only skips the close when the FileStream was never opened.
                if (fs != null)
                    fs.Close();
            }
        }

        /// <summary>
        /// Writes exactly the same content as CreatePageForEventList, from the same
        /// HTMLCodePageContentEventList resource, to the same file. Callers of either method get an
        /// identical page.
        /// </summary>
        public ReportingResult CreatePageForEventMem()
        {
            FileStream fs = null;
            StreamWriter sw = null;
            try
            {
                // Create file and open for writing
                fs = new FileStream(FilenamePageContent, FileMode.Create, FileAccess.Write);
                sw = new StreamWriter(fs, HtmlWriterCoding);
                //Goes to the end of file
                sw.BaseStream.Seek(0, SeekOrigin.End);
                
                // The same resource as the event list page, so editing it changes both views at
                // once.
                sw.WriteLine(HTMLWriter.Text(ResourceReportHTMLCode.HTMLCodePageContentEventList));
                
                sw.Flush();
                // Success sets only ResultIsValid, as in the other methods.
                return new ReportingResult { ResultIsValid = true };
            }
            catch (Exception ex)
            {
                return new ReportingResult { PageState = ReportPageState.PageIOError, Message = ex.Message.ToString(), ResultIsValid = false };
            }
            finally
            {
                if (fs != null)
                    fs.Close();
            }
        }

        /// <summary>
        /// Runtime view menu: the same head, top row and closing row as CreatePage, but only the
        /// runtime entry can appear. The method still checks the Runtime flag, so with that flag
        /// off the menu has just the empty first and last rows.
        /// </summary>
        public ReportingResult CreatePageForRuntimeView()
        {
            // declare filestream and streamwriter
            FileStream fs = null;
            StreamWriter sw = null;
            try
            {
                // Create file and open for writing
                fs = new FileStream(FilenamePageContent, FileMode.Create, FileAccess.Write);
                sw = new StreamWriter(fs, HtmlWriterCoding);
                //Goes to the end of file
                sw.BaseStream.Seek(0, SeekOrigin.End);

                /*** Tag header, style and meta data for frame file ***/
                sw.WriteLine(HTMLWriter.TagHtml());
                sw.WriteLine(HTMLWriter.TagHead());
                // The title and style block match CreatePage, so the two menus share one head.
                sw.WriteLine(HTMLWriter.TagTitle("Zenririx Diagnostic Tools ECU Report"));

                sw.WriteLine(HTMLWriter.Text(ResourceReportHTMLCode.HtmlCodeStyleFunctionSheet));

                sw.WriteLine(HTMLWriter.TagHeadEnd());

                sw.WriteLine(HTMLWriter.Text(ResourceReportHTMLCode.HTMLCodeContentJSBodyTag));
                // The table and every cell use the same arguments as in CreatePage (140 = 9 +
                // 131), so the runtime menu lines up with the full menu. Keep the two methods in
                // step when changing either one.
                sw.WriteLine(HTMLWriter.TagTable(140, false, 100, true, 0, 0, 0));

                /* Zenririx Diagnostic Site */
                sw.WriteLine(HTMLWriter.TagTableTR(Alignment.TablealignCenter));
                sw.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(194, 194, 224), 9, true));
                sw.WriteLine(HTMLWriter.TagTableTDEnd());
                // The empty top row passes 10 and middle alignment, the same as the full menu.
                sw.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243), 131, 10, Valignment.VnAlignmentMiddle, true));
                sw.WriteLine(HTMLWriter.TagTableTDEnd());
                sw.WriteLine(HTMLWriter.TagTableTREnd());

                //runtime data
                if (objSettings.AllSettings.ReportingSets.SelectedPages.Runtime)
                {
                    // The entry appears only when the Runtime flag is set; it uses the same two
                    // rows as the runtime entry in CreatePage.
                    sw.WriteLine(HTMLWriter.TagTableTR(Alignment.TablealignCenter));
                    sw.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(194, 194, 224), 9, true));
                    sw.WriteLine(HTMLWriter.TagTableTDEnd());
                    sw.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243), 131, 85, Valignment.VnAlignmentMiddle, true));
                    sw.WriteLine(HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageRuntimeData, ResourceReportHTMLCode.HTMLCodeContentJSRuntimeDataTag, Target.TargettypeTopFrame));
                    sw.WriteLine(HTMLWriter.TagTableTDEnd());
                    sw.WriteLine(HTMLWriter.TagTableTREnd());

                    sw.WriteLine(HTMLWriter.TagTableTR(Alignment.TablealignCenter));
                    sw.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(194, 194, 224), 9, true));
                    sw.WriteLine(HTMLWriter.TagTableTDEnd());
                    sw.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243), 131, 30, Valignment.VnAlignmentTop, true));
                    // The label starts with the same size-2 font tag as the other labels.
                    sw.WriteLine(HTMLWriter.TagLink(ResourceReportFilenames.FilenamePageRuntimeData, "<font size='2'>Runtime Data", Target.TargettypeTopFrame));
                    sw.WriteLine(HTMLWriter.TagTableTDEnd());
                    sw.WriteLine(HTMLWriter.TagTableTREnd());
                }

                // The closing row is written whatever the flag is, as in CreatePage.
                sw.WriteLine(HTMLWriter.TagTableTR(Alignment.TablealignCenter));
                sw.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(194, 194, 224), 9, true));
                sw.WriteLine(HTMLWriter.TagTableTDEnd());
                sw.WriteLine(HTMLWriter.TagTableTD(Color.FromArgb(231, 231, 243), 131, true));
                sw.WriteLine(HTMLWriter.TagTableTDEnd());
                sw.WriteLine(HTMLWriter.TagTableTREnd());

                // End tags again go innermost first: font, table, then body and html.
                sw.WriteLine(HTMLWriter.TagFontEnde());
                sw.WriteLine(HTMLWriter.TagTableEnd());
                
                /* Close tags */
                sw.WriteLine(HTMLWriter.TagBodyEnd());
                sw.WriteLine(HTMLWriter.TagHtmlEnde());
                // The flush must come before the finally block closes fs, because the writer
                // itself is never closed.
                sw.Flush();
                return new ReportingResult { ResultIsValid = true };
            }
            catch (Exception ex)
            {
                // Any failure returns PageIOError with the exception message instead of throwing.
                return new ReportingResult { PageState = ReportPageState.PageIOError, Message = ex.Message.ToString(), ResultIsValid = false };
            }
            finally
            {
                // Skips the close only when the FileStream constructor threw before fs was
                // assigned.
                if (fs != null)
                    fs.Close();
            }
        }
    }
}
