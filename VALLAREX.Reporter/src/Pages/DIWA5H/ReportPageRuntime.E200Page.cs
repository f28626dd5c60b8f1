/*
 * Builds the E200 runtime page of the HTML report from a KWP_DIWA5H_ECUFile. The file, its
 * RuntimeData and its E200RuntimeData block must all be flagged valid before anything is built.
 * The method then fills HtmlTabField grids from fixed indexes of E200RuntimeData.DataFields and
 * pairs each grid with a caption read through xmlTextaccessBDaxels. The grids named at the end are
 * rendered with HTMLWriter.Table, joined into one string and written to Runtime_ID_E200.htm under
 * strPathHTMLReport. A RuntimePageInfo pointing at that file is then returned. If the input is
 * invalid or any step throws, no info is returned and the result is null.
 */
#region

using System;
using System.IO;
using VALLAREX.BasisApplicationLayer;
using VALLAREX.BasisApplicationLayer.IO.HTML;
using VALLAREX.DiagnosticLayer.ECUFile;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using Converter = VALLAREX.BasisApplicationLayer.Converter;

#endregion

namespace VALLAREX.Reporter.Pages.DIWA5H
{
    public partial class ReportPageRuntime : ReportPage
    {
        #region ReportPage Runtime

        /// <summary>
        /// Returns the page metadata only after the page file has been written. Callers get null
        /// both when the validity gate fails and when any step throws, so a null result does not
        /// tell those two cases apart. dataObject is only read; nothing is written back into it.
        /// The highest DataFields index read anywhere below is 101, so the E200 block must hold at
        /// least 102 entries. If DataFields is an array or list, a shorter one throws on the first
        /// out-of-range index, and that exception ends in the catch at the bottom. A null
        /// dataObject also throws on the first property access and ends up in the same place.
        /// </summary>
        private RuntimePageInfo CreateRuntimeContentE200(KWP_DIWA5H_ECUFile dataObject)
        {
            // The whole body sits in one try block. Anything that throws here ends in the catch
            // below, and the method then returns null instead of passing the exception on. That
            // includes a null reference, a missing field index, a language lookup, an
            // HTMLWriter.Table call or WriteHTMLPage. In every such case the caller receives no
            // RuntimePageInfo, so a page that failed part-way is never linked as released.
            try
            {
                String strRuntimeHTMLfile;
                String strHTML;

                String strNothingAvailable;
                String strNr;
                String strTime;

                // All three levels must be flagged valid: the file, its RuntimeData and the
                // E200RuntimeData block. The && operator evaluates left to right and stops at the
                // first false flag, so the inner flags are read only when the outer ones hold. If
                // any flag is false, nothing is built or written and control falls through to the
                // final return null. Passing this gate does not make individual fields valid;
                // every row or group below checks the DataIsValid of the fields it reads.
                if (dataObject.DataIsValid && dataObject.RuntimeData.DataIsValid && dataObject.RuntimeData.E200RuntimeData.DataIsValid)
                {
                    // The file name here and the Link returned at the end are the same literal. If
                    // one is renamed and the other is not, the report points at a file this method
                    // never writes. Path.Combine places the file directly inside
                    // strPathHTMLReport. The relative image paths in the bar cells are resolved
                    // from that same folder.
                    strRuntimeHTMLfile = Path.Combine(strPathHTMLReport, "Runtime_ID_E200.htm");
                    // The page body is built only by the appends near the end of the method. It
                    // starts empty, so the first caption and table open the page and nothing else
                    // comes before them.
                    strHTML = "";

                    // This one placeholder text is used for every cell whose source field is
                    // invalid, and for every cell in a group whose total is not positive. Using
                    // one variable lets the text change in one place for all tables. table3 also
                    // compares cell texts, so an invalid field there shows up in the comparison as
                    // this same text.
                    strNothingAvailable = "n.a.";
                    // These are the unit labels for column 3 of table1 and table2. strNr marks
                    // values shown as plain or grouped numbers, and strTime marks values rendered
                    // through GetTimeString. Each label only describes how the value in the same
                    // row is formatted. If a row changes its formatter, it also needs a different
                    // unit label.
                    strNr = "Nr";
                    strTime = "hh : mm : ss";

                    #region BD001:Zähler

                    String strDescriptionF46;

                    // Caption for table1. It is read from node ID32 under the key 'Lable' and
                    // passed through GetCommentString. It is emitted directly before table1 in the
                    // first append near the end. Every section below follows the same pattern: the
                    // caption comes from a BDdata node, and the table's row labels are item keys
                    // under that same node.
                    strDescriptionF46 = GetCommentString(xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID32", "Lable", "???"));

                    // Six rows by four columns. Row 0 is the header, and rows 1 to 5 map
                    // DataFields 0 to 4 in order. Column 0 holds the running number, column 1 the
                    // label, column 2 the value and column 3 the unit. Cells are written in place
                    // without being constructed first, which only works because HtmlTabField is a
                    // value type; in a new array of a reference type every element would be null.
                    // Adding a row means changing the dimensions here and also the formatting
                    // block below, which addresses every cell by its index.
                    var table1 = new HtmlTabField[6,4];
                    // In the header row, column 0 is the literal 'N°'. Columns 1 to 3 come from
                    // the RIO nodes ID_004007, ID_004008 and ID_004009. table2 uses the same three
                    // header keys, so a change to one of these translations shows up in both
                    // tables.
                    table1[0, 0].value = "N°";
                    table1[0, 1].value = objXmlReader.GetLanguageNode("RIO", "ID_004007", "???");
                    table1[0, 2].value = objXmlReader.GetLanguageNode("RIO", "ID_004008", "???");
                    table1[0, 3].value = objXmlReader.GetLanguageNode("RIO", "ID_004009", "???");

                    // Row 1 shows DataFields[0] using the default ToString of its Value. No
                    // grouping or time formatting is applied, so 12345 is shown as '12345'. The
                    // row number in column 0 is a literal string, so moving a row also means
                    // renumbering this text by hand.
                    table1[1, 0].value = "1";
                    table1[1, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID32", "Item", "version", "???");
                    // Each row in table1 checks only its own field's DataIsValid. A bad field
                    // blanks just its value cell with 'n.a.', while the label and the unit for
                    // that row are still filled in. The group tables further down work
                    // differently: one invalid member there blanks the label, value and share of
                    // every row in the table.
                    if (dataObject.RuntimeData.E200RuntimeData.DataFields[0].DataIsValid)
                        table1[1, 2].value = dataObject.RuntimeData.E200RuntimeData.DataFields[0].Value.ToString();
                    else
                        table1[1, 2].value = strNothingAvailable;
                    table1[1, 3].value = strNr;

                    // Row 2 reads DataFields[1] and renders it through GetTimeString. The unit
                    // column then shows strTime, so the label and the formatter stay matched. The
                    // value passed in is the raw field value; it is not scaled first.
                    table1[2, 0].value = "2";
                    table1[2, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID32", "Item", "betriebsZeit", "???");
                    if (dataObject.RuntimeData.E200RuntimeData.DataFields[1].DataIsValid)
                        table1[2, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[1].Value);
                    else
                        table1[2, 2].value = strNothingAvailable;
                    table1[2, 3].value = strTime;

                    // Row 3 works like row 2 but reads DataFields[2]. It is also rendered through
                    // GetTimeString with the strTime unit, and it shows 'n.a.' on its own if that
                    // field is flagged invalid.
                    table1[3, 0].value = "3";
                    table1[3, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID32", "Item", "standzeit", "???");
                    if (dataObject.RuntimeData.E200RuntimeData.DataFields[2].DataIsValid)
                        table1[3, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[2].Value);
                    else
                        table1[3, 2].value = strNothingAvailable;
                    table1[3, 3].value = strTime;

                    // Rows 4 and 5 render DataFields[3] and DataFields[4] with FormatToThousand,
                    // using the unit 'Nr'. The Converter alias declared at the top names the
                    // VALLAREX.BasisApplicationLayer.Converter namespace, so Converter.Converter
                    // is the class inside it. table3 reads DataFields[3] again but uses its plain
                    // ToString form there, so the same value can look different in the two tables.
                    table1[4, 0].value = "4";
                    table1[4, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID32", "Item", "schreibZaehlerEE", "???");
                    if (dataObject.RuntimeData.E200RuntimeData.DataFields[3].DataIsValid)
                        table1[4, 2].value = Converter.Converter.sFormat.FormatToThousand(dataObject.RuntimeData.E200RuntimeData.DataFields[3].Value);
                    else
                        table1[4, 2].value = strNothingAvailable;
                    table1[4, 3].value = strNr;

                    // Row 5 reads DataFields[4], the last field in table1, and shows it as a
                    // grouped count with unit 'Nr'. DataFields[5] and the fields after it are read
                    // by the later tables, not here.
                    table1[5, 0].value = "5";
                    table1[5, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID32", "Item", "anzahl_n_GA", "???");
                    if (dataObject.RuntimeData.E200RuntimeData.DataFields[4].DataIsValid)
                        table1[5, 2].value = Converter.Converter.sFormat.FormatToThousand(dataObject.RuntimeData.E200RuntimeData.DataFields[4].Value);
                    else
                        table1[5, 2].value = strNothingAvailable;
                    table1[5, 3].value = strNr;

                    // Formatting is applied after all values are set. For table1 this order does
                    // not matter, because no format choice here depends on a value. The header
                    // cells use FormatHLegendBlueBright. Cell [0,0] gets width 25 and prozent
                    // cleared, the same setting as the number cells below it, so the first column
                    // lines up.
                    table1[0, 0].format = FormatHLegendBlueBright;
                    table1[0, 0].format.width = 25;
                    table1[0, 0].format.prozent = false;

                    table1[0, 1].format = FormatHLegendBlueBright;
                    table1[0, 2].format = FormatHLegendBlueBright;
                    // The value header is right-aligned like the value cells in column 2. The unit
                    // header is left-aligned with width 300 and prozent cleared, like the unit
                    // cells. This keeps each header directly above its data.
                    table1[0, 2].format.align = Alignment.Right;

                    table1[0, 3].format = FormatHLegendBlueBright;
                    table1[0, 3].format.align = Alignment.Left;
                    table1[0, 3].format.width = 300;
                    table1[0, 3].format.prozent = false;

                    // Every data row of table1 repeats one pattern. The number cell uses
                    // FormatVLegendeBright with width 25. The label cell keeps FormatValueBright
                    // unchanged. The value cell is right-aligned. The unit cell is left-aligned
                    // with width 300 and prozent cleared. Each adjustment comes after the preset
                    // is assigned to the cell.
                    table1[1, 0].format = FormatVLegendeBright;
                    table1[1, 0].format.width = 25;
                    table1[1, 0].format.prozent = false;
                    table1[1, 1].format = FormatValueBright;
                    table1[1, 2].format = FormatValueBright;
                    // Right alignment is applied to the value column only. Grouped counts, time
                    // strings and 'n.a.' placeholders in column 2 therefore all sit against the
                    // same edge.
                    table1[1, 2].format.align = Alignment.Right;
                    table1[1, 3].format = FormatValueBright;
                    table1[1, 3].format.align = Alignment.Left;
                    table1[1, 3].format.width = 300;
                    table1[1, 3].format.prozent = false;

                    table1[2, 0].format = FormatVLegendeBright;
                    table1[2, 0].format.width = 25;
                    table1[2, 0].format.prozent = false;
                    table1[2, 1].format = FormatValueBright;
                    table1[2, 2].format = FormatValueBright;
                    table1[2, 2].format.align = Alignment.Right;
                    table1[2, 3].format = FormatValueBright;
                    table1[2, 3].format.align = Alignment.Left;
                    table1[2, 3].format.width = 300;
                    table1[2, 3].format.prozent = false;

                    table1[3, 0].format = FormatVLegendeBright;
                    table1[3, 0].format.width = 25;
                    table1[3, 0].format.prozent = false;
                    table1[3, 1].format = FormatValueBright;
                    table1[3, 2].format = FormatValueBright;
                    table1[3, 2].format.align = Alignment.Right;
                    table1[3, 3].format = FormatValueBright;
                    table1[3, 3].format.align = Alignment.Left;
                    table1[3, 3].format.width = 300;
                    table1[3, 3].format.prozent = false;

                    table1[4, 0].format = FormatVLegendeBright;
                    table1[4, 0].format.width = 25;
                    table1[4, 0].format.prozent = false;
                    table1[4, 1].format = FormatValueBright;
                    table1[4, 2].format = FormatValueBright;
                    table1[4, 2].format.align = Alignment.Right;
                    table1[4, 3].format = FormatValueBright;
                    table1[4, 3].format.align = Alignment.Left;
                    table1[4, 3].format.width = 300;
                    table1[4, 3].format.prozent = false;

                    table1[5, 0].format = FormatVLegendeBright;
                    table1[5, 0].format.width = 25;
                    table1[5, 0].format.prozent = false;
                    table1[5, 1].format = FormatValueBright;
                    table1[5, 2].format = FormatValueBright;
                    table1[5, 2].format.align = Alignment.Right;
                    table1[5, 3].format = FormatValueBright;
                    table1[5, 3].format.align = Alignment.Left;
                    table1[5, 3].format.width = 300;
                    table1[5, 3].format.prozent = false;

                    #endregion

                    #region BD001:Fehlerspeicher

                    String strDescriptionF48;

                    // Caption for table2, read from node ID38 in the same way as the table1
                    // caption. It is emitted directly before table2 in the second append near the
                    // end.
                    strDescriptionF48 = GetCommentString(xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID38", "Lable", "???"));

                    // Nine rows by four columns: the header plus eight rows mapping DataFields 45
                    // to 52 in order. The layout is the same as table1, so the same three RIO
                    // header keys are reused. Each row checks its own field's validity, just as in
                    // table1.
                    var table2 = new HtmlTabField[9,4];
                    table2[0, 0].value = "N°";
                    table2[0, 1].value = objXmlReader.GetLanguageNode("RIO", "ID_004007", "???");
                    table2[0, 2].value = objXmlReader.GetLanguageNode("RIO", "ID_004008", "???");
                    table2[0, 3].value = objXmlReader.GetLanguageNode("RIO", "ID_004009", "???");

                    // Row 1 renders DataFields[45] with GetTimeString and labels it with strTime.
                    // The other rows of this table show numbers in decimal or hexadecimal form.
                    table2[1, 0].value = "1";
                    table2[1, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID38", "Item", "resetBetriebsZeit", "???");
                    if (dataObject.RuntimeData.E200RuntimeData.DataFields[45].DataIsValid)
                        table2[1, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[45].Value);
                    else
                        table2[1, 2].value = strNothingAvailable;
                    table2[1, 3].value = strTime;

                    table2[2, 0].value = "2";
                    table2[2, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID38", "Item", "resetCode", "???");
                    // Rows 2 and 3 render DataFields[46] and DataFields[47] with the 'X' format.
                    // That gives uppercase hexadecimal digits with no prefix and no padding, so
                    // 255 appears as 'FF' and 10 as 'A'. The literal 'Hex' unit tells the reader
                    // which base is shown. For a negative signed value, 'X' prints the
                    // two's-complement digits at the value's own width, so an Int32 of -1 shows as
                    // 'FFFFFFFF'.
                    if (dataObject.RuntimeData.E200RuntimeData.DataFields[46].DataIsValid)
                        table2[2, 2].value = dataObject.RuntimeData.E200RuntimeData.DataFields[46].Value.ToString("X");
                    else
                        table2[2, 2].value = strNothingAvailable;
                    // This unit is a literal string and not one of the shared unit variables.
                    // Changing the shared strNr or strTime texts does not affect the rows labelled
                    // 'Hex'.
                    table2[2, 3].value = "Hex";

                    table2[3, 0].value = "3";
                    table2[3, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID38", "Item", "resetCodeSR", "???");
                    if (dataObject.RuntimeData.E200RuntimeData.DataFields[47].DataIsValid)
                        table2[3, 2].value = dataObject.RuntimeData.E200RuntimeData.DataFields[47].Value.ToString("X");
                    else
                        table2[3, 2].value = strNothingAvailable;
                    table2[3, 3].value = "Hex";

                    table2[4, 0].value = "4";
                    table2[4, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID38", "Item", "resetGang", "???");
                    // Rows 4 to 7 show DataFields[48] to DataFields[51] using plain ToString with
                    // the unit 'Nr'. Row n of this table reads DataFields[44 + n], so for example
                    // row 5 reads DataFields[49].
                    if (dataObject.RuntimeData.E200RuntimeData.DataFields[48].DataIsValid)
                        table2[4, 2].value = dataObject.RuntimeData.E200RuntimeData.DataFields[48].Value.ToString();
                    else
                        table2[4, 2].value = strNothingAvailable;
                    table2[4, 3].value = strNr;

                    table2[5, 0].value = "5";
                    table2[5, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID38", "Item", "resetNaechsterGang", "???");
                    if (dataObject.RuntimeData.E200RuntimeData.DataFields[49].DataIsValid)
                        table2[5, 2].value = dataObject.RuntimeData.E200RuntimeData.DataFields[49].Value.ToString();
                    else
                        table2[5, 2].value = strNothingAvailable;
                    table2[5, 3].value = strNr;

                    table2[6, 0].value = "6";
                    table2[6, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID38", "Item", "resetLastgeber", "???");
                    // Row 6 reads DataFields[50] and follows the same decimal format as rows 4, 5
                    // and 7.
                    if (dataObject.RuntimeData.E200RuntimeData.DataFields[50].DataIsValid)
                        table2[6, 2].value = dataObject.RuntimeData.E200RuntimeData.DataFields[50].Value.ToString();
                    else
                        table2[6, 2].value = strNothingAvailable;
                    table2[6, 3].value = strNr;

                    table2[7, 0].value = "7";
                    table2[7, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID38", "Item", "resetRetarderstufe", "???");
                    if (dataObject.RuntimeData.E200RuntimeData.DataFields[51].DataIsValid)
                        table2[7, 2].value = dataObject.RuntimeData.E200RuntimeData.DataFields[51].Value.ToString();
                    else
                        table2[7, 2].value = strNothingAvailable;
                    table2[7, 3].value = strNr;

                    table2[8, 0].value = "8";
                    table2[8, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID38", "Item", "resetAbtriebsfrequenz", "???");
                    // Row 8 reads DataFields[52], the last field of this table. Its value is
                    // printed unchanged with plain ToString, so the 'Hz' label has to match
                    // whatever scale the field already has.
                    if (dataObject.RuntimeData.E200RuntimeData.DataFields[52].DataIsValid)
                        table2[8, 2].value = dataObject.RuntimeData.E200RuntimeData.DataFields[52].Value.ToString();
                    else
                        table2[8, 2].value = strNothingAvailable;
                    // This is the only row in the method with the 'Hz' unit. The unit is a literal
                    // rather than a shared variable.
                    table2[8, 3].value = "Hz";

                    // table2 is formatted exactly like table1, row for row, extended to rows 6 to
                    // 8. Because both tables use widths 25 and 300, their columns line up when
                    // shown one after the other on the page.
                    table2[0, 0].format = FormatHLegendBlueBright;
                    table2[0, 0].format.width = 25;
                    table2[0, 0].format.prozent = false;
                    table2[0, 1].format = FormatHLegendBlueBright;
                    table2[0, 2].format = FormatHLegendBlueBright;
                    table2[0, 2].format.align = Alignment.Right;
                    table2[0, 3].format = FormatHLegendBlueBright;
                    table2[0, 3].format.align = Alignment.Left;
                    table2[0, 3].format.width = 300;
                    table2[0, 3].format.prozent = false;

                    // In each data row, the number cell has width 25, the value cell is
                    // right-aligned, and the unit cell is left-aligned with width 300.
                    table2[1, 0].format = FormatVLegendeBright;
                    table2[1, 0].format.width = 25;
                    table2[1, 0].format.prozent = false;
                    table2[1, 1].format = FormatValueBright;
                    table2[1, 2].format = FormatValueBright;
                    table2[1, 2].format.align = Alignment.Right;
                    table2[1, 3].format = FormatValueBright;
                    table2[1, 3].format.align = Alignment.Left;
                    table2[1, 3].format.width = 300;
                    table2[1, 3].format.prozent = false;

                    table2[2, 0].format = FormatVLegendeBright;
                    table2[2, 0].format.width = 25;
                    table2[2, 0].format.prozent = false;
                    table2[2, 1].format = FormatValueBright;
                    table2[2, 2].format = FormatValueBright;
                    table2[2, 2].format.align = Alignment.Right;
                    table2[2, 3].format = FormatValueBright;
                    table2[2, 3].format.align = Alignment.Left;
                    table2[2, 3].format.width = 300;
                    table2[2, 3].format.prozent = false;

                    table2[3, 0].format = FormatVLegendeBright;
                    table2[3, 0].format.width = 25;
                    table2[3, 0].format.prozent = false;
                    table2[3, 1].format = FormatValueBright;
                    table2[3, 2].format = FormatValueBright;
                    table2[3, 2].format.align = Alignment.Right;
                    table2[3, 3].format = FormatValueBright;
                    table2[3, 3].format.align = Alignment.Left;
                    table2[3, 3].format.width = 300;
                    table2[3, 3].format.prozent = false;

                    table2[4, 0].format = FormatVLegendeBright;
                    table2[4, 0].format.width = 25;
                    table2[4, 0].format.prozent = false;
                    table2[4, 1].format = FormatValueBright;
                    table2[4, 2].format = FormatValueBright;
                    table2[4, 2].format.align = Alignment.Right;
                    table2[4, 3].format = FormatValueBright;
                    table2[4, 3].format.align = Alignment.Left;
                    table2[4, 3].format.width = 300;
                    table2[4, 3].format.prozent = false;

                    table2[5, 0].format = FormatVLegendeBright;
                    table2[5, 0].format.width = 25;
                    table2[5, 0].format.prozent = false;
                    table2[5, 1].format = FormatValueBright;
                    table2[5, 2].format = FormatValueBright;
                    table2[5, 2].format.align = Alignment.Right;
                    table2[5, 3].format = FormatValueBright;
                    table2[5, 3].format.align = Alignment.Left;
                    table2[5, 3].format.width = 300;
                    table2[5, 3].format.prozent = false;

                    table2[6, 0].format = FormatVLegendeBright;
                    table2[6, 0].format.width = 25;
                    table2[6, 0].format.prozent = false;
                    table2[6, 1].format = FormatValueBright;
                    table2[6, 2].format = FormatValueBright;
                    table2[6, 2].format.align = Alignment.Right;
                    table2[6, 3].format = FormatValueBright;
                    table2[6, 3].format.align = Alignment.Left;
                    table2[6, 3].format.width = 300;
                    table2[6, 3].format.prozent = false;

                    table2[7, 0].format = FormatVLegendeBright;
                    table2[7, 0].format.width = 25;
                    table2[7, 0].format.prozent = false;
                    table2[7, 1].format = FormatValueBright;
                    table2[7, 2].format = FormatValueBright;
                    table2[7, 2].format.align = Alignment.Right;
                    table2[7, 3].format = FormatValueBright;
                    table2[7, 3].format.align = Alignment.Left;
                    table2[7, 3].format.width = 300;
                    table2[7, 3].format.prozent = false;

                    table2[8, 0].format = FormatVLegendeBright;
                    table2[8, 0].format.width = 25;
                    table2[8, 0].format.prozent = false;
                    table2[8, 1].format = FormatValueBright;
                    table2[8, 2].format = FormatValueBright;
                    table2[8, 2].format.align = Alignment.Right;
                    table2[8, 3].format = FormatValueBright;
                    table2[8, 3].format.align = Alignment.Left;
                    table2[8, 3].format.width = 300;
                    table2[8, 3].format.prozent = false;

                    #endregion

                    String strDescriptionF42;

                    // Caption read from node ID00. The row labels B1 to B4 in table3 are item keys
                    // under the same node.
                    strDescriptionF42 = GetCommentString(xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID00", "Lable", "???"));

                    #region BD002:Funktionsprüfung

                    // Five rows by four columns: the header plus four checks. Unlike the other
                    // tables, column 2 holds a status text and column 3 holds the value. Rows 2 to
                    // 4 each get their status by comparing their own value with the value in row
                    // 1.
                    var table3 = new HtmlTabField[5,4];
                    table3[0, 0].value = "N°";
                    table3[0, 1].value = objXmlReader.GetLanguageNode("RIO", "ID_004007", "???");
                    // Header column 2 is left empty because that column holds the computed status
                    // text. The value header ID_004008 sits over column 3 here, not over column 2
                    // as in table1.
                    table3[0, 2].value = "";
                    table3[0, 3].value = objXmlReader.GetLanguageNode("RIO", "ID_004008", "???");

                    table3[1, 0].value = "1";
                    table3[1, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID00", "Item", "B1", "???");
                    // Row 1 is the reference row, and its status is set to 'OK' directly. Its
                    // value in column 3 is DataFields[3] as plain ToString, or 'n.a.' if that
                    // field is invalid. The three rows below compare their own values against this
                    // cell text.
                    table3[1, 2].value = "OK";
                    if (dataObject.RuntimeData.E200RuntimeData.DataFields[3].DataIsValid)
                        table3[1, 3].value = dataObject.RuntimeData.E200RuntimeData.DataFields[3].Value.ToString();
                    else
                        table3[1, 3].value = strNothingAvailable;

                    table3[2, 0].value = "2";
                    table3[2, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID00", "Item", "B2", "???");
                    // The value in column 3 has to be written before the comparison on the
                    // following lines, because the comparison reads the cell and not the field.
                    if (dataObject.RuntimeData.E200RuntimeData.DataFields[69].DataIsValid)
                        table3[2, 3].value = dataObject.RuntimeData.E200RuntimeData.DataFields[69].Value.ToString();
                    else
                        table3[2, 3].value = strNothingAvailable;
                    // The status compares the two cell strings using C# string value equality, not
                    // the numbers behind them. Both sides come from ToString, so equal numbers
                    // give 'OK'. Example: 7 and 7 give 'OK', and 7 and 8 give 'Not OK'. If both
                    // fields are invalid, both cells hold 'n.a.' and the row is 'OK'. If only one
                    // is invalid, 'n.a.' does not match the number and the row is 'Not OK'.
                    if (table3[2, 3].value == table3[1, 3].value)
                        table3[2, 2].value = "OK";
                    else
                        table3[2, 2].value = "Not OK";

                    // Row 3 repeats the check using DataFields[85]. The reference is always row 1,
                    // not the row just above, so a mismatch in row 2 does not change the outcome
                    // of row 3.
                    table3[3, 0].value = "3";
                    table3[3, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID00", "Item", "B3", "???");
                    if (dataObject.RuntimeData.E200RuntimeData.DataFields[85].DataIsValid)
                        table3[3, 3].value = dataObject.RuntimeData.E200RuntimeData.DataFields[85].Value.ToString();
                    else
                        table3[3, 3].value = strNothingAvailable;
                    if (table3[3, 3].value == table3[1, 3].value)
                        table3[3, 2].value = "OK";
                    else
                        table3[3, 2].value = "Not OK";

                    // Row 4 uses DataFields[101], the highest index read anywhere in this method,
                    // and compares it with the same row 1 reference.
                    table3[4, 0].value = "4";
                    table3[4, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID00", "Item", "B4", "???");
                    if (dataObject.RuntimeData.E200RuntimeData.DataFields[101].DataIsValid)
                        table3[4, 3].value = dataObject.RuntimeData.E200RuntimeData.DataFields[101].Value.ToString();
                    else
                        table3[4, 3].value = strNothingAvailable;
                    if (table3[4, 3].value == table3[1, 3].value)
                        table3[4, 2].value = "OK";
                    else
                        table3[4, 2].value = "Not OK";

                    // In the header, columns 2 and 3 both get width 300 with prozent cleared,
                    // matching the status and value cells below. Column 1 keeps the preset
                    // unchanged.
                    table3[0, 0].format = FormatHLegendBlueBright;
                    table3[0, 0].format.width = 25;
                    table3[0, 0].format.prozent = false;

                    table3[0, 1].format = FormatHLegendBlueBright;
                    table3[0, 2].format = FormatHLegendBlueBright;
                    table3[0, 2].format.width = 300;
                    table3[0, 2].format.prozent = false;

                    table3[0, 3].format = FormatHLegendBlueBright;
                    table3[0, 3].format.width = 300;
                    table3[0, 3].format.prozent = false;

                    // Unlike table1, this formatting depends on values that were computed earlier.
                    // It therefore has to stay after the status cells are filled, or the colour
                    // check below would test text that has not been written yet.
                    table3[1, 0].format = FormatVLegendeBright;
                    table3[1, 0].format.width = 25;
                    table3[1, 0].format.prozent = false;
                    table3[1, 1].format = FormatValueBright;
                    table3[1, 2].format = FormatValueBright;
                    // Any status text other than exactly 'OK' switches the cell to
                    // FormatHLegendRed. The alignment, width and prozent settings that follow are
                    // applied after this switch. That way they hold whether the cell keeps the
                    // normal preset or the red one.
                    if (table3[1, 2].value != "OK")
                        table3[1, 2].format = FormatHLegendRed;
                    // Alignment.Middel is set only on the status cells. The values in column 3
                    // keep the preset's alignment, with width 300 and prozent cleared.
                    table3[1, 2].format.align = Alignment.Middel;
                    table3[1, 2].format.width = 300;
                    table3[1, 2].format.prozent = false;
                    table3[1, 3].format = FormatValueBright;
                    table3[1, 3].format.width = 300;
                    table3[1, 3].format.prozent = false;

                    table3[2, 0].format = FormatVLegendeBright;
                    table3[2, 0].format.width = 25;
                    table3[2, 0].format.prozent = false;
                    table3[2, 1].format = FormatValueBright;
                    table3[2, 2].format = FormatValueBright;
                    // Row 2's status was computed from DataFields[69]. The same colour rule
                    // applies, so a 'Not OK' result there is shown with the red preset.
                    if (table3[2, 2].value != "OK")
                        table3[2, 2].format = FormatHLegendRed;
                    table3[2, 2].format.align = Alignment.Middel;
                    table3[2, 2].format.width = 300;
                    table3[2, 2].format.prozent = false;
                    table3[2, 3].format = FormatValueBright;
                    table3[2, 3].format.width = 300;
                    table3[2, 3].format.prozent = false;

                    table3[3, 0].format = FormatVLegendeBright;
                    table3[3, 0].format.width = 25;
                    table3[3, 0].format.prozent = false;
                    table3[3, 1].format = FormatValueBright;
                    table3[3, 2].format = FormatValueBright;
                    // Row 3's status was computed from DataFields[85]. The colour rule and the
                    // settings after it match rows 1 and 2.
                    if (table3[3, 2].value != "OK")
                        table3[3, 2].format = FormatHLegendRed;
                    table3[3, 2].format.align = Alignment.Middel;
                    table3[3, 2].format.width = 300;
                    table3[3, 2].format.prozent = false;
                    table3[3, 3].format = FormatValueBright;
                    table3[3, 3].format.width = 300;
                    table3[3, 3].format.prozent = false;

                    table3[4, 0].format = FormatVLegendeBright;
                    table3[4, 0].format.width = 25;
                    table3[4, 0].format.prozent = false;
                    table3[4, 1].format = FormatValueBright;
                    table3[4, 2].format = FormatValueBright;
                    // Row 4's status was computed from DataFields[101]. The same colour rule
                    // applies, followed by centre alignment and width 300.
                    if (table3[4, 2].value != "OK")
                        table3[4, 2].format = FormatHLegendRed;
                    table3[4, 2].format.align = Alignment.Middel;
                    table3[4, 2].format.width = 300;
                    table3[4, 2].format.prozent = false;
                    table3[4, 3].format = FormatValueBright;
                    table3[4, 3].format.width = 300;
                    table3[4, 3].format.prozent = false;

                    #endregion

                    #region BD001:Betriebsdauern

                    String strDescriptionF45;

                    // Caption for table4, read from node ID37. The table's item keys come from the
                    // same node.
                    strDescriptionF45 = GetCommentString(xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID37", "Lable", "???"));

                    // Fourteen rows by five columns: the header plus thirteen rows for DataFields
                    // 32 to 44. The columns hold the number, label, formatted time, share of the
                    // group total and a bar image. table4 to table9 all share this scheme: one
                    // validity check over the whole group, a total, and then either filled rows or
                    // placeholder rows.
                    var table4 = new HtmlTabField[14,5];
                    table4[0, 0].value = "N°";
                    // Header keys ID_004011, ID_004003 and ID_004006 serve as columns 2 to 4 in
                    // table4 to table7. ID_004003 and ID_004006 also appear in table8 and table9.
                    // In tables 4 to 9, only the key for column 1 differs from table to table.
                    table4[0, 1].value = objXmlReader.GetLanguageNode("RIO", "ID_004010", "???");
                    table4[0, 2].value = objXmlReader.GetLanguageNode("RIO", "ID_004011", "???");
                    table4[0, 3].value = objXmlReader.GetLanguageNode("RIO", "ID_004003", "???");
                    table4[0, 4].value = objXmlReader.GetLanguageNode("RIO", "ID_004006", "???");

                    // All thirteen fields from 32 to 44 must be valid, or the whole table falls to
                    // the placeholder branch. Every share uses the full total as its denominator.
                    // A sum with invalid members left out would therefore give a different share
                    // for every remaining row.
                    if (dataObject.RuntimeData.E200RuntimeData.DataFields[32].DataIsValid && dataObject.RuntimeData.E200RuntimeData.DataFields[33].DataIsValid && dataObject.RuntimeData.E200RuntimeData.DataFields[34].DataIsValid && dataObject.RuntimeData.E200RuntimeData.DataFields[35].DataIsValid && dataObject.RuntimeData.E200RuntimeData.DataFields[36].DataIsValid
                        && dataObject.RuntimeData.E200RuntimeData.DataFields[37].DataIsValid && dataObject.RuntimeData.E200RuntimeData.DataFields[38].DataIsValid && dataObject.RuntimeData.E200RuntimeData.DataFields[39].DataIsValid && dataObject.RuntimeData.E200RuntimeData.DataFields[40].DataIsValid
                        && dataObject.RuntimeData.E200RuntimeData.DataFields[41].DataIsValid && dataObject.RuntimeData.E200RuntimeData.DataFields[42].DataIsValid && dataObject.RuntimeData.E200RuntimeData.DataFields[43].DataIsValid && dataObject.RuntimeData.E200RuntimeData.DataFields[44].DataIsValid)
                    {
                        Int32 intTempRunTime;

                        // This total of the thirteen values is the denominator for every share in
                        // the table. The sum uses Int32 arithmetic. In an unchecked context, a sum
                        // past Int32.MaxValue wraps around, and a wrap to zero or a negative
                        // number goes to the placeholder branch. Example: values 100 and 300 with
                        // eleven zeros give a total of 400.
                        intTempRunTime = dataObject.RuntimeData.E200RuntimeData.DataFields[32].Value + dataObject.RuntimeData.E200RuntimeData.DataFields[33].Value + dataObject.RuntimeData.E200RuntimeData.DataFields[34].Value + dataObject.RuntimeData.E200RuntimeData.DataFields[35].Value + dataObject.RuntimeData.E200RuntimeData.DataFields[36].Value
                                         + dataObject.RuntimeData.E200RuntimeData.DataFields[37].Value + dataObject.RuntimeData.E200RuntimeData.DataFields[38].Value + dataObject.RuntimeData.E200RuntimeData.DataFields[39].Value + dataObject.RuntimeData.E200RuntimeData.DataFields[40].Value
                                         + dataObject.RuntimeData.E200RuntimeData.DataFields[41].Value + dataObject.RuntimeData.E200RuntimeData.DataFields[42].Value + dataObject.RuntimeData.E200RuntimeData.DataFields[43].Value + dataObject.RuntimeData.E200RuntimeData.DataFields[44].Value;
                        // A positive total is required before dividing. The 100.0 factor makes the
                        // division a double operation, so a zero total would not throw. Instead it
                        // would give NaN for every share and every bar width. This check sends a
                        // zero total to the placeholder rows.
                        if (intTempRunTime > 0)
                        {
                            String strUnite;

                            table4[1, 0].value = "N°";
                            table4[1, 1].value = objXmlReader.GetLanguageNode("RIO", "ID_004010", "???");
                            table4[1, 2].value = objXmlReader.GetLanguageNode("RIO", "ID_004011", "???");
                            table4[1, 3].value = objXmlReader.GetLanguageNode("RIO", "ID_004003", "???");
                            table4[1, 4].value = objXmlReader.GetLanguageNode("RIO", "ID_004006", "???");

                            strUnite = "";
                            // When the application's unit setting is Imperial, every item key in
                            // this table gets '_US' appended. For example, 'zeitOelTempKleiner_50'
                            // is then looked up as 'zeitOelTempKleiner_50_US'. Only table4 adds
                            // this suffix; every other table uses its keys unchanged whatever the
                            // setting.
                            if (objSettingsManager.AllSettings.ApplicationSets.Unit == Units.Imperial) strUnite = "_US";

                            table4[1, 0].value = "1";
                            // Row 1 pairs the first ID37 item key with DataFields[32]. Each later
                            // row moves both the key and the field index forward by one, so row n
                            // reads DataFields[31 + n].
                            table4[1, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID37", "Item", "zeitOelTempKleiner_50" + strUnite, "???");
                            // Column 2 receives the raw value formatted by GetTimeString. It shows
                            // the value itself, not the share.
                            table4[1, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[32].Value);
                            // This is the share of the total as a percentage, computed as a double
                            // and then formatted by GetIntToProzent. Example: DataFields[32] = 100
                            // with a total of 400 gives 100.0 * 100 / 400 = 25.0. Multiplying by
                            // 100.0 first keeps the arithmetic in double. Integer division 100 /
                            // 400 would already give 0.
                            table4[1, 3].value = GetIntToProzent((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[32].Value) / intTempRunTime);
                            // The bar width in pixels is twice the floored percentage, so a 100%
                            // share gives 200 and 25.0% gives 50. A share of 24.9 floors to 24 and
                            // gives width 48, and a share of 0 gives width 0. The double result is
                            // added into the attribute as text. The src path is relative, so the
                            // images folder has to sit one level above the report folder.
                            table4[1, 4].value = "<img src='../images/BarBlue.gif' width='" + (2* Math.Floor ((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[32].Value) / intTempRunTime)) + "' height='16' alt=''>";

                            table4[2, 0].value = "2";
                            // Rows 2 to 11 repeat row 1 exactly, using DataFields[33] to
                            // DataFields[42] and the ID37 keys in the same order. Each row divides
                            // by the same intTempRunTime, so the shares add up to the whole total.
                            table4[2, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID37", "Item", "zeitOelTempKleiner_59" + strUnite, "???");
                            table4[2, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[33].Value);
                            table4[2, 3].value = GetIntToProzent((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[33].Value) / intTempRunTime);
                            table4[2, 4].value = "<img src='../images/BarBlue.gif' width='" + (2* Math.Floor ((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[33].Value) / intTempRunTime)) + "' height='16' alt=''>";

                            table4[3, 0].value = "3";
                            // Row 3 reads DataFields[34]. Its time, share and bar follow the row 1
                            // rules unchanged.
                            table4[3, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID37", "Item", "zeitOelTempKleiner_69" + strUnite, "???");
                            table4[3, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[34].Value);
                            table4[3, 3].value = GetIntToProzent((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[34].Value) / intTempRunTime);
                            table4[3, 4].value = "<img src='../images/BarBlue.gif' width='" + (2* Math.Floor ((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[34].Value) / intTempRunTime)) + "' height='16' alt=''>";

                            table4[4, 0].value = "4";
                            table4[4, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID37", "Item", "zeitOelTempKleiner_79" + strUnite, "???");
                            table4[4, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[35].Value);
                            table4[4, 3].value = GetIntToProzent((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[35].Value) / intTempRunTime);
                            table4[4, 4].value = "<img src='../images/BarBlue.gif' width='" + (2* Math.Floor ((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[35].Value) / intTempRunTime)) + "' height='16' alt=''>";

                            table4[5, 0].value = "5";
                            // Row 5 reads DataFields[36]. Like every row here, its key receives
                            // the '_US' suffix under the Imperial setting.
                            table4[5, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID37", "Item", "zeitOelTempKleiner_89" + strUnite, "???");
                            table4[5, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[36].Value);
                            table4[5, 3].value = GetIntToProzent((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[36].Value) / intTempRunTime);
                            table4[5, 4].value = "<img src='../images/BarBlue.gif' width='" + (2* Math.Floor ((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[36].Value) / intTempRunTime)) + "' height='16' alt=''>";

                            table4[6, 0].value = "6";
                            table4[6, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID37", "Item", "zeitOelTempKleiner_99" + strUnite, "???");
                            table4[6, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[37].Value);
                            table4[6, 3].value = GetIntToProzent((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[37].Value) / intTempRunTime);
                            table4[6, 4].value = "<img src='../images/BarBlue.gif' width='" + (2* Math.Floor ((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[37].Value) / intTempRunTime)) + "' height='16' alt=''>";

                            table4[7, 0].value = "7";
                            // Row 7 reads DataFields[38]. Its bar width is 2 * floor(100.0 * value
                            // / total) pixels.
                            table4[7, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID37", "Item", "zeitOelTempKleiner_109" + strUnite, "???");
                            table4[7, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[38].Value);
                            table4[7, 3].value = GetIntToProzent((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[38].Value) / intTempRunTime);
                            table4[7, 4].value = "<img src='../images/BarBlue.gif' width='" + (2* Math.Floor ((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[38].Value) / intTempRunTime)) + "' height='16' alt=''>";

                            table4[8, 0].value = "8";
                            table4[8, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID37", "Item", "zeitOelTempKleiner_119" + strUnite, "???");
                            table4[8, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[39].Value);
                            table4[8, 3].value = GetIntToProzent((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[39].Value) / intTempRunTime);
                            table4[8, 4].value = "<img src='../images/BarBlue.gif' width='" + (2* Math.Floor ((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[39].Value) / intTempRunTime)) + "' height='16' alt=''>";

                            table4[9, 0].value = "9";
                            // Row 9 reads DataFields[40]. It divides by the same total as the
                            // other twelve rows.
                            table4[9, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID37", "Item", "zeitOelTempKleiner_129" + strUnite, "???");
                            table4[9, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[40].Value);
                            table4[9, 3].value = GetIntToProzent((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[40].Value) / intTempRunTime);
                            table4[9, 4].value = "<img src='../images/BarBlue.gif' width='" + (2* Math.Floor ((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[40].Value) / intTempRunTime)) + "' height='16' alt=''>";

                            table4[10, 0].value = "10";
                            table4[10, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID37", "Item", "zeitOelTempKleiner_139" + strUnite, "???");
                            table4[10, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[41].Value);
                            table4[10, 3].value = GetIntToProzent((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[41].Value) / intTempRunTime);
                            table4[10, 4].value = "<img src='../images/BarBlue.gif' width='" + (2* Math.Floor ((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[41].Value) / intTempRunTime)) + "' height='16' alt=''>";

                            table4[11, 0].value = "11";
                            // Row 11 reads DataFields[42], the last of the rows whose keys follow
                            // one naming pattern.
                            table4[11, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID37", "Item", "zeitOelTempKleiner_149" + strUnite, "???");
                            table4[11, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[42].Value);
                            table4[11, 3].value = GetIntToProzent((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[42].Value) / intTempRunTime);
                            table4[11, 4].value = "<img src='../images/BarBlue.gif' width='" + (2* Math.Floor ((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[42].Value) / intTempRunTime)) + "' height='16' alt=''>";

                            table4[12, 0].value = "12";
                            // Row 12 reads DataFields[43] under the key zeitOelTempAb150, which
                            // follows a different naming pattern from the keys above it. The unit
                            // suffix is still added to it.
                            table4[12, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID37", "Item", "zeitOelTempAb150" + strUnite, "???");
                            table4[12, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[43].Value);
                            table4[12, 3].value = GetIntToProzent((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[43].Value) / intTempRunTime);
                            table4[12, 4].value = "<img src='../images/BarBlue.gif' width='" + (2* Math.Floor ((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[43].Value) / intTempRunTime)) + "' height='16' alt=''>";

                            table4[13, 0].value = "13";
                            // Row 13 reads DataFields[44] under the key zeitOelTempFehler. This
                            // field is part of the total summed above, so its share counts toward
                            // the full 100%.
                            table4[13, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID37", "Item", "zeitOelTempFehler" + strUnite, "???");
                            table4[13, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[44].Value);
                            table4[13, 3].value = GetIntToProzent((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[44].Value) / intTempRunTime);
                            table4[13, 4].value = "<img src='../images/BarBlue.gif' width='" + (2* Math.Floor ((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[44].Value) / intTempRunTime)) + "' height='16' alt=''>";
                        }
                        else
                        {
                            // This branch runs when the total is zero or has wrapped to a negative
                            // number. Every row keeps its number, but its label, time and share
                            // show 'n.a.'. The bar becomes a 1-pixel image so the column still
                            // shows something. Labels are blanked here too, not only the values.
                            table4[1, 0].value = "1";
                            table4[1, 1].value = strNothingAvailable;
                            table4[1, 2].value = strNothingAvailable;
                            table4[1, 3].value = strNothingAvailable;
                            table4[1, 4].value = "<img src='../images/BarBlue.gif' width='" + 1 + "' height='16' alt=''>";

                            table4[2, 0].value = "2";
                            table4[2, 1].value = strNothingAvailable;
                            table4[2, 2].value = strNothingAvailable;
                            table4[2, 3].value = strNothingAvailable;
                            table4[2, 4].value = "<img src='../images/BarBlue.gif' width='" + 1 + "' height='16' alt=''>";

                            table4[3, 0].value = "3";
                            table4[3, 1].value = strNothingAvailable;
                            table4[3, 2].value = strNothingAvailable;
                            table4[3, 3].value = strNothingAvailable;
                            table4[3, 4].value = "<img src='../images/BarBlue.gif' width='" + 1 + "' height='16' alt=''>";

                            table4[4, 0].value = "4";
                            table4[4, 1].value = strNothingAvailable;
                            table4[4, 2].value = strNothingAvailable;
                            table4[4, 3].value = strNothingAvailable;
                            table4[4, 4].value = "<img src='../images/BarBlue.gif' width='" + 1 + "' height='16' alt=''>";

                            table4[5, 0].value = "5";
                            table4[5, 1].value = strNothingAvailable;
                            table4[5, 2].value = strNothingAvailable;
                            table4[5, 3].value = strNothingAvailable;
                            table4[5, 4].value = "<img src='../images/BarBlue.gif' width='" + 1 + "' height='16' alt=''>";

                            table4[6, 0].value = "6";
                            table4[6, 1].value = strNothingAvailable;
                            table4[6, 2].value = strNothingAvailable;
                            table4[6, 3].value = strNothingAvailable;
                            table4[6, 4].value = "<img src='../images/BarBlue.gif' width='" + 1 + "' height='16' alt=''>";

                            table4[7, 0].value = "7";
                            table4[7, 1].value = strNothingAvailable;
                            table4[7, 2].value = strNothingAvailable;
                            table4[7, 3].value = strNothingAvailable;
                            table4[7, 4].value = "<img src='../images/BarBlue.gif' width='" + 1 + "' height='16' alt=''>";

                            table4[8, 0].value = "8";
                            table4[8, 1].value = strNothingAvailable;
                            table4[8, 2].value = strNothingAvailable;
                            table4[8, 3].value = strNothingAvailable;
                            table4[8, 4].value = "<img src='../images/BarBlue.gif' width='" + 1 + "' height='16' alt=''>";

                            table4[9, 0].value = "9";
                            table4[9, 1].value = strNothingAvailable;
                            table4[9, 2].value = strNothingAvailable;
                            table4[9, 3].value = strNothingAvailable;
                            table4[9, 4].value = "<img src='../images/BarBlue.gif' width='" + 1 + "' height='16' alt=''>";

                            table4[10, 0].value = "10";
                            table4[10, 1].value = strNothingAvailable;
                            table4[10, 2].value = strNothingAvailable;
                            table4[10, 3].value = strNothingAvailable;
                            table4[10, 4].value = "<img src='../images/BarBlue.gif' width='" + 1 + "' height='16' alt=''>";

                            table4[11, 0].value = "11";
                            table4[11, 1].value = strNothingAvailable;
                            table4[11, 2].value = strNothingAvailable;
                            table4[11, 3].value = strNothingAvailable;
                            table4[11, 4].value = "<img src='../images/BarBlue.gif' width='" + 1 + "' height='16' alt=''>";

                            table4[12, 0].value = "12";
                            table4[12, 1].value = strNothingAvailable;
                            table4[12, 2].value = strNothingAvailable;
                            table4[12, 3].value = strNothingAvailable;
                            table4[12, 4].value = "<img src='../images/BarBlue.gif' width='" + 1 + "' height='16' alt=''>";

                            table4[13, 0].value = "13";
                            table4[13, 1].value = strNothingAvailable;
                            table4[13, 2].value = strNothingAvailable;
                            table4[13, 3].value = strNothingAvailable;
                        }
                    }
                    else
                    {
                        // This branch runs when any field in the group is invalid. It writes the
                        // same placeholder rows as the zero-total branch, repeated here. A change
                        // to the placeholder layout therefore has to be made in both blocks.
                        table4[1, 0].value = "1";
                        table4[1, 1].value = strNothingAvailable;
                        table4[1, 2].value = strNothingAvailable;
                        table4[1, 3].value = strNothingAvailable;
                        table4[1, 4].value = "<img src='../images/BarBlue.gif' width='" + 1 + "' height='16' alt=''>";

                        table4[2, 0].value = "2";
                        table4[2, 1].value = strNothingAvailable;
                        table4[2, 2].value = strNothingAvailable;
                        table4[2, 3].value = strNothingAvailable;
                        table4[2, 4].value = "<img src='../images/BarBlue.gif' width='" + 1 + "' height='16' alt=''>";

                        table4[3, 0].value = "3";
                        table4[3, 1].value = strNothingAvailable;
                        table4[3, 2].value = strNothingAvailable;
                        table4[3, 3].value = strNothingAvailable;
                        table4[3, 4].value = "<img src='../images/BarBlue.gif' width='" + 1 + "' height='16' alt=''>";

                        table4[4, 0].value = "4";
                        table4[4, 1].value = strNothingAvailable;
                        table4[4, 2].value = strNothingAvailable;
                        table4[4, 3].value = strNothingAvailable;
                        table4[4, 4].value = "<img src='../images/BarBlue.gif' width='" + 1 + "' height='16' alt=''>";

                        table4[5, 0].value = "5";
                        table4[5, 1].value = strNothingAvailable;
                        table4[5, 2].value = strNothingAvailable;
                        table4[5, 3].value = strNothingAvailable;
                        table4[5, 4].value = "<img src='../images/BarBlue.gif' width='" + 1 + "' height='16' alt=''>";

                        table4[6, 0].value = "6";
                        table4[6, 1].value = strNothingAvailable;
                        table4[6, 2].value = strNothingAvailable;
                        table4[6, 3].value = strNothingAvailable;
                        table4[6, 4].value = "<img src='../images/BarBlue.gif' width='" + 1 + "' height='16' alt=''>";

                        table4[7, 0].value = "7";
                        table4[7, 1].value = strNothingAvailable;
                        table4[7, 2].value = strNothingAvailable;
                        table4[7, 3].value = strNothingAvailable;
                        table4[7, 4].value = "<img src='../images/BarBlue.gif' width='" + 1 + "' height='16' alt=''>";

                        table4[8, 0].value = "8";
                        table4[8, 1].value = strNothingAvailable;
                        table4[8, 2].value = strNothingAvailable;
                        table4[8, 3].value = strNothingAvailable;
                        table4[8, 4].value = "<img src='../images/BarBlue.gif' width='" + 1 + "' height='16' alt=''>";

                        table4[9, 0].value = "9";
                        table4[9, 1].value = strNothingAvailable;
                        table4[9, 2].value = strNothingAvailable;
                        table4[9, 3].value = strNothingAvailable;
                        table4[9, 4].value = "<img src='../images/BarBlue.gif' width='" + 1 + "' height='16' alt=''>";

                        table4[10, 0].value = "10";
                        table4[10, 1].value = strNothingAvailable;
                        table4[10, 2].value = strNothingAvailable;
                        table4[10, 3].value = strNothingAvailable;
                        table4[10, 4].value = "<img src='../images/BarBlue.gif' width='" + 1 + "' height='16' alt=''>";

                        table4[11, 0].value = "11";
                        table4[11, 1].value = strNothingAvailable;
                        table4[11, 2].value = strNothingAvailable;
                        table4[11, 3].value = strNothingAvailable;
                        table4[11, 4].value = "<img src='../images/BarBlue.gif' width='" + 1 + "' height='16' alt=''>";

                        table4[12, 0].value = "12";
                        table4[12, 1].value = strNothingAvailable;
                        table4[12, 2].value = strNothingAvailable;
                        table4[12, 3].value = strNothingAvailable;
                        table4[12, 4].value = "<img src='../images/BarBlue.gif' width='" + 1 + "' height='16' alt=''>";

                        table4[13, 0].value = "13";
                        table4[13, 1].value = strNothingAvailable;
                        table4[13, 2].value = strNothingAvailable;
                        table4[13, 3].value = strNothingAvailable;
                        table4[13, 4].value = "<img src='../images/BarBlue.gif' width='" + 1 + "' height='16' alt=''>";
                    }

                    // Header formatting for the five-column layout. The number column has width
                    // 25. Columns 2 to 4 have width 300 with prozent cleared. Columns 2 and 3 are
                    // right-aligned, while the bar column keeps the preset's alignment.
                    table4[0, 0].format = FormatHLegendBlueBright;
                    table4[0, 0].format.width = 25;
                    table4[0, 0].format.prozent = false;

                    table4[0, 1].format = FormatHLegendBlueBright;
                    table4[0, 2].format = FormatHLegendBlueBright;
                    table4[0, 2].format.width = 300;
                    table4[0, 2].format.prozent = false;
                    table4[0, 2].format.align = Alignment.Right;
                    table4[0, 3].format = FormatHLegendBlueBright;
                    table4[0, 3].format.width = 300;
                    table4[0, 3].format.prozent = false;
                    table4[0, 3].format.align = Alignment.Right;
                    table4[0, 4].format = FormatHLegendBlueBright;
                    table4[0, 4].format.width = 300;
                    table4[0, 4].format.prozent = false;

                    // Data rows follow the header's column pattern. The number cell uses
                    // FormatVLegendeBright, the time and share cells are right-aligned, and the
                    // bar cell has width 300. This formatting does not depend on which branch
                    // filled the values, so placeholder rows line up with filled ones.
                    table4[1, 0].format = FormatVLegendeBright;
                    table4[1, 0].format.width = 25;
                    table4[1, 0].format.prozent = false;
                    table4[1, 1].format = FormatValueBright;
                    table4[1, 2].format = FormatValueBright;
                    table4[1, 2].format.width = 300;
                    table4[1, 2].format.prozent = false;
                    table4[1, 2].format.align = Alignment.Right;
                    table4[1, 3].format = FormatValueBright;
                    table4[1, 3].format.width = 300;
                    table4[1, 3].format.prozent = false;
                    table4[1, 3].format.align = Alignment.Right;
                    table4[1, 4].format = FormatValueBright;
                    table4[1, 4].format.width = 300;
                    table4[1, 4].format.prozent = false;

                    table4[2, 0].format = FormatVLegendeBright;
                    table4[2, 0].format.width = 25;
                    table4[2, 0].format.prozent = false;
                    table4[2, 1].format = FormatValueBright;
                    table4[2, 2].format = FormatValueBright;
                    table4[2, 2].format.width = 300;
                    table4[2, 2].format.prozent = false;
                    table4[2, 2].format.align = Alignment.Right;
                    table4[2, 3].format = FormatValueBright;
                    table4[2, 3].format.width = 300;
                    table4[2, 3].format.prozent = false;
                    table4[2, 3].format.align = Alignment.Right;
                    table4[2, 4].format = FormatValueBright;
                    table4[2, 4].format.width = 300;
                    table4[2, 4].format.prozent = false;

                    table4[3, 0].format = FormatVLegendeBright;
                    table4[3, 0].format.width = 25;
                    table4[3, 0].format.prozent = false;
                    table4[3, 1].format = FormatValueBright;
                    table4[3, 2].format = FormatValueBright;
                    table4[3, 2].format.width = 300;
                    table4[3, 2].format.prozent = false;
                    table4[3, 2].format.align = Alignment.Right;
                    table4[3, 3].format = FormatValueBright;
                    table4[3, 3].format.width = 300;
                    table4[3, 3].format.prozent = false;
                    table4[3, 3].format.align = Alignment.Right;
                    table4[3, 4].format = FormatValueBright;
                    table4[3, 4].format.width = 300;
                    table4[3, 4].format.prozent = false;

                    table4[4, 0].format = FormatVLegendeBright;
                    table4[4, 0].format.width = 25;
                    table4[4, 0].format.prozent = false;
                    table4[4, 1].format = FormatValueBright;
                    table4[4, 2].format = FormatValueBright;
                    table4[4, 2].format.width = 300;
                    table4[4, 2].format.prozent = false;
                    table4[4, 2].format.align = Alignment.Right;
                    table4[4, 3].format = FormatValueBright;
                    table4[4, 3].format.width = 300;
                    table4[4, 3].format.prozent = false;
                    table4[4, 3].format.align = Alignment.Right;
                    table4[4, 4].format = FormatValueBright;
                    table4[4, 4].format.width = 300;
                    table4[4, 4].format.prozent = false;

                    table4[5, 0].format = FormatVLegendeBright;
                    table4[5, 0].format.width = 25;
                    table4[5, 0].format.prozent = false;
                    table4[5, 1].format = FormatValueBright;
                    table4[5, 2].format = FormatValueBright;
                    table4[5, 2].format.width = 300;
                    table4[5, 2].format.prozent = false;
                    table4[5, 2].format.align = Alignment.Right;
                    table4[5, 3].format = FormatValueBright;
                    table4[5, 3].format.width = 300;
                    table4[5, 3].format.prozent = false;
                    table4[5, 3].format.align = Alignment.Right;
                    table4[5, 4].format = FormatValueBright;
                    table4[5, 4].format.width = 300;
                    table4[5, 4].format.prozent = false;

                    table4[6, 0].format = FormatVLegendeBright;
                    table4[6, 0].format.width = 25;
                    table4[6, 0].format.prozent = false;
                    table4[6, 1].format = FormatValueBright;
                    table4[6, 2].format = FormatValueBright;
                    table4[6, 2].format.width = 300;
                    table4[6, 2].format.prozent = false;
                    table4[6, 2].format.align = Alignment.Right;
                    table4[6, 3].format = FormatValueBright;
                    table4[6, 3].format.width = 300;
                    table4[6, 3].format.prozent = false;
                    table4[6, 3].format.align = Alignment.Right;
                    table4[6, 4].format = FormatValueBright;
                    table4[6, 4].format.width = 300;
                    table4[6, 4].format.prozent = false;

                    table4[7, 0].format = FormatVLegendeBright;
                    table4[7, 0].format.width = 25;
                    table4[7, 0].format.prozent = false;
                    table4[7, 1].format = FormatValueBright;
                    table4[7, 2].format = FormatValueBright;
                    table4[7, 2].format.width = 300;
                    table4[7, 2].format.prozent = false;
                    table4[7, 2].format.align = Alignment.Right;
                    table4[7, 3].format = FormatValueBright;
                    table4[7, 3].format.width = 300;
                    table4[7, 3].format.prozent = false;
                    table4[7, 3].format.align = Alignment.Right;
                    table4[7, 4].format = FormatValueBright;
                    table4[7, 4].format.width = 300;
                    table4[7, 4].format.prozent = false;

                    table4[8, 0].format = FormatVLegendeBright;
                    table4[8, 0].format.width = 25;
                    table4[8, 0].format.prozent = false;
                    table4[8, 1].format = FormatValueBright;
                    table4[8, 2].format = FormatValueBright;
                    table4[8, 2].format.width = 300;
                    table4[8, 2].format.prozent = false;
                    table4[8, 2].format.align = Alignment.Right;
                    table4[8, 3].format = FormatValueBright;
                    table4[8, 3].format.width = 300;
                    table4[8, 3].format.prozent = false;
                    table4[8, 3].format.align = Alignment.Right;
                    table4[8, 4].format = FormatValueBright;
                    table4[8, 4].format.width = 300;
                    table4[8, 4].format.prozent = false;

                    table4[9, 0].format = FormatVLegendeBright;
                    table4[9, 0].format.width = 25;
                    table4[9, 0].format.prozent = false;
                    table4[9, 1].format = FormatValueBright;
                    table4[9, 2].format = FormatValueBright;
                    table4[9, 2].format.width = 300;
                    table4[9, 2].format.prozent = false;
                    table4[9, 2].format.align = Alignment.Right;
                    table4[9, 3].format = FormatValueBright;
                    table4[9, 3].format.width = 300;
                    table4[9, 3].format.prozent = false;
                    table4[9, 3].format.align = Alignment.Right;
                    table4[9, 4].format = FormatValueBright;
                    table4[9, 4].format.width = 300;
                    table4[9, 4].format.prozent = false;

                    table4[10, 0].format = FormatVLegendeBright;
                    table4[10, 0].format.width = 25;
                    table4[10, 0].format.prozent = false;
                    table4[10, 1].format = FormatValueBright;
                    table4[10, 2].format = FormatValueBright;
                    table4[10, 2].format.width = 300;
                    table4[10, 2].format.prozent = false;
                    table4[10, 2].format.align = Alignment.Right;
                    table4[10, 3].format = FormatValueBright;
                    table4[10, 3].format.width = 300;
                    table4[10, 3].format.prozent = false;
                    table4[10, 3].format.align = Alignment.Right;
                    table4[10, 4].format = FormatValueBright;
                    table4[10, 4].format.width = 300;
                    table4[10, 4].format.prozent = false;

                    table4[11, 0].format = FormatVLegendeBright;
                    table4[11, 0].format.width = 25;
                    table4[11, 0].format.prozent = false;
                    table4[11, 1].format = FormatValueBright;
                    table4[11, 2].format = FormatValueBright;
                    table4[11, 2].format.width = 300;
                    table4[11, 2].format.prozent = false;
                    table4[11, 2].format.align = Alignment.Right;
                    table4[11, 3].format = FormatValueBright;
                    table4[11, 3].format.width = 300;
                    table4[11, 3].format.prozent = false;
                    table4[11, 3].format.align = Alignment.Right;
                    table4[11, 4].format = FormatValueBright;
                    table4[11, 4].format.width = 300;
                    table4[11, 4].format.prozent = false;

                    table4[12, 0].format = FormatVLegendeBright;
                    table4[12, 0].format.width = 25;
                    table4[12, 0].format.prozent = false;
                    table4[12, 1].format = FormatValueBright;
                    table4[12, 2].format = FormatValueBright;
                    table4[12, 2].format.width = 300;
                    table4[12, 2].format.prozent = false;
                    table4[12, 2].format.align = Alignment.Right;
                    table4[12, 3].format = FormatValueBright;
                    table4[12, 3].format.width = 300;
                    table4[12, 3].format.prozent = false;
                    table4[12, 3].format.align = Alignment.Right;
                    table4[12, 4].format = FormatValueBright;
                    table4[12, 4].format.width = 300;
                    table4[12, 4].format.prozent = false;

                    // Row 13 gets the same settings as the rows above. Its share cell is
                    // right-aligned and has width 300.
                    table4[13, 0].format = FormatVLegendeBright;
                    table4[13, 0].format.width = 25;
                    table4[13, 0].format.prozent = false;
                    table4[13, 1].format = FormatValueBright;
                    table4[13, 2].format = FormatValueBright;
                    table4[13, 2].format.width = 300;
                    table4[13, 2].format.prozent = false;
                    table4[13, 2].format.align = Alignment.Right;
                    table4[13, 3].format.align = Alignment.Right;
                    table4[13, 3].format = FormatValueBright;
                    table4[13, 3].format.width = 300;
                    table4[13, 3].format.prozent = false;
                    table4[13, 3].format.align = Alignment.Right;
                    table4[13, 4].format = FormatValueBright;
                    table4[13, 4].format.width = 300;
                    table4[13, 4].format.prozent = false;

                    #endregion

                    #region BD001:Laufzeiten

                    String strDescriptionF47;

                    // Caption for table5, read from node ID35. The row labels come from the same
                    // node.
                    strDescriptionF47 = GetCommentString(xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID35", "Lable", "???"));

                    // Ten rows by five columns: the header plus nine rows for DataFields 17 to 25.
                    // It follows the same scheme as table4 but uses its keys without the unit
                    // suffix.
                    var table5 = new HtmlTabField[10,5];
                    table5[0, 0].value = "N°";
                    table5[0, 1].value = objXmlReader.GetLanguageNode("RIO", "ID_004012", "???");
                    table5[0, 2].value = objXmlReader.GetLanguageNode("RIO", "ID_004011", "???");
                    table5[0, 3].value = objXmlReader.GetLanguageNode("RIO", "ID_004003", "???");
                    table5[0, 4].value = objXmlReader.GetLanguageNode("RIO", "ID_004006", "???");

                    // All nine fields from 17 to 25 must be valid. As in table4, a single invalid
                    // member blanks the whole table, because every share depends on the complete
                    // total.
                    if (dataObject.RuntimeData.E200RuntimeData.DataFields[17].DataIsValid && dataObject.RuntimeData.E200RuntimeData.DataFields[18].DataIsValid && dataObject.RuntimeData.E200RuntimeData.DataFields[19].DataIsValid && dataObject.RuntimeData.E200RuntimeData.DataFields[20].DataIsValid && dataObject.RuntimeData.E200RuntimeData.DataFields[21].DataIsValid
                        && dataObject.RuntimeData.E200RuntimeData.DataFields[22].DataIsValid && dataObject.RuntimeData.E200RuntimeData.DataFields[23].DataIsValid && dataObject.RuntimeData.E200RuntimeData.DataFields[24].DataIsValid && dataObject.RuntimeData.E200RuntimeData.DataFields[25].DataIsValid)
                    {
                        Int32 intTempRunTime;

                        // This is the denominator for table5's shares. Example: fields 17 to 25 =
                        // 3600, 7200, 0, 0, 0, 0, 0, 0, 3600 give a total of 14400. Row 1's share
                        // is then 25.0 with a bar 50 pixels wide, and row 2's share is 50.0 with a
                        // bar of 100.
                        intTempRunTime = dataObject.RuntimeData.E200RuntimeData.DataFields[17].Value + dataObject.RuntimeData.E200RuntimeData.DataFields[18].Value + dataObject.RuntimeData.E200RuntimeData.DataFields[19].Value + dataObject.RuntimeData.E200RuntimeData.DataFields[20].Value + dataObject.RuntimeData.E200RuntimeData.DataFields[21].Value
                                         + dataObject.RuntimeData.E200RuntimeData.DataFields[22].Value + dataObject.RuntimeData.E200RuntimeData.DataFields[23].Value + dataObject.RuntimeData.E200RuntimeData.DataFields[24].Value + dataObject.RuntimeData.E200RuntimeData.DataFields[25].Value;
                        // A positive total is required here for the same reason as in table4. A
                        // zero total would make every share NaN rather than throw.
                        if (intTempRunTime > 0)
                        {
                            table5[1, 0].value = "1";
                            // The keys zeitLgStufe0 to zeitLgStufe7 map to DataFields[17] to
                            // DataFields[24] in order. The key with suffix n sits in row n + 1 and
                            // reads DataFields[17 + n].
                            table5[1, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID35", "Item", "zeitLgStufe0", "???");
                            table5[1, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[17].Value);
                            table5[1, 3].value = GetIntToProzent((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[17].Value) / intTempRunTime);
                            // Same bar rule as table4: the width is 2 * floor(share) pixels, so a
                            // share of 12.5 gives 24.
                            table5[1, 4].value = "<img src='../images/BarBlue.gif' width='" + (2* Math.Floor ((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[17].Value) / intTempRunTime)) + "' height='16' alt=''>";

                            table5[2, 0].value = "2";
                            table5[2, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID35", "Item", "zeitLgStufe1", "???");
                            table5[2, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[18].Value);
                            table5[2, 3].value = GetIntToProzent((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[18].Value) / intTempRunTime);
                            // The extra parentheses here do not change the result. It is the same
                            // value as the row 1 expression.
                            table5[2, 4].value = "<img src='../images/BarBlue.gif' width='" + (2 * Math.Floor(((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[18].Value) / intTempRunTime))) + "' height='16' alt=''>";

                            table5[3, 0].value = "3";
                            table5[3, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID35", "Item", "zeitLgStufe2", "???");
                            table5[3, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[19].Value);
                            table5[3, 3].value = GetIntToProzent((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[19].Value) / intTempRunTime);
                            table5[3, 4].value = "<img src='../images/BarBlue.gif' width='" + (2 * Math.Floor(((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[19].Value) / intTempRunTime))) + "' height='16' alt=''>";

                            table5[4, 0].value = "4";
                            table5[4, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID35", "Item", "zeitLgStufe3", "???");
                            table5[4, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[20].Value);
                            table5[4, 3].value = GetIntToProzent((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[20].Value) / intTempRunTime);
                            table5[4, 4].value = "<img src='../images/BarBlue.gif' width='" + (2 * Math.Floor(((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[20].Value) / intTempRunTime))) + "' height='16' alt=''>";

                            table5[5, 0].value = "5";
                            table5[5, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID35", "Item", "zeitLgStufe4", "???");
                            table5[5, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[21].Value);
                            table5[5, 3].value = GetIntToProzent((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[21].Value) / intTempRunTime);
                            table5[5, 4].value = "<img src='../images/BarBlue.gif' width='" + (2 * Math.Floor(((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[21].Value) / intTempRunTime))) + "' height='16' alt=''>";

                            table5[6, 0].value = "6";
                            table5[6, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID35", "Item", "zeitLgStufe5", "???");
                            table5[6, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[22].Value);
                            table5[6, 3].value = GetIntToProzent((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[22].Value) / intTempRunTime);
                            table5[6, 4].value = "<img src='../images/BarBlue.gif' width='" + (2 * Math.Floor(((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[22].Value) / intTempRunTime))) + "' height='16' alt=''>";

                            table5[7, 0].value = "7";
                            table5[7, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID35", "Item", "zeitLgStufe6", "???");
                            table5[7, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[23].Value);
                            table5[7, 3].value = GetIntToProzent((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[23].Value) / intTempRunTime);
                            table5[7, 4].value = "<img src='../images/BarBlue.gif' width='" + (2 * Math.Floor(((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[23].Value) / intTempRunTime))) + "' height='16' alt=''>";

                            table5[8, 0].value = "8";
                            table5[8, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID35", "Item", "zeitLgStufe7", "???");
                            table5[8, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[24].Value);
                            table5[8, 3].value = GetIntToProzent((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[24].Value) / intTempRunTime);
                            table5[8, 4].value = "<img src='../images/BarBlue.gif' width='" + (2 * Math.Floor(((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[24].Value) / intTempRunTime))) + "' height='16' alt=''>";

                            table5[9, 0].value = "9";
                            // The last row reads DataFields[25] under the key zeitLgFehler. It is
                            // included in the total, so its share is part of the full 100%.
                            table5[9, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID35", "Item", "zeitLgFehler", "???");
                            table5[9, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[25].Value);
                            table5[9, 3].value = GetIntToProzent((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[25].Value) / intTempRunTime);
                            table5[9, 4].value = "<img src='../images/BarBlue.gif' width='" + (2 * Math.Floor(((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[25].Value) / intTempRunTime))) + "' height='16' alt=''>";
                        }
                        else
                        {
                            // This branch runs for a zero or wrapped total. Every row shows 'n.a.'
                            // with a 1-pixel bar, just like the placeholder rows in table4.
                            table5[1, 0].value = "1";
                            table5[1, 1].value = strNothingAvailable;
                            table5[1, 2].value = strNothingAvailable;
                            table5[1, 3].value = strNothingAvailable;
                            table5[1, 4].value = "<img src='../images/BarBlue.gif' width='" + 1 + "' height='16' alt=''>";

                            table5[2, 0].value = "2";
                            table5[2, 1].value = strNothingAvailable;
                            table5[2, 2].value = strNothingAvailable;
                            table5[2, 3].value = strNothingAvailable;
                            table5[2, 4].value = "<img src='../images/BarBlue.gif' width='" + 1 + "' height='16' alt=''>";

                            table5[3, 0].value = "3";
                            table5[3, 1].value = strNothingAvailable;
                            table5[3, 2].value = strNothingAvailable;
                            table5[3, 3].value = strNothingAvailable;
                            table5[3, 4].value = "<img src='../images/BarBlue.gif' width='" + 1 + "' height='16' alt=''>";

                            table5[4, 0].value = "4";
                            table5[4, 1].value = strNothingAvailable;
                            table5[4, 2].value = strNothingAvailable;
                            table5[4, 3].value = strNothingAvailable;
                            table5[4, 4].value = "<img src='../images/BarBlue.gif' width='" + 1 + "' height='16' alt=''>";

                            table5[5, 0].value = "5";
                            table5[5, 1].value = strNothingAvailable;
                            table5[5, 2].value = strNothingAvailable;
                            table5[5, 3].value = strNothingAvailable;
                            table5[5, 4].value = "<img src='../images/BarBlue.gif' width='" + 1 + "' height='16' alt=''>";

                            table5[6, 0].value = "6";
                            table5[6, 1].value = strNothingAvailable;
                            table5[6, 2].value = strNothingAvailable;
                            table5[6, 3].value = strNothingAvailable;
                            table5[6, 4].value = "<img src='../images/BarBlue.gif' width='" + 1 + "' height='16' alt=''>";

                            table5[7, 0].value = "7";
                            table5[7, 1].value = strNothingAvailable;
                            table5[7, 2].value = strNothingAvailable;
                            table5[7, 3].value = strNothingAvailable;
                            table5[7, 4].value = "<img src='../images/BarBlue.gif' width='" + 1 + "' height='16' alt=''>";

                            table5[8, 0].value = "8";
                            table5[8, 1].value = strNothingAvailable;
                            table5[8, 2].value = strNothingAvailable;
                            table5[8, 3].value = strNothingAvailable;
                            table5[8, 4].value = "<img src='../images/BarBlue.gif' width='" + 1 + "' height='16' alt=''>";

                            table5[9, 0].value = "9";
                            table5[9, 1].value = strNothingAvailable;
                            table5[9, 2].value = strNothingAvailable;
                            table5[9, 3].value = strNothingAvailable;
                            table5[9, 4].value = "<img src='../images/BarBlue.gif' width='" + 1 + "' height='16' alt=''>";
                        }
                    }
                    else
                    {
                        // This branch runs when any of fields 17 to 25 is invalid. It writes the
                        // same placeholder rows as the zero-total branch, repeated here.
                        table5[1, 0].value = "1";
                        table5[1, 1].value = strNothingAvailable;
                        table5[1, 2].value = strNothingAvailable;
                        table5[1, 3].value = strNothingAvailable;
                        table5[1, 4].value = "<img src='../images/BarBlue.gif' width='" + 1 + "' height='16' alt=''>";

                        table5[2, 0].value = "2";
                        table5[2, 1].value = strNothingAvailable;
                        table5[2, 2].value = strNothingAvailable;
                        table5[2, 3].value = strNothingAvailable;
                        table5[2, 4].value = "<img src='../images/BarBlue.gif' width='" + 1 + "' height='16' alt=''>";

                        table5[3, 0].value = "3";
                        table5[3, 1].value = strNothingAvailable;
                        table5[3, 2].value = strNothingAvailable;
                        table5[3, 3].value = strNothingAvailable;
                        table5[3, 4].value = "<img src='../images/BarBlue.gif' width='" + 1 + "' height='16' alt=''>";

                        table5[4, 0].value = "4";
                        table5[4, 1].value = strNothingAvailable;
                        table5[4, 2].value = strNothingAvailable;
                        table5[4, 3].value = strNothingAvailable;
                        table5[4, 4].value = "<img src='../images/BarBlue.gif' width='" + 1 + "' height='16' alt=''>";

                        table5[5, 0].value = "5";
                        table5[5, 1].value = strNothingAvailable;
                        table5[5, 2].value = strNothingAvailable;
                        table5[5, 3].value = strNothingAvailable;
                        table5[5, 4].value = "<img src='../images/BarBlue.gif' width='" + 1 + "' height='16' alt=''>";

                        table5[6, 0].value = "6";
                        table5[6, 1].value = strNothingAvailable;
                        table5[6, 2].value = strNothingAvailable;
                        table5[6, 3].value = strNothingAvailable;
                        table5[6, 4].value = "<img src='../images/BarBlue.gif' width='" + 1 + "' height='16' alt=''>";

                        table5[7, 0].value = "7";
                        table5[7, 1].value = strNothingAvailable;
                        table5[7, 2].value = strNothingAvailable;
                        table5[7, 3].value = strNothingAvailable;
                        table5[7, 4].value = "<img src='../images/BarBlue.gif' width='" + 1 + "' height='16' alt=''>";

                        table5[8, 0].value = "8";
                        table5[8, 1].value = strNothingAvailable;
                        table5[8, 2].value = strNothingAvailable;
                        table5[8, 3].value = strNothingAvailable;
                        table5[8, 4].value = "<img src='../images/BarBlue.gif' width='" + 1 + "' height='16' alt=''>";

                        table5[9, 0].value = "9";
                        table5[9, 1].value = strNothingAvailable;
                        table5[9, 2].value = strNothingAvailable;
                        table5[9, 3].value = strNothingAvailable;
                        table5[9, 4].value = "<img src='../images/BarBlue.gif' width='" + 1 + "' height='16' alt=''>";
                    }

                    // table5 is formatted the same way as table4, over ten rows. Width 25 and 300
                    // and right alignment of columns 2 and 3 keep the two tables lined up on the
                    // page.
                    table5[0, 0].format = FormatHLegendBlueBright;
                    table5[0, 0].format.width = 25;
                    table5[0, 0].format.prozent = false;

                    table5[0, 1].format = FormatHLegendBlueBright;
                    table5[0, 2].format = FormatHLegendBlueBright;
                    table5[0, 2].format.width = 300;
                    table5[0, 2].format.prozent = false;
                    table5[0, 2].format.align = Alignment.Right;
                    table5[0, 3].format = FormatHLegendBlueBright;
                    table5[0, 3].format.width = 300;
                    table5[0, 3].format.prozent = false;
                    table5[0, 3].format.align = Alignment.Right;
                    table5[0, 4].format = FormatHLegendBlueBright;
                    table5[0, 4].format.width = 300;
                    table5[0, 4].format.prozent = false;

                    table5[1, 0].format = FormatVLegendeBright;
                    table5[1, 0].format.width = 25;
                    table5[1, 0].format.prozent = false;
                    table5[1, 1].format = FormatValueBright;
                    table5[1, 2].format = FormatValueBright;
                    table5[1, 2].format.width = 300;
                    table5[1, 2].format.prozent = false;
                    table5[1, 2].format.align = Alignment.Right;
                    table5[1, 3].format = FormatValueBright;
                    table5[1, 3].format.width = 300;
                    table5[1, 3].format.prozent = false;
                    table5[1, 3].format.align = Alignment.Right;
                    table5[1, 4].format = FormatValueBright;
                    table5[1, 4].format.width = 300;
                    table5[1, 4].format.prozent = false;

                    table5[2, 0].format = FormatVLegendeBright;
                    table5[2, 0].format.width = 25;
                    table5[2, 0].format.prozent = false;
                    table5[2, 1].format = FormatValueBright;
                    table5[2, 2].format = FormatValueBright;
                    table5[2, 2].format.width = 300;
                    table5[2, 2].format.prozent = false;
                    table5[2, 2].format.align = Alignment.Right;
                    table5[2, 3].format = FormatValueBright;
                    table5[2, 3].format.width = 300;
                    table5[2, 3].format.prozent = false;
                    table5[2, 3].format.align = Alignment.Right;
                    table5[2, 4].format = FormatValueBright;
                    table5[2, 4].format.width = 300;
                    table5[2, 4].format.prozent = false;

                    table5[3, 0].format = FormatVLegendeBright;
                    table5[3, 0].format.width = 25;
                    table5[3, 0].format.prozent = false;
                    table5[3, 1].format = FormatValueBright;
                    table5[3, 2].format = FormatValueBright;
                    table5[3, 2].format.width = 300;
                    table5[3, 2].format.prozent = false;
                    table5[3, 2].format.align = Alignment.Right;
                    table5[3, 3].format = FormatValueBright;
                    table5[3, 3].format.width = 300;
                    table5[3, 3].format.prozent = false;
                    table5[3, 3].format.align = Alignment.Right;
                    table5[3, 4].format = FormatValueBright;
                    table5[3, 4].format.width = 300;
                    table5[3, 4].format.prozent = false;

                    table5[4, 0].format = FormatVLegendeBright;
                    table5[4, 0].format.width = 25;
                    table5[4, 0].format.prozent = false;
                    table5[4, 1].format = FormatValueBright;
                    table5[4, 2].format = FormatValueBright;
                    table5[4, 2].format.width = 300;
                    table5[4, 2].format.prozent = false;
                    table5[4, 2].format.align = Alignment.Right;
                    table5[4, 3].format = FormatValueBright;
                    table5[4, 3].format.width = 300;
                    table5[4, 3].format.prozent = false;
                    table5[4, 3].format.align = Alignment.Right;
                    table5[4, 4].format = FormatValueBright;
                    table5[4, 4].format.width = 300;
                    table5[4, 4].format.prozent = false;

                    table5[5, 0].format = FormatVLegendeBright;
                    table5[5, 0].format.width = 25;
                    table5[5, 0].format.prozent = false;
                    table5[5, 1].format = FormatValueBright;
                    table5[5, 2].format = FormatValueBright;
                    table5[5, 2].format.width = 300;
                    table5[5, 2].format.prozent = false;
                    table5[5, 2].format.align = Alignment.Right;
                    table5[5, 3].format = FormatValueBright;
                    table5[5, 3].format.width = 300;
                    table5[5, 3].format.prozent = false;
                    table5[5, 3].format.align = Alignment.Right;
                    table5[5, 4].format = FormatValueBright;
                    table5[5, 4].format.width = 300;
                    table5[5, 4].format.prozent = false;

                    table5[6, 0].format = FormatVLegendeBright;
                    table5[6, 0].format.width = 25;
                    table5[6, 0].format.prozent = false;
                    table5[6, 1].format = FormatValueBright;
                    table5[6, 2].format = FormatValueBright;
                    table5[6, 2].format.width = 300;
                    table5[6, 2].format.prozent = false;
                    table5[6, 2].format.align = Alignment.Right;
                    table5[6, 3].format = FormatValueBright;
                    table5[6, 3].format.width = 300;
                    table5[6, 3].format.prozent = false;
                    table5[6, 3].format.align = Alignment.Right;
                    table5[6, 4].format = FormatValueBright;
                    table5[6, 4].format.width = 300;
                    table5[6, 4].format.prozent = false;

                    table5[7, 0].format = FormatVLegendeBright;
                    table5[7, 0].format.width = 25;
                    table5[7, 0].format.prozent = false;
                    table5[7, 1].format = FormatValueBright;
                    table5[7, 2].format = FormatValueBright;
                    table5[7, 2].format.width = 300;
                    table5[7, 2].format.prozent = false;
                    table5[7, 2].format.align = Alignment.Right;
                    table5[7, 3].format = FormatValueBright;
                    table5[7, 3].format.width = 300;
                    table5[7, 3].format.prozent = false;
                    table5[7, 3].format.align = Alignment.Right;
                    table5[7, 4].format = FormatValueBright;
                    table5[7, 4].format.width = 300;
                    table5[7, 4].format.prozent = false;

                    table5[8, 0].format = FormatVLegendeBright;
                    table5[8, 0].format.width = 25;
                    table5[8, 0].format.prozent = false;
                    table5[8, 1].format = FormatValueBright;
                    table5[8, 2].format = FormatValueBright;
                    table5[8, 2].format.width = 300;
                    table5[8, 2].format.prozent = false;
                    table5[8, 2].format.align = Alignment.Right;
                    table5[8, 3].format = FormatValueBright;
                    table5[8, 3].format.width = 300;
                    table5[8, 3].format.prozent = false;
                    table5[8, 3].format.align = Alignment.Right;
                    table5[8, 4].format = FormatValueBright;
                    table5[8, 4].format.width = 300;
                    table5[8, 4].format.prozent = false;

                    table5[9, 0].format = FormatVLegendeBright;
                    table5[9, 0].format.width = 25;
                    table5[9, 0].format.prozent = false;
                    table5[9, 1].format = FormatValueBright;
                    table5[9, 2].format = FormatValueBright;
                    table5[9, 2].format.width = 300;
                    table5[9, 2].format.prozent = false;
                    table5[9, 2].format.align = Alignment.Right;
                    table5[9, 3].format = FormatValueBright;
                    table5[9, 3].format.width = 300;
                    table5[9, 3].format.prozent = false;
                    table5[9, 3].format.align = Alignment.Right;
                    table5[9, 4].format = FormatValueBright;
                    table5[9, 4].format.width = 300;
                    table5[9, 4].format.prozent = false;

                    #endregion

                    #region BD001:WBSicherungszeit

                    String strDescriptionF44;

                    // Caption for table6, read from node ID36. The row labels come from the same
                    // node.
                    strDescriptionF44 = GetCommentString(xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID36", "Lable", "???"));

                    // Seven rows by five columns: the header plus six rows for DataFields 26 to
                    // 31. It follows the same scheme as table4 and table5.
                    var table6 = new HtmlTabField[7,5];
                    table6[0, 0].value = "N°";
                    table6[0, 1].value = objXmlReader.GetLanguageNode("RIO", "ID_004013", "???");
                    table6[0, 2].value = objXmlReader.GetLanguageNode("RIO", "ID_004011", "???");
                    table6[0, 3].value = objXmlReader.GetLanguageNode("RIO", "ID_004003", "???");
                    table6[0, 4].value = objXmlReader.GetLanguageNode("RIO", "ID_004006", "???");

                    // All six fields from 26 to 31 must be valid before the total is computed.
                    // Otherwise every row becomes a placeholder.
                    if (dataObject.RuntimeData.E200RuntimeData.DataFields[26].DataIsValid && dataObject.RuntimeData.E200RuntimeData.DataFields[27].DataIsValid && dataObject.RuntimeData.E200RuntimeData.DataFields[28].DataIsValid && dataObject.RuntimeData.E200RuntimeData.DataFields[29].DataIsValid && dataObject.RuntimeData.E200RuntimeData.DataFields[30].DataIsValid && dataObject.RuntimeData.E200RuntimeData.DataFields[31].DataIsValid)
                    {
                        Int32 intTempRunTime;

                        // Total over the six fields. Example: 50, 25, 25, 0, 0, 0 give 100, so
                        // each value equals its own percentage. Row 1 then shows 50.0 with a bar
                        // 100 pixels wide, and rows 4 to 6 show 0 with bars of width 0.
                        intTempRunTime = dataObject.RuntimeData.E200RuntimeData.DataFields[26].Value + dataObject.RuntimeData.E200RuntimeData.DataFields[27].Value + dataObject.RuntimeData.E200RuntimeData.DataFields[28].Value + dataObject.RuntimeData.E200RuntimeData.DataFields[29].Value + dataObject.RuntimeData.E200RuntimeData.DataFields[30].Value
                                         + dataObject.RuntimeData.E200RuntimeData.DataFields[31].Value;
                        // A positive total is required, which prevents NaN shares and bar widths
                        // when all six values are zero.
                        if (intTempRunTime > 0)
                        {
                            table6[1, 0].value = "1";
                            // Row n reads DataFields[25 + n]. zeitNeutral maps to field 26,
                            // zeitRueckwaerts to 27, and zeitSperrtaste1 to zeitSperrtaste3 to
                            // fields 28 to 30.
                            table6[1, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID36", "Item", "zeitNeutral", "???");
                            table6[1, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[26].Value);
                            table6[1, 3].value = GetIntToProzent((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[26].Value) / intTempRunTime);
                            table6[1, 4].value = "<img src='../images/BarBlue.gif' width='" + (2 * Math.Floor(((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[26].Value) / intTempRunTime))) + "' height='16' alt=''>";

                            table6[2, 0].value = "2";
                            table6[2, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID36", "Item", "zeitRueckwaerts", "???");
                            table6[2, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[27].Value);
                            table6[2, 3].value = GetIntToProzent((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[27].Value) / intTempRunTime);
                            table6[2, 4].value = "<img src='../images/BarBlue.gif' width='" + (2 * Math.Floor(((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[27].Value) / intTempRunTime))) + "' height='16' alt=''>";

                            table6[3, 0].value = "3";
                            table6[3, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID36", "Item", "zeitSperrtaste1", "???");
                            table6[3, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[28].Value);
                            table6[3, 3].value = GetIntToProzent((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[28].Value) / intTempRunTime);
                            table6[3, 4].value = "<img src='../images/BarBlue.gif' width='" + (2 * Math.Floor(((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[28].Value) / intTempRunTime))) + "' height='16' alt=''>";

                            table6[4, 0].value = "4";
                            table6[4, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID36", "Item", "zeitSperrtaste2", "???");
                            table6[4, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[29].Value);
                            table6[4, 3].value = GetIntToProzent((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[29].Value) / intTempRunTime);
                            table6[4, 4].value = "<img src='../images/BarBlue.gif' width='" + (2 * Math.Floor(((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[29].Value) / intTempRunTime))) + "' height='16' alt=''>";

                            table6[5, 0].value = "5";
                            table6[5, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID36", "Item", "zeitSperrtaste3", "???");
                            table6[5, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[30].Value);
                            table6[5, 3].value = GetIntToProzent((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[30].Value) / intTempRunTime);
                            table6[5, 4].value = "<img src='../images/BarBlue.gif' width='" + (2 * Math.Floor(((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[30].Value) / intTempRunTime))) + "' height='16' alt=''>";

                            table6[6, 0].value = "6";
                            // Row 6 reads DataFields[31] under zeitDTaste. It is the last member
                            // of this table's total.
                            table6[6, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID36", "Item", "zeitDTaste", "???");
                            table6[6, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[31].Value);
                            table6[6, 3].value = GetIntToProzent((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[31].Value) / intTempRunTime);
                            table6[6, 4].value = "<img src='../images/BarBlue.gif' width='" + (2 * Math.Floor(((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[31].Value) / intTempRunTime))) + "' height='16' alt=''>";
                        }
                        else
                        {
                            // This branch runs for a zero or wrapped total and writes six
                            // placeholder rows with 1-pixel bars.
                            table6[1, 0].value = "1";
                            table6[1, 1].value = strNothingAvailable;
                            table6[1, 2].value = strNothingAvailable;
                            table6[1, 3].value = strNothingAvailable;
                            table6[1, 4].value = "<img src='../images/BarBlue.gif' width='" + 1 + "' height='16' alt=''>";

                            table6[2, 0].value = "2";
                            table6[2, 1].value = strNothingAvailable;
                            table6[2, 2].value = strNothingAvailable;
                            table6[2, 3].value = strNothingAvailable;
                            table6[2, 4].value = "<img src='../images/BarBlue.gif' width='" + 1 + "' height='16' alt=''>";

                            table6[3, 0].value = "3";
                            table6[3, 1].value = strNothingAvailable;
                            table6[3, 2].value = strNothingAvailable;
                            table6[3, 3].value = strNothingAvailable;
                            table6[3, 4].value = "<img src='../images/BarBlue.gif' width='" + 1 + "' height='16' alt=''>";

                            table6[4, 0].value = "4";
                            table6[4, 1].value = strNothingAvailable;
                            table6[4, 2].value = strNothingAvailable;
                            table6[4, 3].value = strNothingAvailable;
                            table6[4, 4].value = "<img src='../images/BarBlue.gif' width='" + 1 + "' height='16' alt=''>";

                            table6[5, 0].value = "5";
                            table6[5, 1].value = strNothingAvailable;
                            table6[5, 2].value = strNothingAvailable;
                            table6[5, 3].value = strNothingAvailable;
                            table6[5, 4].value = "<img src='../images/BarBlue.gif' width='" + 1 + "' height='16' alt=''>";

                            table6[6, 0].value = "6";
                            table6[6, 1].value = strNothingAvailable;
                            table6[6, 2].value = strNothingAvailable;
                            table6[6, 3].value = strNothingAvailable;
                            table6[6, 4].value = "<img src='../images/BarBlue.gif' width='" + 1 + "' height='16' alt=''>";
                        }
                    }
                    else
                    {
                        // This branch runs for an invalid group and writes the same six
                        // placeholder rows as the zero-total branch.
                        table6[1, 0].value = "1";
                        table6[1, 1].value = strNothingAvailable;
                        table6[1, 2].value = strNothingAvailable;
                        table6[1, 3].value = strNothingAvailable;
                        table6[1, 4].value = "<img src='../images/BarBlue.gif' width='" + 1 + "' height='16' alt=''>";

                        table6[2, 0].value = "2";
                        table6[2, 1].value = strNothingAvailable;
                        table6[2, 2].value = strNothingAvailable;
                        table6[2, 3].value = strNothingAvailable;
                        table6[2, 4].value = "<img src='../images/BarBlue.gif' width='" + 1 + "' height='16' alt=''>";

                        table6[3, 0].value = "3";
                        table6[3, 1].value = strNothingAvailable;
                        table6[3, 2].value = strNothingAvailable;
                        table6[3, 3].value = strNothingAvailable;
                        table6[3, 4].value = "<img src='../images/BarBlue.gif' width='" + 1 + "' height='16' alt=''>";

                        table6[4, 0].value = "4";
                        table6[4, 1].value = strNothingAvailable;
                        table6[4, 2].value = strNothingAvailable;
                        table6[4, 3].value = strNothingAvailable;
                        table6[4, 4].value = "<img src='../images/BarBlue.gif' width='" + 1 + "' height='16' alt=''>";

                        table6[5, 0].value = "5";
                        table6[5, 1].value = strNothingAvailable;
                        table6[5, 2].value = strNothingAvailable;
                        table6[5, 3].value = strNothingAvailable;
                        table6[5, 4].value = "<img src='../images/BarBlue.gif' width='" + 1 + "' height='16' alt=''>";

                        table6[6, 0].value = "6";
                        table6[6, 1].value = strNothingAvailable;
                        table6[6, 2].value = strNothingAvailable;
                        table6[6, 3].value = strNothingAvailable;
                        table6[6, 4].value = "<img src='../images/BarBlue.gif' width='" + 1 + "' height='16' alt=''>";
                    }

                    // Formatting matches table4 and table5 for the six data rows.
                    table6[0, 0].format = FormatHLegendBlueBright;
                    table6[0, 0].format.width = 25;
                    table6[0, 0].format.prozent = false;

                    table6[0, 1].format = FormatHLegendBlueBright;
                    table6[0, 2].format = FormatHLegendBlueBright;
                    table6[0, 2].format.width = 300;
                    table6[0, 2].format.prozent = false;
                    table6[0, 2].format.align = Alignment.Right;
                    table6[0, 3].format = FormatHLegendBlueBright;
                    table6[0, 3].format.width = 300;
                    table6[0, 3].format.prozent = false;
                    table6[0, 3].format.align = Alignment.Right;
                    table6[0, 4].format = FormatHLegendBlueBright;
                    table6[0, 4].format.width = 300;
                    table6[0, 4].format.prozent = false;

                    table6[1, 0].format = FormatVLegendeBright;
                    table6[1, 0].format.width = 25;
                    table6[1, 0].format.prozent = false;
                    table6[1, 1].format = FormatValueBright;
                    table6[1, 2].format = FormatValueBright;
                    table6[1, 2].format.width = 300;
                    table6[1, 2].format.prozent = false;
                    table6[1, 2].format.align = Alignment.Right;
                    table6[1, 3].format = FormatValueBright;
                    table6[1, 3].format.width = 300;
                    table6[1, 3].format.prozent = false;
                    table6[1, 3].format.align = Alignment.Right;
                    table6[1, 4].format = FormatValueBright;
                    table6[1, 4].format.width = 300;
                    table6[1, 4].format.prozent = false;

                    table6[2, 0].format = FormatVLegendeBright;
                    table6[2, 0].format.width = 25;
                    table6[2, 0].format.prozent = false;
                    table6[2, 1].format = FormatValueBright;
                    table6[2, 2].format = FormatValueBright;
                    table6[2, 2].format.width = 300;
                    table6[2, 2].format.prozent = false;
                    table6[2, 2].format.align = Alignment.Right;
                    table6[2, 3].format = FormatValueBright;
                    table6[2, 3].format.width = 300;
                    table6[2, 3].format.prozent = false;
                    table6[2, 3].format.align = Alignment.Right;
                    table6[2, 4].format = FormatValueBright;
                    table6[2, 4].format.width = 300;
                    table6[2, 4].format.prozent = false;

                    table6[3, 0].format = FormatVLegendeBright;
                    table6[3, 0].format.width = 25;
                    table6[3, 0].format.prozent = false;
                    table6[3, 1].format = FormatValueBright;
                    table6[3, 2].format = FormatValueBright;
                    table6[3, 2].format.width = 300;
                    table6[3, 2].format.prozent = false;
                    table6[3, 2].format.align = Alignment.Right;
                    table6[3, 3].format = FormatValueBright;
                    table6[3, 3].format.width = 300;
                    table6[3, 3].format.prozent = false;
                    table6[3, 3].format.align = Alignment.Right;
                    table6[3, 4].format = FormatValueBright;
                    table6[3, 4].format.width = 300;
                    table6[3, 4].format.prozent = false;

                    table6[4, 0].format = FormatVLegendeBright;
                    table6[4, 0].format.width = 25;
                    table6[4, 0].format.prozent = false;
                    table6[4, 1].format = FormatValueBright;
                    table6[4, 2].format = FormatValueBright;
                    table6[4, 2].format.width = 300;
                    table6[4, 2].format.prozent = false;
                    table6[4, 2].format.align = Alignment.Right;
                    table6[4, 3].format = FormatValueBright;
                    table6[4, 3].format.width = 300;
                    table6[4, 3].format.prozent = false;
                    table6[4, 3].format.align = Alignment.Right;
                    table6[4, 4].format = FormatValueBright;
                    table6[4, 4].format.width = 300;
                    table6[4, 4].format.prozent = false;

                    table6[5, 0].format = FormatVLegendeBright;
                    table6[5, 0].format.width = 25;
                    table6[5, 0].format.prozent = false;
                    table6[5, 1].format = FormatValueBright;
                    table6[5, 2].format = FormatValueBright;
                    table6[5, 2].format.width = 300;
                    table6[5, 2].format.prozent = false;
                    table6[5, 2].format.align = Alignment.Right;
                    table6[5, 3].format = FormatValueBright;
                    table6[5, 3].format.width = 300;
                    table6[5, 3].format.prozent = false;
                    table6[5, 3].format.align = Alignment.Right;
                    table6[5, 4].format = FormatValueBright;
                    table6[5, 4].format.width = 300;
                    table6[5, 4].format.prozent = false;

                    table6[6, 0].format = FormatVLegendeBright;
                    table6[6, 0].format.width = 25;
                    table6[6, 0].format.prozent = false;
                    table6[6, 1].format = FormatValueBright;
                    table6[6, 2].format = FormatValueBright;
                    table6[6, 2].format.width = 300;
                    table6[6, 2].format.prozent = false;
                    table6[6, 2].format.align = Alignment.Right;
                    table6[6, 3].format = FormatValueBright;
                    table6[6, 3].format.width = 300;
                    table6[6, 3].format.prozent = false;
                    table6[6, 3].format.align = Alignment.Right;
                    table6[6, 4].format = FormatValueBright;
                    table6[6, 4].format.width = 300;
                    table6[6, 4].format.prozent = false;

                    #endregion

                    String strDescriptionF43;

                    // Caption for table7, read from node ID33. It is emitted directly before
                    // table7 in the appends near the end.
                    strDescriptionF43 = GetCommentString(xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID33", "Lable", "???"));

                    #region BD001:VerteilpumpenZeit

                    // Seven rows by five columns for DataFields 5 to 10, following the same group
                    // scheme as table4.
                    var table7 = new HtmlTabField[7,5];
                    table7[0, 0].value = "N°";
                    table7[0, 1].value = objXmlReader.GetLanguageNode("RIO", "ID_004014", "???");
                    table7[0, 2].value = objXmlReader.GetLanguageNode("RIO", "ID_004011", "???");
                    table7[0, 3].value = objXmlReader.GetLanguageNode("RIO", "ID_004003", "???");
                    table7[0, 4].value = objXmlReader.GetLanguageNode("RIO", "ID_004006", "???");

                    // All six fields from 5 to 10 must be valid. If one fails, the whole table
                    // shows 'n.a.'.
                    if (dataObject.RuntimeData.E200RuntimeData.DataFields[5].DataIsValid && dataObject.RuntimeData.E200RuntimeData.DataFields[6].DataIsValid && dataObject.RuntimeData.E200RuntimeData.DataFields[7].DataIsValid && dataObject.RuntimeData.E200RuntimeData.DataFields[8].DataIsValid && dataObject.RuntimeData.E200RuntimeData.DataFields[9].DataIsValid && dataObject.RuntimeData.E200RuntimeData.DataFields[10].DataIsValid)
                    {
                        Int32 intTempRunTime;

                        // Total over DataFields 5 to 10. Example: 30, 10, 20, 0, 0, 0 give 60. Row
                        // 1's share is 100.0 * 30 / 60 = 50.0 with a 100-pixel bar. Row 2's share
                        // is 16.66..., which floors to 16 and gives a 32-pixel bar.
                        intTempRunTime = dataObject.RuntimeData.E200RuntimeData.DataFields[5].Value + dataObject.RuntimeData.E200RuntimeData.DataFields[6].Value + dataObject.RuntimeData.E200RuntimeData.DataFields[7].Value + dataObject.RuntimeData.E200RuntimeData.DataFields[8].Value + dataObject.RuntimeData.E200RuntimeData.DataFields[9].Value
                                         + dataObject.RuntimeData.E200RuntimeData.DataFields[10].Value;
                        // A positive total is required before the shares are divided, as in the
                        // tables above.
                        if (intTempRunTime > 0)
                        {
                            table7[1, 0].value = "1";
                            // DataFields[5] maps to zeitEKAbschaltung, DataFields[6] to
                            // DataFields[9] map to zeitErsterGang through zeitVierterGang, and
                            // DataFields[10] maps to zeitRWGang. Row n reads DataFields[4 + n].
                            table7[1, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID33", "Item", "zeitEKAbschaltung", "???");
                            table7[1, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[5].Value);
                            table7[1, 3].value = GetIntToProzent((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[5].Value) / intTempRunTime);
                            table7[1, 4].value = "<img src='../images/BarBlue.gif' width='" + (2 * Math.Floor(((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[5].Value) / intTempRunTime))) + "' height='16' alt=''>";

                            table7[2, 0].value = "2";
                            table7[2, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID33", "Item", "zeitErsterGang", "???");
                            table7[2, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[6].Value);
                            table7[2, 3].value = GetIntToProzent((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[6].Value) / intTempRunTime);
                            table7[2, 4].value = "<img src='../images/BarBlue.gif' width='" + (2 * Math.Floor(((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[6].Value) / intTempRunTime))) + "' height='16' alt=''>";

                            table7[3, 0].value = "3";
                            table7[3, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID33", "Item", "zeitZweiterGang", "???");
                            table7[3, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[7].Value);
                            table7[3, 3].value = GetIntToProzent((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[7].Value) / intTempRunTime);
                            table7[3, 4].value = "<img src='../images/BarBlue.gif' width='" + (2 * Math.Floor(((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[7].Value) / intTempRunTime))) + "' height='16' alt=''>";

                            table7[4, 0].value = "4";
                            table7[4, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID33", "Item", "zeitDritterGang", "???");
                            table7[4, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[8].Value);
                            table7[4, 3].value = GetIntToProzent((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[8].Value) / intTempRunTime);
                            table7[4, 4].value = "<img src='../images/BarBlue.gif' width='" + (2 * Math.Floor(((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[8].Value) / intTempRunTime))) + "' height='16' alt=''>";

                            table7[5, 0].value = "5";
                            table7[5, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID33", "Item", "zeitVierterGang", "???");
                            table7[5, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[9].Value);
                            table7[5, 3].value = GetIntToProzent((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[9].Value) / intTempRunTime);
                            table7[5, 4].value = "<img src='../images/BarBlue.gif' width='" + (2 * Math.Floor(((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[9].Value) / intTempRunTime))) + "' height='16' alt=''>";

                            table7[6, 0].value = "6";
                            table7[6, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID33", "Item", "zeitRWGang", "???");
                            table7[6, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[10].Value);
                            table7[6, 3].value = GetIntToProzent((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[10].Value) / intTempRunTime);
                            // The bar width uses the same 2 * floor(share) rule as every group
                            // table.
                            table7[6, 4].value = "<img src='../images/BarBlue.gif' width='" + (2 * Math.Floor(((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[10].Value) / intTempRunTime))) + "' height='16' alt=''>";
                        }
                        else
                        {
                            // This branch runs for a zero or wrapped total and writes the
                            // placeholder rows.
                            table7[1, 0].value = "1";
                            table7[1, 1].value = strNothingAvailable;
                            table7[1, 2].value = strNothingAvailable;
                            table7[1, 3].value = strNothingAvailable;
                            table7[1, 4].value = "<img src='../images/BarBlue.gif' width='" + 1 + "' height='16' alt=''>";

                            table7[2, 0].value = "2";
                            table7[2, 1].value = strNothingAvailable;
                            table7[2, 2].value = strNothingAvailable;
                            table7[2, 3].value = strNothingAvailable;
                            table7[2, 4].value = "<img src='../images/BarBlue.gif' width='" + 1 + "' height='16' alt=''>";

                            table7[3, 0].value = "3";
                            table7[3, 1].value = strNothingAvailable;
                            table7[3, 2].value = strNothingAvailable;
                            table7[3, 3].value = strNothingAvailable;
                            table7[3, 4].value = "<img src='../images/BarBlue.gif' width='" + 1 + "' height='16' alt=''>";

                            table7[4, 0].value = "4";
                            table7[4, 1].value = strNothingAvailable;
                            table7[4, 2].value = strNothingAvailable;
                            table7[4, 3].value = strNothingAvailable;
                            table7[4, 4].value = "<img src='../images/BarBlue.gif' width='" + 1 + "' height='16' alt=''>";

                            table7[5, 0].value = "5";
                            table7[5, 1].value = strNothingAvailable;
                            table7[5, 2].value = strNothingAvailable;
                            table7[5, 3].value = strNothingAvailable;
                            table7[5, 4].value = "<img src='../images/BarBlue.gif' width='" + 1 + "' height='16' alt=''>";

                            table7[6, 0].value = "6";
                            table7[6, 1].value = strNothingAvailable;
                            table7[6, 2].value = strNothingAvailable;
                            table7[6, 3].value = strNothingAvailable;
                            table7[6, 4].value = "<img src='../images/BarBlue.gif' width='" + 1 + "' height='16' alt=''>";
                        }
                    }
                    else
                    {
                        // This branch runs for an invalid group and writes the same placeholder
                        // rows, repeated here.
                        table7[1, 0].value = "1";
                        table7[1, 1].value = strNothingAvailable;
                        table7[1, 2].value = strNothingAvailable;
                        table7[1, 3].value = strNothingAvailable;
                        table7[1, 4].value = "<img src='../images/BarBlue.gif' width='" + 1 + "' height='16' alt=''>";

                        table7[2, 0].value = "2";
                        table7[2, 1].value = strNothingAvailable;
                        table7[2, 2].value = strNothingAvailable;
                        table7[2, 3].value = strNothingAvailable;
                        table7[2, 4].value = "<img src='../images/BarBlue.gif' width='" + 1 + "' height='16' alt=''>";

                        table7[3, 0].value = "3";
                        table7[3, 1].value = strNothingAvailable;
                        table7[3, 2].value = strNothingAvailable;
                        table7[3, 3].value = strNothingAvailable;
                        table7[3, 4].value = "<img src='../images/BarBlue.gif' width='" + 1 + "' height='16' alt=''>";

                        table7[4, 0].value = "4";
                        table7[4, 1].value = strNothingAvailable;
                        table7[4, 2].value = strNothingAvailable;
                        table7[4, 3].value = strNothingAvailable;
                        table7[4, 4].value = "<img src='../images/BarBlue.gif' width='" + 1 + "' height='16' alt=''>";

                        table7[5, 0].value = "5";
                        table7[5, 1].value = strNothingAvailable;
                        table7[5, 2].value = strNothingAvailable;
                        table7[5, 3].value = strNothingAvailable;
                        table7[5, 4].value = "<img src='../images/BarBlue.gif' width='" + 1 + "' height='16' alt=''>";

                        table7[6, 0].value = "6";
                        table7[6, 1].value = strNothingAvailable;
                        table7[6, 2].value = strNothingAvailable;
                        table7[6, 3].value = strNothingAvailable;
                        table7[6, 4].value = "<img src='../images/BarBlue.gif' width='" + 1 + "' height='16' alt=''>";
                    }

                    // Formatting is identical to the other group tables.
                    table7[0, 0].format = FormatHLegendBlueBright;
                    table7[0, 0].format.width = 25;
                    table7[0, 0].format.prozent = false;

                    table7[0, 1].format = FormatHLegendBlueBright;
                    table7[0, 2].format = FormatHLegendBlueBright;
                    table7[0, 2].format.width = 300;
                    table7[0, 2].format.prozent = false;
                    table7[0, 2].format.align = Alignment.Right;
                    table7[0, 3].format = FormatHLegendBlueBright;
                    table7[0, 3].format.width = 300;
                    table7[0, 3].format.prozent = false;
                    table7[0, 3].format.align = Alignment.Right;
                    table7[0, 4].format = FormatHLegendBlueBright;
                    table7[0, 4].format.width = 300;
                    table7[0, 4].format.prozent = false;

                    table7[1, 0].format = FormatVLegendeBright;
                    table7[1, 0].format.width = 25;
                    table7[1, 0].format.prozent = false;
                    table7[1, 1].format = FormatValueBright;
                    table7[1, 2].format = FormatValueBright;
                    table7[1, 2].format.width = 300;
                    table7[1, 2].format.prozent = false;
                    table7[1, 2].format.align = Alignment.Right;
                    table7[1, 3].format = FormatValueBright;
                    table7[1, 3].format.width = 300;
                    table7[1, 3].format.prozent = false;
                    table7[1, 3].format.align = Alignment.Right;
                    table7[1, 4].format = FormatValueBright;
                    table7[1, 4].format.width = 300;
                    table7[1, 4].format.prozent = false;

                    table7[2, 0].format = FormatVLegendeBright;
                    table7[2, 0].format.width = 25;
                    table7[2, 0].format.prozent = false;
                    table7[2, 1].format = FormatValueBright;
                    table7[2, 2].format = FormatValueBright;
                    table7[2, 2].format.width = 300;
                    table7[2, 2].format.prozent = false;
                    table7[2, 2].format.align = Alignment.Right;
                    table7[2, 3].format = FormatValueBright;
                    table7[2, 3].format.width = 300;
                    table7[2, 3].format.prozent = false;
                    table7[2, 3].format.align = Alignment.Right;
                    table7[2, 4].format = FormatValueBright;
                    table7[2, 4].format.width = 300;
                    table7[2, 4].format.prozent = false;

                    table7[3, 0].format = FormatVLegendeBright;
                    table7[3, 0].format.width = 25;
                    table7[3, 0].format.prozent = false;
                    table7[3, 1].format = FormatValueBright;
                    table7[3, 2].format = FormatValueBright;
                    table7[3, 2].format.width = 300;
                    table7[3, 2].format.prozent = false;
                    table7[3, 2].format.align = Alignment.Right;
                    table7[3, 3].format = FormatValueBright;
                    table7[3, 3].format.width = 300;
                    table7[3, 3].format.prozent = false;
                    table7[3, 3].format.align = Alignment.Right;
                    table7[3, 4].format = FormatValueBright;
                    table7[3, 4].format.width = 300;
                    table7[3, 4].format.prozent = false;

                    table7[4, 0].format = FormatVLegendeBright;
                    table7[4, 0].format.width = 25;
                    table7[4, 0].format.prozent = false;
                    table7[4, 1].format = FormatValueBright;
                    table7[4, 2].format = FormatValueBright;
                    table7[4, 2].format.width = 300;
                    table7[4, 2].format.prozent = false;
                    table7[4, 2].format.align = Alignment.Right;
                    table7[4, 3].format = FormatValueBright;
                    table7[4, 3].format.width = 300;
                    table7[4, 3].format.prozent = false;
                    table7[4, 3].format.align = Alignment.Right;
                    table7[4, 4].format = FormatValueBright;
                    table7[4, 4].format.width = 300;
                    table7[4, 4].format.prozent = false;

                    table7[5, 0].format = FormatVLegendeBright;
                    table7[5, 0].format.width = 25;
                    table7[5, 0].format.prozent = false;
                    table7[5, 1].format = FormatValueBright;
                    table7[5, 2].format = FormatValueBright;
                    table7[5, 2].format.width = 300;
                    table7[5, 2].format.prozent = false;
                    table7[5, 2].format.align = Alignment.Right;
                    table7[5, 3].format = FormatValueBright;
                    table7[5, 3].format.width = 300;
                    table7[5, 3].format.prozent = false;
                    table7[5, 3].format.align = Alignment.Right;
                    table7[5, 4].format = FormatValueBright;
                    table7[5, 4].format.width = 300;
                    table7[5, 4].format.prozent = false;

                    table7[6, 0].format = FormatVLegendeBright;
                    table7[6, 0].format.width = 25;
                    table7[6, 0].format.prozent = false;
                    table7[6, 1].format = FormatValueBright;
                    table7[6, 2].format = FormatValueBright;
                    table7[6, 2].format.width = 300;
                    table7[6, 2].format.prozent = false;
                    table7[6, 2].format.align = Alignment.Right;
                    table7[6, 3].format = FormatValueBright;
                    table7[6, 3].format.width = 300;
                    table7[6, 3].format.prozent = false;
                    table7[6, 3].format.align = Alignment.Right;
                    table7[6, 4].format = FormatValueBright;
                    table7[6, 4].format.width = 300;
                    table7[6, 4].format.prozent = false;

                    #endregion

                    String strDescriptionF3A;

                    // Caption for table8, read from node ID34. The row labels come from the same
                    // node.
                    strDescriptionF3A = GetCommentString(xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID34", "Lable", "???"));

                    #region BD001:Haltestellen

                    // Five rows by five columns for DataFields 13 to 16. Unlike table4 to table7,
                    // column 2 holds counts formatted with FormatToThousand. The header over that
                    // column is ID_004008, the same key as table1's value column, instead of
                    // ID_004011.
                    var table8 = new HtmlTabField[5,5];
                    table8[0, 0].value = "N°";
                    table8[0, 1].value = objXmlReader.GetLanguageNode("RIO", "ID_004015", "???");
                    table8[0, 2].value = objXmlReader.GetLanguageNode("RIO", "ID_004008", "???");
                    table8[0, 3].value = objXmlReader.GetLanguageNode("RIO", "ID_004003", "???");
                    table8[0, 4].value = objXmlReader.GetLanguageNode("RIO", "ID_004006", "???");

                    // All four fields from 13 to 16 must be valid before any share is computed.
                    if (dataObject.RuntimeData.E200RuntimeData.DataFields[13].DataIsValid && dataObject.RuntimeData.E200RuntimeData.DataFields[14].DataIsValid && dataObject.RuntimeData.E200RuntimeData.DataFields[15].DataIsValid && dataObject.RuntimeData.E200RuntimeData.DataFields[16].DataIsValid)
                    {
                        Int32 intTempRunTime;

                        // The shares are taken against this total of four counts. Example: 1000,
                        // 3000, 0, 0 give 4000. Row 2's share is then 75.0 with a bar 150 pixels
                        // wide, and row 1's share is 25.0 with a bar of 50.
                        intTempRunTime = dataObject.RuntimeData.E200RuntimeData.DataFields[13].Value + dataObject.RuntimeData.E200RuntimeData.DataFields[14].Value + dataObject.RuntimeData.E200RuntimeData.DataFields[15].Value + dataObject.RuntimeData.E200RuntimeData.DataFields[16].Value;
                        // A positive total is required. Four zero counts would otherwise make
                        // every share NaN.
                        if (intTempRunTime > 0)
                        {
                            table8[1, 0].value = "1";
                            table8[1, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID34", "Item", "anzahlSchaltEKABTo1", "???");
                            // Column 2 is rendered with FormatToThousand instead of GetTimeString.
                            // The share and bar columns still use the same formulas as the
                            // time-based tables.
                            table8[1, 2].value = Converter.Converter.sFormat.FormatToThousand(dataObject.RuntimeData.E200RuntimeData.DataFields[13].Value);
                            // The share is the count's percentage of the four-count total,
                            // computed as a double before it is formatted.
                            table8[1, 3].value = GetIntToProzent((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[13].Value) / intTempRunTime);
                            table8[1, 4].value = "<img src='../images/BarBlue.gif' width='" + (2 * Math.Floor(((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[13].Value) / intTempRunTime))) + "' height='16' alt=''>";

                            table8[2, 0].value = "2";
                            table8[2, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID34", "Item", "anzahlSchalt1To2", "???");
                            table8[2, 2].value = Converter.Converter.sFormat.FormatToThousand(dataObject.RuntimeData.E200RuntimeData.DataFields[14].Value);
                            table8[2, 3].value = GetIntToProzent((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[14].Value) / intTempRunTime);
                            table8[2, 4].value = "<img src='../images/BarBlue.gif' width='" + (2 * Math.Floor(((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[14].Value) / intTempRunTime))) + "' height='16' alt=''>";

                            table8[3, 0].value = "3";
                            table8[3, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID34", "Item", "anzahlSchalt2To3", "???");
                            table8[3, 2].value = Converter.Converter.sFormat.FormatToThousand(dataObject.RuntimeData.E200RuntimeData.DataFields[15].Value);
                            table8[3, 3].value = GetIntToProzent((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[15].Value) / intTempRunTime);
                            table8[3, 4].value = "<img src='../images/BarBlue.gif' width='" + (2 * Math.Floor(((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[15].Value) / intTempRunTime))) + "' height='16' alt=''>";

                            table8[4, 0].value = "4";
                            table8[4, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID34", "Item", "anzahlSchalt3To4", "???");
                            table8[4, 2].value = Converter.Converter.sFormat.FormatToThousand(dataObject.RuntimeData.E200RuntimeData.DataFields[16].Value);
                            table8[4, 3].value = GetIntToProzent((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[16].Value) / intTempRunTime);
                            table8[4, 4].value = "<img src='../images/BarBlue.gif' width='" + (2 * Math.Floor(((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[16].Value) / intTempRunTime))) + "' height='16' alt=''>";
                        }
                        else
                        {
                            // This branch runs for a zero or wrapped total and writes four
                            // placeholder rows with 1-pixel bars.
                            table8[1, 0].value = "1";
                            table8[1, 1].value = strNothingAvailable;
                            table8[1, 2].value = strNothingAvailable;
                            table8[1, 3].value = strNothingAvailable;
                            table8[1, 4].value = "<img src='../images/BarBlue.gif' width='" + 1 + "' height='16' alt=''>";

                            table8[2, 0].value = "2";
                            table8[2, 1].value = strNothingAvailable;
                            table8[2, 2].value = strNothingAvailable;
                            table8[2, 3].value = strNothingAvailable;
                            table8[2, 4].value = "<img src='../images/BarBlue.gif' width='" + 1 + "' height='16' alt=''>";

                            table8[3, 0].value = "3";
                            table8[3, 1].value = strNothingAvailable;
                            table8[3, 2].value = strNothingAvailable;
                            table8[3, 3].value = strNothingAvailable;
                            table8[3, 4].value = "<img src='../images/BarBlue.gif' width='" + 1 + "' height='16' alt=''>";

                            table8[4, 0].value = "4";
                            table8[4, 1].value = strNothingAvailable;
                            table8[4, 2].value = strNothingAvailable;
                            table8[4, 3].value = strNothingAvailable;
                            table8[4, 4].value = "<img src='../images/BarBlue.gif' width='" + 1 + "' height='16' alt=''>";
                        }
                    }
                    else
                    {
                        // This branch runs for an invalid group and writes the same four
                        // placeholder rows.
                        table8[1, 0].value = "1";
                        table8[1, 1].value = strNothingAvailable;
                        table8[1, 2].value = strNothingAvailable;
                        table8[1, 3].value = strNothingAvailable;
                        table8[1, 4].value = "<img src='../images/BarBlue.gif' width='" + 1 + "' height='16' alt=''>";

                        table8[2, 0].value = "2";
                        table8[2, 1].value = strNothingAvailable;
                        table8[2, 2].value = strNothingAvailable;
                        table8[2, 3].value = strNothingAvailable;
                        table8[2, 4].value = "<img src='../images/BarBlue.gif' width='" + 1 + "' height='16' alt=''>";

                        table8[3, 0].value = "3";
                        table8[3, 1].value = strNothingAvailable;
                        table8[3, 2].value = strNothingAvailable;
                        table8[3, 3].value = strNothingAvailable;
                        table8[3, 4].value = "<img src='../images/BarBlue.gif' width='" + 1 + "' height='16' alt=''>";

                        table8[4, 0].value = "4";
                        table8[4, 1].value = strNothingAvailable;
                        table8[4, 2].value = strNothingAvailable;
                        table8[4, 3].value = strNothingAvailable;
                        table8[4, 4].value = "<img src='../images/BarBlue.gif' width='" + 1 + "' height='16' alt=''>";
                    }

                    // Formatting matches the other five-column tables, so the grouped counts in
                    // column 2 are right-aligned.
                    table8[0, 0].format = FormatHLegendBlueBright;
                    table8[0, 0].format.width = 25;
                    table8[0, 0].format.prozent = false;

                    table8[0, 1].format = FormatHLegendBlueBright;
                    table8[0, 2].format = FormatHLegendBlueBright;
                    table8[0, 2].format.width = 300;
                    table8[0, 2].format.prozent = false;
                    table8[0, 2].format.align = Alignment.Right;
                    table8[0, 3].format = FormatHLegendBlueBright;
                    table8[0, 3].format.width = 300;
                    table8[0, 3].format.prozent = false;
                    table8[0, 3].format.align = Alignment.Right;
                    table8[0, 4].format = FormatHLegendBlueBright;
                    table8[0, 4].format.width = 300;
                    table8[0, 4].format.prozent = false;

                    table8[1, 0].format = FormatVLegendeBright;
                    table8[1, 0].format.width = 25;
                    table8[1, 0].format.prozent = false;
                    table8[1, 1].format = FormatValueBright;
                    table8[1, 2].format = FormatValueBright;
                    table8[1, 2].format.width = 300;
                    table8[1, 2].format.prozent = false;
                    table8[1, 2].format.align = Alignment.Right;
                    table8[1, 3].format = FormatValueBright;
                    table8[1, 3].format.width = 300;
                    table8[1, 3].format.prozent = false;
                    table8[1, 3].format.align = Alignment.Right;
                    table8[1, 4].format = FormatValueBright;
                    table8[1, 4].format.width = 300;
                    table8[1, 4].format.prozent = false;

                    table8[2, 0].format = FormatVLegendeBright;
                    table8[2, 0].format.width = 25;
                    table8[2, 0].format.prozent = false;
                    table8[2, 1].format = FormatValueBright;
                    table8[2, 2].format = FormatValueBright;
                    table8[2, 2].format.width = 300;
                    table8[2, 2].format.prozent = false;
                    table8[2, 2].format.align = Alignment.Right;
                    table8[2, 3].format = FormatValueBright;
                    table8[2, 3].format.width = 300;
                    table8[2, 3].format.prozent = false;
                    table8[2, 3].format.align = Alignment.Right;
                    table8[2, 4].format = FormatValueBright;
                    table8[2, 4].format.width = 300;
                    table8[2, 4].format.prozent = false;

                    table8[3, 0].format = FormatVLegendeBright;
                    table8[3, 0].format.width = 25;
                    table8[3, 0].format.prozent = false;
                    table8[3, 1].format = FormatValueBright;
                    table8[3, 2].format = FormatValueBright;
                    table8[3, 2].format.width = 300;
                    table8[3, 2].format.prozent = false;
                    table8[3, 2].format.align = Alignment.Right;
                    table8[3, 3].format = FormatValueBright;
                    table8[3, 3].format.width = 300;
                    table8[3, 3].format.prozent = false;
                    table8[3, 3].format.align = Alignment.Right;
                    table8[3, 4].format = FormatValueBright;
                    table8[3, 4].format.width = 300;
                    table8[3, 4].format.prozent = false;

                    table8[4, 0].format = FormatVLegendeBright;
                    table8[4, 0].format.width = 25;
                    table8[4, 0].format.prozent = false;
                    table8[4, 1].format = FormatValueBright;
                    table8[4, 2].format = FormatValueBright;
                    table8[4, 2].format.width = 300;
                    table8[4, 2].format.prozent = false;
                    table8[4, 2].format.align = Alignment.Right;
                    table8[4, 3].format = FormatValueBright;
                    table8[4, 3].format.width = 300;
                    table8[4, 3].format.prozent = false;
                    table8[4, 3].format.align = Alignment.Right;
                    table8[4, 4].format = FormatValueBright;
                    table8[4, 4].format.width = 300;
                    table8[4, 4].format.prozent = false;

                    #endregion

                    String strDescriptionF49;

                    // Caption for table9, read from node ID39. The row labels come from the same
                    // node.
                    strDescriptionF49 = GetCommentString(xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID39", "Lable", "???"));

                    #region BD001:Retarder

                    // Seven rows by five columns for DataFields 53 to 58. Counts are formatted the
                    // same way as in table8, and column 2 again uses the ID_004008 header.
                    var table9 = new HtmlTabField[7,5];
                    table9[0, 0].value = "N°";
                    table9[0, 1].value = objXmlReader.GetLanguageNode("RIO", "ID_004016", "???");
                    table9[0, 2].value = objXmlReader.GetLanguageNode("RIO", "ID_004008", "???");
                    table9[0, 3].value = objXmlReader.GetLanguageNode("RIO", "ID_004003", "???");
                    table9[0, 4].value = objXmlReader.GetLanguageNode("RIO", "ID_004006", "???");

                    // All six fields from 53 to 58 must be valid, or every row becomes a
                    // placeholder.
                    if (dataObject.RuntimeData.E200RuntimeData.DataFields[53].DataIsValid && dataObject.RuntimeData.E200RuntimeData.DataFields[54].DataIsValid && dataObject.RuntimeData.E200RuntimeData.DataFields[55].DataIsValid && dataObject.RuntimeData.E200RuntimeData.DataFields[56].DataIsValid && dataObject.RuntimeData.E200RuntimeData.DataFields[57].DataIsValid && dataObject.RuntimeData.E200RuntimeData.DataFields[58].DataIsValid)
                    {
                        Int32 intTempRunTime;

                        // Total over the six counts. Example: 200, 100, 100, 50, 50, 0 give 500.
                        // Row 1's share is then 40.0 with an 80-pixel bar, and row 6's share is 0
                        // with a bar of width 0.
                        intTempRunTime = dataObject.RuntimeData.E200RuntimeData.DataFields[53].Value + dataObject.RuntimeData.E200RuntimeData.DataFields[54].Value + dataObject.RuntimeData.E200RuntimeData.DataFields[55].Value + dataObject.RuntimeData.E200RuntimeData.DataFields[56].Value + dataObject.RuntimeData.E200RuntimeData.DataFields[57].Value
                                         + dataObject.RuntimeData.E200RuntimeData.DataFields[58].Value;
                        // A positive total is required before the shares are divided.
                        if (intTempRunTime > 0)
                        {
                            table9[1, 0].value = "1";
                            table9[1, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID39", "Item", "anzahlBremse1G", "???");
                            // Row n reads DataFields[52 + n]. The keys are anzahlBremse1G,
                            // anzahlBremseAK1 to anzahlBremseAK4, and anzahlBremseFBAUS, in that
                            // order.
                            table9[1, 2].value = Converter.Converter.sFormat.FormatToThousand(dataObject.RuntimeData.E200RuntimeData.DataFields[53].Value);
                            table9[1, 3].value = GetIntToProzent((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[53].Value) / intTempRunTime);
                            table9[1, 4].value = "<img src='../images/BarBlue.gif' width='" + (2 * Math.Floor(((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[53].Value) / intTempRunTime))) + "' height='16' alt=''>";

                            table9[2, 0].value = "2";
                            table9[2, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID39", "Item", "anzahlBremseAK1", "???");
                            table9[2, 2].value = Converter.Converter.sFormat.FormatToThousand(dataObject.RuntimeData.E200RuntimeData.DataFields[54].Value);
                            table9[2, 3].value = GetIntToProzent((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[54].Value) / intTempRunTime);
                            table9[2, 4].value = "<img src='../images/BarBlue.gif' width='" + (2 * Math.Floor(((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[54].Value) / intTempRunTime))) + "' height='16' alt=''>";

                            table9[3, 0].value = "3";
                            table9[3, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID39", "Item", "anzahlBremseAK2", "???");
                            table9[3, 2].value = Converter.Converter.sFormat.FormatToThousand(dataObject.RuntimeData.E200RuntimeData.DataFields[55].Value);
                            table9[3, 3].value = GetIntToProzent((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[55].Value) / intTempRunTime);
                            table9[3, 4].value = "<img src='../images/BarBlue.gif' width='" + (2 * Math.Floor(((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[55].Value) / intTempRunTime))) + "' height='16' alt=''>";

                            table9[4, 0].value = "4";
                            table9[4, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID39", "Item", "anzahlBremseAK3", "???");
                            table9[4, 2].value = Converter.Converter.sFormat.FormatToThousand(dataObject.RuntimeData.E200RuntimeData.DataFields[56].Value);
                            table9[4, 3].value = GetIntToProzent((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[56].Value) / intTempRunTime);
                            table9[4, 4].value = "<img src='../images/BarBlue.gif' width='" + (2 * Math.Floor(((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[56].Value) / intTempRunTime))) + "' height='16' alt=''>";

                            table9[5, 0].value = "5";
                            table9[5, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID39", "Item", "anzahlBremseAK4", "???");
                            table9[5, 2].value = Converter.Converter.sFormat.FormatToThousand(dataObject.RuntimeData.E200RuntimeData.DataFields[57].Value);
                            table9[5, 3].value = GetIntToProzent((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[57].Value) / intTempRunTime);
                            table9[5, 4].value = "<img src='../images/BarBlue.gif' width='" + (2 * Math.Floor(((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[57].Value) / intTempRunTime))) + "' height='16' alt=''>";

                            table9[6, 0].value = "6";
                            table9[6, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID39", "Item", "anzahlBremseFBAUS", "???");
                            table9[6, 2].value = Converter.Converter.sFormat.FormatToThousand(dataObject.RuntimeData.E200RuntimeData.DataFields[58].Value);
                            table9[6, 3].value = GetIntToProzent((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[58].Value) / intTempRunTime);
                            // The last row's bar uses the same 2 * floor(share) pixel rule as all
                            // the group tables.
                            table9[6, 4].value = "<img src='../images/BarBlue.gif' width='" + (2 * Math.Floor(((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[58].Value) / intTempRunTime))) + "' height='16' alt=''>";
                        }
                        else
                        {
                            // This branch runs for a zero or wrapped total and writes six
                            // placeholder rows.
                            table9[1, 0].value = "1";
                            table9[1, 1].value = strNothingAvailable;
                            table9[1, 2].value = strNothingAvailable;
                            table9[1, 3].value = strNothingAvailable;
                            table9[1, 4].value = "<img src='../images/BarBlue.gif' width='" + 1 + "' height='16' alt=''>";

                            table9[2, 0].value = "2";
                            table9[2, 1].value = strNothingAvailable;
                            table9[2, 2].value = strNothingAvailable;
                            table9[2, 3].value = strNothingAvailable;
                            table9[2, 4].value = "<img src='../images/BarBlue.gif' width='" + 1 + "' height='16' alt=''>";

                            table9[3, 0].value = "3";
                            table9[3, 1].value = strNothingAvailable;
                            table9[3, 2].value = strNothingAvailable;
                            table9[3, 3].value = strNothingAvailable;
                            table9[3, 4].value = "<img src='../images/BarBlue.gif' width='" + 1 + "' height='16' alt=''>";

                            table9[4, 0].value = "4";
                            table9[4, 1].value = strNothingAvailable;
                            table9[4, 2].value = strNothingAvailable;
                            table9[4, 3].value = strNothingAvailable;
                            table9[4, 4].value = "<img src='../images/BarBlue.gif' width='" + 1 + "' height='16' alt=''>";

                            table9[5, 0].value = "5";
                            table9[5, 1].value = strNothingAvailable;
                            table9[5, 2].value = strNothingAvailable;
                            table9[5, 3].value = strNothingAvailable;
                            table9[5, 4].value = "<img src='../images/BarBlue.gif' width='" + 1 + "' height='16' alt=''>";

                            table9[6, 0].value = "6";
                            table9[6, 1].value = strNothingAvailable;
                            table9[6, 2].value = strNothingAvailable;
                            table9[6, 3].value = strNothingAvailable;
                            table9[6, 4].value = "<img src='../images/BarBlue.gif' width='" + 1 + "' height='16' alt=''>";
                        }
                    }
                    else
                    {
                        // This branch runs for an invalid group and writes the same six
                        // placeholder rows, repeated here.
                        table9[1, 0].value = "1";
                        table9[1, 1].value = strNothingAvailable;
                        table9[1, 2].value = strNothingAvailable;
                        table9[1, 3].value = strNothingAvailable;
                        table9[1, 4].value = "<img src='../images/BarBlue.gif' width='" + 1 + "' height='16' alt=''>";

                        table9[2, 0].value = "2";
                        table9[2, 1].value = strNothingAvailable;
                        table9[2, 2].value = strNothingAvailable;
                        table9[2, 3].value = strNothingAvailable;
                        table9[2, 4].value = "<img src='../images/BarBlue.gif' width='" + 1 + "' height='16' alt=''>";

                        table9[3, 0].value = "3";
                        table9[3, 1].value = strNothingAvailable;
                        table9[3, 2].value = strNothingAvailable;
                        table9[3, 3].value = strNothingAvailable;
                        table9[3, 4].value = "<img src='../images/BarBlue.gif' width='" + 1 + "' height='16' alt=''>";

                        table9[4, 0].value = "4";
                        table9[4, 1].value = strNothingAvailable;
                        table9[4, 2].value = strNothingAvailable;
                        table9[4, 3].value = strNothingAvailable;
                        table9[4, 4].value = "<img src='../images/BarBlue.gif' width='" + 1 + "' height='16' alt=''>";

                        table9[5, 0].value = "5";
                        table9[5, 1].value = strNothingAvailable;
                        table9[5, 2].value = strNothingAvailable;
                        table9[5, 3].value = strNothingAvailable;
                        table9[5, 4].value = "<img src='../images/BarBlue.gif' width='" + 1 + "' height='16' alt=''>";

                        table9[6, 0].value = "6";
                        table9[6, 1].value = strNothingAvailable;
                        table9[6, 2].value = strNothingAvailable;
                        table9[6, 3].value = strNothingAvailable;
                        table9[6, 4].value = "<img src='../images/BarBlue.gif' width='" + 1 + "' height='16' alt=''>";
                    }

                    // Formatting matches table8 and the other five-column tables.
                    table9[0, 0].format = FormatHLegendBlueBright;
                    table9[0, 0].format.width = 25;
                    table9[0, 0].format.prozent = false;

                    table9[0, 1].format = FormatHLegendBlueBright;
                    table9[0, 2].format = FormatHLegendBlueBright;
                    table9[0, 2].format.width = 300;
                    table9[0, 2].format.prozent = false;
                    table9[0, 2].format.align = Alignment.Right;
                    table9[0, 3].format = FormatHLegendBlueBright;
                    table9[0, 3].format.width = 300;
                    table9[0, 3].format.prozent = false;
                    table9[0, 3].format.align = Alignment.Right;
                    table9[0, 4].format = FormatHLegendBlueBright;
                    table9[0, 4].format.width = 300;
                    table9[0, 4].format.prozent = false;

                    table9[1, 0].format = FormatVLegendeBright;
                    table9[1, 0].format.width = 25;
                    table9[1, 0].format.prozent = false;
                    table9[1, 1].format = FormatValueBright;
                    table9[1, 2].format = FormatValueBright;
                    table9[1, 2].format.width = 300;
                    table9[1, 2].format.prozent = false;
                    table9[1, 2].format.align = Alignment.Right;
                    table9[1, 3].format = FormatValueBright;
                    table9[1, 3].format.width = 300;
                    table9[1, 3].format.prozent = false;
                    table9[1, 3].format.align = Alignment.Right;
                    table9[1, 4].format = FormatValueBright;
                    table9[1, 4].format.width = 300;
                    table9[1, 4].format.prozent = false;

                    table9[2, 0].format = FormatVLegendeBright;
                    table9[2, 0].format.width = 25;
                    table9[2, 0].format.prozent = false;
                    table9[2, 1].format = FormatValueBright;
                    table9[2, 2].format = FormatValueBright;
                    table9[2, 2].format.width = 300;
                    table9[2, 2].format.prozent = false;
                    table9[2, 2].format.align = Alignment.Right;
                    table9[2, 3].format = FormatValueBright;
                    table9[2, 3].format.width = 300;
                    table9[2, 3].format.prozent = false;
                    table9[2, 3].format.align = Alignment.Right;
                    table9[2, 4].format = FormatValueBright;
                    table9[2, 4].format.width = 300;
                    table9[2, 4].format.prozent = false;

                    table9[3, 0].format = FormatVLegendeBright;
                    table9[3, 0].format.width = 25;
                    table9[3, 0].format.prozent = false;
                    table9[3, 1].format = FormatValueBright;
                    table9[3, 2].format = FormatValueBright;
                    table9[3, 2].format.width = 300;
                    table9[3, 2].format.prozent = false;
                    table9[3, 2].format.align = Alignment.Right;
                    table9[3, 3].format = FormatValueBright;
                    table9[3, 3].format.width = 300;
                    table9[3, 3].format.prozent = false;
                    table9[3, 3].format.align = Alignment.Right;
                    table9[3, 4].format = FormatValueBright;
                    table9[3, 4].format.width = 300;
                    table9[3, 4].format.prozent = false;

                    table9[4, 0].format = FormatVLegendeBright;
                    table9[4, 0].format.width = 25;
                    table9[4, 0].format.prozent = false;
                    table9[4, 1].format = FormatValueBright;
                    table9[4, 2].format = FormatValueBright;
                    table9[4, 2].format.width = 300;
                    table9[4, 2].format.prozent = false;
                    table9[4, 2].format.align = Alignment.Right;
                    table9[4, 3].format = FormatValueBright;
                    table9[4, 3].format.width = 300;
                    table9[4, 3].format.prozent = false;
                    table9[4, 3].format.align = Alignment.Right;
                    table9[4, 4].format = FormatValueBright;
                    table9[4, 4].format.width = 300;
                    table9[4, 4].format.prozent = false;

                    table9[5, 0].format = FormatVLegendeBright;
                    table9[5, 0].format.width = 25;
                    table9[5, 0].format.prozent = false;
                    table9[5, 1].format = FormatValueBright;
                    table9[5, 2].format = FormatValueBright;
                    table9[5, 2].format.width = 300;
                    table9[5, 2].format.prozent = false;
                    table9[5, 2].format.align = Alignment.Right;
                    table9[5, 3].format = FormatValueBright;
                    table9[5, 3].format.width = 300;
                    table9[5, 3].format.prozent = false;
                    table9[5, 3].format.align = Alignment.Right;
                    table9[5, 4].format = FormatValueBright;
                    table9[5, 4].format.width = 300;
                    table9[5, 4].format.prozent = false;

                    table9[6, 0].format = FormatVLegendeBright;
                    table9[6, 0].format.width = 25;
                    table9[6, 0].format.prozent = false;
                    table9[6, 1].format = FormatValueBright;
                    table9[6, 2].format = FormatValueBright;
                    table9[6, 2].format.width = 300;
                    table9[6, 2].format.prozent = false;
                    table9[6, 2].format.align = Alignment.Right;
                    table9[6, 3].format = FormatValueBright;
                    table9[6, 3].format.width = 300;
                    table9[6, 3].format.prozent = false;
                    table9[6, 3].format.align = Alignment.Right;
                    table9[6, 4].format = FormatValueBright;
                    table9[6, 4].format.width = 300;
                    table9[6, 4].format.prozent = false;

                    #endregion

                    // The page body is put together here. Each append adds '<br>', the section
                    // caption, another '<br>', and then the string from HTMLWriter.Table for one
                    // grid. Every call passes the same 0, 0, 100, true arguments, so all tables
                    // are rendered alike. The order of these lines is the order the sections
                    // appear on the page.
                    strHTML += "<br>" + strDescriptionF46 + "<br>" + HTMLWriter.Table(table1, 0, 0, 100, true).ToString();
                    // Each append pairs a caption with the grid built in the same region. If a
                    // section is moved on the page, its caption and its table have to move
                    // together.
                    strHTML += "<br>" + strDescriptionF48 + "<br>" + HTMLWriter.Table(table2, 0, 0, 100, true).ToString();
                    strHTML += "<br>" + strDescriptionF45 + "<br>" + HTMLWriter.Table(table4, 0, 0, 100, true).ToString();
                    strHTML += "<br>" + strDescriptionF47 + "<br>" + HTMLWriter.Table(table5, 0, 0, 100, true).ToString();
                    strHTML += "<br>" + strDescriptionF44 + "<br>" + HTMLWriter.Table(table6, 0, 0, 100, true).ToString();
                    // This append pairs strDescriptionF43, read from node ID33, with table7, built
                    // from DataFields 5 to 10.
                    strHTML += "<br>" + strDescriptionF43 + "<br>" + HTMLWriter.Table(table7, 0, 0, 100, true).ToString();
                    strHTML += "<br>" + strDescriptionF3A + "<br>" + HTMLWriter.Table(table8, 0, 0, 100, true).ToString();
                    // The last append puts the ID39 caption and table9 at the bottom of the page.
                    strHTML += "<br>" + strDescriptionF49 + "<br>" + HTMLWriter.Table(table9, 0, 0, 100, true).ToString();

                    // The file is written only after every table has been rendered, so an
                    // exception while building any table means this call writes nothing. If the
                    // write itself throws, the catch returns null and the page is not reported.
                    WriteHTMLPage(strRuntimeHTMLfile, strHTML);

                    // fieldKey 0x01 and IsReleased true are fixed for this page. The display name
                    // comes from the BDstrings node S000013 through GetLanguageNode, not the BD200
                    // lookup used for the table texts. Link is the bare file name without
                    // strPathHTMLReport, so it resolves relative to the report folder the file was
                    // written into.
                    return new RuntimePageInfo {fieldKey = 0x01, fieldName = xmlTextaccessBDaxels.GetLanguageNode("BDstrings", "S000013", "???"), IsReleased = true, Link = "Runtime_ID_E200.htm"};
                }

                // This line is reached only when the validity gate at the top fails. No tables are
                // built and no file is written in that case.
                return null;
            }
            catch (Exception)
            {
                // Every exception from the body ends here. It is discarded, not logged or
                // rethrown, so callers see the same null they get for invalid input.
                return null;
            }
        }


        #endregion
    }
}
