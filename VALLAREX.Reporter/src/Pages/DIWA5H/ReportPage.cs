/*
 * Base class for report pages that turn prepared HTML fragments into complete files on disk. The
 * constructor creates filename, security and settings managers, opens an XML reader on the
 * reporter XML file, builds the images folder path under the configured reports path, and creates
 * a fixed set of table cell formats for subclasses to use. A subclass fills strHTMLCodeHeader and
 * passes body HTML to one of three WriteHTMLPage overloads. Each overload recreates the target
 * file and wraps the header and body in doctype, html, head and body tags that share one
 * stylesheet resource. The overloads differ in whether a script block and the event-memory CSS go
 * into the head, and in whether an extra block follows the closing body tag.
 */
using VALLAREX.BasisApplicationLayer.Security;
using System.IO;
using VALLAREX.BasisApplicationLayer.Settings;
using VALLAREX.BasisApplicationLayer.IO.XML;
using VALLAREX.BasisApplicationLayer;
using VALLAREX.BasisApplicationLayer.IO.HTML;
using System.Windows.Forms;
using System.Drawing;
using System;
using System.Text;

namespace VALLAREX.Reporter.Pages.DIWA5H
{

    /// <summary>
    /// Holds the state and helpers that concrete report pages share; nothing here produces page
    /// content itself.
    /// </summary>
    public class ReportPage
    {

        /// <summary>
        /// These three paths start as empty strings, and of them the constructor assigns only
        /// strPathHTMLImages.
        /// </summary>
        protected string strFilenamePage = "";
        protected string strPathHTMLReport = "";
        protected string strPathHTMLImages = "";

        /// <summary>
        /// strHTMLCodeHeader is written into the body ahead of the page content by every
        /// WriteHTMLPage overload. The constructor sets it to an empty string, so a page written
        /// before a subclass fills it gets no header text. strHTMLCodeContent is not initialised
        /// here and stays null until assigned.
        /// </summary>
        protected string strHTMLCodeHeader;
        protected string strHTMLCodeContent;

        /// <summary>
        /// Cell formats for HTML tables, all created and configured in CreateTabFormats when the
        /// object is constructed. They are plain mutable objects, so a subclass that changes one
        /// changes it for every later table built from this page.
        /// </summary>
        protected HtmlTabFieldFormat FormatHLegendBlueBright;
        protected HtmlTabFieldFormat FormatHLegendRed;
        protected HtmlTabFieldFormat FormatVLegendeBright;
        protected HtmlTabFieldFormat FormatEmptyValue;
        protected HtmlTabFieldFormat FormatValueBright;
        protected HtmlTabFieldFormat FormatHLegendYellow;
        protected HtmlTabFieldFormat FormatValueRed;
        protected HtmlTabFieldFormat FormatValueYellow;
        protected HtmlTabFieldFormat classFormResValLegendCorner;
        protected HtmlTabFieldFormat FormatWhiteValueActive;
        protected HtmlTabFieldFormat FormatWhiteValueInActive;

        protected HtmlTabFieldFormat FormatVLegendBright;
        protected HtmlTabFieldFormat FormatVSubLegend;
        protected HtmlTabFieldFormat FormatVLegende;
        protected HtmlTabFieldFormat FormatHLegendBlue;
        /// <summary>
        /// After CreateTabFormats this is not a separate instance but the same object as
        /// FormatValueBright, so changing a property through either field changes both.
        /// </summary>
        protected HtmlTabFieldFormat FormatNormal;

        protected ReportPageHeaderGenerator objPageHeaderGen;
        protected XMLReader objXmlReader;

        protected FilenameManagement objFilenameManager;

        protected Security objSecurityManager;

        protected Settings objSettingsManager;

        /// <summary>
        /// Set to Encoding.UTF8 in the constructor; with that encoding the StreamWriter writes a
        /// byte order mark at the start of each newly created file.
        /// </summary>
        protected Encoding codingHtmlWriter;

        /// <summary>
        /// A script element that calls a ShowHeader function; it only has an effect on a page whose
        /// scripts define that function.
        /// </summary>
        protected string JSEndCodeForHeader = "<script type='text/javascript'> ShowHeader();  </script>";

        /// <summary>
        /// The order matters: the filename manager must exist before the XML reader, which takes
        /// its file path from it, and the settings manager must exist before the images path is
        /// derived from its reports path. For example, a reports path of C:\Reports gives
        /// C:\Reports\Images. Encoding and header are set last and are needed only when a page is
        /// written.
        /// </summary>
        public ReportPage()
        {

            objFilenameManager = new FilenameManagement();
            objSecurityManager = new Security();
            objSettingsManager = new Settings();

            objXmlReader = new XMLReader(objFilenameManager.FilenameReporterXML);

            strPathHTMLImages = Path.Combine(objSettingsManager.AllSettings.PathsAndFilesSets.PathReports, "Images");

            CreateTabFormats();

            codingHtmlWriter = Encoding.UTF8;

            strHTMLCodeHeader = "";
        }

        /// <summary>
        /// Creates every cell format before configuring any of them. Horizontal legends and value
        /// cells get width -1, while the vertical legend formats (FormatVLegendeBright,
        /// FormatVLegende, FormatVSubLegend, FormatVLegendBright) get width 230. Each format is
        /// told apart mainly by its HtmlStyle class.
        /// </summary>
        private void CreateTabFormats()
        {

            FormatHLegendBlueBright = new HtmlTabFieldFormat();
            FormatVLegendeBright = new HtmlTabFieldFormat();
            FormatVLegendBright = new HtmlTabFieldFormat();
            FormatHLegendRed = new HtmlTabFieldFormat();
            FormatHLegendYellow = new HtmlTabFieldFormat();
            FormatVLegende = new HtmlTabFieldFormat();
            FormatHLegendBlue = new HtmlTabFieldFormat();
            FormatEmptyValue = new HtmlTabFieldFormat();
            FormatValueBright = new HtmlTabFieldFormat();
            FormatValueRed = new HtmlTabFieldFormat();
            FormatValueYellow = new HtmlTabFieldFormat();
            classFormResValLegendCorner = new HtmlTabFieldFormat();
            FormatWhiteValueActive = new HtmlTabFieldFormat();
            FormatWhiteValueInActive = new HtmlTabFieldFormat();
            FormatVSubLegend = new HtmlTabFieldFormat();

            // Alignment and vertical alignment are none for every format except FormatHLegendRed,
            // which is right-aligned.
            FormatHLegendBlueBright.align = Alignment.none;
            FormatHLegendBlueBright.valign = Valignment.none;
            FormatHLegendBlueBright.width = -1;
            FormatHLegendBlueBright.classe = HtmlStyle.tableLegendBright;
            FormatHLegendBlueBright.prozent = false;

            FormatHLegendBlue.align = Alignment.none;
            FormatHLegendBlue.valign = Valignment.none;
            FormatHLegendBlue.width = -1;
            FormatHLegendBlue.classe = HtmlStyle.tableLegendDark;
            FormatHLegendBlue.prozent = false;

            FormatHLegendRed.align = Alignment.right;
            FormatHLegendRed.valign = Valignment.none;
            FormatHLegendRed.width = -1;
            FormatHLegendRed.classe = HtmlStyle.faultMemValue;
            FormatHLegendRed.prozent = false;

            FormatHLegendYellow.align = Alignment.none;
            FormatHLegendYellow.valign = Valignment.none;
            FormatHLegendYellow.width = -1;
            FormatHLegendYellow.classe = HtmlStyle.txtRelative;
            FormatHLegendYellow.prozent = false;

            FormatVLegendeBright.align = Alignment.none;
            FormatVLegendeBright.valign = Valignment.none;
            FormatVLegendeBright.width = 230;
            FormatVLegendeBright.classe = HtmlStyle.txtTotalUpperLeft;
            FormatVLegendeBright.prozent = false;

            FormatVLegende.align = Alignment.none;
            FormatVLegende.valign = Valignment.none;
            FormatVLegende.width = 230;
            FormatVLegende.classe = HtmlStyle.txtGroupList;
            FormatVLegende.prozent = false;

            FormatVSubLegend.align = Alignment.none;
            FormatVSubLegend.valign = Valignment.none;
            FormatVSubLegend.width = 230;
            FormatVSubLegend.classe = HtmlStyle.txtTotalUpperLeftLight;
            FormatVSubLegend.prozent = false;

            FormatVLegendBright.align = Alignment.none;
            FormatVLegendBright.valign = Valignment.none;
            FormatVLegendBright.width = 230;
            FormatVLegendBright.classe = HtmlStyle.tableLegendBright;
            FormatVLegendBright.prozent = false;

            FormatEmptyValue.align = Alignment.none;
            FormatEmptyValue.valign = Valignment.none;
            FormatEmptyValue.width = -1;
            FormatEmptyValue.classe = HtmlStyle.emptyMemValue;
            FormatEmptyValue.prozent = false;

            FormatValueBright.align = Alignment.none;
            FormatValueBright.valign = Valignment.none;
            FormatValueBright.width = -1;
            FormatValueBright.classe = HtmlStyle.clr17fMemValue;

            FormatValueRed.align = Alignment.none;
            FormatValueRed.valign = Valignment.none;
            FormatValueRed.width = -1;
            FormatValueRed.classe = HtmlStyle.faultMemValueBright;
            FormatValueRed.prozent = false;

            FormatValueYellow.align = Alignment.none;
            FormatValueYellow.valign = Valignment.none;
            FormatValueYellow.width = -1;
            FormatValueYellow.classe = HtmlStyle.relativeMemValueBright;
            FormatValueYellow.prozent = false;

            classFormResValLegendCorner.align = Alignment.none;
            classFormResValLegendCorner.valign = Valignment.none;
            classFormResValLegendCorner.width = -1;
            classFormResValLegendCorner.classe = HtmlStyle.emptyRed;
            classFormResValLegendCorner.prozent = false;

            FormatWhiteValueActive.align = Alignment.none;
            FormatWhiteValueActive.valign = Valignment.none;
            FormatWhiteValueActive.width = -1;
            FormatWhiteValueActive.classe = HtmlStyle.clrWhiteMemValue;
            FormatWhiteValueActive.prozent = false;

            FormatWhiteValueInActive.align = Alignment.none;
            FormatWhiteValueInActive.valign = Valignment.none;
            FormatWhiteValueInActive.width = -1;
            FormatWhiteValueInActive.classe = HtmlStyle.emptyRed;
            FormatWhiteValueInActive.prozent = false;

            // useID is switched off for every format except FormatHLegendBlue and FormatVLegende,
            // which keep whatever default HtmlTabFieldFormat gives them.
            FormatHLegendBlueBright.useID = UseID.No;
            FormatVLegendeBright.useID = UseID.No;
            FormatVLegendBright.useID = UseID.No;
            FormatHLegendRed.useID = UseID.No;
            FormatHLegendYellow.useID = UseID.No;
            FormatEmptyValue.useID = UseID.No;
            FormatValueBright.useID = UseID.No;
            FormatValueRed.useID = UseID.No;
            FormatValueYellow.useID = UseID.No;
            classFormResValLegendCorner.useID = UseID.No;
            FormatWhiteValueActive.useID = UseID.No;
            FormatWhiteValueInActive.useID = UseID.No;
            FormatVSubLegend.useID = UseID.No;

            // The overview's cells that no section fills are bright value cells.
            FormatNormal = FormatValueBright;
        }

        /// <summary>
        /// Writes a page whose head contains only the title and the shared stylesheet resource. The
        /// body holds strHTMLCodeHeader followed by AdditionalHTMLWriter, both passed through
        /// HTMLWriter.Text.
        /// </summary>
        protected void WriteHTMLPage(string Filename, string AdditionalHTMLWriter)
        {
            FileStream htmlImageFile = null;
            StreamWriter htmlWriter = null;

            try
            {

        	    // FileMode.Create overwrites an existing file, so each call replaces the previous
        	    // page rather than appending to it.
        	    htmlImageFile = new FileStream(Filename, FileMode.Create, FileAccess.Write);

        	    htmlWriter = new StreamWriter(htmlImageFile, codingHtmlWriter);
                // Because the file was just created or truncated, seeking to the end leaves the
                // position at zero.
                htmlWriter.BaseStream.Seek(0, SeekOrigin.End);

                htmlWriter.WriteLine(HTMLWriter.Doctype());
                htmlWriter.WriteLine(HTMLWriter.TagHtml());
                htmlWriter.WriteLine(HTMLWriter.TagHead());
                htmlWriter.WriteLine(HTMLWriter.TagTitle("ECU Report"));
                htmlWriter.WriteLine(HTMLWriter.Text(ResourceReportHTMLCode.HtmlCodeStyleFunctionSheet));
                htmlWriter.WriteLine(HTMLWriter.TagHeadEnd());


                htmlWriter.WriteLine(HTMLWriter.TagBody(Color.White, 4));

                htmlWriter.WriteLine(HTMLWriter.Text(strHTMLCodeHeader));
                htmlWriter.WriteLine(HTMLWriter.Text(AdditionalHTMLWriter));

                htmlWriter.WriteLine(HTMLWriter.TagBodyEnd());
                htmlWriter.WriteLine(HTMLWriter.TagHtmlEnde());

                // Only the FileStream is closed in the finally block, not the StreamWriter, so
                // this flush is what moves the writer's buffered text into the file. If a write
                // throws first, the file is still closed but may hold a partial page, and the
                // exception propagates to the caller.
                htmlWriter.Flush();
            }
            finally
            {
                if (htmlImageFile != null)
                    htmlImageFile.Close();
            }
        }

        /// <summary>
        /// Same layout as the two-argument overload, except that the head also receives
        /// JavaScriptBlock and then the event-memory CSS resource, after the shared stylesheet.
        /// Scripts in the head are therefore loaded before the body content they may act on.
        /// </summary>
        protected void WriteHTMLPage(string Filename, string AdditionalHTMLWriter, string JavaScriptBlock)
        {
            FileStream htmlImageFile = null;
            StreamWriter htmlWriter = null;

            try
            {

        	    htmlImageFile = new FileStream(Filename, FileMode.Create, FileAccess.Write);

        	    htmlWriter = new StreamWriter(htmlImageFile, codingHtmlWriter);
                htmlWriter.BaseStream.Seek(0, SeekOrigin.End);

                htmlWriter.WriteLine(HTMLWriter.Doctype());
                htmlWriter.WriteLine(HTMLWriter.TagHtml());
                htmlWriter.WriteLine(HTMLWriter.TagHead());
                htmlWriter.WriteLine(HTMLWriter.TagTitle("ECU Report"));
                htmlWriter.WriteLine(HTMLWriter.Text(ResourceReportHTMLCode.HtmlCodeStyleFunctionSheet));
                // JavaScriptBlock is inserted as given, so it must already contain its own script
                // tags.
                htmlWriter.WriteLine(HTMLWriter.Text(JavaScriptBlock));
                htmlWriter.WriteLine(HTMLWriter.Text(ResourceReportHTMLCode.HTMLCodeCSSEventMem));
                htmlWriter.WriteLine(HTMLWriter.TagHeadEnd());


                htmlWriter.WriteLine(HTMLWriter.TagBody(Color.White, 4));

                htmlWriter.WriteLine(HTMLWriter.Text(strHTMLCodeHeader));
                htmlWriter.WriteLine(HTMLWriter.Text(AdditionalHTMLWriter));

                htmlWriter.WriteLine(HTMLWriter.TagBodyEnd());
                htmlWriter.WriteLine(HTMLWriter.TagHtmlEnde());

                htmlWriter.Flush();
            }
            finally
            {
                // Closing the underlying stream releases the file handle even when writing fails;
                // the flush above must already have run for the content to reach disk.
                if (htmlImageFile != null)
                    htmlImageFile.Close();
            }
        }

        /// <summary>
        /// Differs from the three-argument overload in two ways: the body tag is built with 0
        /// instead of 4 as its second argument, and OptionalEndBLock is written between the closing
        /// body tag and the closing html tag.
        /// </summary>
        protected void WriteHTMLPage(string Filename, string AdditionalHTMLWriter, string JavaScriptBlock, string OptionalEndBLock)
        {
            FileStream htmlImageFile = null;
            StreamWriter htmlWriter = null;

            try
            {

        	    htmlImageFile = new FileStream(Filename, FileMode.Create, FileAccess.Write);

        	    htmlWriter = new StreamWriter(htmlImageFile, codingHtmlWriter);
                htmlWriter.BaseStream.Seek(0, SeekOrigin.End);

                htmlWriter.WriteLine(HTMLWriter.Doctype());
                htmlWriter.WriteLine(HTMLWriter.TagHtml());
                htmlWriter.WriteLine(HTMLWriter.TagHead());
                htmlWriter.WriteLine(HTMLWriter.TagTitle("ECU Report"));
                htmlWriter.WriteLine(HTMLWriter.Text(ResourceReportHTMLCode.HtmlCodeStyleFunctionSheet));
                htmlWriter.WriteLine(HTMLWriter.Text(JavaScriptBlock));
                htmlWriter.WriteLine(HTMLWriter.Text(ResourceReportHTMLCode.HTMLCodeCSSEventMem));
                htmlWriter.WriteLine(HTMLWriter.TagHeadEnd());


                // HTMLWriter.TagBody receives 0 here, where the other two overloads pass 4.
                htmlWriter.WriteLine(HTMLWriter.TagBody(Color.White, 0));

                htmlWriter.WriteLine(HTMLWriter.Text(strHTMLCodeHeader));
                htmlWriter.WriteLine(HTMLWriter.Text(AdditionalHTMLWriter));

                htmlWriter.WriteLine(HTMLWriter.TagBodyEnd());

                // Written with a plain WriteLine rather than through HTMLWriter.Text. If
                // OptionalEndBLock is null or empty, only a line break is written.
                // JSEndCodeForHeader is a value that fits this slot.
                htmlWriter.WriteLine(OptionalEndBLock);

                htmlWriter.WriteLine(HTMLWriter.TagHtmlEnde());

                htmlWriter.Flush();
            }
            finally
            {
                // As in the other overloads, the writer is not disposed separately, so the earlier
                // Flush is required for the page to be complete.
                if (htmlImageFile != null)
                    htmlImageFile.Close();
            }
        }
    }
}
