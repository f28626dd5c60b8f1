/*
 * Builds the shared groundwork for the DIWA5 HTML report pages and writes finished pages to disk.
 * The constructor creates the filename, security and settings managers, opens an XML reader on the
 * reporter XML file, derives the images folder from the configured reports path, fills the table
 * cell formats and picks UTF-8 for output. A page composes its body text, may set
 * strHTMLCodeHeader, and passes the text to one of the WriteHTMLPage overloads. Each overload
 * writes the same skeleton (doctype, head with title and stylesheet, white body with header then
 * content) and differs only in the extra head blocks, the body argument and the trailing block it
 * adds.
 */
using System;
using System.IO;
using System.Text;
using System.Drawing;

using VALLAREX.BasisApplicationLayer;
using VALLAREX.BasisApplicationLayer.IO.XML;
using VALLAREX.BasisApplicationLayer.IO.HTML;
using VALLAREX.BasisApplicationLayer.Security;
using VALLAREX.BasisApplicationLayer.Settings;

namespace VALLAREX.Reporter.Pages.DIWA5
{
    /// <summary>
    /// Holds the managers, cell formats and header text that the page writers share; all of them
    /// are protected, so only this class and classes derived from it can reach them.
    /// </summary>
    public class ReportPage
    {
        /* GLOBALER STRING PATH + FILE REPORT HTML */
        protected string strFilenamePage = "",
                         strPathHTMLReport = "",
                         strPathHTMLImages = "";
   
        /// <summary>
        /// strHTMLCodeHeader is written into every page body ahead of the page content; the
        /// constructor sets it to an empty string so it is never null when a page is written
        /// without setting it first.
        /// </summary>
        protected String strHTMLCodeHeader,
                          strHTMLCodeContent;


        /* FORMATTIERUNG  (->ENDE-DATEI) */
        protected HtmlTabFieldFormat FormatHLegendBlueBright,
                                     FormatHLegendRed, 
                                     FormatVLegendeBright, 
                                     FormatEmptyValue, 
                                     FormatValueBright, 
                                     FormatHLegendYellow, 
                                     FormatValueRed, 
                                     FormatValueYellow, 
                                     bc, 
                                     FormatWhiteValueActive, 
                                     FormatWhiteValueInActive, 
                                     FormatVLegendBright, 
                                     FormatVSubLegend, 
                                     FormatVLegende, 
                                     FormatHLegendBlue,
                                     FormatVValueBright,
                                     FormatValue;

         // allgemeine Header ...
        protected ReportPageHeaderGenerator objPageHeaderGen;
        
        /// <summary>
        /// Opened once per instance in the constructor, on the reporter XML file named by the
        /// filename manager.
        /// </summary>
        protected XMLReader objXmlReader;
        protected FilenameManagement objFilenameManager;
        protected Security objSecurityManager;
        /// <summary>
        /// Supplies PathsAndFilesSets.PathReports, from which the constructor derives the images
        /// folder.
        /// </summary>
        protected Settings objSettingsManager;

        /* VARIABLES - SCRIPTS */

        /*  CODIERUNG ÄÖÜ   HTML-DATEI  */
        protected Encoding codingHtmlWriter;

        /// <summary>
        /// A script block that calls ShowHeader when the browser reaches it, so the page must
        /// already define ShowHeader at that point or the browser raises a script error.
        /// </summary>
        protected String JSEndCodeForHeader =
                                "<script type='text/javascript'>" +
                                " ShowHeader(); " +
                                " </script>";


        /// <summary>
        /// The filename and settings managers are created first because the XML reader and the
        /// images path read from them; formats and encoding follow, so every field the page writers
        /// use is set once the constructor returns.
        /// </summary>
        public ReportPage() 
        {
            objFilenameManager = new FilenameManagement();
            objSecurityManager = new Security();
            objSettingsManager = new Settings();

            /* Opens an Stream to the xml data */
            this.objXmlReader
                    = new XMLReader(objFilenameManager.FilenameReporterXML);

            // For a PathReports of C:\Reports this gives C:\Reports\Images; Path.Combine adds the
            // separator only when the base path does not already end with one.
            strPathHTMLImages = Path.Combine(this.objSettingsManager.AllSettings.PathsAndFilesSets.PathReports, "Images");
                   
            CreateTabFormats();

            /* HTML CODIERUNG: */
            codingHtmlWriter = Encoding.UTF8;    
         
            this.strHTMLCodeHeader = "";
        }

        /// <summary>
        /// Creates the cell formats for table headers, legends and values; all are top-aligned,
        /// horizontal legends and value cells stretch with width -1, vertical legends get a fixed
        /// width of 230, and mainly the style class tells them apart.
        /// </summary>
        private void CreateTabFormats() 
        { 
            /*  FORMATE ->HTML-FILE */
            this.FormatHLegendBlueBright = new HtmlTabFieldFormat();
            this.FormatVLegendeBright = new HtmlTabFieldFormat();
            this.FormatVLegendBright = new HtmlTabFieldFormat();
            this.FormatHLegendRed = new HtmlTabFieldFormat();
            this.FormatHLegendYellow = new HtmlTabFieldFormat();
            this.FormatVLegende = new HtmlTabFieldFormat();
            this.FormatHLegendBlue = new HtmlTabFieldFormat();
            this.FormatEmptyValue = new HtmlTabFieldFormat();
            this.FormatValueBright = new HtmlTabFieldFormat();
            this.FormatValueRed = new HtmlTabFieldFormat();
            this.FormatValueYellow = new HtmlTabFieldFormat();
            this.bc = new HtmlTabFieldFormat();
            this.FormatWhiteValueActive = new HtmlTabFieldFormat();
            this.FormatWhiteValueInActive = new HtmlTabFieldFormat();
            this.FormatVSubLegend = new HtmlTabFieldFormat();

            this.FormatHLegendBlueBright.align   = Alignment.Left;
            this.FormatHLegendBlueBright.valign  = Valignment.Top;
            this.FormatHLegendBlueBright.width   = -1; //  <0 = Autostretch
            this.FormatHLegendBlueBright.classe  = HtmlStyle.tabHeadMaxBright;
            this.FormatHLegendBlueBright.prozent = false;

            this.FormatHLegendBlue.align   = Alignment.Left;
            this.FormatHLegendBlue.valign  = Valignment.Top;
            this.FormatHLegendBlue.width   = -1; //  <0 = Autostretch
            this.FormatHLegendBlue.classe  = HtmlStyle.tabHeadMaxDim;
            this.FormatHLegendBlue.prozent = false;

            // The red horizontal legend is the only format that is centred; every other format
            // here is left-aligned.
            this.FormatHLegendRed.align   = Alignment.Center;
            this.FormatHLegendRed.valign  = Valignment.Top;
            this.FormatHLegendRed.width   = -1; //  <0 = Autostretch
            this.FormatHLegendRed.classe  = HtmlStyle.tabHeadMaxRed;
            this.FormatHLegendRed.prozent = false;

            this.FormatHLegendYellow.align   =Alignment.Left;
            this.FormatHLegendYellow.valign  = Valignment.Top;
            this.FormatHLegendYellow.width   = -1; //  <0 = Autostretch
            this.FormatHLegendYellow.classe  = HtmlStyle.tabHeadMaxBlack;
            this.FormatHLegendYellow.prozent = false;

            this.FormatVLegendeBright.align   = Alignment.Left;
            this.FormatVLegendeBright.valign  = Valignment.Top;
            // Vertical legends take a fixed width of 230 instead of stretching, unlike the
            // horizontal legends and value cells.
            this.FormatVLegendeBright.width   = 230;
            this.FormatVLegendeBright.classe  = HtmlStyle.tabHeadMedBright;
            this.FormatVLegendeBright.prozent = false;

            this.FormatVLegende.align   = Alignment.Left;
            this.FormatVLegende.valign  = Valignment.Top;
            this.FormatVLegende.width   = 230;
            this.FormatVLegende.classe  = HtmlStyle.tabHeadMedDim;
            this.FormatVLegende.prozent = false;

            this.FormatVSubLegend.align   = Alignment.Left;
            this.FormatVSubLegend.valign  = Valignment.Top;
            this.FormatVSubLegend.width   = 230;
            this.FormatVSubLegend.classe  = HtmlStyle.tabHeadMin;
            this.FormatVSubLegend.prozent = false;

            this.FormatVLegendBright.align   = Alignment.Left;
            this.FormatVLegendBright.valign  = Valignment.Top;
            this.FormatVLegendBright.width   = 230;
            this.FormatVLegendBright.classe  = HtmlStyle.tabHeadMaxBright;
            this.FormatVLegendBright.prozent = false;

            this.FormatEmptyValue.align   = Alignment.Left;
            this.FormatEmptyValue.valign  = Valignment.Top;
            this.FormatEmptyValue.width   = -1; //  <0 = Autostretch
            this.FormatEmptyValue.classe  = HtmlStyle.tabBodyMin;
            this.FormatEmptyValue.prozent = false;

            this.FormatValueBright.align   = Alignment.Left;
            this.FormatValueBright.valign  = Valignment.Top;
            this.FormatValueBright.width   = -1; //  <0 = Autostretch
            this.FormatValueBright.classe  = HtmlStyle.tabBodyMax;

            this.FormatValueRed.align   = Alignment.Left;
            this.FormatValueRed.valign  = Valignment.Top;
            this.FormatValueRed.width   = -1; //  <0 = Autostretch
            this.FormatValueRed.classe  = HtmlStyle.tabBodyMaxRed;
            this.FormatValueRed.prozent = false;

            this.FormatValueYellow.align   = Alignment.Left;
            this.FormatValueYellow.valign  = Valignment.Top;
            this.FormatValueYellow.width   = -1; //  <0 = Autostretch
            this.FormatValueYellow.classe  = HtmlStyle.tabBodyMaxYellow;
            this.FormatValueYellow.prozent = false;

            // The overview's and the service report's value cells are the bright value cell.
            this.FormatVValueBright = this.FormatValueBright;
            // Both assignments take what FormatValueBright holds at this point, so they must stay
            // after it is created and configured.
            this.FormatValue = this.FormatValueBright;

            this.bc.align   = Alignment.Left;
            this.bc.valign  = Valignment.Top;
            this.bc.width   = -1; //  <0 = Autostretch
            this.bc.classe  = HtmlStyle.tabHeadMed;
            this.bc.prozent = false;
        
            this.FormatWhiteValueActive.align   = Alignment.Left;
            this.FormatWhiteValueActive.valign  = Valignment.Top;
            this.FormatWhiteValueActive.width   = -1; //  <0 = Autostretch
            this.FormatWhiteValueActive.classe  = HtmlStyle.tabBodyMaxBold;
            this.FormatWhiteValueActive.prozent = false;

            this.FormatWhiteValueInActive.align   = Alignment.Left;
            this.FormatWhiteValueInActive.valign  = Valignment.Top;
            this.FormatWhiteValueInActive.width   = -1; //  <0 = Autostretch
            // The inactive white value uses the same tabHeadMed class as bc, while the active one
            // uses tabBodyMaxBold, so the two differ only by style class.
            this.FormatWhiteValueInActive.classe  = HtmlStyle.tabHeadMed;
            this.FormatWhiteValueInActive.prozent = false;


            this.FormatHLegendBlueBright.useID   = UseID.No; 
            this.FormatVLegendeBright.useID   = UseID.No; 
            this.FormatVLegendBright.useID   = UseID.No;
            this.FormatHLegendRed.useID   = UseID.No; 
            this.FormatHLegendYellow.useID   = UseID.No; 
            this.FormatEmptyValue.useID   = UseID.No; 
            this.FormatValueBright.useID   = UseID.No; 
            this.FormatValueRed.useID   = UseID.No; 
            this.FormatValueYellow.useID   = UseID.No;
            this.bc.useID   = UseID.No; 
            this.FormatWhiteValueActive.useID   = UseID.No; 
            this.FormatWhiteValueInActive.useID   = UseID.No; 
            this.FormatVSubLegend.useID   = UseID.No;
        }

        /// <summary>
        /// A duration in seconds as the runtime pages show it, "hh : mm : ss".
        /// </summary>
        protected string GetTimeString(int value)
        {
            // Passes the value unchanged to the basis layer's Converter; any range or
            // negative-value handling happens there.
            return VALLAREX.BasisApplicationLayer.Converter.Converter.GetTimeString(value);
        }

        /// <summary>
        /// Writes a complete page to Filename: fixed head with title and stylesheet, then the
        /// shared header and the given content inside a white body; the file is created or
        /// overwritten, never appended to.
        /// </summary>
        protected void WriteHTMLPage(string Filename, string AdditionalHTMLWriter)
        {
            // Declared outside the try so the finally block can close the stream when a later step
            // throws; null there means the file was never opened.
            FileStream aStream = null;
            StreamWriter objStreamWriter = null;

            try
            {
                /* OPEN HTML FILE */
                aStream = new FileStream(Filename, 
                                          FileMode.Create, 
                                          FileAccess.Write);
                
                // Encoding.UTF8 makes the StreamWriter start the file with a byte order mark, and
                // lets umlauts in the content be written as they are.
                objStreamWriter = new StreamWriter(aStream, 
                                                   codingHtmlWriter);

                // FileMode.Create has just created or truncated the file, so its end is position 0
                // and the page is written from the start of the file.
                objStreamWriter.BaseStream.Seek(0, SeekOrigin.End);

                /* HTML-REPORT-FILE (BASIS-CODE): */
                objStreamWriter.WriteLine(HTMLWriter.Doctype());
                objStreamWriter.WriteLine(HTMLWriter.TagHtml());
                objStreamWriter.WriteLine(HTMLWriter.TagHead());
                // Every page gets the same title, whatever Filename or content is passed.
                objStreamWriter.WriteLine(HTMLWriter.TagTitle("ECU Report"));
                objStreamWriter.WriteLine(HTMLWriter.Text(
                                         ResourceReportHTMLCode.HtmlCodeStyleFunctionSheet));
                objStreamWriter.WriteLine(HTMLWriter.TagHeadEnd());

                objStreamWriter.WriteLine(HTMLWriter.TagBody(System.Drawing.Color.White, 
                                                             4));
                // The header goes before the content; with the constructor's empty default, only
                // the content text fills the body.
                objStreamWriter.WriteLine(HTMLWriter.Text(this.strHTMLCodeHeader));
                objStreamWriter.WriteLine(HTMLWriter.Text(AdditionalHTMLWriter));
                objStreamWriter.WriteLine(HTMLWriter.TagBodyEnd());

                objStreamWriter.WriteLine(HTMLWriter.TagHtmlEnde());
                // Needed because the finally block closes only the FileStream; without this flush,
                // text still buffered in the StreamWriter would not reach the file.
                objStreamWriter.Flush();
            }
            finally
            {
                // Releases the file handle even when a write throws; the exception itself still
                // reaches the caller.
                if (aStream != null)
                    aStream.Close();
            }
        }

        /// <summary>
        /// Same page as the first overload, but the head also carries JavaScriptBlock and then the
        /// HTMLCodeCSSEventMem resource, in that order after the stylesheet.
        /// </summary>
        protected void WriteHTMLPage(string Filename, string AdditionalHTMLWriter, string JavaScriptBlock)
        {
            FileStream aStream = null;
            StreamWriter objStreamWriter = null;

            try
            {
                /* OPEN HTML FILE */
                aStream = new FileStream(Filename, 
                                          FileMode.Create, 
                                          FileAccess.Write);
                
                objStreamWriter = new StreamWriter(aStream,
                                                   codingHtmlWriter);

                // The file was just created or truncated, so this seek leaves the position at 0.
                objStreamWriter.BaseStream.Seek(0, SeekOrigin.End);

                /* HTML-REPORT-FILE (BASIS-CODE): */
                objStreamWriter.WriteLine(HTMLWriter.Doctype());
                objStreamWriter.WriteLine(HTMLWriter.TagHtml());
                objStreamWriter.WriteLine(HTMLWriter.TagHead());
                objStreamWriter.WriteLine(HTMLWriter.TagTitle("ECU Report"));
                
                //CSS
                objStreamWriter.WriteLine(HTMLWriter.Text(
                                         ResourceReportHTMLCode.HtmlCodeStyleFunctionSheet));
                // JAVASCRIPT
                objStreamWriter.WriteLine(HTMLWriter.Text(JavaScriptBlock));
                // CSS DISABLE MESSAGE:
                objStreamWriter.WriteLine(HTMLWriter.Text(
                    ResourceReportHTMLCode.HTMLCodeCSSEventMem));
                // END
                objStreamWriter.WriteLine(HTMLWriter.TagHeadEnd());

                // The body is opened exactly as in the first overload, with 4 as the second
                // argument; only the head differs.
                objStreamWriter.WriteLine(HTMLWriter.TagBody(System.Drawing.Color.White,
                                                             4));
                objStreamWriter.WriteLine(HTMLWriter.Text(this.strHTMLCodeHeader));
                objStreamWriter.WriteLine(HTMLWriter.Text(AdditionalHTMLWriter));
                objStreamWriter.WriteLine(HTMLWriter.TagBodyEnd());

                objStreamWriter.WriteLine(HTMLWriter.TagHtmlEnde());
                // Flushes the buffered writer before the finally block closes the underlying
                // stream.
                objStreamWriter.Flush();
            }
            finally
            {
                if (aStream != null)
                    aStream.Close();
            }
        }

        /// <summary>
        /// Like the JavaScript overload, but the body is opened with 0 instead of 4, and
        /// OptionalEndBLock is written after the body closes.
        /// </summary>
        protected void WriteHTMLPage(string Filename, string AdditionalHTMLWriter,
                                     string JavaScriptBlock, string OptionalEndBLock)
        {
            FileStream aStream = null;
            StreamWriter objStreamWriter = null;

            try
            {
                //OPEN HTML FILE 
                aStream = new FileStream(Filename,
                                          FileMode.Create, 
                                          FileAccess.Write);

                objStreamWriter = new StreamWriter(aStream,
                                                   codingHtmlWriter);

                // As in the other overloads, the freshly created file is empty, so writing begins
                // at position 0.
                objStreamWriter.BaseStream.Seek(0, SeekOrigin.End);

                //HTML-REPORT-FILE (BASIS-CODE):
                objStreamWriter.WriteLine(HTMLWriter.Doctype());
                objStreamWriter.WriteLine(HTMLWriter.TagHtml());
                objStreamWriter.WriteLine(HTMLWriter.TagHead());
                objStreamWriter.WriteLine(HTMLWriter.TagTitle("ECU Report"));

                //CSS
                objStreamWriter.WriteLine(HTMLWriter.Text(
                                         ResourceReportHTMLCode.HtmlCodeStyleFunctionSheet));
                // JAVASCRIPT
                objStreamWriter.WriteLine(HTMLWriter.Text(JavaScriptBlock));
                // CSS DISABLE MESSAGE:
                objStreamWriter.WriteLine(HTMLWriter.Text(
                    ResourceReportHTMLCode.HTMLCodeCSSEventMem));
                // END
                objStreamWriter.WriteLine(HTMLWriter.TagHeadEnd());

                // Passes 0 where the other two overloads pass 4.
                objStreamWriter.WriteLine(HTMLWriter.TagBody(System.Drawing.Color.White,
                                                             0));
                objStreamWriter.WriteLine(HTMLWriter.Text(this.strHTMLCodeHeader));
                objStreamWriter.WriteLine(HTMLWriter.Text(AdditionalHTMLWriter));
                objStreamWriter.WriteLine(HTMLWriter.TagBodyEnd());
                
                // Written directly rather than through HTMLWriter.Text, between the closing body
                // tag and the closing html tag; a null block writes only a line break.
                objStreamWriter.WriteLine(OptionalEndBLock);
                objStreamWriter.WriteLine(HTMLWriter.TagHtmlEnde());
                // Flushes before the finally block closes the FileStream, so the end block and
                // closing tag are not lost in the writer's buffer.
                objStreamWriter.Flush();
            }
            finally
            {
                if (aStream != null)
                    aStream.Close();
            }
        }
    }
}
