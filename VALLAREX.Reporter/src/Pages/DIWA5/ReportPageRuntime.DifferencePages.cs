/*
 * Builds HTML report pages that compare runtime data sets by taking the absolute element-wise
 * difference of matching fields. Two flows share one pattern: a two-set flow
 * (CreateRuntimeDifferenzContent) and a four-set flow (entered through
 * CreateRuntimeDifferenzComparisonPage). In each, a first pass collects navigation entries per
 * field group, a second pass builds difference fields and renders one page per field, and released
 * pages are gathered by group into a menu stored in strHTMLCodeContent. CreateRuntimeDifferenzPage
 * prefixes every page with strHTMLCodeHeader, and the comparison entry point sets that header
 * before it builds content. Colour helpers turn a data set's colour number into header formats and
 * bar image names.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

using VALLAREX.DiagnosticLayer.RuntimeData;
using VALLAREX.DiagnosticLayer.ECUFile;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using VALLAREX.Reporter.Pages;
using VALLAREX.BasisApplicationLayer.IO;
using VALLAREX.BasisApplicationLayer.IO.XML;
using VALLAREX.BasisApplicationLayer.IO.HTML;

using System.Text.RegularExpressions;
using System.Drawing;
using dotnetCHARTING;

namespace VALLAREX.Reporter.Pages.DIWA5
{
    public partial class ReportPageRuntime : ReportPage
    {
        #region create report contents Baudatenauswertung
        /// <summary>
        /// Fills strHTMLCodeContent from exactly two data sets, set 0 and set 1, showing |set 0 −
        /// set 1| for each field present in both. With any other count nothing inside the if runs,
        /// so strHTMLCodeContent keeps whatever value it had before. Three passes run in order:
        /// navigation entries, difference fields, then page rendering. Every page needs the
        /// complete NaviList, so the navigation pass must finish before any page is created.
        /// </summary>
        private void CreateRuntimeDifferenzContent(List<RuntimeDataAnalysisData> RuntimeDataList, int iRuntimeVersion)
        {
            try
            {
                // Pages that CreateRuntimeDifferenzPage marks as released, keyed by field Group;
                // this is the input to CreateMenu.
                Dictionary<int, List<RuntimePageInfo>> PageList = new Dictionary<int, List<RuntimePageInfo>>();
                // Every field that passes the filters, keyed by Group, whether or not its page
                // later turns out releasable; each rendered page receives the whole dictionary for
                // its navigation.
                Dictionary<int, List<RuntimePageInfo>> NaviList = new Dictionary<int, List<RuntimePageInfo>>();
                RuntimeDataManager RMan = new RuntimeDataManager();

                // The difference is defined only for a pair, so any count other than two skips all
                // content generation.
                if (RuntimeDataList.Count == 2)
                {
                    int i = 0;
                    // First pass: only collects navigation entries and renders nothing.
                    foreach (RuntimeDataField field in RuntimeDataList[0].RuntimeData.Values)
                    {
                        // An exception for one field skips only that field, so one bad entry does
                        // not stop the rest of the report.
                        try
                        {
                            if (RuntimeDataList[1].RuntimeData.ContainsKey(field.ID))
                            {
                                #region Check missing runtime files
                                // Set 1's raw field must be valid; set 0's field is tested below,
                                // after RuntimeUpdateForReport has prepared it.
                                if (RuntimeDataList[1].RuntimeData[field.ID].DataIsValid)
                                {
                                    RuntimeDataField fieldtemp = RMan.RuntimeUpdateForReport(field);
                                    RuntimeDataField fieldtemp1 = RMan.RuntimeUpdateForReport(RuntimeDataList[1].RuntimeData[field.ID]);

                                    if (fieldtemp.DataIsValid && fieldtemp.AccessPermitted)
                                    {
                                        // Version 8 or later shows every field. Below 8, a field
                                        // appears only if it is flagged ShowInVersionSmallerEight
                                        // or supervisor mode is on. Example: version 7, flag
                                        // false, supervisor off, so the field is left out.
                                        if (iRuntimeVersion >= 8 || fieldtemp.ShowInVersionSmallerEight || objSettingsManager.AllSettings.ReportingSets.RuntimeDataSupervisorMode)
                                        {
                                            RuntimePageInfo j = new RuntimePageInfo();
                                            j.fieldKey = field.ID;
                                            j.fieldName = field.FieldName;
                                            // ID formatted as four uppercase hex digits under the
                                            // report folder, e.g. ID 26 gives "Runtime_ID_001A",
                                            // with no file extension.
                                            j.Link = Path.Combine(strPathHTMLReport, "Runtime_ID_" + fieldtemp.ID.ToString("X4"));
                                            j.IsReleased = true;

                                            // The list for a group is created the first time a
                                            // field of that group appears; later fields append to
                                            // it.
                                            if (NaviList.ContainsKey(fieldtemp.Group))
                                            {
                                                NaviList[fieldtemp.Group].Add(j);
                                            }
                                            else
                                            {
                                                NaviList.Add(fieldtemp.Group, new List<RuntimePageInfo>());
                                                NaviList[fieldtemp.Group].Add(j);
                                            }
                                        }
                                    }
                                }
                                #endregion
                            }

                            i++;
                        }
                        catch
                        {
                            //AccessViolationException-Error will be supressed
                        }
                    }

                    // Holds the synthetic difference fields built in the second pass; the third
                    // pass renders them.
                    List<RuntimeDataField> DifferenceFields = new List<RuntimeDataField>();

                    foreach (RuntimeDataField field in RuntimeDataList[0].RuntimeData.Values)
                    {
                        try
                        {
                            // Both indexer lookups run before the ContainsKey test. If set 1 lacks
                            // the ID, the lookup throws here and the catch below skips the field,
                            // so the ContainsKey check only ever sees present IDs.
                            RuntimeDataField field1 = RMan.RuntimeUpdateForReport(RuntimeDataList[0].RuntimeData[field.ID]);
                            RuntimeDataField field2 = RMan.RuntimeUpdateForReport(RuntimeDataList[1].RuntimeData[field.ID]);

                            if (RuntimeDataList[1].RuntimeData.ContainsKey(field.ID) && field1.DataIsValid && field1.AccessPermitted)
                            {
                                // Same visibility rule as in the navigation pass, so a field gets
                                // a page only if it also has a navigation entry.
                                if (iRuntimeVersion >= 8 || field1.ShowInVersionSmallerEight || objSettingsManager.AllSettings.ReportingSets.RuntimeDataSupervisorMode)
                                {
                                    if (RuntimeDataList[1].RuntimeData[field.ID].DataIsValid)
                                    {
                                        // New field that takes all metadata from set 0's prepared
                                        // copy, so labels, group and axis counts come from set 0
                                        // and only Values hold the difference.
                                        RuntimeDataField fieldtemp = new RuntimeDataField();

                                        fieldtemp.AccessPermitted = field1.AccessPermitted;
                                        fieldtemp.Charting = field1.Charting;
                                        fieldtemp.FieldName = field1.FieldName;
                                        fieldtemp.Group = field1.Group;
                                        fieldtemp.GroupName = field1.GroupName;
                                        fieldtemp.ID = field1.ID;
                                        fieldtemp.ShowInVersionSmallerEight = field1.ShowInVersionSmallerEight;
                                        fieldtemp.TabelAbsPartPossible = field1.TabelAbsPartPossible;
                                        fieldtemp.TabelDiagramPossible = field1.TabelDiagramPossible;
                                        fieldtemp.TabelFieldSumPossible = field1.TabelFieldSumPossible;
                                        fieldtemp.TabelPercentagePossible = field1.TabelPercentagePossible;
                                        fieldtemp.TabelPercentageSumPossible = field1.TabelPercentageSumPossible;
                                        fieldtemp.XCollect = field1.XCollect;
                                        fieldtemp.xNum = field1.xNum;
                                        fieldtemp.XYCollect = field1.XYCollect;
                                        fieldtemp.YCollect = field1.YCollect;
                                        fieldtemp.yNum = field1.yNum;
                                        fieldtemp.zTypes = field1.zTypes;
                                        // The result array has set 0's dimensions; set 1's array
                                        // is read with the same indices.
                                        fieldtemp.Values = new int[field1.Values.GetLength(0), field1.Values.GetLength(1)];

                                        try
                                        {
                                            // The first dimension is treated as columns and the
                                            // second as rows, matching how Values is indexed
                                            // everywhere in this class.
                                            for (int col = 0; col < field1.Values.GetLength(0); col++)
                                            {
                                                for (int row = 0; row < field1.Values.GetLength(1); row++)
                                                {
                                                    // Absolute difference, so the direction is lost: 12
                                                    // vs 7 gives 5, and 3 vs 9 gives 6.
                                                    fieldtemp.Values[col, row] = Math.Abs(field1.Values[col, row] - field2.Values[col, row]);
                                                }
                                            }

                                            fieldtemp.DataIsValid = true;
                                        }
                                        catch
                                        {
                                            fieldtemp.DataIsValid = false;
                                        }

                                        DifferenceFields.Add(fieldtemp);
                                    }
                                }
                            }

                            i++;
                        }
                        catch 
                        { 
                            //AccessViolationException-Error will be supressed
                        }
                    }

                    // Third pass: each difference field is prepared again and filtered on the
                    // prepared copy before its page is created.
                    foreach (RuntimeDataField field in DifferenceFields)
                    {
                        try
                        {
                            RuntimeDataField fieldtemp = RMan.RuntimeUpdateForReport(field);

                            if (fieldtemp.DataIsValid && fieldtemp.AccessPermitted)
                            {
                                if (iRuntimeVersion >= 8 || fieldtemp.ShowInVersionSmallerEight || objSettingsManager.AllSettings.ReportingSets.RuntimeDataSupervisorMode)
                                {

                                    // Writes both HTML files for the field; the returned info only
                                    // decides whether the field also gets a menu entry.
                                    RuntimePageInfo thisPageInfo = CreateRuntimeDifferenzPage(fieldtemp, iRuntimeVersion, NaviList);

                                    // A page counts as released only when at least one table (X or
                                    // Y) could be built; see CreateRuntimeDifferenzPage.
                                    if (thisPageInfo.IsReleased)
                                    {
                                        if (PageList.ContainsKey(fieldtemp.Group))
                                        {
                                            PageList[fieldtemp.Group].Add(thisPageInfo);
                                        }
                                        else
                                        {
                                            PageList.Add(fieldtemp.Group, new List<RuntimePageInfo>());
                                            PageList[fieldtemp.Group].Add(thisPageInfo);
                                        }
                                    }
                                }
                            }
                        }
                        catch
                        {
                            //AccessViolationException-Error will be supressed
                        }
                    }

                    // create menu
                    if (PageList.Count > 0) strHTMLCodeContent = CreateMenu(PageList);
                    else strHTMLCodeContent = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("RIO", "ID_000002", "?_Data is not available!", "|", "<br>"), ResourceReportFilenames.FilenameImageInfo, HtmlStyle.ALERT).ToString();
                }
            }
            catch (Exception)
            {
                // Reached for failures outside the per-field catches, such as in CreateMenu. It
                // shows the attention image with text ID_000001, while an empty page list shows
                // the info image with ID_000002.
                strHTMLCodeContent = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("RIO", "ID_000001", "?_Data is not available!", "|", "<br>"), ResourceReportFilenames.FilenameImageAttention, HtmlStyle.ALERT).ToString();
            }
        }

        /// <summary>
        /// Writes two files per field: a table page "Runtime_ID_XXXX.htm" and a chart page
        /// "Runtime_ID_XXXX_Charting.htm". Both share the report header and navigation and are
        /// linked by a two-tab control. Returns a RuntimePageInfo whose IsReleased is true only if
        /// an X or Y table was produced. The files are written in every case, even when the page is
        /// not released.
        /// </summary>
        private RuntimePageInfo CreateRuntimeDifferenzPage(RuntimeDataField runtimeField, int RuntimeVersion, Dictionary<int, List<RuntimePageInfo>> NaviList)
        {
            bool IsReleaseable = false;
            string TempHtmlCodeHeader = "";
            string HtmlCode = "";

            // Absolute paths for writing; the tab links and the returned Link use the bare file
            // names, so the pages link to each other relative to the report folder.
            string runtimePageName = Path.Combine(strPathHTMLReport, "Runtime_ID_" + runtimeField.ID.ToString("X4") + ".htm");
            string runtimeFileName = Path.Combine(strPathHTMLReport, "Runtime_ID_" + runtimeField.ID.ToString("X4") + "_Charting.htm");

            // TempHtmlCodeHeader becomes the chart page and HtmlCode the table page; both start
            // from the same header.
            TempHtmlCodeHeader = strHTMLCodeHeader + CreateHTMLCodeRuntimePageHeader(runtimeField, RuntimeVersion);
            HtmlCode = TempHtmlCodeHeader;

            // The navigation comes back as two variants: index 0 goes into the table page and
            // index 1 into the chart page.
            string[] HtmlCodeNavi = CreateHTMLCodeRuntimePageNavigation(runtimeField, NaviList);

            HtmlCode = HtmlCode + HtmlCodeNavi[0] + "<br>";
            TempHtmlCodeHeader = TempHtmlCodeHeader + HtmlCodeNavi[1] + "<br>";

            // Tab titles come from the language file, with English defaults when the key is
            // missing.
            string RuntimeTablWebsite1 = xmlTextaccessBDaxels.GetLanguageNode("BDstrings", "S000004", "Spreadsheets");
            string RuntimeChartWebsite = xmlTextaccessBDaxels.GetLanguageNode("BDstrings", "S000005", "Charts");

            HTMLTabPage TabT1 = new HTMLTabPage();
            HTMLTabPage TabC1 = new HTMLTabPage();

            TabT1.Name = RuntimeTablWebsite1;
            TabT1.Link = "Runtime_ID_" + runtimeField.ID.ToString("X4") + ".htm";
            TabC1.Name = RuntimeChartWebsite;
            TabC1.Link = "Runtime_ID_" + runtimeField.ID.ToString("X4") + "_Charting.htm";
            List<HTMLTabPage> TabP1 = new List<HTMLTabPage>();

            // The table page marks the table tab as current.
            TabT1.Current = true;
            TabC1.Current = false;

            TabP1.Add(TabT1);
            TabP1.Add(TabC1);

            // The tab control is turned into a string at once, because the same two tab objects
            // are reused below with their Current flags swapped.
            HtmlCode += HTMLWriter.TabControl(TabP1).ToString();
            TabP1.Clear();

            // Same tabs, now with the chart tab current, for the chart page.
            TabT1.Current = false;
            TabC1.Current = true;

            TabP1.Add(TabT1);
            TabP1.Add(TabC1);
            TempHtmlCodeHeader += HTMLWriter.TabControl(TabP1).ToString();

            // These stay null if the matching table branch is skipped, and are passed to the chart
            // builder as they are.
            int[,] xValue = null;
            int[,] yValue = null;

            string[] unitTemp;
            string unitTempX = "";
            string unitX = "";
            string[] unitTempXStr = null;
            string unitTempY = "";
            string unitY = "";
            string[] unitTempYStr = null;

            // An X table is built when the field collects along X, or for any field in group 10
            // regardless of XCollect.
            if (runtimeField.XCollect == 1 || runtimeField.Group == 10)
            {
                #region status HTML page 1
                xValue = GetXcollect(runtimeField);

                // Semicolon-separated X labels for this field ID; "?" is the default when the
                // language file has no entry.
                unitTempX = xmlTextaccessBDaxels.GetLanguageNodeBD("BDdata", "Id" + runtimeField.ID.ToString("X4"),
                                                                    "LabelFieldX", "?");

                unitX = xmlTextaccessBDaxels.GetLanguageNodeBD("BDdata", "Id" + runtimeField.ID.ToString("X4"), "UnitX", "?");

                if (unitTempX != "?")
                {
                    unitTemp = new string[unitTempX.Split(';').Length];

                    unitTemp = unitTempX.Split(';');

                    // The table is built only when the label count equals xNum. Example:
                    // "0-10;10-20;20-30" gives 3 labels, so xNum must be 3; any mismatch silently
                    // omits the X table.
                    if (unitTemp.Length == runtimeField.xNum)
                    {

                        // The labels are combined with the unit; the formatted array is kept for
                        // the chart axis.
                        unitTemp = FormatUnits(unitTemp, unitX);
                        unitTempXStr = unitTemp;

                        HtmlCode += CreateHTMLCodeRuntimePageTable(runtimeField, xValue, true, false, unitTemp, unitX);
                        // One successful table is enough to release the page.
                        IsReleaseable = true;
                    }
                }
                #endregion
            }
            // The Y table follows the same rules as X, using YCollect, LabelFieldY, UnitY and
            // yNum, with no group exception.
            if (runtimeField.YCollect == 1)
            {
                #region status HTML page 2
                yValue = GetYcollect(runtimeField);

                unitTempY = xmlTextaccessBDaxels.GetLanguageNodeBD("BDdata", "Id" + runtimeField.ID.ToString("X4"),
                                                                    "LabelFieldY", "?");
                unitY = xmlTextaccessBDaxels.GetLanguageNodeBD("BDdata", "Id" + runtimeField.ID.ToString("X4"), "UnitY", "?");


                if (unitTempY != "?")
                {
                    unitTemp = new string[unitTempY.Split(';').Length];

                    unitTemp = unitTempY.Split(';');

                    if (unitTemp.Length == runtimeField.yNum)
                    {
                        unitTemp = FormatUnits(unitTemp, unitY);
                        unitTempYStr = unitTemp;

                        // A line break separates the Y table from an X table above it.
                        HtmlCode = HtmlCode + "<br>" + CreateHTMLCodeRuntimePageTable(runtimeField, yValue, false, true, unitTemp, unitY);
                        IsReleaseable = true;
                    }
                }
                #endregion
            }

            // The chart is appended whether or not any table was built; null axis data or labels
            // are passed through unchanged.
            TempHtmlCodeHeader = TempHtmlCodeHeader + CreateHTMLCodeRuntimeDiagramCharting(runtimeField, runtimeField.Values, xValue, yValue, unitTempXStr, unitTempYStr);
            
            // Both files are written before the release decision is returned, so unreleased fields
            // still leave files on disk.
            WriteRuntimePage(runtimePageName, HtmlCode);
            WriteRuntimePage(runtimeFileName, TempHtmlCodeHeader);

            RuntimePageInfo PInfo = new RuntimePageInfo();
            PInfo.fieldKey = runtimeField.ID;
            // The menu name is read from the language file ("L" entry) rather than the field's own
            // FieldName, with "???" when absent.
            PInfo.fieldName = xmlTextaccessBDaxels.GetLanguageNodeBD("BDdata", "Id" + runtimeField.ID.ToString("X4"), "L", "???");
            PInfo.Link = "Runtime_ID_" + runtimeField.ID.ToString("X4") + ".htm";
            PInfo.IsReleased = IsReleaseable;

            return PInfo;
        }
      

   
        #endregion

        #region report contents Baudatenvergleich
        /// <summary>
        /// Public entry for the four-set comparison. It builds the shared header from all data
        /// sets, builds the content, then writes strFilenamePage. Any exception from these steps,
        /// including file output, becomes a result with PageIOError and the exception message
        /// instead of propagating.
        /// </summary>
        public ReportingResult CreateRuntimeDifferenzComparisonPage(List<RuntimeDataAnalysisData> RuntimeDataList, string desciptionString, int RuntimeVersion)
        {
            try
            {
                // Stored in the shared header field first, so pages created during content
                // building start with it.
                strHTMLCodeHeader = GetBDanalysisHeader(desciptionString, RuntimeDataList);
                CreateRuntimeDifferenzComparerContent(RuntimeDataList, RuntimeVersion);
                // Writes strHTMLCodeContent as set by the content step, either the menu or a
                // message.
                WriteHTMLPage(strFilenamePage, strHTMLCodeContent, "", "");
                return new ReportingResult() { ResultIsValid = true };
            }
            catch (Exception ex)
            {
                ReportingResult result = new ReportingResult();
                result.PageState = ReportPageState.PageIOError;
                result.Message = ex.Message.ToString();
                result.ResultIsValid = false;
                return result;
            }
        }

        /// <summary>
        /// Handles exactly four data sets as two pairs: (set 0, set 1) and (set 2, set 3). For each
        /// field it builds |set 0 − set 1| and |set 2 − set 3| and renders both differences
        /// together on one comparison page. Navigation is collected in a first pass, so every page
        /// receives the full NaviList.
        /// </summary>
        private void CreateRuntimeDifferenzComparerContent(List<RuntimeDataAnalysisData> RuntimeDataList, int iRuntimeVersion)
        {
            try
            {
                Dictionary<int, List<RuntimePageInfo>> PageList = new Dictionary<int, List<RuntimePageInfo>>();
                Dictionary<int, List<RuntimePageInfo>> NaviList = new Dictionary<int, List<RuntimePageInfo>>();
                RuntimeDataManager RMan = new RuntimeDataManager();

                // Any count other than four leaves strHTMLCodeContent unchanged.
                if (RuntimeDataList.Count == 4)
                {
                    int i = 0;

                    #region create navi list
                    foreach (RuntimeDataField field in RuntimeDataList[0].RuntimeData.Values)
                    {
                        try
                        {
                            // A field gets a navigation entry only if sets 1, 2 and 3 all contain
                            // it with valid data, and set 0's prepared copy is valid and
                            // permitted.
                            if (RuntimeDataList[1].RuntimeData.ContainsKey(field.ID) &&
                                RuntimeDataList[2].RuntimeData.ContainsKey(field.ID) &&
                                    RuntimeDataList[3].RuntimeData.ContainsKey(field.ID) &&
                                        RuntimeDataList[1].RuntimeData[field.ID].DataIsValid &&
                                            RuntimeDataList[2].RuntimeData[field.ID].DataIsValid &&
                                                RuntimeDataList[3].RuntimeData[field.ID].DataIsValid)
                            {
                                #region Check missing runtime files
                                RuntimeDataField fieldtemp = RMan.RuntimeUpdateForReport(field);
                                RuntimeDataField fieldtemp1 = RMan.RuntimeUpdateForReport(RuntimeDataList[1].RuntimeData[field.ID]);
                                RuntimeDataField fieldtemp2 = RMan.RuntimeUpdateForReport(RuntimeDataList[2].RuntimeData[field.ID]);
                                RuntimeDataField fieldtemp3 = RMan.RuntimeUpdateForReport(RuntimeDataList[3].RuntimeData[field.ID]);

                                if (RuntimeDataList[3].RuntimeData.ContainsKey(field.ID) && RuntimeDataList[2].RuntimeData.ContainsKey(field.ID) && RuntimeDataList[1].RuntimeData.ContainsKey(field.ID) &&
                                    fieldtemp.DataIsValid && fieldtemp.AccessPermitted)
                                {
                                    if (iRuntimeVersion >= 8 || fieldtemp.ShowInVersionSmallerEight || objSettingsManager.AllSettings.ReportingSets.RuntimeDataSupervisorMode)
                                    {
                                        
                                        RuntimePageInfo j = new RuntimePageInfo();
                                        j.fieldKey = field.ID;
                                        j.fieldName = field.FieldName;
                                        j.Link = Path.Combine(strPathHTMLReport, "Runtime_ID_" + fieldtemp.ID.ToString("X4"));
                                        j.IsReleased = true;

                                        if (NaviList.ContainsKey(fieldtemp.Group))
                                        {
                                            NaviList[fieldtemp.Group].Add(j);
                                        }
                                        else
                                        {
                                            NaviList.Add(fieldtemp.Group, new List<RuntimePageInfo>());
                                            NaviList[fieldtemp.Group].Add(j);
                                        }
                                    }
                                }
                                #endregion
                            }

                            i++;
                        }
                        catch
                        {
                            //AccessViolationException-Error will be supressed
                        }
                    }
                    #endregion

                    // The counter is reset but does not affect which fields are processed.
                    i = 0;

                    // Colours of the first set of each pair (set 0 and set 2), in the same order
                    // as DifferenceField1 and DifferenceField2.
                    List<BDanalysisColoring> ColorList = new List<BDanalysisColoring>();
                    ColorList.Add((BDanalysisColoring)RuntimeDataList[0].DataDescription.FileColorNr);
                    ColorList.Add((BDanalysisColoring)RuntimeDataList[2].DataDescription.FileColorNr);

                    // Second pass: builds both differences and renders a page per field.
                    foreach (RuntimeDataField field in RuntimeDataList[0].RuntimeData.Values)
                    {
                        try
                        {
                            // If any of sets 1 to 3 lacks the ID, one of these lookups throws and
                            // the catch at the end of the loop skips the field.
                            RuntimeDataField field1 = RMan.RuntimeUpdateForReport(field);
                            RuntimeDataField field2 = RMan.RuntimeUpdateForReport(RuntimeDataList[1].RuntimeData[field.ID]);
                            RuntimeDataField field3 = RMan.RuntimeUpdateForReport(RuntimeDataList[2].RuntimeData[field.ID]);
                            RuntimeDataField field4 = RMan.RuntimeUpdateForReport(RuntimeDataList[3].RuntimeData[field.ID]);

                            #region create difference list
                            // First difference: metadata from set 0, values |set 0 − set 1|.
                            RuntimeDataField DifferenceField1 = new RuntimeDataField();

                            DifferenceField1.AccessPermitted = field1.AccessPermitted;
                            DifferenceField1.Charting = field1.Charting;
                            DifferenceField1.FieldName = field1.FieldName;
                            DifferenceField1.Group = field1.Group;
                            DifferenceField1.GroupName = field1.GroupName;
                            DifferenceField1.ID = field1.ID;
                            DifferenceField1.ShowInVersionSmallerEight = field1.ShowInVersionSmallerEight;
                            DifferenceField1.TabelAbsPartPossible = field1.TabelAbsPartPossible;
                            DifferenceField1.TabelDiagramPossible = field1.TabelDiagramPossible;
                            DifferenceField1.TabelFieldSumPossible = field1.TabelFieldSumPossible;
                            DifferenceField1.TabelPercentagePossible = field1.TabelPercentagePossible;
                            DifferenceField1.TabelPercentageSumPossible = field1.TabelPercentageSumPossible;
                            DifferenceField1.XCollect = field1.XCollect;
                            DifferenceField1.xNum = field1.xNum;
                            DifferenceField1.XYCollect = field1.XYCollect;
                            DifferenceField1.YCollect = field1.YCollect;
                            DifferenceField1.yNum = field1.yNum;
                            DifferenceField1.zTypes = field1.zTypes;
                            // Sized from set 0's array; set 1 is read with the same indices.
                            DifferenceField1.Values = new int[field1.Values.GetLength(0), field1.Values.GetLength(1)];

                            try
                            {
                                for (int col = 0; col < field1.Values.GetLength(0); col++)
                                {
                                    for (int row = 0; row < field1.Values.GetLength(1); row++)
                                    {
                                        // Example: 40 and 25 give 15, and 25 and 40 also give 15.
                                        DifferenceField1.Values[col, row] = Math.Abs(field1.Values[col, row] - field2.Values[col, row]);
                                    }
                                }

                                DifferenceField1.DataIsValid = true;
                            }
                            catch
                            {
                                DifferenceField1.DataIsValid = false;
                            }

                            // Second difference: metadata from set 2, values |set 2 − set 3|,
                            // sized from set 2's array.
                            RuntimeDataField DifferenceField2 = new RuntimeDataField();

                            DifferenceField2.AccessPermitted = field3.AccessPermitted;
                            DifferenceField2.Charting = field3.Charting;
                            DifferenceField2.FieldName = field3.FieldName;
                            DifferenceField2.Group = field3.Group;
                            DifferenceField2.GroupName = field3.GroupName;
                            DifferenceField2.ID = field3.ID;
                            DifferenceField2.ShowInVersionSmallerEight = field3.ShowInVersionSmallerEight;
                            DifferenceField2.TabelAbsPartPossible = field3.TabelAbsPartPossible;
                            DifferenceField2.TabelDiagramPossible = field3.TabelDiagramPossible;
                            DifferenceField2.TabelFieldSumPossible = field3.TabelFieldSumPossible;
                            DifferenceField2.TabelPercentagePossible = field3.TabelPercentagePossible;
                            DifferenceField2.TabelPercentageSumPossible = field3.TabelPercentageSumPossible;
                            DifferenceField2.XCollect = field3.XCollect;
                            DifferenceField2.xNum = field3.xNum;
                            DifferenceField2.XYCollect = field3.XYCollect;
                            DifferenceField2.YCollect = field3.YCollect;
                            DifferenceField2.yNum = field3.yNum;
                            DifferenceField2.zTypes = field3.zTypes;
                            DifferenceField2.Values = new int[field3.Values.GetLength(0), field3.Values.GetLength(1)];

                            try
                            {
                                for (int col = 0; col < field3.Values.GetLength(0); col++)
                                {
                                    for (int row = 0; row < field3.Values.GetLength(1); row++)
                                    {
                                        // Example: 0 and 6 give 6.
                                        DifferenceField2.Values[col, row] = Math.Abs(field3.Values[col, row] - field4.Values[col, row]);
                                    }
                                }

                                DifferenceField2.DataIsValid = true;
                            }
                            catch
                            {
                                DifferenceField2.DataIsValid = false;
                            }
                            #endregion

                            // Page creation is gated on set 0's prepared field only; the validity
                            // flags of the two difference fields are not tested here.
                            if (
                                RuntimeDataList[3].RuntimeData.ContainsKey(field.ID) &&
                                    RuntimeDataList[2].RuntimeData.ContainsKey(field.ID) &&
                                        RuntimeDataList[1].RuntimeData.ContainsKey(field.ID) &&
                                            field1.DataIsValid &&
                                                field1.AccessPermitted)
                            {
                                if (iRuntimeVersion >= 8 || field1.ShowInVersionSmallerEight || objSettingsManager.AllSettings.ReportingSets.RuntimeDataSupervisorMode)
                                {
                                    // Only set 1's raw validity is checked again at this point;
                                    // sets 2 and 3 were checked only for navigation.
                                    if (RuntimeDataList[1].RuntimeData[field.ID].DataIsValid)
                                    {
                                        // The difference fields go to the page builder directly,
                                        // without another RuntimeUpdateForReport call as in the
                                        // two-set flow.
                                        RuntimePageInfo thisPageInfo = CreateRuntimeComparerPage(DifferenceField1, DifferenceField2, ColorList, iRuntimeVersion, NaviList);

                                        if (thisPageInfo.IsReleased)
                                        {
                                            // Released pages are grouped by set 0's group number.
                                            if (PageList.ContainsKey(field1.Group))
                                            {
                                                PageList[field1.Group].Add(thisPageInfo);
                                            }
                                            else
                                            {
                                                PageList.Add(field1.Group, new List<RuntimePageInfo>());
                                                PageList[field1.Group].Add(thisPageInfo);
                                            }
                                        }
                                    }
                                }
                            }

                            i++;
                        }
                        catch
                        {
                            //AccessViolationException-Error will be supressed
                        }
                    }

                    #region create menu
                    // An empty page list leads to an info message (ID_000002) instead of a menu.
                    if (PageList.Count > 0) 
                        strHTMLCodeContent = CreateMenu(PageList);
                    else 
                        strHTMLCodeContent = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("RIO", "ID_000002", "?_Data is not available!", "|", "<br>"), ResourceReportFilenames.FilenameImageInfo, HtmlStyle.ALERT).ToString();
                    #endregion
                }
            }
            catch (Exception)
            {
                // For exceptions outside the per-field catches, an attention message with text
                // ID_000001 replaces the content.
                strHTMLCodeContent = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("RIO", "ID_000001", "?_Data is not available!", "|", "<br>"), ResourceReportFilenames.FilenameImageAttention, HtmlStyle.ALERT).ToString();
            }
        }

        /// <summary>
        /// Builds the comparison header as a table: 9 rows of file details, one label column, and
        /// one column per data set, followed by the description text and a horizontal rule.
        /// </summary>
        private string GetBDanalysisHeader(String DescriptionText, List<RuntimeDataAnalysisData> RuntimeDataList)
        {
            int rows = 9;
            // One column per data set plus the label column; for example, four sets give 5
            // columns.
            int cols = RuntimeDataList.Count + 1;

            HtmlTabField[,] arr = new HtmlTabField[rows, cols];

            for (int r = 0; r < rows; r++)
            {
                for (int c = 0; c < cols; c++)
                {
                    // Every cell is first set to a blank value and the empty format, so cells not
                    // written later still render. Cells are assigned in place without being
                    // created first.
                    arr[r, c].value = " ";
                    arr[r, c].format = FormatEmptyValue;
                }
            }

            // Data set i fills column i + 1, row by row in the same order as the labels in column
            // 0.
            for (int i = 0; i < cols - 1; i++)
            {
                arr[0, i + 1].value = RuntimeDataList[i].DataDescription.FileDescriptionNr;
                arr[1, i + 1].value = RuntimeDataList[i].DataDescription.File;
                arr[2, i + 1].value = RuntimeDataList[i].DataDescription.Time;
                arr[3, i + 1].value = RuntimeDataList[i].DataDescription.Date;
                arr[4, i + 1].value = RuntimeDataList[i].DataDescription.Software;
                arr[5, i + 1].value = RuntimeDataList[i].DataDescription.Dataset;
                arr[6, i + 1].value = RuntimeDataList[i].DataDescription.Hardware.ToString();
                arr[7, i + 1].value = RuntimeDataList[i].DataDescription.DiagObject.ToString();
                arr[8, i + 1].value = RuntimeDataList[i].DataDescription.BDVersion;

                // Row 0 shows the set's description number, coloured according to its FileColorNr;
                // the other rows use the bright value format.
                arr[0, i + 1].format = GetBDAnalysisHeaderFormat(GetBDanalysisColor(RuntimeDataList[i].DataDescription.FileColorNr));

                arr[1, i + 1].format = FormatValueBright;
                arr[2, i + 1].format = FormatValueBright;
                arr[3, i + 1].format = FormatValueBright;
                arr[4, i + 1].format = FormatValueBright;
                arr[5, i + 1].format = FormatValueBright;
                arr[6, i + 1].format = FormatValueBright;
                arr[7, i + 1].format = FormatValueBright;
                arr[8, i + 1].format = FormatValueBright;
            }

            // Column 0 holds fixed English labels; only the top-left cell is left blank.
            arr[0, 0].value = "  ";
            arr[1, 0].value = "File: ";
            arr[2, 0].value = "Time: ";
            arr[3, 0].value = "Date: ";
            arr[4, 0].value = "Software: ";
            arr[5, 0].value = "Dataset: ";
            arr[6, 0].value = "Hardware: ";
            arr[7, 0].value = "Diagnostic Object: ";
            arr[8, 0].value = "Runtime Version: ";
            // Only the top-left cell uses format bc; its width, and that of the "File" label, is
            // set to 200.
            arr[0, 0].format = bc;
            arr[0, 0].format.width = 200;

            arr[1, 0].format = FormatValueBright;
            arr[1, 0].format.classe = HtmlStyle.BUTTONMESSAGE; ;
            arr[1, 0].format.width = 200;
            arr[2, 0].format = FormatValueBright;
            arr[2, 0].format.classe = HtmlStyle.BUTTONMESSAGE;
            arr[3, 0].format = FormatValueBright;
            arr[3, 0].format.classe = HtmlStyle.BUTTONMESSAGE;
            arr[4, 0].format = FormatValueBright;
            arr[4, 0].format.classe = HtmlStyle.BUTTONMESSAGE;
            arr[5, 0].format = FormatValueBright;
            arr[5, 0].format.classe = HtmlStyle.BUTTONMESSAGE;
            arr[6, 0].format = FormatValueBright;
            arr[6, 0].format.classe = HtmlStyle.BUTTONMESSAGE;
            arr[7, 0].format = FormatValueBright;
            arr[7, 0].format.classe = HtmlStyle.BUTTONMESSAGE;
            arr[8, 0].format = FormatValueBright;
            arr[8, 0].format.classe = HtmlStyle.BUTTONMESSAGE;

            string strTable = HTMLWriter.Table(arr, 0, 0, 100, true).ToString();


            // Leading and trailing breaks separate the table and the description from the content
            // below the rule.
            return "<br>" + strTable + "<br>" + DescriptionText + "<br><br><hr color=#000099><br>";
        }

        /// <summary>
        /// Maps a colour to its header cell format; none and any value not listed use the legend
        /// format.
        /// </summary>
        private HtmlTabFieldFormat GetBDAnalysisHeaderFormat(BDanalysisColoring Color)
        {
            switch (Color)
            {
                case BDanalysisColoring.blue:
                    return FormatHblue;
                case BDanalysisColoring.gray:
                    return FormatHgray;
                case BDanalysisColoring.red:
                    return FormatHred;
                case BDanalysisColoring.green:
                    return FormatHgreen;
                case BDanalysisColoring.yellow:
                    return FormatHyellow;
                default:
                    return FormatHLegend;
            }
        }

        /// <summary>
        /// Maps a colour to a bar image file name; none and any value not listed fall back to the
        /// blue bar.
        /// </summary>
        private String GetBDAnalysisColorBar(BDanalysisColoring Color)
        {
            switch (Color)
            {
                case BDanalysisColoring.blue:
                    return "BarBlue.gif";
                case BDanalysisColoring.gray:
                    return "BarGrey.gif";
                case BDanalysisColoring.red:
                    return "BarRed.gif";
                case BDanalysisColoring.green:
                    return "BarGreen.gif";
                case BDanalysisColoring.yellow:
                    return "BarYellow.gif";
                default:
                    return "BarBlue.gif";
            }
        }

        /// <summary>
        /// Maps a data set's colour number to a colour: 0 blue, 1 red, 2 green, 3 yellow, 4 gray,
        /// and anything else none. Example: 3 gives yellow, which GetBDAnalysisHeaderFormat turns
        /// into FormatHyellow.
        /// </summary>
        private BDanalysisColoring GetBDanalysisColor(int Nr)
        {
            try
            {
                switch (Nr)
                {
                    case 0:
                        return BDanalysisColoring.blue;
                    case 3:
                        return BDanalysisColoring.yellow;
                    case 4:
                        return BDanalysisColoring.gray;
                    case 2:
                        return BDanalysisColoring.green;
                    case 1:
                        return BDanalysisColoring.red;
                    default:
                        return BDanalysisColoring.none;
                }
            }
            catch
            {
                return BDanalysisColoring.none;
            }
        }
#endregion
    }
}
