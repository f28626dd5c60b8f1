/*
 * Builds the common parts of an HTML report page and writes a finished page to disk. The
 * constructor wires up the filename, security and settings helpers, opens the reporter XML file,
 * derives the images folder and prepares the table cell formats. Either WriteHTMLPage overload
 * then writes a full document: a head with the shared style sheet, and a body made of
 * strHTMLCodeHeader followed by the caller's markup. strHTMLCodeHeader starts empty, so it has to
 * be filled before writing if the page should carry a header.
 */
using System;
using System.Text;
using System.IO;
using VALLAREX.BasisApplicationLayer.IO.XML;
using VALLAREX.BasisApplicationLayer.Security;
using VALLAREX.BasisApplicationLayer.Settings;
using VALLAREX.BasisApplicationLayer;
using VALLAREX.BasisApplicationLayer.IO.HTML;
using System.Drawing;

namespace VALLAREX.Reporter.Pages.VIAB
{
    public class ReportPage
    {
        /// <summary>
        /// Both WriteHTMLPage overloads write this text into the body ahead of the caller's markup;
        /// it stays empty unless assigned.
        /// </summary>
        protected string strHTMLCodeHeader;
        protected string strHTMLCodeContent;

        /// <summary>
        /// Each format below is built in CreateTabFormats during construction, so all of them are
        /// usable once the constructor returns.
        /// </summary>
        protected HtmlTabFieldFormat FormatHLegendBlue;
        protected HtmlTabFieldFormat FormatHLegendRed;
        protected HtmlTabFieldFormat FormatVLegende;
        protected HtmlTabFieldFormat FormatEmptyValue;
        protected HtmlTabFieldFormat FormatValueBright;
        protected HtmlTabFieldFormat FormatHLegendYellow;
        protected HtmlTabFieldFormat FormatValueRed;
        protected HtmlTabFieldFormat FormatValueYellow;
        protected HtmlTabFieldFormat bg;
        protected HtmlTabFieldFormat FormatWhiteValueActive;
        protected HtmlTabFieldFormat FormatWhiteValueInActive;
        protected HtmlTabFieldFormat FormatVLegendBright;
        protected HtmlTabFieldFormat FormatValue;

        protected ReportPageHeaderGenerator objPageHeaderGen;
        /// <summary>
        /// Opened on the reporter XML file whose name comes from objFilenameManager, which is why
        /// the filename manager is created first.
        /// </summary>
        protected XMLReader objXmlReader;
        protected FilenameManagement objFilenameManager;
        protected Security objSecurityManager;
        protected Settings objSettingsManager;

        /// <summary>
        /// Encoding.UTF8 makes the StreamWriter emit a byte order mark at the start of every
        /// written page.
        /// </summary>
        protected Encoding codingHtmlWriter;

        /// <summary>
        /// Only strPathHTMLImages gets a value in the constructor; the page filename and report
        /// path stay empty strings here.
        /// </summary>
        protected string strFilenamePage = "";
        protected string strPathHTMLReport = "";
        protected string strPathHTMLImages = "";

        public ReportPage()
        {
            // Order matters: the settings object must exist before the images path is built, and
            // the filename manager before the XML reader.
            objFilenameManager = new FilenameManagement();
            objSecurityManager = new Security();
            objSettingsManager = new Settings();

            objXmlReader = new XMLReader(objFilenameManager.FilenameReporterXML);

            // Path.Combine appends the folder name, so a PathReports of "Out" gives "Out\Images"
            // on Windows.
            strPathHTMLImages = Path.Combine(objSettingsManager.AllSettings.PathsAndFilesSets.PathReports, "Images");
            CreateTabFormats();

            codingHtmlWriter = Encoding.UTF8;
            strHTMLCodeHeader = string.Empty;
        }

        /// <summary>
        /// Creates twelve format objects and sets alignment, width, style class and the prozent
        /// flag on each; FormatValue is not created but pointed at bg.
        /// </summary>
        private void CreateTabFormats()
        {
            FormatHLegendBlue = new HtmlTabFieldFormat();
            FormatVLegende = new HtmlTabFieldFormat();
            FormatVLegendBright = new HtmlTabFieldFormat();
            FormatHLegendRed = new HtmlTabFieldFormat();
            FormatHLegendYellow = new HtmlTabFieldFormat();
            FormatEmptyValue = new HtmlTabFieldFormat();
            FormatValueBright = new HtmlTabFieldFormat();
            FormatValueRed = new HtmlTabFieldFormat();
            FormatValueYellow = new HtmlTabFieldFormat();
            bg = new HtmlTabFieldFormat();
            FormatWhiteValueActive = new HtmlTabFieldFormat();
            FormatWhiteValueInActive = new HtmlTabFieldFormat();

            // A width of -1 is used by every format except the two vertical legend formats, which
            // get a fixed 230.
            FormatHLegendBlue.align = Alignment.Standard;
            FormatHLegendBlue.valign = Valignment.Standard;
            FormatHLegendBlue.width = -1;
            FormatHLegendBlue.classe = HtmlStyle.ecb;
            FormatHLegendBlue.prozent = false;

            FormatHLegendRed.align = Alignment.left;
            FormatHLegendRed.valign = Valignment.Standard;
            FormatHLegendRed.width = -1;
            FormatHLegendRed.classe = HtmlStyle.lr;
            FormatHLegendRed.prozent = false;

            FormatHLegendYellow.align = Alignment.Standard;
            FormatHLegendYellow.valign = Valignment.Standard;
            FormatHLegendYellow.width = -1;
            FormatHLegendYellow.classe = HtmlStyle.ly;
            FormatHLegendYellow.prozent = false;

            // FormatVLegende and FormatVLegendBright differ only in their style class (cf versus
            // ca).
            FormatVLegende.align = Alignment.Standard;
            FormatVLegende.valign = Valignment.Standard;
            FormatVLegende.width = 230;
            FormatVLegende.classe = HtmlStyle.cf;
            FormatVLegende.prozent = false;

            FormatVLegendBright.align = Alignment.Standard;
            FormatVLegendBright.valign = Valignment.Standard;
            FormatVLegendBright.width = 230;
            FormatVLegendBright.classe = HtmlStyle.ca;
            FormatVLegendBright.prozent = false;

            FormatEmptyValue.align = Alignment.Standard;
            FormatEmptyValue.valign = Valignment.Standard;
            FormatEmptyValue.width = -1;
            FormatEmptyValue.classe = HtmlStyle.inyp;
            FormatEmptyValue.prozent = false;

            FormatValueBright.align = Alignment.Standard;
            FormatValueBright.valign = Valignment.Standard;
            FormatValueBright.width = -1;
            FormatValueBright.classe = HtmlStyle.czbb4;

            FormatValueRed.align = Alignment.Standard;
            FormatValueRed.valign = Valignment.Standard;
            FormatValueRed.width = -1;
            FormatValueRed.classe = HtmlStyle.czbbr;
            FormatValueRed.prozent = false;

            FormatValueYellow.align = Alignment.Standard;
            FormatValueYellow.valign = Valignment.Standard;
            FormatValueYellow.width = -1;
            FormatValueYellow.classe = HtmlStyle.czbby;
            FormatValueYellow.prozent = false;

            // FormatValue ends up as the same object as bg, so any later change to a field of bg
            // also changes cells formatted with FormatValue.
            bg.align = Alignment.Standard;
            bg.valign = Valignment.Standard;
            bg.width = -1;
            bg.classe = HtmlStyle.czbb;
            bg.prozent = false;
            // The plain value cell of the overview is the plain background cell.
            FormatValue = bg;

            FormatWhiteValueActive.align = Alignment.Standard;
            FormatWhiteValueActive.valign = Valignment.Standard;
            FormatWhiteValueActive.width = -1;
            FormatWhiteValueActive.classe = HtmlStyle.czbwa;
            FormatWhiteValueActive.prozent = false;

            FormatWhiteValueInActive.align = Alignment.Standard;
            FormatWhiteValueInActive.valign = Valignment.Standard;
            FormatWhiteValueInActive.width = -1;
            // The inactive white format uses the same czbb style class as bg, so it differs from
            // the active one only in its class.
            FormatWhiteValueInActive.classe = HtmlStyle.czbb;
            FormatWhiteValueInActive.prozent = false;

            // useID is set to No on all twelve created formats, and through the alias on
            // FormatValue as well.
            FormatHLegendBlue.useID = UseID.No;
            FormatVLegende.useID = UseID.No;
            FormatVLegendBright.useID = UseID.No;
            FormatHLegendRed.useID = UseID.No;
            FormatHLegendYellow.useID = UseID.No;
            FormatEmptyValue.useID = UseID.No;
            FormatValueBright.useID = UseID.No;
            FormatValueRed.useID = UseID.No;
            FormatValueYellow.useID = UseID.No;
            bg.useID = UseID.No;
            FormatWhiteValueActive.useID = UseID.No;
            FormatWhiteValueInActive.useID = UseID.No;
        }

        /// <summary>
        /// Writes a complete page to Filename: doctype, head with title and style sheet, then a
        /// body holding strHTMLCodeHeader and AdditionalHTMLWriter.
        /// </summary>
        protected void WriteHTMLPage(string Filename, string AdditionalHTMLWriter)
        {
            FileStream FileStream = null;
            StreamWriter FileWriter = null;
            try
            {
                // FileMode.Create makes a new file or truncates an existing one, so any earlier
                // page with that name is overwritten.
                FileStream = new FileStream(Filename, FileMode.Create, FileAccess.Write);
                FileWriter = new StreamWriter(FileStream, codingHtmlWriter);

                FileWriter.BaseStream.Seek(0, SeekOrigin.End);
                FileWriter.WriteLine(HTMLWriter.Doctype());
                FileWriter.WriteLine(HTMLWriter.TagHtml());
                FileWriter.WriteLine(HTMLWriter.TagHead());
                FileWriter.WriteLine(HTMLWriter.TagTitle("ECU Report"));
                // The style sheet text comes from a resource and is written inside the head, ahead
                // of TagHeadEnd.
                FileWriter.WriteLine(HTMLWriter.Text(ResourceReportHTMLCode.HtmlCodeStyleFunctionSheet));
                FileWriter.WriteLine(HTMLWriter.TagHeadEnd());
                FileWriter.WriteLine(HTMLWriter.TagBody(Color.White, 4));
                FileWriter.WriteLine(HTMLWriter.Text(strHTMLCodeHeader));
                FileWriter.WriteLine(HTMLWriter.Text(AdditionalHTMLWriter));
                FileWriter.WriteLine(HTMLWriter.TagBodyEnd());
                FileWriter.WriteLine(HTMLWriter.TagHtmlEnde());

                // The finally block closes only the FileStream, not the StreamWriter, so this
                // Flush is what pushes the writer's buffered text into the file; without it the
                // page could be left short or empty.
                FileWriter.Flush();
            }
            finally
            {
                // Runs on success and on exception; if a write throws, text still buffered in the
                // writer is not flushed, so the file can be left incomplete.
                if (FileStream != null)
                    FileStream.Close();
            }
        }

        /// <summary>
        /// Same page layout as the two-argument overload, plus a script block and a second CSS
        /// resource in the head and a raw block after the body.
        /// </summary>
        protected void WriteHTMLPage(string Filename, string AdditionalHTMLWriter, string JavaScriptBlock, string OptionalEndBLock)
        {
            FileStream FileStream = null;
            StreamWriter FileWriter = null;
            try
            {
                FileStream = new FileStream(Filename, FileMode.Create, FileAccess.Write);
                FileWriter = new StreamWriter(FileStream, codingHtmlWriter);

                FileWriter.BaseStream.Seek(0, SeekOrigin.End);
                FileWriter.WriteLine(HTMLWriter.Doctype());
                FileWriter.WriteLine(HTMLWriter.TagHtml());
                FileWriter.WriteLine(HTMLWriter.TagHead());
                FileWriter.WriteLine(HTMLWriter.TagTitle("ECU Report"));
                FileWriter.WriteLine(HTMLWriter.Text(ResourceReportHTMLCode.HtmlCodeStyleFunctionSheet));
                // The caller's script is placed after the shared style sheet and before the event
                // memory CSS resource, all inside the head.
                FileWriter.WriteLine(HTMLWriter.Text(JavaScriptBlock));
                FileWriter.WriteLine(HTMLWriter.Text(ResourceReportHTMLCode.HTMLCodeCSSEventMem));
                FileWriter.WriteLine(HTMLWriter.TagHeadEnd());
                FileWriter.WriteLine(HTMLWriter.TagBody(Color.White, 4));                
                FileWriter.WriteLine(HTMLWriter.Text(strHTMLCodeHeader));                
                FileWriter.WriteLine(HTMLWriter.Text(AdditionalHTMLWriter));                
                FileWriter.WriteLine(HTMLWriter.TagBodyEnd());
                // OptionalEndBLock is written as it is, without HTMLWriter.Text, between the
                // closing body tag and the closing html tag.
                FileWriter.WriteLine(OptionalEndBLock);
                FileWriter.WriteLine(HTMLWriter.TagHtmlEnde());

                // Needed for the same reason as in the first overload: only the FileStream is
                // closed below.
                FileWriter.Flush();
            }
            finally
            {
                if (FileStream != null)
                    FileStream.Close();
            }

        }
    }
}
