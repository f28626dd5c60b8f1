/*
 * Provides the shared groundwork for the DIWA3 report pages. The constructor creates the filename,
 * security and settings helpers, opens an XML reader on the reporter XML file, derives an image
 * folder from the configured report path, fills a set of table-cell formats and selects UTF-8 for
 * output. A derived page puts its page header into strHTMLCodeHeader and its body into
 * strHTMLCodeContent, then calls one of the WriteHTMLPage overloads. These overloads wrap both
 * strings in a complete HTML document and overwrite the target file. The header string must be
 * assigned before writing, because every overload writes it at the top of the body.
 */
using System;
using System.IO;
using System.Drawing;
using VALLAREX.BasisApplicationLayer;
using VALLAREX.BasisApplicationLayer.IO.XML;
using VALLAREX.BasisApplicationLayer.Security;
using VALLAREX.BasisApplicationLayer.Settings;
using VALLAREX.BasisApplicationLayer.IO.HTML;

namespace VALLAREX.Reporter.Pages.DIWA3
{
    // ***************************************************************************************************
    //  Basisklase zum Erstellen von Report-Seiten für RBM-CAN Diagnosedaten
    // ***************************************************************************************************

    public class ReportPage
    {
        protected HtmlTabFieldFormat FormatHLegendBlueBright;
        /// <summary>
        /// Despite the name, CreateTabFormats gives this format the VALUESWhiteBig style and the
        /// only right alignment among these formats.
        /// </summary>
        protected HtmlTabFieldFormat FormatHLegendRed;
        /// <summary>
        /// This is a different field from FormatVLegendBright below, whose name differs by one
        /// letter. This one gets LEGENDVLightBlueSmall and that one LEGENDALightBlueSmall; both are
        /// 230 wide.
        /// </summary>
        protected HtmlTabFieldFormat FormatVLegendeBright;
        protected HtmlTabFieldFormat FormatEmptyValue;
        protected HtmlTabFieldFormat FormatValueBright;
        protected HtmlTabFieldFormat FormatHLegendYellow;
        protected HtmlTabFieldFormat FormatValueRed;
        protected HtmlTabFieldFormat FormatValueYellow;
        /// <summary>
        /// CreateTabFormats sets this to the LABELLinked style, the same class as
        /// FormatWhiteValueInActive.
        /// </summary>
        protected HtmlTabFieldFormat bf;
        /// <summary>
        /// The active and inactive variants differ only in style class: LABELNormal here,
        /// LABELLinked for the inactive one.
        /// </summary>
        protected HtmlTabFieldFormat FormatWhiteValueActive;
        protected HtmlTabFieldFormat FormatWhiteValueInActive;
        //Ausnahmen für Variablentabellen
        protected HtmlTabFieldFormat FormatVLegendBright;
        protected HtmlTabFieldFormat FormatVSubLegend;
        protected HtmlTabFieldFormat FormatHLegendBlue;
        protected HtmlTabFieldFormat FormatVLegende;

        /// <summary>
        /// The constructor empties this and a derived page fills it (the SORT page uses
        /// ReportPageHeaderGenerator). Every WriteHTMLPage overload writes it at the top of the
        /// body, before the page content.
        /// </summary>
        protected string strHTMLCodeHeader;
        /// <summary>
        /// This is not initialised here, so it stays null until a derived page assigns it. C#
        /// string concatenation with += treats null as empty, so a page can append to it directly.
        /// </summary>
        protected string strHTMLCodeContent;
        /// <summary>
        /// Both stay empty here; a derived constructor sets the report folder and the page file
        /// name inside it.
        /// </summary>
        protected string strFilenamePage = "";
        protected string strPathHTMLReport = "";
        /// <summary>
        /// Set to the Images subfolder of the configured report path, not of strPathHTMLReport.
        /// </summary>
        protected string strPathHTMLImages = "";
        /// <summary>
        /// Holds a script that calls ShowHeader(). The SORT page passes it as the end block of the
        /// four-argument WriteHTMLPage, so it lands after the closing body tag. ShowHeader itself
        /// is not defined in this class.
        /// </summary>
        protected string JSEndCodeForHeader = "<script type='text/javascript'> ShowHeader();  </script>";

        /// <summary>
        /// The constructor leaves this null; a derived page creates it with its page type and data
        /// object before asking for the header.
        /// </summary>
        protected ReportPageHeaderGenerator objPageHeaderGen;
        /// <summary>
        /// Opened in the constructor on the reporter XML file. Derived pages read localised
        /// messages from it with GetLanguageNode.
        /// </summary>
        protected XMLReader objXmlReader;
        protected FilenameManagement objFilenameManager;
        protected Security objSecurityManager;
        protected Settings objSettingsManager;

        /// <summary>
        /// Every WriteHTMLPage overload uses this encoding for its StreamWriter.
        /// </summary>
        protected System.Text.Encoding codingHtmlWriter;


        /// <summary>
        /// Order matters here. The XML reader needs the filename manager and the images path needs
        /// the settings manager, so both helpers are created first.
        /// </summary>
        public ReportPage()
        {
            objFilenameManager = new FilenameManagement();
            objSecurityManager = new Security();
            objSettingsManager = new Settings();

            objXmlReader = new XMLReader(objFilenameManager.FilenameReporterXML);

            strPathHTMLImages = Path.Combine(objSettingsManager.AllSettings.PathsAndFilesSets.PathReports, "Images"); 
            CreateTabFormats();

            codingHtmlWriter = System.Text.Encoding.UTF8;
            strHTMLCodeHeader = "";
        }

        /// <summary>
        /// Gives each format field its own new object, then sets its alignment, vertical alignment,
        /// width, style class and percentage flag. Widths are -1 for header and value cells and 230
        /// for the vertical legend formats. What -1 means is up to HtmlTabFieldFormat and the HTML
        /// writer.
        /// </summary>
        void CreateTabFormats()
        {
            FormatHLegendBlueBright = new HtmlTabFieldFormat();
            FormatVLegendeBright = new HtmlTabFieldFormat();
            FormatVLegendBright = new HtmlTabFieldFormat();
            FormatHLegendRed = new HtmlTabFieldFormat();
            FormatHLegendYellow = new HtmlTabFieldFormat();
            FormatHLegendBlue = new HtmlTabFieldFormat();
            FormatVLegende = new HtmlTabFieldFormat();
            FormatEmptyValue = new HtmlTabFieldFormat();
            FormatValueBright = new HtmlTabFieldFormat();
            FormatValueRed = new HtmlTabFieldFormat();
            FormatValueYellow = new HtmlTabFieldFormat();
            bf = new HtmlTabFieldFormat();
            FormatWhiteValueActive = new HtmlTabFieldFormat();
            FormatWhiteValueInActive = new HtmlTabFieldFormat();
            FormatVSubLegend = new HtmlTabFieldFormat();

            FormatHLegendBlueBright.align = Alignment.LEFT;
            FormatHLegendBlueBright.valign = Valignment.TOP;
            FormatHLegendBlueBright.width = -1;
            FormatHLegendBlueBright.classe = HtmlStyle.LEGENDALightBlueSmall;
            FormatHLegendBlueBright.prozent = false;

            FormatHLegendBlue.align = Alignment.LEFT;
            FormatHLegendBlue.valign = Valignment.TOP;
            FormatHLegendBlue.width = -1;
            FormatHLegendBlue.classe = HtmlStyle.LEGENDAWhiteSmall;
            FormatHLegendBlue.prozent = false;

            FormatHLegendRed.align = Alignment.RIGHT;
            FormatHLegendRed.valign = Valignment.TOP;
            FormatHLegendRed.width = -1;
            FormatHLegendRed.classe = HtmlStyle.VALUESWhiteBig;
            FormatHLegendRed.prozent = false;

            FormatHLegendYellow.align = Alignment.LEFT;
            FormatHLegendYellow.valign = Valignment.TOP;
            FormatHLegendYellow.width = -1;
            FormatHLegendYellow.classe = HtmlStyle.LEGENDBYellowBig;
            FormatHLegendYellow.prozent = false;

            FormatVLegendeBright.align = Alignment.LEFT;
            FormatVLegendeBright.valign = Valignment.TOP;
            FormatVLegendeBright.width = 230;
            FormatVLegendeBright.classe = HtmlStyle.LEGENDVLightBlueSmall;
            FormatVLegendeBright.prozent = false;

            FormatVLegende.align = Alignment.LEFT;
            FormatVLegende.valign = Valignment.TOP;
            FormatVLegende.width = 230;
            FormatVLegende.classe = HtmlStyle.LEGENDWhiteSmall;
            FormatVLegende.prozent = false;

            FormatVSubLegend.align = Alignment.LEFT;
            FormatVSubLegend.valign = Valignment.TOP;
            FormatVSubLegend.width = 230;
            FormatVSubLegend.classe = HtmlStyle.LEGENDALightYellowSmall;
            FormatVSubLegend.prozent = false;

            FormatVLegendBright.align = Alignment.LEFT;
            FormatVLegendBright.valign = Valignment.TOP;
            FormatVLegendBright.width = 230;
            FormatVLegendBright.classe = HtmlStyle.LEGENDALightBlueSmall;
            FormatVLegendBright.prozent = false;

            FormatEmptyValue.align = Alignment.LEFT;
            FormatEmptyValue.valign = Valignment.TOP;
            FormatEmptyValue.width = -1;
            FormatEmptyValue.classe = HtmlStyle.VALUESEmpty;
            FormatEmptyValue.prozent = false;

            FormatValueBright.align = Alignment.LEFT;
            FormatValueBright.valign = Valignment.TOP;
            FormatValueBright.width = -1;
            FormatValueBright.classe = HtmlStyle.VALUESLightBlueSmall;

            FormatValueRed.align = Alignment.LEFT;
            FormatValueRed.valign = Valignment.TOP;
            FormatValueRed.width = -1;
            FormatValueRed.classe = HtmlStyle.VALUESRedBig;
            FormatValueRed.prozent = false;

            FormatValueYellow.align = Alignment.LEFT;
            FormatValueYellow.valign = Valignment.TOP;
            FormatValueYellow.width = -1;
            FormatValueYellow.classe = HtmlStyle.VALUESLightYellowSmall;
            FormatValueYellow.prozent = false;

            bf.align = Alignment.LEFT;
            bf.valign = Valignment.TOP;
            bf.width = -1;
            bf.classe = HtmlStyle.LABELLinked;
            bf.prozent = false;

            FormatWhiteValueActive.align = Alignment.LEFT;
            FormatWhiteValueActive.valign = Valignment.TOP;
            FormatWhiteValueActive.width = -1;
            FormatWhiteValueActive.classe = HtmlStyle.LABELNormal;
            FormatWhiteValueActive.prozent = false;

            FormatWhiteValueInActive.align = Alignment.LEFT;
            FormatWhiteValueInActive.valign = Valignment.TOP;
            FormatWhiteValueInActive.width = -1;
            FormatWhiteValueInActive.classe = HtmlStyle.LABELLinked;
            FormatWhiteValueInActive.prozent = false;

            // Sets useID to UseID.NA on the formats listed here, once all objects exist.
            FormatHLegendBlueBright.useID = UseID.NA;
            FormatVLegendeBright.useID = UseID.NA;
            FormatVLegendBright.useID = UseID.NA;
            FormatHLegendRed.useID = UseID.NA;
            FormatHLegendYellow.useID = UseID.NA;
            FormatEmptyValue.useID = UseID.NA;
            FormatValueBright.useID = UseID.NA;
            FormatValueRed.useID = UseID.NA;
            FormatValueYellow.useID = UseID.NA;
            bf.useID = UseID.NA;
            FormatWhiteValueActive.useID = UseID.NA;
            FormatWhiteValueInActive.useID = UseID.NA;
            FormatVSubLegend.useID = UseID.NA;

        }

        #region Html Writer

        /// <summary>
        /// Writes a complete HTML document to Filename, overwriting any existing file: doctype,
        /// head with the title and the style sheet resource, then body holding the page header
        /// followed by AdditionalHTMLWriter. Any exception is passed on to the caller after the
        /// file stream has been closed.
        /// </summary>
        protected void WriteHTMLPage(string Filename, string AdditionalHTMLWriter)
        {
            FileStream objAppLog = null;
            StreamWriter objSWriter = null;

            try
            {
                objAppLog = new FileStream(Filename, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                objSWriter = new StreamWriter(objAppLog, codingHtmlWriter);
                // FileMode.Create has just truncated the file to length 0, so seeking to the end
                // leaves the write position at the start.
                objSWriter.BaseStream.Seek(0, SeekOrigin.End);
                objSWriter.WriteLine(HTMLWriter.Doctype());
                objSWriter.WriteLine(HTMLWriter.TagHtml());
                objSWriter.WriteLine(HTMLWriter.TagHead());
                objSWriter.WriteLine(HTMLWriter.TagTitle("ECU Report"));
                // The style sheet resource goes into the head before it is closed, so its styles
                // apply to the header and content written below.
                objSWriter.WriteLine(HTMLWriter.Text(ResourceReportHTMLCode.HtmlCodeStyleFunctionSheet));
                objSWriter.WriteLine(HTMLWriter.TagHeadEnd());
                objSWriter.WriteLine(HTMLWriter.TagBody(Color.White, 4));
                objSWriter.WriteLine(HTMLWriter.Text(strHTMLCodeHeader));
                objSWriter.WriteLine(HTMLWriter.Text(AdditionalHTMLWriter));
                objSWriter.WriteLine(HTMLWriter.TagBodyEnd());
                objSWriter.WriteLine(HTMLWriter.TagHtmlEnde());
                // Pushes the writer's buffer into the stream. The finally block closes only the
                // FileStream, not the StreamWriter, so text still buffered at that point would not
                // reach the file.
                objSWriter.Flush();
            }
            finally
            {
                if (objAppLog != null)
                {
                    objAppLog.Close();
                }
            }

        }

        /// <summary>
        /// Produces the same output as the two-argument overload, except that JavaScriptBlock and
        /// the HTMLCodeCSSEventMem resource are written into the head, in that order, after the
        /// style sheet.
        /// </summary>
        protected void WriteHTMLPage(string Filename, string AdditionalHTMLWriter, string JavaScriptBlock)
        {
            FileStream objAppLog = null;
            StreamWriter objSWriter = null;

            try
            {
                objAppLog = new FileStream(Filename, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                objSWriter = new StreamWriter(objAppLog, codingHtmlWriter);
                objSWriter.BaseStream.Seek(0, SeekOrigin.End);
                objSWriter.WriteLine(HTMLWriter.Doctype());
                objSWriter.WriteLine(HTMLWriter.TagHtml());
                objSWriter.WriteLine(HTMLWriter.TagHead());
                objSWriter.WriteLine(HTMLWriter.TagTitle("ECU Report"));
                objSWriter.WriteLine(HTMLWriter.Text(ResourceReportHTMLCode.HtmlCodeStyleFunctionSheet));
                objSWriter.WriteLine(HTMLWriter.Text(JavaScriptBlock));
                objSWriter.WriteLine(HTMLWriter.Text(ResourceReportHTMLCode.HTMLCodeCSSEventMem));
                objSWriter.WriteLine(HTMLWriter.TagHeadEnd());
                objSWriter.WriteLine(HTMLWriter.TagBody(Color.White, 4));
                objSWriter.WriteLine(HTMLWriter.Text(strHTMLCodeHeader));
                objSWriter.WriteLine(HTMLWriter.Text(AdditionalHTMLWriter));
                objSWriter.WriteLine(HTMLWriter.TagBodyEnd());
                objSWriter.WriteLine(HTMLWriter.TagHtmlEnde());
                objSWriter.Flush();

            }
            finally
            {
                // This also runs when a write throws; the exception then reaches the caller with
                // the file already closed.
                if (objAppLog != null)
                {
                    objAppLog.Close();
                }
            }
        }


        /// <summary>
        /// Works like the three-argument overload, but passes 0 instead of 4 as the second TagBody
        /// argument. It also writes OptionalEndBLock between the closing body tag and the closing
        /// html tag. The SORT page calls this overload with an empty JavaScriptBlock and
        /// JSEndCodeForHeader.
        /// </summary>
        protected void WriteHTMLPage(string Filename, string AdditionalHTMLWriter, string JavaScriptBlock, string OptionalEndBLock)
        {
            FileStream objAppLog = null;
            StreamWriter objSWriter = null;

            try
            {
                objAppLog = new FileStream(Filename, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                objSWriter = new StreamWriter(objAppLog, codingHtmlWriter);
                objSWriter.BaseStream.Seek(0, SeekOrigin.End);
                objSWriter.WriteLine(HTMLWriter.Doctype());
                objSWriter.WriteLine(HTMLWriter.TagHtml());
                objSWriter.WriteLine(HTMLWriter.TagHead());
                objSWriter.WriteLine(HTMLWriter.TagTitle("ECU Report"));
                objSWriter.WriteLine(HTMLWriter.Text(ResourceReportHTMLCode.HtmlCodeStyleFunctionSheet));
                objSWriter.WriteLine(HTMLWriter.Text(JavaScriptBlock));
                objSWriter.WriteLine(HTMLWriter.Text(ResourceReportHTMLCode.HTMLCodeCSSEventMem));
                objSWriter.WriteLine(HTMLWriter.TagHeadEnd());
                objSWriter.WriteLine(HTMLWriter.TagBody(Color.White, 0));
                objSWriter.WriteLine(HTMLWriter.Text(strHTMLCodeHeader));
                objSWriter.WriteLine(HTMLWriter.Text(AdditionalHTMLWriter));
                objSWriter.WriteLine(HTMLWriter.TagBodyEnd());
                // Written as is, without HTMLWriter.Text; if the string is null, WriteLine emits
                // only a line break.
                objSWriter.WriteLine(OptionalEndBLock);
                objSWriter.WriteLine(HTMLWriter.TagHtmlEnde());
                objSWriter.Flush();

            }
            finally
            {
                if (objAppLog != null)
                {
                    objAppLog.Close();
                }
            }
        }

        #endregion
    }
}
