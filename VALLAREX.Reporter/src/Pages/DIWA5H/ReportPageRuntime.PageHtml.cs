/*
 * Builds the HTML for runtime data report pages and writes them to disk: a navigation bar linking
 * each field's page to its neighbours, a summary table for one axis with a comment box above it,
 * and a chart section made of generated images. GetXcollect and GetYcollect fold the field's
 * two-dimensional Values matrix into a five-column aggregate array per row, and
 * CreateHTMLCodeRuntimePageTable reads those columns by fixed index. Shares are stored as integers
 * where a full share is 100000. The navigation and comment builders return empty strings if
 * anything throws, and WriteRuntimePage returns false.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using System.Windows.Forms;
using VALLAREX.BasisApplicationLayer.IO.HTML;
using VALLAREX.BasisApplicationLayer.IO.XML;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;

namespace VALLAREX.Reporter.Pages.DIWA5H
{
	public partial class ReportPageRuntime : ReportPage
	{
		/// <summary>
		/// Returns two navigation bars for the page of runtime field ID: element 0 links to the
		/// plain pages and element 1 to the "_Charting" pages. Groups form a ring in the order
		/// NaviList.Keys enumerates them. Within a group, entries form a list whose ends step into
		/// the neighbouring groups. If no entry matches the field ID, both elements stay null.
		/// </summary>
		private string[] CreateHTMLCodeRuntimePageNavigation(RuntimeDataField runtimeField, System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<ReportPageRuntime.RuntimePageInfo>> NaviList)
		{
			string pathPrevGroup = "";
			string pathPrevKey = "";
			string pathNextGroup = "";
			string pathNextKey = "";
			string chartPathPrevGroup = "";
			string chartPathPrevKey = "";
			string chartPathNextGroup = "";
			string chartPathNextKey = "";
			string[] result = new string[2];
			int prevGroupKey;
			int prevKey;
			int nextGroupKey;
			int nextKey;
			// Snapshot of the group keys in the same order as the loop below, so a key's position
			// gives its previous and next group.
			System.Collections.Generic.List<int> groupIndices = new System.Collections.Generic.List<int>(NaviList.Keys);
			int prevGroup = -1;
			int nextGroup = -1;
			int groupCounter = 0;
			int entryCounter = 0;
			try
			{
				foreach (int ActualGroupIndex in NaviList.Keys)
				{
					// Wraps at both ends. For keys [3, 5, 8], key 3 gets next 5 and previous 8,
					// and key 8 gets next 3 and previous 5. With a single group, groupIndices[1]
					// throws and the catch returns two empty strings.
					int position = groupIndices.FindIndex((int Entrie) => Entrie == ActualGroupIndex);
					if (position == 0)
					{
						nextGroup = groupIndices[position + 1];
						prevGroup = groupIndices[groupIndices.Count - 1];
					}
					else if (position == groupIndices.Count - 1)
					{
						nextGroup = groupIndices[0];
						prevGroup = groupIndices[groupIndices.Count - 2];
					}
					else
					{
						nextGroup = groupIndices[position + 1];
						prevGroup = groupIndices[position - 1];
					}
					groupCounter++;
					// entryCounter is the 1-based position of pageInfo within the current group
					// and restarts for every group.
					entryCounter = 0;
					foreach (ReportPageRuntime.RuntimePageInfo pageInfo in NaviList[ActualGroupIndex])
					{
						entryCounter++;
						// Only the entry whose fieldKey equals the field ID produces output. The
						// previous-group link always targets the first entry of the previous
						// group, and the next-group link targets the first entry of the next
						// group.
						if (pageInfo.fieldKey == runtimeField.ID)
						{
							// Sole entry of its group: the previous-key link goes to the last
							// entry of the previous group and the next-key link to the first entry
							// of the next group.
							if (NaviList[ActualGroupIndex].Count == 1)
							{
								prevGroupKey = NaviList[prevGroup][0].fieldKey;
								prevKey = NaviList[prevGroup][NaviList[prevGroup].Count - 1].fieldKey;
								nextGroupKey = NaviList[nextGroup][0].fieldKey;
								nextKey = NaviList[nextGroup][0].fieldKey;
							}
							else if (entryCounter == 1)
							{
								prevGroupKey = NaviList[prevGroup][0].fieldKey;
								prevKey = NaviList[prevGroup][NaviList[prevGroup].Count - 1].fieldKey;
								nextGroupKey = NaviList[nextGroup][0].fieldKey;
								nextKey = NaviList[ActualGroupIndex][1].fieldKey;
							}
							else if (entryCounter == NaviList[ActualGroupIndex].Count)
							{
								prevGroupKey = NaviList[prevGroup][0].fieldKey;
								prevKey = NaviList[ActualGroupIndex][NaviList[ActualGroupIndex].Count - 2].fieldKey;
								nextGroupKey = NaviList[nextGroup][0].fieldKey;
								nextKey = NaviList[nextGroup][0].fieldKey;
							}
							else
							{
								prevGroupKey = NaviList[prevGroup][0].fieldKey;
								prevKey = NaviList[ActualGroupIndex][entryCounter - 2].fieldKey;
								nextGroupKey = NaviList[nextGroup][0].fieldKey;
								nextKey = NaviList[ActualGroupIndex][entryCounter].fieldKey;
							}
							pathPrevGroup = Path.Combine(this.strPathHTMLReport, "Runtime_ID_" + prevGroupKey.ToString("X4") + ".htm");
							pathPrevKey = Path.Combine(this.strPathHTMLReport, "Runtime_ID_" + prevKey.ToString("X4") + ".htm");
							pathNextGroup = Path.Combine(this.strPathHTMLReport, "Runtime_ID_" + nextGroupKey.ToString("X4") + ".htm");
							pathNextKey = Path.Combine(this.strPathHTMLReport, "Runtime_ID_" + nextKey.ToString("X4") + ".htm");
							chartPathPrevGroup = Path.Combine(this.strPathHTMLReport, "Runtime_ID_" + prevGroupKey.ToString("X4") + "_Charting.htm");
							chartPathPrevKey = Path.Combine(this.strPathHTMLReport, "Runtime_ID_" + prevKey.ToString("X4") + "_Charting.htm");
							chartPathNextGroup = Path.Combine(this.strPathHTMLReport, "Runtime_ID_" + nextGroupKey.ToString("X4") + "_Charting.htm");
							chartPathNextKey = Path.Combine(this.strPathHTMLReport, "Runtime_ID_" + nextKey.ToString("X4") + "_Charting.htm");
							// One-row bar: left cap, previous group, previous key, the
							// "Navigation" label, next key, next group, right cap. Icons are
							// referenced relative to the page as ../images/.
							StringBuilder tableBuilder = new StringBuilder();
							tableBuilder.Append("<table cellspacing='0' border='0px;'>");
							tableBuilder.Append("<tr  height='22px'>");
							tableBuilder.Append("<td  class='FrameNavigatorLeft '  style='width: 22px'>&nbsp;</td>");
							tableBuilder.Append("<td class='FrameNavigatorMidHover ' style='width: 22px'>");
							tableBuilder.Append("<a href='File:///" + pathPrevGroup + " ' >");
							tableBuilder.Append("<img style='border-width: 0px;' alt='Last Group' height='16' src='../images/LastGroup.gif' width='16' ></a></td>");
							tableBuilder.Append("<td class='FrameNavigatorMidHover ' style='width: 22px'>");
							tableBuilder.Append("<a href='File:///" + pathPrevKey + " ' >");
							tableBuilder.Append("<img alt='Last Key' style='border-width: 0px; alt='Last Key' height='16' src='../images/LastKey.gif' width='16' ></a></td>");
							tableBuilder.Append("<td class='FrameNavigatorMid ' style='width: 100px'><strong>Navigation</strong></td>");
							tableBuilder.Append("<td class='FrameNavigatorMidHover ' style='width: 22px'>");
							tableBuilder.Append("<a href='File:///" + pathNextKey + " ' >");
							tableBuilder.Append("<img style='border-width: 0px;' alt='Next Key' height='16' src='../images/NextKey.gif' width='16' ></a></td>");
							tableBuilder.Append("<td class='FrameNavigatorMidHover ' style='width: 22px'>");
							tableBuilder.Append("<a href='File:///" + pathNextGroup + " ' >");
							tableBuilder.Append("<img style='border-width: 0px; alt='Next Group' height='16' src='../images/NextGroup.gif' width='16' ></a></td>");
							tableBuilder.Append("<td class='FrameNavigatorRight ' style='width: 22px'>&nbsp;</td>");
							tableBuilder.Append("</tr>");
							tableBuilder.Append("</table>");
							// Same bar as above, but every link points to the "_Charting" variant
							// of the target page.
							StringBuilder chartTableBuilder = new StringBuilder();
							chartTableBuilder.Append("<table cellspacing='0' border='0px;'>");
							chartTableBuilder.Append("<tr  height='22px'>");
							chartTableBuilder.Append("<td  class='FrameNavigatorLeft '  style='width: 22px'>&nbsp;</td>");
							chartTableBuilder.Append("<td class='FrameNavigatorMidHover ' style='width: 22px'>");
							chartTableBuilder.Append("<a href='File:///" + chartPathPrevGroup + " ' >");
							chartTableBuilder.Append("<img style='border-width: 0px;' alt='Last Group' height='16' src='../images/LastGroup.gif' width='16' ></a></td>");
							chartTableBuilder.Append("<td class='FrameNavigatorMidHover ' style='width: 22px'>");
							chartTableBuilder.Append("<a href='File:///" + chartPathPrevKey + " ' >");
							chartTableBuilder.Append("<img alt='Last Key' style='border-width: 0px; alt='Last Key' height='16' src='../images/LastKey.gif' width='16' ></a></td>");
							chartTableBuilder.Append("<td class='FrameNavigatorMid ' style='width: 100px'><strong>Navigation</strong></td>");
							chartTableBuilder.Append("<td class='FrameNavigatorMidHover ' style='width: 22px'>");
							chartTableBuilder.Append("<a href='File:///" + chartPathNextKey + " ' >");
							chartTableBuilder.Append("<img style='border-width: 0px;' alt='Next Key' height='16' src='../images/NextKey.gif' width='16' ></a></td>");
							chartTableBuilder.Append("<td class='FrameNavigatorMidHover ' style='width: 22px'>");
							chartTableBuilder.Append("<a href='File:///" + chartPathNextGroup + " ' >");
							chartTableBuilder.Append("<img style='border-width: 0px; alt='Next Group' height='16' src='../images/NextGroup.gif' width='16' ></a></td>");
							chartTableBuilder.Append("<td class='FrameNavigatorRight ' style='width: 22px'>&nbsp;</td>");
							chartTableBuilder.Append("</tr>");
							chartTableBuilder.Append("</table>");
							result[0] = tableBuilder.ToString();
							result[1] = chartTableBuilder.ToString();
						}
					}
				}
			}
			catch
			{
				result[0] = "";
				result[1] = "";
			}
			return result;
		}

		/// <summary>
		/// Builds the per-axis summary table. Row 0 is the header and rows 1..n hold one bin each.
		/// collective is the GetXcollect or GetYcollect result: column 0 sum, 1 share of total, 2
		/// share of max, 3 running share, 4 running sum. The result is the comment box followed by
		/// the table.
		/// </summary>
		private string CreateHTMLCodeRuntimePageTable(RuntimeDataField runtimeField, int[,] collective, bool IsX, bool IsY, string[] Legendarray, string Unit)
		{
			int rowCount = 0;
			string html = "";
			// Replaced below when exactly one of IsX and IsY is set. Otherwise rowCount stays 0,
			// no cells are filled, and this empty array is rendered with axis "X".
			HtmlTabField[,] table = new HtmlTabField[runtimeField.xNum + 1, 9];
			string axis = "X";
			bool showValueSum = this.objSettingsManager.AllSettings.ReportingSets.RuntimeDataShowValueSum;
			bool showPercentSum = this.objSettingsManager.AllSettings.ReportingSets.RuntimeDataShowPercentSum;
			bool showPercentRel = this.objSettingsManager.AllSettings.ReportingSets.RuntimeDataShowPercentRel;
			bool showPercentAbs = this.objSettingsManager.AllSettings.ReportingSets.RuntimeDataShowPercentAbs;
			bool showValueRaw = this.objSettingsManager.AllSettings.ReportingSets.RuntimeDataShowValueRaw;
			// Columns 0 to 2 (number, legend, cumulation) are fixed. The optional columns follow
			// in the fixed order raw, abs, rel, percent sum, value sum, diagram, and each enabled
			// one shifts the later indices right. With only abs, rel and diagram enabled: colAbs
			// 3, colRel 4, colDiagram 5, columnCount 6.
			int columnCount = 3;
			int colNumber = 0;
			int colLegend = 1;
			int colCumulation = 2;
			int colRaw = 3;
			int colAbs = 3;
			int colRel = 3;
			int colPercentSum = 3;
			int colValueSum = 3;
			int colDiagram = 3;
			if (showValueRaw)
			{
				columnCount++;
				colAbs++;
				colDiagram++;
				colRel++;
				colPercentSum++;
				colValueSum++;
			}
			if (showPercentAbs && runtimeField.TabelAbsPartPossible)
			{
				columnCount++;
				colDiagram++;
				colRel++;
				colPercentSum++;
				colValueSum++;
			}
			if (showPercentRel && runtimeField.TabelPercentagePossible)
			{
				columnCount++;
				colDiagram++;
				colPercentSum++;
				colValueSum++;
			}
			if (showPercentSum && runtimeField.TabelPercentageSumPossible)
			{
				columnCount++;
				colDiagram++;
				colValueSum++;
			}
			if (showValueSum && runtimeField.TabelFieldSumPossible)
			{
				columnCount++;
				colDiagram++;
			}
			if (runtimeField.TabelDiagramPossible)
			{
				columnCount++;
			}
			// Group 10 overrides the computed width: Time fields get six columns (number, legend,
			// count and three time values), and other fields get three columns.
			if (runtimeField.Group == 10)
			{
				if (runtimeField.zTypes == RuntimeDataType.Time)
				{
					columnCount = 6;
				}
				else
				{
					columnCount = 3;
				}
			}
			// The single & on two bools evaluates both sides but gives the same result as &&.
			if (IsX & !IsY)
			{
				rowCount = runtimeField.xNum + 1;
				table = new HtmlTabField[rowCount, columnCount];
				axis = "X";
			}
			else if (IsY & !IsX)
			{
				rowCount = runtimeField.yNum + 1;
				table = new HtmlTabField[rowCount, columnCount];
				axis = "Y";
			}
			for (int row = 1; row < rowCount; row++)
			{
				// Row numbers are 1-based, so Legendarray and collective are read at row-1 and
				// must hold at least rowCount-1 entries.
				table[row, colNumber].value = row.ToString();
				table[row, colLegend].value = Legendarray[row - 1];
				if (runtimeField.Group != 10)
				{
					if (runtimeField.zTypes == RuntimeDataType.Numeric)
					{
						// Numeric fields are shown with thousands formatting. Any other type is
						// rendered as a time string.
						table[row, colCumulation].value = VALLAREX.BasisApplicationLayer.Converter.Converter.sFormat.FormatToThousand(collective[row - 1, 0]);
					}
					else
					{
						table[row, colCumulation].value = VALLAREX.BasisApplicationLayer.Converter.Converter.GetTimeString(collective[row - 1, 0]);
					}
					if (showValueRaw)
					{
						table[row, colRaw].value = collective[row - 1, 0].ToString();
					}
					if (showPercentAbs && runtimeField.TabelAbsPartPossible)
					{
						table[row, colAbs].value = this.GetIntToProzent(collective[row - 1, 1]);
					}
					if (showPercentRel && runtimeField.TabelPercentagePossible)
					{
						table[row, colRel].value = this.GetIntToProzent(collective[row - 1, 2]);
					}
					if (showPercentSum && runtimeField.TabelPercentageSumPossible)
					{
						table[row, colPercentSum].value = this.GetIntToProzent(collective[row - 1, 3]);
					}
					if (showValueSum && runtimeField.TabelFieldSumPossible)
					{
						if (runtimeField.zTypes == RuntimeDataType.Numeric)
						{
							table[row, colValueSum].value = VALLAREX.BasisApplicationLayer.Converter.Converter.sFormat.FormatToThousand(collective[row - 1, 4]);
						}
						else
						{
							table[row, colValueSum].value = VALLAREX.BasisApplicationLayer.Converter.Converter.GetTimeString(collective[row - 1, 4]);
						}
					}
					if (runtimeField.TabelDiagramPossible)
					{
						// Bar width comes from the share of the largest bin. Integer division by
						// 1000 then doubling gives 0 to 200 pixels, so a bin at half the maximum
						// (50000) is 100 pixels wide.
						table[row, colDiagram].value = "<img src='../images/BarBlue.gif' width='" + ((collective[row - 1, 2] / 1000) * 2) + "' height='16' alt=''>";
					}
					// Column 0 uses the vertical legend style at a fixed width of 25. The loop
					// below then right-aligns all other cells, and the legend and number cells are
					// set back to left.
					table[row, 0].format = this.FormatVLegende;
					table[row, 0].format.width = 25;
					table[row, 0].format.prozent = false;
					for (int col = 1; col < columnCount; col++)
					{
						table[row, col].format = this.FormatValueBright;
						table[row, col].format.align = Alignment.right;
					}
					table[row, colLegend].format.align = Alignment.left;
					table[row, colNumber].format.align = Alignment.left;
					if (runtimeField.TabelDiagramPossible)
					{
						table[row, colDiagram].format.align = Alignment.left;
					}
					// Header cells are written inside the row loop, so they are rewritten with the
					// same values on every row and stay empty when there are no rows.
					table[0, colNumber].value = "N°";
					// Legend and cumulation headers are looked up per field, by hex ID and axis
					// letter, with "???" as the fallback.
					table[0, colLegend].value = this.xmlTextaccessBDaxels.GetLanguageNodeBD("BDdata", "Id" + runtimeField.ID.ToString("X4"), "LegendDescription" + axis, "???");
					table[0, colCumulation].value = this.xmlTextaccessBDaxels.GetLanguageNodeBD("BDdata", "Id" + runtimeField.ID.ToString("X4"), "LegendCummulation", "???");
					if (showValueRaw)
					{
						table[0, colRaw].value = this.objXmlReader.GetLanguageNode("RIO", "ID_004001", "???");
					}
					if (showPercentAbs && runtimeField.TabelAbsPartPossible)
					{
						table[0, colAbs].value = this.objXmlReader.GetLanguageNode("RIO", "ID_004002", "???");
					}
					if (showPercentRel && runtimeField.TabelPercentagePossible)
					{
						table[0, colRel].value = this.objXmlReader.GetLanguageNode("RIO", "ID_004003", "???");
					}
					if (showPercentSum && runtimeField.TabelPercentageSumPossible)
					{
						table[0, colPercentSum].value = this.objXmlReader.GetLanguageNode("RIO", "ID_004004", "???");
					}
					if (showValueSum && runtimeField.TabelFieldSumPossible)
					{
						table[0, colValueSum].value = this.objXmlReader.GetLanguageNode("RIO", "ID_004005", "???");
					}
					if (runtimeField.TabelDiagramPossible)
					{
						table[0, colDiagram].value = this.objXmlReader.GetLanguageNode("RIO", "ID_004006", "???");
					}
					table[0, colNumber].format = base.FormatHLegendBlue;
					table[0, colNumber].format.width = 25;
					table[0, colNumber].format.prozent = false;
					table[0, colLegend].format = base.FormatHLegendBlue;
					table[0, colCumulation].format = base.FormatHLegendBlue;
					if (showValueRaw)
					{
						table[0, colRaw].format = base.FormatHLegendBlue;
					}
					if (showPercentAbs && runtimeField.TabelAbsPartPossible)
					{
						table[0, colAbs].format = base.FormatHLegendBlue;
					}
					if (showPercentRel && runtimeField.TabelPercentagePossible)
					{
						table[0, colRel].format = base.FormatHLegendBlue;
					}
					if (showPercentSum && runtimeField.TabelPercentageSumPossible)
					{
						table[0, colPercentSum].format = base.FormatHLegendBlue;
					}
					if (showValueSum && runtimeField.TabelFieldSumPossible)
					{
						table[0, colValueSum].format = base.FormatHLegendBlue;
					}
					if (runtimeField.TabelDiagramPossible)
					{
						table[0, colDiagram].format = base.FormatHLegendBlue;
					}
				}
				else
				{
					// Group 10 layout: column 2 is always thousands-formatted. For Time fields,
					// columns 3 to 5 are time strings from collective columns 1 to 3, which are
					// raw Values columns here (see GetXcollect).
					table[row, 2].value = VALLAREX.BasisApplicationLayer.Converter.Converter.sFormat.FormatToThousand(collective[row - 1, 0]);
					if (runtimeField.zTypes == RuntimeDataType.Time)
					{
						table[row, 3].value = VALLAREX.BasisApplicationLayer.Converter.Converter.GetTimeString(collective[row - 1, 1]);
						table[row, 4].value = VALLAREX.BasisApplicationLayer.Converter.Converter.GetTimeString(collective[row - 1, 2]);
						table[row, 5].value = VALLAREX.BasisApplicationLayer.Converter.Converter.GetTimeString(collective[row - 1, 3]);
					}
					table[row, 0].format = this.FormatVLegende;
					table[row, 0].format.width = 25;
					table[row, 0].format.prozent = false;
					for (int col = 1; col < columnCount; col++)
					{
						table[row, col].format = this.FormatValueBright;
						table[row, col].format.align = Alignment.right;
					}
					table[row, colLegend].format.align = Alignment.left;
					table[row, colNumber].format.align = Alignment.left;
					table[0, colNumber].value = "N°";
					table[0, colLegend].value = this.xmlTextaccessBDaxels.GetLanguageNodeBD("BDdata", "Id" + runtimeField.ID.ToString("X4"), "LegendDescription" + axis, "???");
					table[0, colCumulation].value = this.xmlTextaccessBDaxels.GetLanguageNodeBD("BDdata", "Id" + runtimeField.ID.ToString("X4"), "LegendCummulation", "???");
					table[0, 0].format = base.FormatHLegendBlue;
					table[0, 1].format = base.FormatHLegendBlue;
					table[0, 2].format = base.FormatHLegendBlue;
					if (runtimeField.zTypes == RuntimeDataType.Time)
					{
						// For Time fields, these headers overwrite the cumulation header in column
						// 2 and label the three time columns.
						table[0, 2].value = this.xmlTextaccessBDaxels.GetLanguageNode("BDstrings", "S000009", "Nr. of activations");
						table[0, 3].value = this.xmlTextaccessBDaxels.GetLanguageNode("BDstrings", "S000010", "Time slice active sig");
						table[0, 4].value = this.xmlTextaccessBDaxels.GetLanguageNode("BDstrings", "S000011", "Time slice faulty sig");
						table[0, 5].value = this.xmlTextaccessBDaxels.GetLanguageNode("BDstrings", "S000012", "Time slice n.a. sig");
						table[0, 3].format = base.FormatHLegendBlue;
						table[0, 4].format = base.FormatHLegendBlue;
						table[0, 5].format = base.FormatHLegendBlue;
					}
				}
			}
			// Output order: line break, comment box, line break, table, line break.
			html = html + "<br>" + this.CreateHTMLCodeRuntimePageTableComment(runtimeField, axis);
			html += HTMLWriter.TagBR();
			html += HTMLWriter.Table(table, 0, 0, 100, true).ToString();
			html += HTMLWriter.TagBR();
			return html;
		}

		/// <summary>
		/// Builds a two-cell box with an info icon and the explanation text for one axis. An
		/// axis-specific comment is used if present, otherwise a generic text. A '|' in the text
		/// becomes a line break, and any exception yields an empty string.
		/// </summary>
		private string CreateHTMLCodeRuntimePageTableComment(RuntimeDataField runtimeField, string IdentifierXY)
		{
			string comment;
			HtmlTabField[,] table;
			string html;
			try
			{
				comment = this.xmlTextaccessBDaxels.GetLanguageNodeBD("BDdata", "Id" + runtimeField.ID.ToString("X4"), "Comment" + IdentifierXY, "???");
				if (comment == "???")
				{
					comment = this.xmlTextaccessBDaxels.GetLanguageNode("BDstrings", "S000006", "???");
				}
				comment = comment.Replace("|", "<br>");
				table = new HtmlTabField[1, 2];
				table[0, 0].value = "<img src='../images/infoinf.gif'>";
				table[0, 1].value = comment;
				table[0, 0].format.align = Alignment.left;
				table[0, 0].format.classe = HtmlStyle.normal;
				table[0, 0].format.valign = Valignment.t;
				// Fixed 30-pixel icon column. The -1 width on the text column below leaves it to
				// take the remaining space.
				table[0, 0].format.width = 30;
				table[0, 0].format.prozent = false;
				table[0, 1].format.align = Alignment.left;
				table[0, 1].format.classe = HtmlStyle.normal;
				table[0, 1].format.valign = Valignment.t;
				table[0, 1].format.width = -1;
				table[0, 1].format.prozent = false;
				html = HTMLWriter.Table(table, 0, 0, 100, true).ToString();
			}
			catch
			{
				html = "";
			}
			return html;
		}

		/// <summary>
		/// Writes a complete HTML document containing the given body markup and the embedded style
		/// sheet. It returns true after flushing and false if any step throws.
		/// </summary>
		private bool WriteRuntimePage(string filename, string additionalHTMLCode)
		{
			FileStream stream = null;
			StreamWriter writer = null;
			try
			{
				// FileMode.Create truncates an existing file, so the seek to the end that follows
				// lands at position 0 and the page replaces any earlier content.
				stream = new FileStream(filename, FileMode.Create, FileAccess.Write);
				writer = new StreamWriter(stream, Encoding.UTF8);
				writer.BaseStream.Seek(0L, SeekOrigin.End);
				writer.WriteLine(HTMLWriter.Doctype());
				writer.WriteLine(HTMLWriter.TagHtml());
				writer.WriteLine(HTMLWriter.TagHead());
				writer.WriteLine(HTMLWriter.TagTitle("ECU Report"));
				writer.WriteLine(HTMLWriter.Text(ResourceReportHTMLCode.HtmlCodeStyleFunctionSheet));
				writer.WriteLine(HTMLWriter.TagHeadEnd());
				writer.WriteLine(HTMLWriter.TagBody());
				writer.WriteLine(HTMLWriter.Text(additionalHTMLCode));
				writer.WriteLine(HTMLWriter.TagBodyEnd());
				writer.Flush();
				return true;
			}
			catch
			{
				return false;
			}
			finally
			{
				// Closing the stream releases the file handle even when writing failed.
				if (stream != null)
				{
					stream.Close();
				}
			}
		}

		/// <summary>
		/// Collapses Values over Y: collect[x,0] is row x's sum. Column 1 is its share of the grand
		/// total and column 2 its share of the largest row, both scaled so 100000 is a full share.
		/// Columns 3 and 4 are running totals of columns 1 and 0.
		/// </summary>
		private int[,] GetXcollect(RuntimeDataField runtimeField)
		{
			int[,] collect = null;
			int total = 0;
			int max = 0;
			int percentSum = 0;
			int valueSum = 0;
			collect = new int[runtimeField.xNum, 5];
			for (int x = 0; x < runtimeField.xNum; x++)
			{
				int sum = 0;
				for (int y = 0; y < runtimeField.yNum; y++)
				{
					sum += runtimeField.Values[x, y];
				}
				collect[x, 0] = sum;
				total += sum;
				// The >= comparison means equal sums leave max unchanged in value, so ties are
				// harmless.
				if (sum >= max)
				{
					max = sum;
				}
			}
			// Clamping total and max to 1 avoids division by zero. An all-zero field then gives
			// zero shares everywhere.
			if (total == 0)
			{
				total = 1;
			}
			if (max == 0)
			{
				max = 1;
			}
			// Example: row sums [1, 3] give total 4 and max 3, so column 1 = 25000 and 75000,
			// column 2 = 33333 and 100000, column 3 = 25000 and 100000, and column 4 = 1 and 4.
			for (int x = 0; x < runtimeField.xNum; x++)
			{
				collect[x, 1] = (int)(100000.0 * System.Convert.ToDouble(collect[x, 0]) / total);
				collect[x, 2] = (int)(100000.0 * System.Convert.ToDouble(collect[x, 0]) / max);
				percentSum += collect[x, 1];
				valueSum += collect[x, 0];
				collect[x, 3] = percentSum;
				collect[x, 4] = valueSum;
			}
			// For Group 10 Time fields the raw Values matrix is returned instead of the
			// aggregates. The table then reads its columns 0 to 3 as count and three time values.
			if (runtimeField.Group == 10)
			{
				if (runtimeField.zTypes == RuntimeDataType.Time)
				{
					return runtimeField.Values;
				}
				return collect;
			}
			else
			{
				return collect;
			}
		}

		/// <summary>
		/// Same aggregation as GetXcollect with the axes swapped: one row per Y bin, summed over X,
		/// with no Group 10 special case.
		/// </summary>
		private int[,] GetYcollect(RuntimeDataField runtimeField)
		{
			int[,] collect = null;
			int total = 0;
			int max = 0;
			int percentSum = 0;
			int valueSum = 0;
			collect = new int[runtimeField.yNum, 5];
			for (int y = 0; y < runtimeField.yNum; y++)
			{
				int sum = 0;
				for (int x = 0; x < runtimeField.xNum; x++)
				{
					sum += runtimeField.Values[x, y];
				}
				collect[y, 0] = sum;
				total += sum;
				if (sum >= max)
				{
					max = sum;
				}
			}
			if (total == 0)
			{
				total = 1;
			}
			if (max == 0)
			{
				max = 1;
			}
			for (int y = 0; y < runtimeField.yNum; y++)
			{
				collect[y, 1] = (int)(100000.0 * System.Convert.ToDouble(collect[y, 0]) / total);
				collect[y, 2] = (int)(100000.0 * System.Convert.ToDouble(collect[y, 0]) / max);
				percentSum += collect[y, 1];
				valueSum += collect[y, 0];
				collect[y, 3] = percentSum;
				collect[y, 4] = valueSum;
			}
			return collect;
		}

		/// <summary>
		/// Builds the chart section by generating images and returning img tags for them. A pie
		/// chart is drawn from the X aggregates and X legends, and an XY chart from the full data
		/// matrix with both legend sets. When both are configured, the pie images come first.
		/// </summary>
		private string CreateHTMLCodeRuntimeDiagramCharting(RuntimeDataField Datafield, int[,] DataMatrix, int[,] Xcollect, int[,] Ycollect, string[] LegendarrayX, string[] LegendarrayY)
		{
			string html = "";
			string[] images = null;
			// Image files go into a Runtime subfolder of the report path, which is created first.
			// The file prefix uses the decimal field ID, unlike the hex page names.
			Directory.CreateDirectory(Path.Combine(this.strPathHTMLReport, "Runtime"));
			if (Datafield.Charting.Pie.IsPie)
			{
				images = this.CreateDiagramPie(Path.Combine(this.strPathHTMLReport, "Runtime\\DiagramPie_" + Datafield.ID.ToString()), Datafield, Xcollect, LegendarrayX);
				if (images != null)
				{
					for (int index = 0; index < images.Length; index++)
					{
						html = html + "<img border='0' src='" + images[index] + "'>";
						html += "<br>";
						html += "<br>";
					}
				}
			}
			if (Datafield.Charting.XY.IsXY)
			{
				images = this.CreateDiagramXY(Path.Combine(this.strPathHTMLReport, "Runtime\\DiagramXY_" + Datafield.ID.ToString()), Datafield, DataMatrix, LegendarrayX, LegendarrayY);
				if (images != null)
				{
					for (int index = 0; index < images.Length; index++)
					{
						html = html + "<img border='0' src='" + images[index] + "'>";
						html += "<br>";
						html += "<br>";
					}
				}
			}
			// The section holds only img tags and breaks, so it is empty only when no image was
			// produced. In that case an info box with a localized message is returned instead.
			html = html.Trim();
			if (html == "")
			{
				html = this.xmlTextaccessBDaxels.GetLanguageNode("BDstrings", "S000007", "???");
				HtmlTabField[,] table = new HtmlTabField[1, 2];
				table[0, 0].value = "<img src='../images/infoinf.gif'>";
				table[0, 1].value = html;
				table[0, 0].format.align = Alignment.left;
				table[0, 0].format.classe = HtmlStyle.normal;
				table[0, 0].format.valign = Valignment.t;
				table[0, 0].format.width = 30;
				table[0, 0].format.prozent = false;
				table[0, 1].format.align = Alignment.left;
				table[0, 1].format.classe = HtmlStyle.normal;
				table[0, 1].format.valign = Valignment.t;
				table[0, 1].format.width = -1;
				table[0, 1].format.prozent = false;
				return "<br> " + HTMLWriter.Table(table, 0, 0, 100, true).ToString();
			}
			return html;
		}
	}
}
