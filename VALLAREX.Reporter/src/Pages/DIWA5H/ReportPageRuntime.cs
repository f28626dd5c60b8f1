/*
 * Builds the runtime-data part of an HTML report for a DIWA5H ECU file: a main page with a status
 * header and a grouped link menu, plus a spreadsheet page and a chart page for each runtime field
 * shown. CreatePage drives the run: it builds the status header, calls CreateRuntimeContent, then
 * writes the main page. CreateRuntimeContent passes over the runtime fields twice. The first pass
 * gathers every eligible field per group as the navigation list; the second writes each field's
 * two pages through CreateRuntimePage and keeps only fields that produced a table. Group names,
 * labels and units come from the XML reader opened in the constructor, and the HTML builds up in
 * the inherited fields strHTMLCodeHeader and strHTMLCodeContent, so both must be filled before
 * WriteHTMLPage runs.
 */
using System;
using System.Collections.Generic;
using VALLAREX.BasisApplicationLayer.IO.HTML;
using  VALLAREX.BasisApplicationLayer.IO.XML;
using VALLAREX.DiagnosticLayer.ECUFile;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using VALLAREX.DiagnosticLayer.RuntimeData;
using System.Windows.Forms;






namespace VALLAREX.Reporter.Pages.DIWA5H
{
    /// <summary>
    /// Class to handle informationen about DIWA5H diagnostic file
    /// </summary>
    public partial class ReportPageRuntime : ReportPage
    {
        #region declaration

        /// <summary>
        /// Reader over the reporter's runtime XML. It is the lookup for the "BDgroups" group names,
        /// the "BDstrings" tab captions and the per-field "BDdata" names, axis labels and units
        /// used throughout this class.
        /// </summary>
        private XMLReader xmlTextaccessBDaxels;

        #endregion declaration

        /// <summary>
        /// Construktor
        /// </summary>
        /// <param name="path">target page dir</param>
        public ReportPageRuntime(string path)
        {
            // The main page file is placed inside the given report directory; each field's detail
            // pages go into the same directory, so relative links between them resolve.
            this.strPathHTMLReport = path;
            this.strFilenamePage = System.IO.Path.Combine(strPathHTMLReport, ResourceReportFilenames.FilenamePageRuntimeData);
            // Opened once per instance and shared by every page generated by it.
            xmlTextaccessBDaxels = new XMLReader(objFilenameManager.FilenameReporterRuntimeXML);
        }

        /// <summary>
        /// HTML Code für die Page Runtime erzeugen
        /// </summary>
        public ReportingResult CreatePage(KWP_DIWA5H_ECUFile dataObject)
        {
            // Any exception not handled further down becomes a PageIOError result carrying the
            // exception message. Exceptions inside CreateRuntimeContent are caught there and never
            // reach this handler.
            try
            {
                //header
                this.objPageHeaderGen=new ReportPageHeaderGenerator(ReportContentPages.RuntimeVariants, dataObject);
                // The status table is built first and then handed to the header generator, which
                // wraps it into the page's header tab; the result replaces the raw table.
                this.strHTMLCodeHeader = CreateRuntimeStatusCode(dataObject.RuntimeData.Version, dataObject.RuntimeData.DataIsValid);
                this.strHTMLCodeHeader = objPageHeaderGen.GetHeaderHTMLTab(this.strHTMLCodeHeader);

                //content
                CreateRuntimeContent(dataObject);

                // The content string written here is whatever CreateRuntimeContent left in
                // strHTMLCodeContent: a menu, or a fallback message.
                WriteHTMLPage(this.strFilenamePage, this.strHTMLCodeContent,"", JSEndCodeForHeader);
                return new ReportingResult() {ResultIsValid = true };

            }
            catch (Exception ex)
            {
                // ResultIsValid is false and PageState marks an I/O error, so callers can tell a
                // failed page from a written one.
                return new ReportingResult() {PageState = ReportPageState.PageIOError, Message = ex.Message.ToString(), ResultIsValid = false };
            }
        }

        /// <summary>
        /// Returns a small HTML table with a status icon and two text lines: the supervisor-mode
        /// setting and the runtime data version. When the data is invalid, both values show "n.a."
        /// and the warning icon is kept.
        /// </summary>
        private string CreateRuntimeStatusCode(int BDataVersion, bool DataIsOk)
        {
            string strVersion = "";
            string bDataState = "";
            // The warning icon is the default; only valid data can switch it to the info icon.
            string StatusImage = "Scourcer_Achtung.gif";

            if (DataIsOk)
            {
                strVersion = (BDataVersion).ToString();

                if (objSettingsManager.AllSettings.ReportingSets.RuntimeDataSupervisorMode)
                    bDataState = "ON";
                else
                    bDataState = "OFF";

                // Info icon when supervisor mode is on or the version is 8 or higher. For example,
                // version 7 with supervisor mode off keeps the warning icon and shows "OFF" and
                // "7"; version 8 shows the info icon even with the mode off.
                if (objSettingsManager.AllSettings.ReportingSets.RuntimeDataSupervisorMode
                    || BDataVersion >= 8)
                    StatusImage = "EOL_Info.gif";
            }
            else
            {
                // Invalid data shows neither the mode nor the version, since the version value is
                // not used at all in this branch.
                bDataState = "n.a.";
                strVersion = "n.a.";
            }

            // The bare image name becomes a full path under the images directory, which the img
            // tag below turns into a file URI.
            StatusImage = System.IO.Path.Combine(strPathHTMLImages, StatusImage);

            System.Text.StringBuilder strb = new System.Text.StringBuilder();
            strb.Append("<table>");
            strb.Append("<tr>");
            strb.Append("<td>");
            strb.Append("<img src='File:///" + StatusImage + "' alt='Runtime State' />");
            strb.Append("</td><td>&nbsp;</td>");
            strb.Append("<td  class='comment01'>");
            strb.Append("Administator-Mode:&nbsp;" + bDataState + "<br>Runtime-Version:&nbsp;&nbsp;&nbsp;&nbsp;" + strVersion);
            strb.Append("</td>");
            strb.Append("</tr>");
            strb.Append("</table>");
            return strb.ToString();
        }

        /// <summary>
        /// Fills strHTMLCodeContent with the grouped menu of runtime fields, or with a message when
        /// there is nothing to show. It also writes every eligible field's detail pages as a side
        /// effect. On any exception it shows a message box and falls back to the ID_000001 message,
        /// so the caller always gets some content.
        /// </summary>
        private void CreateRuntimeContent(KWP_DIWA5H_ECUFile dataObject)
        {

            try
            {
                Dictionary<int, List<RuntimePageInfo>> GroupList = new Dictionary<int, List<RuntimePageInfo>>();
                Dictionary<int, List<RuntimePageInfo>> MenuList = new Dictionary<int, List<RuntimePageInfo>>();
                // With invalid runtime data, no field is processed and the "not available" message
                // is shown with the attention image.
                if (dataObject.RuntimeData.DataIsValid)
                {
                    RuntimeDataManager objRDatManager = new RuntimeDataManager();
                    // First pass: collects every eligible field per group. This list is handed to
                    // each detail page as its navigation, so it must be complete before any page
                    // is written in the second pass.
                    foreach (RuntimeDataField objItem in dataObject.RuntimeData.DataFields.Values)
                    {
                        RuntimeDataField objItemResult = objRDatManager.RuntimeUpdateForReport(objItem);
                        if (objItemResult.DataIsValid && objItemResult.AccessPermitted)
                        {
                            // A field qualifies when the data version is 8 or higher, when the
                            // field itself allows older versions, or when supervisor mode is on.
                            // The same test is repeated in the second pass so both lists draw from
                            // the same set.
                            if (dataObject.RuntimeData.Version >= 8 ||
                               objItemResult.ShowInVersionSmallerEight ||
                               objSettingsManager.AllSettings.ReportingSets.RuntimeDataSupervisorMode)
                            {
                                RuntimePageInfo objInfo = new RuntimePageInfo();

                                objInfo.fieldKey = objItem.ID;
                                objInfo.fieldName = objItem.FieldName;
                                // Link built from the report path plus "Runtime_ID_" and the ID as
                                // four upper-case hex digits; ID 26 gives "Runtime_ID_001A".
                                objInfo.Link = System.IO.Path.Combine(strPathHTMLReport, "Runtime_ID_" + objItemResult.ID.ToString("X4"));
                                objInfo.IsReleased = true;

                                // Groups are created on first use, so the dictionary only holds
                                // groups with at least one eligible field.
                                if (MenuList.ContainsKey(objItemResult.Group))
                                {
                                    MenuList[objItemResult.Group].Add(objInfo);
                                }
                                else
                                {
                                    MenuList.Add(objItemResult.Group, new List<RuntimePageInfo>());
                                    MenuList[objItemResult.Group].Add(objInfo);
                                }
                            }
                        }
                    }

                    // Second pass: each field is updated again and its pages are written with the
                    // full navigation list from the first pass.
                    foreach (RuntimeDataField objItem in dataObject.RuntimeData.DataFields.Values)
                    {
                        RuntimeDataField objItemResult = objRDatManager.RuntimeUpdateForReport(objItem);
                        if (objItemResult.DataIsValid && objItemResult.AccessPermitted)
                        {
                            if (dataObject.RuntimeData.Version >= 8 ||
                                objItemResult.ShowInVersionSmallerEight ||
                                objSettingsManager.AllSettings.ReportingSets.RuntimeDataSupervisorMode)
                            {
                                // CreateRuntimePage writes both detail pages and returns the menu
                                // entry; its IsReleased flag is true only when at least one axis
                                // table was rendered.
                                RuntimePageInfo objInfo = CreateRuntimePage(objItemResult, dataObject.RuntimeData.Version, MenuList);

                                //Date in das Navi eintragen (für die Seitenlinks)
                                if (objInfo.IsReleased)
                                {
                                    // Only released fields enter GroupList, which feeds the main
                                    // menu. A field whose labels did not match still has its pages
                                    // on disk but gets no link here.
                                    if (GroupList.ContainsKey(objItemResult.Group))
                                    {
                                        GroupList[objItemResult.Group].Add(objInfo);
                                    }
                                    else
                                    {
                                        GroupList.Add(objItemResult.Group, new List<RuntimePageInfo>());
                                        GroupList[objItemResult.Group].Add(objInfo);
                                    }
                                }
                            }
                        }
                    }

                    //Zusatz Navi hinzufügen
                    RuntimePageInfo objInfoAdd = CreateRuntimeContentE200(dataObject);
                    // An extra entry from CreateRuntimeContentE200 gets its own group under key
                    // 99; a null return adds nothing.
                    if (objInfoAdd != null)
                    {
                        GroupList.Add(99, new List<RuntimePageInfo>());
                        GroupList[99].Add(objInfoAdd);
                    }


                    // Valid data where no field was released still ends in the "not available"
                    // message, here with the info image rather than the attention image.
                    if (GroupList.Count > 0)
                        strHTMLCodeContent = CreateMenu(GroupList);
                    else
                        strHTMLCodeContent = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("RIO", "ID_000002", "?_Data is not available!", "|", "<br>"), ResourceReportFilenames.FilenameImageInfo, HtmlStyle.NONE).ToString();
                }
                else
                {
                    strHTMLCodeContent = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("RIO", "ID_000002", "?_Data is not available!", "|", "<br>"), ResourceReportFilenames.FilenameImageAttention, HtmlStyle.NONE).ToString();
                }
            }

            catch (Exception ex)
            {
                // Errors are shown to the user in a message box before the fallback content is
                // set, so this method returns normally.
                System.Windows.Forms.MessageBox.Show(ex.Message.ToString());
                strHTMLCodeContent = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("RIO", "ID_000001", "?_Data is not available!", "|", "<br>"), ResourceReportFilenames.FilenameImageAttention, HtmlStyle.NONE).ToString();
            }

        }

        /// <summary>
        /// Renders the group dictionary as a nested frame table. It is called with GroupList from
        /// CreateRuntimeContent. Each group becomes a framed block: a title row, a spacer row, one
        /// row per page link and a bottom frame row, followed by a blank separator row. Blocks
        /// appear in the dictionary's key enumeration order.
        /// </summary>
        private string CreateMenu(Dictionary<int, List<RuntimePageInfo>> MenuList)
        {
            System.Text.StringBuilder strb = new System.Text.StringBuilder();
            //NaviMenu

            string strHatH = "3px";
            // A 1x1 transparent image keeps the thin spacer rows from collapsing.
            string strGif = "<img alt='trans' height='1' src='../images/transparent.png' width='1'>";
            strb.Append("<div>");
            strb.Append("  <table style=" + '"' + "width: 100%" + '"' + " cellspacing=" + '"' + "0" + '"' + " >  ");
            // The table has nine columns; the frame-class cells draw the box around each group.
            foreach (int key in MenuList.Keys)                                          //--- Group
            {
                strb.Append("<tr>");
                strb.Append("<td  style=" + '"' + "width: 20px" + '"' + " >&nbsp;</td>");
                // The second column spans the framed block: title, spacer, one row per page and
                // the bottom row. A group with 2 pages gives rowspan 5, so the rows below omit
                // this cell.
                strb.Append("<td  style=" + '"' + "width: 12px" + '"' + " rowspan='" + (3 + MenuList[key].Count) + "' >&nbsp;</td>");
                strb.Append("<td  style=" + '"' + "width: 20px" + '"' + " >&nbsp;</td>");
                strb.Append("<td  class='FrameTopLeft' style=" + '"' + "width: 11px" + '"' + " >&nbsp;</td>");
                // Group caption looked up as "Group" plus the key, for example "Group10"; a
                // missing entry shows "?".
                strb.Append("<td  class='FrameTopMid' colspan=" + '"' + "3" + '"' + ">" + xmlTextaccessBDaxels.GetLanguageNode("BDgroups", "Group" + key.ToString(), "?") + "</td>");
                strb.Append("<td  class='FrameTopRight'  style=" + '"' + "width: 28px" + '"' + ">&nbsp;</td>");
                strb.Append("<td> &nbsp;</td></tr>");

                // Thin spacer row between the title frame and the first link.
                strb.Append("<tr  height='" + strHatH + "'>");
                strb.Append("<td style=" + '"' + "width: 20px;" + '"' + " >" + strGif + "</td>");
                strb.Append("<td style=" + '"' + "width: 20px;" + '"' + " >" + strGif + "</td>");
                strb.Append("<td class='FrameMidLeft' style=" + '"' + "width: 11px;" + '"' + " >" + strGif + "</td>");
                strb.Append("<td style=" + '"' + "width: 8px;" + '"' + " >" + strGif + "</td>");
                strb.Append("<td style=" + '"' + "width: 15px;" + '"' + " >" + strGif + "</td>");
                strb.Append("<td style=" + '"' + "width: 95%;" + '"' + " >" + strGif + "</td>");
                strb.Append("<td class='FrameMidRight ' style=" + '"' + "width:  28px;" + '"' + " >" + strGif + "</td>");
                strb.Append("<td style=" + '"' + '"' + ">" + strGif + "</td>");
                strb.Append("</tr>");

                // One row per page: an arrow icon and a link whose tooltip carries the field key.
                foreach (RuntimePageInfo objRuntimePageInfo in MenuList[key])       //---Page
                {

                    strb.Append("<tr>");
                    strb.Append("<td style=" + '"' + "width: 20px" + '"' + " >&nbsp;</td>");
                    strb.Append("<td style=" + '"' + "width: 20px " + '"' + " >&nbsp;</td>");
                    strb.Append("<td class='FrameMidLeft' style=" + '"' + "width: 11px" + '"' + " >&nbsp;</td>");
                    strb.Append("<td style=" + '"' + "width: 8px  " + '"' + " >&nbsp;</td>");
                    strb.Append("<td style=" + '"' + "width: 15px " + '"' + " >");
                    strb.Append("<img alt='arrow' border=" + '"' + "0" + '"' + " height=" + '"' + "15" + '"' + " src=" + '"' + "../images/index.gif" + '"' + " width=" + '"' + "15" + '"' + "></td>");
                    strb.Append("<td  style=" + '"' + "width: 95%" + '"' + ">");
                    // Uses the Link and fieldName returned by CreateRuntimePage, which are the
                    // relative file name and the XML name of the field.
                    strb.Append("<a href=" + objRuntimePageInfo.Link + " title= ID_" + objRuntimePageInfo.fieldKey + " > " + objRuntimePageInfo.fieldName + " </a>");
                    strb.Append("</td>");
                    strb.Append("<td class='FrameMidRight ' style=" + '"' + "width:  28px" + '"' + " >&nbsp;</td>");
                    strb.Append("<td >&nbsp;</td>");
                    strb.Append("</tr>");
                }

                // Bottom frame row closing the group's box; it is the last row covered by the
                // rowspan set above.
                strb.Append("<tr  height='" + strHatH + "'>");
                strb.Append("<td style=" + '"' + "width: 20px " + '"' + " >" + strGif + "</td>");
                strb.Append("<td style=" + '"' + "width: 20px " + '"' + " >" + strGif + "</td>");
                strb.Append("<td class='FrameBottomLeft'  style=" + '"' + "width: 11px " + '"' + " >" + strGif + "</td>");
                strb.Append("<td class='FrameBottomMid'   style=" + '"' + "width: 8px  " + '"' + " >" + strGif + "</td>");
                strb.Append("<td class='FrameBottomMid'   style=" + '"' + "width: 15px " + '"' + " >" + strGif + "</td>");
                strb.Append("<td class='FrameBottomMid'   style=" + '"' + "width: 95%" + '"' + " >" + strGif + "</td>");
                strb.Append("<td class='FrameBottomRight' style=" + '"' + "width:  28px" + '"' + " >" + strGif + "</td>");
                strb.Append("<td >" + strGif + "</td>");
                strb.Append("</tr>");
                // Blank row separating this group's box from the next one.
                strb.Append("<tr>");
                strb.Append("<td style=" + '"' + "width: 20px " + '"' + " >&nbsp;</td>");
                strb.Append("<td style=" + '"' + "width: 12px " + '"' + " >&nbsp;</td>");
                strb.Append("<td style=" + '"' + "width: 20px " + '"' + " >&nbsp;</td>");
                strb.Append("<td style=" + '"' + "width: 11px " + '"' + " >&nbsp;</td>");
                strb.Append("<td colspan=" + '"' + "3" + '"' + " >&nbsp;</td>");
                strb.Append("<td style=" + '"' + "width: 28px" + '"' + ">&nbsp;</td>");
                strb.Append("</tr>");
            }


            // Closing row with one cell per column, so the column widths stay the same even when
            // the dictionary is empty.
            strb.Append("<tr>");
            strb.Append("<td style=" + '"' + "width: 20px " + '"' + " >&nbsp;</td>");            // (Abstand) 
            strb.Append("<td style=" + '"' + "width: 12px " + '"' + " >&nbsp;</td>");            // (FrameTxtColumn)
            strb.Append("<td style=" + '"' + "width: 20px " + '"' + " >&nbsp;</td>");            // (Abstand)
            strb.Append("<td style=" + '"' + "width: 11px " + '"' + " >&nbsp;</td>");            // (FrameMidLeft)
            strb.Append("<td style=" + '"' + "width: 8px  " + '"' + " >&nbsp;</td>");
            strb.Append("<td style=" + '"' + "width: 15px " + '"' + " >&nbsp;</td>");            // (ArrowPict)
            strb.Append("<td style=" + '"' + "width: 95%" + '"' + " >&nbsp;</td>");              // (PageLink)
            strb.Append("<td style=" + '"' + "width:  28px" + '"' + " >&nbsp;</td>");           // (FrameMidRight)
            strb.Append("<td >&nbsp;</td>");
            strb.Append("</tr>");

            strb.Append("</table></div>");
            return strb.ToString();
        }

        /// <summary>
        /// Writes two files per field, a spreadsheet page and a chart page, and returns the menu
        /// entry for the field. Both pages share the same header and a tab bar linking each other.
        /// Tables are added only for axes whose label list matches the field's dimensions, and that
        /// decides IsReleased.
        /// </summary>
        private RuntimePageInfo CreateRuntimePage(RuntimeDataField runtimeField, int RuntimeVersion, Dictionary<int, List<RuntimePageInfo>> NaviList)
        {
            bool bHasValues = false;

            string strSite = "";
            string strChart = "";
            // File names come from the ID as four hex digits; ID 26 gives "Runtime_ID_001A.htm"
            // and "Runtime_ID_001A_Charting.htm".
            string strPathTargetSite = System.IO.Path.Combine(strPathHTMLReport, "Runtime_ID_" + runtimeField.ID.ToString("X4") + ".htm");
            string strPathTargetChart = System.IO.Path.Combine(strPathHTMLReport, "Runtime_ID_" + runtimeField.ID.ToString("X4") + "_Charting.htm");

            // The header is built once and copied, so both pages start with identical markup.
            strSite = CreateHTMLCodeRuntimePageHeader(runtimeField, RuntimeVersion);
            strChart = strSite;

            // The navigation method returns one string per page: index 0 goes to the spreadsheet
            // page and index 1 to the chart page.
            string[] strNavi = CreateHTMLCodeRuntimePageNavigation(runtimeField, NaviList);

            strSite = strSite + strNavi[0] + "<br>";
            strChart = strChart + strNavi[1] + "<br>";


            string strTabSpreadsheets = xmlTextaccessBDaxels.GetLanguageNode("BDstrings", "S000004", "Spreadsheets");
            string strTabCharts = xmlTextaccessBDaxels.GetLanguageNode("BDstrings", "S000005", "Charts");

            //Tabs hinzufügen
            HTMLTabPage objTabPageA = new HTMLTabPage();
            objTabPageA.Name = strTabSpreadsheets;
            objTabPageA.Link = "Runtime_ID_" + runtimeField.ID.ToString("X4") + ".htm";
            HTMLTabPage objTabPageB = new HTMLTabPage();
            objTabPageB.Name = strTabCharts;
            objTabPageB.Link = "Runtime_ID_" + runtimeField.ID.ToString("X4") + "_Charting.htm";

            List<HTMLTabPage> objTabPages = new List<HTMLTabPage>();
            // The same two tab objects serve both pages. The spreadsheet tab is marked current
            // first, and its markup is turned into a string before the flags are changed.
            objTabPageA.Current = true;
            objTabPageB.Current = false;
            objTabPages.Add(objTabPageA);
            objTabPages.Add(objTabPageB);

            strSite += HTMLWriter.TabControl(objTabPages).ToString();                //Html Tab schreiben
            // The list is rebuilt with the chart tab current, so the chart page highlights its own
            // tab.
            objTabPages.Clear();
            objTabPageA.Current = false;
            objTabPageB.Current = true;
            objTabPages.Add(objTabPageA);
            objTabPages.Add(objTabPageB);

            strChart += HTMLWriter.TabControl(objTabPages).ToString();


            int[,] intXCollection = null;
            int[,] intYCollection = null;

            string strLabels = "";
            string[] strLabelArray = null;
            string strUnit = "";
            string[] strUnityXResult = null;
            string[] strUnityYResult = null;




            //------x-Axes

            if (runtimeField.XCollect == 1 || runtimeField.Group == 10)
            {

                // The X table is tried when the field collects along X or belongs to group 10. The
                // collection is fetched even if the label check below fails, and is then still
                // passed to the chart.
                intXCollection = GetXcollect(runtimeField);

                strLabels = xmlTextaccessBDaxels.GetLanguageNodeBD("BDdata", "Id" + runtimeField.ID.ToString("X4"), "LabelFieldX", "?");
                strUnit = xmlTextaccessBDaxels.GetLanguageNodeBD("BDdata", "Id" + runtimeField.ID.ToString("X4"), "UnitX", "?");
                // "?" is the lookup's fallback for a missing entry, so no table is rendered for a
                // field without X labels.
                if (strLabels != "?")
                {
                    strLabelArray = new string[strLabels.Split(';').Length];
                    strLabelArray = strLabels.Split(';');
                    // The number of semicolon-separated labels must equal xNum. For example,
                    // "a;b;c" with xNum 3 renders a table, while xNum 4 skips it and leaves the X
                    // unit result null.
                    if (strLabelArray.Length == runtimeField.xNum)
                    {
                        strLabelArray = FormatUnits(strLabelArray, strUnit);
                        strUnityXResult = strLabelArray;
                        strSite = strSite + CreateHTMLCodeRuntimePageTable(runtimeField, intXCollection, true, false, strLabelArray, strUnit);
                        bHasValues = true;
                    }
                }
            }

            //------Y-Axes-
            if (runtimeField.YCollect == 1)
            {
                // Same steps for the Y axis, checked against yNum. A matching Y table alone is
                // enough to release the field.
                intYCollection = GetYcollect(runtimeField);
                strLabels = xmlTextaccessBDaxels.GetLanguageNodeBD("BDdata", "Id" + runtimeField.ID.ToString("X4"), "LabelFieldY", "?");
                strUnit = xmlTextaccessBDaxels.GetLanguageNodeBD("BDdata", "Id" + runtimeField.ID.ToString("X4"), "UnitY", "?");
                if (strLabels != "?")
                {

                    strLabelArray = new string[strLabels.Split(';').Length];
                    strLabelArray = strLabels.Split(';');
                    if (strLabelArray.Length == runtimeField.yNum)
                    {
                        strLabelArray = FormatUnits(strLabelArray, strUnit);
                        strUnityYResult = strLabelArray;
                        // A line break separates the Y table from an X table rendered before it.
                        strSite = strSite + "<br>" + CreateHTMLCodeRuntimePageTable(runtimeField, intYCollection, false, true, strLabelArray, strUnit);
                        bHasValues = true;
                    }
                }
            }


            //in 2 html-pages -html-Code for plot schreiben 
            //dotcharting.dll
            strChart += CreateHTMLCodeRuntimeDiagramCharting(runtimeField, runtimeField.Values, intXCollection, intYCollection, strUnityXResult, strUnityYResult);

            // Both pages are written whether or not a table was rendered; the chart receives null
            // label arrays for axes whose labels did not match.
            WriteRuntimePage(strPathTargetSite, strSite);
            WriteRuntimePage(strPathTargetChart, strChart);


            // Link is relative here, unlike the first-pass navigation entries. fieldName falls
            // back to "???" when the XML has no name for the ID.
            return new RuntimePageInfo()
            {
                fieldKey = runtimeField.ID,
                fieldName = xmlTextaccessBDaxels.GetLanguageNodeBD("BDdata", "Id" + runtimeField.ID.ToString("X4"), "L", "???"),
                Link = "Runtime_ID_" + runtimeField.ID.ToString("X4") + ".htm",
                IsReleased = bHasValues
            };
        }


        /// <summary>
        /// Builds the detail page header: a title row with a back link to the main runtime page,
        /// then a two-column table of labels and values describing the field.
        /// </summary>
        private string CreateHTMLCodeRuntimePageHeader(RuntimeDataField runtimeField, int runtimeVersion)
        {
            string strValue = "";
            PageHeaderTab objPageHeaderTab = new PageHeaderTab();
            string strID = xmlTextaccessBDaxels.GetLanguageNodeBD("BDdata", "Id" + runtimeField.ID.ToString("X4"), "L", "???");
            string strGroup = xmlTextaccessBDaxels.GetLanguageNode("BDgroups", "Group" + runtimeField.Group, "???");

            // The PageHeaderTab slots are reused with other meanings: the version slot holds
            // dimension X, software holds dimension Y, dataset holds the type and file holds the
            // runtime version. Each b-label is paired with the v-value in the same position.
            objPageHeaderTab.bDate = "Group";
            objPageHeaderTab.bTime = "&nbsp;";
            objPageHeaderTab.bUser = "ID:";
            objPageHeaderTab.bVersion = "Dimension X:";
            objPageHeaderTab.bSoftware = "Dimension Y:";
            objPageHeaderTab.bDataset = "Type:";
            objPageHeaderTab.bFile = "Version";
            objPageHeaderTab.vTime = "&nbsp;";
            objPageHeaderTab.vDate = strGroup;
            // The ID is shown in hex without padding plus "h"; ID 26 gives "1Ah", while file names
            // use "001A".
            objPageHeaderTab.vUser = runtimeField.ID.ToString("X") + "h";
            objPageHeaderTab.vSoftware = runtimeField.yNum.ToString();
            objPageHeaderTab.vDataset = runtimeField.zTypes.ToString();
            objPageHeaderTab.vVersion = runtimeField.xNum.ToString();
            objPageHeaderTab.vFile = runtimeVersion.ToString();

            // The back arrow links to the main runtime page, which sits in the same directory as
            // the detail pages.
            objPageHeaderTab.HelpLinkImageSource = "../images/back.gif";
            objPageHeaderTab.HelpLinkRef = ResourceReportFilenames.FilenamePageRuntimeData;
            objPageHeaderTab.MainTitle = " " + strID;
            objPageHeaderTab.MainAnker = "Runtime";
            objPageHeaderTab.MainTitleImageSource = "../images/" + ResourceReportFilenames.FilenameImagehlRuntime;

            System.Text.StringBuilder strb = new System.Text.StringBuilder("");
            //Titelzeile mit Link
            strb.Append(HTMLWriter.TagTable(100, -6));
            // The first table holds the back link and the named anchor carrying the field's title.
            strb.Append(HTMLWriter.TagTableTR(Alignment.LEFT, Valignment.MIDRULE));
            strb.Append(HTMLWriter.TagTableTD(30));
            strb.Append(HTMLWriter.TagLink(objPageHeaderTab.HelpLinkRef, objPageHeaderTab.HelpLinkImageSource, "back", Border.NONE));
            strb.Append(HTMLWriter.TagTableTDEnd());
            strb.Append(HTMLWriter.TagTableTD());
            strb.Append(HTMLWriter.TagName(objPageHeaderTab.MainAnker, HtmlStyle.NONE, objPageHeaderTab.MainTitle));
            strb.Append(HTMLWriter.TagTableTDEnd());
            strb.Append(HTMLWriter.TagTableTREnd());
            strb.Append(HTMLWriter.TagTableEnd());
            strb.Append(HTMLWriter.TagBR());

            strb.Append(HTMLWriter.TagTable());
            strb.Append(HTMLWriter.TagTableTR(Alignment.LEFT, Valignment.TOPRULE));
            strb.Append(HTMLWriter.TagTableTD());
            strb.Append(HTMLWriter.TagImg(objPageHeaderTab.MainTitleImageSource));
            strb.Append(HTMLWriter.TagTableTDEnd());
            // Labels and values are placed in separate cells joined by line breaks, so both lists
            // must keep the same order to stay aligned.
            strb.Append(HTMLWriter.TagTableTD(HtmlStyle.FREE08, 80));
            strb.Append(HTMLWriter.Text(objPageHeaderTab.bDate + objPageHeaderTab.bTime + "<br>" +
                                        objPageHeaderTab.bUser + "<br>" +
                                        objPageHeaderTab.bVersion + "<br>" +
                                        objPageHeaderTab.bSoftware + "<br>" +
                                        objPageHeaderTab.bDataset + "<br>" +
                                        objPageHeaderTab.bFile)
                                        );
            strb.Append(HTMLWriter.TagTableTDEnd());

            strb.Append(HTMLWriter.TagTableTD(HtmlStyle.FREE09));
            strb.Append(HTMLWriter.Text(objPageHeaderTab.vDate + objPageHeaderTab.vTime + "<br>" +
                                        objPageHeaderTab.vUser + "<br>" +
                                        objPageHeaderTab.vVersion + "<br>" +
                                        objPageHeaderTab.vSoftware + "<br>" +
                                        objPageHeaderTab.vDataset + "<br>" +
                                        objPageHeaderTab.vFile)
                                        );
            strb.Append(HTMLWriter.TagTableTDEnd());
            strb.Append(HTMLWriter.TagTableEnd());
            strb.Append("<hr color=#000099><BR>");

            strValue = strb.ToString();
            return strValue;
        }

        /// <summary>
        /// Places the standard header in the left cell and caller-supplied HTML in the right cell
        /// of a full-width table.
        /// </summary>
        private string CreateHTMLCodeRuntimePageHeader(RuntimeDataField runtimeField, int runtimeVersion, string optionalHTML)
        {
            System.Text.StringBuilder strb = new System.Text.StringBuilder("");
            strb.Append("<table width='100%'>");
            strb.Append("<tr>");
            strb.Append("<td>");
            strb.Append(CreateHTMLCodeRuntimePageHeader(runtimeField, runtimeVersion));
            strb.Append("</td><td>&nbsp;</td><td>");
            // The optional HTML is inserted as given, with no encoding.
            strb.Append(optionalHTML);    //Platz für andere HTML-Strings
            strb.Append("</td></tr></table>");
            // The inner header already ends with a rule, so this output carries two rules.
            strb.Append("<hr color=#000099><BR>");
            return strb.ToString();
        }
    }
}
