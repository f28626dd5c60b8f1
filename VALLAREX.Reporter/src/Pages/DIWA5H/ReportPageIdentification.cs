/*
 * Builds the identification section of the HTML report from a KWP_DIWA5H_ECUFile. It always writes
 * one page holding a version and part-number table. When the reporting setting ShowScalingTable is
 * on, it also writes a second page holding the raw scaling list, and a two-tab control links the
 * two pages. CreatePage is the entry point: it builds the header, has CreateIdentContent and
 * (optionally) CreateIdentScalingContent leave their HTML in strHTMLCodeContent and
 * strHTMLCodeContent2, and only then writes the files. GetIdentifierName turns a scaling
 * identifier code into a localized label, using a separate key range when the OEM id is 1.
 * Failures inside the content builders become a "data is not available" notice in place of a
 * table, while other failures come back to the caller through the ReportingResult.
 */
using System;
using System.Collections.Generic;
using VALLAREX.DiagnosticLayer.ECUFile;
using VALLAREX.BasisApplicationLayer.Defines;
using VALLAREX.BasisApplicationLayer.IO.HTML;
using VALLAREX.BasisApplicationLayer.Settings;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using VALLAREX.Reporter.Pages.DIWA5H;

namespace VALLAREX.Reporter.Pages.DIWA5H
{
    /// <summary>
    /// Report page for the identification data; it uses the page paths, language reader, settings
    /// manager, formats and WriteHTMLPage of the base ReportPage, and adds a second file path and
    /// content buffer for the scaling-table page.
    /// </summary>
    public class ReportPageIdentification : ReportPage
    {
        #region attribute
        /// <summary>
        /// Full path of the scaling-table page; set in the constructor, but the file is only
        /// written when ShowScalingTable is enabled.
        /// </summary>
        private string strFilenamePage2 = "";
        /// <summary>
        /// HTML body of the scaling-table page, filled by CreateIdentScalingContent and read by the
        /// second WriteHTMLPage call; it stays empty when the setting is off because the builder is
        /// not called then.
        /// </summary>
        private string strHTMLCodeContent2 = "";
        #endregion

        #region constructor
        /// <summary>
        /// Der Konstruktor.
        /// </summary>
        /// <param name="path">Der Pfad zum Report</param>
        public ReportPageIdentification(String path)
        {
            this.strPathHTMLReport = path;
            // Both page paths are fixed at construction from the report folder, so a page object
            // writes into the folder it was created with; the file names come from
            // ResourceReportFilenames.
            this.strFilenamePage = System.IO.Path.Combine(strPathHTMLReport, ResourceReportFilenames.FilenamePageIdentification);
            this.strFilenamePage2 = System.IO.Path.Combine(strPathHTMLReport, ResourceReportFilenames.FilenamePageIdentification2);
        }
        #endregion

        #region methods
        /// <summary>
        /// Diese Methode erstellt die Report-Seite.
        /// </summary>
        /// <param name="dataObject">Das ECU File Objekt KWP_DIWA5H_ECUFile</param>
        /// <returns>ReportingResult</returns>
        public ReportingResult CreatePage(DiagnosticLayer.ECUFile.KWP_DIWA5H_ECUFile dataObject)
        {
            // ResultIsValid is set explicitly on both the success and the failure path below, so
            // the result never leaves this method with that flag untouched.
            ReportingResult localReportingResult = new ReportingResult();

            try
            {
                // The header generator gets the page kind and the whole ECU file; its tab HTML is
                // kept in strHTMLCodeHeader, which is not passed to the WriteHTMLPage calls in
                // this method.
                this.objPageHeaderGen = new ReportPageHeaderGenerator(ReportContentPages.IdentificationData, dataObject);
                this.strHTMLCodeHeader = objPageHeaderGen.GetHeaderHTMLTab();

                // The setting decides between two layouts: two linked pages with tab controls, or
                // a single page without tabs.
                if (objSettingsManager.AllSettings.ReportingSets.ShowScalingTable)
                {
                    // erstellt die Tab-Lasche
                    string strTab1 = "";
                    string strTab2 = "";
                    // Tab links use the bare file names rather than the full paths built in the
                    // constructor, so each page links to the other relative to the shared report
                    // folder.
                    HTMLTabPage localTabPage1 = new HTMLTabPage();
                    localTabPage1.Name = objXmlReader.GetLanguageNode("IdentificationData", "ID_002100", "?_Identifikationsdaten");
                    localTabPage1.Link = ResourceReportFilenames.FilenamePageIdentification;
                    HTMLTabPage localTabPage2 = new HTMLTabPage();
                    localTabPage2.Name = objXmlReader.GetLanguageNode("IdentificationData", "ID_002110", "?_Rohdatentabelle");
                    localTabPage2.Link = ResourceReportFilenames.FilenamePageIdentification2;
                    List<HTMLTabPage> tabCollection = new List<HTMLTabPage>();

                    // The same pair of tabs is rendered twice with the Current flag moved: strTab1
                    // marks the identification tab as active for the first page, strTab2 marks the
                    // raw-data tab as active for the second. Each render is turned into a string
                    // at once, so flipping the flags afterwards leaves strTab1 unchanged.
                    localTabPage1.Current = true;
                    localTabPage2.Current = false;
                    tabCollection.Add(localTabPage1);
                    tabCollection.Add(localTabPage2);
                    strTab1 = HTMLWriter.TabControl(tabCollection).ToString();

                    // The list is cleared and refilled in the same order, so both pages show the
                    // tabs in the same sequence and only the active one differs.
                    tabCollection.Clear();
                    localTabPage1.Current = false;
                    localTabPage2.Current = true;
                    tabCollection.Add(localTabPage1);
                    tabCollection.Add(localTabPage2);
                    strTab2 = HTMLWriter.TabControl(tabCollection).ToString();

                    // Both content builders must run before the writes, because WriteHTMLPage
                    // reads the strHTMLCodeContent and strHTMLCodeContent2 fields that they fill.
                    this.CreateIdentContent(dataObject);
                    this.CreateIdentScalingContent(dataObject);
                    // Each page body is its tab control, three line breaks of spacing, then that
                    // page's table or notice.
                    this.WriteHTMLPage(strFilenamePage, strTab1 + @"<br><br><br>" + strHTMLCodeContent, "", this.JSEndCodeForHeader);
                    this.WriteHTMLPage(strFilenamePage2, strTab2 + @"<br><br><br>" + strHTMLCodeContent2, "", this.JSEndCodeForHeader);
                }
                else
                {
                    // Without the scaling table there is no tab control and no second file; only
                    // the identification content is written.
                    this.CreateIdentContent(dataObject);
                    this.WriteHTMLPage(strFilenamePage, strHTMLCodeContent, "", this.JSEndCodeForHeader);
                }
                // The result is valid once the writes return. A data problem does not reach here
                // as a failure, because the content builders replace the table with a notice
                // instead of throwing.
                localReportingResult.ResultIsValid = true;
            }
            catch (Exception ex)
            {
                // Exceptions from header generation, tab building or writing all end up here as a
                // page IO error carrying the exception message; if the second write fails, the
                // first file has already been written.
                localReportingResult.PageState = ReportPageState.PageIOError;
                localReportingResult.Message = ex.Message.ToString();
                localReportingResult.ResultIsValid = false;
            }

            return localReportingResult;
        }

        /// <summary>
        /// Diese Methode erstellt den Inhalt der Report-Seite.
        /// </summary>
        /// <param name="dataObject">Das ECU File Objekt KWP_DIWA5H_ECUFile</param>
        private void CreateIdentContent(DiagnosticLayer.ECUFile.KWP_DIWA5H_ECUFile dataObject)
        {
            try
            {
                // When the identification block is not marked valid, no table is built and the
                // page shows the info notice from the else branch.
                if (dataObject.IdentificationData.DataIsValid)
                {
                    bool bolMan = false;
                    bool bolMB = false;
                    // Eleven rows by six columns. Row 0 is a header, rows 1 to 5 are loader,
                    // hardware, software, data set and total control, row 6 is an empty separator,
                    // row 7 is a second header, and rows 8 to 10 are the three components. Column
                    // 0 holds the row legend and columns 1 to 5 hold values.
                    HtmlTabField[,] IdentTab = new HtmlTabField[11, 6];

                    // Only OEMid 1 and 3 fill the OEM column. The two flags are only ever tested
                    // together as bolMan or bolMB, so either id has the same effect in this table.
                    if (dataObject.IdentificationData.OEMid == 1)
                    {
                        bolMan = true;
                    }
                    if (dataObject.IdentificationData.OEMid == 3)
                    {
                        bolMB = true;
                    }

                    // Header labels come from the language file with "???" as the third argument.
                    // Column 3 uses key ID_002015 here and again in row 7, while column 4 uses
                    // ID_002005 here but ID_002014 in the lower header.
                    IdentTab[0, 0].value = objXmlReader.GetLanguageNode("IdentificationData", "ID_002001", "???");
                    IdentTab[0, 0].format = FormatHLegendBlueBright;
                    IdentTab[0, 1].value = objXmlReader.GetLanguageNode("IdentificationData", "ID_002002", "???");
                    IdentTab[0, 1].format = FormatHLegendBlueBright;
                    IdentTab[0, 2].value = objXmlReader.GetLanguageNode("IdentificationData", "ID_002003", "???");
                    IdentTab[0, 2].format = FormatHLegendBlueBright;
                    IdentTab[0, 3].value = objXmlReader.GetLanguageNode("IdentificationData", "ID_002015", "???");
                    IdentTab[0, 3].format = FormatHLegendBlueBright;
                    IdentTab[0, 4].value = objXmlReader.GetLanguageNode("IdentificationData", "ID_002005", "???");
                    IdentTab[0, 4].format = FormatHLegendBlueBright;
                    IdentTab[0, 5].value = objXmlReader.GetLanguageNode("IdentificationData", "ID_002004", "???");
                    IdentTab[0, 5].format = FormatHLegendBlueBright;

                    IdentTab[1, 0].value = objXmlReader.GetLanguageNode("IdentificationData", "ID_002010", "???");
                    IdentTab[1, 0].format = FormatVLegendeBright;
                    IdentTab[1, 1].value = dataObject.IdentificationData.LoaderVersion;
                    IdentTab[1, 1].format = FormatValueBright;
                    IdentTab[1, 2].value = dataObject.IdentificationData.LoaderMatNr;
                    IdentTab[1, 2].format = FormatValueBright;
                    // The loader row never shows an OEM value, whatever the OEMid.
                    IdentTab[1, 3].value = "";
                    IdentTab[1, 3].format = FormatValueBright;
                    IdentTab[1, 4].value = dataObject.IdentificationData.LoaderInfo;
                    IdentTab[1, 4].format = FormatValueBright;
                    IdentTab[1, 5].value = dataObject.IdentificationData.LoaderDate;
                    IdentTab[1, 5].format = FormatValueBright;

                    IdentTab[2, 0].value = objXmlReader.GetLanguageNode("IdentificationData", "ID_002006", "???");
                    IdentTab[2, 0].format = FormatVLegendeBright;
                    IdentTab[2, 1].value = dataObject.IdentificationData.HardwareVersion;
                    IdentTab[2, 1].format = FormatValueBright;
                    IdentTab[2, 2].value = dataObject.IdentificationData.HardwareMatNr;
                    IdentTab[2, 2].format = FormatValueBright;
                    // The OEM number is shown only for OEMid 1 or 3; otherwise the cell is blanked
                    // but still gets FormatValueBright like its neighbours.
                    if (bolMan || bolMB)
                    {
                        IdentTab[2, 3].value = dataObject.IdentificationData.HardwareOEM;
                    }
                    else
                    {
                        IdentTab[2, 3].value = "";
                    }
                    IdentTab[2, 3].format = FormatValueBright;
                    IdentTab[2, 4].value = dataObject.IdentificationData.HardwareInfo;
                    IdentTab[2, 4].format = FormatValueBright;
                    IdentTab[2, 5].value = dataObject.IdentificationData.HardwareDate;
                    IdentTab[2, 5].format = FormatValueBright;

                    IdentTab[3, 0].value = objXmlReader.GetLanguageNode("IdentificationData", "ID_002007", "???");
                    IdentTab[3, 0].format = FormatVLegendeBright;
                    IdentTab[3, 1].value = dataObject.IdentificationData.SoftwareVersion;
                    IdentTab[3, 1].format = FormatValueBright;
                    IdentTab[3, 2].value = dataObject.IdentificationData.SoftwareMatNr;
                    IdentTab[3, 2].format = FormatValueBright;
                    if (bolMan || bolMB)
                    {
                        IdentTab[3, 3].value = dataObject.IdentificationData.SoftwareOEM;
                    }
                    else
                    {
                        IdentTab[3, 3].value = "";
                    }
                    IdentTab[3, 3].format = FormatValueBright;
                    IdentTab[3, 4].value = dataObject.IdentificationData.SoftwareInfo;
                    IdentTab[3, 4].format = FormatValueBright;
                    IdentTab[3, 5].value = dataObject.IdentificationData.SoftwareDate;
                    IdentTab[3, 5].format = FormatValueBright;

                    IdentTab[4, 0].value = objXmlReader.GetLanguageNode("IdentificationData", "ID_002008", "???");
                    IdentTab[4, 0].format = FormatVLegendeBright;
                    IdentTab[4, 1].value = dataObject.IdentificationData.DataSetVersion;
                    IdentTab[4, 1].format = FormatValueBright;
                    IdentTab[4, 2].value = dataObject.IdentificationData.DataSetMatNr;
                    IdentTab[4, 2].format = FormatValueBright;
                    if (bolMan || bolMB)
                    {
                        IdentTab[4, 3].value = dataObject.IdentificationData.DataSetOEM;
                    }
                    else
                    {
                        IdentTab[4, 3].value = "";
                    }
                    IdentTab[4, 3].format = FormatValueBright;
                    IdentTab[4, 4].value = dataObject.IdentificationData.DataSetInfo;
                    IdentTab[4, 4].format = FormatValueBright;
                    IdentTab[4, 5].value = dataObject.IdentificationData.DataSetDate;
                    IdentTab[4, 5].format = FormatValueBright;

                    IdentTab[5, 0].value = objXmlReader.GetLanguageNode("IdentificationData", "ID_002009", "???");
                    IdentTab[5, 0].format = FormatVLegendeBright;
                    IdentTab[5, 1].value = dataObject.IdentificationData.TotalControlVersion;
                    IdentTab[5, 1].format = FormatValueBright;
                    IdentTab[5, 2].value = dataObject.IdentificationData.TotalControlMatNr;
                    IdentTab[5, 2].format = FormatValueBright;
                    if (bolMan || bolMB)
                    {
                        // The total control row takes its OEM value from COMTotalControlOEM, and
                        // the component total control row below copies this cell.
                        IdentTab[5, 3].value = dataObject.IdentificationData.COMTotalControlOEM;
                    }
                    else
                    {
                        IdentTab[5, 3].value = "";
                    }
                    IdentTab[5, 3].format = FormatValueBright;
                    IdentTab[5, 4].value = dataObject.IdentificationData.TotalControlInfo;
                    IdentTab[5, 4].format = FormatValueBright;
                    IdentTab[5, 5].value = dataObject.IdentificationData.TotalControlDate;
                    IdentTab[5, 5].format = FormatValueBright;

                    // Zeilentrenner
                    IdentTab[6, 0].value = "<BR>";
                    // The separator row's first cell holds a literal BR tag, and all six cells use
                    // FormatEmptyValue, so both halves stay in one HTML table and share its column
                    // widths.
                    IdentTab[6, 0].format = FormatEmptyValue;
                    IdentTab[6, 1].value = "";
                    IdentTab[6, 1].format = FormatEmptyValue;
                    IdentTab[6, 2].value = "";
                    IdentTab[6, 2].format = FormatEmptyValue;
                    IdentTab[6, 3].value = "";
                    IdentTab[6, 3].format = FormatEmptyValue;
                    IdentTab[6, 4].value = "";
                    IdentTab[6, 4].format = FormatEmptyValue;
                    IdentTab[6, 5].value = "";
                    IdentTab[6, 5].format = FormatEmptyValue;

                    // The second header starts the component block; its columns 1 to 5 carry the
                    // same labels as row 0 except column 4, which heads the serial numbers in rows
                    // 8 to 10.
                    IdentTab[7, 0].value = objXmlReader.GetLanguageNode("IdentificationData", "ID_002011", "???");
                    IdentTab[7, 0].format = FormatHLegendBlueBright;
                    IdentTab[7, 1].value = objXmlReader.GetLanguageNode("IdentificationData", "ID_002002", "???");
                    IdentTab[7, 1].format = FormatHLegendBlueBright;
                    IdentTab[7, 2].value = objXmlReader.GetLanguageNode("IdentificationData", "ID_002003", "???");
                    IdentTab[7, 2].format = FormatHLegendBlueBright;
                    IdentTab[7, 3].value = objXmlReader.GetLanguageNode("IdentificationData", "ID_002015", "???");
                    IdentTab[7, 3].format = FormatHLegendBlueBright;
                    IdentTab[7, 4].value = objXmlReader.GetLanguageNode("IdentificationData", "ID_002014", "???");
                    IdentTab[7, 4].format = FormatHLegendBlueBright;
                    IdentTab[7, 5].value = objXmlReader.GetLanguageNode("IdentificationData", "ID_002004", "???");
                    IdentTab[7, 5].format = FormatHLegendBlueBright;

                    // The component total control row reuses legend key ID_002009 from row 5.
                    IdentTab[8, 0].value = objXmlReader.GetLanguageNode("IdentificationData", "ID_002009", "???");
                    IdentTab[8, 0].format = FormatVLegendeBright;
                    IdentTab[8, 1].value = dataObject.IdentificationData.ComponentTotalControlVersion;
                    IdentTab[8, 1].format = FormatValueBright;
                    IdentTab[8, 2].value = dataObject.IdentificationData.ComponentTotalControlMatNr;
                    IdentTab[8, 2].format = FormatValueBright;
                    // Copies the OEM cell of row 5, so it follows the same OEMid rule; this line
                    // must stay after row 5 is filled, or it would copy an unset value.
                    IdentTab[8, 3].value = IdentTab[5, 3].value;
                    IdentTab[8, 3].format = FormatValueBright;
                    IdentTab[8, 4].value = dataObject.IdentificationData.ComponentTotalControlSerialNr;
                    IdentTab[8, 4].format = FormatValueBright;
                    IdentTab[8, 5].value = dataObject.IdentificationData.ComponentTotalControlDate;
                    IdentTab[8, 5].format = FormatValueBright;

                    IdentTab[9, 0].value = objXmlReader.GetLanguageNode("IdentificationData", "ID_002012", "???");
                    IdentTab[9, 0].format = FormatVLegendeBright;
                    IdentTab[9, 1].value = dataObject.IdentificationData.ComponentTransmissionVersion;
                    IdentTab[9, 1].format = FormatValueBright;
                    IdentTab[9, 2].value = dataObject.IdentificationData.ComponentTransmissionMatNr;
                    IdentTab[9, 2].format = FormatValueBright;
                    // The transmission and gear range selector rows never show an OEM value.
                    IdentTab[9, 3].value = "";
                    IdentTab[9, 3].format = FormatValueBright;
                    IdentTab[9, 4].value = dataObject.IdentificationData.ComponentTransmissionSerialNr;
                    IdentTab[9, 4].format = FormatValueBright;
                    IdentTab[9, 5].value = dataObject.IdentificationData.ComponentTransmissionDate;
                    IdentTab[9, 5].format = FormatValueBright;

                    IdentTab[10, 0].value = objXmlReader.GetLanguageNode("IdentificationData", "ID_002013", "???");
                    IdentTab[10, 0].format = FormatVLegendeBright;
                    IdentTab[10, 1].value = dataObject.IdentificationData.ComponentGearRangeSelectorVersion;
                    IdentTab[10, 1].format = FormatValueBright;
                    IdentTab[10, 2].value = dataObject.IdentificationData.ComponentGearRangeSelectorMatNr;
                    IdentTab[10, 2].format = FormatValueBright;
                    IdentTab[10, 3].value = "";
                    IdentTab[10, 3].format = FormatValueBright;
                    IdentTab[10, 4].value = dataObject.IdentificationData.ComponentGearRangeSelectorSerialNr;
                    IdentTab[10, 4].format = FormatValueBright;
                    IdentTab[10, 5].value = dataObject.IdentificationData.ComponentGearRangeSelectorDate;
                    IdentTab[10, 5].format = FormatValueBright;
                    // Only the rendered string is kept in strHTMLCodeContent; the field array is
                    // local to this call.
                    strHTMLCodeContent = HTMLWriter.Table(IdentTab, 0, 0, 100, true).ToString();
                }
                else
                {
                    // Invalid data gives the info image. An exception while building gives the
                    // attention image with the same text, which is the only difference between the
                    // two cases on the page.
                    strHTMLCodeContent = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("IdentificationData", "ID_000002", "?_Data is not available!", "|", "<br>"), ResourceReportFilenames.FilenameImageInfo, HtmlStyle.Info).ToString();
                }
            }
            catch
            {
                strHTMLCodeContent = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("IdentificationData", "ID_000002", "?_Data is not available!", "|", "<br>"), ResourceReportFilenames.FilenameImageAttention, HtmlStyle.Info).ToString();
            }
        }

        /// <summary>
        /// Diese Methode erstellt die Skalierungstabelle auf der Report-Seite.
        /// </summary>
        /// <param name="dataObject">Das ECU File Objekt KWP_DIWA5H_ECUFile</param>
        private void CreateIdentScalingContent(DiagnosticLayer.ECUFile.KWP_DIWA5H_ECUFile dataObject)
        {
            try
            {
                // Validity is checked on the scaling list itself and not on IdentificationData, so
                // this table can appear even when the identification table shows the notice.
                if (dataObject.IdentificationDataScalingList.DataIsValid)
                {
                    // Only OEMid 1 switches the labels to the key range offset by 1000. Unlike in
                    // the identification table, OEMid 3 is treated like any other id here.
                    bool bolMAN = false;
                    // i, strInhalt, strBezeichner and intNumberOfCells are captured by the ForEach
                    // lambda. i is the zero-based list index, so list entry i lands in table row i
                    // + 1, below the header.
                    int i = 0;
                    string strInhalt = "";
                    string strBezeichner = "";

                    if (dataObject.IdentificationData.OEMid == 1)
                    {
                        bolMAN = true;
                    }
                    // One row per scaling entry plus the header, and seven columns: offset,
                    // identifier, three scaling sizes, label and value. An empty list gives a
                    // header-only table.
                    HtmlTabField[,] tableScaling = new HtmlTabField[dataObject.IdentificationDataScalingList.ScalingList.Count + 1, 7];
                    // A single merge entry for row 0 starting at column 0 over 5 cells, so the
                    // first header text spans the offset, identifier and size columns, whose own
                    // header cells are left empty.
                    HtmlTabMergeRow[] merge = new HtmlTabMergeRow[1];
                    int intRow = 0;
                    int intStartpos = 0;
                    // Index into the comma-separated label of a multi-part identifier. It carries
                    // over from one list entry to the next through the lambda capture.
                    int intNumberOfCells = 0;

                    merge[0].row = intRow;
                    merge[0].startpos = intStartpos;
                    merge[0].NumberOfCells = 5;
                    tableScaling[0, 0].value = objXmlReader.GetLanguageNode("IdentificationData", "ID_002021", "???");
                    tableScaling[0, 0].format = FormatHLegendBlueBright;
                    tableScaling[0, 1].value = "";
                    tableScaling[0, 1].format = FormatHLegendBlueBright;
                    tableScaling[0, 2].value = "";
                    tableScaling[0, 2].format = FormatHLegendBlueBright;
                    tableScaling[0, 3].value = "";
                    tableScaling[0, 3].format = FormatHLegendBlueBright;
                    tableScaling[0, 4].value = "";
                    tableScaling[0, 4].format = FormatHLegendBlueBright;
                    tableScaling[0, 5].value = objXmlReader.GetLanguageNode("IdentificationData", "ID_002022", "???");
                    tableScaling[0, 5].format = FormatHLegendBlueBright;
                    tableScaling[0, 6].value = objXmlReader.GetLanguageNode("IdentificationData", "ID_002023", "???");
                    tableScaling[0, 6].format = FormatHLegendBlueBright;

                    dataObject.IdentificationDataScalingList.ScalingList.ForEach(ScalingValue =>
                    {
                        tableScaling[i + 1, 0].value = ScalingValue.Offset;
                        tableScaling[i + 1, 1].value = ScalingValue.Identifier;
                        tableScaling[i + 1, 2].value = ScalingValue.ScalingSize1;
                        tableScaling[i + 1, 3].value = ScalingValue.ScalingSize2;
                        tableScaling[i + 1, 4].value = ScalingValue.ScalingSize3;
                        // Called outside the inner try, so an exception here leaves the lambda and
                        // is handled by the outer catch, which replaces the whole table with the
                        // attention notice.
                        strBezeichner = GetIdentifierName(ScalingValue.Identifier, bolMAN);

                        // Error and not-available markers from the ECU file are shown as three
                        // dashes rather than as the marker text.
                        if ((ScalingValue.Value == Constants.strError) || (ScalingValue.Value == Constants.strNotAvailable))
                        {
                            strInhalt = "---";
                        }
                        else
                        {
                            strInhalt = ScalingValue.Value;
                        }
                        try
                        {
                            // A single-label identifier gets its full label and resets the part
                            // index to 0, so a later multi-part run starts again at its first
                            // part.
                            if ((ScalingValue.Identifier != "8F") && (ScalingValue.Identifier != "99") && (ScalingValue.Identifier != "BC"))
                            {
                                tableScaling[i + 1, 5].value = strBezeichner;
                                tableScaling[i + 1, 6].value = strInhalt;
                                intNumberOfCells = 0;
                            }
                            else    // Identifier enthält mehrere Scalierungen bzw. die Scalierung kann in Einzelschritte zerteilt werden
                            {
                                // For 8F, 99 and BC, each consecutive entry takes the next part of
                                // the split label. For example, three 8F entries in a row get
                                // parts 0, 1 and 2 of the five-part label, and a sixth would get
                                // an empty label. Parts keep the spaces from the " , " joiner.
                                string[] stringArray = strBezeichner.Split(',');
                                if (intNumberOfCells < stringArray.Length)
                                {
                                    tableScaling[i + 1, 5].value = stringArray[intNumberOfCells];
                                }
                                else
                                {
                                    tableScaling[i + 1, 5].value = "";
                                }
                                tableScaling[i + 1, 6].value = strInhalt;
                                intNumberOfCells++;
                            }
                        }
                        catch
                        {
                            // A failure in the label or value placement blanks only this row's
                            // label and value cells with dashes; the rest of the table is still
                            // built.
                            tableScaling[i + 1, 5].value = "---";
                            tableScaling[i + 1, 6].value = "---";
                        }
                        tableScaling[i + 1, 0].format = FormatVLegendeBright;
                        tableScaling[i + 1, 1].format = FormatVLegendeBright;
                        tableScaling[i + 1, 2].format = FormatVLegendeBright;
                        tableScaling[i + 1, 3].format = FormatVLegendeBright;
                        tableScaling[i + 1, 4].format = FormatVLegendeBright;
                        // The width is set after the format is assigned, because assigning the
                        // format replaces the whole value, including any width set earlier.
                        tableScaling[i + 1, 0].format.width = 20;
                        tableScaling[i + 1, 1].format.width = 20;
                        tableScaling[i + 1, 2].format.width = 20;
                        tableScaling[i + 1, 3].format.width = 20;
                        tableScaling[i + 1, 4].format.width = 20;
                        tableScaling[i + 1, 5].format = FormatValueBright;
                        tableScaling[i + 1, 6].format = FormatValueBright;
                        // i advances once per entry, including entries that went through the inner
                        // catch, so rows always follow list order.
                        i++;
                    });
                    // The merge list is passed only here; the identification table uses the
                    // overload without merging.
                    strHTMLCodeContent2 = HTMLWriter.Table(tableScaling, 0, 0, 100, true, merge).ToString();
                }
                else
                {
                    // Same info notice as the identification page when the scaling list is not
                    // marked valid.
                    strHTMLCodeContent2 = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("IdentificationData", "ID_000002", "?_Data is not available!", "|", "<br>"), ResourceReportFilenames.FilenameImageInfo, HtmlStyle.Info).ToString();
                }
            }
            catch
            {
                strHTMLCodeContent2 = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("IdentificationData", "ID_000002", "?_Data is not available!", "|", "<br>"), ResourceReportFilenames.FilenameImageAttention, HtmlStyle.Info).ToString();
            }
        }

        /// <summary>
        /// Diese Methode liefert die Bezeichnung zum Identifier.
        /// </summary>
        /// <param name="identifier">Der aktuelle Identifier</param>
        /// <returns>string</returns>
        private string GetIdentifierName(string identifier, bool isMAN)
        {
            // The MAN flag adds 1000 to every key number. For example, identifier 86 reads key
            // ID_000010 normally and ID_001010 when isMAN is true, because D6 pads to six digits.
            int offset = 0;
            if (isMAN)
            {
                offset = 1000;
            }

            // Matching is exact and case-sensitive, so only the uppercase two-character codes
            // listed here hit a case; anything else, including null, falls to default.
            switch (identifier)
            {
                // Each lookup passes "Identifier " plus the code as its third argument, the same
                // text that the default branch returns.
                case "86": return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (10 + offset).ToString("D6"), "Identifier " + identifier);
                case "87": return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (20 + offset).ToString("D6"), "Identifier " + identifier);
                case "88": return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (30 + offset).ToString("D6"), "Identifier " + identifier);
                case "89": return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (40 + offset).ToString("D6"), "Identifier " + identifier);
                case "8A": return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (50 + offset).ToString("D6"), "Identifier " + identifier);
                case "8B": return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (60 + offset).ToString("D6"), "Identifier " + identifier);
                case "8C": return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (70 + offset).ToString("D6"), "Identifier " + identifier);
                case "8D": return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (80 + offset).ToString("D6"), "Identifier " + identifier);
                case "8E": return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (90 + offset).ToString("D6"), "Identifier " + identifier);
                // 8F yields a five-part label from keys 100 to 140 (plus the offset), joined with
                // " , ", which the scaling-table builder splits across consecutive rows.
                case "8F": return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (100 + offset).ToString("D6"), "Identifier " + identifier) + " , " + objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (110 + offset).ToString("D6"), "Identifier " + identifier) + " , " +
                            objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (120 + offset).ToString("D6"), "Identifier " + identifier) + " , " + objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (130 + offset).ToString("D6"), "Identifier " + identifier) + " , " +
                            objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (140 + offset).ToString("D6"), "Identifier " + identifier);
                case "90": return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (150 + offset).ToString("D6"), "Identifier " + identifier);
                case "91": return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (160 + offset).ToString("D6"), "Identifier " + identifier);
                case "92": return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (170 + offset).ToString("D6"), "Identifier " + identifier);
                case "93": return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (180 + offset).ToString("D6"), "Identifier " + identifier);
                case "94": return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (190 + offset).ToString("D6"), "Identifier " + identifier);
                case "95": return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (210 + offset).ToString("D6"), "Identifier " + identifier);
                case "96": return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (230 + offset).ToString("D6"), "Identifier " + identifier);
                case "97": return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (240 + offset).ToString("D6"), "Identifier " + identifier);
                case "98": return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (250 + offset).ToString("D6"), "Identifier " + identifier);
                // 99 yields a two-part label joined with " , ", split across consecutive rows like
                // 8F.
                case "99": return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (260 + offset).ToString("D6"), "Identifier " + identifier) + " , " + objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (260 + offset).ToString("D6"), "Identifier " + identifier);
                case "9A": return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (270 + offset).ToString("D6"), "Identifier " + identifier);
                case "9B": return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (280 + offset).ToString("D6"), "Identifier " + identifier);
                case "9C": return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (290 + offset).ToString("D6"), "Identifier " + identifier);
                case "9D": return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (300 + offset).ToString("D6"), "Identifier " + identifier);
                case "9E": return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (310 + offset).ToString("D6"), "Identifier " + identifier);
                case "9F": return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (320 + offset).ToString("D6"), "Identifier " + identifier);
                case "B0": return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (330 + offset).ToString("D6"), "Identifier " + identifier);
                case "B1": return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (340 + offset).ToString("D6"), "Identifier " + identifier);
                case "B2": return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (350 + offset).ToString("D6"), "Identifier " + identifier);
                case "B3": return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (360 + offset).ToString("D6"), "Identifier " + identifier);
                case "B4": return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (370 + offset).ToString("D6"), "Identifier " + identifier);
                case "B5": return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (380 + offset).ToString("D6"), "Identifier " + identifier);
                case "B6": return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (390 + offset).ToString("D6"), "Identifier " + identifier);
                case "B7": return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (400 + offset).ToString("D6"), "Identifier " + identifier);
                case "B8": return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (410 + offset).ToString("D6"), "Identifier " + identifier);
                case "B9": return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (420 + offset).ToString("D6"), "Identifier " + identifier);
                case "BA": return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (430 + offset).ToString("D6"), "Identifier " + identifier);
                case "BB": return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (440 + offset).ToString("D6"), "Identifier " + identifier);
                // BC yields a two-part label from keys 450 and 460 (plus the offset), split across
                // consecutive rows like 8F.
                case "BC": return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (450 + offset).ToString("D6"), "Identifier " + identifier) + " , " + objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (460 + offset).ToString("D6"), "Identifier " + identifier);
                case "BD": return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (470 + offset).ToString("D6"), "Identifier " + identifier);
                case "BE": return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (480 + offset).ToString("D6"), "Identifier " + identifier);
                case "BF": return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (490 + offset).ToString("D6"), "Identifier " + identifier);
                // Unknown codes get a plain text label without a language lookup, so isMAN has no
                // effect on them.
                default: return "Identifier " + identifier;
            }
        }
        #endregion
    }
}
