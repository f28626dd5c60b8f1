#region Using directives

using System.IO;
using System;
using System.Text;
using VALLAREX.DiagnosticLayer;
using VALLAREX.DiagnosticLayer.Defines;
using VALLAREX.DiagnosticLayer.ECUFile;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;

using VALLAREX.BasisApplicationLayer.IO.HTML;


#endregion

namespace VALLAREX.Reporter.Pages.DIWA3
{
	/// <summary>
	/// Diese Klasse erstellt den Reportcode der Scourcer Vorhandenheit und der enthaltenen Messages
	/// </summary>
	public class ReportPageScourcer : ReportPage
	{
		#region Ctor

		/// <summary>
		/// Konstruktor
		/// </summary>
		public ReportPageScourcer(string path)
		{
            // The report directory is kept because strFilenamePage is derived from it. For
            // example, "C:\Report" gives "C:\Report\" followed by the FilenamePageScourcer
            // resource name.
            strPathHTMLReport = path;
            strFilenamePage = Path.Combine(strPathHTMLReport, ResourceReportFilenames.FilenamePageScourcer);
		}

		#endregion
		
		#region Public Main Methods

		/// <summary>
		/// Diese Methode erstellt den Reportcode
		/// </summary>
        public ReportingResult CreatePage(KWP_DIWA3_E310_ECUFile dataObject)
        {
            // An exception from header generation or page writing becomes a failed result with
            // PageIOError and the exception text. Exceptions raised inside CreateScourcerContent's
            // own try are handled there and do not reach this catch.
            try
            {
                objPageHeaderGen = new ReportPageHeaderGenerator(ReportContentPages.Scourcer, dataObject);
                // The status HTML is built first because the header generator embeds it into the
                // header tab.
                strHTMLCodeHeader = objPageHeaderGen.GetHeaderHTMLTab(CreateScourcerStatusCode(dataObject));

                // This call must run before WriteHTMLPage, because it is what assigns
                // strHTMLCodeContent.
                CreateScourcerContent(dataObject);

                WriteHTMLPage(strFilenamePage, strHTMLCodeContent, "", JSEndCodeForHeader);
                // Only ResultIsValid is set on success, so PageState and Message keep their
                // defaults.
                return new ReportingResult { ResultIsValid = true };
            }
            catch (Exception ex)
            {
                return new ReportingResult
                {
                    PageState = ReportPageState.PageIOError,
                    Message = ex.Message.ToString(),
                    ResultIsValid = false,
                };
            }
        }

		#endregion

		#region Public Tools

		/// <summary>
		/// Diese Methode erstellt den Scourcer-Statu-Code
		/// </summary>
		public string CreateScourcerStatusCode(KWP_DIWA3_E310_ECUFile dataObject)
		{
			string strActive  = "";
			string strAttention = "";
			string strImageStatus = "";

            string protocol=null;
			// Error, Warning and OK each show "ON" with their own text and image. Any other state
			// value, including one added later, falls to the "Not available!" branch with "----"
			// and the warning image.
			if (dataObject.ScourcerData.ScourcerState == ScourcerState.ScourcerError)
			{
				strActive = "ON";
				strAttention = "Scourcer-Error!";
				strImageStatus = "Scourcer_NotOK.gif";
			}
			else if (dataObject.ScourcerData.ScourcerState == ScourcerState.ScourcerWarning)
			{
				strActive = "ON";
                strAttention = "Scourcer-Warning!";
				strImageStatus = "Scourcer_Achtung.gif";
			}
            else if (dataObject.ScourcerData.ScourcerState == ScourcerState.ScourcerOK)
			{
				strActive = "ON";
				strAttention = "OK!";
				strImageStatus = "Scourcer_OK.gif";
			}
			else
			{
				strActive = "Not available!";
				strAttention = "----";
				strImageStatus = "Scourcer_Achtung.gif";
			}
			strImageStatus = Path.Combine(strPathHTMLImages, strImageStatus);

            // The protocol is read whatever the state is, so the enum name, for example
            // NoProtokol, is shown as text.
            protocol = dataObject.ScourcerData.CANProtocol.ToString();

			StringBuilder objStringBuilder = new StringBuilder();
			objStringBuilder.Append("<table>");
				objStringBuilder.Append("<tr>");

				objStringBuilder.Append("<td>");
				objStringBuilder.Append("<img src='File:///" + strImageStatus + "' / alt=''>");
				objStringBuilder.Append("</td><td>&nbsp;</td>");

                objStringBuilder.Append("<td  class='comment01'>");
				// The cell holds three lines joined by <br>: scourcer activity, status text and
				// protocol. The &nbsp; runs line the values up.
				objStringBuilder.Append("Scourcer:" + strActive + "<br>Status:&nbsp;&nbsp;&nbsp;" + strAttention + "<br>Protocol:&nbsp;" + protocol);
				objStringBuilder.Append("</td>");
			
				objStringBuilder.Append("</tr>");
			objStringBuilder.Append("</table>");

			return objStringBuilder.ToString();
		}

		/// <summary>
		/// Diese Methode erstellt den Content - Tabellen - Code
		/// </summary>
		public void CreateScourcerContent(KWP_DIWA3_E310_ECUFile dataObject)
		{
			try
			{
				// Outcomes of this tree: valid, available and with messages gives the table. Valid
				// and available with no messages gives text ID_000001. Valid but not available
				// gives ID_000002. Not valid with NoProtokol gives ID_000001, and not valid with
				// any other protocol gives ID_000004. An exception gives ID_000003.
				if (dataObject.ScourcerData.DataIsValid == true)
				{
					if (dataObject.ScourcerData.DataIsAvailable == true)
					{
						if (dataObject.ScourcerData.Messages.Count > 0)
						{
							// Rows are the message count plus 2. Row 0 is left for the grouping
							// row that CreateDIWAScourcerTabSpecialRow places at row 0, row 1
							// holds the column headers, and data starts at row 2. For example, 3
							// messages give 5 rows with data in rows 2 to 4. The 14 columns match
							// header labels 0 to 13.
							HtmlTabField[,] TempHTMLScourcerTab = new HtmlTabField[dataObject.ScourcerData.Messages.Count + 2, 14];
							// Create Headers -----------------------
				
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

						
							// Every header cell gets the same legend format, so a new column needs
							// both a label and a format here.
							TempHTMLScourcerTab[1,  0].format = FormatHLegendBlueBright;
							TempHTMLScourcerTab[1,  1].format = FormatHLegendBlueBright;
							TempHTMLScourcerTab[1,  2].format = FormatHLegendBlueBright;
							TempHTMLScourcerTab[1,  3].format = FormatHLegendBlueBright;
							TempHTMLScourcerTab[1,  4].format = FormatHLegendBlueBright;
							TempHTMLScourcerTab[1,  5].format = FormatHLegendBlueBright;
							TempHTMLScourcerTab[1,  6].format = FormatHLegendBlueBright;
							TempHTMLScourcerTab[1,  7].format = FormatHLegendBlueBright;
							TempHTMLScourcerTab[1,  8].format = FormatHLegendBlueBright;
							TempHTMLScourcerTab[1,  9].format = FormatHLegendBlueBright;
							TempHTMLScourcerTab[1, 10].format = FormatHLegendBlueBright;
							TempHTMLScourcerTab[1, 11].format = FormatHLegendBlueBright;
							TempHTMLScourcerTab[1, 12].format = FormatHLegendBlueBright;
							TempHTMLScourcerTab[1, 13].format = FormatHLegendBlueBright;

							// The counter is a captured local that the delegate increments once
							// per message, so row order follows the list order of Messages.
							int iRowCoutner = 2; // Start in zweiter Zeile
							dataObject.ScourcerData.Messages.ForEach(delegate(ScourcerDataValue ScourcerMessage)
							{
								// Keys are built from two-digit upper-case hex. IDKey 0x1A gives
								// "ID_00001A" for the short name and "ID_00011A" for the long
								// name. X2 only pads, so values above 0xFF yield longer keys.
								string strKey = "ID_0000" + ScourcerMessage.IDKey.ToString("X2");
								string strDisc = "ID_0001" + ScourcerMessage.IDKey.ToString("X2");
								string strScrAddrDataSet = "ID_0000" + ScourcerMessage.SrcAdressDataSet.ToString("X2");
								string strScrAddrID1 = "ID_0000" + ScourcerMessage.SrcAddressId1.ToString("X2");
								string strScrAddrID2 = "ID_0000" + ScourcerMessage.SrcAddressId2.ToString("X2");
								string strScrAddrID3 = "ID_0000" + ScourcerMessage.SrcAddressId3.ToString("X2");
                   
								// Column 0 holds the state image, column 1 the long name from
								// strDisc, and column 2 the short name from strKey. Missing keys
								// show "???".
								TempHTMLScourcerTab[iRowCoutner, 0].value = GetScourcerMessageState(ScourcerMessage.MessageState);
								TempHTMLScourcerTab[iRowCoutner, 1].value = objXmlReader.GetLanguageNode("CAN_Messages", strDisc, "???");
								TempHTMLScourcerTab[iRowCoutner, 2].value = objXmlReader.GetLanguageNode("CAN_Messages", strKey, "???");
								TempHTMLScourcerTab[iRowCoutner, 3].value = GetBullet(ScourcerMessage.MessageDirectReceived);
								// Columns 4 and 5 both show SrcAdressDataSet, first as hex with an
								// "h" suffix and then in decimal. For example, 0x2C gives "2Ch"
								// and "44".
								TempHTMLScourcerTab[iRowCoutner, 4].value = ScourcerMessage.SrcAdressDataSet.ToString("X2") + "h";
								TempHTMLScourcerTab[iRowCoutner, 5].value = ScourcerMessage.SrcAdressDataSet.ToString();
								TempHTMLScourcerTab[iRowCoutner, 6].value = objXmlReader.GetLanguageNode("CAN_SRC_ADDRESS", strScrAddrDataSet, "???");
								// Column 7 uses the same bullet helper as column 3, but is driven
								// by the optional-received flag.
								TempHTMLScourcerTab[iRowCoutner, 7].value = GetBullet(ScourcerMessage.MessageOptionalReceived);
								TempHTMLScourcerTab[iRowCoutner, 8].value = ScourcerMessage.SrcAddressId1.ToString("X2") + "h";
								TempHTMLScourcerTab[iRowCoutner, 9].value = objXmlReader.GetLanguageNode("CAN_SRC_ADDRESS", strScrAddrID1, "???");
								TempHTMLScourcerTab[iRowCoutner,10].value = ScourcerMessage.SrcAddressId2.ToString("X2") + "h";
								TempHTMLScourcerTab[iRowCoutner,11].value = objXmlReader.GetLanguageNode("CAN_SRC_ADDRESS", strScrAddrID2, "???");
								TempHTMLScourcerTab[iRowCoutner,12].value = ScourcerMessage.SrcAddressId3.ToString("X2") + "h";
								TempHTMLScourcerTab[iRowCoutner,13].value = objXmlReader.GetLanguageNode("CAN_SRC_ADDRESS", strScrAddrID3, "???");
                   
                    
								// Centred columns are the state image, both bullets and all hex
								// and decimal values. Name columns keep the alignment of
								// FormatValueBright.
								TempHTMLScourcerTab[iRowCoutner,  0].format = FormatValueBright;
								TempHTMLScourcerTab[iRowCoutner,  0].format.align = Alignment.Middle;
								TempHTMLScourcerTab[iRowCoutner,  1].format = FormatValueBright;
								TempHTMLScourcerTab[iRowCoutner,  2].format = FormatValueBright;
								TempHTMLScourcerTab[iRowCoutner,  3].format = FormatValueBright;
								TempHTMLScourcerTab[iRowCoutner,  3].format.align = Alignment.Middle;
								TempHTMLScourcerTab[iRowCoutner,  4].format = FormatValueBright;
								TempHTMLScourcerTab[iRowCoutner,  4].format.align = Alignment.Middle;
								TempHTMLScourcerTab[iRowCoutner,  5].format = FormatValueBright;
								TempHTMLScourcerTab[iRowCoutner,  5].format.align = Alignment.Middle;
								TempHTMLScourcerTab[iRowCoutner,  6].format = FormatValueBright;
								TempHTMLScourcerTab[iRowCoutner,  7].format = FormatValueBright;
								TempHTMLScourcerTab[iRowCoutner,  7].format.align = Alignment.Middle;
								TempHTMLScourcerTab[iRowCoutner,  8].format = FormatValueBright;
								TempHTMLScourcerTab[iRowCoutner,  8].format.align = Alignment.Middle;
								TempHTMLScourcerTab[iRowCoutner,  9].format = FormatValueBright;
								TempHTMLScourcerTab[iRowCoutner, 10].format = FormatValueBright;
								TempHTMLScourcerTab[iRowCoutner, 10].format.align = Alignment.Middle;
								TempHTMLScourcerTab[iRowCoutner, 11].format = FormatValueBright;
								TempHTMLScourcerTab[iRowCoutner, 12].format = FormatValueBright;
								TempHTMLScourcerTab[iRowCoutner, 12].format.align = Alignment.Middle;
								TempHTMLScourcerTab[iRowCoutner, 13].format = FormatValueBright;
								iRowCoutner++;
							}
							);

							// The table is rendered together with the special-row array whose
							// grouping row fills row 0.
							strHTMLCodeContent = HTMLWriter.Table(TempHTMLScourcerTab, 0, 0, 100, true, 80, 1, -1, -1, CreateDIWAScourcerTabSpecialRow()).ToString();
						}
						else
						{
							// Zero messages reuses the same language key, ID_000001, as the
							// invalid-data case without a protocol.
							strHTMLCodeContent = HTMLWriter.CreateMessage(
                                objXmlReader.GetLanguageNode("ScourcerData", "ID_000001", "?_Data is not available!", "|", "<br>"),
								ResourceReportFilenames.FilenameImageInfo
							).ToString();
						}
					}
					else
					{
						strHTMLCodeContent = HTMLWriter.CreateMessage(
							objXmlReader.GetLanguageNode("ScourcerData", "ID_000002", "?_Data is not available!", "|", "<br>"),
							ResourceReportFilenames.FilenameImageInfo
						).ToString();
					}
				}
				else
				{
					// When data is invalid, the protocol decides the message: no protocol means
					// nothing to read, while any other protocol selects ID_000004.
					if (dataObject.ScourcerData.CANProtocol == CANProtocol.NoProtokol)
					{
						strHTMLCodeContent = HTMLWriter.CreateMessage(
							objXmlReader.GetLanguageNode("ScourcerData", "ID_000001", "?_Data is not available!", "|", "<br>"),
							ResourceReportFilenames.FilenameImageInfo
						).ToString();
					}
					else
					{
						strHTMLCodeContent = HTMLWriter.CreateMessage(
							objXmlReader.GetLanguageNode("ScourcerData", "ID_000004", "?_Data is not available!", "|", "<br>"),
							ResourceReportFilenames.FilenameImageInfo
						).ToString();
					}
				}
			}
			catch
			{
				// A catch-all replaces the content with message ID_000003 and uses the attention
				// image instead of the info image.
				strHTMLCodeContent = HTMLWriter.CreateMessage(
					objXmlReader.GetLanguageNode("ScourcerData", "ID_000003", "?_Data is not available!", "|", "<br>"),
					ResourceReportFilenames.FilenameImageAttention
				).ToString();
			}
		}
		#endregion

        #region Special Tables Rows

        /// <summary>
        /// The colspans 1 + 2 + 4 + 7 add up to the 14 table columns. Changing the column count
        /// means adjusting these spans so the group row still lines up.
        /// </summary>
        private HtmlTabSpecialRow[] CreateDIWAScourcerTabSpecialRow()
        {
            string rowCode = "";
            rowCode += "<TD colspan=1 ALIGN=left VALIGN=middle CLASS=" + '"' + "TabBorder5" + '"' + ">Status</TD>";
            rowCode += "<TD colspan=2 ALIGN=left VALIGN=middle CLASS=" + '"' + "TabBorder5" + '"' + ">CAN Message</TD>";
            rowCode += "<TD colspan=4 ALIGN=left VALIGN=middle CLASS=" + '"' + "TabBorder5" + '"' + ">ECU Configuration</TD>";
            rowCode += "<TD colspan=7 ALIGN=left VALIGN=middle CLASS=" + '"' + "TabBorder5" + '"' + ">Additional BUS Addresses</TD>";

            // One special row is enough. It is placed at index 0, the row that
            // CreateScourcerContent leaves empty.
            HtmlTabSpecialRow[] objHtmlTabSpecialRow = new HtmlTabSpecialRow[1];
            objHtmlTabSpecialRow[0].row = 0;
            objHtmlTabSpecialRow[0].rowcode = rowCode;
            return objHtmlTabSpecialRow;
        }
        #endregion

        #region Private Tools

        /// <summary>
        /// Diese Methods erstellt die Bullets
        /// </summary>
        private string GetScourcerMessageState(ScourcerMessageState TheState)
        {

            // All three image tags are built on every call, and then one is returned.
            string MixedState = Path.Combine(strPathHTMLImages, "Scourcer_State_Mix.gif");
            string OKState = Path.Combine(strPathHTMLImages, "Scourcer_State_OK.gif");
            string NotState = Path.Combine(strPathHTMLImages, "Scourcer_State_NotOK.gif");

            MixedState = "<img src='File:///" + MixedState + "' alt='img1' />";
            OKState = "<img src='File:///" + OKState + "' alt='img1' />";
            NotState = "<img src='File:///" + NotState + "' alt='img1' />";

            // OK maps to the OK image and Mixed to the mixed image. Every other state value gets
            // the not-OK image.
            if (TheState == ScourcerMessageState.OK)
            {
                return OKState;
            }
            if (TheState == ScourcerMessageState.Mixed)
            {

                return MixedState;
            }

            return NotState;
        }

        /// <summary>
        /// This helper is used for both the direct-received and optional-received flags: true
        /// returns the filled bullet and false the hollow one.
        /// </summary>
        private string GetBullet(bool directReceived)
        {
            string Filled;
            Filled = Path.Combine(strPathHTMLImages, "BulletFilled.gif");

            string Hollow;
            Hollow = Path.Combine(strPathHTMLImages, "BulletHollow.gif");

            

            Filled = "<img src='File:///" + Filled + "' alt='img1' />";
            Hollow = "<img src='File:///" + Hollow + "' alt='img0' />";
            
            if (directReceived == true)
            {
                return Filled;
            }

            return Hollow;
        }
        #endregion
	}
}
