/*
 * Builds the DIWA5 adaption-value report page. CreatePage produces the header, reads the adaption
 * traffic-light permission, fills strHTMLCodeContent through CreateDIWAAdaptionDataTabValues and
 * then writes the page file whose path the constructor fixed. The table builder asks
 * DIWAAdaptionManager to analyse the ECU file's adaption data and lays the result out in a 41-by-9
 * HtmlTabField grid. Column 0 of that grid holds row labels, and columns 1 to 8 hold the values
 * whose names end in M0 to M7. Pressure cells go through FillPressureCell, which colours them by
 * status only when bShowTrafficLights is set, so that field has to be assigned before the table is
 * built. CreateDIWAAdaptionTabMerging lists the header rows whose columns 1 to 8 are joined, and
 * missing data or any failure while building the table puts a message in place of the table while
 * the page is still written.
 */
using System;
using System.IO;


using VALLAREX.BasisApplicationLayer.IO.HTML;
using VALLAREX.DiagnosticLayer.AdaptionData;
using VALLAREX.DiagnosticLayer.ECUFile;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;

namespace VALLAREX.Reporter.Pages.DIWA5
{
	/// <summary>
	/// Implementierung der Anpassungswert-Seite
	/// </summary>
	public class ReportPageAdaption : ReportPage
	{
		/// <summary>
		/// Decides whether pressure cells get status colours. CreatePage sets it from the security
		/// settings and FillPressureCell reads it, so it holds the value from the latest CreatePage
		/// call on this instance and is false on a new instance until then.
		/// </summary>
		bool bShowTrafficLights;

		/// <summary>
		/// Konstruktor
		/// </summary>
		/// <param name="path">Speicherpfad</param>
		public ReportPageAdaption(string path)
		{
			strPathHTMLReport = path;
			// The page file is the report folder joined with the fixed adaption page file name.
			// Path.Combine throws on a null path, so a null constructor argument fails here rather
			// than when the page is written.
			strFilenamePage = Path.Combine(strPathHTMLReport, ResourceReportFilenames.FilenamePageAdaption);
		}

		/// <summary>
		/// Erzeugt die Seite mit den Adaptionswerten vom Typ DIWA5
		/// </summary>
		/// <param name="dataObject">Adaptionswerte</param>
		/// <returns></returns>
		public ReportingResult CreatePage(KWP_DIWA5_ECUFile dataObject)
		{
			// Only failures from the header generator, the security lookup or writing the file
			// reach the catch below, because CreateDIWAAdaptionDataTabValues handles its own
			// exceptions.
			try
			{
				//Eigentlicher Generator
				objPageHeaderGen = new ReportPageHeaderGenerator(ReportContentPages.AdaptionPage, dataObject);
				strHTMLCodeHeader = objPageHeaderGen.GetHeaderHTMLTab();

				// This has to run before the table is built, because FillPressureCell reads the
				// field for every pressure and pressure-range cell.
				bShowTrafficLights = objSecurityManager.AllSecurity.ReportingAccess.AdaptionLights;

				// This fills strHTMLCodeContent with either the table or a message and does not
				// let exceptions out. The page is therefore written, and reported valid, even when
				// no adaption data could be shown.
				CreateDIWAAdaptionDataTabValues(dataObject);

				// Writes the content string to the page file chosen in the constructor. An IO
				// error raised here lands in the catch below and becomes a PageIOError result.
				WriteHTMLPage(strFilenamePage, strHTMLCodeContent, "", JSEndCodeForHeader);

				// Only ResultIsValid is set on success, so PageState and Message keep their
				// default values.
				return new ReportingResult() { ResultIsValid = true };
			}
			catch (Exception exc)
			{
				// Any exception becomes a PageIOError result carrying the exception message, so
				// nothing propagates to the caller.
				return new ReportingResult() { PageState = ReportPageState.PageIOError, Message = exc.Message.ToString(), ResultIsValid = false };
			}
		}

		/// <summary>
		/// Erzeugt eine Anpassungswert-Tabelle für den Typ DIWA5
		/// </summary>
		/// <param name="dataObject">Steuergeräte-Datei</param>
		private void CreateDIWAAdaptionDataTabValues(KWP_DIWA5_ECUFile dataObject)
		{
			// Every exception from the analysis or the layout is caught here and replaced by an
			// attention message, so the caller sees a written page and not an error.
			try
			{
				// Invalid adaption data is never passed to the analysis. The else branch shows an
				// info message instead.
				if (dataObject.AdaptionData.DataIsValid)
				{
					//Anpassungswerte berechnen
					DIWAAdaptionManager objDIWAManager = new DIWAAdaptionManager();
					// The analysis supplies every value placed below: per-shift pressures and
					// ranges, shift counters, curve values, brake values and counters, each as
					// eight properties suffixed M0 to M7, plus the transmission slip values.
					DIWAAdaptionAnalysis objDIWA = objDIWAManager.GetDIWAAdaptionAnalysis(dataObject.AdaptionData);

					// The grid has 41 rows by 9 columns, and value column n holds the property
					// suffixed M(n-1); for example, Shift_PA_1_2_M3 lands at [3, 4]. Fields are
					// written on array elements that were never constructed, which works because
					// HtmlTabField is a value type. A cell that is never touched keeps its default
					// contents.
					HtmlTabField[,] objTable = new HtmlTabField[41, 9];

					//Pressures
					objTable[3, 0].format = FormatVLegendeBright;
					// These are the label cells of pressure rows 3 to 8. Only the format is set
					// here and the text is assigned further down; the two writes touch different
					// fields, so their order does not matter.
					objTable[4, 0].format = FormatVLegendeBright;
					objTable[5, 0].format = FormatVLegendeBright;
					objTable[6, 0].format = FormatVLegendeBright;
					objTable[7, 0].format = FormatVLegendeBright;
					objTable[8, 0].format = FormatVLegendeBright;

					//PressuresRange
					objTable[10, 0].format = FormatVLegendeBright;
					// Rows 10 to 15 get the same label format for the pressure-range block.
					objTable[11, 0].format = FormatVLegendeBright;
					objTable[12, 0].format = FormatVLegendeBright;
					objTable[13, 0].format = FormatVLegendeBright;
					objTable[14, 0].format = FormatVLegendeBright;
					objTable[15, 0].format = FormatVLegendeBright;

					//ShiftCounter
					objTable[17, 0].format = FormatVLegendeBright;
					// Rows 17 to 22 hold the labels of the shift-counter block.
					objTable[18, 0].format = FormatVLegendeBright;
					objTable[19, 0].format = FormatVLegendeBright;
					objTable[20, 0].format = FormatVLegendeBright;
					objTable[21, 0].format = FormatVLegendeBright;
					objTable[22, 0].format = FormatVLegendeBright;

					//ShiftPressureCurve
					objTable[24, 0].format = FormatVLegendeBright;
					// The curve block has only two label rows, 24 and 25.
					objTable[25, 0].format = FormatVLegendeBright;

					//Legend
					objTable[0, 0].format = FormatHLegendBlueBright;

					//Pressures
					objTable[0, 1].format = FormatHLegendBlueBright;
					// Only this heading cell of row 0 is centred. Columns 1 to 8 of row 0 are
					// merged, so this alignment governs the joined heading.
					objTable[0, 1].format.align = Alignment.Center;
					objTable[0, 2].format = FormatHLegendBlueBright;
					objTable[0, 3].format = FormatHLegendBlueBright;
					objTable[0, 4].format = FormatHLegendBlueBright;
					objTable[0, 5].format = FormatHLegendBlueBright;
					objTable[0, 6].format = FormatHLegendBlueBright;
					objTable[0, 7].format = FormatHLegendBlueBright;
					objTable[0, 8].format = FormatHLegendBlueBright;

					// Row 1 holds the column headers over the eight value columns, and its corner
					// cell in column 0 stays empty.
					objTable[1, 0].format = FormatEmptyValue;
					objTable[1, 1].format = FormatHLegendBlueBright;
					objTable[1, 2].format = FormatHLegendBlueBright;
					objTable[1, 3].format = FormatHLegendBlueBright;
					objTable[1, 4].format = FormatHLegendBlueBright;
					objTable[1, 5].format = FormatHLegendBlueBright;
					objTable[1, 6].format = FormatHLegendBlueBright;
					objTable[1, 7].format = FormatHLegendBlueBright;
					objTable[1, 8].format = FormatHLegendBlueBright;
					// Row 2 is the first section header. Its columns 1 to 8 are merged, so only
					// column 1 receives text later.
					objTable[2, 0].format = FormatEmptyValue;
					objTable[2, 1].format = FormatVLegende;
					objTable[2, 2].format = FormatVLegende;
					objTable[2, 3].format = FormatVLegende;
					objTable[2, 4].format = FormatVLegende;
					objTable[2, 5].format = FormatVLegende;
					objTable[2, 6].format = FormatVLegende;
					objTable[2, 7].format = FormatVLegende;
					objTable[2, 8].format = FormatVLegende;

					//PressuresRange
					objTable[9, 0].format = FormatEmptyValue;
					// Rows 9, 16 and 23 are section headers for the blocks that follow, and they
					// are merged in the same way as row 2.
					objTable[9, 1].format = FormatVLegende;
					objTable[9, 2].format = FormatVLegende;
					objTable[9, 3].format = FormatVLegende;
					objTable[9, 4].format = FormatVLegende;
					objTable[9, 5].format = FormatVLegende;
					objTable[9, 6].format = FormatVLegende;
					objTable[9, 7].format = FormatVLegende;
					objTable[9, 8].format = FormatVLegende;

					objTable[16, 0].format = FormatEmptyValue;
					objTable[16, 1].format = FormatVLegende;
					objTable[16, 2].format = FormatVLegende;
					objTable[16, 3].format = FormatVLegende;
					objTable[16, 4].format = FormatVLegende;
					objTable[16, 5].format = FormatVLegende;
					objTable[16, 6].format = FormatVLegende;
					objTable[16, 7].format = FormatVLegende;
					objTable[16, 8].format = FormatVLegende;

					//ShiftCounter
					objTable[23, 0].format = FormatEmptyValue;
					objTable[23, 1].format = FormatVLegende;
					objTable[23, 2].format = FormatVLegende;
					objTable[23, 3].format = FormatVLegende;
					objTable[23, 4].format = FormatVLegende;
					objTable[23, 5].format = FormatVLegende;
					objTable[23, 6].format = FormatVLegende;
					objTable[23, 7].format = FormatVLegende;
					objTable[23, 8].format = FormatVLegende;

					//Seperate
					objTable[26, 0].format = FormatEmptyValue;
					// Rows 26 and 27 are spacer rows with the empty format in every column. Only
					// column 0 later gets a line break as text.
					objTable[26, 1].format = FormatEmptyValue;
					objTable[26, 2].format = FormatEmptyValue;
					objTable[26, 3].format = FormatEmptyValue;
					objTable[26, 4].format = FormatEmptyValue;
					objTable[26, 5].format = FormatEmptyValue;
					objTable[26, 6].format = FormatEmptyValue;
					objTable[26, 7].format = FormatEmptyValue;
					objTable[26, 8].format = FormatEmptyValue;

					objTable[27, 0].format = FormatEmptyValue;
					objTable[27, 1].format = FormatEmptyValue;
					objTable[27, 2].format = FormatEmptyValue;
					objTable[27, 3].format = FormatEmptyValue;
					objTable[27, 4].format = FormatEmptyValue;
					objTable[27, 5].format = FormatEmptyValue;
					objTable[27, 6].format = FormatEmptyValue;
					objTable[27, 7].format = FormatEmptyValue;
					objTable[27, 8].format = FormatEmptyValue;

					// Row 28 starts the second section with the same title and centred-heading
					// layout as row 0.
					objTable[28, 0].format = FormatHLegendBlueBright;
					objTable[28, 1].format = FormatHLegendBlueBright;
					objTable[28, 1].format.align = Alignment.Center;
					objTable[28, 2].format = FormatHLegendBlueBright;
					objTable[28, 3].format = FormatHLegendBlueBright;
					objTable[28, 4].format = FormatHLegendBlueBright;
					objTable[28, 5].format = FormatHLegendBlueBright;
					objTable[28, 6].format = FormatHLegendBlueBright;
					objTable[28, 7].format = FormatHLegendBlueBright;
					objTable[28, 8].format = FormatHLegendBlueBright;

					// Row 29 takes over the column-header role of row 1 for the brake block.
					objTable[29, 0].format = FormatEmptyValue;
					objTable[29, 1].format = FormatHLegendBlueBright;
					objTable[29, 2].format = FormatHLegendBlueBright;
					objTable[29, 3].format = FormatHLegendBlueBright;
					objTable[29, 4].format = FormatHLegendBlueBright;
					objTable[29, 5].format = FormatHLegendBlueBright;
					objTable[29, 6].format = FormatHLegendBlueBright;
					objTable[29, 7].format = FormatHLegendBlueBright;
					objTable[29, 8].format = FormatHLegendBlueBright;

					objTable[30, 0].format = FormatEmptyValue;
					// Rows 30, 32 and 34 are merged section headers, each above one value row: 31,
					// 33 and 35.
					objTable[30, 1].format = FormatVLegende;
					objTable[30, 2].format = FormatVLegende;
					objTable[30, 3].format = FormatVLegende;
					objTable[30, 4].format = FormatVLegende;
					objTable[30, 5].format = FormatVLegende;
					objTable[30, 6].format = FormatVLegende;
					objTable[30, 7].format = FormatVLegende;
					objTable[30, 8].format = FormatVLegende;

					objTable[32, 0].format = FormatEmptyValue;
					objTable[32, 1].format = FormatVLegende;
					objTable[32, 2].format = FormatVLegende;
					objTable[32, 3].format = FormatVLegende;
					objTable[32, 4].format = FormatVLegende;
					objTable[32, 5].format = FormatVLegende;
					objTable[32, 6].format = FormatVLegende;
					objTable[32, 7].format = FormatVLegende;
					objTable[32, 8].format = FormatVLegende;

					objTable[34, 0].format = FormatEmptyValue;
					objTable[34, 1].format = FormatVLegende;
					objTable[34, 2].format = FormatVLegende;
					objTable[34, 3].format = FormatVLegende;
					objTable[34, 4].format = FormatVLegende;
					objTable[34, 5].format = FormatVLegende;
					objTable[34, 6].format = FormatVLegende;
					objTable[34, 7].format = FormatVLegende;
					objTable[34, 8].format = FormatVLegende;

					// Rows 36 and 37 are a second pair of spacer rows before the slip block.
					objTable[36, 0].format = FormatEmptyValue;
					objTable[36, 1].format = FormatEmptyValue;
					objTable[36, 2].format = FormatEmptyValue;
					objTable[36, 3].format = FormatEmptyValue;
					objTable[36, 4].format = FormatEmptyValue;
					objTable[36, 5].format = FormatEmptyValue;
					objTable[36, 6].format = FormatEmptyValue;
					objTable[36, 7].format = FormatEmptyValue;
					objTable[36, 8].format = FormatEmptyValue;

					objTable[37, 0].format = FormatEmptyValue;
					objTable[37, 1].format = FormatEmptyValue;
					objTable[37, 2].format = FormatEmptyValue;
					objTable[37, 3].format = FormatEmptyValue;
					objTable[37, 4].format = FormatEmptyValue;
					objTable[37, 5].format = FormatEmptyValue;
					objTable[37, 6].format = FormatEmptyValue;
					objTable[37, 7].format = FormatEmptyValue;
					objTable[37, 8].format = FormatEmptyValue;

					objTable[38, 0].format = FormatEmptyValue;
					// Row 38 is the merged header of the slip block and row 39 holds its column
					// labels. Both use the plain legend format, not the blue header format of rows
					// 1 and 29.
					objTable[38, 1].format = FormatVLegende;
					objTable[38, 2].format = FormatVLegende;
					objTable[38, 3].format = FormatVLegende;
					objTable[38, 4].format = FormatVLegende;
					objTable[38, 5].format = FormatVLegende;
					objTable[38, 6].format = FormatVLegende;
					objTable[38, 7].format = FormatVLegende;
					objTable[38, 8].format = FormatVLegende;

					objTable[39, 0].format = FormatEmptyValue;
					objTable[39, 1].format = FormatVLegende;
					objTable[39, 2].format = FormatVLegende;
					objTable[39, 3].format = FormatVLegende;
					objTable[39, 4].format = FormatVLegende;
					objTable[39, 5].format = FormatVLegende;
					objTable[39, 6].format = FormatVLegende;
					objTable[39, 7].format = FormatVLegende;
					objTable[39, 8].format = FormatVLegende;


					//Pressures
					objTable[3, 1] = FillPressureCell(objDIWA.Shift_PA_1_2_M0);
					// Each FillPressureCell call replaces the whole cell, format included, so a
					// format set earlier on these value cells would be lost. The rows follow the
					// shift pairs 1_2, 2_1, 2_3, 3_2, 3_4 and 4_3, matching the label IDs
					// ID_008201 to ID_008206 written below.
					objTable[3, 2] = FillPressureCell(objDIWA.Shift_PA_1_2_M1);
					objTable[3, 3] = FillPressureCell(objDIWA.Shift_PA_1_2_M2);
					objTable[3, 4] = FillPressureCell(objDIWA.Shift_PA_1_2_M3);
					objTable[3, 5] = FillPressureCell(objDIWA.Shift_PA_1_2_M4);
					objTable[3, 6] = FillPressureCell(objDIWA.Shift_PA_1_2_M5);
					objTable[3, 7] = FillPressureCell(objDIWA.Shift_PA_1_2_M6);
					objTable[3, 8] = FillPressureCell(objDIWA.Shift_PA_1_2_M7);

					objTable[4, 1] = FillPressureCell(objDIWA.Shift_PA_2_1_M0);
					objTable[4, 2] = FillPressureCell(objDIWA.Shift_PA_2_1_M1);
					objTable[4, 3] = FillPressureCell(objDIWA.Shift_PA_2_1_M2);
					objTable[4, 4] = FillPressureCell(objDIWA.Shift_PA_2_1_M3);
					objTable[4, 5] = FillPressureCell(objDIWA.Shift_PA_2_1_M4);
					objTable[4, 6] = FillPressureCell(objDIWA.Shift_PA_2_1_M5);
					objTable[4, 7] = FillPressureCell(objDIWA.Shift_PA_2_1_M6);
					objTable[4, 8] = FillPressureCell(objDIWA.Shift_PA_2_1_M7);

					objTable[5, 1] = FillPressureCell(objDIWA.Shift_PA_2_3_M0);
					objTable[5, 2] = FillPressureCell(objDIWA.Shift_PA_2_3_M1);
					objTable[5, 3] = FillPressureCell(objDIWA.Shift_PA_2_3_M2);
					objTable[5, 4] = FillPressureCell(objDIWA.Shift_PA_2_3_M3);
					objTable[5, 5] = FillPressureCell(objDIWA.Shift_PA_2_3_M4);
					objTable[5, 6] = FillPressureCell(objDIWA.Shift_PA_2_3_M5);
					objTable[5, 7] = FillPressureCell(objDIWA.Shift_PA_2_3_M6);
					objTable[5, 8] = FillPressureCell(objDIWA.Shift_PA_2_3_M7);

					objTable[6, 1] = FillPressureCell(objDIWA.Shift_PA_3_2_M0);
					objTable[6, 2] = FillPressureCell(objDIWA.Shift_PA_3_2_M1);
					objTable[6, 3] = FillPressureCell(objDIWA.Shift_PA_3_2_M2);
					objTable[6, 4] = FillPressureCell(objDIWA.Shift_PA_3_2_M3);
					objTable[6, 5] = FillPressureCell(objDIWA.Shift_PA_3_2_M4);
					objTable[6, 6] = FillPressureCell(objDIWA.Shift_PA_3_2_M5);
					objTable[6, 7] = FillPressureCell(objDIWA.Shift_PA_3_2_M6);
					objTable[6, 8] = FillPressureCell(objDIWA.Shift_PA_3_2_M7);

					objTable[7, 1] = FillPressureCell(objDIWA.Shift_PA_3_4_M0);
					objTable[7, 2] = FillPressureCell(objDIWA.Shift_PA_3_4_M1);
					objTable[7, 3] = FillPressureCell(objDIWA.Shift_PA_3_4_M2);
					objTable[7, 4] = FillPressureCell(objDIWA.Shift_PA_3_4_M3);
					objTable[7, 5] = FillPressureCell(objDIWA.Shift_PA_3_4_M4);
					objTable[7, 6] = FillPressureCell(objDIWA.Shift_PA_3_4_M5);
					objTable[7, 7] = FillPressureCell(objDIWA.Shift_PA_3_4_M6);
					objTable[7, 8] = FillPressureCell(objDIWA.Shift_PA_3_4_M7);

					objTable[8, 1] = FillPressureCell(objDIWA.Shift_PA_4_3_M0);
					objTable[8, 2] = FillPressureCell(objDIWA.Shift_PA_4_3_M1);
					objTable[8, 3] = FillPressureCell(objDIWA.Shift_PA_4_3_M2);
					objTable[8, 4] = FillPressureCell(objDIWA.Shift_PA_4_3_M3);
					objTable[8, 5] = FillPressureCell(objDIWA.Shift_PA_4_3_M4);
					objTable[8, 6] = FillPressureCell(objDIWA.Shift_PA_4_3_M5);
					objTable[8, 7] = FillPressureCell(objDIWA.Shift_PA_4_3_M6);
					objTable[8, 8] = FillPressureCell(objDIWA.Shift_PA_4_3_M7);

					//PressuresRange
					objTable[10, 1] = FillPressureCell(objDIWA.Shift_PR_1_2_M0);
					// The range block uses the same row order and also goes through
					// FillPressureCell, so its cells are coloured by status as well.
					objTable[10, 2] = FillPressureCell(objDIWA.Shift_PR_1_2_M1);
					objTable[10, 3] = FillPressureCell(objDIWA.Shift_PR_1_2_M2);
					objTable[10, 4] = FillPressureCell(objDIWA.Shift_PR_1_2_M3);
					objTable[10, 5] = FillPressureCell(objDIWA.Shift_PR_1_2_M4);
					objTable[10, 6] = FillPressureCell(objDIWA.Shift_PR_1_2_M5);
					objTable[10, 7] = FillPressureCell(objDIWA.Shift_PR_1_2_M6);
					objTable[10, 8] = FillPressureCell(objDIWA.Shift_PR_1_2_M7);

					objTable[11, 1] = FillPressureCell(objDIWA.Shift_PR_2_1_M0);
					objTable[11, 2] = FillPressureCell(objDIWA.Shift_PR_2_1_M1);
					objTable[11, 3] = FillPressureCell(objDIWA.Shift_PR_2_1_M2);
					objTable[11, 4] = FillPressureCell(objDIWA.Shift_PR_2_1_M3);
					objTable[11, 5] = FillPressureCell(objDIWA.Shift_PR_2_1_M4);
					objTable[11, 6] = FillPressureCell(objDIWA.Shift_PR_2_1_M5);
					objTable[11, 7] = FillPressureCell(objDIWA.Shift_PR_2_1_M6);
					objTable[11, 8] = FillPressureCell(objDIWA.Shift_PR_2_1_M7);

					objTable[12, 1] = FillPressureCell(objDIWA.Shift_PR_2_3_M0);
					objTable[12, 2] = FillPressureCell(objDIWA.Shift_PR_2_3_M1);
					objTable[12, 3] = FillPressureCell(objDIWA.Shift_PR_2_3_M2);
					objTable[12, 4] = FillPressureCell(objDIWA.Shift_PR_2_3_M3);
					objTable[12, 5] = FillPressureCell(objDIWA.Shift_PR_2_3_M4);
					objTable[12, 6] = FillPressureCell(objDIWA.Shift_PR_2_3_M5);
					objTable[12, 7] = FillPressureCell(objDIWA.Shift_PR_2_3_M6);
					objTable[12, 8] = FillPressureCell(objDIWA.Shift_PR_2_3_M7);

					objTable[13, 1] = FillPressureCell(objDIWA.Shift_PR_3_2_M0);
					objTable[13, 2] = FillPressureCell(objDIWA.Shift_PR_3_2_M1);
					objTable[13, 3] = FillPressureCell(objDIWA.Shift_PR_3_2_M2);
					objTable[13, 4] = FillPressureCell(objDIWA.Shift_PR_3_2_M3);
					objTable[13, 5] = FillPressureCell(objDIWA.Shift_PR_3_2_M4);
					objTable[13, 6] = FillPressureCell(objDIWA.Shift_PR_3_2_M5);
					objTable[13, 7] = FillPressureCell(objDIWA.Shift_PR_3_2_M6);
					objTable[13, 8] = FillPressureCell(objDIWA.Shift_PR_3_2_M7);

					objTable[14, 1] = FillPressureCell(objDIWA.Shift_PR_3_4_M0);
					objTable[14, 2] = FillPressureCell(objDIWA.Shift_PR_3_4_M1);
					objTable[14, 3] = FillPressureCell(objDIWA.Shift_PR_3_4_M2);
					objTable[14, 4] = FillPressureCell(objDIWA.Shift_PR_3_4_M3);
					objTable[14, 5] = FillPressureCell(objDIWA.Shift_PR_3_4_M4);
					objTable[14, 6] = FillPressureCell(objDIWA.Shift_PR_3_4_M5);
					objTable[14, 7] = FillPressureCell(objDIWA.Shift_PR_3_4_M6);
					objTable[14, 8] = FillPressureCell(objDIWA.Shift_PR_3_4_M7);

					objTable[15, 1] = FillPressureCell(objDIWA.Shift_PR_4_3_M0);
					objTable[15, 2] = FillPressureCell(objDIWA.Shift_PR_4_3_M1);
					objTable[15, 3] = FillPressureCell(objDIWA.Shift_PR_4_3_M2);
					objTable[15, 4] = FillPressureCell(objDIWA.Shift_PR_4_3_M3);
					objTable[15, 5] = FillPressureCell(objDIWA.Shift_PR_4_3_M4);
					objTable[15, 6] = FillPressureCell(objDIWA.Shift_PR_4_3_M5);
					objTable[15, 7] = FillPressureCell(objDIWA.Shift_PR_4_3_M6);
					objTable[15, 8] = FillPressureCell(objDIWA.Shift_PR_4_3_M7);

					//ShiftCounter
					objTable[17, 1] = FillNumericCell(objDIWA.ShiftCounter_1_2_M0);
					// Counters go through FillNumericCell and are never coloured, whatever the
					// traffic-light setting. The integer is printed without group separators, so
					// 12345 shows as 12345.
					objTable[17, 2] = FillNumericCell(objDIWA.ShiftCounter_1_2_M1);
					objTable[17, 3] = FillNumericCell(objDIWA.ShiftCounter_1_2_M2);
					objTable[17, 4] = FillNumericCell(objDIWA.ShiftCounter_1_2_M3);
					objTable[17, 5] = FillNumericCell(objDIWA.ShiftCounter_1_2_M4);
					objTable[17, 6] = FillNumericCell(objDIWA.ShiftCounter_1_2_M5);
					objTable[17, 7] = FillNumericCell(objDIWA.ShiftCounter_1_2_M6);
					objTable[17, 8] = FillNumericCell(objDIWA.ShiftCounter_1_2_M7);

					objTable[18, 1] = FillNumericCell(objDIWA.ShiftCounter_2_1_M0);
					objTable[18, 2] = FillNumericCell(objDIWA.ShiftCounter_2_1_M1);
					objTable[18, 3] = FillNumericCell(objDIWA.ShiftCounter_2_1_M2);
					objTable[18, 4] = FillNumericCell(objDIWA.ShiftCounter_2_1_M3);
					objTable[18, 5] = FillNumericCell(objDIWA.ShiftCounter_2_1_M4);
					objTable[18, 6] = FillNumericCell(objDIWA.ShiftCounter_2_1_M5);
					objTable[18, 7] = FillNumericCell(objDIWA.ShiftCounter_2_1_M6);
					objTable[18, 8] = FillNumericCell(objDIWA.ShiftCounter_2_1_M7);

					objTable[19, 1] = FillNumericCell(objDIWA.ShiftCounter_2_3_M0);
					objTable[19, 2] = FillNumericCell(objDIWA.ShiftCounter_2_3_M1);
					objTable[19, 3] = FillNumericCell(objDIWA.ShiftCounter_2_3_M2);
					objTable[19, 4] = FillNumericCell(objDIWA.ShiftCounter_2_3_M3);
					objTable[19, 5] = FillNumericCell(objDIWA.ShiftCounter_2_3_M4);
					objTable[19, 6] = FillNumericCell(objDIWA.ShiftCounter_2_3_M5);
					objTable[19, 7] = FillNumericCell(objDIWA.ShiftCounter_2_3_M6);
					objTable[19, 8] = FillNumericCell(objDIWA.ShiftCounter_2_3_M7);

					objTable[20, 1] = FillNumericCell(objDIWA.ShiftCounter_3_2_M0);
					objTable[20, 2] = FillNumericCell(objDIWA.ShiftCounter_3_2_M1);
					objTable[20, 3] = FillNumericCell(objDIWA.ShiftCounter_3_2_M2);
					objTable[20, 4] = FillNumericCell(objDIWA.ShiftCounter_3_2_M3);
					objTable[20, 5] = FillNumericCell(objDIWA.ShiftCounter_3_2_M4);
					objTable[20, 6] = FillNumericCell(objDIWA.ShiftCounter_3_2_M5);
					objTable[20, 7] = FillNumericCell(objDIWA.ShiftCounter_3_2_M6);
					objTable[20, 8] = FillNumericCell(objDIWA.ShiftCounter_3_2_M7);

					objTable[21, 1] = FillNumericCell(objDIWA.ShiftCounter_3_4_M0);
					objTable[21, 2] = FillNumericCell(objDIWA.ShiftCounter_3_4_M1);
					objTable[21, 3] = FillNumericCell(objDIWA.ShiftCounter_3_4_M2);
					objTable[21, 4] = FillNumericCell(objDIWA.ShiftCounter_3_4_M3);
					objTable[21, 5] = FillNumericCell(objDIWA.ShiftCounter_3_4_M4);
					objTable[21, 6] = FillNumericCell(objDIWA.ShiftCounter_3_4_M5);
					objTable[21, 7] = FillNumericCell(objDIWA.ShiftCounter_3_4_M6);
					objTable[21, 8] = FillNumericCell(objDIWA.ShiftCounter_3_4_M7);

					objTable[22, 1] = FillNumericCell(objDIWA.ShiftCounter_4_3_M0);
					objTable[22, 2] = FillNumericCell(objDIWA.ShiftCounter_4_3_M1);
					objTable[22, 3] = FillNumericCell(objDIWA.ShiftCounter_4_3_M2);
					objTable[22, 4] = FillNumericCell(objDIWA.ShiftCounter_4_3_M3);
					objTable[22, 5] = FillNumericCell(objDIWA.ShiftCounter_4_3_M4);
					objTable[22, 6] = FillNumericCell(objDIWA.ShiftCounter_4_3_M5);
					objTable[22, 7] = FillNumericCell(objDIWA.ShiftCounter_4_3_M6);
					objTable[22, 8] = FillNumericCell(objDIWA.ShiftCounter_4_3_M7);

					//ShiftPressureCurve
					objTable[24, 1] = FillDoubleCell(objDIWA.ShiftPressureCurve_3_2_M0);
					// Curve values exist only for the 3_2 and 4_3 shift pairs. They use default
					// double formatting, so unlike pressures they get no fixed two decimals: 1.5
					// shows as 1.5 and 0.125 as 0.125.
					objTable[24, 2] = FillDoubleCell(objDIWA.ShiftPressureCurve_3_2_M1);
					objTable[24, 3] = FillDoubleCell(objDIWA.ShiftPressureCurve_3_2_M2);
					objTable[24, 4] = FillDoubleCell(objDIWA.ShiftPressureCurve_3_2_M3);
					objTable[24, 5] = FillDoubleCell(objDIWA.ShiftPressureCurve_3_2_M4);
					objTable[24, 6] = FillDoubleCell(objDIWA.ShiftPressureCurve_3_2_M5);
					objTable[24, 7] = FillDoubleCell(objDIWA.ShiftPressureCurve_3_2_M6);
					objTable[24, 8] = FillDoubleCell(objDIWA.ShiftPressureCurve_3_2_M7);

					objTable[25, 1] = FillDoubleCell(objDIWA.ShiftPressureCurve_4_3_M0);
					objTable[25, 2] = FillDoubleCell(objDIWA.ShiftPressureCurve_4_3_M1);
					objTable[25, 3] = FillDoubleCell(objDIWA.ShiftPressureCurve_4_3_M2);
					objTable[25, 4] = FillDoubleCell(objDIWA.ShiftPressureCurve_4_3_M3);
					objTable[25, 5] = FillDoubleCell(objDIWA.ShiftPressureCurve_4_3_M4);
					objTable[25, 6] = FillDoubleCell(objDIWA.ShiftPressureCurve_4_3_M5);
					objTable[25, 7] = FillDoubleCell(objDIWA.ShiftPressureCurve_4_3_M6);
					objTable[25, 8] = FillDoubleCell(objDIWA.ShiftPressureCurve_4_3_M7);


					// Brake values fill only the odd rows 31, 33 and 35. The even rows between
					// them carry the section headers.
					objTable[31, 1] = FillPressureCell(objDIWA.Brake_PA_M0);
					objTable[31, 2] = FillPressureCell(objDIWA.Brake_PA_M1);
					objTable[31, 3] = FillPressureCell(objDIWA.Brake_PA_M2);
					objTable[31, 4] = FillPressureCell(objDIWA.Brake_PA_M3);
					objTable[31, 5] = FillPressureCell(objDIWA.Brake_PA_M4);
					objTable[31, 6] = FillPressureCell(objDIWA.Brake_PA_M5);
					objTable[31, 7] = FillPressureCell(objDIWA.Brake_PA_M6);
					objTable[31, 8] = FillPressureCell(objDIWA.Brake_PA_M7);

					objTable[33, 1] = FillPressureCell(objDIWA.Brake_PR_M0);
					objTable[33, 2] = FillPressureCell(objDIWA.Brake_PR_M1);
					objTable[33, 3] = FillPressureCell(objDIWA.Brake_PR_M2);
					objTable[33, 4] = FillPressureCell(objDIWA.Brake_PR_M3);
					objTable[33, 5] = FillPressureCell(objDIWA.Brake_PR_M4);
					objTable[33, 6] = FillPressureCell(objDIWA.Brake_PR_M5);
					objTable[33, 7] = FillPressureCell(objDIWA.Brake_PR_M6);
					objTable[33, 8] = FillPressureCell(objDIWA.Brake_PR_M7);

					// BrakeCounter goes through FillNumericCell, so unlike the brake pressures
					// above it never gets a status colour.
					objTable[35, 1] = FillNumericCell(objDIWA.BrakeCounter_M0);
					objTable[35, 2] = FillNumericCell(objDIWA.BrakeCounter_M1);
					objTable[35, 3] = FillNumericCell(objDIWA.BrakeCounter_M2);
					objTable[35, 4] = FillNumericCell(objDIWA.BrakeCounter_M3);
					objTable[35, 5] = FillNumericCell(objDIWA.BrakeCounter_M4);
					objTable[35, 6] = FillNumericCell(objDIWA.BrakeCounter_M5);
					objTable[35, 7] = FillNumericCell(objDIWA.BrakeCounter_M6);
					objTable[35, 8] = FillNumericCell(objDIWA.BrakeCounter_M7);

					// The slip row has values in columns 1, 2 and 6 to 8 only. Columns 3 to 5 get
					// FillDoubleCell(0), which prints 0, and they sit under the empty labels of
					// row 39.
					objTable[40, 1] = FillDoubleCell(objDIWA.TransmissionSlip_GearRetarder);
					objTable[40, 2] = FillDoubleCell(objDIWA.TransmissionSlip_Gear1);
					objTable[40, 3] = FillDoubleCell(0);
					objTable[40, 4] = FillDoubleCell(0);
					objTable[40, 5] = FillDoubleCell(0);
					objTable[40, 6] = FillDoubleCell(objDIWA.TransmissionSlip_Gear2);
					objTable[40, 7] = FillDoubleCell(objDIWA.TransmissionSlip_Gear3);
					objTable[40, 8] = FillDoubleCell(objDIWA.TransmissionSlip_Gear4);

					//Legend
					objTable[0, 0].value = objXmlReader.GetLanguageNode("AdaptionData", "ID_008010", "???");

					//Pressures
					objTable[0, 1].value = objXmlReader.GetLanguageNode("AdaptionData", "ID_008100", "???");

					// Labels are looked up by ID in the AdaptionData section of the language data,
					// with ??? passed as the third argument. Only the value field is written, so
					// the formats assigned above stay in place.
					objTable[1, 1].value = objXmlReader.GetLanguageNode("AdaptionData", "ID_008101", "???");
					objTable[1, 2].value = objXmlReader.GetLanguageNode("AdaptionData", "ID_008102", "???");
					objTable[1, 3].value = objXmlReader.GetLanguageNode("AdaptionData", "ID_008103", "???");
					objTable[1, 4].value = objXmlReader.GetLanguageNode("AdaptionData", "ID_008104", "???");
					objTable[1, 5].value = objXmlReader.GetLanguageNode("AdaptionData", "ID_008105", "???");
					objTable[1, 6].value = objXmlReader.GetLanguageNode("AdaptionData", "ID_008106", "???");
					objTable[1, 7].value = objXmlReader.GetLanguageNode("AdaptionData", "ID_008107", "???");
					objTable[1, 8].value = objXmlReader.GetLanguageNode("AdaptionData", "ID_008108", "???");

					// A merged header row gets text in column 1 only, because columns 2 to 8 are
					// covered by the merge.
					objTable[2, 1].value = objXmlReader.GetLanguageNode("AdaptionData", "ID_008401", "???");

					// Row labels use ID_008201 to ID_008206 in the same order as the value rows.
					// The same six IDs are reused for the range and counter blocks below.
					objTable[3, 0].value = objXmlReader.GetLanguageNode("AdaptionData", "ID_008201", "???");
					objTable[4, 0].value = objXmlReader.GetLanguageNode("AdaptionData", "ID_008202", "???");
					objTable[5, 0].value = objXmlReader.GetLanguageNode("AdaptionData", "ID_008203", "???");
					objTable[6, 0].value = objXmlReader.GetLanguageNode("AdaptionData", "ID_008204", "???");
					objTable[7, 0].value = objXmlReader.GetLanguageNode("AdaptionData", "ID_008205", "???");
					objTable[8, 0].value = objXmlReader.GetLanguageNode("AdaptionData", "ID_008206", "???");

					//PressuresRange
					objTable[9, 1].value = objXmlReader.GetLanguageNode("AdaptionData", "ID_008402", "???");

					objTable[10, 0].value = objXmlReader.GetLanguageNode("AdaptionData", "ID_008201", "???");
					objTable[11, 0].value = objXmlReader.GetLanguageNode("AdaptionData", "ID_008202", "???");
					objTable[12, 0].value = objXmlReader.GetLanguageNode("AdaptionData", "ID_008203", "???");
					objTable[13, 0].value = objXmlReader.GetLanguageNode("AdaptionData", "ID_008204", "???");
					objTable[14, 0].value = objXmlReader.GetLanguageNode("AdaptionData", "ID_008205", "???");
					objTable[15, 0].value = objXmlReader.GetLanguageNode("AdaptionData", "ID_008206", "???");

					objTable[16, 1].value = objXmlReader.GetLanguageNode("AdaptionData", "ID_008403", "???");

					//ShiftCounter
					objTable[17, 0].value = objXmlReader.GetLanguageNode("AdaptionData", "ID_008201", "???");
					objTable[18, 0].value = objXmlReader.GetLanguageNode("AdaptionData", "ID_008202", "???");
					objTable[19, 0].value = objXmlReader.GetLanguageNode("AdaptionData", "ID_008203", "???");
					objTable[20, 0].value = objXmlReader.GetLanguageNode("AdaptionData", "ID_008204", "???");
					objTable[21, 0].value = objXmlReader.GetLanguageNode("AdaptionData", "ID_008205", "???");
					objTable[22, 0].value = objXmlReader.GetLanguageNode("AdaptionData", "ID_008206", "???");

					objTable[23, 1].value = objXmlReader.GetLanguageNode("AdaptionData", "ID_008405", "???");

					//ShiftPressureCurve
					objTable[24, 0].value = objXmlReader.GetLanguageNode("AdaptionData", "ID_008204", "???");
					// The curve rows reuse ID_008204 and ID_008206, the labels of the 3_2 and 4_3
					// pressure rows, matching the two shift pairs whose curves they show.
					objTable[25, 0].value = objXmlReader.GetLanguageNode("AdaptionData", "ID_008206", "???");

					//Seperate
					objTable[26, 0].value = "<BR>";
					// Spacer rows get a literal HTML line break in column 0 only.
					objTable[27, 0].value = "<BR>";

					// This is the title of the second section. Its heading in column 1 is centred
					// and merged across columns 1 to 8.
					objTable[28, 0].value = objXmlReader.GetLanguageNode("AdaptionData", "ID_008011", "???");

					objTable[28, 1].value = objXmlReader.GetLanguageNode("AdaptionData", "ID_008600", "???");

					// The brake block's column headers use their own ID range, ID_008601 to
					// ID_008608, and not the IDs of row 1.
					objTable[29, 1].value = objXmlReader.GetLanguageNode("AdaptionData", "ID_008601", "???");
					objTable[29, 2].value = objXmlReader.GetLanguageNode("AdaptionData", "ID_008602", "???");
					objTable[29, 3].value = objXmlReader.GetLanguageNode("AdaptionData", "ID_008603", "???");
					objTable[29, 4].value = objXmlReader.GetLanguageNode("AdaptionData", "ID_008604", "???");
					objTable[29, 5].value = objXmlReader.GetLanguageNode("AdaptionData", "ID_008605", "???");
					objTable[29, 6].value = objXmlReader.GetLanguageNode("AdaptionData", "ID_008606", "???");
					objTable[29, 7].value = objXmlReader.GetLanguageNode("AdaptionData", "ID_008607", "???");
					objTable[29, 8].value = objXmlReader.GetLanguageNode("AdaptionData", "ID_008608", "???");

					objTable[30, 1].value = objXmlReader.GetLanguageNode("AdaptionData", "ID_008406", "???");

					objTable[32, 1].value = objXmlReader.GetLanguageNode("AdaptionData", "ID_008407", "???");

					objTable[34, 1].value = objXmlReader.GetLanguageNode("AdaptionData", "ID_008408", "???");

					//Seperate
					objTable[36, 0].value = "<BR>";
					objTable[37, 0].value = "<BR>";

					objTable[38, 1].value = objXmlReader.GetLanguageNode("AdaptionData", "ID_008410", "???");

					objTable[39, 1].value = objXmlReader.GetLanguageNode("AdaptionData", "ID_008501", "???");
					objTable[39, 2].value = objXmlReader.GetLanguageNode("AdaptionData", "ID_008502", "???");

					// Columns 3 to 5 of the slip label row are left blank to sit over the zero
					// values placed in row 40.
					objTable[39, 3].value = "";
					objTable[39, 4].value = "";
					objTable[39, 5].value = "";

					objTable[39, 6].value = objXmlReader.GetLanguageNode("AdaptionData", "ID_008506", "???");
					objTable[39, 7].value = objXmlReader.GetLanguageNode("AdaptionData", "ID_008507", "???");
					objTable[39, 8].value = objXmlReader.GetLanguageNode("AdaptionData", "ID_008508", "???");

					// Renders the grid together with the merge list from
					// CreateDIWAAdaptionTabMerging into strHTMLCodeContent, the field CreatePage
					// writes to disk.
					strHTMLCodeContent = HTMLWriter.Table(objTable, 0, 0, 100, true, CreateDIWAAdaptionTabMerging(), 20, 1, 10, 8, true).ToString();
				}
				else
				{
					// Invalid data gives an info message with text ID_008000. This is distinct
					// from the attention message with text ID_000000 used when building the table
					// fails.
					strHTMLCodeContent = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("AdaptionData", "ID_008000", "?_Data is not available!", "|", "<br>"), ResourceReportFilenames.FilenameImageInfo, HtmlStyle.Left).ToString();
				}
			}
			catch
			{
				// Any exception while analysing or laying out the data ends here. The page then
				// shows an attention message in place of the partly built table.
				strHTMLCodeContent = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("AdaptionData", "ID_000000", "?_Data is not available!", "|", "<br>"), ResourceReportFilenames.FilenameImageAttention, HtmlStyle.Left).ToString();
			}
		}

		/// <summary>
		/// Generiert die Zusammenlegungsliste für die Anpassungswert-Daten vom Typ DIWA5
		/// </summary>
		/// <returns></returns>
		private HtmlTabMergeRow[] CreateDIWAAdaptionTabMerging()
		{
			// There is one entry per merged row. The array size must equal the number of entries
			// filled below, since an extra slot would reach the table writer with default fields.
			HtmlTabMergeRow[] arrReturn = new HtmlTabMergeRow[10];
			// Every entry starts at column 1 and spans 8 cells, reaching the last index, 8, of the
			// 9-column grid. Column 0 stays separate for the row label.
			arrReturn[0].row = 0;
			arrReturn[0].startpos = 1;
			arrReturn[0].NumberOfCells = 8;

			// The listed rows, 0, 2, 9, 16, 23, 28, 30, 32, 34 and 38, are exactly those whose
			// column 1 holds a title or section header in the table builder. A new header row
			// there needs a matching entry here.
			arrReturn[1].row = 2;
			arrReturn[1].startpos = 1;
			arrReturn[1].NumberOfCells = 8;

			arrReturn[2].row = 9;
			arrReturn[2].startpos = 1;
			arrReturn[2].NumberOfCells = 8;

			arrReturn[3].row = 16;
			arrReturn[3].startpos = 1;
			arrReturn[3].NumberOfCells = 8;

			arrReturn[4].row = 23;
			arrReturn[4].startpos = 1;
			arrReturn[4].NumberOfCells = 8;

			arrReturn[5].row = 28;
			arrReturn[5].startpos = 1;
			arrReturn[5].NumberOfCells = 8;

			arrReturn[6].row = 30;
			arrReturn[6].startpos = 1;
			arrReturn[6].NumberOfCells = 8;

			arrReturn[7].row = 32;
			arrReturn[7].startpos = 1;
			arrReturn[7].NumberOfCells = 8;

			arrReturn[8].row = 34;
			arrReturn[8].startpos = 1;
			arrReturn[8].NumberOfCells = 8;

			arrReturn[9].row = 38;
			arrReturn[9].startpos = 1;
			arrReturn[9].NumberOfCells = 8;

			return arrReturn;
		}

		/// <summary>
		/// Erzeugt eine farbliche Druckanzeige
		/// </summary>
		/// <param name="value">Druck</param>
		/// <returns>Zelle</returns>
		private HtmlTabField FillPressureCell(DIWAAdaptionValue value)
		{
			// A new cell starts with default format and value, and both are set below.
			HtmlTabField objTabField = new HtmlTabField();

			// Colours apply only when the adaption-lights reporting permission was read as true in
			// CreatePage.
			if (bShowTrafficLights)
			{
				// AutoLearning status shows red and SupplierAdaption yellow. Any other status, and
				// every cell when lights are off, uses the normal value format.
				if (value.Status == DIWAAdaptionStatus.AutoLearning)
				{
					objTabField.format = FormatHLegendRed;
				}
				else if (value.Status == DIWAAdaptionStatus.SupplierAdaption)
				{
					objTabField.format = FormatHLegendYellow;
				}
				else
				{
					objTabField.format = FormatValueBright;
				}
			}
			else
			{
				objTabField.format = FormatValueBright;
			}
			// The text is formatted the same way whatever the status. Only the cell format
			// reflects the status.
			objTabField.value = FormatPressureValue(value.Value);

			return objTabField;
		}

		/// <summary>
		/// Erzeugt eine Zelle mit einer Ganzzahl
		/// </summary>
		/// <param name="value">Zahl</param>
		/// <returns>Zelle</returns>
		private HtmlTabField FillNumericCell(int value)
		{
			HtmlTabField objTabField = new HtmlTabField();

			objTabField.format = FormatValueBright;
			// Uses the current culture's default integer formatting, so -5 becomes -5 and 0
			// becomes 0.
			objTabField.value = value.ToString(); 

			return objTabField;
		}

		/// <summary>
		/// Erzeugt eine Zelle mit einer Gleitkommazahl
		/// </summary>
		/// <param name="value">Zahl</param>
		/// <returns>Zelle</returns>
		private HtmlTabField FillDoubleCell(double value)
		{
			HtmlTabField objTabField = new HtmlTabField();

			objTabField.format = FormatValueBright;
			// Uses default double formatting with the current culture's decimal separator, so 2.5
			// prints as 2.5 or 2,5 depending on culture, with no fixed number of decimals.
			objTabField.value = value.ToString();

			return objTabField;
		}

		/// <summary>
		/// Formatiert einen Druckwert
		/// </summary>
		/// <param name="value">Druck</param>
		/// <returns>Druck</returns>
		private string FormatPressureValue(double value)
		{
			// Non-zero values get exactly two decimals in the current culture: 3.14159 gives 3.14
			// and 0.001 gives 0.00. An exact zero, including negative zero, gives a bare 0 instead
			// of 0.00.
			if (value != 0)
				return value.ToString("F2");
			else
				return "0";
		}
	}
}
