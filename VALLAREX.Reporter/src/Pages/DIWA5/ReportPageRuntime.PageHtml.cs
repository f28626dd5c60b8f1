/*
 * Builds the HTML pieces of a runtime data report page and writes finished pages to disk: a
 * navigation bar linking each page to its neighbours, a value table with optional percentage and
 * bar columns, an info comment box, and a chart section. GetXcollect and GetYcollect reduce the
 * field's two-dimensional Values matrix to per-row or per-column sums with scaled shares and
 * running totals. That five-column layout is what CreateHTMLCodeRuntimePageTable reads column by
 * column. The table method calls CreateHTMLCodeRuntimePageTableComment to place the comment box
 * above the grid, and WriteRuntimePage wraps an assembled fragment in the document head, style
 * sheet and body. Paths come from the shared strPathHTMLReport and texts from the two language
 * readers, with "???" shown when a text is missing. Fields of group 10 take separate paths in the
 * table and in GetXcollect.
 */
using System;
using System.IO;
using System.Collections.Generic;

using System.Drawing;
using System.Drawing.Imaging;
using System.Text;

using dotnetCHARTING;

using VALLAREX.BasisApplicationLayer.Converter;
using VALLAREX.BasisApplicationLayer.IO.HTML;
using System.Windows.Forms;
using VALLAREX.BasisApplicationLayer.IO.XML;

namespace VALLAREX.Reporter.Pages.DIWA5
{
     /// <summary>
     /// ReportPage implementation for a diagram page
     /// </summary>
     public partial class ReportPageRuntime : ReportPage
     {
          #region Methoden

          #region Navigation
          /// <summary>
          /// Creates the HTML-Code for navigation cells on diagram page
          /// </summary>
          /// <param name="runtimeField"> Datafieldinformation for page</param>
          /// <param name="NaviList"> Information for navigation</param>
          /// <returns>Array of string containung two HTML codes for navigation information on page</returns>
          private string[] CreateHTMLCodeRuntimePageNavigation(VALLAREX.DiagnosticLayer.ECUFile.SubClasses.RuntimeDataField runtimeField, Dictionary<int, List<ReportPageRuntime.RuntimePageInfo>> NaviList)
          {
               // Filenames
               string strFileNameLastGroup = "";
               string strFileNameLastKey = "";
               string strFileNameNextGroup = "";
               string strFileNameNextKey = "";
               string strFileNameLastGroupChart = "";
               string strFileNameLastKeyChart = "";
               string strFileNameNextGroupChart = "";
               string strFileNameNextKeyChart = "";
               // For information of html code as return
               string[] strHTMLCode = new string[2];
               // Needed information
               int rowsNaviIndividual;
               // Copy of the group keys in the dictionary's enumeration order, so a group's
               // position can be found by index and its neighbours read at index plus or minus
               // one.
               List<int> RuntimeDataFieldKeyList = new List<int>(NaviList.Keys);
               // Keys of the neighbouring groups; every branch below sets both before they are
               // read.
               int IndexListElementBefore = -1, IndexListElementNext = -1;
               int ActualGroup = 0, ActualKey = 0;

               // Any exception in the lookups below, such as an index out of range, lands in the
               // catch and yields two empty strings. With only one group, index 0 is also Count -
               // 1, so the first branch runs and reading index 1 throws, leaving the navigation
               // bar empty.
               try
               {
                    // List for runtime key pages
                    foreach (int ActualGroupIndex in NaviList.Keys)
                    {
                         // Position of the current group key in the key list. The list was built
                         // from the same Keys, so the search always finds it and the position
                         // equals the loop's iteration count.
                         rowsNaviIndividual = RuntimeDataFieldKeyList.FindIndex(delegate(int Entrie) { return Entrie == ActualGroupIndex; });

                         //First element
                         if (rowsNaviIndividual == 0)
                         {
                              // The key list is treated as a ring: the first group's predecessor
                              // is the last group and its successor is the second. Example with
                              // keys 1, 4, 7: for group 1, next is 4 and before is 7.
                              IndexListElementNext = RuntimeDataFieldKeyList[rowsNaviIndividual + 1];
                              IndexListElementBefore = RuntimeDataFieldKeyList[RuntimeDataFieldKeyList.Count - 1];
                         }
                         // Last element
                         else if (rowsNaviIndividual == RuntimeDataFieldKeyList.Count - 1)
                         {
                              // The last group wraps forward to the first; with keys 1, 4, 7,
                              // group 7 gets next 1 and before 4.
                              IndexListElementNext = RuntimeDataFieldKeyList[0];
                              IndexListElementBefore = RuntimeDataFieldKeyList[RuntimeDataFieldKeyList.Count - 2];
                         }
                         //element in middle
                         else
                         {
                              // A middle group's neighbours are simply the adjacent list entries.
                              IndexListElementNext = RuntimeDataFieldKeyList[rowsNaviIndividual + 1];
                              IndexListElementBefore = RuntimeDataFieldKeyList[rowsNaviIndividual - 1];
                         }

                         ActualGroup++;
                         ActualKey = 0;

                         // List in content of list
                         foreach (ReportPageRuntime.RuntimePageInfo navi in NaviList[ActualGroupIndex])
                         {
                              // ActualKey is the 1-based position of the page within its group,
                              // and the branches below use it to pick neighbouring entries. It is
                              // reset for every group.
                              ActualKey++;
                              // Only the entry whose fieldKey equals the page's ID produces HTML.
                              // If several groups contain that ID, the last match overwrites the
                              // result; if none does, the returned array keeps its null entries.
                              if (navi.fieldKey == runtimeField.ID) //Hit the pagekey
                              {
                                   // For ID in html code
                                   int nhKey, nnKey, nhGroup, nnGroup;
                                   // Pagegroup = group befor actual group, but only one element in list
                                   if (NaviList[ActualGroupIndex].Count == 1)
                                   {
                                        // nhKey and nhGroup are the targets of the Last Group and
                                        // Next Group buttons and are always the first entry of the
                                        // previous and following group. nnKey and nnGroup feed the
                                        // Last Key and Next Key buttons; for a group of one page
                                        // they step to the last page of the previous group and the
                                        // first page of the next group.
                                        nhKey = NaviList[IndexListElementBefore][0].fieldKey;
                                        nnKey = NaviList[IndexListElementBefore][NaviList[IndexListElementBefore].Count - 1].fieldKey;
                                        nhGroup = NaviList[IndexListElementNext][0].fieldKey;
                                        nnGroup = NaviList[IndexListElementNext][0].fieldKey;
                                   }
                                   // First key all from befor but next group form this group
                                   else if (ActualKey == 1)
                                   {
                                        // First page of a longer group: the previous key is the
                                        // last page of the previous group, and the next key is the
                                        // second page of this group.
                                        nhKey = NaviList[IndexListElementBefore][0].fieldKey;
                                        nnKey = NaviList[IndexListElementBefore][NaviList[IndexListElementBefore].Count - 1].fieldKey;
                                        nhGroup = NaviList[IndexListElementNext][0].fieldKey;
                                        nnGroup = NaviList[ActualGroupIndex][1].fieldKey;
                                   }
                                   // Last page key all from next but before group form this group
                                   else if (ActualKey == NaviList[ActualGroupIndex].Count)
                                   {
                                        // Last page of the group: the previous key is the
                                        // second-to-last page here, and the next key is the first
                                        // page of the following group.
                                        nhKey = NaviList[IndexListElementBefore][0].fieldKey;
                                        nnKey = NaviList[ActualGroupIndex][NaviList[ActualGroupIndex].Count - 2].fieldKey;
                                        nhGroup = NaviList[IndexListElementNext][0].fieldKey;
                                        nnGroup = NaviList[IndexListElementNext][0].fieldKey;
                                   }
                                   else
                                   {
                                        // Middle page: because ActualKey is 1-based, index
                                        // ActualKey - 2 is the previous page and index ActualKey
                                        // is the next one. Example: in group [A, B, C] at B,
                                        // ActualKey is 2, giving A and C.
                                        nhKey = NaviList[IndexListElementBefore][0].fieldKey;
                                        nnKey = NaviList[ActualGroupIndex][ActualKey - 2].fieldKey;
                                        nhGroup = NaviList[IndexListElementNext][0].fieldKey;
                                        nnGroup = NaviList[ActualGroupIndex][ActualKey].fieldKey;
                                   }

                                   // Filename in HTML-Code
                                   strFileNameLastGroup = Path.Combine(strPathHTMLReport, "Runtime_ID_" + (nhKey).ToString("X4") + ".htm");
                                   // Target names are Runtime_ID_ plus the key as four uppercase
                                   // hex digits, so key 26 gives Runtime_ID_001A.htm, and chart
                                   // targets add _Charting. The links only resolve if the pages
                                   // are saved under these same names.
                                   strFileNameLastKey = Path.Combine(strPathHTMLReport, "Runtime_ID_" + (nnKey).ToString("X4") + ".htm");
                                   strFileNameNextGroup = Path.Combine(strPathHTMLReport, "Runtime_ID_" + (nhGroup).ToString("X4") + ".htm");
                                   strFileNameNextKey = Path.Combine(strPathHTMLReport, "Runtime_ID_" + (nnGroup).ToString("X4") + ".htm");
                                   strFileNameLastGroupChart = Path.Combine(strPathHTMLReport, "Runtime_ID_" + (nhKey).ToString("X4") + "_Charting.htm");
                                   strFileNameLastKeyChart = Path.Combine(strPathHTMLReport, "Runtime_ID_" + (nnKey).ToString("X4") + "_Charting.htm");
                                   strFileNameNextGroupChart = Path.Combine(strPathHTMLReport, "Runtime_ID_" + (nhGroup).ToString("X4") + "_Charting.htm");
                                   strFileNameNextKeyChart = Path.Combine(strPathHTMLReport, "Runtime_ID_" + (nnGroup).ToString("X4") + "_Charting.htm");
                                   // Layout HTML-Code cell in columns
                                   StringBuilder strLayoutColumbs = new StringBuilder();
                                   // The bar is a one-row table: left cap, Last Group and Last Key
                                   // buttons, a Navigation label, Next Key and Next Group buttons,
                                   // then right cap. Each link is a file URL built from the report
                                   // path.
                                   strLayoutColumbs.Append("<table cellspacing='0' border='0px;'>");
                                   strLayoutColumbs.Append("<tr  height='22px'>");
                                   strLayoutColumbs.Append("<td  class='FrameNavigatorLeft '  style='width: 22px'>&nbsp;</td>");
                                   strLayoutColumbs.Append("<td class='FrameNavigatorMidHover ' style='width: 22px'>");
                                   strLayoutColumbs.Append("<a href='File:///" + strFileNameLastGroup + " ' >");
                                   strLayoutColumbs.Append("<img style='border-width: 0px;' alt='Last Group' height='16' src='../images/LastGroup.gif' width='16' ></a></td>");
                                   strLayoutColumbs.Append("<td class='FrameNavigatorMidHover ' style='width: 22px'>");
                                   strLayoutColumbs.Append("<a href='File:///" + strFileNameLastKey + " ' >");
                                   strLayoutColumbs.Append("<img alt='Last Key' style='border-width: 0px; alt='Last Key' height='16' src='../images/LastKey.gif' width='16' ></a></td>");
                                   strLayoutColumbs.Append("<td class='FrameNavigatorMid ' style='width: 100px'><strong>Navigation</strong></td>");
                                   strLayoutColumbs.Append("<td class='FrameNavigatorMidHover ' style='width: 22px'>");
                                   strLayoutColumbs.Append("<a href='File:///" + strFileNameNextKey + " ' >");
                                   strLayoutColumbs.Append("<img style='border-width: 0px;' alt='Next Key' height='16' src='../images/NextKey.gif' width='16' ></a></td>");
                                   strLayoutColumbs.Append("<td class='FrameNavigatorMidHover ' style='width: 22px'>");
                                   strLayoutColumbs.Append("<a href='File:///" + strFileNameNextGroup + " ' >");
                                   strLayoutColumbs.Append("<img style='border-width: 0px; alt='Next Group' height='16' src='../images/NextGroup.gif' width='16' ></a></td>");
                                   strLayoutColumbs.Append("<td class='FrameNavigatorRight ' style='width: 22px'>&nbsp;</td>");
                                   strLayoutColumbs.Append("</tr>");
                                   strLayoutColumbs.Append("</table>"); 
                                   //----- For charting on diagram page
                                   StringBuilder strLayoutColumbs_Charting = new StringBuilder();
                                   // Same bar for the chart page; its buttons point to the
                                   // _Charting pages of the same neighbours, so moving between
                                   // pages stays within the chart view.
                                   strLayoutColumbs_Charting.Append("<table cellspacing='0' border='0px;'>");
                                   strLayoutColumbs_Charting.Append("<tr  height='22px'>");
                                   strLayoutColumbs_Charting.Append("<td  class='FrameNavigatorLeft '  style='width: 22px'>&nbsp;</td>");
                                   strLayoutColumbs_Charting.Append("<td class='FrameNavigatorMidHover ' style='width: 22px'>");
                                   strLayoutColumbs_Charting.Append("<a href='File:///" + strFileNameLastGroupChart + " ' >");
                                   strLayoutColumbs_Charting.Append("<img style='border-width: 0px;' alt='Last Group' height='16' src='../images/LastGroup.gif' width='16' ></a></td>");
                                   strLayoutColumbs_Charting.Append("<td class='FrameNavigatorMidHover ' style='width: 22px'>");
                                   strLayoutColumbs_Charting.Append("<a href='File:///" + strFileNameLastKeyChart + " ' >");
                                   strLayoutColumbs_Charting.Append("<img alt='Last Key' style='border-width: 0px; alt='Last Key' height='16' src='../images/LastKey.gif' width='16' ></a></td>");
                                   strLayoutColumbs_Charting.Append("<td class='FrameNavigatorMid ' style='width: 100px'><strong>Navigation</strong></td>");
                                   strLayoutColumbs_Charting.Append("<td class='FrameNavigatorMidHover ' style='width: 22px'>");
                                   strLayoutColumbs_Charting.Append("<a href='File:///" + strFileNameNextKeyChart + " ' >");
                                   strLayoutColumbs_Charting.Append("<img style='border-width: 0px;' alt='Next Key' height='16' src='../images/NextKey.gif' width='16' ></a></td>");
                                   strLayoutColumbs_Charting.Append("<td class='FrameNavigatorMidHover ' style='width: 22px'>");
                                   strLayoutColumbs_Charting.Append("<a href='File:///" + strFileNameNextGroupChart + " ' >");
                                   strLayoutColumbs_Charting.Append("<img style='border-width: 0px; alt='Next Group' height='16' src='../images/NextGroup.gif' width='16' ></a></td>");
                                   strLayoutColumbs_Charting.Append("<td class='FrameNavigatorRight ' style='width: 22px'>&nbsp;</td>");
                                   strLayoutColumbs_Charting.Append("</tr>");
                                   strLayoutColumbs_Charting.Append("</table>");
                                   
                                   // For Return
                                   strHTMLCode[0] = strLayoutColumbs.ToString(); ;
                                   // Index 0 holds the bar for the table page and index 1 the bar
                                   // for the chart page.
                                   strHTMLCode[1] = strLayoutColumbs_Charting.ToString(); ;
                              }
                         }
                    }   
               }
               catch
               {
                    // Both entries are emptied together, so the two bars are dropped as a pair.
                    strHTMLCode[0] = "";
                    strHTMLCode[1] = "";
               }

               // An empty NaviList skips all loops and returns the array with both entries still
               // null.
               return strHTMLCode;
          }

          #endregion

          /// <summary>
          /// Creates the HTML code of content area of the runtime diagram page
          /// </summary>
          /// <param name="runtimeField">Datafield information</param>
          /// <param name="collective">Matrix with the collected values of the field</param>
          /// <param name="IsX">Is X-axis available</param>
          /// <param name="IsY">Is Y-axis available</param>
          /// <param name="Legendarray">Legend X or Y</param>
          /// <param name="Unit">Unit of the field</param>
          /// <returns>HTML-Code as a string with information for content area</returns>
          public string CreateHTMLCodeRuntimePageTable(VALLAREX.DiagnosticLayer.ECUFile.SubClasses.RuntimeDataField runtimeField, int[,] collective, bool IsX, bool IsY, string[] Legendarray, string Unit)
          {
               // Row count including the header row 0. Data rows run from 1 to HTMLtable_height -
               // 1 and read collective row i - 1.
               int HTMLtable_height = 0;        // Number of table rows in output (based on x.Num or y.Num from runtimeField)
               string strHTMLRuntimePageTable = "";    // Return HTML code for content
               // Placeholder sized xNum + 1 by 9. It is replaced below only when exactly one axis
               // flag is set; otherwise this array, with default cells, is what the writer
               // receives.
               HtmlTabField[,] Tableitem = new HtmlTabField[runtimeField.xNum + 1, 9];   // Content for HTML table (set of tables)
               string strId = "X";    // String of dimension
               // The five flags come from the reporting settings. Each optional column also needs
               // the field's matching possibility flag, and every value, header and style write
               // below tests the same pair.
               bool bPercentSum = objSettingsManager.AllSettings.ReportingSets.RuntimeDataShowPercentSum;   // settings for Data and HTML reporting
               bool bPercentRel = objSettingsManager.AllSettings.ReportingSets.RuntimeDataShowPercentRel;
               bool bPercentAbs = objSettingsManager.AllSettings.ReportingSets.RuntimeDataShowPercentAbs;
               bool bShowValue = objSettingsManager.AllSettings.ReportingSets.RuntimeDataShowValueRaw;
               bool bSum = objSettingsManager.AllSettings.ReportingSets.RuntimeDataShowValueSum;

               // position of columns in table
               int nPositionTablewidth = 3;
               // Columns 0 to 2 are fixed: running number, axis legend and accumulated value.
               // Every optional column starts at 3 and moves one to the right for each enabled
               // column before it, in the order raw value, absolute share, relative share, running
               // share, running sum, bar.
               int nPositionNumber = 0;
               int nPositionLegend = 1;
               int nPositionValue = 2;
               int nPositionValueRaw = 3;
               int nPositionPercentAbs = 3;
               int nPositionPercentRel = 3;
               int nPositionPercentSum = 3;
               int nPositionValueSum = 3;
               int nPositionDiagram = 3;

               // Reducing of reporting colums based settings
               if (bShowValue)
               {
                    // Example: with raw value and relative share enabled and a bar possible, the
                    // width grows from 3 to 6. Raw value sits at 3, relative share at 4 and the
                    // bar at 5; positions of disabled columns are still computed but never
                    // written.
                    nPositionTablewidth++;
                    nPositionPercentAbs++;
                    nPositionDiagram++;
                    nPositionPercentRel++;
                    nPositionPercentSum++;
                    nPositionValueSum++;
               }
               if (bPercentAbs && runtimeField.TabelAbsPartPossible)
               {
                    nPositionTablewidth++;
                    nPositionDiagram++;
                    nPositionPercentRel++;
                    nPositionPercentSum++;
                    nPositionValueSum++;
               }
               if (bPercentRel && runtimeField.TabelPercentagePossible)
               {
                    nPositionTablewidth++;
                    nPositionDiagram++;
                    nPositionPercentSum++;
                    nPositionValueSum++;
               }
               if (bPercentSum && runtimeField.TabelPercentageSumPossible)
               {
                    nPositionTablewidth++;
                    nPositionDiagram++;
                    nPositionValueSum++;
               }
               if (bSum && runtimeField.TabelFieldSumPossible)
               {
                    nPositionTablewidth++;
                    nPositionDiagram++;
               }
               // The bar column depends only on the field flag, not on a setting, and always ends
               // up last.
               if (runtimeField.TabelDiagramPossible)
               {
                    nPositionTablewidth++;
               }

               // Overwrite all setting for SG 10
               if (runtimeField.Group == 10)
               {
                    // Only derived on SG 10 for table are 6 colums else only 3 columns
                    if (runtimeField.zTypes == VALLAREX.DiagnosticLayer.ECUFile.SubClasses.RuntimeDataType.TIMESLICE_LIST_DATATYPE)
                    {
                         // For group 10 the optional columns are dropped. Time-slice lists get
                         // number, legend, activations and three time columns; every other type
                         // gets only the three fixed columns, and the shifted positions above are
                         // not used in that branch.
                         nPositionTablewidth = 6;
                    }
                    else
                    {
                         nPositionTablewidth = 3;
                    }
               }

               // Initializing for tab content
               if (IsX && !IsY)
               {
                    // One header row plus one row per X entry. strId selects the X texts for the
                    // legend header and the comment box.
                    HTMLtable_height = runtimeField.xNum + 1;
                    Tableitem = new HtmlTabField[HTMLtable_height, nPositionTablewidth];
                    strId = "X";
               }
               else if (IsY && !IsX)
               {
                    // Same for the Y axis. When both or neither flag is set, HTMLtable_height
                    // stays 0, the row loop does not run and strId stays X.
                    HTMLtable_height = runtimeField.yNum + 1;
                    Tableitem = new HtmlTabField[HTMLtable_height, nPositionTablewidth];
                    strId = "Y";
               }

               // Content of tables
               for (int i = 1; i < HTMLtable_height; i++) // rows
               {
                    // For all SG
                    Tableitem[i, nPositionNumber].value = i.ToString();
                    // Legendarray must hold at least HTMLtable_height - 1 entries or this throws,
                    // and no catch wraps this method.
                    Tableitem[i, nPositionLegend].value = Legendarray[i - 1];

                    // SG < 10
                    if (runtimeField.Group != 10)
                    {
                         // Activation counts are shown as thousands-formatted numbers; every other
                         // type is shown as a time string from Converter.GetTimeString.
                         if (runtimeField.zTypes == VALLAREX.DiagnosticLayer.ECUFile.SubClasses.RuntimeDataType.NUM_OF_ACTIVATION_DATATYPE)
                         {
                              Tableitem[i, nPositionValue].value = Converter.sFormat.FormatToThousand(collective[i - 1, 0]);
                         }
                         else
                         {
                              Tableitem[i, nPositionValue].value = Converter.GetTimeString(collective[i - 1, 0]);
                         }
                         if (bShowValue)
                         {
                              // Layout of collective as GetXcollect and GetYcollect build it: 0
                              // value, 1 share of total, 2 share of the largest entry, 3 running
                              // share, 4 running value. Shares are scaled so that 100000 is the
                              // whole.
                              Tableitem[i, nPositionValueRaw].value = collective[i - 1, 0].ToString();
                         }
                         if (bPercentAbs && runtimeField.TabelAbsPartPossible)
                         {
                              // The absolute share reads column 1; the relative share and running
                              // share below read columns 2 and 3.
                              Tableitem[i, nPositionPercentAbs].value = GetIntToProzent(collective[i - 1, 1]);
                         }
                         if (bPercentRel && runtimeField.TabelPercentagePossible)
                         {
                              Tableitem[i, nPositionPercentRel].value = GetIntToProzent(collective[i - 1, 2]);
                         }
                         if (bPercentSum && runtimeField.TabelPercentageSumPossible)
                         {
                              Tableitem[i, nPositionPercentSum].value = GetIntToProzent(collective[i - 1, 3]);
                         }
                         if (bSum && runtimeField.TabelFieldSumPossible)
                         {
                              // The running sum reads column 4 and uses the same number or time
                              // formatting as the main value column.
                              if (runtimeField.zTypes == VALLAREX.DiagnosticLayer.ECUFile.SubClasses.RuntimeDataType.NUM_OF_ACTIVATION_DATATYPE)
                              {
                                   Tableitem[i, nPositionValueSum].value = Converter.sFormat.FormatToThousand(collective[i - 1, 4]);
                              }
                              else
                              {
                                   Tableitem[i, nPositionValueSum].value = Converter.GetTimeString(collective[i - 1, 4]);
                              }
                         }
                         if (runtimeField.TabelDiagramPossible)
                         {
                              // Bar width is twice the share of the largest entry in whole
                              // percent, using integer division. A share of 100000 gives 200,
                              // 50000 gives 100, and anything below 1000 gives 0.
                              Tableitem[i, nPositionDiagram].value = "<img src='../images/BarBlue.gif' width='" + (2 * (collective[i - 1, 2] / 1000)).ToString() + "' height='16' alt=''>";
                         }

                         // Formating tables content
                         Tableitem[i, 0].format = FormatVLegendeBright;
                         // The number column gets the vertical legend style with a fixed width of
                         // 25 and prozent cleared. All other columns get the value style and right
                         // alignment, then number, legend and bar are reset to no alignment.
                         Tableitem[i, 0].format.width = 25;
                         Tableitem[i, 0].format.prozent = false;
                         for (int nj = 1; nj < nPositionTablewidth; nj++)
                         {
                              Tableitem[i, nj].format = FormatValueBright;
                              Tableitem[i, nj].format.align = Alignment.right;
                         }
                         Tableitem[i, nPositionLegend].format.align = Alignment.notset;
                         Tableitem[i, nPositionNumber].format.align = Alignment.notset;
                         if (runtimeField.TabelDiagramPossible)
                         {
                              Tableitem[i, nPositionDiagram].format.align = Alignment.notset;
                         }

                         // Title of tables
                         Tableitem[0, nPositionNumber].value = "N°";
                         // Header cells are set inside the row loop, so they are rewritten with
                         // the same values on every row and stay unset if there are no data rows.
                         // The legend and value headings are looked up per field by "Id" plus the
                         // hex ID; the other headings are fixed text entries.
                         Tableitem[0, nPositionLegend].value = xmlTextaccessBDaxels.GetLanguageNodeBD("BDdata", "Id" + runtimeField.ID.ToString("X4"), "LegendDescription" + strId, "???");
                         Tableitem[0, nPositionValue].value = xmlTextaccessBDaxels.GetLanguageNodeBD("BDdata", "Id" + runtimeField.ID.ToString("X4"), "LegendCummulation", "???");
                         if (bShowValue)
                         {
                              Tableitem[0, nPositionValueRaw].value = objXmlReader.GetLanguageNode("RIO", "ID_004001", "???");
                         }
                         if (bPercentAbs && runtimeField.TabelAbsPartPossible)
                         {
                              Tableitem[0, nPositionPercentAbs].value = objXmlReader.GetLanguageNode("RIO", "ID_004002", "???");
                         }
                         if (bPercentRel && runtimeField.TabelPercentagePossible)
                         {
                              Tableitem[0, nPositionPercentRel].value = objXmlReader.GetLanguageNode("RIO", "ID_004003", "???");
                         }
                         if (bPercentSum && runtimeField.TabelPercentageSumPossible)
                         {
                              Tableitem[0, nPositionPercentSum].value = objXmlReader.GetLanguageNode("RIO", "ID_004004", "???");
                         }
                         if (bSum && runtimeField.TabelFieldSumPossible)
                         {
                              Tableitem[0, nPositionValueSum].value = objXmlReader.GetLanguageNode("RIO", "ID_004005", "???");
                         }
                         if (runtimeField.TabelDiagramPossible)
                         {
                              Tableitem[0, nPositionDiagram].value = objXmlReader.GetLanguageNode("RIO", "ID_004006", "???");
                         }

                         // Only the header cells of visible columns get the blue header style,
                         // under the same conditions as their values.
                         Tableitem[0, nPositionNumber].format = FormatHLegendBlueBright;
                         Tableitem[0, nPositionNumber].format.width = 25;
                         Tableitem[0, nPositionNumber].format.prozent = false;
                         Tableitem[0, nPositionLegend].format = FormatHLegendBlueBright;
                         Tableitem[0, nPositionValue].format = FormatHLegendBlueBright;
                         if (bShowValue)
                         {
                              Tableitem[0, nPositionValueRaw].format = FormatHLegendBlueBright;
                         }
                         if (bPercentAbs && runtimeField.TabelAbsPartPossible)
                         {
                              Tableitem[0, nPositionPercentAbs].format = FormatHLegendBlueBright;
                         }
                         if (bPercentRel && runtimeField.TabelPercentagePossible)
                         {
                              Tableitem[0, nPositionPercentRel].format = FormatHLegendBlueBright;
                         }
                         if (bPercentSum && runtimeField.TabelPercentageSumPossible)
                         {
                              Tableitem[0, nPositionPercentSum].format = FormatHLegendBlueBright;
                         }
                         if (bSum && runtimeField.TabelFieldSumPossible)
                         {
                              Tableitem[0, nPositionValueSum].format = FormatHLegendBlueBright;
                         }
                         if (runtimeField.TabelDiagramPossible)
                         {
                              Tableitem[0, nPositionDiagram].format = FormatHLegendBlueBright;
                         }
                    }
                    // For SG 10    
                    else
                    {
                         // In group 10 rows, column 2 is always a thousands-formatted count taken
                         // from collective column 0.
                         Tableitem[i, 2].value = Converter.sFormat.FormatToThousand(collective[i - 1, 0]);
                         if (runtimeField.zTypes == VALLAREX.DiagnosticLayer.ECUFile.SubClasses.RuntimeDataType.TIMESLICE_LIST_DATATYPE)
                         {
                              // Time-slice lists show collective columns 1 to 3 as time strings.
                              // When collective comes from GetXcollect, for this type it is the
                              // field's Values matrix itself, so these are its raw columns.
                              Tableitem[i, 3].value = Converter.GetTimeString(collective[i - 1, 1]);
                              Tableitem[i, 4].value = Converter.GetTimeString(collective[i - 1, 2]);
                              Tableitem[i, 5].value = Converter.GetTimeString(collective[i - 1, 3]);
                         }

                         // Formatirung der Inhale der Tabelle
                         Tableitem[i, 0].format = FormatVLegendeBright;
                         Tableitem[i, 0].format.width = 25;
                         Tableitem[i, 0].format.prozent = false;
                         for (int nj = 1; nj < nPositionTablewidth; nj++)
                         {
                              Tableitem[i, nj].format = FormatValueBright;
                              Tableitem[i, nj].format.align = Alignment.right;
                         }
                         Tableitem[i, nPositionLegend].format.align = Alignment.notset;
                         Tableitem[i, nPositionNumber].format.align = Alignment.notset;

                         // Titel for SG 10
                         Tableitem[0, nPositionNumber].value = "N°";
                         Tableitem[0, nPositionLegend].value = xmlTextaccessBDaxels.GetLanguageNodeBD("BDdata", "Id" + runtimeField.ID.ToString("X4"), "LegendDescription" + strId, "???");
                         Tableitem[0, nPositionValue].value = xmlTextaccessBDaxels.GetLanguageNodeBD("BDdata", "Id" + runtimeField.ID.ToString("X4"), "LegendCummulation", "???");
                         // Here the header style is applied to columns 0 to 2 only; the time-slice
                         // columns get it in the branch below.
                         Tableitem[0, 0].format = FormatHLegendBlueBright;
                         Tableitem[0, 1].format = FormatHLegendBlueBright;
                         Tableitem[0, 2].format = FormatHLegendBlueBright;

                         // TS_LIST
                         if (runtimeField.zTypes == VALLAREX.DiagnosticLayer.ECUFile.SubClasses.RuntimeDataType.TIMESLICE_LIST_DATATYPE)
                         {
                              // For time-slice lists the column 2 heading taken from
                              // LegendCummulation is replaced by an activations heading, and the
                              // three time columns get their own headings, with English fallbacks
                              // when a text is missing.
                              Tableitem[0, 2].value = xmlTextaccessBDaxels.GetLanguageNode("BDstrings", "S000009", "Nr. of activations");
                              Tableitem[0, 3].value = xmlTextaccessBDaxels.GetLanguageNode("BDstrings", "S000010", "Time slice active sig");
                              Tableitem[0, 4].value = xmlTextaccessBDaxels.GetLanguageNode("BDstrings", "S000011", "Time slice faulty sig");
                              Tableitem[0, 5].value = xmlTextaccessBDaxels.GetLanguageNode("BDstrings", "S000012", "Time slice n.a. sig");
                              Tableitem[0, 3].format = FormatHLegendBlueBright;
                              Tableitem[0, 4].format = FormatHLegendBlueBright;
                              Tableitem[0, 5].format = FormatHLegendBlueBright;
                         }
                    }
               }

               // Write HTML code for Tablecomment, Table and comment with outputinformation          
               strHTMLRuntimePageTable = "<br>" + CreateHTMLCodeRuntimePageTableComment(runtimeField, strId);
               // Output order: a break, the info comment box, a break, the value table, a break.
               strHTMLRuntimePageTable += HTMLWriter.TagBR();
               // The grid is rendered through HTMLWriter.Table with the same arguments as the
               // comment box.
               strHTMLRuntimePageTable += HTMLWriter.Table(Tableitem, 0, 0, 100, true).ToString();
               strHTMLRuntimePageTable += HTMLWriter.TagBR();

               return strHTMLRuntimePageTable;
          }

          /// <summary>
          /// Create the comment left/bottom of the table
          /// </summary>
          /// <param name="runtimeField">Datafield object from diagnosis with available information</param>
          /// <param name="IdentifierXY">Identifier XString for X and YSTring for Y</param>
          /// <returns>HTML-Code for the comment in a string</returns>
          private string CreateHTMLCodeRuntimePageTableComment(VALLAREX.DiagnosticLayer.ECUFile.SubClasses.RuntimeDataField runtimeField, string IdentifierXY)
          {
               string strHTMLCommentPageHeader = "";    // For return strings
               HtmlTabField[,] Tableitem;               // For HTML file

               // Any failure while reading texts or building the box returns an empty string, so
               // the table output only loses the box.
               try
               {
                    // Read out the additional information form BD-text-File
                    strHTMLCommentPageHeader = xmlTextaccessBDaxels.GetLanguageNodeBD("BDdata", "Id" + runtimeField.ID.ToString("X4"), "Comment" + IdentifierXY, "???");
                    // When not available take this information
                    if (strHTMLCommentPageHeader == "???")
                    {
                         // A field without its own comment text for this axis falls back to a
                         // general text; if that is missing too, "???" is shown.
                         strHTMLCommentPageHeader = xmlTextaccessBDaxels.GetLanguageNode("BDstrings", "S000006", "???");
                    }
                    // "|" ist the new line id in the Datafile => change to new line information for HTML 
                    strHTMLCommentPageHeader = strHTMLCommentPageHeader.Replace("|", "<br>");

                    // Write to the HTML format
                    Tableitem = new HtmlTabField[1, 2];
                    // One row of two cells: an info icon with a fixed width of 30, and the comment
                    // text with width -1. Both cells use the light style, centred vertically, with
                    // prozent cleared.
                    Tableitem[0, 0].value = "<img src='../images/infoinf.gif'>";
                    Tableitem[0, 1].value = strHTMLCommentPageHeader;
                    Tableitem[0, 0].format.align = Alignment.notset;
                    Tableitem[0, 0].format.classe = HtmlStyle.normal_lightBright;
                    Tableitem[0, 0].format.valign = Valignment.Middle;
                    Tableitem[0, 0].format.width = 30;
                    Tableitem[0, 0].format.prozent = false;
                    Tableitem[0, 1].format.align = Alignment.notset;
                    Tableitem[0, 1].format.classe = HtmlStyle.normal_lightBright;
                    Tableitem[0, 1].format.valign = Valignment.Middle;
                    Tableitem[0, 1].format.width = -1;
                    Tableitem[0, 1].format.prozent = false;

                    return HTMLWriter.Table(Tableitem, 0, 0, 100, true).ToString();
               }
               catch
               {
                    return "";
               }
          }

          /// <summary>
          /// Write HTML code in on HTML file
          /// </summary>
          /// <param name="filename">Name of file</param>
          /// <param name="additionalHTMLCode">Information for writing</param>
          /// <returns>Succesful written => true</returns>
          private bool WriteRuntimePage(string filename, string additionalHTMLCode)
          {
               // Builds the page in one pass: doctype, html, head with title and the style sheet
               // from the resource, a white body holding the given HTML, and the body end tag.
               FileStream fs = null;
               StreamWriter sw = null;

               try
               {
                    // FileMode.Create makes a new file or truncates an existing one, so the stream
                    // starts empty and the seek to its end stays at position 0.
                    fs = new FileStream(filename, FileMode.Create, FileAccess.Write);
                    sw = new StreamWriter(fs, Encoding.UTF8);      // Encoding for UTF-8 !Important!
                    sw.BaseStream.Seek(0, SeekOrigin.End);
                    sw.WriteLine(HTMLWriter.Doctype());
                    sw.WriteLine(HTMLWriter.TagHtml());
                    sw.WriteLine(HTMLWriter.TagHead());
                    sw.WriteLine(HTMLWriter.TagTitle("Runtime Data Report"));
                    // The style block is inserted from the resource text unchanged.
                    sw.WriteLine(HTMLWriter.Text(ResourceReportHTMLCode.HtmlCodeStyleFunctionSheet));
                    sw.WriteLine(HTMLWriter.TagHeadEnd());
                    sw.WriteLine(HTMLWriter.TagBody(System.Drawing.Color.White, 0));
                    sw.WriteLine(HTMLWriter.Text(additionalHTMLCode));
                    sw.WriteLine(HTMLWriter.TagBodyEnd());

                    // The writer is flushed explicitly because finally closes only the FileStream.
                    // Closing the file stream alone does not push out text still buffered in the
                    // StreamWriter.
                    sw.Flush();

                    return true;
               }
               catch
               {
                    // Any I/O failure, such as a missing folder or a locked file, is reported as
                    // false rather than thrown.
                    return false;
               }
               finally
               {
                    // The stream is closed on both the success and failure paths; fs stays null if
                    // the open itself failed, hence the check.
                    if (fs != null)
                    {
                         fs.Close();
                    }
               }
          }


          #region PageHelper
          /// <summary>
          /// Calculate the sum matrix for X-Axis
          /// </summary>
          /// <param name="runtimeField">Datafield object with diagnostic information</param>
          /// <returns>Matrix with information</returns>
          public int[,] GetXcollect(VALLAREX.DiagnosticLayer.ECUFile.SubClasses.RuntimeDataField runtimeField)
          {
               int[,] strtemp = null;
               int intAppAbsSum = 0;
               int intAppMax = 0;
               int intPercentCumSum = 0, intAppCumSum = 0;

               // One output row per X entry, with five columns in the layout read by
               // CreateHTMLCodeRuntimePageTable.
               strtemp = new int[runtimeField.xNum, 5];

               for (int i = 0; i < runtimeField.xNum; i++)
               {
                    int intYAppSum = 0;

                    // Sums row i of Values over all Y entries.
                    for (int j = 0; j < runtimeField.yNum; j++)
                    {
                         intYAppSum += runtimeField.Values[i, j];
                    }
                    // [n,0] app numbers in row n 
                    strtemp[i, 0] = intYAppSum;
                    intAppAbsSum += intYAppSum;

                    // Tracks the largest row sum; with >= a tie keeps the same value.
                    if (intYAppSum >= intAppMax)
                    {
                         intAppMax = intYAppSum;
                    }
               }

               // Guards against division by zero: when all sums are zero, both divisors become 1
               // and every share comes out 0.
               if (intAppAbsSum == 0) { intAppAbsSum = 1; }
               if (intAppMax == 0) { intAppMax = 1; }

               for (int k = 0; k < runtimeField.xNum; k++)
               {
                    // Shares are scaled by 100000 and truncated toward zero. Example: row sums 30,
                    // 10 and 60 give total 100 and maximum 60, so column 1 is 30000, 10000, 60000
                    // and column 2 is 50000, 16666, 100000.
                    strtemp[k, 1] = (int)(100000 * Convert.ToDouble(strtemp[k, 0]) / intAppAbsSum);
                    strtemp[k, 2] = (int)(100000 * Convert.ToDouble(strtemp[k, 0]) / intAppMax);
                    // Running totals: in the example, column 3 becomes 30000, 40000, 100000 and
                    // column 4 becomes 30, 40, 100. Because each share is truncated first, the
                    // last running share can end below 100000.
                    intPercentCumSum += strtemp[k, 1];
                    intAppCumSum += strtemp[k, 0];
                    strtemp[k, 3] = intPercentCumSum;
                    strtemp[k, 4] = intAppCumSum;
               }

               // For group 10 time-slice lists the computed matrix is set aside and the field's
               // Values matrix is returned, shaped xNum by yNum instead of xNum by 5. Every other
               // case returns the computed matrix.
               if (runtimeField.Group == 10)
               {
                    if (runtimeField.zTypes == VALLAREX.DiagnosticLayer.ECUFile.SubClasses.RuntimeDataType.TIMESLICE_LIST_DATATYPE)
                    {
                         return runtimeField.Values;
                    }
                    else
                    {
                         return strtemp;
                    }
               }
               return strtemp;
          }

          /// <summary>
          /// Calculate the sum matrix for Y-Axis
          /// </summary>
          /// <param name="runtimeField">Datafield object with diagnostic information</param>
          /// <returns>Matrix with information</returns>
          public int[,] GetYcollect(VALLAREX.DiagnosticLayer.ECUFile.SubClasses.RuntimeDataField runtimeField)
          {
               int[,] strtemp = null;
               int intAppAbsSum = 0;
               int intAppMax = 0;
               int intPercentCumSum = 0, intAppCumSum = 0;

               // Mirror of GetXcollect over the other axis: one output row per Y entry, with the
               // same five columns.
               strtemp = new int[runtimeField.yNum, 5];

               for (int i = 0; i < runtimeField.yNum; i++)
               {
                    int intXAppSum = 0;
                    for (int j = 0; j < runtimeField.xNum; j++)
                    {
                         // Sums column i of Values over all X entries.
                         intXAppSum += runtimeField.Values[j, i];
                    }
                    // [n,0] app numbers in column n 
                    strtemp[i, 0] = intXAppSum;
                    intAppAbsSum += intXAppSum;

                    if (intXAppSum >= intAppMax)
                    {
                         intAppMax = intXAppSum;
                    }
               }

               // Same zero guard as in GetXcollect: an all-zero field yields shares of 0 instead
               // of a division by zero.
               if (intAppAbsSum == 0) { intAppAbsSum = 1; }
               if (intAppMax == 0) { intAppMax = 1; }

               for (int k = 0; k < runtimeField.yNum; k++)
               {
                    // Same scaling by 100000 with truncation, followed by the running share and
                    // running value.
                    strtemp[k, 1] = (int)(100000 * Convert.ToDouble(strtemp[k, 0]) / intAppAbsSum);
                    strtemp[k, 2] = (int)(100000 * Convert.ToDouble(strtemp[k, 0]) / intAppMax);
                    intPercentCumSum += strtemp[k, 1];
                    intAppCumSum += strtemp[k, 0];
                    strtemp[k, 3] = intPercentCumSum;
                    strtemp[k, 4] = intAppCumSum;
               }

               // Unlike GetXcollect there is no group 10 case here; the computed matrix is always
               // returned.
               return strtemp;
          }
          #endregion

          #region Charting
          /// <summary>
          /// Create the Diagram charting information on runtime page
          /// </summary>
          /// <param name="Datafield">Datafield object from diagnosis with available information</param>
          /// <param name="DataMatrix">Datafield matrix with diagnospsis information</param>
          /// <param name="Xcollect">Chosen matrix (from Default/create) for X-axis</param>
          /// <param name="Ycollect">Chosen matrix (from Default/create) for Y-axis</param>
          /// <param name="LegendarrayX">Legend information for X-axis</param>
          /// <param name="LegendarrayY">Legend information for Y-axis</param>
          /// <returns>Returns the HTML code</returns>
          public string CreateHTMLCodeRuntimeDiagramCharting(VALLAREX.DiagnosticLayer.ECUFile.SubClasses.RuntimeDataField Datafield, int[,] DataMatrix, int[,] Xcollect, int[,] Ycollect, string[] LegendarrayX, string[] LegendarrayY)
          {
               // crate additional folders for charting pictures
               Directory.CreateDirectory(Path.Combine(strPathHTMLReport, "Runtime"));

               // Chart images go below the Runtime subfolder created just above, which is made
               // before any chart is drawn; an existing folder is left as it is. Exceptions from
               // that call are not caught here.
               string strHTMLCharting = "";
               string[] strReturn = null;

               // 1. information for pie
               if (Datafield.Charting.Pie.IsPie)
               {
                    // Pie charts use the X collect matrix and X legends. The base file name
                    // carries the field ID in decimal, unlike the hex IDs in the page names, and
                    // each returned entry becomes an image source.
                    strReturn = CreateDiagramPie(Path.Combine(strPathHTMLReport, "Runtime\\DiagramPie_" + Datafield.ID.ToString()), Datafield, Xcollect, LegendarrayX);
                    if (strReturn != null)
                    {
                         for (int i = 0; i < strReturn.Length; i++)
                         {
                              // Each returned image is added as a borderless img tag followed by
                              // two line breaks; a null result adds nothing.
                              strHTMLCharting = strHTMLCharting + "<img border='0' src='" + strReturn[i] + "'>";
                              strHTMLCharting += "<br>";
                              strHTMLCharting += "<br>";
                         }
                    }
               }

               // 2. information for XY
               if (Datafield.Charting.XY.IsXY)
               {
                    // XY charts are drawn from the raw data matrix with both legend arrays.
                    strReturn = CreateDiagramXY(Path.Combine(strPathHTMLReport, "Runtime\\DiagramXY_" + Datafield.ID.ToString()), Datafield, DataMatrix, LegendarrayX, LegendarrayY);
                    if (strReturn != null)
                    {
                         for (int i = 0; i < strReturn.Length; i++)
                         {
                              strHTMLCharting = strHTMLCharting + "<img border='0' src='" + strReturn[i] + "'>";
                              strHTMLCharting += "<br>";
                              strHTMLCharting += "<br>";
                         }
                    }
               }

               // Trim removes only surrounding whitespace, so the result is empty only when
               // neither chart type added an image.
               strHTMLCharting = strHTMLCharting.Trim();

               // Information for info in empty charts
               if (strHTMLCharting == "")
               {
                    // Without any chart image, the page shows an info box built like the table
                    // comment box, holding a general text, or "???" if that text is missing.
                    strHTMLCharting = xmlTextaccessBDaxels.GetLanguageNode("BDstrings", "S000007", "???");
                    HtmlTabField[,] Tableitem = new HtmlTabField[1, 2];
                    Tableitem[0, 0].value = "<img src='../images/infoinf.gif'>";
                    Tableitem[0, 1].value = strHTMLCharting;
                    Tableitem[0, 0].format.align = Alignment.notset;
                    Tableitem[0, 0].format.classe = HtmlStyle.normal_lightBright;
                    Tableitem[0, 0].format.valign = Valignment.Middle;
                    Tableitem[0, 0].format.width = 30;
                    Tableitem[0, 0].format.prozent = false;
                    Tableitem[0, 1].format.align = Alignment.notset;
                    Tableitem[0, 1].format.classe = HtmlStyle.normal_lightBright;
                    Tableitem[0, 1].format.valign = Valignment.Middle;
                    Tableitem[0, 1].format.width = -1;
                    Tableitem[0, 1].format.prozent = false;
                    // A leading break separates the box from the content before it.
                    return "<br> " + HTMLWriter.Table(Tableitem, 0, 0, 100, true).ToString();
               }
               else
               {
                    return strHTMLCharting;
               }
          }
          #endregion

          #endregion
     }

}
