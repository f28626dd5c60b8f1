using System;
using System.Text;
using VALLAREX.BasisApplicationLayer.Defines;
using VALLAREX.DiagnosticLayer.ECUFile;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using VALLAREX.DiagnosticLayer.Defines;
using VALLAREX.BasisApplicationLayer.IO.HTML;


namespace VALLAREX.Reporter.Pages.DIWA5H
{
    #region ReportPageScourcer
    /// <summary>
    /// Page class for the scourcer report page.
    /// </summary>
    public class ReportPageScourcer : ReportPage
    {

        #region constructor ReportPageScourcer

        /// <summary>
        /// Constructor to build a HTML-Document of the given data.
        /// The default path for the Application is used.
        /// </summary>
        /// <param name="path">Path, where the Filenames are/have to be</param>

        public ReportPageScourcer(string path)
        {

            // Both fields are inherited; strFilenamePage is the file that CreatePage's
            // WriteHTMLPage call writes.
            strPathHTMLReport = path;
            strFilenamePage = System.IO.Path.Combine(strPathHTMLReport, ResourceReportFilenames.FilenamePageScourcer);
        }

        #endregion

        /// <summary>
        /// For the outside world (this is how this class can be used)
        /// it returns true as ReportAvailable, for the first time called on a 
        /// freshly build object.
        /// </summary>
        public ReportingResult CreatePage(KWP_DIWA5H_ECUFile dataObject)
        {
            // Errors from header building, the status block or page writing end up as PageIOError
            // with the message. Errors while building content are caught inside
            // CreateScourcerContent and appear as an error message on the page instead.
            try
            {
                // Create Header informations
                //---------------------------

                base.objPageHeaderGen = new ReportPageHeaderGenerator(ReportContentPages.PSSCT, dataObject);
                // The status block is built before the content and passed to the header generator,
                // so the header shows the scourcer state independently of whether a table can be
                // built.
                base.strHTMLCodeHeader = base.objPageHeaderGen.GetHeaderHTMLTab(this.CreateScourcerStatusCode(dataObject));

                // Create reporting content
                //------------------------------

                this.CreateScourcerContent(dataObject);

                // Write to output
                //-----------------
                WriteHTMLPage(strFilenamePage, strHTMLCodeContent, "", JSEndCodeForHeader);

                // A valid result only means the page was written; its content may still be a
                // data-not-available message.
                return new ReportingResult() { ResultIsValid = true };
            }
            catch (Exception ex)
            {
                return new ReportingResult() { PageState = ReportPageState.PageIOError, Message = ex.Message.ToString(), ResultIsValid = false };
            }
        }

        /// <summary>
        /// Create ScourcerStatusCode 
        /// </summary>
        public string CreateScourcerStatusCode(KWP_DIWA5H_ECUFile dataObject)
        {
            // All four texts start empty and are set in every branch below, so none stays empty in
            // the returned HTML.
            string DataStatus = "";
            string Message = "";
            string StrCANProtocol = "";
            string FilenameImageScr = "";

            #region local Variables
            // Error, Warning and Okay each set the status "ON" with their own text and icon; any
            // other state value falls through to the last branch.
            if (dataObject.ScourcerData.ScourcerState == ScourcerState.Error)
            {
                DataStatus = "ON";
                Message = "Scourcer-Error!";
                // Icon names are bare file names here and are joined to the image folder after the
                // branches.
                FilenameImageScr = "Scourcer_NotOK.gif";
            }
            else if (dataObject.ScourcerData.ScourcerState == ScourcerState.Warning)
            {
                DataStatus = "ON";
                Message = "Scourcer-Warning!";
                // Warning uses the same attention icon as the not-available branch.
                FilenameImageScr = "Scourcer_Achtung.gif";
            }
            else if (dataObject.ScourcerData.ScourcerState == ScourcerState.Okay)
            {
                DataStatus = "ON";
                Message = "OK!";
                // Okay is the only state shown with the OK icon.
                FilenameImageScr = "Scourcer_OK.gif";


            }
            else  /* KIB-340 Scourcer not available */
            {
                // Any state other than Error, Warning or Okay shows "Not available!" and "----"
                // with the warning icon.
                DataStatus = "Not available!";
                Message = "----";
                FilenameImageScr = "Scourcer_Achtung.gif";
            }

            FilenameImageScr = System.IO.Path.Combine(strPathHTMLImages, FilenameImageScr);
            // The protocol value is shown by its enum name; a value that matches no CANProtocol
            // member prints as its number.
            StrCANProtocol = ((CANProtocol)dataObject.ScourcerData.CANProtocol).ToString();

            System.Text.StringBuilder sbLocHTMLCode = new System.Text.StringBuilder();
            sbLocHTMLCode.Append("<table>");
            sbLocHTMLCode.Append("<tr>");
            sbLocHTMLCode.Append("<td>");
            sbLocHTMLCode.Append("<img src='File:///" + FilenameImageScr + "' / alt=''>");
            sbLocHTMLCode.Append("</td><td>&nbsp;</td>");
            sbLocHTMLCode.Append("<td  class='comment01'>");
            // The three lines come out as, for a warning on J1939: "Scourcer:ON", "Status:
            // Scourcer-Warning!", "Protocol: J1939".
            sbLocHTMLCode.Append("Scourcer:" + DataStatus + "<br>Status:&nbsp;&nbsp;&nbsp;" + Message + "<br>Protocol:&nbsp;" + StrCANProtocol);
            sbLocHTMLCode.Append("</td>");
            sbLocHTMLCode.Append("</tr>");
            sbLocHTMLCode.Append("</table>");
            // The block is returned as text only; CreatePage places it in the header, and this
            // method writes no file.
            return sbLocHTMLCode.ToString();
            #endregion
        }

        #region Create Datatable

        /// <summary>
        /// Create Scourcer content
        /// </summary>
        public void CreateScourcerContent(KWP_DIWA5H_ECUFile dataObject)
        {
            // Any exception while building the table or a message replaces the content with the
            // ID_000003 message and the attention image.
            try
            {
                // Decision order: valid, available and at least one message gives the table; valid
                // and available with no messages gives ID_000001; valid but not available gives
                // ID_000002; invalid data gives ID_000004, or ID_000001 for J1939.
                if (dataObject.ScourcerData.DataIsValid == true)
                {
                    if (dataObject.ScourcerData.DataIsAvailable == true)
                    {
                        if (dataObject.ScourcerData.Messages.Count > 0)
                        {
                            // Create Stream for output
                            //----------------
                            HtmlTabField[,] TempHTMLScourcerTab = new HtmlTabField[dataObject.ScourcerData.Messages.Count + 2, 14];

                            // The titles follow the data columns filled below; "RCV" appears
                            // twice, once before the data-set address and once before the three
                            // extra addresses.
                            TempHTMLScourcerTab[1, 0].value = "Status";
                            TempHTMLScourcerTab[1, 1].value = "Long Name";
                            TempHTMLScourcerTab[1, 2].value = "Short Name";
                            TempHTMLScourcerTab[1, 3].value = "RCV";
                            TempHTMLScourcerTab[1, 4].value = "ID Hex";
                            TempHTMLScourcerTab[1, 5].value = "ID Dez";
                            TempHTMLScourcerTab[1, 6].value = "Source Address Dataset";
                            TempHTMLScourcerTab[1, 7].value = "RCV";
                            TempHTMLScourcerTab[1, 8].value = "ID";
                            TempHTMLScourcerTab[1, 9].value = "Source Address #1";
                            TempHTMLScourcerTab[1, 10].value = "ID";
                            TempHTMLScourcerTab[1, 11].value = "Source Address #2";
                            TempHTMLScourcerTab[1, 12].value = "ID ";
                            TempHTMLScourcerTab[1, 13].value = "Source Address #3";

                            // All 14 title cells share the blue header format.
                            TempHTMLScourcerTab[1, 0].format = FormatHLegendBlueBright;
                            TempHTMLScourcerTab[1, 1].format = FormatHLegendBlueBright;
                            TempHTMLScourcerTab[1, 2].format = FormatHLegendBlueBright;
                            TempHTMLScourcerTab[1, 3].format = FormatHLegendBlueBright;
                            TempHTMLScourcerTab[1, 4].format = FormatHLegendBlueBright;
                            TempHTMLScourcerTab[1, 5].format = FormatHLegendBlueBright;
                            TempHTMLScourcerTab[1, 6].format = FormatHLegendBlueBright;
                            TempHTMLScourcerTab[1, 7].format = FormatHLegendBlueBright;
                            TempHTMLScourcerTab[1, 8].format = FormatHLegendBlueBright;
                            TempHTMLScourcerTab[1, 9].format = FormatHLegendBlueBright;
                            TempHTMLScourcerTab[1, 10].format = FormatHLegendBlueBright;
                            TempHTMLScourcerTab[1, 11].format = FormatHLegendBlueBright;
                            TempHTMLScourcerTab[1, 12].format = FormatHLegendBlueBright;
                            TempHTMLScourcerTab[1, 13].format = FormatHLegendBlueBright;

                            // Data rows start at 2, below the empty row 0 and the title row 1; the
                            // delegate captures this counter and advances it once per message.
                            int iRowCoutner = 2;

                            // Iteration Scourcer message
                            //-----------
                            dataObject.ScourcerData.Messages.ForEach(
                                delegate(ScourcerDataValue ScourcerMessage)
                                {
                                    // Text keys are built from the ID key in hex with at least two
                                    // digits: for IDKey 0x1F the short name uses "ID_00001F" and
                                    // the long name uses "ID_00011F".
                                    string TextMsgIDKey = string.Concat("ID_0000", ScourcerMessage.IDKey.ToString("X2"));
                                    string TextMsgIDLongKey = string.Concat("ID_0001", ScourcerMessage.IDKey.ToString("X2"));
                                    // The source-address keys use the same "ID_0000" prefix as
                                    // short names but are looked up in the CAN_SRC_ADDRESS
                                    // section, so the same hex can map to different texts.
                                    string TextMsgIDSrcAdrDataSet = string.Concat("ID_0000", ScourcerMessage.SrcAdressDataSet.ToString("X2"));
                                    string TextMsgIDSrcAdrDataSet1 = string.Concat("ID_0000", ScourcerMessage.SrcAddressId1.ToString("X2"));
                                    string TextMsgIDSrcAdrDataSet2 = string.Concat("ID_0000", ScourcerMessage.SrcAddressId2.ToString("X2"));
                                    string TextMsgIDSrcAdrDataSet3 = string.Concat("ID_0000", ScourcerMessage.SrcAddressId3.ToString("X2"));

                                    // The status cell holds an image tag, not text.
                                    TempHTMLScourcerTab[iRowCoutner, 0].value = GetScourcerMessageState(ScourcerMessage.MessageState);
                                    // A missing language node shows as "???" instead of failing.
                                    TempHTMLScourcerTab[iRowCoutner, 1].value = objXmlReader.GetLanguageNode("CAN_Messages", TextMsgIDLongKey, "???");
                                    TempHTMLScourcerTab[iRowCoutner, 2].value = objXmlReader.GetLanguageNode("CAN_Messages", TextMsgIDKey, "???");
                                    // A filled bullet means the message was received directly, a
                                    // hollow one that it was not.
                                    TempHTMLScourcerTab[iRowCoutner, 3].value = GetBullet(ScourcerMessage.MessageDirectReceived);
                                    // Columns 4 and 5 both come from the data-set source address,
                                    // in hex with an "h" suffix and in decimal; 0x17 gives "17h"
                                    // and "23".
                                    TempHTMLScourcerTab[iRowCoutner, 4].value = string.Concat(ScourcerMessage.SrcAdressDataSet.ToString("X2"), "h");
                                    TempHTMLScourcerTab[iRowCoutner, 5].value = ScourcerMessage.SrcAdressDataSet.ToString();
                                    TempHTMLScourcerTab[iRowCoutner, 6].value = objXmlReader.GetLanguageNode("CAN_SRC_ADDRESS", TextMsgIDSrcAdrDataSet, "???");
                                    // The second RCV column shows optional reception with the same
                                    // bullet images.
                                    TempHTMLScourcerTab[iRowCoutner, 7].value = GetBullet(ScourcerMessage.MessageOptionalReceived);
                                    // Each extra address gets a hex cell followed by its name from
                                    // CAN_SRC_ADDRESS.
                                    TempHTMLScourcerTab[iRowCoutner, 8].value = string.Concat(ScourcerMessage.SrcAddressId1.ToString("X2"), "h");
                                    TempHTMLScourcerTab[iRowCoutner, 9].value = objXmlReader.GetLanguageNode("CAN_SRC_ADDRESS", TextMsgIDSrcAdrDataSet1, "???");
                                    TempHTMLScourcerTab[iRowCoutner, 10].value = string.Concat(ScourcerMessage.SrcAddressId2.ToString("X2"), "h");
                                    TempHTMLScourcerTab[iRowCoutner, 11].value = objXmlReader.GetLanguageNode("CAN_SRC_ADDRESS", TextMsgIDSrcAdrDataSet2, "???");
                                    TempHTMLScourcerTab[iRowCoutner, 12].value = string.Concat(ScourcerMessage.SrcAddressId3.ToString("X2"), "h");
                                    TempHTMLScourcerTab[iRowCoutner, 13].value = objXmlReader.GetLanguageNode("CAN_SRC_ADDRESS", TextMsgIDSrcAdrDataSet3, "???");

                                    // After the shared value format is assigned, columns 0, 3, 4,
                                    // 5, 7, 8, 10 and 12 are set to centered; the text columns
                                    // keep the format's own alignment.
                                    TempHTMLScourcerTab[iRowCoutner, 0].format = FormatValueBright;
                                    TempHTMLScourcerTab[iRowCoutner, 0].format.align = Alignment.center;
                                    TempHTMLScourcerTab[iRowCoutner, 1].format = FormatValueBright;
                                    TempHTMLScourcerTab[iRowCoutner, 2].format = FormatValueBright;
                                    TempHTMLScourcerTab[iRowCoutner, 3].format = FormatValueBright;
                                    TempHTMLScourcerTab[iRowCoutner, 3].format.align = Alignment.center;
                                    TempHTMLScourcerTab[iRowCoutner, 4].format = FormatValueBright;
                                    TempHTMLScourcerTab[iRowCoutner, 4].format.align = Alignment.center;
                                    TempHTMLScourcerTab[iRowCoutner, 5].format = FormatValueBright;
                                    TempHTMLScourcerTab[iRowCoutner, 5].format.align = Alignment.center;
                                    TempHTMLScourcerTab[iRowCoutner, 6].format = FormatValueBright;
                                    TempHTMLScourcerTab[iRowCoutner, 7].format = FormatValueBright;
                                    TempHTMLScourcerTab[iRowCoutner, 7].format.align = Alignment.center;
                                    TempHTMLScourcerTab[iRowCoutner, 8].format = FormatValueBright;
                                    TempHTMLScourcerTab[iRowCoutner, 8].format.align = Alignment.center;
                                    TempHTMLScourcerTab[iRowCoutner, 9].format = FormatValueBright;
                                    TempHTMLScourcerTab[iRowCoutner, 10].format = FormatValueBright;
                                    TempHTMLScourcerTab[iRowCoutner, 10].format.align = Alignment.center;
                                    TempHTMLScourcerTab[iRowCoutner, 11].format = FormatValueBright;
                                    TempHTMLScourcerTab[iRowCoutner, 12].format = FormatValueBright;
                                    TempHTMLScourcerTab[iRowCoutner, 12].format.align = Alignment.center;
                                    TempHTMLScourcerTab[iRowCoutner, 13].format = FormatValueBright;
                                    // One table row per message; the row count reserved above
                                    // matches exactly.
                                    iRowCoutner++;
                                });

                            // The grouping row is passed along with the table so the writer can
                            // emit it for row 0, the row left empty above.
                            strHTMLCodeContent = (HTMLWriter.Table(TempHTMLScourcerTab, 0, 0, 100, true, 80, 1, -1, -1, CreateDIWAScourcerTabSpecialRow())).ToString();
                        }
                        else
                        {
                            // Valid and available data without any messages shows an info message,
                            // not an empty table.
                            strHTMLCodeContent = (HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("ScourcerData", "ID_000001", "?_Data is not available!", @"|", @"<br>"), ResourceReportFilenames.FilenameImageInfo)).ToString();
                        }
                    }
                    else
                    {
                        // Valid data that is marked not available uses its own message key.
                        strHTMLCodeContent = (HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("ScourcerData", "ID_000002", "?_Data is not available!", @"|", @"<br>"), ResourceReportFilenames.FilenameImageInfo)).ToString();
                    }
                }
                else
                {
                    // For invalid data the message depends on the protocol: J1939 gets the same
                    // text as an empty message list, every other protocol gets ID_000004.
                    if (dataObject.ScourcerData.CANProtocol != CANProtocol.J1939)
                    {
                        strHTMLCodeContent = (HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("ScourcerData", "ID_000004", "?_Data is not available!", @"|", @"<br>"), ResourceReportFilenames.FilenameImageInfo)).ToString();
                    }
                    else
                    {
                        strHTMLCodeContent = (HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("ScourcerData", "ID_000001", "?_Data is not available!", @"|", @"<br>"), ResourceReportFilenames.FilenameImageInfo)).ToString();
                    }
                }

            }
            catch
            {
                // This catch also covers failed language lookups in the branches above, using the
                // attention image rather than the info image.
                strHTMLCodeContent = (HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("ScourcerData", "ID_000003", "?_Data is not available!", @"|", @"<br>"), ResourceReportFilenames.FilenameImageAttention)).ToString();
            }
        }
        #endregion

        /// <summary>
        /// Create Scourcer content additional bus address row
        /// </summary>
        private HtmlTabSpecialRow[] CreateDIWAScourcerTabSpecialRow()
        {
            // Builds one raw HTML row that groups the 14 columns under four captions.
            HtmlTabSpecialRow[] specialRow;

            // Colspans 1, 2, 4 and 7 add up to 14, the table's column count: Status over column 0,
            // CAN Message over 1–2, ECU Configuration over 3–6 and Additional BUS Addresses over
            // 7–13. Changing the table's columns needs a matching change here.
            string strScourcerRowStackADBusAddress = String.Concat("<TD colspan=1 ALIGN=left VALIGN=middle CLASS=", '"', "TabBorder5", '"', ">Status</TD>");
            strScourcerRowStackADBusAddress += String.Concat("<TD colspan=", 2, " ALIGN=left VALIGN=middle CLASS=", '"', "TabBorder5", '"', ">CAN Message</TD>");
            strScourcerRowStackADBusAddress += String.Concat("<TD colspan=", 4, " ALIGN=left VALIGN=middle CLASS=", '"', "TabBorder5", '"', ">ECU Configuration</TD>");
            strScourcerRowStackADBusAddress += String.Concat("<TD colspan=", 7, " ALIGN=left VALIGN=middle CLASS=", '"', "TabBorder5", '"', ">Additional BUS Addresses</TD>");
            // A single special row is returned, placed at row 0, the row CreateScourcerContent
            // leaves empty.
            specialRow = new HtmlTabSpecialRow[1];
            specialRow[0].row = 0;
            specialRow[0].rowcode = strScourcerRowStackADBusAddress;
            return specialRow;
        }

        /// <summary>
        /// Maps a message state to an image tag: Ok gives the OK image, Maxed the mixed image, and
        /// Ovrd or any other state the not-OK image. All three tags are built on every call.
        /// </summary>
        private string GetScourcerMessageState(ScourcerMessageState TheState)
        {
            // -- Get Image path for all states ---
            string objStrImageScourcerMaxed = System.IO.Path.Combine(strPathHTMLImages, "Scourcer_State_Mix.gif");
            string objStrImageScourcerOk = System.IO.Path.Combine(strPathHTMLImages, "Scourcer_State_OK.gif");
            string objStrImageScourcerNotOk = System.IO.Path.Combine(strPathHTMLImages, "Scourcer_State_NotOK.gif");

            objStrImageScourcerMaxed = "<img src='File:///" + objStrImageScourcerMaxed + "' alt='img1' />";
            objStrImageScourcerOk = "<img src='File:///" + objStrImageScourcerOk + "' alt='img1' />";
            objStrImageScourcerNotOk = "<img src='File:///" + objStrImageScourcerNotOk + "' alt='img1' />";

            if (TheState == ScourcerMessageState.MsgStateOk) return (objStrImageScourcerOk);
            else if (TheState == ScourcerMessageState.MsgStateMaxed) return (objStrImageScourcerMaxed);
            else if (TheState == ScourcerMessageState.MsgStateOvrd) return (objStrImageScourcerNotOk);
            else return (objStrImageScourcerNotOk);


        }
        /// <summary>
        /// Returns a filled bullet for true and a hollow one for false; the table uses it for both
        /// the direct and the optional reception columns.
        /// </summary>
        private string GetBullet(bool directReceived)
        {
            string objStrImageBulletFilled = System.IO.Path.Combine(strPathHTMLImages, "BulletFilled.gif");
            string objStrImageBulletHollow = System.IO.Path.Combine(strPathHTMLImages, "BulletHollow.gif");

            objStrImageBulletFilled = "<img src='File:///" + objStrImageBulletFilled + "' alt='img1' />";
            objStrImageBulletHollow = "<img src='File:///" + objStrImageBulletHollow + "' alt='img0' />";

            if (directReceived) return (objStrImageBulletFilled);
            else return (objStrImageBulletHollow);

        }

    }
    #endregion // ReportPageScourcer
}
