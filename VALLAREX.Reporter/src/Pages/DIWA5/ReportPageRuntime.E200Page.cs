/*
 * Builds the E200 runtime report page for a KWP_DIWA5_ECUFile. After three nested validity checks,
 * the code reads values from RuntimeData.E200RuntimeData.DataFields by fixed index and turns them
 * into two-dimensional HtmlTabField grids. One htmlTab variable is reused: each section allocates
 * a fresh array, fills in the values, then the formatting, and keeps the finished array in its own
 * htmlTabField000N variable before the next section reassigns htmlTab. The first two written
 * sections show single values with a unit column. The six written sections after them show a group
 * of fields with a percent share and a bar scaled against the group's sum. The eight finished
 * grids are joined with their localized headings and written in one WriteHTMLPage call, and a
 * RuntimePageInfo pointing at Runtime_ID_E200.htm is returned; null is returned when the data is
 * invalid or any step throws.
 */
#region Using directives
using System;
using System.IO;

using VALLAREX.DiagnosticLayer.ECUFile;
using VALLAREX.BasisApplicationLayer;
using VALLAREX.BasisApplicationLayer.IO.HTML;
using VALLAREX.BasisApplicationLayer.Converter;
#endregion



namespace VALLAREX.Reporter.Pages.DIWA5
{
	public partial class ReportPageRuntime : ReportPage
	{
		#region Runtime

		//---------------------------------------------------------
		//--- Runtime HTML Page -----------------------------------

		private RuntimePageInfo CreateRuntimeContentE200(KWP_DIWA5_ECUFile dataObject)
		{
			// Returns a RuntimePageInfo for the written page, or null. The locals are declared up
			// front because filename, strContent and htmlTab are assigned only inside the
			// innermost validity branch. htmlTab is reassigned once per section, so each finished
			// grid must be saved in its own htmlTabField000N variable before the next allocation,
			// or it is lost.
			string filename;
			string strContent;
			HtmlTabField[,] htmlTab;

			// This placeholder text covers two cases. In the basic data and Störung tables, it
			// marks a single field whose DataIsValid is false. In the group tables, it fills every
			// text cell when one field of the group is invalid or the group sum is not positive.
			// Changing this string changes both cases at once.
			string strNotAvailable = "n.a.";
			// Unit cell for plain counts and raw numbers. Rows rendered by FormatToThousand or
			// plain ToString use it. The hex rows use the literal "Hex" instead, and the
			// DataFields[52] row uses "Hz".
			string strUnitNone = "Nr";
			// Unit cell for rows whose value comes from GetTimeString, so the unit column names
			// the layout of the time text. Only the basic data and Störung tables use it, because
			// the group tables have no unit column.
			string strUnitHourMinSec = "hh : mm : ss";

			#region create html snippet
			// Everything from the validity checks to the file write sits in this one try block. A
			// null dataObject, an index past the end of DataFields, a failed text lookup or a
			// failed write all end in the catch below and return null, the same result as invalid
			// data. The caller therefore cannot tell the two outcomes apart. Because the write
			// comes last, an exception while building the grids means no file is written at all.
			try
			{
				// Three nested flags gate the whole page: the file as a whole, its RuntimeData
				// block, and the E200RuntimeData block inside it. If any one is false, control
				// falls through to the return of null after these branches, so no file is written
				// and no page entry is produced. Nesting outermost-first means the inner blocks
				// are only touched once the outer object reports valid data.
				if(dataObject.DataIsValid)
				{
					// RuntimeData has to report valid before its E200 sub-block is read. A false
					// value here skips every section below, not just the E200 data.
					if(dataObject.RuntimeData.DataIsValid)
					{
						// From here on, DataFields is indexed directly at fixed positions, with no
						// bounds check. A collection too short for any index used below throws
						// into the catch, and the whole page becomes null rather than one row
						// showing n.a.
						if(dataObject.RuntimeData.E200RuntimeData.DataIsValid)
						{
							#region prepare html file
							// The target path is the report directory plus a fixed file name. The
							// returned RuntimePageInfo uses the same name as its Link, so renaming
							// the file here without changing the Link would leave the page entry
							// pointing at a file that is never written.
							filename 	= Path.Combine(strPathHTMLReport, "Runtime_ID_E200.htm");
							// strContent starts empty and is only filled at the very end. All
							// sections first build their grids, and the concatenation into this
							// string happens after the last grid is finished.
							strContent 	= "";


							#region Grunddaten
							// Section heading for the basic data table. It is fetched from the
							// BDdata text group under ID32 with the Lable tag, passed through
							// GetCommentString, and later placed above the table when the page is
							// assembled. Every later section fetches its heading the same way,
							// each with its own ID.
							string strComment000013 = GetCommentString(xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID32", "Lable", "???"));

							// Six rows by four columns. Row 0 is the header, and rows 1 to 5 hold
							// one value each. The columns are running number, label, value and
							// unit. Adding a row means enlarging the first dimension; otherwise
							// the new index throws and the whole page returns null.
							htmlTab = new HtmlTabField[6 , 4];
							
							// The running-number header is a fixed literal and is not looked up in
							// any text table, unlike the three column headings next to it.
							htmlTab[0,0].value = "N°";
							// Column headings come from the RIO text group through objXmlReader,
							// while the row labels come from xmlTextaccessBDaxels. The two lookups
							// use different sources and different key schemes.
							htmlTab[0,1].value = this.objXmlReader.GetLanguageNode("RIO", "ID_004007", "???");
							htmlTab[0,2].value = this.objXmlReader.GetLanguageNode("RIO", "ID_004008", "???");
							htmlTab[0,3].value = this.objXmlReader.GetLanguageNode("RIO", "ID_004009", "???");

							// Row 1 shows DataFields[0] through its plain ToString, with no
							// thousands grouping and no time formatting. The unit column labels it
							// with strUnitNone.
							htmlTab[1,0].value = "1";
							htmlTab[1,1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID32", "Item", "version", "???");
							// Validity is checked per field in this table. An invalid field puts
							// strNotAvailable only in its own value cell. The label, running
							// number and unit cell are still filled, so the row stays visible with
							// its unit.
							if(dataObject.RuntimeData.E200RuntimeData.DataFields[0].DataIsValid)
								htmlTab[1,2].value = dataObject.RuntimeData.E200RuntimeData.DataFields[0].Value.ToString();
							else
								htmlTab[1,2].value = strNotAvailable;
							htmlTab[1,3].value = strUnitNone;

							htmlTab[2,0].value = "2";
							// DataFields[1] and DataFields[2] are shown as times. Both go through
							// base.GetTimeString, and their unit cells carry the hh : mm : ss
							// text.
							htmlTab[2,1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID32", "Item", "betriebsZeit", "???");
							if(dataObject.RuntimeData.E200RuntimeData.DataFields[1].DataIsValid)
								htmlTab[2,2].value = base.GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[1].Value);
							else
								htmlTab[2,2].value = strNotAvailable;
							htmlTab[2,3].value = strUnitHourMinSec;

							htmlTab[3,0].value = "3";
							htmlTab[3,1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID32", "Item", "standzeit", "???");
							if(dataObject.RuntimeData.E200RuntimeData.DataFields[2].DataIsValid)
								htmlTab[3,2].value = base.GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[2].Value);
							else
								htmlTab[3,2].value = strNotAvailable;
							htmlTab[3,3].value = strUnitHourMinSec;

							htmlTab[4,0].value = "4";
							htmlTab[4,1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID32", "Item", "schreibZaehlerEE", "???");
							// DataFields[3] and DataFields[4] are rendered with
							// Converter.sFormat.FormatToThousand rather than plain ToString, so
							// larger numbers get digit grouping. Their unit cell is strUnitNone.
							if(dataObject.RuntimeData.E200RuntimeData.DataFields[3].DataIsValid)
								htmlTab[4,2].value = Converter.sFormat.FormatToThousand(dataObject.RuntimeData.E200RuntimeData.DataFields[3].Value);
							else
								htmlTab[4,2].value = strNotAvailable;
							htmlTab[4,3].value = strUnitNone;

							htmlTab[5,0].value = "5";
							htmlTab[5,1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID32", "Item", "anzahl_n_GA", "???");
							if(dataObject.RuntimeData.E200RuntimeData.DataFields[4].DataIsValid)
								htmlTab[5,2].value = Converter.sFormat.FormatToThousand(dataObject.RuntimeData.E200RuntimeData.DataFields[4].Value);
							else
								htmlTab[5,2].value = strNotAvailable;
							htmlTab[5,3].value = strUnitNone;

							// Formatting is applied only after all values are set. Each cell first
							// receives one of three shared presets: FormatHLegendBlueBright for
							// the header row, FormatVLegendeBright for the number column of body
							// rows, and FormatValueBright for everything else. Only then are
							// width, prozent and align changed. Assigning the preset replaces the
							// whole format, so a width or align set before it would be lost.
							htmlTab[0, 0].format	 	= FormatHLegendBlueBright;
							// The running-number column is fixed at width 25 with prozent false.
							// The unit column is set to width 300 with prozent false. The label
							// column keeps whatever width its preset brings.
							htmlTab[0, 0].format.width 	= 25;
							htmlTab[0, 0].format.prozent 	= false;
							htmlTab[0, 1].format	 	= FormatHLegendBlueBright;
							htmlTab[0, 2].format	 	= FormatHLegendBlueBright;
							// The value column is right-aligned in both header and body so the
							// digits line up. The unit column is left-aligned so it reads directly
							// after the value.
							htmlTab[0, 2].format.align 	= Alignment.right;
							htmlTab[0, 3].format	 	= FormatHLegendBlueBright;
							htmlTab[0, 3].format.align 	= Alignment.left;
							htmlTab[0, 3].format.width 	= 300;
							htmlTab[0, 3].format.prozent 	= false;

							// Body rows repeat the header's pattern, using FormatVLegendeBright
							// for the number cell and FormatValueBright for label, value and unit.
							// The five body rows differ only in their row index.
							htmlTab[1, 0].format	 	= FormatVLegendeBright;
							htmlTab[1, 0].format.width 	= 25;
							htmlTab[1, 0].format.prozent 	= false;
							// The label cell gets the value preset with no width or alignment
							// override, so its layout comes entirely from FormatValueBright.
							htmlTab[1, 1].format	 	= FormatValueBright;
							htmlTab[1, 2].format	 	= FormatValueBright;
							htmlTab[1, 2].format.align 	= Alignment.right;
							htmlTab[1, 3].format	 	= FormatValueBright;
							htmlTab[1, 3].format.align 	= Alignment.left;
							htmlTab[1, 3].format.width 	= 300;
							htmlTab[1, 3].format.prozent 	= false;

							htmlTab[2, 0].format	 	= FormatVLegendeBright;
							htmlTab[2, 0].format.width 	= 25;
							htmlTab[2, 0].format.prozent 	= false;
							htmlTab[2, 1].format	 	= FormatValueBright;
							htmlTab[2, 2].format	 	= FormatValueBright;
							htmlTab[2, 2].format.align 	= Alignment.right;
							htmlTab[2, 3].format	 	= FormatValueBright;
							htmlTab[2, 3].format.align 	= Alignment.left;
							htmlTab[2, 3].format.width 	= 300;
							htmlTab[2, 3].format.prozent 	= false;

							htmlTab[3, 0].format	 	= FormatVLegendeBright;
							htmlTab[3, 0].format.width 	= 25;
							htmlTab[3, 0].format.prozent 	= false;
							htmlTab[3, 1].format	 	= FormatValueBright;
							htmlTab[3, 2].format	 	= FormatValueBright;
							htmlTab[3, 2].format.align 	= Alignment.right;
							htmlTab[3, 3].format	 	= FormatValueBright;
							htmlTab[3, 3].format.align 	= Alignment.left;
							htmlTab[3, 3].format.width 	= 300;
							htmlTab[3, 3].format.prozent 	= false;
							
							htmlTab[4, 0].format	 	= FormatVLegendeBright;
							htmlTab[4, 0].format.width 	= 25;
							htmlTab[4, 0].format.prozent 	= false;
							htmlTab[4, 1].format	 	= FormatValueBright;
							htmlTab[4, 2].format	 	= FormatValueBright;
							htmlTab[4, 2].format.align 	= Alignment.right;
							htmlTab[4, 3].format	 	= FormatValueBright;
							htmlTab[4, 3].format.align 	= Alignment.left;
							htmlTab[4, 3].format.width 	= 300;
							htmlTab[4, 3].format.prozent 	= false;
							
							htmlTab[5, 0].format	 	= FormatVLegendeBright;
							htmlTab[5, 0].format.width 	= 25;
							htmlTab[5, 0].format.prozent 	= false;
							htmlTab[5, 1].format	 	= FormatValueBright;
							htmlTab[5, 2].format	 	= FormatValueBright;
							htmlTab[5, 2].format.align 	= Alignment.right;
							htmlTab[5, 3].format	 	= FormatValueBright;
							htmlTab[5, 3].format.align 	= Alignment.left;
							htmlTab[5, 3].format.width 	= 300;
							htmlTab[5, 3].format.prozent 	= false;

							// htmlTab is about to point at a new array. Because arrays are
							// reference types, this variable keeps the finished basic data grid
							// intact, and it is the one handed to HTMLWriter.Table when the page
							// is assembled.
							HtmlTabField[,] htmlTabField0001 = htmlTab;
							#endregion

							#region Störung
							// Heading for the Störung section, taken from ID38 in the BDdata text
							// group. Its row labels use the same ID with the Item tag.
							string strComment000014 = GetCommentString(xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID38", "Lable", "???"));

							// Nine rows by four columns: a header plus eight values read from
							// DataFields[45] to DataFields[52]. The layout is the same as the
							// basic data table: number, label, value and unit.
							htmlTab = new HtmlTabField[ 9 , 4];
							
							htmlTab[0,0].value = "N°";
							// The column headings reuse the RIO IDs ID_004007 to ID_004009 from
							// the basic data table, so both single-value tables have identical
							// column titles.
							htmlTab[0,1].value = this.objXmlReader.GetLanguageNode("RIO", "ID_004007", "???");
							htmlTab[0,2].value = this.objXmlReader.GetLanguageNode("RIO", "ID_004008", "???");
							htmlTab[0,3].value = this.objXmlReader.GetLanguageNode("RIO", "ID_004009", "???");

							htmlTab[1,0].value = "1";
							htmlTab[1,1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID38", "Item", "resetBetriebsZeit", "???");
							// DataFields[45] is the only value in this table shown through
							// GetTimeString and labelled with the time unit. The other rows here
							// are plain decimal or hex numbers.
							if(dataObject.RuntimeData.E200RuntimeData.DataFields[45].DataIsValid)
								htmlTab[1,2].value = base.GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[45].Value);
							else
								htmlTab[1,2].value = strNotAvailable;
							htmlTab[1,3].value = strUnitHourMinSec;

							htmlTab[2,0].value = "2";
							htmlTab[2,1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID38", "Item", "resetCode", "???");
							// DataFields[46] is shown with ToString("X"), which gives uppercase
							// hexadecimal without prefix or padding; for example, 26 becomes "1A"
							// and 255 becomes "FF". The unit cell carries the literal "Hex"
							// instead of strUnitNone, so the reader knows the base.
							if(dataObject.RuntimeData.E200RuntimeData.DataFields[46].DataIsValid)
								htmlTab[2,2].value = dataObject.RuntimeData.E200RuntimeData.DataFields[46].Value.ToString("X");
							else
								htmlTab[2,2].value = strNotAvailable;
							htmlTab[2,3].value = "Hex";

							htmlTab[3,0].value = "3";
							htmlTab[3,1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID38", "Item", "resetCodeSR", "???");
							// DataFields[47] uses the same hex rendering and the same "Hex" unit
							// as the row above. An invalid field still shows strNotAvailable
							// rather than a hex string.
							if(dataObject.RuntimeData.E200RuntimeData.DataFields[47].DataIsValid)
								htmlTab[3,2].value = dataObject.RuntimeData.E200RuntimeData.DataFields[47].Value.ToString("X");
							else
								htmlTab[3,2].value = strNotAvailable;
							htmlTab[3,3].value = "Hex";
							
							htmlTab[4,0].value = "4";
							htmlTab[4,1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID38", "Item", "resetGang", "???");
							// DataFields[48] to DataFields[51] use plain decimal ToString without
							// grouping, each with strUnitNone as its unit.
							if(dataObject.RuntimeData.E200RuntimeData.DataFields[48].DataIsValid)
								htmlTab[4,2].value = dataObject.RuntimeData.E200RuntimeData.DataFields[48].Value.ToString();
							else
								htmlTab[4,2].value = strNotAvailable;
							htmlTab[4,3].value = strUnitNone;
							
							htmlTab[5,0].value = "5";
							htmlTab[5,1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID38", "Item", "resetNaechsterGang", "???");
							if(dataObject.RuntimeData.E200RuntimeData.DataFields[49].DataIsValid)
								htmlTab[5,2].value = dataObject.RuntimeData.E200RuntimeData.DataFields[49].Value.ToString();
							else
								htmlTab[5,2].value = strNotAvailable;
							htmlTab[5,3].value = strUnitNone;
							
							htmlTab[6,0].value = "6";
							htmlTab[6,1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID38", "Item", "resetLastgeber", "???");
							if(dataObject.RuntimeData.E200RuntimeData.DataFields[50].DataIsValid)
								htmlTab[6,2].value = dataObject.RuntimeData.E200RuntimeData.DataFields[50].Value.ToString();
							else
								htmlTab[6,2].value = strNotAvailable;
							htmlTab[6,3].value = strUnitNone;
							
							htmlTab[7,0].value = "7";
							htmlTab[7,1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID38", "Item", "resetRetarderstufe", "???");
							if(dataObject.RuntimeData.E200RuntimeData.DataFields[51].DataIsValid)
								htmlTab[7,2].value = dataObject.RuntimeData.E200RuntimeData.DataFields[51].Value.ToString();
							else
								htmlTab[7,2].value = strNotAvailable;
							htmlTab[7,3].value = strUnitNone;
							
							htmlTab[8,0].value = "8";
							// DataFields[52] is plain decimal like the rows above, but its unit
							// cell is the literal "Hz" rather than strUnitNone.
							htmlTab[8,1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID38", "Item", "resetAbtriebsfrequenz", "???");
							if(dataObject.RuntimeData.E200RuntimeData.DataFields[52].DataIsValid)
								htmlTab[8,2].value = dataObject.RuntimeData.E200RuntimeData.DataFields[52].Value.ToString();
							else
								htmlTab[8,2].value = strNotAvailable;
							htmlTab[8,3].value = "Hz";

							// The same formatting scheme as the basic data table, applied to nine
							// rows. If rows are added to this table, matching format lines must be
							// added here, because cells not listed are left unformatted by this
							// code.
							htmlTab[0, 0].format	 	= FormatHLegendBlueBright;
							htmlTab[0, 0].format.width 	= 25;
							htmlTab[0, 0].format.prozent 	= false;
							htmlTab[0, 1].format	 	= FormatHLegendBlueBright;
							htmlTab[0, 2].format	 	= FormatHLegendBlueBright;
							htmlTab[0, 2].format.align 	= Alignment.right;
							htmlTab[0, 3].format	 	= FormatHLegendBlueBright;
							htmlTab[0, 3].format.align 	= Alignment.left;
							htmlTab[0, 3].format.width 	= 300;
							htmlTab[0, 3].format.prozent 	= false;

							htmlTab[1, 0].format	 	= FormatVLegendeBright;
							htmlTab[1, 0].format.width 	= 25;
							htmlTab[1, 0].format.prozent 	= false;
							htmlTab[1, 1].format	 	= FormatValueBright;
							htmlTab[1, 2].format	 	= FormatValueBright;
							htmlTab[1, 2].format.align 	= Alignment.right;
							htmlTab[1, 3].format	 	= FormatValueBright;
							htmlTab[1, 3].format.align 	= Alignment.left;
							htmlTab[1, 3].format.width 	= 300;
							htmlTab[1, 3].format.prozent 	= false;

							htmlTab[2, 0].format	 	= FormatVLegendeBright;
							htmlTab[2, 0].format.width 	= 25;
							htmlTab[2, 0].format.prozent 	= false;
							htmlTab[2, 1].format	 	= FormatValueBright;
							htmlTab[2, 2].format	 	= FormatValueBright;
							htmlTab[2, 2].format.align 	= Alignment.right;
							htmlTab[2, 3].format	 	= FormatValueBright;
							htmlTab[2, 3].format.align 	= Alignment.left;
							htmlTab[2, 3].format.width 	= 300;
							htmlTab[2, 3].format.prozent 	= false;

							htmlTab[3, 0].format	 	= FormatVLegendeBright;
							htmlTab[3, 0].format.width 	= 25;
							htmlTab[3, 0].format.prozent 	= false;
							htmlTab[3, 1].format	 	= FormatValueBright;
							htmlTab[3, 2].format	 	= FormatValueBright;
							htmlTab[3, 2].format.align 	= Alignment.right;
							htmlTab[3, 3].format	 	= FormatValueBright;
							htmlTab[3, 3].format.align 	= Alignment.left;
							htmlTab[3, 3].format.width 	= 300;
							htmlTab[3, 3].format.prozent 	= false;
							
							htmlTab[4, 0].format	 	= FormatVLegendeBright;
							htmlTab[4, 0].format.width 	= 25;
							htmlTab[4, 0].format.prozent 	= false;
							htmlTab[4, 1].format	 	= FormatValueBright;
							htmlTab[4, 2].format	 	= FormatValueBright;
							htmlTab[4, 2].format.align 	= Alignment.right;
							htmlTab[4, 3].format	 	= FormatValueBright;
							htmlTab[4, 3].format.align 	= Alignment.left;
							htmlTab[4, 3].format.width 	= 300;
							htmlTab[4, 3].format.prozent 	= false;

							htmlTab[5, 0].format	 	= FormatVLegendeBright;
							htmlTab[5, 0].format.width 	= 25;
							htmlTab[5, 0].format.prozent 	= false;
							htmlTab[5, 1].format	 	= FormatValueBright;
							htmlTab[5, 2].format	 	= FormatValueBright;
							htmlTab[5, 2].format.align 	= Alignment.right;
							htmlTab[5, 3].format	 	= FormatValueBright;
							htmlTab[5, 3].format.align 	= Alignment.left;
							htmlTab[5, 3].format.width 	= 300;
							htmlTab[5, 3].format.prozent 	= false;
							
							htmlTab[6, 0].format	 	= FormatVLegendeBright;
							htmlTab[6, 0].format.width 	= 25;
							htmlTab[6, 0].format.prozent 	= false;
							htmlTab[6, 1].format	 	= FormatValueBright;
							htmlTab[6, 2].format	 	= FormatValueBright;
							htmlTab[6, 2].format.align 	= Alignment.right;
							htmlTab[6, 3].format	 	= FormatValueBright;
							htmlTab[6, 3].format.align 	= Alignment.left;
							htmlTab[6, 3].format.width 	= 300;
							htmlTab[6, 3].format.prozent 	= false;
							
							htmlTab[7, 0].format	 	= FormatVLegendeBright;
							htmlTab[7, 0].format.width 	= 25;
							htmlTab[7, 0].format.prozent 	= false;
							htmlTab[7, 1].format	 	= FormatValueBright;
							htmlTab[7, 2].format	 	= FormatValueBright;
							htmlTab[7, 2].format.align 	= Alignment.right;
							htmlTab[7, 3].format	 	= FormatValueBright;
							htmlTab[7, 3].format.align 	= Alignment.left;
							htmlTab[7, 3].format.width 	= 300;
							htmlTab[7, 3].format.prozent 	= false;
							
							htmlTab[8, 0].format	 	= FormatVLegendeBright;
							htmlTab[8, 0].format.width 	= 25;
							htmlTab[8, 0].format.prozent 	= false;
							htmlTab[8, 1].format	 	= FormatValueBright;
							htmlTab[8, 2].format	 	= FormatValueBright;
							htmlTab[8, 2].format.align 	= Alignment.right;
							htmlTab[8, 3].format	 	= FormatValueBright;
							htmlTab[8, 3].format.align 	= Alignment.left;
							htmlTab[8, 3].format.width 	= 300;
							htmlTab[8, 3].format.prozent 	= false;

							// Holds the finished Störung grid before htmlTab is reassigned. It is
							// the second table appended to the page.
							HtmlTabField[,] htmlTabField0002 = htmlTab;
							#endregion

							#region Abschaltungen
							string strComment000015 = GetCommentString(xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID00", "Lable", "???"));

							htmlTab = new HtmlTabField[5 , 4];
							
							htmlTab[0,0].value = "N°";
							htmlTab[0,1].value = this.objXmlReader.GetLanguageNode("RIO", "ID_004007", "???");
							htmlTab[0,2].value = "";
							htmlTab[0,3].value = this.objXmlReader.GetLanguageNode("RIO", "ID_004008", "???");

							htmlTab[1, 0].value = "1";
							htmlTab[1, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID00", "Item", "B1", "???");
							htmlTab[1, 2].value = "OK";
							if(dataObject.RuntimeData.E200RuntimeData.DataFields[3].DataIsValid)
								htmlTab[1, 3].value = dataObject.RuntimeData.E200RuntimeData.DataFields[3].Value.ToString();
							else
								htmlTab[1, 3].value = strNotAvailable;

							htmlTab[2, 0].value = "2";
							htmlTab[2, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID00", "Item", "B2", "???");							
							if(dataObject.RuntimeData.E200RuntimeData.DataFields[69].DataIsValid)
								htmlTab[2, 3].value = dataObject.RuntimeData.E200RuntimeData.DataFields[69].Value.ToString();
							else
								htmlTab[2, 3].value = strNotAvailable;
							
							if(htmlTab[2, 3].value == htmlTab[1, 3].value)
								htmlTab[2, 2].value = "OK";
							else
								htmlTab[2, 2].value = "Not OK";

							htmlTab[3, 0].value = "3";
							htmlTab[3, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID00", "Item", "B3", "???");							
							if(dataObject.RuntimeData.E200RuntimeData.DataFields[85].DataIsValid)
								htmlTab[3, 3].value = dataObject.RuntimeData.E200RuntimeData.DataFields[85].Value.ToString();
							else
								htmlTab[3, 3].value = strNotAvailable;
							
							if(htmlTab[3, 3].value == htmlTab[1, 3].value)
								htmlTab[3, 2].value = "OK";
							else
								htmlTab[3, 2].value = "Not OK";
							
							htmlTab[4, 0].value = "3";
							htmlTab[4, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID00", "Item", "B4", "???");							
							if(dataObject.RuntimeData.E200RuntimeData.DataFields[101].DataIsValid)
								htmlTab[4, 3].value = dataObject.RuntimeData.E200RuntimeData.DataFields[101].Value.ToString();
							else
								htmlTab[4, 3].value = strNotAvailable;
							
							if(htmlTab[4, 3].value == htmlTab[1, 3].value)
								htmlTab[4, 2].value = "OK";
							else
								htmlTab[4, 2].value = "Not OK";
														
							htmlTab[0, 0].format	 	= FormatHLegendBlueBright;
							htmlTab[0, 0].format.width 	= 25;
							htmlTab[0, 0].format.prozent 	= false;
							htmlTab[0, 1].format	 	= FormatHLegendBlueBright;
							htmlTab[0, 2].format	 	= FormatHLegendBlueBright;
							htmlTab[0, 2].format.width 	= 300;
							htmlTab[0, 2].format.prozent 	= false;
							htmlTab[0, 3].format	 	= FormatHLegendBlueBright;
							htmlTab[0, 3].format.width 	= 300;
							htmlTab[0, 3].format.prozent 	= false;

							htmlTab[1, 0].format	 	= FormatVLegendeBright;
							htmlTab[1, 0].format.width 	= 25;
							htmlTab[1, 0].format.prozent 	= false;
							htmlTab[1, 1].format	 	= FormatValueBright;
							htmlTab[1, 2].format	 	= FormatValueBright;
							if(htmlTab[1, 2].value != "OK")
								htmlTab[1, 2].format	 	= FormatHLegendRed;							
							htmlTab[1, 2].format.align 	= Alignment.center;
							htmlTab[1, 2].format.width 	= 300;							
							htmlTab[1, 2].format.prozent 	= false;
							htmlTab[1, 3].format	 	= FormatValueBright;
							htmlTab[1, 3].format.width 	= 300;
							htmlTab[1, 3].format.prozent 	= false;
							
							htmlTab[2, 0].format	 	= FormatVLegendeBright;
							htmlTab[2, 0].format.width 	= 25;
							htmlTab[2, 0].format.prozent 	= false;
							htmlTab[2, 1].format	 	= FormatValueBright;
							htmlTab[2, 2].format	 	= FormatValueBright;
							if(htmlTab[2, 2].value != "OK")
								htmlTab[2, 2].format	 	= FormatHLegendRed;
							htmlTab[2, 2].format.align 	= Alignment.center;
							htmlTab[2, 2].format.width 	= 300;							
							htmlTab[2, 2].format.prozent = false;							
							htmlTab[2, 3].format	 	= FormatValueBright;
							htmlTab[2, 3].format.width 	= 300;
							htmlTab[2, 3].format.prozent 	= false;

							htmlTab[3, 0].format	 	= FormatVLegendeBright;
							htmlTab[3, 0].format.width 	= 25;
							htmlTab[3, 0].format.prozent 	= false;
							htmlTab[3, 1].format	 	= FormatValueBright;
							htmlTab[3, 2].format	 	= FormatValueBright;
							if(htmlTab[3, 2].value != "OK")
								htmlTab[3, 2].format	 	= FormatHLegendRed;
							htmlTab[3, 2].format.align 	= Alignment.center;
							htmlTab[3, 2].format.width 	= 300;							
							htmlTab[3, 2].format.prozent 	= false;
							htmlTab[3, 3].format	 	= FormatValueBright;
							htmlTab[3, 3].format.width 	= 300;
							htmlTab[3, 3].format.prozent 	= false;
							
							htmlTab[4, 0].format	 	= FormatVLegendeBright;
							htmlTab[4, 0].format.width 	= 25;
							htmlTab[4, 0].format.prozent 	= false;
							htmlTab[4, 1].format	 	= FormatValueBright;
							htmlTab[4, 2].format	 	= FormatValueBright;
							if(htmlTab[4, 2].value != "OK")
								htmlTab[4, 2].format	 	= FormatHLegendRed;
							htmlTab[4, 2].format.align 	= Alignment.center;
							htmlTab[4, 2].format.width 	= 300;										
							htmlTab[4, 2].format.prozent 	= false;
							htmlTab[4, 3].format	 	= FormatValueBright;
							htmlTab[4, 3].format.width 	= 300;
							htmlTab[4, 3].format.prozent 	= false;
							#endregion

							#region Temperatur
							// Heading for the temperature section, from ID37. This section and the
							// following group sections share one five-column layout: number,
							// label, value, share in percent, and a bar image sized by that share.
							string strComment000016 = GetCommentString(xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID37", "Lable", "???"));
							
							// Fourteen rows by five columns: a header plus one row for each of the
							// thirteen fields DataFields[32] to DataFields[44].
							htmlTab = new HtmlTabField[14 , 5];

							htmlTab[0,0].value = "N°";
							// In the group tables, the percent and bar columns are always headed
							// by ID_004003 and ID_004006. The label heading differs per section.
							// The value heading is ID_004011 for the tables shown through
							// GetTimeString and ID_004008 for the two count tables.
							htmlTab[0,1].value = this.objXmlReader.GetLanguageNode("RIO", "ID_004010", "???");
							htmlTab[0,2].value = this.objXmlReader.GetLanguageNode("RIO", "ID_004011", "???");
							htmlTab[0,3].value = this.objXmlReader.GetLanguageNode("RIO", "ID_004003", "???");
							htmlTab[0,4].value = this.objXmlReader.GetLanguageNode("RIO", "ID_004006", "???");
							
							// Validity is checked for the whole group, not per field. A share in
							// percent needs every member of the sum, so one invalid field among
							// DataFields[32] to DataFields[44] sends the table to the all-n.a.
							// branch below, including rows whose own fields are valid.
							if(dataObject.RuntimeData.E200RuntimeData.DataFields[32].DataIsValid 
								&& dataObject.RuntimeData.E200RuntimeData.DataFields[33].DataIsValid 
								&& dataObject.RuntimeData.E200RuntimeData.DataFields[34].DataIsValid 
								&& dataObject.RuntimeData.E200RuntimeData.DataFields[35].DataIsValid 
								&& dataObject.RuntimeData.E200RuntimeData.DataFields[36].DataIsValid 
								&& dataObject.RuntimeData.E200RuntimeData.DataFields[37].DataIsValid 
								&& dataObject.RuntimeData.E200RuntimeData.DataFields[38].DataIsValid 
								&& dataObject.RuntimeData.E200RuntimeData.DataFields[39].DataIsValid 
								&& dataObject.RuntimeData.E200RuntimeData.DataFields[40].DataIsValid 
								&& dataObject.RuntimeData.E200RuntimeData.DataFields[41].DataIsValid 
								&& dataObject.RuntimeData.E200RuntimeData.DataFields[42].DataIsValid 
								&& dataObject.RuntimeData.E200RuntimeData.DataFields[43].DataIsValid 
								&& dataObject.RuntimeData.E200RuntimeData.DataFields[44].DataIsValid 
								)
							{
								// The sum of the thirteen fields is the denominator for every
								// percent and bar in this table, so each row shows its share of
								// the group total and the percents add up to about 100. For
								// example, values 30 and 90 with eleven zeros give a sum of 120.
								Int32 sum = dataObject.RuntimeData.E200RuntimeData.DataFields[32].Value +
											dataObject.RuntimeData.E200RuntimeData.DataFields[33].Value +
											dataObject.RuntimeData.E200RuntimeData.DataFields[34].Value +
											dataObject.RuntimeData.E200RuntimeData.DataFields[35].Value + 
											dataObject.RuntimeData.E200RuntimeData.DataFields[36].Value + 
											dataObject.RuntimeData.E200RuntimeData.DataFields[37].Value + 
											dataObject.RuntimeData.E200RuntimeData.DataFields[38].Value + 
											dataObject.RuntimeData.E200RuntimeData.DataFields[39].Value + 
											dataObject.RuntimeData.E200RuntimeData.DataFields[40].Value + 
											dataObject.RuntimeData.E200RuntimeData.DataFields[41].Value + 
											dataObject.RuntimeData.E200RuntimeData.DataFields[42].Value + 
											dataObject.RuntimeData.E200RuntimeData.DataFields[43].Value + 
											dataObject.RuntimeData.E200RuntimeData.DataFields[44].Value;
								// Guards the divisions below. With a sum of zero, such as every
								// field being zero, the integer division for the bar width would
								// throw DivideByZeroException. The catch would then turn the whole
								// page into null and lose the other sections. Instead, only this
								// table shows n.a. rows.
								if(sum > 0)
								{           
									htmlTab[ 1, 0].value = "N°";
									htmlTab[ 1, 1].value = this.objXmlReader.GetLanguageNode("RIO", "ID_004010", "???");
									htmlTab[ 1, 2].value = this.objXmlReader.GetLanguageNode("RIO", "ID_004011", "???");
									htmlTab[ 1, 3].value = this.objXmlReader.GetLanguageNode("RIO", "ID_004003", "???");
									htmlTab[ 1, 4].value = this.objXmlReader.GetLanguageNode("RIO", "ID_004006", "???");

									// The unit setting only changes which text keys are looked up.
									// With Units.US, every label key in this table gets the suffix
									// "_US", so "zeitOelTempKleiner_50" becomes
									// "zeitOelTempKleiner_50_US". The numbers themselves are not
									// converted here, and no other section applies a suffix.
									string strUnit ="";
									if(this.objSettingsManager.AllSettings.ApplicationSets.Unit == Units.US)
										strUnit = "_US";
	             
									htmlTab[ 1, 0].value = "1";
									// The label key is built by concatenation, so the US text
									// table needs one entry for each key with the "_US" suffix. A
									// missing key shows whatever the lookup returns for it, which
									// may differ from the metric case.
									htmlTab[ 1, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID37", "Item", "zeitOelTempKleiner_50"+strUnit,"???");
									htmlTab[ 1, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[32].Value);
									// The percent uses floating point: 100.0 forces a double. For
									// example, DataFields[32] = 30 with a sum of 120 gives 3000.0
									// / 120 = 25.0, which GetIntToProzent turns into the displayed
									// text.
									htmlTab[ 1, 3].value = GetIntToProzent((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[32].Value)/ sum) ;
									// The bar width uses integer arithmetic: 100 * value / sum
									// truncates, then the result is doubled, so a 100 percent
									// share draws 200 pixels. With 30 of 120, the width is 3000 /
									// 120 = 25, times 2 = 50. With 1 of 3, it is 100 / 3 = 33,
									// times 2 = 66, while the percent column shows the unrounded
									// 33.33 share. The cast to Int64 happens only after the
									// calculation.
									htmlTab[ 1, 4].value = "<img src='../images/BarBlue.gif' width='" + ((Int64)(2 * (100 * dataObject.RuntimeData.E200RuntimeData.DataFields[32].Value / sum))).ToString()+ "' height='16' alt=''>";
									
									// Each following row repeats the same three steps for the next
									// field in sequence. The field index appears in the time, the
									// percent and the bar, so a row that reads a different field
									// must change all three together, or its time, share and bar
									// will disagree.
									htmlTab[ 2, 0].value = "2";
									htmlTab[ 2, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID37", "Item", "zeitOelTempKleiner_59"+strUnit, "???");
									htmlTab[ 2, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[33].Value);
									htmlTab[ 2, 3].value = GetIntToProzent((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[33].Value)/sum);
									// Each bar is an img tag with the relative src
									// ../images/BarBlue.gif, resolved against the written page.
									// The images folder therefore has to sit in the parent of
									// strPathHTMLReport. The height is fixed at 16, and only the
									// width carries the share.
									htmlTab[ 2, 4].value = "<img src='../images/BarBlue.gif' width='" + ((Int64)(2 * (100 * dataObject.RuntimeData.E200RuntimeData.DataFields[33].Value / sum))).ToString()+ "' height='16' alt=''>";
									
									htmlTab[ 3, 0].value = "3";
									htmlTab[ 3, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID37", "Item", "zeitOelTempKleiner_69"+strUnit, "???");
									htmlTab[ 3, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[34].Value);
									htmlTab[ 3, 3].value = GetIntToProzent((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[34].Value)/sum);
									htmlTab[ 3, 4].value = "<img src='../images/BarBlue.gif' width='" + ((Int64)(2 * (100 * dataObject.RuntimeData.E200RuntimeData.DataFields[34].Value / sum))).ToString()+ "' height='16' alt=''>";
									
									htmlTab[ 4, 0].value = "4";
									htmlTab[ 4, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID37", "Item", "zeitOelTempKleiner_79"+strUnit, "???");
									htmlTab[ 4, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[35].Value);
									htmlTab[ 4, 3].value = GetIntToProzent((100.0 *dataObject.RuntimeData.E200RuntimeData.DataFields[35].Value)/sum);
									htmlTab[ 4, 4].value = "<img src='../images/BarBlue.gif' width='" + ((Int64)(2 * (100 * dataObject.RuntimeData.E200RuntimeData.DataFields[35].Value / sum))).ToString()+ "' height='16' alt=''>";
									
									htmlTab[ 5, 0].value = "5";
									htmlTab[ 5, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID37", "Item", "zeitOelTempKleiner_89"+strUnit, "???");
									htmlTab[ 5, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[36].Value);
									htmlTab[ 5, 3].value = GetIntToProzent((100.0 *dataObject.RuntimeData.E200RuntimeData.DataFields[36].Value)/sum);
									htmlTab[ 5, 4].value = "<img src='../images/BarBlue.gif' width='" + ((Int64)(2 * (100 * dataObject.RuntimeData.E200RuntimeData.DataFields[36].Value / sum))).ToString()+ "' height='16' alt=''>";
									
									htmlTab[ 6, 0].value = "6";
									htmlTab[ 6, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID37", "Item", "zeitOelTempKleiner_99"+strUnit, "???");
									htmlTab[ 6, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[37].Value);
									htmlTab[ 6, 3].value = GetIntToProzent((100.0 *dataObject.RuntimeData.E200RuntimeData.DataFields[37].Value)/sum);
									htmlTab[ 6, 4].value = "<img src='../images/BarBlue.gif' width='" + ((Int64)(2 * (100 * dataObject.RuntimeData.E200RuntimeData.DataFields[37].Value / sum))).ToString()+ "' height='16' alt=''>";
									
									htmlTab[ 7, 0].value = "7";
									htmlTab[ 7, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID37", "Item", "zeitOelTempKleiner_109"+strUnit, "???");
									htmlTab[ 7, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[38].Value);
									htmlTab[ 7, 3].value = GetIntToProzent((100.0 *dataObject.RuntimeData.E200RuntimeData.DataFields[38].Value)/sum);
									htmlTab[ 7, 4].value = "<img src='../images/BarBlue.gif' width='" +  ((Int64)(2 * (100 * dataObject.RuntimeData.E200RuntimeData.DataFields[38].Value / sum))).ToString()+ "' height='16' alt=''>";
									
									htmlTab[ 8, 0].value = "8";
									htmlTab[ 8, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID37", "Item", "zeitOelTempKleiner_119"+strUnit, "???");
									htmlTab[ 8, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[39].Value);
									htmlTab[ 8, 3].value = GetIntToProzent((100.0 *dataObject.RuntimeData.E200RuntimeData.DataFields[39].Value)/sum);
									htmlTab[ 8, 4].value = "<img src='../images/BarBlue.gif' width='" +  ((Int64)(2 * (100 *dataObject.RuntimeData.E200RuntimeData.DataFields[39].Value / sum))).ToString() + "' height='16' alt=''>";
			          
									htmlTab[ 9, 0].value = "9";
									htmlTab[ 9, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID37", "Item", "zeitOelTempKleiner_129"+strUnit, "???");
									htmlTab[ 9, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[40].Value);
									htmlTab[ 9, 3].value = GetIntToProzent((100.0 *dataObject.RuntimeData.E200RuntimeData.DataFields[40].Value)/sum);
									htmlTab[ 9, 4].value = "<img src='../images/BarBlue.gif' width='" + ((Int64)(2 * (100 *dataObject.RuntimeData.E200RuntimeData.DataFields[40].Value / sum))).ToString()+ "' height='16' alt=''>";
          
									htmlTab[10, 0].value = "10";
									htmlTab[10, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID37", "Item", "zeitOelTempKleiner_139"+strUnit, "???");
									htmlTab[10, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[41].Value);
									htmlTab[10, 3].value = GetIntToProzent((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[41].Value)/sum);
									htmlTab[10, 4].value = "<img src='../images/BarBlue.gif' width='" + ((Int64)(2 * (100 *dataObject.RuntimeData.E200RuntimeData.DataFields[41].Value / sum))).ToString() + "' height='16' alt=''>";
          
									htmlTab[11, 0].value = "11";
									htmlTab[11, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID37", "Item", "zeitOelTempKleiner_149"+strUnit, "???");
									htmlTab[11, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[42].Value);
									htmlTab[11, 3].value = GetIntToProzent((100.0 *dataObject.RuntimeData.E200RuntimeData.DataFields[42].Value)/ sum);
									htmlTab[11, 4].value = "<img src='../images/BarBlue.gif' width='" + ((Int64)(2 * (100 *dataObject.RuntimeData.E200RuntimeData.DataFields[42].Value / sum))).ToString() + "' height='16' alt=''>";
									
									htmlTab[12, 0].value = "11";
									// This row reads DataFields[43], and its label key is
									// zeitOelTempAb150 rather than following the Kleiner pattern
									// of the rows above. The unit suffix is still appended.
									htmlTab[12, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID37", "Item", "zeitOelTempAb150"+strUnit, "???");
									htmlTab[12, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[43].Value);
									htmlTab[12, 3].value = GetIntToProzent((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[43].Value)/sum);
									htmlTab[12, 4].value = "<img src='../images/BarBlue.gif' width='" + ((Int64)(2 * (100 *dataObject.RuntimeData.E200RuntimeData.DataFields[43].Value / sum))).ToString() + "' height='16' alt=''>";
									
									htmlTab[13, 0].value = "12";
									// The last data row reads DataFields[44] with label key
									// zeitOelTempFehler. This field is part of the sum, so its
									// time also lowers the share of every other row.
									htmlTab[13, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID37", "Item", "zeitOelTempFehler"+strUnit, "???");
									htmlTab[13, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[44].Value);
									htmlTab[13, 3].value = GetIntToProzent((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[44].Value)/sum);
									htmlTab[13, 4].value = "<img src='../images/BarBlue.gif' width='" + ((Int64)(2 * (100 *dataObject.RuntimeData.E200RuntimeData.DataFields[44].Value / sum))).ToString() + "' height='16' alt=''>";
									
								}
								else
								{
									// Reached when every field is valid but the sum is zero or
									// negative. The rows keep their running numbers, but label,
									// time and percent show strNotAvailable, and the bars written
									// here use a fixed width of 1 instead of a computed one. No
									// labels are looked up in this case.
									htmlTab[ 1, 0].value = "1";
									htmlTab[ 1, 1].value = strNotAvailable;
									htmlTab[ 1, 2].value = strNotAvailable;
									htmlTab[ 1, 3].value = strNotAvailable;
									htmlTab[ 1, 4].value = "<img src='../images/BarBlue.gif' width='" + "1" + "' height='16' alt=''>";
                  									
									htmlTab[ 2, 0].value = "2";
									htmlTab[ 2, 1].value = strNotAvailable;
									htmlTab[ 2, 2].value = strNotAvailable;
									htmlTab[ 2, 3].value = strNotAvailable;
									htmlTab[ 2, 4].value = "<img src='../images/BarBlue.gif' width='" + "1" + "' height='16' alt=''>";
                  
									htmlTab[ 3, 0].value = "3";
									htmlTab[ 3, 1].value = strNotAvailable;
									htmlTab[ 3, 2].value = strNotAvailable;
									htmlTab[ 3, 3].value = strNotAvailable;
									htmlTab[ 3, 4].value = "<img src='../images/BarBlue.gif' width='" + "1" + "' height='16' alt=''>";
                  
									htmlTab[ 4, 0].value = "4";
									htmlTab[ 4, 1].value = strNotAvailable;
									htmlTab[ 4, 2].value = strNotAvailable;
									htmlTab[ 4, 3].value = strNotAvailable;
									htmlTab[ 4, 4].value = "<img src='../images/BarBlue.gif' width='" + "1" + "' height='16' alt=''>";
                  
									htmlTab[ 5, 0].value = "5";
									htmlTab[ 5, 1].value = strNotAvailable;
									htmlTab[ 5, 2].value = strNotAvailable;
									htmlTab[ 5, 3].value = strNotAvailable;
									htmlTab[ 5, 4].value = "<img src='../images/BarBlue.gif' width='" + "1" + "' height='16' alt=''>";
                  
									htmlTab[ 6, 0].value = "6";
									htmlTab[ 6, 1].value = strNotAvailable;
									htmlTab[ 6, 2].value = strNotAvailable;
									htmlTab[ 6, 3].value = strNotAvailable;
									htmlTab[ 6, 4].value = "<img src='../images/BarBlue.gif' width='" + "1" + "' height='16' alt=''>";
                  
									htmlTab[ 7, 0].value = "7";
									htmlTab[ 7, 1].value = strNotAvailable;
									htmlTab[ 7, 2].value = strNotAvailable;
									htmlTab[ 7, 3].value = strNotAvailable;
									htmlTab[ 7, 4].value = "<img src='../images/BarBlue.gif' width='" + "1" + "' height='16' alt=''>";
                  
									htmlTab[ 8, 0].value = "8";
									htmlTab[ 8, 1].value = strNotAvailable;
									htmlTab[ 8, 2].value = strNotAvailable;
									htmlTab[ 8, 3].value = strNotAvailable;
									htmlTab[ 8, 4].value = "<img src='../images/BarBlue.gif' width='" + "1" + "' height='16' alt=''>";
			          
									htmlTab[ 9, 0].value = "9";
									htmlTab[ 9, 1].value = strNotAvailable;
									htmlTab[ 9, 2].value = strNotAvailable;
									htmlTab[ 9, 3].value = strNotAvailable;
									htmlTab[ 9, 4].value = "<img src='../images/BarBlue.gif' width='" + "1" + "' height='16' alt=''>";
          
									htmlTab[10, 0].value = "10";
									htmlTab[10, 1].value = strNotAvailable;
									htmlTab[10, 2].value = strNotAvailable;
									htmlTab[10, 3].value = strNotAvailable;
									htmlTab[10, 4].value = "<img src='../images/BarBlue.gif' width='" + "1" + "' height='16' alt=''>";
          
									htmlTab[11, 0].value = "11";
									htmlTab[11, 1].value = strNotAvailable;
									htmlTab[11, 2].value = strNotAvailable;
									htmlTab[11, 3].value = strNotAvailable;
									htmlTab[11, 4].value = "<img src='../images/BarBlue.gif' width='" + "1" + "' height='16' alt=''>";
									
									htmlTab[12, 0].value = "12";
									htmlTab[12, 1].value = strNotAvailable;
									htmlTab[12, 2].value = strNotAvailable;
									htmlTab[12, 3].value = strNotAvailable;
									htmlTab[12, 4].value = "<img src='../images/BarBlue.gif' width='" + "1" + "' height='16' alt=''>";
									
									htmlTab[13, 0].value = "13";
									htmlTab[13, 1].value = strNotAvailable;
									htmlTab[13, 2].value = strNotAvailable;
									htmlTab[13, 3].value = strNotAvailable;
                	
								}
							}
							else
							{
								// Reached when at least one of DataFields[32] to DataFields[44] is
								// invalid. It produces the same n.a. layout as the zero-sum case,
								// so the page does not show which of the two conditions applied.
								htmlTab[ 1, 0].value = "1";
								htmlTab[ 1, 1].value = strNotAvailable;
								htmlTab[ 1, 2].value = strNotAvailable;
								htmlTab[ 1, 3].value = strNotAvailable;
								htmlTab[ 1, 4].value = "<img src='../images/BarBlue.gif' width='" + "1" + "' height='16' alt=''>";
              
								htmlTab[ 2, 0].value = "2";
								htmlTab[ 2, 1].value = strNotAvailable;
								htmlTab[ 2, 2].value = strNotAvailable;
								htmlTab[ 2, 3].value = strNotAvailable;
								htmlTab[ 2, 4].value = "<img src='../images/BarBlue.gif' width='" + "1" + "' height='16' alt=''>";
              
								htmlTab[ 3, 0].value = "3";
								htmlTab[ 3, 1].value = strNotAvailable;
								htmlTab[ 3, 2].value = strNotAvailable;
								htmlTab[ 3, 3].value = strNotAvailable;
								htmlTab[ 3, 4].value = "<img src='../images/BarBlue.gif' width='" + "1" + "' height='16' alt=''>";
              
								htmlTab[ 4, 0].value = "4";
								htmlTab[ 4, 1].value = strNotAvailable;
								htmlTab[ 4, 2].value = strNotAvailable;
								htmlTab[ 4, 3].value = strNotAvailable;
								htmlTab[ 4, 4].value = "<img src='../images/BarBlue.gif' width='" + "1" + "' height='16' alt=''>";
              
								htmlTab[ 5, 0].value = "5";
								htmlTab[ 5, 1].value = strNotAvailable;
								htmlTab[ 5, 2].value = strNotAvailable;
								htmlTab[ 5, 3].value = strNotAvailable;
								htmlTab[ 5, 4].value = "<img src='../images/BarBlue.gif' width='" + "1" + "' height='16' alt=''>";
              
								htmlTab[ 6, 0].value = "6";
								htmlTab[ 6, 1].value = strNotAvailable;
								htmlTab[ 6, 2].value = strNotAvailable;
								htmlTab[ 6, 3].value = strNotAvailable;
								htmlTab[ 6, 4].value = "<img src='../images/BarBlue.gif' width='" + "1" + "' height='16' alt=''>";
              
								htmlTab[ 7, 0].value = "7";
								htmlTab[ 7, 1].value = strNotAvailable;
								htmlTab[ 7, 2].value = strNotAvailable;
								htmlTab[ 7, 3].value = strNotAvailable;
								htmlTab[ 7, 4].value = "<img src='../images/BarBlue.gif' width='" + "1" + "' height='16' alt=''>";
              
								htmlTab[ 8, 0].value = "8";
								htmlTab[ 8, 1].value = strNotAvailable;
								htmlTab[ 8, 2].value = strNotAvailable;
								htmlTab[ 8, 3].value = strNotAvailable;
								htmlTab[ 8, 4].value = "<img src='../images/BarBlue.gif' width='" + "1" + "' height='16' alt=''>";
			          
								htmlTab[ 9, 0].value = "9";
								htmlTab[ 9, 1].value = strNotAvailable;
								htmlTab[ 9, 2].value = strNotAvailable;
								htmlTab[ 9, 3].value = strNotAvailable;
								htmlTab[ 9, 4].value = "<img src='../images/BarBlue.gif' width='" + "1" + "' height='16' alt=''>";
          
								htmlTab[10, 0].value = "10";
								htmlTab[10, 1].value = strNotAvailable;
								htmlTab[10, 2].value = strNotAvailable;
								htmlTab[10, 3].value = strNotAvailable;
								htmlTab[10, 4].value = "<img src='../images/BarBlue.gif' width='" + "1" + "' height='16' alt=''>";
          
								htmlTab[11, 0].value = "11";
								htmlTab[11, 1].value = strNotAvailable;
								htmlTab[11, 2].value = strNotAvailable;
								htmlTab[11, 3].value = strNotAvailable;
								htmlTab[11, 4].value = "<img src='../images/BarBlue.gif' width='" + "1" + "' height='16' alt=''>";
								
								htmlTab[12, 0].value = "12";
								htmlTab[12, 1].value = strNotAvailable;
								htmlTab[12, 2].value = strNotAvailable;
								htmlTab[12, 3].value = strNotAvailable;
								htmlTab[12, 4].value = "<img src='../images/BarBlue.gif' width='" + "1" + "' height='16' alt=''>";
								
								htmlTab[13, 0].value = "13";
								htmlTab[13, 1].value = strNotAvailable;
								htmlTab[13, 2].value = strNotAvailable;
								htmlTab[13, 3].value = strNotAvailable;
								htmlTab[13, 4].value = "<img src='../images/BarBlue.gif' width='" + "1" + "' height='16' alt=''>";

							}

														
							// Formatting for the five-column layout. The time and percent columns
							// are 300 wide and right-aligned in header and body, the bar column is
							// 300 wide with its preset alignment, and the number column is 25. The
							// formats are applied to rows 1 to 13 after the values, whichever
							// branch filled them.
							htmlTab[0, 0].format	 	= FormatHLegendBlueBright;
							htmlTab[0, 0].format.width 	= 25;
							htmlTab[0, 0].format.prozent 	= false;
							htmlTab[0, 1].format	 	= FormatHLegendBlueBright;
							htmlTab[0, 2].format	 	= FormatHLegendBlueBright;
							htmlTab[0, 2].format.width 	= 300;
							htmlTab[0, 2].format.prozent 	= false;
							htmlTab[0, 2].format.align 	= Alignment.right;
							htmlTab[0, 3].format	 	= FormatHLegendBlueBright;
							htmlTab[0, 3].format.width 	= 300;
							htmlTab[0, 3].format.prozent 	= false;
							htmlTab[0, 3].format.align 	= Alignment.right;
							htmlTab[0, 4].format	 	= FormatHLegendBlueBright;
							htmlTab[0, 4].format.width 	= 300;
							htmlTab[0, 4].format.prozent 	= false;

							// Body rows use FormatVLegendeBright for the number cell and
							// FormatValueBright for the other four cells. The pattern repeats
							// unchanged for each of the thirteen rows.
							htmlTab[1, 0].format	 	= FormatVLegendeBright;
							htmlTab[1, 0].format.width 	= 25;
							htmlTab[1, 0].format.prozent 	= false;
							htmlTab[1, 1].format	 	= FormatValueBright;
							htmlTab[1, 2].format	 	= FormatValueBright;
							htmlTab[1, 2].format.width 	= 300;
							htmlTab[1, 2].format.prozent 	= false;
							htmlTab[1, 2].format.align 	= Alignment.right;
							htmlTab[1, 3].format	 	= FormatValueBright;
							htmlTab[1, 3].format.width 	= 300;
							htmlTab[1, 3].format.prozent 	= false;
							htmlTab[1, 3].format.align 	= Alignment.right;
							htmlTab[1, 4].format	 	= FormatValueBright;
							htmlTab[1, 4].format.width 	= 300;
							htmlTab[1, 4].format.prozent 	= false;
							
							htmlTab[2, 0].format	 	= FormatVLegendeBright;
							htmlTab[2, 0].format.width 	= 25;
							htmlTab[2, 0].format.prozent 	= false;
							htmlTab[2, 1].format	 	= FormatValueBright;
							htmlTab[2, 2].format	 	= FormatValueBright;
							htmlTab[2, 2].format.width 	= 300;
							htmlTab[2, 2].format.prozent 	= false;
							htmlTab[2, 2].format.align 	= Alignment.right;
							htmlTab[2, 3].format	 	= FormatValueBright;
							htmlTab[2, 3].format.width 	= 300;
							htmlTab[2, 3].format.prozent 	= false;
							htmlTab[2, 3].format.align 	= Alignment.right;
							htmlTab[2, 4].format	 	= FormatValueBright;
							htmlTab[2, 4].format.width 	= 300;
							htmlTab[2, 4].format.prozent 	= false;

							htmlTab[3, 0].format	 	= FormatVLegendeBright;
							htmlTab[3, 0].format.width 	= 25;
							htmlTab[3, 0].format.prozent 	= false;
							htmlTab[3, 1].format	 	= FormatValueBright;
							htmlTab[3, 2].format	 	= FormatValueBright;
							htmlTab[3, 2].format.width 	= 300;
							htmlTab[3, 2].format.prozent 	= false;
							htmlTab[3, 2].format.align 	= Alignment.right;
							htmlTab[3, 3].format	 	= FormatValueBright;
							htmlTab[3, 3].format.width 	= 300;
							htmlTab[3, 3].format.prozent 	= false;
							htmlTab[3, 3].format.align 	= Alignment.right;
							htmlTab[3, 4].format	 	= FormatValueBright;
							htmlTab[3, 4].format.width 	= 300;
							htmlTab[3, 4].format.prozent 	= false;
							
							htmlTab[4, 0].format	 	= FormatVLegendeBright;
							htmlTab[4, 0].format.width 	= 25;
							htmlTab[4, 0].format.prozent 	= false;
							htmlTab[4, 1].format	 	= FormatValueBright;
							htmlTab[4, 2].format	 	= FormatValueBright;
							htmlTab[4, 2].format.width 	= 300;
							htmlTab[4, 2].format.prozent 	= false;
							htmlTab[4, 2].format.align 	= Alignment.right;
							htmlTab[4, 3].format	 	= FormatValueBright;
							htmlTab[4, 3].format.width 	= 300;
							htmlTab[4, 3].format.prozent 	= false;
							htmlTab[4, 3].format.align 	= Alignment.right;
							htmlTab[4, 4].format	 	= FormatValueBright;
							htmlTab[4, 4].format.width 	= 300;
							htmlTab[4, 4].format.prozent 	= false;
							
							htmlTab[5, 0].format	 	= FormatVLegendeBright;
							htmlTab[5, 0].format.width 	= 25;
							htmlTab[5, 0].format.prozent 	= false;
							htmlTab[5, 1].format	 	= FormatValueBright;
							htmlTab[5, 2].format	 	= FormatValueBright;
							htmlTab[5, 2].format.width 	= 300;
							htmlTab[5, 2].format.prozent 	= false;
							htmlTab[5, 2].format.align 	= Alignment.right;
							htmlTab[5, 3].format	 	= FormatValueBright;
							htmlTab[5, 3].format.width 	= 300;
							htmlTab[5, 3].format.prozent 	= false;
							htmlTab[5, 3].format.align 	= Alignment.right;
							htmlTab[5, 4].format	 	= FormatValueBright;
							htmlTab[5, 4].format.width 	= 300;
							htmlTab[5, 4].format.prozent 	= false;
							
							htmlTab[6, 0].format	 	= FormatVLegendeBright;
							htmlTab[6, 0].format.width 	= 25;
							htmlTab[6, 0].format.prozent 	= false;
							htmlTab[6, 1].format	 	= FormatValueBright;
							htmlTab[6, 2].format	 	= FormatValueBright;
							htmlTab[6, 2].format.width 	= 300;
							htmlTab[6, 2].format.prozent 	= false;
							htmlTab[6, 2].format.align 	= Alignment.right;
							htmlTab[6, 3].format	 	= FormatValueBright;
							htmlTab[6, 3].format.width 	= 300;
							htmlTab[6, 3].format.prozent 	= false;
							htmlTab[6, 3].format.align 	= Alignment.right;
							htmlTab[6, 4].format	 	= FormatValueBright;
							htmlTab[6, 4].format.width 	= 300;
							htmlTab[6, 4].format.prozent 	= false;
							
							htmlTab[7, 0].format	 	= FormatVLegendeBright;
							htmlTab[7, 0].format.width 	= 25;
							htmlTab[7, 0].format.prozent 	= false;
							htmlTab[7, 1].format	 	= FormatValueBright;
							htmlTab[7, 2].format	 	= FormatValueBright;
							htmlTab[7, 2].format.width 	= 300;
							htmlTab[7, 2].format.prozent 	= false;
							htmlTab[7, 2].format.align 	= Alignment.right;
							htmlTab[7, 3].format	 	= FormatValueBright;
							htmlTab[7, 3].format.width 	= 300;
							htmlTab[7, 3].format.prozent 	= false;
							htmlTab[7, 3].format.align 	= Alignment.right;
							htmlTab[7, 4].format	 	= FormatValueBright;
							htmlTab[7, 4].format.width 	= 300;
							htmlTab[7, 4].format.prozent 	= false;
							
							htmlTab[8, 0].format	 	= FormatVLegendeBright;
							htmlTab[8, 0].format.width 	= 25;
							htmlTab[8, 0].format.prozent 	= false;
							htmlTab[8, 1].format		= FormatValueBright;
							htmlTab[8, 2].format	 	= FormatValueBright;
							htmlTab[8, 2].format.width 	= 300;
							htmlTab[8, 2].format.prozent 	= false;
							htmlTab[8, 2].format.align 	= Alignment.right;
							htmlTab[8, 3].format	 	= FormatValueBright;
							htmlTab[8, 3].format.width 	= 300;
							htmlTab[8, 3].format.prozent 	= false;
							htmlTab[8, 3].format.align 	= Alignment.right;
							htmlTab[8, 4].format	 	= FormatValueBright;
							htmlTab[8, 4].format.width 	= 300;
							htmlTab[8, 4].format.prozent 	= false;
							
							htmlTab[9, 0].format	 	= FormatVLegendeBright;
							htmlTab[9, 0].format.width 	= 25;
							htmlTab[9, 0].format.prozent 	= false;
							htmlTab[9, 1].format	 	= FormatValueBright;
							htmlTab[9, 2].format	 	= FormatValueBright;
							htmlTab[9, 2].format.width 	= 300;
							htmlTab[9, 2].format.prozent 	= false;
							htmlTab[9, 2].format.align 	= Alignment.right;
							htmlTab[9, 3].format	 	= FormatValueBright;
							htmlTab[9, 3].format.width 	= 300;
							htmlTab[9, 3].format.prozent 	= false;
							htmlTab[9, 3].format.align 	= Alignment.right;
							htmlTab[9, 4].format	 	= FormatValueBright;
							htmlTab[9, 4].format.width 	= 300;
							htmlTab[9, 4].format.prozent 	= false;
							
							htmlTab[10, 0].format	 	= FormatVLegendeBright;
							htmlTab[10, 0].format.width 	= 25;
							htmlTab[10, 0].format.prozent 	= false;
							htmlTab[10, 1].format	 	= FormatValueBright;
							htmlTab[10, 2].format	 	= FormatValueBright;
							htmlTab[10, 2].format.width 	= 300;
							htmlTab[10, 2].format.prozent 	= false;
							htmlTab[10, 2].format.align 	= Alignment.right;
							htmlTab[10, 3].format	 	= FormatValueBright;
							htmlTab[10, 3].format.width 	= 300;
							htmlTab[10, 3].format.prozent 	= false;
							htmlTab[10, 3].format.align 	= Alignment.right;
							htmlTab[10, 4].format	 	= FormatValueBright;
							htmlTab[10, 4].format.width 	= 300;
							htmlTab[10, 4].format.prozent 	= false;
							
							htmlTab[11, 0].format	 	= FormatVLegendeBright;
							htmlTab[11, 0].format.width 	= 25;
							htmlTab[11, 0].format.prozent 	= false;
							htmlTab[11, 1].format	 	= FormatValueBright;
							htmlTab[11, 2].format	 	= FormatValueBright;
							htmlTab[11, 2].format.width 	= 300;
							htmlTab[11, 2].format.prozent 	= false;
							htmlTab[11, 2].format.align 	= Alignment.right;
							htmlTab[11, 3].format	 	= FormatValueBright;
							htmlTab[11, 3].format.width 	= 300;
							htmlTab[11, 3].format.prozent 	= false;
							htmlTab[11, 3].format.align 	= Alignment.right;
							htmlTab[11, 4].format	 	= FormatValueBright;
							htmlTab[11, 4].format.width 	= 300;
							htmlTab[11, 4].format.prozent 	= false;
							
							htmlTab[12, 0].format	 	= FormatVLegendeBright;
							htmlTab[12, 0].format.width 	= 25;
							htmlTab[12, 0].format.prozent 	= false;
							htmlTab[12, 1].format	 	= FormatValueBright;
							htmlTab[12, 2].format	 	= FormatValueBright;
							htmlTab[12, 2].format.width 	= 300;
							htmlTab[12, 2].format.prozent 	= false;
							htmlTab[12, 2].format.align 	= Alignment.right;
							htmlTab[12, 3].format	 	= FormatValueBright;
							htmlTab[12, 3].format.width 	= 300;
							htmlTab[12, 3].format.prozent 	= false;
							htmlTab[12, 3].format.align 	= Alignment.right;
							htmlTab[12, 4].format	 	= FormatValueBright;
							htmlTab[12, 4].format.width 	= 300;
							htmlTab[12, 4].format.prozent 	= false;
							
							htmlTab[13, 0].format	 	= FormatVLegendeBright;
							htmlTab[13, 0].format.width 	= 25;
							htmlTab[13, 0].format.prozent 	= false;
							htmlTab[13, 1].format	 	= FormatValueBright;
							htmlTab[13, 2].format	 	= FormatValueBright;
							htmlTab[13, 2].format.width 	= 300;
							htmlTab[13, 2].format.prozent 	= false;
							htmlTab[13, 2].format.align 	= Alignment.right;
							htmlTab[13, 3].format.align 	= Alignment.right;
							htmlTab[13, 3].format	 	= FormatValueBright;
							htmlTab[13, 3].format.width 	= 300;
							htmlTab[13, 3].format.prozent 	= false;
							htmlTab[13, 3].format.align 	= Alignment.right;
							htmlTab[13, 4].format 		= FormatValueBright;
							htmlTab[13, 4].format.width 	= 300;
							htmlTab[13, 4].format.prozent 	= false;

							// Holds the finished temperature grid. It is the third table appended
							// to the page.
							HtmlTabField[,] htmlTabField0004 = htmlTab;
							#endregion

							#region Ölstandanzeige
							// Heading for the Ölstandanzeige section, from ID35. It uses the same
							// group layout as the temperature table, over DataFields[17] to
							// DataFields[25], but its label keys get no unit suffix.
							string strComment000017 = GetCommentString(xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID35", "Lable", "???"));

							// Ten rows by five columns: a header plus nine data rows.
							htmlTab = new HtmlTabField[10 , 5];

							htmlTab[0,0].value = "N°";
							// The label column heading here is ID_004012, while the value, percent
							// and bar headings match the temperature table.
							htmlTab[0,1].value = this.objXmlReader.GetLanguageNode("RIO", "ID_004012", "???");
							htmlTab[0,2].value = this.objXmlReader.GetLanguageNode("RIO", "ID_004011", "???");
							htmlTab[0,3].value = this.objXmlReader.GetLanguageNode("RIO", "ID_004003", "???");
							htmlTab[0,4].value = this.objXmlReader.GetLanguageNode("RIO", "ID_004006", "???");
							
							// All nine fields must be valid before any share is computed;
							// otherwise the whole table is filled from the all-n.a. branch.
							if(dataObject.RuntimeData.E200RuntimeData.DataFields[17].DataIsValid 
								&& dataObject.RuntimeData.E200RuntimeData.DataFields[18].DataIsValid 
								&& dataObject.RuntimeData.E200RuntimeData.DataFields[19].DataIsValid 
								&& dataObject.RuntimeData.E200RuntimeData.DataFields[20].DataIsValid 
								&& dataObject.RuntimeData.E200RuntimeData.DataFields[21].DataIsValid 
								&& dataObject.RuntimeData.E200RuntimeData.DataFields[22].DataIsValid 
								&& dataObject.RuntimeData.E200RuntimeData.DataFields[23].DataIsValid 
								&& dataObject.RuntimeData.E200RuntimeData.DataFields[24].DataIsValid 
								&& dataObject.RuntimeData.E200RuntimeData.DataFields[25].DataIsValid 
							)
							{
								// The denominator for this table only. For example, 60 in
								// DataFields[17], 20 in each of DataFields[18] and DataFields[19],
								// and zero in the rest give a sum of 100.
								Int32 sum = dataObject.RuntimeData.E200RuntimeData.DataFields[17].Value +
											dataObject.RuntimeData.E200RuntimeData.DataFields[18].Value +
											dataObject.RuntimeData.E200RuntimeData.DataFields[19].Value +
											dataObject.RuntimeData.E200RuntimeData.DataFields[20].Value + 
											dataObject.RuntimeData.E200RuntimeData.DataFields[21].Value + 
											dataObject.RuntimeData.E200RuntimeData.DataFields[22].Value + 
											dataObject.RuntimeData.E200RuntimeData.DataFields[23].Value + 
											dataObject.RuntimeData.E200RuntimeData.DataFields[24].Value + 
											dataObject.RuntimeData.E200RuntimeData.DataFields[25].Value ;
								// A zero or negative sum sends the table to the n.a. rows instead
								// of dividing.
								if(sum > 0)
								{           
									htmlTab[1, 0].value = "1";
									// Labels run from zeitLgStufe0 to zeitLgStufe7 for rows 1 to
									// 8, following field order DataFields[17] to DataFields[24].
									// Row 9 then uses zeitLgFehler for DataFields[25].
									htmlTab[1, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID35", "Item", "zeitLgStufe0", "???");
									htmlTab[1, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[17].Value);
									// With the example sum of 100, DataFields[17] = 60 gives
									// 6000.0 / 100 = 60.0 percent.
									htmlTab[1, 3].value = GetIntToProzent((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[17].Value)/sum) ;
									// For the same example, the bar width is 100 * 60 / 100 = 60,
									// doubled to 120 pixels. A field of 20 gives 2000 / 100 = 20,
									// or 40 pixels.
									htmlTab[1, 4].value = "<img src='../images/BarBlue.gif' width='" + ((Int64)(2 * (100 * dataObject.RuntimeData.E200RuntimeData.DataFields[17].Value / sum))).ToString()+ "' height='16' alt=''>";
															  
									htmlTab[2, 0].value = "2";
									htmlTab[2, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID35", "Item", "zeitLgStufe1", "???");
									htmlTab[2, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[18].Value);
									htmlTab[2, 3].value = GetIntToProzent((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[18].Value)/sum);
									htmlTab[2, 4].value = "<img src='../images/BarBlue.gif' width='" + ((Int64)(2 * (100 * dataObject.RuntimeData.E200RuntimeData.DataFields[18].Value / sum))).ToString()+ "' height='16' alt=''>";
																
									htmlTab[3, 0].value = "3";
									htmlTab[3, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID35", "Item", "zeitLgStufe2", "???");
									htmlTab[3, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[19].Value);
									htmlTab[3, 3].value = GetIntToProzent((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[19].Value)/sum);
									htmlTab[3, 4].value = "<img src='../images/BarBlue.gif' width='" + ((Int64)(2 * (100 * dataObject.RuntimeData.E200RuntimeData.DataFields[19].Value / sum))).ToString()+ "' height='16' alt=''>";
								
									htmlTab[4, 0].value = "4";
									htmlTab[4, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID35", "Item", "zeitLgStufe3", "???");
									htmlTab[4, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[20].Value);
									htmlTab[4, 3].value = GetIntToProzent((100.0 *dataObject.RuntimeData.E200RuntimeData.DataFields[20].Value)/sum);
									htmlTab[4, 4].value = "<img src='../images/BarBlue.gif' width='" + ((Int64)(2 * (100 * dataObject.RuntimeData.E200RuntimeData.DataFields[20].Value / sum))).ToString()+ "' height='16' alt=''>";
													  
									htmlTab[5, 0].value = "5";
									htmlTab[5, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID35", "Item", "zeitLgStufe4", "???");
									htmlTab[5, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[21].Value);
									htmlTab[5, 3].value = GetIntToProzent((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[21].Value)/sum);
									htmlTab[5, 4].value =  "<img src='../images/BarBlue.gif' width='" + ((Int64)(2 * (100 * dataObject.RuntimeData.E200RuntimeData.DataFields[21].Value / sum))).ToString()+ "' height='16' alt=''>";
                													     
									htmlTab[6, 0].value = "6";
									htmlTab[6, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID35", "Item", "zeitLgStufe5", "???");
									htmlTab[6, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[22].Value);
									htmlTab[6, 3].value = GetIntToProzent((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[22].Value)/sum);
									htmlTab[6, 4].value =  "<img src='../images/BarBlue.gif' width='" + ((Int64)(2 * (100 * dataObject.RuntimeData.E200RuntimeData.DataFields[22].Value / sum))).ToString()+ "' height='16' alt=''>";
                													     
									htmlTab[7, 0].value = "7";
									htmlTab[7, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID35", "Item", "zeitLgStufe6", "???");
									htmlTab[7, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[23].Value);
									htmlTab[7, 3].value = GetIntToProzent((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[23].Value)/sum);
									htmlTab[7, 4].value =  "<img src='../images/BarBlue.gif' width='" + ((Int64)(2 * (100 * dataObject.RuntimeData.E200RuntimeData.DataFields[23].Value / sum))).ToString()+ "' height='16' alt=''>";
                													     
									htmlTab[8, 0].value = "8";
									htmlTab[8, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID35", "Item", "zeitLgStufe7", "???");
									htmlTab[8, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[24].Value);
									htmlTab[8, 3].value = GetIntToProzent((100.0 *dataObject.RuntimeData.E200RuntimeData.DataFields[24].Value)/sum);
									htmlTab[8, 4].value = "<img src='../images/BarBlue.gif' width='" + ((Int64)(2 * (100 * dataObject.RuntimeData.E200RuntimeData.DataFields[24].Value / sum))).ToString() + "' height='16' alt=''>";
			          
									htmlTab[9, 0].value = "9";
									// The last row reads DataFields[25]. Like every row here, its
									// share is measured against the nine-field sum.
									htmlTab[9, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID35", "Item", "zeitLgFehler", "???");
									htmlTab[9, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[25].Value);
									htmlTab[9, 3].value = GetIntToProzent((100.0 *dataObject.RuntimeData.E200RuntimeData.DataFields[25].Value)/sum);
									htmlTab[9, 4].value = "<img src='../images/BarBlue.gif' width='" + ((Int64)(2 * (100 * dataObject.RuntimeData.E200RuntimeData.DataFields[25].Value / sum))).ToString()+ "' height='16' alt=''>";
								}
								else
								{
									// The zero-sum case writes n.a. text and 1-pixel bars for the
									// nine rows; no labels are looked up.
									htmlTab[ 1, 0].value = "1";
									htmlTab[ 1, 1].value = strNotAvailable;
									htmlTab[ 1, 2].value = strNotAvailable;
									htmlTab[ 1, 3].value = strNotAvailable;
									htmlTab[ 1, 4].value = "<img src='../images/BarBlue.gif' width='" + "1" + "' height='16' alt=''>";
                  
									htmlTab[ 2, 0].value = "2";
									htmlTab[ 2, 1].value = strNotAvailable;
									htmlTab[ 2, 2].value = strNotAvailable;
									htmlTab[ 2, 3].value = strNotAvailable;
									htmlTab[ 2, 4].value = "<img src='../images/BarBlue.gif' width='" + "1" + "' height='16' alt=''>";
                  
									htmlTab[ 3, 0].value = "3";
									htmlTab[ 3, 1].value = strNotAvailable;
									htmlTab[ 3, 2].value = strNotAvailable;
									htmlTab[ 3, 3].value = strNotAvailable;
									htmlTab[ 3, 4].value = "<img src='../images/BarBlue.gif' width='" + "1" + "' height='16' alt=''>";
                  
									htmlTab[ 4, 0].value = "4";
									htmlTab[ 4, 1].value = strNotAvailable;
									htmlTab[ 4, 2].value = strNotAvailable;
									htmlTab[ 4, 3].value = strNotAvailable;
									htmlTab[ 4, 4].value = "<img src='../images/BarBlue.gif' width='" + "1" + "' height='16' alt=''>";
                  
									htmlTab[ 5, 0].value = "5";
									htmlTab[ 5, 1].value = strNotAvailable;
									htmlTab[ 5, 2].value = strNotAvailable;
									htmlTab[ 5, 3].value = strNotAvailable;
									htmlTab[ 5, 4].value = "<img src='../images/BarBlue.gif' width='" + "1" + "' height='16' alt=''>";
                  
									htmlTab[ 6, 0].value = "6";
									htmlTab[ 6, 1].value = strNotAvailable;
									htmlTab[ 6, 2].value = strNotAvailable;
									htmlTab[ 6, 3].value = strNotAvailable;
									htmlTab[ 6, 4].value = "<img src='../images/BarBlue.gif' width='" + "1" + "' height='16' alt=''>";
                  
									htmlTab[ 7, 0].value = "7";
									htmlTab[ 7, 1].value = strNotAvailable;
									htmlTab[ 7, 2].value = strNotAvailable;
									htmlTab[ 7, 3].value = strNotAvailable;
									htmlTab[ 7, 4].value = "<img src='../images/BarBlue.gif' width='" + "1" + "' height='16' alt=''>";
                  
									htmlTab[ 8, 0].value = "8";
									htmlTab[ 8, 1].value = strNotAvailable;
									htmlTab[ 8, 2].value = strNotAvailable;
									htmlTab[ 8, 3].value = strNotAvailable;
									htmlTab[ 8, 4].value = "<img src='../images/BarBlue.gif' width='" + "1" + "' height='16' alt=''>";
			          
									htmlTab[ 9, 0].value = "9";
									htmlTab[ 9, 1].value = strNotAvailable;
									htmlTab[ 9, 2].value = strNotAvailable;
									htmlTab[ 9, 3].value = strNotAvailable;
									htmlTab[ 9, 4].value = "<img src='../images/BarBlue.gif' width='" + "1" + "' height='16' alt=''>";
								}
							}
							else
							{
								// This branch is taken when any of DataFields[17] to
								// DataFields[25] is invalid. It matches the zero-sum layout
								// exactly.
								htmlTab[ 1, 0].value = "1";
								htmlTab[ 1, 1].value = strNotAvailable;
								htmlTab[ 1, 2].value = strNotAvailable;
								htmlTab[ 1, 3].value = strNotAvailable;
								htmlTab[ 1, 4].value = "<img src='../images/BarBlue.gif' width='" + "1" + "' height='16' alt=''>";
                  
								htmlTab[ 2, 0].value = "2";
								htmlTab[ 2, 1].value = strNotAvailable;
								htmlTab[ 2, 2].value = strNotAvailable;
								htmlTab[ 2, 3].value = strNotAvailable;
								htmlTab[ 2, 4].value = "<img src='../images/BarBlue.gif' width='" + "1" + "' height='16' alt=''>";
                  
								htmlTab[ 3, 0].value = "3";
								htmlTab[ 3, 1].value = strNotAvailable;
								htmlTab[ 3, 2].value = strNotAvailable;
								htmlTab[ 3, 3].value = strNotAvailable;
								htmlTab[ 3, 4].value = "<img src='../images/BarBlue.gif' width='" + "1" + "' height='16' alt=''>";
                  
								htmlTab[ 4, 0].value = "4";
								htmlTab[ 4, 1].value = strNotAvailable;
								htmlTab[ 4, 2].value = strNotAvailable;
								htmlTab[ 4, 3].value = strNotAvailable;
								htmlTab[ 4, 4].value = "<img src='../images/BarBlue.gif' width='" + "1" + "' height='16' alt=''>";
                  
								htmlTab[ 5, 0].value = "5";
								htmlTab[ 5, 1].value = strNotAvailable;
								htmlTab[ 5, 2].value = strNotAvailable;
								htmlTab[ 5, 3].value = strNotAvailable;
								htmlTab[ 5, 4].value = "<img src='../images/BarBlue.gif' width='" + "1" + "' height='16' alt=''>";
                  
								htmlTab[ 6, 0].value = "6";
								htmlTab[ 6, 1].value = strNotAvailable;
								htmlTab[ 6, 2].value = strNotAvailable;
								htmlTab[ 6, 3].value = strNotAvailable;
								htmlTab[ 6, 4].value = "<img src='../images/BarBlue.gif' width='" + "1" + "' height='16' alt=''>";
                  
								htmlTab[ 7, 0].value = "7";
								htmlTab[ 7, 1].value = strNotAvailable;
								htmlTab[ 7, 2].value = strNotAvailable;
								htmlTab[ 7, 3].value = strNotAvailable;
								htmlTab[ 7, 4].value = "<img src='../images/BarBlue.gif' width='" + "1" + "' height='16' alt=''>";
                  
								htmlTab[ 8, 0].value = "8";
								htmlTab[ 8, 1].value = strNotAvailable;
								htmlTab[ 8, 2].value = strNotAvailable;
								htmlTab[ 8, 3].value = strNotAvailable;
								htmlTab[ 8, 4].value = "<img src='../images/BarBlue.gif' width='" + "1" + "' height='16' alt=''>";
			          
								htmlTab[ 9, 0].value = "9";
								htmlTab[ 9, 1].value = strNotAvailable;
								htmlTab[ 9, 2].value = strNotAvailable;
								htmlTab[ 9, 3].value = strNotAvailable;
								htmlTab[ 9, 4].value = "<img src='../images/BarBlue.gif' width='" + "1" + "' height='16' alt=''>";
							}
														
							// Same five-column formatting as the temperature table, applied to
							// rows 0 to 9.
							htmlTab[0, 0].format	 	= FormatHLegendBlueBright;
							htmlTab[0, 0].format.width 	= 25;
							htmlTab[0, 0].format.prozent 	= false;
							htmlTab[0, 1].format	 	= FormatHLegendBlueBright;
							htmlTab[0, 2].format	 	= FormatHLegendBlueBright;
							htmlTab[0, 2].format.width 	= 300;
							htmlTab[0, 2].format.prozent 	= false;
							htmlTab[0, 2].format.align 	= Alignment.right;
							htmlTab[0, 3].format	 	= FormatHLegendBlueBright;
							htmlTab[0, 3].format.width 	= 300;
							htmlTab[0, 3].format.prozent 	= false;
							htmlTab[0, 3].format.align 	= Alignment.right;
							htmlTab[0, 4].format	 	= FormatHLegendBlueBright;
							htmlTab[0, 4].format.width 	= 300;
							htmlTab[0, 4].format.prozent 	= false;

							htmlTab[1, 0].format	 	= FormatVLegendeBright;
							htmlTab[1, 0].format.width 	= 25;
							htmlTab[1, 0].format.prozent 	= false;
							htmlTab[1, 1].format	 	= FormatValueBright;
							htmlTab[1, 2].format	 	= FormatValueBright;
							htmlTab[1, 2].format.width 	= 300;
							htmlTab[1, 2].format.prozent 	= false;
							htmlTab[1, 2].format.align 	= Alignment.right;
							htmlTab[1, 3].format	 	= FormatValueBright;
							htmlTab[1, 3].format.width 	= 300;
							htmlTab[1, 3].format.prozent 	= false;
							htmlTab[1, 3].format.align 	= Alignment.right;
							htmlTab[1, 4].format	 	= FormatValueBright;
							htmlTab[1, 4].format.width 	= 300;
							htmlTab[1, 4].format.prozent 	= false;
							
							htmlTab[2, 0].format	 	= FormatVLegendeBright;
							htmlTab[2, 0].format.width 	= 25;
							htmlTab[2, 0].format.prozent 	= false;
							htmlTab[2, 1].format	 	= FormatValueBright;
							htmlTab[2, 2].format	 	= FormatValueBright;
							htmlTab[2, 2].format.width 	= 300;
							htmlTab[2, 2].format.prozent 	= false;
							htmlTab[2, 2].format.align 	= Alignment.right;
							htmlTab[2, 3].format	 	= FormatValueBright;
							htmlTab[2, 3].format.width 	= 300;
							htmlTab[2, 3].format.prozent 	= false;
							htmlTab[2, 3].format.align 	= Alignment.right;
							htmlTab[2, 4].format	 	= FormatValueBright;
							htmlTab[2, 4].format.width 	= 300;
							htmlTab[2, 4].format.prozent 	= false;

							htmlTab[3, 0].format	 	= FormatVLegendeBright;
							htmlTab[3, 0].format.width 	= 25;
							htmlTab[3, 0].format.prozent 	= false;
							htmlTab[3, 1].format	 	= FormatValueBright;
							htmlTab[3, 2].format	 	= FormatValueBright;
							htmlTab[3, 2].format.width 	= 300;
							htmlTab[3, 2].format.prozent 	= false;
							htmlTab[3, 2].format.align 	= Alignment.right;
							htmlTab[3, 3].format	 	= FormatValueBright;
							htmlTab[3, 3].format.width 	= 300;
							htmlTab[3, 3].format.prozent 	= false;
							htmlTab[3, 3].format.align 	= Alignment.right;
							htmlTab[3, 4].format	 	= FormatValueBright;
							htmlTab[3, 4].format.width 	= 300;
							htmlTab[3, 4].format.prozent 	= false;
							
							htmlTab[4, 0].format	 	= FormatVLegendeBright;
							htmlTab[4, 0].format.width 	= 25;
							htmlTab[4, 0].format.prozent 	= false;
							htmlTab[4, 1].format	 	= FormatValueBright;
							htmlTab[4, 2].format	 	= FormatValueBright;
							htmlTab[4, 2].format.width 	= 300;
							htmlTab[4, 2].format.prozent 	= false;
							htmlTab[4, 2].format.align 	= Alignment.right;
							htmlTab[4, 3].format	 	= FormatValueBright;
							htmlTab[4, 3].format.width 	= 300;
							htmlTab[4, 3].format.prozent 	= false;
							htmlTab[4, 3].format.align 	= Alignment.right;
							htmlTab[4, 4].format	 	= FormatValueBright;
							htmlTab[4, 4].format.width 	= 300;
							htmlTab[4, 4].format.prozent 	= false;
							
							htmlTab[5, 0].format	 	= FormatVLegendeBright;
							htmlTab[5, 0].format.width 	= 25;
							htmlTab[5, 0].format.prozent 	= false;
							htmlTab[5, 1].format	 	= FormatValueBright;
							htmlTab[5, 2].format	 	= FormatValueBright;
							htmlTab[5, 2].format.width 	= 300;
							htmlTab[5, 2].format.prozent 	= false;
							htmlTab[5, 2].format.align 	= Alignment.right;
							htmlTab[5, 3].format	 	= FormatValueBright;
							htmlTab[5, 3].format.width 	= 300;
							htmlTab[5, 3].format.prozent 	= false;
							htmlTab[5, 3].format.align 	= Alignment.right;
							htmlTab[5, 4].format	 	= FormatValueBright;
							htmlTab[5, 4].format.width 	= 300;
							htmlTab[5, 4].format.prozent 	= false;
							
							htmlTab[6, 0].format	 	= FormatVLegendeBright;
							htmlTab[6, 0].format.width 	= 25;
							htmlTab[6, 0].format.prozent 	= false;
							htmlTab[6, 1].format	 	= FormatValueBright;
							htmlTab[6, 2].format	 	= FormatValueBright;
							htmlTab[6, 2].format.width 	= 300;
							htmlTab[6, 2].format.prozent 	= false;
							htmlTab[6, 2].format.align 	= Alignment.right;
							htmlTab[6, 3].format	 	= FormatValueBright;
							htmlTab[6, 3].format.width 	= 300;
							htmlTab[6, 3].format.prozent 	= false;
							htmlTab[6, 3].format.align 	= Alignment.right;
							htmlTab[6, 4].format	 	= FormatValueBright;
							htmlTab[6, 4].format.width 	= 300;
							htmlTab[6, 4].format.prozent 	= false;
							
							htmlTab[7, 0].format	 	= FormatVLegendeBright;
							htmlTab[7, 0].format.width 	= 25;
							htmlTab[7, 0].format.prozent 	= false;
							htmlTab[7, 1].format	 	= FormatValueBright;
							htmlTab[7, 2].format	 	= FormatValueBright;
							htmlTab[7, 2].format.width 	= 300;
							htmlTab[7, 2].format.prozent 	= false;
							htmlTab[7, 2].format.align 	= Alignment.right;
							htmlTab[7, 3].format	 	= FormatValueBright;
							htmlTab[7, 3].format.width 	= 300;
							htmlTab[7, 3].format.prozent 	= false;
							htmlTab[7, 3].format.align 	= Alignment.right;
							htmlTab[7, 4].format	 	= FormatValueBright;
							htmlTab[7, 4].format.width 	= 300;
							htmlTab[7, 4].format.prozent 	= false;
							
							htmlTab[8, 0].format	 	= FormatVLegendeBright;
							htmlTab[8, 0].format.width 	= 25;
							htmlTab[8, 0].format.prozent 	= false;
							htmlTab[8, 1].format	 	= FormatValueBright;
							htmlTab[8, 2].format	 	= FormatValueBright;
							htmlTab[8, 2].format.width 	= 300;
							htmlTab[8, 2].format.prozent 	= false;
							htmlTab[8, 2].format.align 	= Alignment.right;
							htmlTab[8, 3].format	 	= FormatValueBright;
							htmlTab[8, 3].format.width 	= 300;
							htmlTab[8, 3].format.prozent 	= false;
							htmlTab[8, 3].format.align 	= Alignment.right;
							htmlTab[8, 4].format	 	= FormatValueBright;
							htmlTab[8, 4].format.width 	= 300;
							htmlTab[8, 4].format.prozent 	= false;
							
							htmlTab[9, 0].format	 	= FormatVLegendeBright;
							htmlTab[9, 0].format.width 	= 25;
							htmlTab[9, 0].format.prozent 	= false;
							htmlTab[9, 1].format	 	= FormatValueBright;
							htmlTab[9, 2].format	 	= FormatValueBright;
							htmlTab[9, 2].format.width 	= 300;
							htmlTab[9, 2].format.prozent 	= false;
							htmlTab[9, 2].format.align 	= Alignment.right;
							htmlTab[9, 3].format	 	= FormatValueBright;
							htmlTab[9, 3].format.width 	= 300;
							htmlTab[9, 3].format.prozent 	= false;
							htmlTab[9, 3].format.align 	= Alignment.right;
							htmlTab[9, 4].format	 	= FormatValueBright;
							htmlTab[9, 4].format.width 	= 300;
							htmlTab[9, 4].format.prozent 	= false;

							// Holds the finished Ölstandanzeige grid. It is the fourth table
							// appended to the page.
							HtmlTabField[,] htmlTabField0005 = htmlTab;
							#endregion
							
							#region Zeitanteil schalten
							// Heading for the Zeitanteil schalten section, from ID36. It covers
							// the six fields DataFields[26] to DataFields[31].
							string strComment000018 = GetCommentString(xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID36", "Lable", "???"));

							// Seven rows by five columns: a header plus six data rows.
							htmlTab = new HtmlTabField[7 , 5];

							htmlTab[0,0].value = "N°";
							htmlTab[0,1].value = this.objXmlReader.GetLanguageNode("RIO", "ID_004013", "???");
							htmlTab[0,2].value = this.objXmlReader.GetLanguageNode("RIO", "ID_004011", "???");
							htmlTab[0,3].value = this.objXmlReader.GetLanguageNode("RIO", "ID_004003", "???");
							htmlTab[0,4].value = this.objXmlReader.GetLanguageNode("RIO", "ID_004006", "???");
							
							// The six fields are checked together; one invalid field means no row
							// shows a value.
							if(dataObject.RuntimeData.E200RuntimeData.DataFields[26].DataIsValid 
								&& dataObject.RuntimeData.E200RuntimeData.DataFields[27].DataIsValid 
								&& dataObject.RuntimeData.E200RuntimeData.DataFields[28].DataIsValid 
								&& dataObject.RuntimeData.E200RuntimeData.DataFields[29].DataIsValid 
								&& dataObject.RuntimeData.E200RuntimeData.DataFields[30].DataIsValid 
								&& dataObject.RuntimeData.E200RuntimeData.DataFields[31].DataIsValid 
							)
							{
								// The sum of the six fields is the denominator for every share in
								// this table.
								Int32 sum = dataObject.RuntimeData.E200RuntimeData.DataFields[26].Value +
											dataObject.RuntimeData.E200RuntimeData.DataFields[27].Value +
											dataObject.RuntimeData.E200RuntimeData.DataFields[28].Value +
											dataObject.RuntimeData.E200RuntimeData.DataFields[29].Value + 
											dataObject.RuntimeData.E200RuntimeData.DataFields[30].Value + 
											dataObject.RuntimeData.E200RuntimeData.DataFields[31].Value; 
								// A sum that is not positive leads to the n.a. rows.
								if(sum > 0)
								{           
									htmlTab[1, 0].value = "1";
									// Label keys for this table are fixed, from zeitNeutral
									// through zeitDTaste, with no unit suffix.
									htmlTab[1, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID36", "Item", "zeitNeutral", "???");
									htmlTab[1, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[26].Value);
									// For example, with six fields of 10 each, the sum is 60 and
									// each row shows 1000.0 / 60 = 16.66 percent.
									htmlTab[1, 3].value = GetIntToProzent((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[26].Value)/ sum) ;
									// With the same numbers, the bar gets 1000 / 60 = 16, doubled
									// to 32 pixels. The six equal bars together reach 192 pixels
									// instead of 200 because of the integer truncation.
									htmlTab[1, 4].value = "<img src='../images/BarBlue.gif' width='" + ((Int64)(2 * (100 * dataObject.RuntimeData.E200RuntimeData.DataFields[26].Value / sum))).ToString()+ "' height='16' alt=''>";
															  
									htmlTab[2, 0].value = "2";
									htmlTab[2, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID36", "Item", "zeitRueckwaerts", "???");
									htmlTab[2, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[27].Value);
									htmlTab[2, 3].value = GetIntToProzent((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[27].Value)/sum);
									htmlTab[2, 4].value = "<img src='../images/BarBlue.gif' width='" + ((Int64)(2 * (100 * dataObject.RuntimeData.E200RuntimeData.DataFields[27].Value / sum))).ToString()+ "' height='16' alt=''>";
																
									htmlTab[3, 0].value = "3";
									htmlTab[3, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID36", "Item", "zeitSperrtaste1", "???");
									htmlTab[3, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[28].Value);
									htmlTab[3, 3].value = GetIntToProzent((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[28].Value)/sum);
									htmlTab[3, 4].value = "<img src='../images/BarBlue.gif' width='" + ((Int64)(2 * (100 * dataObject.RuntimeData.E200RuntimeData.DataFields[28].Value / sum))).ToString()+ "' height='16' alt=''>";
								
									htmlTab[4, 0].value = "4";
									htmlTab[4, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID36", "Item", "zeitSperrtaste2", "???");
									htmlTab[4, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[29].Value);
									htmlTab[4, 3].value = GetIntToProzent((100.0 *dataObject.RuntimeData.E200RuntimeData.DataFields[29].Value)/sum);
									htmlTab[4, 4].value = "<img src='../images/BarBlue.gif' width='" + ((Int64)(2 * (100 * dataObject.RuntimeData.E200RuntimeData.DataFields[29].Value / sum))).ToString()+ "' height='16' alt=''>";
													  
									htmlTab[5, 0].value = "5";
									htmlTab[5, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID36", "Item", "zeitSperrtaste3", "???");
									htmlTab[5, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[30].Value);
									htmlTab[5, 3].value = GetIntToProzent((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[30].Value)/sum);
									htmlTab[5, 4].value =  "<img src='../images/BarBlue.gif' width='" + ((Int64)(2 * (100 * dataObject.RuntimeData.E200RuntimeData.DataFields[30].Value / sum))).ToString()+ "' height='16' alt=''>";
                													     
									htmlTab[6, 0].value = "6";
									// The last row reads DataFields[31] with label key zeitDTaste.
									htmlTab[6, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID36", "Item", "zeitDTaste", "???");
									htmlTab[6, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[31].Value);
									htmlTab[6, 3].value = GetIntToProzent((100.0 *dataObject.RuntimeData.E200RuntimeData.DataFields[31].Value)/sum);
									htmlTab[6, 4].value = "<img src='../images/BarBlue.gif' width='" + ((Int64)(2 * (100 * dataObject.RuntimeData.E200RuntimeData.DataFields[31].Value / sum))).ToString()+ "' height='16' alt=''>";                			
								}
								else
								{
									// Zero-sum case: six n.a. rows with 1-pixel bars.
									htmlTab[ 1, 0].value = "1";
									htmlTab[ 1, 1].value = strNotAvailable;
									htmlTab[ 1, 2].value = strNotAvailable;
									htmlTab[ 1, 3].value = strNotAvailable;
									htmlTab[ 1, 4].value = "<img src='../images/BarBlue.gif' width='" + "1" + "' height='16' alt=''>";
                  
									htmlTab[ 2, 0].value = "2";
									htmlTab[ 2, 1].value = strNotAvailable;
									htmlTab[ 2, 2].value = strNotAvailable;
									htmlTab[ 2, 3].value = strNotAvailable;
									htmlTab[ 2, 4].value = "<img src='../images/BarBlue.gif' width='" + "1" + "' height='16' alt=''>";
                  
									htmlTab[ 3, 0].value = "3";
									htmlTab[ 3, 1].value = strNotAvailable;
									htmlTab[ 3, 2].value = strNotAvailable;
									htmlTab[ 3, 3].value = strNotAvailable;
									htmlTab[ 3, 4].value = "<img src='../images/BarBlue.gif' width='" + "1" + "' height='16' alt=''>";
                  
									htmlTab[ 4, 0].value = "4";
									htmlTab[ 4, 1].value = strNotAvailable;
									htmlTab[ 4, 2].value = strNotAvailable;
									htmlTab[ 4, 3].value = strNotAvailable;
									htmlTab[ 4, 4].value = "<img src='../images/BarBlue.gif' width='" + "1" + "' height='16' alt=''>";
                  
									htmlTab[ 5, 0].value = "5";
									htmlTab[ 5, 1].value = strNotAvailable;
									htmlTab[ 5, 2].value = strNotAvailable;
									htmlTab[ 5, 3].value = strNotAvailable;
									htmlTab[ 5, 4].value = "<img src='../images/BarBlue.gif' width='" + "1" + "' height='16' alt=''>";
                  
									htmlTab[ 6, 0].value = "6";
									htmlTab[ 6, 1].value = strNotAvailable;
									htmlTab[ 6, 2].value = strNotAvailable;
									htmlTab[ 6, 3].value = strNotAvailable;
									htmlTab[ 6, 4].value = "<img src='../images/BarBlue.gif' width='" + "1" + "' height='16' alt=''>";
								}
							}
							else
							{
								// Invalid-field case: the same six n.a. rows as the zero-sum case.
								htmlTab[ 1, 0].value = "1";
								htmlTab[ 1, 1].value = strNotAvailable;
								htmlTab[ 1, 2].value = strNotAvailable;
								htmlTab[ 1, 3].value = strNotAvailable;
								htmlTab[ 1, 4].value = "<img src='../images/BarBlue.gif' width='" + "1" + "' height='16' alt=''>";
              
								htmlTab[ 2, 0].value = "2";
								htmlTab[ 2, 1].value = strNotAvailable;
								htmlTab[ 2, 2].value = strNotAvailable;
								htmlTab[ 2, 3].value = strNotAvailable;
								htmlTab[ 2, 4].value = "<img src='../images/BarBlue.gif' width='" + "1" + "' height='16' alt=''>";
              
								htmlTab[ 3, 0].value = "3";
								htmlTab[ 3, 1].value = strNotAvailable;
								htmlTab[ 3, 2].value = strNotAvailable;
								htmlTab[ 3, 3].value = strNotAvailable;
								htmlTab[ 3, 4].value = "<img src='../images/BarBlue.gif' width='" + "1" + "' height='16' alt=''>";
              
								htmlTab[ 4, 0].value = "4";
								htmlTab[ 4, 1].value = strNotAvailable;
								htmlTab[ 4, 2].value = strNotAvailable;
								htmlTab[ 4, 3].value = strNotAvailable;
								htmlTab[ 4, 4].value = "<img src='../images/BarBlue.gif' width='" + "1" + "' height='16' alt=''>";
              
								htmlTab[ 5, 0].value = "5";
								htmlTab[ 5, 1].value = strNotAvailable;
								htmlTab[ 5, 2].value = strNotAvailable;
								htmlTab[ 5, 3].value = strNotAvailable;
								htmlTab[ 5, 4].value = "<img src='../images/BarBlue.gif' width='" + "1" + "' height='16' alt=''>";
              
								htmlTab[ 6, 0].value = "6";
								htmlTab[ 6, 1].value = strNotAvailable;
								htmlTab[ 6, 2].value = strNotAvailable;
								htmlTab[ 6, 3].value = strNotAvailable;
								htmlTab[ 6, 4].value = "<img src='../images/BarBlue.gif' width='" + "1" + "' height='16' alt=''>";
							}
														
							// Five-column formatting for rows 0 to 6, identical in pattern to the
							// earlier group tables.
							htmlTab[0, 0].format	 	= FormatHLegendBlueBright;
							htmlTab[0, 0].format.width 	= 25;
							htmlTab[0, 0].format.prozent 	= false;
							htmlTab[0, 1].format	 	= FormatHLegendBlueBright;
							htmlTab[0, 2].format	 	= FormatHLegendBlueBright;
							htmlTab[0, 2].format.width 	= 300;
							htmlTab[0, 2].format.prozent 	= false;
							htmlTab[0, 2].format.align 	= Alignment.right;
							htmlTab[0, 3].format	 	= FormatHLegendBlueBright;
							htmlTab[0, 3].format.width 	= 300;
							htmlTab[0, 3].format.prozent 	= false;
							htmlTab[0, 3].format.align 	= Alignment.right;
							htmlTab[0, 4].format	 	= FormatHLegendBlueBright;
							htmlTab[0, 4].format.width 	= 300;
							htmlTab[0, 4].format.prozent 	= false;

							htmlTab[1, 0].format	 	= FormatVLegendeBright;
							htmlTab[1, 0].format.width 	= 25;
							htmlTab[1, 0].format.prozent 	= false;
							htmlTab[1, 1].format	 	= FormatValueBright;
							htmlTab[1, 2].format	 	= FormatValueBright;
							htmlTab[1, 2].format.width 	= 300;
							htmlTab[1, 2].format.prozent 	= false;
							htmlTab[1, 2].format.align 	= Alignment.right;
							htmlTab[1, 3].format	 	= FormatValueBright;
							htmlTab[1, 3].format.width 	= 300;
							htmlTab[1, 3].format.prozent 	= false;
							htmlTab[1, 3].format.align 	= Alignment.right;
							htmlTab[1, 4].format	 	= FormatValueBright;
							htmlTab[1, 4].format.width 	= 300;
							htmlTab[1, 4].format.prozent 	= false;
							
							htmlTab[2, 0].format	 	= FormatVLegendeBright;
							htmlTab[2, 0].format.width 	= 25;
							htmlTab[2, 0].format.prozent 	= false;
							htmlTab[2, 1].format	 	= FormatValueBright;
							htmlTab[2, 2].format	 	= FormatValueBright;
							htmlTab[2, 2].format.width 	= 300;
							htmlTab[2, 2].format.prozent 	= false;
							htmlTab[2, 2].format.align 	= Alignment.right;
							htmlTab[2, 3].format	 	= FormatValueBright;
							htmlTab[2, 3].format.width 	= 300;
							htmlTab[2, 3].format.prozent 	= false;
							htmlTab[2, 3].format.align 	= Alignment.right;
							htmlTab[2, 4].format	 	= FormatValueBright;
							htmlTab[2, 4].format.width 	= 300;
							htmlTab[2, 4].format.prozent 	= false;

							htmlTab[3, 0].format	 	= FormatVLegendeBright;
							htmlTab[3, 0].format.width 	= 25;
							htmlTab[3, 0].format.prozent 	= false;
							htmlTab[3, 1].format	 	= FormatValueBright;
							htmlTab[3, 2].format	 	= FormatValueBright;
							htmlTab[3, 2].format.width 	= 300;
							htmlTab[3, 2].format.prozent 	= false;
							htmlTab[3, 2].format.align 	= Alignment.right;
							htmlTab[3, 3].format	 	= FormatValueBright;
							htmlTab[3, 3].format.width 	= 300;
							htmlTab[3, 3].format.prozent 	= false;
							htmlTab[3, 3].format.align 	= Alignment.right;
							htmlTab[3, 4].format	 	= FormatValueBright;
							htmlTab[3, 4].format.width 	= 300;
							htmlTab[3, 4].format.prozent 	= false;
							
							htmlTab[4, 0].format	 	= FormatVLegendeBright;
							htmlTab[4, 0].format.width 	= 25;
							htmlTab[4, 0].format.prozent 	= false;
							htmlTab[4, 1].format	 	= FormatValueBright;
							htmlTab[4, 2].format	 	= FormatValueBright;
							htmlTab[4, 2].format.width 	= 300;
							htmlTab[4, 2].format.prozent 	= false;
							htmlTab[4, 2].format.align 	= Alignment.right;
							htmlTab[4, 3].format	 	= FormatValueBright;
							htmlTab[4, 3].format.width 	= 300;
							htmlTab[4, 3].format.prozent 	= false;
							htmlTab[4, 3].format.align 	= Alignment.right;
							htmlTab[4, 4].format	 	= FormatValueBright;
							htmlTab[4, 4].format.width 	= 300;
							htmlTab[4, 4].format.prozent 	= false;
							
							htmlTab[5, 0].format	 	= FormatVLegendeBright;
							htmlTab[5, 0].format.width 	= 25;
							htmlTab[5, 0].format.prozent 	= false;
							htmlTab[5, 1].format	 	= FormatValueBright;
							htmlTab[5, 2].format	 	= FormatValueBright;
							htmlTab[5, 2].format.width 	= 300;
							htmlTab[5, 2].format.prozent 	= false;
							htmlTab[5, 2].format.align 	= Alignment.right;
							htmlTab[5, 3].format	 	= FormatValueBright;
							htmlTab[5, 3].format.width 	= 300;
							htmlTab[5, 3].format.prozent 	= false;
							htmlTab[5, 3].format.align 	= Alignment.right;
							htmlTab[5, 4].format	 	= FormatValueBright;
							htmlTab[5, 4].format.width 	= 300;
							htmlTab[5, 4].format.prozent 	= false;
							
							htmlTab[6, 0].format	 	= FormatVLegendeBright;
							htmlTab[6, 0].format.width 	= 25;
							htmlTab[6, 0].format.prozent 	= false;
							htmlTab[6, 1].format	 	= FormatValueBright;
							htmlTab[6, 2].format	 	= FormatValueBright;
							htmlTab[6, 2].format.width 	= 300;
							htmlTab[6, 2].format.prozent 	= false;
							htmlTab[6, 2].format.align 	= Alignment.right;
							htmlTab[6, 3].format	 	= FormatValueBright;
							htmlTab[6, 3].format.width 	= 300;
							htmlTab[6, 3].format.prozent 	= false;
							htmlTab[6, 3].format.align 	= Alignment.right;
							htmlTab[6, 4].format	 	= FormatValueBright;
							htmlTab[6, 4].format.width 	= 300;
							htmlTab[6, 4].format.prozent 	= false;

							// Holds the finished Zeitanteil schalten grid. It is the fifth table
							// appended to the page.
							HtmlTabField[,] htmlTabField0006 = htmlTab;
							#endregion
							
							#region Schalteranwendung
							// Heading for the Schalteranwendung section, from ID33. It covers
							// DataFields[5] to DataFields[10].
							string strComment000019 = GetCommentString(xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID33", "Lable", "???"));

							// Seven rows by five columns: a header plus six data rows.
							htmlTab = new HtmlTabField[7 , 5];

							htmlTab[0,0].value = "N°";
							htmlTab[0,1].value = this.objXmlReader.GetLanguageNode("RIO", "ID_004014", "???");
							htmlTab[0,2].value = this.objXmlReader.GetLanguageNode("RIO", "ID_004011", "???");
							htmlTab[0,3].value = this.objXmlReader.GetLanguageNode("RIO", "ID_004003", "???");
							htmlTab[0,4].value = this.objXmlReader.GetLanguageNode("RIO", "ID_004006", "???");

							
							// All six fields must be valid for any value, percent or bar to
							// appear.
							if(dataObject.RuntimeData.E200RuntimeData.DataFields[5].DataIsValid 
								&& dataObject.RuntimeData.E200RuntimeData.DataFields[6].DataIsValid 
								&& dataObject.RuntimeData.E200RuntimeData.DataFields[7].DataIsValid 
								&& dataObject.RuntimeData.E200RuntimeData.DataFields[8].DataIsValid 
								&& dataObject.RuntimeData.E200RuntimeData.DataFields[9].DataIsValid 
								&& dataObject.RuntimeData.E200RuntimeData.DataFields[10].DataIsValid 
							)
							{
								// The sum of DataFields[5] to DataFields[10] is the denominator
								// for this table.
								Int32 sum = dataObject.RuntimeData.E200RuntimeData.DataFields[5].Value +
											dataObject.RuntimeData.E200RuntimeData.DataFields[6].Value +
											dataObject.RuntimeData.E200RuntimeData.DataFields[7].Value +
											dataObject.RuntimeData.E200RuntimeData.DataFields[8].Value + 
											dataObject.RuntimeData.E200RuntimeData.DataFields[9].Value + 
											dataObject.RuntimeData.E200RuntimeData.DataFields[10].Value; 
								// Protects the integer division in the bar width from a zero sum.
								if(sum > 0)
								{           
									htmlTab[1, 0].value = "1";
									// Labels run zeitEKAbschaltung, zeitErsterGang,
									// zeitZweiterGang, zeitDritterGang, zeitVierterGang and
									// zeitRWGang, in field order.
									htmlTab[1, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID33", "Item", "zeitEKAbschaltung", "???");
									htmlTab[1, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[5].Value);
									// A valid field of 0 still gets a full row: 0.0 percent and a
									// bar of width 0. This differs from the n.a. branches, which
									// draw width 1.
									htmlTab[1, 3].value = GetIntToProzent((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[5].Value)/sum) ;
									htmlTab[1, 4].value = "<img src='../images/BarBlue.gif' width='" + ((Int64)(2 * (100 * dataObject.RuntimeData.E200RuntimeData.DataFields[5].Value / sum))).ToString()+ "' height='16' alt=''>";
															  
									htmlTab[2, 0].value = "2";
									htmlTab[2, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID33", "Item", "zeitErsterGang", "???");
									htmlTab[2, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[6].Value);
									htmlTab[2, 3].value = GetIntToProzent((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[6].Value)/sum);
									htmlTab[2, 4].value = "<img src='../images/BarBlue.gif' width='" + ((Int64)(2 * (100 * dataObject.RuntimeData.E200RuntimeData.DataFields[6].Value / sum))).ToString()+ "' height='16' alt=''>";
																
									htmlTab[3, 0].value = "3";
									htmlTab[3, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID33", "Item", "zeitZweiterGang", "???");
									htmlTab[3, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[7].Value);
									htmlTab[3, 3].value = GetIntToProzent((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[7].Value)/sum);
									htmlTab[3, 4].value = "<img src='../images/BarBlue.gif' width='" + ((Int64)(2 * (100 * dataObject.RuntimeData.E200RuntimeData.DataFields[7].Value / sum))).ToString()+ "' height='16' alt=''>";
								
									htmlTab[4, 0].value = "4";
									htmlTab[4, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID33", "Item", "zeitDritterGang", "???");
									htmlTab[4, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[8].Value);
									htmlTab[4, 3].value = GetIntToProzent((100.0 *dataObject.RuntimeData.E200RuntimeData.DataFields[8].Value)/sum);
									htmlTab[4, 4].value = "<img src='../images/BarBlue.gif' width='" + ((Int64)(2 * (100 * dataObject.RuntimeData.E200RuntimeData.DataFields[8].Value / sum))).ToString()+ "' height='16' alt=''>";
													  
									htmlTab[5, 0].value = "5";
									htmlTab[5, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID33", "Item", "zeitVierterGang", "???");
									htmlTab[5, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[9].Value);
									htmlTab[5, 3].value = GetIntToProzent((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[9].Value)/sum);
									htmlTab[5, 4].value = "<img src='../images/BarBlue.gif' width='" +((Int64)(2 * (100 * dataObject.RuntimeData.E200RuntimeData.DataFields[9].Value / sum))).ToString() + "' height='16' alt=''>";
                													     
									htmlTab[6, 0].value = "6";
									// The last row reads DataFields[10] with label key zeitRWGang.
									htmlTab[6, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID33", "Item", "zeitRWGang", "???");
									htmlTab[6, 2].value = GetTimeString(dataObject.RuntimeData.E200RuntimeData.DataFields[10].Value);
									htmlTab[6, 3].value = GetIntToProzent((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[10].Value)/sum);
									htmlTab[6, 4].value = "<img src='../images/BarBlue.gif' width='" + ((Int64)(2 * (100 * dataObject.RuntimeData.E200RuntimeData.DataFields[10].Value / sum))).ToString()+ "' height='16' alt=''>";                			
								}
								else
								{
									// Zero-sum case: six n.a. rows with 1-pixel bars.
									htmlTab[ 1, 0].value = "1";
									htmlTab[ 1, 1].value = strNotAvailable;
									htmlTab[ 1, 2].value = strNotAvailable;
									htmlTab[ 1, 3].value = strNotAvailable;
									htmlTab[ 1, 4].value = "<img src='../images/BarBlue.gif' width='" + "1" + "' height='16' alt=''>";
                  
									htmlTab[ 2, 0].value = "2";
									htmlTab[ 2, 1].value = strNotAvailable;
									htmlTab[ 2, 2].value = strNotAvailable;
									htmlTab[ 2, 3].value = strNotAvailable;
									htmlTab[ 2, 4].value = "<img src='../images/BarBlue.gif' width='" + "1" + "' height='16' alt=''>";
                  
									htmlTab[ 3, 0].value = "3";
									htmlTab[ 3, 1].value = strNotAvailable;
									htmlTab[ 3, 2].value = strNotAvailable;
									htmlTab[ 3, 3].value = strNotAvailable;
									htmlTab[ 3, 4].value = "<img src='../images/BarBlue.gif' width='" + "1" + "' height='16' alt=''>";
                  
									htmlTab[ 4, 0].value = "4";
									htmlTab[ 4, 1].value = strNotAvailable;
									htmlTab[ 4, 2].value = strNotAvailable;
									htmlTab[ 4, 3].value = strNotAvailable;
									htmlTab[ 4, 4].value = "<img src='../images/BarBlue.gif' width='" + "1" + "' height='16' alt=''>";
                  
									htmlTab[ 5, 0].value = "5";
									htmlTab[ 5, 1].value = strNotAvailable;
									htmlTab[ 5, 2].value = strNotAvailable;
									htmlTab[ 5, 3].value = strNotAvailable;
									htmlTab[ 5, 4].value = "<img src='../images/BarBlue.gif' width='" + "1" + "' height='16' alt=''>";
                  
									htmlTab[ 6, 0].value = "6";
									htmlTab[ 6, 1].value = strNotAvailable;
									htmlTab[ 6, 2].value = strNotAvailable;
									htmlTab[ 6, 3].value = strNotAvailable;
									htmlTab[ 6, 4].value = "<img src='../images/BarBlue.gif' width='" + "1" + "' height='16' alt=''>";
								}
							}
							else
							{
								// Invalid-field case: the same layout as the zero-sum case.
								htmlTab[ 1, 0].value = "1";
								htmlTab[ 1, 1].value = strNotAvailable;
								htmlTab[ 1, 2].value = strNotAvailable;
								htmlTab[ 1, 3].value = strNotAvailable;
								htmlTab[ 1, 4].value = "<img src='../images/BarBlue.gif' width='" + "1" + "' height='16' alt=''>";
              
								htmlTab[ 2, 0].value = "2";
								htmlTab[ 2, 1].value = strNotAvailable;
								htmlTab[ 2, 2].value = strNotAvailable;
								htmlTab[ 2, 3].value = strNotAvailable;
								htmlTab[ 2, 4].value = "<img src='../images/BarBlue.gif' width='" + "1" + "' height='16' alt=''>";
              
								htmlTab[ 3, 0].value = "3";
								htmlTab[ 3, 1].value = strNotAvailable;
								htmlTab[ 3, 2].value = strNotAvailable;
								htmlTab[ 3, 3].value = strNotAvailable;
								htmlTab[ 3, 4].value = "<img src='../images/BarBlue.gif' width='" + "1" + "' height='16' alt=''>";
              
								htmlTab[ 4, 0].value = "4";
								htmlTab[ 4, 1].value = strNotAvailable;
								htmlTab[ 4, 2].value = strNotAvailable;
								htmlTab[ 4, 3].value = strNotAvailable;
								htmlTab[ 4, 4].value = "<img src='../images/BarBlue.gif' width='" + "1" + "' height='16' alt=''>";
              
								htmlTab[ 5, 0].value = "5";
								htmlTab[ 5, 1].value = strNotAvailable;
								htmlTab[ 5, 2].value = strNotAvailable;
								htmlTab[ 5, 3].value = strNotAvailable;
								htmlTab[ 5, 4].value = "<img src='../images/BarBlue.gif' width='" + "1" + "' height='16' alt=''>";
              
								htmlTab[ 6, 0].value = "6";
								htmlTab[ 6, 1].value = strNotAvailable;
								htmlTab[ 6, 2].value = strNotAvailable;
								htmlTab[ 6, 3].value = strNotAvailable;
								htmlTab[ 6, 4].value = "<img src='../images/BarBlue.gif' width='" + "1" + "' height='16' alt=''>";
							}
														
							// Five-column formatting for rows 0 to 6.
							htmlTab[0, 0].format	 	= FormatHLegendBlueBright;
							htmlTab[0, 0].format.width 	= 25;
							htmlTab[0, 0].format.prozent 	= false;
							htmlTab[0, 1].format	 	= FormatHLegendBlueBright;
							htmlTab[0, 2].format	 	= FormatHLegendBlueBright;
							htmlTab[0, 2].format.width 	= 300;
							htmlTab[0, 2].format.prozent 	= false;
							htmlTab[0, 2].format.align 	= Alignment.right;
							htmlTab[0, 3].format	 	= FormatHLegendBlueBright;
							htmlTab[0, 3].format.width 	= 300;
							htmlTab[0, 3].format.prozent 	= false;
							htmlTab[0, 3].format.align 	= Alignment.right;
							htmlTab[0, 4].format	 	= FormatHLegendBlueBright;
							htmlTab[0, 4].format.width 	= 300;
							htmlTab[0, 4].format.prozent 	= false;

							htmlTab[1, 0].format	 	= FormatVLegendeBright;
							htmlTab[1, 0].format.width 	= 25;
							htmlTab[1, 0].format.prozent 	= false;
							htmlTab[1, 1].format	 	= FormatValueBright;
							htmlTab[1, 2].format	 	= FormatValueBright;
							htmlTab[1, 2].format.width 	= 300;
							htmlTab[1, 2].format.prozent 	= false;
							htmlTab[1, 2].format.align 	= Alignment.right;
							htmlTab[1, 3].format	 	= FormatValueBright;
							htmlTab[1, 3].format.width 	= 300;
							htmlTab[1, 3].format.prozent 	= false;
							htmlTab[1, 3].format.align 	= Alignment.right;
							htmlTab[1, 4].format	 	= FormatValueBright;
							htmlTab[1, 4].format.width 	= 300;
							htmlTab[1, 4].format.prozent 	= false;
							
							htmlTab[2, 0].format	 	= FormatVLegendeBright;
							htmlTab[2, 0].format.width 	= 25;
							htmlTab[2, 0].format.prozent 	= false;
							htmlTab[2, 1].format	 	= FormatValueBright;
							htmlTab[2, 2].format	 	= FormatValueBright;
							htmlTab[2, 2].format.width 	= 300;
							htmlTab[2, 2].format.prozent 	= false;
							htmlTab[2, 2].format.align 	= Alignment.right;
							htmlTab[2, 3].format	 	= FormatValueBright;
							htmlTab[2, 3].format.width 	= 300;
							htmlTab[2, 3].format.prozent 	= false;
							htmlTab[2, 3].format.align 	= Alignment.right;
							htmlTab[2, 4].format	 	= FormatValueBright;
							htmlTab[2, 4].format.width 	= 300;
							htmlTab[2, 4].format.prozent 	= false;

							htmlTab[3, 0].format	 	= FormatVLegendeBright;
							htmlTab[3, 0].format.width 	= 25;
							htmlTab[3, 0].format.prozent 	= false;
							htmlTab[3, 1].format	 	= FormatValueBright;
							htmlTab[3, 2].format	 	= FormatValueBright;
							htmlTab[3, 2].format.width 	= 300;
							htmlTab[3, 2].format.prozent 	= false;
							htmlTab[3, 2].format.align 	= Alignment.right;
							htmlTab[3, 3].format	 	= FormatValueBright;
							htmlTab[3, 3].format.width 	= 300;
							htmlTab[3, 3].format.prozent 	= false;
							htmlTab[3, 3].format.align 	= Alignment.right;
							htmlTab[3, 4].format	 	= FormatValueBright;
							htmlTab[3, 4].format.width 	= 300;
							htmlTab[3, 4].format.prozent 	= false;
							
							htmlTab[4, 0].format	 	= FormatVLegendeBright;
							htmlTab[4, 0].format.width 	= 25;
							htmlTab[4, 0].format.prozent 	= false;
							htmlTab[4, 1].format	 	= FormatValueBright;
							htmlTab[4, 2].format	 	= FormatValueBright;
							htmlTab[4, 2].format.width 	= 300;
							htmlTab[4, 2].format.prozent 	= false;
							htmlTab[4, 2].format.align 	= Alignment.right;
							htmlTab[4, 3].format	 	= FormatValueBright;
							htmlTab[4, 3].format.width 	= 300;
							htmlTab[4, 3].format.prozent 	= false;
							htmlTab[4, 3].format.align 	= Alignment.right;
							htmlTab[4, 4].format	 	= FormatValueBright;
							htmlTab[4, 4].format.width 	= 300;
							htmlTab[4, 4].format.prozent 	= false;
							
							htmlTab[5, 0].format	 	= FormatVLegendeBright;
							htmlTab[5, 0].format.width 	= 25;
							htmlTab[5, 0].format.prozent 	= false;
							htmlTab[5, 1].format	 	= FormatValueBright;
							htmlTab[5, 2].format	 	= FormatValueBright;
							htmlTab[5, 2].format.width 	= 300;
							htmlTab[5, 2].format.prozent 	= false;
							htmlTab[5, 2].format.align 	= Alignment.right;
							htmlTab[5, 3].format	 	= FormatValueBright;
							htmlTab[5, 3].format.width 	= 300;
							htmlTab[5, 3].format.prozent 	= false;
							htmlTab[5, 3].format.align 	= Alignment.right;
							htmlTab[5, 4].format	 	= FormatValueBright;
							htmlTab[5, 4].format.width 	= 300;
							htmlTab[5, 4].format.prozent 	= false;
							
							htmlTab[6, 0].format	 	= FormatVLegendeBright;
							htmlTab[6, 0].format.width 	= 25;
							htmlTab[6, 0].format.prozent 	= false;
							htmlTab[6, 1].format	 	= FormatValueBright;
							htmlTab[6, 2].format	 	= FormatValueBright;
							htmlTab[6, 2].format.width 	= 300;
							htmlTab[6, 2].format.prozent 	= false;
							htmlTab[6, 2].format.align 	= Alignment.right;
							htmlTab[6, 3].format	 	= FormatValueBright;
							htmlTab[6, 3].format.width 	= 300;
							htmlTab[6, 3].format.prozent 	= false;
							htmlTab[6, 3].format.align 	= Alignment.right;
							htmlTab[6, 4].format	 	= FormatValueBright;
							htmlTab[6, 4].format.width 	= 300;
							htmlTab[6, 4].format.prozent 	= false;

							// Holds the finished Schalteranwendung grid. It is the sixth table
							// appended to the page.
							HtmlTabField[,] htmlTabField0007 = htmlTab;
							#endregion
 							
							#region Anzahl Getriebestufeschaltungen
							// Heading for the Anzahl Getriebestufeschaltungen section, from ID34.
							// Its four fields DataFields[13] to DataFields[16] are shown as
							// counts, not times.
							string strComment000020 = GetCommentString(xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID34", "Lable", "???"));

							// Five rows by five columns: a header plus four data rows.
							htmlTab = new HtmlTabField[5 , 5];

							htmlTab[0,0].value = "N°";
							// The value heading here is ID_004008, the same one the single-value
							// tables use, instead of ID_004011, which goes with the tables shown
							// through GetTimeString.
							htmlTab[0,1].value = this.objXmlReader.GetLanguageNode("RIO", "ID_004015", "???");
							htmlTab[0,2].value = this.objXmlReader.GetLanguageNode("RIO", "ID_004008", "???");
							htmlTab[0,3].value = this.objXmlReader.GetLanguageNode("RIO", "ID_004003", "???");
							htmlTab[0,4].value = this.objXmlReader.GetLanguageNode("RIO", "ID_004006", "???");

							
							// The four fields are checked together before any share is computed.
							if(dataObject.RuntimeData.E200RuntimeData.DataFields[13].DataIsValid 
								&& dataObject.RuntimeData.E200RuntimeData.DataFields[14].DataIsValid 
								&& dataObject.RuntimeData.E200RuntimeData.DataFields[15].DataIsValid 
								&& dataObject.RuntimeData.E200RuntimeData.DataFields[16].DataIsValid 
							)
							{
								// The sum of the four counts is the denominator for every percent
								// and bar in this table.
								Int32 sum = dataObject.RuntimeData.E200RuntimeData.DataFields[13].Value +
											dataObject.RuntimeData.E200RuntimeData.DataFields[14].Value +
											dataObject.RuntimeData.E200RuntimeData.DataFields[15].Value +
											dataObject.RuntimeData.E200RuntimeData.DataFields[16].Value; 
								// A sum that is not positive leads to the n.a. rows.
								if(sum > 0)
								{           
									htmlTab[1, 0].value = "1";
									htmlTab[1, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID34", "Item", "anzahlSchaltEKABTo1", "???");
									// Counts are rendered with FormatToThousand rather than
									// GetTimeString, so large numbers get digit grouping.
									htmlTab[1, 2].value = Converter.sFormat.FormatToThousand(dataObject.RuntimeData.E200RuntimeData.DataFields[13].Value);
									htmlTab[1, 3].value = GetIntToProzent((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[13].Value)/sum) ;
									// For example, counts of 250, 250, 500 and 0 give a sum of
									// 1000. The third row shows 50.0 percent and a bar of 100 *
									// 500 / 1000 = 50, doubled to 100 pixels.
									htmlTab[1, 4].value = "<img src='../images/BarBlue.gif' width='" + ((Int64)(2 * (100 * dataObject.RuntimeData.E200RuntimeData.DataFields[13].Value / sum))).ToString()+ "' height='16' alt=''>";
															  
									htmlTab[2, 0].value = "2";
									htmlTab[2, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID34", "Item", "anzahlSchalt1To2", "???");
									htmlTab[2, 2].value = Converter.sFormat.FormatToThousand(dataObject.RuntimeData.E200RuntimeData.DataFields[14].Value);
									htmlTab[2, 3].value = GetIntToProzent((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[14].Value)/sum);
									htmlTab[2, 4].value = "<img src='../images/BarBlue.gif' width='" + ((Int64)(2 * (100 * dataObject.RuntimeData.E200RuntimeData.DataFields[14].Value / sum))).ToString()+ "' height='16' alt=''>";
																
									htmlTab[3, 0].value = "3";
									htmlTab[3, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID34", "Item", "anzahlSchalt2To3", "???");
									htmlTab[3, 2].value = Converter.sFormat.FormatToThousand(dataObject.RuntimeData.E200RuntimeData.DataFields[15].Value);
									htmlTab[3, 3].value = GetIntToProzent((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[15].Value)/sum);
									htmlTab[3, 4].value = "<img src='../images/BarBlue.gif' width='" + ((Int64)(2 * (100 * dataObject.RuntimeData.E200RuntimeData.DataFields[15].Value / sum))).ToString()+ "' height='16' alt=''>";
								
									htmlTab[4, 0].value = "4";
									htmlTab[4, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID34", "Item", "anzahlSchalt3To4", "???");
									htmlTab[4, 2].value = Converter.sFormat.FormatToThousand(dataObject.RuntimeData.E200RuntimeData.DataFields[16].Value);
									htmlTab[4, 3].value = GetIntToProzent((100.0 *dataObject.RuntimeData.E200RuntimeData.DataFields[16].Value)/sum);
									htmlTab[4, 4].value = "<img src='../images/BarBlue.gif' width='" + ((Int64)(2 * (100 * dataObject.RuntimeData.E200RuntimeData.DataFields[16].Value / sum))).ToString()+ "' height='16' alt=''>";
								}
								else
								{
									// Zero-sum case: four n.a. rows with 1-pixel bars.
									htmlTab[ 1, 0].value = "1";
									htmlTab[ 1, 1].value = strNotAvailable;
									htmlTab[ 1, 2].value = strNotAvailable;
									htmlTab[ 1, 3].value = strNotAvailable;
									htmlTab[ 1, 4].value = "<img src='../images/BarBlue.gif' width='" + "1" + "' height='16' alt=''>";
                  
									htmlTab[ 2, 0].value = "2";
									htmlTab[ 2, 1].value = strNotAvailable;
									htmlTab[ 2, 2].value = strNotAvailable;
									htmlTab[ 2, 3].value = strNotAvailable;
									htmlTab[ 2, 4].value = "<img src='../images/BarBlue.gif' width='" + "1" + "' height='16' alt=''>";
                  
									htmlTab[ 3, 0].value = "3";
									htmlTab[ 3, 1].value = strNotAvailable;
									htmlTab[ 3, 2].value = strNotAvailable;
									htmlTab[ 3, 3].value = strNotAvailable;
									htmlTab[ 3, 4].value = "<img src='../images/BarBlue.gif' width='" + "1" + "' height='16' alt=''>";
                  
									htmlTab[ 4, 0].value = "4";
									htmlTab[ 4, 1].value = strNotAvailable;
									htmlTab[ 4, 2].value = strNotAvailable;
									htmlTab[ 4, 3].value = strNotAvailable;
									htmlTab[ 4, 4].value = "<img src='../images/BarBlue.gif' width='" + "1" + "' height='16' alt=''>";
								}
							}
							else
							{
								// Invalid-field case: the same four n.a. rows.
								htmlTab[ 1, 0].value = "1";
								htmlTab[ 1, 1].value = strNotAvailable;
								htmlTab[ 1, 2].value = strNotAvailable;
								htmlTab[ 1, 3].value = strNotAvailable;
								htmlTab[ 1, 4].value = "<img src='../images/BarBlue.gif' width='" + "1" + "' height='16' alt=''>";
              
								htmlTab[ 2, 0].value = "2";
								htmlTab[ 2, 1].value = strNotAvailable;
								htmlTab[ 2, 2].value = strNotAvailable;
								htmlTab[ 2, 3].value = strNotAvailable;
								htmlTab[ 2, 4].value = "<img src='../images/BarBlue.gif' width='" + "1" + "' height='16' alt=''>";
              
								htmlTab[ 3, 0].value = "3";
								htmlTab[ 3, 1].value = strNotAvailable;
								htmlTab[ 3, 2].value = strNotAvailable;
								htmlTab[ 3, 3].value = strNotAvailable;
								htmlTab[ 3, 4].value = "<img src='../images/BarBlue.gif' width='" + "1" + "' height='16' alt=''>";
              
								htmlTab[ 4, 0].value = "4";
								htmlTab[ 4, 1].value = strNotAvailable;
								htmlTab[ 4, 2].value = strNotAvailable;
								htmlTab[ 4, 3].value = strNotAvailable;
								htmlTab[ 4, 4].value = "<img src='../images/BarBlue.gif' width='" + "1" + "' height='16' alt=''>";
							}
														
							// Five-column formatting for rows 0 to 4.
							htmlTab[0, 0].format	 	= FormatHLegendBlueBright;
							htmlTab[0, 0].format.width 	= 25;
							htmlTab[0, 0].format.prozent 	= false;
							htmlTab[0, 1].format	 	= FormatHLegendBlueBright;
							htmlTab[0, 2].format	 	= FormatHLegendBlueBright;
							htmlTab[0, 2].format.width 	= 300;
							htmlTab[0, 2].format.prozent 	= false;
							htmlTab[0, 2].format.align 	= Alignment.right;
							htmlTab[0, 3].format	 	= FormatHLegendBlueBright;
							htmlTab[0, 3].format.width 	= 300;
							htmlTab[0, 3].format.prozent 	= false;
							htmlTab[0, 3].format.align 	= Alignment.right;
							htmlTab[0, 4].format	 	= FormatHLegendBlueBright;
							htmlTab[0, 4].format.width 	= 300;
							htmlTab[0, 4].format.prozent 	= false;

							htmlTab[1, 0].format	 	= FormatVLegendeBright;
							htmlTab[1, 0].format.width 	= 25;
							htmlTab[1, 0].format.prozent 	= false;
							htmlTab[1, 1].format	 	= FormatValueBright;
							htmlTab[1, 2].format	 	= FormatValueBright;
							htmlTab[1, 2].format.width 	= 300;
							htmlTab[1, 2].format.prozent 	= false;
							htmlTab[1, 2].format.align 	= Alignment.right;
							htmlTab[1, 3].format	 	= FormatValueBright;
							htmlTab[1, 3].format.width 	= 300;
							htmlTab[1, 3].format.prozent 	= false;
							htmlTab[1, 3].format.align 	= Alignment.right;
							htmlTab[1, 4].format	 	= FormatValueBright;
							htmlTab[1, 4].format.width 	= 300;
							htmlTab[1, 4].format.prozent 	= false;
							
							htmlTab[2, 0].format	 	= FormatVLegendeBright;
							htmlTab[2, 0].format.width 	= 25;
							htmlTab[2, 0].format.prozent 	= false;
							htmlTab[2, 1].format	 	= FormatValueBright;
							htmlTab[2, 2].format	 	= FormatValueBright;
							htmlTab[2, 2].format.width 	= 300;
							htmlTab[2, 2].format.prozent 	= false;
							htmlTab[2, 2].format.align 	= Alignment.right;
							htmlTab[2, 3].format	 	= FormatValueBright;
							htmlTab[2, 3].format.width 	= 300;
							htmlTab[2, 3].format.prozent 	= false;
							htmlTab[2, 3].format.align 	= Alignment.right;
							htmlTab[2, 4].format	 	= FormatValueBright;
							htmlTab[2, 4].format.width 	= 300;
							htmlTab[2, 4].format.prozent 	= false;

							htmlTab[3, 0].format	 	= FormatVLegendeBright;
							htmlTab[3, 0].format.width 	= 25;
							htmlTab[3, 0].format.prozent 	= false;
							htmlTab[3, 1].format	 	= FormatValueBright;
							htmlTab[3, 2].format	 	= FormatValueBright;
							htmlTab[3, 2].format.width 	= 300;
							htmlTab[3, 2].format.prozent 	= false;
							htmlTab[3, 2].format.align 	= Alignment.right;
							htmlTab[3, 3].format	 	= FormatValueBright;
							htmlTab[3, 3].format.width 	= 300;
							htmlTab[3, 3].format.prozent 	= false;
							htmlTab[3, 3].format.align 	= Alignment.right;
							htmlTab[3, 4].format	 	= FormatValueBright;
							htmlTab[3, 4].format.width 	= 300;
							htmlTab[3, 4].format.prozent 	= false;
							
							htmlTab[4, 0].format	 	= FormatVLegendeBright;
							htmlTab[4, 0].format.width 	= 25;
							htmlTab[4, 0].format.prozent 	= false;
							htmlTab[4, 1].format	 	= FormatValueBright;
							htmlTab[4, 2].format	 	= FormatValueBright;
							htmlTab[4, 2].format.width 	= 300;
							htmlTab[4, 2].format.prozent 	= false;
							htmlTab[4, 2].format.align 	= Alignment.right;
							htmlTab[4, 3].format	 	= FormatValueBright;
							htmlTab[4, 3].format.width 	= 300;
							htmlTab[4, 3].format.prozent 	= false;
							htmlTab[4, 3].format.align 	= Alignment.right;
							htmlTab[4, 4].format	 	= FormatValueBright;
							htmlTab[4, 4].format.width 	= 300;
							htmlTab[4, 4].format.prozent 	= false;

							// Holds the finished grid for the Anzahl Getriebestufeschaltungen
							// section. It is the seventh table appended to the page.
							HtmlTabField[,] htmlTabField0008 = htmlTab;
							#endregion
							
							#region Betätigungen Bremse
							// Heading for the Betätigungen Bremse section, from ID39. It shows the
							// counts DataFields[53] to DataFields[58].
							string strComment000021 = GetCommentString(xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID39", "Lable", "???"));

							// Seven rows by five columns: a header plus six data rows.
							htmlTab = new HtmlTabField[7 , 5];

							htmlTab[0,0].value = "N°";
							htmlTab[0,1].value = this.objXmlReader.GetLanguageNode("RIO", "ID_004016", "???");
							htmlTab[0,2].value = this.objXmlReader.GetLanguageNode("RIO", "ID_004008", "???");
							htmlTab[0,3].value = this.objXmlReader.GetLanguageNode("RIO", "ID_004003", "???");
							htmlTab[0,4].value = this.objXmlReader.GetLanguageNode("RIO", "ID_004006", "???");

							
							// All six fields must be valid; otherwise the table shows only n.a.
							// rows.
							if(dataObject.RuntimeData.E200RuntimeData.DataFields[53].DataIsValid 
								&& dataObject.RuntimeData.E200RuntimeData.DataFields[54].DataIsValid 
								&& dataObject.RuntimeData.E200RuntimeData.DataFields[55].DataIsValid 
								&& dataObject.RuntimeData.E200RuntimeData.DataFields[56].DataIsValid 
								&& dataObject.RuntimeData.E200RuntimeData.DataFields[57].DataIsValid 
								&& dataObject.RuntimeData.E200RuntimeData.DataFields[58].DataIsValid 
							)
							{
								// The sum of the six counts is the denominator for this table's
								// shares.
								Int32 sum =	dataObject.RuntimeData.E200RuntimeData.DataFields[53].Value +
											dataObject.RuntimeData.E200RuntimeData.DataFields[54].Value +
											dataObject.RuntimeData.E200RuntimeData.DataFields[55].Value +
											dataObject.RuntimeData.E200RuntimeData.DataFields[56].Value + 
											dataObject.RuntimeData.E200RuntimeData.DataFields[57].Value + 
											dataObject.RuntimeData.E200RuntimeData.DataFields[58].Value; 
								// Prevents the integer bar-width division from running with a zero
								// sum.
								if(sum > 0)
								{           
									htmlTab[1, 0].value = "1";
									htmlTab[1, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID39", "Item", "anzahlBremse1G", "???");
									// Counts use FormatToThousand, the same as in the previous
									// table.
									htmlTab[1, 2].value = Converter.sFormat.FormatToThousand(dataObject.RuntimeData.E200RuntimeData.DataFields[53].Value);
									htmlTab[1, 3].value = GetIntToProzent((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[53].Value)/sum) ;
									// For example, if DataFields[53] holds 40 of a sum of 200, the
									// row shows 20.0 percent and a bar of 8000 / 200 = 40, doubled
									// to 80 pixels.
									htmlTab[1, 4].value = "<img src='../images/BarBlue.gif' width='" + ((Int64)(2 * (100 * dataObject.RuntimeData.E200RuntimeData.DataFields[53].Value / sum))).ToString()+ "' height='16' alt=''>";
															  
									htmlTab[2, 0].value = "2";
									htmlTab[2, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID39", "Item", "anzahlBremseAK1", "???");
									htmlTab[2, 2].value = Converter.sFormat.FormatToThousand(dataObject.RuntimeData.E200RuntimeData.DataFields[54].Value);
									htmlTab[2, 3].value = GetIntToProzent((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[54].Value)/sum);
									htmlTab[2, 4].value = "<img src='../images/BarBlue.gif' width='" + ((Int64)(2 * (100 * dataObject.RuntimeData.E200RuntimeData.DataFields[54].Value / sum))).ToString()+ "' height='16' alt=''>";
																
									htmlTab[3, 0].value = "3";
									htmlTab[3, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID39", "Item", "anzahlBremseAK2", "???");
									htmlTab[3, 2].value = Converter.sFormat.FormatToThousand(dataObject.RuntimeData.E200RuntimeData.DataFields[55].Value);
									htmlTab[3, 3].value = GetIntToProzent((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[55].Value)/sum);
									htmlTab[3, 4].value = "<img src='../images/BarBlue.gif' width='" + ((Int64)(2 * (100 * dataObject.RuntimeData.E200RuntimeData.DataFields[55].Value / sum))).ToString()+ "' height='16' alt=''>";
								
									htmlTab[4, 0].value = "4";
									htmlTab[4, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID39", "Item", "anzahlBremseAK3", "???");
									htmlTab[4, 2].value = Converter.sFormat.FormatToThousand(dataObject.RuntimeData.E200RuntimeData.DataFields[56].Value);
									htmlTab[4, 3].value = GetIntToProzent((100.0 *dataObject.RuntimeData.E200RuntimeData.DataFields[56].Value)/sum);
									htmlTab[4, 4].value = "<img src='../images/BarBlue.gif' width='" + ((Int64)(2 * (100 * dataObject.RuntimeData.E200RuntimeData.DataFields[56].Value / sum))).ToString()+ "' height='16' alt=''>";
													  
									htmlTab[5, 0].value = "5";
									htmlTab[5, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID39", "Item", "anzahlBremseAK4", "???");
									htmlTab[5, 2].value = Converter.sFormat.FormatToThousand(dataObject.RuntimeData.E200RuntimeData.DataFields[57].Value);
									htmlTab[5, 3].value = GetIntToProzent((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[57].Value)/sum);
									htmlTab[5, 4].value = "<img src='../images/BarBlue.gif' width='" +((Int64)(2 * (100 * dataObject.RuntimeData.E200RuntimeData.DataFields[57].Value / sum))).ToString() + "' height='16' alt=''>";
                													     
									htmlTab[6, 0].value = "6";
									// The last row reads DataFields[58] with label key
									// anzahlBremseFBAUS.
									htmlTab[6, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID39", "Item", "anzahlBremseFBAUS", "???");
									htmlTab[6, 2].value = Converter.sFormat.FormatToThousand(dataObject.RuntimeData.E200RuntimeData.DataFields[58].Value);
									htmlTab[6, 3].value = GetIntToProzent((100.0 * dataObject.RuntimeData.E200RuntimeData.DataFields[58].Value)/sum);
									htmlTab[6, 4].value = "<img src='../images/BarBlue.gif' width='" + ((Int64)(2 * (100 * dataObject.RuntimeData.E200RuntimeData.DataFields[58].Value / sum))).ToString()+ "' height='16' alt=''>";                			
								}
								else
								{
									// Zero-sum case: six n.a. rows with 1-pixel bars.
									htmlTab[ 1, 0].value = "1";
									htmlTab[ 1, 1].value = strNotAvailable;
									htmlTab[ 1, 2].value = strNotAvailable;
									htmlTab[ 1, 3].value = strNotAvailable;
									htmlTab[ 1, 4].value = "<img src='../images/BarBlue.gif' width='" + "1" + "' height='16' alt=''>";
                  
									htmlTab[ 2, 0].value = "2";
									htmlTab[ 2, 1].value = strNotAvailable;
									htmlTab[ 2, 2].value = strNotAvailable;
									htmlTab[ 2, 3].value = strNotAvailable;
									htmlTab[ 2, 4].value = "<img src='../images/BarBlue.gif' width='" + "1" + "' height='16' alt=''>";
                  
									htmlTab[ 3, 0].value = "3";
									htmlTab[ 3, 1].value = strNotAvailable;
									htmlTab[ 3, 2].value = strNotAvailable;
									htmlTab[ 3, 3].value = strNotAvailable;
									htmlTab[ 3, 4].value = "<img src='../images/BarBlue.gif' width='" + "1" + "' height='16' alt=''>";
                  
									htmlTab[ 4, 0].value = "4";
									htmlTab[ 4, 1].value = strNotAvailable;
									htmlTab[ 4, 2].value = strNotAvailable;
									htmlTab[ 4, 3].value = strNotAvailable;
									htmlTab[ 4, 4].value = "<img src='../images/BarBlue.gif' width='" + "1" + "' height='16' alt=''>";
                  
									htmlTab[ 5, 0].value = "5";
									htmlTab[ 5, 1].value = strNotAvailable;
									htmlTab[ 5, 2].value = strNotAvailable;
									htmlTab[ 5, 3].value = strNotAvailable;
									htmlTab[ 5, 4].value = "<img src='../images/BarBlue.gif' width='" + "1" + "' height='16' alt=''>";
                  
									htmlTab[ 6, 0].value = "6";
									htmlTab[ 6, 1].value = strNotAvailable;
									htmlTab[ 6, 2].value = strNotAvailable;
									htmlTab[ 6, 3].value = strNotAvailable;
									htmlTab[ 6, 4].value = "<img src='../images/BarBlue.gif' width='" + "1" + "' height='16' alt=''>";
								}
							}
							else
							{
								// Invalid-field case: the same six n.a. rows.
								htmlTab[ 1, 0].value = "1";
								htmlTab[ 1, 1].value = strNotAvailable;
								htmlTab[ 1, 2].value = strNotAvailable;
								htmlTab[ 1, 3].value = strNotAvailable;
								htmlTab[ 1, 4].value = "<img src='../images/BarBlue.gif' width='" + "1" + "' height='16' alt=''>";
              
								htmlTab[ 2, 0].value = "2";
								htmlTab[ 2, 1].value = strNotAvailable;
								htmlTab[ 2, 2].value = strNotAvailable;
								htmlTab[ 2, 3].value = strNotAvailable;
								htmlTab[ 2, 4].value = "<img src='../images/BarBlue.gif' width='" + "1" + "' height='16' alt=''>";
              
								htmlTab[ 3, 0].value = "3";
								htmlTab[ 3, 1].value = strNotAvailable;
								htmlTab[ 3, 2].value = strNotAvailable;
								htmlTab[ 3, 3].value = strNotAvailable;
								htmlTab[ 3, 4].value = "<img src='../images/BarBlue.gif' width='" + "1" + "' height='16' alt=''>";
              
								htmlTab[ 4, 0].value = "4";
								htmlTab[ 4, 1].value = strNotAvailable;
								htmlTab[ 4, 2].value = strNotAvailable;
								htmlTab[ 4, 3].value = strNotAvailable;
								htmlTab[ 4, 4].value = "<img src='../images/BarBlue.gif' width='" + "1" + "' height='16' alt=''>";
              
								htmlTab[ 5, 0].value = "5";
								htmlTab[ 5, 1].value = strNotAvailable;
								htmlTab[ 5, 2].value = strNotAvailable;
								htmlTab[ 5, 3].value = strNotAvailable;
								htmlTab[ 5, 4].value = "<img src='../images/BarBlue.gif' width='" + "1" + "' height='16' alt=''>";
              
								htmlTab[ 6, 0].value = "6";
								htmlTab[ 6, 1].value = strNotAvailable;
								htmlTab[ 6, 2].value = strNotAvailable;
								htmlTab[ 6, 3].value = strNotAvailable;
								htmlTab[ 6, 4].value = "<img src='../images/BarBlue.gif' width='" + "1" + "' height='16' alt=''>";
							}
														
							// Five-column formatting for rows 0 to 6.
							htmlTab[0, 0].format	 	= FormatHLegendBlueBright;
							htmlTab[0, 0].format.width 	= 25;
							htmlTab[0, 0].format.prozent 	= false;
							htmlTab[0, 1].format	 	= FormatHLegendBlueBright;
							htmlTab[0, 2].format	 	= FormatHLegendBlueBright;
							htmlTab[0, 2].format.width 	= 300;
							htmlTab[0, 2].format.prozent 	= false;
							htmlTab[0, 2].format.align 	= Alignment.right;
							htmlTab[0, 3].format	 	= FormatHLegendBlueBright;
							htmlTab[0, 3].format.width 		= 300;
							htmlTab[0, 3].format.prozent 	= false;
							htmlTab[0, 3].format.align 	= Alignment.right;
							htmlTab[0, 4].format	 	= FormatHLegendBlueBright;
							htmlTab[0, 4].format.width 	= 300;
							htmlTab[0, 4].format.prozent 	= false;

							htmlTab[1, 0].format	 	= FormatVLegendeBright;
							htmlTab[1, 0].format.width 	= 25;
							htmlTab[1, 0].format.prozent 	= false;
							htmlTab[1, 1].format	 	= FormatValueBright;
							htmlTab[1, 2].format	 	= FormatValueBright;
							htmlTab[1, 2].format.width 	= 300;
							htmlTab[1, 2].format.prozent 	= false;
							htmlTab[1, 2].format.align 	= Alignment.right;
							htmlTab[1, 3].format	 	= FormatValueBright;
							htmlTab[1, 3].format.width 	= 300;
							htmlTab[1, 3].format.prozent 	= false;
							htmlTab[1, 3].format.align 	= Alignment.right;
							htmlTab[1, 4].format	 	= FormatValueBright;
							htmlTab[1, 4].format.width 	= 300;
							htmlTab[1, 4].format.prozent 	= false;
							
							htmlTab[2, 0].format	 	= FormatVLegendeBright;
							htmlTab[2, 0].format.width 	= 25;
							htmlTab[2, 0].format.prozent 	= false;
							htmlTab[2, 1].format	 	= FormatValueBright;
							htmlTab[2, 2].format	 	= FormatValueBright;
							htmlTab[2, 2].format.width 	= 300;
							htmlTab[2, 2].format.prozent 	= false;
							htmlTab[2, 2].format.align 	= Alignment.right;
							htmlTab[2, 3].format	 	= FormatValueBright;
							htmlTab[2, 3].format.width 	= 300;
							htmlTab[2, 3].format.prozent 	= false;
							htmlTab[2, 3].format.align 	= Alignment.right;
							htmlTab[2, 4].format	 	= FormatValueBright;
							htmlTab[2, 4].format.width 	= 300;
							htmlTab[2, 4].format.prozent 	= false;

							htmlTab[3, 0].format	 	= FormatVLegendeBright;
							htmlTab[3, 0].format.width 	= 25;
							htmlTab[3, 0].format.prozent 	= false;
							htmlTab[3, 1].format	 	= FormatValueBright;
							htmlTab[3, 2].format	 	= FormatValueBright;
							htmlTab[3, 2].format.width 	= 300;
							htmlTab[3, 2].format.prozent 	= false;
							htmlTab[3, 2].format.align 	= Alignment.right;
							htmlTab[3, 3].format	 	= FormatValueBright;
							htmlTab[3, 3].format.width 	= 300;
							htmlTab[3, 3].format.prozent 	= false;
							htmlTab[3, 3].format.align 	= Alignment.right;
							htmlTab[3, 4].format	 	= FormatValueBright;
							htmlTab[3, 4].format.width 	= 300;
							htmlTab[3, 4].format.prozent 	= false;
							
							htmlTab[4, 0].format	 	= FormatVLegendeBright;
							htmlTab[4, 0].format.width 	= 25;
							htmlTab[4, 0].format.prozent 	= false;
							htmlTab[4, 1].format	 	= FormatValueBright;
							htmlTab[4, 2].format	 	= FormatValueBright;
							htmlTab[4, 2].format.width 	= 300;
							htmlTab[4, 2].format.prozent 	= false;
							htmlTab[4, 2].format.align 	= Alignment.right;
							htmlTab[4, 3].format	 	= FormatValueBright;
							htmlTab[4, 3].format.width 	= 300;
							htmlTab[4, 3].format.align 	= Alignment.right;
							htmlTab[4, 3].format.prozent = false;
							htmlTab[4, 4].format	 	 = FormatValueBright;
							htmlTab[4, 4].format.width 	= 300;
							htmlTab[4, 4].format.prozent = false;
							
							htmlTab[5, 0].format	 	= FormatVLegendeBright;
							htmlTab[5, 0].format.width 	= 25;
							htmlTab[5, 0].format.prozent 	= false;
							htmlTab[5, 1].format	 	= FormatValueBright;
							htmlTab[5, 2].format	 	= FormatValueBright;
							htmlTab[5, 2].format.width 	= 300;
							htmlTab[5, 2].format.prozent 	= false;
							htmlTab[5, 2].format.align 	= Alignment.right;
							htmlTab[5, 3].format	 	= FormatValueBright;
							htmlTab[5, 3].format.width 	= 300;
							htmlTab[5, 3].format.prozent 	= false;
							htmlTab[5, 3].format.align 	= Alignment.right;
							htmlTab[5, 4].format	 	= FormatValueBright;
							htmlTab[5, 4].format.width 	= 300;
							htmlTab[5, 4].format.prozent = false;
							
							htmlTab[6, 0].format	 = FormatVLegendeBright;
							htmlTab[6, 0].format.width 	= 25;
							htmlTab[6, 0].format.prozent 	= false;
							htmlTab[6, 1].format	 	= FormatValueBright;
							htmlTab[6, 2].format	 	= FormatValueBright;
							htmlTab[6, 2].format.width 	= 300;
							htmlTab[6, 2].format.prozent 	= false;
							htmlTab[6, 2].format.align 	= Alignment.right;
							htmlTab[6, 3].format	 	= FormatValueBright;
							htmlTab[6, 3].format.width 	= 300;
							htmlTab[6, 3].format.prozent 	= false;
							htmlTab[6, 3].format.align 	= Alignment.right;
							htmlTab[6, 4].format	 	= FormatValueBright;
							htmlTab[6, 4].format.width 	= 300;
							htmlTab[6, 4].format.prozent 	= false;

							// Holds the finished Betätigungen Bremse grid. It is the last table
							// appended to the page.
							HtmlTabField[,] htmlTabField0009 = htmlTab;
							#endregion

							// The order of these appends decides the order on the page: basic
							// data, Störung, temperature, Ölstandanzeige, Zeitanteil schalten,
							// Schalteranwendung, Anzahl Getriebestufeschaltungen, then
							// Betätigungen Bremse. Each step appends "<br>", the heading, "<br>"
							// and the table markup.
							strContent	= strContent 
										+ "<br>" + strComment000013 + "<br>" 
										+ HTMLWriter.Table(htmlTabField0001, 0, 0, 100, true).ToString()
										;
							strContent	= strContent 
										+ "<br>" + strComment000014 + "<br>" 
										+ HTMLWriter.Table(htmlTabField0002, 0, 0, 100, true).ToString()
										;
							// Each table goes through HTMLWriter.Table with the same arguments 0,
							// 0, 100 and true, so changing them in one call only affects that
							// table.
							strContent	= strContent 
										+ "<br>" + strComment000016 + "<br>" 
										+ HTMLWriter.Table(htmlTabField0004, 0, 0, 100, true).ToString()
										;
							strContent	= strContent 
										+ "<br>" + strComment000017 + "<br>" 
										+ HTMLWriter.Table(htmlTabField0005, 0, 0, 100, true).ToString()
										;
							strContent	= strContent 
										+ "<br>" + strComment000018 + "<br>" 
										+ HTMLWriter.Table(htmlTabField0006, 0, 0, 100, true).ToString()
										;
							strContent	= strContent 
										+ "<br>" + strComment000019 + "<br>" 
										+ HTMLWriter.Table(htmlTabField0007, 0, 0, 100, true).ToString()
										;
							strContent	= strContent 
										+ "<br>" + strComment000020 + "<br>" 
										+ HTMLWriter.Table(htmlTabField0008, 0, 0, 100, true).ToString()
										;
							// After this append, strContent holds the complete body passed to
							// WriteHTMLPage. Nothing is written before this point.
							strContent	= strContent 
										+ "<br>" + strComment000021 + "<br>" 
										+ HTMLWriter.Table(htmlTabField0009, 0, 0, 100, true).ToString()
										;

							// The page is written in a single call to the path built at the top.
							// If the write throws, the catch returns null and no page entry is
							// produced.
							this.WriteHTMLPage(filename, strContent);			
							#endregion

							#region return LiveInfo
							// The returned entry uses fieldKey 1 and takes its display name from
							// the BDstrings text S000013 through GetLanguageNode, not
							// GetLanguageNodeBD200. Its Link is the bare file name, matching the
							// file just written.
							RuntimePageInfo retPageInfo = new RuntimePageInfo
							{
								fieldKey	= 1,
								fieldName	= this.xmlTextaccessBDaxels.GetLanguageNode("BDstrings", "S000013", "???"),
								IsReleased	= true,
								Link		= "Runtime_ID_E200.htm"
							};
							
							// Success is only reported from inside all three validity branches,
							// after the file has been written.
							return retPageInfo;
							#endregion
						}
					}
				}
				// Reached when any of the three DataIsValid flags is false. No file is written.
				return null;
			}
			catch (Exception )
			{
				// The exception is discarded without being logged, so any failure inside the try
				// reaches the caller only as a null result.
				return null;
			}
			#endregion
		}

#endregion

	}
}
