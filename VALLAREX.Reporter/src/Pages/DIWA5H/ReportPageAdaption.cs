/*
 * Renders the DIWA 5H adaption data of one ECU file as an HTML report page and writes it to a
 * fixed file below the report folder. The constructor fixes the output path. CreatePage then
 * builds the header tab, reads the adaption-lights permission into bShowTrafficLights, fills the
 * content string and writes the page file. The content is a grid of 41 rows by 16 columns of
 * formatted cells plus a list of merged label rows. When the data is marked invalid or building
 * the grid fails, a message box replaces the grid. The permission must be read before the grid is
 * built, because FillPressureCell colours cells from it.
 */
using System;
using System.IO;
using VALLAREX.BasisApplicationLayer.IO.HTML ;
using VALLAREX.BasisApplicationLayer.Defines ;
using VALLAREX.BasisApplicationLayer;
using VALLAREX.DiagnosticLayer.ECUFile ;
using VALLAREX.DiagnosticLayer;


namespace VALLAREX.Reporter.Pages.DIWA5H
{
	/// <summary>
	/// One page builder for the adaption tab. It works through page state such as strFilenamePage,
	/// strHTMLCodeHeader, strHTMLCodeContent, the Format* cell styles and objXmlReader, none of
	/// which are declared here, so an instance keeps the output of its last CreatePage call.
	/// </summary>
	public class ReportPageAdaption : ReportPage
	{

		#region "Variables"

		/// <summary>
		/// Decides whether pressure cells get red or yellow status colours. CreatePage sets it from
		/// the security settings on every call. Until then it keeps its default of false, so cells
		/// built before CreatePage runs all use FormatValueBright.
		/// </summary>
		private bool bShowTrafficLights;

		#endregion


		/// <summary>
		/// Only fixes where the page will be written; no data is read and no file is touched here.
		/// </summary>
		public ReportPageAdaption(string path)
		{
			strPathHTMLReport = path ;
			// Path.Combine adds a separator when needed; for example, folder "Report" and a file
			// name "page.htm" give "Report\page.htm" on Windows.
			strFilenamePage = Path.Combine(strPathHTMLReport , ResourceReportFilenames.FilenamePageAdaption) ;
		}

		// --------------------------------------------------------------------------------

		public ReportingResult CreatePage(KWP_DIWA5H_ECUFile dataObject)
		{
			// The steps run in a fixed order: header, permission flag, grid, file write. Only
			// failures from the header generator, the security lookup or the file write reach the
			// catch below. Errors while building the grid are handled inside
			// CreateDIWAAdaptionDataTabValues, which replaces the content with a message, so a
			// page showing that message still returns ResultIsValid = true.
			try
			{
				// The header generator is created for the adaption content page and this ECU file,
				// and its tab HTML is kept in strHTMLCodeHeader.
				objPageHeaderGen = new ReportPageHeaderGenerator(ReportContentPages.ReportDiwaAdaption , dataObject);
				// The header is produced before any content, so a failure here ends the method in
				// the outer catch before anything is built or written.
				strHTMLCodeHeader = objPageHeaderGen.GetHeaderHTMLTab() ;

				// GET SECURITY
				bShowTrafficLights = objSecurityManager.AllSecurity.ReportingAccess.AdaptionLights ;

				// Fills strHTMLCodeContent. It must run after bShowTrafficLights is set above, and
				// before WriteHTMLPage, which reads that string.
				CreateDIWAAdaptionDataTabValues(dataObject);

				// The page is written with the content string, an empty string as third argument
				// and the header script as fourth; a failed write surfaces as the PageIOError
				// result below.
				WriteHTMLPage(strFilenamePage , strHTMLCodeContent , "" , JSEndCodeForHeader);

				// A success result only sets ResultIsValid; PageState and Message keep their
				// defaults.
				return new ReportingResult {ResultIsValid = true};
			}
			catch(Exception ex)
			{
				// Every exception from the steps above, not only I/O errors, is reported as
				// PageIOError with the exception message. Nothing is rethrown, so callers must
				// check ResultIsValid.
				return new ReportingResult{PageState = ReportPageState.PageIOError , Message = ex.Message.ToString() , ResultIsValid = false} ;
			}
		}

		// --------------------------------------------------------------------------------

		/// <summary>
		/// This function sets the DIWA-Adaption data into the HTML presentation.
		/// </summary>
		/// <param name="dataObject">Contains all necessary data to represent it in HTML.</param>
		private void CreateDIWAAdaptionDataTabValues(KWP_DIWA5H_ECUFile dataObject)
		{
			// There are two failure paths with different messages. Invalid data gives the info
			// message in the else branch. Any exception thrown while building, for example when
			// AdaptionData is null, is caught and replaced by the attention message. In every path
			// strHTMLCodeContent ends up holding a complete HTML fragment.
			try
			{
				// Only data flagged as valid is analysed; the grid is never built for invalid
				// data.
				if (dataObject.AdaptionData.DataIsValid == true)
				{
					// The manager turns the raw adaption data into one analysis object, and that
					// object's properties feed every value cell below.
					DiagnosticLayer.AdaptionData.DIWAAdaptionManager objManager = new DiagnosticLayer.AdaptionData.DIWAAdaptionManager();
					// The analysis receives only the adaption part of the ECU file. It supplies
					// all pressure, counter, curve, brake and slip values, while every label comes
					// from the language reader.
					DiagnosticLayer.AdaptionData.DIWA5HybridAdaptionAnalysis objAnalysis = objManager.GetDIWAAdaptionAnalysis(dataObject.AdaptionData);

					// Row and column counts are hard-coded to match the indices used below. No
					// index and no merge row is derived from these constants, so changing them
					// means moving every hard-coded index by hand.
					const int iNoOfRows = 41;
					const int iNoOfColumns = 16;
					// The grid has rows 0 to 40 and columns 0 to 15. Cells are written in place by
					// index without being created first. Any cell not formatted or filled below
					// keeps its default value, for example column 0 and columns 9 to 15 of rows
					// 31, 33, 35 and 40.
					HtmlTabField[,] fields = new HtmlTabField[iNoOfRows , iNoOfColumns];

					// Format of the row headings in the first column
					fields[3 , 0].format = FormatVLegendeBright;
					// Column 0 of the value rows (3 to 8, 10 to 15, 17 to 22, 24 and 25) holds the
					// row labels. These formats survive because the Fill* calls later replace only
					// columns 1 to 15 of those rows.
					fields[4 , 0].format = FormatVLegendeBright;
					fields[5 , 0].format = FormatVLegendeBright;
					fields[6 , 0].format = FormatVLegendeBright;
					fields[7 , 0].format = FormatVLegendeBright;
					fields[8 , 0].format = FormatVLegendeBright;

					// Rows 10 to 15 repeat the label layout of rows 3 to 8 for the second pressure
					// block; their texts use the same six IDs further down.
					fields[10 , 0].format = FormatVLegendeBright;
					fields[11 , 0].format = FormatVLegendeBright;
					fields[12 , 0].format = FormatVLegendeBright;
					fields[13 , 0].format = FormatVLegendeBright;
					fields[14 , 0].format = FormatVLegendeBright;
					fields[15 , 0].format = FormatVLegendeBright;

					// Rows 17 to 22 are the counter block, again six label rows in the same pair
					// order.
					fields[17 , 0].format = FormatVLegendeBright;
					fields[18 , 0].format = FormatVLegendeBright;
					fields[19 , 0].format = FormatVLegendeBright;
					fields[20 , 0].format = FormatVLegendeBright;
					fields[21 , 0].format = FormatVLegendeBright;
					fields[22 , 0].format = FormatVLegendeBright;

					// Only two label rows here. Rows 24 and 25 hold the curve values for the 3_2
					// and 4_3 pairs, the same pairs as rows 6 and 8.
					fields[24 , 0].format = FormatVLegendeBright;
					fields[25 , 0].format = FormatVLegendeBright;

					// Format of the heading and spacer rows
					fields[0 , 0].format = FormatHLegendBlueBright;
					// Row 0 is the top heading. Column 0 takes ID_008010 and column 1 takes
					// ID_008100, which the merge list spans across columns 1 to 15. Columns 2 to
					// 15 get the heading format too, although only column 1 receives text.
					fields[0 , 1].format = FormatHLegendBlueBright;
					// The alignment is set after the format is assigned, because assigning the
					// format to this cell again would replace it.
					fields[0 , 1].format.align = Alignment.LEFT;
					fields[0 , 2].format = FormatHLegendBlueBright;
					fields[0 , 3].format = FormatHLegendBlueBright;
					fields[0 , 4].format = FormatHLegendBlueBright;
					fields[0 , 5].format = FormatHLegendBlueBright;
					fields[0 , 6].format = FormatHLegendBlueBright;
					fields[0 , 7].format = FormatHLegendBlueBright;
					fields[0 , 8].format = FormatHLegendBlueBright;
					fields[0 , 9].format = FormatHLegendBlueBright;
					fields[0 , 10].format = FormatHLegendBlueBright;
					fields[0 , 11].format = FormatHLegendBlueBright;
					fields[0 , 12].format = FormatHLegendBlueBright;
					fields[0 , 13].format = FormatHLegendBlueBright;
					fields[0 , 14].format = FormatHLegendBlueBright;
					fields[0 , 15].format = FormatHLegendBlueBright;

					// Column 0 of rows 1 and 2 stays blank, above the label column.
					fields[1 , 0].format = FormatEmptyValue;

					// Row 1 holds the column headings. Columns 1 to 7 head the M0..M6 values
					// ending in _PM, column 8 heads the _M_KD value, and columns 9 to 15 head the
					// M0..M6 values ending in _NM.
					fields[1 , 1].format = FormatHLegendBlueBright;
					fields[1 , 2].format = FormatHLegendBlueBright;
					fields[1 , 3].format = FormatHLegendBlueBright;
					fields[1 , 4].format = FormatHLegendBlueBright;
					fields[1 , 5].format = FormatHLegendBlueBright;
					fields[1 , 6].format = FormatHLegendBlueBright;
					fields[1 , 7].format = FormatHLegendBlueBright;
					fields[1 , 8].format = FormatHLegendBlueBright;
					fields[1 , 9].format = FormatHLegendBlueBright;
					fields[1 , 10].format = FormatHLegendBlueBright;
					fields[1 , 11].format = FormatHLegendBlueBright;
					fields[1 , 12].format = FormatHLegendBlueBright;
					fields[1 , 13].format = FormatHLegendBlueBright;
					fields[1 , 14].format = FormatHLegendBlueBright;
					fields[1 , 15].format = FormatHLegendBlueBright;

					fields[2 , 0].format = FormatEmptyValue;

					// Rows 2, 9, 16 and 23 are section label rows. Only column 1 receives text,
					// and CreateDIWAAdaptionTabMerging spans it across columns 1 to 15; the other
					// columns carry the same format so the row looks uniform.
					fields[2 , 1].format = FormatVLegende;
					fields[2 , 2].format = FormatVLegende;
					fields[2 , 3].format = FormatVLegende;
					fields[2 , 4].format = FormatVLegende;
					fields[2 , 5].format = FormatVLegende;
					fields[2 , 6].format = FormatVLegende;
					fields[2 , 7].format = FormatVLegende;
					fields[2 , 8].format = FormatVLegende;
					fields[2 , 9].format = FormatVLegende;
					fields[2 , 10].format = FormatVLegende;
					fields[2 , 11].format = FormatVLegende;
					fields[2 , 12].format = FormatVLegende;
					fields[2 , 13].format = FormatVLegende;
					fields[2 , 14].format = FormatVLegende;
					fields[2 , 15].format = FormatVLegende;

					fields[9 , 0].format = FormatEmptyValue;

					fields[9 , 1].format = FormatVLegende;
					fields[9 , 2].format = FormatVLegende;
					fields[9 , 3].format = FormatVLegende;
					fields[9 , 4].format = FormatVLegende;
					fields[9 , 5].format = FormatVLegende;
					fields[9 , 6].format = FormatVLegende;
					fields[9 , 7].format = FormatVLegende;
					fields[9 , 8].format = FormatVLegende;
					fields[9 , 9].format = FormatVLegende;
					fields[9 , 10].format = FormatVLegende;
					fields[9 , 11].format = FormatVLegende;
					fields[9 , 12].format = FormatVLegende;
					fields[9 , 13].format = FormatVLegende;
					fields[9 , 14].format = FormatVLegende;
					fields[9 , 15].format = FormatVLegende;

					fields[16 , 0].format = FormatEmptyValue;

					fields[16 , 1].format = FormatVLegende;
					fields[16 , 2].format = FormatVLegende;
					fields[16 , 3].format = FormatVLegende;
					fields[16 , 4].format = FormatVLegende;
					fields[16 , 5].format = FormatVLegende;
					fields[16 , 6].format = FormatVLegende;
					fields[16 , 7].format = FormatVLegende;
					fields[16 , 8].format = FormatVLegende;
					fields[16 , 9].format = FormatVLegende;
					fields[16 , 10].format = FormatVLegende;
					fields[16 , 11].format = FormatVLegende;
					fields[16 , 12].format = FormatVLegende;
					fields[16 , 13].format = FormatVLegende;
					fields[16 , 14].format = FormatVLegende;
					fields[16 , 15].format = FormatVLegende;

					fields[23 , 0].format = FormatEmptyValue;

					fields[23 , 1].format = FormatVLegende;
					fields[23 , 2].format = FormatVLegende;
					fields[23 , 3].format = FormatVLegende;
					fields[23 , 4].format = FormatVLegende;
					fields[23 , 5].format = FormatVLegende;
					fields[23 , 6].format = FormatVLegende;
					fields[23 , 7].format = FormatVLegende;
					fields[23 , 8].format = FormatVLegende;
					fields[23 , 9].format = FormatVLegende;
					fields[23 , 10].format = FormatVLegende;
					fields[23 , 11].format = FormatVLegende;
					fields[23 , 12].format = FormatVLegende;
					fields[23 , 13].format = FormatVLegende;
					fields[23 , 14].format = FormatVLegende;
					fields[23 , 15].format = FormatVLegende;

					// Rows 26 and 27 are blank spacer rows between the shift part and the brake
					// part; column 0 of each later receives a literal <BR> as its text.
					fields[26 , 0].format = FormatEmptyValue;
					fields[26 , 1].format = FormatEmptyValue;
					fields[26 , 2].format = FormatEmptyValue;
					fields[26 , 3].format = FormatEmptyValue;
					fields[26 , 4].format = FormatEmptyValue;
					fields[26 , 5].format = FormatEmptyValue;
					fields[26 , 6].format = FormatEmptyValue;
					fields[26 , 7].format = FormatEmptyValue;
					fields[26 , 8].format = FormatEmptyValue;
					fields[26 , 9].format = FormatEmptyValue;
					fields[26 , 10].format = FormatEmptyValue;
					fields[26 , 11].format = FormatEmptyValue;
					fields[26 , 12].format = FormatEmptyValue;
					fields[26 , 13].format = FormatEmptyValue;
					fields[26 , 14].format = FormatEmptyValue;
					fields[26 , 15].format = FormatEmptyValue;

					fields[27 , 0].format = FormatEmptyValue;
					fields[27 , 1].format = FormatEmptyValue;
					fields[27 , 2].format = FormatEmptyValue;
					fields[27 , 3].format = FormatEmptyValue;
					fields[27 , 4].format = FormatEmptyValue;
					fields[27 , 5].format = FormatEmptyValue;
					fields[27 , 6].format = FormatEmptyValue;
					fields[27 , 7].format = FormatEmptyValue;
					fields[27 , 8].format = FormatEmptyValue;
					fields[27 , 9].format = FormatEmptyValue;
					fields[27 , 10].format = FormatEmptyValue;
					fields[27 , 11].format = FormatEmptyValue;
					fields[27 , 12].format = FormatEmptyValue;
					fields[27 , 13].format = FormatEmptyValue;
					fields[27 , 14].format = FormatEmptyValue;
					fields[27 , 15].format = FormatEmptyValue;

					// Row 28 starts the narrower lower part, which uses only columns 1 to 8.
					// Columns 9 to 15 are formatted empty in every formatted row of this part (28
					// to 30, 32, 34, 36 to 39). Column 1 is left-aligned, as in row 0.
					fields[28 , 0].format = FormatHLegendBlueBright;
					fields[28 , 1].format = FormatHLegendBlueBright;
					fields[28 , 1].format.align = Alignment.LEFT;
					fields[28 , 2].format = FormatHLegendBlueBright;
					fields[28 , 3].format = FormatHLegendBlueBright;
					fields[28 , 4].format = FormatHLegendBlueBright;
					fields[28 , 5].format = FormatHLegendBlueBright;
					fields[28 , 6].format = FormatHLegendBlueBright;
					fields[28 , 7].format = FormatHLegendBlueBright;
					fields[28 , 8].format = FormatHLegendBlueBright;
					fields[28 , 9].format = FormatEmptyValue;
					fields[28 , 10].format = FormatEmptyValue;
					fields[28 , 11].format = FormatEmptyValue;
					fields[28 , 12].format = FormatEmptyValue;
					fields[28 , 13].format = FormatEmptyValue;
					fields[28 , 14].format = FormatEmptyValue;
					fields[28 , 15].format = FormatEmptyValue;

					// Row 29 holds the headings for the eight brake columns; column 8 gets the
					// literal text Kickdown below, as in row 1.
					fields[29 , 0].format = FormatEmptyValue;
					fields[29 , 1].format = FormatHLegendBlueBright;
					fields[29 , 2].format = FormatHLegendBlueBright;
					fields[29 , 3].format = FormatHLegendBlueBright;
					fields[29 , 4].format = FormatHLegendBlueBright;
					fields[29 , 5].format = FormatHLegendBlueBright;
					fields[29 , 6].format = FormatHLegendBlueBright;
					fields[29 , 7].format = FormatHLegendBlueBright;
					fields[29 , 8].format = FormatHLegendBlueBright;
					fields[29 , 9].format = FormatEmptyValue;
					fields[29 , 10].format = FormatEmptyValue;
					fields[29 , 11].format = FormatEmptyValue;
					fields[29 , 12].format = FormatEmptyValue;
					fields[29 , 13].format = FormatEmptyValue;
					fields[29 , 14].format = FormatEmptyValue;
					fields[29 , 15].format = FormatEmptyValue;

					// Rows 30, 32 and 34 are section labels above the value rows 31, 33 and 35.
					// Those value rows get no preset format here because the Fill* helpers supply
					// whole cells.
					fields[30 , 0].format = FormatEmptyValue;
					fields[30 , 1].format = FormatVLegende;
					fields[30 , 2].format = FormatVLegende;
					fields[30 , 3].format = FormatVLegende;
					fields[30 , 4].format = FormatVLegende;
					fields[30 , 5].format = FormatVLegende;
					fields[30 , 6].format = FormatVLegende;
					fields[30 , 7].format = FormatVLegende;
					fields[30 , 8].format = FormatVLegende;
					fields[30 , 9].format = FormatEmptyValue;
					fields[30 , 10].format = FormatEmptyValue;
					fields[30 , 11].format = FormatEmptyValue;
					fields[30 , 12].format = FormatEmptyValue;
					fields[30 , 13].format = FormatEmptyValue;
					fields[30 , 14].format = FormatEmptyValue;
					fields[30 , 15].format = FormatEmptyValue;

					fields[32 , 0].format = FormatEmptyValue;
					fields[32 , 1].format = FormatVLegende;
					fields[32 , 2].format = FormatVLegende;
					fields[32 , 3].format = FormatVLegende;
					fields[32 , 4].format = FormatVLegende;
					fields[32 , 5].format = FormatVLegende;
					fields[32 , 6].format = FormatVLegende;
					fields[32 , 7].format = FormatVLegende;
					fields[32 , 8].format = FormatVLegende;
					fields[32 , 9].format = FormatEmptyValue;
					fields[32 , 10].format = FormatEmptyValue;
					fields[32 , 11].format = FormatEmptyValue;
					fields[32 , 12].format = FormatEmptyValue;
					fields[32 , 13].format = FormatEmptyValue;
					fields[32 , 14].format = FormatEmptyValue;
					fields[32 , 15].format = FormatEmptyValue;

					fields[34 , 0].format = FormatEmptyValue;
					fields[34 , 1].format = FormatVLegende;
					fields[34 , 2].format = FormatVLegende;
					fields[34 , 3].format = FormatVLegende;
					fields[34 , 4].format = FormatVLegende;
					fields[34 , 5].format = FormatVLegende;
					fields[34 , 6].format = FormatVLegende;
					fields[34 , 7].format = FormatVLegende;
					fields[34 , 8].format = FormatVLegende;
					fields[34 , 9].format = FormatEmptyValue;
					fields[34 , 10].format = FormatEmptyValue;
					fields[34 , 11].format = FormatEmptyValue;
					fields[34 , 12].format = FormatEmptyValue;
					fields[34 , 13].format = FormatEmptyValue;
					fields[34 , 14].format = FormatEmptyValue;
					fields[34 , 15].format = FormatEmptyValue;

					// Rows 36 and 37 are spacers like rows 26 and 27, separating the brake block
					// from the slip block.
					fields[36 , 0].format = FormatEmptyValue;
					fields[36 , 1].format = FormatEmptyValue;
					fields[36 , 2].format = FormatEmptyValue;
					fields[36 , 3].format = FormatEmptyValue;
					fields[36 , 4].format = FormatEmptyValue;
					fields[36 , 5].format = FormatEmptyValue;
					fields[36 , 6].format = FormatEmptyValue;
					fields[36 , 7].format = FormatEmptyValue;
					fields[36 , 8].format = FormatEmptyValue;
					fields[36 , 9].format = FormatEmptyValue;
					fields[36 , 10].format = FormatEmptyValue;
					fields[36 , 11].format = FormatEmptyValue;
					fields[36 , 12].format = FormatEmptyValue;
					fields[36 , 13].format = FormatEmptyValue;
					fields[36 , 14].format = FormatEmptyValue;
					fields[36 , 15].format = FormatEmptyValue;

					fields[37 , 0].format = FormatEmptyValue;
					fields[37 , 1].format = FormatEmptyValue;
					fields[37 , 2].format = FormatEmptyValue;
					fields[37 , 3].format = FormatEmptyValue;
					fields[37 , 4].format = FormatEmptyValue;
					fields[37 , 5].format = FormatEmptyValue;
					fields[37 , 6].format = FormatEmptyValue;
					fields[37 , 7].format = FormatEmptyValue;
					fields[37 , 8].format = FormatEmptyValue;
					fields[37 , 9].format = FormatEmptyValue;
					fields[37 , 10].format = FormatEmptyValue;
					fields[37 , 11].format = FormatEmptyValue;
					fields[37 , 12].format = FormatEmptyValue;
					fields[37 , 13].format = FormatEmptyValue;
					fields[37 , 14].format = FormatEmptyValue;
					fields[37 , 15].format = FormatEmptyValue;

					// Row 38 labels the slip block and spans columns 1 to 8 through the merge
					// list.
					fields[38 , 0].format = FormatEmptyValue;
					fields[38 , 1].format = FormatVLegende;
					fields[38 , 2].format = FormatVLegende;
					fields[38 , 3].format = FormatVLegende;
					fields[38 , 4].format = FormatVLegende;
					fields[38 , 5].format = FormatVLegende;
					fields[38 , 6].format = FormatVLegende;
					fields[38 , 7].format = FormatVLegende;
					fields[38 , 8].format = FormatVLegende;
					fields[38 , 9].format = FormatEmptyValue;
					fields[38 , 10].format = FormatEmptyValue;
					fields[38 , 11].format = FormatEmptyValue;
					fields[38 , 12].format = FormatEmptyValue;
					fields[38 , 13].format = FormatEmptyValue;
					fields[38 , 14].format = FormatEmptyValue;
					fields[38 , 15].format = FormatEmptyValue;

					// Row 39 holds the slip headings, and row 40, which has no preset format,
					// holds the slip values.
					fields[39 , 0].format = FormatEmptyValue;
					fields[39 , 1].format = FormatVLegende;
					fields[39 , 2].format = FormatVLegende;
					fields[39 , 3].format = FormatVLegende;
					fields[39 , 4].format = FormatVLegende;
					fields[39 , 5].format = FormatVLegende;
					fields[39 , 6].format = FormatVLegende;
					fields[39 , 7].format = FormatVLegende;
					fields[39 , 8].format = FormatVLegende;
					fields[39 , 9].format = FormatEmptyValue;
					fields[39 , 10].format = FormatEmptyValue;
					fields[39 , 11].format = FormatEmptyValue;
					fields[39 , 12].format = FormatEmptyValue;
					fields[39 , 13].format = FormatEmptyValue;
					fields[39 , 14].format = FormatEmptyValue;
					fields[39 , 15].format = FormatEmptyValue;
                 
                    //Fill in the values
                    fields[3, 1] = FillPressureCell(objAnalysis.Shift_PA_1_2_M0_PM);
                    // Each value row takes one transition pair. Rows 3 to 8 read 1_2, 2_1, 2_3,
                    // 3_2, 3_4 and 4_3 in that order. FillPressureCell returns a new cell with
                    // both text and status format, so these assignments replace the whole cell.
                    fields[3, 2] = FillPressureCell(objAnalysis.Shift_PA_1_2_M1_PM);
                    fields[3, 3] = FillPressureCell(objAnalysis.Shift_PA_1_2_M2_PM);
                    fields[3, 4] = FillPressureCell(objAnalysis.Shift_PA_1_2_M3_PM);
                    fields[3, 5] = FillPressureCell(objAnalysis.Shift_PA_1_2_M4_PM);
                    fields[3, 6] = FillPressureCell(objAnalysis.Shift_PA_1_2_M5_PM);
                    fields[3, 7] = FillPressureCell(objAnalysis.Shift_PA_1_2_M6_PM);
                    // Column 8 takes the single _M_KD value, between the _PM group in columns 1 to
                    // 7 and the _NM group in columns 9 to 15.
                    fields[3, 8] = FillPressureCell(objAnalysis.Shift_PA_1_2_M_KD);

                    // Columns 9 to 15 repeat the M0..M6 order for the _NM values; their headings
                    // in row 1 are the texts of columns 1 to 7 with a "-" in front.
                    fields[3, 9] = FillPressureCell(objAnalysis.Shift_PA_1_2_M0_NM);
                    fields[3, 10] = FillPressureCell(objAnalysis.Shift_PA_1_2_M1_NM);
                    fields[3, 11] = FillPressureCell(objAnalysis.Shift_PA_1_2_M2_NM);
                    fields[3, 12] = FillPressureCell(objAnalysis.Shift_PA_1_2_M3_NM);
                    fields[3, 13] = FillPressureCell(objAnalysis.Shift_PA_1_2_M4_NM);
                    fields[3, 14] = FillPressureCell(objAnalysis.Shift_PA_1_2_M5_NM);
                    fields[3, 15] = FillPressureCell(objAnalysis.Shift_PA_1_2_M6_NM);

                    // Row 4 is the 2_1 pair. The remaining rows follow 2_3, 3_2, 3_4 and 4_3,
                    // which is also the order of the label IDs 008202 to 008206.
                    fields[4, 1] = FillPressureCell(objAnalysis.Shift_PA_2_1_M0_PM);
                    fields[4, 2] = FillPressureCell(objAnalysis.Shift_PA_2_1_M1_PM);
                    fields[4, 3] = FillPressureCell(objAnalysis.Shift_PA_2_1_M2_PM);
                    fields[4, 4] = FillPressureCell(objAnalysis.Shift_PA_2_1_M3_PM);
                    fields[4, 5] = FillPressureCell(objAnalysis.Shift_PA_2_1_M4_PM);
                    fields[4, 6] = FillPressureCell(objAnalysis.Shift_PA_2_1_M5_PM);
                    fields[4, 7] = FillPressureCell(objAnalysis.Shift_PA_2_1_M6_PM);
                    fields[4, 8] = FillPressureCell(objAnalysis.Shift_PA_2_1_M_KD);

                    fields[4, 9] = FillPressureCell(objAnalysis.Shift_PA_2_1_M0_NM);
                    fields[4, 10] = FillPressureCell(objAnalysis.Shift_PA_2_1_M1_NM);
                    fields[4, 11] = FillPressureCell(objAnalysis.Shift_PA_2_1_M2_NM);
                    fields[4, 12] = FillPressureCell(objAnalysis.Shift_PA_2_1_M3_NM);
                    fields[4, 13] = FillPressureCell(objAnalysis.Shift_PA_2_1_M4_NM);
                    fields[4, 14] = FillPressureCell(objAnalysis.Shift_PA_2_1_M5_NM);
                    fields[4, 15] = FillPressureCell(objAnalysis.Shift_PA_2_1_M6_NM);

                    fields[5, 1] = FillPressureCell(objAnalysis.Shift_PA_2_3_M0_PM);
                    fields[5, 2] = FillPressureCell(objAnalysis.Shift_PA_2_3_M1_PM);
                    fields[5, 3] = FillPressureCell(objAnalysis.Shift_PA_2_3_M2_PM);
                    fields[5, 4] = FillPressureCell(objAnalysis.Shift_PA_2_3_M3_PM);
                    fields[5, 5] = FillPressureCell(objAnalysis.Shift_PA_2_3_M4_PM);
                    fields[5, 6] = FillPressureCell(objAnalysis.Shift_PA_2_3_M5_PM);
                    fields[5, 7] = FillPressureCell(objAnalysis.Shift_PA_2_3_M6_PM);
                    fields[5, 8] = FillPressureCell(objAnalysis.Shift_PA_2_3_M_KD);

                    fields[5, 9] = FillPressureCell(objAnalysis.Shift_PA_2_3_M0_NM);
                    fields[5, 10] = FillPressureCell(objAnalysis.Shift_PA_2_3_M1_NM);
                    fields[5, 11] = FillPressureCell(objAnalysis.Shift_PA_2_3_M2_NM);
                    fields[5, 12] = FillPressureCell(objAnalysis.Shift_PA_2_3_M3_NM);
                    fields[5, 13] = FillPressureCell(objAnalysis.Shift_PA_2_3_M4_NM);
                    fields[5, 14] = FillPressureCell(objAnalysis.Shift_PA_2_3_M5_NM);
                    fields[5, 15] = FillPressureCell(objAnalysis.Shift_PA_2_3_M6_NM);

                    fields[6, 1] = FillPressureCell(objAnalysis.Shift_PA_3_2_M0_PM);
                    fields[6, 2] = FillPressureCell(objAnalysis.Shift_PA_3_2_M1_PM);
                    fields[6, 3] = FillPressureCell(objAnalysis.Shift_PA_3_2_M2_PM);
                    fields[6, 4] = FillPressureCell(objAnalysis.Shift_PA_3_2_M3_PM);
                    fields[6, 5] = FillPressureCell(objAnalysis.Shift_PA_3_2_M4_PM);
                    fields[6, 6] = FillPressureCell(objAnalysis.Shift_PA_3_2_M5_PM);
                    fields[6, 7] = FillPressureCell(objAnalysis.Shift_PA_3_2_M6_PM);
                    fields[6, 8] = FillPressureCell(objAnalysis.Shift_PA_3_2_M_KD);

                    fields[6, 9] = FillPressureCell(objAnalysis.Shift_PA_3_2_M0_NM);
                    fields[6, 10] = FillPressureCell(objAnalysis.Shift_PA_3_2_M1_NM);
                    fields[6, 11] = FillPressureCell(objAnalysis.Shift_PA_3_2_M2_NM);
                    fields[6, 12] = FillPressureCell(objAnalysis.Shift_PA_3_2_M3_NM);
                    fields[6, 13] = FillPressureCell(objAnalysis.Shift_PA_3_2_M4_NM);
                    fields[6, 14] = FillPressureCell(objAnalysis.Shift_PA_3_2_M5_NM);
                    fields[6, 15] = FillPressureCell(objAnalysis.Shift_PA_3_2_M6_NM);

                    fields[7, 1] = FillPressureCell(objAnalysis.Shift_PA_3_4_M0_PM);
                    fields[7, 2] = FillPressureCell(objAnalysis.Shift_PA_3_4_M1_PM);
                    fields[7, 3] = FillPressureCell(objAnalysis.Shift_PA_3_4_M2_PM);
                    fields[7, 4] = FillPressureCell(objAnalysis.Shift_PA_3_4_M3_PM);
                    fields[7, 5] = FillPressureCell(objAnalysis.Shift_PA_3_4_M4_PM);
                    fields[7, 6] = FillPressureCell(objAnalysis.Shift_PA_3_4_M5_PM);
                    fields[7, 7] = FillPressureCell(objAnalysis.Shift_PA_3_4_M6_PM);
                    fields[7, 8] = FillPressureCell(objAnalysis.Shift_PA_3_4_M_KD);

                    fields[7, 9] = FillPressureCell(objAnalysis.Shift_PA_3_4_M0_NM);
                    fields[7, 10] = FillPressureCell(objAnalysis.Shift_PA_3_4_M1_NM);
                    fields[7, 11] = FillPressureCell(objAnalysis.Shift_PA_3_4_M2_NM);
                    fields[7, 12] = FillPressureCell(objAnalysis.Shift_PA_3_4_M3_NM);
                    fields[7, 13] = FillPressureCell(objAnalysis.Shift_PA_3_4_M4_NM);
                    fields[7, 14] = FillPressureCell(objAnalysis.Shift_PA_3_4_M5_NM);
                    fields[7, 15] = FillPressureCell(objAnalysis.Shift_PA_3_4_M6_NM);

                    fields[8, 1] = FillPressureCell(objAnalysis.Shift_PA_4_3_M0_PM);
                    fields[8, 2] = FillPressureCell(objAnalysis.Shift_PA_4_3_M1_PM);
                    fields[8, 3] = FillPressureCell(objAnalysis.Shift_PA_4_3_M2_PM);
                    fields[8, 4] = FillPressureCell(objAnalysis.Shift_PA_4_3_M3_PM);
                    fields[8, 5] = FillPressureCell(objAnalysis.Shift_PA_4_3_M4_PM);
                    fields[8, 6] = FillPressureCell(objAnalysis.Shift_PA_4_3_M5_PM);
                    fields[8, 7] = FillPressureCell(objAnalysis.Shift_PA_4_3_M6_PM);
                    fields[8, 8] = FillPressureCell(objAnalysis.Shift_PA_4_3_M_KD);

                    fields[8, 9] = FillPressureCell(objAnalysis.Shift_PA_4_3_M0_NM);
                    fields[8, 10] = FillPressureCell(objAnalysis.Shift_PA_4_3_M1_NM);
                    fields[8, 11] = FillPressureCell(objAnalysis.Shift_PA_4_3_M2_NM);
                    fields[8, 12] = FillPressureCell(objAnalysis.Shift_PA_4_3_M3_NM);
                    fields[8, 13] = FillPressureCell(objAnalysis.Shift_PA_4_3_M4_NM);
                    fields[8, 14] = FillPressureCell(objAnalysis.Shift_PA_4_3_M5_NM);
                    fields[8, 15] = FillPressureCell(objAnalysis.Shift_PA_4_3_M6_NM);

                    // Rows 10 to 15 use the same pair order and column scheme as rows 3 to 8, but
                    // read the Shift_PR properties instead of Shift_PA.
                    fields[10, 1] = FillPressureCell(objAnalysis.Shift_PR_1_2_M0_PM);
                    fields[10, 2] = FillPressureCell(objAnalysis.Shift_PR_1_2_M1_PM);
                    fields[10, 3] = FillPressureCell(objAnalysis.Shift_PR_1_2_M2_PM);
                    fields[10, 4] = FillPressureCell(objAnalysis.Shift_PR_1_2_M3_PM);
                    fields[10, 5] = FillPressureCell(objAnalysis.Shift_PR_1_2_M4_PM);
                    fields[10, 6] = FillPressureCell(objAnalysis.Shift_PR_1_2_M5_PM);
                    fields[10, 7] = FillPressureCell(objAnalysis.Shift_PR_1_2_M6_PM);
                    fields[10, 8] = FillPressureCell(objAnalysis.Shift_PR_1_2_M_KD);

                    fields[10, 9] = FillPressureCell(objAnalysis.Shift_PR_1_2_M0_NM);
                    fields[10, 10] = FillPressureCell(objAnalysis.Shift_PR_1_2_M1_NM);
                    fields[10, 11] = FillPressureCell(objAnalysis.Shift_PR_1_2_M2_NM);
                    fields[10, 12] = FillPressureCell(objAnalysis.Shift_PR_1_2_M3_NM);
                    fields[10, 13] = FillPressureCell(objAnalysis.Shift_PR_1_2_M4_NM);
                    fields[10, 14] = FillPressureCell(objAnalysis.Shift_PR_1_2_M5_NM);
                    fields[10, 15] = FillPressureCell(objAnalysis.Shift_PR_1_2_M6_NM);

                    fields[11, 1] = FillPressureCell(objAnalysis.Shift_PR_2_1_M0_PM);
                    fields[11, 2] = FillPressureCell(objAnalysis.Shift_PR_2_1_M1_PM);
                    fields[11, 3] = FillPressureCell(objAnalysis.Shift_PR_2_1_M2_PM);
                    fields[11, 4] = FillPressureCell(objAnalysis.Shift_PR_2_1_M3_PM);
                    fields[11, 5] = FillPressureCell(objAnalysis.Shift_PR_2_1_M4_PM);
                    fields[11, 6] = FillPressureCell(objAnalysis.Shift_PR_2_1_M5_PM);
                    fields[11, 7] = FillPressureCell(objAnalysis.Shift_PR_2_1_M6_PM);
                    fields[11, 8] = FillPressureCell(objAnalysis.Shift_PR_2_1_M_KD);

                    fields[11, 9] = FillPressureCell(objAnalysis.Shift_PR_2_1_M0_NM);
                    fields[11, 10] = FillPressureCell(objAnalysis.Shift_PR_2_1_M1_NM);
                    fields[11, 11] = FillPressureCell(objAnalysis.Shift_PR_2_1_M2_NM);
                    fields[11, 12] = FillPressureCell(objAnalysis.Shift_PR_2_1_M3_NM);
                    fields[11, 13] = FillPressureCell(objAnalysis.Shift_PR_2_1_M4_NM);
                    fields[11, 14] = FillPressureCell(objAnalysis.Shift_PR_2_1_M5_NM);
                    fields[11, 15] = FillPressureCell(objAnalysis.Shift_PR_2_1_M6_NM);

                    fields[12, 1] = FillPressureCell(objAnalysis.Shift_PR_2_3_M0_PM);
                    fields[12, 2] = FillPressureCell(objAnalysis.Shift_PR_2_3_M1_PM);
                    fields[12, 3] = FillPressureCell(objAnalysis.Shift_PR_2_3_M2_PM);
                    fields[12, 4] = FillPressureCell(objAnalysis.Shift_PR_2_3_M3_PM);
                    fields[12, 5] = FillPressureCell(objAnalysis.Shift_PR_2_3_M4_PM);
                    fields[12, 6] = FillPressureCell(objAnalysis.Shift_PR_2_3_M5_PM);
                    fields[12, 7] = FillPressureCell(objAnalysis.Shift_PR_2_3_M6_PM);
                    fields[12, 8] = FillPressureCell(objAnalysis.Shift_PR_2_3_M_KD);

                    fields[12, 9] = FillPressureCell(objAnalysis.Shift_PR_2_3_M0_NM);
                    fields[12, 10] = FillPressureCell(objAnalysis.Shift_PR_2_3_M1_NM);
                    fields[12, 11] = FillPressureCell(objAnalysis.Shift_PR_2_3_M2_NM);
                    fields[12, 12] = FillPressureCell(objAnalysis.Shift_PR_2_3_M3_NM);
                    fields[12, 13] = FillPressureCell(objAnalysis.Shift_PR_2_3_M4_NM);
                    fields[12, 14] = FillPressureCell(objAnalysis.Shift_PR_2_3_M5_NM);
                    fields[12, 15] = FillPressureCell(objAnalysis.Shift_PR_2_3_M6_NM);

                    fields[13, 1] = FillPressureCell(objAnalysis.Shift_PR_3_2_M0_PM);
                    fields[13, 2] = FillPressureCell(objAnalysis.Shift_PR_3_2_M1_PM);
                    fields[13, 3] = FillPressureCell(objAnalysis.Shift_PR_3_2_M2_PM);
                    fields[13, 4] = FillPressureCell(objAnalysis.Shift_PR_3_2_M3_PM);
                    fields[13, 5] = FillPressureCell(objAnalysis.Shift_PR_3_2_M4_PM);
                    fields[13, 6] = FillPressureCell(objAnalysis.Shift_PR_3_2_M5_PM);
                    fields[13, 7] = FillPressureCell(objAnalysis.Shift_PR_3_2_M6_PM);
                    fields[13, 8] = FillPressureCell(objAnalysis.Shift_PR_3_2_M_KD);

                    fields[13, 9] = FillPressureCell(objAnalysis.Shift_PR_3_2_M0_NM);
                    fields[13, 10] = FillPressureCell(objAnalysis.Shift_PR_3_2_M1_NM);
                    fields[13, 11] = FillPressureCell(objAnalysis.Shift_PR_3_2_M2_NM);
                    fields[13, 12] = FillPressureCell(objAnalysis.Shift_PR_3_2_M3_NM);
                    fields[13, 13] = FillPressureCell(objAnalysis.Shift_PR_3_2_M4_NM);
                    fields[13, 14] = FillPressureCell(objAnalysis.Shift_PR_3_2_M5_NM);
                    fields[13, 15] = FillPressureCell(objAnalysis.Shift_PR_3_2_M6_NM);

                    fields[14, 1] = FillPressureCell(objAnalysis.Shift_PR_3_4_M0_PM);
                    fields[14, 2] = FillPressureCell(objAnalysis.Shift_PR_3_4_M1_PM);
                    fields[14, 3] = FillPressureCell(objAnalysis.Shift_PR_3_4_M2_PM);
                    fields[14, 4] = FillPressureCell(objAnalysis.Shift_PR_3_4_M3_PM);
                    fields[14, 5] = FillPressureCell(objAnalysis.Shift_PR_3_4_M4_PM);
                    fields[14, 6] = FillPressureCell(objAnalysis.Shift_PR_3_4_M5_PM);
                    fields[14, 7] = FillPressureCell(objAnalysis.Shift_PR_3_4_M6_PM);
                    fields[14, 8] = FillPressureCell(objAnalysis.Shift_PR_3_4_M_KD);

                    fields[14, 9] = FillPressureCell(objAnalysis.Shift_PR_3_4_M0_NM);
                    fields[14, 10] = FillPressureCell(objAnalysis.Shift_PR_3_4_M1_NM);
                    fields[14, 11] = FillPressureCell(objAnalysis.Shift_PR_3_4_M2_NM);
                    fields[14, 12] = FillPressureCell(objAnalysis.Shift_PR_3_4_M3_NM);
                    fields[14, 13] = FillPressureCell(objAnalysis.Shift_PR_3_4_M4_NM);
                    fields[14, 14] = FillPressureCell(objAnalysis.Shift_PR_3_4_M5_NM);
                    fields[14, 15] = FillPressureCell(objAnalysis.Shift_PR_3_4_M6_NM);

                    fields[15, 1] = FillPressureCell(objAnalysis.Shift_PR_4_3_M0_PM);
                    fields[15, 2] = FillPressureCell(objAnalysis.Shift_PR_4_3_M1_PM);
                    fields[15, 3] = FillPressureCell(objAnalysis.Shift_PR_4_3_M2_PM);
                    fields[15, 4] = FillPressureCell(objAnalysis.Shift_PR_4_3_M3_PM);
                    fields[15, 5] = FillPressureCell(objAnalysis.Shift_PR_4_3_M4_PM);
                    fields[15, 6] = FillPressureCell(objAnalysis.Shift_PR_4_3_M5_PM);
                    fields[15, 7] = FillPressureCell(objAnalysis.Shift_PR_4_3_M6_PM);
                    fields[15, 8] = FillPressureCell(objAnalysis.Shift_PR_4_3_M_KD);

                    fields[15, 9] = FillPressureCell(objAnalysis.Shift_PR_4_3_M0_NM);
                    fields[15, 10] = FillPressureCell(objAnalysis.Shift_PR_4_3_M1_NM);
                    fields[15, 11] = FillPressureCell(objAnalysis.Shift_PR_4_3_M2_NM);
                    fields[15, 12] = FillPressureCell(objAnalysis.Shift_PR_4_3_M3_NM);
                    fields[15, 13] = FillPressureCell(objAnalysis.Shift_PR_4_3_M4_NM);
                    fields[15, 14] = FillPressureCell(objAnalysis.Shift_PR_4_3_M5_NM);
                    fields[15, 15] = FillPressureCell(objAnalysis.Shift_PR_4_3_M6_NM);

                    // Counters go through FillNumericCell. They never get status colours, and they
                    // show ??? instead of a number for the two sentinel constants.
                    fields[17, 1] = FillNumericCell(objAnalysis.ShiftCounter_1_2_M0_PM);
                    fields[17, 2] = FillNumericCell(objAnalysis.ShiftCounter_1_2_M1_PM);
                    fields[17, 3] = FillNumericCell(objAnalysis.ShiftCounter_1_2_M2_PM);
                    fields[17, 4] = FillNumericCell(objAnalysis.ShiftCounter_1_2_M3_PM);
                    fields[17, 5] = FillNumericCell(objAnalysis.ShiftCounter_1_2_M4_PM);
                    fields[17, 6] = FillNumericCell(objAnalysis.ShiftCounter_1_2_M5_PM);
                    fields[17, 7] = FillNumericCell(objAnalysis.ShiftCounter_1_2_M6_PM);
                    fields[17, 8] = FillNumericCell(objAnalysis.ShiftCounter_1_2_M_KD);

                    fields[17, 9] = FillNumericCell(objAnalysis.ShiftCounter_1_2_M0_NM);
                    fields[17, 10] = FillNumericCell(objAnalysis.ShiftCounter_1_2_M1_NM);
                    fields[17, 11] = FillNumericCell(objAnalysis.ShiftCounter_1_2_M2_NM);
                    fields[17, 12] = FillNumericCell(objAnalysis.ShiftCounter_1_2_M3_NM);
                    fields[17, 13] = FillNumericCell(objAnalysis.ShiftCounter_1_2_M4_NM);
                    fields[17, 14] = FillNumericCell(objAnalysis.ShiftCounter_1_2_M5_NM);
                    fields[17, 15] = FillNumericCell(objAnalysis.ShiftCounter_1_2_M6_NM);

                    fields[18, 1] = FillNumericCell(objAnalysis.ShiftCounter_2_1_M0_PM);
                    fields[18, 2] = FillNumericCell(objAnalysis.ShiftCounter_2_1_M1_PM);
                    fields[18, 3] = FillNumericCell(objAnalysis.ShiftCounter_2_1_M2_PM);
                    fields[18, 4] = FillNumericCell(objAnalysis.ShiftCounter_2_1_M3_PM);
                    fields[18, 5] = FillNumericCell(objAnalysis.ShiftCounter_2_1_M4_PM);
                    fields[18, 6] = FillNumericCell(objAnalysis.ShiftCounter_2_1_M5_PM);
                    fields[18, 7] = FillNumericCell(objAnalysis.ShiftCounter_2_1_M6_PM);
                    fields[18, 8] = FillNumericCell(objAnalysis.ShiftCounter_2_1_M_KD);

                    fields[18, 9] = FillNumericCell(objAnalysis.ShiftCounter_2_1_M0_NM);
                    fields[18, 10] = FillNumericCell(objAnalysis.ShiftCounter_2_1_M1_NM);
                    fields[18, 11] = FillNumericCell(objAnalysis.ShiftCounter_2_1_M2_NM);
                    fields[18, 12] = FillNumericCell(objAnalysis.ShiftCounter_2_1_M3_NM);
                    fields[18, 13] = FillNumericCell(objAnalysis.ShiftCounter_2_1_M4_NM);
                    fields[18, 14] = FillNumericCell(objAnalysis.ShiftCounter_2_1_M5_NM);
                    fields[18, 15] = FillNumericCell(objAnalysis.ShiftCounter_2_1_M6_NM);

                    fields[19, 1] = FillNumericCell(objAnalysis.ShiftCounter_2_3_M0_PM);
                    fields[19, 2] = FillNumericCell(objAnalysis.ShiftCounter_2_3_M1_PM);
                    fields[19, 3] = FillNumericCell(objAnalysis.ShiftCounter_2_3_M2_PM);
                    fields[19, 4] = FillNumericCell(objAnalysis.ShiftCounter_2_3_M3_PM);
                    fields[19, 5] = FillNumericCell(objAnalysis.ShiftCounter_2_3_M4_PM);
                    fields[19, 6] = FillNumericCell(objAnalysis.ShiftCounter_2_3_M5_PM);
                    fields[19, 7] = FillNumericCell(objAnalysis.ShiftCounter_2_3_M6_PM);
                    fields[19, 8] = FillNumericCell(objAnalysis.ShiftCounter_2_3_M_KD);

                    fields[19, 9] = FillNumericCell(objAnalysis.ShiftCounter_2_3_M0_NM);
                    fields[19, 10] = FillNumericCell(objAnalysis.ShiftCounter_2_3_M1_NM);
                    fields[19, 11] = FillNumericCell(objAnalysis.ShiftCounter_2_3_M2_NM);
                    fields[19, 12] = FillNumericCell(objAnalysis.ShiftCounter_2_3_M3_NM);
                    fields[19, 13] = FillNumericCell(objAnalysis.ShiftCounter_2_3_M4_NM);
                    fields[19, 14] = FillNumericCell(objAnalysis.ShiftCounter_2_3_M5_NM);
                    fields[19, 15] = FillNumericCell(objAnalysis.ShiftCounter_2_3_M6_NM);

                    fields[20, 1] = FillNumericCell(objAnalysis.ShiftCounter_3_2_M0_PM);
                    fields[20, 2] = FillNumericCell(objAnalysis.ShiftCounter_3_2_M1_PM);
                    fields[20, 3] = FillNumericCell(objAnalysis.ShiftCounter_3_2_M2_PM);
                    fields[20, 4] = FillNumericCell(objAnalysis.ShiftCounter_3_2_M3_PM);
                    fields[20, 5] = FillNumericCell(objAnalysis.ShiftCounter_3_2_M4_PM);
                    fields[20, 6] = FillNumericCell(objAnalysis.ShiftCounter_3_2_M5_PM);
                    fields[20, 7] = FillNumericCell(objAnalysis.ShiftCounter_3_2_M6_PM);
                    fields[20, 8] = FillNumericCell(objAnalysis.ShiftCounter_3_2_M_KD);

                    fields[20, 9] = FillNumericCell(objAnalysis.ShiftCounter_3_2_M0_NM);
                    fields[20, 10] = FillNumericCell(objAnalysis.ShiftCounter_3_2_M1_NM);
                    fields[20, 11] = FillNumericCell(objAnalysis.ShiftCounter_3_2_M2_NM);
                    fields[20, 12] = FillNumericCell(objAnalysis.ShiftCounter_3_2_M3_NM);
                    fields[20, 13] = FillNumericCell(objAnalysis.ShiftCounter_3_2_M4_NM);
                    fields[20, 14] = FillNumericCell(objAnalysis.ShiftCounter_3_2_M5_NM);
                    fields[20, 15] = FillNumericCell(objAnalysis.ShiftCounter_3_2_M6_NM);

                    fields[21, 1] = FillNumericCell(objAnalysis.ShiftCounter_3_4_M0_PM);
                    fields[21, 2] = FillNumericCell(objAnalysis.ShiftCounter_3_4_M1_PM);
                    fields[21, 3] = FillNumericCell(objAnalysis.ShiftCounter_3_4_M2_PM);
                    fields[21, 4] = FillNumericCell(objAnalysis.ShiftCounter_3_4_M3_PM);
                    fields[21, 5] = FillNumericCell(objAnalysis.ShiftCounter_3_4_M4_PM);
                    fields[21, 6] = FillNumericCell(objAnalysis.ShiftCounter_3_4_M5_PM);
                    fields[21, 7] = FillNumericCell(objAnalysis.ShiftCounter_3_4_M6_PM);
                    fields[21, 8] = FillNumericCell(objAnalysis.ShiftCounter_3_4_M_KD);

                    fields[21, 9] = FillNumericCell(objAnalysis.ShiftCounter_3_4_M0_NM);
                    fields[21, 10] = FillNumericCell(objAnalysis.ShiftCounter_3_4_M1_NM);
                    fields[21, 11] = FillNumericCell(objAnalysis.ShiftCounter_3_4_M2_NM);
                    fields[21, 12] = FillNumericCell(objAnalysis.ShiftCounter_3_4_M3_NM);
                    fields[21, 13] = FillNumericCell(objAnalysis.ShiftCounter_3_4_M4_NM);
                    fields[21, 14] = FillNumericCell(objAnalysis.ShiftCounter_3_4_M5_NM);
                    fields[21, 15] = FillNumericCell(objAnalysis.ShiftCounter_3_4_M6_NM);

                    fields[22, 1] = FillNumericCell(objAnalysis.ShiftCounter_4_3_M0_PM);
                    fields[22, 2] = FillNumericCell(objAnalysis.ShiftCounter_4_3_M1_PM);
                    fields[22, 3] = FillNumericCell(objAnalysis.ShiftCounter_4_3_M2_PM);
                    fields[22, 4] = FillNumericCell(objAnalysis.ShiftCounter_4_3_M3_PM);
                    fields[22, 5] = FillNumericCell(objAnalysis.ShiftCounter_4_3_M4_PM);
                    fields[22, 6] = FillNumericCell(objAnalysis.ShiftCounter_4_3_M5_PM);
                    fields[22, 7] = FillNumericCell(objAnalysis.ShiftCounter_4_3_M6_PM);
                    fields[22, 8] = FillNumericCell(objAnalysis.ShiftCounter_4_3_M_KD);

                    fields[22, 9] = FillNumericCell(objAnalysis.ShiftCounter_4_3_M0_NM);
                    fields[22, 10] = FillNumericCell(objAnalysis.ShiftCounter_4_3_M1_NM);
                    fields[22, 11] = FillNumericCell(objAnalysis.ShiftCounter_4_3_M2_NM);
                    fields[22, 12] = FillNumericCell(objAnalysis.ShiftCounter_4_3_M3_NM);
                    fields[22, 13] = FillNumericCell(objAnalysis.ShiftCounter_4_3_M4_NM);
                    fields[22, 14] = FillNumericCell(objAnalysis.ShiftCounter_4_3_M5_NM);
                    fields[22, 15] = FillNumericCell(objAnalysis.ShiftCounter_4_3_M6_NM);

                    // Only the 3_2 and 4_3 pairs have curve values. FillDoubleCell prints the raw
                    // double without fixed decimals, unlike the two-decimal pressure cells.
                    fields[24, 1] = FillDoubleCell(objAnalysis.ShiftPressureCurve_3_2_M0_PM);
                    fields[24, 2] = FillDoubleCell(objAnalysis.ShiftPressureCurve_3_2_M1_PM);
                    fields[24, 3] = FillDoubleCell(objAnalysis.ShiftPressureCurve_3_2_M2_PM);
                    fields[24, 4] = FillDoubleCell(objAnalysis.ShiftPressureCurve_3_2_M3_PM);
                    fields[24, 5] = FillDoubleCell(objAnalysis.ShiftPressureCurve_3_2_M4_PM);
                    fields[24, 6] = FillDoubleCell(objAnalysis.ShiftPressureCurve_3_2_M5_PM);
                    fields[24, 7] = FillDoubleCell(objAnalysis.ShiftPressureCurve_3_2_M6_PM);
                    fields[24, 8] = FillDoubleCell(objAnalysis.ShiftPressureCurve_3_2_M_KD);

                    fields[24, 9] = FillDoubleCell(objAnalysis.ShiftPressureCurve_3_2_M0_NM);
                    fields[24, 10] = FillDoubleCell(objAnalysis.ShiftPressureCurve_3_2_M1_NM);
                    fields[24, 11] = FillDoubleCell(objAnalysis.ShiftPressureCurve_3_2_M2_NM);
                    fields[24, 12] = FillDoubleCell(objAnalysis.ShiftPressureCurve_3_2_M3_NM);
                    fields[24, 13] = FillDoubleCell(objAnalysis.ShiftPressureCurve_3_2_M4_NM);
                    fields[24, 14] = FillDoubleCell(objAnalysis.ShiftPressureCurve_3_2_M5_NM);
                    fields[24, 15] = FillDoubleCell(objAnalysis.ShiftPressureCurve_3_2_M6_NM);
                
                    fields[25, 1] = FillDoubleCell(objAnalysis.ShiftPressureCurve_4_3_M0_PM);
                    fields[25, 2] = FillDoubleCell(objAnalysis.ShiftPressureCurve_4_3_M1_PM);
                    fields[25, 3] = FillDoubleCell(objAnalysis.ShiftPressureCurve_4_3_M2_PM);
                    fields[25, 4] = FillDoubleCell(objAnalysis.ShiftPressureCurve_4_3_M3_PM);
                    fields[25, 5] = FillDoubleCell(objAnalysis.ShiftPressureCurve_4_3_M4_PM);
                    fields[25, 6] = FillDoubleCell(objAnalysis.ShiftPressureCurve_4_3_M5_PM);
                    fields[25, 7] = FillDoubleCell(objAnalysis.ShiftPressureCurve_4_3_M6_PM);
                    fields[25, 8] = FillDoubleCell(objAnalysis.ShiftPressureCurve_4_3_M_KD);

                    fields[25, 9] = FillDoubleCell(objAnalysis.ShiftPressureCurve_4_3_M0_NM);
                    fields[25, 10] = FillDoubleCell(objAnalysis.ShiftPressureCurve_4_3_M1_NM);
                    fields[25, 11] = FillDoubleCell(objAnalysis.ShiftPressureCurve_4_3_M2_NM);
                    fields[25, 12] = FillDoubleCell(objAnalysis.ShiftPressureCurve_4_3_M3_NM);
                    fields[25, 13] = FillDoubleCell(objAnalysis.ShiftPressureCurve_4_3_M4_NM);
                    fields[25, 14] = FillDoubleCell(objAnalysis.ShiftPressureCurve_4_3_M5_NM);
                    fields[25, 15] = FillDoubleCell(objAnalysis.ShiftPressureCurve_4_3_M6_NM);
                
                    // Brake rows use columns 1 to 8 with indices M0..M7, so column 8 carries M7
                    // rather than a separate _M_KD property.
                    fields[31, 1] = FillPressureCell(objAnalysis.Brake_PA_M0);
                    fields[31, 2] = FillPressureCell(objAnalysis.Brake_PA_M1);
                    fields[31, 3] = FillPressureCell(objAnalysis.Brake_PA_M2);
                    fields[31, 4] = FillPressureCell(objAnalysis.Brake_PA_M3);
                    fields[31, 5] = FillPressureCell(objAnalysis.Brake_PA_M4);
                    fields[31, 6] = FillPressureCell(objAnalysis.Brake_PA_M5);
                    fields[31, 7] = FillPressureCell(objAnalysis.Brake_PA_M6);
                    fields[31, 8] = FillPressureCell(objAnalysis.Brake_PA_M7);

                    // Same eight columns as row 31, reading the Brake_PR values.
                    fields[33, 1] = FillPressureCell(objAnalysis.Brake_PR_M0);
                    fields[33, 2] = FillPressureCell(objAnalysis.Brake_PR_M1);
                    fields[33, 3] = FillPressureCell(objAnalysis.Brake_PR_M2);
                    fields[33, 4] = FillPressureCell(objAnalysis.Brake_PR_M3);
                    fields[33, 5] = FillPressureCell(objAnalysis.Brake_PR_M4);
                    fields[33, 6] = FillPressureCell(objAnalysis.Brake_PR_M5);
                    fields[33, 7] = FillPressureCell(objAnalysis.Brake_PR_M6);
                    fields[33, 8] = FillPressureCell(objAnalysis.Brake_PR_M7);

                    // Brake counters have no status colour and use the same sentinel handling as
                    // the shift counters.
                    fields[35, 1] = FillNumericCell(objAnalysis.BrakeCounter_M0);
                    fields[35, 2] = FillNumericCell(objAnalysis.BrakeCounter_M1);
                    fields[35, 3] = FillNumericCell(objAnalysis.BrakeCounter_M2);
                    fields[35, 4] = FillNumericCell(objAnalysis.BrakeCounter_M3);
                    fields[35, 5] = FillNumericCell(objAnalysis.BrakeCounter_M4);
                    fields[35, 6] = FillNumericCell(objAnalysis.BrakeCounter_M5);
                    fields[35, 7] = FillNumericCell(objAnalysis.BrakeCounter_M6);
                    fields[35, 8] = FillNumericCell(objAnalysis.BrakeCounter_M7);

                    // Row 40 lists the slip values under the headings of row 39. Columns 3 to 5
                    // are given a literal 0, under the empty headings set for those columns, so
                    // they print "0".
                    fields[40, 1] = FillDoubleCell(objAnalysis.TransmissionSlip_GearRetarder);
                    fields[40, 2] = FillDoubleCell(objAnalysis.TransmissionSlip_Gear1);
                    fields[40, 3] = FillDoubleCell(0);
                    fields[40, 4] = FillDoubleCell(0);
                    fields[40, 5] = FillDoubleCell(0);
                    fields[40, 6] = FillDoubleCell(objAnalysis.TransmissionSlip_Gear2);
                    fields[40, 7] = FillDoubleCell(objAnalysis.TransmissionSlip_Gear3);
                    fields[40, 8] = FillDoubleCell(objAnalysis.TransmissionSlip_Gear4);

					// Set the description
					fields[0, 0].value = objXmlReader.GetLanguageNode("AdaptionData", "ID_008010", "???");
					// Label text is looked up in the AdaptionData section by ID. Only the two
					// Kickdown headings, the <BR> spacers and the three blank headings in row 39
					// are literal text.
					fields[0, 1].value = objXmlReader.GetLanguageNode("AdaptionData", "ID_008100", "???");
					fields[1, 1].value = objXmlReader.GetLanguageNode("AdaptionData", "ID_008101", "???");
					fields[1, 2].value = objXmlReader.GetLanguageNode("AdaptionData", "ID_008102", "???");
					fields[1, 3].value = objXmlReader.GetLanguageNode("AdaptionData", "ID_008103", "???");
					fields[1, 4].value = objXmlReader.GetLanguageNode("AdaptionData", "ID_008104", "???");
					fields[1, 5].value = objXmlReader.GetLanguageNode("AdaptionData", "ID_008105", "???");
					fields[1, 6].value = objXmlReader.GetLanguageNode("AdaptionData", "ID_008106", "???");
					fields[1, 7].value = objXmlReader.GetLanguageNode("AdaptionData", "ID_008107", "???");
					// Kickdown is literal rather than looked up, so it reads the same in every
					// language.
					fields[1, 8].value = "Kickdown";
					// The minus sign is put in front of the looked-up text; for example, a heading
					// "X" in column 1 becomes "-X" in column 9.
					fields[1, 9].value = "-" + objXmlReader.GetLanguageNode("AdaptionData", "ID_008101", "???");
					fields[1, 10].value = "-" + objXmlReader.GetLanguageNode("AdaptionData", "ID_008102", "???");
					fields[1, 11].value = "-" + objXmlReader.GetLanguageNode("AdaptionData", "ID_008103", "???");
					fields[1, 12].value = "-" + objXmlReader.GetLanguageNode("AdaptionData", "ID_008104", "???");
					fields[1, 13].value = "-" + objXmlReader.GetLanguageNode("AdaptionData", "ID_008105", "???");
					fields[1, 14].value = "-" + objXmlReader.GetLanguageNode("AdaptionData", "ID_008106", "???");
					fields[1, 15].value = "-" + objXmlReader.GetLanguageNode("AdaptionData", "ID_008107", "???");
					// Section label for the first pressure block, placed in column 1 of the row
					// that the merge list spans.
					fields[2, 1].value = objXmlReader.GetLanguageNode("AdaptionData", "ID_008401", "???");

					// Label IDs 008201 to 008206 map to the six pair rows in order. The same IDs
					// are reused for the PR and counter blocks, and 008204 and 008206 again for
					// rows 24 and 25, which hold the 3_2 and 4_3 pairs.
					fields[3, 0].value = objXmlReader.GetLanguageNode("AdaptionData", "ID_008201", "???");
					fields[4, 0].value = objXmlReader.GetLanguageNode("AdaptionData", "ID_008202", "???");
					fields[5, 0].value = objXmlReader.GetLanguageNode("AdaptionData", "ID_008203", "???");
					fields[6, 0].value = objXmlReader.GetLanguageNode("AdaptionData", "ID_008204", "???");
					fields[7, 0].value = objXmlReader.GetLanguageNode("AdaptionData", "ID_008205", "???");
					fields[8, 0].value = objXmlReader.GetLanguageNode("AdaptionData", "ID_008206", "???");

					// Section labels for rows 9, 16 and 23 use IDs 008402, 008403 and 008405, each
					// placed in column 1 and spanned by the merge list.
					fields[9, 1].value = objXmlReader.GetLanguageNode("AdaptionData", "ID_008402", "???");
					fields[10, 0].value = objXmlReader.GetLanguageNode("AdaptionData", "ID_008201", "???");
					fields[11, 0].value = objXmlReader.GetLanguageNode("AdaptionData", "ID_008202", "???");
					fields[12, 0].value = objXmlReader.GetLanguageNode("AdaptionData", "ID_008203", "???");
					fields[13, 0].value = objXmlReader.GetLanguageNode("AdaptionData", "ID_008204", "???");
					fields[14, 0].value = objXmlReader.GetLanguageNode("AdaptionData", "ID_008205", "???");
					fields[15, 0].value = objXmlReader.GetLanguageNode("AdaptionData", "ID_008206", "???");

					fields[16, 1].value = objXmlReader.GetLanguageNode("AdaptionData", "ID_008403", "???");
					fields[17, 0].value = objXmlReader.GetLanguageNode("AdaptionData", "ID_008201", "???");
					fields[18, 0].value = objXmlReader.GetLanguageNode("AdaptionData", "ID_008202", "???");
					fields[19, 0].value = objXmlReader.GetLanguageNode("AdaptionData", "ID_008203", "???");
					fields[20, 0].value = objXmlReader.GetLanguageNode("AdaptionData", "ID_008204", "???");
					fields[21, 0].value = objXmlReader.GetLanguageNode("AdaptionData", "ID_008205", "???");
					fields[22, 0].value = objXmlReader.GetLanguageNode("AdaptionData", "ID_008206", "???");
					fields[23, 1].value = objXmlReader.GetLanguageNode("AdaptionData", "ID_008405", "???");

					fields[24, 0].value = objXmlReader.GetLanguageNode("AdaptionData", "ID_008204", "???");
					fields[25, 0].value = objXmlReader.GetLanguageNode("AdaptionData", "ID_008206", "???");
					// The <BR> is passed to HTMLWriter.Table as the cell's text, like any other
					// value.
					fields[26, 0].value = "<BR>";
					fields[27, 0].value = "<BR>";
					// Row 28 opens the brake part, with ID_008011 in column 0 and ID_008600 in
					// column 1, which is spanned over columns 1 to 8.
					fields[28, 0].value = objXmlReader.GetLanguageNode("AdaptionData", "ID_008011", "???");
					fields[28, 1].value = objXmlReader.GetLanguageNode("AdaptionData", "ID_008600", "???");
					// The ID suffix matches the column number: 008601 sits in column 1, up to
					// 008607 in column 7.
					fields[29, 1].value = objXmlReader.GetLanguageNode("AdaptionData", "ID_008601", "???");
					fields[29, 2].value = objXmlReader.GetLanguageNode("AdaptionData", "ID_008602", "???");
					fields[29, 3].value = objXmlReader.GetLanguageNode("AdaptionData", "ID_008603", "???");
					fields[29, 4].value = objXmlReader.GetLanguageNode("AdaptionData", "ID_008604", "???");
					fields[29, 5].value = objXmlReader.GetLanguageNode("AdaptionData", "ID_008605", "???");
					fields[29, 6].value = objXmlReader.GetLanguageNode("AdaptionData", "ID_008606", "???");
					fields[29, 7].value = objXmlReader.GetLanguageNode("AdaptionData", "ID_008607", "???");
					fields[29, 8].value = "Kickdown";
					// Labels for the three brake blocks in rows 30, 32 and 34.
					fields[30, 1].value = objXmlReader.GetLanguageNode("AdaptionData", "ID_008406", "???");
					fields[32, 1].value = objXmlReader.GetLanguageNode("AdaptionData", "ID_008407", "???");
					fields[34, 1].value = objXmlReader.GetLanguageNode("AdaptionData", "ID_008408", "???");

					fields[36, 0].value = "<BR>";
					fields[37, 0].value = "<BR>";
					fields[38, 1].value = objXmlReader.GetLanguageNode("AdaptionData", "ID_008410", "???");

					// Slip headings use 008501 and 008502 for columns 1 and 2, then 008506 to
					// 008508 for columns 6 to 8, so the ID suffix again matches the column.
					fields[39, 1].value = objXmlReader.GetLanguageNode("AdaptionData", "ID_008501", "???");
					fields[39, 2].value = objXmlReader.GetLanguageNode("AdaptionData", "ID_008502", "???");
					// Columns 3 to 5 get empty headings; their values in row 40 are the fixed
					// zeros.
					fields[39, 3].value = "";
					fields[39, 4].value = "";
					fields[39, 5].value = "";
					fields[39, 6].value = objXmlReader.GetLanguageNode("AdaptionData", "ID_008506", "???");
					fields[39, 7].value = objXmlReader.GetLanguageNode("AdaptionData", "ID_008507", "???");
					fields[39, 8].value = objXmlReader.GetLanguageNode("AdaptionData", "ID_008508", "???");

					//set width of each column of the matrix 
					for (int i = 1; i < fields.GetLength(0); i++)
					{
						// Widths are applied after all cells are set, so the cells replaced by the
						// Fill* helpers are covered too. The outer loop starts at row 1, so row 0
						// keeps whatever width its heading format carries.
						for (int ii = 0; ii < fields.GetLength(1); ii++)
						{
							// GetLength(0) is 41 and GetLength(1) is 16, so rows 1 to 40 give 40 ×
							// 16 = 640 cells with width 300, including empty and merged ones.
							fields[i, ii].format.width = 300;
						}

					}
					//Create merging data
                    HtmlTabMergeRow[] mergeDara = CreateDIWAAdaptionTabMerging();
					//Create HTML 
					strHTMLCodeContent = HTMLWriter.Table(fields , 0 , 0 ,100 , true , mergeDara).ToString();
				}
				else
				{
                    // Invalid data is an expected state. The page shows the ID_008000 message with
                    // the info image instead of the grid.
                    strHTMLCodeContent = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("AdaptionData", "ID_008000", "?_Data is not available!", "|", "<br>"), ResourceReportFilenames.FilenameImageInfo, HtmlStyle.COMPLETE).ToString() ;
				}
			}
			catch(Exception)
			{
                // Any exception while building discards the partly built grid and shows the
                // ID_000000 message with the attention image. The exception itself is dropped, so
                // CreatePage still reports a valid result.
                strHTMLCodeContent = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("AdaptionData", "ID_000000", "?_Data is not available!", "|", "<br>"), ResourceReportFilenames.FilenameImageAttention, HtmlStyle.COMPLETE).ToString();
			}
		}

		// --------------------------------------------------------------------------------

		/// <summary>
		/// Creates the "merging" information about the DIWA adaption page.
		/// Here all merging operations are defined.
		/// </summary>
		private HtmlTabMergeRow[] CreateDIWAAdaptionTabMerging()
		{
			// There are ten merge entries, one for each label row that spans several columns. Five
			// span columns 1 to 15 (rows 0, 2, 9, 16, 23) and five span columns 1 to 8 (rows 28,
			// 30, 32, 34, 38). Entries are filled field by field in place, so adding a merged row
			// needs a larger array, since an index past 9 throws IndexOutOfRangeException.
			HtmlTabMergeRow[] arrMerge = new HtmlTabMergeRow[10];

			arrMerge[0].row = 0;
			arrMerge[0].startpos = 1;
			// Start 1 with 15 cells covers columns 1 to 15, the last column of the 16-column grid;
			// a larger count would reach beyond column 15.
			arrMerge[0].NumberOfCells = 15;

			arrMerge[1].row = 2;
			arrMerge[1].startpos = 1;
			arrMerge[1].NumberOfCells = 15;

			arrMerge[2].row = 9;
			arrMerge[2].startpos = 1;
			arrMerge[2].NumberOfCells = 15;

			arrMerge[3].row = 16;
			arrMerge[3].startpos = 1;
			arrMerge[3].NumberOfCells = 15;

			arrMerge[4].row = 23;
			arrMerge[4].startpos = 1;
			arrMerge[4].NumberOfCells = 15;

			arrMerge[5].row = 28;
			arrMerge[5].startpos = 1;
			// Eight cells from column 1 cover columns 1 to 8, the width of the brake and slip
			// part; columns 9 to 15 of these rows stay separate empty cells.
			arrMerge[5].NumberOfCells = 8;

			arrMerge[6].row = 30;
			arrMerge[6].startpos = 1;
			arrMerge[6].NumberOfCells = 8;

			arrMerge[7].row = 32;
			arrMerge[7].startpos = 1;
			arrMerge[7].NumberOfCells = 8;

			arrMerge[8].row = 34;
			arrMerge[8].startpos = 1;
			arrMerge[8].NumberOfCells = 8;

			arrMerge[9].row = 38;
			arrMerge[9].startpos = 1;
			arrMerge[9].NumberOfCells = 8;

			// These row indices must match the label rows set in CreateDIWAAdaptionDataTabValues;
			// nothing here checks that they do.
			return arrMerge;
		}

		// --------------------------------------------------------------------------------

		private HtmlTabField FillPressureCell (DiagnosticLayer.AdaptionData.DIWAAdaptionValue value)
		{
			// Returns a new cell for one pressure value. With traffic lights on, Error_QCodeError
			// gives FormatHLegendRed, Warning_NotValid gives FormatHLegendYellow and any other
			// status gives FormatValueBright. With lights off every status uses FormatValueBright.
			// The number is printed in every case, even for an error status.
			HtmlTabField field = new HtmlTabField();

			if (bShowTrafficLights)
			{
				if (value.Status == DiagnosticLayer.AdaptionData.DIWAAdaptionStatus.Error_QCodeError)
					field.format = FormatHLegendRed;
				else if (value.Status == DiagnosticLayer.AdaptionData.DIWAAdaptionStatus.Warning_NotValid)
					field.format = FormatHLegendYellow;
				else
					field.format = FormatValueBright;
			}
			else
				field.format = FormatValueBright;

			// For example, 3.5 becomes "3.50" and 0 becomes "0".
			field.value = FormatPressureValue(value.Value); 

			return field;
		}

		// --------------------------------------------------------------------------------

		private HtmlTabField FillNumericCell(int value)
		{
			// Returns a new cell with FormatValueBright. Both Constants.i32NotAvailable and
			// Constants.i32Error are shown as ???. Any other int, including 0 and negative values,
			// is printed with ToString.
			HtmlTabField field = new HtmlTabField();

			field.format = FormatValueBright;

			if (value != Constants.i32NotAvailable && value != Constants.i32Error)
				field.value = value.ToString();
			else
				field.value = "???";

			return field;
		}
		/// <summary>
		/// Prints the double with the default ToString, so it uses the current culture and no fixed
		/// number of decimals: 0 gives "0", and 2.25 gives "2.25", or "2,25" under a culture that
		/// uses a comma. Unlike FillNumericCell, it checks no sentinel values.
		/// </summary>
		private HtmlTabField FillDoubleCell(double value)
		{
			HtmlTabField field = new HtmlTabField();

			field.format = FormatValueBright;
			field.value = value.ToString();
			return field;
		}



		// --------------------------------------------------------------------------------

		private string FormatPressureValue(double value)
		{
			// Zero, including negative zero since -0.0 == 0 holds, returns "0" instead of "0.00".
			// Any other value is rounded to two decimals in the current culture; for example,
			// 1.237 gives "1.24" and 5 gives "5.00".
			if (value == 0)
				return "0";
			else
				return value.ToString("F2");
		}
	}
}
