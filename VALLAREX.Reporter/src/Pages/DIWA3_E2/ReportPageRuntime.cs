/*
 * Builds the runtime-data page of an HTML report from a KWP_DIWA3_E200_ECUFile: a status header
 * with an image and version text, followed by eight HTML tables of counters, times and percentage
 * shares. CreatePage drives the flow: it gets the status cell from CreateRuntimeStatusCode, hands
 * it to the page header generator, lets CreateRuntimeContent fill the inherited strHTMLCodeContent
 * field, and then writes the file named in the constructor. Table captions and row labels come
 * from a second XML text reader opened in the constructor, and column headers and messages come
 * from the inherited reader. GetTimeString and GetIntToProzent turn raw integers into time text
 * and percentage text for the cells.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;
using VALLAREX.BasisApplicationLayer;
using VALLAREX.BasisApplicationLayer.IO.HTML;
using VALLAREX.BasisApplicationLayer.IO.XML;
using VALLAREX.DiagnosticLayer.ECUFile;
using VALLAREX.DiagnosticLayer.ZenririxDiagnostics;
using Converter = VALLAREX.BasisApplicationLayer.Converter;

namespace VALLAREX.Reporter.Pages.DIWA3_E2
{
    /// <summary>
    /// Relies on a lot of inherited state: the report and image paths, the page file name, the two
    /// page-HTML strings, the settings, filename and XML reader objects, the preset cell formats
    /// and WriteHTMLPage. The constructor must run before CreatePage because it sets the page file
    /// name and opens the caption reader that every table lookup depends on.
    /// </summary>
    public class ReportPageRuntime : ReportPage
    {

        /// <summary>
        /// Reader over the file named by objFilenameManager.FilenameReporterRuntimeXML. Every table
        /// caption and row label in CreateRuntimeContent comes from it through GetLanguageNodeBD200
        /// with the "BDdata" section and a table ID such as "ID32", while the column headers come
        /// from the inherited objXmlReader with the "RIO" section.
        /// </summary>
        private VALLAREX.BasisApplicationLayer.IO.XML.XMLReader xmlTextaccessBDaxels;
        /// <summary>
        /// Unit text placed in the last column of count-like rows of the ID32 and ID38 tables, next
        /// to values printed with ToString, Convert.ToString or FormatToThousand.
        /// </summary>
        private String strUnitNumber
            = "Nr";

        /// <summary>
        /// Unit text for rows whose value comes from GetTimeString; it describes that method's
        /// output layout of hours, minutes and seconds separated by " : ", so changing one without
        /// the other makes the unit column disagree with the values.
        /// </summary>
        private String strUnitTime 
            = "hh : mm : ss";
        
        private String strUnitMileage 
            = "km";

        /// <summary>
        /// Takes the report folder and derives the page file name from it; no file is touched here,
        /// only CreatePage writes. The caption reader is created once per instance and reused for
        /// every lookup in CreateRuntimeContent.
        /// </summary>
        public ReportPageRuntime(String path)
        {
            // Must be assigned before the following statement, which combines this folder with
            // ResourceReportFilenames.FilenamePageRuntimeData into strFilenamePage; swapping the
            // two would combine the page name with whatever value the field held before.
            strPathHTMLReport = path;
            
            //Set FILE-Names
            strFilenamePage = Path.Combine(strPathHTMLReport
                , ResourceReportFilenames.FilenamePageRuntimeData);
                
            //XML-Reader
            xmlTextaccessBDaxels = new XMLReader(objFilenameManager.FilenameReporterRuntimeXML);
        }

        /// <summary>
        /// Produces the whole page for one ECU file and reports the outcome as a ReportingResult
        /// instead of throwing. The steps run in a fixed order: header generator, status cell,
        /// header tab, body tables, file write. Any exception escaping these steps becomes a result
        /// with PageState PageIOError, the exception message and ResultIsValid false; on success
        /// only ResultIsValid is set in the returned object.
        /// </summary>
        public ReportingResult CreatePage(KWP_DIWA3_E200_ECUFile dataObject)
        {
            try
            {
                // The generator receives the page kind and the data object and is kept in the
                // inherited objPageHeaderGen, because it is needed again two lines further down to
                // wrap the status cell. A null dataObject throws at the latest on the next line
                // when RuntimeData is read, and the catch below turns that into a PageIOError
                // result.
                objPageHeaderGen = new ReportPageHeaderGenerator(ReportContentPages.RuntimeData, dataObject);
                // The status cell depends only on RuntimeData.Version and RuntimeData.DataIsValid;
                // the file-level dataObject.DataIsValid flag plays no part here, unlike in
                // CreateRuntimeContent, so a file marked invalid can still show a version number
                // in the header.
                strHTMLCodeHeader = this.CreateRuntimeStatusCode(dataObject.RuntimeData.Version, dataObject.RuntimeData.DataIsValid);

                // Wraps the bare status cell into the header tab and stores the result back into
                // the same inherited field, replacing the cell HTML produced on the previous line.
                strHTMLCodeHeader = objPageHeaderGen.GetHeaderHTMLTab(strHTMLCodeHeader);

                // Fills strHTMLCodeContent with the tables. This method traps its own exceptions
                // and writes an error message into the content instead, so a failure while reading
                // fields or building tables still leads to a written page and a result with
                // ResultIsValid true.
                CreateRuntimeContent(dataObject);

                // Writes strHTMLCodeContent to the file chosen in the constructor, passing an
                // empty string and the inherited JSEndCodeForHeader as the further arguments; an
                // exception thrown by the write reaches the catch below.
                WriteHTMLPage(strFilenamePage, strHTMLCodeContent, "", JSEndCodeForHeader);

                return new ReportingResult() { ResultIsValid = true };
            }
            catch (Exception ex)
            {
                // The result carries the message of whatever exception was thrown in any step of
                // the try block, not only write errors, always with PageState PageIOError and
                // ResultIsValid false.
                return new ReportingResult() { PageState = ReportPageState.PageIOError, Message = ex.Message.ToString(), ResultIsValid = false };
            }
        }

        /// <summary>
        /// Returns a one-row HTML table: a state image, a spacer cell, and two lines of text with
        /// the supervisor flag and the version. The image starts as the attention picture and
        /// switches to the info picture only when the data is valid and either the supervisor
        /// setting is on or the version is 8 or higher. Example: valid data, setting off, version 7
        /// gives the attention image with "OFF" and "7"; version 8 gives the info image. Invalid
        /// data gives the attention image and "n.a." in both text slots.
        /// </summary>
        private String CreateRuntimeStatusCode(int BDataVersion, Boolean DataIsOk)
        {
            // Both text slots receive a value on every path below, in the valid branch and in the
            // invalid branch, so these empty initial values never reach the HTML.
            String strVersion = "";
            String strSupervisor = "";
            // Default image name; it stays in place for invalid data and for valid data below
            // version 8 while the supervisor setting is off.
            String strImageNameRuntimeError = "Scourcer_Achtung.gif";

            if (DataIsOk)
            {
                // The version number is shown only for valid data; for invalid data it is replaced
                // by "n.a." in the else branch below.
                strVersion = Convert.ToString(BDataVersion);
                // The setting is read from objSettingsManager at the moment the page is built, so
                // the header reflects the settings at that time rather than when the instance was
                // constructed.
                if (objSettingsManager.AllSettings.ReportingSets.RuntimeDataSupervisorMode)
                {
                    strSupervisor = "ON";
                }
                else
                {
                    strSupervisor = "OFF";
                }
                // The same setting also decides the image: with it on, the info image is chosen
                // regardless of the version number, so even version 0 shows the info image.
                if (objSettingsManager.AllSettings.ReportingSets.RuntimeDataSupervisorMode)
                {
                    strImageNameRuntimeError = "EOL_Info.gif";
                }
                else
                {
                    // Threshold applied only when the setting is off: versions 8 and above switch
                    // to the info image, while 0 to 7 and any negative value keep the attention
                    // image.
                    if(BDataVersion >= 8)
                        strImageNameRuntimeError = "EOL_Info.gif";
                }
            }
            else
            {
                // Invalid runtime data: the attention image is kept and the version is hidden,
                // even if RuntimeData.Version holds a number.
                strSupervisor = "n.a.";
                strVersion = "n.a.";
            }

            strImageNameRuntimeError = Path.Combine(strPathHTMLImages, strImageNameRuntimeError);

            // Fragments are appended in document order; the table structure depends on each
            // opening tag being matched by a closing tag appended later, so moving a line breaks
            // the nesting.
            StringBuilder strbTempHTML = new StringBuilder();

            strbTempHTML.Append("<table>");
            strbTempHTML.Append("<tr>");
            strbTempHTML.Append("<td>");
            // Only the src path depends on the state chosen above; the alt text is fixed.
            strbTempHTML.Append("<img src='File:///" + strImageNameRuntimeError + "' alt='Runtime State' />");
            // Closes the image cell and adds an empty cell holding a non-breaking space, which
            // separates the image from the text.
            strbTempHTML.Append("</td><td>&nbsp;</td>");
            strbTempHTML.Append("<td  class='comment01'>");
            // The runs of &nbsp; pad the version label, and the <br> places the supervisor line
            // and the version line on separate lines of the same cell.
            strbTempHTML.Append("Administator-Mode:&nbsp;" + strSupervisor + "<br>Runtime-Version:&nbsp;&nbsp;&nbsp;&nbsp;" + strVersion);
            strbTempHTML.Append("</td>");
            strbTempHTML.Append("</tr>");
            strbTempHTML.Append("</table>");

            // Returned as bare HTML; CreatePage passes it through the header generator rather than
            // writing it directly into the page.
            return strbTempHTML.ToString();
        }

        /// <summary>
        /// Builds eight tables from dataObject.RuntimeData and appends them with their caption
        /// banners to strHTMLCodeContent. Each table is a 2-D HtmlTabField array: row 0 holds
        /// headers, column 0 holds the row number, and every other cell gets a value and a format.
        /// In the ID32 and ID38 tables each invalid field becomes "n.a." on its own; the share
        /// tables need every field of their group to be valid, otherwise the whole group shows
        /// "n.a.". Any exception replaces the content with an error message instead of propagating.
        /// </summary>
        private void CreateRuntimeContent(KWP_DIWA3_E200_ECUFile dataObject)
        {
            // The try covers the field reads, the table building and the final appends; the catch
            // assigns strHTMLCodeContent outright, so none of the tables from this call remains
            // once an exception has occurred.
            try
            {
                // Both the file-level flag and the runtime block flag must be set; if either is
                // false, no DataFields entry is read at all and the else branch shows an info
                // message in place of all tables.
                if (dataObject.DataIsValid && dataObject.RuntimeData.DataIsValid)
                {
                    // Single placeholder text reused for every unavailable value, label and
                    // percentage cell in all tables below.
                    String strNotAvailableData = "n.a.";

                    /*
                     * Content
                     * 
                     */
                    String strCommentContent32 = GetCommentString(xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID32", "Lable", "???"));

                    // Five data rows plus a header row, four columns: row number, label, value and
                    // unit.
                    HtmlTabField[,] htmlTabFieldRuntimeContent32 = new HtmlTabField[6, 4];

                    // Header row: the number column gets a fixed literal, and the other three
                    // headers are looked up under the "RIO" section of the inherited reader with
                    // "???" as the last argument.
                    htmlTabFieldRuntimeContent32[0, 0].value = "N°";
                    htmlTabFieldRuntimeContent32[0, 1].value = objXmlReader.GetLanguageNode("RIO","ID_004007", "???");
                    htmlTabFieldRuntimeContent32[0, 2].value = objXmlReader.GetLanguageNode("RIO", "ID_004008", "???");
                    htmlTabFieldRuntimeContent32[0, 3].value = objXmlReader.GetLanguageNode("RIO","ID_004009", "???");

                    // Each data row has the same shape: a fixed row number, a label from the ID32
                    // item key, the value only when that field's DataIsValid is set, then the unit
                    // text.
                    htmlTabFieldRuntimeContent32[1, 0].value = "1";
                    htmlTabFieldRuntimeContent32[1, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID32", "Item", "version", "???");
                    // DataFields is indexed with an ID32Fields member. Any exception from this
                    // lookup or from formatting ends the method in the catch at the bottom, so a
                    // single failing entry replaces all eight tables with the error message.
                    if (dataObject.RuntimeData.DataFields[ID32Fields.Version].DataIsValid)
                    {
                        // The version is printed with the value's plain ToString, without
                        // thousands grouping, unlike rows 4 and 5 of this table.
                        htmlTabFieldRuntimeContent32[1, 2].value =
                            (dataObject.RuntimeData.DataFields[ID32Fields.Version].Value.ToString());
                    }
                    else
                    {
                        htmlTabFieldRuntimeContent32[1, 2].value =
                            strNotAvailableData;
                    }
                    htmlTabFieldRuntimeContent32[1, 3].value = strUnitNumber;

                    htmlTabFieldRuntimeContent32[2, 0].value = "2";
                    // Label key "betriebsZeit"; the value below uses the field
                    // ID32Fields.BetriebsZeit, so the key and the field are edited as a pair.
                    htmlTabFieldRuntimeContent32[2, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID32", "Item", "betriebsZeit", "???");
                    if (dataObject.RuntimeData.DataFields[ID32Fields.BetriebsZeit].DataIsValid)
                    {
                        // GetTimeString reads the integer as seconds: a stored 3725 shows as "01 :
                        // 02 : 05", and 90000 shows as "25 : 00 : 00" because hours are not split
                        // into days.
                        htmlTabFieldRuntimeContent32[2, 2].value =
                            GetTimeString(dataObject.RuntimeData.DataFields[ID32Fields.BetriebsZeit].Value);
                    }
                    else
                    {
                        htmlTabFieldRuntimeContent32[2, 2].value =
                            strNotAvailableData;
                    }
                    // Matches the hh : mm : ss layout produced by GetTimeString for the value cell
                    // of this row.
                    htmlTabFieldRuntimeContent32[2, 3].value = strUnitTime;

                    htmlTabFieldRuntimeContent32[3, 0].value = "3";
                    htmlTabFieldRuntimeContent32[3, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID32", "Item", "standzeit", "???");
                    if (dataObject.RuntimeData.DataFields[ID32Fields.Standzeit].DataIsValid)
                    {
                        // Same seconds-to-time conversion as row 2; an invalid field shows "n.a."
                        // while the unit cell still says hh : mm : ss.
                        htmlTabFieldRuntimeContent32[3, 2].value =
                            GetTimeString(dataObject.RuntimeData.DataFields[ID32Fields.Standzeit].Value);
                    }
                    else
                    {
                        htmlTabFieldRuntimeContent32[3, 2].value =
                            strNotAvailableData;
                    }
                    htmlTabFieldRuntimeContent32[3, 3].value = strUnitTime;

                    htmlTabFieldRuntimeContent32[4, 0].value = "4";
                    // Rows 4 and 5 hold counts rather than times, so their values use
                    // FormatToThousand and their unit is strUnitNumber; changing a row's kind
                    // means changing both the formatter call and the unit cell.
                    htmlTabFieldRuntimeContent32[4, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID32", "Item", "schreibZaehlerEE", "???");
                    if (dataObject.RuntimeData.DataFields[ID32Fields.SchreibZaehlerEE].DataIsValid)
                    {
                        // Count formatted by FormatToThousand from the Converter namespace alias
                        // declared at the top of the file.
                        htmlTabFieldRuntimeContent32[4, 2].value = 
                            Converter.Converter.sFormat.FormatToThousand(dataObject.RuntimeData.DataFields[ID32Fields.SchreibZaehlerEE].Value);
                    }
                    else
                    {
                        htmlTabFieldRuntimeContent32[4, 2].value =
                            strNotAvailableData;
                    }
                    // Count rows share the "Nr" unit with the version row.
                    htmlTabFieldRuntimeContent32[4, 3].value = strUnitNumber;

                    htmlTabFieldRuntimeContent32[5, 0].value = "5";
                    htmlTabFieldRuntimeContent32[5, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID32", "Item", "anzahl_n_GA", "???");
                    if (dataObject.RuntimeData.DataFields[ID32Fields.AnzahlNGA].DataIsValid)
                    {
                        // Same count formatting as row 4, for the AnzahlNGA field.
                        htmlTabFieldRuntimeContent32[5, 2].value =
                            Converter.Converter.sFormat.FormatToThousand(dataObject.RuntimeData.DataFields[ID32Fields.AnzahlNGA].Value);
                    }
                    else
                    {
                        htmlTabFieldRuntimeContent32[5, 2].value =
                            strNotAvailableData;
                    }
                    htmlTabFieldRuntimeContent32[5, 3].value = strUnitNumber;

                    // Formats are set after all values. Each cell first receives one of the
                    // inherited preset formats, then selected members are changed; those per-cell
                    // changes must follow the preset assignment, because assigning the preset
                    // replaces whatever format the cell held.
                    htmlTabFieldRuntimeContent32[0, 0].format = FormatHLegendBlueBright;
                    // The number column is made narrow with width 25 and prozent false; every
                    // table below repeats this pair of settings for column 0 in every row.
                    htmlTabFieldRuntimeContent32[0, 0].format.width = 25;
                    htmlTabFieldRuntimeContent32[0, 0].format.prozent = false;
                    // The label column keeps the preset unchanged, so its width and alignment come
                    // entirely from FormatHLegendBlueBright.
                    htmlTabFieldRuntimeContent32[0, 1].format = FormatHLegendBlueBright;
                    htmlTabFieldRuntimeContent32[0, 2].format = FormatHLegendBlueBright;
                    // The value column header is left aligned, matching the left-aligned value
                    // cells in the data rows.
                    htmlTabFieldRuntimeContent32[0, 2].format.align = Alignment.left;
                    htmlTabFieldRuntimeContent32[0, 3].format = FormatHLegendBlueBright;
                    // The unit column is centred with width 300 and prozent false, the same three
                    // settings applied to column 3 in every data row.
                    htmlTabFieldRuntimeContent32[0, 3].format.align = Alignment.centre;
                    htmlTabFieldRuntimeContent32[0, 3].format.width = 300;
                    htmlTabFieldRuntimeContent32[0, 3].format.prozent = false;

                    // Data rows use FormatVLegendeBright for the number cell and FormatValueBright
                    // for the label, value and unit cells.
                    htmlTabFieldRuntimeContent32[1, 0].format = FormatVLegendeBright;
                    htmlTabFieldRuntimeContent32[1, 0].format.width = 25;
                    htmlTabFieldRuntimeContent32[1, 0].format.prozent = false;
                    htmlTabFieldRuntimeContent32[1, 1].format = FormatValueBright;
                    htmlTabFieldRuntimeContent32[1, 2].format = FormatValueBright;
                    htmlTabFieldRuntimeContent32[1, 2].format.align = Alignment.left;
                    htmlTabFieldRuntimeContent32[1, 3].format = FormatValueBright;
                    htmlTabFieldRuntimeContent32[1, 3].format.align = Alignment.centre;
                    htmlTabFieldRuntimeContent32[1, 3].format.width = 300;
                    htmlTabFieldRuntimeContent32[1, 3].format.prozent = false;

                    // Row 2 repeats row 1's settings exactly; rows 3 to 5 below follow the same
                    // eleven assignments with only the row index changed.
                    htmlTabFieldRuntimeContent32[2, 0].format = FormatVLegendeBright;
                    htmlTabFieldRuntimeContent32[2, 0].format.width = 25;
                    htmlTabFieldRuntimeContent32[2, 0].format.prozent = false;
                    htmlTabFieldRuntimeContent32[2, 1].format = FormatValueBright;
                    htmlTabFieldRuntimeContent32[2, 2].format = FormatValueBright;
                    htmlTabFieldRuntimeContent32[2, 2].format.align = Alignment.left;
                    htmlTabFieldRuntimeContent32[2, 3].format = FormatValueBright;
                    htmlTabFieldRuntimeContent32[2, 3].format.align = Alignment.centre;
                    htmlTabFieldRuntimeContent32[2, 3].format.width = 300;
                    htmlTabFieldRuntimeContent32[2, 3].format.prozent = false;

                    htmlTabFieldRuntimeContent32[3, 0].format = FormatVLegendeBright;
                    htmlTabFieldRuntimeContent32[3, 0].format.width = 25;
                    htmlTabFieldRuntimeContent32[3, 0].format.prozent = false;
                    htmlTabFieldRuntimeContent32[3, 1].format = FormatValueBright;
                    htmlTabFieldRuntimeContent32[3, 2].format = FormatValueBright;
                    htmlTabFieldRuntimeContent32[3, 2].format.align = Alignment.left;
                    htmlTabFieldRuntimeContent32[3, 3].format = FormatValueBright;
                    htmlTabFieldRuntimeContent32[3, 3].format.align = Alignment.centre;
                    htmlTabFieldRuntimeContent32[3, 3].format.width = 300;
                    htmlTabFieldRuntimeContent32[3, 3].format.prozent = false;

                    htmlTabFieldRuntimeContent32[4, 0].format = FormatVLegendeBright;
                    htmlTabFieldRuntimeContent32[4, 0].format.width = 25;
                    htmlTabFieldRuntimeContent32[4, 0].format.prozent = false;
                    htmlTabFieldRuntimeContent32[4, 1].format = FormatValueBright;
                    htmlTabFieldRuntimeContent32[4, 2].format = FormatValueBright;
                    htmlTabFieldRuntimeContent32[4, 2].format.align = Alignment.left;
                    htmlTabFieldRuntimeContent32[4, 3].format = FormatValueBright;
                    htmlTabFieldRuntimeContent32[4, 3].format.align = Alignment.centre;
                    htmlTabFieldRuntimeContent32[4, 3].format.width = 300;
                    htmlTabFieldRuntimeContent32[4, 3].format.prozent = false;

                    // Last data row of this table; index 5 is the highest row of the 6-row array,
                    // and writing to index 6 would throw IndexOutOfRangeException into the
                    // method's catch.
                    htmlTabFieldRuntimeContent32[5, 0].format = FormatVLegendeBright;
                    htmlTabFieldRuntimeContent32[5, 0].format.width = 25;
                    htmlTabFieldRuntimeContent32[5, 0].format.prozent = false;
                    htmlTabFieldRuntimeContent32[5, 1].format = FormatValueBright;
                    htmlTabFieldRuntimeContent32[5, 2].format = FormatValueBright;
                    htmlTabFieldRuntimeContent32[5, 2].format.align = Alignment.left;
                    htmlTabFieldRuntimeContent32[5, 3].format = FormatValueBright;
                    htmlTabFieldRuntimeContent32[5, 3].format.align = Alignment.centre;
                    htmlTabFieldRuntimeContent32[5, 3].format.width = 300;
                    htmlTabFieldRuntimeContent32[5, 3].format.prozent = false;

                    /*
                     * Data
                     * 
                     */
                    String strCommentContent38 = GetCommentString(xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID38", "Lable", "???"));

                    // Eight data rows plus a header, with the same four-column layout as the ID32
                    // table; the values come from SummaryStateOfFunctionFields entries.
                    HtmlTabField[,] htmlTabFieldRuntimeContent38 = new HtmlTabField[9, 4];

                    // The header uses the same three "RIO" keys as the ID32 table, so both tables
                    // share their column titles.
                    htmlTabFieldRuntimeContent38[0, 0].value = "N°";
                    htmlTabFieldRuntimeContent38[0, 1].value = objXmlReader.GetLanguageNode("RIO", "ID_004007", "???");
                    htmlTabFieldRuntimeContent38[0, 2].value = objXmlReader.GetLanguageNode("RIO", "ID_004008", "???");
                    htmlTabFieldRuntimeContent38[0, 3].value = objXmlReader.GetLanguageNode("RIO", "ID_004009", "???");

                    htmlTabFieldRuntimeContent38[1, 0].value = "1";
                    // Label keys for this table live under "ID38" in the caption reader, while the
                    // value fields come from a differently named enum,
                    // SummaryStateOfFunctionFields.
                    htmlTabFieldRuntimeContent38[1, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID38", "Item", "resetBetriebsZeit", "???");
                    if (dataObject.RuntimeData.DataFields[SummaryStateOfFunctionFields.ResetBetriebsZeit].DataIsValid)
                    {
                        // Time-valued row formatted by GetTimeString, as in the ID32 table.
                        htmlTabFieldRuntimeContent38[1, 2].value =
                            GetTimeString(dataObject.RuntimeData.DataFields[SummaryStateOfFunctionFields.ResetBetriebsZeit].Value);
                    }
                    else
                    {
                        htmlTabFieldRuntimeContent38[1, 2].value =
                            strNotAvailableData;
                    }
                    // Literal with the same text as strUnitTime.
                    htmlTabFieldRuntimeContent38[1, 3].value = "hh : mm : ss";
 
                    htmlTabFieldRuntimeContent38[2, 0].value = "2";
                    htmlTabFieldRuntimeContent38[2, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID38", "Item", "resetCode", "???");
                    if (dataObject.RuntimeData.DataFields[SummaryStateOfFunctionFields.ResetCode].DataIsValid)
                    {
                        // Printed as uppercase hexadecimal without prefix or padding: 255 becomes
                        // "FF" and 4096 becomes "1000". A negative int prints its 32-bit
                        // two's-complement form, so -1 gives "FFFFFFFF".
                        htmlTabFieldRuntimeContent38[2, 2].value =
                            dataObject.RuntimeData.DataFields[SummaryStateOfFunctionFields.ResetCode].Value.ToString("X");
                    }
                    else
                    {
                        htmlTabFieldRuntimeContent38[2, 2].value =
                            strNotAvailableData;
                    }
                    // The unit cell states the number base of the value, since the value itself
                    // carries no 0x prefix.
                    htmlTabFieldRuntimeContent38[2, 3].value = "Hex";
 
                    htmlTabFieldRuntimeContent38[3, 0].value = "3";
                    htmlTabFieldRuntimeContent38[3, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID38", "Item", "resetCodeSR", "???");
                    if (dataObject.RuntimeData.DataFields[SummaryStateOfFunctionFields.ResetCodeSR].DataIsValid)
                    {
                        // Same hexadecimal output as row 2, for the ResetCodeSR field.
                        htmlTabFieldRuntimeContent38[3, 2].value =
                            dataObject.RuntimeData.DataFields[SummaryStateOfFunctionFields.ResetCodeSR].Value.ToString("X");
                    }
                    else
                    {
                        htmlTabFieldRuntimeContent38[3, 2].value =
                            strNotAvailableData;
                    }
                    htmlTabFieldRuntimeContent38[3, 3].value = "Hex";
 
                    htmlTabFieldRuntimeContent38[4, 0].value = "4";
                    htmlTabFieldRuntimeContent38[4, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID38", "Item", "resetGang", "???");
                    if (dataObject.RuntimeData.DataFields[SummaryStateOfFunctionFields.ResetGang].DataIsValid)
                    {
                        // Plain decimal text from Convert.ToString, without the grouping that
                        // FormatToThousand applies in the ID32 table.
                        htmlTabFieldRuntimeContent38[4, 2].value =
                            Convert.ToString(dataObject.RuntimeData.DataFields[SummaryStateOfFunctionFields.ResetGang].Value);
                    }
                    else
                    {
                        htmlTabFieldRuntimeContent38[4, 2].value =
                            strNotAvailableData;
                    }
                    htmlTabFieldRuntimeContent38[4, 3].value = strUnitNumber;
 
                    htmlTabFieldRuntimeContent38[5, 0].value = "5";
                    htmlTabFieldRuntimeContent38[5, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID38", "Item", "resetNaechsterGang", "???");
                    // The enum member and the XML item key are spelled differently; each must
                    // match its own source, so both are copied as they stand when rows are added
                    // or edited.
                    if (dataObject.RuntimeData.DataFields[SummaryStateOfFunctionFields.ResetNachsterGang].DataIsValid)
                    {
                        htmlTabFieldRuntimeContent38[5, 2].value =
                            Convert.ToString(dataObject.RuntimeData.DataFields[SummaryStateOfFunctionFields.ResetNachsterGang].Value);
                    }
                    else
                    {
                        htmlTabFieldRuntimeContent38[5, 2].value =
                            strNotAvailableData;
                    }
                    htmlTabFieldRuntimeContent38[5, 3].value = strUnitNumber;
 
                    htmlTabFieldRuntimeContent38[6, 0].value = "6";
                    htmlTabFieldRuntimeContent38[6, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID38", "Item", "resetLastgeber", "???");
                    if (dataObject.RuntimeData.DataFields[SummaryStateOfFunctionFields.ResetLastgeber].DataIsValid)
                    {
                        // Plain decimal value, same formatting as rows 4 and 5.
                        htmlTabFieldRuntimeContent38[6, 2].value =
                            Convert.ToString(dataObject.RuntimeData.DataFields[SummaryStateOfFunctionFields.ResetLastgeber].Value);
                    }
                    else
                    {
                        htmlTabFieldRuntimeContent38[6, 2].value =
                            strNotAvailableData;
                    }
                    htmlTabFieldRuntimeContent38[6, 3].value = strUnitNumber;

                    htmlTabFieldRuntimeContent38[7, 0].value = "7";
                    htmlTabFieldRuntimeContent38[7, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID38", "Item", "resetRetarderstufe", "???");
                    if (dataObject.RuntimeData.DataFields[SummaryStateOfFunctionFields.ResetRetarderstufe].DataIsValid)
                    {
                        htmlTabFieldRuntimeContent38[7, 2].value =
                            Convert.ToString(dataObject.RuntimeData.DataFields[SummaryStateOfFunctionFields.ResetRetarderstufe].Value);
                    }
                    else
                    {
                        htmlTabFieldRuntimeContent38[7, 2].value =
                            strNotAvailableData;
                    }
                    htmlTabFieldRuntimeContent38[7, 3].value = strUnitNumber;
 
                    htmlTabFieldRuntimeContent38[8, 0].value = "8";
                    htmlTabFieldRuntimeContent38[8, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID38", "Item", "resetAbtriebsfrequenz", "???");
                    if (dataObject.RuntimeData.DataFields[SummaryStateOfFunctionFields.ResetAbtriebsfrequenz].DataIsValid)
                    {
                        // Frequency row: plain decimal value with "Hz" as the unit text.
                        htmlTabFieldRuntimeContent38[8, 2].value =
                            Convert.ToString(dataObject.RuntimeData.DataFields[SummaryStateOfFunctionFields.ResetAbtriebsfrequenz].Value);
                    }
                    else
                    {
                        htmlTabFieldRuntimeContent38[8, 2].value =
                            strNotAvailableData;
                    }
                    htmlTabFieldRuntimeContent38[8, 3].value = "Hz";

                    // The same format pattern as the ID32 table, extended over rows 1 to 8 of this
                    // nine-row array.
                    htmlTabFieldRuntimeContent38[0, 0].format = FormatHLegendBlueBright;
                    htmlTabFieldRuntimeContent38[0, 0].format.width = 25;
                    htmlTabFieldRuntimeContent38[0, 0].format.prozent = false;
                    htmlTabFieldRuntimeContent38[0, 1].format = FormatHLegendBlueBright;
                    htmlTabFieldRuntimeContent38[0, 2].format = FormatHLegendBlueBright;
                    htmlTabFieldRuntimeContent38[0, 2].format.align = Alignment.left;
                    htmlTabFieldRuntimeContent38[0, 3].format = FormatHLegendBlueBright;
                    htmlTabFieldRuntimeContent38[0, 3].format.align = Alignment.centre;
                    htmlTabFieldRuntimeContent38[0, 3].format.width = 300;
                    htmlTabFieldRuntimeContent38[0, 3].format.prozent = false;

                    // Data-row formats: number cell narrow, value cell left aligned, unit cell
                    // centred at width 300; repeated unchanged for each of the eight rows.
                    htmlTabFieldRuntimeContent38[1, 0].format = FormatVLegendeBright;
                    htmlTabFieldRuntimeContent38[1, 0].format.width = 25;
                    htmlTabFieldRuntimeContent38[1, 0].format.prozent = false;
                    htmlTabFieldRuntimeContent38[1, 1].format = FormatValueBright;
                    htmlTabFieldRuntimeContent38[1, 2].format = FormatValueBright;
                    htmlTabFieldRuntimeContent38[1, 2].format.align = Alignment.left;
                    htmlTabFieldRuntimeContent38[1, 3].format = FormatValueBright;
                    htmlTabFieldRuntimeContent38[1, 3].format.align = Alignment.centre;
                    htmlTabFieldRuntimeContent38[1, 3].format.width = 300;
                    htmlTabFieldRuntimeContent38[1, 3].format.prozent = false;

                    htmlTabFieldRuntimeContent38[2, 0].format = FormatVLegendeBright;
                    htmlTabFieldRuntimeContent38[2, 0].format.width = 25;
                    htmlTabFieldRuntimeContent38[2, 0].format.prozent = false;
                    htmlTabFieldRuntimeContent38[2, 1].format = FormatValueBright;
                    htmlTabFieldRuntimeContent38[2, 2].format = FormatValueBright;
                    htmlTabFieldRuntimeContent38[2, 2].format.align = Alignment.left;
                    htmlTabFieldRuntimeContent38[2, 3].format = FormatValueBright;
                    htmlTabFieldRuntimeContent38[2, 3].format.align = Alignment.centre;
                    htmlTabFieldRuntimeContent38[2, 3].format.width = 300;
                    htmlTabFieldRuntimeContent38[2, 3].format.prozent = false;

                    htmlTabFieldRuntimeContent38[3, 0].format = FormatVLegendeBright;
                    htmlTabFieldRuntimeContent38[3, 0].format.width = 25;
                    htmlTabFieldRuntimeContent38[3, 0].format.prozent = false;
                    htmlTabFieldRuntimeContent38[3, 1].format = FormatValueBright;
                    htmlTabFieldRuntimeContent38[3, 2].format = FormatValueBright;
                    htmlTabFieldRuntimeContent38[3, 2].format.align = Alignment.left;
                    htmlTabFieldRuntimeContent38[3, 3].format = FormatValueBright;
                    htmlTabFieldRuntimeContent38[3, 3].format.align = Alignment.centre;
                    htmlTabFieldRuntimeContent38[3, 3].format.width = 300;
                    htmlTabFieldRuntimeContent38[3, 3].format.prozent = false;

                    htmlTabFieldRuntimeContent38[4, 0].format = FormatVLegendeBright;
                    htmlTabFieldRuntimeContent38[4, 0].format.width = 25;
                    htmlTabFieldRuntimeContent38[4, 0].format.prozent = false;
                    htmlTabFieldRuntimeContent38[4, 1].format = FormatValueBright;
                    htmlTabFieldRuntimeContent38[4, 2].format = FormatValueBright;
                    htmlTabFieldRuntimeContent38[4, 2].format.align = Alignment.left;
                    htmlTabFieldRuntimeContent38[4, 3].format = FormatValueBright;
                    htmlTabFieldRuntimeContent38[4, 3].format.align = Alignment.centre;
                    htmlTabFieldRuntimeContent38[4, 3].format.width = 300;
                    htmlTabFieldRuntimeContent38[4, 3].format.prozent = false;

                    htmlTabFieldRuntimeContent38[5, 0].format = FormatVLegendeBright;
                    htmlTabFieldRuntimeContent38[5, 0].format.width = 25;
                    htmlTabFieldRuntimeContent38[5, 0].format.prozent = false;
                    htmlTabFieldRuntimeContent38[5, 1].format = FormatValueBright;
                    htmlTabFieldRuntimeContent38[5, 2].format = FormatValueBright;
                    htmlTabFieldRuntimeContent38[5, 2].format.align = Alignment.left;
                    htmlTabFieldRuntimeContent38[5, 3].format = FormatValueBright;
                    htmlTabFieldRuntimeContent38[5, 3].format.align = Alignment.centre;
                    htmlTabFieldRuntimeContent38[5, 3].format.width = 300;
                    htmlTabFieldRuntimeContent38[5, 3].format.prozent = false;

                    htmlTabFieldRuntimeContent38[6, 0].format = FormatVLegendeBright;
                    htmlTabFieldRuntimeContent38[6, 0].format.width = 25;
                    htmlTabFieldRuntimeContent38[6, 0].format.prozent = false;
                    htmlTabFieldRuntimeContent38[6, 1].format = FormatValueBright;
                    htmlTabFieldRuntimeContent38[6, 2].format = FormatValueBright;
                    htmlTabFieldRuntimeContent38[6, 2].format.align = Alignment.left;
                    htmlTabFieldRuntimeContent38[6, 3].format = FormatValueBright;
                    htmlTabFieldRuntimeContent38[6, 3].format.align = Alignment.centre;
                    htmlTabFieldRuntimeContent38[6, 3].format.width = 300;
                    htmlTabFieldRuntimeContent38[6, 3].format.prozent = false;

                    htmlTabFieldRuntimeContent38[7, 0].format = FormatVLegendeBright;
                    htmlTabFieldRuntimeContent38[7, 0].format.width = 25;
                    htmlTabFieldRuntimeContent38[7, 0].format.prozent = false;
                    htmlTabFieldRuntimeContent38[7, 1].format = FormatValueBright;
                    htmlTabFieldRuntimeContent38[7, 2].format = FormatValueBright;
                    htmlTabFieldRuntimeContent38[7, 2].format.align = Alignment.left;
                    htmlTabFieldRuntimeContent38[7, 3].format = FormatValueBright;
                    htmlTabFieldRuntimeContent38[7, 3].format.align = Alignment.centre;
                    htmlTabFieldRuntimeContent38[7, 3].format.width = 300;
                    htmlTabFieldRuntimeContent38[7, 3].format.prozent = false;

                    // Last data row; its formats mirror the rows above, so a row added to this
                    // table needs its own eleven format assignments as well as an enlarged array.
                    htmlTabFieldRuntimeContent38[8, 0].format = FormatVLegendeBright;
                    htmlTabFieldRuntimeContent38[8, 0].format.width = 25;
                    htmlTabFieldRuntimeContent38[8, 0].format.prozent = false;
                    htmlTabFieldRuntimeContent38[8, 1].format = FormatValueBright;
                    htmlTabFieldRuntimeContent38[8, 2].format = FormatValueBright;
                    htmlTabFieldRuntimeContent38[8, 2].format.align = Alignment.left;
                    htmlTabFieldRuntimeContent38[8, 3].format = FormatValueBright;
                    htmlTabFieldRuntimeContent38[8, 3].format.align = Alignment.centre;
                    htmlTabFieldRuntimeContent38[8, 3].format.width = 300;
                    htmlTabFieldRuntimeContent38[8, 3].format.prozent = false;

                    /*
                     * Action
                     * 
                     */
                    String strCommentContent00 = GetCommentString(xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID00", "Lable", "???"));

                    HtmlTabField[,] htmlTabFieldRuntimeAction = new HtmlTabField[5, 4];

                    htmlTabFieldRuntimeAction[0, 0].value = "N°";
                    htmlTabFieldRuntimeAction[0, 1].value = objXmlReader.GetLanguageNode("RIO", "ID_004007", "???");
                    htmlTabFieldRuntimeAction[0, 2].value = "";
                    htmlTabFieldRuntimeAction[0, 3].value = objXmlReader.GetLanguageNode("RIO", "ID_004008", "???");

                    htmlTabFieldRuntimeAction[1, 0].value = "1";
                    htmlTabFieldRuntimeAction[1, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID00", "Item", "B1", "???");
                    htmlTabFieldRuntimeAction[1, 2].value = "OK";
                    if (dataObject.RuntimeData.DataFields[ActionOfStartFields.B1_Run].DataIsValid)
                    {
                        htmlTabFieldRuntimeAction[1, 3].value =
                            dataObject.RuntimeData.DataFields[ActionOfStartFields.B1_Run].Value.ToString();
                    }
                    else
                    {
                        htmlTabFieldRuntimeAction[1, 3].value =
                            strNotAvailableData;
                    }

                    htmlTabFieldRuntimeAction[2, 0].value = "2";
                    htmlTabFieldRuntimeAction[2, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID00", "Item", "B2", "???");
                    if (dataObject.RuntimeData.DataFields[ActionOfStartFields.B2_Run].DataIsValid)
                    {
                        htmlTabFieldRuntimeAction[2, 3].value =
                            dataObject.RuntimeData.DataFields[ActionOfStartFields.B2_Run].Value.ToString();
                    }
                    else
                    {
                        htmlTabFieldRuntimeAction[2, 3].value =
                            strNotAvailableData;
                    }
                    if (htmlTabFieldRuntimeAction[2, 3].value == htmlTabFieldRuntimeAction[1, 3].value)
                    {
                        htmlTabFieldRuntimeAction[2, 2].value = "OK";
                    }
                    else
                    {
                        htmlTabFieldRuntimeAction[2, 2].value = "Not OK";
                    }

                    htmlTabFieldRuntimeAction[3, 0].value = "3";
                    htmlTabFieldRuntimeAction[3, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID00", "Item", "B3", "???");
                    if (dataObject.RuntimeData.DataFields[ActionOfStartFields.B3_Run].DataIsValid)
                    {
                        htmlTabFieldRuntimeAction[3, 3].value =
                            dataObject.RuntimeData.DataFields[ActionOfStartFields.B3_Run].Value.ToString();
                    }
                    else
                    {
                        htmlTabFieldRuntimeAction[3, 3].value =
                            strNotAvailableData;
                    }
                    if (htmlTabFieldRuntimeAction[3, 3].value == htmlTabFieldRuntimeAction[1, 3].value)
                    {
                        htmlTabFieldRuntimeAction[3, 2].value = "OK";
                    }
                    else
                    {
                        htmlTabFieldRuntimeAction[3, 2].value = "Not OK";
                    }

                    htmlTabFieldRuntimeAction[4, 0].value = "3";
                    htmlTabFieldRuntimeAction[4, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID00", "Item", "B4", "???");
                    if (dataObject.RuntimeData.DataFields[ActionOfStartFields.B4_Run].DataIsValid)
                    {
                        htmlTabFieldRuntimeAction[4, 3].value =
                            dataObject.RuntimeData.DataFields[ActionOfStartFields.B4_Run].Value.ToString();
                    }
                    else
                    {
                        htmlTabFieldRuntimeAction[4, 3].value =
                            strNotAvailableData;
                    }
                    if (htmlTabFieldRuntimeAction[4, 3].value == htmlTabFieldRuntimeAction[1, 3].value)
                    {
                        htmlTabFieldRuntimeAction[4, 2].value = "OK";
                    }
                    else
                    {
                        htmlTabFieldRuntimeAction[4, 2].value = "Not OK";
                    }


                    htmlTabFieldRuntimeAction[0, 0].format = FormatHLegendBlueBright;
                    htmlTabFieldRuntimeAction[0, 0].format.width = 25;
                    htmlTabFieldRuntimeAction[0, 0].format.prozent = false;
                    htmlTabFieldRuntimeAction[0, 1].format = FormatHLegendBlueBright;
                    htmlTabFieldRuntimeAction[0, 2].format = FormatHLegendBlueBright;
                    htmlTabFieldRuntimeAction[0, 2].format.width = 300;
                    htmlTabFieldRuntimeAction[0, 2].format.prozent = false;
                    htmlTabFieldRuntimeAction[0, 3].format = FormatHLegendBlueBright;
                    htmlTabFieldRuntimeAction[0, 3].format.width = 300;
                    htmlTabFieldRuntimeAction[0, 3].format.prozent = false;

                    htmlTabFieldRuntimeAction[1, 0].format = FormatVLegendeBright;
                    htmlTabFieldRuntimeAction[1, 0].format.width = 25;
                    htmlTabFieldRuntimeAction[1, 0].format.prozent = false;
                    htmlTabFieldRuntimeAction[1, 1].format = FormatValueBright;
                    htmlTabFieldRuntimeAction[1, 2].format = FormatValueBright;
                    if (htmlTabFieldRuntimeAction[1, 2].value != "OK")
                    {
                        htmlTabFieldRuntimeAction[1, 2].format = FormatHLegendRed;
                    }
                    htmlTabFieldRuntimeAction[1, 2].format.align = Alignment.center;
                    htmlTabFieldRuntimeAction[1, 2].format.width = 300;
                    htmlTabFieldRuntimeAction[1, 2].format.prozent = false;
                    htmlTabFieldRuntimeAction[1, 3].format = FormatValueBright;
                    htmlTabFieldRuntimeAction[1, 3].format.width = 300;
                    htmlTabFieldRuntimeAction[1, 3].format.prozent = false;

                    htmlTabFieldRuntimeAction[2, 0].format = FormatVLegendeBright;
                    htmlTabFieldRuntimeAction[2, 0].format.width = 25;
                    htmlTabFieldRuntimeAction[2, 0].format.prozent = false;
                    htmlTabFieldRuntimeAction[2, 1].format = FormatValueBright;
                    htmlTabFieldRuntimeAction[2, 2].format = FormatValueBright;
                    if (htmlTabFieldRuntimeAction[2, 2].value != "OK")
                    {
                        htmlTabFieldRuntimeAction[2, 2].format = FormatHLegendRed;
                    }
                    htmlTabFieldRuntimeAction[2, 2].format.align = Alignment.center;
                    htmlTabFieldRuntimeAction[2, 2].format.width = 300;
                    htmlTabFieldRuntimeAction[2, 2].format.prozent = false;
                    htmlTabFieldRuntimeAction[2, 3].format = FormatValueBright;
                    htmlTabFieldRuntimeAction[2, 3].format.width = 300;
                    htmlTabFieldRuntimeAction[2, 3].format.prozent = false;

                    htmlTabFieldRuntimeAction[3, 0].format = FormatVLegendeBright;
                    htmlTabFieldRuntimeAction[3, 0].format.width = 25;
                    htmlTabFieldRuntimeAction[3, 0].format.prozent = false;
                    htmlTabFieldRuntimeAction[3, 1].format = FormatValueBright;
                    htmlTabFieldRuntimeAction[3, 2].format = FormatValueBright;
                    if (htmlTabFieldRuntimeAction[3, 2].value != "OK")
                    {
                        htmlTabFieldRuntimeAction[3, 2].format = FormatHLegendRed;
                    }
                    htmlTabFieldRuntimeAction[3, 2].format.align = Alignment.center;
                    htmlTabFieldRuntimeAction[3, 2].format.width = 300;
                    htmlTabFieldRuntimeAction[3, 2].format.prozent = false;
                    htmlTabFieldRuntimeAction[3, 3].format = FormatValueBright;
                    htmlTabFieldRuntimeAction[3, 3].format.width = 300;
                    htmlTabFieldRuntimeAction[3, 3].format.prozent = false;

                    htmlTabFieldRuntimeAction[4, 0].format = FormatVLegendeBright;
                    htmlTabFieldRuntimeAction[4, 0].format.width = 25;
                    htmlTabFieldRuntimeAction[4, 0].format.prozent = false;
                    htmlTabFieldRuntimeAction[4, 1].format = FormatValueBright;
                    htmlTabFieldRuntimeAction[4, 2].format = FormatValueBright;
                    if (htmlTabFieldRuntimeAction[4, 2].value != "OK")
                    {
                        htmlTabFieldRuntimeAction[4, 2].format = FormatHLegendRed;
                    }
                    htmlTabFieldRuntimeAction[4, 2].format.align = Alignment.center;
                    htmlTabFieldRuntimeAction[4, 2].format.width = 300;
                    htmlTabFieldRuntimeAction[4, 2].format.prozent = false;
                    htmlTabFieldRuntimeAction[4, 3].format = FormatValueBright;
                    htmlTabFieldRuntimeAction[4, 3].format.width = 300;
                    htmlTabFieldRuntimeAction[4, 3].format.prozent = false;

                    // Caption banner for the ID37 table; it is built before the validity check, so
                    // the caption appears whether or not the group has data.
                    String strCommentContent37 = GetCommentString(xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID37", "Lable", "???"));

                    // Twelve data rows plus a header, five columns: row number, label, time,
                    // percentage and bar image.
                    HtmlTabField[,] htmlTabField37 = new HtmlTabField[13, 5];

                    // ID_004003 and ID_004006 head the percentage and bar columns in all
                    // five-column tables; the first two header keys vary from table to table.
                    htmlTabField37[0, 0].value = "N°";
                    htmlTabField37[0, 1].value = objXmlReader.GetLanguageNode("RIO", "ID_004010", "???");
                    htmlTabField37[0, 2].value = objXmlReader.GetLanguageNode("RIO", "ID_004011", "???");
                    htmlTabField37[0, 3].value = objXmlReader.GetLanguageNode("RIO", "ID_004003", "???");
                    htmlTabField37[0, 4].value = objXmlReader.GetLanguageNode("RIO", "ID_004006", "???");

                    // All thirteen temperature fields must be valid; if any one is not, every row
                    // shows "n.a." rather than percentages computed over an incomplete total.
                    if (dataObject.RuntimeData.DataFields[TemperatureFields.ZeitOelTempKleiner_50].DataIsValid
                        && dataObject.RuntimeData.DataFields[TemperatureFields.ZeitOelTempKleiner_59].DataIsValid
                        && dataObject.RuntimeData.DataFields[TemperatureFields.ZeitOelTempKleiner_69].DataIsValid
                        && dataObject.RuntimeData.DataFields[TemperatureFields.ZeitOelTempKleiner_79].DataIsValid
                        && dataObject.RuntimeData.DataFields[TemperatureFields.ZeitOelTempKleiner_89].DataIsValid
                        && dataObject.RuntimeData.DataFields[TemperatureFields.ZeitOelTempKleiner_99].DataIsValid
                        && dataObject.RuntimeData.DataFields[TemperatureFields.ZeitOelTempKleiner_109].DataIsValid
                        && dataObject.RuntimeData.DataFields[TemperatureFields.ZeitOelTempKleiner_119].DataIsValid
                        && dataObject.RuntimeData.DataFields[TemperatureFields.ZeitOelTempKleiner_129].DataIsValid
                        && dataObject.RuntimeData.DataFields[TemperatureFields.ZeitOelTempKleiner_139].DataIsValid
                        && dataObject.RuntimeData.DataFields[TemperatureFields.ZeitOelTempKleiner_149].DataIsValid
                        && dataObject.RuntimeData.DataFields[TemperatureFields.ZeitOelTempAb150].DataIsValid
                        && dataObject.RuntimeData.DataFields[TemperatureFields.ZeitOelTempUngueltig].DataIsValid)
                    {
                        // Total of all thirteen fields, including ZeitOelTempUngueltig, which has
                        // no row of its own; whenever it is non-zero, the twelve shown percentages
                        // add up to less than 100 %. Example: twelve rows of 100 and a
                        // ZeitOelTempUngueltig of 300 give a total of 1500, so each row shows 6.67
                        // %.
                        int iSumma = dataObject.RuntimeData.DataFields[TemperatureFields.ZeitOelTempKleiner_50].Value
                            + dataObject.RuntimeData.DataFields[TemperatureFields.ZeitOelTempKleiner_59].Value
                            + dataObject.RuntimeData.DataFields[TemperatureFields.ZeitOelTempKleiner_69].Value
                            + dataObject.RuntimeData.DataFields[TemperatureFields.ZeitOelTempKleiner_79].Value
                            + dataObject.RuntimeData.DataFields[TemperatureFields.ZeitOelTempKleiner_89].Value
                            + dataObject.RuntimeData.DataFields[TemperatureFields.ZeitOelTempKleiner_99].Value
                            + dataObject.RuntimeData.DataFields[TemperatureFields.ZeitOelTempKleiner_109].Value
                            + dataObject.RuntimeData.DataFields[TemperatureFields.ZeitOelTempKleiner_119].Value
                            + dataObject.RuntimeData.DataFields[TemperatureFields.ZeitOelTempKleiner_129].Value
                            + dataObject.RuntimeData.DataFields[TemperatureFields.ZeitOelTempKleiner_139].Value
                            + dataObject.RuntimeData.DataFields[TemperatureFields.ZeitOelTempKleiner_149].Value
                            + dataObject.RuntimeData.DataFields[TemperatureFields.ZeitOelTempAb150].Value
                            + dataObject.RuntimeData.DataFields[TemperatureFields.ZeitOelTempUngueltig].Value;
                        // Guards the divisions below. With a zero total, 100.0 * 0 / 0 would be
                        // NaN in double arithmetic and GetIntToProzent would print NaN; with the
                        // divisor raised to 1, every row shows 0.00 % and a bar of width 0.
                        iSumma = Math.Max(iSumma, 1);

                        htmlTabField37[0, 0].value = "N°";
                        htmlTabField37[0, 1].value = objXmlReader.GetLanguageNode("RIO", "ID_004010", "???");
                        htmlTabField37[0, 2].value = objXmlReader.GetLanguageNode("RIO", "ID_004011", "???");
                        htmlTabField37[0, 3].value = objXmlReader.GetLanguageNode("RIO", "ID_004003", "???");
                        htmlTabField37[0, 4].value = objXmlReader.GetLanguageNode("RIO", "ID_004006", "???");

                        // Suffix appended to every row's item key; it stays empty for any unit
                        // setting other than Units.US.
                        String strUSor = "";

                        // Only Units.US selects the alternative keys ending in "_US"; the values
                        // themselves are not converted, only the label text changes.
                        if (objSettingsManager.AllSettings.ApplicationSets.Unit == Units.US)
                        {
                            strUSor = "_US";
                        }

                        // Rows 1 to 12 follow one shape, with the row index and the field as the
                        // only differences; the row number in column 0 is always the array index
                        // as text.
                        htmlTabField37[1, 0].value = "1";
                        htmlTabField37[1, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID37", "Item", "zeitOelTempKleiner_50" + strUSor, "???");
                        // Time cell from GetTimeString; the percentage and the bar in the next two
                        // cells are both derived from the same field divided by iSumma.
                        htmlTabField37[1, 2].value = GetTimeString(dataObject.RuntimeData.DataFields[TemperatureFields.ZeitOelTempKleiner_50].Value);
                        // Percentage as a double: with this field at 300 and a total of 1200,
                        // 100.0 * 300 / 1200 = 25, shown as "25.00 %". The 100.0 literal forces
                        // floating-point division; integer division would truncate to 0 for any
                        // field smaller than the total.
                        htmlTabField37[1, 3].value = GetIntToProzent(100.0 * dataObject.RuntimeData.DataFields[TemperatureFields.ZeitOelTempKleiner_50].Value / iSumma);
                        // Bar width is twice the unrounded percentage, so a full share draws 200
                        // pixels and the 25 % example draws 50. The relative image path resolves
                        // to an images folder one level above the page's folder, and fractional
                        // shares give widths written with their decimals.
                        htmlTabField37[1, 4].value = "<img src='../images/BarBlue.gif' width='" + (2.0 * (100.0 * dataObject.RuntimeData.DataFields[TemperatureFields.ZeitOelTempKleiner_50].Value / iSumma)).ToString() + "' height='16' alt=''>";

                        htmlTabField37[2, 0].value = "2";
                        htmlTabField37[2, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID37", "Item", "zeitOelTempKleiner_59" + strUSor, "???"); ;
                        // Same three derived cells as row 1, for the field counted in the next
                        // band; the label key gets the same unit suffix.
                        htmlTabField37[2, 2].value = GetTimeString(dataObject.RuntimeData.DataFields[TemperatureFields.ZeitOelTempKleiner_59].Value);
                        htmlTabField37[2, 3].value = GetIntToProzent( 100.0 * dataObject.RuntimeData.DataFields[TemperatureFields.ZeitOelTempKleiner_59].Value / iSumma);
                        htmlTabField37[2, 4].value = "<img src='../images/BarBlue.gif' width='"+ (2.0 * (100.0 * dataObject.RuntimeData.DataFields[TemperatureFields.ZeitOelTempKleiner_59].Value / iSumma)).ToString() +"' height='16' alt=''>";

                        htmlTabField37[3, 0].value = "3";
                        htmlTabField37[3, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID37", "Item", "zeitOelTempKleiner_69" + strUSor, "???"); ;
                        htmlTabField37[3, 2].value = GetTimeString(dataObject.RuntimeData.DataFields[TemperatureFields.ZeitOelTempKleiner_69].Value);
                        htmlTabField37[3, 3].value = GetIntToProzent(100.0 * dataObject.RuntimeData.DataFields[TemperatureFields.ZeitOelTempKleiner_69].Value / iSumma);
                        htmlTabField37[3, 4].value = "<img src='../images/BarBlue.gif' width='" + (2.0 * (100.0 * dataObject.RuntimeData.DataFields[TemperatureFields.ZeitOelTempKleiner_69].Value / iSumma)).ToString() + "' height='16' alt=''>";

                        htmlTabField37[4, 0].value = "4";
                        htmlTabField37[4, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID37", "Item", "zeitOelTempKleiner_79" + strUSor, "???");
                        htmlTabField37[4, 2].value = GetTimeString(dataObject.RuntimeData.DataFields[TemperatureFields.ZeitOelTempKleiner_79].Value);
                        htmlTabField37[4, 3].value = GetIntToProzent(100.0 * dataObject.RuntimeData.DataFields[TemperatureFields.ZeitOelTempKleiner_79].Value / iSumma);
                        htmlTabField37[4, 4].value = "<img src='../images/BarBlue.gif' width='" + (2.0 * (100.0 * dataObject.RuntimeData.DataFields[TemperatureFields.ZeitOelTempKleiner_79].Value / iSumma)).ToString() + "' height='16' alt=''>";

                        htmlTabField37[5, 0].value = "5";
                        htmlTabField37[5, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID37", "Item", "zeitOelTempKleiner_89" + strUSor, "???"); ;
                        htmlTabField37[5, 2].value = GetTimeString(dataObject.RuntimeData.DataFields[TemperatureFields.ZeitOelTempKleiner_89].Value);
                        htmlTabField37[5, 3].value = GetIntToProzent(100.0 * dataObject.RuntimeData.DataFields[TemperatureFields.ZeitOelTempKleiner_89].Value / iSumma);
                        htmlTabField37[5, 4].value = "<img src='../images/BarBlue.gif' width='" + (2.0 * (100.0 * dataObject.RuntimeData.DataFields[TemperatureFields.ZeitOelTempKleiner_89].Value / iSumma)).ToString() + "' height='16' alt=''>";

                        htmlTabField37[6, 0].value = "6";
                        htmlTabField37[6, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID37", "Item", "zeitOelTempKleiner_99" + strUSor, "???"); ;
                        htmlTabField37[6, 2].value = GetTimeString(dataObject.RuntimeData.DataFields[TemperatureFields.ZeitOelTempKleiner_99].Value);
                        htmlTabField37[6, 3].value = GetIntToProzent(100.0 * dataObject.RuntimeData.DataFields[TemperatureFields.ZeitOelTempKleiner_99].Value / iSumma);
                        htmlTabField37[6, 4].value = "<img src='../images/BarBlue.gif' width='" + (2.0 * (100.0 * dataObject.RuntimeData.DataFields[TemperatureFields.ZeitOelTempKleiner_99].Value / iSumma)).ToString() + "' height='16' alt=''>";

                        htmlTabField37[7, 0].value = "7";
                        htmlTabField37[7, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID37", "Item", "zeitOelTempKleiner_109" + strUSor, "???"); ;
                        htmlTabField37[7, 2].value = GetTimeString(dataObject.RuntimeData.DataFields[TemperatureFields.ZeitOelTempKleiner_109].Value);
                        htmlTabField37[7, 3].value = GetIntToProzent(100.0 * dataObject.RuntimeData.DataFields[TemperatureFields.ZeitOelTempKleiner_109].Value / iSumma);
                        htmlTabField37[7, 4].value = "<img src='../images/BarBlue.gif' width='" + (2.0 * (100.0 * dataObject.RuntimeData.DataFields[TemperatureFields.ZeitOelTempKleiner_109].Value / iSumma)).ToString() + "' height='16' alt=''>";

                        htmlTabField37[8, 0].value = "8";
                        htmlTabField37[8, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID37", "Item", "zeitOelTempKleiner_119" + strUSor, "???"); ;
                        htmlTabField37[8, 2].value = GetTimeString(dataObject.RuntimeData.DataFields[TemperatureFields.ZeitOelTempKleiner_119].Value);
                        htmlTabField37[8, 3].value = GetIntToProzent(100.0 * dataObject.RuntimeData.DataFields[TemperatureFields.ZeitOelTempKleiner_119].Value / iSumma);
                        htmlTabField37[8, 4].value = "<img src='../images/BarBlue.gif' width='" + (2.0 * (100.0 * dataObject.RuntimeData.DataFields[TemperatureFields.ZeitOelTempKleiner_119].Value / iSumma)).ToString() + "' height='16' alt=''>";

                        htmlTabField37[9, 0].value = "9";
                        htmlTabField37[9, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID37", "Item", "zeitOelTempKleiner_129" + strUSor, "???"); ;
                        htmlTabField37[9, 2].value = GetTimeString(dataObject.RuntimeData.DataFields[TemperatureFields.ZeitOelTempKleiner_129].Value);
                        htmlTabField37[9, 3].value = GetIntToProzent(100.0 * dataObject.RuntimeData.DataFields[TemperatureFields.ZeitOelTempKleiner_129].Value / iSumma);
                        htmlTabField37[9, 4].value = "<img src='../images/BarBlue.gif' width='" + (2.0 * (100.0 * dataObject.RuntimeData.DataFields[TemperatureFields.ZeitOelTempKleiner_129].Value / iSumma)).ToString() + "' height='16' alt=''>";

                        htmlTabField37[10, 0].value = "10";
                        htmlTabField37[10, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID37", "Item", "zeitOelTempKleiner_139" + strUSor, "???"); ;
                        htmlTabField37[10, 2].value = GetTimeString(dataObject.RuntimeData.DataFields[TemperatureFields.ZeitOelTempKleiner_139].Value);
                        htmlTabField37[10, 3].value = GetIntToProzent(100.0 * dataObject.RuntimeData.DataFields[TemperatureFields.ZeitOelTempKleiner_139].Value / iSumma);
                        htmlTabField37[10, 4].value = "<img src='../images/BarBlue.gif' width='" + (2.0 * (100.0 * dataObject.RuntimeData.DataFields[TemperatureFields.ZeitOelTempKleiner_139].Value / iSumma)).ToString() + "' height='16' alt=''>";

                        htmlTabField37[11, 0].value = "11";
                        htmlTabField37[11, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID37", "Item", "zeitOelTempKleiner_149" + strUSor, "???"); ;
                        htmlTabField37[11, 2].value = GetTimeString(dataObject.RuntimeData.DataFields[TemperatureFields.ZeitOelTempKleiner_149].Value);
                        htmlTabField37[11, 3].value = GetIntToProzent(100.0 * dataObject.RuntimeData.DataFields[TemperatureFields.ZeitOelTempKleiner_149].Value / iSumma);
                        htmlTabField37[11, 4].value = "<img src='../images/BarBlue.gif' width='" + (2.0 * (100.0 * dataObject.RuntimeData.DataFields[TemperatureFields.ZeitOelTempKleiner_149].Value / iSumma)).ToString() + "' height='16' alt=''>";

                        // Row 12 fills the last index of the 13-row array, with ZeitOelTempAb150
                        // as its field.
                        htmlTabField37[12, 0].value = "12";
                        htmlTabField37[12, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID37", "Item", "zeitOelTempAb150" + strUSor, "???"); ;
                        htmlTabField37[12, 2].value = GetTimeString(dataObject.RuntimeData.DataFields[TemperatureFields.ZeitOelTempAb150].Value);
                        htmlTabField37[12, 3].value = GetIntToProzent(100.0 * dataObject.RuntimeData.DataFields[TemperatureFields.ZeitOelTempAb150].Value / iSumma);
                        htmlTabField37[12, 4].value = "<img src='../images/BarBlue.gif' width='" + (2.0 * (100.0 * dataObject.RuntimeData.DataFields[TemperatureFields.ZeitOelTempAb150].Value / iSumma)).ToString() + "' height='16' alt=''>";
                    }
                    else
                    {
                        // Fallback when any of the thirteen fields is invalid: label, time and
                        // percentage all become "n.a.", and the bar gets width 1 so the image cell
                        // is not empty. Even the label is replaced, so these rows no longer name
                        // what they count.
                        htmlTabField37[1, 0].value = "1";
                        htmlTabField37[1, 1].value = strNotAvailableData;
                        htmlTabField37[1, 2].value = strNotAvailableData;
                        htmlTabField37[1, 3].value = strNotAvailableData;
                        htmlTabField37[1, 4].value = "<img src='../images/BarBlue.gif' width='" + 1.ToString() + "' height='16' alt=''>";

                        htmlTabField37[2, 0].value = "2";
                        htmlTabField37[2, 1].value = strNotAvailableData;
                        htmlTabField37[2, 2].value = strNotAvailableData;
                        htmlTabField37[2, 3].value = strNotAvailableData;
                        htmlTabField37[2, 4].value = "<img src='../images/BarBlue.gif' width='" + 1.ToString() + "' height='16' alt=''>";

                        htmlTabField37[3, 0].value = "3";
                        htmlTabField37[3, 1].value = strNotAvailableData;
                        htmlTabField37[3, 2].value = strNotAvailableData;
                        htmlTabField37[3, 3].value = strNotAvailableData;
                        htmlTabField37[3, 4].value = "<img src='../images/BarBlue.gif' width='" + 1.ToString() + "' height='16' alt=''>";

                        htmlTabField37[4, 0].value = "4";
                        htmlTabField37[4, 1].value = strNotAvailableData;
                        htmlTabField37[4, 2].value = strNotAvailableData;
                        htmlTabField37[4, 3].value = strNotAvailableData;
                        htmlTabField37[4, 4].value = "<img src='../images/BarBlue.gif' width='" + 1.ToString() + "' height='16' alt=''>";

                        htmlTabField37[5, 0].value = "5";
                        htmlTabField37[5, 1].value = strNotAvailableData;
                        htmlTabField37[5, 2].value = strNotAvailableData;
                        htmlTabField37[5, 3].value = strNotAvailableData;
                        htmlTabField37[5, 4].value = "<img src='../images/BarBlue.gif' width='" + 1.ToString() + "' height='16' alt=''>";

                        htmlTabField37[6, 0].value = "6";
                        htmlTabField37[6, 1].value = strNotAvailableData;
                        htmlTabField37[6, 2].value = strNotAvailableData;
                        htmlTabField37[6, 3].value = strNotAvailableData;
                        htmlTabField37[6, 4].value = "<img src='../images/BarBlue.gif' width='" + 1.ToString() + "' height='16' alt=''>";

                        htmlTabField37[7, 0].value = "7";
                        htmlTabField37[7, 1].value = strNotAvailableData;
                        htmlTabField37[7, 2].value = strNotAvailableData;
                        htmlTabField37[7, 3].value = strNotAvailableData;
                        htmlTabField37[7, 4].value = "<img src='../images/BarBlue.gif' width='" + 1.ToString() + "' height='16' alt=''>";

                        htmlTabField37[8, 0].value = "8";
                        htmlTabField37[8, 1].value = strNotAvailableData;
                        htmlTabField37[8, 2].value = strNotAvailableData;
                        htmlTabField37[8, 3].value = strNotAvailableData;
                        htmlTabField37[8, 4].value = "<img src='../images/BarBlue.gif' width='" + 1.ToString() + "' height='16' alt=''>";

                        htmlTabField37[9, 0].value = "9";
                        htmlTabField37[9, 1].value = strNotAvailableData;
                        htmlTabField37[9, 2].value = strNotAvailableData;
                        htmlTabField37[9, 3].value = strNotAvailableData;
                        htmlTabField37[9, 4].value = "<img src='../images/BarBlue.gif' width='" + 1.ToString() + "' height='16' alt=''>";

                        htmlTabField37[10, 0].value = "10";
                        htmlTabField37[10, 1].value = strNotAvailableData;
                        htmlTabField37[10, 2].value = strNotAvailableData;
                        htmlTabField37[10, 3].value = strNotAvailableData;
                        htmlTabField37[10, 4].value = "<img src='../images/BarBlue.gif' width='" + 1.ToString() + "' height='16' alt=''>";

                        htmlTabField37[11, 0].value = "11";
                        htmlTabField37[11, 1].value = strNotAvailableData;
                        htmlTabField37[11, 2].value = strNotAvailableData;
                        htmlTabField37[11, 3].value = strNotAvailableData;
                        htmlTabField37[11, 4].value = "<img src='../images/BarBlue.gif' width='" + 1.ToString() + "' height='16' alt=''>";

                        htmlTabField37[12, 0].value = "12";
                        htmlTabField37[12, 1].value = strNotAvailableData;
                        htmlTabField37[12, 2].value = strNotAvailableData;
                        htmlTabField37[12, 3].value = strNotAvailableData;
                        htmlTabField37[12, 4].value = "<img src='../images/BarBlue.gif' width='" + 1.ToString() + "' height='16' alt=''>";
                    }

                    // Format pattern used by every five-column table: the time and percentage
                    // columns are set to width 300 and left aligned, and the bar column to width
                    // 300 with the preset's alignment.
                    htmlTabField37[0, 0].format = FormatHLegendBlueBright;
                    htmlTabField37[0, 0].format.width = 25;
                    htmlTabField37[0, 0].format.prozent = false;
                    htmlTabField37[0, 1].format = FormatHLegendBlueBright;
                    htmlTabField37[0, 2].format = FormatHLegendBlueBright;
                    htmlTabField37[0, 2].format.width = 300;
                    htmlTabField37[0, 2].format.prozent = false;
                    htmlTabField37[0, 2].format.align = Alignment.left;
                    htmlTabField37[0, 3].format = FormatHLegendBlueBright;
                    htmlTabField37[0, 3].format.width = 300;
                    htmlTabField37[0, 3].format.prozent = false;
                    htmlTabField37[0, 3].format.align = Alignment.left;
                    htmlTabField37[0, 4].format = FormatHLegendBlueBright;
                    htmlTabField37[0, 4].format.width = 300;
                    htmlTabField37[0, 4].format.prozent = false;

                    // Data rows: narrow number cell, preset label cell, then the three value
                    // columns at width 300; rows 2 to 12 repeat this block with only the index
                    // changed.
                    htmlTabField37[1, 0].format = FormatVLegendeBright;
                    htmlTabField37[1, 0].format.width = 25;
                    htmlTabField37[1, 0].format.prozent = false;
                    htmlTabField37[1, 1].format = FormatValueBright;
                    htmlTabField37[1, 2].format = FormatValueBright;
                    htmlTabField37[1, 2].format.width = 300;
                    htmlTabField37[1, 2].format.prozent = false;
                    htmlTabField37[1, 2].format.align = Alignment.left;
                    htmlTabField37[1, 3].format = FormatValueBright;
                    htmlTabField37[1, 3].format.width = 300;
                    htmlTabField37[1, 3].format.prozent = false;
                    htmlTabField37[1, 3].format.align = Alignment.left;
                    htmlTabField37[1, 4].format = FormatValueBright;
                    htmlTabField37[1, 4].format.width = 300;
                    htmlTabField37[1, 4].format.prozent = false;

                    htmlTabField37[2, 0].format = FormatVLegendeBright;
                    htmlTabField37[2, 0].format.width = 25;
                    htmlTabField37[2, 0].format.prozent = false;
                    htmlTabField37[2, 1].format = FormatValueBright;
                    htmlTabField37[2, 2].format = FormatValueBright;
                    htmlTabField37[2, 2].format.width = 300;
                    htmlTabField37[2, 2].format.prozent = false;
                    htmlTabField37[2, 2].format.align = Alignment.left;
                    htmlTabField37[2, 3].format = FormatValueBright;
                    htmlTabField37[2, 3].format.width = 300;
                    htmlTabField37[2, 3].format.prozent = false;
                    htmlTabField37[2, 3].format.align = Alignment.left;
                    htmlTabField37[2, 4].format = FormatValueBright;
                    htmlTabField37[2, 4].format.width = 300;
                    htmlTabField37[2, 4].format.prozent = false;

                    htmlTabField37[3, 0].format = FormatVLegendeBright;
                    htmlTabField37[3, 0].format.width = 25;
                    htmlTabField37[3, 0].format.prozent = false;
                    htmlTabField37[3, 1].format = FormatValueBright;
                    htmlTabField37[3, 2].format = FormatValueBright;
                    htmlTabField37[3, 2].format.width = 300;
                    htmlTabField37[3, 2].format.prozent = false;
                    htmlTabField37[3, 2].format.align = Alignment.left;
                    htmlTabField37[3, 3].format = FormatValueBright;
                    htmlTabField37[3, 3].format.width = 300;
                    htmlTabField37[3, 3].format.prozent = false;
                    htmlTabField37[3, 3].format.align = Alignment.left;
                    htmlTabField37[3, 4].format = FormatValueBright;
                    htmlTabField37[3, 4].format.width = 300;
                    htmlTabField37[3, 4].format.prozent = false;

                    htmlTabField37[4, 0].format = FormatVLegendeBright;
                    htmlTabField37[4, 0].format.width = 25;
                    htmlTabField37[4, 0].format.prozent = false;
                    htmlTabField37[4, 1].format = FormatValueBright;
                    htmlTabField37[4, 2].format = FormatValueBright;
                    htmlTabField37[4, 2].format.width = 300;
                    htmlTabField37[4, 2].format.prozent = false;
                    htmlTabField37[4, 2].format.align = Alignment.left;
                    htmlTabField37[4, 3].format = FormatValueBright;
                    htmlTabField37[4, 3].format.width = 300;
                    htmlTabField37[4, 3].format.prozent = false;
                    htmlTabField37[4, 3].format.align = Alignment.left;
                    htmlTabField37[4, 4].format = FormatValueBright;
                    htmlTabField37[4, 4].format.width = 300;
                    htmlTabField37[4, 4].format.prozent = false;

                    htmlTabField37[5, 0].format = FormatVLegendeBright;
                    htmlTabField37[5, 0].format.width = 25;
                    htmlTabField37[5, 0].format.prozent = false;
                    htmlTabField37[5, 1].format = FormatValueBright;
                    htmlTabField37[5, 2].format = FormatValueBright;
                    htmlTabField37[5, 2].format.width = 300;
                    htmlTabField37[5, 2].format.prozent = false;
                    htmlTabField37[5, 2].format.align = Alignment.left;
                    htmlTabField37[5, 3].format = FormatValueBright;
                    htmlTabField37[5, 3].format.width = 300;
                    htmlTabField37[5, 3].format.prozent = false;
                    htmlTabField37[5, 3].format.align = Alignment.left;
                    htmlTabField37[5, 4].format = FormatValueBright;
                    htmlTabField37[5, 4].format.width = 300;
                    htmlTabField37[5, 4].format.prozent = false;

                    htmlTabField37[6, 0].format = FormatVLegendeBright;
                    htmlTabField37[6, 0].format.width = 25;
                    htmlTabField37[6, 0].format.prozent = false;
                    htmlTabField37[6, 1].format = FormatValueBright;
                    htmlTabField37[6, 2].format = FormatValueBright;
                    htmlTabField37[6, 2].format.width = 300;
                    htmlTabField37[6, 2].format.prozent = false;
                    htmlTabField37[6, 2].format.align = Alignment.left;
                    htmlTabField37[6, 3].format = FormatValueBright;
                    htmlTabField37[6, 3].format.width = 300;
                    htmlTabField37[6, 3].format.prozent = false;
                    htmlTabField37[6, 3].format.align = Alignment.left;
                    htmlTabField37[6, 4].format = FormatValueBright;
                    htmlTabField37[6, 4].format.width = 300;
                    htmlTabField37[6, 4].format.prozent = false;

                    htmlTabField37[7, 0].format = FormatVLegendeBright;
                    htmlTabField37[7, 0].format.width = 25;
                    htmlTabField37[7, 0].format.prozent = false;
                    htmlTabField37[7, 1].format = FormatValueBright;
                    htmlTabField37[7, 2].format = FormatValueBright;
                    htmlTabField37[7, 2].format.width = 300;
                    htmlTabField37[7, 2].format.prozent = false;
                    htmlTabField37[7, 2].format.align = Alignment.left;
                    htmlTabField37[7, 3].format = FormatValueBright;
                    htmlTabField37[7, 3].format.width = 300;
                    htmlTabField37[7, 3].format.prozent = false;
                    htmlTabField37[7, 3].format.align = Alignment.left;
                    htmlTabField37[7, 4].format = FormatValueBright;
                    htmlTabField37[7, 4].format.width = 300;
                    htmlTabField37[7, 4].format.prozent = false;

                    htmlTabField37[8, 0].format = FormatVLegendeBright;
                    htmlTabField37[8, 0].format.width = 25;
                    htmlTabField37[8, 0].format.prozent = false;
                    htmlTabField37[8, 1].format = FormatValueBright;
                    htmlTabField37[8, 2].format = FormatValueBright;
                    htmlTabField37[8, 2].format.width = 300;
                    htmlTabField37[8, 2].format.prozent = false;
                    htmlTabField37[8, 2].format.align = Alignment.left;
                    htmlTabField37[8, 3].format = FormatValueBright;
                    htmlTabField37[8, 3].format.width = 300;
                    htmlTabField37[8, 3].format.prozent = false;
                    htmlTabField37[8, 3].format.align = Alignment.left;
                    htmlTabField37[8, 4].format = FormatValueBright;
                    htmlTabField37[8, 4].format.width = 300;
                    htmlTabField37[8, 4].format.prozent = false;

                    htmlTabField37[9, 0].format = FormatVLegendeBright;
                    htmlTabField37[9, 0].format.width = 25;
                    htmlTabField37[9, 0].format.prozent = false;
                    htmlTabField37[9, 1].format = FormatValueBright;
                    htmlTabField37[9, 2].format = FormatValueBright;
                    htmlTabField37[9, 2].format.width = 300;
                    htmlTabField37[9, 2].format.prozent = false;
                    htmlTabField37[9, 2].format.align = Alignment.left;
                    htmlTabField37[9, 3].format = FormatValueBright;
                    htmlTabField37[9, 3].format.width = 300;
                    htmlTabField37[9, 3].format.prozent = false;
                    htmlTabField37[9, 3].format.align = Alignment.left;
                    htmlTabField37[9, 4].format = FormatValueBright;
                    htmlTabField37[9, 4].format.width = 300;
                    htmlTabField37[9, 4].format.prozent = false;

                    htmlTabField37[10, 0].format = FormatVLegendeBright;
                    htmlTabField37[10, 0].format.width = 25;
                    htmlTabField37[10, 0].format.prozent = false;
                    htmlTabField37[10, 1].format = FormatValueBright;
                    htmlTabField37[10, 2].format = FormatValueBright;
                    htmlTabField37[10, 2].format.width = 300;
                    htmlTabField37[10, 2].format.prozent = false;
                    htmlTabField37[10, 2].format.align = Alignment.left;
                    htmlTabField37[10, 3].format = FormatValueBright;
                    htmlTabField37[10, 3].format.width = 300;
                    htmlTabField37[10, 3].format.prozent = false;
                    htmlTabField37[10, 3].format.align = Alignment.left;
                    htmlTabField37[10, 4].format = FormatValueBright;
                    htmlTabField37[10, 4].format.width = 300;
                    htmlTabField37[10, 4].format.prozent = false;

                    htmlTabField37[11, 0].format = FormatVLegendeBright;
                    htmlTabField37[11, 0].format.width = 25;
                    htmlTabField37[11, 0].format.prozent = false;
                    htmlTabField37[11, 1].format = FormatValueBright;
                    htmlTabField37[11, 2].format = FormatValueBright;
                    htmlTabField37[11, 2].format.width = 300;
                    htmlTabField37[11, 2].format.prozent = false;
                    htmlTabField37[11, 2].format.align = Alignment.left;
                    htmlTabField37[11, 3].format = FormatValueBright;
                    htmlTabField37[11, 3].format.width = 300;
                    htmlTabField37[11, 3].format.prozent = false;
                    htmlTabField37[11, 3].format.align = Alignment.left;
                    htmlTabField37[11, 4].format = FormatValueBright;
                    htmlTabField37[11, 4].format.width = 300;
                    htmlTabField37[11, 4].format.prozent = false;

                    // Last row block of the temperature table; a row added here would also need a
                    // larger array, a summed field, a value block and a fallback block.
                    htmlTabField37[12, 0].format = FormatVLegendeBright;
                    htmlTabField37[12, 0].format.width = 25;
                    htmlTabField37[12, 0].format.prozent = false;
                    htmlTabField37[12, 1].format = FormatValueBright;
                    htmlTabField37[12, 2].format = FormatValueBright;
                    htmlTabField37[12, 2].format.width = 300;
                    htmlTabField37[12, 2].format.prozent = false;
                    htmlTabField37[12, 2].format.align = Alignment.left;
                    htmlTabField37[12, 3].format = FormatValueBright;
                    htmlTabField37[12, 3].format.width = 300;
                    htmlTabField37[12, 3].format.prozent = false;
                    htmlTabField37[12, 3].format.align = Alignment.left;
                    htmlTabField37[12, 4].format = FormatValueBright;
                    htmlTabField37[12, 4].format.width = 300;
                    htmlTabField37[12, 4].format.prozent = false;


                    // Caption banner for the ID35 table, built before its validity check like the
                    // other captions.
                    String strCommentContent35 = GetCommentString(xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID35", "Lable", "???"));

                    // Eight data rows plus a header for nine summed fields.
                    HtmlTabField[,] htmlTabField35 = new HtmlTabField[9, 5];

                    htmlTabField35[0, 0].value = "N°";
                    // Only the label header key differs from the temperature table; the three
                    // value columns reuse ID_004011, ID_004003 and ID_004006.
                    htmlTabField35[0, 1].value = objXmlReader.GetLanguageNode("RIO", "ID_004012", "???");
                    htmlTabField35[0, 2].value = objXmlReader.GetLanguageNode("RIO", "ID_004011", "???");
                    htmlTabField35[0, 3].value = objXmlReader.GetLanguageNode("RIO", "ID_004003", "???");
                    htmlTabField35[0, 4].value = objXmlReader.GetLanguageNode("RIO", "ID_004006", "???");

                    // All nine load-stage fields must be valid; otherwise every row of this table
                    // shows "n.a.".
                    if (dataObject.RuntimeData.DataFields[TimeInLoadStagesFields.ZeitLgStufe0_1].DataIsValid
                        && dataObject.RuntimeData.DataFields[TimeInLoadStagesFields.ZeitLgStufe1_2].DataIsValid
                        && dataObject.RuntimeData.DataFields[TimeInLoadStagesFields.ZeitLgStufe2_3].DataIsValid
                        && dataObject.RuntimeData.DataFields[TimeInLoadStagesFields.ZeitLgStufe3_4].DataIsValid
                        && dataObject.RuntimeData.DataFields[TimeInLoadStagesFields.ZeitLgStufe4_5].DataIsValid
                        && dataObject.RuntimeData.DataFields[TimeInLoadStagesFields.ZeitLgStufe5_6].DataIsValid
                        && dataObject.RuntimeData.DataFields[TimeInLoadStagesFields.ZeitLgStufe6_7].DataIsValid
                        && dataObject.RuntimeData.DataFields[TimeInLoadStagesFields.ZeitLgStufe7_8].DataIsValid
                        && dataObject.RuntimeData.DataFields[TimeInLoadStagesFields.ZeitLgStufe8_9].DataIsValid)
                    {
                        // The total includes ZeitLgStufe8_9, which has no row of its own: rows 1
                        // to 8 show ZeitLgStufe0_1 through ZeitLgStufe7_8, so the shown shares add
                        // up to less than 100 % whenever that last field is non-zero.
                        int iSumma = dataObject.RuntimeData.DataFields[TimeInLoadStagesFields.ZeitLgStufe0_1].Value
                            + dataObject.RuntimeData.DataFields[TimeInLoadStagesFields.ZeitLgStufe1_2].Value
                            + dataObject.RuntimeData.DataFields[TimeInLoadStagesFields.ZeitLgStufe2_3].Value
                            + dataObject.RuntimeData.DataFields[TimeInLoadStagesFields.ZeitLgStufe3_4].Value
                            + dataObject.RuntimeData.DataFields[TimeInLoadStagesFields.ZeitLgStufe4_5].Value
                            + dataObject.RuntimeData.DataFields[TimeInLoadStagesFields.ZeitLgStufe5_6].Value
                            + dataObject.RuntimeData.DataFields[TimeInLoadStagesFields.ZeitLgStufe6_7].Value
                            + dataObject.RuntimeData.DataFields[TimeInLoadStagesFields.ZeitLgStufe7_8].Value
                            + dataObject.RuntimeData.DataFields[TimeInLoadStagesFields.ZeitLgStufe8_9].Value;
                        // Same zero-total guard as the temperature table: an all-zero group prints
                        // 0.00 % and zero-width bars instead of NaN.
                        iSumma = Math.Max(iSumma, 1);

                        htmlTabField35[1, 0].value = "1";
                        // Item keys carry only the first stage number of the field name: the field
                        // ZeitLgStufe0_1 uses the key zeitLgStufe0. No unit suffix is applied in
                        // this table.
                        htmlTabField35[1, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID35", "Item", "zeitLgStufe0", "???"); ;
                        htmlTabField35[1, 2].value = GetTimeString(dataObject.RuntimeData.DataFields[TimeInLoadStagesFields.ZeitLgStufe0_1].Value);
                        // Share of the load-stage total; for example 450 out of 1800 is 25.00 %
                        // with a bar 50 pixels wide.
                        htmlTabField35[1, 3].value = GetIntToProzent(100.0 * dataObject.RuntimeData.DataFields[TimeInLoadStagesFields.ZeitLgStufe0_1].Value / iSumma);
                        htmlTabField35[1, 4].value = "<img src='../images/BarBlue.gif' width='" + (2.0 * (100.0 * dataObject.RuntimeData.DataFields[TimeInLoadStagesFields.ZeitLgStufe0_1].Value / iSumma)).ToString() + "' height='16' alt=''>";

                        htmlTabField35[2, 0].value = "2";
                        htmlTabField35[2, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID35", "Item", "zeitLgStufe1", "???"); ;
                        htmlTabField35[2, 2].value = GetTimeString(dataObject.RuntimeData.DataFields[TimeInLoadStagesFields.ZeitLgStufe1_2].Value);
                        htmlTabField35[2, 3].value = GetIntToProzent(100.0 * dataObject.RuntimeData.DataFields[TimeInLoadStagesFields.ZeitLgStufe1_2].Value / iSumma);
                        htmlTabField35[2, 4].value = "<img src='../images/BarBlue.gif' width='" + (2.0 * (100.0 * dataObject.RuntimeData.DataFields[TimeInLoadStagesFields.ZeitLgStufe1_2].Value / iSumma)).ToString() + "' height='16' alt=''>";

                        htmlTabField35[3, 0].value = "3";
                        htmlTabField35[3, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID35", "Item", "zeitLgStufe2", "???"); ;
                        htmlTabField35[3, 2].value = GetTimeString(dataObject.RuntimeData.DataFields[TimeInLoadStagesFields.ZeitLgStufe2_3].Value);
                        htmlTabField35[3, 3].value = GetIntToProzent(100.0 * dataObject.RuntimeData.DataFields[TimeInLoadStagesFields.ZeitLgStufe2_3].Value / iSumma);
                        htmlTabField35[3, 4].value = "<img src='../images/BarBlue.gif' width='" + (2.0 * (100.0 * dataObject.RuntimeData.DataFields[TimeInLoadStagesFields.ZeitLgStufe2_3].Value / iSumma)).ToString() + "' height='16' alt=''>";

                        htmlTabField35[4, 0].value = "4";
                        htmlTabField35[4, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID35", "Item", "zeitLgStufe3", "???"); ;
                        htmlTabField35[4, 2].value = GetTimeString(dataObject.RuntimeData.DataFields[TimeInLoadStagesFields.ZeitLgStufe3_4].Value);
                        htmlTabField35[4, 3].value = GetIntToProzent(100.0 * dataObject.RuntimeData.DataFields[TimeInLoadStagesFields.ZeitLgStufe3_4].Value / iSumma);
                        htmlTabField35[4, 4].value = "<img src='../images/BarBlue.gif' width='" + (2.0 * (100.0 * dataObject.RuntimeData.DataFields[TimeInLoadStagesFields.ZeitLgStufe3_4].Value / iSumma)).ToString() + "' height='16' alt=''>";

                        htmlTabField35[5, 0].value = "5";
                        htmlTabField35[5, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID35", "Item", "zeitLgStufe4", "???"); ;
                        htmlTabField35[5, 2].value = GetTimeString(dataObject.RuntimeData.DataFields[TimeInLoadStagesFields.ZeitLgStufe4_5].Value);
                        htmlTabField35[5, 3].value = GetIntToProzent(100.0 * dataObject.RuntimeData.DataFields[TimeInLoadStagesFields.ZeitLgStufe4_5].Value / iSumma);
                        htmlTabField35[5, 4].value = "<img src='../images/BarBlue.gif' width='" + (2.0 * (100.0 * dataObject.RuntimeData.DataFields[TimeInLoadStagesFields.ZeitLgStufe4_5].Value / iSumma)).ToString() + "' height='16' alt=''>";

                        htmlTabField35[6, 0].value = "6";
                        htmlTabField35[6, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID35", "Item", "zeitLgStufe5", "???"); ;
                        htmlTabField35[6, 2].value = GetTimeString(dataObject.RuntimeData.DataFields[TimeInLoadStagesFields.ZeitLgStufe5_6].Value);
                        htmlTabField35[6, 3].value = GetIntToProzent(100.0 * dataObject.RuntimeData.DataFields[TimeInLoadStagesFields.ZeitLgStufe5_6].Value / iSumma);
                        htmlTabField35[6, 4].value = "<img src='../images/BarBlue.gif' width='" + (2.0 * (100.0 * dataObject.RuntimeData.DataFields[TimeInLoadStagesFields.ZeitLgStufe5_6].Value / iSumma)).ToString() + "' height='16' alt=''>";

                        htmlTabField35[7, 0].value = "7";
                        htmlTabField35[7, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID35", "Item", "zeitLgStufe6", "???"); ;
                        htmlTabField35[7, 2].value = GetTimeString(dataObject.RuntimeData.DataFields[TimeInLoadStagesFields.ZeitLgStufe6_7].Value);
                        htmlTabField35[7, 3].value = GetIntToProzent(100.0 * dataObject.RuntimeData.DataFields[TimeInLoadStagesFields.ZeitLgStufe6_7].Value / iSumma);
                        htmlTabField35[7, 4].value = "<img src='../images/BarBlue.gif' width='" + (2.0 * (100.0 * dataObject.RuntimeData.DataFields[TimeInLoadStagesFields.ZeitLgStufe6_7].Value / iSumma)).ToString() + "' height='16' alt=''>";

                        htmlTabField35[8, 0].value = "8";
                        htmlTabField35[8, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID35", "Item", "zeitLgStufe7", "???"); ;
                        htmlTabField35[8, 2].value = GetTimeString(dataObject.RuntimeData.DataFields[TimeInLoadStagesFields.ZeitLgStufe7_8].Value);
                        htmlTabField35[8, 3].value = GetIntToProzent(100.0 * dataObject.RuntimeData.DataFields[TimeInLoadStagesFields.ZeitLgStufe7_8].Value / iSumma);
                        htmlTabField35[8, 4].value = "<img src='../images/BarBlue.gif' width='" + (2.0 * (100.0 * dataObject.RuntimeData.DataFields[TimeInLoadStagesFields.ZeitLgStufe7_8].Value / iSumma)).ToString() + "' height='16' alt=''>";
                    }
                    else
                    {
                        // Fallback rows with the same layout as the temperature table's: "n.a."
                        // everywhere and width-1 bars.
                        htmlTabField35[1, 0].value = "1";
                        htmlTabField35[1, 1].value = strNotAvailableData;
                        htmlTabField35[1, 2].value = strNotAvailableData;
                        htmlTabField35[1, 3].value = strNotAvailableData;
                        htmlTabField35[1, 4].value = "<img src='../images/BarBlue.gif' width='" + 1.ToString() + "' height='16' alt=''>";

                        htmlTabField35[2, 0].value = "2";
                        htmlTabField35[2, 1].value = strNotAvailableData;
                        htmlTabField35[2, 2].value = strNotAvailableData;
                        htmlTabField35[2, 3].value = strNotAvailableData;
                        htmlTabField35[2, 4].value = "<img src='../images/BarBlue.gif' width='" + 1.ToString() + "' height='16' alt=''>";

                        htmlTabField35[3, 0].value = "3";
                        htmlTabField35[3, 1].value = strNotAvailableData;
                        htmlTabField35[3, 2].value = strNotAvailableData;
                        htmlTabField35[3, 3].value = strNotAvailableData;
                        htmlTabField35[3, 4].value = "<img src='../images/BarBlue.gif' width='" + 1.ToString() + "' height='16' alt=''>";

                        htmlTabField35[4, 0].value = "4";
                        htmlTabField35[4, 1].value = strNotAvailableData;
                        htmlTabField35[4, 2].value = strNotAvailableData;
                        htmlTabField35[4, 3].value = strNotAvailableData;
                        htmlTabField35[4, 4].value = "<img src='../images/BarBlue.gif' width='" + 1.ToString() + "' height='16' alt=''>";

                        htmlTabField35[5, 0].value = "5";
                        htmlTabField35[5, 1].value = strNotAvailableData;
                        htmlTabField35[5, 2].value = strNotAvailableData;
                        htmlTabField35[5, 3].value = strNotAvailableData;
                        htmlTabField35[5, 4].value = "<img src='../images/BarBlue.gif' width='" + 1.ToString() + "' height='16' alt=''>";

                        htmlTabField35[6, 0].value = "6";
                        htmlTabField35[6, 1].value = strNotAvailableData;
                        htmlTabField35[6, 2].value = strNotAvailableData;
                        htmlTabField35[6, 3].value = strNotAvailableData;
                        htmlTabField35[6, 4].value = "<img src='../images/BarBlue.gif' width='" + 1.ToString() + "' height='16' alt=''>";

                        htmlTabField35[7, 0].value = "7";
                        htmlTabField35[7, 1].value = strNotAvailableData;
                        htmlTabField35[7, 2].value = strNotAvailableData;
                        htmlTabField35[7, 3].value = strNotAvailableData;
                        htmlTabField35[7, 4].value = "<img src='../images/BarBlue.gif' width='" + 1.ToString() + "' height='16' alt=''>";

                        htmlTabField35[8, 0].value = "8";
                        htmlTabField35[8, 1].value = strNotAvailableData;
                        htmlTabField35[8, 2].value = strNotAvailableData;
                        htmlTabField35[8, 3].value = strNotAvailableData;
                        htmlTabField35[8, 4].value = "<img src='../images/BarBlue.gif' width='" + 1.ToString() + "' height='16' alt=''>";
                    }

                    // Same five-column format pattern as the temperature table, over rows 0 to 8.
                    htmlTabField35[0, 0].format = FormatHLegendBlueBright;
                    htmlTabField35[0, 0].format.width = 25;
                    htmlTabField35[0, 0].format.prozent = false;
                    htmlTabField35[0, 1].format = FormatHLegendBlueBright;
                    htmlTabField35[0, 2].format = FormatHLegendBlueBright;
                    htmlTabField35[0, 2].format.width = 300;
                    htmlTabField35[0, 2].format.prozent = false;
                    htmlTabField35[0, 2].format.align = Alignment.left;
                    htmlTabField35[0, 3].format = FormatHLegendBlueBright;
                    htmlTabField35[0, 3].format.width = 300;
                    htmlTabField35[0, 3].format.prozent = false;
                    htmlTabField35[0, 3].format.align = Alignment.left;
                    htmlTabField35[0, 4].format = FormatHLegendBlueBright;
                    htmlTabField35[0, 4].format.width = 300;
                    htmlTabField35[0, 4].format.prozent = false;

                    htmlTabField35[1, 0].format = FormatVLegendeBright;
                    htmlTabField35[1, 0].format.width = 25;
                    htmlTabField35[1, 0].format.prozent = false;
                    htmlTabField35[1, 1].format = FormatValueBright;
                    htmlTabField35[1, 2].format = FormatValueBright;
                    htmlTabField35[1, 2].format.width = 300;
                    htmlTabField35[1, 2].format.prozent = false;
                    htmlTabField35[1, 2].format.align = Alignment.left;
                    htmlTabField35[1, 3].format = FormatValueBright;
                    htmlTabField35[1, 3].format.width = 300;
                    htmlTabField35[1, 3].format.prozent = false;
                    htmlTabField35[1, 3].format.align = Alignment.left;
                    htmlTabField35[1, 4].format = FormatValueBright;
                    htmlTabField35[1, 4].format.width = 300;
                    htmlTabField35[1, 4].format.prozent = false;

                    htmlTabField35[2, 0].format = FormatVLegendeBright;
                    htmlTabField35[2, 0].format.width = 25;
                    htmlTabField35[2, 0].format.prozent = false;
                    htmlTabField35[2, 1].format = FormatValueBright;
                    htmlTabField35[2, 2].format = FormatValueBright;
                    htmlTabField35[2, 2].format.width = 300;
                    htmlTabField35[2, 2].format.prozent = false;
                    htmlTabField35[2, 2].format.align = Alignment.left;
                    htmlTabField35[2, 3].format = FormatValueBright;
                    htmlTabField35[2, 3].format.width = 300;
                    htmlTabField35[2, 3].format.prozent = false;
                    htmlTabField35[2, 3].format.align = Alignment.left;
                    htmlTabField35[2, 4].format = FormatValueBright;
                    htmlTabField35[2, 4].format.width = 300;
                    htmlTabField35[2, 4].format.prozent = false;

                    htmlTabField35[3, 0].format = FormatVLegendeBright;
                    htmlTabField35[3, 0].format.width = 25;
                    htmlTabField35[3, 0].format.prozent = false;
                    htmlTabField35[3, 1].format = FormatValueBright;
                    htmlTabField35[3, 2].format = FormatValueBright;
                    htmlTabField35[3, 2].format.width = 300;
                    htmlTabField35[3, 2].format.prozent = false;
                    htmlTabField35[3, 2].format.align = Alignment.left;
                    htmlTabField35[3, 3].format = FormatValueBright;
                    htmlTabField35[3, 3].format.width = 300;
                    htmlTabField35[3, 3].format.prozent = false;
                    htmlTabField35[3, 3].format.align = Alignment.left;
                    htmlTabField35[3, 4].format = FormatValueBright;
                    htmlTabField35[3, 4].format.width = 300;
                    htmlTabField35[3, 4].format.prozent = false;

                    htmlTabField35[4, 0].format = FormatVLegendeBright;
                    htmlTabField35[4, 0].format.width = 25;
                    htmlTabField35[4, 0].format.prozent = false;
                    htmlTabField35[4, 1].format = FormatValueBright;
                    htmlTabField35[4, 2].format = FormatValueBright;
                    htmlTabField35[4, 2].format.width = 300;
                    htmlTabField35[4, 2].format.prozent = false;
                    htmlTabField35[4, 2].format.align = Alignment.left;
                    htmlTabField35[4, 3].format = FormatValueBright;
                    htmlTabField35[4, 3].format.width = 300;
                    htmlTabField35[4, 3].format.prozent = false;
                    htmlTabField35[4, 3].format.align = Alignment.left;
                    htmlTabField35[4, 4].format = FormatValueBright;
                    htmlTabField35[4, 4].format.width = 300;
                    htmlTabField35[4, 4].format.prozent = false;

                    htmlTabField35[5, 0].format = FormatVLegendeBright;
                    htmlTabField35[5, 0].format.width = 25;
                    htmlTabField35[5, 0].format.prozent = false;
                    htmlTabField35[5, 1].format = FormatValueBright;
                    htmlTabField35[5, 2].format = FormatValueBright;
                    htmlTabField35[5, 2].format.width = 300;
                    htmlTabField35[5, 2].format.prozent = false;
                    htmlTabField35[5, 2].format.align = Alignment.left;
                    htmlTabField35[5, 3].format = FormatValueBright;
                    htmlTabField35[5, 3].format.width = 300;
                    htmlTabField35[5, 3].format.prozent = false;
                    htmlTabField35[5, 3].format.align = Alignment.left;
                    htmlTabField35[5, 4].format = FormatValueBright;
                    htmlTabField35[5, 4].format.width = 300;
                    htmlTabField35[5, 4].format.prozent = false;

                    htmlTabField35[6, 0].format = FormatVLegendeBright;
                    htmlTabField35[6, 0].format.width = 25;
                    htmlTabField35[6, 0].format.prozent = false;
                    htmlTabField35[6, 1].format = FormatValueBright;
                    htmlTabField35[6, 2].format = FormatValueBright;
                    htmlTabField35[6, 2].format.width = 300;
                    htmlTabField35[6, 2].format.prozent = false;
                    htmlTabField35[6, 2].format.align = Alignment.left;
                    htmlTabField35[6, 3].format = FormatValueBright;
                    htmlTabField35[6, 3].format.width = 300;
                    htmlTabField35[6, 3].format.prozent = false;
                    htmlTabField35[6, 3].format.align = Alignment.left;
                    htmlTabField35[6, 4].format = FormatValueBright;
                    htmlTabField35[6, 4].format.width = 300;
                    htmlTabField35[6, 4].format.prozent = false;

                    htmlTabField35[7, 0].format = FormatVLegendeBright;
                    htmlTabField35[7, 0].format.width = 25;
                    htmlTabField35[7, 0].format.prozent = false;
                    htmlTabField35[7, 1].format = FormatValueBright;
                    htmlTabField35[7, 2].format = FormatValueBright;
                    htmlTabField35[7, 2].format.width = 300;
                    htmlTabField35[7, 2].format.prozent = false;
                    htmlTabField35[7, 2].format.align = Alignment.left;
                    htmlTabField35[7, 3].format = FormatValueBright;
                    htmlTabField35[7, 3].format.width = 300;
                    htmlTabField35[7, 3].format.prozent = false;
                    htmlTabField35[7, 3].format.align = Alignment.left;
                    htmlTabField35[7, 4].format = FormatValueBright;
                    htmlTabField35[7, 4].format.width = 300;
                    htmlTabField35[7, 4].format.prozent = false;

                    htmlTabField35[8, 0].format = FormatVLegendeBright;
                    htmlTabField35[8, 0].format.width = 25;
                    htmlTabField35[8, 0].format.prozent = false;
                    htmlTabField35[8, 1].format = FormatValueBright;
                    htmlTabField35[8, 2].format = FormatValueBright;
                    htmlTabField35[8, 2].format.width = 300;
                    htmlTabField35[8, 2].format.prozent = false;
                    htmlTabField35[8, 2].format.align = Alignment.left;
                    htmlTabField35[8, 3].format = FormatValueBright;
                    htmlTabField35[8, 3].format.width = 300;
                    htmlTabField35[8, 3].format.prozent = false;
                    htmlTabField35[8, 3].format.align = Alignment.left;
                    htmlTabField35[8, 4].format = FormatValueBright;
                    htmlTabField35[8, 4].format.width = 300;
                    htmlTabField35[8, 4].format.prozent = false;


                    // Caption banner for the ID36 table.
                    String strCommentContent36 = GetCommentString(xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID36", "Lable", "???"));

                    // Six data rows plus a header, one row per summed field.
                    HtmlTabField[,] htmlTabFieldRuntimeContent36 = new HtmlTabField[7, 5];

                    htmlTabFieldRuntimeContent36[0, 0].value = "N°";
                    htmlTabFieldRuntimeContent36[0, 1].value = objXmlReader.GetLanguageNode("RIO", "ID_004013", "???");
                    htmlTabFieldRuntimeContent36[0, 2].value = objXmlReader.GetLanguageNode("RIO", "ID_004011", "???");
                    htmlTabFieldRuntimeContent36[0, 3].value = objXmlReader.GetLanguageNode("RIO", "ID_004003", "???");
                    htmlTabFieldRuntimeContent36[0, 4].value = objXmlReader.GetLanguageNode("RIO", "ID_004006", "???");

                    // All six function-time fields must be valid to show any values in this table.
                    if (dataObject.RuntimeData.DataFields[TimeOfFunctionsFields.ZeitNeutral].DataIsValid
                        && dataObject.RuntimeData.DataFields[TimeOfFunctionsFields.ZeitRueckwaerts].DataIsValid
                        && dataObject.RuntimeData.DataFields[TimeOfFunctionsFields.ZeitSperrtaste1].DataIsValid
                        && dataObject.RuntimeData.DataFields[TimeOfFunctionsFields.ZeitSperrtaste2].DataIsValid
                        && dataObject.RuntimeData.DataFields[TimeOfFunctionsFields.ZeitSperrtaste3].DataIsValid
                        && dataObject.RuntimeData.DataFields[TimeOfFunctionsFields.ZeitDTaste].DataIsValid)
                    {
                        // Every summed field has a row here, so the shown shares add up to about
                        // 100 %. Example: 600, 300, 300, 0, 0, 0 give a total of 1200, shown as
                        // 50.00 %, 25.00 %, 25.00 % and three 0.00 %, with bars of 100, 50, 50 and
                        // 0.
                        int iSumma = dataObject.RuntimeData.DataFields[TimeOfFunctionsFields.ZeitNeutral].Value
                            + dataObject.RuntimeData.DataFields[TimeOfFunctionsFields.ZeitRueckwaerts].Value
                            + dataObject.RuntimeData.DataFields[TimeOfFunctionsFields.ZeitSperrtaste1].Value
                            + dataObject.RuntimeData.DataFields[TimeOfFunctionsFields.ZeitSperrtaste2].Value
                            + dataObject.RuntimeData.DataFields[TimeOfFunctionsFields.ZeitSperrtaste3].Value
                            + dataObject.RuntimeData.DataFields[TimeOfFunctionsFields.ZeitDTaste].Value;
                        // Zero-total guard as in the tables above, keeping the percentages numeric
                        // when every field is 0.
                        iSumma = Math.Max(iSumma, 1);

                        htmlTabFieldRuntimeContent36[1, 0].value = "1";
                        // Item keys match the field names with a lowercase first letter.
                        htmlTabFieldRuntimeContent36[1, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID36", "Item", "zeitNeutral", "???"); ;
                        htmlTabFieldRuntimeContent36[1, 2].value = GetTimeString(dataObject.RuntimeData.DataFields[TimeOfFunctionsFields.ZeitNeutral].Value);
                        htmlTabFieldRuntimeContent36[1, 3].value = GetIntToProzent(100.0 * dataObject.RuntimeData.DataFields[TimeOfFunctionsFields.ZeitNeutral].Value / iSumma);
                        htmlTabFieldRuntimeContent36[1, 4].value = "<img src='../images/BarBlue.gif' width='" + (2.0 * (100.0 * dataObject.RuntimeData.DataFields[TimeOfFunctionsFields.ZeitNeutral].Value / iSumma)).ToString() + "' height='16' alt=''>";

                        htmlTabFieldRuntimeContent36[2, 0].value = "2";
                        htmlTabFieldRuntimeContent36[2, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID36", "Item", "zeitRueckwaerts", "???"); ;
                        htmlTabFieldRuntimeContent36[2, 2].value = GetTimeString(dataObject.RuntimeData.DataFields[TimeOfFunctionsFields.ZeitRueckwaerts].Value);
                        htmlTabFieldRuntimeContent36[2, 3].value = GetIntToProzent(100.0 * dataObject.RuntimeData.DataFields[TimeOfFunctionsFields.ZeitRueckwaerts].Value / iSumma);
                        htmlTabFieldRuntimeContent36[2, 4].value = "<img src='../images/BarBlue.gif' width='" + (2.0 * (100.0 * dataObject.RuntimeData.DataFields[TimeOfFunctionsFields.ZeitRueckwaerts].Value / iSumma)).ToString() + "' height='16' alt=''>";

                        htmlTabFieldRuntimeContent36[3, 0].value = "3";
                        htmlTabFieldRuntimeContent36[3, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID36", "Item", "zeitSperrtaste1", "???"); ;
                        htmlTabFieldRuntimeContent36[3, 2].value = GetTimeString(dataObject.RuntimeData.DataFields[TimeOfFunctionsFields.ZeitSperrtaste1].Value);
                        htmlTabFieldRuntimeContent36[3, 3].value = GetIntToProzent(100.0 * dataObject.RuntimeData.DataFields[TimeOfFunctionsFields.ZeitSperrtaste1].Value / iSumma);
                        htmlTabFieldRuntimeContent36[3, 4].value = "<img src='../images/BarBlue.gif' width='" + (2.0 * (100.0 * dataObject.RuntimeData.DataFields[TimeOfFunctionsFields.ZeitSperrtaste1].Value / iSumma)).ToString() + "' height='16' alt=''>";

                        htmlTabFieldRuntimeContent36[4, 0].value = "4";
                        htmlTabFieldRuntimeContent36[4, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID36", "Item", "zeitSperrtaste2", "???"); ;
                        htmlTabFieldRuntimeContent36[4, 2].value = GetTimeString(dataObject.RuntimeData.DataFields[TimeOfFunctionsFields.ZeitSperrtaste2].Value);
                        htmlTabFieldRuntimeContent36[4, 3].value = GetIntToProzent(100.0 * dataObject.RuntimeData.DataFields[TimeOfFunctionsFields.ZeitSperrtaste2].Value / iSumma);
                        htmlTabFieldRuntimeContent36[4, 4].value = "<img src='../images/BarBlue.gif' width='" + (2.0 * (100.0 * dataObject.RuntimeData.DataFields[TimeOfFunctionsFields.ZeitSperrtaste2].Value / iSumma)).ToString() + "' height='16' alt=''>";

                        htmlTabFieldRuntimeContent36[5, 0].value = "5";
                        htmlTabFieldRuntimeContent36[5, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID36", "Item", "zeitSperrtaste3", "???"); ;
                        htmlTabFieldRuntimeContent36[5, 2].value = GetTimeString(dataObject.RuntimeData.DataFields[TimeOfFunctionsFields.ZeitSperrtaste3].Value);
                        htmlTabFieldRuntimeContent36[5, 3].value = GetIntToProzent(100.0 * dataObject.RuntimeData.DataFields[TimeOfFunctionsFields.ZeitSperrtaste3].Value / iSumma);
                        htmlTabFieldRuntimeContent36[5, 4].value = "<img src='../images/BarBlue.gif' width='" + (2.0 * (100.0 * dataObject.RuntimeData.DataFields[TimeOfFunctionsFields.ZeitSperrtaste3].Value / iSumma)).ToString() + "' height='16' alt=''>";

                        htmlTabFieldRuntimeContent36[6, 0].value = "6";
                        htmlTabFieldRuntimeContent36[6, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID36", "Item", "zeitDTaste", "???"); ;
                        htmlTabFieldRuntimeContent36[6, 2].value = GetTimeString(dataObject.RuntimeData.DataFields[TimeOfFunctionsFields.ZeitDTaste].Value);
                        htmlTabFieldRuntimeContent36[6, 3].value = GetIntToProzent(100.0 * dataObject.RuntimeData.DataFields[TimeOfFunctionsFields.ZeitDTaste].Value / iSumma);
                        htmlTabFieldRuntimeContent36[6, 4].value = "<img src='../images/BarBlue.gif' width='" + (2.0 * (100.0 * dataObject.RuntimeData.DataFields[TimeOfFunctionsFields.ZeitDTaste].Value / iSumma)).ToString() + "' height='16' alt=''>";
                    }
                    else
                    {
                        // Fallback rows when any of the six fields is invalid.
                        htmlTabFieldRuntimeContent36[1, 0].value = "1";
                        htmlTabFieldRuntimeContent36[1, 1].value = strNotAvailableData;
                        htmlTabFieldRuntimeContent36[1, 2].value = strNotAvailableData;
                        htmlTabFieldRuntimeContent36[1, 3].value = strNotAvailableData;
                        htmlTabFieldRuntimeContent36[1, 4].value = "<img src='../images/BarBlue.gif' width='" + 1.ToString() + "' height='16' alt=''>";

                        htmlTabFieldRuntimeContent36[2, 0].value = "2";
                        htmlTabFieldRuntimeContent36[2, 1].value = strNotAvailableData;
                        htmlTabFieldRuntimeContent36[2, 2].value = strNotAvailableData;
                        htmlTabFieldRuntimeContent36[2, 3].value = strNotAvailableData;
                        htmlTabFieldRuntimeContent36[2, 4].value = "<img src='../images/BarBlue.gif' width='" + 1.ToString() + "' height='16' alt=''>";

                        htmlTabFieldRuntimeContent36[3, 0].value = "3";
                        htmlTabFieldRuntimeContent36[3, 1].value = strNotAvailableData;
                        htmlTabFieldRuntimeContent36[3, 2].value = strNotAvailableData;
                        htmlTabFieldRuntimeContent36[3, 3].value = strNotAvailableData;
                        htmlTabFieldRuntimeContent36[3, 4].value = "<img src='../images/BarBlue.gif' width='" + 1.ToString() + "' height='16' alt=''>";

                        htmlTabFieldRuntimeContent36[4, 0].value = "4";
                        htmlTabFieldRuntimeContent36[4, 1].value = strNotAvailableData;
                        htmlTabFieldRuntimeContent36[4, 2].value = strNotAvailableData;
                        htmlTabFieldRuntimeContent36[4, 3].value = strNotAvailableData;
                        htmlTabFieldRuntimeContent36[4, 4].value = "<img src='../images/BarBlue.gif' width='" + 1.ToString() + "' height='16' alt=''>";

                        htmlTabFieldRuntimeContent36[5, 0].value = "5";
                        htmlTabFieldRuntimeContent36[5, 1].value = strNotAvailableData;
                        htmlTabFieldRuntimeContent36[5, 2].value = strNotAvailableData;
                        htmlTabFieldRuntimeContent36[5, 3].value = strNotAvailableData;
                        htmlTabFieldRuntimeContent36[5, 4].value = "<img src='../images/BarBlue.gif' width='" + 1.ToString() + "' height='16' alt=''>";

                        htmlTabFieldRuntimeContent36[6, 0].value = "6";
                        htmlTabFieldRuntimeContent36[6, 1].value = strNotAvailableData;
                        htmlTabFieldRuntimeContent36[6, 2].value = strNotAvailableData;
                        htmlTabFieldRuntimeContent36[6, 3].value = strNotAvailableData;
                        htmlTabFieldRuntimeContent36[6, 4].value = "<img src='../images/BarBlue.gif' width='" + 1.ToString() + "' height='16' alt=''>";
                    }

                    // The same five-column format pattern, over rows 0 to 6.
                    htmlTabFieldRuntimeContent36[0, 0].format = FormatHLegendBlueBright;
                    htmlTabFieldRuntimeContent36[0, 0].format.width = 25;
                    htmlTabFieldRuntimeContent36[0, 0].format.prozent = false;
                    htmlTabFieldRuntimeContent36[0, 1].format = FormatHLegendBlueBright;
                    htmlTabFieldRuntimeContent36[0, 2].format = FormatHLegendBlueBright;
                    htmlTabFieldRuntimeContent36[0, 2].format.width = 300;
                    htmlTabFieldRuntimeContent36[0, 2].format.prozent = false;
                    htmlTabFieldRuntimeContent36[0, 2].format.align = Alignment.left;
                    htmlTabFieldRuntimeContent36[0, 3].format = FormatHLegendBlueBright;
                    htmlTabFieldRuntimeContent36[0, 3].format.width = 300;
                    htmlTabFieldRuntimeContent36[0, 3].format.prozent = false;
                    htmlTabFieldRuntimeContent36[0, 3].format.align = Alignment.left;
                    htmlTabFieldRuntimeContent36[0, 4].format = FormatHLegendBlueBright;
                    htmlTabFieldRuntimeContent36[0, 4].format.width = 300;
                    htmlTabFieldRuntimeContent36[0, 4].format.prozent = false;

                    htmlTabFieldRuntimeContent36[1, 0].format = FormatVLegendeBright;
                    htmlTabFieldRuntimeContent36[1, 0].format.width = 25;
                    htmlTabFieldRuntimeContent36[1, 0].format.prozent = false;
                    htmlTabFieldRuntimeContent36[1, 1].format = FormatValueBright;
                    htmlTabFieldRuntimeContent36[1, 2].format = FormatValueBright;
                    htmlTabFieldRuntimeContent36[1, 2].format.width = 300;
                    htmlTabFieldRuntimeContent36[1, 2].format.prozent = false;
                    htmlTabFieldRuntimeContent36[1, 2].format.align = Alignment.left;
                    htmlTabFieldRuntimeContent36[1, 3].format = FormatValueBright;
                    htmlTabFieldRuntimeContent36[1, 3].format.width = 300;
                    htmlTabFieldRuntimeContent36[1, 3].format.prozent = false;
                    htmlTabFieldRuntimeContent36[1, 3].format.align = Alignment.left;
                    htmlTabFieldRuntimeContent36[1, 4].format = FormatValueBright;
                    htmlTabFieldRuntimeContent36[1, 4].format.width = 300;
                    htmlTabFieldRuntimeContent36[1, 4].format.prozent = false;

                    htmlTabFieldRuntimeContent36[2, 0].format = FormatVLegendeBright;
                    htmlTabFieldRuntimeContent36[2, 0].format.width = 25;
                    htmlTabFieldRuntimeContent36[2, 0].format.prozent = false;
                    htmlTabFieldRuntimeContent36[2, 1].format = FormatValueBright;
                    htmlTabFieldRuntimeContent36[2, 2].format = FormatValueBright;
                    htmlTabFieldRuntimeContent36[2, 2].format.width = 300;
                    htmlTabFieldRuntimeContent36[2, 2].format.prozent = false;
                    htmlTabFieldRuntimeContent36[2, 2].format.align = Alignment.left;
                    htmlTabFieldRuntimeContent36[2, 3].format = FormatValueBright;
                    htmlTabFieldRuntimeContent36[2, 3].format.width = 300;
                    htmlTabFieldRuntimeContent36[2, 3].format.prozent = false;
                    htmlTabFieldRuntimeContent36[2, 3].format.align = Alignment.left;
                    htmlTabFieldRuntimeContent36[2, 4].format = FormatValueBright;
                    htmlTabFieldRuntimeContent36[2, 4].format.width = 300;
                    htmlTabFieldRuntimeContent36[2, 4].format.prozent = false;

                    htmlTabFieldRuntimeContent36[3, 0].format = FormatVLegendeBright;
                    htmlTabFieldRuntimeContent36[3, 0].format.width = 25;
                    htmlTabFieldRuntimeContent36[3, 0].format.prozent = false;
                    htmlTabFieldRuntimeContent36[3, 1].format = FormatValueBright;
                    htmlTabFieldRuntimeContent36[3, 2].format = FormatValueBright;
                    htmlTabFieldRuntimeContent36[3, 2].format.width = 300;
                    htmlTabFieldRuntimeContent36[3, 2].format.prozent = false;
                    htmlTabFieldRuntimeContent36[3, 2].format.align = Alignment.left;
                    htmlTabFieldRuntimeContent36[3, 3].format = FormatValueBright;
                    htmlTabFieldRuntimeContent36[3, 3].format.width = 300;
                    htmlTabFieldRuntimeContent36[3, 3].format.prozent = false;
                    htmlTabFieldRuntimeContent36[3, 3].format.align = Alignment.left;
                    htmlTabFieldRuntimeContent36[3, 4].format = FormatValueBright;
                    htmlTabFieldRuntimeContent36[3, 4].format.width = 300;
                    htmlTabFieldRuntimeContent36[3, 4].format.prozent = false;

                    htmlTabFieldRuntimeContent36[4, 0].format = FormatVLegendeBright;
                    htmlTabFieldRuntimeContent36[4, 0].format.width = 25;
                    htmlTabFieldRuntimeContent36[4, 0].format.prozent = false;
                    htmlTabFieldRuntimeContent36[4, 1].format = FormatValueBright;
                    htmlTabFieldRuntimeContent36[4, 2].format = FormatValueBright;
                    htmlTabFieldRuntimeContent36[4, 2].format.width = 300;
                    htmlTabFieldRuntimeContent36[4, 2].format.prozent = false;
                    htmlTabFieldRuntimeContent36[4, 2].format.align = Alignment.left;
                    htmlTabFieldRuntimeContent36[4, 3].format = FormatValueBright;
                    htmlTabFieldRuntimeContent36[4, 3].format.width = 300;
                    htmlTabFieldRuntimeContent36[4, 3].format.prozent = false;
                    htmlTabFieldRuntimeContent36[4, 3].format.align = Alignment.left;
                    htmlTabFieldRuntimeContent36[4, 4].format = FormatValueBright;
                    htmlTabFieldRuntimeContent36[4, 4].format.width = 300;
                    htmlTabFieldRuntimeContent36[4, 4].format.prozent = false;

                    htmlTabFieldRuntimeContent36[5, 0].format = FormatVLegendeBright;
                    htmlTabFieldRuntimeContent36[5, 0].format.width = 25;
                    htmlTabFieldRuntimeContent36[5, 0].format.prozent = false;
                    htmlTabFieldRuntimeContent36[5, 1].format = FormatValueBright;
                    htmlTabFieldRuntimeContent36[5, 2].format = FormatValueBright;
                    htmlTabFieldRuntimeContent36[5, 2].format.width = 300;
                    htmlTabFieldRuntimeContent36[5, 2].format.prozent = false;
                    htmlTabFieldRuntimeContent36[5, 2].format.align = Alignment.left;
                    htmlTabFieldRuntimeContent36[5, 3].format = FormatValueBright;
                    htmlTabFieldRuntimeContent36[5, 3].format.width = 300;
                    htmlTabFieldRuntimeContent36[5, 3].format.prozent = false;
                    htmlTabFieldRuntimeContent36[5, 3].format.align = Alignment.left;
                    htmlTabFieldRuntimeContent36[5, 4].format = FormatValueBright;
                    htmlTabFieldRuntimeContent36[5, 4].format.width = 300;
                    htmlTabFieldRuntimeContent36[5, 4].format.prozent = false;

                    htmlTabFieldRuntimeContent36[6, 0].format = FormatVLegendeBright;
                    htmlTabFieldRuntimeContent36[6, 0].format.width = 25;
                    htmlTabFieldRuntimeContent36[6, 0].format.prozent = false;
                    htmlTabFieldRuntimeContent36[6, 1].format = FormatValueBright;
                    htmlTabFieldRuntimeContent36[6, 2].format = FormatValueBright;
                    htmlTabFieldRuntimeContent36[6, 2].format.width = 300;
                    htmlTabFieldRuntimeContent36[6, 2].format.prozent = false;
                    htmlTabFieldRuntimeContent36[6, 2].format.align = Alignment.left;
                    htmlTabFieldRuntimeContent36[6, 3].format = FormatValueBright;
                    htmlTabFieldRuntimeContent36[6, 3].format.width = 300;
                    htmlTabFieldRuntimeContent36[6, 3].format.prozent = false;
                    htmlTabFieldRuntimeContent36[6, 3].format.align = Alignment.left;
                    htmlTabFieldRuntimeContent36[6, 4].format = FormatValueBright;
                    htmlTabFieldRuntimeContent36[6, 4].format.width = 300;
                    htmlTabFieldRuntimeContent36[6, 4].format.prozent = false;


                    // Caption banner for the ID33 table.
                    String strCommentContent33 = GetCommentString(xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID33", "Lable", "???"));

                    // Six data rows plus a header, one per TimeAfterSwitch field.
                    HtmlTabField[,] htmlTabField33 = new HtmlTabField[7, 5];

                    htmlTabField33[0, 0].value = "N°";
                    htmlTabField33[0, 1].value = objXmlReader.GetLanguageNode("RIO", "ID_004014", "???");
                    htmlTabField33[0, 2].value = objXmlReader.GetLanguageNode("RIO", "ID_004011", "???");
                    htmlTabField33[0, 3].value = objXmlReader.GetLanguageNode("RIO", "ID_004003", "???");
                    htmlTabField33[0, 4].value = objXmlReader.GetLanguageNode("RIO", "ID_004006", "???");

                    // All six TimeAfterSwitch fields must be valid; a single invalid field turns
                    // the whole table into "n.a." rows.
                    if (dataObject.RuntimeData.DataFields[TimeAfterSwitch.ZeitEKAbschaltung].DataIsValid
                        && dataObject.RuntimeData.DataFields[TimeAfterSwitch.ZeitErsterGang].DataIsValid
                        && dataObject.RuntimeData.DataFields[TimeAfterSwitch.ZeitZweiterGang].DataIsValid
                        && dataObject.RuntimeData.DataFields[TimeAfterSwitch.ZeitDritterGang].DataIsValid
                        && dataObject.RuntimeData.DataFields[TimeAfterSwitch.ZeitVierterGang].DataIsValid
                        && dataObject.RuntimeData.DataFields[TimeAfterSwitch.ZeitRWGang].DataIsValid)
                    {
                        // Every summed field is shown, so the six percentages cover the whole
                        // total apart from rounding.
                        int iSumma = dataObject.RuntimeData.DataFields[TimeAfterSwitch.ZeitEKAbschaltung].Value
                            + dataObject.RuntimeData.DataFields[TimeAfterSwitch.ZeitErsterGang].Value
                            + dataObject.RuntimeData.DataFields[TimeAfterSwitch.ZeitZweiterGang].Value
                            + dataObject.RuntimeData.DataFields[TimeAfterSwitch.ZeitDritterGang].Value
                            + dataObject.RuntimeData.DataFields[TimeAfterSwitch.ZeitVierterGang].Value
                            + dataObject.RuntimeData.DataFields[TimeAfterSwitch.ZeitRWGang].Value;
                        // Zero-total guard: the divisor is at least 1, so an all-zero group prints
                        // 0.00 % per row.
                        iSumma = Math.Max(iSumma, 1);

                        // Row order follows the sum order: ZeitEKAbschaltung first, ZeitRWGang
                        // last.
                        htmlTabField33[1, 0].value = "1";
                        htmlTabField33[1, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID33", "Item", "zeitEKAbschaltung", "???"); ;
                        htmlTabField33[1, 2].value = GetTimeString(dataObject.RuntimeData.DataFields[TimeAfterSwitch.ZeitEKAbschaltung].Value);
                        htmlTabField33[1, 3].value = GetIntToProzent(100.0 * dataObject.RuntimeData.DataFields[TimeAfterSwitch.ZeitEKAbschaltung].Value / iSumma);
                        htmlTabField33[1, 4].value = "<img src='../images/BarBlue.gif' width='" + (2.0 * (100.0 * dataObject.RuntimeData.DataFields[TimeAfterSwitch.ZeitEKAbschaltung].Value / iSumma)).ToString() + "' height='16' alt=''>";

                        htmlTabField33[2, 0].value = "2";
                        htmlTabField33[2, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID33", "Item", "zeitErsterGang", "???"); ;
                        htmlTabField33[2, 2].value = GetTimeString(dataObject.RuntimeData.DataFields[TimeAfterSwitch.ZeitErsterGang].Value);
                        htmlTabField33[2, 3].value = GetIntToProzent(100.0 * dataObject.RuntimeData.DataFields[TimeAfterSwitch.ZeitErsterGang].Value / iSumma);
                        htmlTabField33[2, 4].value = "<img src='../images/BarBlue.gif' width='" + (2.0 * (100.0 * dataObject.RuntimeData.DataFields[TimeAfterSwitch.ZeitErsterGang].Value / iSumma)).ToString() + "' height='16' alt=''>";

                        htmlTabField33[3, 0].value = "3";
                        htmlTabField33[3, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID33", "Item", "zeitZweiterGang", "???"); ;
                        htmlTabField33[3, 2].value = GetTimeString(dataObject.RuntimeData.DataFields[TimeAfterSwitch.ZeitZweiterGang].Value);
                        htmlTabField33[3, 3].value = GetIntToProzent(100.0 * dataObject.RuntimeData.DataFields[TimeAfterSwitch.ZeitZweiterGang].Value / iSumma);
                        htmlTabField33[3, 4].value = "<img src='../images/BarBlue.gif' width='" + (2.0 * (100.0 * dataObject.RuntimeData.DataFields[TimeAfterSwitch.ZeitZweiterGang].Value / iSumma)).ToString() + "' height='16' alt=''>";

                        htmlTabField33[4, 0].value = "4";
                        htmlTabField33[4, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID33", "Item", "zeitDritterGang", "???"); ;
                        htmlTabField33[4, 2].value = GetTimeString(dataObject.RuntimeData.DataFields[TimeAfterSwitch.ZeitDritterGang].Value);
                        htmlTabField33[4, 3].value = GetIntToProzent(100.0 * dataObject.RuntimeData.DataFields[TimeAfterSwitch.ZeitDritterGang].Value / iSumma);
                        htmlTabField33[4, 4].value = "<img src='../images/BarBlue.gif' width='" + (2.0 * (100.0 * dataObject.RuntimeData.DataFields[TimeAfterSwitch.ZeitDritterGang].Value / iSumma)).ToString() + "' height='16' alt=''>";

                        htmlTabField33[5, 0].value = "5";
                        htmlTabField33[5, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID33", "Item", "zeitVierterGang", "???"); ;
                        htmlTabField33[5, 2].value = GetTimeString(dataObject.RuntimeData.DataFields[TimeAfterSwitch.ZeitVierterGang].Value);
                        htmlTabField33[5, 3].value = GetIntToProzent(100.0 * dataObject.RuntimeData.DataFields[TimeAfterSwitch.ZeitVierterGang].Value / iSumma);
                        htmlTabField33[5, 4].value = "<img src='../images/BarBlue.gif' width='" + (2.0 * (100.0 * dataObject.RuntimeData.DataFields[TimeAfterSwitch.ZeitVierterGang].Value / iSumma)).ToString() + "' height='16' alt=''>";

                        htmlTabField33[6, 0].value = "6";
                        htmlTabField33[6, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID33", "Item", "zeitRWGang", "???"); ;
                        htmlTabField33[6, 2].value = GetTimeString(dataObject.RuntimeData.DataFields[TimeAfterSwitch.ZeitRWGang].Value);
                        htmlTabField33[6, 3].value = GetIntToProzent(100.0 * dataObject.RuntimeData.DataFields[TimeAfterSwitch.ZeitRWGang].Value / iSumma);
                        htmlTabField33[6, 4].value = "<img src='../images/BarBlue.gif' width='" + (2.0 * (100.0 * dataObject.RuntimeData.DataFields[TimeAfterSwitch.ZeitRWGang].Value / iSumma)).ToString() + "' height='16' alt=''>";
                    }
                    else
                    {
                        // Fallback rows for an invalid group.
                        htmlTabField33[1, 0].value = "1";
                        htmlTabField33[1, 1].value = strNotAvailableData;
                        htmlTabField33[1, 2].value = strNotAvailableData;
                        htmlTabField33[1, 3].value = strNotAvailableData;
                        htmlTabField33[1, 4].value = "<img src='../images/BarBlue.gif' width='" + 1.ToString() + "' height='16' alt=''>";

                        htmlTabField33[2, 0].value = "2";
                        htmlTabField33[2, 1].value = strNotAvailableData;
                        htmlTabField33[2, 2].value = strNotAvailableData;
                        htmlTabField33[2, 3].value = strNotAvailableData;
                        htmlTabField33[2, 4].value = "<img src='../images/BarBlue.gif' width='" + 1.ToString() + "' height='16' alt=''>";

                        htmlTabField33[3, 0].value = "3";
                        htmlTabField33[3, 1].value = strNotAvailableData;
                        htmlTabField33[3, 2].value = strNotAvailableData;
                        htmlTabField33[3, 3].value = strNotAvailableData;
                        htmlTabField33[3, 4].value = "<img src='../images/BarBlue.gif' width='" + 1.ToString() + "' height='16' alt=''>";

                        htmlTabField33[4, 0].value = "4";
                        htmlTabField33[4, 1].value = strNotAvailableData;
                        htmlTabField33[4, 2].value = strNotAvailableData;
                        htmlTabField33[4, 3].value = strNotAvailableData;
                        htmlTabField33[4, 4].value = "<img src='../images/BarBlue.gif' width='" + 1.ToString() + "' height='16' alt=''>";

                        htmlTabField33[5, 0].value = "5";
                        htmlTabField33[5, 1].value = strNotAvailableData;
                        htmlTabField33[5, 2].value = strNotAvailableData;
                        htmlTabField33[5, 3].value = strNotAvailableData;
                        htmlTabField33[5, 4].value = "<img src='../images/BarBlue.gif' width='" + 1.ToString() + "' height='16' alt=''>";

                        htmlTabField33[6, 0].value = "6";
                        htmlTabField33[6, 1].value = strNotAvailableData;
                        htmlTabField33[6, 2].value = strNotAvailableData;
                        htmlTabField33[6, 3].value = strNotAvailableData;
                        htmlTabField33[6, 4].value = "<img src='../images/BarBlue.gif' width='" + 1.ToString() + "' height='16' alt=''>";
                    }

                    // The same five-column format pattern, over rows 0 to 6.
                    htmlTabField33[0, 0].format = FormatHLegendBlueBright;
                    htmlTabField33[0, 0].format.width = 25;
                    htmlTabField33[0, 0].format.prozent = false;
                    htmlTabField33[0, 1].format = FormatHLegendBlueBright;
                    htmlTabField33[0, 2].format = FormatHLegendBlueBright;
                    htmlTabField33[0, 2].format.width = 300;
                    htmlTabField33[0, 2].format.prozent = false;
                    htmlTabField33[0, 2].format.align = Alignment.left;
                    htmlTabField33[0, 3].format = FormatHLegendBlueBright;
                    htmlTabField33[0, 3].format.width = 300;
                    htmlTabField33[0, 3].format.prozent = false;
                    htmlTabField33[0, 3].format.align = Alignment.left;
                    htmlTabField33[0, 4].format = FormatHLegendBlueBright;
                    htmlTabField33[0, 4].format.width = 300;
                    htmlTabField33[0, 4].format.prozent = false;

                    htmlTabField33[1, 0].format = FormatVLegendeBright;
                    htmlTabField33[1, 0].format.width = 25;
                    htmlTabField33[1, 0].format.prozent = false;
                    htmlTabField33[1, 1].format = FormatValueBright;
                    htmlTabField33[1, 2].format = FormatValueBright;
                    htmlTabField33[1, 2].format.width = 300;
                    htmlTabField33[1, 2].format.prozent = false;
                    htmlTabField33[1, 2].format.align = Alignment.left;
                    htmlTabField33[1, 3].format = FormatValueBright;
                    htmlTabField33[1, 3].format.width = 300;
                    htmlTabField33[1, 3].format.prozent = false;
                    htmlTabField33[1, 3].format.align = Alignment.left;
                    htmlTabField33[1, 4].format = FormatValueBright;
                    htmlTabField33[1, 4].format.width = 300;
                    htmlTabField33[1, 4].format.prozent = false;

                    htmlTabField33[2, 0].format = FormatVLegendeBright;
                    htmlTabField33[2, 0].format.width = 25;
                    htmlTabField33[2, 0].format.prozent = false;
                    htmlTabField33[2, 1].format = FormatValueBright;
                    htmlTabField33[2, 2].format = FormatValueBright;
                    htmlTabField33[2, 2].format.width = 300;
                    htmlTabField33[2, 2].format.prozent = false;
                    htmlTabField33[2, 2].format.align = Alignment.left;
                    htmlTabField33[2, 3].format = FormatValueBright;
                    htmlTabField33[2, 3].format.width = 300;
                    htmlTabField33[2, 3].format.prozent = false;
                    htmlTabField33[2, 3].format.align = Alignment.left;
                    htmlTabField33[2, 4].format = FormatValueBright;
                    htmlTabField33[2, 4].format.width = 300;
                    htmlTabField33[2, 4].format.prozent = false;

                    htmlTabField33[3, 0].format = FormatVLegendeBright;
                    htmlTabField33[3, 0].format.width = 25;
                    htmlTabField33[3, 0].format.prozent = false;
                    htmlTabField33[3, 1].format = FormatValueBright;
                    htmlTabField33[3, 2].format = FormatValueBright;
                    htmlTabField33[3, 2].format.width = 300;
                    htmlTabField33[3, 2].format.prozent = false;
                    htmlTabField33[3, 2].format.align = Alignment.left;
                    htmlTabField33[3, 3].format = FormatValueBright;
                    htmlTabField33[3, 3].format.width = 300;
                    htmlTabField33[3, 3].format.prozent = false;
                    htmlTabField33[3, 3].format.align = Alignment.left;
                    htmlTabField33[3, 4].format = FormatValueBright;
                    htmlTabField33[3, 4].format.width = 300;
                    htmlTabField33[3, 4].format.prozent = false;

                    htmlTabField33[4, 0].format = FormatVLegendeBright;
                    htmlTabField33[4, 0].format.width = 25;
                    htmlTabField33[4, 0].format.prozent = false;
                    htmlTabField33[4, 1].format = FormatValueBright;
                    htmlTabField33[4, 2].format = FormatValueBright;
                    htmlTabField33[4, 2].format.width = 300;
                    htmlTabField33[4, 2].format.prozent = false;
                    htmlTabField33[4, 2].format.align = Alignment.left;
                    htmlTabField33[4, 3].format = FormatValueBright;
                    htmlTabField33[4, 3].format.width = 300;
                    htmlTabField33[4, 3].format.prozent = false;
                    htmlTabField33[4, 3].format.align = Alignment.left;
                    htmlTabField33[4, 4].format = FormatValueBright;
                    htmlTabField33[4, 4].format.width = 300;
                    htmlTabField33[4, 4].format.prozent = false;

                    htmlTabField33[5, 0].format = FormatVLegendeBright;
                    htmlTabField33[5, 0].format.width = 25;
                    htmlTabField33[5, 0].format.prozent = false;
                    htmlTabField33[5, 1].format = FormatValueBright;
                    htmlTabField33[5, 2].format = FormatValueBright;
                    htmlTabField33[5, 2].format.width = 300;
                    htmlTabField33[5, 2].format.prozent = false;
                    htmlTabField33[5, 2].format.align = Alignment.left;
                    htmlTabField33[5, 3].format = FormatValueBright;
                    htmlTabField33[5, 3].format.width = 300;
                    htmlTabField33[5, 3].format.prozent = false;
                    htmlTabField33[5, 3].format.align = Alignment.left;
                    htmlTabField33[5, 4].format = FormatValueBright;
                    htmlTabField33[5, 4].format.width = 300;
                    htmlTabField33[5, 4].format.prozent = false;

                    htmlTabField33[6, 0].format = FormatVLegendeBright;
                    htmlTabField33[6, 0].format.width = 25;
                    htmlTabField33[6, 0].format.prozent = false;
                    htmlTabField33[6, 1].format = FormatValueBright;
                    htmlTabField33[6, 2].format = FormatValueBright;
                    htmlTabField33[6, 2].format.width = 300;
                    htmlTabField33[6, 2].format.prozent = false;
                    htmlTabField33[6, 2].format.align = Alignment.left;
                    htmlTabField33[6, 3].format = FormatValueBright;
                    htmlTabField33[6, 3].format.width = 300;
                    htmlTabField33[6, 3].format.prozent = false;
                    htmlTabField33[6, 3].format.align = Alignment.left;
                    htmlTabField33[6, 4].format = FormatValueBright;
                    htmlTabField33[6, 4].format.width = 300;
                    htmlTabField33[6, 4].format.prozent = false;

                    // Caption banner for the ID34 table, whose values are counts rather than
                    // times.
                    String strCommentContent34 = GetCommentString(xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID34", "Lable", "???"));

                    // Four data rows plus a header.
                    HtmlTabField[,] htmlTabField34 = new HtmlTabField[5, 5];

                    htmlTabField34[0, 0].value = "N°";
                    htmlTabField34[0, 1].value = objXmlReader.GetLanguageNode("RIO", "ID_004015", "???");
                    // This count table uses ID_004008 for the value column header, the key used
                    // for the value column of the ID32 and ID38 tables, instead of the ID_004011
                    // used by the time tables.
                    htmlTabField34[0, 2].value = objXmlReader.GetLanguageNode("RIO", "ID_004008", "???");
                    htmlTabField34[0, 3].value = objXmlReader.GetLanguageNode("RIO", "ID_004003", "???");
                    htmlTabField34[0, 4].value = objXmlReader.GetLanguageNode("RIO", "ID_004006", "???");

                    // All four switch counters must be valid before any value is shown.
                    if (dataObject.RuntimeData.DataFields[ModuleSwitchFields.AnzahlSchaltEKABTo1].DataIsValid
                        && dataObject.RuntimeData.DataFields[ModuleSwitchFields.AnzahlSchalt1To2].DataIsValid
                        && dataObject.RuntimeData.DataFields[ModuleSwitchFields.AnzahlSchalt2To3].DataIsValid
                        && dataObject.RuntimeData.DataFields[ModuleSwitchFields.AnzahlSchalt3To4].DataIsValid)
                    {
                        // Sum of the four counters, used both as the divisor and in the zero check
                        // below.
                        int iSumma = dataObject.RuntimeData.DataFields[ModuleSwitchFields.AnzahlSchaltEKABTo1].Value
                            + dataObject.RuntimeData.DataFields[ModuleSwitchFields.AnzahlSchalt1To2].Value
                            + dataObject.RuntimeData.DataFields[ModuleSwitchFields.AnzahlSchalt2To3].Value
                            + dataObject.RuntimeData.DataFields[ModuleSwitchFields.AnzahlSchalt3To4].Value;
                        // Unlike the time tables, a zero total shows "n.a." rows instead of 0.00
                        // %: with all four counts at 0 the inner else runs, and a negative total
                        // takes the same path.
                        if (iSumma > 0)
                        {
                            htmlTabField34[1, 0].value = "1";
                            htmlTabField34[1, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID34", "Item", "anzahlSchaltEKABTo1", "???"); ;
                            // Counts use FormatToThousand. Example: 10, 30, 40 and 20 give a total
                            // of 100, so row 1 shows 10.00 % with a bar 20 pixels wide.
                            htmlTabField34[1, 2].value = Converter.Converter.sFormat.FormatToThousand(dataObject.RuntimeData.DataFields[ModuleSwitchFields.AnzahlSchaltEKABTo1].Value);
                            htmlTabField34[1, 3].value = GetIntToProzent(100.0 * dataObject.RuntimeData.DataFields[ModuleSwitchFields.AnzahlSchaltEKABTo1].Value / iSumma);
                            htmlTabField34[1, 4].value = "<img src='../images/BarBlue.gif' width='" + (2.0 * (100.0 * dataObject.RuntimeData.DataFields[ModuleSwitchFields.AnzahlSchaltEKABTo1].Value / iSumma)).ToString() + "' height='16' alt=''>";

                            htmlTabField34[2, 0].value = "2";
                            htmlTabField34[2, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID34", "Item", "anzahlSchalt1To2", "???"); ;
                            htmlTabField34[2, 2].value = Converter.Converter.sFormat.FormatToThousand(dataObject.RuntimeData.DataFields[ModuleSwitchFields.AnzahlSchalt1To2].Value);
                            htmlTabField34[2, 3].value = GetIntToProzent(100.0 * dataObject.RuntimeData.DataFields[ModuleSwitchFields.AnzahlSchalt1To2].Value / iSumma);
                            htmlTabField34[2, 4].value = "<img src='../images/BarBlue.gif' width='" + (2.0 * (100.0 * dataObject.RuntimeData.DataFields[ModuleSwitchFields.AnzahlSchalt1To2].Value / iSumma)).ToString() + "' height='16' alt=''>";

                            htmlTabField34[3, 0].value = "3";
                            htmlTabField34[3, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID34", "Item", "anzahlSchalt2To3", "???"); ;
                            htmlTabField34[3, 2].value = Converter.Converter.sFormat.FormatToThousand(dataObject.RuntimeData.DataFields[ModuleSwitchFields.AnzahlSchalt2To3].Value);
                            htmlTabField34[3, 3].value = GetIntToProzent(100.0 * dataObject.RuntimeData.DataFields[ModuleSwitchFields.AnzahlSchalt2To3].Value / iSumma);
                            htmlTabField34[3, 4].value = "<img src='../images/BarBlue.gif' width='" + (2.0 * (100.0 * dataObject.RuntimeData.DataFields[ModuleSwitchFields.AnzahlSchalt2To3].Value / iSumma)).ToString() + "' height='16' alt=''>";

                            htmlTabField34[4, 0].value = "4";
                            htmlTabField34[4, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID34", "Item", "anzahlSchalt3To4", "???"); ;
                            htmlTabField34[4, 2].value = Converter.Converter.sFormat.FormatToThousand(dataObject.RuntimeData.DataFields[ModuleSwitchFields.AnzahlSchalt3To4].Value);
                            htmlTabField34[4, 3].value = GetIntToProzent(100.0 * dataObject.RuntimeData.DataFields[ModuleSwitchFields.AnzahlSchalt3To4].Value / iSumma);
                            htmlTabField34[4, 4].value = "<img src='../images/BarBlue.gif' width='" + (2.0 * (100.0 * dataObject.RuntimeData.DataFields[ModuleSwitchFields.AnzahlSchalt3To4].Value / iSumma)).ToString() + "' height='16' alt=''>";
                        }
                        else
                        {
                            // Zero-total fallback, identical in content to the invalid-data
                            // fallback further down.
                            htmlTabField34[1, 0].value = "1";
                            htmlTabField34[1, 1].value = strNotAvailableData;
                            htmlTabField34[1, 2].value = strNotAvailableData;
                            htmlTabField34[1, 3].value = strNotAvailableData;
                            htmlTabField34[1, 4].value = "<img src='../images/BarBlue.gif' width='" + 1.ToString() + "' height='16' alt=''>";

                            htmlTabField34[2, 0].value = "2";
                            htmlTabField34[2, 1].value = strNotAvailableData;
                            htmlTabField34[2, 2].value = strNotAvailableData;
                            htmlTabField34[2, 3].value = strNotAvailableData;
                            htmlTabField34[2, 4].value = "<img src='../images/BarBlue.gif' width='" + 1.ToString() + "' height='16' alt=''>";

                            htmlTabField34[3, 0].value = "3";
                            htmlTabField34[3, 1].value = strNotAvailableData;
                            htmlTabField34[3, 2].value = strNotAvailableData;
                            htmlTabField34[3, 3].value = strNotAvailableData;
                            htmlTabField34[3, 4].value = "<img src='../images/BarBlue.gif' width='" + 1.ToString() + "' height='16' alt=''>";

                            htmlTabField34[4, 0].value = "4";
                            htmlTabField34[4, 1].value = strNotAvailableData;
                            htmlTabField34[4, 2].value = strNotAvailableData;
                            htmlTabField34[4, 3].value = strNotAvailableData;
                            htmlTabField34[4, 4].value = "<img src='../images/BarBlue.gif' width='" + 1.ToString() + "' height='16' alt=''>";
                        }
                    }
                    else
                    {
                        // Invalid-data fallback: same "n.a." rows and width-1 bars.
                        htmlTabField34[1, 0].value = "1";
                        htmlTabField34[1, 1].value = strNotAvailableData;
                        htmlTabField34[1, 2].value = strNotAvailableData;
                        htmlTabField34[1, 3].value = strNotAvailableData;
                        htmlTabField34[1, 4].value = "<img src='../images/BarBlue.gif' width='" + 1.ToString() + "' height='16' alt=''>";

                        htmlTabField34[2, 0].value = "2";
                        htmlTabField34[2, 1].value = strNotAvailableData;
                        htmlTabField34[2, 2].value = strNotAvailableData;
                        htmlTabField34[2, 3].value = strNotAvailableData;
                        htmlTabField34[2, 4].value = "<img src='../images/BarBlue.gif' width='" + 1.ToString() + "' height='16' alt=''>";

                        htmlTabField34[3, 0].value = "3";
                        htmlTabField34[3, 1].value = strNotAvailableData;
                        htmlTabField34[3, 2].value = strNotAvailableData;
                        htmlTabField34[3, 3].value = strNotAvailableData;
                        htmlTabField34[3, 4].value = "<img src='../images/BarBlue.gif' width='" + 1.ToString() + "' height='16' alt=''>";

                        htmlTabField34[4, 0].value = "4";
                        htmlTabField34[4, 1].value = strNotAvailableData;
                        htmlTabField34[4, 2].value = strNotAvailableData;
                        htmlTabField34[4, 3].value = strNotAvailableData;
                        htmlTabField34[4, 4].value = "<img src='../images/BarBlue.gif' width='" + 1.ToString() + "' height='16' alt=''>";
                    }

                    // The same five-column format pattern, over rows 0 to 4.
                    htmlTabField34[0, 0].format = FormatHLegendBlueBright;
                    htmlTabField34[0, 0].format.width = 25;
                    htmlTabField34[0, 0].format.prozent = false;
                    htmlTabField34[0, 1].format = FormatHLegendBlueBright;
                    htmlTabField34[0, 2].format = FormatHLegendBlueBright;
                    htmlTabField34[0, 2].format.width = 300;
                    htmlTabField34[0, 2].format.prozent = false;
                    htmlTabField34[0, 2].format.align = Alignment.left;
                    htmlTabField34[0, 3].format = FormatHLegendBlueBright;
                    htmlTabField34[0, 3].format.width = 300;
                    htmlTabField34[0, 3].format.prozent = false;
                    htmlTabField34[0, 3].format.align = Alignment.left;
                    htmlTabField34[0, 4].format = FormatHLegendBlueBright;
                    htmlTabField34[0, 4].format.width = 300;
                    htmlTabField34[0, 4].format.prozent = false;

                    htmlTabField34[1, 0].format = FormatVLegendeBright;
                    htmlTabField34[1, 0].format.width = 25;
                    htmlTabField34[1, 0].format.prozent = false;
                    htmlTabField34[1, 1].format = FormatValueBright;
                    htmlTabField34[1, 2].format = FormatValueBright;
                    htmlTabField34[1, 2].format.width = 300;
                    htmlTabField34[1, 2].format.prozent = false;
                    htmlTabField34[1, 2].format.align = Alignment.left;
                    htmlTabField34[1, 3].format = FormatValueBright;
                    htmlTabField34[1, 3].format.width = 300;
                    htmlTabField34[1, 3].format.prozent = false;
                    htmlTabField34[1, 3].format.align = Alignment.left;
                    htmlTabField34[1, 4].format = FormatValueBright;
                    htmlTabField34[1, 4].format.width = 300;
                    htmlTabField34[1, 4].format.prozent = false;

                    htmlTabField34[2, 0].format = FormatVLegendeBright;
                    htmlTabField34[2, 0].format.width = 25;
                    htmlTabField34[2, 0].format.prozent = false;
                    htmlTabField34[2, 1].format = FormatValueBright;
                    htmlTabField34[2, 2].format = FormatValueBright;
                    htmlTabField34[2, 2].format.width = 300;
                    htmlTabField34[2, 2].format.prozent = false;
                    htmlTabField34[2, 2].format.align = Alignment.left;
                    htmlTabField34[2, 3].format = FormatValueBright;
                    htmlTabField34[2, 3].format.width = 300;
                    htmlTabField34[2, 3].format.prozent = false;
                    htmlTabField34[2, 3].format.align = Alignment.left;
                    htmlTabField34[2, 4].format = FormatValueBright;
                    htmlTabField34[2, 4].format.width = 300;
                    htmlTabField34[2, 4].format.prozent = false;

                    htmlTabField34[3, 0].format = FormatVLegendeBright;
                    htmlTabField34[3, 0].format.width = 25;
                    htmlTabField34[3, 0].format.prozent = false;
                    htmlTabField34[3, 1].format = FormatValueBright;
                    htmlTabField34[3, 2].format = FormatValueBright;
                    htmlTabField34[3, 2].format.width = 300;
                    htmlTabField34[3, 2].format.prozent = false;
                    htmlTabField34[3, 2].format.align = Alignment.left;
                    htmlTabField34[3, 3].format = FormatValueBright;
                    htmlTabField34[3, 3].format.width = 300;
                    htmlTabField34[3, 3].format.prozent = false;
                    htmlTabField34[3, 3].format.align = Alignment.left;
                    htmlTabField34[3, 4].format = FormatValueBright;
                    htmlTabField34[3, 4].format.width = 300;
                    htmlTabField34[3, 4].format.prozent = false;

                    htmlTabField34[4, 0].format = FormatVLegendeBright;
                    htmlTabField34[4, 0].format.width = 25;
                    htmlTabField34[4, 0].format.prozent = false;
                    htmlTabField34[4, 1].format = FormatValueBright;
                    htmlTabField34[4, 2].format = FormatValueBright;
                    htmlTabField34[4, 2].format.width = 300;
                    htmlTabField34[4, 2].format.prozent = false;
                    htmlTabField34[4, 2].format.align = Alignment.left;
                    htmlTabField34[4, 3].format = FormatValueBright;
                    htmlTabField34[4, 3].format.width = 300;
                    htmlTabField34[4, 3].format.prozent = false;
                    htmlTabField34[4, 3].format.align = Alignment.left;
                    htmlTabField34[4, 4].format = FormatValueBright;
                    htmlTabField34[4, 4].format.width = 300;
                    htmlTabField34[4, 4].format.prozent = false;

                    // Caption banner for the ID39 table, also a count table.
                    String strCommentContent39 = GetCommentString(xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID39", "Lable", "???"));

                    // Six data rows plus a header.
                    HtmlTabField[,] htmlTabField39 = new HtmlTabField[7, 5];

                    htmlTabField39[0, 0].value = "N°";
                    // Like the ID34 table, the value column is headed with ID_004008.
                    htmlTabField39[0, 1].value = objXmlReader.GetLanguageNode("RIO", "ID_004016", "???");
                    htmlTabField39[0, 2].value = objXmlReader.GetLanguageNode("RIO", "ID_004008", "???");
                    htmlTabField39[0, 3].value = objXmlReader.GetLanguageNode("RIO", "ID_004003", "???");
                    htmlTabField39[0, 4].value = objXmlReader.GetLanguageNode("RIO", "ID_004006", "???");

                    // All six braking counters must be valid.
                    if (dataObject.RuntimeData.DataFields[ModuleBrakingFields.AnzahlBremse1G].DataIsValid
                        && dataObject.RuntimeData.DataFields[ModuleBrakingFields.AnzahlBremseAK1].DataIsValid
                        && dataObject.RuntimeData.DataFields[ModuleBrakingFields.AnzahlBremseAK2].DataIsValid
                        && dataObject.RuntimeData.DataFields[ModuleBrakingFields.AnzahlBremseAK3].DataIsValid
                        && dataObject.RuntimeData.DataFields[ModuleBrakingFields.AnzahlBremseAK4].DataIsValid
                        && dataObject.RuntimeData.DataFields[ModuleBrakingFields.AnzahlBremseFBAUS].DataIsValid)
                    {
                        // Sum of the six counters, used as the divisor and in the zero check.
                        int iSumma = dataObject.RuntimeData.DataFields[ModuleBrakingFields.AnzahlBremse1G].Value
                            + dataObject.RuntimeData.DataFields[ModuleBrakingFields.AnzahlBremseAK1].Value
                            + dataObject.RuntimeData.DataFields[ModuleBrakingFields.AnzahlBremseAK2].Value
                            + dataObject.RuntimeData.DataFields[ModuleBrakingFields.AnzahlBremseAK3].Value
                            + dataObject.RuntimeData.DataFields[ModuleBrakingFields.AnzahlBremseAK4].Value
                            + dataObject.RuntimeData.DataFields[ModuleBrakingFields.AnzahlBremseFBAUS].Value;
                        // A zero or negative total gives "n.a." rows, as in the ID34 table, rather
                        // than the 0.00 % rows of the time tables.
                        if (iSumma > 0)
                        {
                            htmlTabField39[1, 0].value = "1";
                            htmlTabField39[1, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID39", "Item", "anzahlBremse1G", "???"); ;
                            // Count formatted by FormatToThousand; its share and bar follow the
                            // same arithmetic as in the other share tables.
                            htmlTabField39[1, 2].value = Converter.Converter.sFormat.FormatToThousand(dataObject.RuntimeData.DataFields[ModuleBrakingFields.AnzahlBremse1G].Value);
                            htmlTabField39[1, 3].value = GetIntToProzent(100.0 * dataObject.RuntimeData.DataFields[ModuleBrakingFields.AnzahlBremse1G].Value / iSumma);
                            htmlTabField39[1, 4].value = "<img src='../images/BarBlue.gif' width='" + (2.0 * (100.0 * dataObject.RuntimeData.DataFields[ModuleBrakingFields.AnzahlBremse1G].Value / iSumma)).ToString() + "' height='16' alt=''>";

                            htmlTabField39[2, 0].value = "2";
                            htmlTabField39[2, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID39", "Item", "anzahlBremseAK1", "???"); ;
                            htmlTabField39[2, 2].value = Converter.Converter.sFormat.FormatToThousand(dataObject.RuntimeData.DataFields[ModuleBrakingFields.AnzahlBremseAK1].Value);
                            htmlTabField39[2, 3].value = GetIntToProzent(100.0 * dataObject.RuntimeData.DataFields[ModuleBrakingFields.AnzahlBremseAK1].Value / iSumma);
                            htmlTabField39[2, 4].value = "<img src='../images/BarBlue.gif' width='" + (2.0 * (100.0 * dataObject.RuntimeData.DataFields[ModuleBrakingFields.AnzahlBremseAK1].Value / iSumma)).ToString() + "' height='16' alt=''>";

                            htmlTabField39[3, 0].value = "3";
                            htmlTabField39[3, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID39", "Item", "anzahlBremseAK2", "???"); ;
                            htmlTabField39[3, 2].value = Converter.Converter.sFormat.FormatToThousand(dataObject.RuntimeData.DataFields[ModuleBrakingFields.AnzahlBremseAK2].Value);
                            htmlTabField39[3, 3].value = GetIntToProzent(100.0 * dataObject.RuntimeData.DataFields[ModuleBrakingFields.AnzahlBremseAK2].Value / iSumma);
                            htmlTabField39[3, 4].value = "<img src='../images/BarBlue.gif' width='" + (2.0 * (100.0 * dataObject.RuntimeData.DataFields[ModuleBrakingFields.AnzahlBremseAK2].Value / iSumma)).ToString() + "' height='16' alt=''>";

                            htmlTabField39[4, 0].value = "4";
                            htmlTabField39[4, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID39", "Item", "anzahlBremseAK3", "???"); ;
                            htmlTabField39[4, 2].value = Converter.Converter.sFormat.FormatToThousand(dataObject.RuntimeData.DataFields[ModuleBrakingFields.AnzahlBremseAK3].Value);
                            htmlTabField39[4, 3].value = GetIntToProzent(100.0 * dataObject.RuntimeData.DataFields[ModuleBrakingFields.AnzahlBremseAK3].Value / iSumma);
                            htmlTabField39[4, 4].value = "<img src='../images/BarBlue.gif' width='" + (2.0 * (100.0 * dataObject.RuntimeData.DataFields[ModuleBrakingFields.AnzahlBremseAK3].Value / iSumma)).ToString() + "' height='16' alt=''>";

                            htmlTabField39[5, 0].value = "5";
                            htmlTabField39[5, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID39", "Item", "anzahlBremseAK4", "???"); ;
                            htmlTabField39[5, 2].value = Converter.Converter.sFormat.FormatToThousand(dataObject.RuntimeData.DataFields[ModuleBrakingFields.AnzahlBremseAK4].Value);
                            htmlTabField39[5, 3].value = GetIntToProzent(100.0 * dataObject.RuntimeData.DataFields[ModuleBrakingFields.AnzahlBremseAK4].Value / iSumma);
                            htmlTabField39[5, 4].value = "<img src='../images/BarBlue.gif' width='" + (2.0 * (100.0 * dataObject.RuntimeData.DataFields[ModuleBrakingFields.AnzahlBremseAK4].Value / iSumma)).ToString() + "' height='16' alt=''>";

                            htmlTabField39[6, 0].value = "6";
                            htmlTabField39[6, 1].value = xmlTextaccessBDaxels.GetLanguageNodeBD200("BDdata", "ID39", "Item", "anzahlBremseFBAUS", "???"); ;
                            htmlTabField39[6, 2].value = Converter.Converter.sFormat.FormatToThousand(dataObject.RuntimeData.DataFields[ModuleBrakingFields.AnzahlBremseFBAUS].Value);
                            htmlTabField39[6, 3].value = GetIntToProzent(100.0 * dataObject.RuntimeData.DataFields[ModuleBrakingFields.AnzahlBremseFBAUS].Value / iSumma);
                            htmlTabField39[6, 4].value = "<img src='../images/BarBlue.gif' width='" + (2.0 * (100.0 * dataObject.RuntimeData.DataFields[ModuleBrakingFields.AnzahlBremseFBAUS].Value / iSumma)).ToString() + "' height='16' alt=''>";
                        }
                        else
                        {
                            // Zero-total fallback rows.
                            htmlTabField39[1, 0].value = "1";
                            htmlTabField39[1, 1].value = strNotAvailableData;
                            htmlTabField39[1, 2].value = strNotAvailableData;
                            htmlTabField39[1, 3].value = strNotAvailableData;
                            htmlTabField39[1, 4].value = "<img src='../images/BarBlue.gif' width='" + 1.ToString() + "' height='16' alt=''>";

                            htmlTabField39[2, 0].value = "2";
                            htmlTabField39[2, 1].value = strNotAvailableData;
                            htmlTabField39[2, 2].value = strNotAvailableData;
                            htmlTabField39[2, 3].value = strNotAvailableData;
                            htmlTabField39[2, 4].value = "<img src='../images/BarBlue.gif' width='" + 1.ToString() + "' height='16' alt=''>";

                            htmlTabField39[3, 0].value = "3";
                            htmlTabField39[3, 1].value = strNotAvailableData;
                            htmlTabField39[3, 2].value = strNotAvailableData;
                            htmlTabField39[3, 3].value = strNotAvailableData;
                            htmlTabField39[3, 4].value = "<img src='../images/BarBlue.gif' width='" + 1.ToString() + "' height='16' alt=''>";

                            htmlTabField39[4, 0].value = "4";
                            htmlTabField39[4, 1].value = strNotAvailableData;
                            htmlTabField39[4, 2].value = strNotAvailableData;
                            htmlTabField39[4, 3].value = strNotAvailableData;
                            htmlTabField39[4, 4].value = "<img src='../images/BarBlue.gif' width='" + 1.ToString() + "' height='16' alt=''>";

                            htmlTabField39[5, 0].value = "5";
                            htmlTabField39[5, 1].value = strNotAvailableData;
                            htmlTabField39[5, 2].value = strNotAvailableData;
                            htmlTabField39[5, 3].value = strNotAvailableData;
                            htmlTabField39[5, 4].value = "<img src='../images/BarBlue.gif' width='" + 1.ToString() + "' height='16' alt=''>";

                            htmlTabField39[6, 0].value = "6";
                            htmlTabField39[6, 1].value = strNotAvailableData;
                            htmlTabField39[6, 2].value = strNotAvailableData;
                            htmlTabField39[6, 3].value = strNotAvailableData;
                            htmlTabField39[6, 4].value = "<img src='../images/BarBlue.gif' width='" + 1.ToString() + "' height='16' alt=''>";
                        }
                    }
                    else
                    {
                        // Invalid-data fallback rows.
                        htmlTabField39[1, 0].value = "1";
                        htmlTabField39[1, 1].value = strNotAvailableData;
                        htmlTabField39[1, 2].value = strNotAvailableData;
                        htmlTabField39[1, 3].value = strNotAvailableData;
                        htmlTabField39[1, 4].value = "<img src='../images/BarBlue.gif' width='" + 1.ToString() + "' height='16' alt=''>";

                        htmlTabField39[2, 0].value = "2";
                        htmlTabField39[2, 1].value = strNotAvailableData;
                        htmlTabField39[2, 2].value = strNotAvailableData;
                        htmlTabField39[2, 3].value = strNotAvailableData;
                        htmlTabField39[2, 4].value = "<img src='../images/BarBlue.gif' width='" + 1.ToString() + "' height='16' alt=''>";

                        htmlTabField39[3, 0].value = "3";
                        htmlTabField39[3, 1].value = strNotAvailableData;
                        htmlTabField39[3, 2].value = strNotAvailableData;
                        htmlTabField39[3, 3].value = strNotAvailableData;
                        htmlTabField39[3, 4].value = "<img src='../images/BarBlue.gif' width='" + 1.ToString() + "' height='16' alt=''>";

                        htmlTabField39[4, 0].value = "4";
                        htmlTabField39[4, 1].value = strNotAvailableData;
                        htmlTabField39[4, 2].value = strNotAvailableData;
                        htmlTabField39[4, 3].value = strNotAvailableData;
                        htmlTabField39[4, 4].value = "<img src='../images/BarBlue.gif' width='" + 1.ToString() + "' height='16' alt=''>";

                        htmlTabField39[5, 0].value = "5";
                        htmlTabField39[5, 1].value = strNotAvailableData;
                        htmlTabField39[5, 2].value = strNotAvailableData;
                        htmlTabField39[5, 3].value = strNotAvailableData;
                        htmlTabField39[5, 4].value = "<img src='../images/BarBlue.gif' width='" + 1.ToString() + "' height='16' alt=''>";

                        htmlTabField39[6, 0].value = "6";
                        htmlTabField39[6, 1].value = strNotAvailableData;
                        htmlTabField39[6, 2].value = strNotAvailableData;
                        htmlTabField39[6, 3].value = strNotAvailableData;
                        htmlTabField39[6, 4].value = "<img src='../images/BarBlue.gif' width='" + 1.ToString() + "' height='16' alt=''>";
                    }

                    // The same five-column format pattern, over rows 0 to 6.
                    htmlTabField39[0, 0].format = FormatHLegendBlueBright;
                    htmlTabField39[0, 0].format.width = 25;
                    htmlTabField39[0, 0].format.prozent = false;
                    htmlTabField39[0, 1].format = FormatHLegendBlueBright;
                    htmlTabField39[0, 2].format = FormatHLegendBlueBright;
                    htmlTabField39[0, 2].format.width = 300;
                    htmlTabField39[0, 2].format.prozent = false;
                    htmlTabField39[0, 2].format.align = Alignment.left;
                    htmlTabField39[0, 3].format = FormatHLegendBlueBright;
                    htmlTabField39[0, 3].format.width = 300;
                    htmlTabField39[0, 3].format.prozent = false;
                    htmlTabField39[0, 3].format.align = Alignment.left;
                    htmlTabField39[0, 4].format = FormatHLegendBlueBright;
                    htmlTabField39[0, 4].format.width = 300;
                    htmlTabField39[0, 4].format.prozent = false;

                    htmlTabField39[1, 0].format = FormatVLegendeBright;
                    htmlTabField39[1, 0].format.width = 25;
                    htmlTabField39[1, 0].format.prozent = false;
                    htmlTabField39[1, 1].format = FormatValueBright;
                    htmlTabField39[1, 2].format = FormatValueBright;
                    htmlTabField39[1, 2].format.width = 300;
                    htmlTabField39[1, 2].format.prozent = false;
                    htmlTabField39[1, 2].format.align = Alignment.left;
                    htmlTabField39[1, 3].format = FormatValueBright;
                    htmlTabField39[1, 3].format.width = 300;
                    htmlTabField39[1, 3].format.prozent = false;
                    htmlTabField39[1, 3].format.align = Alignment.left;
                    htmlTabField39[1, 4].format = FormatValueBright;
                    htmlTabField39[1, 4].format.width = 300;
                    htmlTabField39[1, 4].format.prozent = false;

                    htmlTabField39[2, 0].format = FormatVLegendeBright;
                    htmlTabField39[2, 0].format.width = 25;
                    htmlTabField39[2, 0].format.prozent = false;
                    htmlTabField39[2, 1].format = FormatValueBright;
                    htmlTabField39[2, 2].format = FormatValueBright;
                    htmlTabField39[2, 2].format.width = 300;
                    htmlTabField39[2, 2].format.prozent = false;
                    htmlTabField39[2, 2].format.align = Alignment.left;
                    htmlTabField39[2, 3].format = FormatValueBright;
                    htmlTabField39[2, 3].format.width = 300;
                    htmlTabField39[2, 3].format.prozent = false;
                    htmlTabField39[2, 3].format.align = Alignment.left;
                    htmlTabField39[2, 4].format = FormatValueBright;
                    htmlTabField39[2, 4].format.width = 300;
                    htmlTabField39[2, 4].format.prozent = false;

                    htmlTabField39[3, 0].format = FormatVLegendeBright;
                    htmlTabField39[3, 0].format.width = 25;
                    htmlTabField39[3, 0].format.prozent = false;
                    htmlTabField39[3, 1].format = FormatValueBright;
                    htmlTabField39[3, 2].format = FormatValueBright;
                    htmlTabField39[3, 2].format.width = 300;
                    htmlTabField39[3, 2].format.prozent = false;
                    htmlTabField39[3, 2].format.align = Alignment.left;
                    htmlTabField39[3, 3].format = FormatValueBright;
                    htmlTabField39[3, 3].format.width = 300;
                    htmlTabField39[3, 3].format.prozent = false;
                    htmlTabField39[3, 3].format.align = Alignment.left;
                    htmlTabField39[3, 4].format = FormatValueBright;
                    htmlTabField39[3, 4].format.width = 300;
                    htmlTabField39[3, 4].format.prozent = false;

                    htmlTabField39[4, 0].format = FormatVLegendeBright;
                    htmlTabField39[4, 0].format.width = 25;
                    htmlTabField39[4, 0].format.prozent = false;
                    htmlTabField39[4, 1].format = FormatValueBright;
                    htmlTabField39[4, 2].format = FormatValueBright;
                    htmlTabField39[4, 2].format.width = 300;
                    htmlTabField39[4, 2].format.prozent = false;
                    htmlTabField39[4, 2].format.align = Alignment.left;
                    htmlTabField39[4, 3].format = FormatValueBright;
                    htmlTabField39[4, 3].format.width = 300;
                    // In this row alignment is set before prozent, the reverse of the other rows;
                    // both follow the preset assignment, so the result is the same.
                    htmlTabField39[4, 3].format.align = Alignment.left;
                    htmlTabField39[4, 3].format.prozent = false;
                    htmlTabField39[4, 4].format = FormatValueBright;
                    htmlTabField39[4, 4].format.width = 300;
                    htmlTabField39[4, 4].format.prozent = false;

                    htmlTabField39[5, 0].format = FormatVLegendeBright;
                    htmlTabField39[5, 0].format.width = 25;
                    htmlTabField39[5, 0].format.prozent = false;
                    htmlTabField39[5, 1].format = FormatValueBright;
                    htmlTabField39[5, 2].format = FormatValueBright;
                    htmlTabField39[5, 2].format.width = 300;
                    htmlTabField39[5, 2].format.prozent = false;
                    htmlTabField39[5, 2].format.align = Alignment.left;
                    htmlTabField39[5, 3].format = FormatValueBright;
                    htmlTabField39[5, 3].format.width = 300;
                    htmlTabField39[5, 3].format.prozent = false;
                    htmlTabField39[5, 3].format.align = Alignment.left;
                    htmlTabField39[5, 4].format = FormatValueBright;
                    htmlTabField39[5, 4].format.width = 300;
                    htmlTabField39[5, 4].format.prozent = false;

                    htmlTabField39[6, 0].format = FormatVLegendeBright;
                    htmlTabField39[6, 0].format.width = 25;
                    htmlTabField39[6, 0].format.prozent = false;
                    htmlTabField39[6, 1].format = FormatValueBright;
                    htmlTabField39[6, 2].format = FormatValueBright;
                    htmlTabField39[6, 2].format.width = 300;
                    htmlTabField39[6, 2].format.prozent = false;
                    htmlTabField39[6, 2].format.align = Alignment.left;
                    htmlTabField39[6, 3].format = FormatValueBright;
                    htmlTabField39[6, 3].format.width = 300;
                    htmlTabField39[6, 3].format.prozent = false;
                    htmlTabField39[6, 3].format.align = Alignment.left;
                    htmlTabField39[6, 4].format = FormatValueBright;
                    htmlTabField39[6, 4].format.width = 300;
                    htmlTabField39[6, 4].format.prozent = false;


                    // Tables are appended in the order 32, 38, 37, 35, 36, 33, 34, 39, each
                    // preceded by a <br>, its caption banner and another <br>. The += adds to
                    // whatever strHTMLCodeContent already holds, and HTMLWriter.Table receives the
                    // same 0, 0, 100, true arguments for every table.
                    strHTMLCodeContent
                    += "<br>" + strCommentContent32 + "<br>"
                    + HTMLWriter.Table(htmlTabFieldRuntimeContent32,
                    0, 0, 100, true).ToString();

                    // The ID38 table follows the ID32 table directly, so the two four-column
                    // tables sit together at the top.
                    strHTMLCodeContent += "<br>" + strCommentContent38 + "<br>"
                        + HTMLWriter.Table(htmlTabFieldRuntimeContent38,
                        0, 0, 100, true).ToString();

                    // First share table: oil temperature bands.
                    strHTMLCodeContent += "<br>" + strCommentContent37 + "<br>"
                        + HTMLWriter.Table(htmlTabField37,
                        0, 0, 100, true).ToString();
                    strHTMLCodeContent
                        += "<br>" + strCommentContent35 + "<br>"
                        + HTMLWriter.Table(htmlTabField35,
                        0, 0, 100, true).ToString();

                    strHTMLCodeContent
                        += "<br>" + strCommentContent36 + "<br>"
                        + HTMLWriter.Table(htmlTabFieldRuntimeContent36,
                        0, 0, 100, true).ToString();


                    // The last three tables are appended after the function-time table, ending
                    // with the braking counts.
                    strHTMLCodeContent += "<br>" + strCommentContent33 + "<br>"
                        + HTMLWriter.Table(htmlTabField33,
                        0, 0, 100, true).ToString();
                    strHTMLCodeContent += "<br>" + strCommentContent34 + "<br>"
                        + HTMLWriter.Table(htmlTabField34,
                        0, 0, 100, true).ToString();

                    // Final append; nothing is added after the ID39 table, so the page body ends
                    // here on the valid path.
                    strHTMLCodeContent += "<br>" + strCommentContent39 + "<br>"
                        + HTMLWriter.Table(htmlTabField39,
                        0, 0, 100, true).ToString();


                }
                else
                {
                    // Invalid-data message with the info image; the catch below uses the attention
                    // image, which tells missing data apart from a failure during building. The
                    // page is still written by CreatePage with this message as its whole content.
                    this.strHTMLCodeContent = HTMLWriter.CreateMessage(this.objXmlReader.GetLanguageNode("RIO", "ID_000002", "?_Data is not available!", "|", "<br>"), ResourceReportFilenames.FilenameImageInfo, HtmlStyle.NormalNoWrap).ToString();
                }
            }
            catch (Exception)
            {
                // Any exception while reading fields, formatting or building tables ends up here;
                // the content becomes a message with the ID_000001 text and the attention image,
                // and CreatePage still writes the page and reports success.
                this.strHTMLCodeContent = HTMLWriter.CreateMessage(this.objXmlReader.GetLanguageNode("RIO", "ID_000001", "?_Data is not available!", "|", "<br>"), ResourceReportFilenames.FilenameImageAttention, HtmlStyle.NormalNoWrap).ToString();
            }
		}

        /// <summary>
        /// Wraps a caption text into a one-row, two-cell HTML table: an info icon in a cell of
        /// width 30 and the text in a second cell, both in the TextComment style, centred and
        /// vertically middle. Returns an empty string on any exception, so a failed banner leaves
        /// just the two &lt;br&gt; tags around it in the page.
        /// </summary>
        private String GetCommentString(String Desciption)
        {
            try
            {
                HtmlTabField[,] htmlTabFieldComment = new HtmlTabField[1, 2];
                // The icon path is relative, like the bar images, and resolves to an images folder
                // one level above the page's folder.
                htmlTabFieldComment[0, 0].value = "<img src='../images/infoinf.gif'>";
                htmlTabFieldComment[0, 1].value = Desciption;
                // Format members are set directly on the cell's default format; no preset is
                // assigned first here, unlike in the data tables.
                htmlTabFieldComment[0, 0].format.align = Alignment.centre;
                htmlTabFieldComment[0, 0].format.classe = HtmlStyle.TextComment;
                htmlTabFieldComment[0, 0].format.valign = Valignment.middle;
                htmlTabFieldComment[0, 0].format.width = 30;
                htmlTabFieldComment[0, 0].format.prozent = false;
                htmlTabFieldComment[0, 1].format.align = Alignment.centre;
                htmlTabFieldComment[0, 1].format.classe = HtmlStyle.TextComment;
                htmlTabFieldComment[0, 1].format.valign = Valignment.middle;
                // The text cell gets width -1 with prozent false, while the icon cell gets a fixed
                // 30.
                htmlTabFieldComment[0, 1].format.width = -1;
                htmlTabFieldComment[0, 1].format.prozent = false;

                // Rendered with the same 0, 0, 100, true arguments that CreateRuntimeContent uses
                // for the data tables.
                return  HTMLWriter.Table(htmlTabFieldComment, 0, 0, 100, true).ToString();
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Treats value as a number of seconds and returns "hh : mm : ss" text, with hours padded
        /// to two digits below 10 and unpadded from 10 upward. Examples: 3725 gives "01 : 02 : 05",
        /// 36000 gives "10 : 00 : 00" and 0 gives "00 : 00 : 00". Public, unlike the other helpers
        /// in this class.
        /// </summary>
        public String GetTimeString(int value)
        {
            try
            {

                // Widened to long, so h * 60 * 60 below stays within range for every int input.
                long t = value;
                // Integer division truncates toward zero: 3725 / 60 = 62 total minutes.
                long m = t / 60;
                // 62 / 60 = 1 whole hour.
                long h = m / 60;
                // Leaves only the minutes within the hour: 62 - 60 = 2.
                m = m - (h * 60);
                // Remaining seconds: 3725 - 3600 - 120 = 5. Negative input yields negative parts,
                // since division truncates toward zero: -5 gives h 0, m 0 and t -5, printed as "00
                // : 00 : -05".
                t = t - (h * 60 * 60) - (m * 60);

                String strTime = "";
                // Below 10 hours the D2 format pads the hours to two digits; from 10 hours upward
                // they print in full, so 123 hours show as "123".
                if (h < 10)
                {
                    strTime = h.ToString("D2") + " : " + m.ToString("D2") + " : " + t.ToString("D2");
                }
                else
                {
                    // "D" without a width never pads, so only minutes and seconds keep their two
                    // digits here.
                    strTime = h.ToString("D") + " : " + m.ToString("D2") + " : " + t.ToString("D2");
                }

                return strTime;
            }
            catch
            {
                // Placeholder with the same shape as the normal output, returned if any step above
                // throws.
                return "__ : __ : __";
            }
        }

        /// <summary>
        /// Formats a percentage as text with two decimals and a trailing " %", clamped into the
        /// range 0 to 100. Every caller passes 100.0 * part / total, unrounded.
        /// </summary>
        private String GetIntToProzent(double value)
        {
            String strProzent = "";
            double dProzent = Convert.ToDouble(value);

            // Rounds to two decimals with Math.Round's default midpoint rule, which rounds halves
            // to the even digit; 33.3333 becomes 33.33.
            dProzent = Math.Round(dProzent, 2);

            // Values from 99.98 upward print as 100.00 %, so a share of 99.979, rounded to 99.98,
            // shows as full; this also caps any value above 100.
            if (dProzent >= 99.98)
            {
                dProzent = 100.0;
            }

            // Negative values print as 0.00 %.
            if (dProzent < 0.0)
            {
                dProzent = 0.0;
            }
            // The custom format "0.00" yields two decimals for any finite value, so 5 becomes
            // "5.00 %"; the decimal separator comes from the current culture, and NaN would print
            // as text.
            strProzent = dProzent.ToString("0.00") + " %";

            // Forces a dot as the decimal separator on cultures that use a comma, so "12,50 %"
            // becomes "12.50 %"; the "0.00" format inserts no group separators, so only the
            // decimal comma is affected.
            return strProzent.Replace(',', '.');
        }
    }
}
