/*
 * Builds static HTML report pages on disk. The constructor sets up the filename, security and
 * settings helpers, an XML reader, the images path and a fixed set of table-cell formats. Each of
 * the three WriteHTMLPage overloads writes one complete HTML document to a file. They share one
 * skeleton (doctype, a head with title and the style sheet resource, then a body holding
 * strHTMLCodeHeader followed by the caller's markup) and differ only in what they add to the head
 * and after the body. The header string and the formats are protected state, so derived code can
 * set or read them before a write.
 */
using System;
using System.IO;

using VALLAREX.BasisApplicationLayer;
using VALLAREX.BasisApplicationLayer.Security;
using VALLAREX.BasisApplicationLayer.IO.HTML;
using VALLAREX.BasisApplicationLayer.IO.XML;
using VALLAREX.BasisApplicationLayer.Settings;


namespace VALLAREX.Reporter.Pages.DIWAhybrid
{
    #region ReportPage Class
    /// <summary>
    /// Base class for report pages: every member except the constructor is protected or private, so
    /// only derived classes can reach the writers, helpers and cell formats.
    /// </summary>
    public class ReportPage
    {
        /// <summary>
        /// These path and filename fields start as empty strings and nothing in this class assigns
        /// them again, so any other value comes from derived code.
        /// </summary>
        protected string strFilenamePage = "";
        protected string strPathHTMLReport = "";
        protected string strPathHTMLImages = ""; 

        //Allgemeine Code für bestimmte Bereiche der Seiten
        protected string strHTMLCodeHeader;
        protected string strHTMLCodeContent;
        /// <summary>
        /// Cell formats for HTML table fields. Each one is built once by CreateTabFormats during
        /// construction and then reused for every cell that names it.
        /// </summary>
        protected HtmlTabFieldFormat FormatHLegendBlueBright;
        protected HtmlTabFieldFormat FormatHLegendRed;
        protected HtmlTabFieldFormat FormatVLegendeBright;
        protected HtmlTabFieldFormat FormatEmptyValue;
        protected HtmlTabFieldFormat FormatValueBright;
        protected HtmlTabFieldFormat FormatHLegendYellow;
        protected HtmlTabFieldFormat FormatValueRed;
        protected HtmlTabFieldFormat FormatValueYellow;
        /// <summary>
        /// Holds the same settings as FormatWhiteValueInActive but is a separate object.
        /// FormatCredits refers to this very instance, so changing a property through either name
        /// changes both.
        /// </summary>
        protected HtmlTabFieldFormat bh;
        protected HtmlTabFieldFormat FormatWhiteValueActive;
        protected HtmlTabFieldFormat FormatWhiteValueInActive;
        protected HtmlTabFieldFormat FormatVLegendBright;
        protected HtmlTabFieldFormat FormatVSubLegend;
        protected HtmlTabFieldFormat FormatCredits;
        /// <summary>
        /// A plain script string that calls ShowHeader(). No overload here writes it by itself; it
        /// reaches a page only when passed in, for example as the end block of the four-argument
        /// WriteHTMLPage.
        /// </summary>
        protected string JSEndCodeForHeader = "<script type='text/javascript'> ShowHeader();  </script>";

        /// <summary>
        /// Benötigt für den Seitenheader
        /// </summary>
        protected ReportPageHeaderGenerator objPageHeaderGen;

        /// <summary>
        /// Enthält Daten der Report XML-Datein
        /// </summary>
        protected XMLReader objXmlReader;

        protected FilenameManagement objFilenameManager;

        /// <summary>
        /// Zugriff auf die Benutzerdaten der angemeldeten Person
        /// </summary>
        protected Security objSecurityManager;

        protected Settings objSettingsManager;

        /// <summary>
        /// This is the encoding given to every StreamWriter that WriteHTMLPage creates, and only
        /// the constructor assigns it.
        /// </summary>
        protected System.Text.Encoding codingHtmlWriter;

        public ReportPage()
        {
            // The filename helper must exist before the XMLReader, because the reader is opened on
            // its FilenameReporterXML.
            objFilenameManager = new FilenameManagement();
            objSecurityManager = new Security();
            objSettingsManager = new Settings();
            objXmlReader = new
                XMLReader(objFilenameManager.FilenameReporterXML);

            // Needs objSettingsManager, which is created above. A PathReports value of "out" gives
            // "out\Images" on Windows; Path.Combine inserts the separator only when the first part
            // lacks one.
            strPathHTMLImages = System.IO.Path.Combine(objSettingsManager.AllSettings.PathsAndFilesSets.PathReports, "Images");
            // Runs inside the base constructor, so every format object exists before the body of
            // any derived constructor runs.
            CreateTabFormats();

            //Der Standard-Encoder im StreamWriter ist UTF-8
            codingHtmlWriter = System.Text.Encoding.UTF8;

            //Headerbereich der Seiten
            strHTMLCodeHeader = "";
        }
        
        /// <summary>
        /// Erzeugt das HTML-Zieldokument und speichert diesen auf dem Dateisystem ab.
        /// </summary>
        /// <param name="Filename">für den HTML-Bericht.</param>
        /// <param name="AdditionalHTMLWriter">Ist der Code für den Seitenbereich unter den Spaltennamen</param>
        protected void WriteHTMLPage(string Filename, string AdditionalHTMLWriter)
        {
            // Writes the simplest page: a head with only the title and style sheet, and a body
            // with strHTMLCodeHeader followed by AdditionalHTMLWriter. Both locals start as null
            // so the finally block can tell whether the file was ever opened.
            System.IO.FileStream objFileStream=null;
            System.IO.StreamWriter objHTMLWriter = null;
    
            try
            {
                // FileMode.Create replaces an existing file of that name or creates a new one. If
                // the path or directory is invalid, this constructor throws, objFileStream stays
                // null, Close is skipped and the exception leaves the method with nothing written.
                objFileStream = new System.IO.FileStream(Filename, System.IO.FileMode.Create,System.IO.FileAccess.Write);
                // Encoding.UTF8 carries a byte-order-mark preamble, which the writer puts at the
                // very start of the new file.
                objHTMLWriter = new System.IO.StreamWriter(objFileStream, codingHtmlWriter);
                // After Create the file is empty, so its end is position 0 and the page is written
                // from the start of the file.
                objHTMLWriter.BaseStream.Seek(0, System.IO.SeekOrigin.End);

                //Bis zum Body-Tag erzeugen und in die HTML Datei schreiben
                objHTMLWriter.WriteLine(HTMLWriter.Doctype());
                objHTMLWriter.WriteLine(HTMLWriter.TagHtml());
                objHTMLWriter.WriteLine(HTMLWriter.TagHead());        
                objHTMLWriter.WriteLine(HTMLWriter.TagTitle("ECU Report"));
                // The shared style sheet resource is emitted inside the head, before any body
                // markup that uses its classes.
                objHTMLWriter.WriteLine(HTMLWriter.Text(ResourceReportHTMLCode.HtmlCodeStyleFunctionSheet));
                objHTMLWriter.WriteLine(HTMLWriter.TagHeadEnd());
                objHTMLWriter.WriteLine(HTMLWriter.TagBody(System.Drawing.Color.White, 4));
                // The constructor sets this to an empty string, so unless it is reassigned before
                // the call, the body begins directly with AdditionalHTMLWriter.
                objHTMLWriter.WriteLine(HTMLWriter.Text(strHTMLCodeHeader));
                objHTMLWriter.WriteLine(HTMLWriter.Text(AdditionalHTMLWriter));
                objHTMLWriter.WriteLine(HTMLWriter.TagBodyEnd());
                objHTMLWriter.WriteLine(HTMLWriter.TagHtmlEnde());
                // The finally block closes only the FileStream and not the writer, so this Flush
                // is what moves the writer's buffered text into the file; without it the page
                // could end up truncated or empty.
                objHTMLWriter.Flush();
            }
            finally
            {
                //Filestream immer sauber schließen
                if (objFileStream != null)
                    objFileStream.Close();
            }
        }

        /// <summary>
        /// Erzeugt das HTML-Zieldokument und speichert diesen auf dem Dateisystem ab.
        /// </summary>
        /// <param name="Filename">für den HTML-Bericht.</param>
        /// <param name="AdditionalHTMLWriter">Ist der Code für den Seitenbereich unter den Spaltennamen</param>
        /// <param name="JavaScriptBlock">Ist der Code des JAVA-Scriptbereiches der Seite</param> 
        protected void WriteHTMLPage(string Filename, string AdditionalHTMLWriter, string JavaScriptBlock)
        {
            // Same as the two-argument overload, but it also places the caller's JavaScriptBlock
            // and the event-memory CSS resource into the head.
            System.IO.FileStream objFileStream = null;
            System.IO.StreamWriter objHTMLWriter = null;

            try
            {
                objFileStream = new System.IO.FileStream(Filename,
                                System.IO.FileMode.Create,
                                System.IO.FileAccess.Write);

                objHTMLWriter = new System.IO.StreamWriter(objFileStream, codingHtmlWriter);
                objHTMLWriter.BaseStream.Seek(0, System.IO.SeekOrigin.End);

                //Bis zum Body-Tag erzeugen und in die HTML Datei schreiben
                objHTMLWriter.WriteLine(HTMLWriter.Doctype());
                objHTMLWriter.WriteLine(HTMLWriter.TagHtml());
                objHTMLWriter.WriteLine(HTMLWriter.TagHead()); 
                             
                objHTMLWriter.WriteLine(HTMLWriter.TagTitle("ECU Report"));
                objHTMLWriter.WriteLine(HTMLWriter.Text(ResourceReportHTMLCode.HtmlCodeStyleFunctionSheet));
                // The caller's script is written after the style sheet and before the event-memory
                // CSS, all inside the head, so the browser reads it before any body element.
                objHTMLWriter.WriteLine(HTMLWriter.Text(JavaScriptBlock));
                objHTMLWriter.WriteLine(HTMLWriter.Text(ResourceReportHTMLCode.HTMLCodeCSSEventMem));
                objHTMLWriter.WriteLine(HTMLWriter.TagHeadEnd());

                objHTMLWriter.WriteLine(HTMLWriter.TagBody(System.Drawing.Color.White, 4));
                objHTMLWriter.WriteLine(HTMLWriter.Text(strHTMLCodeHeader));
                objHTMLWriter.WriteLine(HTMLWriter.Text(AdditionalHTMLWriter));
                objHTMLWriter.WriteLine(HTMLWriter.TagBodyEnd());
                objHTMLWriter.WriteLine(HTMLWriter.TagHtmlEnde());
                objHTMLWriter.Flush();
            }
            finally
            {
                //Filestream immer sauber schließen
                if (objFileStream != null)
                    objFileStream.Close();
            } 
        }

        /// <summary>
        /// Erzeugt das HTML-Zieldokument und speichert diesen auf dem Dateisystem ab.
        /// </summary>
        /// <param name="Filename">für den HTML-Bericht.</param>
        /// <param name="AdditionalHTMLWriter">Ist der Code für den Seitenbereich unter den Spaltennamen</param>
        /// <param name="JavaScriptBlock">Ist der Code des JAVA-Scriptbereiches der Seite</param>
        /// <param name="OptionalEndBLock">Ist der optionale Endblock, der nach </body> kommen soll, hier können Scripte am Ende 
        /// der HTML Seite ausgeführt werden. Def.: Show(X)-Header</param>
        protected void WriteHTMLPage(string Filename, string AdditionalHTMLWriter,
            string JavaScriptBlock, string OptionalEndBLock)
        {
            // Writes a page like the three-argument overload and also writes OptionalEndBLock
            // between the closing body tag and the closing html tag.
            System.IO.FileStream objFileStream = null;
            System.IO.StreamWriter objHTMLWriter = null;

            try
            {
                objFileStream = new System.IO.FileStream(Filename,
                                System.IO.FileMode.Create,
                                System.IO.FileAccess.Write);

                objHTMLWriter = new System.IO.StreamWriter(objFileStream, codingHtmlWriter);
                objHTMLWriter.BaseStream.Seek(0, System.IO.SeekOrigin.End);

                //Bis zum Body-Tag erzeugen und in die HTML Datei schreiben
                objHTMLWriter.WriteLine(HTMLWriter.Doctype());
                objHTMLWriter.WriteLine(HTMLWriter.TagHtml());
                objHTMLWriter.WriteLine(HTMLWriter.TagHead());

                objHTMLWriter.WriteLine(HTMLWriter.TagTitle("ECU Report"));
                objHTMLWriter.WriteLine(HTMLWriter.Text(ResourceReportHTMLCode.HtmlCodeStyleFunctionSheet));
                objHTMLWriter.WriteLine(HTMLWriter.Text(JavaScriptBlock));
                objHTMLWriter.WriteLine(HTMLWriter.Text(ResourceReportHTMLCode.HTMLCodeCSSEventMem));
                objHTMLWriter.WriteLine(HTMLWriter.TagHeadEnd());

                // This overload passes 0 as the second TagBody argument, where the other two
                // overloads pass 4.
                objHTMLWriter.WriteLine(HTMLWriter.TagBody(System.Drawing.Color.White, 0));
                objHTMLWriter.WriteLine(HTMLWriter.Text(strHTMLCodeHeader));
                objHTMLWriter.WriteLine(HTMLWriter.Text(AdditionalHTMLWriter));
                objHTMLWriter.WriteLine(HTMLWriter.TagBodyEnd());

                //Endecode für die ganze WEBSeite
                objHTMLWriter.WriteLine(OptionalEndBLock);

                // OptionalEndBLock was written just above without being passed through
                // HTMLWriter.Text. A script in it, such as JSEndCodeForHeader, is therefore read
                // only after every body element before it.
                objHTMLWriter.WriteLine(HTMLWriter.TagHtmlEnde());
                // This Flush is needed for the same reason as in the other overloads: only the
                // FileStream is closed in finally.
                objHTMLWriter.Flush();
            }
            finally
            {
                //Filestream immer sauber schließen
                if (objFileStream != null)
                    objFileStream.Close();
            } 
        }
        
        /// <summary>
        /// Fills in the thirteen format objects field by field, then points FormatCredits at bh.
        /// The constructor calls it once, and every later use of a format sees these settings.
        /// </summary>
        private void CreateTabFormats()
        {
            //Initialize
            FormatHLegendBlueBright = new HtmlTabFieldFormat();
            // VLegendeBright and VLegendBright are two separate formats: the first gets the
            // Dataset_Row_Header class and the second gets Headerrow_1.
            FormatVLegendeBright = new HtmlTabFieldFormat();
            FormatVLegendBright = new HtmlTabFieldFormat();
            FormatHLegendRed = new HtmlTabFieldFormat();
            FormatHLegendYellow = new HtmlTabFieldFormat();
            FormatEmptyValue = new HtmlTabFieldFormat();
            FormatValueBright = new HtmlTabFieldFormat();
            FormatValueRed = new HtmlTabFieldFormat();
            FormatValueYellow = new HtmlTabFieldFormat();
            bh = new HtmlTabFieldFormat();
            FormatWhiteValueActive = new HtmlTabFieldFormat();
            FormatWhiteValueInActive = new HtmlTabFieldFormat();
            FormatVSubLegend = new HtmlTabFieldFormat();

            //Alignemnt, Prozent und die Berietensicht des Values
            FormatHLegendBlueBright.align = Alignment.Left;
            FormatHLegendBlueBright.valign = Valignment.Baseline;
            FormatHLegendBlueBright.width = -1;
            FormatHLegendBlueBright.classe = HtmlStyle.Headerrow_1;
            FormatHLegendBlueBright.prozent = false;

            // This is the only right-aligned format; all the others are left-aligned, and every
            // format uses baseline vertical alignment.
            FormatHLegendRed.align = Alignment.Right;
            FormatHLegendRed.valign = Valignment.Baseline;
            FormatHLegendRed.width = -1;
            FormatHLegendRed.classe = HtmlStyle.Headerrow_1_Fail;
            FormatHLegendRed.prozent = false;

            FormatHLegendYellow.align = Alignment.Left;
            FormatHLegendYellow.valign = Valignment.Baseline;
            FormatHLegendYellow.width = -1;
            FormatHLegendYellow.classe = HtmlStyle.Statusheader;
            FormatHLegendYellow.prozent = false;

            FormatVLegendeBright.align = Alignment.Left;
            FormatVLegendeBright.valign = Valignment.Baseline;
            // The three vertical legend formats share a width of 230, while the horizontal legends
            // and the value formats all use -1.
            FormatVLegendeBright.width = 230;
            FormatVLegendeBright.classe = HtmlStyle.Dataset_Row_Header;
            FormatVLegendeBright.prozent = false;

            FormatVSubLegend.align = Alignment.Left;
            FormatVSubLegend.valign = Valignment.Baseline;
            FormatVSubLegend.width = 230;
            FormatVSubLegend.classe = HtmlStyle.Headerrow_2;
            FormatVSubLegend.prozent = false;

            FormatVLegendBright.align = Alignment.Left;
            FormatVLegendBright.valign = Valignment.Baseline;
            FormatVLegendBright.width = 230;
            FormatVLegendBright.classe = HtmlStyle.Headerrow_1;
            FormatVLegendBright.prozent = false;

            FormatEmptyValue.align = Alignment.Left;
            FormatEmptyValue.valign = Valignment.Baseline;
            FormatEmptyValue.width = -1;
            FormatEmptyValue.classe = HtmlStyle.DatasetRow_1;
            FormatEmptyValue.prozent = false;

            FormatValueBright.align = Alignment.Left;
            FormatValueBright.valign = Valignment.Baseline;
            FormatValueBright.width = -1;
            FormatValueBright.classe = HtmlStyle.DatasetRow_2;

            FormatValueRed.align = Alignment.Left;
            FormatValueRed.valign = Valignment.Baseline;
            FormatValueRed.width = -1;
            FormatValueRed.classe = HtmlStyle.DatasetRow_1_Fail;
            FormatValueRed.prozent = false;

            FormatValueYellow.align = Alignment.Left;
            FormatValueYellow.valign = Valignment.Baseline;
            FormatValueYellow.width = -1;
            FormatValueYellow.classe = HtmlStyle.DatasetRow_1_Warning;
            FormatValueYellow.prozent = false;

            // bh gets the inactive-event row class, the same settings that
            // FormatWhiteValueInActive receives below.
            bh.align = Alignment.Left;
            bh.valign = Valignment.Baseline;
            bh.width = -1;
            bh.classe = HtmlStyle.Datarow_InActiveEvent;
            bh.prozent = false;

            FormatWhiteValueActive.align = Alignment.Left;
            FormatWhiteValueActive.valign = Valignment.Baseline;
            FormatWhiteValueActive.width = -1;
            FormatWhiteValueActive.classe = HtmlStyle.Datarow_ActiveEvent;
            FormatWhiteValueActive.prozent = false;

            // These settings match bh exactly, but this is its own object, so later changes to one
            // do not affect the other.
            FormatWhiteValueInActive.align = Alignment.Left;
            FormatWhiteValueInActive.valign = Valignment.Baseline;
            FormatWhiteValueInActive.width = -1;
            FormatWhiteValueInActive.classe = HtmlStyle.Datarow_InActiveEvent;
            FormatWhiteValueInActive.prozent = false;

            //Ob in der Datei eine ID-Eintrag für den Style benutzt wird.
            FormatHLegendBlueBright.useID = UseID.styleClassenName;
            // Each of the thirteen formats created above gets the same useID value, and
            // FormatCredits gets it too because it refers to bh.
            FormatVLegendeBright.useID = UseID.styleClassenName;
            FormatVLegendBright.useID = UseID.styleClassenName;
            FormatHLegendRed.useID = UseID.styleClassenName;
            FormatHLegendYellow.useID = UseID.styleClassenName;
            FormatEmptyValue.useID = UseID.styleClassenName;
            FormatValueBright.useID = UseID.styleClassenName;
            FormatValueRed.useID = UseID.styleClassenName;
            FormatValueYellow.useID = UseID.styleClassenName;
            bh.useID = UseID.styleClassenName;
            FormatWhiteValueActive.useID = UseID.styleClassenName;
            FormatWhiteValueInActive.useID = UseID.styleClassenName;
            FormatVSubLegend.useID = UseID.styleClassenName;

            // The plain cell of the overview is the plain event row cell.
            FormatCredits = bh;
        }
    }
    #endregion ReportPage Class
}
