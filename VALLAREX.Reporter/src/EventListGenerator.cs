/*
 * Builds an event list from the event table of one software version, either as an HTML report page
 * with its frame pages or as a single-sheet Excel workbook. A caller first picks the optional
 * columns through SetOutputparameter; until then every column flag is false and the list holds
 * only the three fixed columns. Both output methods load the event table through the event tab
 * manager. GetFullDataArray then turns it into a string matrix whose row 0 holds localized headers
 * and whose other rows each hold one event, with texts added from the event INI manager. The HTML
 * path wraps that matrix in formatted table fields, writes a UTF-8 page, then adds banner, content
 * and start pages chosen by the project type given to the constructor. Results come back as
 * strings: a path on success, or "-1", "-2" or "-3" on failure.
 */
using System;
using System.IO;
using VALLAREX.BasisApplicationLayer;
using VALLAREX.BasisApplicationLayer.Excel;
using VALLAREX.BasisApplicationLayer.IO.HTML;
using VALLAREX.BasisApplicationLayer.IO.XML;
using VALLAREX.BasisApplicationLayer.Settings;
using VALLAREX.DiagnosticLayer.Defines;
using VALLAREX.DiagnosticLayer.EventINIFile;
using VALLAREX.DiagnosticLayer.EventTabFile;

namespace VALLAREX.Reporter
{
    /// <summary>
    /// The Show flags decide which optional columns GetFullDataArray adds. They are written only by
    /// SetOutputparameter and read each time a list is built, so one instance can produce lists
    /// with different column sets if the flags are set again between calls.
    /// </summary>
    public class EventListGenerator
    {
        // Private members ---------------------------------------------------------

        private Boolean ShowSetCondition;

        private Boolean ShowCheckCondition;

        private Boolean ShowAdditInformation;

        private Boolean ShowSystemDescription;

        private Boolean ShowSystemReaction;

        private Boolean ShowCauses;

        private Boolean ShowInstructions;

        private Boolean ShowMANErrorText;

        private Boolean ShowZenririxSPN;

        private Boolean ShowZenririxFMI;

        private Boolean ShowZenririxPrio;

        private Boolean ShowZenririxJFMI;

        private Boolean ShowMANSPN;

        private Boolean ShowMANPRIO;

        private Boolean ShowMANFMI;

        private Boolean ShowMANJFMI;

        private Boolean ShowTorronixFMI;

        private Boolean ShowTorronixSPN;

        private Boolean ShowTorronixPrio;

        private Boolean ShowTorronixJFMI;

        private Boolean ShowEVOFMI;

        private Boolean ShowEVOSPN;

        private Boolean ShowEVOPrio;

        private Boolean ShowEVOJFMI;

        /// <summary>
        /// Keep-down is always the last optional column when enabled, in both the header row and
        /// the data rows.
        /// </summary>
        private Boolean ShowKeepDown;

        private Settings MySettings;

        /// <summary>
        /// Set once in the constructor and read only by CreateEventListHTMLFramework, which picks
        /// the set of frame page classes from it; the project type passed to the INI lookups comes
        /// from the loaded event table instead.
        /// </summary>
        private ProjectTyp DiagObjekt;

        /// <summary>
        /// Loads the event table for a software version; both Create methods call it, and a null
        /// result makes them return "-2".
        /// </summary>
        private EventTabManager objEventTabmanager;

        /// <summary>
        /// Called once per event row in GetFullDataArray with the event code plus the hardware type
        /// and project type of the loaded table.
        /// </summary>
        private EventINIManager objEvINImanager;

        /// <summary>
        /// Supplies the localized header texts written into row 0 of the data matrix.
        /// </summary>
        private XMLReader objXmlReader;

        public String HTMLLink = "";

        /// <summary>
        /// The three table formats stay null until CreateTabFormats runs, so GetHTMLTab depends on
        /// that call having been made first; CreateHTMLList keeps this order.
        /// </summary>
        private HtmlTabFieldFormat FormatLegendBlue;

        private HtmlTabFieldFormat FormatValueBright;

        /// <summary>
        /// Bright and Dark are given to data rows by row parity, giving the HTML table alternating
        /// row shading.
        /// </summary>
        private HtmlTabFieldFormat FormatValueDark;

        // End of: Private members -------------------------------------------------

        private System.Text.Encoding HtmlWriterCoding = System.Text.Encoding.UTF8;

        // Public methods ----------------------------------------------------------

        public EventListGenerator(ProjectTyp DiagOb)
        {
            // The project type is only stored here; it is used later to choose the frame pages.
            DiagObjekt = DiagOb;
            MySettings = new Settings();

            // The reporter XML file name comes from FilenameManagement, and the reader built from
            // it is used by this class only for the header lookups.
            FilenameManagement MyFilenames = new FilenameManagement();
            objXmlReader = new XMLReader(MyFilenames.FilenameReporterXML);

            objEvINImanager     = new EventINIManager();
            objEventTabmanager  = new EventTabManager();
        } // End of: constructor()

        /// <summary>
        /// Runs the whole HTML pipeline in a fixed order: formats, event table, string matrix,
        /// event list page, frame pages. It returns "-2" when no event table is found for the
        /// version, "-3" when the matrix cannot be built, and "-1" after showing an error dialog
        /// for any exception that reaches the catch. Otherwise it returns the path of the start
        /// page inside HTMLFolder.
        /// </summary>
        public String CreateHTMLList(String SoftwareVersion, String HTMLFolder)
        {
            try
            {

                // Formats are rebuilt on every call, before GetHTMLTab reads them.
                CreateTabFormats();

                // Load EventTab File:
                EventTabData TabData = objEventTabmanager.GetEventTabData(SoftwareVersion);
                if (TabData == null)
                    return "-2";

                // Convert Data to an 2 dimensional field format:
                String[,] RawData = GetFullDataArray(TabData);
                if (RawData == null)
                    return "-3";

                // Write Event List page:
                String HTMLCodeFile = Path.Combine(HTMLFolder, ResourceReportFilenames.FilenamePageEventList);
                // The event list page file name is fixed by the resource, so each call writes over
                // the page of an earlier call in the same folder.
                HtmlTabField[,] HTMLData = GetHTMLTab(RawData);
                // Errors raised while opening the page file propagate to the catch below; errors
                // while writing the content are handled inside WriteHTMLCode.
                WriteHTMLCode(HTMLCodeFile, HTMLData);

                // Write Frame Pages:
                CreateEventListHTMLFramework(HTMLFolder);

                // Return the Link:
                return Path.Combine(HTMLFolder, ResourceReportFilenames.FilenamePageStart);
            }
            catch (Exception ex)
            {
                // The dialog is modal, so "-1" is returned only after the user closes it. The ID
                // text "ID 000003" tells this path apart from the Excel path, which shows "ID
                // 000002".
                VALLAREXMessageBoxWindow tmpWindow = new VALLAREXMessageBoxWindow(
                    ex.Message.ToString(), "Error!",
                    "ID 000003", VALLAREXMessageBoxButtons.OK, VALLAREXMessageBoxIcons.Error);
                tmpWindow.ShowDialog();
                return "-1";
            } // End of: catch()
        } // End of: CreateHTMLList()

        /// <summary>
        /// Builds the same string matrix as the HTML path and stores it as a one-sheet workbook at
        /// filename. It returns filename when the workbook's Create reports success. It returns
        /// "-1" when Create reports failure or when an exception is shown in the dialog, and "-2"
        /// or "-3" for the same load and matrix failures as CreateHTMLList.
        /// </summary>
        public String CreateExcelList(String filename, String SoftwareVersion)
        {
            try
            {

                ExcelWorkbook ExlWB;

                // Load EventTab File:
                EventTabData TabData = objEventTabmanager.GetEventTabData(SoftwareVersion);
                if (TabData == null)
                    return "-2";

                // Convert Data to an 2 dimensional field format:
                String[,] RawData = GetFullDataArray(TabData);
                if (RawData == null)
                    return "-3";

                // Create Sheet:

                ExcelWorkSheet sheet = new ExcelWorkSheet();
                sheet.Name = "event List";
                // The cell matrix has exactly the size of the string matrix, header row included,
                // so every string gets one cell at the same row and column.
                sheet.CellMatrix = new ExcelCell[RawData.GetLength(0), RawData.GetLength(1)];

                // Create Sheets style:
                ExcelCellStyle LegendStyle = new ExcelCellStyle();
                // Each of the three style objects is created once and assigned to many cells, so
                // all cells of one kind share the same style instance.
                LegendStyle.ZenririxColorScheme = ZenririxColorCellStyles.LegendBlue;

                ExcelCellStyle ValueStyleBright = new ExcelCellStyle();
                ValueStyleBright.ZenririxColorScheme = ZenririxColorCellStyles.ValueBright;

                ExcelCellStyle ValueStyleDark = new ExcelCellStyle();
                ValueStyleDark.ZenririxColorScheme = ZenririxColorCellStyles.ValueDark;

                // Add Data to Worksheet:
                for (int i = 0; i < RawData.GetLength(0); i++)
                {
                    for (int e = 0; e < RawData.GetLength(1); e++)
                    {
                        sheet.CellMatrix[i, e] = new ExcelCell();
                        sheet.CellMatrix[i, e].Value(RawData[i, e]);

                        // Even rows get the dark style and odd rows the bright one; for example
                        // row 1 is bright and row 2 dark, matching the shading of the HTML table.
                        if (i % 2 == 0)
                        {
                            sheet.CellMatrix[i, e].Style = ValueStyleDark;
                        }
                        else
                            sheet.CellMatrix[i, e].Style = ValueStyleBright;


                        // Row 0 is even and so first receives the dark style; this later
                        // assignment replaces it with the legend style, so it has to stay after
                        // the parity choice.
                        if (i == 0)
                            sheet.CellMatrix[i, e].Style = LegendStyle;
                    } // End of loop - inner:
                } // End of loop - outer.

                // Create new Workbook:
                ExlWB = new ExcelWorkbook() {
                    WorkSheets = {sheet},
                    Filename = filename
                };

                // Create Workbook:
                if (ExlWB.Create())
                    return filename;
                else
                    return "-1";

            }
            catch (Exception ex)
            {
                VALLAREXMessageBoxWindow tmpWindow = new VALLAREXMessageBoxWindow(
                    ex.Message.ToString(), "Error!", 
                    "ID 000002", VALLAREXMessageBoxButtons.OK, VALLAREXMessageBoxIcons.Error);
                tmpWindow.ShowDialog();
                return "-1";
            } // End of: catch()
        } // End of: CreateExcelList()

        /// <summary>
        /// Copies each argument into its flag without any checks; the flags take effect on the next
        /// Create call. The parameter order differs from the column order of the list: additional
        /// information is the third parameter but its column comes after instructions. Callers must
        /// therefore match arguments to this parameter list, not to the table layout.
        /// </summary>
        public void SetOutputparameter(Boolean vShowSetCondition, Boolean vShowCheckCondition, Boolean vShowAdditInformation, Boolean vShowSystemDescription, Boolean vShowSystemReaction, Boolean vShowCauses, Boolean vShowInstructions, Boolean vShowMANErrorTex , Boolean vShowZenririxSPN,Boolean vShowZenririxFMI, Boolean vShowZenririxPrio, Boolean vShowZenririxJFMI, Boolean vShowMANSPN, Boolean vShowMANPRIO, Boolean vShowMANFMI, Boolean vShowMANJFMI, Boolean vShowTorronixFMI, Boolean vShowTorronixSPN, Boolean vShowTorronixPrio, Boolean vShowTorronixJFMI, Boolean vShowEVOFMI, Boolean vShowEVOSPN, Boolean vShowEVOPrio, Boolean vShowEVOJFMI, Boolean vShowKeepDown)
        {
            ShowSetCondition = vShowSetCondition;
            ShowCheckCondition = vShowCheckCondition;
            ShowAdditInformation = vShowAdditInformation;
            ShowSystemDescription = vShowSystemDescription;
            ShowSystemReaction = vShowSystemReaction;
            ShowCauses = vShowCauses;
            ShowInstructions = vShowInstructions;
            ShowMANErrorText = vShowMANErrorTex;
            ShowZenririxSPN = vShowZenririxSPN;
            ShowZenririxFMI = vShowZenririxFMI;
            ShowZenririxPrio = vShowZenririxPrio;
            ShowZenririxJFMI = vShowZenririxJFMI;
            ShowMANSPN = vShowMANSPN;
            ShowMANPRIO = vShowMANPRIO;
            ShowMANFMI = vShowMANFMI;
            ShowMANJFMI = vShowMANJFMI;
            ShowTorronixFMI = vShowTorronixFMI;
            ShowTorronixSPN = vShowTorronixSPN;
            ShowTorronixPrio = vShowTorronixPrio;
            ShowTorronixJFMI = vShowTorronixJFMI;
            ShowEVOFMI = vShowEVOFMI;
            ShowEVOSPN = vShowEVOSPN;
            ShowEVOPrio = vShowEVOPrio;
            ShowEVOJFMI = vShowEVOJFMI;
            ShowKeepDown = vShowKeepDown;

        }
        // End of public methods ---------------------------------------------------


        // Private methods ---------------------------------------------------------
        private HtmlTabField[,] GetHTMLTab(String[,] RawMatrix)
        {

            // Fields are assigned directly on the array elements, with no element created first,
            // so this relies on HtmlTabField being a value type.
            HtmlTabField[,] RetValue = new HtmlTabField[RawMatrix.GetLength(0) + 1, RawMatrix.GetLength(1) + 1];

            // Row 0 takes the header strings with the legend format; this loop runs over the
            // column count of the raw matrix.
            for (int i = 0; i < RawMatrix.GetLength(1); i++)
            {
                RetValue[0, i].format = this.FormatLegendBlue;
                RetValue[0, i].value = RawMatrix[0, i];
            }

            // Data rows start at 1; odd rows get the bright format and even rows the dark one, so
            // rows 1 and 3 are bright and rows 2 and 4 dark.
            for (int i = 1; i < RawMatrix.GetLength(0); i++)
            {
                for (int e = 0; e < RawMatrix.GetLength(1); e++)
                {
                    if (i % 2 == 1)
                        RetValue[i, e].format = this.FormatValueBright;
                    else
                        RetValue[i, e].format = this.FormatValueDark;

                    RetValue[i, e].value = RawMatrix[i, e];
                }
            }

            return RetValue;

        } // End of: GetHTMLTab()


        /// <summary>
        /// Creates three new format objects on every call. All three are centered horizontally,
        /// have width -1, prozent false and useID no. Only the vertical alignment and the style
        /// class differ: the legend is centered vertically, the value rows are top aligned.
        /// </summary>
        private void CreateTabFormats()
        {
            this.FormatLegendBlue   = new HtmlTabFieldFormat();
            this.FormatValueBright  = new HtmlTabFieldFormat();
            this.FormatValueDark    = new HtmlTabFieldFormat();

            // Legend Blue:
            this.FormatLegendBlue.align         = Alignment.center;
            this.FormatLegendBlue.valign        = Valignment.MIDDLE;
            this.FormatLegendBlue.width         = -1;
            this.FormatLegendBlue.classe        = HtmlStyle.LegendBlue;
            this.FormatLegendBlue.prozent       = false;

            // Value Bright:
            this.FormatValueBright.align        = Alignment.center;
            this.FormatValueBright.valign       = Valignment.TOP;
            this.FormatValueBright.width        = -1;
            this.FormatValueBright.classe       = HtmlStyle.ValueBright;
            this.FormatValueBright.prozent      = false;

            // Value Dark:
            this.FormatValueDark.align          = Alignment.center;
            this.FormatValueDark.valign         = Valignment.TOP;
            this.FormatValueDark.width          = -1;
            this.FormatValueDark.classe         = HtmlStyle.ValueDark;
            this.FormatValueDark.prozent        = false;

            this.FormatValueBright.useID        = UseID.no;
            this.FormatLegendBlue.useID         = UseID.no;
            this.FormatValueBright.useID        = UseID.no;
            this.FormatValueDark.useID          = UseID.no;

        }

        
        /// <summary>
        /// Writes a complete page (doctype, html, head with title and style sheet, body with the
        /// table) to Filename. FileMode.Create makes a new file or empties an existing one, so the
        /// page always replaces earlier content. Exceptions while writing are caught and dropped
        /// here, so the caller cannot see them. An exception from opening the file occurs before
        /// the try and reaches the caller.
        /// </summary>
        private void WriteHTMLCode(String Filename, HtmlTabField[,] TheTab)
        {
            FileStream output = new FileStream(Filename, FileMode.Create, FileAccess.Write);
            StreamWriter sw = new StreamWriter(output, this.HtmlWriterCoding);
            try
            {
                // The stream was just created or truncated, so seeking to its end leaves the
                // position at 0.
                sw.BaseStream.Seek(0, SeekOrigin.End);
                sw.WriteLine(HTMLWriter.Doctype());

                // The opening and closing tags are written as separate calls, so the order of
                // these lines gives the nesting of the page; head must be closed before body is
                // opened.
                sw.WriteLine(HTMLWriter.TagHtml());

                // HEADER:
                sw.WriteLine(HTMLWriter.TagHead());

                // Title:
                sw.WriteLine(HTMLWriter.TagTitle("Event List"));

                // Style Sheet:
                sw.WriteLine(HTMLWriter.Text(ResourceReportHTMLCode.HtmlCodeStyleFunctionSheet));
               
                // HEADER END.
                sw.WriteLine(HTMLWriter.TagHeadEnd());
                // The table is the only body content; it holds the header row and all event rows
                // built by GetHTMLTab.
                sw.WriteLine(HTMLWriter.TagBody());

                // Aus Matrix:
                sw.WriteLine(HTMLWriter.Table(TheTab, 0, 0, 100, true));

                sw.WriteLine(HTMLWriter.TagBodyEnd());
                sw.WriteLine(HTMLWriter.TagHtmlEnde());
                // Only the FileStream is closed in finally, not the StreamWriter, so this flush is
                // what moves the buffered text into the file. Without it the text still held in
                // the writer's buffer would be lost.
                sw.Flush();
            }
            catch (Exception) { }
            finally
            {
                // Closing in finally releases the file even when writing failed, so a later call
                // can open it again.
                output.Close();
            }
        
        }

        private void CreateEventListHTMLFramework(String HTMLfolder)
        {
            // Each project type writes its own banner, content and start pages into the same
            // folder. A project type without a case writes no frame pages at all, but the caller
            // still returns the start page link.
            switch (this.DiagObjekt)
            {
                case ProjectTyp.DIWA3:
                    {
                        VALLAREX.Reporter.Pages.DIWA3.ReportPageBanner DIWA3_Banner = new VALLAREX.Reporter.Pages.DIWA3.ReportPageBanner(HTMLfolder);
                        VALLAREX.Reporter.Pages.DIWA3.ReportPageContent DIWA3_Content = new VALLAREX.Reporter.Pages.DIWA3.ReportPageContent(HTMLfolder);
                        VALLAREX.Reporter.Pages.DIWA3.ReportPageStart DIWA3_Start = new VALLAREX.Reporter.Pages.DIWA3.ReportPageStart(HTMLfolder);

                        // For every project type the banner, content and start pages are created
                        // in this order, each given the same folder in which the event list page
                        // was just written.
                        DIWA3_Banner.CreatePageForEventList();
                        DIWA3_Content.CreatePageForEventList();
                        DIWA3_Start.CreatePageForEventList();

                    } break;

                case ProjectTyp.DIWA3E2:
                    {
                        VALLAREX.Reporter.Pages.DIWA3_E2.ReportPageBanner DIWA3_Banner = new VALLAREX.Reporter.Pages.DIWA3_E2.ReportPageBanner(HTMLfolder);
                        VALLAREX.Reporter.Pages.DIWA3_E2.ReportPageContent DIWA3_Content = new VALLAREX.Reporter.Pages.DIWA3_E2.ReportPageContent(HTMLfolder);
                        VALLAREX.Reporter.Pages.DIWA3_E2.ReportPageStart DIWA3_Start = new VALLAREX.Reporter.Pages.DIWA3_E2.ReportPageStart(HTMLfolder);

                        DIWA3_Banner.CreatePageForEventList();
                        DIWA3_Content.CreatePageForEventList();
                        DIWA3_Start.CreatePageForEventList();

                    } break;

                case ProjectTyp.DIWA5:
                    {
                        VALLAREX.Reporter.Pages.DIWA5.ReportPageBanner DIWA5_Banner = new VALLAREX.Reporter.Pages.DIWA5.ReportPageBanner(HTMLfolder);
                        VALLAREX.Reporter.Pages.DIWA5.ReportPageContent DIWA5_Content = new VALLAREX.Reporter.Pages.DIWA5.ReportPageContent(HTMLfolder);
                        VALLAREX.Reporter.Pages.DIWA5.ReportPageStart DIWA5_Start = new VALLAREX.Reporter.Pages.DIWA5.ReportPageStart(HTMLfolder);

                        DIWA5_Banner.CreatePageForEventList();
                        DIWA5_Content.CreatePageForEventList();
                        DIWA5_Start.CreatePageForEventList();

                    } break;

                case ProjectTyp.VIAB:
                    {
                        VALLAREX.Reporter.Pages.VIAB.ReportPageBanner DIWAB_Banner = new VALLAREX.Reporter.Pages.VIAB.ReportPageBanner(HTMLfolder);
                        VALLAREX.Reporter.Pages.VIAB.ReportPageContent DIWAB_Content = new VALLAREX.Reporter.Pages.VIAB.ReportPageContent(HTMLfolder);
                        VALLAREX.Reporter.Pages.VIAB.ReportPageStart DIWAB_Start = new VALLAREX.Reporter.Pages.VIAB.ReportPageStart(HTMLfolder);

                        DIWAB_Banner.CreatePageForEventList();
                        DIWAB_Content.CreatePageForEventList();
                        DIWAB_Start.CreatePageForEventList();

                    } break;
            } // End of: switch()
            
        }

        /// <summary>
        /// Builds the string matrix that both output formats use. Row 0 holds header texts and each
        /// further row one event from the event table, with exactly one column per enabled flag
        /// plus three fixed columns. Any exception during the build makes the method return null,
        /// which both callers report as "-3". No partially filled matrix is ever returned.
        /// </summary>
        private String[,] GetFullDataArray(EventTabData RawMatrix)
        {

            try
            {
                // One row per event plus one header row; for example 120 events give 121 rows. An
                // empty event table gives a matrix with only the header row.
                int MaximalRows = RawMatrix.EventTabDataList.Count + 1;
                // The three fixed columns are the event code, the fault location and the fault
                // type. Each enabled flag adds one column; for example, with only ShowCauses and
                // ShowEVOSPN set, the matrix has 5 columns.
                int MaximalAttributes = 3;

                // The flags are counted in a different order from the one in which columns are
                // written below. Only the total matters here, but every flag counted must write
                // exactly one header cell and one cell in each data row. Otherwise an index falls
                // outside the array, the exception is caught and the whole matrix becomes null.
                if (this.ShowSetCondition)
                    MaximalAttributes++;

                if (this.ShowCheckCondition)
                    MaximalAttributes++;

                if (this.ShowAdditInformation)
                    MaximalAttributes++;

                if (this.ShowSystemDescription)
                    MaximalAttributes++;

                if (this.ShowSystemReaction)
                    MaximalAttributes++;

                if (this.ShowCauses)
                    MaximalAttributes++;

                if (this.ShowInstructions)
                    MaximalAttributes++;

                if (this.ShowMANErrorText)
                    MaximalAttributes++;

                if (this.ShowZenririxSPN)
                    MaximalAttributes++;

                if (this.ShowZenririxFMI)
                    MaximalAttributes++;

                if (this.ShowZenririxPrio)
                    MaximalAttributes++;

                if (this.ShowZenririxJFMI)
                    MaximalAttributes++;

                if (this.ShowMANSPN)
                    MaximalAttributes++;

                if (this.ShowMANPRIO)
                    MaximalAttributes++;

                if (this.ShowMANFMI)
                    MaximalAttributes++;

                if (this.ShowMANJFMI)
                    MaximalAttributes++;

                if (this.ShowTorronixFMI)
                    MaximalAttributes++;

                if (this.ShowTorronixSPN)
                    MaximalAttributes++;

                if (this.ShowTorronixPrio)
                    MaximalAttributes++;

                if (this.ShowTorronixJFMI)
                    MaximalAttributes++;

                if (this.ShowEVOFMI)
                    MaximalAttributes++;

                if (this.ShowEVOSPN)
                    MaximalAttributes++;

                if (this.ShowEVOPrio)
                    MaximalAttributes++;

                if (this.ShowEVOJFMI)
                    MaximalAttributes++;

                if (this.ShowKeepDown)
                    MaximalAttributes++;

                #region [Array initialization.]



                String[,] RetValue = new String[MaximalRows, MaximalAttributes];

                #endregion

                #region [Set Header]

                int zaehler = 0;
                // zaehler is the next free header column; each header written advances it by one.
                RetValue[0, zaehler] = this.objXmlReader.GetLanguageNode("EventListHeaders", "ID_000000", "---");
                zaehler++;
                RetValue[0, zaehler] =this.objXmlReader.GetLanguageNode("EventListHeaders", "ID_000001", "---");
                zaehler++;
                RetValue[0, zaehler] = this.objXmlReader.GetLanguageNode("EventListHeaders", "ID_000002", "---");
                zaehler++;

                if (this.ShowSetCondition)
                {
                    RetValue[0, zaehler] = this.objXmlReader.GetLanguageNode("EventListHeaders", "ID_000003", "---");
                    zaehler++;
                }

                if (this.ShowCheckCondition)
                {
                    RetValue[0, zaehler] = this.objXmlReader.GetLanguageNode("EventListHeaders", "ID_000004", "---");
                    zaehler++;
                }

                // After the three fixed headers the order is: set, check, reaction, causes,
                // instructions, additional information, system description, error text, then
                // priority, SPN, FMI and J1939 FMI groups, each in Zenririx, MAN, Torronix, EVO
                // order, and keep-down last. The data loop below follows exactly this order, and
                // the two must be changed together.
                if (this.ShowSystemReaction)
                {
                    RetValue[0, zaehler] = this.objXmlReader.GetLanguageNode("EventListHeaders", "ID_000005", "---");
                    zaehler++;
                }

                if (this.ShowCauses)
                {
                    RetValue[0, zaehler] = this.objXmlReader.GetLanguageNode("EventListHeaders", "ID_000006", "---");
                    zaehler++;
                }

                if (this.ShowInstructions)
                {
                    RetValue[0, zaehler] = this.objXmlReader.GetLanguageNode("EventListHeaders", "ID_000007", "---");
                    zaehler++;
                }

                if (this.ShowAdditInformation)
                {
                    RetValue[0, zaehler] = this.objXmlReader.GetLanguageNode("EventListHeaders", "ID_000008", "---");
                    zaehler++;
                }

                if (this.ShowSystemDescription)
                {
                    RetValue[0, zaehler] = this.objXmlReader.GetLanguageNode("EventListHeaders", "ID_000009", "---");
                    zaehler++;
                }

                if (this.ShowMANErrorText)
                {
                    RetValue[0, zaehler] = this.objXmlReader.GetLanguageNode("EventListHeaders", "ID_000027", "---");
                    zaehler++;
                }

                // Priority headers start the protocol columns; their header IDs run upward in the
                // same order as the columns, from ID_000010 for Zenririx to ID_000026 for
                // keep-down.
                if (this.ShowZenririxPrio)
                {
                    RetValue[0, zaehler] = this.objXmlReader.GetLanguageNode("EventListHeaders", "ID_000010", "---");
                    zaehler++;
                }

                if (this.ShowMANPRIO)
                {
                    RetValue[0, zaehler] = this.objXmlReader.GetLanguageNode("EventListHeaders", "ID_000011", "---");
                    zaehler++;
                }

                if (this.ShowTorronixPrio)
                {
                    RetValue[0, zaehler] = this.objXmlReader.GetLanguageNode("EventListHeaders", "ID_000012", "---");
                    zaehler++;
                }

                if (this.ShowEVOPrio)
                {
                    RetValue[0, zaehler] = this.objXmlReader.GetLanguageNode("EventListHeaders", "ID_000013", "---");
                    zaehler++;
                }

                if (this.ShowZenririxSPN)
                {
                    RetValue[0, zaehler] = this.objXmlReader.GetLanguageNode("EventListHeaders", "ID_000014", "---");
                    zaehler++;
                }

                if (this.ShowMANSPN)
                {
                    RetValue[0, zaehler] = this.objXmlReader.GetLanguageNode("EventListHeaders", "ID_000015", "---");
                    zaehler++;
                }

                if (this.ShowTorronixSPN)
                {
                    RetValue[0, zaehler] = this.objXmlReader.GetLanguageNode("EventListHeaders", "ID_000016", "---");
                    zaehler++;
                }

                if (this.ShowEVOSPN)
                {
                    RetValue[0, zaehler] = this.objXmlReader.GetLanguageNode("EventListHeaders", "ID_000017", "---");
                    zaehler++;
                }


                if (this.ShowZenririxFMI)
                {
                    RetValue[0, zaehler] = this.objXmlReader.GetLanguageNode("EventListHeaders", "ID_000018", "---");
                    zaehler++;
                }

                if (this.ShowMANFMI)
                {
                    RetValue[0, zaehler] = this.objXmlReader.GetLanguageNode("EventListHeaders", "ID_000019", "---");
                    zaehler++;
                }

                if (this.ShowTorronixFMI)
                {
                    RetValue[0, zaehler] = this.objXmlReader.GetLanguageNode("EventListHeaders", "ID_000020", "---");
                    zaehler++;
                }

                if (this.ShowEVOFMI)
                {
                    RetValue[0, zaehler] = this.objXmlReader.GetLanguageNode("EventListHeaders", "ID_000021", "---");
                    zaehler++;
                }

                if (this.ShowZenririxJFMI)
                {
                    RetValue[0, zaehler] = this.objXmlReader.GetLanguageNode("EventListHeaders", "ID_000022", "---");
                    zaehler++;
                }

                if (this.ShowMANJFMI)
                {
                    RetValue[0, zaehler] = this.objXmlReader.GetLanguageNode("EventListHeaders", "ID_000023", "---");
                    zaehler++;
                }

                if (this.ShowTorronixJFMI)
                {
                    RetValue[0, zaehler] = this.objXmlReader.GetLanguageNode("EventListHeaders", "ID_000024", "---");
                    zaehler++;
                }

                if (this.ShowEVOJFMI)
                {
                    RetValue[0, zaehler] = this.objXmlReader.GetLanguageNode("EventListHeaders", "ID_000025", "---");
                    zaehler++;
                }

                // Keep-down is the last column, so nothing after it needs the column counter; it
                // is not advanced inside this block.
                if (this.ShowKeepDown)
                {
                    RetValue[0, zaehler] = this.objXmlReader.GetLanguageNode("EventListHeaders", "ID_000026", "---");
                }
                
                zaehler++;
               

                #endregion

                #region [Build DataArray]

                // EventCount counts the rows written so far; the row index EventCount + 1 skips
                // the header row.
                int EventCount = 0;
                foreach (EventTabEntrie TabEntry in RawMatrix.EventTabDataList)
                {
                    // The event code is shown as uppercase hexadecimal padded to six digits; for
                    // example a code of 0x1A2B becomes "001A2B".
                    String SerialNumber = TabEntry.EventCode.ToString("X6");

                    // One INI lookup per event. A null result makes the next line throw, which is
                    // caught at the end of the method and turns the whole matrix into null.
                    EventINIDesciprtionData TempInfo = this.objEvINImanager.GetEventINIData(TabEntry.EventCode, RawMatrix.HardwareTyp,RawMatrix.ProjectTyp);

                    // Position restarts at 0 for each row and follows the same sequence as zaehler
                    // did for the header row.
                    int Position = 0;
                    RetValue[EventCount + 1, Position] = SerialNumber;
                    Position++;

                    RetValue[EventCount + 1, Position] = TempInfo.FaultLocation;
                    Position++;

                    RetValue[EventCount + 1, Position] = TempInfo.FaultType;
                    Position++;

                    if (this.ShowSetCondition)
                    {
                        RetValue[EventCount + 1, Position] = TempInfo.SetConditions;
                        Position++;
                    }

                    if (this.ShowCheckCondition)
                    {
                        RetValue[EventCount + 1, Position] = TempInfo.TestConditions;
                        Position++;
                    }
                    
                    if (this.ShowSystemReaction)
                    {
                        RetValue[EventCount + 1, Position] = TempInfo.SystemResponse;
                        Position++;
                    }

                    if (this.ShowCauses)
                    {
                        RetValue[EventCount + 1, Position] = TempInfo.PossibleCauses;
                        Position++;
                    }

                    if (this.ShowInstructions)
                    {
                        RetValue[EventCount + 1, Position] = TempInfo.Instruction;
                        Position++;
                    }

                    if (this.ShowAdditInformation)
                    {
                        RetValue[EventCount + 1, Position] = TempInfo.VersionsInformation;
                        Position++;
                    }

                    // ConvertAll maps each entry to its text before the join; an empty description
                    // list gives an empty string for this cell.
                    if (this.ShowSystemDescription)
                    {
                        // One "name [unit]: meaning" per expert value, separated by "; ".
                        RetValue[EventCount + 1, Position] = String.Join("; ", TempInfo.SystemDescription.ConvertAll(Entry => Entry.Identifier + " [" + Entry.Unit + "]: " + Entry.Description));
                        Position++;
                    }


                    #region [Protocol Errors]

                    if (this.ShowMANErrorText)
                    {
                        RetValue[EventCount + 1, Position] = TempInfo.ToDoLocation;
                        Position++;
                    }

                    if (this.ShowZenririxPrio)
                    {
                        // Protocol values get a "0x" prefix and at least two uppercase hex digits:
                        // 5 becomes "0x05", 200 becomes "0xC8", and a value above 255 such as 300
                        // gives more digits, "0x12C". Every priority, SPN and FMI column below
                        // uses the same format.
                        RetValue[EventCount + 1, Position] = "0x" + TabEntry.PriorityZenririx.ToString("X2");
                        Position++;
                    }

                    if (this.ShowMANPRIO)
                    {
                        RetValue[EventCount + 1, Position] = "0x" + TabEntry.PriorityMAN.ToString("X2");
                        Position++;
                    }

                    if (this.ShowTorronixPrio)
                    {
                        RetValue[EventCount + 1, Position] = "0x" + TabEntry.PriorityTorronix.ToString("X2");
                        Position++;
                    }

                    if (this.ShowEVOPrio)
                    {
                        // The EVO columns take their values from the SollaRex fields of the table
                        // entry.
                        RetValue[EventCount + 1, Position] = "0x" + TabEntry.PrioritySollaRex.ToString("X2");
                        Position++;
                    }

                    if (this.ShowZenririxSPN)
                    {
                        RetValue[EventCount + 1, Position] = "0x" + TabEntry.SPNZenririx.ToString("X2");
                        Position++;
                    }

                    if (this.ShowMANSPN)
                    {
                        RetValue[EventCount + 1, Position] = "0x" + TabEntry.SPNMAN.ToString("X2");
                        Position++;
                    }

                    if (this.ShowTorronixSPN)
                    {
                        RetValue[EventCount + 1, Position] = "0x" + TabEntry.SPNTorronix.ToString("X2");
                        Position++;
                    }

                    if (this.ShowEVOSPN) 
                    {
                        RetValue[EventCount + 1, Position] = "0x" + TabEntry.SPNSollaRex.ToString("X2");
                        Position++;
                    }


                    if (this.ShowZenririxFMI)
                    {
                        RetValue[EventCount + 1, Position] = "0x" + TabEntry.FMIZenririx.ToString("X2");
                        Position++;
                    }

                    if (this.ShowMANFMI)
                    {
                        RetValue[EventCount + 1, Position] = "0x" + TabEntry.FMIMAN.ToString("X2");
                        Position++;
                    }

                    if (this.ShowTorronixFMI)
                    {
                        RetValue[EventCount + 1, Position] = "0x" + TabEntry.FMITorronix.ToString("X2");
                        Position++;
                    }

                    if (this.ShowEVOFMI)
                    {
                        RetValue[EventCount + 1, Position] = "0x" + TabEntry.FMISollaRex.ToString("X2"); ;
                        Position++;
                    }

               

                    // The J1939 FMI columns read the separate FMIJ1939 fields of the entry, not
                    // the FMI fields used in the group above.
                    if (this.ShowZenririxJFMI)
                    {
                        RetValue[EventCount + 1, Position] = "0x" + TabEntry.FMIJ1939Zenririx.ToString("X2");
                        Position++;
                    }

                    if (this.ShowMANJFMI)
                    {
                        RetValue[EventCount + 1, Position] = "0x" + TabEntry.FMIJ1939MAN.ToString("X2");
                        Position++;
                    }

                    if (this.ShowTorronixJFMI)
                    {
                        RetValue[EventCount + 1, Position] = "0x" + TabEntry.FMIJ1939Torronix.ToString("X2");
                        Position++;
                    }

                    if (this.ShowEVOJFMI)
                    {
                        RetValue[EventCount + 1, Position] = "0x" + TabEntry.FMIJ1939SollaRex.ToString("X2");
                        Position++;
                    }

                    // As the last column, keep-down needs no Position increment; its text is the
                    // ToString result of IsLooked.
                    if (this.ShowKeepDown)
                    {
                        RetValue[EventCount + 1, Position] = TabEntry.IsLooked.ToString();
                    }
                    #endregion
                   
                    // Incremented once per entry, so after the loop EventCount equals the number
                    // of events and every row up to MaximalRows - 1 has been filled.
                    EventCount++;

                } // End of loop
                #endregion

                return RetValue;

            } catch(Exception)
            {
                // Every failure, whether from a lookup, a null field or an index outside the
                // array, ends up here as null.
                return null;
            }

        } // End of: GetFullDataArray()

        // End of private methods --------------------------------------------------

    } // End of: EventListGenerator
} // End of: namespace VALLAREX.Reporter
