/*
 * Builds the E200 runtime report page from a KWP_DIWA3_E310_ECUFile. Once the file object, its
 * RuntimeData and its E200RuntimeData are all flagged valid, the method copies numbered DataFields
 * entries into HtmlTabField grids, one grid per section, with localized labels from objXmlReader
 * and xmlTextaccessBDaxels. Sections that show shares first sum a run of fields into allTimeE200,
 * then give each row a value, a percentage and a BarBlue.gif bar scaled from that total, or fill
 * 'n.a.' rows when the total is not positive. Captions and rendered grids are joined into one HTML
 * string and written to Runtime_ID_E200.htm under strPathHTMLReport. The method then returns a
 * RuntimePageInfo that links to that file, or null on invalid data or any exception.
 */
#region Using Directives

using System;
using System.IO;
using System.Windows.Forms;

using VALLAREX.BasisApplicationLayer;
using VALLAREX.BasisApplicationLayer.IO.HTML;
using VALLAREX.BasisApplicationLayer.Converter;



  

using VALLAREX.DiagnosticLayer.ECUFile;

using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
#endregion

namespace VALLAREX.Reporter.Pages.DIWA3
{
	/// <summary>
    /// ReportPageRuntime
	/// </summary>
	public partial class ReportPageRuntime : ReportPage
	{

        #region prviate Methods - CreateRuntimeContentE200
        /// <summary>
        /// Produces the E200 runtime page for one ECU data object and returns its page entry, or
        /// null. Everything runs inside one try block in four stages: fill the value cells of each
        /// grid, set the cell formats of each grid, join captions and grids into one HTML string,
        /// then write the file and build the RuntimePageInfo. Only the fully successful path
        /// returns a non-null result. A failed validity gate and any thrown exception both fall
        /// through to the final return null, so callers must treat null as "no page produced".
        /// </summary>
        private RuntimePageInfo CreateRuntimeContentE200(KWP_DIWA3_E310_ECUFile dataObject)
        {
            // Full path of the written page, built from strPathHTMLReport and the file name
            // Runtime_ID_E200.htm. The returned entry's Link carries the same name, so the two
            // strings must be changed together or the link will point at a file that was never
            // written.
            string fileName;
            // Accumulates the page body. It is reset to an empty string just before the join
            // stage, and each join line then appends a line break, a section caption, another line
            // break and one rendered table.
            string strHMTML;
            string buf;
            // lableCol1 to lableCol4 hold the heading texts of columns 0 to 3 and are reassigned
            // at the start of several sections. The share tables built later read lableCol1 as it
            // was set by the runtime counter section, so that assignment must stay ahead of them
            // if sections are reordered, or the compiler will reject the unassigned read.
            string lableCol1;
            string lableCol2;
            string lableCol3;
            string lableCol4;
            // Denominator shared by all the share tables. Each of those sections assigns it in
            // both branches of its validity check before any row uses it, so a total never leaks
            // from one table into the next. A value of zero stands for both "some field invalid"
            // and "all fields valid but summing to zero"; both lead to the n.a. rows.
            int allTimeE200;
            // Grids are indexed [row, column], and row 0 holds the headings. The header grid has 6
            // rows (the heading row plus five items) and 4 columns: number, label, value and unit.
            // Cells are written in place through the array element, for example tabHeader[1,
            // 2].value, so the array sizes here must match the highest row and column each section
            // writes.
            HtmlTabField[,] tabHeader = new HtmlTabField[6, 4];
            // Runtime counter grid: a heading row plus eight item rows, with the same four columns
            // as the header (number, label, value, unit).
            HtmlTabField[,] tabE200_0 = new HtmlTabField[9, 4];
            // Comparison grid: a heading row plus four item rows. Its columns are number, label,
            // status and value, so the status sits before the value here, unlike the unit column
            // in the two grids above.
            HtmlTabField[,] tabE200_1 = new HtmlTabField[5, 4];
            // The share grids from here on have a fifth column that holds an HTML img tag drawing
            // a bar. The 14 rows here are one heading row plus 13 item rows for fields 32 to 44.
            HtmlTabField[,] tabE200_2 = new HtmlTabField[14, 5];
            // Share grid with a heading row plus nine item rows, for fields 17 to 25.
            HtmlTabField[,] tabE200_3 = new HtmlTabField[10, 5];
            // Share grid with a heading row plus six item rows, for fields 26 to 31.
            HtmlTabField[,] tabE200_4 = new HtmlTabField[7, 5];
            // Share grid with a heading row plus six item rows, for fields 5 to 10.
            HtmlTabField[,] tabE200_5 = new HtmlTabField[7, 5];
            // Share grid with a heading row plus four item rows, for fields 13 to 16, which are
            // shown as counts rather than durations.
            HtmlTabField[,] tabE200_6 = new HtmlTabField[5, 5];
            // Share grid with a heading row plus six item rows, for fields 53 to 58, also shown as
            // counts.
            HtmlTabField[,] tabE200_7 = new HtmlTabField[7, 5];


            // Wraps the whole build, including the file write. The empty catch below turns any
            // exception into the null returned at the end, so a thrown exception and invalid input
            // both reach the caller as null, with no message and no partially built page entry.
            try
            {
                // All three flags must be true. Because && stops at the first false operand,
                // RuntimeData is read only when the file object is valid, and E200RuntimeData only
                // when RuntimeData is. Individual fields carry their own DataIsValid flag, and
                // each section tests those again before reading a value.
                if (dataObject.DataIsValid && dataObject.RuntimeData.DataIsValid && dataObject.RuntimeData.E200RuntimeData.DataIsValid)
                {
                #region Header - Open status protocole - E200
                    buf = GetCommentString(xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID32", "Lable", "???"));
                    // Heading row: the fixed number symbol plus three localized headings from the
                    // RIO group. The runtime counter table below uses the same three IDs,
                    // ID_004007 to ID_004009, for its headings.
                    tabHeader[0, 0].value = "N°";
                    tabHeader[0, 1].value = objXmlReader.GetLanguageNode("RIO", "ID_004007", "???");
                    tabHeader[0, 2].value = objXmlReader.GetLanguageNode("RIO", "ID_004008", "???");
                    tabHeader[0, 3].value = objXmlReader.GetLanguageNode("RIO", "ID_004009", "???");

                    // The value cell is preset to 'n.a.' and overwritten only when field 0 is
                    // valid, so the preset must come before the check. Column 3 holds the unit
                    // text shown next to the value; here it is Nr.
                    tabHeader[1, 0].value = "1"; tabHeader[1, 2].value = "n.a."; tabHeader[1, 3].value = "Nr";
                    tabHeader[1, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID32", "Item", "version", "???");
                    // Field 0 is shown with its plain ToString, with no time conversion and no
                    // FormatToThousand call.
                    if (dataObject.RuntimeData.E200RuntimeData.DataFields[0].DataIsValid)
                        tabHeader[1, 2].value = dataObject.RuntimeData.E200RuntimeData.DataFields[0].Value.ToString();

                    // Field 1 goes through GetTimeString, which fits the 'hh : mm : ss' unit text
                    // placed in column 3 of the same row. If the field is invalid, the preset
                    // 'n.a.' stays in the value cell.
                    tabHeader[2, 0].value = "2"; tabHeader[2, 2].value = "n.a."; tabHeader[2, 3].value = "hh : mm : ss";
                    tabHeader[2, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID32", "Item", "betriebsZeit", "???");
                    if (dataObject.RuntimeData.E200RuntimeData.DataFields[1].DataIsValid)
                        tabHeader[2, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[1].Value);

                    // Field 2, converted by GetTimeString in the same way as field 1. Its label
                    // comes from item key standzeit in the ID32 group.
                    tabHeader[3, 0].value = "3"; tabHeader[3, 2].value = "n.a."; tabHeader[3, 3].value = "hh : mm : ss";
                    tabHeader[3, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID32", "Item", "standzeit", "???");
                    if (dataObject.RuntimeData.E200RuntimeData.DataFields[2].DataIsValid)
                        tabHeader[3, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[2].Value);

                    // Field 3 is passed through Converter.sFormat.FormatToThousand. The comparison
                    // table reads the same field again but prints it with a plain ToString, so the
                    // two tables may show it differently.
                    tabHeader[4, 0].value = "4"; tabHeader[4, 2].value = "n.a."; tabHeader[4, 3].value = "Nr";
                    tabHeader[4, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID32", "Item", "schreibZaehlerEE", "???");
                    if (dataObject.RuntimeData.E200RuntimeData.DataFields[3].DataIsValid)
                        tabHeader[4, 2].value = Converter.sFormat.FormatToThousand(dataObject.RuntimeData.E200RuntimeData.DataFields[3].Value);

                    // Field 4, also through FormatToThousand. This is the last header item, so the
                    // header consumes fields 0 to 4 in order, one per row.
                    tabHeader[5, 0].value = "5"; tabHeader[5, 2].value = "n.a."; tabHeader[5, 3].value = "Nr";
                    tabHeader[5, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID32", "Item", "anzahl_n_GA", "???");
                    if (dataObject.RuntimeData.E200RuntimeData.DataFields[4].DataIsValid)
                        tabHeader[5, 2].value = Converter.sFormat.FormatToThousand(dataObject.RuntimeData.E200RuntimeData.DataFields[4].Value);

                    // Formatting comes after the values. Each cell first takes a whole base
                    // format, and then width, prozent or align are changed on that cell. A
                    // property set before the base assignment would be lost when the base format
                    // replaces it, so keep this order. Column 0 is narrowed to width 25 with
                    // prozent false.
                    tabHeader[0, 0].format = FormatHLegendBlueBright; tabHeader[0, 0].format.width = 25; tabHeader[0, 0].format.prozent = false;
                    // The label heading keeps the base format unchanged, with no width or
                    // alignment override, unlike the other three heading cells.
                    tabHeader[0, 1].format = FormatHLegendBlueBright;
                    // The value heading is centred, matching the centred value cells set for every
                    // data row of this table.
                    tabHeader[0, 2].format = FormatHLegendBlueBright; tabHeader[0, 2].format.align = Alignment.Center;
                    // The unit heading is left-aligned at width 300 with prozent false, the same
                    // settings given to column 3 in each data row below.
                    tabHeader[0, 3].format = FormatHLegendBlueBright; tabHeader[0, 3].format.align = Alignment.Left; tabHeader[0, 3].format.width = 300; tabHeader[0, 3].format.prozent = false;
                    // Data rows use FormatVLegendeBright for the number column and
                    // FormatValueBright for the other three, with the same width, prozent and
                    // alignment changes as the heading row, so every column keeps one layout from
                    // heading to last row.
                    tabHeader[1, 0].format = FormatVLegendeBright; tabHeader[1, 0].format.width = 25; tabHeader[1, 0].format.prozent = false;
                    tabHeader[1, 1].format = FormatValueBright;
                    tabHeader[1, 2].format = FormatValueBright; tabHeader[1, 2].format.align = Alignment.Center;
                    tabHeader[1, 3].format = FormatValueBright; tabHeader[1, 3].format.align = Alignment.Left; tabHeader[1, 3].format.width = 300; tabHeader[1, 3].format.prozent = false;
                    tabHeader[2, 0].format = FormatVLegendeBright; tabHeader[2, 0].format.width = 25; tabHeader[2, 0].format.prozent = false;
                    tabHeader[2, 1].format = FormatValueBright;
                    tabHeader[2, 2].format = FormatValueBright; tabHeader[2, 2].format.align = Alignment.Center;
                    tabHeader[2, 3].format = FormatValueBright; tabHeader[2, 3].format.align = Alignment.Left; tabHeader[2, 3].format.width = 300; tabHeader[2, 3].format.prozent = false;
                    tabHeader[3, 0].format = FormatVLegendeBright; tabHeader[3, 0].format.width = 25; tabHeader[3, 0].format.prozent = false;
                    tabHeader[3, 1].format = FormatValueBright;
                    tabHeader[3, 2].format = FormatValueBright; tabHeader[3, 2].format.align = Alignment.Center;
                    tabHeader[3, 3].format = FormatValueBright; tabHeader[3, 3].format.align = Alignment.Left; tabHeader[3, 3].format.width = 300; tabHeader[3, 3].format.prozent = false;
                    tabHeader[4, 0].format = FormatVLegendeBright; tabHeader[4, 0].format.width = 25; tabHeader[4, 0].format.prozent = false;
                    tabHeader[4, 1].format = FormatValueBright;
                    tabHeader[4, 2].format = FormatValueBright; tabHeader[4, 2].format.align = Alignment.Center;
                    tabHeader[4, 3].format = FormatValueBright; tabHeader[4, 3].format.align = Alignment.Left; tabHeader[4, 3].format.width = 300; tabHeader[4, 3].format.prozent = false;
                    tabHeader[5, 0].format = FormatVLegendeBright; tabHeader[5, 0].format.width = 25; tabHeader[5, 0].format.prozent = false;
                    tabHeader[5, 1].format = FormatValueBright;
                    tabHeader[5, 2].format = FormatValueBright; tabHeader[5, 2].format.align = Alignment.Center;
                    tabHeader[5, 3].format = FormatValueBright; tabHeader[5, 3].format.align = Alignment.Left; tabHeader[5, 3].format.width = 300; tabHeader[5, 3].format.prozent = false;

                    #endregion

                    #region Runtime counter
                    // The heading texts are placed in the lableCol variables first and then copied
                    // into row 0. lableCol1, the number symbol set here, is read again as the
                    // number heading by every share table built later in this method.
                    lableCol1 = "N°";
                    lableCol2 = objXmlReader.GetLanguageNode("RIO", "ID_004007", "???");
                    lableCol3 = objXmlReader.GetLanguageNode("RIO", "ID_004008", "???");
                    lableCol4 = objXmlReader.GetLanguageNode("RIO", "ID_004009", "???");

                    buf = GetCommentString(xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID38", "Lable", "???"));

                    // Row 0 of the runtime counter grid takes the four headings just stored; the
                    // table keeps the number, label, value and unit layout of the header.
                    tabE200_0[0, 0].value = lableCol1;
                    tabE200_0[0, 1].value = lableCol2;
                    tabE200_0[0, 2].value = lableCol3;
                    tabE200_0[0, 3].value = lableCol4;

                    // Rows 1 to 8 of this table read fields 45 to 52, one field per row, each
                    // gated on its own validity flag.
                    tabE200_0[1, 0].value = "1"; tabE200_0[1, 3].value = "hh : mm : ss";
                    // Row 1 reads field 45 through GetTimeString. Unlike the header, this table
                    // does not preset 'n.a.': the else branch writes it, so each row's value cell
                    // is assigned on exactly one of the two paths.
                    tabE200_0[1, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID38", "Item", "resetBetriebsZeit", "???");
                    if (dataObject.RuntimeData.E200RuntimeData.DataFields[45].DataIsValid)
                        tabE200_0[1, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[45].Value);
                    else
                        tabE200_0[1, 2].value = "n.a.";

                    // Row 2 declares its unit as Hex, so its value is printed in base 16 rather
                    // than decimal.
                    tabE200_0[2, 0].value = "2"; tabE200_0[2, 3].value = "Hex";
                    tabE200_0[2, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID38", "Item", "resetCode", "???");
                    // Field 46 is printed with ToString("X"), uppercase hexadecimal with no
                    // prefix: 255 becomes FF and 4096 becomes 1000. The Hex unit text in column 3
                    // is the only marker of the base on the page.
                    if (dataObject.RuntimeData.E200RuntimeData.DataFields[46].DataIsValid)
                        tabE200_0[2, 2].value = dataObject.RuntimeData.E200RuntimeData.DataFields[46].Value.ToString("X");
                    else
                        tabE200_0[2, 2].value = "n.a.";

                    tabE200_0[3, 0].value = "3"; tabE200_0[3, 3].value = "Hex"; 
                    tabE200_0[3, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID38", "Item", "resetCodeSR", "???");
                    // Field 47 uses the same hexadecimal form as field 46, so 10 prints as A, not
                    // 10.
                    if (dataObject.RuntimeData.E200RuntimeData.DataFields[47].DataIsValid)
                        tabE200_0[3, 2].value = dataObject.RuntimeData.E200RuntimeData.DataFields[47].Value.ToString("X");
                    else
                        tabE200_0[3, 2].value = "n.a.";

                    tabE200_0[4, 0].value = "4"; tabE200_0[4, 3].value = "Nr";
                    tabE200_0[4, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID38", "Item", "resetGang", "???");
                    // Fields 48 to 51 are printed as plain decimal numbers with unit text Nr; only
                    // fields 46 and 47 in this table use hexadecimal.
                    if (dataObject.RuntimeData.E200RuntimeData.DataFields[48].DataIsValid)
                        tabE200_0[4, 2].value = dataObject.RuntimeData.E200RuntimeData.DataFields[48].Value.ToString();
                    else
                        tabE200_0[4, 2].value = "n.a.";

                    tabE200_0[5, 0].value = "5"; tabE200_0[5, 3].value = "Nr";
                    tabE200_0[5, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID38", "Item", "resetNaechsterGang", "???");
                    if (dataObject.RuntimeData.E200RuntimeData.DataFields[49].DataIsValid)
                        tabE200_0[5, 2].value = dataObject.RuntimeData.E200RuntimeData.DataFields[49].Value.ToString();
                    else
                        tabE200_0[5, 2].value = "n.a.";

                    tabE200_0[6, 0].value = "6"; tabE200_0[6, 3].value = "Nr";
                    tabE200_0[6, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID38", "Item", "resetLastgeber", "???");
                    // Field 50 follows the same decimal pattern, with its label taken from item
                    // key resetLastgeber in the ID38 group.
                    if (dataObject.RuntimeData.E200RuntimeData.DataFields[50].DataIsValid)
                        tabE200_0[6, 2].value = dataObject.RuntimeData.E200RuntimeData.DataFields[50].Value.ToString();
                    else
                        tabE200_0[6, 2].value = "n.a.";

                    tabE200_0[7, 0].value = "7"; tabE200_0[7, 3].value = "Nr";
                    tabE200_0[7, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID38", "Item", "resetRetarderstufe", "???");
                    if (dataObject.RuntimeData.E200RuntimeData.DataFields[51].DataIsValid)
                        tabE200_0[7, 2].value = dataObject.RuntimeData.E200RuntimeData.DataFields[51].Value.ToString();
                    else
                        tabE200_0[7, 2].value = "n.a.";

                    tabE200_0[8, 0].value = "8"; tabE200_0[8, 3].value = "Hz";
                    tabE200_0[8, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID38", "Item", "resetAbtriebsfrequenz", "???");
                    // Field 52 is also decimal. Its unit column says Hz, and the value is printed
                    // as stored, with no scaling.
                    if (dataObject.RuntimeData.E200RuntimeData.DataFields[52].DataIsValid)
                        tabE200_0[8, 2].value = dataObject.RuntimeData.E200RuntimeData.DataFields[52].Value.ToString();
                    else
                        tabE200_0[8, 2].value = "n.a.";

                    // The runtime counter table repeats the header table's cell formats column for
                    // column. Only the number of data rows differs, eight here against five.
                    tabE200_0[0, 0].format = FormatHLegendBlueBright; tabE200_0[0, 0].format.width = 25; tabE200_0[0, 0].format.prozent = false;
                    tabE200_0[0, 1].format = FormatHLegendBlueBright;
                    tabE200_0[0, 2].format = FormatHLegendBlueBright; tabE200_0[0, 2].format.align = Alignment.Center;
                    tabE200_0[0, 3].format = FormatHLegendBlueBright; tabE200_0[0, 3].format.align = Alignment.Left; tabE200_0[0, 3].format.width = 300; tabE200_0[0, 3].format.prozent = false;

                    // Row formats follow the same pattern for rows 1 to 8: FormatVLegendeBright at
                    // width 25 for the number, then FormatValueBright for label, centred value and
                    // left-aligned unit at width 300.
                    tabE200_0[1, 0].format = FormatVLegendeBright; tabE200_0[1, 0].format.width = 25; tabE200_0[1, 0].format.prozent = false;
                    tabE200_0[1, 1].format = FormatValueBright;
                    tabE200_0[1, 2].format = FormatValueBright; tabE200_0[1, 2].format.align = Alignment.Center;
                    tabE200_0[1, 3].format = FormatValueBright; tabE200_0[1, 3].format.align = Alignment.Left; tabE200_0[1, 3].format.width = 300; tabE200_0[1, 3].format.prozent = false;

                    tabE200_0[2, 0].format = FormatVLegendeBright; tabE200_0[2, 0].format.width = 25; tabE200_0[2, 0].format.prozent = false;
                    tabE200_0[2, 1].format = FormatValueBright;
                    tabE200_0[2, 2].format = FormatValueBright; tabE200_0[2, 2].format.align = Alignment.Center;
                    tabE200_0[2, 3].format = FormatValueBright; tabE200_0[2, 3].format.align = Alignment.Left; tabE200_0[2, 3].format.width = 300; tabE200_0[2, 3].format.prozent = false;

                    tabE200_0[3, 0].format = FormatVLegendeBright; tabE200_0[3, 0].format.width = 25; tabE200_0[3, 0].format.prozent = false;
                    tabE200_0[3, 1].format = FormatValueBright;
                    tabE200_0[3, 2].format = FormatValueBright; tabE200_0[3, 2].format.align = Alignment.Center;
                    tabE200_0[3, 3].format = FormatValueBright; tabE200_0[3, 3].format.align = Alignment.Left; tabE200_0[3, 3].format.width = 300; tabE200_0[3, 3].format.prozent = false;

                    tabE200_0[4, 0].format = FormatVLegendeBright; tabE200_0[4, 0].format.width = 25; tabE200_0[4, 0].format.prozent = false;
                    tabE200_0[4, 1].format = FormatValueBright;
                    tabE200_0[4, 2].format = FormatValueBright; tabE200_0[4, 2].format.align = Alignment.Center;
                    tabE200_0[4, 3].format = FormatValueBright; tabE200_0[4, 3].format.align = Alignment.Left; tabE200_0[4, 3].format.width = 300; tabE200_0[4, 3].format.prozent = false;

                    tabE200_0[5, 0].format = FormatVLegendeBright; tabE200_0[5, 0].format.width = 25; tabE200_0[5, 0].format.prozent = false;
                    tabE200_0[5, 1].format = FormatValueBright;
                    tabE200_0[5, 2].format = FormatValueBright; tabE200_0[5, 2].format.align = Alignment.Center;
                    tabE200_0[5, 3].format = FormatValueBright; tabE200_0[5, 3].format.align = Alignment.Left; tabE200_0[5, 3].format.width = 300; tabE200_0[5, 3].format.prozent = false;

                    tabE200_0[6, 0].format = FormatVLegendeBright; tabE200_0[6, 0].format.width = 25; tabE200_0[6, 0].format.prozent = false;
                    tabE200_0[6, 1].format = FormatValueBright;
                    tabE200_0[6, 2].format = FormatValueBright; tabE200_0[6, 2].format.align = Alignment.Center;
                    tabE200_0[6, 3].format = FormatValueBright; tabE200_0[6, 3].format.align = Alignment.Left; tabE200_0[6, 3].format.width = 300; tabE200_0[6, 3].format.prozent = false;

                    tabE200_0[7, 0].format = FormatVLegendeBright; tabE200_0[7, 0].format.width = 25; tabE200_0[7, 0].format.prozent = false;
                    tabE200_0[7, 1].format = FormatValueBright;
                    tabE200_0[7, 2].format = FormatValueBright; tabE200_0[7, 2].format.align = Alignment.Center;
                    tabE200_0[7, 3].format = FormatValueBright; tabE200_0[7, 3].format.align = Alignment.Left; tabE200_0[7, 3].format.width = 300; tabE200_0[7, 3].format.prozent = false;

                    tabE200_0[8, 0].format = FormatVLegendeBright; tabE200_0[8, 0].format.width = 25; tabE200_0[8, 0].format.prozent = false;
                    tabE200_0[8, 1].format = FormatValueBright;
                    tabE200_0[8, 2].format = FormatValueBright; tabE200_0[8, 2].format.align = Alignment.Center;
                    tabE200_0[8, 3].format = FormatValueBright; tabE200_0[8, 3].format.align = Alignment.Left; tabE200_0[8, 3].format.width = 300; tabE200_0[8, 3].format.prozent = false;

                    #endregion

                    #region E200_1
                    // The comparison table uses a different heading set. Column 2 gets an empty
                    // heading and column 3 gets ID_004008, because here column 2 holds the OK
                    // status and column 3 holds the value.
                    lableCol1 = "N°";
                    lableCol2 = objXmlReader.GetLanguageNode("RIO", "ID_004007", "???");
                    lableCol3 = "";
                    lableCol4 = objXmlReader.GetLanguageNode("RIO", "ID_004008", "???");

                    buf = GetCommentString(xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID00", "Lable", "???"));

                    // The heading row is copied from the four lableCol variables just assigned, so
                    // the empty string ends up in column 2.
                    tabE200_1[0, 0].value = lableCol1;
                    tabE200_1[0, 1].value = lableCol2;
                    tabE200_1[0, 2].value = lableCol3;
                    tabE200_1[0, 3].value = lableCol4;

                    // Row 1 is the reference row. Its status is fixed to OK, and its value is
                    // field 3, against which rows 2 to 4 are compared.
                    tabE200_1[1, 0].value = "1"; tabE200_1[1, 2].value = "OK";
                    tabE200_1[1, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID00", "Item", "B1", "???");
                    // Field 3 is printed here with a plain ToString, not with FormatToThousand as
                    // in the header. Rows 2 to 4 also use plain ToString, so both sides of each
                    // comparison are written in the same form.
                    if (dataObject.RuntimeData.E200RuntimeData.DataFields[3].DataIsValid)
                        tabE200_1[1, 3].value = dataObject.RuntimeData.E200RuntimeData.DataFields[3].Value.ToString();
                    else
                        tabE200_1[1, 3].value = "n.a.";

                    tabE200_1[2, 0].value = "2";
                    tabE200_1[2, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID00", "Item", "B2", "???");
                    // Row 2 reads field 69. Fields 3, 69, 85 and 101 are the four entries this
                    // table lines up; after 69 they are spaced 16 apart.
                    if (dataObject.RuntimeData.E200RuntimeData.DataFields[69].DataIsValid)
                        tabE200_1[2, 3].value = dataObject.RuntimeData.E200RuntimeData.DataFields[69].Value.ToString();
                    else
                        tabE200_1[2, 3].value = "n.a.";
                    // Row 2's status comes from comparing its value cell with row 1's value cell
                    // as written above, so the 'n.a.' placeholder takes part in the comparison. If
                    // both fields are invalid, both cells hold 'n.a.' and the row is marked OK. If
                    // only one of them is invalid, the row is marked Not OK.
                    if (tabE200_1[2, 3].value == tabE200_1[1, 3].value)
                        tabE200_1[2, 2].value = "OK";
                    else
                        tabE200_1[2, 2].value = "Not OK";

                    tabE200_1[3, 0].value = "3";
                    tabE200_1[3, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID00", "Item", "B3", "???");
                    // Row 3 reads field 85, 16 entries after field 69, and also writes 'n.a.' when
                    // that field is invalid.
                    if (dataObject.RuntimeData.E200RuntimeData.DataFields[85].DataIsValid)
                        tabE200_1[3, 3].value = dataObject.RuntimeData.E200RuntimeData.DataFields[85].Value.ToString();
                    else
                        tabE200_1[3, 3].value = "n.a.";
                    // Same rule as row 2: the status compares this row against row 1, not against
                    // the row just before it.
                    if (tabE200_1[3, 3].value == tabE200_1[1, 3].value)
                        tabE200_1[3, 2].value = "OK";
                    else
                        tabE200_1[3, 2].value = "Not OK";

                    tabE200_1[4, 0].value = "3";
                    tabE200_1[4, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID00", "Item", "B4", "???");
                    // Row 4 reads field 101, another 16 entries further on; its status is again
                    // measured against row 1.
                    if (dataObject.RuntimeData.E200RuntimeData.DataFields[101].DataIsValid)
                        tabE200_1[4, 3].value = dataObject.RuntimeData.E200RuntimeData.DataFields[101].Value.ToString();
                    else
                        tabE200_1[4, 3].value = "n.a.";
                    if (tabE200_1[4, 3].value == tabE200_1[1, 3].value)
                        tabE200_1[4, 2].value = "OK";
                    else
                        tabE200_1[4, 2].value = "Not OK";

                    // In the comparison table, the status and value headings both get width 300
                    // with prozent false. The label heading keeps its base format, and no heading
                    // cell gets an alignment change.
                    tabE200_1[0, 0].format = FormatHLegendBlueBright; tabE200_1[0, 0].format.width = 25; tabE200_1[0, 0].format.prozent = false;
                    tabE200_1[0, 1].format = FormatHLegendBlueBright;
                    tabE200_1[0, 2].format = FormatHLegendBlueBright; tabE200_1[0, 2].format.width = 300; tabE200_1[0, 2].format.prozent = false;
                    tabE200_1[0, 3].format = FormatHLegendBlueBright; tabE200_1[0, 3].format.width = 300; tabE200_1[0, 3].format.prozent = false;

                    tabE200_1[1, 0].format = FormatVLegendeBright; tabE200_1[1, 0].format.width = 25; tabE200_1[1, 0].format.prozent = false;
                    tabE200_1[1, 1].format = FormatValueBright;
                    // Each status cell first takes FormatValueBright. The next line may replace it
                    // with the red format before the width and alignment settings are applied.
                    tabE200_1[1, 2].format = FormatValueBright; 
                    // The red format replaces the bright one only when the status text is not OK.
                    // Row 1's status was set to OK above, so row 1 stays bright; the same check
                    // matters for rows 2 to 4.
                    if (tabE200_1[1, 2].value != "OK") tabE200_1[1, 2].format = FormatHLegendRed;
                    // Alignment, width and prozent are set after the possible switch to
                    // FormatHLegendRed, so they apply to whichever base format the cell ended up
                    // with. Moving them above the red check would lose them on red cells.
                    tabE200_1[1, 2].format.align = Alignment.Right; tabE200_1[1, 2].format.width = 300; tabE200_1[1, 2].format.prozent = false;
                    tabE200_1[1, 3].format = FormatValueBright; tabE200_1[1, 3].format.width = 300; tabE200_1[1, 3].format.prozent = false;

                    tabE200_1[2, 0].format = FormatVLegendeBright; tabE200_1[2, 0].format.width = 25; tabE200_1[2, 0].format.prozent = false;
                    tabE200_1[2, 1].format = FormatValueBright;
                    tabE200_1[2, 2].format = FormatValueBright; 
                    // Row 2 turns red exactly when its comparison with row 1 produced Not OK.
                    if (tabE200_1[2, 2].value != "OK") tabE200_1[2, 2].format = FormatHLegendRed;
                    tabE200_1[2, 2].format.align = Alignment.Right; tabE200_1[2, 2].format.width = 300; tabE200_1[2, 2].format.prozent = false;
                    tabE200_1[2, 3].format = FormatValueBright; tabE200_1[2, 3].format.width = 300; tabE200_1[2, 3].format.prozent = false;

                    tabE200_1[3, 0].format = FormatVLegendeBright; tabE200_1[3, 0].format.width = 25; tabE200_1[3, 0].format.prozent = false;
                    tabE200_1[3, 1].format = FormatValueBright;
                    tabE200_1[3, 2].format = FormatValueBright; 
                    // Row 3 gets the same red rule, based on its own comparison result.
                    if (tabE200_1[3, 2].value != "OK") tabE200_1[3, 2].format = FormatHLegendRed;
                    tabE200_1[3, 2].format.align = Alignment.Right; tabE200_1[3, 2].format.width = 300; tabE200_1[3, 2].format.prozent = false;
                    tabE200_1[3, 3].format = FormatValueBright; tabE200_1[3, 3].format.width = 300; tabE200_1[3, 3].format.prozent = false;

                    tabE200_1[4, 0].format = FormatVLegendeBright; tabE200_1[4, 0].format.width = 25; tabE200_1[4, 0].format.prozent = false;
                    tabE200_1[4, 1].format = FormatValueBright;
                    tabE200_1[4, 2].format = FormatValueBright; 
                    if (tabE200_1[4, 2].value != "OK") tabE200_1[4, 2].format = FormatHLegendRed;
                    tabE200_1[4, 2].format.align = Alignment.Right; tabE200_1[4, 2].format.width = 300; tabE200_1[4, 2].format.prozent = false;
                    tabE200_1[4, 3].format = FormatValueBright; tabE200_1[4, 3].format.width = 300; tabE200_1[4, 3].format.prozent = false;

                #endregion

                #region E200_2

                    // Headings for the five-column share tables. This section also sets lableCol5,
                    // declared here inside the validity block. The later share tables reuse only
                    // lableCol1 and read their other headings from objXmlReader directly.
                    lableCol1 = "N°";
                    lableCol2 = objXmlReader.GetLanguageNode("RIO", "ID_004010", "???");
                    lableCol3 = objXmlReader.GetLanguageNode("RIO", "ID_004011", "???");
                    lableCol4 = objXmlReader.GetLanguageNode("RIO", "ID_004003", "???");
                    string lableCol5 = objXmlReader.GetLanguageNode("RIO", "ID_004006", "???");

                    tabE200_2[0, 0].value = lableCol1;
                    tabE200_2[0, 1].value = lableCol2;
                    tabE200_2[0, 2].value = lableCol3;
                    tabE200_2[0, 3].value = lableCol4;
                    tabE200_2[0, 4].value = lableCol5;

                    // The table is filled only when all 13 fields, 32 to 44, are valid. A single
                    // invalid field sends the whole table to the n.a. branch, because every row's
                    // percentage and bar divide by this one total.
                    if (dataObject.RuntimeData.E200RuntimeData.DataFields[32].DataIsValid && dataObject.RuntimeData.E200RuntimeData.DataFields[33].DataIsValid &&
                        dataObject.RuntimeData.E200RuntimeData.DataFields[34].DataIsValid && dataObject.RuntimeData.E200RuntimeData.DataFields[35].DataIsValid &&
                        dataObject.RuntimeData.E200RuntimeData.DataFields[36].DataIsValid && dataObject.RuntimeData.E200RuntimeData.DataFields[37].DataIsValid &&
                        dataObject.RuntimeData.E200RuntimeData.DataFields[38].DataIsValid && dataObject.RuntimeData.E200RuntimeData.DataFields[39].DataIsValid &&
                        dataObject.RuntimeData.E200RuntimeData.DataFields[40].DataIsValid && dataObject.RuntimeData.E200RuntimeData.DataFields[41].DataIsValid &&
                        dataObject.RuntimeData.E200RuntimeData.DataFields[42].DataIsValid && dataObject.RuntimeData.E200RuntimeData.DataFields[43].DataIsValid &&
                        dataObject.RuntimeData.E200RuntimeData.DataFields[44].DataIsValid)
                        allTimeE200 = dataObject.RuntimeData.E200RuntimeData.DataFields[32].Value +
                            dataObject.RuntimeData.E200RuntimeData.DataFields[33].Value +
                            dataObject.RuntimeData.E200RuntimeData.DataFields[34].Value +
                            dataObject.RuntimeData.E200RuntimeData.DataFields[35].Value +
                            dataObject.RuntimeData.E200RuntimeData.DataFields[36].Value +
                            dataObject.RuntimeData.E200RuntimeData.DataFields[37].Value +
                            dataObject.RuntimeData.E200RuntimeData.DataFields[38].Value +
                            dataObject.RuntimeData.E200RuntimeData.DataFields[39].Value +
                            dataObject.RuntimeData.E200RuntimeData.DataFields[40].Value +
                            dataObject.RuntimeData.E200RuntimeData.DataFields[41].Value +
                            dataObject.RuntimeData.E200RuntimeData.DataFields[42].Value +
                            dataObject.RuntimeData.E200RuntimeData.DataFields[43].Value +
                            dataObject.RuntimeData.E200RuntimeData.DataFields[44].Value;
                    else
                        allTimeE200 = 0;

                    // A positive total is required before any row divides by it. Valid fields that
                    // all hold zero give a total of 0 and take the n.a. branch, which keeps the
                    // integer division in the bar width from being reached with a zero divisor,
                    // where it would throw.
                    if (allTimeE200 > 0)
                    {
                        // Suffix appended to every item key in this table, so that a unit-specific
                        // variant of each label is looked up.
                        String status;
                        // When the application settings hold Units.SU, the keys end in _US; any
                        // other unit uses the plain keys. No other table in this method applies a
                        // suffix.
                        if (objSettingsManager.AllSettings.ApplicationSets.Unit == Units.SU)
                            status = "_US";
                        else status = "";
                        tabE200_2[1, 0].value = "1";
                        // Key example: with the suffix set, zeitOelTempKleiner_50 becomes
                        // zeitOelTempKleiner_50_US. The field value itself is not changed by the
                        // unit setting; only the label is.
                        tabE200_2[1, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID37", "Item", "zeitOelTempKleiner_50"+status, "???");
                        // Column 2 shows the field's own duration through GetTimeString, while the
                        // percentage beside it is computed from the raw value.
                        tabE200_2[1, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[32].Value);
                        // The percentage is computed in floating point: 100.0 makes the product a
                        // double before the division, so fractions survive. Example: field 32 =
                        // 150 with a total of 600 gives 25.0, which is handed to GetIntToProzent
                        // for display.
                        tabE200_2[1, 3].value = GetIntToProzent(
                             (100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[32].Value) / allTimeE200);
                        // Bar width in pixels is twice the integer percentage: 2 * (100 * 150 /
                        // 600) = 2 * 25 = 50. All operands here are integers, so the division
                        // truncates: a share of 1 in 3 gives 2 * 33 = 66 rather than 66.7, and a
                        // row holding the whole total gets 200.
                        tabE200_2[1, 4].value = "<img src='../images/BarBlue.gif' width='" + (2 * (100 * dataObject.RuntimeData.E200RuntimeData.DataFields[32].Value / allTimeE200)) + "' height='16' alt=''>";

                        tabE200_2[2, 0].value = "2";
                        // Rows 2 to 11 repeat the row-1 pattern with the next field each time (33,
                        // 34 and so on) and the next zeitOelTempKleiner_ key, each carrying the
                        // same suffix.
                        tabE200_2[2, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID37", "Item", "zeitOelTempKleiner_59"+status, "???");
                        tabE200_2[2, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[33].Value);
                        tabE200_2[2, 3].value = GetIntToProzent(
                             (100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[33].Value) / allTimeE200);
                        tabE200_2[2, 4].value = "<img src='../images/BarBlue.gif' width='" + (2 * (100 * dataObject.RuntimeData.E200RuntimeData.DataFields[33].Value / allTimeE200)) + "' height='16' alt=''>";
                    
                        tabE200_2[3, 0].value = "3";
                        tabE200_2[3, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID37", "Item", "zeitOelTempKleiner_69"+status, "???");
                        tabE200_2[3, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[34].Value);
                        tabE200_2[3, 3].value = GetIntToProzent(
                             (100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[34].Value) / allTimeE200);
                        tabE200_2[3, 4].value = "<img src='../images/BarBlue.gif' width='" + (2 * (100 * dataObject.RuntimeData.E200RuntimeData.DataFields[34].Value / allTimeE200)) + "' height='16' alt=''>";
                    
                        tabE200_2[4, 0].value = "4";
                        tabE200_2[4, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID37", "Item", "zeitOelTempKleiner_79"+status, "???");
                        tabE200_2[4, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[35].Value);
                        tabE200_2[4, 3].value = GetIntToProzent(
                             (100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[35].Value) / allTimeE200);
                        tabE200_2[4, 4].value = "<img src='../images/BarBlue.gif' width='" + (2 * (100 * dataObject.RuntimeData.E200RuntimeData.DataFields[35].Value / allTimeE200)) + "' height='16' alt=''>";

                        tabE200_2[5, 0].value = "5";
                        tabE200_2[5, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID37", "Item", "zeitOelTempKleiner_89"+status, "???");
                        tabE200_2[5, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[36].Value);
                        tabE200_2[5, 3].value = GetIntToProzent(
                             (100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[36].Value) / allTimeE200);
                        tabE200_2[5, 4].value = "<img src='../images/BarBlue.gif' width='" + (2 * (100 * dataObject.RuntimeData.E200RuntimeData.DataFields[36].Value / allTimeE200)) + "' height='16' alt=''>";
                    
                        tabE200_2[6, 0].value = "6";
                        tabE200_2[6, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID37", "Item", "zeitOelTempKleiner_99"+status, "???");
                        tabE200_2[6, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[37].Value);
                        tabE200_2[6, 3].value = GetIntToProzent(
                             (100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[37].Value) / allTimeE200);
                        tabE200_2[6, 4].value = "<img src='../images/BarBlue.gif' width='" + (2 * (100 * dataObject.RuntimeData.E200RuntimeData.DataFields[37].Value / allTimeE200)) + "' height='16' alt=''>";
                    
                        tabE200_2[7, 0].value = "7";
                        tabE200_2[7, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID37", "Item", "zeitOelTempKleiner_109"+status, "???");
                        tabE200_2[7, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[38].Value);
                        tabE200_2[7, 3].value = GetIntToProzent(
                             (100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[38].Value) / allTimeE200);
                        tabE200_2[7, 4].value = "<img src='../images/BarBlue.gif' width='" + (2 * (100 * dataObject.RuntimeData.E200RuntimeData.DataFields[38].Value / allTimeE200)) + "' height='16' alt=''>";

                        tabE200_2[8, 0].value = "8";
                        tabE200_2[8, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID37", "Item", "zeitOelTempKleiner_119"+status, "???");
                        tabE200_2[8, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[39].Value);
                        tabE200_2[8, 3].value = GetIntToProzent(
                             (100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[39].Value) / allTimeE200);
                        tabE200_2[8, 4].value = "<img src='../images/BarBlue.gif' width='" + (2 * (100 * dataObject.RuntimeData.E200RuntimeData.DataFields[39].Value / allTimeE200)) + "' height='16' alt=''>";
                    
                        tabE200_2[9, 0].value = "9";
                        tabE200_2[9, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID37", "Item", "zeitOelTempKleiner_129"+status, "???");
                        tabE200_2[9, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[40].Value);
                        tabE200_2[9, 3].value = GetIntToProzent(
                             (100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[40].Value) / allTimeE200);
                        tabE200_2[9, 4].value = "<img src='../images/BarBlue.gif' width='" + (2 * (100 * dataObject.RuntimeData.E200RuntimeData.DataFields[40].Value / allTimeE200)) + "' height='16' alt=''>";
                    
                        tabE200_2[10, 0].value = "10";
                        tabE200_2[10, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID37", "Item", "zeitOelTempKleiner_139"+status, "???");
                        tabE200_2[10, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[41].Value);
                        tabE200_2[10, 3].value = GetIntToProzent(
                             (100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[41].Value) / allTimeE200);
                        tabE200_2[10, 4].value = "<img src='../images/BarBlue.gif' width='" + (2 * (100 * dataObject.RuntimeData.E200RuntimeData.DataFields[41].Value / allTimeE200)) + "' height='16' alt=''>";
                    
                        tabE200_2[11, 0].value = "11";
                        tabE200_2[11, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID37", "Item", "zeitOelTempKleiner_149"+status, "???");
                        tabE200_2[11, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[42].Value);
                        tabE200_2[11, 3].value = GetIntToProzent(
                             (100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[42].Value) / allTimeE200);
                        tabE200_2[11, 4].value = "<img src='../images/BarBlue.gif' width='" + (2 * (100 * dataObject.RuntimeData.E200RuntimeData.DataFields[42].Value / allTimeE200)) + "' height='16' alt=''>";

                        tabE200_2[12, 0].value = "11";
                        // Field 43 uses key zeitOelTempAb150 instead of the zeitOelTempKleiner_
                        // pattern; the unit suffix is still appended.
                        tabE200_2[12, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID37", "Item", "zeitOelTempAb150"+status, "???");
                        tabE200_2[12, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[43].Value);
                        tabE200_2[12, 3].value = GetIntToProzent(
                             (100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[43].Value) / allTimeE200);
                        tabE200_2[12, 4].value = "<img src='../images/BarBlue.gif' width='" + (2 * (100 * dataObject.RuntimeData.E200RuntimeData.DataFields[43].Value / allTimeE200)) + "' height='16' alt=''>";

                        tabE200_2[13, 0].value = "12";
                        // Field 44 uses key zeitOelTempFehler. It is part of the same total as the
                        // other rows, so a large value here lowers every other row's percentage
                        // and bar.
                        tabE200_2[13, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID37", "Item", "zeitOelTempFehler"+status, "???");
                        tabE200_2[13, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[44].Value);
                        tabE200_2[13, 3].value = GetIntToProzent(
                             (100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[44].Value) / allTimeE200);
                        tabE200_2[13, 4].value = "<img src='../images/BarBlue.gif' width='" + (2 * (100 * dataObject.RuntimeData.E200RuntimeData.DataFields[44].Value / allTimeE200)) + "' height='16' alt=''>";

                    }
                    else
                    {
                        // The fallback rows keep their row number but put 'n.a.' in the label
                        // column as well as the time and percent columns, so no item names are
                        // looked up on this path.
                        tabE200_2[1, 0].value = "1";
                        tabE200_2[1, 1].value = "n.a."; tabE200_2[1, 2].value = "n.a."; tabE200_2[1, 3].value = "n.a.";
                        // The fallback bar has width 1. In the filled branch, a row whose field is
                        // 0 gets width 0 instead, so the two cases produce different img tags.
                        tabE200_2[1, 4].value = "<img src='../images/BarBlue.gif' width='1' height='16' alt=''>";
                        tabE200_2[2, 0].value = "2";
                        tabE200_2[2, 1].value = "n.a."; tabE200_2[2, 2].value = "n.a."; tabE200_2[2, 3].value = "n.a.";
                        tabE200_2[2, 4].value = "<img src='../images/BarBlue.gif' width='1' height='16' alt=''>";
                        tabE200_2[3, 0].value = "3";
                        tabE200_2[3, 1].value = "n.a."; tabE200_2[3, 2].value = "n.a."; tabE200_2[3, 3].value = "n.a.";
                        tabE200_2[3, 4].value = "<img src='../images/BarBlue.gif' width='1' height='16' alt=''>";
                        tabE200_2[4, 0].value = "4";
                        tabE200_2[4, 1].value = "n.a."; tabE200_2[4, 2].value = "n.a."; tabE200_2[4, 3].value = "n.a.";
                        tabE200_2[4, 4].value = "<img src='../images/BarBlue.gif' width='1' height='16' alt=''>";
                        tabE200_2[5, 0].value = "5";
                        tabE200_2[5, 1].value = "n.a."; tabE200_2[5, 2].value = "n.a."; tabE200_2[5, 3].value = "n.a.";
                        tabE200_2[5, 4].value = "<img src='../images/BarBlue.gif' width='1' height='16' alt=''>";
                        tabE200_2[6, 0].value = "6";
                        tabE200_2[6, 1].value = "n.a."; tabE200_2[6, 2].value = "n.a."; tabE200_2[6, 3].value = "n.a.";
                        tabE200_2[6, 4].value = "<img src='../images/BarBlue.gif' width='1' height='16' alt=''>";
                        tabE200_2[7, 0].value = "7";
                        tabE200_2[7, 1].value = "n.a."; tabE200_2[7, 2].value = "n.a."; tabE200_2[7, 3].value = "n.a.";
                        tabE200_2[7, 4].value = "<img src='../images/BarBlue.gif' width='1' height='16' alt=''>";
                        tabE200_2[8, 0].value = "8";
                        tabE200_2[8, 1].value = "n.a."; tabE200_2[8, 2].value = "n.a."; tabE200_2[8, 3].value = "n.a.";
                        tabE200_2[8, 4].value = "<img src='../images/BarBlue.gif' width='1' height='16' alt=''>";
                        tabE200_2[9, 0].value = "9";
                        tabE200_2[9, 1].value = "n.a."; tabE200_2[9, 2].value = "n.a."; tabE200_2[9, 3].value = "n.a.";
                        tabE200_2[9, 4].value = "<img src='../images/BarBlue.gif' width='1' height='16' alt=''>";
                        tabE200_2[10, 0].value = "10";
                        tabE200_2[10, 1].value = "n.a."; tabE200_2[10, 2].value = "n.a."; tabE200_2[10, 3].value = "n.a.";
                        tabE200_2[10, 4].value = "<img src='../images/BarBlue.gif' width='1' height='16' alt=''>";
                        tabE200_2[11, 0].value = "11";
                        tabE200_2[11, 1].value = "n.a."; tabE200_2[11, 2].value = "n.a."; tabE200_2[11, 3].value = "n.a.";
                        tabE200_2[11, 4].value = "<img src='../images/BarBlue.gif' width='1' height='16' alt=''>";
                        tabE200_2[12, 0].value = "12";
                        tabE200_2[12, 1].value = "n.a."; tabE200_2[12, 2].value = "n.a."; tabE200_2[12, 3].value = "n.a.";
                        tabE200_2[12, 4].value = "<img src='../images/BarBlue.gif' width='1' height='16' alt=''>";
                        tabE200_2[13, 0].value = "13";
                        tabE200_2[13, 1].value = "n.a."; tabE200_2[13, 2].value = "n.a."; tabE200_2[13, 3].value = "n.a.";
                        tabE200_2[13, 4].value = "<img src='../images/BarBlue.gif' width='1' height='16' alt=''>";
                    }

                    // Share-table layout: the number column is width 25; the time and percent
                    // columns are centred at width 300; the bar column is width 300 with no
                    // alignment; the label column keeps its base format. These formats are set
                    // after both branches, so filled and fallback rows look alike.
                    tabE200_2[0, 0].format = FormatHLegendBlueBright; tabE200_2[0, 0].format.width = 25; tabE200_2[0, 0].format.prozent = false;
                    tabE200_2[0, 1].format = FormatHLegendBlueBright;
                    tabE200_2[0, 2].format = FormatHLegendBlueBright; tabE200_2[0, 2].format.width = 300; tabE200_2[0, 2].format.prozent = false; tabE200_2[0, 2].format.align = Alignment.Center;
                    tabE200_2[0, 3].format = FormatHLegendBlueBright; tabE200_2[0, 3].format.width = 300; tabE200_2[0, 3].format.prozent = false; tabE200_2[0, 3].format.align = Alignment.Center;
                    tabE200_2[0, 4].format = FormatHLegendBlueBright; tabE200_2[0, 4].format.width = 300; tabE200_2[0, 4].format.prozent = false;

                    // Each data row takes FormatVLegendeBright for the number and
                    // FormatValueBright for the other four columns, with the same overrides as the
                    // heading row.
                    tabE200_2[1, 0].format = FormatVLegendeBright; tabE200_2[1, 0].format.width = 25; tabE200_2[1, 0].format.prozent = false;
                    tabE200_2[1, 1].format = FormatValueBright;
                    tabE200_2[1, 2].format = FormatValueBright; tabE200_2[1, 2].format.width = 300; tabE200_2[1, 2].format.prozent = false; tabE200_2[1, 2].format.align = Alignment.Center;
                    tabE200_2[1, 3].format = FormatValueBright; tabE200_2[1, 3].format.width = 300; tabE200_2[1, 3].format.prozent = false; tabE200_2[1, 3].format.align = Alignment.Center;
                    tabE200_2[1, 4].format = FormatValueBright; tabE200_2[1, 4].format.width = 300; tabE200_2[1, 4].format.prozent = false;

                    tabE200_2[2, 0].format = FormatVLegendeBright; tabE200_2[2, 0].format.width = 25; tabE200_2[2, 0].format.prozent = false;
                    tabE200_2[2, 1].format = FormatValueBright;
                    tabE200_2[2, 2].format = FormatValueBright; tabE200_2[2, 2].format.width = 300; tabE200_2[2, 2].format.prozent = false; tabE200_2[2, 2].format.align = Alignment.Center;
                    tabE200_2[2, 3].format = FormatValueBright; tabE200_2[2, 3].format.width = 300; tabE200_2[2, 3].format.prozent = false; tabE200_2[2, 3].format.align = Alignment.Center;
                    tabE200_2[2, 4].format = FormatValueBright; tabE200_2[2, 4].format.width = 300; tabE200_2[2, 4].format.prozent = false;

                    tabE200_2[3, 0].format = FormatVLegendeBright; tabE200_2[3, 0].format.width = 25; tabE200_2[3, 0].format.prozent = false;
                    tabE200_2[3, 1].format = FormatValueBright;
                    tabE200_2[3, 2].format = FormatValueBright; tabE200_2[3, 2].format.width = 300; tabE200_2[3, 2].format.prozent = false; tabE200_2[3, 2].format.align = Alignment.Center;
                    tabE200_2[3, 3].format = FormatValueBright; tabE200_2[3, 3].format.width = 300; tabE200_2[3, 3].format.prozent = false; tabE200_2[3, 3].format.align = Alignment.Center;
                    tabE200_2[3, 4].format = FormatValueBright; tabE200_2[3, 4].format.width = 300; tabE200_2[3, 4].format.prozent = false;

                    tabE200_2[4, 0].format = FormatVLegendeBright; tabE200_2[4, 0].format.width = 25; tabE200_2[4, 0].format.prozent = false;
                    tabE200_2[4, 1].format = FormatValueBright;
                    tabE200_2[4, 2].format = FormatValueBright; tabE200_2[4, 2].format.width = 300; tabE200_2[4, 2].format.prozent = false; tabE200_2[4, 2].format.align = Alignment.Center;
                    tabE200_2[4, 3].format = FormatValueBright; tabE200_2[4, 3].format.width = 300; tabE200_2[4, 3].format.prozent = false; tabE200_2[4, 3].format.align = Alignment.Center;
                    tabE200_2[4, 4].format = FormatValueBright; tabE200_2[4, 4].format.width = 300; tabE200_2[4, 4].format.prozent = false;

                    tabE200_2[5, 0].format = FormatVLegendeBright; tabE200_2[5, 0].format.width = 25; tabE200_2[5, 0].format.prozent = false;
                    tabE200_2[5, 1].format = FormatValueBright;
                    tabE200_2[5, 2].format = FormatValueBright; tabE200_2[5, 2].format.width = 300; tabE200_2[5, 2].format.prozent = false; tabE200_2[5, 2].format.align = Alignment.Center;
                    tabE200_2[5, 3].format = FormatValueBright; tabE200_2[5, 3].format.width = 300; tabE200_2[5, 3].format.prozent = false; tabE200_2[5, 3].format.align = Alignment.Center;
                    tabE200_2[5, 4].format = FormatValueBright; tabE200_2[5, 4].format.width = 300; tabE200_2[5, 4].format.prozent = false;

                    tabE200_2[6, 0].format = FormatVLegendeBright; tabE200_2[6, 0].format.width = 25; tabE200_2[6, 0].format.prozent = false;
                    tabE200_2[6, 1].format = FormatValueBright;
                    tabE200_2[6, 2].format = FormatValueBright; tabE200_2[6, 2].format.width = 300; tabE200_2[6, 2].format.prozent = false; tabE200_2[6, 2].format.align = Alignment.Center;
                    tabE200_2[6, 3].format = FormatValueBright; tabE200_2[6, 3].format.width = 300; tabE200_2[6, 3].format.prozent = false; tabE200_2[6, 3].format.align = Alignment.Center;
                    tabE200_2[6, 4].format = FormatValueBright; tabE200_2[6, 4].format.width = 300; tabE200_2[6, 4].format.prozent = false;

                    tabE200_2[7, 0].format = FormatVLegendeBright; tabE200_2[7, 0].format.width = 25; tabE200_2[7, 0].format.prozent = false; 
                    tabE200_2[7, 1].format = FormatValueBright;
                    tabE200_2[7, 2].format = FormatValueBright; tabE200_2[7, 2].format.width = 300; tabE200_2[7, 2].format.prozent = false; tabE200_2[7, 2].format.align = Alignment.Center;
                    tabE200_2[7, 3].format = FormatValueBright; tabE200_2[7, 3].format.width = 300; tabE200_2[7, 3].format.prozent = false; tabE200_2[7, 3].format.align = Alignment.Center;
                    tabE200_2[7, 4].format = FormatValueBright; tabE200_2[7, 4].format.width = 300; tabE200_2[7, 4].format.prozent = false;

                    tabE200_2[8, 0].format = FormatVLegendeBright; tabE200_2[8, 0].format.width = 25; tabE200_2[8, 0].format.prozent = false; 
                    tabE200_2[8, 1].format = FormatValueBright;
                    tabE200_2[8, 2].format = FormatValueBright; tabE200_2[8, 2].format.width = 300; tabE200_2[8, 2].format.prozent = false; tabE200_2[8, 2].format.align = Alignment.Center;
                    tabE200_2[8, 3].format = FormatValueBright; tabE200_2[8, 3].format.width = 300; tabE200_2[8, 3].format.prozent = false; tabE200_2[8, 3].format.align = Alignment.Center;
                    tabE200_2[8, 4].format = FormatValueBright; tabE200_2[8, 4].format.width = 300; tabE200_2[8, 4].format.prozent = false;

                    tabE200_2[9, 0].format = FormatVLegendeBright; tabE200_2[9, 0].format.width = 25; tabE200_2[9, 0].format.prozent = false; 
                    tabE200_2[9, 1].format = FormatValueBright;
                    tabE200_2[9, 2].format = FormatValueBright; tabE200_2[9, 2].format.width = 300; tabE200_2[9, 2].format.prozent = false; tabE200_2[9, 2].format.align = Alignment.Center;
                    tabE200_2[9, 3].format = FormatValueBright; tabE200_2[9, 3].format.width = 300; tabE200_2[9, 3].format.prozent = false; tabE200_2[9, 3].format.align = Alignment.Center;
                    tabE200_2[9, 4].format = FormatValueBright; tabE200_2[9, 4].format.width = 300; tabE200_2[9, 4].format.prozent = false;

                    tabE200_2[10, 0].format = FormatVLegendeBright; tabE200_2[10, 0].format.width = 25; tabE200_2[10, 0].format.prozent = false; 
                    tabE200_2[10, 1].format = FormatValueBright;
                    tabE200_2[10, 2].format = FormatValueBright; tabE200_2[10, 2].format.width = 300; tabE200_2[10, 2].format.prozent = false; tabE200_2[10, 2].format.align = Alignment.Center;
                    tabE200_2[10, 3].format = FormatValueBright; tabE200_2[10, 3].format.width = 300; tabE200_2[10, 3].format.prozent = false; tabE200_2[10, 3].format.align = Alignment.Center;
                    tabE200_2[10, 4].format = FormatValueBright; tabE200_2[10, 4].format.width = 300; tabE200_2[10, 4].format.prozent = false;

                    tabE200_2[11, 0].format = FormatVLegendeBright; tabE200_2[11, 0].format.width = 25; tabE200_2[11, 0].format.prozent = false; 
                    tabE200_2[11, 1].format = FormatValueBright;
                    tabE200_2[11, 2].format = FormatValueBright; tabE200_2[11, 2].format.width = 300; tabE200_2[11, 2].format.prozent = false; tabE200_2[11, 2].format.align = Alignment.Center;
                    tabE200_2[11, 3].format = FormatValueBright; tabE200_2[11, 3].format.width = 300; tabE200_2[11, 3].format.prozent = false; tabE200_2[11, 3].format.align = Alignment.Center;
                    tabE200_2[11, 4].format = FormatValueBright; tabE200_2[11, 4].format.width = 300; tabE200_2[11, 4].format.prozent = false;

                    tabE200_2[12, 0].format = FormatVLegendeBright; tabE200_2[12, 0].format.width = 25; tabE200_2[12, 0].format.prozent = false; 
                    tabE200_2[12, 1].format = FormatValueBright;
                    tabE200_2[12, 2].format = FormatValueBright; tabE200_2[12, 2].format.width = 300; tabE200_2[12, 2].format.prozent = false; tabE200_2[12, 2].format.align = Alignment.Center;
                    tabE200_2[12, 3].format = FormatValueBright; tabE200_2[12, 3].format.width = 300; tabE200_2[12, 3].format.prozent = false; tabE200_2[12, 3].format.align = Alignment.Center;
                    tabE200_2[12, 4].format = FormatValueBright; tabE200_2[12, 4].format.width = 300; tabE200_2[12, 4].format.prozent = false;

                    tabE200_2[13, 0].format = FormatVLegendeBright; tabE200_2[13, 0].format.width = 25; tabE200_2[13, 0].format.prozent = false; 
                    tabE200_2[13, 1].format = FormatValueBright;
                    tabE200_2[13, 2].format = FormatValueBright; tabE200_2[13, 2].format.width = 300; tabE200_2[13, 2].format.prozent = false; tabE200_2[13, 2].format.align = Alignment.Center; tabE200_2[13, 3].format.align = Alignment.Center;
                    tabE200_2[13, 3].format = FormatValueBright; tabE200_2[13, 3].format.width = 300; tabE200_2[13, 3].format.prozent = false; tabE200_2[13, 3].format.align = Alignment.Center;
                    tabE200_2[13, 4].format = FormatValueBright; tabE200_2[13, 4].format.width = 300; tabE200_2[13, 4].format.prozent = false;

                #endregion

                #region E200_3

                    buf = GetCommentString(xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID35", "Lable", "???"));

                    // lableCol1 still holds the number heading from the runtime counter section.
                    // The other four headings are read directly, and ID_004012 replaces the
                    // ID_004010 label heading used by the ID37 table.
                    tabE200_3[0, 0].value = lableCol1;
                    tabE200_3[0, 1].value = objXmlReader.GetLanguageNode("RIO", "ID_004012", "???");
                    tabE200_3[0, 2].value = objXmlReader.GetLanguageNode("RIO", "ID_004011", "???");
                    tabE200_3[0, 3].value = objXmlReader.GetLanguageNode("RIO", "ID_004003", "???");
                    tabE200_3[0, 4].value = objXmlReader.GetLanguageNode("RIO", "ID_004006", "???");

                    // All nine fields, 17 to 25, must be valid before any of them is summed;
                    // otherwise the total is 0 and the fallback rows are written.
                    if (dataObject.RuntimeData.E200RuntimeData.DataFields[17].DataIsValid && dataObject.RuntimeData.E200RuntimeData.DataFields[18].DataIsValid &&
                        dataObject.RuntimeData.E200RuntimeData.DataFields[19].DataIsValid && dataObject.RuntimeData.E200RuntimeData.DataFields[20].DataIsValid &&
                        dataObject.RuntimeData.E200RuntimeData.DataFields[21].DataIsValid && dataObject.RuntimeData.E200RuntimeData.DataFields[22].DataIsValid &&
                        dataObject.RuntimeData.E200RuntimeData.DataFields[23].DataIsValid && dataObject.RuntimeData.E200RuntimeData.DataFields[24].DataIsValid &&
                        dataObject.RuntimeData.E200RuntimeData.DataFields[25].DataIsValid)
                        allTimeE200 = dataObject.RuntimeData.E200RuntimeData.DataFields[17].Value +
                            dataObject.RuntimeData.E200RuntimeData.DataFields[18].Value +
                            dataObject.RuntimeData.E200RuntimeData.DataFields[19].Value +
                            dataObject.RuntimeData.E200RuntimeData.DataFields[20].Value +
                            dataObject.RuntimeData.E200RuntimeData.DataFields[21].Value +
                            dataObject.RuntimeData.E200RuntimeData.DataFields[22].Value +
                            dataObject.RuntimeData.E200RuntimeData.DataFields[23].Value +
                            dataObject.RuntimeData.E200RuntimeData.DataFields[24].Value +
                            dataObject.RuntimeData.E200RuntimeData.DataFields[25].Value;
                    else
                        allTimeE200 = 0;

                    // Same positive-total gate as the previous share table, so a zero sum also
                    // produces the fallback rows.
                    if (allTimeE200 > 0)
                    {
                        tabE200_3[1, 0].value = "1";
                        // Item keys zeitLgStufe0 to zeitLgStufe7 map to fields 17 to 24 in order.
                        // No unit suffix is used in this table.
                        tabE200_3[1, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID35", "Item", "zeitLgStufe0", "???");
                        tabE200_3[1, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[17].Value);
                        tabE200_3[1, 3].value = GetIntToProzent(
                             (100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[17].Value) / allTimeE200);
                        // Worked example: fields 17 to 25 = 1, 2, 0, 0, 0, 0, 0, 0, 0 give a total
                        // of 3. Row 1 shows 100.0 * 1 / 3 = 33.33 and a bar 2 * (100 / 3) = 66
                        // pixels wide; row 2 shows 66.66 and 2 * (200 / 3) = 132 pixels; the
                        // remaining rows get width 0.
                        tabE200_3[1, 4].value = "<img src='../images/BarBlue.gif' width='" + (2 * (100 * dataObject.RuntimeData.E200RuntimeData.DataFields[17].Value / allTimeE200)) + "' height='16' alt=''>";

                        tabE200_3[2, 0].value = "2";
                        tabE200_3[2, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID35", "Item", "zeitLgStufe1", "???");
                        tabE200_3[2, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[18].Value);
                        tabE200_3[2, 3].value = GetIntToProzent(
                             (100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[18].Value) / allTimeE200);
                        tabE200_3[2, 4].value = "<img src='../images/BarBlue.gif' width='" + (2 * (100 * dataObject.RuntimeData.E200RuntimeData.DataFields[18].Value / allTimeE200)) + "' height='16' alt=''>";
               
                        tabE200_3[3, 0].value = "3";
                        tabE200_3[3, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID35", "Item", "zeitLgStufe2", "???");
                        tabE200_3[3, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[19].Value);
                        tabE200_3[3, 3].value = GetIntToProzent(
                             (100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[19].Value) / allTimeE200);
                        tabE200_3[3, 4].value = "<img src='../images/BarBlue.gif' width='" + (2 * (100 * dataObject.RuntimeData.E200RuntimeData.DataFields[19].Value / allTimeE200)) + "' height='16' alt=''>";
                   
                        tabE200_3[4, 0].value = "4";
                        tabE200_3[4, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID35", "Item", "zeitLgStufe3", "???");
                        tabE200_3[4, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[20].Value);
                        tabE200_3[4, 3].value = GetIntToProzent(
                             (100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[20].Value) / allTimeE200);
                        tabE200_3[4, 4].value = "<img src='../images/BarBlue.gif' width='" + (2 * (100 * dataObject.RuntimeData.E200RuntimeData.DataFields[20].Value / allTimeE200)) + "' height='16' alt=''>";
                  
                        tabE200_3[5, 0].value = "5";
                        tabE200_3[5, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID35", "Item", "zeitLgStufe4", "???");
                        tabE200_3[5, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[21].Value);
                        tabE200_3[5, 3].value = GetIntToProzent(
                             (100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[21].Value) / allTimeE200);
                        tabE200_3[5, 4].value = "<img src='../images/BarBlue.gif' width='" + (2 * (100 * dataObject.RuntimeData.E200RuntimeData.DataFields[21].Value / allTimeE200)) + "' height='16' alt=''>";
                   
                        tabE200_3[6, 0].value = "6";
                        tabE200_3[6, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID35", "Item", "zeitLgStufe5", "???");
                        tabE200_3[6, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[22].Value);
                        tabE200_3[6, 3].value = GetIntToProzent(
                             (100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[22].Value) / allTimeE200);
                        tabE200_3[6, 4].value = "<img src='../images/BarBlue.gif' width='" + (2 * (100 * dataObject.RuntimeData.E200RuntimeData.DataFields[22].Value / allTimeE200)) + "' height='16' alt=''>";
                   
                        tabE200_3[7, 0].value = "7";
                        tabE200_3[7, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID35", "Item", "zeitLgStufe6", "???");
                        tabE200_3[7, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[23].Value);
                        tabE200_3[7, 3].value = GetIntToProzent(
                             (100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[23].Value) / allTimeE200);
                        tabE200_3[7, 4].value = "<img src='../images/BarBlue.gif' width='" + (2 * (100 * dataObject.RuntimeData.E200RuntimeData.DataFields[23].Value / allTimeE200)) + "' height='16' alt=''>";
                   
                        tabE200_3[8, 0].value = "8";
                        tabE200_3[8, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID35", "Item", "zeitLgStufe7", "???");
                        tabE200_3[8, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[24].Value);
                        tabE200_3[8, 3].value = GetIntToProzent(
                             (100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[24].Value) / allTimeE200);
                        tabE200_3[8, 4].value = "<img src='../images/BarBlue.gif' width='" + (2 * (100 * dataObject.RuntimeData.E200RuntimeData.DataFields[24].Value / allTimeE200)) + "' height='16' alt=''>";
                   
                        tabE200_3[9, 0].value = "9";
                        // Row 9 reads field 25 with key zeitLgFehler and counts toward the same
                        // total as the eight rows above it.
                        tabE200_3[9, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID35", "Item", "zeitLgFehler", "???");
                        tabE200_3[9, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[25].Value);
                        tabE200_3[9, 3].value = GetIntToProzent(
                             (100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[25].Value) / allTimeE200);
                        tabE200_3[9, 4].value = "<img src='../images/BarBlue.gif' width='" + (2 * (100 * dataObject.RuntimeData.E200RuntimeData.DataFields[25].Value / allTimeE200)) + "' height='16' alt=''>";
                   
                    }
                    else
                    {
                        // Nine fallback rows, one for each item row of the filled branch, each
                        // with a 1-pixel bar.
                        tabE200_3[1, 0].value = "1";
                        tabE200_3[1, 1].value = "n.a."; tabE200_3[1, 2].value = "n.a."; tabE200_3[1, 3].value = "n.a.";
                        tabE200_3[1, 4].value = "<img src='../images/BarBlue.gif' width='1' height='16' alt=''>";
                        tabE200_3[2, 0].value = "2";
                        tabE200_3[2, 1].value = "n.a."; tabE200_3[2, 2].value = "n.a."; tabE200_3[2, 3].value = "n.a.";
                        tabE200_3[2, 4].value = "<img src='../images/BarBlue.gif' width='1' height='16' alt=''>";
                        tabE200_3[3, 0].value = "3";
                        tabE200_3[3, 1].value = "n.a."; tabE200_3[3, 2].value = "n.a."; tabE200_3[3, 3].value = "n.a.";
                        tabE200_3[3, 4].value = "<img src='../images/BarBlue.gif' width='1' height='16' alt=''>";
                        tabE200_3[4, 0].value = "4";
                        tabE200_3[4, 1].value = "n.a."; tabE200_3[4, 2].value = "n.a."; tabE200_3[4, 3].value = "n.a.";
                        tabE200_3[4, 4].value = "<img src='../images/BarBlue.gif' width='1' height='16' alt=''>";
                        tabE200_3[5, 0].value = "5";
                        tabE200_3[5, 1].value = "n.a."; tabE200_3[5, 2].value = "n.a."; tabE200_3[5, 3].value = "n.a.";
                        tabE200_3[5, 4].value = "<img src='../images/BarBlue.gif' width='1' height='16' alt=''>";
                        tabE200_3[6, 0].value = "6";
                        tabE200_3[6, 1].value = "n.a."; tabE200_3[6, 2].value = "n.a."; tabE200_3[6, 3].value = "n.a.";
                        tabE200_3[6, 4].value = "<img src='../images/BarBlue.gif' width='1' height='16' alt=''>";
                        tabE200_3[7, 0].value = "7";
                        tabE200_3[7, 1].value = "n.a."; tabE200_3[7, 2].value = "n.a."; tabE200_3[7, 3].value = "n.a.";
                        tabE200_3[7, 4].value = "<img src='../images/BarBlue.gif' width='1' height='16' alt=''>";
                        tabE200_3[8, 0].value = "8";
                        tabE200_3[8, 1].value = "n.a."; tabE200_3[8, 2].value = "n.a."; tabE200_3[8, 3].value = "n.a.";
                        tabE200_3[8, 4].value = "<img src='../images/BarBlue.gif' width='1' height='16' alt=''>";
                        tabE200_3[9, 0].value = "9";
                        tabE200_3[9, 1].value = "n.a."; tabE200_3[9, 2].value = "n.a."; tabE200_3[9, 3].value = "n.a.";
                        tabE200_3[9, 4].value = "<img src='../images/BarBlue.gif' width='1' height='16' alt=''>";
                   }

                    // Formatting runs after either branch and uses the same settings as the
                    // previous share table, so the two tables line up on the page.
                    tabE200_3[0, 0].format = FormatHLegendBlueBright; tabE200_3[0, 0].format.width = 25; tabE200_3[0, 0].format.prozent = false;
                    tabE200_3[0, 1].format = FormatHLegendBlueBright;
                    tabE200_3[0, 2].format = FormatHLegendBlueBright; tabE200_3[0, 2].format.width = 300; tabE200_3[0, 2].format.prozent = false; tabE200_3[0, 2].format.align = Alignment.Center;
                    tabE200_3[0, 3].format = FormatHLegendBlueBright; tabE200_3[0, 3].format.width = 300; tabE200_3[0, 3].format.prozent = false; tabE200_3[0, 3].format.align = Alignment.Center;
                    tabE200_3[0, 4].format = FormatHLegendBlueBright; tabE200_3[0, 4].format.width = 300; tabE200_3[0, 4].format.prozent = false;

                    tabE200_3[1, 0].format = FormatVLegendeBright; tabE200_3[1, 0].format.width = 25; tabE200_3[1, 0].format.prozent = false;
                    tabE200_3[1, 1].format = FormatValueBright;
                    tabE200_3[1, 2].format = FormatValueBright; tabE200_3[1, 2].format.width = 300; tabE200_3[1, 2].format.prozent = false; tabE200_3[1, 2].format.align = Alignment.Center;
                    tabE200_3[1, 3].format = FormatValueBright; tabE200_3[1, 3].format.width = 300; tabE200_3[1, 3].format.prozent = false; tabE200_3[1, 3].format.align = Alignment.Center;
                    tabE200_3[1, 4].format = FormatValueBright; tabE200_3[1, 4].format.width = 300; tabE200_3[1, 4].format.prozent = false;

                    tabE200_3[2, 0].format = FormatVLegendeBright; tabE200_3[2, 0].format.width = 25; tabE200_3[2, 0].format.prozent = false;
                    tabE200_3[2, 1].format = FormatValueBright;
                    tabE200_3[2, 2].format = FormatValueBright; tabE200_3[2, 2].format.width = 300; tabE200_3[2, 2].format.prozent = false; tabE200_3[2, 2].format.align = Alignment.Center;
                    tabE200_3[2, 3].format = FormatValueBright; tabE200_3[2, 3].format.width = 300; tabE200_3[2, 3].format.prozent = false; tabE200_3[2, 3].format.align = Alignment.Center;
                    tabE200_3[2, 4].format = FormatValueBright; tabE200_3[2, 4].format.width = 300; tabE200_3[2, 4].format.prozent = false;

                    tabE200_3[3, 0].format = FormatVLegendeBright; tabE200_3[3, 0].format.width = 25; tabE200_3[3, 0].format.prozent = false;
                    tabE200_3[3, 1].format = FormatValueBright;
                    tabE200_3[3, 2].format = FormatValueBright; tabE200_3[3, 2].format.width = 300; tabE200_3[3, 2].format.prozent = false; tabE200_3[3, 2].format.align = Alignment.Center;
                    tabE200_3[3, 3].format = FormatValueBright; tabE200_3[3, 3].format.width = 300; tabE200_3[3, 3].format.prozent = false; tabE200_3[3, 3].format.align = Alignment.Center;
                    tabE200_3[3, 4].format = FormatValueBright; tabE200_3[3, 4].format.width = 300; tabE200_3[3, 4].format.prozent = false;

                    tabE200_3[4, 0].format = FormatVLegendeBright; tabE200_3[4, 0].format.width = 25; tabE200_3[4, 0].format.prozent = false;
                    tabE200_3[4, 1].format = FormatValueBright;
                    tabE200_3[4, 2].format = FormatValueBright; tabE200_3[4, 2].format.width = 300; tabE200_3[4, 2].format.prozent = false; tabE200_3[4, 2].format.align = Alignment.Center;
                    tabE200_3[4, 3].format = FormatValueBright; tabE200_3[4, 3].format.width = 300; tabE200_3[4, 3].format.prozent = false; tabE200_3[4, 3].format.align = Alignment.Center;
                    tabE200_3[4, 4].format = FormatValueBright; tabE200_3[4, 4].format.width = 300; tabE200_3[4, 4].format.prozent = false;

                    tabE200_3[5, 0].format = FormatVLegendeBright; tabE200_3[5, 0].format.width = 25; tabE200_3[5, 0].format.prozent = false;
                    tabE200_3[5, 1].format = FormatValueBright;
                    tabE200_3[5, 2].format = FormatValueBright; tabE200_3[5, 2].format.width = 300; tabE200_3[5, 2].format.prozent = false; tabE200_3[5, 2].format.align = Alignment.Center;
                    tabE200_3[5, 3].format = FormatValueBright; tabE200_3[5, 3].format.width = 300; tabE200_3[5, 3].format.prozent = false; tabE200_3[5, 3].format.align = Alignment.Center;
                    tabE200_3[5, 4].format = FormatValueBright; tabE200_3[5, 4].format.width = 300; tabE200_3[5, 4].format.prozent = false;

                    tabE200_3[6, 0].format = FormatVLegendeBright; tabE200_3[6, 0].format.width = 25; tabE200_3[6, 0].format.prozent = false;
                    tabE200_3[6, 1].format = FormatValueBright;
                    tabE200_3[6, 2].format = FormatValueBright; tabE200_3[6, 2].format.width = 300; tabE200_3[6, 2].format.prozent = false; tabE200_3[6, 2].format.align = Alignment.Center;
                    tabE200_3[6, 3].format = FormatValueBright; tabE200_3[6, 3].format.width = 300; tabE200_3[6, 3].format.prozent = false; tabE200_3[6, 3].format.align = Alignment.Center;
                    tabE200_3[6, 4].format = FormatValueBright; tabE200_3[6, 4].format.width = 300; tabE200_3[6, 4].format.prozent = false;

                    tabE200_3[7, 0].format = FormatVLegendeBright; tabE200_3[7, 0].format.width = 25; tabE200_3[7, 0].format.prozent = false;
                    tabE200_3[7, 1].format = FormatValueBright;
                    tabE200_3[7, 2].format = FormatValueBright; tabE200_3[7, 2].format.width = 300; tabE200_3[7, 2].format.prozent = false; tabE200_3[7, 2].format.align = Alignment.Center;
                    tabE200_3[7, 3].format = FormatValueBright; tabE200_3[7, 3].format.width = 300; tabE200_3[7, 3].format.prozent = false; tabE200_3[7, 3].format.align = Alignment.Center;
                    tabE200_3[7, 4].format = FormatValueBright; tabE200_3[7, 4].format.width = 300; tabE200_3[7, 4].format.prozent = false;

                    tabE200_3[8, 0].format = FormatVLegendeBright; tabE200_3[8, 0].format.width = 25; tabE200_3[8, 0].format.prozent = false;
                    tabE200_3[8, 1].format = FormatValueBright;
                    tabE200_3[8, 2].format = FormatValueBright; tabE200_3[8, 2].format.width = 300; tabE200_3[8, 2].format.prozent = false; tabE200_3[8, 2].format.align = Alignment.Center;
                    tabE200_3[8, 3].format = FormatValueBright; tabE200_3[8, 3].format.width = 300; tabE200_3[8, 3].format.prozent = false; tabE200_3[8, 3].format.align = Alignment.Center;
                    tabE200_3[8, 4].format = FormatValueBright; tabE200_3[8, 4].format.width = 300; tabE200_3[8, 4].format.prozent = false;

                    tabE200_3[9, 0].format = FormatVLegendeBright; tabE200_3[9, 0].format.width = 25; tabE200_3[9, 0].format.prozent = false;
                    tabE200_3[9, 1].format = FormatValueBright;
                    tabE200_3[9, 2].format = FormatValueBright; tabE200_3[9, 2].format.width = 300; tabE200_3[9, 2].format.prozent = false; tabE200_3[9, 2].format.align = Alignment.Center;
                    tabE200_3[9, 3].format = FormatValueBright; tabE200_3[9, 3].format.width = 300; tabE200_3[9, 3].format.prozent = false; tabE200_3[9, 3].format.align = Alignment.Center;
                    tabE200_3[9, 4].format = FormatValueBright; tabE200_3[9, 4].format.width = 300; tabE200_3[9, 4].format.prozent = false;
                #endregion

                #region E200_4
                    buf = GetCommentString(xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID36", "Lable", "???"));

                    tabE200_4[0, 0].value = lableCol1;
                    // ID_004013 heads the label column; the time, percent and bar columns repeat
                    // ID_004011, ID_004003 and ID_004006 from the previous table.
                    tabE200_4[0, 1].value = objXmlReader.GetLanguageNode("RIO", "ID_004013", "???");
                    tabE200_4[0, 2].value = objXmlReader.GetLanguageNode("RIO", "ID_004011", "???");
                    tabE200_4[0, 3].value = objXmlReader.GetLanguageNode("RIO", "ID_004003", "???");
                    tabE200_4[0, 4].value = objXmlReader.GetLanguageNode("RIO", "ID_004006", "???");

                    // The six fields 26 to 31 form this table's total, and all of them must be
                    // valid.
                    if (dataObject.RuntimeData.E200RuntimeData.DataFields[26].DataIsValid && dataObject.RuntimeData.E200RuntimeData.DataFields[27].DataIsValid &&
                        dataObject.RuntimeData.E200RuntimeData.DataFields[28].DataIsValid && dataObject.RuntimeData.E200RuntimeData.DataFields[29].DataIsValid &&
                        dataObject.RuntimeData.E200RuntimeData.DataFields[30].DataIsValid && dataObject.RuntimeData.E200RuntimeData.DataFields[31].DataIsValid)
                        allTimeE200 = dataObject.RuntimeData.E200RuntimeData.DataFields[26].Value +
                            dataObject.RuntimeData.E200RuntimeData.DataFields[27].Value +
                            dataObject.RuntimeData.E200RuntimeData.DataFields[28].Value +
                            dataObject.RuntimeData.E200RuntimeData.DataFields[29].Value +
                            dataObject.RuntimeData.E200RuntimeData.DataFields[30].Value +
                            dataObject.RuntimeData.E200RuntimeData.DataFields[31].Value;
                    else
                        allTimeE200 = 0;

                    if (allTimeE200 > 0)
                    {
                        tabE200_4[1, 0].value = "1";
                        // Keys zeitNeutral, zeitRueckwaerts, zeitSperrtaste1 to zeitSperrtaste3
                        // and zeitDTaste map to fields 26 to 31 in that order.
                        tabE200_4[1, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID36", "Item", "zeitNeutral", "???");
                        tabE200_4[1, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[26].Value);
                        tabE200_4[1, 3].value = GetIntToProzent(
                             (100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[26].Value) / allTimeE200);
                        // A zero field inside a positive total gives 0.0 and width='0'. Example:
                        // fields 26 to 31 = 0, 5, 5, 0, 0, 0 give a total of 10; row 1 shows 0.0
                        // with a zero-width bar, and rows 2 and 3 each show 50.0 with a 100-pixel
                        // bar.
                        tabE200_4[1, 4].value = "<img src='../images/BarBlue.gif' width='" + (2 * (100 * dataObject.RuntimeData.E200RuntimeData.DataFields[26].Value / allTimeE200)) + "' height='16' alt=''>";

                        tabE200_4[2, 0].value = "2";
                        tabE200_4[2, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID36", "Item", "zeitRueckwaerts", "???");
                        tabE200_4[2, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[27].Value);
                        tabE200_4[2, 3].value = GetIntToProzent(
                             (100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[27].Value) / allTimeE200);
                        tabE200_4[2, 4].value = "<img src='../images/BarBlue.gif' width='" + (2 * (100 * dataObject.RuntimeData.E200RuntimeData.DataFields[27].Value / allTimeE200)) + "' height='16' alt=''>";
                  
                        tabE200_4[3, 0].value = "3";
                        tabE200_4[3, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID36", "Item", "zeitSperrtaste1", "???");
                        tabE200_4[3, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[28].Value);
                        tabE200_4[3, 3].value = GetIntToProzent(
                             (100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[28].Value) / allTimeE200);
                        tabE200_4[3, 4].value = "<img src='../images/BarBlue.gif' width='" + (2 * (100 * dataObject.RuntimeData.E200RuntimeData.DataFields[28].Value / allTimeE200)) + "' height='16' alt=''>";

                        tabE200_4[4, 0].value = "4";
                        tabE200_4[4, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID36", "Item", "zeitSperrtaste2", "???");
                        tabE200_4[4, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[29].Value);
                        tabE200_4[4, 3].value = GetIntToProzent(
                             (100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[29].Value) / allTimeE200);
                        tabE200_4[4, 4].value = "<img src='../images/BarBlue.gif' width='" + (2 * (100 * dataObject.RuntimeData.E200RuntimeData.DataFields[29].Value / allTimeE200)) + "' height='16' alt=''>";
                  
                        tabE200_4[5, 0].value = "5";
                        tabE200_4[5, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID36", "Item", "zeitSperrtaste3", "???");
                        tabE200_4[5, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[30].Value);
                        tabE200_4[5, 3].value = GetIntToProzent(
                             (100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[30].Value) / allTimeE200);
                        tabE200_4[5, 4].value = "<img src='../images/BarBlue.gif' width='" + (2 * (100 * dataObject.RuntimeData.E200RuntimeData.DataFields[30].Value / allTimeE200)) + "' height='16' alt=''>";
                        
                        tabE200_4[6, 0].value = "6";
                        tabE200_4[6, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID36", "Item", "zeitDTaste", "???");
                        tabE200_4[6, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[31].Value);
                        tabE200_4[6, 3].value = GetIntToProzent(
                             (100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[31].Value) / allTimeE200);
                        tabE200_4[6, 4].value = "<img src='../images/BarBlue.gif' width='" + (2 * (100 * dataObject.RuntimeData.E200RuntimeData.DataFields[31].Value / allTimeE200)) + "' height='16' alt=''>";
                   }
                    else
                    {
                        // Six fallback rows, matching the six item rows above.
                        tabE200_4[1, 0].value = "1";
                        tabE200_4[1, 1].value = "n.a."; tabE200_4[1, 2].value = "n.a."; tabE200_4[1, 3].value = "n.a.";
                        tabE200_4[1, 4].value = "<img src='../images/BarBlue.gif' width='1' height='16' alt=''>";
                        tabE200_4[2, 0].value = "2";
                        tabE200_4[2, 1].value = "n.a."; tabE200_4[2, 2].value = "n.a."; tabE200_4[2, 3].value = "n.a.";
                        tabE200_4[2, 4].value = "<img src='../images/BarBlue.gif' width='1' height='16' alt=''>";
                        tabE200_4[3, 0].value = "3";
                        tabE200_4[3, 1].value = "n.a."; tabE200_4[3, 2].value = "n.a."; tabE200_4[3, 3].value = "n.a.";
                        tabE200_4[3, 4].value = "<img src='../images/BarBlue.gif' width='1' height='16' alt=''>";
                        tabE200_4[4, 0].value = "4";
                        tabE200_4[4, 1].value = "n.a."; tabE200_4[4, 2].value = "n.a."; tabE200_4[4, 3].value = "n.a.";
                        tabE200_4[4, 4].value = "<img src='../images/BarBlue.gif' width='1' height='16' alt=''>";
                        tabE200_4[5, 0].value = "5";
                        tabE200_4[5, 1].value = "n.a."; tabE200_4[5, 2].value = "n.a."; tabE200_4[5, 3].value = "n.a.";
                        tabE200_4[5, 4].value = "<img src='../images/BarBlue.gif' width='1' height='16' alt=''>";
                        tabE200_4[6, 0].value = "6";
                        tabE200_4[6, 1].value = "n.a."; tabE200_4[6, 2].value = "n.a."; tabE200_4[6, 3].value = "n.a.";
                        tabE200_4[6, 4].value = "<img src='../images/BarBlue.gif' width='1' height='16' alt=''>";
                    }

                    // Same column formats as the other share tables; only the number of rows
                    // differs.
                    tabE200_4[0, 0].format = FormatHLegendBlueBright; tabE200_4[0, 0].format.width = 25; tabE200_4[0, 0].format.prozent = false;
                    tabE200_4[0, 1].format = FormatHLegendBlueBright;
                    tabE200_4[0, 2].format = FormatHLegendBlueBright; tabE200_4[0, 2].format.width = 300; tabE200_4[0, 2].format.prozent = false; tabE200_4[0, 2].format.align = Alignment.Center;
                    tabE200_4[0, 3].format = FormatHLegendBlueBright; tabE200_4[0, 3].format.width = 300; tabE200_4[0, 3].format.prozent = false; tabE200_4[0, 3].format.align = Alignment.Center;
                    tabE200_4[0, 4].format = FormatHLegendBlueBright; tabE200_4[0, 4].format.width = 300; tabE200_4[0, 4].format.prozent = false;

                    tabE200_4[1, 0].format = FormatVLegendeBright; tabE200_4[1, 0].format.width = 25; tabE200_4[1, 0].format.prozent = false;
                    tabE200_4[1, 1].format = FormatValueBright;
                    tabE200_4[1, 2].format = FormatValueBright; tabE200_4[1, 2].format.width = 300; tabE200_4[1, 2].format.prozent = false; tabE200_4[1, 2].format.align = Alignment.Center;
                    tabE200_4[1, 3].format = FormatValueBright; tabE200_4[1, 3].format.width = 300; tabE200_4[1, 3].format.prozent = false; tabE200_4[1, 3].format.align = Alignment.Center;
                    tabE200_4[1, 4].format = FormatValueBright; tabE200_4[1, 4].format.width = 300; tabE200_4[1, 4].format.prozent = false;

                    tabE200_4[2, 0].format = FormatVLegendeBright; tabE200_4[2, 0].format.width = 25; tabE200_4[2, 0].format.prozent = false;
                    tabE200_4[2, 1].format = FormatValueBright;
                    tabE200_4[2, 2].format = FormatValueBright; tabE200_4[2, 2].format.width = 300; tabE200_4[2, 2].format.prozent = false; tabE200_4[2, 2].format.align = Alignment.Center;
                    tabE200_4[2, 3].format = FormatValueBright; tabE200_4[2, 3].format.width = 300; tabE200_4[2, 3].format.prozent = false; tabE200_4[2, 3].format.align = Alignment.Center;
                    tabE200_4[2, 4].format = FormatValueBright; tabE200_4[2, 4].format.width = 300; tabE200_4[2, 4].format.prozent = false;

                    tabE200_4[3, 0].format = FormatVLegendeBright; tabE200_4[3, 0].format.width = 25; tabE200_4[3, 0].format.prozent = false;
                    tabE200_4[3, 1].format = FormatValueBright;
                    tabE200_4[3, 2].format = FormatValueBright; tabE200_4[3, 2].format.width = 300; tabE200_4[3, 2].format.prozent = false; tabE200_4[3, 2].format.align = Alignment.Center;
                    tabE200_4[3, 3].format = FormatValueBright; tabE200_4[3, 3].format.width = 300; tabE200_4[3, 3].format.prozent = false; tabE200_4[3, 3].format.align = Alignment.Center;
                    tabE200_4[3, 4].format = FormatValueBright; tabE200_4[3, 4].format.width = 300; tabE200_4[3, 4].format.prozent = false;

                    tabE200_4[4, 0].format = FormatVLegendeBright; tabE200_4[4, 0].format.width = 25; tabE200_4[4, 0].format.prozent = false;
                    tabE200_4[4, 1].format = FormatValueBright;
                    tabE200_4[4, 2].format = FormatValueBright; tabE200_4[4, 2].format.width = 300; tabE200_4[4, 2].format.prozent = false; tabE200_4[4, 2].format.align = Alignment.Center;
                    tabE200_4[4, 3].format = FormatValueBright; tabE200_4[4, 3].format.width = 300; tabE200_4[4, 3].format.prozent = false; tabE200_4[4, 3].format.align = Alignment.Center;
                    tabE200_4[4, 4].format = FormatValueBright; tabE200_4[4, 4].format.width = 300; tabE200_4[4, 4].format.prozent = false;

                    tabE200_4[5, 0].format = FormatVLegendeBright; tabE200_4[5, 0].format.width = 25; tabE200_4[5, 0].format.prozent = false;
                    tabE200_4[5, 1].format = FormatValueBright;
                    tabE200_4[5, 2].format = FormatValueBright; tabE200_4[5, 2].format.width = 300; tabE200_4[5, 2].format.prozent = false; tabE200_4[5, 2].format.align = Alignment.Center;
                    tabE200_4[5, 3].format = FormatValueBright; tabE200_4[5, 3].format.width = 300; tabE200_4[5, 3].format.prozent = false; tabE200_4[5, 3].format.align = Alignment.Center;
                    tabE200_4[5, 4].format = FormatValueBright; tabE200_4[5, 4].format.width = 300; tabE200_4[5, 4].format.prozent = false;

                    tabE200_4[6, 0].format = FormatVLegendeBright; tabE200_4[6, 0].format.width = 25; tabE200_4[6, 0].format.prozent = false;
                    tabE200_4[6, 1].format = FormatValueBright;
                    tabE200_4[6, 2].format = FormatValueBright; tabE200_4[6, 2].format.width = 300; tabE200_4[6, 2].format.prozent = false; tabE200_4[6, 2].format.align = Alignment.Center;
                    tabE200_4[6, 3].format = FormatValueBright; tabE200_4[6, 3].format.width = 300; tabE200_4[6, 3].format.prozent = false; tabE200_4[6, 3].format.align = Alignment.Center;
                    tabE200_4[6, 4].format = FormatValueBright; tabE200_4[6, 4].format.width = 300; tabE200_4[6, 4].format.prozent = false;
                #endregion

                #region E200_5
                    buf = GetCommentString(xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID33", "Lable", "???"));

                    tabE200_5[0, 0].value = lableCol1;
                    // ID_004014 heads the label column; the remaining headings repeat ID_004011,
                    // ID_004003 and ID_004006.
                    tabE200_5[0, 1].value = objXmlReader.GetLanguageNode("RIO", "ID_004014", "???");
                    tabE200_5[0, 2].value = objXmlReader.GetLanguageNode("RIO", "ID_004011", "???");
                    tabE200_5[0, 3].value = objXmlReader.GetLanguageNode("RIO", "ID_004003", "???");
                    tabE200_5[0, 4].value = objXmlReader.GetLanguageNode("RIO", "ID_004006", "???");
                    // Fields 5 to 10, six entries, must all be valid to form the total.
                    if (dataObject.RuntimeData.E200RuntimeData.DataFields[5].DataIsValid && dataObject.RuntimeData.E200RuntimeData.DataFields[6].DataIsValid &&
                        dataObject.RuntimeData.E200RuntimeData.DataFields[7].DataIsValid && dataObject.RuntimeData.E200RuntimeData.DataFields[8].DataIsValid &&
                        dataObject.RuntimeData.E200RuntimeData.DataFields[9].DataIsValid && dataObject.RuntimeData.E200RuntimeData.DataFields[10].DataIsValid)
                        allTimeE200 = dataObject.RuntimeData.E200RuntimeData.DataFields[5].Value +
                            dataObject.RuntimeData.E200RuntimeData.DataFields[6].Value +
                            dataObject.RuntimeData.E200RuntimeData.DataFields[7].Value +
                            dataObject.RuntimeData.E200RuntimeData.DataFields[8].Value +
                            dataObject.RuntimeData.E200RuntimeData.DataFields[9].Value +
                            dataObject.RuntimeData.E200RuntimeData.DataFields[10].Value;
                    else
                        allTimeE200 = 0;
                    if (allTimeE200 > 0)
                    {
                        tabE200_5[1, 0].value = "1";
                        // Keys zeitEKAbschaltung, zeitErsterGang, zeitZweiterGang,
                        // zeitDritterGang, zeitVierterGang and zeitRWGang map to fields 5 to 10 in
                        // order.
                        tabE200_5[1, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID33", "Item", "zeitEKAbschaltung", "???");
                        tabE200_5[1, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[5].Value);
                        tabE200_5[1, 3].value = GetIntToProzent(
                             (100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[5].Value) / allTimeE200);
                        // If field 5 holds the entire total, say 7 of 7, row 1 shows 100.0 and a
                        // 200-pixel bar. For fields that are not negative, that is the widest bar
                        // this formula produces.
                        tabE200_5[1, 4].value = "<img src='../images/BarBlue.gif' width='" + (2 * (100 * dataObject.RuntimeData.E200RuntimeData.DataFields[5].Value / allTimeE200)) + "' height='16' alt=''>";

                        tabE200_5[2, 0].value = "2";
                        tabE200_5[2, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID33", "Item", "zeitErsterGang", "???");
                        tabE200_5[2, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[6].Value);
                        tabE200_5[2, 3].value = GetIntToProzent(
                             (100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[6].Value) / allTimeE200);
                        tabE200_5[2, 4].value = "<img src='../images/BarBlue.gif' width='" + (2 * (100 * dataObject.RuntimeData.E200RuntimeData.DataFields[6].Value / allTimeE200)) + "' height='16' alt=''>";
                    
                        tabE200_5[3, 0].value = "3";
                        tabE200_5[3, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID33", "Item", "zeitZweiterGang", "???");
                        tabE200_5[3, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[7].Value);
                        tabE200_5[3, 3].value = GetIntToProzent(
                             (100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[7].Value) / allTimeE200);
                        tabE200_5[3, 4].value = "<img src='../images/BarBlue.gif' width='" + (2 * (100 * dataObject.RuntimeData.E200RuntimeData.DataFields[7].Value / allTimeE200)) + "' height='16' alt=''>";
                    
                        tabE200_5[4, 0].value = "4";
                        tabE200_5[4, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID33", "Item", "zeitDritterGang", "???");
                        tabE200_5[4, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[8].Value);
                        tabE200_5[4, 3].value = GetIntToProzent(
                             (100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[8].Value) / allTimeE200);
                        tabE200_5[4, 4].value = "<img src='../images/BarBlue.gif' width='" + (2 * (100 * dataObject.RuntimeData.E200RuntimeData.DataFields[8].Value / allTimeE200)) + "' height='16' alt=''>";

                        tabE200_5[5, 0].value = "5";
                        tabE200_5[5, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID33", "Item", "zeitVierterGang", "???");
                        tabE200_5[5, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[9].Value);
                        tabE200_5[5, 3].value = GetIntToProzent(
                             (100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[9].Value) / allTimeE200);
                        tabE200_5[5, 4].value = "<img src='../images/BarBlue.gif' width='" + (2 * (100 * dataObject.RuntimeData.E200RuntimeData.DataFields[9].Value / allTimeE200)) + "' height='16' alt=''>";
                    
                        tabE200_5[6, 0].value = "6";
                        tabE200_5[6, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID33", "Item", "zeitRWGang", "???");
                        tabE200_5[6, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[10].Value);
                        tabE200_5[6, 3].value = GetIntToProzent(
                             (100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[10].Value) / allTimeE200);
                        tabE200_5[6, 4].value = "<img src='../images/BarBlue.gif' width='" + (2 * (100 * dataObject.RuntimeData.E200RuntimeData.DataFields[10].Value / allTimeE200)) + "' height='16' alt=''>";
                   
                    }
                    else
                    {
                        // Six fallback rows written when a field is invalid or the total is not
                        // positive.
                        tabE200_5[1, 0].value = "1";
                        tabE200_5[1, 1].value = "n.a."; tabE200_5[1, 2].value = "n.a."; tabE200_5[1, 3].value = "n.a.";
                        tabE200_5[1, 4].value = "<img src='../images/BarBlue.gif' width='1' height='16' alt=''>";
                        tabE200_5[2, 0].value = "2";
                        tabE200_5[2, 1].value = "n.a."; tabE200_5[2, 2].value = "n.a."; tabE200_5[2, 3].value = "n.a.";
                        tabE200_5[2, 4].value = "<img src='../images/BarBlue.gif' width='1' height='16' alt=''>";
                        tabE200_5[3, 0].value = "3";
                        tabE200_5[3, 1].value = "n.a."; tabE200_5[3, 2].value = "n.a."; tabE200_5[3, 3].value = "n.a.";
                        tabE200_5[3, 4].value = "<img src='../images/BarBlue.gif' width='1' height='16' alt=''>";
                        tabE200_5[4, 0].value = "4";
                        tabE200_5[4, 1].value = "n.a."; tabE200_5[4, 2].value = "n.a."; tabE200_5[4, 3].value = "n.a.";
                        tabE200_5[4, 4].value = "<img src='../images/BarBlue.gif' width='1' height='16' alt=''>";
                        tabE200_5[5, 0].value = "5";
                        tabE200_5[5, 1].value = "n.a."; tabE200_5[5, 2].value = "n.a."; tabE200_5[5, 3].value = "n.a.";
                        tabE200_5[5, 4].value = "<img src='../images/BarBlue.gif' width='1' height='16' alt=''>";
                        tabE200_5[6, 0].value = "6";
                        tabE200_5[6, 1].value = "n.a."; tabE200_5[6, 2].value = "n.a."; tabE200_5[6, 3].value = "n.a.";
                        tabE200_5[6, 4].value = "<img src='../images/BarBlue.gif' width='1' height='16' alt=''>";
                    
                    }
                    // Layout matches the other share tables.
                    tabE200_5[0, 0].format = FormatHLegendBlueBright; tabE200_5[0, 0].format.width = 25; tabE200_5[0, 0].format.prozent = false;
                    tabE200_5[0, 1].format = FormatHLegendBlueBright;
                    tabE200_5[0, 2].format = FormatHLegendBlueBright; tabE200_5[0, 2].format.width = 300; tabE200_5[0, 2].format.prozent = false; tabE200_5[0, 2].format.align = Alignment.Center;
                    tabE200_5[0, 3].format = FormatHLegendBlueBright; tabE200_5[0, 3].format.width = 300; tabE200_5[0, 3].format.prozent = false; tabE200_5[0, 3].format.align = Alignment.Center;
                    tabE200_5[0, 4].format = FormatHLegendBlueBright; tabE200_5[0, 4].format.width = 300; tabE200_5[0, 4].format.prozent = false;

                    tabE200_5[1, 0].format = FormatVLegendeBright; tabE200_5[1, 0].format.width = 25; tabE200_5[1, 0].format.prozent = false;
                    tabE200_5[1, 1].format = FormatValueBright;
                    tabE200_5[1, 2].format = FormatValueBright; tabE200_5[1, 2].format.width = 300; tabE200_5[1, 2].format.prozent = false; tabE200_5[1, 2].format.align = Alignment.Center;
                    tabE200_5[1, 3].format = FormatValueBright; tabE200_5[1, 3].format.width = 300; tabE200_5[1, 3].format.prozent = false; tabE200_5[1, 3].format.align = Alignment.Center;
                    tabE200_5[1, 4].format = FormatValueBright; tabE200_5[1, 4].format.width = 300; tabE200_5[1, 4].format.prozent = false;

                    tabE200_5[2, 0].format = FormatVLegendeBright; tabE200_5[2, 0].format.width = 25; tabE200_5[2, 0].format.prozent = false;
                    tabE200_5[2, 1].format = FormatValueBright;
                    tabE200_5[2, 2].format = FormatValueBright; tabE200_5[2, 2].format.width = 300; tabE200_5[2, 2].format.prozent = false; tabE200_5[2, 2].format.align = Alignment.Center;
                    tabE200_5[2, 3].format = FormatValueBright; tabE200_5[2, 3].format.width = 300; tabE200_5[2, 3].format.prozent = false; tabE200_5[2, 3].format.align = Alignment.Center;
                    tabE200_5[2, 4].format = FormatValueBright; tabE200_5[2, 4].format.width = 300; tabE200_5[2, 4].format.prozent = false;

                    tabE200_5[3, 0].format = FormatVLegendeBright; tabE200_5[3, 0].format.width = 25; tabE200_5[3, 0].format.prozent = false;
                    tabE200_5[3, 1].format = FormatValueBright;
                    tabE200_5[3, 2].format = FormatValueBright; tabE200_5[3, 2].format.width = 300; tabE200_5[3, 2].format.prozent = false; tabE200_5[3, 2].format.align = Alignment.Center;
                    tabE200_5[3, 3].format = FormatValueBright; tabE200_5[3, 3].format.width = 300; tabE200_5[3, 3].format.prozent = false; tabE200_5[3, 3].format.align = Alignment.Center;
                    tabE200_5[3, 4].format = FormatValueBright; tabE200_5[3, 4].format.width = 300; tabE200_5[3, 4].format.prozent = false;

                    tabE200_5[4, 0].format = FormatVLegendeBright; tabE200_5[4, 0].format.width = 25; tabE200_5[4, 0].format.prozent = false;
                    tabE200_5[4, 1].format = FormatValueBright;
                    tabE200_5[4, 2].format = FormatValueBright; tabE200_5[4, 2].format.width = 300; tabE200_5[4, 2].format.prozent = false; tabE200_5[4, 2].format.align = Alignment.Center;
                    tabE200_5[4, 3].format = FormatValueBright; tabE200_5[4, 3].format.width = 300; tabE200_5[4, 3].format.prozent = false; tabE200_5[4, 3].format.align = Alignment.Center;
                    tabE200_5[4, 4].format = FormatValueBright; tabE200_5[4, 4].format.width = 300; tabE200_5[4, 4].format.prozent = false;

                    tabE200_5[5, 0].format = FormatVLegendeBright; tabE200_5[5, 0].format.width = 25; tabE200_5[5, 0].format.prozent = false;
                    tabE200_5[5, 1].format = FormatValueBright;
                    tabE200_5[5, 2].format = FormatValueBright; tabE200_5[5, 2].format.width = 300; tabE200_5[5, 2].format.prozent = false; tabE200_5[5, 2].format.align = Alignment.Center;
                    tabE200_5[5, 3].format = FormatValueBright; tabE200_5[5, 3].format.width = 300; tabE200_5[5, 3].format.prozent = false; tabE200_5[5, 3].format.align = Alignment.Center;
                    tabE200_5[5, 4].format = FormatValueBright; tabE200_5[5, 4].format.width = 300; tabE200_5[5, 4].format.prozent = false;

                    tabE200_5[6, 0].format = FormatVLegendeBright; tabE200_5[6, 0].format.width = 25; tabE200_5[6, 0].format.prozent = false;
                    tabE200_5[6, 1].format = FormatValueBright;
                    tabE200_5[6, 2].format = FormatValueBright; tabE200_5[6, 2].format.width = 300; tabE200_5[6, 2].format.prozent = false; tabE200_5[6, 2].format.align = Alignment.Center;
                    tabE200_5[6, 3].format = FormatValueBright; tabE200_5[6, 3].format.width = 300; tabE200_5[6, 3].format.prozent = false; tabE200_5[6, 3].format.align = Alignment.Center;
                    tabE200_5[6, 4].format = FormatValueBright; tabE200_5[6, 4].format.width = 300; tabE200_5[6, 4].format.prozent = false;
                
                #endregion

                #region E200_6
                    buf = GetCommentString(xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID34", "Lable", "???"));

                    tabE200_6[0, 0].value = lableCol1;
                    tabE200_6[0, 1].value = objXmlReader.GetLanguageNode("RIO", "ID_004015", "???");
                    // This table counts events rather than times: its value heading is ID_004008,
                    // as in the header's value column, in place of ID_004011.
                    tabE200_6[0, 2].value = objXmlReader.GetLanguageNode("RIO", "ID_004008", "???");
                    tabE200_6[0, 3].value = objXmlReader.GetLanguageNode("RIO", "ID_004003", "???");
                    tabE200_6[0, 4].value = objXmlReader.GetLanguageNode("RIO", "ID_004006", "???");
                    // Fields 13 to 16 must all be valid before they are summed.
                    if (dataObject.RuntimeData.E200RuntimeData.DataFields[13].DataIsValid && dataObject.RuntimeData.E200RuntimeData.DataFields[14].DataIsValid &&
                        dataObject.RuntimeData.E200RuntimeData.DataFields[15].DataIsValid && dataObject.RuntimeData.E200RuntimeData.DataFields[16].DataIsValid)
                        allTimeE200 = dataObject.RuntimeData.E200RuntimeData.DataFields[13].Value +
                            dataObject.RuntimeData.E200RuntimeData.DataFields[14].Value +
                            dataObject.RuntimeData.E200RuntimeData.DataFields[15].Value +
                            dataObject.RuntimeData.E200RuntimeData.DataFields[16].Value;
                    else
                        allTimeE200 = 0;

                    if (allTimeE200 > 0)
                    {
                        tabE200_6[1, 0].value = "1";
                        // Keys anzahlSchaltEKABTo1 and anzahlSchalt1To2 to anzahlSchalt3To4 map to
                        // fields 13 to 16.
                        tabE200_6[1, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID34", "Item", "anzahlSchaltEKABTo1", "???");
                        // Counts go through FormatToThousand instead of GetTimeString; the
                        // percentage is still computed from the raw field.
                        tabE200_6[1, 2].value = Converter.sFormat.FormatToThousand(dataObject.RuntimeData.E200RuntimeData.DataFields[13].Value);
                        tabE200_6[1, 3].value = GetIntToProzent(
                             (100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[13].Value) / allTimeE200);
                        // Truncation example: field 13 = 5 out of a total of 40 shows 12.5
                        // percent, but the bar is 2 * (500 / 40) = 2 * 12 = 24 pixels wide, not
                        // 25.
                        tabE200_6[1, 4].value = "<img src='../images/BarBlue.gif' width='" + (2 * (100 * dataObject.RuntimeData.E200RuntimeData.DataFields[13].Value / allTimeE200)) + "' height='16' alt=''>";

                        tabE200_6[2, 0].value = "2";
                        tabE200_6[2, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID34", "Item", "anzahlSchalt1To2", "???");
                        tabE200_6[2, 2].value = Converter.sFormat.FormatToThousand(dataObject.RuntimeData.E200RuntimeData.DataFields[14].Value);
                        tabE200_6[2, 3].value = GetIntToProzent(
                             (100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[14].Value) / allTimeE200);
                        tabE200_6[2, 4].value = "<img src='../images/BarBlue.gif' width='" + (2 * (100 * dataObject.RuntimeData.E200RuntimeData.DataFields[14].Value / allTimeE200)) + "' height='16' alt=''>";

                        tabE200_6[3, 0].value = "3";
                        tabE200_6[3, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID34", "Item", "anzahlSchalt2To3", "???");
                        tabE200_6[3, 2].value = Converter.sFormat.FormatToThousand(dataObject.RuntimeData.E200RuntimeData.DataFields[15].Value);
                        tabE200_6[3, 3].value = GetIntToProzent(
                             (100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[15].Value) / allTimeE200);
                        tabE200_6[3, 4].value = "<img src='../images/BarBlue.gif' width='" + (2 * (100 * dataObject.RuntimeData.E200RuntimeData.DataFields[15].Value / allTimeE200)) + "' height='16' alt=''>";

                        tabE200_6[4, 0].value = "4";
                        tabE200_6[4, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID34", "Item", "anzahlSchalt3To4", "???");
                        tabE200_6[4, 2].value = Converter.sFormat.FormatToThousand(dataObject.RuntimeData.E200RuntimeData.DataFields[16].Value);
                        tabE200_6[4, 3].value = GetIntToProzent(
                             (100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[16].Value) / allTimeE200);
                        tabE200_6[4, 4].value = "<img src='../images/BarBlue.gif' width='" + (2 * (100 * dataObject.RuntimeData.E200RuntimeData.DataFields[16].Value / allTimeE200)) + "' height='16' alt=''>";
                   
                    }
                    else
                    {
                        // Four fallback rows, one for each count row.
                        tabE200_6[1, 0].value = "1";
                        tabE200_6[1, 1].value = "n.a."; tabE200_6[1, 2].value = "n.a."; tabE200_6[1, 3].value = "n.a.";
                        tabE200_6[1, 4].value = "<img src='../images/BarBlue.gif' width='1' height='16' alt=''>";
                        tabE200_6[2, 0].value = "2";
                        tabE200_6[2, 1].value = "n.a."; tabE200_6[2, 2].value = "n.a."; tabE200_6[2, 3].value = "n.a.";
                        tabE200_6[2, 4].value = "<img src='../images/BarBlue.gif' width='1' height='16' alt=''>";
                        tabE200_6[3, 0].value = "3";
                        tabE200_6[3, 1].value = "n.a."; tabE200_6[3, 2].value = "n.a."; tabE200_6[3, 3].value = "n.a.";
                        tabE200_6[3, 4].value = "<img src='../images/BarBlue.gif' width='1' height='16' alt=''>";
                        tabE200_6[4, 0].value = "4";
                        tabE200_6[4, 1].value = "n.a."; tabE200_6[4, 2].value = "n.a."; tabE200_6[4, 3].value = "n.a.";
                        tabE200_6[4, 4].value = "<img src='../images/BarBlue.gif' width='1' height='16' alt=''>";
                   }

                    // Same share-table layout.
                    tabE200_6[0, 0].format = FormatHLegendBlueBright; tabE200_6[0, 0].format.width = 25; tabE200_6[0, 0].format.prozent = false;
                    tabE200_6[0, 1].format = FormatHLegendBlueBright;
                    tabE200_6[0, 2].format = FormatHLegendBlueBright; tabE200_6[0, 2].format.width = 300; tabE200_6[0, 2].format.prozent = false; tabE200_6[0, 2].format.align = Alignment.Center;
                    tabE200_6[0, 3].format = FormatHLegendBlueBright; tabE200_6[0, 3].format.width = 300; tabE200_6[0, 3].format.prozent = false; tabE200_6[0, 3].format.align = Alignment.Center;
                    tabE200_6[0, 4].format = FormatHLegendBlueBright; tabE200_6[0, 4].format.width = 300; tabE200_6[0, 4].format.prozent = false;

                    tabE200_6[1, 0].format = FormatVLegendeBright; tabE200_6[1, 0].format.width = 25; tabE200_6[1, 0].format.prozent = false;
                    tabE200_6[1, 1].format = FormatValueBright;
                    tabE200_6[1, 2].format = FormatValueBright; tabE200_6[1, 2].format.width = 300; tabE200_6[1, 2].format.prozent = false; tabE200_6[1, 2].format.align = Alignment.Center;
                    tabE200_6[1, 3].format = FormatValueBright; tabE200_6[1, 3].format.width = 300; tabE200_6[1, 3].format.prozent = false; tabE200_6[1, 3].format.align = Alignment.Center;
                    tabE200_6[1, 4].format = FormatValueBright; tabE200_6[1, 4].format.width = 300; tabE200_6[1, 4].format.prozent = false;

                    tabE200_6[2, 0].format = FormatVLegendeBright; tabE200_6[2, 0].format.width = 25; tabE200_6[2, 0].format.prozent = false;
                    tabE200_6[2, 1].format = FormatValueBright;
                    tabE200_6[2, 2].format = FormatValueBright; tabE200_6[2, 2].format.width = 300; tabE200_6[2, 2].format.prozent = false; tabE200_6[2, 2].format.align = Alignment.Center;
                    tabE200_6[2, 3].format = FormatValueBright; tabE200_6[2, 3].format.width = 300; tabE200_6[2, 3].format.prozent = false; tabE200_6[2, 3].format.align = Alignment.Center;
                    tabE200_6[2, 4].format = FormatValueBright; tabE200_6[2, 4].format.width = 300; tabE200_6[2, 4].format.prozent = false;

                    tabE200_6[3, 0].format = FormatVLegendeBright; tabE200_6[3, 0].format.width = 25; tabE200_6[3, 0].format.prozent = false;
                    tabE200_6[3, 1].format = FormatValueBright;
                    tabE200_6[3, 2].format = FormatValueBright; tabE200_6[3, 2].format.width = 300; tabE200_6[3, 2].format.prozent = false; tabE200_6[3, 2].format.align = Alignment.Center;
                    tabE200_6[3, 3].format = FormatValueBright; tabE200_6[3, 3].format.width = 300; tabE200_6[3, 3].format.prozent = false; tabE200_6[3, 3].format.align = Alignment.Center;
                    tabE200_6[3, 4].format = FormatValueBright; tabE200_6[3, 4].format.width = 300; tabE200_6[3, 4].format.prozent = false;

                    tabE200_6[4, 0].format = FormatVLegendeBright; tabE200_6[4, 0].format.width = 25; tabE200_6[4, 0].format.prozent = false;
                    tabE200_6[4, 1].format = FormatValueBright;
                    tabE200_6[4, 2].format = FormatValueBright; tabE200_6[4, 2].format.width = 300; tabE200_6[4, 2].format.prozent = false; tabE200_6[4, 2].format.align = Alignment.Center;
                    tabE200_6[4, 3].format = FormatValueBright; tabE200_6[4, 3].format.width = 300; tabE200_6[4, 3].format.prozent = false; tabE200_6[4, 3].format.align = Alignment.Center;
                    tabE200_6[4, 4].format = FormatValueBright; tabE200_6[4, 4].format.width = 300; tabE200_6[4, 4].format.prozent = false;
                #endregion

                #region E200_7
                    buf = GetCommentString(xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID39", "Lable", "???"));

                    tabE200_7[0, 0].value = lableCol1;
                    // ID_004016 heads the label column; the value heading is ID_004008, as in the
                    // previous count table.
                    tabE200_7[0, 1].value = objXmlReader.GetLanguageNode("RIO", "ID_004016", "???");
                    tabE200_7[0, 2].value = objXmlReader.GetLanguageNode("RIO", "ID_004008", "???");
                    tabE200_7[0, 3].value = objXmlReader.GetLanguageNode("RIO", "ID_004003", "???");
                    tabE200_7[0, 4].value = objXmlReader.GetLanguageNode("RIO", "ID_004006", "???");

                    // Fields 53 to 58 must all be valid before they are summed.
                    if (dataObject.RuntimeData.E200RuntimeData.DataFields[53].DataIsValid && dataObject.RuntimeData.E200RuntimeData.DataFields[54].DataIsValid &&
                        dataObject.RuntimeData.E200RuntimeData.DataFields[55].DataIsValid && dataObject.RuntimeData.E200RuntimeData.DataFields[56].DataIsValid &&
                        dataObject.RuntimeData.E200RuntimeData.DataFields[57].DataIsValid && dataObject.RuntimeData.E200RuntimeData.DataFields[58].DataIsValid)
                        allTimeE200 = dataObject.RuntimeData.E200RuntimeData.DataFields[53].Value +
                            dataObject.RuntimeData.E200RuntimeData.DataFields[54].Value +
                            dataObject.RuntimeData.E200RuntimeData.DataFields[55].Value +
                            dataObject.RuntimeData.E200RuntimeData.DataFields[56].Value +
                            dataObject.RuntimeData.E200RuntimeData.DataFields[57].Value +
                            dataObject.RuntimeData.E200RuntimeData.DataFields[58].Value;
                    else
                        allTimeE200 = 0;

                    if (allTimeE200 > 0)
                    {
                        tabE200_7[1, 0].value = "1";
                        // Keys anzahlBremse1G, anzahlBremseAK1 to anzahlBremseAK4 and
                        // anzahlBremseFBAUS map to fields 53 to 58.
                        tabE200_7[1, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID39", "Item", "anzahlBremse1G", "???");
                        // Counts are shown through FormatToThousand, as in the previous table.
                        tabE200_7[1, 2].value = Converter.sFormat.FormatToThousand(dataObject.RuntimeData.E200RuntimeData.DataFields[53].Value);
                        tabE200_7[1, 3].value = GetIntToProzent(
                             (100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[53].Value) / allTimeE200);
                        // Example: field 53 = 199 out of 1000 gives 19.9 percent and a bar 2 *
                        // (19900 / 1000) = 2 * 19 = 38 pixels wide.
                        tabE200_7[1, 4].value = "<img src='../images/BarBlue.gif' width='" + (2 * (100 * dataObject.RuntimeData.E200RuntimeData.DataFields[53].Value / allTimeE200)) + "' height='16' alt=''>";

                        tabE200_7[2, 0].value = "2";
                        tabE200_7[2, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID39", "Item", "anzahlBremseAK1", "???");
                        tabE200_7[2, 2].value = Converter.sFormat.FormatToThousand(dataObject.RuntimeData.E200RuntimeData.DataFields[54].Value);
                        tabE200_7[2, 3].value = GetIntToProzent(
                             (100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[54].Value) / allTimeE200);
                        tabE200_7[2, 4].value = "<img src='../images/BarBlue.gif' width='" + (2 * (100 * dataObject.RuntimeData.E200RuntimeData.DataFields[54].Value / allTimeE200)) + "' height='16' alt=''>";

                        tabE200_7[3, 0].value = "3";
                        tabE200_7[3, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID39", "Item", "anzahlBremseAK2", "???");
                        tabE200_7[3, 2].value = Converter.sFormat.FormatToThousand(dataObject.RuntimeData.E200RuntimeData.DataFields[55].Value);
                        tabE200_7[3, 3].value = GetIntToProzent(
                             (100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[55].Value) / allTimeE200);
                        tabE200_7[3, 4].value = "<img src='../images/BarBlue.gif' width='" + (2 * (100 * dataObject.RuntimeData.E200RuntimeData.DataFields[55].Value / allTimeE200)) + "' height='16' alt=''>";

                        tabE200_7[4, 0].value = "4";
                        tabE200_7[4, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID39", "Item", "anzahlBremseAK3", "???");
                        tabE200_7[4, 2].value = Converter.sFormat.FormatToThousand(dataObject.RuntimeData.E200RuntimeData.DataFields[56].Value);
                        tabE200_7[4, 3].value = GetIntToProzent(
                             (100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[56].Value) / allTimeE200);
                        tabE200_7[4, 4].value = "<img src='../images/BarBlue.gif' width='" + (2 * (100 * dataObject.RuntimeData.E200RuntimeData.DataFields[56].Value / allTimeE200)) + "' height='16' alt=''>";

                        tabE200_7[5, 0].value = "5";
                        tabE200_7[5, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID39", "Item", "anzahlBremseAK4", "???");
                        tabE200_7[5, 2].value = Converter.sFormat.FormatToThousand(dataObject.RuntimeData.E200RuntimeData.DataFields[57].Value);
                        tabE200_7[5, 3].value = GetIntToProzent(
                             (100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[57].Value) / allTimeE200);
                        tabE200_7[5, 4].value = "<img src='../images/BarBlue.gif' width='" + (2 * (100 * dataObject.RuntimeData.E200RuntimeData.DataFields[57].Value / allTimeE200)) + "' height='16' alt=''>";

                        tabE200_7[6, 0].value = "6";
                        tabE200_7[6, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID39", "Item", "anzahlBremseFBAUS", "???");
                        tabE200_7[6, 2].value = Converter.sFormat.FormatToThousand(dataObject.RuntimeData.E200RuntimeData.DataFields[58].Value);
                        tabE200_7[6, 3].value = GetIntToProzent(
                             (100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[58].Value) / allTimeE200);
                        tabE200_7[6, 4].value = "<img src='../images/BarBlue.gif' width='" + (2 * (100 * dataObject.RuntimeData.E200RuntimeData.DataFields[58].Value / allTimeE200)) + "' height='16' alt=''>";
                   }
                    else
                    {
                        // Six fallback rows.
                        tabE200_7[1, 0].value = "1";
                        tabE200_7[1, 1].value = "n.a."; tabE200_7[1, 2].value = "n.a."; tabE200_7[1, 3].value = "n.a.";
                        tabE200_7[1, 4].value = "<img src='../images/BarBlue.gif' width='1' height='16' alt=''>";
                        tabE200_7[2, 0].value = "2";
                        tabE200_7[2, 1].value = "n.a."; tabE200_7[2, 2].value = "n.a."; tabE200_7[2, 3].value = "n.a.";
                        tabE200_7[2, 4].value = "<img src='../images/BarBlue.gif' width='1' height='16' alt=''>";
                        tabE200_7[3, 0].value = "3";
                        tabE200_7[3, 1].value = "n.a."; tabE200_7[3, 2].value = "n.a."; tabE200_7[3, 3].value = "n.a.";
                        tabE200_7[3, 4].value = "<img src='../images/BarBlue.gif' width='1' height='16' alt=''>";
                        tabE200_7[4, 0].value = "4";
                        tabE200_7[4, 1].value = "n.a."; tabE200_7[4, 2].value = "n.a."; tabE200_7[4, 3].value = "n.a.";
                        tabE200_7[4, 4].value = "<img src='../images/BarBlue.gif' width='1' height='16' alt=''>";
                        tabE200_7[5, 0].value = "5";
                        tabE200_7[5, 1].value = "n.a."; tabE200_7[5, 2].value = "n.a."; tabE200_7[5, 3].value = "n.a.";
                        tabE200_7[5, 4].value = "<img src='../images/BarBlue.gif' width='1' height='16' alt=''>";
                        tabE200_7[6, 0].value = "6";
                        tabE200_7[6, 1].value = "n.a."; tabE200_7[6, 2].value = "n.a."; tabE200_7[6, 3].value = "n.a.";
                        tabE200_7[6, 4].value = "<img src='../images/BarBlue.gif' width='1' height='16' alt=''>";
                   }

                    // Same share-table layout.
                    tabE200_7[0, 0].format = FormatHLegendBlueBright; tabE200_7[0, 0].format.width = 25; tabE200_7[0, 0].format.prozent = false;
                    tabE200_7[0, 1].format = FormatHLegendBlueBright;
                    tabE200_7[0, 2].format = FormatHLegendBlueBright; tabE200_7[0, 2].format.width = 300; tabE200_7[0, 2].format.prozent = false; tabE200_7[0, 2].format.align = Alignment.Center;
                    tabE200_7[0, 3].format = FormatHLegendBlueBright; tabE200_7[0, 3].format.width = 300; tabE200_7[0, 3].format.prozent = false; tabE200_7[0, 3].format.align = Alignment.Center;
                    tabE200_7[0, 4].format = FormatHLegendBlueBright; tabE200_7[0, 4].format.width = 300; tabE200_7[0, 4].format.prozent = false; 

                    tabE200_7[1, 0].format = FormatVLegendeBright; tabE200_7[1, 0].format.width = 25; tabE200_7[1, 0].format.prozent = false;
                    tabE200_7[1, 1].format = FormatValueBright;
                    tabE200_7[1, 2].format = FormatValueBright; tabE200_7[1, 2].format.width = 300; tabE200_7[1, 2].format.prozent = false; tabE200_7[1, 2].format.align = Alignment.Center;
                    tabE200_7[1, 3].format = FormatValueBright; tabE200_7[1, 3].format.width = 300; tabE200_7[1, 3].format.prozent = false; tabE200_7[1, 3].format.align = Alignment.Center;
                    tabE200_7[1, 4].format = FormatValueBright; tabE200_7[1, 4].format.width = 300; tabE200_7[1, 4].format.prozent = false; 

                    tabE200_7[2, 0].format = FormatVLegendeBright; tabE200_7[2, 0].format.width = 25; tabE200_7[2, 0].format.prozent = false;
                    tabE200_7[2, 1].format = FormatValueBright;
                    tabE200_7[2, 2].format = FormatValueBright; tabE200_7[2, 2].format.width = 300; tabE200_7[2, 2].format.prozent = false; tabE200_7[2, 2].format.align = Alignment.Center;
                    tabE200_7[2, 3].format = FormatValueBright; tabE200_7[2, 3].format.width = 300; tabE200_7[2, 3].format.prozent = false; tabE200_7[2, 3].format.align = Alignment.Center;
                    tabE200_7[2, 4].format = FormatValueBright; tabE200_7[2, 4].format.width = 300; tabE200_7[2, 4].format.prozent = false;

                    tabE200_7[3, 0].format = FormatVLegendeBright; tabE200_7[3, 0].format.width = 25; tabE200_7[3, 0].format.prozent = false;
                    tabE200_7[3, 1].format = FormatValueBright;
                    tabE200_7[3, 2].format = FormatValueBright; tabE200_7[3, 2].format.width = 300; tabE200_7[3, 2].format.prozent = false; tabE200_7[3, 2].format.align = Alignment.Center;
                    tabE200_7[3, 3].format = FormatValueBright; tabE200_7[3, 3].format.width = 300; tabE200_7[3, 3].format.prozent = false; tabE200_7[3, 3].format.align = Alignment.Center;
                    tabE200_7[3, 4].format = FormatValueBright; tabE200_7[3, 4].format.width = 300; tabE200_7[3, 4].format.prozent = false;

                    tabE200_7[4, 0].format = FormatVLegendeBright; tabE200_7[4, 0].format.width = 25; tabE200_7[4, 0].format.prozent = false;
                    tabE200_7[4, 1].format = FormatValueBright;
                    tabE200_7[4, 2].format = FormatValueBright; tabE200_7[4, 2].format.width = 300; tabE200_7[4, 2].format.prozent = false; tabE200_7[4, 2].format.align = Alignment.Center;
                    tabE200_7[4, 3].format = FormatValueBright; tabE200_7[4, 3].format.width = 300; tabE200_7[4, 3].format.prozent = false; tabE200_7[4, 3].format.align = Alignment.Center;
                    tabE200_7[4, 4].format = FormatValueBright; tabE200_7[4, 4].format.width = 300; tabE200_7[4, 4].format.prozent = false;

                    tabE200_7[5, 0].format = FormatVLegendeBright; tabE200_7[5, 0].format.width = 25; tabE200_7[5, 0].format.prozent = false;
                    tabE200_7[5, 1].format = FormatValueBright;
                    tabE200_7[5, 2].format = FormatValueBright; tabE200_7[5, 2].format.width = 300; tabE200_7[5, 2].format.prozent = false; tabE200_7[5, 2].format.align = Alignment.Center;
                    tabE200_7[5, 3].format = FormatValueBright; tabE200_7[5, 3].format.width = 300; tabE200_7[5, 3].format.prozent = false; tabE200_7[5, 3].format.align = Alignment.Center;
                    tabE200_7[5, 4].format = FormatValueBright; tabE200_7[5, 4].format.width = 300; tabE200_7[5, 4].format.prozent = false;

                    tabE200_7[6, 0].format = FormatVLegendeBright; tabE200_7[6, 0].format.width = 25; tabE200_7[6, 0].format.prozent = false;
                    tabE200_7[6, 1].format = FormatValueBright;
                    tabE200_7[6, 2].format = FormatValueBright; tabE200_7[6, 2].format.width = 300; tabE200_7[6, 2].format.prozent = false; tabE200_7[6, 2].format.align = Alignment.Center;
                    tabE200_7[6, 3].format = FormatValueBright; tabE200_7[6, 3].format.width = 300; tabE200_7[6, 3].format.prozent = false; tabE200_7[6, 3].format.align = Alignment.Center;
                    tabE200_7[6, 4].format = FormatValueBright; tabE200_7[6, 4].format.width = 300; tabE200_7[6, 4].format.prozent = false;
                #endregion

                    // The page text is assembled only after the grids are complete. Each following
                    // line appends one caption and one table, and their order sets the order of
                    // sections on the page.
                    strHMTML = "";
                    // The caption is fetched from the ID32 Lable entry and passed through
                    // GetCommentString. The table is rendered by HTMLWriter.Table with fixed
                    // arguments, and ToString turns the result into text.
                    strHMTML = strHMTML + "<br>" + GetCommentString(xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID32", "Lable", "???")) + "<br>" + HTMLWriter.Table(tabHeader, 0, 0, 100, true).ToString();
                    // Runtime counter section, captioned from ID38.
                    strHMTML = strHMTML + "<br>" + GetCommentString(xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID38", "Lable", "???")) + "<br>" + HTMLWriter.Table(tabE200_0, 0, 0, 100, true).ToString();
                    // ID37 share table; the caption ID must match the group its item keys were
                    // read from, or the heading will not fit the rows.
                    strHMTML = strHMTML + "<br>" + GetCommentString(xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID37", "Lable", "???")) + "<br>" + HTMLWriter.Table(tabE200_2, 0, 0, 100, true).ToString();
                    strHMTML = strHMTML + "<br>" + GetCommentString(xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID35", "Lable", "???")) + "<br>" + HTMLWriter.Table(tabE200_3, 0, 0, 100, true).ToString();
                    strHMTML = strHMTML + "<br>" + GetCommentString(xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID36", "Lable", "???")) + "<br>" + HTMLWriter.Table(tabE200_4, 0, 0, 100, true).ToString();
                    strHMTML = strHMTML + "<br>" + GetCommentString(xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID33", "Lable", "???")) + "<br>" + HTMLWriter.Table(tabE200_5, 0, 0, 100, true).ToString();
                    strHMTML = strHMTML + "<br>" + GetCommentString(xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID34", "Lable", "???")) + "<br>" + HTMLWriter.Table(tabE200_6, 0, 0, 100, true).ToString();
                    // The last section is the ID39 count table.
                    strHMTML = strHMTML + "<br>" + GetCommentString(xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID39", "Lable", "???")) + "<br>" + HTMLWriter.Table(tabE200_7, 0, 0, 100, true).ToString();
                    // The file name must match the Link in the returned entry.
                    fileName = Path.Combine(strPathHTMLReport, "Runtime_ID_E200.htm");
                    // The page is written before the entry is built. If WriteHTMLPage throws, the
                    // catch discards the exception and the caller receives null, so a returned
                    // entry implies the write returned without error.
                    WriteHTMLPage(fileName, strHMTML);

                    // fieldKey 1 and the BDstrings S000013 name identify this page to the caller.
                    // Link holds only the file name, the last part of fileName inside
                    // strPathHTMLReport.
                    return new RuntimePageInfo() 
                    { 
                        fieldKey = 1, 
                        fieldName = xmlTextaccessBDaxels.GetLanguageNode("BDstrings", "S000013", "???"), 
                        IsReleased = true, 
                        Link = "Runtime_ID_E200.htm" 
                    };
                }
            }
            catch (Exception) { }

            // Reached when the validity gate fails or after a caught exception.
            return null;
        }
        #endregion

	} // ReportPageRuntime
} // VALLAREX.Reporter.Pages.DIWA3
