/*
 * Builds the Scourcer page of the HTML report from a KWP_DIWA5_ECUFile. CreatePage drives the
 * sequence. It asks a header generator for a header tab that embeds the status block from
 * CreateScourcerStatusCode. CreateScourcerContent then fills the inherited strHTMLCodeContent
 * field with either a 14-column message table or a language message, and that content is written
 * to the page file set up in the constructor. Table cells get their images from
 * GetScourcerMessageState and GetBullet and their names from lookups on objXmlReader, and a
 * grouping row from CreateDIWAScourcerTabSpecialRow goes into row 0.
 */
using System;
using System.IO;
using System.Text;

using VALLAREX.BasisApplicationLayer.IO.HTML;

using VALLAREX.DiagnosticLayer.Defines;
using VALLAREX.DiagnosticLayer.ECUFile;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;

namespace VALLAREX.Reporter.Pages.DIWA5
{
    // =================================================================================================

    public class ReportPageScourcer : ReportPage
    {
        /// <summary>
        /// Stores the report folder and derives the page's output file inside it; both fields are
        /// inherited and are read later by CreatePage.
        /// </summary>
        public ReportPageScourcer(String path)
        {
            this.strPathHTMLReport = path;
            strFilenamePage        = Path.Combine(strPathHTMLReport, ResourceReportFilenames.FilenamePageScourcer);
        }


        /// <summary>
        /// Returns a valid result once header, content and file are done. An exception from the
        /// header generator or from the write is caught and returned as PageIOError with the
        /// exception text. Exceptions inside CreateScourcerContent never reach here because that
        /// method catches its own.
        /// </summary>
        public ReportingResult CreatePage(KWP_DIWA5_ECUFile dataObject)
        {
            try
            {
                //      Generate Page Header
                objPageHeaderGen      = new ReportPageHeaderGenerator(ReportContentPages.Scourcer, dataObject);
                // The status block is built before the content, and its table becomes part of the
                // header tab rather than of the page body.
                strHTMLCodeHeader     = objPageHeaderGen.GetHeaderHTMLTab(CreateScourcerStatusCode(dataObject));

                //      Fill Content
                CreateScourcerContent(dataObject);

                //      Write Page File
                WriteHTMLPage(strFilenamePage,strHTMLCodeContent,"",JSEndCodeForHeader);


                return ( new ReportingResult() { ResultIsValid = true });
            }
            catch (Exception e)
            {
                return (new ReportingResult() { PageState = ReportPageState.PageIOError, Message = e.Message.ToString(), ResultIsValid = false });
            }
        }





        /// <summary>
        /// Maps ScourcerState to two texts and an image. NotOK, Attention and OK all show "ON" with
        /// their own status text, while any other value shows "Not available!" and reuses the
        /// warning image. The result is a one-row table holding the image, a spacer cell and three
        /// text lines for state, status and CAN protocol.
        /// </summary>
        public String CreateScourcerStatusCode(KWP_DIWA5_ECUFile dataObject)
        {
            String statetxt  = "";
            String statetxt2 = "";
            String CANMode   = "";
            String imagename = "";

            if (dataObject.ScourcerData.ScourcerState == ScourcerState.ScourcerNotOK)
            {
                statetxt  = "ON";
                statetxt2 = "Scourcer-Error!";
                imagename = "Scourcer_NotOK.gif";
            }
            else if (dataObject.ScourcerData.ScourcerState == ScourcerState.ScourcerAttention)
            {
                statetxt  = "ON";
                statetxt2 = "Scourcer-Warning!";
                imagename = "Scourcer_Achtung.gif";
            }
            else if (dataObject.ScourcerData.ScourcerState == ScourcerState.ScourcerOK)
            {
                statetxt  = "ON";
                statetxt2 = "OK!";
                imagename = "Scourcer_OK.gif";
            }
            else
            {
                statetxt  = "Not available!";
                statetxt2 = "----";
                imagename = "Scourcer_Achtung.gif";
            }

            imagename = Path.Combine(strPathHTMLImages, imagename);
            // The protocol is shown by its enum name, e.g. CANProtocol.CANNone prints as
            // "CANNone".
            CANMode   = dataObject.ScourcerData.CANProtocol.ToString();


            StringBuilder    htmlWriter1 = new StringBuilder();

            htmlWriter1.Append("<table>");
            htmlWriter1.Append("<tr>");
            htmlWriter1.Append("<td>");
            htmlWriter1.Append("<img src='File:///" + imagename + "' / alt=''>");
            htmlWriter1.Append("</td><td>&nbsp;</td>");
            htmlWriter1.Append("<td  class='comment01'>");
            htmlWriter1.Append("Scourcer:" + statetxt + "<br>Status:&nbsp;&nbsp;&nbsp;" + statetxt2 + "<br>Protocol:&nbsp;" + CANMode);
            htmlWriter1.Append("</td>");
            htmlWriter1.Append("</tr>");
            htmlWriter1.Append("</table>");

            return (htmlWriter1.ToString());
        }




        /// <summary>
        /// Sets strHTMLCodeContent on every path and returns nothing. The table is built only when
        /// the data is valid, marked available and has at least one message. Each other case shows
        /// a language text with the info image: ID_000001 for an empty message list and ID_000002
        /// for data marked unavailable.
        /// </summary>
        public void CreateScourcerContent(KWP_DIWA5_ECUFile dataObject)
        {
            try
            {
                if (dataObject.ScourcerData.DataIsValid)
                {
                    if (dataObject.ScourcerData.DataIsAvailable)
                    {
                        if (dataObject.ScourcerData.Messages.Count > 0)
                        {
                            // The row count is the message count plus two. Row 0 stays empty for
                            // the grouping row, row 1 holds the column titles and messages fill
                            // from row 2. With 3 messages the array is 5 by 14 and the messages
                            // land in rows 2, 3 and 4.
                            HtmlTabField[,]     TempHTMLScourcerTab = new HtmlTabField[dataObject.ScourcerData.Messages.Count + 2, 14];
                            // Captured by the delegate below and advanced once per message, so
                            // table rows follow the order of the message list.
                            Int32               iRowCoutner         = 2;

                            // Header
                            TempHTMLScourcerTab[1, 0].value      = "Status"                    ; TempHTMLScourcerTab[1,  1].value = "Long Name"                     ;
                            TempHTMLScourcerTab[1, 2].value      = "Short Name"                ; TempHTMLScourcerTab[1,  3].value = "RCV"                           ;
                            TempHTMLScourcerTab[1, 4].value      = "ID Hex"                    ; TempHTMLScourcerTab[1,  5].value = "ID Dez"                        ;
                            TempHTMLScourcerTab[1, 6].value      = "Source Address Dataset"    ; TempHTMLScourcerTab[1,  7].value = "RCV"                           ;
                            TempHTMLScourcerTab[1, 8].value      = "ID"                        ; TempHTMLScourcerTab[1,  9].value = "Source Address #1"            ;
                            TempHTMLScourcerTab[1,10].value      = "ID"                        ; TempHTMLScourcerTab[1, 11].value = "Source Address #2"            ;
                            TempHTMLScourcerTab[1,12].value      = "ID "                       ; TempHTMLScourcerTab[1, 13].value = "Source Address #3"            ;
                            TempHTMLScourcerTab[1, 0].format     = FormatHLegendBlueBright     ; TempHTMLScourcerTab[1,  1].format= FormatHLegendBlueBright        ;
                            TempHTMLScourcerTab[1, 2].format     = FormatHLegendBlueBright     ; TempHTMLScourcerTab[1,  3].format= FormatHLegendBlueBright        ;
                            TempHTMLScourcerTab[1, 4].format     = FormatHLegendBlueBright     ; TempHTMLScourcerTab[1,  5].format= FormatHLegendBlueBright        ;
                            TempHTMLScourcerTab[1, 6].format     = FormatHLegendBlueBright     ; TempHTMLScourcerTab[1,  7].format= FormatHLegendBlueBright        ;
                            TempHTMLScourcerTab[1, 8].format     = FormatHLegendBlueBright     ; TempHTMLScourcerTab[1,  9].format= FormatHLegendBlueBright        ;
                            TempHTMLScourcerTab[1,10].format     = FormatHLegendBlueBright     ; TempHTMLScourcerTab[1, 11].format= FormatHLegendBlueBright        ;
                            TempHTMLScourcerTab[1,12].format     = FormatHLegendBlueBright     ; TempHTMLScourcerTab[1, 13].format= FormatHLegendBlueBright        ;



                            //    Core Data
                            dataObject.ScourcerData.Messages.ForEach(delegate(ScourcerDataValue ScourcerMessage)
                            {
                                // Language keys append the value in uppercase hex with at least
                                // two digits, so an IDKey of 0x1A gives "ID_00001A" and
                                // "ID_00011A". The four source address keys use the "ID_0000"
                                // prefix and are looked up in the CAN_SRC_ADDRESS section instead
                                // of CAN_Messages.
                                String tempMessageLongName  = "ID_0000" + ScourcerMessage.IDKey.ToString("X2");
                                String tempMessageShortName = "ID_0001" + ScourcerMessage.IDKey.ToString("X2");
                                String tempSrcAdrLongName   = "ID_0000" + ScourcerMessage.SrcAdressDataSet.ToString("X2");
                                String tempSrcId1LongName   = "ID_0000" + ScourcerMessage.SrcAddressId1.ToString("X2");
                                String tempSrcId2LongName   = "ID_0000" + ScourcerMessage.SrcAddressId2.ToString("X2");
                                String tempSrcId3LongName   = "ID_0000" + ScourcerMessage.SrcAddressId3.ToString("X2");

                                TempHTMLScourcerTab[iRowCoutner, 0].value      = GetScourcerMessageState(ScourcerMessage.MessageState);
                                TempHTMLScourcerTab[iRowCoutner, 1].value      = objXmlReader.GetLanguageNode("CAN_Messages"    , tempMessageShortName, "???");
                                TempHTMLScourcerTab[iRowCoutner, 2].value      = objXmlReader.GetLanguageNode("CAN_Messages"    , tempMessageLongName , "???");
                                // GetBullet turns a receive flag into a filled or hollow bullet
                                // image; it serves both the direct flag here and the optional flag
                                // in column 7.
                                TempHTMLScourcerTab[iRowCoutner, 3].value      = GetBullet(ScourcerMessage.MessageDirectReceived);
                                TempHTMLScourcerTab[iRowCoutner, 4].value      = ScourcerMessage.SrcAdressDataSet.ToString("X2") + "h";
                                // Column 5 repeats the column 4 value in decimal, so a value of
                                // 0x1A shows as "1Ah" in column 4 and "26" here.
                                TempHTMLScourcerTab[iRowCoutner, 5].value      = Convert.ToString(ScourcerMessage.SrcAdressDataSet                       ).ToUpper();
                                TempHTMLScourcerTab[iRowCoutner, 6].value      = objXmlReader.GetLanguageNode("CAN_SRC_ADDRESS" , tempSrcAdrLongName  , "???");
                                TempHTMLScourcerTab[iRowCoutner, 7].value      = GetBullet(ScourcerMessage.MessageOptionalReceived);

                                TempHTMLScourcerTab[iRowCoutner, 8].value      = ScourcerMessage.SrcAddressId1.ToString("X2") + "h";
                                TempHTMLScourcerTab[iRowCoutner, 9].value      = objXmlReader.GetLanguageNode("CAN_SRC_ADDRESS" , tempSrcId1LongName  , "???");
                                TempHTMLScourcerTab[iRowCoutner,10].value      = ScourcerMessage.SrcAddressId2.ToString("X2") + "h";
                                TempHTMLScourcerTab[iRowCoutner,11].value      = objXmlReader.GetLanguageNode("CAN_SRC_ADDRESS" , tempSrcId2LongName  , "???");
                                TempHTMLScourcerTab[iRowCoutner,12].value      = ScourcerMessage.SrcAddressId3.ToString("X2") + "h";
                                TempHTMLScourcerTab[iRowCoutner,13].value      = objXmlReader.GetLanguageNode("CAN_SRC_ADDRESS" , tempSrcId3LongName  , "???");

                                // Every cell first gets FormatValueBright. The status, bullet and
                                // hex columns then have their alignment set to middle, while the
                                // name columns keep the alignment that FormatValueBright carries.
                                TempHTMLScourcerTab[iRowCoutner, 0].format     = FormatValueBright;           TempHTMLScourcerTab[iRowCoutner, 0].format.align = Alignment.ALIGN_MIDDLE;
                                TempHTMLScourcerTab[iRowCoutner, 1].format     = FormatValueBright;
                                TempHTMLScourcerTab[iRowCoutner, 2].format     = FormatValueBright;
                                TempHTMLScourcerTab[iRowCoutner, 3].format     = FormatValueBright;           TempHTMLScourcerTab[iRowCoutner, 3].format.align = Alignment.ALIGN_MIDDLE;
                                TempHTMLScourcerTab[iRowCoutner, 4].format     = FormatValueBright;           TempHTMLScourcerTab[iRowCoutner, 4].format.align = Alignment.ALIGN_MIDDLE;
                                TempHTMLScourcerTab[iRowCoutner, 5].format     = FormatValueBright;           TempHTMLScourcerTab[iRowCoutner, 5].format.align = Alignment.ALIGN_MIDDLE;
                                TempHTMLScourcerTab[iRowCoutner, 6].format     = FormatValueBright;
                                TempHTMLScourcerTab[iRowCoutner, 7].format     = FormatValueBright;           TempHTMLScourcerTab[iRowCoutner, 7].format.align = Alignment.ALIGN_MIDDLE;
                                TempHTMLScourcerTab[iRowCoutner, 8].format     = FormatValueBright;           TempHTMLScourcerTab[iRowCoutner, 8].format.align = Alignment.ALIGN_MIDDLE;
                                TempHTMLScourcerTab[iRowCoutner, 9].format     = FormatValueBright;           
                                TempHTMLScourcerTab[iRowCoutner,10].format     = FormatValueBright;           TempHTMLScourcerTab[iRowCoutner,10].format.align = Alignment.ALIGN_MIDDLE;
                                TempHTMLScourcerTab[iRowCoutner,11].format     = FormatValueBright;           
                                TempHTMLScourcerTab[iRowCoutner,12].format     = FormatValueBright;           TempHTMLScourcerTab[iRowCoutner,12].format.align = Alignment.ALIGN_MIDDLE;
                                TempHTMLScourcerTab[iRowCoutner,13].format     = FormatValueBright;           

                                iRowCoutner++;

                            });

                            // The grouping row array is passed to the table writer along with the
                            // field array, and the rendered table replaces strHTMLCodeContent.
                            strHTMLCodeContent = HTMLWriter.Table(TempHTMLScourcerTab,0,0,100,true,80,1,-1,-1,CreateDIWAScourcerTabSpecialRow()).ToString();

                        }
                        else
                        {
                            strHTMLCodeContent = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("ScourcerData","ID_000001","?_Data is not available!","|","<br>"),ResourceReportFilenames.FilenameImageInfo).ToString();
                        }
                    }
                    else
                    {
                        strHTMLCodeContent = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("ScourcerData","ID_000002","?_Data is not available!","|","<br>"),ResourceReportFilenames.FilenameImageInfo).ToString();
                    }
                }
                else
                {
                    // Invalid data is split by protocol. With no CAN protocol it shows the same
                    // text as an empty message list (ID_000001), and with any other protocol it
                    // shows ID_000004.
                    if (dataObject.ScourcerData.CANProtocol  == CANProtocol.CANNone)
                    {
                        strHTMLCodeContent = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("ScourcerData","ID_000001","?_Data is not available!","|","<br>"),ResourceReportFilenames.FilenameImageInfo).ToString();
                    }
                    else
                    {
                        strHTMLCodeContent = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("ScourcerData","ID_000004","?_Data is not available!","|","<br>"),ResourceReportFilenames.FilenameImageInfo).ToString();
                    }

                }
            }
            catch
            {
                // Any exception in the branches above, including one from building the table or
                // from a lookup, ends here. It shows ID_000003 with the attention image instead of
                // the info image, and CreatePage still goes on to write the page.
                strHTMLCodeContent = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("ScourcerData","ID_000003","?_Data is not available!","|","<br>"),ResourceReportFilenames.FilenameImageAttention).ToString();
            }
        }

        /// <summary>
        /// Builds the one grouping row placed above the column titles. Its colspans 1, 2, 4 and 7
        /// add up to the 14 table columns: Status over column 0, CAN Message over 1 to 2, ECU
        /// Configuration over 3 to 6, and Additional BUS Addresses over 7 to 13. A change to the
        /// column layout in CreateScourcerContent needs matching spans here.
        /// </summary>
        private HtmlTabSpecialRow[] CreateDIWAScourcerTabSpecialRow()
        {
            HtmlTabSpecialRow[] TempTabSpecialRow;

            String rowcode;

            rowcode = "<TD colspan=1 ALIGN=left VALIGN=middle CLASS=" + '"' + "TabBorder5" + '"' + ">Status</TD>";
            rowcode = rowcode + "<TD colspan=2 ALIGN=left VALIGN=middle CLASS=" + '"' + "TabBorder5" + '"' + ">CAN Message</TD>";
            rowcode = rowcode + "<TD colspan=4 ALIGN=left VALIGN=middle CLASS=" + '"' + "TabBorder5" + '"' + ">ECU Configuration</TD>";
            rowcode = rowcode + "<TD colspan=7 ALIGN=left VALIGN=middle CLASS=" + '"' + "TabBorder5" + '"' + ">Additional BUS Addresses</TD>";


            // The array holds a single element whose row is 0, the index that
            // CreateScourcerContent leaves empty in its field array.
            TempTabSpecialRow      = new HtmlTabSpecialRow[1];
            TempTabSpecialRow[0].row       = 0;
            TempTabSpecialRow[0].rowcode   = rowcode;

            return TempTabSpecialRow;
        }

        /// <summary>
        /// Returns an img tag for a message state. MessageStateOK and MessageStateMix get their own
        /// images, and any other value falls through to the NotOK image. All three tags are built
        /// on each call before the choice is made.
        /// </summary>
        private String GetScourcerMessageState(ScourcerMessageState TheState)
        {
            String Message_Mix;
            String Message_OK;
            String Message_NotOK;

            Message_Mix     = Path.Combine(strPathHTMLImages, "Scourcer_State_Mix.gif");
            Message_OK      = Path.Combine(strPathHTMLImages, "Scourcer_State_OK.gif");
            Message_NotOK   = Path.Combine(strPathHTMLImages, "Scourcer_State_NotOK.gif");

            Message_Mix     = "<img src='File:///" + Message_Mix   + "' alt='img1' />";
            Message_OK      = "<img src='File:///" + Message_OK    + "' alt='img1' />";
            Message_NotOK   = "<img src='File:///" + Message_NotOK + "' alt='img1' />";

            if (TheState == ScourcerMessageState.MessageStateOK)
            {
                return (Message_OK);
            }
            else if (TheState == ScourcerMessageState.MessageStateMix)
            {
                return (Message_Mix);
            }
            else
            {
                return (Message_NotOK);
            }
        }

        /// <summary>
        /// Returns the filled bullet image for true and the hollow one for false; the two tags
        /// differ only in file name and alt text, and both are built on every call.
        /// </summary>
        private String GetBullet(Boolean directReceived)
        {
            String Message_FillBullet;
            String Message_HollowBullet;

            Message_FillBullet    = Path.Combine(strPathHTMLImages, "BulletFilled.gif");
            Message_HollowBullet  = Path.Combine(strPathHTMLImages, "BulletHollow.gif");

            Message_FillBullet    = "<img src='File:///" + Message_FillBullet   + "' alt='img1' />";
            Message_HollowBullet  = "<img src='File:///" + Message_HollowBullet + "' alt='img0' />";

            if (directReceived)
            {
                return (Message_FillBullet);
            }
            else
            {
                return (Message_HollowBullet);
            }
        }
    }
}
