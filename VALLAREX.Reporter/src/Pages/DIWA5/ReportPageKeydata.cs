/*
 * Builds one HTML report page listing key figures computed from a DIWA5 ECU file and writes it to
 * a fixed file name under the report folder. CreatePage first produces the shared page header. It
 * then calls CreateKeyDataContent, which asks a KeyFigureManager for the key figures and fills the
 * strHTMLCodeContent field that WriteHTMLPage receives. The content is a two-sided key data table
 * for the E300 figures and a table of header parameters shown as raw and formatted values. For
 * users at level USER_REPLISTER with valid E200 figures, a notice and a matching E200 table
 * follow. The three table builders share and reconfigure the layout template fields bc,
 * FormatValueBright and FormatEmptyValue, so their call order matters, and any missing data or
 * failure turns the content into a localized message with an attention image.
 */
using System;
using System.IO;

using VALLAREX.BasisApplicationLayer;
using VALLAREX.BasisApplicationLayer.IO.HTML;
using VALLAREX.BasisApplicationLayer.Security;

using VALLAREX.DiagnosticLayer.RuntimeData;
using VALLAREX.DiagnosticLayer.ECUFile;

namespace VALLAREX.Reporter.Pages.DIWA5
{
    /// <summary>
    /// Class to create the DIWA key data page.
    /// </summary>
    public class ReportPageKeydata : ReportPage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ReportPageKeydata"/> class.
        /// </summary>
        /// <param name="path">The path.</param>
        public ReportPageKeydata(String path)
        {
            // The report folder passed in is kept so the page file name can be built from it on
            // the next line. The file name itself comes from the FilenamePageKeyData resource, so
            // every instance created with the same folder writes to the same file and a second
            // CreatePage call replaces the page written by the first.
            this.strPathHTMLReport  = path;
            // Path.Combine joins folder and resource name with the platform separator. If the
            // resource value were a rooted path, Path.Combine would return it unchanged and the
            // folder would be ignored, so the resource must hold a bare file name for the page to
            // land inside the report folder.
            this.strFilenamePage    = Path.Combine(
                    this.strPathHTMLReport,
                    ResourceReportFilenames.FilenamePageKeyData
            );
        }

        /// <summary>
        /// Creates this page.
        /// </summary>
        /// <returns></returns>
        public ReportingResult CreatePage(KWP_DIWA5_ECUFile dataObject)
        {
            // Header generation, content building and the file write all run inside this block, so
            // any exception they let through becomes a PageIOError result instead of reaching the
            // caller. CreateKeyDataContent catches its own exceptions and puts a message into the
            // content, so a broken data source still leads to a written page rather than to this
            // catch.
            try
            {
                // -------------------------------------------------------------
                // Create the common header
                // -------------------------------------------------------------
                this.objPageHeaderGen = new ReportPageHeaderGenerator(
                        ReportContentPages.KEYDATA, 
                        dataObject
                );
                // The header HTML is kept in the strHTMLCodeHeader field. The generator is created
                // for the KEYDATA page from the same ECU file object that feeds the content
                // tables, so header and tables describe the same data set.
                this.strHTMLCodeHeader = this.objPageHeaderGen.GetHeaderHTMLTab();

                // -------------------------------------------------------------
                // Create the source content
                // -------------------------------------------------------------
                this.CreateKeyDataContent(dataObject);

                // -------------------------------------------------------------
                // Write he complete HTML page
                // -------------------------------------------------------------
                this.WriteHTMLPage(
                        this.strFilenamePage,
                        this.strHTMLCodeContent,
                        "",
                        this.JSEndCodeForHeader
                );
            }
            catch (Exception ex)
            {
                // Only the exception message is kept, and the state is PageIOError whatever step
                // failed, so an exception from header generation is reported in the same way as a
                // failed file write. ResultIsValid is false only on this path.
                return new ReportingResult() { PageState = ReportPageState.PageIOError, Message = ex.Message.ToString(), ResultIsValid = false };
            }

            // Success sets only ResultIsValid, and PageState and Message keep whatever defaults
            // ReportingResult gives them. A page that shows a "data is not available" message
            // instead of tables still counts as valid here, because CreateKeyDataContent reports
            // those cases through the page content, not through an exception.
            return new ReportingResult() { ResultIsValid = true };
        }

        /// <summary>
        /// Creates the key data content.
        /// </summary>
        private void CreateKeyDataContent(KWP_DIWA5_ECUFile dataObject)
        {
            // The catch at the end replaces the whole content with message ID_000001. An exception
            // at any point therefore discards everything built so far, including the E300 and
            // header tables already stored in strHTMLCodeContent when the E200 branch fails.
            try
            {
                // Both checks gate the whole page: the file's runtime data must be flagged valid,
                // and so must its first data field. The && short-circuits, so DataFields[0] is
                // read only when the runtime data is valid. If reading DataFields[0] throws,
                // control goes to the catch and the page shows ID_000001 rather than ID_000002.
                if (dataObject.RuntimeData.DataIsValid && dataObject.RuntimeData.DataFields[0].DataIsValid)
                {
                    // ---------------------------------------------------------
                    // Create the resource manager
                    // ---------------------------------------------------------
                    KeyFigureManager objKeyFigManager = new KeyFigureManager();

                    // The key figures are computed from the whole ECU file object, not only from
                    // the first data field checked above. The manager is created for this one
                    // call. Its result carries an overall validity flag and separate E300 and E200
                    // sections with flags of their own, and each is checked before its section is
                    // used.
                    DIWAKeyFigues objKeyData = objKeyFigManager.GetDIWAKeyFigures(dataObject);

                    // The E300 section decides whether any table is drawn at all. Valid E200
                    // figures alone are not enough, because the E200 branch sits inside this one.
                    // When either flag here is false, the page shows message ID_000002 instead of
                    // tables.
                    if (objKeyData.DataIsValid && objKeyData.E300keyData.DataIsValid)
                    {
                        // CreateKeyDataTab must run before CreateHeaderdataTab: it sets widths and
                        // prozent flags on the templates bc, FormatValueBright and
                        // FormatEmptyValue, and the header table uses those templates for its
                        // heading row without resetting them. Neither builder assigns to its ref
                        // parameter, so objKeyData is unchanged after these calls.
                        String strHTMLKeyDataTab    = this.CreateKeyDataTab(ref objKeyData);
                        String strHTMLHeaderDataTab = this.CreateHeaderdataTab(ref objKeyData);

                        // The two tables are joined with two line breaks. This assignment replaces
                        // any earlier content, so from here on the field holds only this page's
                        // output.
                        this.strHTMLCodeContent = strHTMLKeyDataTab + "<br><br>" + strHTMLHeaderDataTab;

                        // The E200 part is added only when both conditions hold: the E200 figures
                        // are flagged valid and the current user level equals USER_REPLISTER
                        // exactly. Every other user level sees just the E300 and header tables,
                        // even when valid E200 data is present.
                        if(objKeyData.E200keyData.DataIsValid && objSecurityManager.AllSecurity.UserLevel == UserLevel.USER_REPLISTER)
                        {
                            // The notice text comes from the language file under RioKeydata and
                            // ID_000400 and is rendered with the attention image, so the E200
                            // table is always preceded by this notice on the page.
                            String strMessageE200 = HTMLWriter.CreateMessage(
                                    objXmlReader.GetLanguageNode("RioKeydata", "ID_000400", "?_E200 runtime data based key data!", "|", "<br>"),
                                    ResourceReportFilenames.FilenameImageAttention,
                                    HtmlStyle.NO_CLASS
                            ).ToString();

                            // This table reads only the E200keyData section of the same key
                            // figures object. It is built after the notice, and an exception here
                            // lands in the catch below and replaces the E300 content as well.
                            String strHTMLKeyDataTabE200 = this.CreateKeyDataTabE200(ref objKeyData);

                            // Final order on the page: E300 key data, header parameters, E200
                            // notice, E200 key data, with two line breaks between each pair.
                            this.strHTMLCodeContent = this.strHTMLCodeContent + "<br><br>" + strMessageE200 + "<br><br>" + strHTMLKeyDataTabE200;
                        }
                    }
                    else
                    {
                         // Reached when the key figures or their E300 section are flagged invalid.
                         // The same ID_000002 text is used as for invalid runtime data below, so
                         // the page does not tell these two cases apart.
                         this.strHTMLCodeContent = HTMLWriter.CreateMessage(
                                objXmlReader.GetLanguageNode("RIO", "ID_000002", "?_Data is not available!", "|", "<br>"),
                                ResourceReportFilenames.FilenameImageAttention,
                                HtmlStyle.NO_CLASS
                        ).ToString();
                    }
                }
                else
                {
                    // Reached when the runtime data or its first data field is flagged invalid.
                    // The key figures are then never computed.
                    this.strHTMLCodeContent = HTMLWriter.CreateMessage(
                           objXmlReader.GetLanguageNode("RIO", "ID_000002", "?_Data is not available!", "|", "<br>"),
                           ResourceReportFilenames.FilenameImageAttention,
                           HtmlStyle.NO_CLASS
                    ).ToString();
                }
            }
            catch
            {
                // Any exception from the branches above ends here and yields message ID_000001
                // instead of ID_000002. The exception itself is not kept, so CreatePage still
                // writes the page and reports success. If building this message throws as well,
                // that exception reaches the catch in CreatePage and is reported as PageIOError.
                this.strHTMLCodeContent = HTMLWriter.CreateMessage(
                       objXmlReader.GetLanguageNode("RIO", "ID_000001", "?_Data is not available!", "|", "<br>"),
                       ResourceReportFilenames.FilenameImageAttention,
                       HtmlStyle.NO_CLASS
                ).ToString();
            }
        }

        /// <summary>
        /// Creates the key data tab.
        /// </summary>
        /// <returns>The key data tab.</returns>
        private String CreateKeyDataTab(ref DIWAKeyFigues MyKeyData)
        {
            // The table is a grid of 22 rows and 8 columns: row 0 holds the column headings and
            // rows 1 to 21 the figures. Columns 0 and 4 are narrow spacers. Columns 1 to 3 and 5
            // to 7 each form a label, value and unit group, so two figures share a row. Cells that
            // never get a value keep the array element's default.
            HtmlTabField[,] Result = new HtmlTabField[22, 8];
            // iHEIGHT is used only as a width: every unit column cell in columns 3 and 7 gets it,
            // and so do the two unit headings in row 0.
            int iHEIGHT = 100;

            // -----------------------------------------------------------------
            // Layout zuweisung
            // -----------------------------------------------------------------
            bc.classe    = HtmlStyle.FONT_ARIAL_NAVI_10;
            // These widths are set on the shared templates and stay there after this method
            // returns. With the next lines, bc gets 450 with prozent false, FormatValueBright gets
            // 250 with prozent false, and FormatEmptyValue gets 5 with prozent true.
            // CreateHeaderdataTab's heading row takes whatever these templates then hold.
            bc.width     = 450;
            bc.prozent   = false;

            // The value template's width is what the value cells in columns 2 and 6 are drawn
            // with. The unit cells built from the same template then have their width set to
            // iHEIGHT.
            FormatValueBright.width = 250;
            FormatValueBright.prozent = false;

            // FormatEmptyValue is the spacer format for columns 0 and 4 in every row of this
            // table, the heading row included.
            FormatEmptyValue.width  = 5;
            FormatEmptyValue.prozent = true;

            // Heading row: both halves use FormatVLegendBright for label, value and unit headings.
            // The unit headings get iHEIGHT as their width so they match the unit columns below.
            Result[0, 0].format = FormatEmptyValue;
            Result[0, 1].format = FormatVLegendBright;
            Result[0, 2].format = FormatVLegendBright;
            Result[0, 3].format = FormatVLegendBright;
            Result[0, 3].format.width = iHEIGHT;
            Result[0, 4].format = FormatEmptyValue;
            Result[0, 5].format = FormatVLegendBright;
            Result[0, 6].format = FormatVLegendBright;
            Result[0, 7].format = FormatVLegendBright;
            Result[0, 7].format.width = iHEIGHT;


            // Column headings ID_000301 to ID_000303 are read once for the left half. Every label
            // lookup in this table passes "???" as its third argument.
            Result[0, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000301", "???");
            Result[0, 2].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000302", "???");
            Result[0, 3].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000303", "???");
            // The right-half headings are copied from the left-half cells instead of being read
            // again, so both halves always show the same three titles.
            Result[0, 5].value = Result[0, 1].value;
            Result[0, 6].value = Result[0, 2].value;
            Result[0, 7].value = Result[0, 3].value;

            // Each figure row follows one pattern: a label from the language file, then the
            // figure's FormatedValue and FormatedUnit in the value and unit columns. Raw values
            // never appear in the key data tables; only the header table shows them.
            Result[1, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000001", "???");
            Result[1, 2].value = MyKeyData.E300keyData.TotalTime.FormatedValue;
            Result[1, 3].value = MyKeyData.E300keyData.TotalTime.FormatedUnit;

            Result[1, 0].format = FormatEmptyValue;
            Result[1, 1].format = bc;
            Result[1, 2].format = FormatValueBright;
            // Value cells are right-aligned so the numbers line up in a column. The unit cell
            // beside each value cell is not given an alignment of its own.
            Result[1, 2].format.align = Alignment.RIGHT;
            Result[1, 3].format = FormatValueBright;
            Result[1, 3].format.width = iHEIGHT;
            Result[1, 4].format = FormatEmptyValue;

            // Rows 2, 8, 12, 17 and 20 get formats on the left side but no values. They act as
            // blank separators between the groups: total time, total mileage, mileage per gear,
            // counts per km, ratios, average speeds and oil temperature.
            Result[2, 0].format = FormatEmptyValue;
            Result[2, 1].format = bc;
            Result[2, 2].format = FormatValueBright;
            Result[2, 3].format = FormatValueBright;
            Result[2, 3].format.width = iHEIGHT;
            Result[2, 4].format = FormatEmptyValue;

            Result[3, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000002", "???");
            Result[3, 2].value = MyKeyData.E300keyData.TotalMileage.FormatedValue;
            Result[3, 3].value = MyKeyData.E300keyData.TotalMileage.FormatedUnit;

            Result[3, 0].format = FormatEmptyValue;
            Result[3, 1].format = bc;
            Result[3, 2].format = FormatValueBright;
            Result[3, 2].format.align = Alignment.RIGHT;
            Result[3, 3].format = FormatValueBright;
            Result[3, 3].format.width = iHEIGHT;
            Result[3, 4].format = FormatEmptyValue;

            // Rows 4 to 7 show the mileage in gears 1 to 4 under labels ID_000003 to ID_000006, in
            // that order. The row index fixes each figure's place on the page, so moving a figure
            // means changing both its value lines and its format lines.
            Result[4, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000003", "???");
            Result[4, 2].value = MyKeyData.E300keyData.Mileage1Gear.FormatedValue;
            Result[4, 3].value = MyKeyData.E300keyData.Mileage1Gear.FormatedUnit;

            Result[4, 0].format = FormatEmptyValue;
            Result[4, 1].format = bc;
            Result[4, 2].format = FormatValueBright;
            Result[4, 2].format.align = Alignment.RIGHT;
            Result[4, 3].format = FormatValueBright;
            Result[4, 3].format.width = iHEIGHT;
            Result[4, 4].format = FormatEmptyValue;

            Result[5, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000004", "???");
            Result[5, 2].value = MyKeyData.E300keyData.Mileage2Gear.FormatedValue;
            Result[5, 3].value = MyKeyData.E300keyData.Mileage2Gear.FormatedUnit;

            Result[5, 0].format = FormatEmptyValue;
            Result[5, 1].format = bc;
            Result[5, 2].format = FormatValueBright;
            Result[5, 2].format.align = Alignment.RIGHT;
            Result[5, 3].format = FormatValueBright;
            Result[5, 3].format.width = iHEIGHT;
            Result[5, 4].format = FormatEmptyValue;

            Result[6, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000005", "???");
            Result[6, 2].value = MyKeyData.E300keyData.Mileage3Gear.FormatedValue;
            Result[6, 3].value = MyKeyData.E300keyData.Mileage3Gear.FormatedUnit;

            Result[6, 0].format = FormatEmptyValue;
            Result[6, 1].format = bc;
            Result[6, 2].format = FormatValueBright;
            Result[6, 2].format.align = Alignment.RIGHT;
            Result[6, 3].format = FormatValueBright;
            Result[6, 3].format.width = iHEIGHT;
            Result[6, 4].format = FormatEmptyValue;

            Result[7, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000006", "???");
            Result[7, 2].value = MyKeyData.E300keyData.Mileage4Gear.FormatedValue;
            Result[7, 3].value = MyKeyData.E300keyData.Mileage4Gear.FormatedUnit;

            Result[7, 0].format = FormatEmptyValue;
            Result[7, 1].format = bc;
            Result[7, 2].format = FormatValueBright;
            Result[7, 2].format.align = Alignment.RIGHT;
            Result[7, 3].format = FormatValueBright;
            Result[7, 3].format.width = iHEIGHT;
            Result[7, 4].format = FormatEmptyValue;

            Result[8, 0].format = FormatEmptyValue;
            Result[8, 1].format = bc;
            Result[8, 2].format = FormatValueBright;
            Result[8, 2].format.align = Alignment.RIGHT;
            Result[8, 3].format = FormatValueBright;
            Result[8, 3].format.width = iHEIGHT;
            Result[8, 4].format = FormatEmptyValue;

            // Rows 9 to 11 show stops, brakings and shiftings per km under labels ID_000009 to
            // ID_000011. The E200 table uses other labels for the first two of these rows.
            Result[9, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000009", "???");
            Result[9, 2].value = MyKeyData.E300keyData.NumOfStopsPerKm.FormatedValue;
            Result[9, 3].value = MyKeyData.E300keyData.NumOfStopsPerKm.FormatedUnit;


            Result[9, 0].format = FormatEmptyValue;
            Result[9, 1].format = bc;
            Result[9, 2].format = FormatValueBright;
            Result[9, 2].format.align = Alignment.RIGHT;
            Result[9, 3].format = FormatValueBright;
            Result[9, 3].format.width = iHEIGHT;
            Result[9, 4].format = FormatEmptyValue;

            Result[10, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000010", "???");
            Result[10, 2].value = MyKeyData.E300keyData.NumOfBrakingsPerKm.FormatedValue;
            Result[10, 3].value = MyKeyData.E300keyData.NumOfBrakingsPerKm.FormatedUnit;

            Result[10, 0].format = FormatEmptyValue;
            Result[10, 1].format = bc;
            Result[10, 2].format = FormatValueBright;
            Result[10, 2].format.align = Alignment.RIGHT;
            Result[10, 3].format = FormatValueBright;
            Result[10, 3].format.width = iHEIGHT;
            Result[10, 4].format = FormatEmptyValue;

            Result[11, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000011", "???");
            Result[11, 2].value = MyKeyData.E300keyData.NumOfShiftingsPerKm.FormatedValue;
            Result[11, 3].value = MyKeyData.E300keyData.NumOfShiftingsPerKm.FormatedUnit;

            Result[11, 0].format = FormatEmptyValue;
            Result[11, 1].format = bc;
            Result[11, 2].format = FormatValueBright;
            Result[11, 2].format.align = Alignment.RIGHT;
            Result[11, 3].format = FormatValueBright;
            Result[11, 3].format.width = iHEIGHT;
            Result[11, 4].format = FormatEmptyValue;

            Result[12, 0].format = FormatEmptyValue;
            Result[12, 1].format = bc;
            Result[12, 2].format = FormatValueBright;
            Result[12, 2].format.align = Alignment.RIGHT;
            Result[12, 3].format = FormatValueBright;
            Result[12, 3].format.width = iHEIGHT;
            Result[12, 4].format = FormatEmptyValue;

            // Rows 13 to 16 hold four ratios: drive to standstill time, and load, brake and cruise
            // time each against drive time. In the E200 table only the first of these is read from
            // data; the other three show n.a.
            Result[13, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000012", "???");
            Result[13, 2].value = MyKeyData.E300keyData.RatioDriveToStandstillTime.FormatedValue;
            Result[13, 3].value = MyKeyData.E300keyData.RatioDriveToStandstillTime.FormatedUnit;

            Result[13, 0].format = FormatEmptyValue;
            Result[13, 1].format = bc;
            Result[13, 2].format = FormatValueBright;
            Result[13, 2].format.align = Alignment.RIGHT;
            Result[13, 3].format = FormatValueBright;
            Result[13, 3].format.width = iHEIGHT;
            Result[13, 4].format = FormatEmptyValue;

            Result[14, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000013", "???");
            Result[14, 2].value = MyKeyData.E300keyData.RatioLoadTimeToDriveTime.FormatedValue;
            Result[14, 3].value = MyKeyData.E300keyData.RatioLoadTimeToDriveTime.FormatedUnit;

            Result[14, 0].format = FormatEmptyValue;
            Result[14, 1].format = bc;
            Result[14, 2].format = FormatValueBright;
            Result[14, 2].format.align = Alignment.RIGHT;
            Result[14, 3].format = FormatValueBright;
            Result[14, 3].format.width = iHEIGHT;
            Result[14, 4].format = FormatEmptyValue;

            Result[15, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000014", "???");
            Result[15, 2].value = MyKeyData.E300keyData.RatioBrakeTimeToDriveTime.FormatedValue;
            Result[15, 3].value = MyKeyData.E300keyData.RatioBrakeTimeToDriveTime.FormatedUnit;

            Result[15, 0].format = FormatEmptyValue;
            Result[15, 1].format = bc;
            Result[15, 2].format = FormatValueBright;
            Result[15, 2].format.align = Alignment.RIGHT;
            Result[15, 3].format = FormatValueBright;
            Result[15, 3].format.width = iHEIGHT;
            Result[15, 4].format = FormatEmptyValue;

            Result[16, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000015", "???");
            Result[16, 2].value = MyKeyData.E300keyData.RatioCruiseTimeToDriveTime.FormatedValue;
            Result[16, 3].value = MyKeyData.E300keyData.RatioCruiseTimeToDriveTime.FormatedUnit;

            Result[16, 0].format = FormatEmptyValue;
            Result[16, 1].format = bc;
            Result[16, 2].format = FormatValueBright;
            Result[16, 2].format.align = Alignment.RIGHT;
            Result[16, 3].format = FormatValueBright;
            Result[16, 3].format.width = iHEIGHT;
            Result[16, 4].format = FormatEmptyValue;

            Result[17, 0].format = FormatEmptyValue;
            Result[17, 1].format = bc;
            Result[17, 2].format = FormatValueBright;
            Result[17, 2].format.align = Alignment.RIGHT;
            Result[17, 3].format = FormatValueBright;
            Result[17, 3].format.width = iHEIGHT;
            Result[17, 4].format = FormatEmptyValue;

            // Rows 18 and 19 show the average speed with and without stops, right below the
            // separator row 17.
            Result[18, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000016", "???");
            Result[18, 2].value = MyKeyData.E300keyData.AverageSpeedWithStops.FormatedValue;
            Result[18, 3].value = MyKeyData.E300keyData.AverageSpeedWithStops.FormatedUnit;

            Result[18, 0].format = FormatEmptyValue;
            Result[18, 1].format = bc;
            Result[18, 2].format = FormatValueBright;
            Result[18, 2].format.align = Alignment.RIGHT;
            Result[18, 3].format = FormatValueBright;
            Result[18, 3].format.width = iHEIGHT;
            Result[18, 4].format = FormatEmptyValue;

            Result[19, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000017", "???");
            Result[19, 2].value = MyKeyData.E300keyData.AverageSpeedWithoutStops.FormatedValue;
            Result[19, 3].value = MyKeyData.E300keyData.AverageSpeedWithoutStops.FormatedUnit;

            Result[19, 0].format = FormatEmptyValue;
            Result[19, 1].format = bc;
            Result[19, 2].format = FormatValueBright;
            Result[19, 2].format.align = Alignment.RIGHT;
            Result[19, 3].format = FormatValueBright;
            Result[19, 3].format.width = iHEIGHT;
            Result[19, 4].format = FormatEmptyValue;

            Result[20, 0].format = FormatEmptyValue;
            Result[20, 1].format = bc;
            Result[20, 2].format = FormatValueBright;
            Result[20, 2].format.align = Alignment.RIGHT;
            Result[20, 3].format = FormatValueBright;
            Result[20, 3].format.width = iHEIGHT;
            Result[20, 4].format = FormatEmptyValue;

            // Row 21 is the last index the 22-row grid allows. Adding a figure below it means
            // enlarging the array at the top of this method; otherwise the assignment throws
            // IndexOutOfRangeException, which CreateKeyDataContent turns into message ID_000001.
            Result[21, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000018", "???");
            Result[21, 2].value = MyKeyData.E300keyData.AverageTemperatureTransOil.FormatedValue;
            Result[21, 3].value = MyKeyData.E300keyData.AverageTemperatureTransOil.FormatedUnit;

            Result[21, 0].format = FormatEmptyValue;
            Result[21, 1].format = bc;
            Result[21, 2].format = FormatValueBright;
            Result[21, 2].format.align = Alignment.RIGHT;
            Result[21, 3].format = FormatValueBright;
            Result[21, 3].format.width = iHEIGHT;
            Result[21, 4].format = FormatEmptyValue;

            // The right half starts here and is filled row by row after the whole left half is
            // done. Its rows reuse indices 1 to 21, and the spacer in column 4 between the halves
            // was already formatted by the left-half blocks.
            Result[1, 5].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000019", "???");
            Result[1, 6].value = MyKeyData.E300keyData.AverageTemperatureRetOil.FormatedValue;
            Result[1, 7].value = MyKeyData.E300keyData.AverageTemperatureRetOil.FormatedUnit;

            Result[1, 5].format = bc;
            Result[1, 6].format = FormatValueBright;
            Result[1, 6].format.align = Alignment.RIGHT;
            Result[1, 7].format = FormatValueBright;
            Result[1, 7].format.width = iHEIGHT;

            // Right-hand rows 2, 7, 9, 11, 16 and 20 get formats but no values. They separate the
            // groups in the right half the same way the blank rows do on the left.
            Result[2, 5].format = bc;
            Result[2, 6].format = FormatValueBright;
            Result[2, 6].format.align = Alignment.RIGHT;
            Result[2, 7].format = FormatValueBright;
            Result[2, 7].format.width = iHEIGHT;

            // Rows 3 to 6 list the total number of gear shifts, followed by the shifts between
            // gears 1 and 2, 2 and 3, and 3 and 4.
            Result[3, 5].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000020", "???");
            Result[3, 6].value = MyKeyData.E300keyData.NumOfGearShifts.FormatedValue;
            Result[3, 7].value = MyKeyData.E300keyData.NumOfGearShifts.FormatedUnit;

            Result[3, 5].format = bc;
            Result[3, 6].format = FormatValueBright;
            Result[3, 6].format.align = Alignment.RIGHT;
            Result[3, 7].format = FormatValueBright;
            Result[3, 7].format.width = iHEIGHT;

            Result[4, 5].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000021", "???");
            Result[4, 6].value = MyKeyData.E300keyData.NumOfGearShifts1_2.FormatedValue;
            Result[4, 7].value = MyKeyData.E300keyData.NumOfGearShifts1_2.FormatedUnit;


            Result[4, 5].format = bc;
            Result[4, 6].format = FormatValueBright;
            Result[4, 6].format.align = Alignment.RIGHT;
            Result[4, 7].format = FormatValueBright;
            Result[4, 7].format.width = iHEIGHT;

            Result[5, 5].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000022", "???");
            Result[5, 6].value = MyKeyData.E300keyData.NumOfGearShifts2_3.FormatedValue;
            Result[5, 7].value = MyKeyData.E300keyData.NumOfGearShifts2_3.FormatedUnit;


            Result[5, 5].format = bc;
            Result[5, 6].format = FormatValueBright;
            Result[5, 6].format.align = Alignment.RIGHT;
            Result[5, 7].format = FormatValueBright;
            Result[5, 7].format.width = iHEIGHT;

            Result[6, 5].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000023", "???");
            Result[6, 6].value = MyKeyData.E300keyData.NumOfGearShifts3_4.FormatedValue;
            Result[6, 7].value = MyKeyData.E300keyData.NumOfGearShifts3_4.FormatedUnit;


            Result[6, 5].format = bc;
            Result[6, 6].format = FormatValueBright;
            Result[6, 6].format.align = Alignment.RIGHT;
            Result[6, 7].format = FormatValueBright;
            Result[6, 7].format.width = iHEIGHT;

            Result[7, 5].format = bc;
            Result[7, 6].format = FormatValueBright;
            Result[7, 6].format.align = Alignment.RIGHT;
            Result[7, 7].format = FormatValueBright;
            Result[7, 7].format.width = iHEIGHT;

            // Row 8 shows gear shifts per hour, set apart from the shift counts above by blank row
            // 7 and from the retarder braking share in row 10 by blank row 9.
            Result[8, 5].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000026", "???");
            Result[8, 6].value = MyKeyData.E300keyData.NumOfGearShiftsPerHour.FormatedValue;
            Result[8, 7].value = MyKeyData.E300keyData.NumOfGearShiftsPerHour.FormatedUnit;


            Result[8, 5].format = bc;
            Result[8, 6].format = FormatValueBright;
            Result[8, 6].format.align = Alignment.RIGHT;
            Result[8, 7].format = FormatValueBright;
            Result[8, 7].format.width = iHEIGHT;

            Result[9, 5].format = bc;
            Result[9, 6].format = FormatValueBright;
            Result[9, 6].format.align = Alignment.RIGHT;
            Result[9, 7].format = FormatValueBright;
            Result[9, 7].format.width = iHEIGHT;

            Result[10, 5].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000027", "???");
            Result[10, 6].value = MyKeyData.E300keyData.PartOfRetarderBraking.FormatedValue;
            Result[10, 7].value = MyKeyData.E300keyData.PartOfRetarderBraking.FormatedUnit;

            Result[10, 5].format = bc;
            Result[10, 6].format = FormatValueBright;
            Result[10, 6].format.align = Alignment.RIGHT;
            Result[10, 7].format = FormatValueBright;
            Result[10, 7].format.width = iHEIGHT;

            Result[11, 5].format = bc;
            Result[11, 6].format = FormatValueBright;
            Result[11, 6].format.align = Alignment.RIGHT;
            Result[11, 7].format = FormatValueBright;
            Result[11, 7].format.width = iHEIGHT;

            // Rows 12 to 15 show each gear's part of the drive time for gears 1 to 4, with labels
            // ID_000028 to ID_000031.
            Result[12, 5].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000028", "???");
            Result[12, 6].value = MyKeyData.E300keyData.PartOfDriveTime1Gear.FormatedValue;
            Result[12, 7].value = MyKeyData.E300keyData.PartOfDriveTime1Gear.FormatedUnit;

            Result[12, 5].format = bc;
            Result[12, 6].format = FormatValueBright;
            Result[12, 6].format.align = Alignment.RIGHT;
            Result[12, 7].format = FormatValueBright;
            Result[12, 7].format.width = iHEIGHT;

            Result[13, 5].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000029", "???");
            Result[13, 6].value = MyKeyData.E300keyData.PartOfDriveTime2Gear.FormatedValue;
            Result[13, 7].value = MyKeyData.E300keyData.PartOfDriveTime2Gear.FormatedUnit;

            Result[13, 5].format = bc;
            Result[13, 6].format = FormatValueBright;
            Result[13, 6].format.align = Alignment.RIGHT;
            Result[13, 7].format = FormatValueBright;
            Result[13, 7].format.width = iHEIGHT;

            Result[14, 5].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000030", "???");
            Result[14, 6].value = MyKeyData.E300keyData.PartOfDriveTime3Gear.FormatedValue;
            Result[14, 7].value = MyKeyData.E300keyData.PartOfDriveTime3Gear.FormatedUnit;

            Result[14, 5].format = bc;
            Result[14, 6].format = FormatValueBright;
            Result[14, 6].format.align = Alignment.RIGHT;
            Result[14, 7].format = FormatValueBright;
            Result[14, 7].format.width = iHEIGHT;

            Result[15, 5].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000031", "???");
            Result[15, 6].value = MyKeyData.E300keyData.PartOfDriveTime4Gear.FormatedValue;
            Result[15, 7].value = MyKeyData.E300keyData.PartOfDriveTime4Gear.FormatedUnit;

            Result[15, 5].format = bc;
            Result[15, 6].format = FormatValueBright;
            Result[15, 6].format.align = Alignment.RIGHT;
            Result[15, 7].format = FormatValueBright;
            Result[15, 7].format.width = iHEIGHT;

            Result[16, 5].format = bc;
            Result[16, 6].format = FormatValueBright;
            Result[16, 6].format.align = Alignment.RIGHT;
            Result[16, 7].format = FormatValueBright;
            Result[16, 7].format.width = iHEIGHT;

            // Rows 17 to 19 hold the average speed with forward engaged, the total fuel
            // consumption and the oil aging index. Row 21 holds the blocked brake point, after
            // separator row 20.
            Result[17, 5].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000034", "???");
            Result[17, 6].value = MyKeyData.E300keyData.AverageSpeedForwardEngaged.FormatedValue;
            Result[17, 7].value = MyKeyData.E300keyData.AverageSpeedForwardEngaged.FormatedUnit;

            Result[17, 5].format = bc;
            Result[17, 6].format = FormatValueBright;
            Result[17, 6].format.align = Alignment.RIGHT;
            Result[17, 7].format = FormatValueBright;
            Result[17, 7].format.width = iHEIGHT;

            Result[18, 5].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000035", "???");
            Result[18, 6].value = MyKeyData.E300keyData.TotalFuelConsumption.FormatedValue;
            Result[18, 7].value = MyKeyData.E300keyData.TotalFuelConsumption.FormatedUnit;

            Result[18, 5].format = bc;
            Result[18, 6].format = FormatValueBright;
            Result[18, 6].format.align = Alignment.RIGHT;
            Result[18, 7].format = FormatValueBright;
            Result[18, 7].format.width = iHEIGHT;

            Result[19, 5].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000036", "???");
            Result[19, 6].value = MyKeyData.E300keyData.RetOilAgingIndex.FormatedValue;
            Result[19, 7].value = MyKeyData.E300keyData.RetOilAgingIndex.FormatedUnit;

            Result[19, 5].format = bc;
            Result[19, 6].format = FormatValueBright;
            Result[19, 6].format.align = Alignment.RIGHT;
            Result[19, 7].format = FormatValueBright;
            Result[19, 7].format.width = iHEIGHT;

            Result[20, 5].format = bc;
            Result[20, 6].format = FormatValueBright;
            Result[20, 6].format.align = Alignment.RIGHT;
            Result[20, 7].format = FormatValueBright;
            Result[20, 7].format.width = iHEIGHT;

            Result[21, 5].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000037", "???");
            Result[21, 6].value = MyKeyData.E300keyData.BlockedBrakePoint.FormatedValue;
            Result[21, 7].value = MyKeyData.E300keyData.BlockedBrakePoint.FormatedUnit;

            Result[21, 5].format = bc;
            Result[21, 6].format = FormatValueBright;
            Result[21, 6].format.align = Alignment.RIGHT;
            Result[21, 7].format = FormatValueBright;
            Result[21, 7].format.width = iHEIGHT;

            // The grid is handed to HTMLWriter.Table with the same arguments used for the other
            // two tables, and the produced HTML is returned as a string to be joined into the page
            // content.
            return HTMLWriter.Table(Result, 0, 0, 100, true).ToString();
        }

        /// <summary>
        /// Creates the header data tab.
        /// </summary>
        /// <returns>The header data tab.</returns>
        private String CreateHeaderdataTab(ref DIWAKeyFigues MyKeyData)
        {
            FilenameManagement objFileManager = new FilenameManagement();

            // A grid of 12 rows and 4 columns: a heading row, then one row for each of the 11
            // header parameters, holding a spacer cell, the label, the raw value and the formatted
            // value.
            HtmlTabField[,] Result = new HtmlTabField[12, 4];

            // -----------------------------------------------------------------
            // Layout zuweisung
            // -----------------------------------------------------------------
            bc.classe = HtmlStyle.FONT_ARIAL_NAVI_10;

            // Only bc.classe is set above. The heading row uses FormatEmptyValue and
            // FormatVLegendBright without setting any width, so it relies on the template state
            // left by the key data table built just before.
            Result[0, 0].format = FormatEmptyValue;
            Result[0, 1].format = FormatVLegendBright;
            Result[0, 2].format = FormatVLegendBright;
            Result[0, 3].format = FormatVLegendBright;

            // Spacer cells get an explicit empty string in every row here, while the key data
            // tables leave their spacer values unset.
            Result[0, 0].value = "";
            Result[0, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000201", "???");
            Result[0, 2].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000202", "???");
            Result[0, 3].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000203", "???");

            Result[1, 0].value = "";
            Result[1, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000101", "???");
            // Each parameter appears twice: column 2 shows RawValue converted with ToString, and
            // column 3 shows FormatedValue, so the stored number can be read next to its displayed
            // form. If RawValue is null, ToString throws NullReferenceException and
            // CreateKeyDataContent replaces the content with its error message.
            Result[1, 2].value = MyKeyData.E300keyData.HeaderParameterVersionTyp.RawValue.ToString();
            Result[1, 3].value = MyKeyData.E300keyData.HeaderParameterVersionTyp.FormatedValue;

            Result[2, 0].value = "";
            Result[2, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000102", "???");
            Result[2, 2].value = MyKeyData.E300keyData.HeaderParameterStartAddress.RawValue.ToString();
            Result[2, 3].value = MyKeyData.E300keyData.HeaderParameterStartAddress.FormatedValue;

            Result[3, 0].value = "";
            Result[3, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000103", "???");
            Result[3, 2].value = MyKeyData.E300keyData.HeaderParameterAxisCorrectionValue.RawValue.ToString();
            Result[3, 3].value = MyKeyData.E300keyData.HeaderParameterAxisCorrectionValue.FormatedValue;

            Result[4, 0].value = "";
            Result[4, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000104", "???");
            Result[4, 2].value = MyKeyData.E300keyData.HeaderParameterDynamicTireRadius.RawValue.ToString();
            Result[4, 3].value = MyKeyData.E300keyData.HeaderParameterDynamicTireRadius.FormatedValue;

            Result[5, 0].value = "";
            Result[5, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000105", "???");
            Result[5, 2].value = MyKeyData.E300keyData.HeaderParameterCorrectionGearTransmissionRatio.RawValue.ToString();
            Result[5, 3].value = MyKeyData.E300keyData.HeaderParameterCorrectionGearTransmissionRatio.FormatedValue;

            Result[6, 0].value = "";
            Result[6, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000106", "???");
            Result[6, 2].value = MyKeyData.E300keyData.HeaderParameterTimeSlicesOfNoCumulation.RawValue.ToString();
            Result[6, 3].value = MyKeyData.E300keyData.HeaderParameterTimeSlicesOfNoCumulation.FormatedValue;

            Result[7, 0].value = "";
            Result[7, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000107", "???");
            Result[7, 2].value = MyKeyData.E300keyData.HeaderParameterReasonsForNoCumulation.RawValue.ToString();
            Result[7, 3].value = MyKeyData.E300keyData.HeaderParameterReasonsForNoCumulation.FormatedValue;

            Result[8, 0].value = "";
            Result[8, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000108", "???");
            Result[8, 2].value = MyKeyData.E300keyData.HeaderParameterTimeSlicesOfConsistence.RawValue.ToString();
            Result[8, 3].value = MyKeyData.E300keyData.HeaderParameterTimeSlicesOfConsistence.FormatedValue;

            Result[9, 0].value = "";
            Result[9, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000109", "???");
            Result[9, 2].value = MyKeyData.E300keyData.HeaderParameterReasonsForNoConsistence.RawValue.ToString();
            Result[9, 3].value = MyKeyData.E300keyData.HeaderParameterReasonsForNoConsistence.FormatedValue;

            Result[10, 0].value = "";
            Result[10, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000110", "???");
            Result[10, 2].value = MyKeyData.E300keyData.HeaderParameterNumOfOperationCycles.RawValue.ToString();
            Result[10, 3].value = MyKeyData.E300keyData.HeaderParameterNumOfOperationCycles.FormatedValue;

            Result[11, 0].value = "";
            Result[11, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000111", "???");
            Result[11, 2].value = MyKeyData.E300keyData.HeaderParameterNumOfOperationCyclesHidden.RawValue.ToString();
            Result[11, 3].value = MyKeyData.E300keyData.HeaderParameterNumOfOperationCyclesHidden.FormatedValue;

            // The loop covers data rows 1 to 11, with i from 0 to 10 offset by one, so the heading
            // row keeps the formats set above. Each width and prozent flag is set after its
            // template is assigned, so these rows' widths do not depend on template state: 5, 25
            // and 25 with prozent true for the spacer and the two value columns, and -1 for the
            // label column.
            for (int i = 0; i < 11; i++)
            {
                Result[i + 1, 0].format = FormatEmptyValue;
                Result[i + 1, 0].format.width = 5;
                Result[i + 1, 0].format.prozent = true;

                Result[i + 1, 1].format = bc;
                Result[i + 1, 1].format.width = -1;
                Result[i + 1, 1].format.prozent = true;

                Result[i + 1, 2].format = FormatValueBright;
                Result[i + 1, 2].format.width = 25;
                Result[i + 1, 2].format.prozent = true;

                Result[i + 1, 3].format = FormatValueBright;
                Result[i + 1, 3].format.width = 25;
                Result[i + 1, 3].format.prozent = true;
            }
            
            return HTMLWriter.Table(Result, 0, 0, 100, true).ToString();
        }

        /// <summary>
        /// Creates the key data tab for E200.
        /// </summary>
        /// <param name="MyKeyData">My key data.</param>
        /// <returns></returns>
        private String CreateKeyDataTabE200(ref DIWAKeyFigues MyKeyData)
        {
            // Builds the E200 table on the same 22 by 8 grid and the same row positions as
            // CreateKeyDataTab, reading from E200keyData instead of E300keyData. Several positions
            // show the fixed text n.a. with an empty unit, and the lower right rows show two
            // header parameters and empty cells instead of the E300 figures.
            HtmlTabField[,] Result = new HtmlTabField[22, 8];
            int iHEIGHT = 100;

            // -----------------------------------------------------------------
            // Layout zuweisung
            // -----------------------------------------------------------------
            bc.classe    = HtmlStyle.FONT_ARIAL_NAVI_10;
            // The widths and prozent flags of the three templates are reset here exactly as in
            // CreateKeyDataTab, so this table does not pick up widths from the header table built
            // before it.
            bc.width     = 450;
            bc.prozent   = false;

            FormatValueBright.width = 250;
            FormatValueBright.prozent = false;
            FormatEmptyValue.width = 5;
            FormatEmptyValue.prozent = true;

            Result[0, 0].format = FormatEmptyValue;
            Result[0, 1].format = FormatVLegendBright;
            Result[0, 2].format = FormatVLegendBright;
            Result[0, 3].format = FormatVLegendBright;
            Result[0, 3].format.width = iHEIGHT;
            Result[0, 4].format = FormatEmptyValue;
            Result[0, 5].format = FormatVLegendBright;
            Result[0, 6].format = FormatVLegendBright;
            Result[0, 7].format = FormatVLegendBright;
            Result[0, 7].format.width = iHEIGHT;


            // The headings reuse IDs ID_000301 to ID_000303, so both key data tables carry the
            // same column titles.
            Result[0, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000301", "???");
            Result[0, 2].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000302", "???");
            Result[0, 3].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000303", "???");
            Result[0, 5].value = Result[0, 1].value;
            Result[0, 6].value = Result[0, 2].value;
            Result[0, 7].value = Result[0, 3].value;

            Result[1, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000001", "???");
            Result[1, 2].value = MyKeyData.E200keyData.TotalTime.FormatedValue;
            Result[1, 3].value = MyKeyData.E200keyData.TotalTime.FormatedUnit;

            Result[1, 0].format = FormatEmptyValue;
            Result[1, 1].format = bc;
            Result[1, 2].format = FormatValueBright;
            Result[1, 2].format.align = Alignment.RIGHT;
            Result[1, 3].format = FormatValueBright;
            Result[1, 3].format.width = iHEIGHT;
            Result[1, 4].format = FormatEmptyValue;

            Result[2, 0].format = FormatEmptyValue;
            Result[2, 1].format = bc;
            Result[2, 2].format = FormatValueBright;
            Result[2, 3].format = FormatValueBright;
            Result[2, 3].format.width = iHEIGHT;
            Result[2, 4].format = FormatEmptyValue;

            Result[3, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000002", "???");
            Result[3, 2].value = MyKeyData.E200keyData.TotalMileage.FormatedValue;
            Result[3, 3].value = MyKeyData.E200keyData.TotalMileage.FormatedUnit;

            Result[3, 0].format = FormatEmptyValue;
            Result[3, 1].format = bc;
            Result[3, 2].format = FormatValueBright;
            Result[3, 2].format.align = Alignment.RIGHT;
            Result[3, 3].format = FormatValueBright;
            Result[3, 3].format.width = iHEIGHT;
            Result[3, 4].format = FormatEmptyValue;

            Result[4, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000003", "???");
            Result[4, 2].value = MyKeyData.E200keyData.Mileage1Gear.FormatedValue;
            Result[4, 3].value = MyKeyData.E200keyData.Mileage1Gear.FormatedUnit;

            Result[4, 0].format = FormatEmptyValue;
            Result[4, 1].format = bc;
            Result[4, 2].format = FormatValueBright;
            Result[4, 2].format.align = Alignment.RIGHT;
            Result[4, 3].format = FormatValueBright;
            Result[4, 3].format.width = iHEIGHT;
            Result[4, 4].format = FormatEmptyValue;

            Result[5, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000004", "???");
            Result[5, 2].value = MyKeyData.E200keyData.Mileage2Gear.FormatedValue;
            Result[5, 3].value = MyKeyData.E200keyData.Mileage2Gear.FormatedUnit;

            Result[5, 0].format = FormatEmptyValue;
            Result[5, 1].format = bc;
            Result[5, 2].format = FormatValueBright;
            Result[5, 2].format.align = Alignment.RIGHT;
            Result[5, 3].format = FormatValueBright;
            Result[5, 3].format.width = iHEIGHT;
            Result[5, 4].format = FormatEmptyValue;

            Result[6, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000005", "???");
            Result[6, 2].value = MyKeyData.E200keyData.Mileage3Gear.FormatedValue;
            Result[6, 3].value = MyKeyData.E200keyData.Mileage3Gear.FormatedUnit;

            Result[6, 0].format = FormatEmptyValue;
            Result[6, 1].format = bc;
            Result[6, 2].format = FormatValueBright;
            Result[6, 2].format.align = Alignment.RIGHT;
            Result[6, 3].format = FormatValueBright;
            Result[6, 3].format.width = iHEIGHT;
            Result[6, 4].format = FormatEmptyValue;

            Result[7, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000006", "???");
            Result[7, 2].value = MyKeyData.E200keyData.Mileage4Gear.FormatedValue;
            Result[7, 3].value = MyKeyData.E200keyData.Mileage4Gear.FormatedUnit;

            Result[7, 0].format = FormatEmptyValue;
            Result[7, 1].format = bc;
            Result[7, 2].format = FormatValueBright;
            Result[7, 2].format.align = Alignment.RIGHT;
            Result[7, 3].format = FormatValueBright;
            Result[7, 3].format.width = iHEIGHT;
            Result[7, 4].format = FormatEmptyValue;

            // The left separator rows 2, 8, 12 and 20 have no right alignment on their value cells
            // here, unlike rows 8, 12 and 20 in the E300 table. No value is set in these cells.
            Result[8, 0].format = FormatEmptyValue;
            Result[8, 1].format = bc;
            Result[8, 2].format = FormatValueBright;
            Result[8, 3].format = FormatValueBright;
            Result[8, 3].format.width = iHEIGHT;
            Result[8, 4].format = FormatEmptyValue;

            // Rows 9 and 10 use labels ID_000039 and ID_000043 instead of the E300 table's
            // ID_000009 and ID_000010, while row 11 shares ID_000011 with it.
            Result[9, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000039", "???");
            Result[9, 2].value = MyKeyData.E200keyData.NumOfStopsPerKm.FormatedValue;
            Result[9, 3].value = MyKeyData.E200keyData.NumOfStopsPerKm.FormatedUnit;


            Result[9, 0].format = FormatEmptyValue;
            Result[9, 1].format = bc;
            Result[9, 2].format = FormatValueBright;
            Result[9, 2].format.align = Alignment.RIGHT;
            Result[9, 3].format = FormatValueBright;
            Result[9, 3].format.width = iHEIGHT;
            Result[9, 4].format = FormatEmptyValue;

            Result[10, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000043", "???");
            Result[10, 2].value = MyKeyData.E200keyData.NumOfBrakingsPerKm.FormatedValue;
            Result[10, 3].value = MyKeyData.E200keyData.NumOfBrakingsPerKm.FormatedUnit;

            Result[10, 0].format = FormatEmptyValue;
            Result[10, 1].format = bc;
            Result[10, 2].format = FormatValueBright;
            Result[10, 2].format.align = Alignment.RIGHT;
            Result[10, 3].format = FormatValueBright;
            Result[10, 3].format.width = iHEIGHT;
            Result[10, 4].format = FormatEmptyValue;

            Result[11, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000011", "???");
            Result[11, 2].value = MyKeyData.E200keyData.NumOfShiftingsPerKm.FormatedValue;
            Result[11, 3].value = MyKeyData.E200keyData.NumOfShiftingsPerKm.FormatedUnit;

            Result[11, 0].format = FormatEmptyValue;
            Result[11, 1].format = bc;
            Result[11, 2].format = FormatValueBright;
            Result[11, 2].format.align = Alignment.RIGHT;
            Result[11, 3].format = FormatValueBright;
            Result[11, 3].format.width = iHEIGHT;
            Result[11, 4].format = FormatEmptyValue;

            Result[12, 0].format = FormatEmptyValue;
            Result[12, 1].format = bc;
            Result[12, 2].format = FormatValueBright;
            Result[12, 3].format = FormatValueBright;
            Result[12, 3].format.width = iHEIGHT;
            Result[12, 4].format = FormatEmptyValue;

            Result[13, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000012", "???");
            Result[13, 2].value = MyKeyData.E200keyData.RatioDriveToStandstillTime.FormatedValue;
            Result[13, 3].value = MyKeyData.E200keyData.RatioDriveToStandstillTime.FormatedUnit;

            Result[13, 0].format = FormatEmptyValue;
            Result[13, 1].format = bc;
            Result[13, 2].format = FormatValueBright;
            Result[13, 2].format.align = Alignment.RIGHT;
            Result[13, 3].format = FormatValueBright;
            Result[13, 3].format.width = iHEIGHT;
            Result[13, 4].format = FormatEmptyValue;

            Result[14, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000013", "???");
            // Rows 14 to 16 on the left keep their usual labels, ID_000013 to ID_000015, but show
            // the fixed text n.a. with an empty unit instead of a value from E200keyData.
            Result[14, 2].value = "n.a.";
            Result[14, 3].value = "";

            Result[14, 0].format = FormatEmptyValue;
            Result[14, 1].format = bc;
            Result[14, 2].format = FormatValueBright;
            Result[14, 2].format.align = Alignment.RIGHT;
            Result[14, 3].format = FormatValueBright;
            Result[14, 3].format.width = iHEIGHT;
            Result[14, 4].format = FormatEmptyValue;

            Result[15, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000014", "???");
            Result[15, 2].value = "n.a.";
            Result[15, 3].value = "";

            Result[15, 0].format = FormatEmptyValue;
            Result[15, 1].format = bc;
            Result[15, 2].format = FormatValueBright;
            Result[15, 2].format.align = Alignment.RIGHT;
            Result[15, 3].format = FormatValueBright;
            Result[15, 3].format.width = iHEIGHT;
            Result[15, 4].format = FormatEmptyValue;

            Result[16, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000015", "???");
            Result[16, 2].value = "n.a.";
            Result[16, 3].value = "";

            Result[16, 0].format = FormatEmptyValue;
            Result[16, 1].format = bc;
            Result[16, 2].format = FormatValueBright;
            Result[16, 2].format.align = Alignment.RIGHT;
            Result[16, 3].format = FormatValueBright;
            Result[16, 3].format.width = iHEIGHT;
            Result[16, 4].format = FormatEmptyValue;

            Result[17, 0].format = FormatEmptyValue;
            Result[17, 1].format = bc;
            Result[17, 2].format = FormatValueBright;
            Result[17, 2].format.align = Alignment.RIGHT;
            Result[17, 3].format = FormatValueBright;
            Result[17, 3].format.width = iHEIGHT;
            Result[17, 4].format = FormatEmptyValue;

            Result[18, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000016", "???");
            Result[18, 2].value = MyKeyData.E200keyData.AverageSpeedWithStops.FormatedValue;
            Result[18, 3].value = MyKeyData.E200keyData.AverageSpeedWithStops.FormatedUnit;

            Result[18, 0].format = FormatEmptyValue;
            Result[18, 1].format = bc;
            Result[18, 2].format = FormatValueBright;
            Result[18, 2].format.align = Alignment.RIGHT;
            Result[18, 3].format = FormatValueBright;
            Result[18, 3].format.width = iHEIGHT;
            Result[18, 4].format = FormatEmptyValue;

            Result[19, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000017", "???");
            Result[19, 2].value = MyKeyData.E200keyData.AverageSpeedWithoutStops.FormatedValue;
            Result[19, 3].value = MyKeyData.E200keyData.AverageSpeedWithoutStops.FormatedUnit;

            Result[19, 0].format = FormatEmptyValue;
            Result[19, 1].format = bc;
            Result[19, 2].format = FormatValueBright;
            Result[19, 2].format.align = Alignment.RIGHT;
            Result[19, 3].format = FormatValueBright;
            Result[19, 3].format.width = iHEIGHT;
            Result[19, 4].format = FormatEmptyValue;

            Result[20, 0].format = FormatEmptyValue;
            Result[20, 1].format = bc;
            Result[20, 2].format = FormatValueBright;
            Result[20, 3].format = FormatValueBright;
            Result[20, 3].format.width = iHEIGHT;
            Result[20, 4].format = FormatEmptyValue;

            Result[21, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000018", "???");
            Result[21, 2].value = MyKeyData.E200keyData.AverageTemperatureTransOil.FormatedValue;
            Result[21, 3].value = MyKeyData.E200keyData.AverageTemperatureTransOil.FormatedUnit;

            Result[21, 0].format = FormatEmptyValue;
            Result[21, 1].format = bc;
            Result[21, 2].format = FormatValueBright;
            Result[21, 2].format.align = Alignment.RIGHT;
            Result[21, 3].format = FormatValueBright;
            Result[21, 3].format.width = iHEIGHT;
            Result[21, 4].format = FormatEmptyValue;

            // Right-hand rows 1 and 10 likewise show n.a. with an empty unit under their usual
            // labels, ID_000019 and ID_000027.
            Result[1, 5].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000019", "???");
            Result[1, 6].value = "n.a.";
            Result[1, 7].value = "";

            Result[1, 5].format = bc;
            Result[1, 6].format = FormatValueBright;
            Result[1, 6].format.align = Alignment.RIGHT;
            Result[1, 7].format = FormatValueBright;
            Result[1, 7].format.width = iHEIGHT;

            Result[2, 5].format = bc;
            Result[2, 6].format = FormatValueBright;
            Result[2, 6].format.align = Alignment.RIGHT;
            Result[2, 7].format = FormatValueBright;
            Result[2, 7].format.width = iHEIGHT;

            Result[3, 5].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000020", "???");
            Result[3, 6].value = MyKeyData.E200keyData.NumOfGearShifts.FormatedValue;
            Result[3, 7].value = MyKeyData.E200keyData.NumOfGearShifts.FormatedUnit;

            Result[3, 5].format = bc;
            Result[3, 6].format = FormatValueBright;
            Result[3, 6].format.align = Alignment.RIGHT;
            Result[3, 7].format = FormatValueBright;
            Result[3, 7].format.width = iHEIGHT;

            Result[4, 5].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000021", "???");
            Result[4, 6].value = MyKeyData.E200keyData.NumOfGearShifts1_2.FormatedValue;
            Result[4, 7].value = MyKeyData.E200keyData.NumOfGearShifts1_2.FormatedUnit;


            Result[4, 5].format = bc;
            Result[4, 6].format = FormatValueBright;
            Result[4, 6].format.align = Alignment.RIGHT;
            Result[4, 7].format = FormatValueBright;
            Result[4, 7].format.width = iHEIGHT;

            Result[5, 5].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000022", "???");
            Result[5, 6].value = MyKeyData.E200keyData.NumOfGearShifts2_3.FormatedValue;
            Result[5, 7].value = MyKeyData.E200keyData.NumOfGearShifts2_3.FormatedUnit;


            Result[5, 5].format = bc;
            Result[5, 6].format = FormatValueBright;
            Result[5, 6].format.align = Alignment.RIGHT;
            Result[5, 7].format = FormatValueBright;
            Result[5, 7].format.width = iHEIGHT;

            Result[6, 5].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000023", "???");
            Result[6, 6].value = MyKeyData.E200keyData.NumOfGearShifts3_4.FormatedValue;
            Result[6, 7].value = MyKeyData.E200keyData.NumOfGearShifts3_4.FormatedUnit;

            Result[6, 5].format = bc;
            Result[6, 6].format = FormatValueBright;
            Result[6, 6].format.align = Alignment.RIGHT;
            Result[6, 7].format = FormatValueBright;
            Result[6, 7].format.width = iHEIGHT;

            Result[7, 5].format = bc;
            Result[7, 6].format = FormatValueBright;
            Result[7, 6].format.align = Alignment.RIGHT;
            Result[7, 7].format = FormatValueBright;
            Result[7, 7].format.width = iHEIGHT;

            Result[8, 5].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000026", "???");
            Result[8, 6].value = MyKeyData.E200keyData.NumOfGearShiftsPerHour.FormatedValue;
            Result[8, 7].value = MyKeyData.E200keyData.NumOfGearShiftsPerHour.FormatedUnit;

            Result[8, 5].format = bc;
            Result[8, 6].format = FormatValueBright;
            Result[8, 6].format.align = Alignment.RIGHT;
            Result[8, 7].format = FormatValueBright;
            Result[8, 7].format.width = iHEIGHT;

            Result[9, 5].format = bc;
            Result[9, 6].format = FormatValueBright;
            Result[9, 6].format.align = Alignment.RIGHT;
            Result[9, 7].format = FormatValueBright;
            Result[9, 7].format.width = iHEIGHT;

            Result[10, 5].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000027", "???");
            Result[10, 6].value = "n.a.";
            Result[10, 7].value = "";

            Result[10, 5].format = bc;
            Result[10, 6].format = FormatValueBright;
            Result[10, 6].format.align = Alignment.RIGHT;
            Result[10, 7].format = FormatValueBright;
            Result[10, 7].format.width = iHEIGHT;

            Result[11, 5].format = bc;
            Result[11, 6].format = FormatValueBright;
            Result[11, 6].format.align = Alignment.RIGHT;
            Result[11, 7].format = FormatValueBright;
            Result[11, 7].format.width = iHEIGHT;

            Result[12, 5].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000028", "???");
            Result[12, 6].value = MyKeyData.E200keyData.PartOfDriveTime1Gear.FormatedValue;
            Result[12, 7].value = MyKeyData.E200keyData.PartOfDriveTime1Gear.FormatedUnit;

            Result[12, 5].format = bc;
            Result[12, 6].format = FormatValueBright;
            Result[12, 6].format.align = Alignment.RIGHT;
            Result[12, 7].format = FormatValueBright;
            Result[12, 7].format.width = iHEIGHT;

            Result[13, 5].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000029", "???");
            Result[13, 6].value = MyKeyData.E200keyData.PartOfDriveTime2Gear.FormatedValue;
            Result[13, 7].value = MyKeyData.E200keyData.PartOfDriveTime2Gear.FormatedUnit;

            Result[13, 5].format = bc;
            Result[13, 6].format = FormatValueBright;
            Result[13, 6].format.align = Alignment.RIGHT;
            Result[13, 7].format = FormatValueBright;
            Result[13, 7].format.width = iHEIGHT;

            Result[14, 5].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000030", "???");
            Result[14, 6].value = MyKeyData.E200keyData.PartOfDriveTime3Gear.FormatedValue;
            Result[14, 7].value = MyKeyData.E200keyData.PartOfDriveTime3Gear.FormatedUnit;

            Result[14, 5].format = bc;
            Result[14, 6].format = FormatValueBright;
            Result[14, 6].format.align = Alignment.RIGHT;
            Result[14, 7].format = FormatValueBright;
            Result[14, 7].format.width = iHEIGHT;

            Result[15, 5].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000031", "???");
            Result[15, 6].value = MyKeyData.E200keyData.PartOfDriveTime4Gear.FormatedValue;
            Result[15, 7].value = MyKeyData.E200keyData.PartOfDriveTime4Gear.FormatedUnit;

            Result[15, 5].format = bc;
            Result[15, 6].format = FormatValueBright;
            Result[15, 6].format.align = Alignment.RIGHT;
            Result[15, 7].format = FormatValueBright;
            Result[15, 7].format.width = iHEIGHT;

            Result[16, 5].format = bc;
            Result[16, 6].format = FormatValueBright;
            Result[16, 6].format.align = Alignment.RIGHT;
            Result[16, 7].format = FormatValueBright;
            Result[16, 7].format.width = iHEIGHT;

            // Right-hand rows 17 and 18 show two header parameters from E200keyData, the dynamic
            // tire radius and the axis correction value, under labels ID_000040 and ID_000041, in
            // place of the E300 table's speed and fuel figures.
            Result[17, 5].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000040", "???");
            Result[17, 6].value = MyKeyData.E200keyData.HeaderParameterDynamicTireRadius.FormatedValue;
            // The unit text is a literal here rather than the parameter's FormatedUnit, so it
            // reads mm regardless of how the value was formatted.
            Result[17, 7].value = "mm";

            Result[17, 5].format = bc;
            Result[17, 6].format = FormatValueBright;
            Result[17, 6].format.align = Alignment.RIGHT;
            Result[17, 7].format = FormatValueBright;
            Result[17, 7].format.width = iHEIGHT;

            Result[18, 5].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000041", "???");
            Result[18, 6].value = MyKeyData.E200keyData.HeaderParameterAxisCorrectionValue.FormatedValue;
            // The literal *1000 is shown as the unit of the axis correction value; this is also
            // not taken from FormatedUnit.
            Result[18, 7].value = "*1000";

            Result[18, 5].format = bc;
            Result[18, 6].format = FormatValueBright;
            Result[18, 6].format.align = Alignment.RIGHT;
            Result[18, 7].format = FormatValueBright;
            Result[18, 7].format.width = iHEIGHT;

            // Right-hand rows 19 and 21 get explicit empty strings, so the oil aging index and
            // blocked brake point from the E300 table have no entry here. Row 20 stays a formatted
            // separator, as in the E300 table.
            Result[19, 5].value = "";
            Result[19, 6].value = "";
            Result[19, 7].value = "";

            Result[19, 5].format = bc;
            Result[19, 6].format = FormatValueBright;
            Result[19, 6].format.align = Alignment.RIGHT;
            Result[19, 7].format = FormatValueBright;
            Result[19, 7].format.width = iHEIGHT;

            Result[20, 5].format = bc;
            Result[20, 6].format = FormatValueBright;
            Result[20, 6].format.align = Alignment.RIGHT;
            Result[20, 7].format = FormatValueBright;
            Result[20, 7].format.width = iHEIGHT;

            Result[21, 5].value = "";
            Result[21, 6].value = "";
            Result[21, 7].value = "";

            Result[21, 5].format = bc;
            Result[21, 6].format = FormatValueBright;
            Result[21, 6].format.align = Alignment.RIGHT;
            Result[21, 7].format = FormatValueBright;
            Result[21, 7].format.width = iHEIGHT;

            // Rendered with the same Table arguments as the other two tables, so all three tables
            // on the page share these table settings.
            return HTMLWriter.Table(Result, 0, 0, 100, true).ToString();
        }
    }
}
