/*
 * Serves as the base for report pages. On construction it sets up filename, security and settings
 * managers, a language-text reader over the reporter XML file, the image folder path and a fixed
 * set of table cell formats, and it writes finished pages as UTF-8 HTML documents. Subclasses fill
 * two strings, header markup and content markup, and hand them to one of three WriteHTMLPage
 * overloads. The overloads differ in whether a script block, extra CSS and a trailing block after
 * the body are written. The identification page builds the header, then the content table, then
 * writes the file, and reports the outcome as a ReportingResult.
 */
using System;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.Text;

using VALLAREX.DiagnosticLayer.Defines;
using VALLAREX.DiagnosticLayer.ECUFile;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;

using VALLAREX.BasisApplicationLayer.IO.HTML;
using VALLAREX.BasisApplicationLayer.IO.XML;
using VALLAREX.BasisApplicationLayer;
using VALLAREX.BasisApplicationLayer.Settings;
using VALLAREX.BasisApplicationLayer.Security;
using VALLAREX.BasisApplicationLayer.Defines;

namespace VALLAREX.Reporter.Pages.DIWA3_E2 {
    /// <summary>
    /// Class of Common ReportPage
    /// </summary>
    public class ReportPage {
        /// <summary>
        /// Header markup that every WriteHTMLPage overload writes at the start of the body. It
        /// stays empty until a subclass sets it, so it must be filled before the page is written.
        /// </summary>
        protected string strHTMLCodeHeader;
        /// <summary>
        /// Main page markup, which subclasses fill (see CreateIdentContent) and pass as the content
        /// argument of WriteHTMLPage.
        /// </summary>
        protected string strHTMLCodeContent;

        /// <summary>
        /// Cell formats shared by all tables of a page. Each is created and configured once in
        /// CreateTabFormats during construction, so they are ready before any subclass builds
        /// content.
        /// </summary>
        protected HtmlTabFieldFormat FormatHLegendBlueBright;
        protected HtmlTabFieldFormat FormatHLegendRed;
        protected HtmlTabFieldFormat FormatVLegendeBright;

        protected HtmlTabFieldFormat FormatEmptyValue;
        protected HtmlTabFieldFormat FormatValueBright;
        protected HtmlTabFieldFormat FormatHLegendYellow;
        protected HtmlTabFieldFormat FormatValueRed;
        protected HtmlTabFieldFormat FormatValueYellow;
        protected HtmlTabFieldFormat bs;
        protected HtmlTabFieldFormat FormatWhiteValueActive;
        protected HtmlTabFieldFormat FormatWhiteValueInActive;
        protected HtmlTabFieldFormat FormatVLegendBright;
        protected HtmlTabFieldFormat FormatVSubLegend;
        protected HtmlTabFieldFormat FormatVLegende;
        protected HtmlTabFieldFormat FormatBasicStyle;

        /// <summary>
        /// Created anew in each CreatePage call for the page's content type and data object, and
        /// unset before the first call.
        /// </summary>
        protected ReportPageHeaderGenerator objPageHeaderGen;
        /// <summary>
        /// Source of language texts, opened on the reporter XML filename. The page legends and
        /// messages are looked up through it by section and text key.
        /// </summary>
        protected XMLReader objXmlReader;
        protected FilenameManagement objFilenameManager;
        protected Security objSecurityManager;
        protected Settings objSettingsManager;

        /// <summary>
        /// Text encoding of every page file, set to UTF-8 in the constructor.
        /// </summary>
        protected Encoding codingHtmlWriter;

        /// <summary>
        /// The page file and report folder stay empty in the base class; subclass constructors set
        /// them before CreatePage runs.
        /// </summary>
        protected string strFilenamePage = "";
        protected string strPathHTMLReport = "";
        /// <summary>
        /// Images subfolder below the report path taken from the settings.
        /// </summary>
        protected string strPathHTMLImages = "";

        /// <summary>
        /// Script that calls ShowHeader(). The identification page passes it as the trailing block,
        /// so it is written after the body end tag, once the header markup is already in the
        /// document.
        /// </summary>
        protected string JSEndCodeForHeader = "<script type='text/javascript'> ShowHeader();  </script>";


        /// <summary>
        /// Class constructor
        /// </summary>
        public ReportPage() {
            // The filename manager is created first because the XML reader is opened with its
            // reporter XML filename. The settings manager must exist before the image path is read
            // from it.
            objFilenameManager = new FilenameManagement();
            objSecurityManager = new Security();
            objSettingsManager = new Settings();

            objXmlReader = new XMLReader(objFilenameManager.FilenameReporterXML);
            strPathHTMLImages = Path.Combine(objSettingsManager.AllSettings.PathsAndFilesSets.PathReports, "Images");

            // Runs in the base constructor, which completes before any subclass constructor body,
            // so subclass page code can rely on the formats existing.
            CreateTabFormats();

            codingHtmlWriter = Encoding.UTF8;

            strHTMLCodeHeader = "";
        }

        /// <summary>
        /// Every format gets top vertical alignment and left alignment, except the red horizontal
        /// legend, which is centred. Horizontal legends and value cells use width -1, and vertical
        /// legends use width 230. Mind the near-identical names: FormatVLegendeBright uses the
        /// HBlueBright legend class, while FormatVLegendBright uses the same class as
        /// FormatHLegendBlueBright. FormatWhiteValueActive uses the grey value class and
        /// FormatWhiteValueInActive the white one.
        /// </summary>
        private void CreateTabFormats() {
            FormatHLegendBlueBright = new HtmlTabFieldFormat();
            FormatVLegendeBright = new HtmlTabFieldFormat();
            FormatVLegendBright = new HtmlTabFieldFormat();
            FormatHLegendRed = new HtmlTabFieldFormat();
            FormatHLegendYellow = new HtmlTabFieldFormat();
            FormatVLegende = new HtmlTabFieldFormat();
            FormatEmptyValue = new HtmlTabFieldFormat();
            FormatValueBright = new HtmlTabFieldFormat();
            FormatValueRed = new HtmlTabFieldFormat();
            FormatValueYellow = new HtmlTabFieldFormat();
            bs = new HtmlTabFieldFormat();
            FormatWhiteValueActive = new HtmlTabFieldFormat();
            FormatWhiteValueInActive = new HtmlTabFieldFormat();
            FormatVSubLegend = new HtmlTabFieldFormat();

            FormatHLegendBlueBright.align = Alignment.Left;
            FormatHLegendBlueBright.valign = Valignment.Top;
            FormatHLegendBlueBright.width = -1;
            FormatHLegendBlueBright.classe = HtmlStyle.AllTableLegendBlueBright;
            FormatHLegendBlueBright.prozent = false;

            FormatHLegendRed.align = Alignment.Center;
            FormatHLegendRed.valign = Valignment.Top;
            FormatHLegendRed.width = -1;
            FormatHLegendRed.classe = HtmlStyle.AllTableLegendRed;
            FormatHLegendRed.prozent = false;

            FormatHLegendYellow.align = Alignment.Left;
            FormatHLegendYellow.valign = Valignment.Top;
            FormatHLegendYellow.width = -1;
            FormatHLegendYellow.classe = HtmlStyle.AllTableLegendYellow;
            FormatHLegendYellow.prozent = false;

            FormatVLegendeBright.align = Alignment.Left;
            FormatVLegendeBright.valign = Valignment.Top;
            FormatVLegendeBright.width = 230;
            FormatVLegendeBright.classe = HtmlStyle.AllTableLegendHBlueBright;
            FormatVLegendeBright.prozent = false;

            FormatVLegende.align = Alignment.Left;
            FormatVLegende.valign = Valignment.Top;
            FormatVLegende.width = 230;
            FormatVLegende.classe = HtmlStyle.AllTableLegendHWhite;
            FormatVLegende.prozent = false;

            FormatVSubLegend.align = Alignment.Left;
            FormatVSubLegend.valign = Valignment.Top;
            FormatVSubLegend.width = 230;
            FormatVSubLegend.classe = HtmlStyle.AllTableSubLegend;
            FormatVSubLegend.prozent = false;

            FormatVLegendBright.align = Alignment.Left;
            FormatVLegendBright.valign = Valignment.Top;
            FormatVLegendBright.width = 230;
            FormatVLegendBright.classe = HtmlStyle.AllTableLegendBlueBright;
            FormatVLegendBright.prozent = false; 

            FormatEmptyValue.align = Alignment.Left;
            FormatEmptyValue.valign = Valignment.Top;
            FormatEmptyValue.width = -1;
            FormatEmptyValue.classe = HtmlStyle.AllTableValueWhiteNA;
            FormatEmptyValue.prozent = false;

            FormatValueBright.align = Alignment.Left;
            FormatValueBright.valign = Valignment.Top;
            FormatValueBright.width = -1;
            FormatValueBright.classe = HtmlStyle.AllTableValueBlueBright;

            FormatValueRed.align = Alignment.Left;
            FormatValueRed.valign = Valignment.Top;
            FormatValueRed.width = -1;
            FormatValueRed.classe = HtmlStyle.AllTableValueRed;
            FormatValueRed.prozent = false;

            FormatValueYellow.align = Alignment.Left;
            FormatValueYellow.valign = Valignment.Top;
            FormatValueYellow.width = -1;
            FormatValueYellow.classe = HtmlStyle.AllTableValueYellow;
            FormatValueYellow.prozent = false;

            bs.align = Alignment.Left;
            bs.valign = Valignment.Top;
            bs.width = -1;
            bs.classe = HtmlStyle.AllTableValueWhite;
            bs.prozent = false;

            FormatWhiteValueActive.align = Alignment.Left;
            FormatWhiteValueActive.valign = Valignment.Top;
            FormatWhiteValueActive.width = -1;
            FormatWhiteValueActive.classe = HtmlStyle.AllTableValueGrey;
            FormatWhiteValueActive.prozent = false;

            FormatWhiteValueInActive.align = Alignment.Left;
            FormatWhiteValueInActive.valign = Valignment.Top;
            FormatWhiteValueInActive.width = -1;
            FormatWhiteValueInActive.classe = HtmlStyle.AllTableValueWhite;
            FormatWhiteValueInActive.prozent = false;

            FormatHLegendBlueBright.useID = UseID.No;
            FormatVLegendeBright.useID = UseID.No;
            FormatVLegendBright.useID = UseID.No;
            FormatHLegendRed.useID = UseID.No;
            FormatHLegendYellow.useID = UseID.No;
            FormatEmptyValue.useID = UseID.No;
            FormatValueBright.useID = UseID.No;
            FormatValueRed.useID = UseID.No;
            FormatValueYellow.useID = UseID.No;
            bs.useID = UseID.No;
            FormatWhiteValueActive.useID = UseID.No;
            FormatWhiteValueInActive.useID = UseID.No;
            FormatVSubLegend.useID = UseID.No;

            // The plain cell of the overview is the plain white value cell.
            FormatBasicStyle = bs;
        }

        /// <summary>
        /// Writes the Webpage in HTML - Format
        /// </summary>
        protected void WriteHTMLPage(string Filename, string AdditionalHTMLWriter) {
            // Writes a complete HTML document to Filename, replacing any existing file; any error
            // is passed on to the caller after the file is closed.
            FileStream htmlFile = null;
            StreamWriter htmlWriter = null;

            try {
                htmlFile = new FileStream(Filename, FileMode.Create, FileAccess.Write);
                htmlWriter = new StreamWriter(htmlFile, codingHtmlWriter);

                // The stream was just created or truncated by FileMode.Create, so its end is
                // offset 0 and output starts at the beginning of the file.
                htmlWriter.BaseStream.Seek(0, SeekOrigin.End);
                htmlWriter.WriteLine(HTMLWriter.Doctype());
                htmlWriter.WriteLine(HTMLWriter.TagHtml());
                htmlWriter.WriteLine(HTMLWriter.TagHead());
                htmlWriter.WriteLine(HTMLWriter.TagTitle("ECU Report"));
                // Style and function sheet markup from the resources is written inside the head.
                htmlWriter.WriteLine(HTMLWriter.Text(ResourceReportHTMLCode.HtmlCodeStyleFunctionSheet));
                htmlWriter.WriteLine(HTMLWriter.TagHeadEnd());
                htmlWriter.WriteLine(HTMLWriter.TagBody(Color.White, 4));
                // Header markup comes before the content in the body, so the header table appears
                // above the page content.
                htmlWriter.WriteLine(HTMLWriter.Text(strHTMLCodeHeader));
                htmlWriter.WriteLine(HTMLWriter.Text(AdditionalHTMLWriter));
                htmlWriter.WriteLine(HTMLWriter.TagBodyEnd());
                htmlWriter.WriteLine(HTMLWriter.TagHtmlEnde());
                // The writer buffers text, and only the FileStream is closed in finally, so this
                // Flush is what moves the buffered text into the file. Without it the file could
                // stay empty or be cut short.
                htmlWriter.Flush();
            } finally {
                // If writing fails before the flush, the stream is still closed and the exception
                // propagates; the file may then hold only part of the page or nothing.
                if (htmlFile != null) {
                    htmlFile.Close();
                }
            }
        }
        /// <summary>
        /// Writes the Webpage in HTML - Format .... with Additional JavaScript for functions in script tag
        /// </summary>
        protected void WriteHTMLPage(string Filename, string AdditionalHTMLWriter, string JavaScriptBlock) {
            // File handling matches the two-argument overload: the file is created or replaced,
            // flushed at the end and closed in finally even when writing throws.
            FileStream htmlFile = null;
            StreamWriter htmlWriter = null;

            try {
                htmlFile = new FileStream(Filename, FileMode.Create, FileAccess.Write);
                htmlWriter = new StreamWriter(htmlFile, codingHtmlWriter);

                htmlWriter.BaseStream.Seek(0, SeekOrigin.End);
                htmlWriter.WriteLine(HTMLWriter.Doctype());
                htmlWriter.WriteLine(HTMLWriter.TagHtml());
                htmlWriter.WriteLine(HTMLWriter.TagHead());
                htmlWriter.WriteLine(HTMLWriter.TagTitle("ECU Report"));
                htmlWriter.WriteLine(HTMLWriter.Text(ResourceReportHTMLCode.HtmlCodeStyleFunctionSheet));
                // The script block sits inside the head, after the style sheet and before the
                // event-memory CSS resource.
                htmlWriter.WriteLine(HTMLWriter.Text(JavaScriptBlock));
                htmlWriter.WriteLine(HTMLWriter.Text(ResourceReportHTMLCode.HTMLCodeCSSEventMem));
                htmlWriter.WriteLine(HTMLWriter.TagHeadEnd());
                htmlWriter.WriteLine(HTMLWriter.TagBody(Color.White, 4));
                htmlWriter.WriteLine(HTMLWriter.Text(strHTMLCodeHeader));
                htmlWriter.WriteLine(HTMLWriter.Text(AdditionalHTMLWriter));
                htmlWriter.WriteLine(HTMLWriter.TagBodyEnd());
                htmlWriter.WriteLine(HTMLWriter.TagHtmlEnde());
                htmlWriter.Flush();
            } finally {
                if (htmlFile != null) {
                    htmlFile.Close();
                }
            }
        }

        /// <summary>
        /// The head is the same as in the three-argument overload, but the body tag gets 0 instead
        /// of 4 as its second argument. OptionalEndBLock is written between the body end tag and
        /// the html end tag, and the identification page uses this to place JSEndCodeForHeader
        /// after all body markup.
        /// </summary>
        protected void WriteHTMLPage(string Filename, string AdditionalHTMLWriter, string JavaScriptBlock, string OptionalEndBLock) {
            FileStream htmlFile = null;
            StreamWriter htmlWriter = null;

            try {
                htmlFile = new FileStream(Filename, FileMode.Create, FileAccess.Write);
                htmlWriter = new StreamWriter(htmlFile, codingHtmlWriter);

                htmlWriter.BaseStream.Seek(0, SeekOrigin.End);
                htmlWriter.WriteLine(HTMLWriter.Doctype());
                htmlWriter.WriteLine(HTMLWriter.TagHtml());
                htmlWriter.WriteLine(HTMLWriter.TagHead());
                htmlWriter.WriteLine(HTMLWriter.TagTitle("ECU Report"));
                htmlWriter.WriteLine(HTMLWriter.Text(ResourceReportHTMLCode.HtmlCodeStyleFunctionSheet));
                htmlWriter.WriteLine(HTMLWriter.Text(JavaScriptBlock));
                htmlWriter.WriteLine(HTMLWriter.Text(ResourceReportHTMLCode.HTMLCodeCSSEventMem));
                htmlWriter.WriteLine(HTMLWriter.TagHeadEnd());
                htmlWriter.WriteLine(HTMLWriter.TagBody(Color.White, 0));
                htmlWriter.WriteLine(HTMLWriter.Text(strHTMLCodeHeader));
                htmlWriter.WriteLine(HTMLWriter.Text(AdditionalHTMLWriter));
                htmlWriter.WriteLine(HTMLWriter.TagBodyEnd());
                // Written as given, not through HTMLWriter.Text, so the caller supplies complete
                // markup such as a script element.
                htmlWriter.WriteLine(OptionalEndBLock);
                htmlWriter.WriteLine(HTMLWriter.TagHtmlEnde());
                htmlWriter.Flush();
            } finally {
                if (htmlFile != null) {
                    htmlFile.Close();
                }
            }
        }

    }

    /// <summary>
    /// Class of Identification Page
    /// </summary>
    public class ReportPageIdentification : ReportPage {
        /// <summary>
        /// Class constructor
        /// </summary>
        public ReportPageIdentification(string path) {
            // The page filename is the identification page name from the resources, placed in the
            // given report folder; every write replaces an existing file of that name.
            strPathHTMLReport = path;
            strFilenamePage = Path.Combine(strPathHTMLReport, ResourceReportFilenames.FilenamePageIdentification);
        }
        /// <summary>
        /// Creates and Writes HTML-File for the given DataObject
        /// </summary>
        public ReportingResult CreatePage(KWP_DIWA3_E200_ECUFile dataObject) {
            // The steps run in a fixed order. The header generator is created for the
            // identification content and its table goes into strHTMLCodeHeader, then
            // CreateIdentContent fills strHTMLCodeContent. Finally the four-argument overload
            // writes both, with an empty script block and the header script as the trailing block.
            try {
                objPageHeaderGen = new ReportPageHeaderGenerator(ReportContentPages.IdentificationData, dataObject);

                strHTMLCodeHeader = objPageHeaderGen.GetHeaderHTMLTab();

                if (objSettingsManager.AllSettings.ReportingSets.ShowScalingTable) {
                    CreateIdentContent(dataObject);
                    WriteHTMLPage(strFilenamePage, strHTMLCodeContent, "",JSEndCodeForHeader);
                } else {
                    CreateIdentContent(dataObject);
                    WriteHTMLPage(strFilenamePage, strHTMLCodeContent, "", JSEndCodeForHeader);
                }
                // Write errors are passed on by WriteHTMLPage, so a failed write does not reach
                // this line and is reported below.
                return new ReportingResult() { ResultIsValid = true };
            } catch (Exception ex) {
                // Failures in header generation or file writing end here as PageIOError with the
                // exception message. Content errors do not reach this point, since
                // CreateIdentContent catches its own exceptions and writes a message instead.
                return new ReportingResult() { PageState = ReportPageState.PageIOError, Message = ex.Message.ToString(), ResultIsValid = false };
            }
        }

        /// <summary>
        /// Create Identification HTML-/Content-String
        /// </summary>
        private void CreateIdentContent(KWP_DIWA3_E200_ECUFile dataObject) {
            // Writes a 6 by 5 grid into strHTMLCodeContent. Row 0 holds five column headings, and
            // each later row has a row legend in column 0 and values after it. Cells without a
            // value still get an empty string and the value format, so every row has five cells
            // styled alike.
            try {
                if (dataObject.IdentificationData.DataIsValid) {
                    // Row 2 fills three columns with hardware info, semi-finished number and
                    // serial number. Row 3 puts the software version in column 1 and the software
                    // info in column 4, and rows 1, 4 and 5 fill column 1 only.
                    HtmlTabField[,] HTMLIdentTableFields = new HtmlTabField[6, 5];
                    HTMLIdentTableFields[0, 0].value = objXmlReader.GetLanguageNode("IdentificationData", "ID_002001", "???");
                    HTMLIdentTableFields[0, 0].format = FormatHLegendBlueBright;
                    HTMLIdentTableFields[0, 1].value = objXmlReader.GetLanguageNode("IdentificationData", "ID_002002", "???");
                    HTMLIdentTableFields[0, 1].format = FormatHLegendBlueBright;
                    HTMLIdentTableFields[0, 2].value = objXmlReader.GetLanguageNode("IdentificationData", "ID_002016", "???");
                    HTMLIdentTableFields[0, 2].format = FormatHLegendBlueBright;
                    HTMLIdentTableFields[0, 3].value = objXmlReader.GetLanguageNode("IdentificationData", "ID_002014", "???");
                    HTMLIdentTableFields[0, 3].format = FormatHLegendBlueBright;
                    HTMLIdentTableFields[0, 4].value = objXmlReader.GetLanguageNode("IdentificationData", "ID_002005", "???");
                    HTMLIdentTableFields[0, 4].format = FormatHLegendBlueBright;

                    HTMLIdentTableFields[1, 0].value = objXmlReader.GetLanguageNode("IdentificationData", "ID_002012", "???");
                    HTMLIdentTableFields[1, 0].format = FormatVLegendeBright;
                    HTMLIdentTableFields[1, 1].value = dataObject.IdentificationData.ComponentTransmissionVersion;
                    HTMLIdentTableFields[1, 1].format = FormatValueBright;
                    HTMLIdentTableFields[1, 2].value = "";
                    HTMLIdentTableFields[1, 2].format = FormatValueBright;
                    HTMLIdentTableFields[1, 3].value = "";
                    HTMLIdentTableFields[1, 3].format = FormatValueBright;
                    HTMLIdentTableFields[1, 4].value = "";
                    HTMLIdentTableFields[1, 4].format = FormatValueBright;

                    HTMLIdentTableFields[2, 0].value = objXmlReader.GetLanguageNode("IdentificationData", "ID_002006", "???");
                    HTMLIdentTableFields[2, 0].format = FormatVLegendeBright;
                    HTMLIdentTableFields[2, 1].value = dataObject.IdentificationData.HardwareInfo;
                    HTMLIdentTableFields[2, 1].format = FormatValueBright;
                    HTMLIdentTableFields[2, 2].value = dataObject.IdentificationData.SemiFinishedNumber;
                    HTMLIdentTableFields[2, 2].format = FormatValueBright;
                    HTMLIdentTableFields[2, 3].value = dataObject.IdentificationData.ECUSerialNumber;
                    HTMLIdentTableFields[2, 3].format = FormatValueBright;
                    HTMLIdentTableFields[2, 4].value = "";
                    HTMLIdentTableFields[2, 4].format = FormatValueBright;

                    HTMLIdentTableFields[3, 0].value = objXmlReader.GetLanguageNode("IdentificationData", "ID_002007", "???");
                    HTMLIdentTableFields[3, 0].format = FormatVLegendeBright;
                    HTMLIdentTableFields[3, 1].value = dataObject.IdentificationData.SoftwareVersion;
                    HTMLIdentTableFields[3, 1].format = FormatValueBright;
                    HTMLIdentTableFields[3, 2].value = "";
                    HTMLIdentTableFields[3, 2].format = FormatValueBright;
                    HTMLIdentTableFields[3, 3].value = "";
                    HTMLIdentTableFields[3, 3].format = FormatValueBright;
                    HTMLIdentTableFields[3, 4].value = dataObject.IdentificationData.SoftwareInfo;
                    HTMLIdentTableFields[3, 4].format = FormatValueBright;

                    HTMLIdentTableFields[4, 0].value = objXmlReader.GetLanguageNode("IdentificationData", "ID_002008", "???");
                    HTMLIdentTableFields[4, 0].format = FormatVLegendeBright;
                    HTMLIdentTableFields[4, 1].value = dataObject.IdentificationData.DataSetVersion;
                    HTMLIdentTableFields[4, 1].format = FormatValueBright;
                    HTMLIdentTableFields[4, 2].value = "";
                    HTMLIdentTableFields[4, 2].format = FormatValueBright;
                    HTMLIdentTableFields[4, 3].value = "";
                    HTMLIdentTableFields[4, 3].format = FormatValueBright;
                    HTMLIdentTableFields[4, 4].value = "";
                    HTMLIdentTableFields[4, 4].format = FormatValueBright;

                    HTMLIdentTableFields[5, 0].value = objXmlReader.GetLanguageNode("IdentificationData", "ID_002009", "???");
                    HTMLIdentTableFields[5, 0].format = FormatVLegendeBright;
                    HTMLIdentTableFields[5, 1].value = dataObject.IdentificationData.TotalControlMatNr;
                    HTMLIdentTableFields[5, 1].format = FormatValueBright;
                    HTMLIdentTableFields[5, 2].value = "";
                    HTMLIdentTableFields[5, 2].format = FormatValueBright;
                    HTMLIdentTableFields[5, 3].value = "";
                    HTMLIdentTableFields[5, 3].format = FormatValueBright;
                    HTMLIdentTableFields[5, 4].value = "";
                    HTMLIdentTableFields[5, 4].format = FormatValueBright;

                    strHTMLCodeContent = HTMLWriter.Table(HTMLIdentTableFields, 0, 0, 100, true).ToString();
                } else {
                    // Invalid data gives a message with the info image instead of a table. The
                    // catch below uses the same text key with the attention image, so the image
                    // tells whether the data was missing or building the table failed.
                    strHTMLCodeContent = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("IdentificationData", "ID_000002", "?_Data is not available!","|","<br>"), ResourceReportFilenames.FilenameImageInfo).ToString();
                }

            } catch {
                // Any exception while reading data or building the table replaces the content with
                // this message, so CreatePage still writes a page.
                strHTMLCodeContent = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("IdentificationData", "ID_000002", "?_Data is not available!", "|", "<br>"), ResourceReportFilenames.FilenameImageAttention).ToString();
            }
        }
    }

}
