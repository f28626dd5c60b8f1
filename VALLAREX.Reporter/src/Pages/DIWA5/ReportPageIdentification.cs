/*
 * Builds the HTML identification report page of an ECU file and, when the scaling-table setting is
 * on, a second page with the raw scaling list, with a two-tab bar linking the pages. CreatePage is
 * the entry point: it builds the header, then calls CreateIdentContent and, if enabled,
 * CreateIdentScalingContent, and writes each page to its file. The two builders leave their HTML
 * in the inherited strHTMLCodeContent and in this class's strHTMLCodeContent2, so they must run
 * before the writes. GetIdentifierName turns the two-character hex identifier of a scaling entry
 * into a label from the language file, using a different key range when OEMid is 1. The builders
 * turn bad data into message boxes inside the page, while an exception in CreatePage itself
 * becomes an error result.
 */
using System;
using System.Collections.Generic;
using System.IO;

using VALLAREX.BasisApplicationLayer.IO.HTML;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using VALLAREX.DiagnosticLayer.ECUFile;

namespace VALLAREX.Reporter.Pages.DIWA5
{
    /// <summary>
    /// Relies on members it inherits from ReportPage rather than declares: the path and file name
    /// fields, the content and header strings, the settings manager, the language reader
    /// objXmlReader, the cell formats, JSEndCodeForHeader and WriteHTMLPage.
    /// </summary>
    public class ReportPageIdentification : ReportPage
    {
        /// <summary>
        /// Full path of the second page, which holds the raw scaling table; that file is written
        /// only when ShowScalingTable is on.
        /// </summary>
        string strFilenamePage2 = "";
        /// <summary>
        /// HTML body of the second page, set only by CreateIdentScalingContent; it stays empty if
        /// that method never runs.
        /// </summary>
        string strHTMLCodeContent2 = "";

        /// <summary>
        /// Stores the report folder and derives both page file paths from it, so CreatePage needs
        /// only the ECU data. The second path is built even when the second page is never written.
        /// </summary>
        public ReportPageIdentification(string path)
            : base()
        {
            strPathHTMLReport = path;
            strFilenamePage = Path.Combine(strPathHTMLReport, ResourceReportFilenames.FilenamePageIdentification);
            strFilenamePage2 = Path.Combine(strPathHTMLReport, ResourceReportFilenames.FilenamePageIdentification2);
        }

        /// <summary>
        /// Returns a result with ResultIsValid true once the page or pages are written. Any
        /// exception that reaches this method, including one from WriteHTMLPage, becomes a result
        /// with PageIOError, the exception message and ResultIsValid false. Exceptions inside the
        /// two content builders are caught by the builders themselves and never reach this handler.
        /// </summary>
        public ReportingResult CreatePage(KWP_DIWA5_ECUFile dataObject)
        {
            try
            {
                
                // The header is generated for the ECU menu from the same data object and kept in
                // the inherited header field.
                objPageHeaderGen = new ReportPageHeaderGenerator(ReportContentPages.ECUMenu, dataObject);
                strHTMLCodeHeader = objPageHeaderGen.GetHeaderHTMLTab();

                // With the setting on, two pages are written that share one tab bar. With it off,
                // only the identification table is written, with no tab bar, and the scaling list
                // is never read.
                if (objSettingsManager.AllSettings.ReportingSets.ShowScalingTable)
                {

                    String tabCode = "";
                    String tabCode2 = "";
                    // Each tab links by bare file name, the same names used to build
                    // strFilenamePage and strFilenamePage2 in the same report folder.
                    HTMLTabPage dataTab = new HTMLTabPage();
                    dataTab.Name = objXmlReader.GetLanguageNode("IdentificationData", "ID_002100", "?_Identifikationsdaten");
                    dataTab.Link = ResourceReportFilenames.FilenamePageIdentification;
                    HTMLTabPage rawTab = new HTMLTabPage();
                    rawTab.Name = objXmlReader.GetLanguageNode("IdentificationData", "ID_002110", "?_Rohdatentabelle");
                    rawTab.Link = ResourceReportFilenames.FilenamePageIdentification2;

                    // The same two tab objects are rendered twice with their Current flags
                    // swapped, so each page shows its own tab as selected: the first rendering
                    // marks the identification tab, the second marks the raw table tab.
                    List<HTMLTabPage> tab = new List<HTMLTabPage>();
                    dataTab.Current = true;
                    rawTab.Current = false;
                    tab.Add(dataTab);
                    tab.Add(rawTab);
                    // ToString is called here, before the flags are swapped below, so tabCode
                    // keeps the markup in which the identification tab is current.
                    tabCode = HTMLWriter.TabControl(tab).ToString();
                    // Clearing the list and adding the tabs again keeps the order the same on both
                    // pages: identification first, raw table second.
                    tab.Clear();
                    dataTab.Current = false;
                    rawTab.Current = true;
                    tab.Add(dataTab);
                    tab.Add(rawTab);
                    tabCode2 = HTMLWriter.TabControl(tab).ToString();
                    
                    // Both builders must run before the writes below because they fill
                    // strHTMLCodeContent and strHTMLCodeContent2, which the writes read.
                    CreateIdentContent(dataObject);
                    CreateIdentScalingContent(dataObject);

                    // Each page is made of its own tab bar, three line breaks and then its
                    // content.
                    WriteHTMLPage(strFilenamePage, tabCode + "<br><br><br>" + strHTMLCodeContent, "", JSEndCodeForHeader);
                    WriteHTMLPage(strFilenamePage2, tabCode2 + "<br><br><br>" + strHTMLCodeContent2, "", JSEndCodeForHeader);
                } else
                {
                    // Without the scaling table, only the first content is built, and it is
                    // written without a tab bar.
                    CreateIdentContent(dataObject);
                    WriteHTMLPage(strFilenamePage, strHTMLCodeContent, "", JSEndCodeForHeader);
                }
                return new ReportingResult()
                {
                    ResultIsValid = true
                };
            }
            catch (Exception ex)
            {
                return new ReportingResult()
                {
                    PageState = ReportPageState.PageIOError,
                    Message = ex.Message.ToString(),
                    ResultIsValid = false
                };
            }
        }

        /// <summary>
        /// Fills strHTMLCodeContent with an 11 by 6 table. Row 0 is a column header, rows 1 to 5
        /// are read from IdentificationData, row 6 is a spacer, row 7 is a second header and rows 8
        /// to 10 are three component rows. If DataIsValid is not true, the content becomes an info
        /// message instead. If any step throws, the same message text is shown with the attention
        /// image, so the page tells an absent dataset from a failure only by its icon.
        /// </summary>
        private void CreateIdentContent(KWP_DIWA5_ECUFile dataObject)
        {
            try
            {
                if (dataObject.IdentificationData.DataIsValid == true)
                {
                    // These flags only decide whether column 3, the OEM column, of the hardware,
                    // software, dataset and total control rows shows a value. For any OEMid other
                    // than 1 or 3, those cells are left empty.
                    bool IsMAN = false;
                    bool IsBus = false;
                  
                    // Column 0 holds the row legend and columns 1 to 5 follow the header order of
                    // row 0. The bounds are fixed, so a new row or column needs larger bounds;
                    // otherwise the indexing throws, and the catch turns that into the attention
                    // message.
                    HtmlTabField[,] TabCell = new HtmlTabField[11, 6];


                    if (dataObject.IdentificationData.OEMid == 1)
                    {
                        IsMAN = true;
                    }
                    if (dataObject.IdentificationData.OEMid == 3)
                    {
                        IsBus = true;
                    }


                    // HeaderLine
                    TabCell[0, 0].value = objXmlReader.GetLanguageNode("IdentificationData", "ID_002001", "???");
                    TabCell[0, 0].format = FormatHLegendBlueBright;
                    TabCell[0, 1].value = objXmlReader.GetLanguageNode("IdentificationData", "ID_002002", "???");
                    TabCell[0, 1].format = FormatHLegendBlueBright;
                    TabCell[0, 2].value = objXmlReader.GetLanguageNode("IdentificationData", "ID_002003", "???");
                    TabCell[0, 2].format = FormatHLegendBlueBright;
                    // The header keys do not run in column order: column 3 uses ID_002015, column
                    // 4 uses ID_002005 and column 5 uses ID_002004.
                    TabCell[0, 3].value = objXmlReader.GetLanguageNode("IdentificationData", "ID_002015", "???");
                    TabCell[0, 3].format = FormatHLegendBlueBright;
                    TabCell[0, 4].value = objXmlReader.GetLanguageNode("IdentificationData", "ID_002005", "???");
                    TabCell[0, 4].format = FormatHLegendBlueBright;
                    TabCell[0, 5].value = objXmlReader.GetLanguageNode("IdentificationData", "ID_002004", "???");
                    TabCell[0, 5].format = FormatHLegendBlueBright;
                    // LoaderData
                    TabCell[1, 0].value = objXmlReader.GetLanguageNode("IdentificationData", "ID_002010", "???");
                    TabCell[1, 0].format = FormatVLegendeBright;
                    TabCell[1, 1].value = dataObject.IdentificationData.LoaderVersion;
                    TabCell[1, 1].format = FormatValueBright;
                    TabCell[1, 2].value = dataObject.IdentificationData.LoaderMatNr;
                    TabCell[1, 2].format = FormatValueBright;
                    // The loader row has no OEM value, so its column 3 stays empty whatever OEMid
                    // is.
                    TabCell[1, 3].value = "";
                    TabCell[1, 3].format = FormatValueBright;
                    TabCell[1, 4].value = dataObject.IdentificationData.LoaderInfo;
                    TabCell[1, 4].format = FormatValueBright;
                    TabCell[1, 5].value = dataObject.IdentificationData.LoaderDate;
                    TabCell[1, 5].format = FormatValueBright;
                    // HardwareData
                    TabCell[2, 0].value = objXmlReader.GetLanguageNode("IdentificationData", "ID_002006", "???");
                    TabCell[2, 0].format = FormatVLegendeBright;
                    TabCell[2, 1].value = dataObject.IdentificationData.HardwareVersion;
                    TabCell[2, 1].format = FormatValueBright;
                    TabCell[2, 2].value = dataObject.IdentificationData.HardwareMatNr;
                    TabCell[2, 2].format = FormatValueBright;
                    // With OEMid 1 or 3 the OEM field is shown. With OEMid 2, for example, this
                    // cell is empty while the version and part number cells are still filled.
                    if (IsMAN || IsBus)
                    {
                        TabCell[2, 3].value = dataObject.IdentificationData.HardwareOEM;
                    }
                    else
                    {
                        TabCell[2, 3].value = "";
                    }
                    TabCell[2, 3].format = FormatValueBright;
                    TabCell[2, 4].value = dataObject.IdentificationData.HardwareInfo;
                    TabCell[2, 4].format = FormatValueBright;
                    TabCell[2, 5].value = dataObject.IdentificationData.HardwareDate;
                    TabCell[2, 5].format = FormatValueBright;
                    // SoftwareData
                    TabCell[3, 0].value = objXmlReader.GetLanguageNode("IdentificationData", "ID_002007", "???");
                    TabCell[3, 0].format = FormatVLegendeBright;
                    TabCell[3, 1].value = dataObject.IdentificationData.SoftwareVersion;
                    TabCell[3, 1].format = FormatValueBright;
                    TabCell[3, 2].value = dataObject.IdentificationData.SoftwareMatNr;
                    TabCell[3, 2].format = FormatValueBright;
                    if (IsMAN || IsBus)
                    {
                        TabCell[3, 3].value = dataObject.IdentificationData.SoftwareOEM;
                    }
                    else
                    {
                        TabCell[3, 3].value = "";
                    }
                    TabCell[3, 3].format = FormatValueBright;
                    TabCell[3, 4].value = dataObject.IdentificationData.SoftwareInfo;
                    TabCell[3, 4].format = FormatValueBright;
                    TabCell[3, 5].value = dataObject.IdentificationData.SoftwareDate;
                    TabCell[3, 5].format = FormatValueBright;
                    // DataSetData
                    TabCell[4, 0].value = objXmlReader.GetLanguageNode("IdentificationData", "ID_002008", "???");
                    TabCell[4, 0].format = FormatVLegendeBright;
                    TabCell[4, 1].value = dataObject.IdentificationData.DataSetVersion;
                    TabCell[4, 1].format = FormatValueBright;
                    TabCell[4, 2].value = dataObject.IdentificationData.DataSetMatNr;
                    TabCell[4, 2].format = FormatValueBright;
                    if (IsMAN || IsBus)
                    {
                        TabCell[4, 3].value = dataObject.IdentificationData.DataSetOEM;
                    }
                    else
                    {
                        TabCell[4, 3].value = "";
                    }
                    TabCell[4, 3].format = FormatValueBright;
                    TabCell[4, 4].value = dataObject.IdentificationData.DataSetInfo;
                    TabCell[4, 4].format = FormatValueBright;
                    TabCell[4, 5].value = dataObject.IdentificationData.DataSetDate;
                    TabCell[4, 5].format = FormatValueBright;
                    // TotalControlData
                    TabCell[5, 0].value = objXmlReader.GetLanguageNode("IdentificationData", "ID_002009", "???");
                    TabCell[5, 0].format = FormatVLegendeBright;
                    TabCell[5, 1].value = dataObject.IdentificationData.TotalControlVersion;
                    TabCell[5, 1].format = FormatValueBright;
                    TabCell[5, 2].value = dataObject.IdentificationData.TotalControlMatNr;
                    TabCell[5, 2].format = FormatValueBright;
                    if (IsMAN || IsBus)
                    {
                        TabCell[5, 3].value = dataObject.IdentificationData.COMTotalControlOEM;
                    }
                    else
                    {
                        TabCell[5, 3].value = "";
                    }
                    TabCell[5, 3].format = FormatValueBright;
                    TabCell[5, 4].value = dataObject.IdentificationData.TotalControlInfo;
                    TabCell[5, 4].format = FormatValueBright;
                    TabCell[5, 5].value = dataObject.IdentificationData.TotalControlDate;
                    TabCell[5, 5].format = FormatValueBright;
                    // EmptyLine
                    TabCell[6, 0].value = "<BR>";
                    // The spacer row puts a line break in its first cell and leaves the others
                    // empty, all six with FormatEmptyValue, which separates the ECU block from the
                    // component block.
                    TabCell[6, 0].format = FormatEmptyValue;
                    TabCell[6, 1].value = "";
                    TabCell[6, 1].format = FormatEmptyValue;
                    TabCell[6, 2].value = "";
                    TabCell[6, 2].format = FormatEmptyValue;
                    TabCell[6, 3].value = "";
                    TabCell[6, 3].format = FormatEmptyValue;
                    TabCell[6, 4].value = "";
                    TabCell[6, 4].format = FormatEmptyValue;
                    TabCell[6, 5].value = "";
                    TabCell[6, 5].format = FormatEmptyValue;

                    // HeaderLine
                    TabCell[7, 0].value = objXmlReader.GetLanguageNode("IdentificationData", "ID_002011", "???");
                    TabCell[7, 0].format = FormatHLegendBlueBright;
                    TabCell[7, 1].value = objXmlReader.GetLanguageNode("IdentificationData", "ID_002002", "???");
                    TabCell[7, 1].format = FormatHLegendBlueBright;
                    TabCell[7, 2].value = objXmlReader.GetLanguageNode("IdentificationData", "ID_002003", "???");
                    TabCell[7, 2].format = FormatHLegendBlueBright;
                    TabCell[7, 3].value = objXmlReader.GetLanguageNode("IdentificationData", "ID_002015", "???");
                    TabCell[7, 3].format = FormatHLegendBlueBright;
                    // The second header differs from row 0 only in its first cell (ID_002011) and
                    // its fifth (ID_002014). In that fifth column the component rows show a serial
                    // number where the ECU rows show info.
                    TabCell[7, 4].value = objXmlReader.GetLanguageNode("IdentificationData", "ID_002014", "???");
                    TabCell[7, 4].format = FormatHLegendBlueBright;
                    TabCell[7, 5].value = objXmlReader.GetLanguageNode("IdentificationData", "ID_002004", "???");
                    TabCell[7, 5].format = FormatHLegendBlueBright;
                    // ECUGroupTotalControlData
                    TabCell[8, 0].value = objXmlReader.GetLanguageNode("IdentificationData", "ID_002009", "???");
                    TabCell[8, 0].format = FormatVLegendeBright;
                    TabCell[8, 1].value = dataObject.IdentificationData.ComponentTotalControlVersion;
                    TabCell[8, 1].format = FormatValueBright;
                    TabCell[8, 2].value = dataObject.IdentificationData.ComponentTotalControlMatNr;
                    TabCell[8, 2].format = FormatValueBright;
                    // Copies the OEM cell already resolved for the total control row, so this cell
                    // follows the same OEMid 1 or 3 rule without reading IdentificationData again.
                    TabCell[8, 3].value = TabCell[5, 3].value;
                    TabCell[8, 3].format = FormatValueBright;
                    TabCell[8, 4].value = dataObject.IdentificationData.ComponentTotalControlSerialNr;
                    TabCell[8, 4].format = FormatValueBright;
                    TabCell[8, 5].value = dataObject.IdentificationData.ComponentTotalControlDate;
                    TabCell[8, 5].format = FormatValueBright;
                    // GearBoxData
                    TabCell[9, 0].value = objXmlReader.GetLanguageNode("IdentificationData", "ID_002012", "???");
                    TabCell[9, 0].format = FormatVLegendeBright;
                    TabCell[9, 1].value = dataObject.IdentificationData.ComponentTransmissionVersion;
                    TabCell[9, 1].format = FormatValueBright;
                    TabCell[9, 2].value = dataObject.IdentificationData.ComponentTransmissionMatNr;
                    TabCell[9, 2].format = FormatValueBright;
                    // The transmission row and the gear range selector row below have no OEM
                    // value, so their column 3 always stays empty.
                    TabCell[9, 3].value = "";
                    TabCell[9, 3].format = FormatValueBright;
                    TabCell[9, 4].value = dataObject.IdentificationData.ComponentTransmissionSerialNr;
                    TabCell[9, 4].format = FormatValueBright;
                    TabCell[9, 5].value = dataObject.IdentificationData.ComponentTransmissionDate;
                    TabCell[9, 5].format = FormatValueBright;
                    // GearSelectorData
                    TabCell[10, 0].value = objXmlReader.GetLanguageNode("IdentificationData", "ID_002013", "???");
                    TabCell[10, 0].format = FormatVLegendeBright;
                    TabCell[10, 1].value = dataObject.IdentificationData.ComponentGearRangeSelectorVersion;
                    TabCell[10, 1].format = FormatValueBright;
                    TabCell[10, 2].value = dataObject.IdentificationData.ComponentGearRangeSelectorMatNr;
                    TabCell[10, 2].format = FormatValueBright;
                    TabCell[10, 3].value = "";
                    TabCell[10, 3].format = FormatValueBright;
                    TabCell[10, 4].value = dataObject.IdentificationData.ComponentGearRangeSelectorSerialNr;
                    TabCell[10, 4].format = FormatValueBright;
                    TabCell[10, 5].value = dataObject.IdentificationData.ComponentGearRangeSelectorDate;
                    TabCell[10, 5].format = FormatValueBright;


                    // The whole grid becomes one HTML table string in the inherited content field,
                    // replacing any earlier value.
                    strHTMLCodeContent = HTMLWriter.Table(TabCell, 0, 0, 100, true).ToString();
                  
                }
                else
                {
                    // Reached when DataIsValid is false. The message uses the info image, not the
                    // attention image that the catch uses for exceptions.
                    strHTMLCodeContent = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("IdentificationData", "ID_000002", "?_Data is not available!", "|", "<br>"), ResourceReportFilenames.FilenameImageInfo).ToString();
                }
            }


            catch
            {
                // Any exception while reading fields or looking up labels lands here, including
                // the one thrown when IdentificationData is null. The message text matches the
                // invalid-data case, but the image is the attention one.
                strHTMLCodeContent = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("IdentificationData", "ID_000002", "?_Data is not available!", "|", "<br>"), ResourceReportFilenames.FilenameImageAttention).ToString();
            }
        }

        /// <summary>
        /// Fills strHTMLCodeContent2 with a header row followed by one row for each entry of
        /// IdentificationDataScalingList.ScalingList, in list order. Columns 0 to 4 hold the
        /// offset, the identifier and three scaling sizes; column 5 holds a label from
        /// GetIdentifierName and column 6 the value. Invalid data gives the info message and any
        /// exception gives the attention message, as in CreateIdentContent.
        /// </summary>
        private void CreateIdentScalingContent(KWP_DIWA5_ECUFile dataObject)
        {
            try
            {
                if (dataObject.IdentificationDataScalingList.DataIsValid == true)
                {

                    // Unlike CreateIdentContent, only OEMid 1 counts here. OEMid 3 is treated like
                    // any other value, both for the label keys and for the blanking of identifiers
                    // 86 to 8F below.
                    bool IsMAN = false;
              
                    if (dataObject.IdentificationData.OEMid == 1)
                    {
                        IsMAN = true;
                    }

                    // Has one extra row for the header, so 12 entries give a 13 by 7 grid. An
                    // empty list gives a table with only the header row.
                    HtmlTabField[,] ScalingTab = new HtmlTabField[dataObject.IdentificationDataScalingList.ScalingList.Count + 1, 7];
                    
                    // Merges the first five cells of the header row, so the ID_002021 label spans
                    // the offset, identifier and size columns while cells 1 to 4 stay empty.
                    HtmlTabMergeRow[] MergeRows = new HtmlTabMergeRow[1];
                    MergeRows[0].row = 0;
                    MergeRows[0].startpos = 0;
                    MergeRows[0].NumberOfCells = 5;

                    ScalingTab[0, 0].value = objXmlReader.GetLanguageNode("IdentificationData", "ID_002021", "???");
                    ScalingTab[0, 0].format = FormatHLegendBlueBright;
                    ScalingTab[0, 1].value = "";
                    ScalingTab[0, 1].format = FormatHLegendBlueBright;
                    ScalingTab[0, 2].value = "";
                    ScalingTab[0, 2].format = FormatHLegendBlueBright;
                    ScalingTab[0, 3].value = "";
                    ScalingTab[0, 3].format = FormatHLegendBlueBright;
                    ScalingTab[0, 4].value = "";
                    ScalingTab[0, 4].format = FormatHLegendBlueBright;
                    ScalingTab[0, 5].value = objXmlReader.GetLanguageNode("IdentificationData", "ID_002022", "???");
                    ScalingTab[0, 5].format = FormatHLegendBlueBright;
                    ScalingTab[0, 6].value = objXmlReader.GetLanguageNode("IdentificationData", "ID_002023", "???");
                    ScalingTab[0, 6].format = FormatHLegendBlueBright;


                    // The anonymous delegate below captures these locals, and they keep their
                    // values between its calls. counter picks the row, with counter + 1 skipping
                    // the header, and StringArrayCounter carries the label part position from one
                    // entry to the next.
                    int counter = 0;
                    string Inhalt = "";
                    string Bezeichner = "";
                    int StringArrayCounter = 0;
                    dataObject.IdentificationDataScalingList.ScalingList.ForEach(delegate(KWP_IdentDataScalingValue ScalingValue)
                    {
                        ScalingTab[counter + 1, 0].value = ScalingValue.Offset;
                        ScalingTab[counter + 1, 1].value = ScalingValue.Identifier;
                        ScalingTab[counter + 1, 2].value = ScalingValue.ScalingSize1;
                        ScalingTab[counter + 1, 3].value = ScalingValue.ScalingSize2;
                        ScalingTab[counter + 1, 4].value = ScalingValue.ScalingSize3;
                        Bezeichner = GetIdentifierName(ScalingValue.Identifier, IsMAN);
                        // An entry whose value equals the shared error constant or the
                        // not-available constant shows "---" in the value column.
                        if (ScalingValue.Value == VALLAREX.BasisApplicationLayer.Defines.Constants.strError || ScalingValue.Value == VALLAREX.BasisApplicationLayer.Defines.Constants.strNotAvailable)
                        {
                            Inhalt = "---";
                        }
                        else
                        {
                            Inhalt = ScalingValue.Value;
                        }
                        try
                        {
                            // For 8F, 99 and BC, GetIdentifierName returns a label of several
                            // comma-joined parts, and each entry in an unbroken run of such
                            // identifiers takes the next part. For example, three BC entries in a
                            // row get part 0, part 1 and then an empty label, because BC has two
                            // parts. The parts keep the spaces around the " , " joiner.
                            if (ScalingValue.Identifier != "8F" && ScalingValue.Identifier != "99" && ScalingValue.Identifier != "BC")
                            {
                                ScalingTab[counter + 1, 5].value = Bezeichner;
                                ScalingTab[counter + 1, 6].value = Inhalt;
                                // The part position is reset only by an identifier outside the
                                // three multi-part ones. It therefore carries on across adjacent
                                // entries of different multi-part identifiers.
                                StringArrayCounter = 0;
                            }
                            else
                            {
                                string[] strI = Bezeichner.Split(',');
                                if (StringArrayCounter < strI.Length)
                                {
                                    ScalingTab[counter + 1, 5].value = strI[StringArrayCounter];
                                }
                                else
                                {
                                    ScalingTab[counter + 1, 5].value = "";
                                }
                                ScalingTab[counter + 1, 6].value = Inhalt;
                                StringArrayCounter++;
                            }
                        }
                        catch
                        {
                            // If labelling throws, both the label and the value columns show
                            // "---". The row is still formatted and counted below.
                            ScalingTab[counter + 1, 5].value = "---";
                            ScalingTab[counter + 1, 6].value = "---";
                        }

                        // When OEMid is not 1, identifiers 86 to 8F show their full label with an
                        // empty value, overriding the cells set above. For 8F, this replaces the
                        // single part with the whole joined label.
                        if (!IsMAN)
                        {
                            if (ScalingValue.Identifier == "86" ||
                                ScalingValue.Identifier == "87" ||
                                ScalingValue.Identifier == "88" ||
                                ScalingValue.Identifier == "89" ||
                                ScalingValue.Identifier == "8A" ||
                                ScalingValue.Identifier == "8B" ||
                                ScalingValue.Identifier == "8C" ||
                                ScalingValue.Identifier == "8D" ||
                                ScalingValue.Identifier == "8E" ||
                                ScalingValue.Identifier == "8F")
                            {
                                ScalingTab[counter + 1, 5].value = Bezeichner;
                                ScalingTab[counter + 1, 6].value = "";
                            }
                        }


                        // Each data row gets legend formatting with width 20 on its first five
                        // columns and value formatting on its last two. The header row keeps the
                        // formats set above the loop.
                        ScalingTab[counter + 1, 0].format = FormatVLegendeBright;
                        ScalingTab[counter + 1, 1].format = FormatVLegendeBright;
                        ScalingTab[counter + 1, 2].format = FormatVLegendeBright;
                        ScalingTab[counter + 1, 3].format = FormatVLegendeBright;
                        ScalingTab[counter + 1, 4].format = FormatVLegendeBright;
                        ScalingTab[counter + 1, 0].format.width = 20;
                        ScalingTab[counter + 1, 1].format.width = 20;
                        ScalingTab[counter + 1, 2].format.width = 20;
                        ScalingTab[counter + 1, 3].format.width = 20;
                        ScalingTab[counter + 1, 4].format.width = 20;
                        ScalingTab[counter + 1, 5].format = FormatValueBright;
                        ScalingTab[counter + 1, 6].format = FormatValueBright;

                        // Incremented last, so every entry, including one whose labelling failed,
                        // moves on to its own row.
                        counter++;

                    });
                    // The merge definition is passed with the grid, so the header row renders with
                    // its first five cells merged.
                    strHTMLCodeContent2 = HTMLWriter.Table(ScalingTab, 0, 0, 100, true, MergeRows).ToString();
                }
                else
                {
                    strHTMLCodeContent2 = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("IdentificationData", "ID_000002", "?_Data is not available!", "|", "<br>"), ResourceReportFilenames.FilenameImageInfo).ToString();
                }
            }


            catch
            {
                strHTMLCodeContent2 = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("IdentificationData", "ID_000002", "?_Data is not available!", "|", "<br>"), ResourceReportFilenames.FilenameImageAttention).ToString();
            }
        }

        /// <summary>
        /// Maps a hex identifier string to a label from the IdentificationData section. The key is
        /// "ID_" followed by a six-digit number: a base value per identifier, plus 1000 when isMAN
        /// is true. For example, "8A" gives ID_000050, or ID_001050 when isMAN is true. 8F, 99 and
        /// BC return several labels joined by " , ", which CreateIdentScalingContent splits apart
        /// again. Matching is case-sensitive, so "8a" goes to the default case.
        /// </summary>
        private string GetIdentifierName(string identifier, bool isMAN)
        {
            int strID = 0;
            if (isMAN)
            {
                strID = 1000;
            }
            // Each lookup passes "Identifier " plus the identifier as its third argument, the same
            // text that the default case returns without any lookup.
            switch (identifier)
            {
                case "86":
                    return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (10 + strID).ToString("D6"), "Identifier " + identifier);
                case "87":
                    return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (20 + strID).ToString("D6"), "Identifier " + identifier);
                case "88":
                    return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (30 + strID).ToString("D6"), "Identifier " + identifier);
                case "89":
                    return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (40 + strID).ToString("D6"), "Identifier " + identifier);
                case "8A":
                    return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (50 + strID).ToString("D6"), "Identifier " + identifier);
                case "8B":
                    return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (60 + strID).ToString("D6"), "Identifier " + identifier);
                case "8C":
                    return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (70 + strID).ToString("D6"), "Identifier " + identifier);
                case "8D":
                    return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (80 + strID).ToString("D6"), "Identifier " + identifier);
                case "8E":
                    return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (90 + strID).ToString("D6"), "Identifier " + identifier);
                case "8F":
                    // 8F yields five parts, from bases 100 to 140 in steps of 10, so a run of up
                    // to five consecutive 8F entries gets a distinct part each.
                    return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (100 + strID).ToString("D6"), "Identifier " + identifier)
                        + " , " + objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (110 + strID).ToString("D6"), "Identifier " + identifier)
                        + " , " + objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (120 + strID).ToString("D6"), "Identifier " + identifier)
                        + " , " + objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (130 + strID).ToString("D6"), "Identifier " + identifier)
                        + " , " + objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (140 + strID).ToString("D6"), "Identifier " + identifier);
                case "90":
                    return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (150 + strID).ToString("D6"), "Identifier " + identifier);
                case "91":
                    return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (160 + strID).ToString("D6"), "Identifier " + identifier);
                case "92":
                    return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (170 + strID).ToString("D6"), "Identifier " + identifier);
                case "93":
                    return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (180 + strID).ToString("D6"), "Identifier " + identifier);
                case "94":
                    return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (190 + strID).ToString("D6"), "Identifier " + identifier);
                case "95":
                    return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (210 + strID).ToString("D6"), "Identifier " + identifier);
                case "96":
                    return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (230 + strID).ToString("D6"), "Identifier " + identifier);
                case "97":
                    return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (240 + strID).ToString("D6"), "Identifier " + identifier);
                case "98":
                    return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (250 + strID).ToString("D6"), "Identifier " + identifier);
                case "99":
                    return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (260 + strID).ToString("D6"), "Identifier " + identifier)
                        + " , " + objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (260 + strID).ToString("D6"), "Identifier " + identifier);
                case "9A":
                    return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (270 + strID).ToString("D6"), "Identifier " + identifier);
                case "9B":
                    return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (280 + strID).ToString("D6"), "Identifier " + identifier);
                case "9C":
                    return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (290 + strID).ToString("D6"), "Identifier " + identifier);
                case "9D":
                    return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (300 + strID).ToString("D6"), "Identifier " + identifier);
                case "9E":
                    return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (310 + strID).ToString("D6"), "Identifier " + identifier);
                case "9F":
                    return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (320 + strID).ToString("D6"), "Identifier " + identifier);
                case "B0":
                    return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (330 + strID).ToString("D6"), "Identifier " + identifier);
                case "B1":
                    return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (340 + strID).ToString("D6"), "Identifier " + identifier);
                case "B2":
                    return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (350 + strID).ToString("D6"), "Identifier " + identifier);
                case "B3":
                    return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (360 + strID).ToString("D6"), "Identifier " + identifier);
                case "B4":
                    return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (370 + strID).ToString("D6"), "Identifier " + identifier);
                case "B5":
                    return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (380 + strID).ToString("D6"), "Identifier " + identifier);
                case "B6":
                    return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (390 + strID).ToString("D6"), "Identifier " + identifier);
                case "B7":
                    return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (400 + strID).ToString("D6"), "Identifier " + identifier);
                case "B8":
                    return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (410 + strID).ToString("D6"), "Identifier " + identifier);
                case "B9":
                    return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (420 + strID).ToString("D6"), "Identifier " + identifier);
                case "BA":
                    return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (430 + strID).ToString("D6"), "Identifier " + identifier);
                case "BB":
                    return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (440 + strID).ToString("D6"), "Identifier " + identifier);
                case "BC":
                    // BC yields two parts, from bases 450 and 460.
                    return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (450 + strID).ToString("D6"), "Identifier " + identifier)
                        + " , " + objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (460 + strID).ToString("D6"), "Identifier " + identifier);
                case "BD":
                    return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (470 + strID).ToString("D6"), "Identifier " + identifier);
                case "BE":
                    return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (480 + strID).ToString("D6"), "Identifier " + identifier);
                case "BF":
                    return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (490 + strID).ToString("D6"), "Identifier " + identifier);
                // Any identifier not listed, including null, returns this text without consulting
                // the language file; a null identifier gives just "Identifier ".
                default:
                    return "Identifier " + identifier;
            }
        }
    }
}
