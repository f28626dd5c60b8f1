/*
 * Builds the runtime-data section of an HTML report for a DIWA5 ECU file. It writes a summary page
 * with a status block and a grouped menu, plus two HTML files per eligible runtime field: a
 * spreadsheet view and a chart view. CreatePage is the entry point: it builds the header, then
 * CreateRuntimeContent walks the fields twice, first collecting navigation links for every
 * eligible field and then calling CreateRuntimePage for each one. Only pages reported as released
 * reach CreateMenu, which renders the grouped menu. Results pass through inherited fields
 * (strHTMLCodeHeader, strHTMLCodeContent), so content must be built before the final WriteHTMLPage
 * call. Labels, units, titles and group captions are looked up through the runtime XML text reader
 * created in the constructor.
 */
namespace VALLAREX.Reporter.Pages.DIWA5
{
	using System;
	using System.Collections.Generic;
	using System.IO;
	using System.Text;

	using VALLAREX.BasisApplicationLayer.IO.HTML;
	using VALLAREX.BasisApplicationLayer.IO.XML;
	using VALLAREX.DiagnosticLayer.ECUFile;
	using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
	using VALLAREX.DiagnosticLayer.RuntimeData;

	//***************************************************************
	public partial class ReportPageRuntime : ReportPage
	{
		//---------------------------------------
		private XMLReader xmlTextaccessBDaxels;

		/// <summary>
		/// Legend formats for table headers; they are declared here and not assigned in the
		/// constructor.
		/// </summary>
		private HtmlTabFieldFormat FormatHLegend;
		private HtmlTabFieldFormat FormatVLegend;

		/// <summary>
		/// Five header formats that differ only in their style class; the constructor sets each of
		/// them to centred, vertically middle, width -1 and prozent false.
		/// </summary>
		private HtmlTabFieldFormat FormatHblue;
		private HtmlTabFieldFormat FormatHgreen;
		private HtmlTabFieldFormat FormatHred;
		private HtmlTabFieldFormat FormatHyellow;
		private HtmlTabFieldFormat FormatHgray;

		//---------------------------------------
		public ReportPageRuntime(string path)
		{
			// The report directory is stored first because the page filename is combined from it.
			this.strPathHTMLReport = path;
			this.strFilenamePage = Path.Combine(this.strPathHTMLReport, ResourceReportFilenames.FilenamePageRuntimeData);

			// Every label, unit, group caption and title lookup in this class goes through this
			// reader, using nodes such as BDdata, BDgroups and BDstrings.
			this.xmlTextaccessBDaxels = new XMLReader(this.objFilenameManager.FilenameReporterRuntimeXML);

			this.FormatHblue = new HtmlTabFieldFormat();
			this.FormatHgreen = new HtmlTabFieldFormat();
			this.FormatHred = new HtmlTabFieldFormat();
			this.FormatHyellow = new HtmlTabFieldFormat();
			this.FormatHgray = new HtmlTabFieldFormat();

			this.FormatHblue.align = Alignment.aCenter;
			this.FormatHblue.valign = Valignment.vMiddle;
			this.FormatHblue.width = -1;
			this.FormatHblue.prozent = false;
			this.FormatHblue.classe = HtmlStyle.ToleranceLimitsHeaderBlueBB;

			this.FormatHyellow.align = Alignment.aCenter;
			this.FormatHyellow.valign = Valignment.vMiddle;
			this.FormatHyellow.width = -1;
			this.FormatHyellow.prozent = false;
			this.FormatHyellow.classe = HtmlStyle.ToleranceLimitsHeaderYellowBB;

			this.FormatHred.align = Alignment.aCenter;
			this.FormatHred.valign = Valignment.vMiddle;
			this.FormatHred.width = -1;
			this.FormatHred.prozent = false;
			this.FormatHred.classe = HtmlStyle.ToleranceLimitsHeaderRedBB;

			this.FormatHgray.align = Alignment.aCenter;
			this.FormatHgray.valign = Valignment.vMiddle;
			this.FormatHgray.width = -1;
			this.FormatHgray.prozent = false;
			// Unlike the other four formats, the gray one uses a figure style rather than a header
			// style.
			this.FormatHgray.classe = HtmlStyle.ToleranceLimitsFigureGreyBB;

			this.FormatHgreen.align = Alignment.aCenter;
			this.FormatHgreen.valign = Valignment.vMiddle;
			this.FormatHgreen.width = -1;
			this.FormatHgreen.prozent = false;
			this.FormatHgreen.classe = HtmlStyle.ToleranceLimitsHeaderGreenBB;
		}

		//---------------------------------------
		public ReportingResult CreatePage(KWP_DIWA5_ECUFile dataObject)
		{
			// Any exception from header, content or file writing ends here and is turned into a
			// PageIOError result carrying the exception message, so callers get a result object
			// instead of an exception.
			try
			{

				this.objPageHeaderGen = new ReportPageHeaderGenerator(ReportContentPages.Runtime,
					dataObject);

				// The status block is built first and then wrapped by the header generator, which
				// overwrites the same field with the full header table.
				this.strHTMLCodeHeader = this.CreateRuntimeStatusCode(dataObject.RuntimeData.Version,
					dataObject.RuntimeData.DataIsValid);

				// The header is kept in the instance field strHTMLCodeHeader; WriteHTMLPage below
				// is given only the content, an empty string and the script code.
				this.strHTMLCodeHeader = this.objPageHeaderGen.GetHeaderHTMLTab(this.strHTMLCodeHeader);


				//Main HTML body
				this.CreateRuntimeContent(dataObject);

				
				//final HTML writing
				this.WriteHTMLPage( this.strFilenamePage,
					this.strHTMLCodeContent,
					"",
					this.JSEndCodeForHeader);


				// Success is reported even when the content is only a "data not available"
				// message, because CreateRuntimeContent handles those cases itself and does not
				// throw.
				return new ReportingResult() { ResultIsValid = true };
			}
			catch (System.Exception ex)
			{
				return new ReportingResult() { PageState = ReportPageState.PageIOError, Message = ex.Message.ToString(), ResultIsValid = false };
			}
		}

		//---------------------------------------
		private string CreateRuntimeStatusCode(int BDataVersion, bool DataIsOk)
		{
			// Both texts stay empty until one branch below fills them; the attention image is the
			// default and is replaced only for valid data.
			string ptstr = "";
			string adminstr = "";

			string file = "Scourcer_Achtung.gif";

			if (DataIsOk)
			{
				ptstr = BDataVersion.ToString();

				if (this.objSettingsManager.AllSettings.ReportingSets.RuntimeDataSupervisorMode)
				{
					adminstr = "ON";
				}
				else
				{
					adminstr = "OFF";
				}

				// The info image is chosen when supervisor mode is on or the data version is 8 or
				// higher. For example, version 7 without supervisor mode shows the attention image
				// with "OFF" and "7", while version 9 shows the info image.
				if (this.objSettingsManager.AllSettings.ReportingSets.RuntimeDataSupervisorMode
					|| BDataVersion >= 8)
				{
					file = "EOL_Info.gif";
				}
			}
			else
			{
				// For invalid data both texts read "n.a." and the attention image is kept whatever
				// the settings are.
				adminstr = "n.a.";
				ptstr = "n.a.";
			}

			file = Path.Combine(this.strPathHTMLImages, file);

			StringBuilder docstr = new StringBuilder();

			docstr.Append("<table>");
			docstr.Append("<tr>");
			docstr.Append("<td>");
			docstr.Append("<img src='"+"File:///"+file+"' alt='Runtime State' />");
			docstr.Append("</td><td>&nbsp;</td>");
			docstr.Append("<td  class='comment01'>");
			docstr.Append("Administator-Mode:&nbsp;" + adminstr + "<br>Runtime-Version:&nbsp;&nbsp;&nbsp;&nbsp;" + ptstr);
			docstr.Append("</td>");
			docstr.Append("</tr>");
			docstr.Append("</table>");

			return docstr.ToString();
		}

		//---------------------------------------
		private void CreateRuntimeContent(KWP_DIWA5_ECUFile dataObject)
		{
			// Any exception while building the content is caught below and replaced by the
			// ID_000001 message, so CreatePage still writes a page.
			try
			{
		
				if (dataObject.RuntimeData.DataIsValid)
				{

					// A single manager instance serves both passes; RuntimeUpdateForReport is
					// called again for each field in the second pass instead of reusing the first
					// result.
					RuntimeDataManager theRuntimeHandler = new RuntimeDataManager();

					//*** Create Navigation Hyperlinks
					Dictionary<int, List<RuntimePageInfo>> LinkListSpreadSheets = new Dictionary<int, List<RuntimePageInfo>>();

					// The navigation list must hold every eligible field before any page is
					// created, because each call to CreateRuntimePage receives the whole list for
					// cross-links.
					Dictionary<int, List<RuntimePageInfo>> LinkListNavigation = new Dictionary<int, List<RuntimePageInfo>>();

					//create the hyper link page for all datasets
					foreach (RuntimeDataField process in dataObject.RuntimeData.DataFields.Values)
					{
						// Eligibility is checked on the updated field returned here, not on the
						// raw entry from DataFields.
						RuntimeDataField runtimeField = theRuntimeHandler.RuntimeUpdateForReport(process);

						if (runtimeField.DataIsValid && runtimeField.AccessPermitted)
						{
							//Check for RT-Mode or the < v8
							if (dataObject.RuntimeData.Version >= 8
								|| runtimeField.ShowInVersionSmallerEight
								|| this.objSettingsManager.AllSettings.ReportingSets.RuntimeDataSupervisorMode)
							{
								// IsReleased is set to true for every navigation entry, so other
								// pages link to each eligible field even if its own page later
								// turns out to have no table.
								RuntimePageInfo runtimeIformationLink = new RuntimePageInfo();
								runtimeIformationLink.fieldKey = process.ID;
								runtimeIformationLink.fieldName = process.FieldName;
								// This link is built from the full report path without the .htm
								// extension, unlike the relative link CreateRuntimePage returns
								// for the menu.
								runtimeIformationLink.Link = Path.Combine(this.strPathHTMLReport, "Runtime_ID_" + runtimeField.ID.ToString("X4"));
								runtimeIformationLink.IsReleased = true;//default initialization

								// Entries are grouped by the field's Group number, and a new list
								// is created the first time a group is seen.
								if (LinkListNavigation.ContainsKey(runtimeField.Group))
								{
									LinkListNavigation[runtimeField.Group].Add(runtimeIformationLink);
								}
								else
								{
									LinkListNavigation.Add(runtimeField.Group, new List<RuntimePageInfo>());
									LinkListNavigation[runtimeField.Group].Add(runtimeIformationLink);
								}
							}
						}
					}

					//****Create the sorted BD5-Runtime pages in a dictionary
					foreach (RuntimeDataField process in dataObject.RuntimeData.DataFields.Values)
					{
						// The same three eligibility conditions as in the first pass must hold
						// here, otherwise pages and navigation links would go out of step.
						RuntimeDataField runtimeField = theRuntimeHandler.RuntimeUpdateForReport(process);

						if (runtimeField.DataIsValid && runtimeField.AccessPermitted)
						{
							//Check for RT-Mode or the < v8
							if (dataObject.RuntimeData.Version >= 8
								|| runtimeField.ShowInVersionSmallerEight
								|| this.objSettingsManager.AllSettings.ReportingSets.RuntimeDataSupervisorMode)
							{
								// Writes both HTML files for the field as a side effect; the
								// returned entry tells whether any table was produced.
								RuntimePageInfo runtimeInformationLink = this.CreateRuntimePage(runtimeField,
									dataObject.RuntimeData.Version,
									LinkListNavigation);

								// Only released pages appear in the menu. The files for unreleased
								// pages are still written and stay reachable through navigation
								// links.
								if (runtimeInformationLink.IsReleased)
								{
									if (LinkListSpreadSheets.ContainsKey(runtimeField.Group))
									{
										LinkListSpreadSheets[runtimeField.Group].Add(runtimeInformationLink);
									}
									else
									{
										LinkListSpreadSheets.Add(runtimeField.Group, new List<RuntimePageInfo>());
										LinkListSpreadSheets[runtimeField.Group].Add(runtimeInformationLink);
									}
								}
							}//RT-Mode or the < v8
						}//if (runtimeField.DataIsValid && runtimeField.AccessPermitted)
					}// foreach (RuntimeDataField process in dataObject.RuntimeData.DataFields.Values)

					//***BD5-Runtime special page*** >e200<
					RuntimePageInfo runtimeINSpage = this.CreateRuntimeContentE200(dataObject); //BD5-field >e0200<
					// The special page is stored under the fixed key 99, added after all field
					// groups. Dictionary.Add throws if a field group already uses 99, and the
					// outer catch then applies.
					if (runtimeINSpage != null)
					{
						LinkListSpreadSheets.Add(99, new List<RuntimePageInfo>());
						LinkListSpreadSheets[99].Add(runtimeINSpage);
					}

					//***Create the BD5-Runtime main report page
					if (LinkListSpreadSheets.Count > 0)
					{
						//Create HTML-String for all BD5-Runtime Sub-Pages
						this.strHTMLCodeContent = this.CreateMenu(LinkListSpreadSheets);
					}
					else
					{
						// Valid data with no released pages shows the info image, while invalid
						// data (below) shows the attention image; both use the message ID_000002.
						this.strHTMLCodeContent = HTMLWriter.CreateMessage(
							objXmlReader.GetLanguageNode("RIO", "ID_000002", "?_Data is not available!", "|", "<br>"),
							ResourceReportFilenames.FilenameImageInfo,
							HtmlStyle.DEFAULT).ToString();
					}
				}
				else
				{
					this.strHTMLCodeContent = HTMLWriter.CreateMessage(
						objXmlReader.GetLanguageNode("RIO", "ID_000002", "?_Data is not available!", "|", "<br>"),
						ResourceReportFilenames.FilenameImageAttention,
						HtmlStyle.DEFAULT).ToString();
				}
			}//try
			catch
			{
				this.strHTMLCodeContent = HTMLWriter.CreateMessage(
					objXmlReader.GetLanguageNode("RIO", "ID_000001", "?_Data is not available!", "|", "<br>"),
					ResourceReportFilenames.FilenameImageAttention,
					HtmlStyle.DEFAULT).ToString();
			}
		}

		//---------------------------------------
		private string CreateMenu(Dictionary<int, List<RuntimePageInfo>> MenuList)
		{
			StringBuilder menu = new StringBuilder();

			// A single outer table holds every group. Each group adds a caption row, a spacer row,
			// one row per link, a bottom frame row and a blank row.
			menu.Append("<div>" + "  <table style=" + '"' + "width: 100%" + '"' + " cellspacing=" + '"' + "0" + '"' + " >  ");

			string hspace = "3px";
			string trans = "<img alt='trans' height='1' src='../images/transparent.png' width='1'>";

			// Groups are rendered in the dictionary's enumeration order; the keys are not sorted.
			foreach (int group in MenuList.Keys)
			{
				menu.Append("<tr>");
				menu.Append("<td  style=" + '"' + "width: 20px" + '"' + " >&nbsp;</td>");
				// This cell spans 3 + N rows: the caption row, the spacer row, N link rows and the
				// bottom frame row. For example, a group with 2 links gets rowspan 5. The spacer,
				// link and bottom rows therefore leave out this column, and the blank row after
				// them supplies its own 12px cell.
				menu.Append("<td  style=" + '"' + "width: 12px" + '"' +
					" rowspan='" + (3 + MenuList[group].Count).ToString() + "' >&nbsp;</td>");

				menu.Append("<td  style=" + '"' + "width: 20px" + '"' + " >&nbsp;</td>");

				menu.Append("<td  class='FrameTopLeft' style=" + '"' + "width: 11px" + '"' + " >&nbsp;</td>");
				// The group caption comes from BDgroups node "Group" plus the key, for example
				// Group10, with "?" when it is missing. It spans the three inner columns that
				// later rows fill separately.
				menu.Append("<td  class='FrameTopMid' colspan=" + '"' + "3" + '"' + ">" +
					xmlTextaccessBDaxels.GetLanguageNode("BDgroups", "Group" + group.ToString(), "?") +
					"</td>");
				menu.Append("<td  class='FrameTopRight'  style=" + '"' + "width: 28px" + '"' + ">&nbsp;</td>");

				menu.Append("<td> &nbsp;</td></tr>");

				// The spacer row uses 1x1 transparent images instead of &nbsp; so that the 3px
				// height is not enlarged by text.
				menu.Append("<tr  height='" + hspace + "'>");
				menu.Append("<td style=" + '"' + "width: 20px;" + '"' + " >" + trans + "</td>");
				menu.Append("<td style=" + '"' + "width: 20px;" + '"' + " >" + trans + "</td>");
				menu.Append("<td class='FrameMidLeft' style=" + '"' + "width: 11px;" + '"' + " >" + trans + "</td>");
				menu.Append("<td style=" + '"' + "width: 8px;" + '"' + " >" + trans + "</td>");
				menu.Append("<td style=" + '"' + "width: 15px;" + '"' + " >" + trans + "</td>");
				menu.Append("<td style=" + '"' + "width: 95%;" + '"' + " >" + trans + "</td>");
				menu.Append("<td class='FrameMidRight " +
					"' style=" + '"' + "width:  28px;" +
					'"' + " >" + trans + "</td>");
				menu.Append("<td style=" + '"' + "" + '"' + ">" + trans + "</td>");
				menu.Append("</tr>");

				foreach (RuntimePageInfo MenuDnL in MenuList[group])
				{
					menu.Append("<tr>");
					menu.Append("<td style=" + '"' + "width: 20px" + '"' + " >&nbsp;</td>");
					menu.Append("<td style=" + '"' + "width: 20px " + '"' + " >&nbsp;</td>");
					menu.Append("<td class='FrameMidLeft' style=" + '"' + "width: 11px" + '"' + " >&nbsp;</td>");
					menu.Append("<td style=" + '"' + "width: 8px  " + '"' + " >&nbsp;</td>");
					menu.Append("<td style=" + '"' + "width: 15px " + '"' + " >");
					menu.Append("<img alt='arrow' border=" + '"' + "0" + '"' + " height=" + '"' + "15" + '"' + " src=" + '"' + "../images/index.gif" + '"' + " width=" + '"' + "15" + '"' + "></td>");
					menu.Append("<td  style=" + '"' + "width: 95%" + '"' + ">");
					// The href holds the entry's Link as given. For field pages this is the
					// relative file name from CreateRuntimePage, and the title shows the field key
					// after "ID_".
					menu.Append("<a href=" + MenuDnL.Link + " title= ID_" + MenuDnL.fieldKey + " > " + MenuDnL.fieldName + " </a>");
					menu.Append("</td>");
					menu.Append("<td class='FrameMidRight " +
						"' style=" + '"' + "width:  28px" +
						'"' + " >&nbsp;</td>");
					menu.Append("<td >&nbsp;</td>");
					menu.Append("</tr>");
				}

				// Closes the frame of the group with bottom-left, bottom-middle and bottom-right
				// pieces across the same columns as the spacer row.
				menu.Append("<tr  height='" + hspace + "'>");
				menu.Append("<td style=" + '"' + "width: 20px " + '"' + " >" + trans + "</td>");
				menu.Append("<td style=" + '"' + "width: 20px " + '"' + " >" + trans + "</td>");
				menu.Append("<td class='FrameBottomLeft'  style=" + '"' + "width: 11px " + '"' + " >" + trans + "</td>");
				menu.Append("<td class='FrameBottomMid'   style=" + '"' + "width: 8px  " + '"' + " >" + trans + "</td>");
				menu.Append("<td class='FrameBottomMid'   style=" + '"' + "width: 15px " + '"' + " >" + trans + "</td>");
				menu.Append("<td class='FrameBottomMid'   style=" + '"' + "width: 95%" + '"' + " >" + trans + "</td>");
				menu.Append("<td class='FrameBottomRight' style=" + '"' + "width:  28px" + '"' + " >" + trans + "</td>");
				menu.Append("<td >" + trans + "</td>");
				menu.Append("</tr>");

				// The blank row separates groups; it lies outside the rowspan, so it lists all
				// columns itself.
				menu.Append("<tr>");
				menu.Append("<td style=" + '"' + "width: 20px " + '"' + " >&nbsp;</td>");
				menu.Append("<td style=" + '"' + "width: 12px " + '"' + " >&nbsp;</td>");

				menu.Append("<td style=" + '"' + "width: 20px " + '"' + " >&nbsp;</td>");

				menu.Append("<td style=" + '"' + "width: 11px " + '"' + " >&nbsp;</td>");
				menu.Append("<td colspan=" + '"' + "3" + '"' + " >&nbsp;</td>");
				menu.Append("<td style=" + '"' + "width: 28px" + '"' + ">&nbsp;</td>");

				menu.Append("</tr>");
			}//foreach

			// The final filler row after all groups repeats the column widths once more.
			menu.Append("<tr>");
			menu.Append("<td style=" + '"' + "width: 20px " + '"' + " >&nbsp;</td>");
			menu.Append("<td style=" + '"' + "width: 12px " + '"' + " >&nbsp;</td>");

			menu.Append("<td style=" + '"' + "width: 20px " + '"' + " >&nbsp;</td>");

			menu.Append("<td style=" + '"' + "width: 11px " + '"' + " >&nbsp;</td>");
			menu.Append("<td style=" + '"' + "width: 8px  " + '"' + " >&nbsp;</td>");
			menu.Append("<td style=" + '"' + "width: 15px " + '"' + " >&nbsp;</td>");
			menu.Append("<td style=" + '"' + "width: 95%" + '"' + " >&nbsp;</td>");
			menu.Append("<td style=" + '"' + "width:  28px" + '"' + " >&nbsp;</td>");

			menu.Append("<td >&nbsp;</td>");
			menu.Append("</tr>");

			menu.Append("</table></div>");
			return menu.ToString();
		}

		/// <summary>
		/// Creates the page containing the runtime data. (per field)
		/// </summary>
		/// <param name="runtimeField">Runtime field</param>
		/// <param name="RuntimeVersion">Runtime version of the containing data set</param>
		/// <param name="NaviList">BD5 navigation hyperlink list</param>
		/// <returns>Information item of runtime report page</returns>
		private RuntimePageInfo CreateRuntimePage(RuntimeDataField runtimeField,
			int RuntimeVersion,
			Dictionary<int, List<RuntimePageInfo>> NaviList)
		{
			// Starts false and becomes true only when the X or Y label list matches its dimension
			// and a table is written.
			bool IsReleased = false;

			// ===================================
			// create Spreadsheets
			// ===================================

			string HTMLCodeSheet = "";
			string HTMLCodeChart = "";

			// The ID is formatted as four uppercase hex digits, so ID 512 gives
			// Runtime_ID_0200.htm and Runtime_ID_0200_Charting.htm. These names must match the tab
			// links and the returned Link.
			string path = Path.Combine(this.strPathHTMLReport, "Runtime_ID_" + runtimeField.ID.ToString("X4") + ".htm");
			string path2 = Path.Combine(this.strPathHTMLReport, "Runtime_ID_" + runtimeField.ID.ToString("X4") + "_Charting.htm");

			// Both files start with the same header; the navigation returns two strings, index 0
			// for the spreadsheet file and index 1 for the chart file.
			HTMLCodeSheet = CreateHTMLCodeRuntimePageHeader(runtimeField, RuntimeVersion);
			HTMLCodeChart = HTMLCodeSheet;

			string[] StringInfo = CreateHTMLCodeRuntimePageNavigation(runtimeField, NaviList);

			HTMLCodeSheet = HTMLCodeSheet + StringInfo[0] + "<br>";
			HTMLCodeChart = HTMLCodeChart + StringInfo[1] + "<br>";

			// hyperlink tables (tabs)
			string Spread = xmlTextaccessBDaxels.GetLanguageNode("BDstrings", "S000004", "Spreadsheets");
			string Chart = xmlTextaccessBDaxels.GetLanguageNode("BDstrings", "S000005", "Charts");

			// The same two tab objects are used for both files; only the Current flag is switched
			// between the two TabControl calls.
			HTMLTabPage tabLink1 = new HTMLTabPage();
			tabLink1.Name = Spread;
			tabLink1.Link = "Runtime_ID_" + runtimeField.ID.ToString("X4") + ".htm";

			HTMLTabPage tabLink2 = new HTMLTabPage();
			tabLink2.Name = Chart;
			tabLink2.Link = "Runtime_ID_" + runtimeField.ID.ToString("X4") + "_Charting.htm";
	
			List<HTMLTabPage> list = new List<HTMLTabPage>();

			tabLink1.Current = true;
			tabLink2.Current = false;				
			
			list.Add(tabLink1);
			list.Add(tabLink2);
			// TabControl output is turned into a string before the flags change, so setting
			// Current later does not change the spreadsheet markup.
			HTMLCodeSheet = HTMLCodeSheet + HTMLWriter.TabControl(list).ToString();
			list.Clear();

			tabLink1.Current = false;
			tabLink2.Current = true;

			list.Add(tabLink1);
			list.Add(tabLink2);
			HTMLCodeChart = HTMLCodeChart + HTMLWriter.TabControl(list).ToString();

			// end navigation


			int[,] xA = null;
			int[,] yA = null;
			string labelFields = "";
			string[] strInfosX = null; string strDimX = "";
			string[] strInfosY = null; string strDimY = "";
			string[] strInfosXPrint = null;
			string[] strInfosYPrint = null;

			// Group 10 always gets the X table attempt, even when XCollect is not 1.
			if (runtimeField.XCollect == 1 || runtimeField.Group == 10)
			{
				xA = GetXcollect(runtimeField);

				//get the labels out of textaccess
				labelFields = xmlTextaccessBDaxels.GetLanguageNodeBD("BDdata", "Id" + runtimeField.ID.ToString("X4"), "LabelFieldX", "?");
				strDimX = xmlTextaccessBDaxels.GetLanguageNodeBD("BDdata", "Id" + runtimeField.ID.ToString("X4"), "UnitX", "?");
				// "?" is the fallback value of the lookup and means no label list exists, so no
				// table is written.
				if (labelFields != "?")
				{
					strInfosX = new string[labelFields.Split(';').Length];
					strInfosX = labelFields.Split(';');
					// The table is written only when the ';'-separated label count equals xNum.
					// For example, "a;b;c" with xNum 3 gives a table, while xNum 4 skips it and
					// leaves the page unreleased unless the Y table succeeds.
					if (strInfosX.Length == runtimeField.xNum)
					{
						strInfosX = FormatUnits(strInfosX, strDimX);
						// The print labels stay null unless the count matched, and the chart code
						// then receives null for that axis.
						strInfosXPrint = strInfosX;
						HTMLCodeSheet = HTMLCodeSheet + CreateHTMLCodeRuntimePageTable(runtimeField, xA, true, false, strInfosX, strDimX);
						IsReleased = true;
					}
				}
			}

			// The Y table works like the X table but uses yNum, LabelFieldY and UnitY, and a line
			// break separates it from any X table.
			if (runtimeField.YCollect == 1)
			{
				yA = GetYcollect(runtimeField);

				//get the labels out of textaccess
				labelFields = xmlTextaccessBDaxels.GetLanguageNodeBD("BDdata", "Id" + runtimeField.ID.ToString("X4"), "LabelFieldY", "?");
				strDimY = xmlTextaccessBDaxels.GetLanguageNodeBD("BDdata", "Id" + runtimeField.ID.ToString("X4"), "UnitY", "?");
				if (labelFields != "?")
				{
					strInfosY = new string[labelFields.Split(';').Length];
					strInfosY = labelFields.Split(';');

					if (strInfosY.Length == runtimeField.yNum)
					{
						strInfosY = FormatUnits(strInfosY, strDimY);
						strInfosYPrint = strInfosY;
						HTMLCodeSheet = HTMLCodeSheet + "<br>" + CreateHTMLCodeRuntimePageTable(runtimeField, yA, false, true, strInfosY, strDimY);
						IsReleased = true;
					}
				}
			}

			// The chart is always appended, even when neither table was written. xA or yA stays
			// null for an axis whose Collect flag is not 1.
			HTMLCodeChart = HTMLCodeChart + this.CreateHTMLCodeRuntimeDiagramCharting(
				runtimeField,
				runtimeField.Values,
				xA, yA,
				strInfosXPrint, strInfosYPrint);

			//create output file
			this.WriteRuntimePage(path, HTMLCodeSheet);
			// Both files are written whether or not the page is released.
			this.WriteRuntimePage(path2, HTMLCodeChart);

			// The menu title comes from the BDdata "L" node, with "???" when it is missing, rather
			// than from the field name used in the navigation pass.
			return new RuntimePageInfo()
			{
				fieldKey = runtimeField.ID,
				fieldName = xmlTextaccessBDaxels.GetLanguageNodeBD(
					"BDdata", 
					("Id" + runtimeField.ID.ToString("X4")),
					"L",
					"???"),
				Link = "Runtime_ID_" + runtimeField.ID.ToString("X4") + ".htm",
				IsReleased = IsReleased
			};
		}

		//---------------------------------------
		private string CreateHTMLCodeRuntimePageHeader(RuntimeDataField runtimeField, int runtimeVersion)
		{
			string buffer = "";
			PageHeaderTab headerData = new PageHeaderTab();

			// The title and group caption fall back to "???" when missing from the text file.
			string tit = xmlTextaccessBDaxels.GetLanguageNodeBD("BDdata", "Id" + runtimeField.ID.ToString("X4"), "L", "???");

			string grp = xmlTextaccessBDaxels.GetLanguageNode("BDgroups", "Group" + runtimeField.Group, "???");

			// Labels and values form parallel columns separated by <br>; the n-th label lines up
			// with the n-th value, so a new line must be added to both lists.
			headerData.bDate = "Group";
			headerData.bTime = "&nbsp;";
			headerData.bUser = "ID:";
			headerData.bVersion = "Dimension X:";
			headerData.bSoftware = "Dimension Y:";
			headerData.bDataset = "Type:";
			headerData.bFile = "Version";

			headerData.vTime = "&nbsp;";
			headerData.vDate = grp;
			// The ID is printed in hex without padding and with an "h" suffix, so ID 512 shows as
			// 200h here but 0200 in file names.
			headerData.vUser = runtimeField.ID.ToString("X") + "h";
			headerData.vSoftware = "" + runtimeField.yNum;
			headerData.vDataset = "" + runtimeField.zTypes;
			headerData.vVersion = "" + runtimeField.xNum;
			headerData.vFile = "" + runtimeVersion;

			// The back link returns to the runtime summary page written by CreatePage.
			headerData.HelpLinkImageSource = "../images/back.gif";
			headerData.HelpLinkRef = ResourceReportFilenames.FilenamePageRuntimeData;
			headerData.MainTitle = " " + tit;
			headerData.MainAnker = "Runtime";
			headerData.MainTitleImageSource = "../images/" + ResourceReportFilenames.FilenameImagehlRuntime;

			StringBuilder builder = new StringBuilder("");

			{
				//main header indicator
				builder.Append(HTMLWriter.TagTable(100, 9));
				// The first table holds the back link and the anchored title; the second holds the
				// image and the label and value columns.
				builder.Append(HTMLWriter.TagTableTR(Alignment.aCenter, Valignment.vMiddle));
				builder.Append(HTMLWriter.TagTableTD(30));
				builder.Append(HTMLWriter.TagLink(headerData.HelpLinkRef, headerData.HelpLinkImageSource, "back"));
				builder.Append(HTMLWriter.TagTableTDEnd());
				builder.Append(HTMLWriter.TagTableTD());
				builder.Append(HTMLWriter.TagName(headerData.MainAnker, HtmlStyle.DEFAULT, headerData.MainTitle));
				builder.Append(HTMLWriter.TagTableTDEnd());

				builder.Append(HTMLWriter.TagTableTREnd());
				builder.Append(HTMLWriter.TagTableEnd());

				builder.Append(HTMLWriter.TagBR());

				//Rest of indicator
				builder.Append(HTMLWriter.TagTable());
				builder.Append(HTMLWriter.TagTableTR(Alignment.aCenter, Valignment.vTop));
				builder.Append(HTMLWriter.TagTableTD());

				//write imgage
				builder.Append(HTMLWriter.TagImg(headerData.MainTitleImageSource));
				
				builder.Append(HTMLWriter.TagTableTDEnd());

				//label text
				builder.Append(HTMLWriter.TagTableTD(HtmlStyle.BaSCaLe2, 80));

				// The "Group" label and the &nbsp; placeholder share one line, matching the group
				// caption and &nbsp; in the value column.
				builder.Append(HTMLWriter.Text(headerData.bDate +
					headerData.bTime + "<br>" +
					headerData.bUser + "<br>" +
					headerData.bVersion + "<br>" +
					headerData.bSoftware + "<br>" +
					headerData.bDataset + "<br>" +
					headerData.bFile));
				builder.Append(HTMLWriter.TagTableTDEnd());

				//value text
				builder.Append(HTMLWriter.TagTableTD(HtmlStyle.BaSCaLe1));
				// Values are given in the order group, ID, xNum, yNum, zTypes, version, matching
				// the labels ID, Dimension X, Dimension Y, Type and Version.
				builder.Append(HTMLWriter.Text(headerData.vDate +
					headerData.vTime + "<br>" +
					headerData.vUser + "<br>" +
					headerData.vVersion + "<br>" +
					headerData.vSoftware + "<br>" +
					headerData.vDataset + "<br>" +
					headerData.vFile));
				builder.Append(HTMLWriter.TagTableTDEnd());
				
				builder.Append(HTMLWriter.TagTableEnd());
				builder.Append("<hr color=#000099><BR>");
			}

			buffer = builder.ToString();

			return buffer;
		}

		//---------------------------------------
		private string CreateHTMLCodeRuntimePageHeader(RuntimeDataField runtimeField,
			int runtimeVersion,
			string optionalHTML)
		{
			// Places the standard header on the left and the given HTML on the right of a
			// full-width, two-cell table.
			StringBuilder builder = new StringBuilder("");
			builder.Append("<table width='100%'>");
			builder.Append("<tr>");
			builder.Append("<td>");
			builder.Append(this.CreateHTMLCodeRuntimePageHeader(runtimeField,
				runtimeVersion));
			builder.Append("</td><td>&nbsp;</td><td>");
			builder.Append(optionalHTML);
			builder.Append("</td></tr></table>");

			// The inner header already ends with its own rule, so this result contains one rule
			// inside the table and one after it.
			builder.Append("<hr color=#000099><BR>");

			return builder.ToString();
		}
	}
}
