/*
 * Builds the key data page of an HTML report from a DIWA3 E310 ECU file and writes it to one file
 * in the report folder given to the constructor. CreatePage builds the header tab first. It then
 * calls CreateKeyDataContent, which checks the runtime data and derives key figures from the first
 * data field. That call fills the inherited strHTMLCodeContent with two tables separated by line
 * breaks, or with an attention message when the data is invalid or an exception occurs. Both table
 * builders change shared inherited format fields such as bf and FormatEmptyValue. The header table
 * runs second and relies on what the key data table left in them.
 */
using System;
using System.Windows.Forms;
using System.IO;

using VALLAREX.BasisApplicationLayer;

using VALLAREX.DiagnosticLayer.Defines;
using VALLAREX.DiagnosticLayer.ECUFile;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using VALLAREX.DiagnosticLayer.RuntimeData;

using VALLAREX.BasisApplicationLayer.IO.HTML;


using VALLAREX.Reporter;

namespace VALLAREX.Reporter.Pages.DIWA3
{
	/// <summary>
	/// Report page with the key data
	/// </summary>
	///
	public class ReportPageKeydata : ReportPage 
	{
		#region Constructor
		/// <summary>
		/// Create Key Data Webpage
		/// </summary>
		/// <param name="path"></param>
		public ReportPageKeydata(string path)
		{
			// The report folder is kept in the inherited field, and the page's full file name is
			// built from it once here, so CreatePage always writes to a path fixed when the object
			// is created.
			strPathHTMLReport = path;
			// Path.Combine joins the folder and the resource file name with a separator where
			// needed. For example, a folder C:\Report and a name page.htm give C:\Report\page.htm.
			strFilenamePage = Path.Combine(strPathHTMLReport, ResourceReportFilenames.FilenamePageKeyData);
		}
		#endregion

		#region Create methodes
		/// <summary>
		/// Produce an html-website with KeyData
		/// </summary>
		/// <returns></returns>
		///
		public ReportingResult CreatePage(KWP_DIWA3_E310_ECUFile dataObject)
		{
			// create the web page
			try { 

				// create the header tab
				objPageHeaderGen = new ReportPageHeaderGenerator(ReportContentPages.KeyData, dataObject);
				// The header tab is built for the KeyData page from the same ECU file and stored
				// in the inherited strHTMLCodeHeader field. If this throws, content building and
				// writing are skipped and the catch below returns the error result.
				strHTMLCodeHeader = objPageHeaderGen.GetHeaderHTMLTab();

				// create the web page content
				CreateKeyDataContent(dataObject);

				// safe the webpage
				WriteHTMLPage(strFilenamePage, strHTMLCodeContent, "", JSEndCodeForHeader);

				// The success result sets only ResultIsValid; PageState and Message are not
				// assigned here.
				return new ReportingResult { ResultIsValid = true };

			} catch (Exception e) {
				// Exceptions from header generation or from writing the file become an I/O error
				// result carrying the exception text, so callers must test ResultIsValid. Most
				// content errors never reach this point, because CreateKeyDataContent catches its
				// own exceptions and still leaves content to write.
				return new ReportingResult {PageState = ReportPageState.PageIOError, Message=e.Message.ToString(), ResultIsValid = false };
			}

		}
		/// <summary>
		/// Create the key data content
		/// </summary>
		private void CreateKeyDataContent(KWP_DIWA3_E310_ECUFile dataObject)
		{
			// do the conversation for getting key data
			try {

				// The && short-circuits, so DataFields[0] is read only when the runtime data as a
				// whole is valid. If DataFields has no element, the index throws and the bare
				// catch below shows the ID_000001 text rather than ID_000002. Only the first data
				// field feeds this page.
				if (dataObject.RuntimeData.DataIsValid && dataObject.RuntimeData.DataFields[0].DataIsValid) {

					// A new manager is created for each page build; no state is kept between
					// calls.
					KeyFigureManager KeyDataManager = new KeyFigureManager();
					// Key figures are computed from the first data field for the DIWA3 project
					// type. Both tables below read only from the E300keyData part of the result.
					DIWAKeyFigues MyKeyData = KeyDataManager.GetDIWAKeyFigures(dataObject.RuntimeData.DataFields[0], ProjectTyp.DIWA3);

					// Both the overall result and its E300keyData part must be valid. If either
					// check fails, the page shows the same not-available message as for invalid
					// runtime data.
					if (MyKeyData.DataIsValid && MyKeyData.E300keyData.DataIsValid) {

						// CreateKeyDataTab must run before CreateHeaderdataTab. It sets the shared
						// formats bf, FormatValueBright and FormatEmptyValue, and the header
						// table's heading row uses FormatEmptyValue as left here, 5 percent wide.
						string MyKeyDataMemo = CreateKeyDataTab(ref MyKeyData);
						// The header table reassigns only bf.classe and the per-cell width and
						// percent flag in rows 1 to 11. Other settings of bf and FormatValueBright
						// made by the key data table carry over into it.
						string MyHeaderDataMemo = CreateHeaderdataTab(ref MyKeyData);

						// save the data
						strHTMLCodeContent = MyKeyDataMemo + "<br><br>" + MyHeaderDataMemo;

					} else {
						// Reached when the key figures or their E300 part are invalid. It shows
						// text ID_000002 from the RIO section next to the attention image, in
						// place of both tables.
						strHTMLCodeContent = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("RIO","ID_000002","?_Data is not available!","|","<br>"), ResourceReportFilenames.FilenameImageAttention).ToString();
					}

				} else {
					// Same message as above, used for invalid runtime data or an invalid first
					// data field, so the page reads the same for all of these cases.
					strHTMLCodeContent = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("RIO","ID_000002","?_Data is not available!","|","<br>"), ResourceReportFilenames.FilenameImageAttention).ToString();
				}

			} catch	{
				// Any exception while computing or laying out the figures ends here with text
				// ID_000001, so the page still gets content and CreatePage still writes it. If
				// this lookup throws as well, the exception goes to CreatePage's catch and no page
				// is written.
				strHTMLCodeContent = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("RIO","ID_000001","?_Data is not available!","|","<br>"), ResourceReportFilenames.FilenameImageAttention).ToString();
			}
		}
		/// <summary>
		/// Create General Key Data
		/// </summary>
		/// <returns></returns>
		/// 
		private string CreateKeyDataTab(ref DIWAKeyFigues MyKeyData)
		{
			#region Tab Design
			/////// Definition der Tabelle ///////
			HtmlTabField[,] DataField = new HtmlTabField[22, 8];	// create the output field

			// define the global value for format
			bf.classe = HtmlStyle.BrightBorder;	// Legend
			// bf is the legend style for both blocks. 450 with prozent false is a fixed width, not
			// a share of the table.
			bf.width = 450;
			bf.prozent = false;

			// FormatValueBright is used for both value and unit cells. Unit cells then have their
			// width reduced to BreiteSpalteCPUT cell by cell.
			FormatValueBright.width = 250;	// Value
			FormatValueBright.prozent = false;

			// FormatEmptyValue styles the spacer columns 0 and 4. A width of 5 with prozent true
			// makes each spacer 5 percent of the table width.
			FormatEmptyValue.width = 5;
			FormatEmptyValue.prozent = true;

			// Width of the unit columns 3 and 7 in every row. In value rows it inherits prozent
			// false from FormatValueBright, so it is a fixed width like the 250 of the value
			// cells, not a percentage.
			int BreiteSpalteCPUT = 100;

			// Row 0 holds the column headings. Every row has the same layout: column 0 is a
			// spacer; columns 1 to 3 are the legend, value and unit of the left block; column 4 is
			// a spacer; columns 5 to 7 are the legend, value and unit of the right block. Left row
			// n and right row n share one line of the table.
			DataField[0, 0].format = FormatEmptyValue;
			DataField[0, 1].format = FormatVLegendBright;
			DataField[0, 2].format = FormatVLegendBright;
			DataField[0, 3].format = FormatVLegendBright;
			// The width is changed after the format is assigned. Reversing the two lines would let
			// the assignment replace the 100.
			DataField[0, 3].format.width = BreiteSpalteCPUT;
			DataField[0, 4].format = FormatEmptyValue;
			DataField[0, 5].format = FormatVLegendBright;
			DataField[0, 6].format = FormatVLegendBright;
			DataField[0, 7].format = FormatVLegendBright;
			DataField[0, 7].format.width = BreiteSpalteCPUT;
			DataField[0, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000301","???");
			DataField[0, 2].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000302","???");
			DataField[0, 3].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000303","???");
			// The right block repeats the left headings by copying the strings already looked up,
			// so each heading id is read once.
			DataField[0, 5].value = DataField[0, 1].value;
			DataField[0, 6].value = DataField[0, 2].value;
			DataField[0, 7].value = DataField[0, 3].value;

			////// Aufbau der Zeile über totalSteuerzeit /////////
			DataField[1, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000001","???");
			// Each value row splits one key figure into its formatted number in column 2 and its
			// unit text in column 3. The legend in column 1 is looked up by id in the RioKeydata
			// section.
			DataField[1, 2].value = MyKeyData.E300keyData.TotalTime.FormatedValue;
			DataField[1, 3].value = MyKeyData.E300keyData.TotalTime.FormatedUnit;
			DataField[1, 0].format = FormatEmptyValue;
			DataField[1, 1].format = bf;
			DataField[1, 2].format = FormatValueBright;
			// Value cells are right-aligned so the numbers line up. Unit cells keep the format's
			// own alignment.
			DataField[1, 2].format.align = Alignment.right;
			DataField[1, 3].format = FormatValueBright;
			DataField[1, 3].format.width = BreiteSpalteCPUT;
			// The column 4 spacer is set only by the left-block rows 0 to 21. The right-block code
			// never touches columns 0 to 4, so removing a left row also removes that line's
			// spacer.
			DataField[1, 4].format = FormatEmptyValue;

			/////// Leerzeile ////////
			DataField[2, 0].format = FormatEmptyValue;
			// Blank separator line: formats are set but no values, which gives an empty row with
			// the same column widths as the data rows.
			DataField[2, 1].format = bf;
			DataField[2, 2].format = FormatValueBright;
			DataField[2, 3].format = FormatValueBright;
			DataField[2, 3].format.width = BreiteSpalteCPUT;
			DataField[2, 4].format = FormatEmptyValue;


			DataField[3, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000002","???");
			// Left row 3 shares its line with the right block's total gear shift count at columns
			// 5 to 7.
			DataField[3, 2].value = MyKeyData.E300keyData.TotalMileage.FormatedValue;
			DataField[3, 3].value = MyKeyData.E300keyData.TotalMileage.FormatedUnit;
			DataField[3, 0].format = FormatEmptyValue;
			DataField[3, 1].format = bf;
			DataField[3, 2].format = FormatValueBright;
			DataField[3, 2].format.align = Alignment.right;
			DataField[3, 3].format = FormatValueBright;
			DataField[3, 3].format.width = BreiteSpalteCPUT;
			DataField[3, 4].format = FormatEmptyValue;

			///////// Aufbau der 1. Zeile über Fahrstrecke ab 1. Gang /////////////
			DataField[4, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000003","???");
			// Rows 4 to 7 give the distance driven from 1st to 4th gear. The right block shows the
			// upshift counts 1 to 2, 2 to 3 and 3 to 4 beside them, then a blank at row 7.
			DataField[4, 2].value = MyKeyData.E300keyData.Mileage1Gear.FormatedValue;
			DataField[4, 3].value = MyKeyData.E300keyData.Mileage1Gear.FormatedUnit;
			DataField[4, 0].format = FormatEmptyValue;
			DataField[4, 1].format = bf;
			DataField[4, 2].format = FormatValueBright;
			DataField[4, 2].format.align = Alignment.right;
			DataField[4, 3].format = FormatValueBright;
			DataField[4, 3].format.width = BreiteSpalteCPUT;
			DataField[4, 4].format = FormatEmptyValue;

			///////// Aufbau der 2. Zeile über Fahrstrecke ab 2. Gang /////////////	
			DataField[5, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000004","???");
			DataField[5, 2].value = MyKeyData.E300keyData.Mileage2Gear.FormatedValue;
			DataField[5, 3].value = MyKeyData.E300keyData.Mileage2Gear.FormatedUnit;
			DataField[5, 0].format = FormatEmptyValue;
			DataField[5, 1].format = bf;
			DataField[5, 2].format = FormatValueBright;
			DataField[5, 2].format.align = Alignment.right;
			DataField[5, 3].format = FormatValueBright;
			DataField[5, 3].format.width = BreiteSpalteCPUT;
			DataField[5, 4].format = FormatEmptyValue;

			///////// Aufbau der dritten Zeile über Fahrstrecke ab 3. Gang /////////////	
			DataField[6, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000005","???");
			DataField[6, 2].value = MyKeyData.E300keyData.Mileage3Gear.FormatedValue;
			DataField[6, 3].value = MyKeyData.E300keyData.Mileage3Gear.FormatedUnit;
			DataField[6, 0].format = FormatEmptyValue;
			DataField[6, 1].format = bf;
			DataField[6, 2].format = FormatValueBright;
			DataField[6, 2].format.align = Alignment.right;
			DataField[6, 3].format = FormatValueBright;
			DataField[6, 3].format.width = BreiteSpalteCPUT;
			DataField[6, 4].format = FormatEmptyValue;

			//////////// Aufbau der vierten Zeile über Fahrstrecke ab 4. Gang /////////////
			DataField[7, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000006","???");
			// Last of the four per-gear distance rows; right row 7 beside it stays blank.
			DataField[7, 2].value = MyKeyData.E300keyData.Mileage4Gear.FormatedValue;
			DataField[7, 3].value = MyKeyData.E300keyData.Mileage4Gear.FormatedUnit;
			DataField[7, 0].format = FormatEmptyValue;
			DataField[7, 1].format = bf;
			DataField[7, 2].format = FormatValueBright;
			DataField[7, 2].format.align = Alignment.right;
			DataField[7, 3].format = FormatValueBright;
			DataField[7, 3].format.width = BreiteSpalteCPUT;
			DataField[7, 4].format = FormatEmptyValue;

			/////// Leerzeile ////////
			DataField[8, 0].format = FormatEmptyValue;
			// Left blank row 8; the right block uses this line for gear shifts per hour.
			DataField[8, 1].format = bf;
			DataField[8, 2].format = FormatValueBright;
			DataField[8, 2].format.align = Alignment.right;
			DataField[8, 3].format = FormatValueBright;
			DataField[8, 3].format.width = BreiteSpalteCPUT;
			DataField[8, 4].format = FormatEmptyValue;

			/////// Aufbau der Zeile über Anzahl Halte je 100 Km ////////
			DataField[9, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000009","???");
			// Rows 9 to 11 hold counts per distance: stops, brakings and shiftings. The right
			// block is blank at rows 9 and 11 and shows the retarder braking share at row 10.
			DataField[9, 2].value = MyKeyData.E300keyData.NumOfStopsPerKm.FormatedValue;
			DataField[9, 3].value = MyKeyData.E300keyData.NumOfStopsPerKm.FormatedUnit;
			DataField[9, 0].format = FormatEmptyValue;
			DataField[9, 1].format = bf;
			DataField[9, 2].format = FormatValueBright;
			DataField[9, 2].format.align = Alignment.right;
			DataField[9, 3].format = FormatValueBright;
			DataField[9, 3].format.width = BreiteSpalteCPUT;
			DataField[9, 4].format = FormatEmptyValue;

			/////// Aufbau der Zeile über Anzahl Bremsungen je 100km ////////
			DataField[10, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000010","???");
			DataField[10, 2].value = MyKeyData.E300keyData.NumOfBrakingsPerKm.FormatedValue;
			DataField[10, 3].value = MyKeyData.E300keyData.NumOfBrakingsPerKm.FormatedUnit;
			DataField[10, 0].format = FormatEmptyValue;
			DataField[10, 1].format = bf;
			DataField[10, 2].format = FormatValueBright;
			DataField[10, 2].format.align = Alignment.right;
			DataField[10, 3].format = FormatValueBright;
			DataField[10, 3].format.width = BreiteSpalteCPUT;
			DataField[10, 4].format = FormatEmptyValue;

			/////// Aufbau der Zeile über Anzahl Schaltungen je 100km ////////
			DataField[11, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000011","???");
			DataField[11, 2].value = MyKeyData.E300keyData.NumOfShiftingsPerKm.FormatedValue;
			DataField[11, 3].value = MyKeyData.E300keyData.NumOfShiftingsPerKm.FormatedUnit;
			DataField[11, 0].format = FormatEmptyValue;
			DataField[11, 1].format = bf;
			DataField[11, 2].format = FormatValueBright;
			DataField[11, 2].format.align = Alignment.right;
			DataField[11, 3].format = FormatValueBright;
			DataField[11, 3].format.width = BreiteSpalteCPUT;
			DataField[11, 4].format = FormatEmptyValue;

			//////////// Leerzeile /////////////////////
			DataField[12, 0].format = FormatEmptyValue;
			// Left blank row 12 sits beside the first drive time per gear row on the right. The
			// right block's gear distribution therefore spans rows 12 to 15, while the left ratios
			// start at row 13.
			DataField[12, 1].format = bf;
			DataField[12, 2].format = FormatValueBright;
			DataField[12, 2].format.align = Alignment.right;
			DataField[12, 3].format = FormatValueBright;
			DataField[12, 3].format.width = BreiteSpalteCPUT;
			DataField[12, 4].format = FormatEmptyValue;

			/////// Aufbau der Zeile über standstill time (carrier)  ////////
			DataField[13, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000012","???");
			// Rows 13 to 16 are time ratios: drive time to standstill time, and load, brake and
			// cruise time to drive time. Number formatting and unit text come from the key figure
			// objects, not from this method.
			DataField[13, 2].value = MyKeyData.E300keyData.RatioDriveToStandstillTime.FormatedValue;
			DataField[13, 3].value = MyKeyData.E300keyData.RatioDriveToStandstillTime.FormatedUnit;
			DataField[13, 0].format = FormatEmptyValue;
			DataField[13, 1].format = bf;
			DataField[13, 2].format = FormatValueBright;
			DataField[13, 2].format.align = Alignment.right;
			DataField[13, 3].format = FormatValueBright;
			DataField[13, 3].format.width = BreiteSpalteCPUT;
			DataField[13, 4].format = FormatEmptyValue;

			/////// Aufbau der Zeile über drive time engine load  ////////
			DataField[14, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000013","???");
			DataField[14, 2].value = MyKeyData.E300keyData.RatioLoadTimeToDriveTime.FormatedValue;
			DataField[14, 3].value = MyKeyData.E300keyData.RatioLoadTimeToDriveTime.FormatedUnit;
			DataField[14, 0].format = FormatEmptyValue;
			DataField[14, 1].format = bf;
			DataField[14, 2].format = FormatValueBright;
			DataField[14, 2].format.align = Alignment.right;
			DataField[14, 3].format = FormatValueBright;
			DataField[14, 3].format.width = BreiteSpalteCPUT;
			DataField[14, 4].format = FormatEmptyValue;

			/////// Aufbau der Zeile über brakes ratio (time) to drive time ////////
			DataField[15, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000014","???");
			DataField[15, 2].value = MyKeyData.E300keyData.RatioBrakeTimeToDriveTime.FormatedValue;
			DataField[15, 3].value = MyKeyData.E300keyData.RatioBrakeTimeToDriveTime.FormatedUnit;
			DataField[15, 0].format = FormatEmptyValue;
			DataField[15, 1].format = bf;
			DataField[15, 2].format = FormatValueBright;
			DataField[15, 2].format.align = Alignment.right;
			DataField[15, 3].format = FormatValueBright;
			DataField[15, 3].format.width = BreiteSpalteCPUT;
			DataField[15, 4].format = FormatEmptyValue;

			/////// Aufbau der Zeile über cruise ratio (time) to drive time ////////
			DataField[16, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000015","???");
			DataField[16, 2].value = MyKeyData.E300keyData.RatioCruiseTimeToDriveTime.FormatedValue;
			DataField[16, 3].value = MyKeyData.E300keyData.RatioCruiseTimeToDriveTime.FormatedUnit;
			DataField[16, 0].format = FormatEmptyValue;
			DataField[16, 1].format = bf;
			DataField[16, 2].format = FormatValueBright;
			DataField[16, 2].format.align = Alignment.right;
			DataField[16, 3].format = FormatValueBright;
			DataField[16, 3].format.width = BreiteSpalteCPUT;
			DataField[16, 4].format = FormatEmptyValue;		

			////////////// Leerzeile //////////////////
			DataField[17, 0].format = FormatEmptyValue;
			// Left blank row 17 sits beside the right block's average speed in forward gear.
			DataField[17, 1].format = bf;
			DataField[17, 2].format = FormatValueBright;
			DataField[17, 2].format.align = Alignment.right;
			DataField[17, 3].format = FormatValueBright;
			DataField[17, 3].format.width = BreiteSpalteCPUT;
			DataField[17, 4].format = FormatEmptyValue;

			/////// Aufbau der Zeile über average speed with stops ////////
			DataField[18, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000016","???");
			// Rows 18 and 19 show average speed with and without stops. Beside them on the right
			// are total fuel consumption and the retarder oil aging index.
			DataField[18, 2].value = MyKeyData.E300keyData.AverageSpeedWithStops.FormatedValue;
			DataField[18, 3].value = MyKeyData.E300keyData.AverageSpeedWithStops.FormatedUnit;
			DataField[18, 0].format = FormatEmptyValue;
			DataField[18, 1].format = bf;
			DataField[18, 2].format = FormatValueBright;
			DataField[18, 2].format.align = Alignment.right;
			DataField[18, 3].format = FormatValueBright;
			DataField[18, 3].format.width = BreiteSpalteCPUT;
			DataField[18, 4].format = FormatEmptyValue;

			/////// Aufbau der Zeile über geschwindigkeit ohne stops ////////
			DataField[19, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000017","???");
			DataField[19, 2].value = MyKeyData.E300keyData.AverageSpeedWithoutStops.FormatedValue;
			DataField[19, 3].value = MyKeyData.E300keyData.AverageSpeedWithoutStops.FormatedUnit;
			DataField[19, 0].format = FormatEmptyValue;
			DataField[19, 1].format = bf;
			DataField[19, 2].format = FormatValueBright;
			DataField[19, 2].format.align = Alignment.right;
			DataField[19, 3].format = FormatValueBright;
			DataField[19, 3].format.width = BreiteSpalteCPUT;
			DataField[19, 4].format = FormatEmptyValue;

			/////// Leerzeile ////////
			DataField[20, 0].format = FormatEmptyValue;
			// Both blocks are blank at row 20, which leaves a fully empty line before the last
			// row.
			DataField[20, 1].format = bf;
			DataField[20, 2].format = FormatValueBright;
			DataField[20, 2].format.align = Alignment.right;
			DataField[20, 3].format = FormatValueBright;
			DataField[20, 3].format.width = BreiteSpalteCPUT;
			DataField[20, 4].format = FormatEmptyValue;

			/////// Aufbau der Zeile über Temperatur von Getriebeöl ////////
			DataField[21, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000018","???");
			// Row 21 is the last index of the 22-row grid; adding a row needs a larger first
			// dimension in the array declaration. Beside this row the right block shows the
			// blocked braking count.
			DataField[21, 2].value = MyKeyData.E300keyData.AverageTemperatureTransOil.FormatedValue;
			DataField[21, 3].value = MyKeyData.E300keyData.AverageTemperatureTransOil.FormatedUnit;
			DataField[21, 0].format = FormatEmptyValue;
			DataField[21, 1].format = bf;
			DataField[21, 2].format = FormatValueBright;
			DataField[21, 2].format.align = Alignment.right;
			DataField[21, 3].format = FormatValueBright;
			DataField[21, 3].format.width = BreiteSpalteCPUT;
			DataField[21, 4].format = FormatEmptyValue;

			///////// Aufbau einer Zeile über Retardertemperatur ////////////////////////////
			DataField[1, 5].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000019","???");
			// The right block is filled only after the whole left block. It sets only columns 5 to
			// 7, starting at row 1 with the average retarder oil temperature beside the total
			// time.
			DataField[1, 6].value = MyKeyData.E300keyData.AverageTemperatureRetOil.FormatedValue;
			DataField[1, 7].value = MyKeyData.E300keyData.AverageTemperatureRetOil.FormatedUnit;
			DataField[1, 5].format = bf;
			DataField[1, 6].format = FormatValueBright;
			DataField[1, 6].format.align = Alignment.right;
			DataField[1, 7].format = FormatValueBright;
			DataField[1, 7].format.width = BreiteSpalteCPUT;

			/////////// Leerzeile //////////
			DataField[2, 5].format = bf;
			DataField[2, 6].format = FormatValueBright;
			DataField[2, 6].format.align = Alignment.right;
			DataField[2, 7].format = FormatValueBright;
			DataField[2, 7].format.width = BreiteSpalteCPUT;

			///////// Aufbau der 1. Zeile über Anzahl der ZM ////////////////////////////
			DataField[3, 5].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000020","???");
			// Right rows 3 to 6 show total gear shifts and then the three upshift counts, beside
			// total mileage and the first three per-gear distances.
			DataField[3, 6].value = MyKeyData.E300keyData.NumOfGearShifts.FormatedValue;
			DataField[3, 7].value = MyKeyData.E300keyData.NumOfGearShifts.FormatedUnit;
			DataField[3, 5].format = bf;
			DataField[3, 6].format = FormatValueBright;
			DataField[3, 6].format.align = Alignment.right;
			DataField[3, 7].format = FormatValueBright;
			DataField[3, 7].format.width = BreiteSpalteCPUT;

			///////// Aufbau der 1. Zeile über Anzahl Hochschaltungen von 1 nach 2 ////////////////////////////
			DataField[4, 5].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000021","???");
			DataField[4, 6].value = MyKeyData.E300keyData.NumOfGearShifts1_2.FormatedValue;
			DataField[4, 7].value = MyKeyData.E300keyData.NumOfGearShifts1_2.FormatedUnit;
			DataField[4, 5].format = bf;
			DataField[4, 6].format = FormatValueBright;
			DataField[4, 6].format.align = Alignment.right;
			DataField[4, 7].format = FormatValueBright;
			DataField[4, 7].format.width = BreiteSpalteCPUT;

			///////// Aufbau der 1. Zeile über Anzahl Hochschaltungen von 2 nach 3 ////////////////////////////
			DataField[5, 5].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000022","???");
			DataField[5, 6].value = MyKeyData.E300keyData.NumOfGearShifts2_3.FormatedValue;
			DataField[5, 7].value = MyKeyData.E300keyData.NumOfGearShifts2_3.FormatedUnit;
			DataField[5, 5].format = bf;
			DataField[5, 6].format = FormatValueBright;
			DataField[5, 6].format.align = Alignment.right;
			DataField[5, 7].format = FormatValueBright;
			DataField[5, 7].format.width = BreiteSpalteCPUT;

			///////// Aufbau der 1. Zeile über Anzahl Hochschaltungen von 3 nach 4 ////////////////////////////
			DataField[6, 5].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000023","???");
			DataField[6, 6].value = MyKeyData.E300keyData.NumOfGearShifts3_4.FormatedValue;
			DataField[6, 7].value = MyKeyData.E300keyData.NumOfGearShifts3_4.FormatedUnit;
			DataField[6, 5].format = bf;
			DataField[6, 6].format = FormatValueBright;
			DataField[6, 6].format.align = Alignment.right;
			DataField[6, 7].format = FormatValueBright;
			DataField[6, 7].format.width = BreiteSpalteCPUT;

			///////// Leerzeile ////////////////////////////
			DataField[7, 5].format = bf;
			DataField[7, 6].format = FormatValueBright;
			DataField[7, 6].format.align = Alignment.right;
			DataField[7, 7].format = FormatValueBright;
			DataField[7, 7].format.width = BreiteSpalteCPUT;

			///////// Aufbau der Zeile über Schaltungen je Stunde ////////////////////////////
			DataField[8, 5].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000026","???"); 
			// Gear shifts per hour at row 8, beside the left blank row.
			DataField[8, 6].value = MyKeyData.E300keyData.NumOfGearShiftsPerHour.FormatedValue; 
			DataField[8, 7].value = MyKeyData.E300keyData.NumOfGearShiftsPerHour.FormatedUnit; 
			DataField[8, 5].format = bf;
			DataField[8, 6].format = FormatValueBright;
			DataField[8, 6].format.align = Alignment.right;
			DataField[8, 7].format = FormatValueBright;
			DataField[8, 7].format.width = BreiteSpalteCPUT;

			///////// Aufbau der Zeilenabstandsspalte ////////////////////////////
			DataField[9, 5].format = bf;
			DataField[9, 6].format = FormatValueBright;
			DataField[9, 6].format.align = Alignment.right;
			DataField[9, 7].format = FormatValueBright;
			DataField[9, 7].format.width = BreiteSpalteCPUT;

			///////// Aufbau der 1. Zeile über RetarderBrakes ////////////////////////////
			DataField[10, 5].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000027","???"); 
			// Retarder share of braking at row 10, beside the left brakings count.
			DataField[10, 6].value = MyKeyData.E300keyData.PartOfRetarderBraking.FormatedValue; 
			DataField[10, 7].value = MyKeyData.E300keyData.PartOfRetarderBraking.FormatedUnit; 
			DataField[10, 5].format = bf;
			DataField[10, 6].format = FormatValueBright;
			DataField[10, 6].format.align = Alignment.right;
			DataField[10, 7].format = FormatValueBright;
			DataField[10, 7].format.width = BreiteSpalteCPUT;

			///////// Leerzeile ////////////////////////////
			DataField[11, 5].format = bf;
			DataField[11, 6].format = FormatValueBright;
			DataField[11, 6].format.align = Alignment.right;
			DataField[11, 7].format = FormatValueBright;
			DataField[11, 7].format.width = BreiteSpalteCPUT;

			///////// Aufbau der Zeilen für gangzeit-verteilung ////////////////////////////
			DataField[12, 5].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000028","???");
			// Rows 12 to 15 give each gear's share of drive time, 1st to 4th, using label ids
			// ID_000028 to ID_000031 in order.
			DataField[12, 6].value = MyKeyData.E300keyData.PartOfDriveTime1Gear.FormatedValue;
			DataField[12, 7].value = MyKeyData.E300keyData.PartOfDriveTime1Gear.FormatedUnit;
			DataField[12, 5].format = bf;
			DataField[12, 6].format = FormatValueBright;
			DataField[12, 6].format.align = Alignment.right;
			DataField[12, 7].format = FormatValueBright;
			DataField[12, 7].format.width = BreiteSpalteCPUT;

			/////////////////////////////////////////////////////////////////
			DataField[13, 5].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000029","???");
			DataField[13, 6].value = MyKeyData.E300keyData.PartOfDriveTime2Gear.FormatedValue;
			DataField[13, 7].value = MyKeyData.E300keyData.PartOfDriveTime2Gear.FormatedUnit;
			DataField[13, 5].format = bf;
			DataField[13, 6].format = FormatValueBright;
			DataField[13, 6].format.align = Alignment.right;
			DataField[13, 7].format = FormatValueBright;
			DataField[13, 7].format.width = BreiteSpalteCPUT;

			/////////////////////////////////////////////////////////////////
			DataField[14, 5].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000030","???");
			DataField[14, 6].value = MyKeyData.E300keyData.PartOfDriveTime3Gear.FormatedValue;
			DataField[14, 7].value = MyKeyData.E300keyData.PartOfDriveTime3Gear.FormatedUnit;
			DataField[14, 5].format = bf;
			DataField[14, 6].format = FormatValueBright;
			DataField[14, 6].format.align = Alignment.right;
			DataField[14, 7].format = FormatValueBright;
			DataField[14, 7].format.width = BreiteSpalteCPUT;

			/////////////////////////////////////////////////////////////////
			DataField[15, 5].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000031","???");
			// Last gear share at row 15, beside the brake time ratio on the left.
			DataField[15, 6].value = MyKeyData.E300keyData.PartOfDriveTime4Gear.FormatedValue;
			DataField[15, 7].value = MyKeyData.E300keyData.PartOfDriveTime4Gear.FormatedUnit;
			DataField[15, 5].format = bf;
			DataField[15, 6].format = FormatValueBright;
			DataField[15, 6].format.align = Alignment.right;
			DataField[15, 7].format = FormatValueBright;
			DataField[15, 7].format.width = BreiteSpalteCPUT;

			/////////// Leerzeile ///////////////
			DataField[16, 5].format = bf;
			DataField[16, 6].format = FormatValueBright;
			DataField[16, 6].format.align = Alignment.right;
			DataField[16, 7].format = FormatValueBright;
			DataField[16, 7].format.width = BreiteSpalteCPUT;		

			///////// Aufbau der Zeilen für durchschnittsgeschwindigkeit im Vorwärtsfahrb. //////////
			DataField[17, 5].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000034","???");
			// Average speed in forward gear at row 17, beside the left blank row.
			DataField[17, 6].value = MyKeyData.E300keyData.AverageSpeedForwardEngaged.FormatedValue;
			DataField[17, 7].value = MyKeyData.E300keyData.AverageSpeedForwardEngaged.FormatedUnit;
			DataField[17, 5].format = bf;
			DataField[17, 6].format = FormatValueBright;
			DataField[17, 6].format.align = Alignment.right;
			DataField[17, 7].format = FormatValueBright;
			DataField[17, 7].format.width = BreiteSpalteCPUT;

			///////// Aufbau der Zeilen für gesamt verbrauch in liter ////////////////////////////
			DataField[18, 5].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000035","???");
			// Total fuel consumption at row 18, beside average speed with stops.
			DataField[18, 6].value = MyKeyData.E300keyData.TotalFuelConsumption.FormatedValue;
			DataField[18, 7].value = MyKeyData.E300keyData.TotalFuelConsumption.FormatedUnit;
			DataField[18, 5].format = bf;
			DataField[18, 6].format = FormatValueBright;
			DataField[18, 6].format.align = Alignment.right;
			DataField[18, 7].format = FormatValueBright;
			DataField[18, 7].format.width = BreiteSpalteCPUT;

			////////////// Aufbau einer Zeile über Retarderölalterung ///////////////////////////////
			DataField[19, 5].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000036","???");
			// Retarder oil aging index at row 19, beside average speed without stops.
			DataField[19, 6].value = MyKeyData.E300keyData.RetOilAgingIndex.FormatedValue;
			DataField[19, 7].value = MyKeyData.E300keyData.RetOilAgingIndex.FormatedUnit;
			DataField[19, 5].format = bf;
			DataField[19, 6].format = FormatValueBright;
			DataField[19, 6].format.align = Alignment.right;
			DataField[19, 7].format = FormatValueBright;
			DataField[19, 7].format.width = BreiteSpalteCPUT;

			///////// Aufbau einer Leerzeile  ////////////////////////////
			DataField[20, 5].format = bf;
			DataField[20, 6].format = FormatValueBright;
			DataField[20, 6].format.align = Alignment.right;
			DataField[20, 7].format = FormatValueBright;
			DataField[20, 7].format.width = BreiteSpalteCPUT;	

			///////// Aufbau der Zeilen für Anzahl der blockierten Bremsungen ////////////////////////////
			DataField[21, 5].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000037","???");
			// Blocked brakings at row 21, the last row, beside the transmission oil temperature.
			// After this, the whole grid is rendered as a borderless table 100 percent wide.
			DataField[21, 6].value = MyKeyData.E300keyData.BlockedBrakePoint.FormatedValue;
			DataField[21, 7].value = MyKeyData.E300keyData.BlockedBrakePoint.FormatedUnit;
			DataField[21, 5].format = bf;
			DataField[21, 6].format = FormatValueBright;
			DataField[21, 6].format.align = Alignment.right;
			DataField[21, 7].format = FormatValueBright;
			DataField[21, 7].format.width = BreiteSpalteCPUT;

			// create the table
			return HTMLWriter.Table(DataField, border:0, cellpadding:0, width:100, prozent:true).ToString();
			#endregion
		}
		/// <summary>
		/// Builds the second table, 12 rows by 4 columns: one heading row and eleven header
		/// parameters. Each parameter row shows its legend, the raw number from RawValue.ToString()
		/// and the formatted value side by side, so the stored and the interpreted form can be
		/// compared. Values are filled first, and the loop at the end assigns formats for rows 1 to
		/// 11.
		/// </summary>
		private string CreateHeaderdataTab(ref DIWAKeyFigues MyKeyData)
		{
			#region Tabellen Design
			// Row offset for the format loop. At 0 the loop index i from 0 to 10 maps to rows 1 to
			// 11; for example, i=0 gives row 1 and i=10 gives row 11. A larger offset without a
			// larger array would index past row 11 and throw, and CreateKeyDataContent's catch
			// would turn that into the ID_000001 message.
			int AddOn=0;

			FilenameManagement ClassFileManager = new FilenameManagement();		// create an class to manage filenames

			////////////// HEADERDATEN ANZEIGEN ////////////////////
			HtmlTabField[,] DataField = new HtmlTabField[12,4];	// create the output field

			// define the global value for format
			bf.classe = HtmlStyle.BrightBorder;

			// Row 0 is the heading row and the only row the loop below does not format. Its spacer
			// uses FormatEmptyValue as CreateKeyDataTab left it.
			DataField[0,0].format = FormatEmptyValue;
			DataField[0,1].format= FormatVLegendBright;
			DataField[0,2].format= FormatVLegendBright;
			DataField[0,3].format= FormatVLegendBright;
			// Column 0 is a spacer and gets an empty string in every row.
			DataField[0,0].value="";
			DataField[0,1].value=objXmlReader.GetLanguageNode("RioKeydata", "ID_000201","???"); 
			DataField[0,2].value=objXmlReader.GetLanguageNode("RioKeydata", "ID_000202","???"); 
			DataField[0,3].value=objXmlReader.GetLanguageNode("RioKeydata", "ID_000203","???"); 

			/////////////// 1. Wertezeil //////////////
			DataField[1,0].value="";
			DataField[1,1].value=objXmlReader.GetLanguageNode("RioKeydata", "ID_000101","???"); 
			// Column 2 shows RawValue converted with ToString and column 3 shows FormatedValue.
			// This table has no unit column.
			DataField[1,2].value=MyKeyData.E300keyData.HeaderParameterVersionTyp.RawValue.ToString(); 
			DataField[1,3].value=MyKeyData.E300keyData.HeaderParameterVersionTyp.FormatedValue;

			/////////////// 2. Wertezeil //////////////
			DataField[2,0].value="";
			DataField[2,1].value=objXmlReader.GetLanguageNode("RioKeydata", "ID_000102","???"); 
			// The rows that follow repeat this pattern, with legend ids ID_000101 to ID_000111 in
			// row order, one id per row.
			DataField[2,2].value=MyKeyData.E300keyData.HeaderParameterStartAddress.RawValue.ToString(); 
			DataField[2,3].value=MyKeyData.E300keyData.HeaderParameterStartAddress.FormatedValue;

			/////////////// 3. Wertezeil //////////////
			DataField[3,0].value="";
			DataField[3,1].value=objXmlReader.GetLanguageNode("RioKeydata", "ID_000103","???"); 
			DataField[3,2].value=MyKeyData.E300keyData.HeaderParameterAxisCorrectionValue.RawValue.ToString(); 
			DataField[3,3].value=MyKeyData.E300keyData.HeaderParameterAxisCorrectionValue.FormatedValue;

			/////////////// 4. Wertezeil //////////////
			DataField[4,0].value="";
			DataField[4,1].value=objXmlReader.GetLanguageNode("RioKeydata", "ID_000104","???"); 
			DataField[4,2].value=MyKeyData.E300keyData.HeaderParameterDynamicTireRadius.RawValue.ToString(); 
			DataField[4,3].value=MyKeyData.E300keyData.HeaderParameterDynamicTireRadius.FormatedValue;

			/////////////// 5. Wertezeil //////////////
			DataField[5,0].value="";
			DataField[5,1].value=objXmlReader.GetLanguageNode("RioKeydata", "ID_000105","???"); 
			DataField[5,2].value=MyKeyData.E300keyData.HeaderParameterCorrectionGearTransmissionRatio.RawValue.ToString(); 
			DataField[5,3].value=MyKeyData.E300keyData.HeaderParameterCorrectionGearTransmissionRatio.FormatedValue;

			/////////////// 6. Wertezeil //////////////
			DataField[6,0].value="";
			DataField[6,1].value=objXmlReader.GetLanguageNode("RioKeydata", "ID_000106","???"); 
			DataField[6,2].value=MyKeyData.E300keyData.HeaderParameterTimeSlicesOfNoCumulation.RawValue.ToString(); 
			DataField[6,3].value=MyKeyData.E300keyData.HeaderParameterTimeSlicesOfNoCumulation.FormatedValue;

			/////////////// 7. Wertezeil //////////////
			DataField[7,0].value="";
			DataField[7,1].value=objXmlReader.GetLanguageNode("RioKeydata", "ID_000107","???"); 
			DataField[7,2].value=MyKeyData.E300keyData.HeaderParameterReasonsForNoCumulation.RawValue.ToString(); 
			DataField[7,3].value=MyKeyData.E300keyData.HeaderParameterReasonsForNoCumulation.FormatedValue;

			/////////////// 8. Wertezeil //////////////
			DataField[8,0].value="";
			DataField[8,1].value=objXmlReader.GetLanguageNode("RioKeydata", "ID_000108","???"); 
			DataField[8,2].value=MyKeyData.E300keyData.HeaderParameterTimeSlicesOfConsistence.RawValue.ToString(); 
			DataField[8,3].value=MyKeyData.E300keyData.HeaderParameterTimeSlicesOfConsistence.FormatedValue;

			/////////////// 9. Wertezeil //////////////
			DataField[9,0].value="";
			DataField[9,1].value=objXmlReader.GetLanguageNode("RioKeydata", "ID_000109","???"); 
			DataField[9,2].value=MyKeyData.E300keyData.HeaderParameterReasonsForNoConsistence.RawValue.ToString(); 
			DataField[9,3].value=MyKeyData.E300keyData.HeaderParameterReasonsForNoConsistence.FormatedValue;

			/////////////// 10. Wertezeil //////////////
			DataField[10,0].value="";
			DataField[10,1].value=objXmlReader.GetLanguageNode("RioKeydata", "ID_000110","???"); 
			DataField[10,2].value=MyKeyData.E300keyData.HeaderParameterNumOfOperationCycles.RawValue.ToString(); 
			DataField[10,3].value=MyKeyData.E300keyData.HeaderParameterNumOfOperationCycles.FormatedValue;

			/////////////// 11. Wertezeil //////////////
			DataField[11,0].value="";
			DataField[11,1].value=objXmlReader.GetLanguageNode("RioKeydata", "ID_000111","???"); 
			// Row 11 is the last row of the 12-row array and the last row the loop formats, at i =
			// 10.
			DataField[11,2].value=MyKeyData.E300keyData.HeaderParameterNumOfOperationCyclesHidden.RawValue.ToString(); 
			DataField[11,3].value=MyKeyData.E300keyData.HeaderParameterNumOfOperationCyclesHidden.FormatedValue;

			////////////////// Formatierung der HeaderTablle ///////////////////
			for (int i=0; i<11; i++) 
			{
				// Formats are assigned after all values. Each cell first gets a shared format and
				// then its own width and percent flag.
				DataField[AddOn+i+1,0].format=FormatEmptyValue;
				// Spacer column at 5 percent, the same as FormatEmptyValue's setting from the key
				// data table.
				DataField[AddOn+i+1,0].format.width = 5;
				DataField[AddOn+i+1,0].format.prozent = true;
				//
				DataField[AddOn+i+1,1].format=bf;
				// The legend keeps bf's style class, but its width is replaced by -1 with prozent
				// true. So the bf.width of 450 set by the key data table does not apply in this
				// table.
				DataField[AddOn+i+1,1].format.width = -1;
				DataField[AddOn+i+1,1].format.prozent = true;
				//
				DataField[AddOn+i+1,2].format=FormatValueBright;
				// The raw and formatted columns get 25 percent each; together with the 5 percent
				// spacer they take 55 percent of the table width.
				DataField[AddOn+i+1,2].format.width = 25;
				DataField[AddOn+i+1,2].format.prozent = true;
				//
				DataField[AddOn+i+1,3].format=FormatValueBright;
				DataField[AddOn+i+1,3].format.width = 25;
				DataField[AddOn+i+1,3].format.prozent = true;
			}

			// create the table
			return HTMLWriter.Table(DataField, border:0, cellpadding:0, width:100, prozent:true).ToString();

			#endregion
		}
		#endregion
	}
}
