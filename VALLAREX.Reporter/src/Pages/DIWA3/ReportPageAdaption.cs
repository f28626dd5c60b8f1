/*
 * Renders the adaption-data report page for a KWP_DIWA3_E310_ECUFile and writes it as an HTML
 * file. CreatePage builds the page header and copies the reporting-access flag for adaption
 * traffic lights into bShowTrafficLights. It then calls CreateDIWAAdaptionDataTabValues to fill
 * strHTMLCodeContent, and the base class writes the page to strFilenamePage. The content is a
 * 41-by-9 HtmlTabField grid: column 0 holds row labels, and columns 1 to 8 hold values, in most
 * sections one per M0 to M7 index, stacked in shift, counter, pressure-curve, brake and slip
 * sections. The Fill* helpers choose each value cell's style and text, and
 * CreateDIWAAdaptionTabMerging tells the HTML writer which heading rows span columns 1 to 8. When
 * the data is flagged invalid, or building the grid throws, a message block takes the place of the
 * table.
 */
using System;
using System.IO;
using VALLAREX.DiagnosticLayer.ECUFile;
using VALLAREX.BasisApplicationLayer.IO.HTML;
using VALLAREX.DiagnosticLayer.AdaptionData;


namespace VALLAREX.Reporter.Pages.DIWA3
{
    /// <summary>
    /// Several members are not declared here and come from the ReportPage base chain:
    /// strPathHTMLReport, strFilenamePage, objPageHeaderGen, strHTMLCodeHeader, strHTMLCodeContent,
    /// objSecurityManager, objXmlReader, JSEndCodeForHeader and the Format* cell styles. The output
    /// path is fixed in the constructor, so one instance always writes to the same file.
    /// </summary>
    public class ReportPageAdaption : ReportPage
    {
        /// <summary>
        /// Controls whether FillPressureCell colours cells by status. It starts false and is
        /// overwritten near the start of each CreatePage call. Counter and double cells never read
        /// it.
        /// </summary>
        bool bShowTrafficLights = false;

        #region constructor

        /// <summary>
        /// Only stores the two paths; no file is touched until CreatePage runs.
        /// </summary>
        public ReportPageAdaption(string path)
        {
            this.strPathHTMLReport = path;
            // Path.Combine inserts a directory separator when the folder path lacks one, and
            // returns the second part unchanged if that part is itself rooted.
            this.strFilenamePage = Path.Combine(this.strPathHTMLReport, ResourceReportFilenames.FilenamePageAdaption);
        }

        #endregion //constructor


        #region public methodes

        /// <summary>
        /// Produces the page and always returns a ReportingResult instead of throwing. On success
        /// only ResultIsValid is set to true. An exception from the header generator, the security
        /// lookup or the write becomes a PageIOError result carrying the exception text. Exceptions
        /// raised while building the table are caught one level down and show up as an attention
        /// message on a page that is still reported valid. Only an exception thrown by that
        /// fallback message itself reaches the catch here.
        /// </summary>
        public ReportingResult CreatePage(KWP_DIWA3_E310_ECUFile dataObject)
        {
            try
            {
                // The header generator is created from the same dataObject as the body, and its
                // tab HTML is kept in the inherited strHTMLCodeHeader. This method does not pass
                // that string to WriteHTMLPage itself.
                this.objPageHeaderGen = new ReportPageHeaderGenerator(ReportContentPages.AdaptionData, dataObject);
                this.strHTMLCodeHeader = this.objPageHeaderGen.GetHeaderHTMLTab();

                // Must run before CreateDIWAAdaptionDataTabValues, because FillPressureCell reads
                // this field for every pressure cell. Moving it later would colour the cells using
                // whatever value an earlier call left behind.
                this.bShowTrafficLights = this.objSecurityManager.AllSecurity.ReportingAccess.AdaptionLights;

                // Always assigns strHTMLCodeContent, either the grid or a message, and catches its
                // own exceptions.
                this.CreateDIWAAdaptionDataTabValues(dataObject);

                // Writes the body built above to the path fixed in the constructor. Any exception
                // from this write is turned into the PageIOError result below.
                base.WriteHTMLPage(this.strFilenamePage, this.strHTMLCodeContent, string.Empty, this.JSEndCodeForHeader);

                // PageState stays at its default on success; only the failure branch sets it.
                ReportingResult rsltResult = new ReportingResult();
                rsltResult.ResultIsValid = true;

                return rsltResult;
            }
            catch (Exception exException)
            {
                ReportingResult itemResult = new ReportingResult();
                itemResult.PageState = ReportPageState.PageIOError;
                // Only the exception's message text is kept; its type, stack trace and inner
                // exceptions are dropped.
                itemResult.Message = exException.Message.ToString();
                itemResult.ResultIsValid = false;

                return itemResult;
            }
        }
        
        /// <summary>
        /// Builds strHTMLCodeContent for the adaption section. The analysis is derived and the grid
        /// built only when AdaptionData.DataIsValid is true; otherwise an information message keyed
        /// ID_008000 is produced. Any exception in the try block leads to an attention message
        /// keyed ID_000000 instead. That includes a null AdaptionData, a failing analysis, a bad
        /// grid index or a failing language lookup. So the field is assigned on every path unless
        /// creating the message itself throws.
        /// </summary>
        private void CreateDIWAAdaptionDataTabValues(KWP_DIWA3_E310_ECUFile dataObject)
        {
            try
            {
                // A null dataObject or AdaptionData throws on this access and is handled by the
                // catch at the end of the method.
                if (dataObject.AdaptionData.DataIsValid == true)
                {
                    // A fresh manager and analysis are created per call; nothing is cached between
                    // pages.
                    DIWAAdaptionManager objAdaptionsMgr = new DIWAAdaptionManager();
                    // The analysis has one member per section, gear pair and M index. Pressure
                    // members are DIWAAdaptionValue items with a Value and a Status, while
                    // counters are integral values accepted by FillNumericCell.
                    DIWAAdaptionAnalysis objAdaptionAnalysis = objAdaptionsMgr.GetDIWAAdaptionAnalysis(dataObject.AdaptionData);
                 

                    // 41 rows by 9 columns. Row 0 is the title and row 1 holds column headings.
                    // Rows 2, 9, 16 and 23 are section headings, each followed by six pair rows
                    // (3-8, 10-15, 17-22) or two pair rows (24-25). Rows 26-27 are spacers, rows
                    // 28-29 a second title and headings, and rows 30, 32 and 34 head brake rows
                    // 31, 33 and 35. Rows 36-37 are spacers, row 38 heads the slip section, row 39
                    // holds slip headings and row 40 slip values. Fields are set on elements of
                    // the fresh array without constructing them, which relies on HtmlTabField
                    // being a value type.
                    HtmlTabField[,] tmpTab = new HtmlTabField[41, 9];


                        //Leg A
                    tmpTab[3, 0].format = FormatVLegendeBright;
                    tmpTab[4, 0].format = FormatVLegendeBright;
                    tmpTab[5, 0].format = FormatVLegendeBright;
                    tmpTab[6, 0].format = FormatVLegendeBright;
                    tmpTab[7, 0].format = FormatVLegendeBright;
                    tmpTab[8, 0].format = FormatVLegendeBright;

                    // The label cells of rows 10-15, 17-22 and 24-25 get the same bright legend
                    // style as rows 3-8 above, so the labels look alike in every section.
                    tmpTab[10, 0].format = FormatVLegendeBright;
                    tmpTab[11, 0].format = FormatVLegendeBright;
                    tmpTab[12, 0].format = FormatVLegendeBright;
                    tmpTab[13, 0].format = FormatVLegendeBright;
                    tmpTab[14, 0].format = FormatVLegendeBright;
                    tmpTab[15, 0].format = FormatVLegendeBright;

                    tmpTab[17, 0].format = FormatVLegendeBright;
                    tmpTab[18, 0].format = FormatVLegendeBright;
                    tmpTab[19, 0].format = FormatVLegendeBright;
                    tmpTab[20, 0].format = FormatVLegendeBright;
                    tmpTab[21, 0].format = FormatVLegendeBright;
                    tmpTab[22, 0].format = FormatVLegendeBright;

                    tmpTab[24, 0].format = FormatVLegendeBright;
                    tmpTab[25, 0].format = FormatVLegendeBright;

                    #region Header
                    // Row 0 is the title row. Column 0 gets the text keyed ID_008010, and columns
                    // 1-8 are merged into one cell showing ID_008100, so the styles set on columns
                    // 2-8 belong to cells covered by the merge.
                    tmpTab[0, 0].format = FormatHLegendBlueBright;
                    // The alignment is changed after the style is assigned; swapping the two
                    // statements would let the style assignment replace the centred alignment.
                    tmpTab[0, 1].format = FormatHLegendBlueBright; tmpTab[0, 1].format.align = Alignment.Center;
                    tmpTab[0, 2].format = FormatHLegendBlueBright;
                    tmpTab[0, 3].format = FormatHLegendBlueBright;
                    tmpTab[0, 4].format = FormatHLegendBlueBright;
                    tmpTab[0, 5].format = FormatHLegendBlueBright;
                    tmpTab[0, 6].format = FormatHLegendBlueBright;
                    tmpTab[0, 7].format = FormatHLegendBlueBright;
                    tmpTab[0, 8].format = FormatHLegendBlueBright;

                    // Row 1 holds one heading per value column (ID_008101 to ID_008108) above an
                    // empty corner cell. It is not in the merge list, so each heading stays in its
                    // own column.
                    tmpTab[1, 0].format = FormatEmptyValue;
                    tmpTab[1, 1].format = FormatHLegendBlueBright;
                    tmpTab[1, 2].format = FormatHLegendBlueBright;
                    tmpTab[1, 3].format = FormatHLegendBlueBright;
                    tmpTab[1, 4].format = FormatHLegendBlueBright;
                    tmpTab[1, 5].format = FormatHLegendBlueBright;
                    tmpTab[1, 6].format = FormatHLegendBlueBright;
                    tmpTab[1, 7].format = FormatHLegendBlueBright;
                    tmpTab[1, 8].format = FormatHLegendBlueBright;

                    // Rows 2, 9, 16 and 23 are section headings. Only column 1 gets text, and the
                    // merge list stretches it over columns 1-8.
                    tmpTab[2, 0].format = FormatEmptyValue;
                    tmpTab[2, 1].format = FormatVLegende;
                    tmpTab[2, 2].format = FormatVLegende;
                    tmpTab[2, 3].format = FormatVLegende;
                    tmpTab[2, 4].format = FormatVLegende;
                    tmpTab[2, 5].format = FormatVLegende;
                    tmpTab[2, 6].format = FormatVLegende;
                    tmpTab[2, 7].format = FormatVLegende;
                    tmpTab[2, 8].format = FormatVLegende;

                    tmpTab[9, 0].format = FormatEmptyValue;
                    tmpTab[9, 1].format = FormatVLegende;
                    tmpTab[9, 2].format = FormatVLegende;
                    tmpTab[9, 3].format = FormatVLegende;
                    tmpTab[9, 4].format = FormatVLegende;
                    tmpTab[9, 5].format = FormatVLegende;
                    tmpTab[9, 6].format = FormatVLegende;
                    tmpTab[9, 7].format = FormatVLegende;
                    tmpTab[9, 8].format = FormatVLegende;

                    tmpTab[16, 0].format = FormatEmptyValue;
                    tmpTab[16, 1].format = FormatVLegende;
                    tmpTab[16, 2].format = FormatVLegende;
                    tmpTab[16, 3].format = FormatVLegende;
                    tmpTab[16, 4].format = FormatVLegende;
                    tmpTab[16, 5].format = FormatVLegende;
                    tmpTab[16, 6].format = FormatVLegende;
                    tmpTab[16, 7].format = FormatVLegende;
                    tmpTab[16, 8].format = FormatVLegende;

                    tmpTab[23, 0].format = FormatEmptyValue;
                    tmpTab[23, 1].format = FormatVLegende;
                    tmpTab[23, 2].format = FormatVLegende;
                    tmpTab[23, 3].format = FormatVLegende;
                    tmpTab[23, 4].format = FormatVLegende;
                    tmpTab[23, 5].format = FormatVLegende;
                    tmpTab[23, 6].format = FormatVLegende;
                    tmpTab[23, 7].format = FormatVLegende;
                    tmpTab[23, 8].format = FormatVLegende;

                    // Rows 26 and 27 separate the shift block from the brake block. Only their
                    // column 0 gets text, a literal <BR> tag assigned further down.
                    tmpTab[26, 0].format = FormatEmptyValue;
                    tmpTab[26, 1].format = FormatEmptyValue;
                    tmpTab[26, 2].format = FormatEmptyValue;
                    tmpTab[26, 3].format = FormatEmptyValue;
                    tmpTab[26, 4].format = FormatEmptyValue;
                    tmpTab[26, 5].format = FormatEmptyValue;
                    tmpTab[26, 6].format = FormatEmptyValue;
                    tmpTab[26, 7].format = FormatEmptyValue;
                    tmpTab[26, 8].format = FormatEmptyValue;

                    tmpTab[27, 0].format = FormatEmptyValue;
                    tmpTab[27, 1].format = FormatEmptyValue;
                    tmpTab[27, 2].format = FormatEmptyValue;
                    tmpTab[27, 3].format = FormatEmptyValue;
                    tmpTab[27, 4].format = FormatEmptyValue;
                    tmpTab[27, 5].format = FormatEmptyValue;
                    tmpTab[27, 6].format = FormatEmptyValue;
                    tmpTab[27, 7].format = FormatEmptyValue;
                    tmpTab[27, 8].format = FormatEmptyValue;

                    // Rows 28-29 repeat the title-and-headings layout of rows 0-1 for the brake
                    // block, including the centred title cell in column 1.
                    tmpTab[28, 0].format = FormatHLegendBlueBright;
                    tmpTab[28, 1].format = FormatHLegendBlueBright; tmpTab[28, 1].format.align = Alignment.Center;
                    tmpTab[28, 2].format = FormatHLegendBlueBright;
                    tmpTab[28, 3].format = FormatHLegendBlueBright;
                    tmpTab[28, 4].format = FormatHLegendBlueBright;
                    tmpTab[28, 5].format = FormatHLegendBlueBright;
                    tmpTab[28, 6].format = FormatHLegendBlueBright;
                    tmpTab[28, 7].format = FormatHLegendBlueBright;
                    tmpTab[28, 8].format = FormatHLegendBlueBright;

                    tmpTab[29, 0].format = FormatEmptyValue;
                    tmpTab[29, 1].format = FormatHLegendBlueBright;
                    tmpTab[29, 2].format = FormatHLegendBlueBright;
                    tmpTab[29, 3].format = FormatHLegendBlueBright;
                    tmpTab[29, 4].format = FormatHLegendBlueBright;
                    tmpTab[29, 5].format = FormatHLegendBlueBright;
                    tmpTab[29, 6].format = FormatHLegendBlueBright;
                    tmpTab[29, 7].format = FormatHLegendBlueBright;
                    tmpTab[29, 8].format = FormatHLegendBlueBright;

                    // Rows 30, 32 and 34 each head the single brake value row directly below them.
                    tmpTab[30, 0].format = FormatEmptyValue;
                    tmpTab[30, 1].format = FormatVLegende;
                    tmpTab[30, 2].format = FormatVLegende;
                    tmpTab[30, 3].format = FormatVLegende;
                    tmpTab[30, 4].format = FormatVLegende;
                    tmpTab[30, 5].format = FormatVLegende;
                    tmpTab[30, 6].format = FormatVLegende;
                    tmpTab[30, 7].format = FormatVLegende;
                    tmpTab[30, 8].format = FormatVLegende;

                    tmpTab[32, 0].format = FormatEmptyValue;
                    tmpTab[32, 1].format = FormatVLegende;
                    tmpTab[32, 2].format = FormatVLegende;
                    tmpTab[32, 3].format = FormatVLegende;
                    tmpTab[32, 4].format = FormatVLegende;
                    tmpTab[32, 5].format = FormatVLegende;
                    tmpTab[32, 6].format = FormatVLegende;
                    tmpTab[32, 7].format = FormatVLegende;
                    tmpTab[32, 8].format = FormatVLegende;

                    tmpTab[34, 0].format = FormatEmptyValue;
                    tmpTab[34, 1].format = FormatVLegende;
                    tmpTab[34, 2].format = FormatVLegende;
                    tmpTab[34, 3].format = FormatVLegende;
                    tmpTab[34, 4].format = FormatVLegende;
                    tmpTab[34, 5].format = FormatVLegende;
                    tmpTab[34, 6].format = FormatVLegende;
                    tmpTab[34, 7].format = FormatVLegende;
                    tmpTab[34, 8].format = FormatVLegende;

                    // Rows 36-37 separate the brake block from the slip block in the same way as
                    // rows 26-27.
                    tmpTab[36, 0].format = FormatEmptyValue;
                    tmpTab[36, 1].format = FormatEmptyValue;
                    tmpTab[36, 2].format = FormatEmptyValue;
                    tmpTab[36, 3].format = FormatEmptyValue;
                    tmpTab[36, 4].format = FormatEmptyValue;
                    tmpTab[36, 5].format = FormatEmptyValue;
                    tmpTab[36, 6].format = FormatEmptyValue;
                    tmpTab[36, 7].format = FormatEmptyValue;
                    tmpTab[36, 8].format = FormatEmptyValue;

                    tmpTab[37, 0].format = FormatEmptyValue;
                    tmpTab[37, 1].format = FormatEmptyValue;
                    tmpTab[37, 2].format = FormatEmptyValue;
                    tmpTab[37, 3].format = FormatEmptyValue;
                    tmpTab[37, 4].format = FormatEmptyValue;
                    tmpTab[37, 5].format = FormatEmptyValue;
                    tmpTab[37, 6].format = FormatEmptyValue;
                    tmpTab[37, 7].format = FormatEmptyValue;
                    tmpTab[37, 8].format = FormatEmptyValue;

                    // Row 38 heads the slip section and is merged. Row 39 holds per-column slip
                    // headings in the plain legend style and is not merged, unlike the bright
                    // headings of rows 1 and 29.
                    tmpTab[38, 0].format = FormatEmptyValue;
                    tmpTab[38, 1].format = FormatVLegende;
                    tmpTab[38, 2].format = FormatVLegende;
                    tmpTab[38, 3].format = FormatVLegende;
                    tmpTab[38, 4].format = FormatVLegende;
                    tmpTab[38, 5].format = FormatVLegende;
                    tmpTab[38, 6].format = FormatVLegende;
                    tmpTab[38, 7].format = FormatVLegende;
                    tmpTab[38, 8].format = FormatVLegende;

                    tmpTab[39, 0].format = FormatEmptyValue;
                    tmpTab[39, 1].format = FormatVLegende;
                    tmpTab[39, 2].format = FormatVLegende;
                    tmpTab[39, 3].format = FormatVLegende;
                    tmpTab[39, 4].format = FormatVLegende;
                    tmpTab[39, 5].format = FormatVLegende;
                    tmpTab[39, 6].format = FormatVLegende;
                    tmpTab[39, 7].format = FormatVLegende;
                    tmpTab[39, 8].format = FormatVLegende;

                    #endregion

                    #region Data

                    // Rows 3-8 take the six gear pairs in the fixed order 1_2, 2_1, 2_3, 3_2, 3_4,
                    // 4_3, and column c shows member M(c-1). For example, tmpTab[5, 4] shows
                    // Shift_PA_2_3_M3. Each assignment replaces the whole element, so both the
                    // style and the text come only from FillPressureCell.
                    tmpTab[3, 1] = this.FillPressureCell(objAdaptionAnalysis.Shift_PA_1_2_M0);//1:1
                    tmpTab[3, 2] = this.FillPressureCell(objAdaptionAnalysis.Shift_PA_1_2_M1);//1:2
                    tmpTab[3, 3] = this.FillPressureCell(objAdaptionAnalysis.Shift_PA_1_2_M2);//1:3
                    tmpTab[3, 4] = this.FillPressureCell(objAdaptionAnalysis.Shift_PA_1_2_M3);//1:4
                    tmpTab[3, 5] = this.FillPressureCell(objAdaptionAnalysis.Shift_PA_1_2_M4);//1:5
                    tmpTab[3, 6] = this.FillPressureCell(objAdaptionAnalysis.Shift_PA_1_2_M5);//1:6
                    tmpTab[3, 7] = this.FillPressureCell(objAdaptionAnalysis.Shift_PA_1_2_M6);//1:7
                    tmpTab[3, 8] = this.FillPressureCell(objAdaptionAnalysis.Shift_PA_1_2_M7);//1:8

                    tmpTab[4, 1] = this.FillPressureCell(objAdaptionAnalysis.Shift_PA_2_1_M0);//2:1
                    tmpTab[4, 2] = this.FillPressureCell(objAdaptionAnalysis.Shift_PA_2_1_M1);//2:2
                    tmpTab[4, 3] = this.FillPressureCell(objAdaptionAnalysis.Shift_PA_2_1_M2);//2:3
                    tmpTab[4, 4] = this.FillPressureCell(objAdaptionAnalysis.Shift_PA_2_1_M3);//2:4
                    tmpTab[4, 5] = this.FillPressureCell(objAdaptionAnalysis.Shift_PA_2_1_M4);//2:5
                    tmpTab[4, 6] = this.FillPressureCell(objAdaptionAnalysis.Shift_PA_2_1_M5);//2:6
                    tmpTab[4, 7] = this.FillPressureCell(objAdaptionAnalysis.Shift_PA_2_1_M6);//2:7
                    tmpTab[4, 8] = this.FillPressureCell(objAdaptionAnalysis.Shift_PA_2_1_M7);//2:8

                    tmpTab[5, 1] = this.FillPressureCell(objAdaptionAnalysis.Shift_PA_2_3_M0);//3:1
                    tmpTab[5, 2] = this.FillPressureCell(objAdaptionAnalysis.Shift_PA_2_3_M1);//3:2
                    tmpTab[5, 3] = this.FillPressureCell(objAdaptionAnalysis.Shift_PA_2_3_M2);//3:3
                    tmpTab[5, 4] = this.FillPressureCell(objAdaptionAnalysis.Shift_PA_2_3_M3);//3:4
                    tmpTab[5, 5] = this.FillPressureCell(objAdaptionAnalysis.Shift_PA_2_3_M4);//3:5
                    tmpTab[5, 6] = this.FillPressureCell(objAdaptionAnalysis.Shift_PA_2_3_M5);//3:6
                    tmpTab[5, 7] = this.FillPressureCell(objAdaptionAnalysis.Shift_PA_2_3_M6);//3:7
                    tmpTab[5, 8] = this.FillPressureCell(objAdaptionAnalysis.Shift_PA_2_3_M7);//3:8

                    tmpTab[6, 1] = this.FillPressureCell(objAdaptionAnalysis.Shift_PA_3_2_M0);//4:1
                    tmpTab[6, 2] = this.FillPressureCell(objAdaptionAnalysis.Shift_PA_3_2_M1);//4:2
                    tmpTab[6, 3] = this.FillPressureCell(objAdaptionAnalysis.Shift_PA_3_2_M2);//4:3
                    tmpTab[6, 4] = this.FillPressureCell(objAdaptionAnalysis.Shift_PA_3_2_M3);//4:4
                    tmpTab[6, 5] = this.FillPressureCell(objAdaptionAnalysis.Shift_PA_3_2_M4);//4:5
                    tmpTab[6, 6] = this.FillPressureCell(objAdaptionAnalysis.Shift_PA_3_2_M5);//4:6
                    tmpTab[6, 7] = this.FillPressureCell(objAdaptionAnalysis.Shift_PA_3_2_M6);//4:7
                    tmpTab[6, 8] = this.FillPressureCell(objAdaptionAnalysis.Shift_PA_3_2_M7);//4:8

                    tmpTab[7, 1] = this.FillPressureCell(objAdaptionAnalysis.Shift_PA_3_4_M0);//5:1
                    tmpTab[7, 2] = this.FillPressureCell(objAdaptionAnalysis.Shift_PA_3_4_M1);//5:2
                    tmpTab[7, 3] = this.FillPressureCell(objAdaptionAnalysis.Shift_PA_3_4_M2);//5:3
                    tmpTab[7, 4] = this.FillPressureCell(objAdaptionAnalysis.Shift_PA_3_4_M3);//5:4
                    tmpTab[7, 5] = this.FillPressureCell(objAdaptionAnalysis.Shift_PA_3_4_M4);//5:5
                    tmpTab[7, 6] = this.FillPressureCell(objAdaptionAnalysis.Shift_PA_3_4_M5);//5:6
                    tmpTab[7, 7] = this.FillPressureCell(objAdaptionAnalysis.Shift_PA_3_4_M6);//5:7
                    tmpTab[7, 8] = this.FillPressureCell(objAdaptionAnalysis.Shift_PA_3_4_M7);//5:8

                    tmpTab[8, 1] = this.FillPressureCell(objAdaptionAnalysis.Shift_PA_4_3_M0);//6:1
                    tmpTab[8, 2] = this.FillPressureCell(objAdaptionAnalysis.Shift_PA_4_3_M1);//6:2
                    tmpTab[8, 3] = this.FillPressureCell(objAdaptionAnalysis.Shift_PA_4_3_M2);//6:3
                    tmpTab[8, 4] = this.FillPressureCell(objAdaptionAnalysis.Shift_PA_4_3_M3);//6:4
                    tmpTab[8, 5] = this.FillPressureCell(objAdaptionAnalysis.Shift_PA_4_3_M4);//6:5
                    tmpTab[8, 6] = this.FillPressureCell(objAdaptionAnalysis.Shift_PA_4_3_M5);//6:6
                    tmpTab[8, 7] = this.FillPressureCell(objAdaptionAnalysis.Shift_PA_4_3_M6);//6:7
                    tmpTab[8, 8] = this.FillPressureCell(objAdaptionAnalysis.Shift_PA_4_3_M7);//6:8

                    // Rows 10-15 use the same pair order for the PR members, which keeps them
                    // aligned with the repeated labels ID_008201 to ID_008206.
                    tmpTab[10, 1] = this.FillPressureCell(objAdaptionAnalysis.Shift_PR_1_2_M0);//1:1
                    tmpTab[10, 2] = this.FillPressureCell(objAdaptionAnalysis.Shift_PR_1_2_M1);//1:2
                    tmpTab[10, 3] = this.FillPressureCell(objAdaptionAnalysis.Shift_PR_1_2_M2);//1:3
                    tmpTab[10, 4] = this.FillPressureCell(objAdaptionAnalysis.Shift_PR_1_2_M3);//1:4
                    tmpTab[10, 5] = this.FillPressureCell(objAdaptionAnalysis.Shift_PR_1_2_M4);//1:5
                    tmpTab[10, 6] = this.FillPressureCell(objAdaptionAnalysis.Shift_PR_1_2_M5);//1:6
                    tmpTab[10, 7] = this.FillPressureCell(objAdaptionAnalysis.Shift_PR_1_2_M6);//1:7
                    tmpTab[10, 8] = this.FillPressureCell(objAdaptionAnalysis.Shift_PR_1_2_M7);//1:8

                    tmpTab[11, 1] = this.FillPressureCell(objAdaptionAnalysis.Shift_PR_2_1_M0);//2:1
                    tmpTab[11, 2] = this.FillPressureCell(objAdaptionAnalysis.Shift_PR_2_1_M1);//2:2
                    tmpTab[11, 3] = this.FillPressureCell(objAdaptionAnalysis.Shift_PR_2_1_M2);//2:3
                    tmpTab[11, 4] = this.FillPressureCell(objAdaptionAnalysis.Shift_PR_2_1_M3);//2:4
                    tmpTab[11, 5] = this.FillPressureCell(objAdaptionAnalysis.Shift_PR_2_1_M4);//2:5
                    tmpTab[11, 6] = this.FillPressureCell(objAdaptionAnalysis.Shift_PR_2_1_M5);//2:6
                    tmpTab[11, 7] = this.FillPressureCell(objAdaptionAnalysis.Shift_PR_2_1_M6);//2:7
                    tmpTab[11, 8] = this.FillPressureCell(objAdaptionAnalysis.Shift_PR_2_1_M7);//2:8

                    tmpTab[12, 1] = this.FillPressureCell(objAdaptionAnalysis.Shift_PR_2_3_M0);//3:1
                    tmpTab[12, 2] = this.FillPressureCell(objAdaptionAnalysis.Shift_PR_2_3_M1);//3:2
                    tmpTab[12, 3] = this.FillPressureCell(objAdaptionAnalysis.Shift_PR_2_3_M2);//3:3
                    tmpTab[12, 4] = this.FillPressureCell(objAdaptionAnalysis.Shift_PR_2_3_M3);//3:4
                    tmpTab[12, 5] = this.FillPressureCell(objAdaptionAnalysis.Shift_PR_2_3_M4);//3:5
                    tmpTab[12, 6] = this.FillPressureCell(objAdaptionAnalysis.Shift_PR_2_3_M5);//3:6
                    tmpTab[12, 7] = this.FillPressureCell(objAdaptionAnalysis.Shift_PR_2_3_M6);//3:7
                    tmpTab[12, 8] = this.FillPressureCell(objAdaptionAnalysis.Shift_PR_2_3_M7);//3:8

                    tmpTab[13, 1] = this.FillPressureCell(objAdaptionAnalysis.Shift_PR_3_2_M0);//4:1
                    tmpTab[13, 2] = this.FillPressureCell(objAdaptionAnalysis.Shift_PR_3_2_M1);//4:2
                    tmpTab[13, 3] = this.FillPressureCell(objAdaptionAnalysis.Shift_PR_3_2_M2);//4:3
                    tmpTab[13, 4] = this.FillPressureCell(objAdaptionAnalysis.Shift_PR_3_2_M3);//4:4
                    tmpTab[13, 5] = this.FillPressureCell(objAdaptionAnalysis.Shift_PR_3_2_M4);//4:5
                    tmpTab[13, 6] = this.FillPressureCell(objAdaptionAnalysis.Shift_PR_3_2_M5);//4:6
                    tmpTab[13, 7] = this.FillPressureCell(objAdaptionAnalysis.Shift_PR_3_2_M6);//4:7
                    tmpTab[13, 8] = this.FillPressureCell(objAdaptionAnalysis.Shift_PR_3_2_M7);//4:8

                    tmpTab[14, 1] = this.FillPressureCell(objAdaptionAnalysis.Shift_PR_3_4_M0);//5:1
                    tmpTab[14, 2] = this.FillPressureCell(objAdaptionAnalysis.Shift_PR_3_4_M1);//5:2
                    tmpTab[14, 3] = this.FillPressureCell(objAdaptionAnalysis.Shift_PR_3_4_M2);//5:3
                    tmpTab[14, 4] = this.FillPressureCell(objAdaptionAnalysis.Shift_PR_3_4_M3);//5:4
                    tmpTab[14, 5] = this.FillPressureCell(objAdaptionAnalysis.Shift_PR_3_4_M4);//5:5
                    tmpTab[14, 6] = this.FillPressureCell(objAdaptionAnalysis.Shift_PR_3_4_M5);//5:6
                    tmpTab[14, 7] = this.FillPressureCell(objAdaptionAnalysis.Shift_PR_3_4_M6);//5:7
                    tmpTab[14, 8] = this.FillPressureCell(objAdaptionAnalysis.Shift_PR_3_4_M7);//5:8

                    tmpTab[15, 1] = this.FillPressureCell(objAdaptionAnalysis.Shift_PR_4_3_M0);//6:1
                    tmpTab[15, 2] = this.FillPressureCell(objAdaptionAnalysis.Shift_PR_4_3_M1);//6:2
                    tmpTab[15, 3] = this.FillPressureCell(objAdaptionAnalysis.Shift_PR_4_3_M2);//6:3
                    tmpTab[15, 4] = this.FillPressureCell(objAdaptionAnalysis.Shift_PR_4_3_M3);//6:4
                    tmpTab[15, 5] = this.FillPressureCell(objAdaptionAnalysis.Shift_PR_4_3_M4);//6:5
                    tmpTab[15, 6] = this.FillPressureCell(objAdaptionAnalysis.Shift_PR_4_3_M5);//6:6
                    tmpTab[15, 7] = this.FillPressureCell(objAdaptionAnalysis.Shift_PR_4_3_M6);//6:7
                    tmpTab[15, 8] = this.FillPressureCell(objAdaptionAnalysis.Shift_PR_4_3_M7);//6:8

                    // Counter rows 17-22 always use the plain value style, even when traffic
                    // lights are on, because FillNumericCell never looks at a status.
                    tmpTab[17, 1] = this.FillNumericCell(objAdaptionAnalysis.ShiftCounter_1_2_M0); //1:1
                    tmpTab[17, 2] = this.FillNumericCell(objAdaptionAnalysis.ShiftCounter_1_2_M1); //1:2
                    tmpTab[17, 3] = this.FillNumericCell(objAdaptionAnalysis.ShiftCounter_1_2_M2); //1:3
                    tmpTab[17, 4] = this.FillNumericCell(objAdaptionAnalysis.ShiftCounter_1_2_M3); //1:4
                    tmpTab[17, 5] = this.FillNumericCell(objAdaptionAnalysis.ShiftCounter_1_2_M4); //1:5
                    tmpTab[17, 6] = this.FillNumericCell(objAdaptionAnalysis.ShiftCounter_1_2_M5); //1:6
                    tmpTab[17, 7] = this.FillNumericCell(objAdaptionAnalysis.ShiftCounter_1_2_M6); //1:7
                    tmpTab[17, 8] = this.FillNumericCell(objAdaptionAnalysis.ShiftCounter_1_2_M7); //1:8

                    tmpTab[18, 1] = this.FillNumericCell(objAdaptionAnalysis.ShiftCounter_2_1_M0); //2:1
                    tmpTab[18, 2] = this.FillNumericCell(objAdaptionAnalysis.ShiftCounter_2_1_M1); //2:2
                    tmpTab[18, 3] = this.FillNumericCell(objAdaptionAnalysis.ShiftCounter_2_1_M2); //2:3
                    tmpTab[18, 4] = this.FillNumericCell(objAdaptionAnalysis.ShiftCounter_2_1_M3); //2:4
                    tmpTab[18, 5] = this.FillNumericCell(objAdaptionAnalysis.ShiftCounter_2_1_M4); //2:5
                    tmpTab[18, 6] = this.FillNumericCell(objAdaptionAnalysis.ShiftCounter_2_1_M5); //2:6
                    tmpTab[18, 7] = this.FillNumericCell(objAdaptionAnalysis.ShiftCounter_2_1_M6); //2:7
                    tmpTab[18, 8] = this.FillNumericCell(objAdaptionAnalysis.ShiftCounter_2_1_M7); //2:8

                    tmpTab[19, 1] = this.FillNumericCell(objAdaptionAnalysis.ShiftCounter_2_3_M0); //3:1
                    tmpTab[19, 2] = this.FillNumericCell(objAdaptionAnalysis.ShiftCounter_2_3_M1); //3:2
                    tmpTab[19, 3] = this.FillNumericCell(objAdaptionAnalysis.ShiftCounter_2_3_M2); //3:3
                    tmpTab[19, 4] = this.FillNumericCell(objAdaptionAnalysis.ShiftCounter_2_3_M3); //3:4
                    tmpTab[19, 5] = this.FillNumericCell(objAdaptionAnalysis.ShiftCounter_2_3_M4); //3:5
                    tmpTab[19, 6] = this.FillNumericCell(objAdaptionAnalysis.ShiftCounter_2_3_M5); //3:6
                    tmpTab[19, 7] = this.FillNumericCell(objAdaptionAnalysis.ShiftCounter_2_3_M6); //3:7
                    tmpTab[19, 8] = this.FillNumericCell(objAdaptionAnalysis.ShiftCounter_2_3_M7); //3:8

                    tmpTab[20, 1] = this.FillNumericCell(objAdaptionAnalysis.ShiftCounter_3_2_M0); //4:1
                    tmpTab[20, 2] = this.FillNumericCell(objAdaptionAnalysis.ShiftCounter_3_2_M1); //4:2
                    tmpTab[20, 3] = this.FillNumericCell(objAdaptionAnalysis.ShiftCounter_3_2_M2); //4:3
                    tmpTab[20, 4] = this.FillNumericCell(objAdaptionAnalysis.ShiftCounter_3_2_M3); //4:4
                    tmpTab[20, 5] = this.FillNumericCell(objAdaptionAnalysis.ShiftCounter_3_2_M4); //4:5
                    tmpTab[20, 6] = this.FillNumericCell(objAdaptionAnalysis.ShiftCounter_3_2_M5); //4:6
                    tmpTab[20, 7] = this.FillNumericCell(objAdaptionAnalysis.ShiftCounter_3_2_M6); //4:7
                    tmpTab[20, 8] = this.FillNumericCell(objAdaptionAnalysis.ShiftCounter_3_2_M7); //4:8

                    tmpTab[21, 1] = this.FillNumericCell(objAdaptionAnalysis.ShiftCounter_3_4_M0); //5:1
                    tmpTab[21, 2] = this.FillNumericCell(objAdaptionAnalysis.ShiftCounter_3_4_M1); //5:2
                    tmpTab[21, 3] = this.FillNumericCell(objAdaptionAnalysis.ShiftCounter_3_4_M2); //5:3
                    tmpTab[21, 4] = this.FillNumericCell(objAdaptionAnalysis.ShiftCounter_3_4_M3); //5:4
                    tmpTab[21, 5] = this.FillNumericCell(objAdaptionAnalysis.ShiftCounter_3_4_M4); //5:5
                    tmpTab[21, 6] = this.FillNumericCell(objAdaptionAnalysis.ShiftCounter_3_4_M5); //5:6
                    tmpTab[21, 7] = this.FillNumericCell(objAdaptionAnalysis.ShiftCounter_3_4_M6); //5:7
                    tmpTab[21, 8] = this.FillNumericCell(objAdaptionAnalysis.ShiftCounter_3_4_M7); //5:8

                    tmpTab[22, 1] = this.FillNumericCell(objAdaptionAnalysis.ShiftCounter_4_3_M0); //6:1
                    tmpTab[22, 2] = this.FillNumericCell(objAdaptionAnalysis.ShiftCounter_4_3_M1); //6:2
                    tmpTab[22, 3] = this.FillNumericCell(objAdaptionAnalysis.ShiftCounter_4_3_M2); //6:3
                    tmpTab[22, 4] = this.FillNumericCell(objAdaptionAnalysis.ShiftCounter_4_3_M3); //6:4
                    tmpTab[22, 5] = this.FillNumericCell(objAdaptionAnalysis.ShiftCounter_4_3_M4); //6:5
                    tmpTab[22, 6] = this.FillNumericCell(objAdaptionAnalysis.ShiftCounter_4_3_M5); //6:6
                    tmpTab[22, 7] = this.FillNumericCell(objAdaptionAnalysis.ShiftCounter_4_3_M6); //6:7
                    tmpTab[22, 8] = this.FillNumericCell(objAdaptionAnalysis.ShiftCounter_4_3_M7); //6:8

                    // The pressure-curve section covers only the 3_2 and 4_3 pairs. That is why
                    // rows 24-25 reuse labels ID_008204 and ID_008206, the keys of the fourth and
                    // sixth pair rows.
                    tmpTab[24, 1] = this.FillDoubleCell(objAdaptionAnalysis.ShiftPressureCurve_3_2_M0); //4:1
                    tmpTab[24, 2] = this.FillDoubleCell(objAdaptionAnalysis.ShiftPressureCurve_3_2_M1); //4:2
                    tmpTab[24, 3] = this.FillDoubleCell(objAdaptionAnalysis.ShiftPressureCurve_3_2_M2); //4:3
                    tmpTab[24, 4] = this.FillDoubleCell(objAdaptionAnalysis.ShiftPressureCurve_3_2_M3); //4:4
                    tmpTab[24, 5] = this.FillDoubleCell(objAdaptionAnalysis.ShiftPressureCurve_3_2_M4); //4:5
                    tmpTab[24, 6] = this.FillDoubleCell(objAdaptionAnalysis.ShiftPressureCurve_3_2_M5); //4:6
                    tmpTab[24, 7] = this.FillDoubleCell(objAdaptionAnalysis.ShiftPressureCurve_3_2_M6); //4:7
                    tmpTab[24, 8] = this.FillDoubleCell(objAdaptionAnalysis.ShiftPressureCurve_3_2_M7); //4:8

                    tmpTab[25, 1] = this.FillDoubleCell(objAdaptionAnalysis.ShiftPressureCurve_4_3_M0); //6:1
                    tmpTab[25, 2] = this.FillDoubleCell(objAdaptionAnalysis.ShiftPressureCurve_4_3_M1); //6:2
                    tmpTab[25, 3] = this.FillDoubleCell(objAdaptionAnalysis.ShiftPressureCurve_4_3_M2); //6:3
                    tmpTab[25, 4] = this.FillDoubleCell(objAdaptionAnalysis.ShiftPressureCurve_4_3_M3); //6:4
                    tmpTab[25, 5] = this.FillDoubleCell(objAdaptionAnalysis.ShiftPressureCurve_4_3_M4); //6:5
                    tmpTab[25, 6] = this.FillDoubleCell(objAdaptionAnalysis.ShiftPressureCurve_4_3_M5); //6:6
                    tmpTab[25, 7] = this.FillDoubleCell(objAdaptionAnalysis.ShiftPressureCurve_4_3_M6); //6:7
                    tmpTab[25, 8] = this.FillDoubleCell(objAdaptionAnalysis.ShiftPressureCurve_4_3_M7); //6:8

                    // Brake rows 31, 33 and 35 hold one value per M index and get no label in
                    // column 0; their headings are in the rows above them.
                    tmpTab[31, 1] = this.FillPressureCell(objAdaptionAnalysis.Brake_PA_M0);//1:1
                    tmpTab[31, 2] = this.FillPressureCell(objAdaptionAnalysis.Brake_PA_M1);//1:2
                    tmpTab[31, 3] = this.FillPressureCell(objAdaptionAnalysis.Brake_PA_M2);//1:3
                    tmpTab[31, 4] = this.FillPressureCell(objAdaptionAnalysis.Brake_PA_M3);//1:4
                    tmpTab[31, 5] = this.FillPressureCell(objAdaptionAnalysis.Brake_PA_M4);//1:5
                    tmpTab[31, 6] = this.FillPressureCell(objAdaptionAnalysis.Brake_PA_M5);//1:6
                    tmpTab[31, 7] = this.FillPressureCell(objAdaptionAnalysis.Brake_PA_M6);//1:7
                    tmpTab[31, 8] = this.FillPressureCell(objAdaptionAnalysis.Brake_PA_M7);//1:8

                    tmpTab[33, 1] = this.FillPressureCell(objAdaptionAnalysis.Brake_PR_M0);//1:1
                    tmpTab[33, 2] = this.FillPressureCell(objAdaptionAnalysis.Brake_PR_M1);//1:2
                    tmpTab[33, 3] = this.FillPressureCell(objAdaptionAnalysis.Brake_PR_M2);//1:3
                    tmpTab[33, 4] = this.FillPressureCell(objAdaptionAnalysis.Brake_PR_M3);//1:4
                    tmpTab[33, 5] = this.FillPressureCell(objAdaptionAnalysis.Brake_PR_M4);//1:5
                    tmpTab[33, 6] = this.FillPressureCell(objAdaptionAnalysis.Brake_PR_M5);//1:6
                    tmpTab[33, 7] = this.FillPressureCell(objAdaptionAnalysis.Brake_PR_M6);//1:7
                    tmpTab[33, 8] = this.FillPressureCell(objAdaptionAnalysis.Brake_PR_M7);//1:8

                    // Brake counters are printed as plain integers without status colouring.
                    tmpTab[35, 1] = this.FillNumericCell(objAdaptionAnalysis.BrakeCounter_M0); //1:1
                    tmpTab[35, 2] = this.FillNumericCell(objAdaptionAnalysis.BrakeCounter_M1); //1:2
                    tmpTab[35, 3] = this.FillNumericCell(objAdaptionAnalysis.BrakeCounter_M2); //1:3
                    tmpTab[35, 4] = this.FillNumericCell(objAdaptionAnalysis.BrakeCounter_M3); //1:4
                    tmpTab[35, 5] = this.FillNumericCell(objAdaptionAnalysis.BrakeCounter_M4); //1:5
                    tmpTab[35, 6] = this.FillNumericCell(objAdaptionAnalysis.BrakeCounter_M5); //1:6
                    tmpTab[35, 7] = this.FillNumericCell(objAdaptionAnalysis.BrakeCounter_M6); //1:7
                    tmpTab[35, 8] = this.FillNumericCell(objAdaptionAnalysis.BrakeCounter_M7); //1:8

                    // Row 40 does not follow the M0-M7 scheme. Column 1 shows the retarder slip,
                    // column 2 gear 1, and columns 6-8 gears 2 to 4.
                    tmpTab[40, 1] = this.FillDoubleCell(objAdaptionAnalysis.TransmissionSlip_GearRetarder); 
                    tmpTab[40, 2] = this.FillDoubleCell(objAdaptionAnalysis.TransmissionSlip_Gear1); 
                    // Columns 3-5 receive the constant 0, which FillDoubleCell renders as "0",
                    // under the empty headings set in row 39.
                    tmpTab[40, 3] = this.FillDoubleCell(0); 
                    tmpTab[40, 4] = this.FillDoubleCell(0); 
                    tmpTab[40, 5] = this.FillDoubleCell(0); 
                    tmpTab[40, 6] = this.FillDoubleCell(objAdaptionAnalysis.TransmissionSlip_Gear2); 
                    tmpTab[40, 7] = this.FillDoubleCell(objAdaptionAnalysis.TransmissionSlip_Gear3); 
                    tmpTab[40, 8] = this.FillDoubleCell(objAdaptionAnalysis.TransmissionSlip_Gear4); 

                    #endregion

                    #region Header

                    // All texts come from the AdaptionData language section with "???" passed as
                    // the third argument. None of the positions labelled here is a data cell, so
                    // the order relative to the Fill* assignments above does not matter.
                    tmpTab[0, 0].value = this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008010", "???");
                    tmpTab[0, 1].value = this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008100", "???");

                    tmpTab[1, 1].value = this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008101", "???");
                    tmpTab[1, 2].value = this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008102", "???");
                    tmpTab[1, 3].value = this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008103", "???");
                    tmpTab[1, 4].value = this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008104", "???");
                    tmpTab[1, 5].value = this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008105", "???");
                    tmpTab[1, 6].value = this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008106", "???");
                    tmpTab[1, 7].value = this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008107", "???");
                    tmpTab[1, 8].value = this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008108", "???");


                    tmpTab[2, 1].value = this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008401", "???");
                    // The six pair-row labels ID_008201 to ID_008206 follow the data order 1_2
                    // through 4_3 and are reused in every pair section below.
                    tmpTab[3, 0].value = this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008201", "???");
                    tmpTab[4, 0].value = this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008202", "???");
                    tmpTab[5, 0].value = this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008203", "???");
                    tmpTab[6, 0].value = this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008204", "???");
                    tmpTab[7, 0].value = this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008205", "???");
                    tmpTab[8, 0].value = this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008206", "???");

                    tmpTab[9, 1].value = this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008402", "???");
                    tmpTab[10, 0].value = this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008201", "???");
                    tmpTab[11, 0].value = this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008202", "???");
                    tmpTab[12, 0].value = this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008203", "???");
                    tmpTab[13, 0].value = this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008204", "???");
                    tmpTab[14, 0].value = this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008205", "???");
                    tmpTab[15, 0].value = this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008206", "???");

                    tmpTab[16, 1].value = this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008403", "???");
                    tmpTab[17, 0].value = this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008201", "???");
                    tmpTab[18, 0].value = this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008202", "???");
                    tmpTab[19, 0].value = this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008203", "???");
                    tmpTab[20, 0].value = this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008204", "???");
                    tmpTab[21, 0].value = this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008205", "???");
                    tmpTab[22, 0].value = this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008206", "???");

                    tmpTab[23, 1].value = this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008405", "???");
                    tmpTab[24, 0].value = this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008204", "???");
                    tmpTab[25, 0].value = this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008206", "???");
                    // Spacer rows get a literal HTML line-break tag as text rather than a
                    // looked-up label.
                    tmpTab[26, 0].value = "<BR>";

                    tmpTab[27, 0].value = "<BR>";
                    tmpTab[28, 0].value = this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008011", "???");
                    tmpTab[28, 1].value = this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008600", "???");
                    // The brake block's column headings use their own key range, ID_008601 to
                    // ID_008608, separate from the shift block's ID_008101 to ID_008108.
                    tmpTab[29, 1].value = this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008601", "???");
                    tmpTab[29, 2].value = this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008602", "???");
                    tmpTab[29, 3].value = this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008603", "???");
                    tmpTab[29, 4].value = this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008604", "???");
                    tmpTab[29, 5].value = this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008605", "???");
                    tmpTab[29, 6].value = this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008606", "???");
                    tmpTab[29, 7].value = this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008607", "???");
                    tmpTab[29, 8].value = this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008608", "???");

                    tmpTab[30, 1].value = this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008406", "???");
                    tmpTab[32, 1].value = this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008407", "???");
                    tmpTab[34, 1].value = this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008408", "???");

                    tmpTab[36, 0].value = "<BR>";
                    tmpTab[37, 0].value = "<BR>";
                    // Row 38 gets the slip section title, and row 39 gets headings only for the
                    // columns that carry real slip values.
                    tmpTab[38, 1].value = this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008410", "???");
                    tmpTab[39, 1].value = this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008501", "???");
                    tmpTab[39, 2].value = this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008502", "???");
                    // Blank headings for the three columns that row 40 fills with zero.
                    tmpTab[39, 3].value = string.Empty;
                    tmpTab[39, 4].value = string.Empty;
                    tmpTab[39, 5].value = string.Empty;
                    tmpTab[39, 6].value = this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008506", "???");
                    tmpTab[39, 7].value = this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008507", "???");
                    tmpTab[39, 8].value = this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008508", "???");

                    #endregion

                    // Every row named in the merge list must exist in this 41-row grid and have
                    // its text in column 1, the first merged cell.
                    HtmlTabMergeRow[]tabRowMerge = this.CreateDIWAAdaptionTabMerging();
                    // The markup returned by HTMLWriter.Table replaces any content left in
                    // strHTMLCodeContent by an earlier call.
                    this.strHTMLCodeContent = HTMLWriter.Table(tmpTab, 0, 0, 100, true, tabRowMerge, 20, 1, 10, 8,true).ToString();
                }
                else
                {
                    //no Data - Write Message for no Data
                    this.strHTMLCodeContent = this.strHTMLCodeContent =  HTMLWriter.CreateMessage( 
                        this.objXmlReader.GetLanguageNode("AdaptionData", "ID_008000", "?_Data is not available!", "|", "<br>"),
                        ResourceReportFilenames.FilenameImageInfo,
                        HtmlStyle.No).ToString();
                }
            }
            catch
            {
                // Reached for any exception in the valid-data branch. It uses the attention image
                // and key ID_000000, unlike the info image and ID_008000 used when DataIsValid is
                // false, so the two cases look different on the page.
                this.strHTMLCodeContent = this.strHTMLCodeContent = HTMLWriter.CreateMessage(
                        this.objXmlReader.GetLanguageNode("AdaptionData", "ID_000000", "?_Data is not available!", "|", "<br>"),
                        ResourceReportFilenames.FilenameImageAttention,
                        HtmlStyle.No).ToString();
            }
        }

        /// <summary>
        /// Describes horizontal merges for the heading rows. Each entry names a row, the first
        /// column to merge (1) and the number of cells (8), so columns 1-8 become one cell. Column
        /// 0 of each of these rows stays separate, which keeps the row-0 and row-28 labels in
        /// place. Rows 1, 29 and 39 are absent because they carry one heading per column.
        /// </summary>
        private HtmlTabMergeRow[] CreateDIWAAdaptionTabMerging()
        {
            // The length 10 matches the ten entries filled below. A new merged row needs a larger
            // array, otherwise writing its index throws IndexOutOfRangeException inside the
            // caller's try block.
            HtmlTabMergeRow[] tmpintForMergRow = new HtmlTabMergeRow[10];

            // Starting at column 1 and spanning 8 cells covers columns 1 through 8, the last
            // column of the 9-column grid. A larger count would extend past column 8.
            tmpintForMergRow[0].row = 0; tmpintForMergRow[0].startpos = 1; tmpintForMergRow[0].NumberOfCells = 8;
            tmpintForMergRow[1].row = 2; tmpintForMergRow[1].startpos = 1; tmpintForMergRow[1].NumberOfCells = 8;
            tmpintForMergRow[2].row = 9; tmpintForMergRow[2].startpos = 1; tmpintForMergRow[2].NumberOfCells = 8;
            tmpintForMergRow[3].row = 16; tmpintForMergRow[3].startpos = 1; tmpintForMergRow[3].NumberOfCells = 8;
            tmpintForMergRow[4].row = 23; tmpintForMergRow[4].startpos = 1; tmpintForMergRow[4].NumberOfCells = 8;
            tmpintForMergRow[5].row = 28; tmpintForMergRow[5].startpos = 1; tmpintForMergRow[5].NumberOfCells = 8;
            tmpintForMergRow[6].row = 30; tmpintForMergRow[6].startpos = 1; tmpintForMergRow[6].NumberOfCells = 8;
            tmpintForMergRow[7].row = 32; tmpintForMergRow[7].startpos = 1; tmpintForMergRow[7].NumberOfCells = 8;
            tmpintForMergRow[8].row = 34; tmpintForMergRow[8].startpos = 1; tmpintForMergRow[8].NumberOfCells = 8;
            tmpintForMergRow[9].row = 38; tmpintForMergRow[9].startpos = 1; tmpintForMergRow[9].NumberOfCells = 8;

            // Entries are in ascending row order: 0, 2, 9, 16, 23, 28, 30, 32, 34, 38.
            return tmpintForMergRow;
        }

        /// <summary>
        /// Turns one analysis value into a cell. With traffic lights on, Invalid gets the red
        /// style, NotValid the yellow style and any other status the normal value style. With
        /// lights off, every cell gets the normal style. The text comes from FormatPressureValue
        /// whatever the status.
        /// </summary>
        private HtmlTabField FillPressureCell(DIWAAdaptionValue value)
        {
            HtmlTabField tmpField = new HtmlTabField();

            if (this.bShowTrafficLights == true)
            {
                if (value.Status == DIWAAdaptionStatus.Invalid)
                {
                    tmpField.format = FormatHLegendRed;
                }
                else if (value.Status == DIWAAdaptionStatus.NotValid)
                {
                    tmpField.format = FormatHLegendYellow;
                }
                else
                {
                    // Any DIWAAdaptionStatus other than Invalid and NotValid falls through to the
                    // normal style.
                    tmpField.format = FormatValueBright;
                }
            }
            else
            {
                tmpField.format = FormatValueBright;
            }

            // Status affects only the style; an Invalid value is still printed.
            tmpField.value = this.FormatPressureValue(value.Value);

            return tmpField;
        }

        /// <summary>
        /// Integer cells have no status and always use the normal style; 0 prints as "0" and
        /// negatives keep their sign.
        /// </summary>
        private HtmlTabField FillNumericCell(int value)
        {
            HtmlTabField tmpField = new HtmlTabField();
            tmpField.format = FormatValueBright;
            tmpField.value = value.ToString();

            return tmpField;
        }

        /// <summary>
        /// Unlike pressure cells, doubles use the default ToString() rather than two fixed
        /// decimals, so 0.5 shows as "0.5" and 1.0 as "1", with the current culture's decimal
        /// separator.
        /// </summary>
        private HtmlTabField FillDoubleCell(double value)
        {
            HtmlTabField tmpField = new HtmlTabField();
            tmpField.format = FormatValueBright;
            tmpField.value = value.ToString();

            return tmpField;
        }

        /// <summary>
        /// Returns two-decimal fixed-point text for pressures, with zero as a special case. Zero,
        /// and negative zero since it compares equal to 0, return "0" rather than "0.00". Other
        /// values round to two decimals with the current culture's separator: 12.3456 gives "12.35"
        /// and 1.5 gives "1.50".
        /// </summary>
        private string FormatPressureValue(double value)
        {
            // NaN is not equal to 0, so it takes the F2 path and prints the culture's NaN symbol.
            if (value == 0)
            {
                return "0";
            }
            
            return value.ToString("F2");
        }

        #endregion //public methodes

    }
}
