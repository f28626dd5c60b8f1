/*
 * Builds and writes the key data HTML page for a DIWA5H ECU file. CreatePage first generates the
 * tab header. It then has CreateKeyDataContent fill the inherited strHTMLCodeContent field and
 * passes that content to WriteHTMLPage under the file name fixed in the constructor.
 * CreateKeyDataContent checks the runtime data's validity flags and derives key figures from the
 * first runtime data field. It joins an E300 key figure table and a header parameter table, and
 * adds an E200 table only for expert users when E200 data is valid. Invalid data, or an exception
 * while building the content, yields a localized attention message in place of the tables.
 */
using VALLAREX.BasisApplicationLayer;
using VALLAREX.BasisApplicationLayer.IO;
using VALLAREX.BasisApplicationLayer.IO.HTML;
using VALLAREX.BasisApplicationLayer.Security;
using VALLAREX.DiagnosticLayer.ECUFile;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using VALLAREX.DiagnosticLayer.RuntimeData;

namespace VALLAREX.Reporter.Pages.DIWA5H
{
    /// <summary>
    /// Creates the key data page (runtime dependend data e.g. mileage).
    /// </summary>
    public class ReportPageKeydata : ReportPage
    {
        #region Constructur

        /// <summary>
        /// Constructor, sets the path and the filename for this data.
        /// </summary>
        /// <param name="path">The path where the HTML page will be created/written.</param>
        public ReportPageKeydata(string path)
        {
            // The folder is stored before the file name is built from it, because the next line
            // combines the two. Path.Combine throws on a null argument, so a null path makes
            // construction fail rather than produce a page object with no target.
            strPathHTMLReport = path;
            // Path.Combine joins the folder and the resource file name; for example, a folder
            // "reports" and a name "page.html" give "reports\page.html". If the resource name were
            // rooted, Combine would return it unchanged and the folder would be ignored.
            strFilenamePage = System.IO.Path.Combine(strPathHTMLReport, ResourceReportFilenames.FilenamePageKeyData);
        }

        #endregion

        #region TCU Key Data HTML Generator

        /// <summary>
        /// Creates the TCU Key Data page with runtime data.
        /// </summary>
        /// <param name="dataObject">The Zenririx data object for creating key data.</param>
        /// <returns>Returns the result of the reporting action.</returns>
        public ReportingResult CreatePage(KWP_DIWA5H_ECUFile dataObject)
        {
            // Any exception from header generation, content building or writing becomes a failed
            // result instead of propagating, so callers must check ResultIsValid rather than rely
            // on exceptions.
            try
            {
                // The header generator gets the page kind and the ECU file. Its tab HTML is stored
                // in the inherited strHTMLCodeHeader before the content is built; it is not handed
                // to WriteHTMLPage directly here.
                objPageHeaderGen = new ReportPageHeaderGenerator(ReportContentPages.KeyData, dataObject);
                strHTMLCodeHeader = objPageHeaderGen.GetHeaderHTMLTab();
                // CreateKeyDataContent sets strHTMLCodeContent on every path, either to the tables
                // or to a message. The write below therefore never sees content left over from an
                // earlier call, unless that method's own error handler throws.
                CreateKeyDataContent(dataObject);
                // Writes the page to the file name built in the constructor. The arguments are the
                // content just assembled, an empty string and JSEndCodeForHeader.
                WriteHTMLPage(strFilenamePage, strHTMLCodeContent, "", JSEndCodeForHeader);

                // A page showing the "data not available" message still counts as valid here,
                // because CreateKeyDataContent reports bad data through the content rather than by
                // throwing. PageState is not set and keeps its default.
                return new ReportingResult { ResultIsValid = true };
            }
            catch (System.Exception exp)
            {
                // Every exception is reported as PageIOError whatever its cause, and only its
                // message is kept for the caller.
                return new ReportingResult {PageState = ReportPageState.PageIOError, Message = exp.Message.ToString(), ResultIsValid = false };
            }
        }
        
        /// <summary>
        /// Handles the content of the ECU key data tab.
        /// </summary>
        /// <param name="dataObject">Formatted DIWA5H runtime data.</param>
        /// <remarks>Called from CreatePage().</remarks>
        private void CreateKeyDataContent(KWP_DIWA5H_ECUFile dataObject)
        {
            // The whole content build is guarded, so a bad or short data object produces an
            // in-page message instead of aborting the page. For example, an empty DataFields makes
            // the index below throw, and the catch shows the text with ID_000001.
            try
            {
                // Both the runtime data as a whole, viewed through its ECUField base, and its
                // first data field must be flagged valid. The && stops before DataFields[0] is
                // read when the outer flag is false.
                if (((ECUField)dataObject.RuntimeData).DataIsValid == true && dataObject.RuntimeData.DataFields[0].DataIsValid == true)
                {
                    // A new manager is created on each call, and nothing from it is kept once the
                    // key figures have been read.
                    KeyFigureManager _keyFigureManager = new KeyFigureManager();

                    // Key figures come only from the first runtime data field, with
                    // ProjectTyp.INVALID passed as the project type. No other entry of DataFields
                    // is read here.
                    DIWAKeyFigues MyKeyData = _keyFigureManager.GetDIWAKeyFigures(dataObject.RuntimeData.DataFields[0], VALLAREX.DiagnosticLayer.Defines.ProjectTyp.INVALID);

                    // Valid E300 data is the minimum for a page with tables. If it or the overall
                    // result is invalid, no table appears, even when the E200 block is valid.
                    if (MyKeyData.DataIsValid == true && MyKeyData.E300keyData.DataIsValid == true)
                    {
                        // Both tables are built before anything is assigned, so an exception in
                        // either one leaves strHTMLCodeContent to be set by the catch rather than
                        // half filled.
                        string strCodeKeyDataTab = CreateKeyDataTab(ref MyKeyData);
                        // The header parameter table also reads E300 key data, which is why it is
                        // built only inside the E300 validity check.
                        string strCodeHeaderdataTab = CreateHeaderdataTab(ref MyKeyData);

                        // Two <br> tags separate the key data table from the header parameter
                        // table.
                        strHTMLCodeContent = strCodeKeyDataTab + "<br>" +
                                             "<br>" + strCodeHeaderdataTab;
                        // The E200 table needs valid E200 data and a user level of exactly EXPERT.
                        // Any other level sees only the E300 key data and header tables.
                        if (MyKeyData.E200keyData.DataIsValid == true &&
                            objSecurityManager.AllSecurity.UserLevel == UserLevel.EXPERT)
                        {
                            // An attention message with the localized text ID_000400 goes between
                            // the standard tables and the E200 table, so the following values are
                            // marked as based on E200 runtime data.
                            string strBreak = HTMLWriter.CreateMessage(
                                objXmlReader.GetLanguageNode("RioKeydata", "ID_000400",
                                                             "?_E200 runtime data based key data!"),
                                ResourceReportFilenames.FilenameImageAttention).ToString();
                            // This is built only after the notice text has been looked up. An
                            // exception in either step skips the append and falls to the catch,
                            // which replaces all content with the error message.
                            string strCodeKeyDataTabE200 = CreateKeyDataTabE200(ref MyKeyData);
                            // Appended after the existing content with the same double line
                            // breaks, giving the order: key data, header data, notice, E200 key
                            // data.
                            strHTMLCodeContent = strHTMLCodeContent + "<br>" +
                                                 "<br>" + strBreak + "<br>" +
                                                 "<br>" + strCodeKeyDataTabE200;
                        }
                    }
                    else
                    {
                        // Runtime data was flagged valid, but the derived key figures were not.
                        // The same text ID_000002 is used as for invalid runtime data, so the page
                        // does not tell these two cases apart.
                        strHTMLCodeContent = HTMLWriter.CreateMessage(
                            objXmlReader.GetLanguageNode("RIO", "ID_000002", "?_Data is not available!"),
                            ResourceReportFilenames.FilenameImageAttention).ToString();
                    }

                }
                else
                {
                    // Reached when the runtime data or its first field is flagged invalid; no key
                    // figures are derived in this case.
                    strHTMLCodeContent = HTMLWriter.CreateMessage(
                            objXmlReader.GetLanguageNode("RIO", "ID_000002", "?_Data is not available!"),
                            ResourceReportFilenames.FilenameImageAttention).ToString();
                }
            }
            catch
            {
                // Uses ID_000001 rather than ID_000002, so a failure while building content
                // differs from invalid data by its language ID. If this lookup or message creation
                // itself throws, the exception reaches the catch in CreatePage.
                strHTMLCodeContent = HTMLWriter.CreateMessage(
                        objXmlReader.GetLanguageNode("RIO", "ID_000001", "?_Data is not available!"),
                        ResourceReportFilenames.FilenameImageAttention).ToString();
            }
        }

        /// <summary>
        /// Creates the key data table.
        /// </summary>
        /// <param name="MyKeyData">Formatted DIWA5H key data class.</param>
        /// <returns>HTML table for key data.</returns>
        /// <remarks>Called from CreateKeyDataContent().</remarks>
        private string CreateKeyDataTab(ref DIWAKeyFigues MyKeyData)
        {
            //First dimmension 
            // 001 = Row
            // 001 = Column
            HtmlTabField[,] TableData = new HtmlTabField[22, 8];
            // Sets up the shared formats inherited from the base class before any cell takes them.
            // Legend cells get the DIWA result legend style at a fixed width of 450, and value
            // cells a fixed 250.
            classFormResValLegendCorner.classe = HtmlStyle.DiwaResLegendData;
            classFormResValLegendCorner.width = 450;
            classFormResValLegendCorner.prozent = false;
            // Value cells use 250 with prozent cleared, matching how the legend format is set just
            // above.
            FormatValueBright.width = 250;
            FormatValueBright.prozent = false;
            // Spacer cells use width 5 with prozent set, unlike the fixed widths given to the
            // legend and value formats.
            FormatEmptyValue.width = 5;
            FormatEmptyValue.prozent = true;
            // Width for each unit column, columns 3 and 7, and for their header cells. It replaces
            // the 250 taken from FormatValueBright for those cells.
            int intVLegendColWidth = 100;

            // Grid layout is 22 rows by 8 columns, with row 0 as the column header. Columns 1 to 3
            // hold label, value and unit for the left block, columns 5 to 7 do the same for the
            // right block, and columns 0 and 4 are narrow spacers.
            TableData[0, 0].format = FormatEmptyValue;
            TableData[0, 1].format = FormatVLegendBright;
            TableData[0, 2].format = FormatVLegendBright;
            TableData[0, 3].format = FormatVLegendBright;
            // The left unit header gets the unit width of 100 so its caption cell matches the unit
            // cells below it; column 7 is given the same width further down.
            TableData[0, 3].format.width = intVLegendColWidth;
            TableData[0, 4].format = FormatEmptyValue;
            TableData[0, 5].format = FormatVLegendBright;
            TableData[0, 6].format = FormatVLegendBright;
            TableData[0, 7].format = FormatVLegendBright;
            TableData[0, 7].format.width = intVLegendColWidth;
            // Header captions come from language IDs ID_000301 to ID_000303 and are looked up only
            // once.
            TableData[0, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000301", "???");
            TableData[0, 2].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000302", "???");
            TableData[0, 3].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000303", "???");
            // The right block copies the left captions, so both blocks show identical headers
            // without a second lookup.
            TableData[0, 5].value = TableData[0, 1].value;
            TableData[0, 6].value = TableData[0, 2].value;
            TableData[0, 7].value = TableData[0, 3].value;

            // Left block row 1 shows total time. Each data row follows this pattern: a language
            // label in the legend column, FormatedValue in the value column and FormatedUnit in
            // the unit column.
            TableData[1, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000001", "???");
            // MyKeyData arrives by ref but is only read; nothing is assigned back through it in
            // this method.
            TableData[1, 2].value = MyKeyData.E300keyData.TotalTime.FormatedValue;
            TableData[1, 3].value = MyKeyData.E300keyData.TotalTime.FormatedUnit;

            // Sets formats for row 1 and for row 2. Row 2 gets formats but no values, so it stays
            // an empty separator line in the left block; unlike the data rows, its value cell is
            // not given right alignment.
            TableData[1, 0].format = FormatEmptyValue;
            TableData[1, 1].format = classFormResValLegendCorner;
            TableData[1, 2].format = FormatValueBright;
            TableData[1, 2].format.align = Alignment.Right;
            TableData[1, 3].format = FormatValueBright;
            TableData[1, 3].format.width = intVLegendColWidth; ;
            TableData[1, 4].format = FormatEmptyValue;
            TableData[2, 0].format = FormatEmptyValue;
            TableData[2, 1].format = classFormResValLegendCorner;
            TableData[2, 2].format = FormatValueBright;
            TableData[2, 3].format = FormatValueBright;
            TableData[2, 3].format.width = intVLegendColWidth; ;
            TableData[2, 4].format = FormatEmptyValue;

            // Row 3 holds total mileage. Rows 4 to 7 then list mileage in first to fourth gear,
            // with the labels ID_000003 to ID_000006.
            TableData[3, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000002", "???");
            TableData[3, 2].value = MyKeyData.E300keyData.TotalMileage.FormatedValue;
            TableData[3, 3].value = MyKeyData.E300keyData.TotalMileage.FormatedUnit;

            TableData[3, 0].format = FormatEmptyValue;
            TableData[3, 1].format = classFormResValLegendCorner;
            TableData[3, 2].format = FormatValueBright;
            TableData[3, 2].format.align = Alignment.Right;
            TableData[3, 3].format = FormatValueBright;
            TableData[3, 3].format.width = intVLegendColWidth; ;
            TableData[3, 4].format = FormatEmptyValue;

            TableData[4, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000003", "???");
            TableData[4, 2].value = MyKeyData.E300keyData.Mileage1Gear.FormatedValue;
            TableData[4, 3].value = MyKeyData.E300keyData.Mileage1Gear.FormatedUnit;

            TableData[4, 0].format = FormatEmptyValue;
            TableData[4, 1].format = classFormResValLegendCorner;
            TableData[4, 2].format = FormatValueBright;
            TableData[4, 2].format.align = Alignment.Right;
            TableData[4, 3].format = FormatValueBright;
            TableData[4, 3].format.width = intVLegendColWidth; ;
            TableData[4, 4].format = FormatEmptyValue;

            TableData[5, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000004", "???");
            TableData[5, 2].value = MyKeyData.E300keyData.Mileage2Gear.FormatedValue;
            TableData[5, 3].value = MyKeyData.E300keyData.Mileage2Gear.FormatedUnit;

            TableData[5, 0].format = FormatEmptyValue;
            TableData[5, 1].format = classFormResValLegendCorner;
            TableData[5, 2].format = FormatValueBright;
            TableData[5, 2].format.align = Alignment.Right;
            TableData[5, 3].format = FormatValueBright;
            TableData[5, 3].format.width = intVLegendColWidth; ;
            TableData[5, 4].format = FormatEmptyValue;

            TableData[6, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000005", "???");
            TableData[6, 2].value = MyKeyData.E300keyData.Mileage3Gear.FormatedValue;
            TableData[6, 3].value = MyKeyData.E300keyData.Mileage3Gear.FormatedUnit;

            TableData[6, 0].format = FormatEmptyValue;
            TableData[6, 1].format = classFormResValLegendCorner;
            TableData[6, 2].format = FormatValueBright;
            TableData[6, 2].format.align = Alignment.Right;
            TableData[6, 3].format = FormatValueBright;
            TableData[6, 3].format.width = intVLegendColWidth; ;
            TableData[6, 4].format = FormatEmptyValue;

            TableData[7, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000006", "???");
            TableData[7, 2].value = MyKeyData.E300keyData.Mileage4Gear.FormatedValue;
            TableData[7, 3].value = MyKeyData.E300keyData.Mileage4Gear.FormatedUnit;

            TableData[7, 0].format = FormatEmptyValue;
            TableData[7, 1].format = classFormResValLegendCorner;
            TableData[7, 2].format = FormatValueBright;
            TableData[7, 2].format.align = Alignment.Right;
            TableData[7, 3].format = FormatValueBright;
            TableData[7, 3].format.width = intVLegendColWidth; ;
            TableData[7, 4].format = FormatEmptyValue;

            // Row 8 gets formats only and stays empty. It separates the per-gear mileage rows from
            // the per-kilometre rates in rows 9 to 11.
            TableData[8, 0].format = FormatEmptyValue;
            TableData[8, 1].format = classFormResValLegendCorner;
            TableData[8, 2].format = FormatValueBright;
            TableData[8, 2].format.align = Alignment.Right;
            TableData[8, 3].format = FormatValueBright;
            TableData[8, 3].format.width = intVLegendColWidth; ;
            TableData[8, 4].format = FormatEmptyValue;

            // Rows 9 to 11 show stops, brakings and shiftings per kilometre from the E300 key
            // figures.
            TableData[9, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000009", "???");
            TableData[9, 2].value = MyKeyData.E300keyData.NumOfStopsPerKm.FormatedValue;
            TableData[9, 3].value = MyKeyData.E300keyData.NumOfStopsPerKm.FormatedUnit;

            TableData[9, 0].format = FormatEmptyValue;
            TableData[9, 1].format = classFormResValLegendCorner;
            TableData[9, 2].format = FormatValueBright;
            TableData[9, 2].format.align = Alignment.Right;
            TableData[9, 3].format = FormatValueBright;
            TableData[9, 3].format.width = intVLegendColWidth; ;
            TableData[9, 4].format = FormatEmptyValue;

            TableData[10, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000010", "???");
            TableData[10, 2].value = MyKeyData.E300keyData.NumOfBrakingsPerKm.FormatedValue;
            TableData[10, 3].value = MyKeyData.E300keyData.NumOfBrakingsPerKm.FormatedUnit;

            TableData[10, 0].format = FormatEmptyValue;
            TableData[10, 1].format = classFormResValLegendCorner;
            TableData[10, 2].format = FormatValueBright;
            TableData[10, 2].format.align = Alignment.Right;
            TableData[10, 3].format = FormatValueBright;
            TableData[10, 3].format.width = intVLegendColWidth; ;
            TableData[10, 4].format = FormatEmptyValue;

            TableData[11, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000011", "???");
            TableData[11, 2].value = MyKeyData.E300keyData.NumOfShiftingsPerKm.FormatedValue;
            TableData[11, 3].value = MyKeyData.E300keyData.NumOfShiftingsPerKm.FormatedUnit;

            TableData[11, 0].format = FormatEmptyValue;
            TableData[11, 1].format = classFormResValLegendCorner;
            TableData[11, 2].format = FormatValueBright;
            TableData[11, 2].format.align = Alignment.Right;
            TableData[11, 3].format = FormatValueBright;
            TableData[11, 3].format.width = intVLegendColWidth; ;
            TableData[11, 4].format = FormatEmptyValue;

            // Row 12 is another empty separator, ahead of the time ratios in rows 13 to 16.
            TableData[12, 0].format = FormatEmptyValue;
            TableData[12, 1].format = classFormResValLegendCorner;
            TableData[12, 2].format = FormatValueBright;
            TableData[12, 2].format.align = Alignment.Right;
            TableData[12, 3].format = FormatValueBright;
            TableData[12, 3].format.width = intVLegendColWidth; ;
            TableData[12, 4].format = FormatEmptyValue;

            // Rows 13 to 16 show drive time to standstill time, followed by load, brake and cruise
            // time each relative to drive time.
            TableData[13, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000012", "???");
            TableData[13, 2].value = MyKeyData.E300keyData.RatioDriveToStandstillTime.FormatedValue;
            TableData[13, 3].value = MyKeyData.E300keyData.RatioDriveToStandstillTime.FormatedUnit;

            TableData[13, 0].format = FormatEmptyValue;
            TableData[13, 1].format = classFormResValLegendCorner;
            TableData[13, 2].format = FormatValueBright;
            TableData[13, 2].format.align = Alignment.Right;
            TableData[13, 3].format = FormatValueBright;
            TableData[13, 3].format.width = intVLegendColWidth; ;
            TableData[13, 4].format = FormatEmptyValue;

            TableData[14, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000013", "???");
            TableData[14, 2].value = MyKeyData.E300keyData.RatioLoadTimeToDriveTime.FormatedValue;
            TableData[14, 3].value = MyKeyData.E300keyData.RatioLoadTimeToDriveTime.FormatedUnit;

            TableData[14, 0].format = FormatEmptyValue;
            TableData[14, 1].format = classFormResValLegendCorner;
            TableData[14, 2].format = FormatValueBright;
            TableData[14, 2].format.align = Alignment.Right;
            TableData[14, 3].format = FormatValueBright;
            TableData[14, 3].format.width = intVLegendColWidth; ;
            TableData[14, 4].format = FormatEmptyValue;

            TableData[15, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000014", "???");
            TableData[15, 2].value = MyKeyData.E300keyData.RatioBrakeTimeToDriveTime.FormatedValue;
            TableData[15, 3].value = MyKeyData.E300keyData.RatioBrakeTimeToDriveTime.FormatedUnit;

            TableData[15, 0].format = FormatEmptyValue;
            TableData[15, 1].format = classFormResValLegendCorner;
            TableData[15, 2].format = FormatValueBright;
            TableData[15, 2].format.align = Alignment.Right;
            TableData[15, 3].format = FormatValueBright;
            TableData[15, 3].format.width = intVLegendColWidth; ;
            TableData[15, 4].format = FormatEmptyValue;

            TableData[16, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000015", "???");
            TableData[16, 2].value = MyKeyData.E300keyData.RatioCruiseTimeToDriveTime.FormatedValue;
            TableData[16, 3].value = MyKeyData.E300keyData.RatioCruiseTimeToDriveTime.FormatedUnit;

            TableData[16, 0].format = FormatEmptyValue;
            TableData[16, 1].format = classFormResValLegendCorner;
            TableData[16, 2].format = FormatValueBright;
            TableData[16, 2].format.align = Alignment.Right;
            TableData[16, 3].format = FormatValueBright;
            TableData[16, 3].format.width = intVLegendColWidth; ;
            TableData[16, 4].format = FormatEmptyValue;

            // Row 17 stays empty between the ratios and the averages. Rows 18 and 19 hold average
            // speed with and without stops.
            TableData[17, 0].format = FormatEmptyValue;
            TableData[17, 1].format = classFormResValLegendCorner;
            TableData[17, 2].format = FormatValueBright;
            TableData[17, 2].format.align = Alignment.Right;
            TableData[17, 3].format = FormatValueBright;
            TableData[17, 3].format.width = intVLegendColWidth; ;
            TableData[17, 4].format = FormatEmptyValue;

            TableData[18, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000016", "???");
            TableData[18, 2].value = MyKeyData.E300keyData.AverageSpeedWithStops.FormatedValue;
            TableData[18, 3].value = MyKeyData.E300keyData.AverageSpeedWithStops.FormatedUnit;

            TableData[18, 0].format = FormatEmptyValue;
            TableData[18, 1].format = classFormResValLegendCorner;
            TableData[18, 2].format = FormatValueBright;
            TableData[18, 2].format.align = Alignment.Right;
            TableData[18, 3].format = FormatValueBright;
            TableData[18, 3].format.width = intVLegendColWidth; ;
            TableData[18, 4].format = FormatEmptyValue;

            TableData[19, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000017", "???");
            TableData[19, 2].value = MyKeyData.E300keyData.AverageSpeedWithoutStops.FormatedValue;
            TableData[19, 3].value = MyKeyData.E300keyData.AverageSpeedWithoutStops.FormatedUnit;

            TableData[19, 0].format = FormatEmptyValue;
            TableData[19, 1].format = classFormResValLegendCorner;
            TableData[19, 2].format = FormatValueBright;
            TableData[19, 2].format.align = Alignment.Right;
            TableData[19, 3].format = FormatValueBright;
            TableData[19, 3].format.width = intVLegendColWidth; ;
            TableData[19, 4].format = FormatEmptyValue;

            // Row 20 is empty, which leaves row 21, AverageTemperatureTransOil, as the last row of
            // the left block.
            TableData[20, 0].format = FormatEmptyValue;
            TableData[20, 1].format = classFormResValLegendCorner;
            TableData[20, 2].format = FormatValueBright;
            TableData[20, 2].format.align = Alignment.Right;
            TableData[20, 3].format = FormatValueBright;
            TableData[20, 3].format.width = intVLegendColWidth; ;
            TableData[20, 4].format = FormatEmptyValue;

            TableData[21, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000018", "???");
            TableData[21, 2].value = MyKeyData.E300keyData.AverageTemperatureTransOil.FormatedValue;
            TableData[21, 3].value = MyKeyData.E300keyData.AverageTemperatureTransOil.FormatedUnit;

            TableData[21, 0].format = FormatEmptyValue;
            TableData[21, 1].format = classFormResValLegendCorner;
            TableData[21, 2].format = FormatValueBright;
            TableData[21, 2].format.align = Alignment.Right;
            TableData[21, 3].format = FormatValueBright;
            TableData[21, 3].format.width = intVLegendColWidth; ;
            TableData[21, 4].format = FormatEmptyValue;

            // The right block is filled from row 1 down with the same three-cell pattern but
            // without spacer formats, because columns 0 and 4 were already set for every row while
            // filling the left block. Row 1 shows AverageTemperatureRetOil.
            TableData[1, 5].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000019", "???");
            TableData[1, 6].value = MyKeyData.E300keyData.AverageTemperatureRetOil.FormatedValue;
            TableData[1, 7].value = MyKeyData.E300keyData.AverageTemperatureRetOil.FormatedUnit;

            TableData[1, 5].format = classFormResValLegendCorner;
            TableData[1, 6].format = FormatValueBright;
            TableData[1, 6].format.align = Alignment.Right;
            TableData[1, 7].format = FormatValueBright;
            TableData[1, 7].format.width = intVLegendColWidth; ;

            // Row 2 of the right block stays empty, mirroring the blank row 2 on the left, though
            // here the value cell is right aligned.
            TableData[2, 5].format = classFormResValLegendCorner;
            TableData[2, 6].format = FormatValueBright;
            TableData[2, 6].format.align = Alignment.Right;
            TableData[2, 7].format = FormatValueBright;
            TableData[2, 7].format.width = intVLegendColWidth; ;

            // Rows 3 to 6 give the total number of gear shifts, then the shifts named 1_2, 2_3 and
            // 3_4 in the E300 fields.
            TableData[3, 5].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000020", "???");
            TableData[3, 6].value = MyKeyData.E300keyData.NumOfGearShifts.FormatedValue;
            TableData[3, 7].value = MyKeyData.E300keyData.NumOfGearShifts.FormatedUnit;

            TableData[3, 5].format = classFormResValLegendCorner;
            TableData[3, 6].format = FormatValueBright;
            TableData[3, 6].format.align = Alignment.Right;
            TableData[3, 7].format = FormatValueBright;
            TableData[3, 7].format.width = intVLegendColWidth; ;

            TableData[4, 5].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000021", "???");
            TableData[4, 6].value = MyKeyData.E300keyData.NumOfGearShifts1_2.FormatedValue;
            TableData[4, 7].value = MyKeyData.E300keyData.NumOfGearShifts1_2.FormatedUnit;

            TableData[4, 5].format = classFormResValLegendCorner;
            TableData[4, 6].format = FormatValueBright;
            TableData[4, 6].format.align = Alignment.Right;
            TableData[4, 7].format = FormatValueBright;
            TableData[4, 7].format.width = intVLegendColWidth; ;

            TableData[5, 5].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000022", "???");
            TableData[5, 6].value = MyKeyData.E300keyData.NumOfGearShifts2_3.FormatedValue;
            TableData[5, 7].value = MyKeyData.E300keyData.NumOfGearShifts2_3.FormatedUnit;

            TableData[5, 5].format = classFormResValLegendCorner;
            TableData[5, 6].format = FormatValueBright;
            TableData[5, 6].format.align = Alignment.Right;
            TableData[5, 7].format = FormatValueBright;
            TableData[5, 7].format.width = intVLegendColWidth; ;

            TableData[6, 5].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000023", "???");
            TableData[6, 6].value = MyKeyData.E300keyData.NumOfGearShifts3_4.FormatedValue;
            TableData[6, 7].value = MyKeyData.E300keyData.NumOfGearShifts3_4.FormatedUnit;

            TableData[6, 5].format = classFormResValLegendCorner;
            TableData[6, 6].format = FormatValueBright;
            TableData[6, 6].format.align = Alignment.Right;
            TableData[6, 7].format = FormatValueBright;
            TableData[6, 7].format.width = intVLegendColWidth; ;

            // Row 7 is empty on the right while the left shows fourth-gear mileage, so the two
            // blocks line up by row position, not by content.
            TableData[7, 5].format = classFormResValLegendCorner;
            TableData[7, 6].format = FormatValueBright;
            TableData[7, 6].format.align = Alignment.Right;
            TableData[7, 7].format = FormatValueBright;
            TableData[7, 7].format.width = intVLegendColWidth; ;

            // Row 8 holds gear shifts per hour, opposite the empty separator row in the left
            // block.
            TableData[8, 5].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000026", "???");
            TableData[8, 6].value = MyKeyData.E300keyData.NumOfGearShiftsPerHour.FormatedValue;
            TableData[8, 7].value = MyKeyData.E300keyData.NumOfGearShiftsPerHour.FormatedUnit;

            TableData[8, 5].format = classFormResValLegendCorner;
            TableData[8, 6].format = FormatValueBright;
            TableData[8, 6].format.align = Alignment.Right;
            TableData[8, 7].format = FormatValueBright;
            TableData[8, 7].format.width = intVLegendColWidth; ;

            // Rows 9 and 11 on the right stay empty around PartOfRetarderBraking in row 10.
            TableData[9, 5].format = classFormResValLegendCorner;
            TableData[9, 6].format = FormatValueBright;
            TableData[9, 6].format.align = Alignment.Right;
            TableData[9, 7].format = FormatValueBright;
            TableData[9, 7].format.width = intVLegendColWidth; ;

            TableData[10, 5].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000027", "???");
            TableData[10, 6].value = MyKeyData.E300keyData.PartOfRetarderBraking.FormatedValue;
            TableData[10, 7].value = MyKeyData.E300keyData.PartOfRetarderBraking.FormatedUnit;

            TableData[10, 5].format = classFormResValLegendCorner;
            TableData[10, 6].format = FormatValueBright;
            TableData[10, 6].format.align = Alignment.Right;
            TableData[10, 7].format = FormatValueBright;
            TableData[10, 7].format.width = intVLegendColWidth; ;

            TableData[11, 5].format = classFormResValLegendCorner;
            TableData[11, 6].format = FormatValueBright;
            TableData[11, 6].format.align = Alignment.Right;
            TableData[11, 7].format = FormatValueBright;
            TableData[11, 7].format.width = intVLegendColWidth; ;

            // Rows 12 to 15 give the share of drive time spent in first to fourth gear.
            TableData[12, 5].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000028", "???");
            TableData[12, 6].value = MyKeyData.E300keyData.PartOfDriveTime1Gear.FormatedValue;
            TableData[12, 7].value = MyKeyData.E300keyData.PartOfDriveTime1Gear.FormatedUnit;

            TableData[12, 5].format = classFormResValLegendCorner;
            TableData[12, 6].format = FormatValueBright;
            TableData[12, 6].format.align = Alignment.Right;
            TableData[12, 7].format = FormatValueBright;
            TableData[12, 7].format.width = intVLegendColWidth; ;

            TableData[13, 5].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000029", "???");
            TableData[13, 6].value = MyKeyData.E300keyData.PartOfDriveTime2Gear.FormatedValue;
            TableData[13, 7].value = MyKeyData.E300keyData.PartOfDriveTime2Gear.FormatedUnit;

            TableData[13, 5].format = classFormResValLegendCorner;
            TableData[13, 6].format = FormatValueBright;
            TableData[13, 6].format.align = Alignment.Right;
            TableData[13, 7].format = FormatValueBright;
            TableData[13, 7].format.width = intVLegendColWidth; ;

            TableData[14, 5].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000030", "???");
            TableData[14, 6].value = MyKeyData.E300keyData.PartOfDriveTime3Gear.FormatedValue;
            TableData[14, 7].value = MyKeyData.E300keyData.PartOfDriveTime3Gear.FormatedUnit;

            TableData[14, 5].format = classFormResValLegendCorner;
            TableData[14, 6].format = FormatValueBright;
            TableData[14, 6].format.align = Alignment.Right;
            TableData[14, 7].format = FormatValueBright;
            TableData[14, 7].format.width = intVLegendColWidth; ;

            TableData[15, 5].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000031", "???");
            TableData[15, 6].value = MyKeyData.E300keyData.PartOfDriveTime4Gear.FormatedValue;
            TableData[15, 7].value = MyKeyData.E300keyData.PartOfDriveTime4Gear.FormatedUnit;

            TableData[15, 5].format = classFormResValLegendCorner;
            TableData[15, 6].format = FormatValueBright;
            TableData[15, 6].format.align = Alignment.Right;
            TableData[15, 7].format = FormatValueBright;
            TableData[15, 7].format.width = intVLegendColWidth; ;

            // Row 16 is empty. Rows 17 to 19 then show AverageSpeedForwardEngaged,
            // TotalFuelConsumption and RetOilAgingIndex.
            TableData[16, 5].format = classFormResValLegendCorner;
            TableData[16, 6].format = FormatValueBright;
            TableData[16, 6].format.align = Alignment.Right;
            TableData[16, 7].format = FormatValueBright;
            TableData[16, 7].format.width = intVLegendColWidth; ;

            TableData[17, 5].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000034", "???");
            TableData[17, 6].value = MyKeyData.E300keyData.AverageSpeedForwardEngaged.FormatedValue;
            TableData[17, 7].value = MyKeyData.E300keyData.AverageSpeedForwardEngaged.FormatedUnit;

            TableData[17, 5].format = classFormResValLegendCorner;
            TableData[17, 6].format = FormatValueBright;
            TableData[17, 6].format.align = Alignment.Right;
            TableData[17, 7].format = FormatValueBright;
            TableData[17, 7].format.width = intVLegendColWidth; ;

            TableData[18, 5].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000035", "???");
            TableData[18, 6].value = MyKeyData.E300keyData.TotalFuelConsumption.FormatedValue;
            TableData[18, 7].value = MyKeyData.E300keyData.TotalFuelConsumption.FormatedUnit;

            TableData[18, 5].format = classFormResValLegendCorner;
            TableData[18, 6].format = FormatValueBright;
            TableData[18, 6].format.align = Alignment.Right;
            TableData[18, 7].format = FormatValueBright;
            TableData[18, 7].format.width = intVLegendColWidth; ;

            TableData[19, 5].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000036", "???");
            TableData[19, 6].value = MyKeyData.E300keyData.RetOilAgingIndex.FormatedValue;
            TableData[19, 7].value = MyKeyData.E300keyData.RetOilAgingIndex.FormatedUnit;

            TableData[19, 5].format = classFormResValLegendCorner;
            TableData[19, 6].format = FormatValueBright;
            TableData[19, 6].format.align = Alignment.Right;
            TableData[19, 7].format = FormatValueBright;
            TableData[19, 7].format.width = intVLegendColWidth; ;

            // Row 20 is empty, and row 21 closes the right block with BlockedBrakePoint, so both
            // blocks end on row 21.
            TableData[20, 5].format = classFormResValLegendCorner;
            TableData[20, 6].format = FormatValueBright;
            TableData[20, 6].format.align = Alignment.Right;
            TableData[20, 7].format = FormatValueBright;
            TableData[20, 7].format.width = intVLegendColWidth; ;

            TableData[21, 5].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000037", "???");
            TableData[21, 6].value = MyKeyData.E300keyData.BlockedBrakePoint.FormatedValue;
            TableData[21, 7].value = MyKeyData.E300keyData.BlockedBrakePoint.FormatedUnit;

            TableData[21, 5].format = classFormResValLegendCorner;
            TableData[21, 6].format = FormatValueBright;
            TableData[21, 6].format.align = Alignment.Right;
            TableData[21, 7].format = FormatValueBright;
            TableData[21, 7].format.width = intVLegendColWidth; ;

            // Renders the filled grid through HTMLWriter.Table with the fixed arguments 0, 0, 100
            // and true, the same call the other two table methods use, and returns the markup as a
            // string.
            return HTMLWriter.Table(TableData, 0, 0, 100, true).ToString();
        }

        /// <summary>
        /// Creates the header data table.
        /// </summary>
        /// <param name="MyKeyData">Formatted DIWA5H key data class.</param>
        /// <returns>HTML table for header parameter data.</returns>
        /// <remarks>Called from CreateKeyDataContent().</remarks>
        private string CreateHeaderdataTab(ref DIWAKeyFigues MyKeyData)
        {
            new FilenameManagement();

            //First dimmension 
            // 001 = Row
            // 001 = Column
            HtmlTabField[,] TableData = new HtmlTabField[12, 4];
            // Only the legend style class is set here. Widths for this table are set per cell in
            // the loop below, as percentages rather than the fixed widths of the key data tables.
            classFormResValLegendCorner.classe = HtmlStyle.DiwaResLegendData;
            // Grid is 12 rows by 4 columns. Row 0 holds the captions ID_000201 to ID_000203, rows
            // 1 to 11 each show one E300 header parameter, and column 0 is an empty spacer.
            TableData[0, 0].format = FormatEmptyValue;
            TableData[0, 1].format = FormatVLegendBright;
            TableData[0, 2].format = FormatVLegendBright;
            TableData[0, 3].format = FormatVLegendBright;
            TableData[0, 0].value = "";
            TableData[0, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000201", "???");
            TableData[0, 2].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000202", "???");
            TableData[0, 3].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000203", "???");

            TableData[1, 0].value = "";
            TableData[1, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000101", "???");
            // Column 2 shows RawValue converted to a string and column 3 the FormatedValue of the
            // same parameter, so each row shows both forms side by side with no unit column.
            TableData[1, 2].value = MyKeyData.E300keyData.HeaderParameterVersionTyp.RawValue.ToString();
            TableData[1, 3].value = MyKeyData.E300keyData.HeaderParameterVersionTyp.FormatedValue;

            TableData[2, 0].value = "";
            TableData[2, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000102", "???");
            TableData[2, 2].value = MyKeyData.E300keyData.HeaderParameterStartAddress.RawValue.ToString();
            TableData[2, 3].value = MyKeyData.E300keyData.HeaderParameterStartAddress.FormatedValue;

            TableData[3, 0].value = "";
            TableData[3, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000103", "???");
            TableData[3, 2].value = MyKeyData.E300keyData.HeaderParameterAxisCorrectionValue.RawValue.ToString();
            TableData[3, 3].value = MyKeyData.E300keyData.HeaderParameterAxisCorrectionValue.FormatedValue;

            TableData[4, 0].value = "";
            TableData[4, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000104", "???");
            TableData[4, 2].value = MyKeyData.E300keyData.HeaderParameterDynamicTireRadius.RawValue.ToString();
            TableData[4, 3].value = MyKeyData.E300keyData.HeaderParameterDynamicTireRadius.FormatedValue;

            TableData[5, 0].value = "";
            TableData[5, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000105", "???");
            TableData[5, 2].value = MyKeyData.E300keyData.HeaderParameterCorrectionGearTransmissionRatio.RawValue.ToString();
            TableData[5, 3].value = MyKeyData.E300keyData.HeaderParameterCorrectionGearTransmissionRatio.FormatedValue;

            TableData[6, 0].value = "";
            TableData[6, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000106", "???");
            TableData[6, 2].value = MyKeyData.E300keyData.HeaderParameterTimeSlicesOfNoCumulation.RawValue.ToString();
            TableData[6, 3].value = MyKeyData.E300keyData.HeaderParameterTimeSlicesOfNoCumulation.FormatedValue;

            TableData[7, 0].value = "";
            TableData[7, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000107", "???");
            TableData[7, 2].value = MyKeyData.E300keyData.HeaderParameterReasonsForNoCumulation.RawValue.ToString();
            TableData[7, 3].value = MyKeyData.E300keyData.HeaderParameterReasonsForNoCumulation.FormatedValue;

            TableData[8, 0].value = "";
            TableData[8, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000108", "???");
            TableData[8, 2].value = MyKeyData.E300keyData.HeaderParameterTimeSlicesOfConsistence.RawValue.ToString();
            TableData[8, 3].value = MyKeyData.E300keyData.HeaderParameterTimeSlicesOfConsistence.FormatedValue;

            TableData[9, 0].value = "";
            TableData[9, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000109", "???");
            TableData[9, 2].value = MyKeyData.E300keyData.HeaderParameterReasonsForNoConsistence.RawValue.ToString();
            TableData[9, 3].value = MyKeyData.E300keyData.HeaderParameterReasonsForNoConsistence.FormatedValue;

            TableData[10, 0].value = "";
            TableData[10, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000110", "???");
            TableData[10, 2].value = MyKeyData.E300keyData.HeaderParameterNumOfOperationCycles.RawValue.ToString();
            TableData[10, 3].value = MyKeyData.E300keyData.HeaderParameterNumOfOperationCycles.FormatedValue;

            TableData[11, 0].value = "";
            TableData[11, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000111", "???");
            TableData[11, 2].value = MyKeyData.E300keyData.HeaderParameterNumOfOperationCyclesHidden.RawValue.ToString();
            TableData[11, 3].value = MyKeyData.E300keyData.HeaderParameterNumOfOperationCyclesHidden.FormatedValue;

            // i runs from 0 to 10 and formats row i+1, which covers rows 1 to 11; for example, i =
            // 10 formats row 11, the last row. Row 0 keeps the legend formats assigned above, and
            // the loop bound must follow the row count if parameters are added.
            for (int i = 0; i < 11; i++)
            {
                TableData[i + 1, 0].format = FormatEmptyValue;
                // The spacer gets width 5 as a percentage, the same settings the key data tables
                // give FormatEmptyValue.
                TableData[i + 1, 0].format.width = 5;
                TableData[i + 1, 0].format.prozent = true;
                TableData[i + 1, 1].format = classFormResValLegendCorner;
                // The label column is given -1 with prozent set; how that value is rendered is
                // decided inside HTMLWriter.
                TableData[i + 1, 1].format.width = -1;
                TableData[i + 1, 1].format.prozent = true;
                TableData[i + 1, 2].format = FormatValueBright;
                // Raw and formatted value columns each get 25 percent, so both value forms have
                // equal space.
                TableData[i + 1, 2].format.width = 25;
                TableData[i + 1, 2].format.prozent = true;
                TableData[i + 1, 3].format = FormatValueBright;
                TableData[i + 1, 3].format.width = 25;
                TableData[i + 1, 3].format.prozent = true;
            }

            // Returns the rendered table, which the caller places two line breaks below the key
            // data table.
            return HTMLWriter.Table(TableData, 0, 0, 100, true).ToString();
        }

        /// <summary>
        /// Creates the key data table.
        /// </summary>
        /// <param name="MyKeyData">Formatted DIWA5H key data class.</param>
        /// <returns>HTML table for key data.</returns>
        /// <remarks>Called from CreateKeyDataContent().</remarks>
        private string CreateKeyDataTabE200(ref DIWAKeyFigues MyKeyData)
        {
            //First dimension 
            // 001 = Row
            // 001 = Column
            HtmlTabField[,] TableData = new HtmlTabField[22, 8];
            // Resets the shared formats to the same widths as CreateKeyDataTab before any cell
            // takes them. This table therefore does not rely on what CreateHeaderdataTab, which
            // runs just before it, left in those formats.
            classFormResValLegendCorner.classe = HtmlStyle.DiwaResLegendData;
            classFormResValLegendCorner.width = 450;
            classFormResValLegendCorner.prozent = false;
            FormatValueBright.width = 250;
            FormatValueBright.prozent = false;
            FormatEmptyValue.width = 5;
            FormatEmptyValue.prozent = true;
            int intVLegendColWidth = 100;

            // Grid size and row positions match CreateKeyDataTab, so the E200 table can be read
            // cell by cell against the E300 table above it; only values, a few labels and some
            // alignments differ.
            TableData[0, 0].format = FormatEmptyValue;
            TableData[0, 1].format = FormatVLegendBright;
            TableData[0, 2].format = FormatVLegendBright;
            TableData[0, 3].format = FormatVLegendBright;
            TableData[0, 3].format.width = intVLegendColWidth;
            TableData[0, 4].format = FormatEmptyValue;
            TableData[0, 5].format = FormatVLegendBright;
            TableData[0, 6].format = FormatVLegendBright;
            TableData[0, 7].format = FormatVLegendBright;
            TableData[0, 7].format.width = intVLegendColWidth;
            TableData[0, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000301", "???");
            TableData[0, 2].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000302", "???");
            TableData[0, 3].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000303", "???");
            TableData[0, 5].value = TableData[0, 1].value;
            TableData[0, 6].value = TableData[0, 2].value;
            TableData[0, 7].value = TableData[0, 3].value;

            // Values come from E200keyData instead of E300keyData. Rows 1 and 3 to 7 show the same
            // quantities as in the E300 table.
            TableData[1, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000001", "???");
            TableData[1, 2].value = MyKeyData.E200keyData.TotalTime.FormatedValue;
            TableData[1, 3].value = MyKeyData.E200keyData.TotalTime.FormatedUnit;

            TableData[1, 0].format = FormatEmptyValue;
            TableData[1, 1].format = classFormResValLegendCorner;
            TableData[1, 2].format = FormatValueBright;
            TableData[1, 2].format.align = Alignment.Right;
            TableData[1, 3].format = FormatValueBright;
            TableData[1, 3].format.width = intVLegendColWidth; ;
            TableData[1, 4].format = FormatEmptyValue;
            TableData[2, 0].format = FormatEmptyValue;
            TableData[2, 1].format = classFormResValLegendCorner;
            TableData[2, 2].format = FormatValueBright;
            TableData[2, 3].format = FormatValueBright;
            TableData[2, 3].format.width = intVLegendColWidth; ;
            TableData[2, 4].format = FormatEmptyValue;

            TableData[3, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000002", "???");
            TableData[3, 2].value = MyKeyData.E200keyData.TotalMileage.FormatedValue;
            TableData[3, 3].value = MyKeyData.E200keyData.TotalMileage.FormatedUnit;

            TableData[3, 0].format = FormatEmptyValue;
            TableData[3, 1].format = classFormResValLegendCorner;
            TableData[3, 2].format = FormatValueBright;
            TableData[3, 2].format.align = Alignment.Right;
            TableData[3, 3].format = FormatValueBright;
            TableData[3, 3].format.width = intVLegendColWidth; ;
            TableData[3, 4].format = FormatEmptyValue;

            TableData[4, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000003", "???");
            TableData[4, 2].value = MyKeyData.E200keyData.Mileage1Gear.FormatedValue;
            TableData[4, 3].value = MyKeyData.E200keyData.Mileage1Gear.FormatedUnit;

            TableData[4, 0].format = FormatEmptyValue;
            TableData[4, 1].format = classFormResValLegendCorner;
            TableData[4, 2].format = FormatValueBright;
            TableData[4, 2].format.align = Alignment.Right;
            TableData[4, 3].format = FormatValueBright;
            TableData[4, 3].format.width = intVLegendColWidth; ;
            TableData[4, 4].format = FormatEmptyValue;

            TableData[5, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000004", "???");
            TableData[5, 2].value = MyKeyData.E200keyData.Mileage2Gear.FormatedValue;
            TableData[5, 3].value = MyKeyData.E200keyData.Mileage2Gear.FormatedUnit;

            TableData[5, 0].format = FormatEmptyValue;
            TableData[5, 1].format = classFormResValLegendCorner;
            TableData[5, 2].format = FormatValueBright;
            TableData[5, 2].format.align = Alignment.Right;
            TableData[5, 3].format = FormatValueBright;
            TableData[5, 3].format.width = intVLegendColWidth; ;
            TableData[5, 4].format = FormatEmptyValue;

            TableData[6, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000005", "???");
            TableData[6, 2].value = MyKeyData.E200keyData.Mileage3Gear.FormatedValue;
            TableData[6, 3].value = MyKeyData.E200keyData.Mileage3Gear.FormatedUnit;

            TableData[6, 0].format = FormatEmptyValue;
            TableData[6, 1].format = classFormResValLegendCorner;
            TableData[6, 2].format = FormatValueBright;
            TableData[6, 2].format.align = Alignment.Right;
            TableData[6, 3].format = FormatValueBright;
            TableData[6, 3].format.width = intVLegendColWidth; ;
            TableData[6, 4].format = FormatEmptyValue;

            TableData[7, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000006", "???");
            TableData[7, 2].value = MyKeyData.E200keyData.Mileage4Gear.FormatedValue;
            TableData[7, 3].value = MyKeyData.E200keyData.Mileage4Gear.FormatedUnit;

            TableData[7, 0].format = FormatEmptyValue;
            TableData[7, 1].format = classFormResValLegendCorner;
            TableData[7, 2].format = FormatValueBright;
            TableData[7, 2].format.align = Alignment.Right;
            TableData[7, 3].format = FormatValueBright;
            TableData[7, 3].format.width = intVLegendColWidth; ;
            TableData[7, 4].format = FormatEmptyValue;

            // The value cells of rows 8, 12 and 20 get no right alignment here, unlike in the E300
            // table; all three rows stay empty.
            TableData[8, 0].format = FormatEmptyValue;
            TableData[8, 1].format = classFormResValLegendCorner;
            TableData[8, 2].format = FormatValueBright;
            TableData[8, 3].format = FormatValueBright;
            TableData[8, 3].format.width = intVLegendColWidth; ;
            TableData[8, 4].format = FormatEmptyValue;

            // Rows 9 and 10 use the label IDs ID_000039 and ID_000043 rather than ID_000009 and
            // ID_000010 from the E300 table, while row 11 keeps ID_000011.
            TableData[9, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000039", "???");
            TableData[9, 2].value = MyKeyData.E200keyData.NumOfStopsPerKm.FormatedValue;
            TableData[9, 3].value = MyKeyData.E200keyData.NumOfStopsPerKm.FormatedUnit;

            TableData[9, 0].format = FormatEmptyValue;
            TableData[9, 1].format = classFormResValLegendCorner;
            TableData[9, 2].format = FormatValueBright;
            TableData[9, 2].format.align = Alignment.Right;
            TableData[9, 3].format = FormatValueBright;
            TableData[9, 3].format.width = intVLegendColWidth; ;
            TableData[9, 4].format = FormatEmptyValue;

            TableData[10, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000043", "???");
            TableData[10, 2].value = MyKeyData.E200keyData.NumOfBrakingsPerKm.FormatedValue;
            TableData[10, 3].value = MyKeyData.E200keyData.NumOfBrakingsPerKm.FormatedUnit;

            TableData[10, 0].format = FormatEmptyValue;
            TableData[10, 1].format = classFormResValLegendCorner;
            TableData[10, 2].format = FormatValueBright;
            TableData[10, 2].format.align = Alignment.Right;
            TableData[10, 3].format = FormatValueBright;
            TableData[10, 3].format.width = intVLegendColWidth; ;
            TableData[10, 4].format = FormatEmptyValue;

            TableData[11, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000011", "???");
            TableData[11, 2].value = MyKeyData.E200keyData.NumOfShiftingsPerKm.FormatedValue;
            TableData[11, 3].value = MyKeyData.E200keyData.NumOfShiftingsPerKm.FormatedUnit;

            TableData[11, 0].format = FormatEmptyValue;
            TableData[11, 1].format = classFormResValLegendCorner;
            TableData[11, 2].format = FormatValueBright;
            TableData[11, 2].format.align = Alignment.Right;
            TableData[11, 3].format = FormatValueBright;
            TableData[11, 3].format.width = intVLegendColWidth; ;
            TableData[11, 4].format = FormatEmptyValue;

            TableData[12, 0].format = FormatEmptyValue;
            TableData[12, 1].format = classFormResValLegendCorner;
            TableData[12, 2].format = FormatValueBright;
            TableData[12, 3].format = FormatValueBright;
            TableData[12, 3].format.width = intVLegendColWidth; ;
            TableData[12, 4].format = FormatEmptyValue;

            // Among rows 13 to 16, only the drive-to-standstill ratio is read from E200 data.
            TableData[13, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000012", "???");
            TableData[13, 2].value = MyKeyData.E200keyData.RatioDriveToStandstillTime.FormatedValue;
            TableData[13, 3].value = MyKeyData.E200keyData.RatioDriveToStandstillTime.FormatedUnit;

            TableData[13, 0].format = FormatEmptyValue;
            TableData[13, 1].format = classFormResValLegendCorner;
            TableData[13, 2].format = FormatValueBright;
            TableData[13, 2].format.align = Alignment.Right;
            TableData[13, 3].format = FormatValueBright;
            TableData[13, 3].format.width = intVLegendColWidth; ;
            TableData[13, 4].format = FormatEmptyValue;

            // Rows 14 to 16 keep their labels but show the literal "n.a." with an empty unit. The
            // rows stay in the same positions as in the E300 table, although no E200 value is read
            // for them.
            TableData[14, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000013", "???");
            TableData[14, 2].value = "n.a.";
            TableData[14, 3].value = "";

            TableData[14, 0].format = FormatEmptyValue;
            TableData[14, 1].format = classFormResValLegendCorner;
            TableData[14, 2].format = FormatValueBright;
            TableData[14, 2].format.align = Alignment.Right;
            TableData[14, 3].format = FormatValueBright;
            TableData[14, 3].format.width = intVLegendColWidth; ;
            TableData[14, 4].format = FormatEmptyValue;

            TableData[15, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000014", "???");
            TableData[15, 2].value = "n.a.";
            TableData[15, 3].value = "";

            TableData[15, 0].format = FormatEmptyValue;
            TableData[15, 1].format = classFormResValLegendCorner;
            TableData[15, 2].format = FormatValueBright;
            TableData[15, 2].format.align = Alignment.Right;
            TableData[15, 3].format = FormatValueBright;
            TableData[15, 3].format.width = intVLegendColWidth;
            TableData[15, 4].format = FormatEmptyValue;

            TableData[16, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000015", "???");
            TableData[16, 2].value = "n.a.";
            TableData[16, 3].value = "";

            TableData[16, 0].format = FormatEmptyValue;
            TableData[16, 1].format = classFormResValLegendCorner;
            TableData[16, 2].format = FormatValueBright;
            TableData[16, 2].format.align = Alignment.Right;
            TableData[16, 3].format = FormatValueBright;
            TableData[16, 3].format.width = intVLegendColWidth; ;
            TableData[16, 4].format = FormatEmptyValue;

            TableData[17, 0].format = FormatEmptyValue;
            TableData[17, 1].format = classFormResValLegendCorner;
            TableData[17, 2].format = FormatValueBright;
            TableData[17, 2].format.align = Alignment.Right;
            TableData[17, 3].format = FormatValueBright;
            TableData[17, 3].format.width = intVLegendColWidth; ;
            TableData[17, 4].format = FormatEmptyValue;

            // Average speed with stops comes from E200 data; row 19, without stops, shows "n.a.".
            TableData[18, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000016", "???");
            TableData[18, 2].value = MyKeyData.E200keyData.AverageSpeedWithStops.FormatedValue;
            TableData[18, 3].value = MyKeyData.E200keyData.AverageSpeedWithStops.FormatedUnit;

            TableData[18, 0].format = FormatEmptyValue;
            TableData[18, 1].format = classFormResValLegendCorner;
            TableData[18, 2].format = FormatValueBright;
            TableData[18, 2].format.align = Alignment.Right;
            TableData[18, 3].format = FormatValueBright;
            TableData[18, 3].format.width = intVLegendColWidth; ;
            TableData[18, 4].format = FormatEmptyValue;

            TableData[19, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000017", "???");
            TableData[19, 2].value = "n.a.";
            TableData[19, 3].value = "";

            TableData[19, 0].format = FormatEmptyValue;
            TableData[19, 1].format = classFormResValLegendCorner;
            TableData[19, 2].format = FormatValueBright;
            TableData[19, 2].format.align = Alignment.Right;
            TableData[19, 3].format = FormatValueBright;
            TableData[19, 3].format.width = intVLegendColWidth; ;
            TableData[19, 4].format = FormatEmptyValue;

            TableData[20, 0].format = FormatEmptyValue;
            TableData[20, 1].format = classFormResValLegendCorner;
            TableData[20, 2].format = FormatValueBright;
            TableData[20, 3].format = FormatValueBright;
            TableData[20, 3].format.width = intVLegendColWidth; ;
            TableData[20, 4].format = FormatEmptyValue;

            // Row 21 closes the left block with the E200 average transmission oil temperature.
            TableData[21, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000018", "???");
            TableData[21, 2].value = MyKeyData.E200keyData.AverageTemperatureTransOil.FormatedValue;
            TableData[21, 3].value = MyKeyData.E200keyData.AverageTemperatureTransOil.FormatedUnit;

            TableData[21, 0].format = FormatEmptyValue;
            TableData[21, 1].format = classFormResValLegendCorner;
            TableData[21, 2].format = FormatValueBright;
            TableData[21, 2].format.align = Alignment.Right;
            TableData[21, 3].format = FormatValueBright;
            TableData[21, 3].format.width = intVLegendColWidth; ;
            TableData[21, 4].format = FormatEmptyValue;

            // The right block starts with the same label as the E300 table, but its value is
            // "n.a." with an empty unit.
            TableData[1, 5].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000019", "???");

            TableData[1, 6].value = "n.a.";
            TableData[1, 7].value = "";

            TableData[1, 5].format = classFormResValLegendCorner;
            TableData[1, 6].format = FormatValueBright;
            TableData[1, 6].format.align = Alignment.Right;
            TableData[1, 7].format = FormatValueBright;
            TableData[1, 7].format.width = intVLegendColWidth; ;

            TableData[2, 5].format = classFormResValLegendCorner;
            TableData[2, 6].format = FormatValueBright;
            TableData[2, 6].format.align = Alignment.Right;
            TableData[2, 7].format = FormatValueBright;
            TableData[2, 7].format.width = intVLegendColWidth; ;

            // Gear shift counts in rows 3 to 6, and shifts per hour in row 8, are read from E200
            // data at the same positions as in the E300 table.
            TableData[3, 5].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000020", "???");
            TableData[3, 6].value = MyKeyData.E200keyData.NumOfGearShifts.FormatedValue;
            TableData[3, 7].value = MyKeyData.E200keyData.NumOfGearShifts.FormatedUnit;

            TableData[3, 5].format = classFormResValLegendCorner;
            TableData[3, 6].format = FormatValueBright;
            TableData[3, 6].format.align = Alignment.Right;
            TableData[3, 7].format = FormatValueBright;
            TableData[3, 7].format.width = intVLegendColWidth; ;

            TableData[4, 5].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000021", "???");
            TableData[4, 6].value = MyKeyData.E200keyData.NumOfGearShifts1_2.FormatedValue;
            TableData[4, 7].value = MyKeyData.E200keyData.NumOfGearShifts1_2.FormatedUnit;

            TableData[4, 5].format = classFormResValLegendCorner;
            TableData[4, 6].format = FormatValueBright;
            TableData[4, 6].format.align = Alignment.Right;
            TableData[4, 7].format = FormatValueBright;
            TableData[4, 7].format.width = intVLegendColWidth; ;

            TableData[5, 5].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000022", "???");
            TableData[5, 6].value = MyKeyData.E200keyData.NumOfGearShifts2_3.FormatedValue;
            TableData[5, 7].value = MyKeyData.E200keyData.NumOfGearShifts2_3.FormatedUnit;

            TableData[5, 5].format = classFormResValLegendCorner;
            TableData[5, 6].format = FormatValueBright;
            TableData[5, 6].format.align = Alignment.Right;
            TableData[5, 7].format = FormatValueBright;
            TableData[5, 7].format.width = intVLegendColWidth; ;

            TableData[6, 5].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000023", "???");
            TableData[6, 6].value = MyKeyData.E200keyData.NumOfGearShifts3_4.FormatedValue;
            TableData[6, 7].value = MyKeyData.E200keyData.NumOfGearShifts3_4.FormatedUnit;

            TableData[6, 5].format = classFormResValLegendCorner;
            TableData[6, 6].format = FormatValueBright;
            TableData[6, 6].format.align = Alignment.Right;
            TableData[6, 7].format = FormatValueBright;
            TableData[6, 7].format.width = intVLegendColWidth; ;

            TableData[7, 5].format = classFormResValLegendCorner;
            TableData[7, 6].format = FormatValueBright;
            TableData[7, 6].format.align = Alignment.Right;
            TableData[7, 7].format = FormatValueBright;
            TableData[7, 7].format.width = intVLegendColWidth; ;

            TableData[8, 5].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000026", "???");
            TableData[8, 6].value = MyKeyData.E200keyData.NumOfGearShiftsPerHour.FormatedValue;
            TableData[8, 7].value = MyKeyData.E200keyData.NumOfGearShiftsPerHour.FormatedUnit;

            TableData[8, 5].format = classFormResValLegendCorner;
            TableData[8, 6].format = FormatValueBright;
            TableData[8, 6].format.align = Alignment.Right;
            TableData[8, 7].format = FormatValueBright;
            TableData[8, 7].format.width = intVLegendColWidth; ;

            TableData[9, 5].format = classFormResValLegendCorner;
            TableData[9, 6].format = FormatValueBright;
            TableData[9, 6].format.align = Alignment.Right;
            TableData[9, 7].format = FormatValueBright;
            TableData[9, 7].format.width = intVLegendColWidth; ;

            // Row 10 keeps its label and shows "n.a.", since no E200 value is read for it.
            TableData[10, 5].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000027", "???");
            TableData[10, 6].value = "n.a.";
            TableData[10, 7].value = "";

            TableData[10, 5].format = classFormResValLegendCorner;
            TableData[10, 6].format = FormatValueBright;
            TableData[10, 6].format.align = Alignment.Right;
            TableData[10, 7].format = FormatValueBright;
            TableData[10, 7].format.width = intVLegendColWidth;

            TableData[11, 5].format = classFormResValLegendCorner;
            TableData[11, 6].format = FormatValueBright;
            TableData[11, 6].format.align = Alignment.Right;
            TableData[11, 7].format = FormatValueBright;
            TableData[11, 7].format.width = intVLegendColWidth; ;

            // Drive-time shares per gear in rows 12 to 15 come from E200 data.
            TableData[12, 5].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000028", "???");
            TableData[12, 6].value = MyKeyData.E200keyData.PartOfDriveTime1Gear.FormatedValue;
            TableData[12, 7].value = MyKeyData.E200keyData.PartOfDriveTime1Gear.FormatedUnit;

            TableData[12, 5].format = classFormResValLegendCorner;
            TableData[12, 6].format = FormatValueBright;
            TableData[12, 6].format.align = Alignment.Right;
            TableData[12, 7].format = FormatValueBright;
            TableData[12, 7].format.width = intVLegendColWidth; ;

            TableData[13, 5].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000029", "???");
            TableData[13, 6].value = MyKeyData.E200keyData.PartOfDriveTime2Gear.FormatedValue;
            TableData[13, 7].value = MyKeyData.E200keyData.PartOfDriveTime2Gear.FormatedUnit;

            TableData[13, 5].format = classFormResValLegendCorner;
            TableData[13, 6].format = FormatValueBright;
            TableData[13, 6].format.align = Alignment.Right;
            TableData[13, 7].format = FormatValueBright;
            TableData[13, 7].format.width = intVLegendColWidth; ;

            TableData[14, 5].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000030", "???");
            TableData[14, 6].value = MyKeyData.E200keyData.PartOfDriveTime3Gear.FormatedValue;
            TableData[14, 7].value = MyKeyData.E200keyData.PartOfDriveTime3Gear.FormatedUnit;

            TableData[14, 5].format = classFormResValLegendCorner;
            TableData[14, 6].format = FormatValueBright;
            TableData[14, 6].format.align = Alignment.Right;
            TableData[14, 7].format = FormatValueBright;
            TableData[14, 7].format.width = intVLegendColWidth; ;

            TableData[15, 5].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000031", "???");
            TableData[15, 6].value = MyKeyData.E200keyData.PartOfDriveTime4Gear.FormatedValue;
            TableData[15, 7].value = MyKeyData.E200keyData.PartOfDriveTime4Gear.FormatedUnit;

            TableData[15, 5].format = classFormResValLegendCorner;
            TableData[15, 6].format = FormatValueBright;
            TableData[15, 6].format.align = Alignment.Right;
            TableData[15, 7].format = FormatValueBright;
            TableData[15, 7].format.width = intVLegendColWidth; ;

            TableData[16, 5].format = classFormResValLegendCorner;
            TableData[16, 6].format = FormatValueBright;
            TableData[16, 6].format.align = Alignment.Right;
            TableData[16, 7].format = FormatValueBright;
            TableData[16, 7].format.width = intVLegendColWidth; ;

            // Rows 17 and 18 replace the E300 entries with two E200 header parameters. Their units
            // are fixed strings, mm for the tire radius and *1000 for the axis correction value,
            // rather than FormatedUnit.
            TableData[17, 5].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000040", "???");
            TableData[17, 6].value = MyKeyData.E200keyData.HeaderParameterDynamicTireRadius.FormatedValue;
            TableData[17, 7].value = "mm";

            TableData[17, 5].format = classFormResValLegendCorner;
            TableData[17, 6].format = FormatValueBright;
            TableData[17, 6].format.align = Alignment.Right;
            TableData[17, 7].format = FormatValueBright;
            TableData[17, 7].format.width = intVLegendColWidth; ;

            TableData[18, 5].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000041", "???");
            TableData[18, 6].value = MyKeyData.E200keyData.HeaderParameterAxisCorrectionValue.FormatedValue;
            TableData[18, 7].value = "*1000";

            TableData[18, 5].format = classFormResValLegendCorner;
            TableData[18, 6].format = FormatValueBright;
            TableData[18, 6].format.align = Alignment.Right;
            TableData[18, 7].format = FormatValueBright;
            TableData[18, 7].format.width = intVLegendColWidth; ;

            // Rows 19 and 21 get empty strings in all three cells, so the right block ends on row
            // 21 as in the E300 table.
            TableData[19, 5].value = "";
            TableData[19, 6].value = "";
            TableData[19, 7].value = "";

            TableData[19, 5].format = classFormResValLegendCorner;
            TableData[19, 6].format = FormatValueBright;
            TableData[19, 6].format.align = Alignment.Right;
            TableData[19, 7].format = FormatValueBright;
            TableData[19, 7].format.width = intVLegendColWidth; ;

            TableData[20, 5].format = classFormResValLegendCorner;
            TableData[20, 6].format = FormatValueBright;
            TableData[20, 6].format.align = Alignment.Right;
            TableData[20, 7].format = FormatValueBright;
            TableData[20, 7].format.width = intVLegendColWidth; ;

            TableData[21, 5].value = "";
            TableData[21, 6].value = "";
            TableData[21, 7].value = "";

            TableData[21, 5].format = classFormResValLegendCorner;
            TableData[21, 6].format = FormatValueBright;
            TableData[21, 6].format.align = Alignment.Right;
            TableData[21, 7].format = FormatValueBright;
            TableData[21, 7].format.width = intVLegendColWidth; ;

            // Rendered with the same HTMLWriter.Table arguments as the other tables. The caller
            // appends the result after the E200 notice.
            return HTMLWriter.Table(TableData, 0, 0, 100, true).ToString();
        }
        #endregion
    }
}
