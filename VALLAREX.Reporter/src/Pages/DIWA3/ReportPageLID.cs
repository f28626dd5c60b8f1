/*
 * Builds an HTML report page showing the SP configuration that is read from an ECU file's SID
 * data. CreatePage builds the page header first, then CreateLIDContent fills the inherited content
 * string, then WriteHTMLPage writes header and content to the page file. CreateLIDContent decides
 * between the configuration table and a "not available" message. CreateSPconfigContent asks a
 * DIWASPManager to turn the SID data into three parallel configurations (V24, OPEN, GND) and lays
 * them out side by side, one column each. Two helpers convert switch states and slider percentages
 * into cell text.
 */
using System;
using System.IO;

using VALLAREX.BasisApplicationLayer.IO.HTML;

using VALLAREX.DiagnosticLayer.ECUFile;
using VALLAREX.DiagnosticLayer.SPconfiguration;

namespace VALLAREX.Reporter.Pages.DIWA3
{
    /// <summary>
    /// Report page whose output file is fixed when it is constructed; the inherited
    /// strHTMLCodeContent is filled by CreateLIDContent before CreatePage writes it.
    /// </summary>
    public class ReportPageLID: ReportPage
    {
        private string strFilenameOilLevel;
        private string strFilenameSPConfig;

        public ReportPageLID(string path)
		{
			// The report folder is kept in the inherited field, so the page file name and any
			// later paths are built from it.
			strPathHTMLReport = path;

            // The page file name is fixed here, so every CreatePage call on this instance writes
            // to the same file and overwrites it.
            strFilenamePage = Path.Combine(strPathHTMLReport, ResourceReportFilenames.FilenamePageLID0B);
         }   

        /// <summary>
        /// Creates the whole LID-html-page.
        /// </summary>
        /// <param name="dataObject">The data of the ECU file.</param>
        /// <returns>A ReportingResult indicating the success of the operation</returns>
        public ReportingResult CreatePage(KWP_DIWA3_E310_ECUFile dataObject)
        {     
			// The result starts without ResultIsValid set and is marked valid only after the page
			// has been written.
			ReportingResult Result = new ReportingResult();
            
            try
            {
                // The header generator needs the content kind and the ECU data, and the header
                // must exist before WriteHTMLPage runs, which sends the page together with the
                // JavaScript end code.
                objPageHeaderGen = new ReportPageHeaderGenerator(ReportContentPages.LIDContent, dataObject);
                strHTMLCodeHeader = objPageHeaderGen.GetHeaderHTMLTab();         

                // CreateLIDContent catches its own exceptions, so the catch below mostly sees
                // failures from building the header or writing the file.
                this.CreateLIDContent(dataObject);

                // write HTML page
                this.WriteHTMLPage(strFilenamePage, this.strHTMLCodeContent, "", JSEndCodeForHeader);                
                
                // Reached only if WriteHTMLPage returned without throwing.
                Result.ResultIsValid = true;
            }
            catch (Exception exc)
            {
                // Any exception at all is reported as PageIOError, and the exception text is
                // passed on to the caller in Message.
                Result.PageState = ReportPageState.PageIOError;
                Result.Message = exc.Message.ToString();
                Result.ResultIsValid = false;
            }            
            
            return Result;
        }        

        /// <summary>
        /// Sets strHTMLCodeContent to the SP configuration HTML only when the SID data is valid and
        /// holds at least one SID value; otherwise, or on any exception, it stores a localized
        /// attention message instead.
        /// </summary>
        private void CreateLIDContent(KWP_DIWA3_E310_ECUFile dataObject)
        {   
            try
            {
                // all needed data okay
                if (dataObject.SIDData.DataIsValid && dataObject.SIDData.SIDValues.Count > 0)
                {
                    // Begins empty so that further sections can be appended after the SP
                    // configuration block.
                    string strContent = "";

                    strContent += this.CreateSPconfigContent(dataObject);

                    this.strHTMLCodeContent = strContent;
                }
                // not all data available
                else
                {
                    // An empty SIDValues list is treated like invalid data, and both cases show
                    // message S000003.
                    this.strHTMLCodeContent = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("LIDstrings", "S000003", "?_Data is not available!", "|", "<br>"),
                                                                          ResourceReportFilenames.FilenameImageAttention,
                                                                          HtmlStyle.NONE).ToString();                    
                }
            }
            catch (Exception)
            {
                // A different message key (ID_000000) marks that an exception occurred while the
                // content was being built, as opposed to data simply being missing.
                this.strHTMLCodeContent = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("LIDstrings", "ID_000000", "?_Data is not available!", "|", "<br>"),
                                                                      ResourceReportFilenames.FilenameImageAttention,
                                                                      HtmlStyle.NONE).ToString();                
            }
        }


        /// <summary>
        /// Creates the SP configuration content.
        /// </summary>
        /// <param name="dataObject">The data of the ECU file.</param>
        /// <returns>The HTML-code snippet.</returns>
        private string CreateSPconfigContent(KWP_DIWA3_E310_ECUFile dataObject)
        {
            // Every branch below reassigns this value, so the placeholder never reaches the
            // caller.
            string HTMLCode = "???";
            
            // data okay
            if (dataObject.SIDData.DataIsValid)
            {
                // Grid of 19 rows by 5 columns: column 0 holds the SP label, columns 1 to 3 the
                // V24, OPEN and GND configurations, and column 4 the localized description of the
                // row; rows 0 to 13 are filled below.
                HtmlTabField[,] objList = new HtmlTabField[19, 5];

                // The manager decodes the SID data into a configuration object with its own
                // validity flag, checked next.
                DIWASPManager spc = new DIWASPManager();

                DIWASPConfiguration spcData = spc.GetDIWASPConfiguration(dataObject.SIDData);

                // The SID data can be valid while the decoded configuration is not; that case gets
                // the Str000022 info row instead of the table.
                if (spcData.DataIsValid)
                {
                    //*************************************************
                    HtmlTabField[,] infoRow = new HtmlTabField[1, 2];
                    // In this branch the info icon uses a path relative to the page, with no file
                    // URI.
                    infoRow[0, 0].value = "<img src='../images/infoinf.gif'>";
                    infoRow[0, 1].value = this.objXmlReader.GetLanguageNode("LID4B", "Str000000", "???");                    
                    infoRow[0, 0].format.align = Alignment.LEFT;
                    infoRow[0, 0].format.classe = HtmlStyle.HEAD3;
                    infoRow[0, 0].format.valign = Valignment.MIDDLE;
                    // The icon cell has a fixed width of 30 in absolute units (prozent false), and
                    // the text cell passes -1, so it is given no fixed width.
                    infoRow[0, 0].format.width= 30;
                    infoRow[0, 0].format.prozent = false;

                    infoRow[0, 1].format.align = Alignment.LEFT;
                    infoRow[0, 1].format.classe = HtmlStyle.HEAD3;
                    infoRow[0, 1].format.valign = Valignment.MIDDLE;
                    infoRow[0, 1].format.width = -1;
                    infoRow[0, 1].format.prozent = false;

                    // The info row becomes the start of HTMLCode, and the configuration table is
                    // appended to it further down.
                    HTMLCode = HTMLWriter.Table(infoRow, 0, 0, 100, true).ToString();
                    
                    //*************************************************				    
				    objList[0, 0].value = "&nbsp;";     
                    // Row 0 is a blank spacer row made of non-breaking spaces, so that the table
                    // has a first row even though it holds no data.
                    objList[0, 1].value = "&nbsp;";
                    objList[0, 2].value = "&nbsp;";
                    objList[0, 3].value = "&nbsp;";
                    objList[0, 4].value = "&nbsp;";

                    // Every cell of the grid uses the same FormatEmptyValue format, so rows differ
                    // only in their values.
                    objList[0, 0].format = FormatEmptyValue;
                    objList[0, 1].format = FormatEmptyValue;
                    objList[0, 2].format = FormatEmptyValue;
                    objList[0, 3].format = FormatEmptyValue;
                    objList[0, 4].format = FormatEmptyValue;

                    // Rows 1 to 6 follow one pattern: a localized SP label, the switch state of
                    // that SP in each of the three configurations, and the description text.
                    objList[1, 0].value = this.objXmlReader.GetLanguageNode("LID4B", "Str000015", "?_SP1");
                    // Each configuration reports its own state, so one SP can show ON under V24
                    // and OFF under GND.
                    objList[1, 1].value = this.GetBulletSPImage(spcData.ConfigurationV24.SP1);
                    objList[1, 2].value = this.GetBulletSPImage(spcData.ConfigurationOPEN.SP1);
                    objList[1, 3].value = this.GetBulletSPImage(spcData.ConfigurationGND.SP1);
                    // Description keys run from Str000001 for row 1 up to Str000013 for row 13,
                    // while the SP labels use Str000015 to Str000020.
                    objList[1, 4].value = this.objXmlReader.GetLanguageNode("LID4B", "Str000001", "???");

                    objList[1, 0].format = FormatEmptyValue;
                    objList[1, 1].format = FormatEmptyValue;
                    objList[1, 2].format = FormatEmptyValue;
                    objList[1, 3].format = FormatEmptyValue;
                    objList[1, 4].format = FormatEmptyValue;

                    objList[2, 0].value = this.objXmlReader.GetLanguageNode("LID4B", "Str000016", "?_SP2");
                    objList[2, 1].value = this.GetBulletSPImage(spcData.ConfigurationV24.SP2);
                    objList[2, 2].value = this.GetBulletSPImage(spcData.ConfigurationOPEN.SP2);
                    objList[2, 3].value = this.GetBulletSPImage(spcData.ConfigurationGND.SP2);
                    objList[2, 4].value = this.objXmlReader.GetLanguageNode("LID4B", "Str000002", "???");

                    objList[2, 0].format = FormatEmptyValue;
                    objList[2, 1].format = FormatEmptyValue;
                    objList[2, 2].format = FormatEmptyValue;
                    objList[2, 3].format = FormatEmptyValue;
                    objList[2, 4].format = FormatEmptyValue;

                    objList[3, 0].value = this.objXmlReader.GetLanguageNode("LID4B", "Str000017", "?_SP3");
                    objList[3, 1].value = this.GetBulletSPImage(spcData.ConfigurationV24.SP3);
                    objList[3, 2].value = this.GetBulletSPImage(spcData.ConfigurationOPEN.SP3);
                    objList[3, 3].value = this.GetBulletSPImage(spcData.ConfigurationGND.SP3);
                    objList[3, 4].value = this.objXmlReader.GetLanguageNode("LID4B", "Str000003", "???");

                    objList[3, 0].format = FormatEmptyValue;
                    objList[3, 1].format = FormatEmptyValue;
                    objList[3, 2].format = FormatEmptyValue;
                    objList[3, 3].format = FormatEmptyValue;
                    objList[3, 4].format = FormatEmptyValue;

                    objList[4, 0].value = this.objXmlReader.GetLanguageNode("LID4B", "Str000018", "?_SP4");
                    objList[4, 1].value = this.GetBulletSPImage(spcData.ConfigurationV24.SP4);
                    objList[4, 2].value = this.GetBulletSPImage(spcData.ConfigurationOPEN.SP4);
                    objList[4, 3].value = this.GetBulletSPImage(spcData.ConfigurationGND.SP4);
                    objList[4, 4].value = this.objXmlReader.GetLanguageNode("LID4B", "Str000004", "???");

                    objList[4, 0].format = FormatEmptyValue;
                    objList[4, 1].format = FormatEmptyValue;
                    objList[4, 2].format = FormatEmptyValue;
                    objList[4, 3].format = FormatEmptyValue;
                    objList[4, 4].format = FormatEmptyValue;

                    objList[5, 0].value = this.objXmlReader.GetLanguageNode("LID4B", "Str000019", "?_SP5");
                    objList[5, 1].value = this.GetBulletSPImage(spcData.ConfigurationV24.SP5);
                    objList[5, 2].value = this.GetBulletSPImage(spcData.ConfigurationOPEN.SP5);
                    objList[5, 3].value = this.GetBulletSPImage(spcData.ConfigurationGND.SP5);
                    objList[5, 4].value = this.objXmlReader.GetLanguageNode("LID4B", "Str000005", "???");

                    objList[5, 0].format = FormatEmptyValue;
                    objList[5, 1].format = FormatEmptyValue;
                    objList[5, 2].format = FormatEmptyValue;
                    objList[5, 3].format = FormatEmptyValue;
                    objList[5, 4].format = FormatEmptyValue;

                    objList[6, 0].value = this.objXmlReader.GetLanguageNode("LID4B", "Str000020", "?_SP6");
                    objList[6, 1].value = this.GetBulletSPImage(spcData.ConfigurationV24.SP6);
                    objList[6, 2].value = this.GetBulletSPImage(spcData.ConfigurationOPEN.SP6);
                    objList[6, 3].value = this.GetBulletSPImage(spcData.ConfigurationGND.SP6);
                    objList[6, 4].value = this.objXmlReader.GetLanguageNode("LID4B", "Str000006", "???");

                    objList[6, 0].format = FormatEmptyValue;
                    objList[6, 1].format = FormatEmptyValue;
                    objList[6, 2].format = FormatEmptyValue;
                    objList[6, 3].format = FormatEmptyValue;
                    objList[6, 4].format = FormatEmptyValue;

                    // Row 7 shows the slider percentage of each configuration in place of a
                    // bullet, with an empty label cell.
                    objList[7, 0].value = "&nbsp;";
                    // Values from 0 to 100 are shown as a percentage and anything else as "n.a.",
                    // for example 7 gives "07%".
                    objList[7, 1].value = this.FormatSensoTopSlider(spcData.ConfigurationV24.SensoTopSlider);
                    objList[7, 2].value = this.FormatSensoTopSlider(spcData.ConfigurationOPEN.SensoTopSlider);
                    objList[7, 3].value = this.FormatSensoTopSlider(spcData.ConfigurationGND.SensoTopSlider);
                    objList[7, 4].value = this.objXmlReader.GetLanguageNode("LID4B", "Str000007", "???");

                    objList[7, 0].format = FormatEmptyValue;
                    objList[7, 1].format = FormatEmptyValue;
                    objList[7, 2].format = FormatEmptyValue;
                    objList[7, 3].format = FormatEmptyValue;
                    objList[7, 4].format = FormatEmptyValue;

                    // Rows 8 to 13 show boolean character options as bullets, with an empty label
                    // cell, in the same column order as the SP rows.
                    objList[8, 0].value = "&nbsp;";
                    objList[8, 1].value = this.GetBulletSPImage(spcData.ConfigurationV24.CharacterActivatAsFix);
                    objList[8, 2].value = this.GetBulletSPImage(spcData.ConfigurationOPEN.CharacterActivatAsFix);
                    objList[8, 3].value = this.GetBulletSPImage(spcData.ConfigurationGND.CharacterActivatAsFix);
                    objList[8, 4].value = this.objXmlReader.GetLanguageNode("LID4B", "Str000008", "???");

                    objList[8, 0].format = FormatEmptyValue;
                    objList[8, 1].format = FormatEmptyValue;
                    objList[8, 2].format = FormatEmptyValue;
                    objList[8, 3].format = FormatEmptyValue;
                    objList[8, 4].format = FormatEmptyValue;

                    objList[9, 0].value = "&nbsp;";
                    objList[9, 1].value = this.GetBulletSPImage(spcData.ConfigurationV24.CharacterActivatKickdown);
                    objList[9, 2].value = this.GetBulletSPImage(spcData.ConfigurationOPEN.CharacterActivatKickdown);
                    objList[9, 3].value = this.GetBulletSPImage(spcData.ConfigurationGND.CharacterActivatKickdown);
                    objList[9, 4].value = this.objXmlReader.GetLanguageNode("LID4B", "Str000009", "???");

                    objList[9, 0].format = FormatEmptyValue;
                    objList[9, 1].format = FormatEmptyValue;
                    objList[9, 2].format = FormatEmptyValue;
                    objList[9, 3].format = FormatEmptyValue;
                    objList[9, 4].format = FormatEmptyValue;

                    objList[10, 0].value = "&nbsp;";
                    objList[10, 1].value = this.GetBulletSPImage(spcData.ConfigurationV24.CharacterActivatAltTorqueLimit);
                    objList[10, 2].value = this.GetBulletSPImage(spcData.ConfigurationOPEN.CharacterActivatAltTorqueLimit);
                    objList[10, 3].value = this.GetBulletSPImage(spcData.ConfigurationGND.CharacterActivatAltTorqueLimit);
                    objList[10, 4].value = this.objXmlReader.GetLanguageNode("LID4B", "Str000010", "???");

                    objList[10, 0].format = FormatEmptyValue;
                    objList[10, 1].format = FormatEmptyValue;
                    objList[10, 2].format = FormatEmptyValue;
                    objList[10, 3].format = FormatEmptyValue;
                    objList[10, 4].format = FormatEmptyValue;

                    objList[11, 0].value = "&nbsp;";
                    objList[11, 1].value = this.GetBulletSPImage(spcData.ConfigurationV24.CharacterConsiderACClimit);
                    objList[11, 2].value = this.GetBulletSPImage(spcData.ConfigurationOPEN.CharacterConsiderACClimit);
                    objList[11, 3].value = this.GetBulletSPImage(spcData.ConfigurationGND.CharacterConsiderACClimit);
                    objList[11, 4].value = this.objXmlReader.GetLanguageNode("LID4B", "Str000011", "???");

                    objList[11, 0].format = FormatEmptyValue;
                    objList[11, 1].format = FormatEmptyValue;
                    objList[11, 2].format = FormatEmptyValue;
                    objList[11, 3].format = FormatEmptyValue;
                    objList[11, 4].format = FormatEmptyValue;

                    objList[12, 0].value = "&nbsp;";
                    objList[12, 1].value = this.GetBulletSPImage(spcData.ConfigurationV24.CharacterDeactivateAccelerationLimitAtKickdown);
                    objList[12, 2].value = this.GetBulletSPImage(spcData.ConfigurationOPEN.CharacterDeactivateAccelerationLimitAtKickdown);
                    objList[12, 3].value = this.GetBulletSPImage(spcData.ConfigurationGND.CharacterDeactivateAccelerationLimitAtKickdown);
                    objList[12, 4].value = this.objXmlReader.GetLanguageNode("LID4B", "Str000012", "???");

                    objList[12, 0].format = FormatEmptyValue;
                    objList[12, 1].format = FormatEmptyValue;
                    objList[12, 2].format = FormatEmptyValue;
                    objList[12, 3].format = FormatEmptyValue;
                    objList[12, 4].format = FormatEmptyValue;

                    objList[13, 0].value = "&nbsp;";
                    objList[13, 1].value = this.GetBulletSPImage(spcData.ConfigurationV24.CharacterDrivelineDisengageWhileBrakingInFirstGear);
                    objList[13, 2].value = this.GetBulletSPImage(spcData.ConfigurationOPEN.CharacterDrivelineDisengageWhileBrakingInFirstGear);
                    objList[13, 3].value = this.GetBulletSPImage(spcData.ConfigurationGND.CharacterDrivelineDisengageWhileBrakingInFirstGear);
                    objList[13, 4].value = this.objXmlReader.GetLanguageNode("LID4B", "Str000013", "???");

                    objList[13, 0].format = FormatEmptyValue;
                    objList[13, 1].format = FormatEmptyValue;
                    objList[13, 2].format = FormatEmptyValue;
                    objList[13, 3].format = FormatEmptyValue;
                    objList[13, 4].format = FormatEmptyValue;

                    // The table is 560 wide and is passed false as its last argument, while the
                    // info row above passes true; the result is appended after the info row.
                    HTMLCode += HTMLWriter.Table(objList, 0, 0, 560, false).ToString();

                    // Surrounding line breaks put space around the block on the page; the failure
                    // branches below wrap their output the same way.
                    HTMLCode = "<br>" + HTMLCode + "<br><br><br>";
                }
                // SPconfig isn't available
                else
                {                    
                    //*************************************************
                    HtmlTabField[,] infoRow = new HtmlTabField[1, 2];
                    // Built the same way as the info row above, but with the Str000022 text that
                    // says the configuration is not available.
                    infoRow[0, 0].value = "<img src='../images/infoinf.gif'>";
                    infoRow[0, 1].value = this.objXmlReader.GetLanguageNode("LID4B", "Str000022", "???");
                    infoRow[0, 0].format.align = Alignment.LEFT;
                    infoRow[0, 0].format.classe = HtmlStyle.HEAD3;
                    infoRow[0, 0].format.valign = Valignment.MIDDLE;
                    infoRow[0, 0].format.width = 30;
                    infoRow[0, 0].format.prozent = false;

                    infoRow[0, 1].format.align = Alignment.LEFT;
                    infoRow[0, 1].format.classe = HtmlStyle.HEAD3;
                    infoRow[0, 1].format.valign = Valignment.MIDDLE;
                    infoRow[0, 1].format.width = -1;
                    infoRow[0, 1].format.prozent = false;

                    // Replaces HTMLCode outright, so this branch holds only the info row.
                    HTMLCode = HTMLWriter.Table(infoRow, 0, 0, 100, true).ToString();

                    HTMLCode = "<br>" + HTMLCode + "<br><br><br>";
                }
            }
            // SPconfig isn't available
            else
            {                
                //*************************************************
                HtmlTabField[,] infoRow = new HtmlTabField[1, 2];
                // This branch builds the icon as a file URI from strPathHTMLImages instead of the
                // relative path used above.
                infoRow[0, 0].value = "<img src='File:///" + Path.Combine(strPathHTMLImages, "infoinf.gif") + "' alt='comment' > ";
                infoRow[0, 1].value = this.objXmlReader.GetLanguageNode("LID4B", "Str000022", "???");

                infoRow[0, 0].format.align = Alignment.LEFT;
                infoRow[0, 0].format.classe = HtmlStyle.HEAD3;
                infoRow[0, 0].format.valign = Valignment.MIDDLE;
                infoRow[0, 0].format.width = 30;
                infoRow[0, 0].format.prozent = false;

                infoRow[0, 1].format.align = Alignment.LEFT;
                infoRow[0, 1].format.classe = HtmlStyle.HEAD3;
                infoRow[0, 1].format.valign = Valignment.MIDDLE;
                infoRow[0, 1].format.width = -1;
                infoRow[0, 1].format.prozent = false;

                HTMLCode = HTMLWriter.Table(infoRow, 0, 0, 100, true).ToString();

                HTMLCode = "<br>" + HTMLCode + "<br><br><br>";
            }

            // The caller adds this snippet to the page content; it is never empty, because each
            // branch assigns a wrapped table.
            return HTMLCode;
        }


        /// <summary>
        /// Gets the bullet SP image.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>The IMG-tag.</returns>
        private string GetBulletSPImage(DIWAECUSwitchStates value)
        {
            // Three image file names for the ON, OFF and not-available bullets, each turned into a
            // full img tag below.
            string onFilledBullet = "BulletFilled.gif";
            string offHollowBullet = "BulletHollow.gif";
            string naHollowBullet = "BulletFalse.gif";

            // Each bullet is resolved inside the inherited image folder before it goes into the
            // tag.
            onFilledBullet = Path.Combine(strPathHTMLImages, onFilledBullet);
            offHollowBullet = Path.Combine(strPathHTMLImages, offHollowBullet);
            naHollowBullet = Path.Combine(strPathHTMLImages, naHollowBullet);

            // The alt text lets the state still be read when the image cannot be loaded.
            onFilledBullet = "<img src='File:///" + onFilledBullet + "' alt='ON' >";
            offHollowBullet = "<img src='File:///" + offHollowBullet + "' alt='OFF' >";
            naHollowBullet = "<img src='File:///" + naHollowBullet + "' alt='n.a.' >";
            
             // Only ON gives the filled bullet and only NotAvailable gives the "false" bullet;
             // every other enum value falls through to the hollow bullet.
             if (value == DIWAECUSwitchStates.ON)  
           {
                return onFilledBullet;
            }
            else if (value == DIWAECUSwitchStates.NotAvailable)
            {
                return naHollowBullet;
            }
            else
            {
                return offHollowBullet;
            }
        }

        
        /// <summary>
        /// Turns a slider reading into cell text, with both ends of the 0 to 100 range included.
        /// </summary>
        private string FormatSensoTopSlider(int value)
        {
            if(value >= 0 && value <= 100)
            {
                // "D2" pads the number to at least two digits: 5 becomes "05%", 42 becomes "42%"
                // and 100 stays "100%".
                return value.ToString("D2") + "%";
            }
            else
            {
                // Negative values and values above 100 both end up here.
                return "n.a.";
            }
        }
       
    }
}
