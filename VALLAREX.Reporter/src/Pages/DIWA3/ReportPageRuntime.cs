/*
 * Builds the runtime-data section of an HTML report from an ECU file's runtime fields: one menu
 * page plus, for each shown field, a spreadsheet page and a chart page. CreatePage drives the
 * flow. CreateRuntimeContent first groups every eligible field into a navigation map, then builds
 * each field's pages through CreateRuntimePage, which draws its navigation bars from that map.
 * Fields whose pages produced at least one table are collected into a second map, which CreateMenu
 * renders as the menu content. Text for captions, labels and units comes from a language XML
 * reader opened in the constructor.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.IO;

using VALLAREX.BasisApplicationLayer;
using VALLAREX.BasisApplicationLayer.IO.XML;
using VALLAREX.BasisApplicationLayer.IO.HTML;
using VALLAREX.DiagnosticLayer.ECUFile;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using VALLAREX.DiagnosticLayer.RuntimeData;

namespace VALLAREX.Reporter.Pages.DIWA3
{
    public partial class ReportPageRuntime : ReportPage
    {
        /// <summary>
        /// Reader for the runtime XML file. It supplies group captions (BDgroups), tab captions
        /// (BDstrings) and per-field labels, units and names (BDdata). Each lookup passes a
        /// fallback, and the code treats a returned "?" as a missing entry.
        /// </summary>
        XMLReader xmlTextaccessBDaxels;

        /// <summary>
        /// inittialize the object
        /// </summary>
        /// <param name="path">path where the reporter will create the pages</param>
        public ReportPageRuntime(string path)
        {
            // The report folder is set first because every page path below, including the
            // per-field pages, is combined from it.
            strPathHTMLReport = path;

            // Menu page file that CreatePage writes.
            strFilenamePage = Path.Combine(strPathHTMLReport, ResourceReportFilenames.FilenamePageRuntimeData);
            // Opened once here and reused for every lookup while the pages are built.
            xmlTextaccessBDaxels = new XMLReader(objFilenameManager.FilenameReporterRuntimeXML);
        }
        /// <summary>
        /// creates the complete content for the runtime page
        /// </summary>
        /// <returns>ReportingResult, containing the state indicator and possibly an exception</returns>
        public ReportingResult CreatePage(KWP_DIWA3_E310_ECUFile dataObject)
        {
            // CreateRuntimeContent catches its own errors and turns them into a message, so this
            // catch only sees failures from the header generator or from writing the page file.
            // Those are reported as PageIOError with the exception text.
            try
            {
                objPageHeaderGen = new ReportPageHeaderGenerator(ReportContentPages.RUNTIME_DATA, dataObject);
                // The header is kept in strHTMLCodeHeader before any content is built.
                strHTMLCodeHeader = objPageHeaderGen.GetHeaderHTMLTab();

                // Sets strHTMLCodeContent to either the group menu or a message, and writes the
                // per-field pages as a side effect.
                CreateRuntimeContent(dataObject);
                WriteHTMLPage(strFilenamePage, strHTMLCodeContent, "", JSEndCodeForHeader);
                return new ReportingResult()
                {
                    ResultIsValid = true,
                };
            }
            catch (Exception ex)
            {
                return new ReportingResult()
                {
                    PageState = ReportPageState.PageIOError,
                    Message = ex.Message.ToString(),
                    ResultIsValid = false,
                };
            }
        }

        /// <summary>
        /// Fills strHTMLCodeContent for the menu page in two passes over the same fields. The first
        /// pass only records which fields exist in which group. The second writes each field's
        /// pages and collects the released ones for the menu. Pages must not be written in the
        /// first pass, because each page's navigation bar links to neighbouring groups, which are
        /// only known once every field is grouped. Any exception replaces the whole content with
        /// the ID_000001 message.
        /// </summary>
        private void CreateRuntimeContent(KWP_DIWA3_E310_ECUFile dataObject)
        {
            try
            {
                // Group number to the released fields that the menu will list.
                Dictionary<int, List<RuntimePageInfo>> MenuList = new Dictionary<int, List<RuntimePageInfo>>();
                // Group number to every eligible field, released or not. Read only by the
                // navigation builder.
                Dictionary<int, List<RuntimePageInfo>> RuntimePageNavigation = new Dictionary<int, List<RuntimePageInfo>>();

                // Invalid runtime data skips all page generation and shows the attention message.
                if (dataObject.RuntimeData.DataIsValid)
                {
                    RuntimeDataManager runtimeDataManager = new RuntimeDataManager();
                    RuntimeDataField rtDataNavigation;
                    RuntimePageInfo runtimePageinfo;

                    foreach (RuntimeDataField field in dataObject.RuntimeData.DataFields.Values)
                    {
                        // RuntimeUpdateForReport gives the field's report view. Its Group, ID and
                        // flags decide grouping and eligibility.
                        rtDataNavigation = runtimeDataManager.RuntimeUpdateForReport(field);
                        if (rtDataNavigation.DataIsValid && rtDataNavigation.AccessPermitted)
                        {
                            // A field is shown when the data version is 8 or higher, when it is
                            // flagged for older versions, or when supervisor mode is on. The
                            // second pass repeats this exact test so both maps hold the same
                            // fields.
                            if (dataObject.RuntimeData.Version >= 8 || rtDataNavigation.ShowInVersionSmallerEight || objSettingsManager.AllSettings.ReportingSets.RuntimeDataSupervisorMode)
                            {
                                runtimePageinfo = new RuntimePageInfo();
                                // fieldKey holds the source field's ID. The navigation builder
                                // matches it against the ID of the field passed to
                                // CreateRuntimePage.
                                runtimePageinfo.fieldKey = field.ID;
                                runtimePageinfo.fieldName = field.FieldName;
                                // Only fieldKey and the grouping in this map are read afterwards,
                                // so this link without an extension is not used for navigation.
                                runtimePageinfo.Link = Path.Combine(strPathHTMLReport, "Runtime_ID_" + rtDataNavigation.ID.ToString("X4"));
                                runtimePageinfo.IsReleased = true;
                                // New groups get an empty list before the entry is added. Entries
                                // keep the order of DataFields.Values within each group.
                                if (RuntimePageNavigation.ContainsKey(rtDataNavigation.Group))
                                {
                                    RuntimePageNavigation[rtDataNavigation.Group].Add(runtimePageinfo);
                                }
                                else
                                {
                                    RuntimePageNavigation.Add(rtDataNavigation.Group, new List<RuntimePageInfo>());
                                    RuntimePageNavigation[rtDataNavigation.Group].Add(runtimePageinfo);
                                }
                            }
                        }
                    }
                    // Second pass. The filter is the same as in the first pass, but this time the
                    // field's pages are generated and written.
                    foreach (RuntimeDataField field in dataObject.RuntimeData.DataFields.Values)
                    {
                        rtDataNavigation = runtimeDataManager.RuntimeUpdateForReport(field);
                        if (rtDataNavigation.DataIsValid && rtDataNavigation.AccessPermitted)
                        {
                            if (dataObject.RuntimeData.Version >= 8 || rtDataNavigation.ShowInVersionSmallerEight || objSettingsManager.AllSettings.ReportingSets.RuntimeDataSupervisorMode)
                            {
                                // Writes both pages for the field and returns its menu entry, with
                                // a relative link and the localized name.
                                runtimePageinfo = CreateRuntimePage(rtDataNavigation, dataObject.RuntimeData.Version, RuntimePageNavigation);
                                // Only fields whose pages got at least one table are listed in the
                                // menu. Unreleased pages are still written, and neighbouring
                                // navigation bars can still point to them.
                                if (runtimePageinfo.IsReleased)
                                {
                                    if (MenuList.ContainsKey(rtDataNavigation.Group))
                                    {
                                        MenuList[rtDataNavigation.Group].Add(runtimePageinfo);
                                    }
                                    else
                                    {
                                        MenuList.Add(rtDataNavigation.Group, new List<RuntimePageInfo>());
                                        MenuList[rtDataNavigation.Group].Add(runtimePageinfo);
                                    }
                                }
                            }
                        }
                    }
                    // An extra entry, when returned, is listed under its own group key 99.
                    RuntimePageInfo rpi = CreateRuntimeContentE200(dataObject);
                    if (rpi != null)
                    {
                        // Key 99 must not already be a runtime group. Dictionary.Add would throw,
                        // and the outer catch would replace the whole menu with the error message.
                        MenuList.Add(99, new List<RuntimePageInfo>());
                        MenuList[99].Add(rpi);
                    }
                    // Valid data with no released field shows the info message instead of an empty
                    // menu.
                    if (MenuList.Count > 0)
                    {
                        strHTMLCodeContent = CreateMenu(MenuList);
                    }
                    else
                    {
                        strHTMLCodeContent = HTMLWriter.CreateMessage((objXmlReader.GetLanguageNode("RIO", "ID_000002", "?_Data is not available!", "|", "<br>")), ResourceReportFilenames.FilenameImageInfo).ToString();
                    }
                }
                else
                {
                    strHTMLCodeContent = HTMLWriter.CreateMessage((objXmlReader.GetLanguageNode("RIO", "ID_000002", "?_Data is not available!", "|", "<br>")), ResourceReportFilenames.FilenameImageAttention).ToString();

                }
            }
            catch
            {
                // Any failure while grouping, writing pages or building the menu ends here, with
                // the ID_000001 text and the attention image.
                strHTMLCodeContent = HTMLWriter.CreateMessage((objXmlReader.GetLanguageNode("RIO", "ID_000001", "?_Data is not available!", "|", "<br>")), ResourceReportFilenames.FilenameImageAttention).ToString();
            }
        }
        /// <summary>
        /// Renders the menu as one table. Each group gets a framed block: a caption row, a thin
        /// spacer row, one row per entry, a thin bottom-frame row and a blank separator row. One
        /// extra blank row closes the table. Groups appear in the dictionary's enumeration order,
        /// and entries keep their list order.
        /// </summary>
        private string CreateMenu(Dictionary<int, List<RuntimePageInfo>> MenuList)
        {
            StringBuilder stBuilder = new StringBuilder();
            stBuilder.Append("<div>");
            stBuilder.Append("  <table style=" + '"' + "width: 100%" + '"' + " cellspacing=" + '"' + "0" + '"' + " >  ");

            // Height of the thin frame rows (spacer and bottom).
            string strHight = "3px";
            // A 1x1 transparent image fills the cells of those thin rows in place of &nbsp;.
            string strCodeInSliceImage = "<img alt='trans' height='1' src='../images/transparent.png' width='1'>";
            foreach (int key in MenuList.Keys)
            {
                stBuilder.Append("<tr>");
                stBuilder.Append("<td  style=" + '"' + "width: 20px" + '"' + " >&nbsp;</td>");
                // This column spans the caption, spacer, entry and bottom rows of the block, which
                // is 3 + entry count. For example, a group with 4 entries gives rowspan 7. Those
                // rows therefore leave out this cell, and the blank separator row below supplies
                // its own.
                stBuilder.Append("<td  style=" + '"' + "width: 12px" + '"' + " rowspan='" + (3 + MenuList[key].Count).ToString() + "' >&nbsp;</td>");
                stBuilder.Append("<td  style=" + '"' + "width: 20px" + '"' + " >&nbsp;</td>");
                stBuilder.Append("<td  class='FrameTopLeft' style=" + '"' + "width: 11px" + '"' + " >&nbsp;</td>");
                // Caption comes from BDgroups under "Group" plus the decimal key, for example
                // "Group10", with "?" as fallback.
                stBuilder.Append("<td  class='FrameTopMid' colspan=" + '"' + "3" + '"' + ">" + xmlTextaccessBDaxels.GetLanguageNode("BDgroups", "Group" + key.ToString(), "?") + "</td>");
                stBuilder.Append("<td  class='FrameTopRight'  style=" + '"' + "width: 28px" + '"' + ">&nbsp;</td>");
                stBuilder.Append("<td> &nbsp;</td></tr>");

                stBuilder.Append("<tr " + " height='" + strHight + "'>");
                stBuilder.Append("<td style=" + '"' + "width: 20px;" + '"' + " >" + strCodeInSliceImage + "</td>");
                stBuilder.Append("<td style=" + '"' + "width: 20px;" + '"' + " >" + strCodeInSliceImage + "</td>");
                stBuilder.Append("<td class='FrameMidLeft' style=" + '"' + "width: 11px;" + '"' + " >" + strCodeInSliceImage + "</td>");
                stBuilder.Append("<td style=" + '"' + "width: 8px;" + '"' + " >" + strCodeInSliceImage + "</td>");
                stBuilder.Append("<td style=" + '"' + "width: 15px;" + '"' + " >" + strCodeInSliceImage + "</td>");
                stBuilder.Append("<td style=" + '"' + "width: 95%;" + '"' + " >" + strCodeInSliceImage + "</td>");
                stBuilder.Append("<td class='FrameMidRight ' style=" + '"' + "width:  28px;" + '"' + " >" + strCodeInSliceImage + "</td>");
                stBuilder.Append("<td style=" + '"' + '"' + ">" + strCodeInSliceImage + "</td>");
                stBuilder.Append("</tr>");

                foreach (RuntimePageInfo dataField in MenuList[key])
                {
                    stBuilder.Append("<tr>");
                    stBuilder.Append("<td style=" + '"' + "width: 20px" + '"' + " >&nbsp;</td>");
                    stBuilder.Append("<td style=" + '"' + "width: 20px " + '"' + " >&nbsp;</td>");
                    stBuilder.Append("<td class='FrameMidLeft' style=" + '"' + "width: 11px" + '"' + " >&nbsp;</td>");
                    stBuilder.Append("<td style=" + '"' + "width: 8px  " + '"' + " >&nbsp;</td>");
                    stBuilder.Append("<td style=" + '"' + "width: 15px " + '"' + " >");
                    stBuilder.Append("<img alt='arrow' border=" + '"' + "0" + '"' + " height=" + '"' + "15" + '"' + " src=" + '"' + "../images/index.gif" + '"' + " width=" + '"' + "15" + '"' + "></td>");
                    stBuilder.Append("<td  style=" + '"' + "width: 95%" + '"' + ">");
                    // The link is the relative page name set by CreateRuntimePage. The title uses
                    // the decimal ID. For example, field 0x1A2B links to Runtime_ID_1A2B.htm with
                    // title ID_6699.
                    stBuilder.Append("<a href=" + dataField.Link + " title= ID_" + dataField.fieldKey.ToString() + " > " + dataField.fieldName + " </a>");
                    stBuilder.Append("</td>");
                    stBuilder.Append("<td class='FrameMidRight ' style=" + '"' + "width:  28px" + '"' + " >&nbsp;</td>");
                    stBuilder.Append("<td >&nbsp;</td>");
                    stBuilder.Append("</tr>");
                }
                // Bottom frame row of the group block.
                stBuilder.Append("<tr " + " height='" + strHight + "'>");
                stBuilder.Append("<td style=" + '"' + "width: 20px " + '"' + " >" + strCodeInSliceImage + "</td>");
                stBuilder.Append("<td style=" + '"' + "width: 20px " + '"' + " >" + strCodeInSliceImage + "</td>");
                stBuilder.Append("<td class='FrameBottomLeft'  style=" + '"' + "width: 11px " + '"' + " >" + strCodeInSliceImage + "</td>");
                stBuilder.Append("<td class='FrameBottomMid'   style=" + '"' + "width: 8px  " + '"' + " >" + strCodeInSliceImage + "</td>");
                stBuilder.Append("<td class='FrameBottomMid'   style=" + '"' + "width: 15px " + '"' + " >" + strCodeInSliceImage + "</td>");
                stBuilder.Append("<td class='FrameBottomMid'   style=" + '"' + "width: 95%" + '"' + " >" + strCodeInSliceImage + "</td>");
                stBuilder.Append("<td class='FrameBottomRight' style=" + '"' + "width:  28px" + '"' + " >" + strCodeInSliceImage + "</td>");
                stBuilder.Append("<td >" + strCodeInSliceImage + "</td>");
                stBuilder.Append("</tr>");

                // Blank separator row between group blocks.
                stBuilder.Append("<tr>");
                stBuilder.Append("<td style=" + '"' + "width: 20px " + '"' + " >&nbsp;</td>");
                stBuilder.Append("<td style=" + '"' + "width: 12px " + '"' + " >&nbsp;</td>");
                stBuilder.Append("<td style=" + '"' + "width: 20px " + '"' + " >&nbsp;</td>");
                stBuilder.Append("<td style=" + '"' + "width: 11px " + '"' + " >&nbsp;</td>");
                stBuilder.Append("<td colspan=" + '"' + "3" + '"' + " >&nbsp;</td>");
                stBuilder.Append("<td style=" + '"' + "width: 28px" + '"' + ">&nbsp;</td>");
                stBuilder.Append("</tr>");
            }
            // Closing row with the full column layout, appended once after all groups.
            stBuilder.Append("<tr>");
            stBuilder.Append("<td style=" + '"' + "width: 20px " + '"' + " >&nbsp;</td>");
            stBuilder.Append("<td style=" + '"' + "width: 12px " + '"' + " >&nbsp;</td>");
            stBuilder.Append("<td style=" + '"' + "width: 20px " + '"' + " >&nbsp;</td>");
            stBuilder.Append("<td style=" + '"' + "width: 11px " + '"' + " >&nbsp;</td>");
            stBuilder.Append("<td style=" + '"' + "width: 8px  " + '"' + " >&nbsp;</td>");
            stBuilder.Append("<td style=" + '"' + "width: 15px " + '"' + " >&nbsp;</td>");
            stBuilder.Append("<td style=" + '"' + "width: 95%" + '"' + " >&nbsp;</td>");
            stBuilder.Append("<td style=" + '"' + "width:  28px" + '"' + " >&nbsp;</td>");
            stBuilder.Append("<td >&nbsp;</td>");
            stBuilder.Append("</tr>");
            stBuilder.Append("</table></div>");

            return stBuilder.ToString();
        }
        /// <summary>
        /// Returns two navigation bars for one field: [0] for its spreadsheet page and [1] for its
        /// chart page. Each bar has Last Group, Last Key, Next Key and Next Group buttons. Groups
        /// wrap around, so the first group's previous group is the last one. Keys step into the
        /// neighbouring group at the ends of a group. Any exception yields two empty strings.
        /// </summary>
        private string[] CreateHTMLCodeRuntimePageNavigation(RuntimeDataField runtimeField, Dictionary<int, List<RuntimePageInfo>> NaviList)
        {
            string pathFile1 = "";
            string pathFile2 = "";
            string pathFile3 = "";
            string pathFile4 = "";
            string pathChart1 = "";
            string pathChart2 = "";
            string pathChart3 = "";
            string pathChart4 = "";

            // If the field's ID is found in no group, both entries stay null. The caller's string
            // concatenation then adds nothing.
            string[] strNaviStrings = new string[2];
            int tabFile1, tabFile2, tabFile3, tabFile4;

            // Snapshot of the group keys in enumeration order. The foreach below walks the same
            // order, so positions in this list match the loop.
            List<int> list = new List<int>(NaviList.Keys);

            int posLast = -1;
            int posNext = -1;
            int indxGroup = 0;
            int indxData = 0;
            try
            {
                // Every group is scanned, and the scan does not stop at a match. If an ID appeared
                // twice, the later match would overwrite the bars.
                foreach (int key in NaviList.Keys)
                {
                    // Position of the current group in the key order, used to find its cyclic
                    // neighbours.
                    int actualGroupIndex = list.FindIndex(new Predicate<int>((Entrie => Entrie == key)));
                    // Example with groups [1, 3, 7]: for 1, next is 3 and last is 7. For 7, next
                    // is 1 and last is 3. For 3, next is 7 and last is 1.
                    if (actualGroupIndex == 0)
                    {
                        // With a single group, list[1] throws here, the catch returns empty bars,
                        // and no page gets navigation.
                        posNext = list[actualGroupIndex + 1];
                        posLast = list[list.Count - 1];
                    }
                    else if (actualGroupIndex == list.Count - 1)
                    {
                        posNext = list[0];
                        posLast = list[list.Count - 2];
                    }
                    else
                    {
                        posNext = list[actualGroupIndex + 1];
                        posLast = list[actualGroupIndex - 1];
                    }
                    indxGroup++;
                    // indxData is 1-based within the group. The entry after the current one is
                    // therefore NaviList[key][indxData], and the one before is [indxData - 2].
                    indxData = 0;
                    foreach (RuntimePageInfo runtimePageInfo in NaviList[key])
                    {
                        indxData++;
                        if (runtimePageInfo.fieldKey == runtimeField.ID)
                        {
                            if (NaviList[key].Count == 1)
                            {
                                // Sole entry in its group: Last Key falls back to the last entry
                                // of the previous group, and Next Key to the first entry of the
                                // next group.
                                tabFile1 = NaviList[posLast][0].fieldKey;
                                tabFile2 = NaviList[posLast][NaviList[posLast].Count - 1].fieldKey;
                                tabFile3 = NaviList[posNext][0].fieldKey;
                                tabFile4 = NaviList[posNext][0].fieldKey;
                            }
                            else if (indxData == 1)
                            {
                                // First entry of a group with several entries: Last Key goes to
                                // the end of the previous group, and Next Key to the second entry
                                // here.
                                tabFile1 = NaviList[posLast][0].fieldKey;
                                tabFile2 = NaviList[posLast][NaviList[posLast].Count - 1].fieldKey;
                                tabFile3 = NaviList[posNext][0].fieldKey;
                                tabFile4 = NaviList[key][indxData].fieldKey;
                            }
                            else if (indxData == NaviList[key].Count)
                            {
                                // Last entry: Last Key is the second-to-last entry here, and Next
                                // Key goes to the first entry of the next group.
                                tabFile1 = NaviList[posLast][0].fieldKey;
                                tabFile2 = NaviList[key][NaviList[key].Count - 2].fieldKey;
                                tabFile3 = NaviList[posNext][0].fieldKey;
                                tabFile4 = NaviList[posNext][0].fieldKey;
                            }
                            else
                            {
                                // Middle entry. For example, in group [A, B, C] with B current,
                                // indxData is 2, so Last Key is [0] = A and Next Key is [2] = C.
                                tabFile1 = NaviList[posLast][0].fieldKey;
                                tabFile2 = NaviList[key][indxData - 2].fieldKey;
                                tabFile3 = NaviList[posNext][0].fieldKey;
                                tabFile4 = NaviList[key][indxData].fieldKey;
                            }
                            // Targets are absolute paths in the report folder, named by the
                            // 4-digit hex ID. tabFile1 is Last Group, tabFile2 Last Key, tabFile3
                            // Next Group and tabFile4 Next Key.
                            pathFile1 = Path.Combine(strPathHTMLReport, "Runtime_ID_" + tabFile1.ToString("X4") + ".htm");
                            pathFile2 = Path.Combine(strPathHTMLReport, "Runtime_ID_" + tabFile2.ToString("X4") + ".htm");
                            pathFile3 = Path.Combine(strPathHTMLReport, "Runtime_ID_" + tabFile3.ToString("X4") + ".htm");
                            pathFile4 = Path.Combine(strPathHTMLReport, "Runtime_ID_" + tabFile4.ToString("X4") + ".htm");
                            // The chart bar points to the chart pages of the same four fields, so
                            // moving from a chart page stays on chart pages.
                            pathChart1 = Path.Combine(strPathHTMLReport, "Runtime_ID_" + tabFile1.ToString("X4") + "_Charting.htm");
                            pathChart2 = Path.Combine(strPathHTMLReport, "Runtime_ID_" + tabFile2.ToString("X4") + "_Charting.htm");
                            pathChart3 = Path.Combine(strPathHTMLReport, "Runtime_ID_" + tabFile3.ToString("X4") + "_Charting.htm");
                            pathChart4 = Path.Combine(strPathHTMLReport, "Runtime_ID_" + tabFile4.ToString("X4") + "_Charting.htm");
                            StringBuilder stBuilder = new StringBuilder();
                            // Spreadsheet bar. The buttons appear in the order Last Group, Last
                            // Key, label, Next Key, Next Group, so pathFile4 comes before
                            // pathFile3.
                            stBuilder.Append("<table cellspacing='0' border='0px;'>");
                            stBuilder.Append("<tr  height='22px'>");
                            stBuilder.Append("<td  class='FrameNavigatorLeft '  style='width: 22px'>&nbsp;</td>");
                            stBuilder.Append("<td class='FrameNavigatorMidHover ' style='width: 22px'>");
                            stBuilder.Append("<a href='File:///" + pathFile1 + " ' >");
                            stBuilder.Append("<img style='border-width: 0px;' alt='Last Group' height='16' src='../images/LastGroup.gif' width='16' ></a></td>");
                            stBuilder.Append("<td class='FrameNavigatorMidHover ' style='width: 22px'>");
                            stBuilder.Append("<a href='File:///" + pathFile2 + " ' >");
                            stBuilder.Append("<img alt='Last Key' style='border-width: 0px; alt='Last Key' height='16' src='../images/LastKey.gif' width='16' ></a></td>");
                            stBuilder.Append("<td class='FrameNavigatorMid ' style='width: 100px'><strong>Navigation</strong></td>");
                            stBuilder.Append("<td class='FrameNavigatorMidHover ' style='width: 22px'>");
                            stBuilder.Append("<a href='File:///" + pathFile4 + " ' >");
                            stBuilder.Append("<img style='border-width: 0px;' alt='Next Key' height='16' src='../images/NextKey.gif' width='16' ></a></td>");
                            stBuilder.Append("<td class='FrameNavigatorMidHover ' style='width: 22px'>");
                            stBuilder.Append("<a href='File:///" + pathFile3 + " ' >");
                            stBuilder.Append("<img style='border-width: 0px; alt='Next Group' height='16' src='../images/NextGroup.gif' width='16' ></a></td>");
                            stBuilder.Append("<td class='FrameNavigatorRight ' style='width: 22px'>&nbsp;</td>");
                            stBuilder.Append("</tr>");
                            stBuilder.Append("</table>");

                            // Chart bar with the same layout, built from the _Charting paths.
                            StringBuilder stBuilderChart = new StringBuilder();
                            stBuilderChart.Append("<table cellspacing='0' border='0px;'>");
                            stBuilderChart.Append("<tr  height='22px'>");
                            stBuilderChart.Append("<td  class='FrameNavigatorLeft '  style='width: 22px'>&nbsp;</td>");
                            stBuilderChart.Append("<td class='FrameNavigatorMidHover ' style='width: 22px'>");
                            stBuilderChart.Append("<a href='File:///" + pathChart1 + " ' >");
                            stBuilderChart.Append("<img style='border-width: 0px;' alt='Last Group' height='16' src='../images/LastGroup.gif' width='16' ></a></td>");
                            stBuilderChart.Append("<td class='FrameNavigatorMidHover ' style='width: 22px'>");
                            stBuilderChart.Append("<a href='File:///" + pathChart2 + " ' >");
                            stBuilderChart.Append("<img alt='Last Key' style='border-width: 0px; alt='Last Key' height='16' src='../images/LastKey.gif' width='16' ></a></td>");
                            stBuilderChart.Append("<td class='FrameNavigatorMid ' style='width: 100px'><strong>Navigation</strong></td>");
                            stBuilderChart.Append("<td class='FrameNavigatorMidHover ' style='width: 22px'>");
                            stBuilderChart.Append("<a href='File:///" + pathChart4 + " ' >");
                            stBuilderChart.Append("<img style='border-width: 0px;' alt='Next Key' height='16' src='../images/NextKey.gif' width='16' ></a></td>");
                            stBuilderChart.Append("<td class='FrameNavigatorMidHover ' style='width: 22px'>");
                            stBuilderChart.Append("<a href='File:///" + pathChart3 + " ' >");
                            stBuilderChart.Append("<img style='border-width: 0px; alt='Next Group' height='16' src='../images/NextGroup.gif' width='16' ></a></td>");
                            stBuilderChart.Append("<td class='FrameNavigatorRight ' style='width: 22px'>&nbsp;</td>");
                            stBuilderChart.Append("</tr>");
                            stBuilderChart.Append("</table>");

                            strNaviStrings[0] = stBuilder.ToString();
                            strNaviStrings[1] = stBuilderChart.ToString();
                        }
                    }
                }
            }
            catch
            {
                // On any failure, both bars are empty strings rather than null.
                strNaviStrings[0] = "";
                strNaviStrings[1] = "";
            }
            return strNaviStrings;
        }
        /// <summary>
        /// Writes two files for one field: Runtime_ID_XXXX.htm with the data tables and
        /// Runtime_ID_XXXX_Charting.htm with the chart. Both start with the same header, followed
        /// by their own navigation bar and a two-tab control whose selected tab differs. Returns
        /// the field's menu entry, released only if at least one axis table was built. Both files
        /// are written even when no table was built.
        /// </summary>
        private RuntimePageInfo CreateRuntimePage(RuntimeDataField runtimeField, int RuntimeVersion, Dictionary<int, List<RuntimePageInfo>> NaviList)
        {
            bool isVailid = false;
            string strHTMLCodeRuntimePage = "";
            string strHTMLCodeRuntimePageChart = "";

            // XXXX is the ID as 4 uppercase hex digits, for example 0x00A1 becomes
            // Runtime_ID_00A1.htm. These names must match the ones built by the navigation bars.
            string pathFile1 = Path.Combine(strPathHTMLReport, "Runtime_ID_" + runtimeField.ID.ToString("X4") + ".htm");
            string pathFile1Chart = Path.Combine(strPathHTMLReport, "Runtime_ID_" + runtimeField.ID.ToString("X4") + "_Charting.htm");

            // Both pages share one header. The chart page starts as a copy before the two diverge.
            strHTMLCodeRuntimePage = CreateHTMLCodeRuntimePageHeader(runtimeField, RuntimeVersion);
            strHTMLCodeRuntimePageChart = strHTMLCodeRuntimePage;

            // Navigation comes from the full group map built in the first pass, so links can reach
            // any eligible field.
            string[] strNavi = CreateHTMLCodeRuntimePageNavigation(runtimeField, NaviList);
            strHTMLCodeRuntimePage += strNavi[0] + "<br>";
            strHTMLCodeRuntimePageChart += strNavi[1] + "<br>";

            string strLinkCaptionTabPageRuntime = xmlTextaccessBDaxels.GetLanguageNode("BDstrings", "S000004", "Spreadsheets");
            string strLinkcaptionTabPageCharting = xmlTextaccessBDaxels.GetLanguageNode("BDstrings", "S000005", "Charts");

            // The same two tab objects appear in both tab controls. Only their Current flag
            // changes between the two renders.
            HTMLTabPage tabPageRuntime = new HTMLTabPage();
            tabPageRuntime.Name = strLinkCaptionTabPageRuntime;
            tabPageRuntime.Link = pathFile1;

            HTMLTabPage tabPageCharting = new HTMLTabPage();
            tabPageCharting.Name = strLinkcaptionTabPageCharting;
            tabPageCharting.Link = pathFile1Chart;

            List<HTMLTabPage> listTabPage = new List<HTMLTabPage>();

            tabPageRuntime.Current = true;
            tabPageCharting.Current = false;

            listTabPage.Add(tabPageRuntime);
            listTabPage.Add(tabPageCharting);

            // The first tab control is rendered to a string here, before the flags are flipped,
            // because both lists hold the same two objects.
            strHTMLCodeRuntimePage += HTMLWriter.TabControl(listTabPage).ToString();

            listTabPage.Clear();

            tabPageRuntime.Current = false;
            tabPageCharting.Current = true;

            listTabPage.Add(tabPageRuntime);
            listTabPage.Add(tabPageCharting);

            strHTMLCodeRuntimePageChart += HTMLWriter.TabControl(listTabPage).ToString();

            int[,] xCollect = null;
            int[,] yCollect = null;
            string labelFields = "";
            string[] sl = null;

            string unitN = "";

            string[] sl_x = null;
            string[] sl_y = null;

            // Group 10 gets X data even without the XCollect flag. When neither applies, xCollect
            // and sl_x stay null, and the chart receives nulls for the X side.
            if (runtimeField.XCollect == 1 || runtimeField.Group == 10)
            {
                xCollect = GetXcollect(runtimeField);

                // Labels and unit are looked up under "Id" plus the hex ID. A "?" result means
                // there is no entry, and no X table is built.
                labelFields = xmlTextaccessBDaxels.GetLanguageNodeBD("BDdata", "Id" + runtimeField.ID.ToString("X4"), "LabelFieldX", "?");
                unitN = xmlTextaccessBDaxels.GetLanguageNodeBD("BDdata", "Id" + runtimeField.ID.ToString("X4"), "UnitX", "?");
                if (labelFields != "?")
                {
                    sl = new string[labelFields.Split(';').Length];
                    sl = labelFields.Split(';');
                    // The number of semicolon-separated labels must equal xNum. For example,
                    // "0;10;20" fits xNum 3 but not xNum 4, and a mismatch silently skips the
                    // table.
                    if (sl.Length == runtimeField.xNum)
                    {
                        // The labels are passed through FormatUnits with the unit before use, and
                        // the result is kept as sl_x for the chart.
                        sl = FormatUnits(sl, unitN);
                        sl_x = sl;
                        strHTMLCodeRuntimePage += CreateHTMLCodeRuntimePageTable(runtimeField, xCollect, true, false, sl, unitN);
                        isVailid = true;
                    }
                }
            }
            // The Y side follows the same rules with LabelFieldY, UnitY and yNum. sl_y stays null
            // unless the Y labels match.
            if (runtimeField.YCollect == 1)
            {
                yCollect = GetYcollect(runtimeField);
                labelFields = xmlTextaccessBDaxels.GetLanguageNodeBD("BDdata", "Id" + runtimeField.ID.ToString("X4"), "LabelFieldY", "?");
                unitN = xmlTextaccessBDaxels.GetLanguageNodeBD("BDdata", "Id" + runtimeField.ID.ToString("X4"), "UnitY", "?");
                if (labelFields != "?")
                {
                    sl = new string[labelFields.Split(';').Length];
                    sl = labelFields.Split(';');
                    if (sl.Length == runtimeField.yNum)
                    {
                        sl = FormatUnits(sl, unitN);
                        sl_y = sl;
                        // A line break separates the Y table from an X table above it.
                        strHTMLCodeRuntimePage += "<br>" + CreateHTMLCodeRuntimePageTable(runtimeField, yCollect, false, true, sl, unitN);
                        isVailid = true;
                    }
                }
            }
            // The chart is always appended, whether or not a table was built, and receives
            // whichever axis data and labels are not null.
            strHTMLCodeRuntimePageChart += CreateHTMLCodeRuntimeDiagramCharting(runtimeField, runtimeField.Values, xCollect, yCollect, sl_x, sl_y);
            // Files are written before the menu entry is returned, so every eligible field gets
            // its two pages whether it is released or not.
            WriteRuntimePage(pathFile1, strHTMLCodeRuntimePage);
            WriteRuntimePage(pathFile1Chart, strHTMLCodeRuntimePageChart);

            RuntimePageInfo runtimePageInfo = new RuntimePageInfo();
            runtimePageInfo.fieldKey = runtimeField.ID;
            // Menu text is the BDdata "L" entry, with "???" when none exists.
            runtimePageInfo.fieldName = xmlTextaccessBDaxels.GetLanguageNodeBD("BDdata", "Id" + runtimeField.ID.ToString("X4"), "L", "???");
            runtimePageInfo.Link = "Runtime_ID_" + runtimeField.ID.ToString("X4") + ".htm";
            // Released only if at least one of the X or Y tables was appended above.
            runtimePageInfo.IsReleased = isVailid;

            return runtimePageInfo;
        }
    }
}
