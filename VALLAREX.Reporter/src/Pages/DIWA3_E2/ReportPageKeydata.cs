/*
 * Builds and writes the HTML key-data page for an E200 ECU file. The page has a tab header from
 * ReportPageHeaderGenerator and a two-block table of labelled key figures, each with its formatted
 * value and unit. CreatePage runs the sequence. CreateKeyDataContent checks the runtime data and
 * asks KeyFigureManager for the figures, and CreateKeyDataTab lays them into a 22-by-8 grid of
 * HtmlTabField cells that HTMLWriter.Table renders. The steps share inherited fields:
 * strHTMLCodeHeader and strHTMLCodeContent are filled before WriteHTMLPage writes strFilenamePage,
 * so content must be built before the write. When no figures can be produced, a localized
 * attention message takes the table's place.
 */
using System;
using System.IO;
using VALLAREX.BasisApplicationLayer;
using VALLAREX.BasisApplicationLayer.IO.HTML;
using VALLAREX.DiagnosticLayer;
using VALLAREX.DiagnosticLayer.Defines;
using VALLAREX.DiagnosticLayer.ECUFile;
using VALLAREX.DiagnosticLayer.RuntimeData;

namespace VALLAREX.Reporter.Pages.DIWA3_E2
{
    /// <summary>
    /// Creates the DIWA keydata page
    /// </summary>
    public class ReportPageKeydata : ReportPage
    {        
        /// <summary>
        /// Only stores the output folder and derives the page path from it. Both go into inherited
        /// fields that WriteHTMLPage reads later, and no file is touched until CreatePage runs.
        /// </summary>
        public ReportPageKeydata(string path)
        {
            strPathHTMLReport = path;
            strFilenamePage = Path.Combine(strPathHTMLReport, ResourceReportFilenames.FilenamePageKeyData);
        }

        /// <summary>
        /// main function
        /// </summary>
        /// <param name="dataObject"></param>
        /// <returns></returns>
        public ReportingResult CreatePage(KWP_DIWA3_E200_ECUFile dataObject)
        {
            try
            {
                // The generator is kept in an inherited field, with
                // ReportContentPages.PageKeyDataDIWA naming the page it builds the header for. Its
                // tab HTML is captured before any content is built.
                objPageHeaderGen = new ReportPageHeaderGenerator(ReportContentPages.PageKeyDataDIWA, dataObject);
                strHTMLCodeHeader = objPageHeaderGen.GetHeaderHTMLTab();

                // Data problems never escape this call, because CreateKeyDataContent catches
                // internally. It always leaves either the table or an error message in
                // strHTMLCodeContent, so the write below has content to emit.
                CreateKeyDataContent(dataObject);

                // Writes the page from the content built in the previous step, passing an empty
                // string and JSEndCodeForHeader through to the inherited writer. An exception here
                // or in the header step is what reaches the catch below.
                WriteHTMLPage(strFilenamePage, strHTMLCodeContent, "", JSEndCodeForHeader);

                return new ReportingResult() { ResultIsValid = true };
            }
            catch (Exception Exc)
            {
                // Every exception is reported as PageIOError with its message, whatever its real
                // cause, so callers get a failed result rather than an exception.
                return new ReportingResult()
                {
                    PageState = ReportPageState.PageIOError,
                    Message = Exc.Message.ToString(),
                    ResultIsValid = false
                };
            }
        }


        /// <summary>
        /// creates the keydata content
        /// </summary>
        /// <param name="dataObject"></param>
        private void CreateKeyDataContent(KWP_DIWA3_E200_ECUFile dataObject)
        {
            // Three language IDs show where generation stopped. ID_000002 means the runtime data
            // or its first data field is not valid, ID_000003 means the computed key figures are
            // not valid, and ID_000001 means something threw.
            try
            {
                // The && short-circuits, so DataFields[0] is read only once
                // RuntimeData.DataIsValid is true. An exception thrown by that access, such as on
                // a null collection, falls through to the catch and gives the ID_000001 message.
                if (dataObject.RuntimeData.DataIsValid && dataObject.RuntimeData.DataFields[0].DataIsValid)
                {
                    var objKeyFigures = new KeyFigureManager();
                    // Figures are computed from the runtime data for ProjectTyp.DIWA3_E200_KWP,
                    // with the axle and the dynamic tyre radius taken from SmartBoxInfoData.
                    DIWAKeyFigues keyFigure = objKeyFigures.GetDIWAKeyFigures(dataObject.RuntimeData, ProjectTyp.DIWA3_E200_KWP,
                        dataObject.SmartBoxInfoData.Axle, dataObject.SmartBoxInfoData.DynamicTyreRadius);

                    // Both the overall result and its E200keyData part must be valid, because
                    // CreateKeyDataTab reads only E200keyData members.
                    if (keyFigure.DataIsValid && keyFigure.E200keyData.DataIsValid)
                    {
                        // keyFigure is passed by ref, but CreateKeyDataTab only reads from it.
                        string content = CreateKeyDataTab(ref keyFigure);
                        // Assigns rather than appends, so any earlier content is replaced. The two
                        // line breaks add spacing after the table.
                        strHTMLCodeContent = content + "<br><br>";
                    }
                    else
                    {
                        // ToString turns the HTMLWriter result into the string stored as page
                        // content, shown with the attention image in the strongredtext style.
                        strHTMLCodeContent = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("RIO", "ID_000003", "?_Data is not available!", @"|", "<br>"), ResourceReportFilenames.FilenameImageAttention, HtmlStyle.strongredtext).ToString();
                    }
                }
                else
                {
                    strHTMLCodeContent = HTMLWriter.CreateMessage("Hallo" + objXmlReader.GetLanguageNode("RIO", "ID_000002", "?_Data is not available!", @"|", "<br>"), ResourceReportFilenames.FilenameImageAttention, HtmlStyle.strongredtext).ToString();
                }
            }
            catch
            {
                // Catches any exception in this method, including one from KeyFigureManager or
                // CreateKeyDataTab. strHTMLCodeContent is only assigned after the table string
                // returns, so a half-built table is never kept.
                strHTMLCodeContent = HTMLWriter.CreateMessage("Hallo" + objXmlReader.GetLanguageNode("RIO", "ID_000001", "?_Data is not available!", @"|", "<br>"), ResourceReportFilenames.FilenameImageAttention, HtmlStyle.strongredtext).ToString();
            }
        }




        /// <summary>
        /// Creates the keydata
        /// </summary>
        /// <param name="MyKeyData"></param>
        /// <returns></returns>
        private string CreateKeyDataTab(ref DIWAKeyFigues MyKeyData)
        {
            // Row 0 holds the column headings and rows 1-21 hold entries. Columns 0 and 4 are
            // spacers, columns 1-3 form the left block (label, value, unit) and columns 5-7 the
            // right block. Cells are written in place without being created first, and cells never
            // assigned keep their defaults.
            HtmlTabField[,] TableData = new HtmlTabField[22, 8];

            // format settings
            bs.classe = HtmlStyle.keydatatext;
            bs.width = 450;		// Breite der Label/Legende regeln
            bs.prozent = false;
            // These inherited formats are changed before any cell takes them, so later assignments
            // pick up the new widths: 450 for bs, 250 for values and 5 for spacers. Only the
            // spacer format has prozent set to true.
            FormatValueBright.width = 250;
            FormatValueBright.prozent = false;
            FormatEmptyValue.width = 5;
            FormatEmptyValue.prozent = true;
            // Unit cells in columns 3 and 7 are set to this width one by one, after their base
            // format is assigned. The override must come after the assignment, since assigning the
            // format later would replace it.
            int FormatColWidth = 100;

            // Heading row: spacers in columns 0 and 4, and FormatVLegendBright over both
            // label/value/unit triples.
            TableData[0, 0].format = FormatEmptyValue;
            //display left
            TableData[0, 1].format = FormatVLegendBright;
            TableData[0, 2].format = FormatVLegendBright;
            TableData[0, 3].format = FormatVLegendBright;
            // The heading cells above the unit columns get the same width of 100 as the unit cells
            // below them.
            TableData[0, 3].format.width = FormatColWidth;
            TableData[0, 4].format = FormatEmptyValue;
            //display right
            TableData[0, 5].format = FormatVLegendBright;
            TableData[0, 6].format = FormatVLegendBright;
            TableData[0, 7].format = FormatVLegendBright;
            TableData[0, 7].format.width = FormatColWidth;
            // enter labels
            TableData[0, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000301", "???");
            TableData[0, 2].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000302", "???");
            TableData[0, 3].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000303", "???");

            TableData[0, 5].value = TableData[0, 1].value;
            TableData[0, 6].value = TableData[0, 2].value;
            TableData[0, 7].value = TableData[0, 3].value;

            // Anzeige links
            TableData[1, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000001", "???");
            // Every data row follows one pattern. Column 1 holds a label from the RioKeydata
            // language section and column 2 the figure's FormatedValue, right-aligned after its
            // format is assigned. Column 3 holds FormatedUnit at FormatColWidth. Row 1 shows
            // TotalTime under label ID_000001.
            TableData[1, 2].value = MyKeyData.E200keyData.TotalTime.FormatedValue;
            TableData[1, 3].value = MyKeyData.E200keyData.TotalTime.FormatedUnit;
            // Columns 0 and 4 are set only in left-block rows. The right-block code further down
            // touches only columns 5-7 and relies on these spacer cells for the same rows.
            TableData[1, 0].format = FormatEmptyValue;
            TableData[1, 1].format = bs;
            TableData[1, 2].format = FormatValueBright;
            TableData[1, 2].format.align = Alignment.Right;
            TableData[1, 3].format = FormatValueBright;
            TableData[1, 3].format.width = FormatColWidth;
            TableData[1, 4].format = FormatEmptyValue;

            // Rows 2, 8, 12, 17 and 20 get formats but no text and act as blank separator lines
            // between groups. Of these, only row 17 also right-aligns its value cell.
            TableData[2, 0].format = FormatEmptyValue;
            TableData[2, 1].format = bs;
            TableData[2, 2].format = FormatValueBright;
            TableData[2, 3].format = FormatValueBright;
            TableData[2, 3].format.width = FormatColWidth;
            TableData[2, 4].format = FormatEmptyValue;

            TableData[3, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000002", "???");
            // Rows 3-7 show TotalMileage and then Mileage1Gear to Mileage4Gear, one row per gear
            // in that order.
            TableData[3, 2].value = MyKeyData.E200keyData.TotalMileage.FormatedValue;
            TableData[3, 3].value = MyKeyData.E200keyData.TotalMileage.FormatedUnit;
            TableData[3, 0].format = FormatEmptyValue;
            TableData[3, 1].format = bs;
            TableData[3, 2].format = FormatValueBright;
            TableData[3, 2].format.align = Alignment.Right;
            TableData[3, 3].format = FormatValueBright;
            TableData[3, 3].format.width = FormatColWidth;
            TableData[3, 4].format = FormatEmptyValue;

            TableData[4, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000003", "???");
            TableData[4, 2].value = MyKeyData.E200keyData.Mileage1Gear.FormatedValue;
            TableData[4, 3].value = MyKeyData.E200keyData.Mileage1Gear.FormatedUnit;
            TableData[4, 0].format = FormatEmptyValue;
            TableData[4, 1].format = bs;
            TableData[4, 2].format = FormatValueBright;
            TableData[4, 2].format.align = Alignment.Right;
            TableData[4, 3].format = FormatValueBright;
            TableData[4, 3].format.width = FormatColWidth;
            TableData[4, 4].format = FormatEmptyValue;

            TableData[5, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000004", "???");
            TableData[5, 2].value = MyKeyData.E200keyData.Mileage2Gear.FormatedValue;
            TableData[5, 3].value = MyKeyData.E200keyData.Mileage2Gear.FormatedUnit;
            TableData[5, 0].format = FormatEmptyValue;
            TableData[5, 1].format = bs;
            TableData[5, 2].format = FormatValueBright;
            TableData[5, 2].format.align = Alignment.Right;
            TableData[5, 3].format = FormatValueBright;
            TableData[5, 3].format.width = FormatColWidth;
            TableData[5, 4].format = FormatEmptyValue;

            TableData[6, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000005", "???");
            TableData[6, 2].value = MyKeyData.E200keyData.Mileage3Gear.FormatedValue;
            TableData[6, 3].value = MyKeyData.E200keyData.Mileage3Gear.FormatedUnit;
            TableData[6, 0].format = FormatEmptyValue;
            TableData[6, 1].format = bs;
            TableData[6, 2].format = FormatValueBright;
            TableData[6, 2].format.align = Alignment.Right;
            TableData[6, 3].format = FormatValueBright;
            TableData[6, 3].format.width = FormatColWidth;
            TableData[6, 4].format = FormatEmptyValue;

            TableData[7, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000006", "???");
            TableData[7, 2].value = MyKeyData.E200keyData.Mileage4Gear.FormatedValue;
            TableData[7, 3].value = MyKeyData.E200keyData.Mileage4Gear.FormatedUnit;
            TableData[7, 0].format = FormatEmptyValue;
            TableData[7, 1].format = bs;
            TableData[7, 2].format = FormatValueBright;
            TableData[7, 2].format.align = Alignment.Right;
            TableData[7, 3].format = FormatValueBright;
            TableData[7, 3].format.width = FormatColWidth;
            TableData[7, 4].format = FormatEmptyValue;

            TableData[8, 0].format = FormatEmptyValue;
            TableData[8, 1].format = bs;
            TableData[8, 2].format = FormatValueBright;
            TableData[8, 3].format = FormatValueBright;
            TableData[8, 3].format.width = FormatColWidth;
            TableData[8, 4].format = FormatEmptyValue;

            TableData[9, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000039", "???");
            // Rows 9-11 hold NumOfStopsPerKm, NumOfBrakingsPerKm and NumOfShiftingsPerKm. Row 9
            // uses label ID_000039 while rows 10 and 11 use ID_000010 and ID_000011, so label IDs
            // do not follow row order.
            TableData[9, 2].value = MyKeyData.E200keyData.NumOfStopsPerKm.FormatedValue;
            TableData[9, 3].value = MyKeyData.E200keyData.NumOfStopsPerKm.FormatedUnit;
            TableData[9, 0].format = FormatEmptyValue;
            TableData[9, 1].format = bs;
            TableData[9, 2].format = FormatValueBright;
            TableData[9, 2].format.align = Alignment.Right;
            TableData[9, 3].format = FormatValueBright;
            TableData[9, 3].format.width = FormatColWidth;
            TableData[9, 4].format = FormatEmptyValue;

            TableData[10, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000010", "???");
            TableData[10, 2].value = MyKeyData.E200keyData.NumOfBrakingsPerKm.FormatedValue;
            TableData[10, 3].value = MyKeyData.E200keyData.NumOfBrakingsPerKm.FormatedUnit;
            TableData[10, 0].format = FormatEmptyValue;
            TableData[10, 1].format = bs;
            TableData[10, 2].format = FormatValueBright;
            TableData[10, 2].format.align = Alignment.Right;
            TableData[10, 3].format = FormatValueBright;
            TableData[10, 3].format.width = FormatColWidth;
            TableData[10, 4].format = FormatEmptyValue;

            TableData[11, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000011", "???");
            TableData[11, 2].value = MyKeyData.E200keyData.NumOfShiftingsPerKm.FormatedValue;
            TableData[11, 3].value = MyKeyData.E200keyData.NumOfShiftingsPerKm.FormatedUnit;
            TableData[11, 0].format = FormatEmptyValue;
            TableData[11, 1].format = bs;
            TableData[11, 2].format = FormatValueBright;
            TableData[11, 2].format.align = Alignment.Right;
            TableData[11, 3].format = FormatValueBright;
            TableData[11, 3].format.width = FormatColWidth;
            TableData[11, 4].format = FormatEmptyValue;

            TableData[12, 0].format = FormatEmptyValue;
            TableData[12, 1].format = bs;
            TableData[12, 2].format = FormatValueBright;
            TableData[12, 3].format = FormatValueBright;
            TableData[12, 3].format.width = FormatColWidth;
            TableData[12, 4].format = FormatEmptyValue;

            TableData[13, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000012", "???");
            // Row 13 stands alone between separators 12 and 17 as the last row that reads a figure
            // before the fixed rows.
            TableData[13, 2].value = MyKeyData.E200keyData.RatioDriveToStandstillTime.FormatedValue;
            TableData[13, 3].value = MyKeyData.E200keyData.RatioDriveToStandstillTime.FormatedUnit;
            TableData[13, 0].format = FormatEmptyValue;
            TableData[13, 1].format = bs;
            TableData[13, 2].format = FormatValueBright;
            TableData[13, 2].format.align = Alignment.Right;
            TableData[13, 3].format = FormatValueBright;
            TableData[13, 3].format.width = FormatColWidth;
            TableData[13, 4].format = FormatEmptyValue;

            //no output
            TableData[14, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000013", "???");
            // Rows 14-16 keep their labels (ID_000013 to ID_000015) but always print the literal
            // n.a. with an empty unit. No key figure is read for them.
            TableData[14, 2].value = "n.a.";
            TableData[14, 3].value = "";
            TableData[14, 0].format = FormatEmptyValue;
            TableData[14, 1].format = bs;
            TableData[14, 2].format = FormatValueBright;
            TableData[14, 2].format.align = Alignment.Right;
            TableData[14, 3].format = FormatValueBright;
            TableData[14, 3].format.width = FormatColWidth;
            TableData[14, 4].format = FormatEmptyValue;

            TableData[15, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000014", "???");
            TableData[15, 2].value = "n.a.";
            TableData[15, 3].value = "";
            TableData[15, 0].format = FormatEmptyValue;
            TableData[15, 1].format = bs;
            TableData[15, 2].format = FormatValueBright;
            TableData[15, 2].format.align = Alignment.Right;
            TableData[15, 3].format = FormatValueBright;
            TableData[15, 3].format.width = FormatColWidth;
            TableData[15, 4].format = FormatEmptyValue;

            TableData[16, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000015", "???");
            TableData[16, 2].value = "n.a.";
            TableData[16, 3].value = "";
            TableData[16, 0].format = FormatEmptyValue;
            TableData[16, 1].format = bs;
            TableData[16, 2].format = FormatValueBright;
            TableData[16, 2].format.align = Alignment.Right;
            TableData[16, 3].format = FormatValueBright;
            TableData[16, 3].format.width = FormatColWidth;
            TableData[16, 4].format = FormatEmptyValue;

            TableData[17, 0].format = FormatEmptyValue;
            TableData[17, 1].format = bs;
            TableData[17, 2].format = FormatValueBright;
            TableData[17, 2].format.align = Alignment.Right;
            TableData[17, 3].format = FormatValueBright;
            TableData[17, 3].format.width = FormatColWidth;
            TableData[17, 4].format = FormatEmptyValue;

            TableData[18, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000016", "???");
            // Rows 18 and 19 show AverageSpeedWithStops and AverageSpeedWithoutStops, each with
            // the unit text the key figure supplies.
            TableData[18, 2].value = MyKeyData.E200keyData.AverageSpeedWithStops.FormatedValue;
            TableData[18, 3].value = MyKeyData.E200keyData.AverageSpeedWithStops.FormatedUnit;
            TableData[18, 0].format = FormatEmptyValue;
            TableData[18, 1].format = bs;
            TableData[18, 2].format = FormatValueBright;
            TableData[18, 2].format.align = Alignment.Right;
            TableData[18, 3].format = FormatValueBright;
            TableData[18, 3].format.width = FormatColWidth;
            TableData[18, 4].format = FormatEmptyValue;

            TableData[19, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000017", "???");
            TableData[19, 2].value = MyKeyData.E200keyData.AverageSpeedWithoutStops.FormatedValue;
            TableData[19, 3].value = MyKeyData.E200keyData.AverageSpeedWithoutStops.FormatedUnit;
            TableData[19, 0].format = FormatEmptyValue;
            TableData[19, 1].format = bs;
            TableData[19, 2].format = FormatValueBright;
            TableData[19, 2].format.align = Alignment.Right;
            TableData[19, 3].format = FormatValueBright;
            TableData[19, 3].format.width = FormatColWidth;
            TableData[19, 4].format = FormatEmptyValue;

            TableData[20, 0].format = FormatEmptyValue;
            TableData[20, 1].format = bs;
            TableData[20, 2].format = FormatValueBright;
            TableData[20, 3].format = FormatValueBright;
            TableData[20, 3].format.width = FormatColWidth;
            TableData[20, 4].format = FormatEmptyValue;

            // Row 21 is the last row of the 22. Adding rows means enlarging the array at the top,
            // because an index past 21 throws IndexOutOfRangeException, which CreateKeyDataContent
            // turns into the ID_000001 message.
            TableData[21, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000018", "???");
            TableData[21, 2].value = MyKeyData.E200keyData.AverageTemperatureTransOil.FormatedValue;
            TableData[21, 3].value = MyKeyData.E200keyData.AverageTemperatureTransOil.FormatedUnit;
            TableData[21, 0].format = FormatEmptyValue;
            TableData[21, 1].format = bs;
            TableData[21, 2].format = FormatValueBright;
            TableData[21, 2].format.align = Alignment.Right;
            TableData[21, 3].format = FormatValueBright;
            TableData[21, 3].format.width = FormatColWidth;
            TableData[21, 4].format = FormatEmptyValue;

            // Anzeige rechts
            TableData[1, 5].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000019", "???");
            //no output
            TableData[1, 6].value = "n.a.";
            // Like rows 14-16 on the left, right-block rows 1 and 10 show a label with a fixed
            // n.a. and a blank unit.
            TableData[1, 7].value = "";
            // Unlike the left block, every column-6 cell in rows 1-21 is right-aligned, separator
            // rows included.
            TableData[1, 5].format = bs;
            TableData[1, 6].format = FormatValueBright;
            TableData[1, 6].format.align = Alignment.Right;
            TableData[1, 7].format = FormatValueBright;
            TableData[1, 7].format.width = FormatColWidth;

            // Right-block separators sit at rows 2, 7, 9, 11, 16 and 20, so blank lines in the two
            // blocks do not line up row for row.
            TableData[2, 5].format = bs;
            TableData[2, 6].format = FormatValueBright;
            TableData[2, 6].format.align = Alignment.Right;
            TableData[2, 7].format = FormatValueBright;
            TableData[2, 7].format.width = FormatColWidth;

            TableData[3, 5].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000020", "???");
            // Rows 3-6 show NumOfGearShifts and then NumOfGearShifts1_2, NumOfGearShifts2_3 and
            // NumOfGearShifts3_4. Row 8 shows NumOfGearShiftsPerHour.
            TableData[3, 6].value = MyKeyData.E200keyData.NumOfGearShifts.FormatedValue;
            TableData[3, 7].value = MyKeyData.E200keyData.NumOfGearShifts.FormatedUnit;
            TableData[3, 5].format = bs;
            TableData[3, 6].format = FormatValueBright;
            TableData[3, 6].format.align = Alignment.Right;
            TableData[3, 7].format = FormatValueBright;
            TableData[3, 7].format.width = FormatColWidth;

            TableData[4, 5].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000021", "???");
            TableData[4, 6].value = MyKeyData.E200keyData.NumOfGearShifts1_2.FormatedValue;
            TableData[4, 7].value = MyKeyData.E200keyData.NumOfGearShifts1_2.FormatedUnit;
            TableData[4, 5].format = bs;
            TableData[4, 6].format = FormatValueBright;
            TableData[4, 6].format.align = Alignment.Right;
            TableData[4, 7].format = FormatValueBright;
            TableData[4, 7].format.width = FormatColWidth;

            TableData[5, 5].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000022", "???");
            TableData[5, 6].value = MyKeyData.E200keyData.NumOfGearShifts2_3.FormatedValue;
            TableData[5, 7].value = MyKeyData.E200keyData.NumOfGearShifts2_3.FormatedUnit;
            TableData[5, 5].format = bs;
            TableData[5, 6].format = FormatValueBright;
            TableData[5, 6].format.align = Alignment.Right;
            TableData[5, 7].format = FormatValueBright;
            TableData[5, 7].format.width = FormatColWidth;

            TableData[6, 5].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000023", "???");
            TableData[6, 6].value = MyKeyData.E200keyData.NumOfGearShifts3_4.FormatedValue;
            TableData[6, 7].value = MyKeyData.E200keyData.NumOfGearShifts3_4.FormatedUnit;
            TableData[6, 5].format = bs;
            TableData[6, 6].format = FormatValueBright;
            TableData[6, 6].format.align = Alignment.Right;
            TableData[6, 7].format = FormatValueBright;
            TableData[6, 7].format.width = FormatColWidth;

            TableData[7, 5].format = bs;
            TableData[7, 6].format = FormatValueBright;
            TableData[7, 6].format.align = Alignment.Right;
            TableData[7, 7].format = FormatValueBright;
            TableData[7, 7].format.width = FormatColWidth;

            TableData[8, 5].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000026", "???");
            TableData[8, 6].value = MyKeyData.E200keyData.NumOfGearShiftsPerHour.FormatedValue;
            TableData[8, 7].value = MyKeyData.E200keyData.NumOfGearShiftsPerHour.FormatedUnit;
            TableData[8, 5].format = bs;
            TableData[8, 6].format = FormatValueBright;
            TableData[8, 6].format.align = Alignment.Right;
            TableData[8, 7].format = FormatValueBright;
            TableData[8, 7].format.width = FormatColWidth;

            TableData[9, 5].format = bs;
            TableData[9, 6].format = FormatValueBright;
            TableData[9, 6].format.align = Alignment.Right;
            TableData[9, 7].format = FormatValueBright;
            TableData[9, 7].format.width = FormatColWidth;

            TableData[10, 5].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000027", "???");
            //no output
            TableData[10, 6].value = "n.a.";
            TableData[10, 7].value = "";
            TableData[10, 5].format = bs;
            TableData[10, 6].format = FormatValueBright;
            TableData[10, 6].format.align = Alignment.Right;
            TableData[10, 7].format = FormatValueBright;
            TableData[10, 7].format.width = FormatColWidth;

            TableData[11, 5].format = bs;
            TableData[11, 6].format = FormatValueBright;
            TableData[11, 6].format.align = Alignment.Right;
            TableData[11, 7].format = FormatValueBright;
            TableData[11, 7].format.width = FormatColWidth;

            TableData[12, 5].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000028", "???");
            // Rows 12-15 show PartOfDriveTime1Gear to PartOfDriveTime4Gear, in the same gear order
            // as left rows 4-7.
            TableData[12, 6].value = MyKeyData.E200keyData.PartOfDriveTime1Gear.FormatedValue;
            TableData[12, 7].value = MyKeyData.E200keyData.PartOfDriveTime1Gear.FormatedUnit;
            TableData[12, 5].format = bs;
            TableData[12, 6].format = FormatValueBright;
            TableData[12, 6].format.align = Alignment.Right;
            TableData[12, 7].format = FormatValueBright;
            TableData[12, 7].format.width = FormatColWidth;

            TableData[13, 5].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000029", "???");
            TableData[13, 6].value = MyKeyData.E200keyData.PartOfDriveTime2Gear.FormatedValue;
            TableData[13, 7].value = MyKeyData.E200keyData.PartOfDriveTime2Gear.FormatedUnit;
            TableData[13, 5].format = bs;
            TableData[13, 6].format = FormatValueBright;
            TableData[13, 6].format.align = Alignment.Right;
            TableData[13, 7].format = FormatValueBright;
            TableData[13, 7].format.width = FormatColWidth;

            TableData[14, 5].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000030", "???");
            TableData[14, 6].value = MyKeyData.E200keyData.PartOfDriveTime3Gear.FormatedValue;
            TableData[14, 7].value = MyKeyData.E200keyData.PartOfDriveTime3Gear.FormatedUnit;
            TableData[14, 5].format = bs;
            TableData[14, 6].format = FormatValueBright;
            TableData[14, 6].format.align = Alignment.Right;
            TableData[14, 7].format = FormatValueBright;
            TableData[14, 7].format.width = FormatColWidth;

            TableData[15, 5].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000031", "???");
            TableData[15, 6].value = MyKeyData.E200keyData.PartOfDriveTime4Gear.FormatedValue;
            TableData[15, 7].value = MyKeyData.E200keyData.PartOfDriveTime4Gear.FormatedUnit;
            TableData[15, 5].format = bs;
            TableData[15, 6].format = FormatValueBright;
            TableData[15, 6].format.align = Alignment.Right;
            TableData[15, 7].format = FormatValueBright;
            TableData[15, 7].format.width = FormatColWidth;

            TableData[16, 5].format = bs;
            TableData[16, 6].format = FormatValueBright;
            TableData[16, 6].format.align = Alignment.Right;
            TableData[16, 7].format = FormatValueBright;
            TableData[16, 7].format.width = FormatColWidth;

            TableData[17, 5].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000040", "???");
            TableData[17, 6].value = MyKeyData.E200keyData.HeaderParameterDynamicTireRadius.FormatedValue;
            // Unlike other rows, the unit here is the literal mm rather than the key figure's
            // FormatedUnit.
            TableData[17, 7].value = "mm";
            TableData[17, 5].format = bs;
            TableData[17, 6].format = FormatValueBright;
            TableData[17, 6].format.align = Alignment.Right;
            TableData[17, 7].format = FormatValueBright;
            TableData[17, 7].format.width = FormatColWidth;

            TableData[18, 5].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000041", "???");
            TableData[18, 6].value = MyKeyData.E200keyData.HeaderParameterAxisCorrectionValue.FormatedValue;
            // Same here: the literal *1000 is printed beside HeaderParameterAxisCorrectionValue
            // instead of a unit from the key figure.
            TableData[18, 7].value = "*1000";
            TableData[18, 5].format = bs;
            TableData[18, 6].format = FormatValueBright;
            TableData[18, 6].format.align = Alignment.Right;
            TableData[18, 7].format = FormatValueBright;
            TableData[18, 7].format.width = FormatColWidth;

            // Rows 19 and 21 are set explicitly to empty strings in the right block, so nothing
            // appears opposite the left block's speed and AverageTemperatureTransOil rows.
            TableData[19, 5].value = "";
            TableData[19, 6].value = "";
            TableData[19, 7].value = "";
            TableData[19, 5].format = bs;
            TableData[19, 6].format = FormatValueBright;
            TableData[19, 6].format.align = Alignment.Right;
            TableData[19, 7].format = FormatValueBright;
            TableData[19, 7].format.width = FormatColWidth;

            TableData[20, 5].format = bs;
            TableData[20, 6].format = FormatValueBright;
            TableData[20, 6].format.align = Alignment.Right;
            TableData[20, 7].format = FormatValueBright;
            TableData[20, 7].format.width = FormatColWidth;

            TableData[21, 5].value = "";
            TableData[21, 6].value = "";
            TableData[21, 7].value = "";
            TableData[21, 5].format = bs;
            TableData[21, 6].format = FormatValueBright;
            TableData[21, 6].format.align = Alignment.Right;
            TableData[21, 7].format = FormatValueBright;
            TableData[21, 7].format.width = FormatColWidth;

            // Renders the finished grid. The string returned is what CreateKeyDataContent stores
            // as page content, after adding two line breaks.
            return HTMLWriter.Table(TableData, 0, 0, 100, true).ToString();
        }
    }
}
