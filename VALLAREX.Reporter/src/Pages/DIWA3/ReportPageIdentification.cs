/*
 * Builds the identification section of an HTML report from a KWP_DIWA3_E310_ECUFile. CreatePage
 * renders a header tab and fills the content strings through CreateIdentContent. When the
 * ShowScalingTable setting is on, it also calls CreateIdentScalingContent, then writes one or two
 * HTML files. The identification table lists version, material number, OEM, info or serial number
 * and date for the loader, hardware, software, data set, total control and three components. The
 * second page lists each scaling entry with its offset, identifier, three sizes, a localized name
 * from GetIdentifierName and its value. Both content builders store their HTML in instance fields
 * that CreatePage reads afterwards, and both turn invalid data or exceptions into an alert message
 * instead of throwing.
 */
using System;
using System.Collections.Generic;
using VALLAREX.BasisApplicationLayer.IO;
using VALLAREX.BasisApplicationLayer.IO.HTML;
using VALLAREX.DiagnosticLayer.ECUFile;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using VALLAREX.BasisApplicationLayer.Defines;

namespace VALLAREX.Reporter.Pages.DIWA3
{
	/// <summary>
	/// Report page that holds the paths and HTML for one or two identification pages. The inherited
	/// strFilenamePage and strHTMLCodeContent hold the first page, and the two fields below hold
	/// the second.
	/// </summary>
	public class ReportPageIdentification : ReportPage
	{
		/// <summary>
		/// Full path of the scaling table page. It is set in the constructor but written only when
		/// ShowScalingTable is on.
		/// </summary>
		private string strFilenamePage2 = "";
		/// <summary>
		/// HTML of the scaling table or its alert message. Only CreateIdentScalingContent fills it,
		/// so it stays empty when the setting is off.
		/// </summary>
		private string strHTMLCodeContent2 = "";
		/// <summary>
		/// Both page paths are combined once from the given report folder and the resource
		/// filenames, so every page file lands in that folder.
		/// </summary>
		public ReportPageIdentification( string path )
		{
			this.strPathHTMLReport = path;
			this.strFilenamePage = System.IO.Path.Combine( this.strPathHTMLReport , ResourceReportFilenames.FilenamePageIdentification );
			this.strFilenamePage2 = System.IO.Path.Combine( this.strPathHTMLReport , ResourceReportFilenames.FilenamePageIdentification2 );
		}

		//**************************************************************************
		public ReportingResult CreatePage(KWP_DIWA3_E310_ECUFile dataObject)
		{
			// Any exception from header generation, content building or file writing ends up in
			// the catch below and is reported as PageIOError with its message. On success only
			// ResultIsValid is set.
			try
			{
				// The header generator is tied to the Identification page and this data object,
				// and its tab HTML is kept in strHTMLCodeHeader.
				this.objPageHeaderGen = new ReportPageHeaderGenerator( ReportContentPages.Identification , dataObject );
				this.strHTMLCodeHeader = this.objPageHeaderGen.GetHeaderHTMLTab();

				// With the scaling table enabled, two linked pages are written, each topped by a
				// tab control. Otherwise only the identification page is written, with no tabs.
				if( objSettingsManager.AllSettings.ReportingSets.ShowScalingTable )
				{
					string emptyLink = "";
					string emptyLinkSC = "";

					// The same two tab objects are rendered twice. The first time the
					// identification tab is current, for the first page. The second time the raw
					// data tab is current, for the second page.
					VALLAREX.BasisApplicationLayer.IO.HTML.HTMLTabPage firstCurTab = new VALLAREX.BasisApplicationLayer.IO.HTML.HTMLTabPage();
					firstCurTab.Name	= "Identifikationsdaten";
					firstCurTab.Link	= ResourceReportFilenames.FilenamePageIdentification;

                    VALLAREX.BasisApplicationLayer.IO.HTML.HTMLTabPage firstCurTab2 = new VALLAREX.BasisApplicationLayer.IO.HTML.HTMLTabPage();
                    firstCurTab2.Name = "Rohdatentabelle";
                    firstCurTab2.Link = ResourceReportFilenames.FilenamePageIdentification2;

                        System.Collections.Generic.List<VALLAREX.BasisApplicationLayer.IO.HTML.HTMLTabPage> tabList = new System.Collections.Generic.List<VALLAREX.BasisApplicationLayer.IO.HTML.HTMLTabPage>();

                        firstCurTab.Current = true;
						firstCurTab2.Current = false;

						tabList.Add( firstCurTab );
						tabList.Add( firstCurTab2 );
						// The tab control is turned into a string here, before Current is flipped
						// below, so emptyLink keeps the first page's selection.
						emptyLink = VALLAREX.BasisApplicationLayer.IO.HTML.HTMLWriter.TabControl(	tabList	).ToString();
						// Clearing the list before re-adding the tabs keeps the second tab control
						// at two tabs instead of four.
						tabList.Clear();
						firstCurTab.Current = false;
						firstCurTab2.Current = true;

						tabList.Add( firstCurTab );
						tabList.Add( firstCurTab2 );
						emptyLinkSC = VALLAREX.BasisApplicationLayer.IO.HTML.HTMLWriter.TabControl(	tabList	).ToString();

					
					// Both builders must run before WriteHTMLPage, because they leave their HTML
					// in strHTMLCodeContent and strHTMLCodeContent2.
					this.CreateIdentContent( dataObject );
					this.CreateIdentScalingContent(dataObject);

                        // Each page body is its tab control, three line breaks, then the table or
                        // alert message. Both pages get the same JSEndCodeForHeader code.
                        WriteHTMLPage(this.strFilenamePage, emptyLink + "<br><br><br>" + this.strHTMLCodeContent, "", this.JSEndCodeForHeader);
                        WriteHTMLPage(this.strFilenamePage2, emptyLinkSC + "<br><br><br>" + this.strHTMLCodeContent2, "", this.JSEndCodeForHeader);
                }
                else
				{
					// Only the identification content is built on this path, so
					// strHTMLCodeContent2 and strFilenamePage2 go unused.
					this.CreateIdentContent( dataObject );
					WriteHTMLPage( this.strFilenamePage , this.strHTMLCodeContent , "" , this.JSEndCodeForHeader );
				}

				ReportingResult ret = new ReportingResult();
				ret.ResultIsValid = true;
				return ret;
			}
			catch(Exception ex)
			{
				// PageState is set only on this error path, and only the exception message is
				// carried into the result.
				return new ReportingResult {
					PageState = ReportPageState.PageIOError
					, Message = ex.Message.ToString()
					, ResultIsValid = false };
			}
		}

        //*******************************************************************************************
        private void CreateIdentContent(KWP_DIWA3_E310_ECUFile dataObject)
        {
            // Errors while building the table are caught below and become an alert message, so
            // CreatePage still writes a page.
            try
            {
                // When the ECUField validity flag is false, the page gets a not-available message
                // with the info image and no identification field is read.
                if (((ECUField)dataObject.IdentificationData).DataIsValid == false)
                {
                    this.strHTMLCodeContent = VALLAREX.BasisApplicationLayer.IO.HTML.HTMLWriter.CreateMessage( objXmlReader.GetLanguageNode( "IdentificationData" , "ID_000002" , "?_Data is not available!" , "|" , "<br>" ) , ResourceReportFilenames.FilenameImageInfo , HtmlStyle.ColorAlert ).ToString();
                    return;
                }

                // OEMid 1 and OEMid 3 both fill the OEM column in rows 2 to 5. Any other value
                // leaves those cells empty. The two flags are only ever used together in this
                // method.
                bool isMAN = false;
                bool isAgencyID2 = false;
                if (dataObject.IdentificationData.OEMid == 1)
                    isMAN = true;
                if (dataObject.IdentificationData.OEMid == 3)
                    isAgencyID2 = true;

                // Fixed 11 x 6 grid. Row 0 is the header, rows 1 to 5 are the loader, hardware,
                // software, data set and total control, and row 6 is a spacer. Row 7 is a second
                // header and rows 8 to 10 are the components. Columns are name, version, material
                // number, OEM, info or serial number, and date.
                VALLAREX.BasisApplicationLayer.IO.HTML.HtmlTabField[,] croTable = new HtmlTabField[11, 6];
                croTable[0, 0].value = objXmlReader.GetLanguageNode("IdentificationData", "ID_002001", "???");
                croTable[0, 0].format = this.FormatHLegendBlueBright;
                croTable[0, 1].value = objXmlReader.GetLanguageNode("IdentificationData", "ID_002002", "???");
                croTable[0, 1].format = this.FormatHLegendBlueBright;
                croTable[0, 2].value = objXmlReader.GetLanguageNode("IdentificationData", "ID_002003", "???");
                croTable[0, 2].format = this.FormatHLegendBlueBright;
                // The OEM column header uses ID_002015 both here and in the component header row
                // 7.
                croTable[0, 3].value = objXmlReader.GetLanguageNode("IdentificationData", "ID_002015", "???");
                croTable[0, 3].format = FormatHLegendBlueBright;
                croTable[0, 4].value = objXmlReader.GetLanguageNode("IdentificationData", "ID_002005", "???");
                croTable[0, 4].format = this.FormatHLegendBlueBright;
                croTable[0, 5].value = objXmlReader.GetLanguageNode("IdentificationData", "ID_002004", "???");
                croTable[0, 5].format = this.FormatHLegendBlueBright;

                croTable[1, 0].value = objXmlReader.GetLanguageNode("IdentificationData", "ID_002010", "???"); //loader
                croTable[1, 0].format = this.FormatVLegendeBright;
                croTable[1, 1].value = dataObject.IdentificationData.LoaderVersion;
                croTable[1, 1].format = this.FormatValueBright;
                croTable[1, 2].value = dataObject.IdentificationData.LoaderMatNr;
                croTable[1, 2].format = this.FormatValueBright;
                // The loader row has no OEM value, so its OEM cell is empty for every OEMid.
                croTable[1, 3].value = "";
                croTable[1, 3].format = this.FormatValueBright;
                croTable[1, 4].value = dataObject.IdentificationData.LoaderInfo;
                croTable[1, 4].format = this.FormatValueBright;
                croTable[1, 5].value = dataObject.IdentificationData.LoaderDate;
                croTable[1, 5].format = this.FormatValueBright;
                croTable[2, 0].value = objXmlReader.GetLanguageNode("IdentificationData", "ID_002006", "???"); //hardware
                croTable[2, 0].format = this.FormatVLegendeBright;
                croTable[2, 1].value = dataObject.IdentificationData.HardwareVersion;
                croTable[2, 1].format = this.FormatValueBright;
                croTable[2, 2].value = dataObject.IdentificationData.HardwareMatNr;
                croTable[2, 2].format = this.FormatValueBright;
                // Example: OEMid 3 shows HardwareOEM here, while OEMid 2 leaves the cell empty
                // even though the OEM header column is still present.
                if (isMAN || isAgencyID2)
                    croTable[2, 3].value = dataObject.IdentificationData.HardwareOEM;
                else
                    croTable[2, 3].value = "";
                croTable[2, 3].format = this.FormatValueBright;
                croTable[2, 4].value = dataObject.IdentificationData.HardwareInfo;
                croTable[2, 4].format = this.FormatValueBright;
                croTable[2, 5].value = dataObject.IdentificationData.HardwareDate;
                croTable[2, 5].format = this.FormatValueBright;
                croTable[3, 0].value = objXmlReader.GetLanguageNode("IdentificationData", "ID_002007", "???"); //software
                croTable[3, 0].format = this.FormatVLegendeBright;
                croTable[3, 1].value = dataObject.IdentificationData.SoftwareVersion;
                croTable[3, 1].format = this.FormatValueBright;
                croTable[3, 2].value = dataObject.IdentificationData.SoftwareMatNr;
                croTable[3, 2].format = this.FormatValueBright;
                if (isMAN || isAgencyID2)
                    croTable[3, 3].value = dataObject.IdentificationData.SoftwareOEM;
                else
                    croTable[3, 3].value = "";
                croTable[3, 3].format = this.FormatValueBright;
                croTable[3, 4].value = dataObject.IdentificationData.SoftwareInfo;
                croTable[3, 4].format = this.FormatValueBright;
                croTable[3, 5].value = dataObject.IdentificationData.SoftwareDate;
                croTable[3, 5].format = this.FormatValueBright;
                croTable[4, 0].value = objXmlReader.GetLanguageNode("IdentificationData", "ID_002008", "???"); //dataset
                croTable[4, 0].format = this.FormatVLegendeBright;
                croTable[4, 1].value = dataObject.IdentificationData.DataSetVersion;
                croTable[4, 1].format = this.FormatValueBright;
                croTable[4, 2].value = dataObject.IdentificationData.DataSetMatNr;
                croTable[4, 2].format = this.FormatValueBright;
                if (isMAN || isAgencyID2)
                    croTable[4, 3].value = dataObject.IdentificationData.DataSetOEM;
                else
                    croTable[4, 3].value = "";
                croTable[4, 3].format = this.FormatValueBright;
                croTable[4, 4].value = dataObject.IdentificationData.DataSetInfo;
                croTable[4, 4].format = this.FormatValueBright;
                croTable[4, 5].value = dataObject.IdentificationData.DataSetDate;
                croTable[4, 5].format = this.FormatValueBright;
                croTable[5, 0].value = objXmlReader.GetLanguageNode("IdentificationData", "ID_002009", "???"); //total control transmission
                croTable[5, 0].format = this.FormatVLegendeBright;
                croTable[5, 1].value = dataObject.IdentificationData.TotalControlVersion;
                croTable[5, 1].format = this.FormatValueBright;
                croTable[5, 2].value = dataObject.IdentificationData.TotalControlMatNr;
                croTable[5, 2].format = this.FormatValueBright;
                // The total control OEM cell takes its value from COMTotalControlOEM.
                if (isMAN || isAgencyID2)
                    croTable[5, 3].value = dataObject.IdentificationData.COMTotalControlOEM;
                else
                    croTable[5, 3].value = "";
                croTable[5, 3].format = this.FormatValueBright;
                croTable[5, 4].value = dataObject.IdentificationData.TotalControlInfo;
                croTable[5, 4].format = this.FormatValueBright;
                croTable[5, 5].value = dataObject.IdentificationData.TotalControlDate;
                croTable[5, 5].format = this.FormatValueBright;
                // The spacer row holds a BR tag in its first cell and uses FormatEmptyValue in all
                // six cells, which sets the component block apart.
                croTable[6, 0].value = "<BR>";
                croTable[6, 0].format = this.FormatEmptyValue;
                croTable[6, 1].value = "";
                croTable[6, 1].format = this.FormatEmptyValue;
                croTable[6, 2].value = "";
                croTable[6, 2].format = this.FormatEmptyValue;
                croTable[6, 3].value = "";
                croTable[6, 3].format = this.FormatEmptyValue;
                croTable[6, 4].value = "";
                croTable[6, 4].format = this.FormatEmptyValue;
                croTable[6, 5].value = "";
                croTable[6, 5].format = this.FormatEmptyValue;
                croTable[7, 0].value = objXmlReader.GetLanguageNode("IdentificationData", "ID_002011", "???"); //component header
                croTable[7, 0].format = this.FormatHLegendBlueBright;
                croTable[7, 1].value = objXmlReader.GetLanguageNode("IdentificationData", "ID_002002", "???"); //C_ Version
                croTable[7, 1].format = this.FormatHLegendBlueBright;
                croTable[7, 2].value = objXmlReader.GetLanguageNode("IdentificationData", "ID_002003", "???"); //C_ Mat Nr
                croTable[7, 2].format = this.FormatHLegendBlueBright;
                croTable[7, 3].value = objXmlReader.GetLanguageNode("IdentificationData", "ID_002015", "???"); //C_ OEM
                croTable[7, 3].format = this.FormatHLegendBlueBright;
                // In the component block, column 4 shows serial numbers (ID_002014) instead of the
                // info texts headed by ID_002005 above.
                croTable[7, 4].value = objXmlReader.GetLanguageNode("IdentificationData", "ID_002014", "???"); //C_ Sertial Nummer
                croTable[7, 4].format = FormatHLegendBlueBright;
                croTable[7, 5].value = objXmlReader.GetLanguageNode("IdentificationData", "ID_002004", "???"); //C_ Date
                croTable[7, 5].format = FormatHLegendBlueBright;

                croTable[8, 0].value = objXmlReader.GetLanguageNode("IdentificationData", "ID_002009", "???"); //_ total control transmission
                croTable[8, 0].format = this.FormatVLegendeBright;
                croTable[8, 1].value = dataObject.IdentificationData.ComponentTotalControlVersion;
                croTable[8, 1].format = this.FormatValueBright;
                croTable[8, 2].value = dataObject.IdentificationData.ComponentTotalControlMatNr;
                croTable[8, 2].format = this.FormatValueBright;
                // The component total control row copies the OEM cell of row 5. It shows
                // COMTotalControlOEM for OEMid 1 or 3 and stays empty otherwise.
                croTable[8, 3].value = croTable[5, 3].value;
                croTable[8, 3].format = this.FormatValueBright;
                croTable[8, 4].value = dataObject.IdentificationData.ComponentTotalControlSerialNr;
                croTable[8, 4].format = FormatValueBright;
                croTable[8, 5].value = dataObject.IdentificationData.ComponentTotalControlDate;
                croTable[8, 5].format = this.FormatValueBright;
                croTable[9, 0].value = objXmlReader.GetLanguageNode("IdentificationData", "ID_002012", "???"); //_ transmission
                croTable[9, 0].format = this.FormatVLegendeBright;
                croTable[9, 1].value = dataObject.IdentificationData.ComponentTransmissionVersion;
                croTable[9, 1].format = this.FormatValueBright;
                croTable[9, 2].value = dataObject.IdentificationData.ComponentTransmissionMatNr;
                croTable[9, 2].format = this.FormatValueBright;
                // Transmission and gear range selector components have no OEM value, so these
                // cells are always empty.
                croTable[9, 3].value = "";
                croTable[9, 3].format = this.FormatValueBright;
                croTable[9, 4].value = dataObject.IdentificationData.ComponentTransmissionSerialNr;
                croTable[9, 4].format = FormatValueBright;
                croTable[9, 5].value = dataObject.IdentificationData.ComponentTransmissionDate;
                croTable[9, 5].format = this.FormatValueBright;
                croTable[10, 0].value = objXmlReader.GetLanguageNode("IdentificationData", "ID_002013", "???"); //_ gear range selector
                croTable[10, 0].format = this.FormatVLegendeBright;
                croTable[10, 1].value = dataObject.IdentificationData.ComponentGearRangeSelectorVersion;
                croTable[10, 1].format = this.FormatValueBright;
                croTable[10, 2].value = dataObject.IdentificationData.ComponentGearRangeSelectorMatNr;
                croTable[10, 2].format = this.FormatValueBright;
                croTable[10, 3].value = "";
                croTable[10, 3].format = this.FormatValueBright;
                croTable[10, 4].value = dataObject.IdentificationData.ComponentGearRangeSelectorSerialNr;
                croTable[10, 4].format = FormatValueBright;
                croTable[10, 5].value = dataObject.IdentificationData.ComponentGearRangeSelectorDate;
                croTable[10, 5].format = this.FormatValueBright;

                // The whole grid becomes one HTML table string, with the same 0, 0, 100, true
                // arguments the scaling table uses.
                this.strHTMLCodeContent = VALLAREX.BasisApplicationLayer.IO.HTML.HTMLWriter.Table( croTable , 0 , 0 , 100 , true ).ToString();
            }
            catch
            {
                // The attention image tells an exception apart from the invalid-data case above,
                // which shows the info image.
                this.strHTMLCodeContent = VALLAREX.BasisApplicationLayer.IO.HTML.HTMLWriter.CreateMessage( objXmlReader.GetLanguageNode( "IdentificationData" , "ID_000002" , "?_Data is not available!" , "|" , "<br>" ) , ResourceReportFilenames.FilenameImageAttention , HtmlStyle.ColorAlert ).ToString();
            }            
        }

		//**************************************************************************
		private void CreateIdentScalingContent(KWP_DIWA3_E310_ECUFile dataObject)
		{
			// Exceptions from the list or the table writer land in the outer catch. Errors while
			// naming a single entry are caught per row further down, so one bad entry does not
			// drop the whole table.
			try
			{
				// The scaling list has its own validity flag, checked apart from the
				// identification data's flag.
				if( ((ECUField)dataObject.IdentificationDataScalingList).DataIsValid == false )
				{
					this.strHTMLCodeContent2 = VALLAREX.BasisApplicationLayer.IO.HTML.HTMLWriter.CreateMessage( objXmlReader.GetLanguageNode( "IdentificationData" , "ID_000002" , "?_Data is not available!" , "|" , "<br>" ) , ResourceReportFilenames.FilenameImageInfo , HtmlStyle.ColorAlert ).ToString();
					return;
				}

					// Only OEMid 1 matters here. It selects the 1000-offset keys in
					// GetIdentifierName and turns off the full-name override for identifiers 86 to
					// 8F. OEMid 3 is treated like any other value.
					bool IsMAN = false;
					if(dataObject.IdentificationData.OEMid == 1)
						IsMAN = true;
	
				// One header row plus one row per scaling entry, in seven columns: offset,
				// identifier, three sizes, name and value. An empty list gives a table with only
				// the header row.
				VALLAREX.BasisApplicationLayer.IO.HTML.HtmlTabField[ , ] ScalingTab = new HtmlTabField[dataObject.IdentificationDataScalingList.ScalingList.Count+1, 7];

				// Describes a merge in row 0 of five cells starting at column 0, so the ID_002021
				// caption covers the offset, identifier and size columns. That is why header cells
				// 1 to 4 are left empty.
				VALLAREX.BasisApplicationLayer.IO.HTML.HtmlTabMergeRow[] Merges = new HtmlTabMergeRow[1];
					Merges[0].row			= 0;
					Merges[0].startpos		= 0;
					Merges[0].NumberOfCells = 5;


				ScalingTab[0,0].value	= objXmlReader.GetLanguageNode("IdentificationData", "ID_002021", "???");
				ScalingTab[0,0].format	= this.FormatHLegendBlueBright;
				ScalingTab[0,1].value	= "";
				ScalingTab[0,1].format	= this.FormatHLegendBlueBright;
				ScalingTab[0,2].value	= "";
				ScalingTab[0,2].format	= this.FormatHLegendBlueBright;
				ScalingTab[0,3].value	= "";
				ScalingTab[0,3].format	= this.FormatHLegendBlueBright;
				ScalingTab[0,4].value	= "";
				ScalingTab[0,4].format	= this.FormatHLegendBlueBright;
				ScalingTab[0,5].value	= objXmlReader.GetLanguageNode("IdentificationData", "ID_002022", "???");
				ScalingTab[0,5].format	= this.FormatHLegendBlueBright;
				ScalingTab[0,6].value	= objXmlReader.GetLanguageNode("IdentificationData", "ID_002023", "???");
				ScalingTab[0,6].format	= this.FormatHLegendBlueBright;

				// counter is captured by the delegate and rises once per entry, so entry n fills
				// row n + 1. StringArrayCounter carries over from one entry to the next to step
				// through multi-part names.
				int counter			= 0;
				string Inhalt		= "";
				string Bezeichner	= "";

				int StringArrayCounter = 0;
				
				// ForEach calls the delegate in list order, which the multi-part name stepping
				// below depends on.
				dataObject.IdentificationDataScalingList.ScalingList.ForEach(delegate(KWP_IdentDataScalingValue ScalingValue)
					{
						// The first five columns are copied from the entry unchanged.
						ScalingTab[counter+1,0].value = ScalingValue.Offset;
						ScalingTab[counter+1,1].value = ScalingValue.Identifier;
						ScalingTab[counter+1,2].value = ScalingValue.ScalingSize1;
						ScalingTab[counter+1,3].value = ScalingValue.ScalingSize2;
						ScalingTab[counter+1,4].value = ScalingValue.ScalingSize3;

						Bezeichner = this.GetIdentifierName(ScalingValue.Identifier, IsMAN);

						// Error and not-available markers are shown as --- instead of their raw
						// text.
						if (ScalingValue.Value == Constants.strError || ScalingValue.Value == Constants.strNotAvailable)
						{
							Inhalt = "---";
						}
						else
						{
							// Any other value, an empty string included, is shown as it is.
							Inhalt = ScalingValue.Value;
						}

						try{
							// Identifiers 8F, 99 and BC map to several names joined by commas, and
							// each consecutive entry with such an identifier takes the next part.
							// Example: with 8F, five entries in a row show parts 0 to 4, and a
							// sixth shows an empty name.
							if(ScalingValue.Identifier != "8F" && ScalingValue.Identifier != "99" && ScalingValue.Identifier != "BC" )
							{   
								ScalingTab[counter+1,5].value = Bezeichner;
								ScalingTab[counter+1,6].value	= Inhalt;
								// Only this branch resets the counter, so a run of 8F entries
								// followed directly by 99 entries keeps counting from where the 8F
								// run stopped.
								StringArrayCounter = 0; //in case of only one Bezeichner, reset StringArrayCounter
							}
							else
							{
								// The split uses only the comma, so each part keeps the spaces
								// around the separators that GetIdentifierName puts between names.
								string[] Bezeichners = Bezeichner.Split(',');

								if(StringArrayCounter < Bezeichners.Length)
								{
									ScalingTab[counter+1, 5].value = Bezeichners[StringArrayCounter];                                   
								}
								else
								{	
									//empty string on last line
									ScalingTab[counter+1, 5].value = ""; 
								}
									// The value appears on every row of a split identifier. Only
									// the name column steps through the parts.
									ScalingTab[counter+1,6].value = Inhalt;
									StringArrayCounter++;
							}
						}
						catch
						{
							// If naming or splitting throws, this row's name and value both show
							// --- and the loop goes on with the next entry.
							ScalingTab[counter+1,5].value = "---";
							ScalingTab[counter+1,6].value = "---";
						}

						// For any OEMid other than 1, identifiers 86 to 8F show their full name
						// with an empty value, overriding the cells set above. For 8F this
						// replaces the split part, although StringArrayCounter has already been
						// advanced.
						if(!IsMAN)
						{
							if(	ScalingValue.Identifier == "86" ||
								ScalingValue.Identifier == "87" ||
								ScalingValue.Identifier == "88" ||
								ScalingValue.Identifier == "89" ||
								ScalingValue.Identifier == "8A" ||
								ScalingValue.Identifier == "8B" ||
								ScalingValue.Identifier == "8C" ||
								ScalingValue.Identifier == "8D" ||
								ScalingValue.Identifier == "8E" ||
								ScalingValue.Identifier == "8F"  )
							{
								//print full name of header instead of , separate list
								ScalingTab[counter+1,5].value = Bezeichner;
								ScalingTab[counter+1,6].value = "";
							}
						}

						// Formats are set after the values. The five left columns get the legend
						// style with width 20, and the name and value columns get the value style.
						ScalingTab[counter+1,0].format = this.FormatVLegendeBright;
						ScalingTab[counter+1,1].format = this.FormatVLegendeBright;
						ScalingTab[counter+1,2].format = this.FormatVLegendeBright;
						ScalingTab[counter+1,3].format = this.FormatVLegendeBright;
						ScalingTab[counter+1,4].format = this.FormatVLegendeBright;
						ScalingTab[counter+1,0].format.width = 20 ;
						ScalingTab[counter+1,1].format.width = 20 ;
						ScalingTab[counter+1,2].format.width = 20 ;
						ScalingTab[counter+1,3].format.width = 20 ;
						ScalingTab[counter+1,4].format.width = 20 ;

						ScalingTab[counter+1,5].format = this.FormatValueBright;
						ScalingTab[counter+1,6].format = this.FormatValueBright;

						// This must stay the last step of the delegate so every cell of this entry
						// uses the same row index.
						counter++; 
					});

					// The merge array is passed here so the header caption spans the five left
					// columns.
					this.strHTMLCodeContent2 = VALLAREX.BasisApplicationLayer.IO.HTML.HTMLWriter.Table( ScalingTab ,0 , 0 , 100 , true, Merges ).ToString();

			}
			catch
			{
				// As in CreateIdentContent, the attention image marks an exception, while the info
				// image marks invalid data.
				this.strHTMLCodeContent2 = VALLAREX.BasisApplicationLayer.IO.HTML.HTMLWriter.CreateMessage( objXmlReader.GetLanguageNode( "IdentificationData" , "ID_000002" , "?_Data is not available!" , "|" , "<br>" ) , ResourceReportFilenames.FilenameImageAttention , HtmlStyle.ColorAlert ).ToString();
			}            
		}

		//**************************************************************************
		private string GetIdentifierName(string identifier, bool isMAN)
		{
			// Maps a scaling identifier to its localized name. Each known identifier has a base
			// number, Id_offset adds 1000 when isMAN is true, and the sum is written as six digits
			// after ID_. Example: 86 gives ID_000010, or ID_001010 when isMAN is true.
			int Id_offset = 0;

			if(isMAN)
				Id_offset = 1000;

			// Base numbers rise by 10 per identifier, except that 95 and 96 use 210 and 230, and
			// the cases jump from 9F to B0. Each lookup passes Identifier plus the code as its
			// third argument, the same text the default case returns.
			switch (identifier)
			{
				case "86" :
					return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (10 + Id_offset).ToString("D6"), "Identifier " + identifier);

				case "87" :
					return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (20 + Id_offset).ToString("D6"), "Identifier " + identifier);

				case "88":
					return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (30 + Id_offset).ToString("D6"), "Identifier " + identifier);

				case "89":
					return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (40 + Id_offset).ToString("D6"), "Identifier " + identifier);

				case "8A":
					return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (50 + Id_offset).ToString("D6"), "Identifier " + identifier);

				case "8B":
					return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (60 + Id_offset).ToString("D6"), "Identifier " + identifier);

				case "8C":
					return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (70 + Id_offset).ToString("D6"), "Identifier " + identifier);           

				case "8D":
					return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (80 + Id_offset).ToString("D6"), "Identifier " + identifier);

				case "8E":
					return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (90 + Id_offset).ToString("D6"), "Identifier " + identifier);
				
				case "8F":
					// 8F joins five names, with bases 100 to 140, separated by " , ".
					// CreateIdentScalingContent splits them across consecutive rows.
					return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (100 + Id_offset).ToString("D6"), "Identifier " + identifier) + " , " +
						objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (110 + Id_offset).ToString("D6"), "Identifier " + identifier) + " , " +
						objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (120 + Id_offset).ToString("D6"), "Identifier " + identifier) + " , " +
						objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (130 + Id_offset).ToString("D6"), "Identifier " + identifier) + " , " +
						objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (140 + Id_offset).ToString("D6"), "Identifier " + identifier);
				
				case "90":
					return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (150 + Id_offset).ToString("D6"), "Identifier " + identifier);

				case "91":
					return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (160 + Id_offset).ToString("D6"), "Identifier " + identifier);

				case "92":
					return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (170 + Id_offset).ToString("D6"), "Identifier " + identifier);

				case "93":
					return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (180 + Id_offset).ToString("D6"), "Identifier " + identifier);

				case "94":
					return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (190 + Id_offset).ToString("D6"), "Identifier " + identifier);

				case "95":
					return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (210 + Id_offset).ToString("D6"), "Identifier " + identifier);

				case "96":
					return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (230 + Id_offset).ToString("D6"), "Identifier " + identifier);

				case "97":
					return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (240 + Id_offset).ToString("D6"), "Identifier " + identifier);

				case "98":
					return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (250 + Id_offset).ToString("D6"), "Identifier " + identifier);

				case "99":
					// 99 joins two lookups, and both use base 260, so its two parts carry the same
					// text.
					return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (260 + Id_offset).ToString("D6"), "Identifier " + identifier) + " , " +
						objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (260 + Id_offset).ToString("D6"), "Identifier " + identifier);

				case "9A":
					return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (270 + Id_offset).ToString("D6"), "Identifier " + identifier);

				case "9B":
					return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (280 + Id_offset).ToString("D6"), "Identifier " + identifier);

				case "9C":
					return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (290 + Id_offset).ToString("D6"), "Identifier " + identifier);

				case "9D":
					return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (300 + Id_offset).ToString("D6"), "Identifier " + identifier);

				case "9E":
					return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (310 + Id_offset).ToString("D6"), "Identifier " + identifier);

				case "9F":
					return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (320 + Id_offset).ToString("D6"), "Identifier " + identifier);

				case "B0":
					return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (330 + Id_offset).ToString("D6"), "Identifier " + identifier);

				case "B1":
					return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (340 + Id_offset).ToString("D6"), "Identifier " + identifier);

				case "B2":
					return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (350 + Id_offset).ToString("D6"), "Identifier " + identifier);
				
				case "B3":
					return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (360 + Id_offset).ToString("D6"), "Identifier " + identifier);
				
				case "B4":
					return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (370 + Id_offset).ToString("D6"), "Identifier " + identifier);
				
				case "B5":
					return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (380 + Id_offset).ToString("D6"), "Identifier " + identifier);
				
				case "B6":
					return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (390 + Id_offset).ToString("D6"), "Identifier " + identifier);
				
				case "B7":
					return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (400 + Id_offset).ToString("D6"), "Identifier " + identifier);
				
				case "B8":
					return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (410 + Id_offset).ToString("D6"), "Identifier " + identifier);
				
				case "B9":
					return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (420 + Id_offset).ToString("D6"), "Identifier " + identifier);
				
				case "BA":
					return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (430 + Id_offset).ToString("D6"), "Identifier " + identifier);
				
				case "BB":
					return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (440 + Id_offset).ToString("D6"), "Identifier " + identifier);

				case "BC":
					// BC joins the names for bases 450 and 460, which the scaling table shows on
					// two consecutive rows.
					return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (450 + Id_offset).ToString("D6"), "Identifier " + identifier) + " , " +
						objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (460 + Id_offset).ToString("D6"), "Identifier " + identifier);

				case "BD":
					return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (470 + Id_offset).ToString("D6"), "Identifier " + identifier);

				case "BE":
					return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (480 + Id_offset).ToString("D6"), "Identifier " + identifier);

				case "BF":
					return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (490 + Id_offset).ToString("D6"), "Identifier " + identifier);

				default:
					// The switch compares strings case-sensitively, so unknown identifiers and
					// lower-case forms such as 8a get this plain label with no lookup.
					return "Identifier " + identifier;
			}
		}
	}
}
