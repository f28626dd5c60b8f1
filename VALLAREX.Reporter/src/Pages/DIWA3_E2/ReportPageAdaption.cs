/*
 * Builds the adaptation-data report page for a KWP_DIWA3_E200_ECUFile and writes it as an HTML
 * file in the report folder. The constructor fixes the output file path. CreatePage builds the
 * header, reads the reporting-access flag that turns coloured pressure cells on or off, and has
 * CreateDIWAAdaptionDataTabValues fill a 41 by 9 grid of HtmlTabField cells from a
 * DIWAAdaptionAnalysis before writing the page. The grid is built in three passes: cell formats
 * first, then data cells from small Fill helpers that bring their own format, then localized
 * labels, with a list of row merges from CreateDIWAAdaptionTabMerging passed to HTMLWriter.Table.
 * If the adaptation data is not valid, or building the grid throws, a message block takes the
 * place of the table and the page is still written.
 */
using System;

using VALLAREX;
using VALLAREX.BasisApplicationLayer;

using VALLAREX.DiagnosticLayer;
using VALLAREX.DiagnosticLayer.ECUFile;
using VALLAREX.DiagnosticLayer.AdaptionData;

using VALLAREX.BasisApplicationLayer.IO.HTML;

namespace VALLAREX.Reporter.Pages.DIWA3_E2
{
    /// <summary>
    /// Class is responsible to create the ReportPageAdaption page if necessary.
    /// </summary>
    public class ReportPageAdaption: ReportPage
    {
        /// <summary>
        /// Set from the security manager at the start of each CreatePage call and read by
        /// FillPressureCell for every pressure cell. When it is false, status colours are never
        /// applied. It keeps its value between calls on the same instance, so it has to be
        /// refreshed before any cell is filled.
        /// </summary>
        private bool bShowTrafficLights;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="path"></param>
        public ReportPageAdaption(string path)
        {
            // Both fields come from ReportPage. The page file name is joined onto this value with
            // Path.Combine, so path is meant to be the report folder rather than a file. A null
            // path makes Path.Combine throw from the constructor.
            this.strPathHTMLReport = path;

            // set filename for this page
            this.strFilenamePage = System.IO.Path.Combine(this.strPathHTMLReport, ResourceReportFilenames.FilenamePageAdaption);
        }

        /// <summary>
        /// This method creates the ReportPageAdaption HTML report page.
        /// </summary>
        /// <returns>result value if all is ok</returns>
        public ReportingResult CreatePage(KWP_DIWA3_E200_ECUFile dataObject)
        {
            // Only failures in header generation, the security lookup or WriteHTMLPage reach the
            // catch below. Exceptions raised while building the table are handled inside
            // CreateDIWAAdaptionDataTabValues, so the page is still written and the result still
            // reports success.
            try
            {
                // create header info
                this.objPageHeaderGen = new ReportPageHeaderGenerator(ReportContentPages.DIWA3_E2AdaptationData, dataObject);
                // The header markup is stored in an inherited field and is not passed to
                // WriteHTMLPage in this method; only the content string, an empty string and the
                // inherited JSEndCodeForHeader are passed there.
                this.strHTMLCodeHeader = this.objPageHeaderGen.GetHeaderHTMLTab();

                // Create content
                this.bShowTrafficLights = this.objSecurityManager.AllSecurity.ReportingAccess.AdaptionLights;
                // The flag must be read before the grid is built, because FillPressureCell checks
                // it for each of the 64 pressure cells. Reading it afterwards would colour the
                // table by the previous call's setting, or by the default false on a new instance.
                CreateDIWAAdaptionDataTabValues(dataObject);

                // write html page
                this.WriteHTMLPage(this.strFilenamePage, strHTMLCodeContent, "", this.JSEndCodeForHeader);

                // return the report result
                return new ReportingResult() { ResultIsValid = true };
            }
            catch (System.Exception ex)
            {
                // Every exception here, including one from writing the file, becomes a result with
                // PageIOError, the exception message and ResultIsValid false. Nothing is rethrown,
                // so callers must inspect the returned object to notice the failure.
                return new ReportingResult() { PageState = ReportPageState.PageIOError, Message = ex.Message.ToString(), ResultIsValid = false };
            }
        }

        /// <summary>
        /// Create the DIWA Content
        /// </summary>
        /// <param name="dataObject"></param>
        private void CreateDIWAAdaptionDataTabValues(KWP_DIWA3_E200_ECUFile dataObject)
        {
            // The bare catch at the end of this method swallows every exception raised while
            // analysing or laying out the data and puts an attention message in place of the
            // table. None of these exceptions ever reaches the catch in CreatePage.
            try
            {
                // check if content is availble
                if (dataObject.AdaptionData.DataIsValid)
                {
                    // get analysis
                    DIWAAdaptionManager manager = new DIWAAdaptionManager();
                    // The analysis supplies one value per column M0 to M7 for each shift
                    // transition, plus the brake values and the transmission slip figures. Every
                    // number in the table is read from this object, never from the raw adaption
                    // data.
                    DIWAAdaptionAnalysis analysis = manager.GetDIWAAdaptionAnalysis(dataObject.AdaptionData);

                    // tab
                    HtmlTabField[,] tab = new HtmlTabField[41, 9];

                    #region table formatting

                    // *** General Information ***
                    tab[3, 0].format = FormatVLegendeBright;
                    // Column 0 holds the row legends. Rows 3 to 8, 10 to 15 and 17 to 22 are three
                    // blocks of six transition rows, and rows 24 and 25 hold two more. Each block
                    // sits under a title row (2, 9, 16 or 23). The value cells in columns 1 to 8
                    // get no format in this region because the Fill helpers set it.
                    tab[4, 0].format = FormatVLegendeBright;
                    tab[5, 0].format = FormatVLegendeBright;
                    tab[6, 0].format = FormatVLegendeBright;
                    tab[7, 0].format = FormatVLegendeBright;
                    tab[8, 0].format = FormatVLegendeBright;

                    // Legend cells for the second six-row block, whose values come from the
                    // Shift_PR fields instead of Shift_PA.
                    tab[10, 0].format = FormatVLegendeBright;
                    tab[11, 0].format = FormatVLegendeBright;
                    tab[12, 0].format = FormatVLegendeBright;
                    tab[13, 0].format = FormatVLegendeBright;
                    tab[14, 0].format = FormatVLegendeBright;
                    tab[15, 0].format = FormatVLegendeBright;

                    // Legend cells for the shift-counter block, whose cells show integer counts
                    // instead of pressures.
                    tab[17, 0].format = FormatVLegendeBright;
                    tab[18, 0].format = FormatVLegendeBright;
                    tab[19, 0].format = FormatVLegendeBright;
                    tab[20, 0].format = FormatVLegendeBright;
                    tab[21, 0].format = FormatVLegendeBright;
                    tab[22, 0].format = FormatVLegendeBright;

                    // Legend cells for the two pressure-curve rows, which cover only the 3->2 and
                    // 4->3 transitions.
                    tab[24, 0].format = FormatVLegendeBright;
                    tab[25, 0].format = FormatVLegendeBright;

                    // Row 0 is the top header. Column 0 receives the section title, and columns 1
                    // to 8 are joined by the first merge entry, so only tab[0,1] gets heading text
                    // later. The other seven cells are formatted only so the merged row stays
                    // uniform.
                    tab[0, 0].format = FormatHLegendBlueBright;
                    tab[0, 1].format = FormatHLegendBlueBright;
                    // The alignment is set after the format because assigning a format replaces
                    // the whole format value. With the two lines swapped, the right alignment
                    // would be lost.
                    tab[0, 1].format.align = Alignment.RIGHT;
                    tab[0, 2].format = FormatHLegendBlueBright;
                    tab[0, 3].format = FormatHLegendBlueBright;
                    tab[0, 4].format = FormatHLegendBlueBright;
                    tab[0, 5].format = FormatHLegendBlueBright;
                    tab[0, 6].format = FormatHLegendBlueBright;
                    tab[0, 7].format = FormatHLegendBlueBright;
                    tab[0, 8].format = FormatHLegendBlueBright;

                    // Row 1 holds the eight column headings above the M0 to M7 value columns.
                    // Column 0 is an empty corner cell, which is why it alone gets
                    // FormatEmptyValue.
                    tab[1, 0].format = FormatEmptyValue;
                    tab[1, 1].format = FormatHLegendBlueBright;
                    tab[1, 2].format = FormatHLegendBlueBright;
                    tab[1, 3].format = FormatHLegendBlueBright;
                    tab[1, 4].format = FormatHLegendBlueBright;
                    tab[1, 5].format = FormatHLegendBlueBright;
                    tab[1, 6].format = FormatHLegendBlueBright;
                    tab[1, 7].format = FormatHLegendBlueBright;
                    tab[1, 8].format = FormatHLegendBlueBright;

                    // Title row of the first pressure block. Like rows 9, 16 and 23, it is
                    // formatted across columns 1 to 8, but only column 1 receives text, and the
                    // merge list joins columns 1 to 8 so the title reads as a single cell.
                    tab[2, 0].format = FormatEmptyValue;
                    tab[2, 1].format = FormatVLegende;
                    tab[2, 2].format = FormatVLegende;
                    tab[2, 3].format = FormatVLegende;
                    tab[2, 4].format = FormatVLegende;
                    tab[2, 5].format = FormatVLegende;
                    tab[2, 6].format = FormatVLegende;
                    tab[2, 7].format = FormatVLegende;
                    tab[2, 8].format = FormatVLegende;

                    // Title row of the Shift_PR block, with the same layout as row 2.
                    tab[9, 0].format = FormatEmptyValue;
                    tab[9, 1].format = FormatVLegende;
                    tab[9, 2].format = FormatVLegende;
                    tab[9, 3].format = FormatVLegende;
                    tab[9, 4].format = FormatVLegende;
                    tab[9, 5].format = FormatVLegende;
                    tab[9, 6].format = FormatVLegende;
                    tab[9, 7].format = FormatVLegende;
                    tab[9, 8].format = FormatVLegende;

                    // Title row of the shift-counter block.
                    tab[16, 0].format = FormatEmptyValue;
                    tab[16, 1].format = FormatVLegende;
                    tab[16, 2].format = FormatVLegende;
                    tab[16, 3].format = FormatVLegende;
                    tab[16, 4].format = FormatVLegende;
                    tab[16, 5].format = FormatVLegende;
                    tab[16, 6].format = FormatVLegende;
                    tab[16, 7].format = FormatVLegende;
                    tab[16, 8].format = FormatVLegende;

                    // Title row of the pressure-curve block.
                    tab[23, 0].format = FormatEmptyValue;
                    tab[23, 1].format = FormatVLegende;
                    tab[23, 2].format = FormatVLegende;
                    tab[23, 3].format = FormatVLegende;
                    tab[23, 4].format = FormatVLegende;
                    tab[23, 5].format = FormatVLegende;
                    tab[23, 6].format = FormatVLegende;
                    tab[23, 7].format = FormatVLegende;
                    tab[23, 8].format = FormatVLegende;

                    // Rows 26 and 27 separate the shift section from the brake section. Column 0
                    // of each later receives a <BR> value to open vertical space.
                    tab[26, 0].format = FormatEmptyValue;
                    tab[26, 1].format = FormatEmptyValue;
                    tab[26, 2].format = FormatEmptyValue;
                    tab[26, 3].format = FormatEmptyValue;
                    tab[26, 4].format = FormatEmptyValue;
                    tab[26, 5].format = FormatEmptyValue;
                    tab[26, 6].format = FormatEmptyValue;
                    tab[26, 7].format = FormatEmptyValue;
                    tab[26, 8].format = FormatEmptyValue;

                    tab[27, 0].format = FormatEmptyValue;
                    tab[27, 1].format = FormatEmptyValue;
                    tab[27, 2].format = FormatEmptyValue;
                    tab[27, 3].format = FormatEmptyValue;
                    tab[27, 4].format = FormatEmptyValue;
                    tab[27, 5].format = FormatEmptyValue;
                    tab[27, 6].format = FormatEmptyValue;
                    tab[27, 7].format = FormatEmptyValue;
                    tab[27, 8].format = FormatEmptyValue;

                    // *** Brake Information ***
                    tab[28, 0].format = FormatHLegendBlueBright;
                    // Row 28 repeats the row-0 layout for the brake section: a title in column 0
                    // and one right-aligned heading merged across columns 1 to 8.
                    tab[28, 1].format = FormatHLegendBlueBright;
                    // Same order as in row 0: the alignment has to follow the format assignment or
                    // it is overwritten.
                    tab[28, 1].format.align = Alignment.RIGHT;
                    tab[28, 2].format = FormatHLegendBlueBright;
                    tab[28, 3].format = FormatHLegendBlueBright;
                    tab[28, 4].format = FormatHLegendBlueBright;
                    tab[28, 5].format = FormatHLegendBlueBright;
                    tab[28, 6].format = FormatHLegendBlueBright;
                    tab[28, 7].format = FormatHLegendBlueBright;
                    tab[28, 8].format = FormatHLegendBlueBright;

                    // Row 29 holds the brake column headings. They use their own label IDs instead
                    // of those in row 1.
                    tab[29, 0].format = FormatEmptyValue;
                    tab[29, 1].format = FormatHLegendBlueBright;
                    tab[29, 2].format = FormatHLegendBlueBright;
                    tab[29, 3].format = FormatHLegendBlueBright;
                    tab[29, 4].format = FormatHLegendBlueBright;
                    tab[29, 5].format = FormatHLegendBlueBright;
                    tab[29, 6].format = FormatHLegendBlueBright;
                    tab[29, 7].format = FormatHLegendBlueBright;
                    tab[29, 8].format = FormatHLegendBlueBright;

                    // Rows 30, 32 and 34 are single-title rows, each merged across columns 1 to 8
                    // and each directly above its data row 31, 33 or 35.
                    tab[30, 0].format = FormatEmptyValue;
                    tab[30, 1].format = FormatVLegende;
                    tab[30, 2].format = FormatVLegende;
                    tab[30, 3].format = FormatVLegende;
                    tab[30, 4].format = FormatVLegende;
                    tab[30, 5].format = FormatVLegende;
                    tab[30, 6].format = FormatVLegende;
                    tab[30, 7].format = FormatVLegende;
                    tab[30, 8].format = FormatVLegende;

                    tab[32, 0].format = FormatEmptyValue;
                    tab[32, 1].format = FormatVLegende;
                    tab[32, 2].format = FormatVLegende;
                    tab[32, 3].format = FormatVLegende;
                    tab[32, 4].format = FormatVLegende;
                    tab[32, 5].format = FormatVLegende;
                    tab[32, 6].format = FormatVLegende;
                    tab[32, 7].format = FormatVLegende;
                    tab[32, 8].format = FormatVLegende;

                    // Title row above the brake counters in row 35. Unlike the shift section, each
                    // brake quantity has its own title row rather than a shared block title.
                    tab[34, 0].format = FormatEmptyValue;
                    tab[34, 1].format = FormatVLegende;
                    tab[34, 2].format = FormatVLegende;
                    tab[34, 3].format = FormatVLegende;
                    tab[34, 4].format = FormatVLegende;
                    tab[34, 5].format = FormatVLegende;
                    tab[34, 6].format = FormatVLegende;
                    tab[34, 7].format = FormatVLegende;
                    tab[34, 8].format = FormatVLegende;

                    // Rows 36 and 37 are the second pair of spacer rows, between the brake block
                    // and the transmission block.
                    tab[36, 0].format = FormatEmptyValue;
                    tab[36, 1].format = FormatEmptyValue;
                    tab[36, 2].format = FormatEmptyValue;
                    tab[36, 3].format = FormatEmptyValue;
                    tab[36, 4].format = FormatEmptyValue;
                    tab[36, 5].format = FormatEmptyValue;
                    tab[36, 6].format = FormatEmptyValue;
                    tab[36, 7].format = FormatEmptyValue;
                    tab[36, 8].format = FormatEmptyValue;

                    tab[37, 0].format = FormatEmptyValue;
                    tab[37, 1].format = FormatEmptyValue;
                    tab[37, 2].format = FormatEmptyValue;
                    tab[37, 3].format = FormatEmptyValue;
                    tab[37, 4].format = FormatEmptyValue;
                    tab[37, 5].format = FormatEmptyValue;
                    tab[37, 6].format = FormatEmptyValue;
                    tab[37, 7].format = FormatEmptyValue;
                    tab[37, 8].format = FormatEmptyValue;

                    // *** Forward/Reverse Transmission Information ***
                    tab[38, 0].format = FormatEmptyValue;
                    // Row 38 is the merged title of the transmission section. Unlike the other two
                    // sections, it has no separate header rows above it.
                    tab[38, 1].format = FormatVLegende;
                    tab[38, 2].format = FormatVLegende;
                    tab[38, 3].format = FormatVLegende;
                    tab[38, 4].format = FormatVLegende;
                    tab[38, 5].format = FormatVLegende;
                    tab[38, 6].format = FormatVLegende;
                    tab[38, 7].format = FormatVLegende;
                    tab[38, 8].format = FormatVLegende;

                    tab[39, 0].format = FormatEmptyValue;
                    // Row 39 holds one gear label per column instead of a merged title, so it is
                    // absent from the merge list. Row 40 below holds the matching values.
                    tab[39, 1].format = FormatVLegende;
                    tab[39, 2].format = FormatVLegende;
                    tab[39, 3].format = FormatVLegende;
                    tab[39, 4].format = FormatVLegende;
                    tab[39, 5].format = FormatVLegende;
                    tab[39, 6].format = FormatVLegende;
                    tab[39, 7].format = FormatVLegende;
                    tab[39, 8].format = FormatVLegende;

                    #endregion

                    #region table data

                    // {row,col}

                    // *** Shift Pressure and shift counter***

                    // pressure - 1->2
                    tab[3, 1] = this.FillPressureCell(analysis.Shift_PA_1_2_M0);
                    // Each data row maps the eight analysis fields ending in M0 to M7 onto columns
                    // 1 to 8 in order, so M0 lands in column 1 and M7 in column 8. The helper
                    // returns a complete new field, and that field replaces whatever format the
                    // cell had before.
                    tab[3, 2] = this.FillPressureCell(analysis.Shift_PA_1_2_M1);
                    tab[3, 3] = this.FillPressureCell(analysis.Shift_PA_1_2_M2);
                    tab[3, 4] = this.FillPressureCell(analysis.Shift_PA_1_2_M3);
                    tab[3, 5] = this.FillPressureCell(analysis.Shift_PA_1_2_M4);
                    tab[3, 6] = this.FillPressureCell(analysis.Shift_PA_1_2_M5);
                    tab[3, 7] = this.FillPressureCell(analysis.Shift_PA_1_2_M6);
                    tab[3, 8] = this.FillPressureCell(analysis.Shift_PA_1_2_M7);

                    // pressure - 2->1
                    tab[4, 1] = this.FillPressureCell(analysis.Shift_PA_2_1_M0);
                    // Second Shift_PA transition. The row order here must match the legend IDs
                    // assigned below, or labels and values drift apart.
                    tab[4, 2] = this.FillPressureCell(analysis.Shift_PA_2_1_M1);
                    tab[4, 3] = this.FillPressureCell(analysis.Shift_PA_2_1_M2);
                    tab[4, 4] = this.FillPressureCell(analysis.Shift_PA_2_1_M3);
                    tab[4, 5] = this.FillPressureCell(analysis.Shift_PA_2_1_M4);
                    tab[4, 6] = this.FillPressureCell(analysis.Shift_PA_2_1_M5);
                    tab[4, 7] = this.FillPressureCell(analysis.Shift_PA_2_1_M6);
                    tab[4, 8] = this.FillPressureCell(analysis.Shift_PA_2_1_M7);

                    // pressure - 2->3
                    tab[5, 1] = this.FillPressureCell(analysis.Shift_PA_2_3_M0);
                    tab[5, 2] = this.FillPressureCell(analysis.Shift_PA_2_3_M1);
                    tab[5, 3] = this.FillPressureCell(analysis.Shift_PA_2_3_M2);
                    tab[5, 4] = this.FillPressureCell(analysis.Shift_PA_2_3_M3);
                    tab[5, 5] = this.FillPressureCell(analysis.Shift_PA_2_3_M4);
                    tab[5, 6] = this.FillPressureCell(analysis.Shift_PA_2_3_M5);
                    tab[5, 7] = this.FillPressureCell(analysis.Shift_PA_2_3_M6);
                    tab[5, 8] = this.FillPressureCell(analysis.Shift_PA_2_3_M7);

                    // pressure - 3->2
                    tab[6, 1] = this.FillPressureCell(analysis.Shift_PA_3_2_M0);
                    tab[6, 2] = this.FillPressureCell(analysis.Shift_PA_3_2_M1);
                    tab[6, 3] = this.FillPressureCell(analysis.Shift_PA_3_2_M2);
                    tab[6, 4] = this.FillPressureCell(analysis.Shift_PA_3_2_M3);
                    tab[6, 5] = this.FillPressureCell(analysis.Shift_PA_3_2_M4);
                    tab[6, 6] = this.FillPressureCell(analysis.Shift_PA_3_2_M5);
                    tab[6, 7] = this.FillPressureCell(analysis.Shift_PA_3_2_M6);
                    tab[6, 8] = this.FillPressureCell(analysis.Shift_PA_3_2_M7);

                    // pressure - 3->4
                    tab[7, 1] = this.FillPressureCell(analysis.Shift_PA_3_4_M0);
                    tab[7, 2] = this.FillPressureCell(analysis.Shift_PA_3_4_M1);
                    tab[7, 3] = this.FillPressureCell(analysis.Shift_PA_3_4_M2);
                    tab[7, 4] = this.FillPressureCell(analysis.Shift_PA_3_4_M3);
                    tab[7, 5] = this.FillPressureCell(analysis.Shift_PA_3_4_M4);
                    tab[7, 6] = this.FillPressureCell(analysis.Shift_PA_3_4_M5);
                    tab[7, 7] = this.FillPressureCell(analysis.Shift_PA_3_4_M6);
                    tab[7, 8] = this.FillPressureCell(analysis.Shift_PA_3_4_M7);

                    // pressure - 4->3
                    tab[8, 1] = this.FillPressureCell(analysis.Shift_PA_4_3_M0);
                    tab[8, 2] = this.FillPressureCell(analysis.Shift_PA_4_3_M1);
                    tab[8, 3] = this.FillPressureCell(analysis.Shift_PA_4_3_M2);
                    tab[8, 4] = this.FillPressureCell(analysis.Shift_PA_4_3_M3);
                    tab[8, 5] = this.FillPressureCell(analysis.Shift_PA_4_3_M4);
                    tab[8, 6] = this.FillPressureCell(analysis.Shift_PA_4_3_M5);
                    tab[8, 7] = this.FillPressureCell(analysis.Shift_PA_4_3_M6);
                    tab[8, 8] = this.FillPressureCell(analysis.Shift_PA_4_3_M7);

                    // pressure - 1->2
                    tab[10, 1] = this.FillPressureCell(analysis.Shift_PR_1_2_M0);
                    // The Shift_PR rows repeat the six transitions of the Shift_PA rows in the
                    // same order. Row 10 pairs with row 3 and row 15 with row 8, and both blocks
                    // take the same legend IDs.
                    tab[10, 2] = this.FillPressureCell(analysis.Shift_PR_1_2_M1);
                    tab[10, 3] = this.FillPressureCell(analysis.Shift_PR_1_2_M2);
                    tab[10, 4] = this.FillPressureCell(analysis.Shift_PR_1_2_M3);
                    tab[10, 5] = this.FillPressureCell(analysis.Shift_PR_1_2_M4);
                    tab[10, 6] = this.FillPressureCell(analysis.Shift_PR_1_2_M5);
                    tab[10, 7] = this.FillPressureCell(analysis.Shift_PR_1_2_M6);
                    tab[10, 8] = this.FillPressureCell(analysis.Shift_PR_1_2_M7);

                    // pressure - 2->1
                    tab[11, 1] = this.FillPressureCell(analysis.Shift_PR_2_1_M0);
                    tab[11, 2] = this.FillPressureCell(analysis.Shift_PR_2_1_M1);
                    tab[11, 3] = this.FillPressureCell(analysis.Shift_PR_2_1_M2);
                    tab[11, 4] = this.FillPressureCell(analysis.Shift_PR_2_1_M3);
                    tab[11, 5] = this.FillPressureCell(analysis.Shift_PR_2_1_M4);
                    tab[11, 6] = this.FillPressureCell(analysis.Shift_PR_2_1_M5);
                    tab[11, 7] = this.FillPressureCell(analysis.Shift_PR_2_1_M6);
                    tab[11, 8] = this.FillPressureCell(analysis.Shift_PR_2_1_M7);

                    // pressure - 2->3
                    tab[12, 1] = this.FillPressureCell(analysis.Shift_PR_2_3_M0);
                    tab[12, 2] = this.FillPressureCell(analysis.Shift_PR_2_3_M1);
                    tab[12, 3] = this.FillPressureCell(analysis.Shift_PR_2_3_M2);
                    tab[12, 4] = this.FillPressureCell(analysis.Shift_PR_2_3_M3);
                    tab[12, 5] = this.FillPressureCell(analysis.Shift_PR_2_3_M4);
                    tab[12, 6] = this.FillPressureCell(analysis.Shift_PR_2_3_M5);
                    tab[12, 7] = this.FillPressureCell(analysis.Shift_PR_2_3_M6);
                    tab[12, 8] = this.FillPressureCell(analysis.Shift_PR_2_3_M7);

                    // pressure - 3->2
                    tab[13, 1] = this.FillPressureCell(analysis.Shift_PR_3_2_M0);
                    tab[13, 2] = this.FillPressureCell(analysis.Shift_PR_3_2_M1);
                    tab[13, 3] = this.FillPressureCell(analysis.Shift_PR_3_2_M2);
                    tab[13, 4] = this.FillPressureCell(analysis.Shift_PR_3_2_M3);
                    tab[13, 5] = this.FillPressureCell(analysis.Shift_PR_3_2_M4);
                    tab[13, 6] = this.FillPressureCell(analysis.Shift_PR_3_2_M5);
                    tab[13, 7] = this.FillPressureCell(analysis.Shift_PR_3_2_M6);
                    tab[13, 8] = this.FillPressureCell(analysis.Shift_PR_3_2_M7);

                    // pressure - 3->4
                    tab[14, 1] = this.FillPressureCell(analysis.Shift_PR_3_4_M0);
                    tab[14, 2] = this.FillPressureCell(analysis.Shift_PR_3_4_M1);
                    tab[14, 3] = this.FillPressureCell(analysis.Shift_PR_3_4_M2);
                    tab[14, 4] = this.FillPressureCell(analysis.Shift_PR_3_4_M3);
                    tab[14, 5] = this.FillPressureCell(analysis.Shift_PR_3_4_M4);
                    tab[14, 6] = this.FillPressureCell(analysis.Shift_PR_3_4_M5);
                    tab[14, 7] = this.FillPressureCell(analysis.Shift_PR_3_4_M6);
                    tab[14, 8] = this.FillPressureCell(analysis.Shift_PR_3_4_M7);

                    // pressure - 4->3
                    tab[15, 1] = this.FillPressureCell(analysis.Shift_PR_4_3_M0);
                    tab[15, 2] = this.FillPressureCell(analysis.Shift_PR_4_3_M1);
                    tab[15, 3] = this.FillPressureCell(analysis.Shift_PR_4_3_M2);
                    tab[15, 4] = this.FillPressureCell(analysis.Shift_PR_4_3_M3);
                    tab[15, 5] = this.FillPressureCell(analysis.Shift_PR_4_3_M4);
                    tab[15, 6] = this.FillPressureCell(analysis.Shift_PR_4_3_M5);
                    tab[15, 7] = this.FillPressureCell(analysis.Shift_PR_4_3_M6);
                    tab[15, 8] = this.FillPressureCell(analysis.Shift_PR_4_3_M7);

                    // counter - 1->2
                    tab[17, 1] = this.FillNumericCell(analysis.ShiftCounter_1_2_M0);
                    // Counters are integers and go through FillNumericCell, which ignores
                    // bShowTrafficLights, so these cells are never coloured.
                    tab[17, 2] = this.FillNumericCell(analysis.ShiftCounter_1_2_M1);
                    tab[17, 3] = this.FillNumericCell(analysis.ShiftCounter_1_2_M2);
                    tab[17, 4] = this.FillNumericCell(analysis.ShiftCounter_1_2_M3);
                    tab[17, 5] = this.FillNumericCell(analysis.ShiftCounter_1_2_M4);
                    tab[17, 6] = this.FillNumericCell(analysis.ShiftCounter_1_2_M5);
                    tab[17, 7] = this.FillNumericCell(analysis.ShiftCounter_1_2_M6);
                    tab[17, 8] = this.FillNumericCell(analysis.ShiftCounter_1_2_M7);

                    // counter - 2->1
                    tab[18, 1] = this.FillNumericCell(analysis.ShiftCounter_2_1_M0);
                    tab[18, 2] = this.FillNumericCell(analysis.ShiftCounter_2_1_M1);
                    tab[18, 3] = this.FillNumericCell(analysis.ShiftCounter_2_1_M2);
                    tab[18, 4] = this.FillNumericCell(analysis.ShiftCounter_2_1_M3);
                    tab[18, 5] = this.FillNumericCell(analysis.ShiftCounter_2_1_M4);
                    tab[18, 6] = this.FillNumericCell(analysis.ShiftCounter_2_1_M5);
                    tab[18, 7] = this.FillNumericCell(analysis.ShiftCounter_2_1_M6);
                    tab[18, 8] = this.FillNumericCell(analysis.ShiftCounter_2_1_M7);

                    // counter - 2->3
                    tab[19, 1] = this.FillNumericCell(analysis.ShiftCounter_2_3_M0);
                    tab[19, 2] = this.FillNumericCell(analysis.ShiftCounter_2_3_M1);
                    tab[19, 3] = this.FillNumericCell(analysis.ShiftCounter_2_3_M2);
                    tab[19, 4] = this.FillNumericCell(analysis.ShiftCounter_2_3_M3);
                    tab[19, 5] = this.FillNumericCell(analysis.ShiftCounter_2_3_M4);
                    tab[19, 6] = this.FillNumericCell(analysis.ShiftCounter_2_3_M5);
                    tab[19, 7] = this.FillNumericCell(analysis.ShiftCounter_2_3_M6);
                    tab[19, 8] = this.FillNumericCell(analysis.ShiftCounter_2_3_M7);

                    // counter - 3->2
                    tab[20, 1] = this.FillNumericCell(analysis.ShiftCounter_3_2_M0);
                    tab[20, 2] = this.FillNumericCell(analysis.ShiftCounter_3_2_M1);
                    tab[20, 3] = this.FillNumericCell(analysis.ShiftCounter_3_2_M2);
                    tab[20, 4] = this.FillNumericCell(analysis.ShiftCounter_3_2_M3);
                    tab[20, 5] = this.FillNumericCell(analysis.ShiftCounter_3_2_M4);
                    tab[20, 6] = this.FillNumericCell(analysis.ShiftCounter_3_2_M5);
                    tab[20, 7] = this.FillNumericCell(analysis.ShiftCounter_3_2_M6);
                    tab[20, 8] = this.FillNumericCell(analysis.ShiftCounter_3_2_M7);

                    // counter - 3->4
                    tab[21, 1] = this.FillNumericCell(analysis.ShiftCounter_3_4_M0);
                    tab[21, 2] = this.FillNumericCell(analysis.ShiftCounter_3_4_M1);
                    tab[21, 3] = this.FillNumericCell(analysis.ShiftCounter_3_4_M2);
                    tab[21, 4] = this.FillNumericCell(analysis.ShiftCounter_3_4_M3);
                    tab[21, 5] = this.FillNumericCell(analysis.ShiftCounter_3_4_M4);
                    tab[21, 6] = this.FillNumericCell(analysis.ShiftCounter_3_4_M5);
                    tab[21, 7] = this.FillNumericCell(analysis.ShiftCounter_3_4_M6);
                    tab[21, 8] = this.FillNumericCell(analysis.ShiftCounter_3_4_M7);

                    // counter - 4->3
                    tab[22, 1] = this.FillNumericCell(analysis.ShiftCounter_4_3_M0);
                    tab[22, 2] = this.FillNumericCell(analysis.ShiftCounter_4_3_M1);
                    tab[22, 3] = this.FillNumericCell(analysis.ShiftCounter_4_3_M2);
                    tab[22, 4] = this.FillNumericCell(analysis.ShiftCounter_4_3_M3);
                    tab[22, 5] = this.FillNumericCell(analysis.ShiftCounter_4_3_M4);
                    tab[22, 6] = this.FillNumericCell(analysis.ShiftCounter_4_3_M5);
                    tab[22, 7] = this.FillNumericCell(analysis.ShiftCounter_4_3_M6);
                    tab[22, 8] = this.FillNumericCell(analysis.ShiftCounter_4_3_M7);

                    // ShiftPressureCurve
                    tab[24, 1] = this.FillDoubleCell(analysis.ShiftPressureCurve_3_2_M0);
                    // Curve values use the default double formatting rather than the two-decimal
                    // pressure format, and they are never coloured.
                    tab[24, 2] = this.FillDoubleCell(analysis.ShiftPressureCurve_3_2_M1);
                    tab[24, 3] = this.FillDoubleCell(analysis.ShiftPressureCurve_3_2_M2);
                    tab[24, 4] = this.FillDoubleCell(analysis.ShiftPressureCurve_3_2_M3);
                    tab[24, 5] = this.FillDoubleCell(analysis.ShiftPressureCurve_3_2_M4);
                    tab[24, 6] = this.FillDoubleCell(analysis.ShiftPressureCurve_3_2_M5);
                    tab[24, 7] = this.FillDoubleCell(analysis.ShiftPressureCurve_3_2_M6);
                    tab[24, 8] = this.FillDoubleCell(analysis.ShiftPressureCurve_3_2_M7);

                    // Second curve row, for the 4->3 transition, matching the legend given to row
                    // 25.
                    tab[25, 1] = this.FillDoubleCell(analysis.ShiftPressureCurve_4_3_M0);
                    tab[25, 2] = this.FillDoubleCell(analysis.ShiftPressureCurve_4_3_M1);
                    tab[25, 3] = this.FillDoubleCell(analysis.ShiftPressureCurve_4_3_M2);
                    tab[25, 4] = this.FillDoubleCell(analysis.ShiftPressureCurve_4_3_M3);
                    tab[25, 5] = this.FillDoubleCell(analysis.ShiftPressureCurve_4_3_M4);
                    tab[25, 6] = this.FillDoubleCell(analysis.ShiftPressureCurve_4_3_M5);
                    tab[25, 7] = this.FillDoubleCell(analysis.ShiftPressureCurve_4_3_M6);
                    tab[25, 8] = this.FillDoubleCell(analysis.ShiftPressureCurve_4_3_M7);

                    // *** Brake Information
                    tab[31, 1] = this.FillPressureCell(analysis.Brake_PA_M0);
                    // Brake pressures use the same coloured pressure cell as the shift pressures,
                    // so the same access flag decides whether their status shows.
                    tab[31, 2] = this.FillPressureCell(analysis.Brake_PA_M1);
                    tab[31, 3] = this.FillPressureCell(analysis.Brake_PA_M2);
                    tab[31, 4] = this.FillPressureCell(analysis.Brake_PA_M3);
                    tab[31, 5] = this.FillPressureCell(analysis.Brake_PA_M4);
                    tab[31, 6] = this.FillPressureCell(analysis.Brake_PA_M5);
                    tab[31, 7] = this.FillPressureCell(analysis.Brake_PA_M6);
                    tab[31, 8] = this.FillPressureCell(analysis.Brake_PA_M7);

                    // Brake_PR values sit in row 33, directly under the title in row 32.
                    tab[33, 1] = this.FillPressureCell(analysis.Brake_PR_M0);
                    tab[33, 2] = this.FillPressureCell(analysis.Brake_PR_M1);
                    tab[33, 3] = this.FillPressureCell(analysis.Brake_PR_M2);
                    tab[33, 4] = this.FillPressureCell(analysis.Brake_PR_M3);
                    tab[33, 5] = this.FillPressureCell(analysis.Brake_PR_M4);
                    tab[33, 6] = this.FillPressureCell(analysis.Brake_PR_M5);
                    tab[33, 7] = this.FillPressureCell(analysis.Brake_PR_M6);
                    tab[33, 8] = this.FillPressureCell(analysis.Brake_PR_M7);

                    // Brake counters in row 35, under the title in row 34, shown as plain
                    // integers.
                    tab[35, 1] = this.FillNumericCell(analysis.BrakeCounter_M0);
                    tab[35, 2] = this.FillNumericCell(analysis.BrakeCounter_M1);
                    tab[35, 3] = this.FillNumericCell(analysis.BrakeCounter_M2);
                    tab[35, 4] = this.FillNumericCell(analysis.BrakeCounter_M3);
                    tab[35, 5] = this.FillNumericCell(analysis.BrakeCounter_M4);
                    tab[35, 6] = this.FillNumericCell(analysis.BrakeCounter_M5);
                    tab[35, 7] = this.FillNumericCell(analysis.BrakeCounter_M6);
                    tab[35, 8] = this.FillNumericCell(analysis.BrakeCounter_M7);

                    // *** Forward/Reverse Transmission Information
                    tab[40, 1] = this.FillDoubleCell(analysis.TransmissionSlip_GearRetarder);
                    // The slip row does not follow the M0 to M7 pattern. Column 1 holds the
                    // retarder value, column 2 gear 1, and columns 6 to 8 gears 2 to 4, matching
                    // the labels in row 39.
                    tab[40, 2] = this.FillDoubleCell(analysis.TransmissionSlip_Gear1);
                    // Columns 3 to 5 receive the constant 0.00, which FillDoubleCell prints as
                    // "0". The labels above them in row 39 are empty strings.
                    tab[40, 3] = this.FillDoubleCell(0.00);
                    tab[40, 4] = this.FillDoubleCell(0.00);
                    tab[40, 5] = this.FillDoubleCell(0.00);
                    tab[40, 6] = this.FillDoubleCell(analysis.TransmissionSlip_Gear2);
                    tab[40, 7] = this.FillDoubleCell(analysis.TransmissionSlip_Gear3);
                    tab[40, 8] = this.FillDoubleCell(analysis.TransmissionSlip_Gear4);

                    // general Text
                    tab[0, 0].value = this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008010", "???");
                    // Labels are looked up in the AdaptionData language section by ID, with "???"
                    // as the third argument of each lookup. The heading IDs follow the column
                    // index: ID_008101 to ID_008108 go to columns 1 to 8.
                    tab[0, 1].value = this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008100", "???");
                    tab[1, 1].value = this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008101", "???");
                    tab[1, 2].value = this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008102", "???");
                    tab[1, 3].value = this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008103", "???");
                    tab[1, 4].value = this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008104", "???");
                    tab[1, 5].value = this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008105", "???");
                    tab[1, 6].value = this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008106", "???");
                    tab[1, 7].value = this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008107", "???");
                    tab[1, 8].value = this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008108", "???");

                    // Only column 1 of each title row gets text. The merge entry for that row
                    // widens it over the value columns.
                    tab[2, 1].value = this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008401", "???");

                    // The six transition legends ID_008201 to ID_008206 are applied in the order
                    // 1->2, 2->1, 2->3, 3->2, 3->4, 4->3, which matches the data rows above.
                    tab[3, 0].value = this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008201", "???");
                    tab[4, 0].value = this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008202", "???");
                    tab[5, 0].value = this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008203", "???");
                    tab[6, 0].value = this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008204", "???");
                    tab[7, 0].value = this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008205", "???");
                    tab[8, 0].value = this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008206", "???");

                    tab[9, 1].value = this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008402", "???");

                    // The same six legend IDs are reused for the Shift_PR block, because it covers
                    // the same transitions in the same order.
                    tab[10, 0].value = this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008201", "???");
                    tab[11, 0].value = this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008202", "???");
                    tab[12, 0].value = this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008203", "???");
                    tab[13, 0].value = this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008204", "???");
                    tab[14, 0].value = this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008205", "???");
                    tab[15, 0].value = this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008206", "???");

                    tab[16, 1].value = this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008403", "???");

                    // The counter block reuses the six legends a third time, one per transition
                    // row.
                    tab[17, 0].value = this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008201", "???");
                    tab[18, 0].value = this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008202", "???");
                    tab[19, 0].value = this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008203", "???");
                    tab[20, 0].value = this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008204", "???");
                    tab[21, 0].value = this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008205", "???");
                    tab[22, 0].value = this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008206", "???");

                    tab[23, 1].value = this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008405", "???");

                    // The curve rows reuse legends by their position in the transition sequence.
                    // 3->2 is the fourth transition, so row 24 takes ID_008204; 4->3 is the sixth,
                    // so row 25 takes ID_008206.
                    tab[24, 0].value = this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008204", "???");
                    tab[25, 0].value = this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008206", "???");

                    tab[26, 0].value = "<BR>";  // insert empty line - hack
                    tab[27, 0].value = "<BR>";  // insert empty line - hack

                    // The brake section has its own ID range: ID_008011 for the title in column 0,
                    // ID_008600 for the merged heading, and ID_008601 to ID_008608 for the column
                    // headings in row 29.
                    tab[28, 0].value = this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008011", "???");
                    tab[28, 1].value = this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008600", "???");

                    tab[29, 1].value = this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008601", "???");
                    tab[29, 2].value = this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008602", "???");
                    tab[29, 3].value = this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008603", "???");
                    tab[29, 4].value = this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008604", "???");
                    tab[29, 5].value = this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008605", "???");
                    tab[29, 6].value = this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008606", "???");
                    tab[29, 7].value = this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008607", "???");
                    tab[29, 8].value = this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008608", "???");

                    // The titles of the three brake data rows go into column 1 only, where the
                    // merge list widens them over columns 1 to 8.
                    tab[30, 1].value = this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008406", "???");
                    tab[32, 1].value = this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008407", "???");
                    tab[34, 1].value = this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008408", "???");

                    tab[36, 0].value = "<BR>";  // insert empty line - hack
                    tab[37, 0].value = "<BR>";  // insert empty line - hack

                    // Transmission title in column 1 of row 38, merged by the last entry of the
                    // merge list.
                    tab[38, 1].value = this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008410", "???");

                    // Each gear label's ID ends in the number of the column it sits in, from
                    // ID_008501 in column 1 to ID_008508 in column 8. The unused columns 3 to 5
                    // are set to empty strings instead of being looked up.
                    tab[39, 1].value = this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008501", "???");
                    tab[39, 2].value = this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008502", "???");
                    tab[39, 3].value = "";
                    tab[39, 4].value = "";
                    tab[39, 5].value = "";
                    tab[39, 6].value = this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008506", "???");
                    tab[39, 7].value = this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008507", "???");
                    tab[39, 8].value = this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008508", "???");
                    #endregion
                    // table merges
                    HtmlTabMergeRow[] merger = CreateDIWAAdaptionTabMerging();

                    // content
                    strHTMLCodeContent = HTMLWriter.Table(tab, 0, 0, 100, true, merger, 20, 1, 10, 8, true).ToString();
                }
                else
                {
                    // Shown when the adaption data is marked not valid: an info message built from
                    // ID_008000 with a fallback text and the extra "|" and "<br>" arguments,
                    // rendered with the info image.
                    strHTMLCodeContent = HTMLWriter.CreateMessage(this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008000", "?_Data is not available!", "|", "<br>"), ResourceReportFilenames.FilenameImageInfo, HtmlStyle.BLUE).ToString();
                }
            }
            catch
            {
                // Reached for any exception while the table is built. It uses ID_000000 and the
                // attention image instead of the info image, so the page shows which of the two
                // failure paths was taken.
                strHTMLCodeContent = HTMLWriter.CreateMessage(this.objXmlReader.GetLanguageNode("AdaptionData", "ID_000000", "?_Data is not available!", "|", "<br>"), ResourceReportFilenames.FilenameImageAttention, HtmlStyle.BLUE).ToString();
            }
        }

        /// <summary>
        /// create table merges
        /// </summary>
        private HtmlTabMergeRow[] CreateDIWAAdaptionTabMerging()
        {
            // The array length matches the ten entries filled below. Each entry joins columns 1 to
            // 8 of one row: startpos 1 plus 8 cells ends at index 8, the last column of the
            // 9-column grid. Adding another merged row means enlarging this array as well.
            HtmlTabMergeRow[] tabmerge = new HtmlTabMergeRow[10];

            // Top header row: the heading in column 1 spans to column 8 and leaves column 0 for
            // the section title.
            tabmerge[0].row = 0;
            tabmerge[0].startpos = 1;
            tabmerge[0].NumberOfCells = 8;

            // Entries 1 to 4 cover the title rows of the four shift blocks, rows 2, 9, 16 and 23.
            tabmerge[1].row = 2;
            tabmerge[1].startpos = 1;
            tabmerge[1].NumberOfCells = 8;

            tabmerge[2].row = 9;
            tabmerge[2].startpos = 1;
            tabmerge[2].NumberOfCells = 8;

            tabmerge[3].row = 16;
            tabmerge[3].startpos = 1;
            tabmerge[3].NumberOfCells = 8;

            tabmerge[4].row = 23;
            tabmerge[4].startpos = 1;
            tabmerge[4].NumberOfCells = 8;

            // Brake header row, mirroring entry 0.
            tabmerge[5].row = 28;
            tabmerge[5].startpos = 1;
            tabmerge[5].NumberOfCells = 8;

            // Entries 6 to 8 cover the three brake title rows 30, 32 and 34.
            tabmerge[6].row = 30;
            tabmerge[6].startpos = 1;
            tabmerge[6].NumberOfCells = 8;

            tabmerge[7].row = 32;
            tabmerge[7].startpos = 1;
            tabmerge[7].NumberOfCells = 8;

            tabmerge[8].row = 34;
            tabmerge[8].startpos = 1;
            tabmerge[8].NumberOfCells = 8;

            // Transmission title row. Row 39 with the gear labels is not merged, so each label
            // keeps its own column.
            tabmerge[9].row = 38;
            tabmerge[9].startpos = 1;
            tabmerge[9].NumberOfCells = 8;

            return tabmerge;
        }

        /// <summary>
        /// Builds the cell for one pressure value. Its status picks the colour only when the
        /// traffic-light flag is on, and the number is formatted by FormatPressureValue.
        /// </summary>
        private HtmlTabField FillPressureCell(DIWAAdaptionValue value)
        {
            HtmlTabField field = new HtmlTabField();

            if (this.bShowTrafficLights)
            {
                // ERROR gives red and WARNING gives yellow. Any other status gets the normal value
                // format.
                if (value.Status == DIWAAdaptionStatus.ERROR)
                {
                    field.format = FormatHLegendRed;
                }
                else if (value.Status == DIWAAdaptionStatus.WARNING)
                {
                    field.format = FormatHLegendYellow;
                }
                else
                {
                    field.format = FormatValueBright;
                }
            }
            else
            {
                // With the flag off, ERROR and WARNING values look the same as normal ones, so the
                // access setting alone decides whether problem values stand out.
                field.format = FormatValueBright;
            }

            // Only the numeric part of the analysis value is shown. For example, 1.5 becomes
            // "1.50" and exactly 0 becomes "0".
            field.value = this.FormatPressureValue(value.Value);

            return field;
        }

        /// <summary>
        /// Integers are printed with ToString under the current culture, so -5 shows as "-5". No
        /// colour or status applies here.
        /// </summary>
        private HtmlTabField FillNumericCell(int value)
        {
            HtmlTabField field = new HtmlTabField();

            field.format = FormatValueBright;
            field.value = value.ToString();

            return field;
        }


        /// <summary>
        /// The default double ToString uses the current culture and does not round. For example,
        /// 0.125 prints as "0.125", or with a comma under cultures that use one, rather than two
        /// decimals as pressure values do.
        /// </summary>
        private HtmlTabField FillDoubleCell(double value)
        {
            HtmlTabField field = new HtmlTabField();

            field.format = FormatValueBright;
            field.value = value.ToString();

            return field;
        }

        /// <summary>
        /// format values.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private string FormatPressureValue(double value)
        {
            // The comparison with zero is exact. Only 0.0 or negative zero, which compares equal,
            // prints as "0". A tiny nonzero value such as 0.001 takes the F2 branch and prints
            // "0.00", and NaN also takes that branch because it is unequal to everything.
            if (value != 0.0)
            {
                // F2 gives two decimals with the current culture's separator, rounding, for
                // example, 3.456 to "3.46".
                return value.ToString("F2");
            }
            else
            {
                return "0";
            }
        }
    }
}
