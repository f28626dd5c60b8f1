/*
 * Builds the HTML for one runtime-data report page from a RuntimeDataField and writes it to disk.
 * GetXcollect and GetYcollect fold the field's two-dimensional Values matrix onto one axis and
 * derive shares and running sums, giving a five-column int matrix whose column indices match the
 * ones CreateHTMLCodeRuntimePageTable reads. The table builder lays out columns that depend on
 * report settings and on what the field allows, and it puts a comment box above the table. The
 * header, table and chart builders each return an HTML fragment, and WriteRuntimePage wraps a body
 * fragment into a complete document. Labels come from language lookups that fall back to "???" or
 * to a fixed English text.
 */
using System;
using System.IO;
using System.Text;
using VALLAREX.BasisApplicationLayer.Converter;
using VALLAREX.BasisApplicationLayer.IO.HTML;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using VALLAREX.BasisApplicationLayer.IO.XML;

namespace VALLAREX.Reporter.Pages.DIWA3
{
	public partial class ReportPageRuntime : ReportPage
	{
		/// <summary>
		/// Emits two tables: first a back link beside an anchored title, then a title image, a
		/// column of labels and a column of values. A horizontal rule follows them.
		/// </summary>
		private string CreateHTMLCodeRuntimePageHeader(RuntimeDataField runtimeField, int runtimeVersion)
		{
			string pageHeader = "";
			PageHeaderTab objPageHeaderTab = new PageHeaderTab();
			// The ID is written as four uppercase hex digits for the key, so ID 26 looks up node
			// "Id001A"; "???" is shown when no text exists.
			string strTitel = xmlTextaccessBDaxels.GetLanguageNodeBD("BDdata", "Id" + runtimeField.ID.ToString("X4"), "L", "???");
			string strGroup = "";

			strGroup = xmlTextaccessBDaxels.GetLanguageNode("BDgroups", "Group" + runtimeField.Group.ToString(), "???");

			// The b* and v* fields are paired only by their position in the two concatenations
			// below, not by their names. "Dimension X:" is stored in bVersion and its value xNum
			// in vVersion; "Type:" goes in bDataset with zTypes.
			objPageHeaderTab.bDate = "Group";
			objPageHeaderTab.bTime = "&nbsp;";
			objPageHeaderTab.bUser = "ID:";
			objPageHeaderTab.bVersion = "Dimension X:";
			objPageHeaderTab.bSoftware = "Dimension Y:";
			objPageHeaderTab.bDataset = "Type:";
			objPageHeaderTab.bFile = "Version";

			objPageHeaderTab.vTime = "&nbsp;";
			objPageHeaderTab.vDate = strGroup;
			// Shown in hex without padding plus a suffix, so ID 26 becomes "1Ah", while the title
			// lookup above uses "001A".
			objPageHeaderTab.vUser = runtimeField.ID.ToString("X") + "h";
			objPageHeaderTab.vSoftware = runtimeField.yNum.ToString();
			objPageHeaderTab.vDataset = runtimeField.zTypes.ToString();
			objPageHeaderTab.vVersion = runtimeField.xNum.ToString();
			objPageHeaderTab.vFile = runtimeVersion.ToString();
			objPageHeaderTab.HelpLinkImageSource = @"../images/back.gif";
			objPageHeaderTab.HelpLinkRef = ResourceReportFilenames.FilenamePageRuntimeData;
			objPageHeaderTab.MainTitle = " " + strTitel;
			objPageHeaderTab.MainAnker = "Runtime";
			objPageHeaderTab.MainTitleImageSource = @"../images/" + ResourceReportFilenames.FilenameImagehlRuntime;
			StringBuilder html = new StringBuilder("");

			html.Append(HTMLWriter.TagTable(100, 9));
			html.Append(HTMLWriter.TagTableTR(Alignment.Align_Left, Valignment.VisAlign_Middle));

			// Back
			html.Append(HTMLWriter.TagTableTD(30));
			html.Append(HTMLWriter.TagLink(objPageHeaderTab.HelpLinkRef, objPageHeaderTab.HelpLinkImageSource, "back", 0));
			html.Append(HTMLWriter.TagTableTDEnd());
			// Titel
			html.Append(HTMLWriter.TagTableTD());
			html.Append(HTMLWriter.TagName(objPageHeaderTab.MainAnker, HtmlStyle.None, objPageHeaderTab.MainTitle));
			html.Append(HTMLWriter.TagTableTDEnd());

			html.Append(HTMLWriter.TagTableTREnd());
			html.Append(HTMLWriter.TagTableEnd());
			html.Append(HTMLWriter.TagBR());

			html.Append(HTMLWriter.TagTable());
			html.Append(HTMLWriter.TagTableTR(Alignment.Align_Left, Valignment.VisAlign_Top));
			html.Append(HTMLWriter.TagTableTD());
			html.Append(HTMLWriter.TagImg(objPageHeaderTab.MainTitleImageSource));
			html.Append(HTMLWriter.TagTableTDEnd());
			// Bezeichnungen
			html.Append(HTMLWriter.TagTableTD(HtmlStyle.Header_IdentificationFirstTable, 80));
			// Each label line here must sit at the same position as its value line in the next
			// cell, because rows line up only through the matching "<br>" breaks.
			html.Append(HTMLWriter.Text(objPageHeaderTab.bDate + objPageHeaderTab.bTime + "<br>"
						+ objPageHeaderTab.bUser + "<br>"
						+ objPageHeaderTab.bVersion + "<br>"
						+ objPageHeaderTab.bSoftware + "<br>"
						+ objPageHeaderTab.bDataset + "<br>"
						+ objPageHeaderTab.bFile));
			html.Append(HTMLWriter.TagTableTDEnd());
			// Werte
			html.Append(HTMLWriter.TagTableTD(HtmlStyle.Header_IdentificationSecondTable));
			html.Append(HTMLWriter.Text(objPageHeaderTab.vDate + objPageHeaderTab.vTime + "<br>"
						+ objPageHeaderTab.vUser + "<br>"
						+ objPageHeaderTab.vVersion + "<br>"
						+ objPageHeaderTab.vSoftware + "<br>"
						+ objPageHeaderTab.vDataset + "<br>"
						+ objPageHeaderTab.vFile));
			html.Append(HTMLWriter.TagTableTDEnd());

			html.Append(HTMLWriter.TagTableEnd());
			html.Append("<hr color=#000099><BR>");

			pageHeader = html.ToString();
			return pageHeader;
		}

		/// <summary>
		/// Puts the standard header in the left cell and the caller's HTML in the right cell of a
		/// full-width table. The page then gets a second rule after the one the inner header
		/// already writes.
		/// </summary>
		private string CreateHTMLCodeRuntimePageHeader(RuntimeDataField runtimeField, int runtimeVersion, string optionalHTML)
		{
			StringBuilder html = new StringBuilder("");

			html.Append("<table width='100%'>");
			html.Append("<tr>");
			html.Append("<td>");
			html.Append(CreateHTMLCodeRuntimePageHeader(runtimeField, runtimeVersion));
			html.Append("</td><td>&nbsp;</td><td>");
			html.Append(optionalHTML);
			html.Append("</td></tr></table>");
			html.Append("<hr color=#000099><BR>");

			return html.ToString();
		}

		/// <summary>
		/// Row 0 holds the column headings and rows 1 to Length-1 hold one entry per legend item.
		/// Exactly one of IsX and IsY must be true, otherwise Length stays 0 and no rows are
		/// filled. Legendarray and collective need at least Length-1 entries, because row j reads
		/// index j-1.
		/// </summary>
		private string CreateHTMLCodeRuntimePageTable(RuntimeDataField runtimeField, int[,] collective, bool IsX, bool IsY,
					string[] Legendarray, string Unit)
		{
			//----------------------------------------------------------------------
			// Description : Writing a Values Table
			//
			// return      : HTML-source code
			int Length = 0;
			string TableAll = "";
			// This allocation is replaced below once an axis is chosen.
			HtmlTabField[,] TableArray = new HtmlTabField[runtimeField.xNum + 1, 9];
			string s = "X";

			bool bshowValueSum = objSettingsManager.AllSettings.ReportingSets.RuntimeDataShowValueSum;
			bool bshowPercentSum = objSettingsManager.AllSettings.ReportingSets.RuntimeDataShowPercentSum;
			bool bshowPercentRel = objSettingsManager.AllSettings.ReportingSets.RuntimeDataShowPercentRel;
			bool bshowPercentAbs = objSettingsManager.AllSettings.ReportingSets.RuntimeDataShowPercentAbs;

			// Columns 0 to 2 are fixed. Each optional column starts at 3 and moves right once for
			// every enabled column before it. Example: abs and rel percent on, both sums off,
			// diagram possible gives col04=3, col06=4, col09=5 and colCount=6. A disabled column
			// shares an index with a later one but is never written, because its writes use the
			// same condition.
			int colCount = 3;
			int col01 = 0;
			int col02 = 1;
			int col03 = 2;
			int col04 = 3;
			int col05 = 3;
			int col06 = 3;
			int col07 = 3;
			int col08 = 3;
			int col09 = 3;

			bool show2Values = false;

			if (show2Values)
			{
				colCount++;
				col04++;
				col09++;
				col06++;
				col07++;
				col08++;
			}
			if (bshowPercentAbs && runtimeField.TabelAbsPartPossible)
			{
				colCount++;
				col09++;
				col06++;
				col07++;
				col08++;
			}
			if (bshowPercentRel && runtimeField.TabelPercentagePossible)
			{
				colCount++;
				col09++;
				col07++;
				col08++;
			}
			if (bshowPercentSum && runtimeField.TabelPercentageSumPossible)
			{
				colCount++;
				col09++;
				col08++;
			}
			if (bshowValueSum && runtimeField.TabelFieldSumPossible)
			{
				colCount++;
				col09++;
			}
			if (runtimeField.TabelDiagramPossible)
			{
				colCount++;
			}

			// Group 10 ignores the optional columns. For Time it has six columns (number, legend,
			// count and three time slices), otherwise three.
			if (runtimeField.Group == 10)
			{
				if (runtimeField.zTypes == RuntimeDataType.Time)
				{
					colCount = 6;
				}
				else
				{
					colCount = 3;
				}
			}

			if (IsX && !IsY)
			{
				Length = runtimeField.xNum + 1;
				TableArray = new HtmlTabField[Length, colCount];
				s = "X";
			}
			else if (IsY && !IsX)
			{
				Length = runtimeField.yNum + 1;
				TableArray = new HtmlTabField[Length, colCount];
				s = "Y";
			}

			// Write Counter and Legendarray
			for (int j = 1; j < Length; j++)
			{
				// Column 0 holds a 1-based row number. Data comes from index j-1 because row 0 is
				// the heading.
				TableArray[j, col01].value = j.ToString();
				TableArray[j, col02].value = Legendarray[j - 1];

				// collective columns are 0 value, 1 share of total, 2 share of maximum, 3 running
				// share and 4 running value, with shares scaled so 100000 means 100%. They feed
				// col03, col04, col06, col07 and col08 in that order.
				if (runtimeField.Group != 10)
				{
					if (runtimeField.zTypes == RuntimeDataType.Int)
					{
						TableArray[j, col03].value = Converter.sFormat.FormatToThousand(collective[j - 1, 0]);
					}
					else
					{
						TableArray[j, col03].value = Converter.GetTimeString(collective[j - 1, 0]);
					}

					if (show2Values)
					{
						TableArray[j, col05].value = collective[j - 1, 0].ToString();
					}

					if (bshowPercentRel && runtimeField.TabelPercentagePossible)
					{
						TableArray[j, col06].value = GetIntToProzent(collective[j - 1, 2]);
					}
					if (bshowPercentSum && runtimeField.TabelPercentageSumPossible)
					{
						TableArray[j, col07].value = GetIntToProzent(collective[j - 1, 3]);
					}
					if (bshowValueSum && runtimeField.TabelFieldSumPossible)
					{
						if (runtimeField.zTypes == RuntimeDataType.Int)
						{
							TableArray[j, col08].value = Converter.sFormat.FormatToThousand(collective[j - 1, 4]);
						}
						else
						{
							TableArray[j, col08].value = Converter.GetTimeString(collective[j - 1, 4]);
						}
					}
					if (bshowPercentAbs && runtimeField.TabelAbsPartPossible)
					{
						TableArray[j, col04].value = GetIntToProzent(collective[j - 1, 1]);
					}
					if (runtimeField.TabelDiagramPossible)
					{
						// Bar width is twice the share of the maximum in whole percent, using
						// integer division. The largest row (100000) gets 200 pixels and a row at
						// 45600 gets 90.
						TableArray[j, col09].value = "<img src='../images/BarBlue.gif' width='" + (2 * (collective[j - 1, 2] / 1000)) + "' height='16' alt=''>";
					}
			
					// Format - Column vertical field
					// ---------------------------------
					TableArray[j, 0].format = FormatVLegendeBright;
					TableArray[j, 0].format.width = 25;
					TableArray[j, 0].format.prozent = false;
					// Every cell from column 1 is right-aligned first, then the number, legend and
					// bar columns are switched to the left.
					for (int i = 1; i < colCount; i++)
					{
						TableArray[j, i].format = FormatValueBright;
						TableArray[j, i].format.align = Alignment.Align_Right;
					}
					TableArray[j, col02].format.align = Alignment.Align_Left;
					TableArray[j, col01].format.align = Alignment.Align_Left;
					if (runtimeField.TabelDiagramPossible)
					{
						TableArray[j, col09].format.align = Alignment.Align_Left;
					}

					// Write table selectors
					TableArray[0, col01].value = "N°";
					// s makes the key "LegendDescriptionX" or "LegendDescriptionY", so the heading
					// names the chosen axis.
					TableArray[0, col02].value = xmlTextaccessBDaxels.GetLanguageNodeBD("BDdata", "Id" + runtimeField.ID.ToString("X4"), "LegendDescription" + s, "???");
					TableArray[0, col03].value = xmlTextaccessBDaxels.GetLanguageNodeBD("BDdata", "Id" + runtimeField.ID.ToString("X4"), "LegendCummulation", "???");
					if (show2Values)
					{
						TableArray[0, col05].value = objXmlReader.GetLanguageNode("RIO", "ID_004001", "???");
					}
					if (bshowPercentAbs && runtimeField.TabelAbsPartPossible)
					{
						TableArray[0, col04].value = objXmlReader.GetLanguageNode("RIO", "ID_004002", "???");
					}
					if (bshowPercentRel && runtimeField.TabelPercentagePossible)
					{
						TableArray[0, col06].value = objXmlReader.GetLanguageNode("RIO", "ID_004003", "???");
					}
					if (bshowPercentSum && runtimeField.TabelPercentageSumPossible)
					{
						TableArray[0, col07].value = objXmlReader.GetLanguageNode("RIO", "ID_004004", "???");
					}
					if (bshowValueSum && runtimeField.TabelFieldSumPossible)
					{
						TableArray[0, col08].value = objXmlReader.GetLanguageNode("RIO", "ID_004005", "???");
					}
					if (runtimeField.TabelDiagramPossible)
					{
						TableArray[0, col09].value = objXmlReader.GetLanguageNode("RIO", "ID_004006", "???");
					}
					// Format - Row horizontal table-selector
					// ---------------------------------
					TableArray[0, col01].format = FormatHLegendBlueBright;
					TableArray[0, col01].format.width = 25;
					TableArray[0, col01].format.prozent = false;
					TableArray[0, col02].format = FormatHLegendBlueBright;
					TableArray[0, col03].format = FormatHLegendBlueBright;
					if (bshowPercentAbs && runtimeField.TabelAbsPartPossible)
					{
						TableArray[0, col04].format = FormatHLegendBlueBright;
					}
					if (show2Values)
					{
						TableArray[0, col05].format = FormatHLegendBlueBright;
					}
					if (bshowPercentRel && runtimeField.TabelPercentagePossible)
					{
						TableArray[0, col06].format = FormatHLegendBlueBright;
					}
					if (bshowPercentSum && runtimeField.TabelPercentageSumPossible)
					{
						TableArray[0, col07].format = FormatHLegendBlueBright;
					}
					if (bshowValueSum && runtimeField.TabelFieldSumPossible)
					{
						TableArray[0, col08].format = FormatHLegendBlueBright;
					}
					if (runtimeField.TabelDiagramPossible)
					{
						TableArray[0, col09].format = FormatHLegendBlueBright;
					}
				}
				else // Group == 10 - CC-Program-Statistics
				{
					// For Group 10, column 2 is the activation count. For Time, columns 3 to 5
					// show collective columns 1 to 3 as time strings, which GetXcollect fills from
					// the raw Values for this case.
					TableArray[j, 2].value = Converter.sFormat.FormatToThousand(collective[j - 1, 0]);
					if (runtimeField.zTypes == RuntimeDataType.Time)
					{
						TableArray[j, 3].value = Converter.GetTimeString(collective[j - 1, 1]);
						TableArray[j, 4].value = Converter.GetTimeString(collective[j - 1, 2]);
						TableArray[j, 5].value = Converter.GetTimeString(collective[j - 1, 3]);
					}
					// Format - Column vertical field
					// ---------------------------------
					TableArray[j, 0].format = FormatVLegendeBright;
					TableArray[j, 0].format.width = 25;
					TableArray[j, 0].format.prozent = false;
					for (int i = 1; i < colCount; i++)
					{
						TableArray[j, i].format = FormatValueBright;
						TableArray[j, i].format.align = Alignment.Align_Right;
					}
					TableArray[j, col02].format.align = Alignment.Align_Left;
					TableArray[j, col01].format.align = Alignment.Align_Left;

					// Write table selectors
					TableArray[0, col01].value = "N°";
					TableArray[0, col02].value = xmlTextaccessBDaxels.GetLanguageNodeBD("BDdata", "Id" + runtimeField.ID.ToString("X4"), "LegendDescription" + s, "???");
					TableArray[0, col03].value = xmlTextaccessBDaxels.GetLanguageNodeBD("BDdata", "Id" + runtimeField.ID.ToString("X4"), "LegendCummulation", "???");

					// Column 2's heading from the cumulation lookup is overwritten below for Time
					// fields.
					TableArray[0, 0].format = FormatHLegendBlueBright;
					TableArray[0, 1].format = FormatHLegendBlueBright;
					TableArray[0, 2].format = FormatHLegendBlueBright;

					if (runtimeField.zTypes == RuntimeDataType.Time)
					{
						TableArray[0, 2].value = xmlTextaccessBDaxels.GetLanguageNode("BDstrings", "S000009", "Nr. of activations");
						TableArray[0, 3].value = xmlTextaccessBDaxels.GetLanguageNode("BDstrings", "S000010", "Time slice active sig");
						TableArray[0, 4].value = xmlTextaccessBDaxels.GetLanguageNode("BDstrings", "S000011", "Time slice faulty sig");
						TableArray[0, 5].value = xmlTextaccessBDaxels.GetLanguageNode("BDstrings", "S000012", "Time slice n.a. sig");
						
						TableArray[0, 3].format = FormatHLegendBlueBright;
						TableArray[0, 4].format = FormatHLegendBlueBright;
						TableArray[0, 5].format = FormatHLegendBlueBright;
					}
				}
			}

			// Output order is comment box, break, table, break. The comment uses the same X or Y
			// suffix as the legend heading.
			TableAll = TableAll + "<br>" + CreateHTMLCodeRuntimePageTableComment(runtimeField, s);
			TableAll += HTMLWriter.TagBR();
			TableAll += HTMLWriter.Table(TableArray, 0, 0, 100, true).ToString();
			TableAll += HTMLWriter.TagBR();

			return TableAll;
		}

		/// <summary>
		/// Looks up the axis-specific comment and falls back to the generic text S000006 when it is
		/// missing. Any exception yields an empty string, so the page still builds without the box.
		/// </summary>
		private string CreateHTMLCodeRuntimePageTableComment(RuntimeDataField runtimeField, string IdentifierXY)
		{
			string resultLink;
			try
			{
				string strKommentar = xmlTextaccessBDaxels.GetLanguageNodeBD("BDdata", "Id" + runtimeField.ID.ToString("X4"), "Comment" + IdentifierXY, "???");
				if (strKommentar == "???")
				{
					strKommentar = xmlTextaccessBDaxels.GetLanguageNode("BDstrings", "S000006", "???");
				}

				// A pipe in the stored text marks a line break, so "a|b" becomes "a<br>b".
				strKommentar = strKommentar.Replace("|", "<br>");
				// A one-row table with an info icon in a 30-wide cell and the comment text beside
				// it. CreateHTMLCodeRuntimeDiagramCharting reuses the same layout.
				HtmlTabField[,] arrToWrite = new HtmlTabField[1, 2];
				arrToWrite[0, 0].value = @"<img src='../images/infoinf.gif'>";
				arrToWrite[0, 1].value = strKommentar;
				arrToWrite[0, 0].format.align = Alignment.Align_Left;
				arrToWrite[0, 0].format.classe = HtmlStyle.Content_PreliminaryComment;
				arrToWrite[0, 0].format.valign = Valignment.VisAlign_Middle;
				arrToWrite[0, 0].format.width = 30;
				arrToWrite[0, 0].format.prozent = false;
				arrToWrite[0, 1].format.align = Alignment.Align_Left;
				arrToWrite[0, 1].format.classe = HtmlStyle.Content_PreliminaryComment;
				arrToWrite[0, 1].format.valign = Valignment.VisAlign_Middle;
				arrToWrite[0, 1].format.width = -1;
				arrToWrite[0, 1].format.prozent = false;
				resultLink = HTMLWriter.Table(arrToWrite, 0, 0, 100, true).ToString();
			}
			catch
			{
				resultLink = "";
			}

			return resultLink;
		}

		/// <summary>
		/// Returns true once the document is written and flushed, and false on any exception such
		/// as a missing folder or a denied write. FileMode.Create truncates an existing file, so
		/// each call writes the page from an empty file.
		/// </summary>
		private bool WriteRuntimePage(string filename, string additionalHTMLCode)
		{
			FileStream fs = null;
			StreamWriter sw = null;
			try
			{
				fs = new FileStream(filename, FileMode.Create, FileAccess.Write);
				sw = new StreamWriter(fs, System.Text.Encoding.UTF8);
				sw.BaseStream.Seek(0, SeekOrigin.End);
				sw.WriteLine(HTMLWriter.Doctype());
				sw.WriteLine(HTMLWriter.TagHtml());
				sw.WriteLine(HTMLWriter.TagHead());
				sw.WriteLine(HTMLWriter.TagTitle("ECU Report"));
				// The style sheet from the resource text is written inside the head, so the body
				// fragment can use its classes.
				sw.WriteLine(HTMLWriter.Text(ResourceReportHTMLCode.HtmlCodeStyleFunctionSheet));
				sw.WriteLine(HTMLWriter.TagHeadEnd());
				sw.WriteLine(HTMLWriter.TagBody());
				sw.WriteLine(HTMLWriter.Text(additionalHTMLCode));
				sw.WriteLine(HTMLWriter.TagBodyEnd());
				// Only the FileStream is closed in finally, which does not empty the
				// StreamWriter's buffer, so without this flush the end of the page would be lost.
				sw.Flush();
				return true;
			}
			catch
			{
				return false;
			}
			finally
			{
				if (fs != null)
				{
					fs.Close();
				}
			}
		}

		/// <summary>
		/// Sums Values over y for each x, then derives shares. Example with row sums 2, 6, 2: sum
		/// 10, max 6. Column 1 is 20000, 60000, 20000; column 2 is 33333, 100000, 33333; column 3
		/// is 20000, 80000, 100000; column 4 is 2, 8, 10.
		/// </summary>
		private int[,] GetXcollect(RuntimeDataField runtimeField)
		{
			int[,] collective = null;
			int sum = 0;
			int max = 0;
			int prozentSum = 0;
			int valueSum = 0;
			int ValueToWrite;
			collective = new int[runtimeField.xNum, 5];

			// Writing Values of X-Axis
			for (int x = 0; x < runtimeField.xNum; x++)
			{
				ValueToWrite = 0;
				// Adding the Values of Y-Axis to X-Axis
				for (int y = 0; y < runtimeField.yNum; y++)
				{
					ValueToWrite = ValueToWrite + runtimeField.Values[x, y];
				}
				collective[x, 0] = ValueToWrite;
				sum = sum + ValueToWrite;
				if (ValueToWrite >= max)
				{
					max = ValueToWrite;
				}
			}
			// A zero total or maximum is raised to 1 so the divisions below never divide by zero.
			// An all-zero field therefore gives all shares 0.
			if (sum == 0)
			{
				sum = 1;
			}
			if (max == 0)
			{
				max = 1;
			}
			// Calculation of:
			for (int x = 0; x < runtimeField.xNum; x++)
			{
				// Absoulte and relative proportion of the value in percent
				//
				collective[x, 1] = (int)((double)100000 * System.Convert.ToDouble(collective[x, 0]) / System.Convert.ToDouble(sum));
				collective[x, 2] = (int)((double)100000 * System.Convert.ToDouble(collective[x, 0]) / System.Convert.ToDouble(max));

				// Aggregate of all absolute and relative proportion in percent
				// each line belongs togeather
				//
				prozentSum = prozentSum + collective[x, 1];
				valueSum = valueSum + collective[x, 0];
				collective[x, 3] = prozentSum;	//sumproz
				collective[x, 4] = valueSum;		//sum
			} // close for

			// Group 10 Time fields return the raw Values matrix and drop the computed columns. The
			// table then reads Values[row, 0..3], so yNum must be at least 4 there.
			if (runtimeField.Group == 10)
			{
				if (runtimeField.zTypes == RuntimeDataType.Time)
				{
					return runtimeField.Values;
				}
				else
				{
					return collective;
				}
			}
			else
			{
				return collective;
			}
		}

		/// <summary>
		/// Mirrors GetXcollect with the axes swapped, summing over x for each y. It has no Group 10
		/// case and always returns the computed matrix.
		/// </summary>
		private int[,] GetYcollect(RuntimeDataField runtimeField)
		{
			int[,] collective = null;
			int sum = 0;
			int max = 0;
			int prozentSum = 0;
			int valueSum = 0;
			int ValueToWrite;
			collective = new int[runtimeField.yNum, 5];

			// Writing Values of Y-Axis
			for (int y = 0; y < runtimeField.yNum; y++)
			{
				ValueToWrite = 0;
				// Adding the Values of X-Axis to Y-Axis
				for (int x = 0; x < runtimeField.xNum; x++)
				{
					ValueToWrite = ValueToWrite + runtimeField.Values[x, y];
				}
				collective[y, 0] = ValueToWrite;
				sum = sum + ValueToWrite;
				if (ValueToWrite >= max)
				{
					max = ValueToWrite;
				}
			}
			if (sum == 0)
			{
				sum = 1;
			}
			if (max == 0)
			{
				max = 1;
			}
			// Calculation of:
			for (int y = 0; y < runtimeField.yNum; y++)
			{
				// Absoulte and relative proportion of the value in percent
				//
				collective[y, 1] = (int)((double)100000 * System.Convert.ToDouble(collective[y, 0]) / System.Convert.ToDouble(sum));
				collective[y, 2] = (int)((double)100000 * System.Convert.ToDouble(collective[y, 0]) / System.Convert.ToDouble(max));

				// Aggregate of all absolute and relative proportion in percent
				// each line belongs togeather
				//
				prozentSum = prozentSum + collective[y, 1];
				valueSum = valueSum + collective[y, 0];
				collective[y, 3] = prozentSum;	//sumproz
				collective[y, 4] = valueSum;		//sum
			} // close for

			return collective;
		}

		private string CreateHTMLCodeRuntimeDiagramCharting(RuntimeDataField Datafield, int[,] DataMatrix, int[,] Xcollect, int[,] Ycollect,
					string[] LegendarrayX, string[] LegendarrayY)
		{
			String res = "";
			string[] _Graphicnames = null;

			// Creates the Runtime subfolder under the report path for the chart images; this does
			// nothing if it already exists.
			System.IO.Directory.CreateDirectory(Path.Combine(strPathHTMLReport, @"Runtime"));

			//-------------------------------------------
			// All Pie-Charts

			if (Datafield.Charting.Pie.IsPie)
			{
				// The file base name uses the ID in decimal, unlike the hex IDs used for text
				// lookups. The pie chart is fed the X totals and X legends.
				_Graphicnames = CreateDiagramPie(Path.Combine(strPathHTMLReport, @"Runtime\") + "DiagramPie_" + Datafield.ID.ToString(),
					Datafield, Xcollect, LegendarrayX);
				if (_Graphicnames != null)
				{
					for (int i = 0; i < _Graphicnames.Length; i++)
					{
						// Each returned image name is used unchanged as the src and followed by
						// two line breaks.
						res = res + "<img border='0' src='" + _Graphicnames[i] + "'>";
						res = res + "<br>";
						res = res + "<br>";
					}
				}
			}

			//-------------------------------------------
			// All X-Y-Charts

			if (Datafield.Charting.XY.IsXY)
			{
				// XY charts get the full data matrix and both legend arrays, not the collapsed
				// totals.
				_Graphicnames = CreateDiagramXY(Path.Combine(strPathHTMLReport, @"Runtime\") + "DiagramXY_" + Datafield.ID.ToString(),
					Datafield, DataMatrix, LegendarrayX, LegendarrayY);
				if (_Graphicnames != null)
				{
					for (int i = 0; i < _Graphicnames.Length; i++)
					{
						res = res + "<img border='0' src='" + _Graphicnames[i] + "'>";
						res = res + "<br>";
						res = res + "<br>";
					}
				}
			}

			// After trimming, res is empty only when neither chart type produced any image name.
			res = res.Trim();

			//-------------------------------------------
			// Check - Diagram(s) exist? no - then write a comment

			if (res == "")
			{
				// With no charts, the text S000007 is shown in the same icon-and-text box used for
				// table comments.
				res = xmlTextaccessBDaxels.GetLanguageNode("BDstrings", "S000007", "???");
				HtmlTabField[,] arrToWrite = new HtmlTabField[1, 2];
				arrToWrite[0, 0].value = @"<img src='../images/infoinf.gif'>";
				arrToWrite[0, 1].value = res;
				arrToWrite[0, 0].format.align = Alignment.Align_Left;
				arrToWrite[0, 0].format.classe = HtmlStyle.Content_PreliminaryComment;
				arrToWrite[0, 0].format.valign = Valignment.VisAlign_Middle;
				arrToWrite[0, 0].format.width = 30;
				arrToWrite[0, 0].format.prozent = false;
				arrToWrite[0, 1].format.align = Alignment.Align_Left;
				arrToWrite[0, 1].format.classe = HtmlStyle.Content_PreliminaryComment;
				arrToWrite[0, 1].format.valign = Valignment.VisAlign_Middle;
				arrToWrite[0, 1].format.width = -1;
				arrToWrite[0, 1].format.prozent = false;
				res = "<br> " + HTMLWriter.Table(arrToWrite, 0, 0, 100, true).ToString();
			}

			return res;
		}
	}
}
