/*
 * Builds the stop-times page of an HTML report from the runtime data of a KWP_DIWA5_ECUFile.
 * CreatePage gets the header, then CreateStopContent picks runtime field 0x07, or 0x06 when 0x07
 * is absent, and sets the shared strHTMLCodeContent before WriteHTMLPage writes it.
 * CalculateStopTimeData turns twelve raw values into a 10×4 grid of times, sums and shares of the
 * grand total. CreateDIWAStopTimesTab renders that grid as a 13×5 HTML table and calls
 * CreateStopTimesDiagram, which saves a pie chart PNG that the returned HTML references. GetColor
 * shades the pie slices within a colour group.
 */
namespace VALLAREX.Reporter.Pages.DIWA5
{
	/// <summary>
	/// Zusammenfassung für ReportPageStop.
	/// </summary>
	public class ReportPageStop : ReportPage
	{
		/// <summary>
		/// Path relative to the report folder; it is used both to save the chart image and as the
		/// img src in the page HTML, so the two stay in step.
		/// </summary>
		private string strFilenameDiagram = "Stoptimes\\StopTimes.png";

		/// <summary>
		/// Keeps the report folder and derives the page's file name inside it; the chart later goes
		/// into the Stoptimes subfolder of the same folder.
		/// </summary>
		public ReportPageStop (string path) 
		{
			this.strPathHTMLReport = path;
			this.strFilenamePage = System.IO.Path.Combine(this.strPathHTMLReport, ResourceReportFilenames.FilenamePageStop);
		}

		/// <summary>
		/// Failures while building the table or chart are caught in CreateStopContent and shown as
		/// a message; this catch reports header or page-write failures as PageIOError.
		/// </summary>
		public ReportingResult CreatePage(VALLAREX.DiagnosticLayer.ECUFile.KWP_DIWA5_ECUFile dataObject)
		{
			try
			{			
				this.objPageHeaderGen  = new ReportPageHeaderGenerator(ReportContentPages.StopTimes, dataObject);
				this.strHTMLCodeHeader = this.objPageHeaderGen.GetHeaderHTMLTab();	
				this.CreateStopContent(dataObject);
				this.WriteHTMLPage(this.strFilenamePage, this.strHTMLCodeContent, "", this.JSEndCodeForHeader);

				return new ReportingResult() { ResultIsValid = true };

			}
			catch(System.Exception exp)
			{
				return new ReportingResult() { PageState = ReportPageState.PageIOError, Message = exp.Message.ToString(), ResultIsValid = false };
			}

		}
		private void CreateStopContent(VALLAREX.DiagnosticLayer.ECUFile.KWP_DIWA5_ECUFile dataObject) 
		{
			try
			{
				// Field 0x07 is preferred over 0x06. A present but invalid field, or neither
				// field, gives the info icon. Invalid runtime data, or any exception while
				// building the table or chart, gives the attention icon with the same text.
				if (dataObject.RuntimeData.DataIsValid) 
				{
					if(dataObject.RuntimeData.DataFields.ContainsKey(0x07)) 
					{
						if(dataObject.RuntimeData.DataFields[0x07].DataIsValid)
							strHTMLCodeContent = this.CreateDIWAStopTimesTab(dataObject.RuntimeData.DataFields[0x07]);
						else
							strHTMLCodeContent = VALLAREX.BasisApplicationLayer.IO.HTML.HTMLWriter.CreateMessage(this.objXmlReader.GetLanguageNode("StopTimesData", "ID_000000", "?_Data is not available!", "|", "<br>"), ResourceReportFilenames.FilenameImageInfo).ToString();
					}
					else if(dataObject.RuntimeData.DataFields.ContainsKey(0x06))
					{
						if(dataObject.RuntimeData.DataFields[0x06].DataIsValid)
							strHTMLCodeContent = this.CreateDIWAStopTimesTab(dataObject.RuntimeData.DataFields[0x06]);
						else
							strHTMLCodeContent = VALLAREX.BasisApplicationLayer.IO.HTML.HTMLWriter.CreateMessage(this.objXmlReader.GetLanguageNode("StopTimesData", "ID_000000", "?_Data is not available!", "|", "<br>"), ResourceReportFilenames.FilenameImageInfo).ToString();
					}
					else
						strHTMLCodeContent = VALLAREX.BasisApplicationLayer.IO.HTML.HTMLWriter.CreateMessage(this.objXmlReader.GetLanguageNode("StopTimesData", "ID_000000", "?_Data is not available!", "|", "<br>"), ResourceReportFilenames.FilenameImageInfo).ToString();
					

					
				}
				else
					strHTMLCodeContent = VALLAREX.BasisApplicationLayer.IO.HTML.HTMLWriter.CreateMessage(this.objXmlReader.GetLanguageNode("StopTimesData", "ID_000000", "?_Data is not available!", "|", "<br>"), ResourceReportFilenames.FilenameImageAttention).ToString();
			}
			catch(System.Exception)
			{
				strHTMLCodeContent = VALLAREX.BasisApplicationLayer.IO.HTML.HTMLWriter.CreateMessage(this.objXmlReader.GetLanguageNode("StopTimesData", "ID_000000", "?_Data is not available!", "|", "<br>"), ResourceReportFilenames.FilenameImageAttention).ToString();
			}
		}
		private string CreateDIWAStopTimesTab(VALLAREX.DiagnosticLayer.ECUFile.SubClasses.RuntimeDataField StopTimesRawData) 
		{
			// maxX is the column count and maxY the row count. Columns 0-5 hold row labels, four
			// time columns and their total; column 6 is an empty spacer; columns 7-12 repeat the
			// labels with four share columns and their total. Row 0 holds headings, rows 1-3 data
			// and row 4 the column sums.
			int maxX = 13, maxY = 5;
			VALLAREX.BasisApplicationLayer.IO.HTML.HtmlTabField[,] StopTimesTab = new VALLAREX.BasisApplicationLayer.IO.HTML.HtmlTabField[maxX,maxY];
			double[,] StopTimesData = CalculateStopTimeData(StopTimesRawData);

			for (int j = 0; j < maxY; j++) 
			{
				for (int i = 0; i < maxX; i++) 
				{
					StopTimesTab[i,j].value = "&nbsp;";
					StopTimesTab[i,j].format = FormatValueBright;
					// Formats are assigned repeatedly while looping and the last assignment to a
					// cell wins, so the assignments after the loops decide the corner and totals
					// cells.
					StopTimesTab[0,j].format = FormatHLegendBlueBright;
					StopTimesTab[5,j].format = FormatVLegendeBright;
					StopTimesTab[7,j].format = FormatHLegendBlueBright;
					StopTimesTab[12,j].format = FormatVLegendeBright;
					StopTimesTab[i,0].format = FormatHLegendBlueBright;
					StopTimesTab[i,4].format = FormatVLegendeBright;
					StopTimesTab[i,j].format.width = 20;
					StopTimesTab[i,j].format.prozent = true;
				}
				// Column 6 is the blank spacer between the time half and the share half of the
				// table.
				StopTimesTab[6,j].format		= FormatEmptyValue;
			}

			StopTimesTab[6,0].format		= FormatEmptyValue;


			// Set after the loops so they override what the loops left: [5,0] and [12,0] become
			// total headings, and [0,4] and [7,4] the totals-row labels.
			StopTimesTab[5,0].format		= FormatVLegendeBright;
			StopTimesTab[0,4].format		= FormatVLegendeBright;
			StopTimesTab[7,4].format		= FormatVLegendeBright;
			StopTimesTab[12,0].format		= FormatVLegendeBright;

			// Row labels come from the language file and are copied to column 7, so the share half
			// carries the same row labels; ID_000030 labels both the totals row and the totals
			// column.
			StopTimesTab[0,0].value = objXmlReader.GetLanguageNode("StopTimesData", "ID_000001", "???");
			StopTimesTab[0,1].value = objXmlReader.GetLanguageNode("StopTimesData", "ID_000010", "???");
			StopTimesTab[0,2].value = objXmlReader.GetLanguageNode("StopTimesData", "ID_000011", "???");
			StopTimesTab[0,3].value = objXmlReader.GetLanguageNode("StopTimesData", "ID_000012", "???");
			StopTimesTab[0,4].value = objXmlReader.GetLanguageNode("StopTimesData", "ID_000030", "???");

			StopTimesTab[7,0].value = StopTimesTab[0,0].value;
			StopTimesTab[7,1].value = StopTimesTab[0,1].value;
			StopTimesTab[7,2].value = StopTimesTab[0,2].value;
			StopTimesTab[7,3].value = StopTimesTab[0,3].value;
			StopTimesTab[7,4].value = StopTimesTab[0,4].value;

			// Column headings for the four categories and the total, copied to columns 8-12 for
			// the share half.
			StopTimesTab[1,0].value = objXmlReader.GetLanguageNode("StopTimesData", "ID_000020", "???");
			StopTimesTab[2,0].value = objXmlReader.GetLanguageNode("StopTimesData", "ID_000021", "???");
			StopTimesTab[3,0].value = objXmlReader.GetLanguageNode("StopTimesData", "ID_000022", "???");
			StopTimesTab[4,0].value = objXmlReader.GetLanguageNode("StopTimesData", "ID_000023", "???");
			StopTimesTab[5,0].value = objXmlReader.GetLanguageNode("StopTimesData", "ID_000030", "???");

			StopTimesTab[8,0].value = StopTimesTab[1,0].value;
			StopTimesTab[9,0].value = StopTimesTab[2,0].value;
			StopTimesTab[10,0].value = StopTimesTab[3,0].value;
			StopTimesTab[11,0].value = StopTimesTab[4,0].value;
			StopTimesTab[12,0].value = StopTimesTab[5,0].value;

			int ProzentwertOffset = 0;
			double doubleValue;
			string strValue = "";
			// Copies the 10x4 grid into the table. Grid columns 0-4 (times and row sum) go to
			// table columns 1-5, and grid columns 5-9 (shares) shift two further to 8-12, skipping
			// the spacer. Grid row y goes to table row y+1. Example: grid [6,2] lands in table
			// [9,3].
			for(int ySum = 0; ySum < maxY - 1; ySum++) 
			{
				for(int xSum = 0; xSum < maxX - 3; xSum++) 
				{
					doubleValue = StopTimesData[xSum,ySum];

					if(xSum >= 5) 
					{
						// Shares are fractions, so a share of 0.125 becomes 12.5 and shows as
						// "12.5%". Replacing a comma keeps a dot as decimal separator under
						// cultures that format numbers with a comma.
						doubleValue *= 100;
						strValue = System.Math.Round(doubleValue, 2).ToString() + "%";
						strValue = strValue.Replace(',','.');
						ProzentwertOffset = 2;
					} 
					else 
					{
						ProzentwertOffset = 0;
						// Times are truncated to whole units before GetTimeString formats them.
						strValue = VALLAREX.BasisApplicationLayer.Converter.Converter.GetTimeString((int)doubleValue);
					}
					StopTimesTab[xSum + 1 + ProzentwertOffset,ySum + 1].value = strValue;
				}
			}
			// The chart is written to disk here, before the table HTML is returned, and takes its
			// slice names and title from the table's labels.
			CreateStopTimesDiagram(StopTimesData, StopTimesTab);
			string strReturn = VALLAREX.BasisApplicationLayer.IO.HTML.HTMLWriter.Table(StopTimesTab, 0, 0, 100).ToString();
			// The image tag uses the relative strFilenameDiagram path, which resolves against the
			// location of the written page.
			strReturn += "<br><br><br>" +
				"<TH>" +
				" <img src='" + strFilenameDiagram + "'  alt='timing' >" +
				"</TH>";
			return strReturn;
		}
		/// <summary>
		/// Grid columns 0-3 hold the four time values and column 4 their row sum. Rows 0-2 hold the
		/// three raw rows and row 3 the column sums, so [4,3] is the grand total. Columns 5-8 and 9
		/// hold the same values divided by the grand total. Example: with only row 0 filled as 10,
		/// 20, 30, 40, the total is 100, [5,0] is 0.1 and [9,0] is 1.
		/// </summary>
		private double[,] CalculateStopTimeData(VALLAREX.DiagnosticLayer.ECUFile.SubClasses.RuntimeDataField StopTimesRawData) 
		{
			double[,] StopTimesData = new double[10,4];

			// Field 0x07 keeps its twelve values at raw indices 12-23, any other field at 16-27.
			// Each run of four consecutive values forms one grid row.
			if(StopTimesRawData.ID == 0x07) 
			{
				StopTimesData[0,0] = StopTimesRawData.Values[12,0];
				StopTimesData[1,0] = StopTimesRawData.Values[13,0];
				StopTimesData[2,0] = StopTimesRawData.Values[14,0];
				StopTimesData[3,0] = StopTimesRawData.Values[15,0];

				StopTimesData[0,1] = StopTimesRawData.Values[16,0];
				StopTimesData[1,1] = StopTimesRawData.Values[17,0];
				StopTimesData[2,1] = StopTimesRawData.Values[18,0];
				StopTimesData[3,1] = StopTimesRawData.Values[19,0];

				StopTimesData[0,2] = StopTimesRawData.Values[20,0];
				StopTimesData[1,2] = StopTimesRawData.Values[21,0];
				StopTimesData[2,2] = StopTimesRawData.Values[22,0];
				StopTimesData[3,2] = StopTimesRawData.Values[23,0];
			} 
			else 
			{
				StopTimesData[0,0] = StopTimesRawData.Values[16,0];
				StopTimesData[1,0] = StopTimesRawData.Values[17,0];
				StopTimesData[2,0] = StopTimesRawData.Values[18,0];
				StopTimesData[3,0] = StopTimesRawData.Values[19,0];

				StopTimesData[0,1] = StopTimesRawData.Values[20,0];
				StopTimesData[1,1] = StopTimesRawData.Values[21,0];
				StopTimesData[2,1] = StopTimesRawData.Values[22,0];
				StopTimesData[3,1] = StopTimesRawData.Values[23,0];

				StopTimesData[0,2] = StopTimesRawData.Values[24,0];
				StopTimesData[1,2] = StopTimesRawData.Values[25,0];
				StopTimesData[2,2] = StopTimesRawData.Values[26,0];
				StopTimesData[3,2] = StopTimesRawData.Values[27,0];
			}
			StopTimesData[4,0] = StopTimesData[0,0] + StopTimesData[1,0] + StopTimesData[2,0] + StopTimesData[3,0];
			StopTimesData[4,1] = StopTimesData[0,1] + StopTimesData[1,1] + StopTimesData[2,1] + StopTimesData[3,1];
			StopTimesData[4,2] = StopTimesData[0,2] + StopTimesData[1,2] + StopTimesData[2,2] + StopTimesData[3,2];

			StopTimesData[4,3] = StopTimesData[4,0] + StopTimesData[4,1] + StopTimesData[4,2];

			StopTimesData[0,3] = StopTimesData[0,0] + StopTimesData[0,1] + StopTimesData[0,2];
			StopTimesData[1,3] = StopTimesData[1,0] + StopTimesData[1,1] + StopTimesData[1,2];
			StopTimesData[2,3] = StopTimesData[2,0] + StopTimesData[2,1] + StopTimesData[2,2];
			StopTimesData[3,3] = StopTimesData[3,0] + StopTimesData[3,1] + StopTimesData[3,2];

			// Every share uses the grand total as divisor. These are double divisions, so a zero
			// total yields NaN rather than an exception.
			StopTimesData[5,0] = (StopTimesData[0,0] / StopTimesData[4,3]);
			StopTimesData[6,0] = (StopTimesData[1,0] / StopTimesData[4,3]);
			StopTimesData[7,0] = (StopTimesData[2,0] / StopTimesData[4,3]);
			StopTimesData[8,0] = (StopTimesData[3,0] / StopTimesData[4,3]);

			StopTimesData[5,1] = (StopTimesData[0,1] / StopTimesData[4,3]);
			StopTimesData[6,1] = (StopTimesData[1,1] / StopTimesData[4,3]);
			StopTimesData[7,1] = (StopTimesData[2,1] / StopTimesData[4,3]);
			StopTimesData[8,1] = (StopTimesData[3,1] / StopTimesData[4,3]);

			StopTimesData[5,2] = (StopTimesData[0,2] / StopTimesData[4,3]);
			StopTimesData[6,2] = (StopTimesData[1,2] / StopTimesData[4,3]);
			StopTimesData[7,2] = (StopTimesData[2,2] / StopTimesData[4,3]);
			StopTimesData[8,2] = (StopTimesData[3,2] / StopTimesData[4,3]);

			StopTimesData[5,3] = (StopTimesData[0,3] / StopTimesData[4,3]);
			StopTimesData[6,3] = (StopTimesData[1,3] / StopTimesData[4,3]);
			StopTimesData[7,3] = (StopTimesData[2,3] / StopTimesData[4,3]);
			StopTimesData[8,3] = (StopTimesData[3,3] / StopTimesData[4,3]);

			StopTimesData[9,0] = ( StopTimesData[4,0] / StopTimesData[4,3]);
			StopTimesData[9,1] = ( StopTimesData[4,1] / StopTimesData[4,3]);
			StopTimesData[9,2] = ( StopTimesData[4,2] / StopTimesData[4,3]);
			// The grand total's share of itself is 1, so it is set directly.
			StopTimesData[9,3] = 1;		
			
			return StopTimesData;
		}
		/// <summary>
		/// Adds one pie series for each non-zero share of the four categories in the three data
		/// rows, so the pie has at most twelve slices.
		/// </summary>
		private bool CreateStopTimesDiagram(double[,] StopTimesData, VALLAREX.BasisApplicationLayer.IO.HTML.HtmlTabField[,] StopTimesTab) 
		{	
			dotnetCHARTING.WinForms.Chart objChart = null;

			objChart = new dotnetCHARTING.WinForms.Chart();

			int TimingDiagramWith = 750;
			int TimingDiagramHeight = 650;

			dotnetCHARTING.WinForms.SeriesCollection oSC = new dotnetCHARTING.WinForms.SeriesCollection();
			// l1 runs over the share columns 5-8. Each category gets one colour group, and its
			// three rows get shades of that group.
			for(int l1 = 5; l1 < 9; l1++) 
			{
				VALLAREX.DiagnosticLayer.ECUFile.SubClasses.RuntimeChartingColorGroups color = VALLAREX.DiagnosticLayer.ECUFile.SubClasses.RuntimeChartingColorGroups.Green; 
				if (l1 == 5) 
				{
					color = VALLAREX.DiagnosticLayer.ECUFile.SubClasses.RuntimeChartingColorGroups.Green;
				}
				if (l1 == 6) 
				{
					color = VALLAREX.DiagnosticLayer.ECUFile.SubClasses.RuntimeChartingColorGroups.Mint;
				}
				if (l1 == 7) 
				{
					color = VALLAREX.DiagnosticLayer.ECUFile.SubClasses.RuntimeChartingColorGroups.Blue;
				}
				if (l1 == 8) 
				{
					color = VALLAREX.DiagnosticLayer.ECUFile.SubClasses.RuntimeChartingColorGroups.Lightgreen;
				}
				for(int l2 = 0; l2 < 3; l2++) 
				{
					dotnetCHARTING.WinForms.Element oElem = new dotnetCHARTING.WinForms.Element();
					double elemValue = 0.0d;
					oElem.Name = "";
					// Shares are rounded to whole percent, and slices that round to 0 are left
					// out. For example, 0.004 gives 0.4, which rounds to 0 and is skipped.
					elemValue = System.Math.Round(StopTimesData[l1,l2] * 100);
					if (elemValue > 0) 
					{
						oElem.YValue = elemValue;
						dotnetCHARTING.WinForms.Series oS = new dotnetCHARTING.WinForms.Series();						
						// The slice name joins the category heading from table column l1-4 (1-4)
						// with the row label of table row l2+1; ".." in the joined text becomes a
						// space.
						oS.Name = (StopTimesTab[l1 - 4,0].value + StopTimesTab[0,l2 + 1].value).Replace("..", " ");
						// Row l2 on a scale of 0 to 3 picks the shade, so the three rows of a
						// category get increasingly different tones of its colour group.
						oS.DefaultElement.Color = this.GetColor(0, 3, l2, color);
						oS.Elements.Add(oElem);
						oSC.Add(oS);
					}
				}
			}

			objChart.PieLabelMode = dotnetCHARTING.WinForms.PieLabelMode.Outside;
			objChart.DefaultSeries.DefaultElement.ShowValue = true;
			((dotnetCHARTING.WinForms.Label) objChart.DefaultElement.SmartLabel).Text = "%name %value %";
			((dotnetCHARTING.WinForms.Label) objChart.DefaultElement.SmartLabel).AutoWrap = false;
			((dotnetCHARTING.WinForms.Box) objChart.LegendBox).Visible = false;
			objChart.Type = dotnetCHARTING.WinForms.ChartType.Pie;
			objChart.SeriesCollection.Add(oSC);			
			objChart.Size = new System.Drawing.Size(TimingDiagramWith, TimingDiagramHeight);

			// The Stoptimes folder must exist before the image is saved; CreateDirectory does
			// nothing when it already exists.
			System.IO.Directory.CreateDirectory(System.IO.Path.Combine(strPathHTMLReport, "Stoptimes"));

			
			// Formatting also sets the title to the table's top-left heading, PNG output and the
			// temp folder; the file name is set afterwards, and SaveImage writes to it.
			objChart = this.CreatDiagramFormating(objChart, StopTimesTab[0,0].value);
			objChart.TempDirectory = System.IO.Path.Combine(strPathHTMLReport, "Stoptimes");
			objChart.FileName = System.IO.Path.Combine(strPathHTMLReport, strFilenameDiagram);					
			objChart.FileManager.SaveImage();

			return true;
		}
		/// <summary>
		/// Applies fixed styling to the given chart and returns the same instance it was given.
		/// </summary>
		private dotnetCHARTING.WinForms.Chart CreatDiagramFormating(dotnetCHARTING.WinForms.Chart Chart, string Title) 
		{
			Chart.ShadingEffectMode = dotnetCHARTING.WinForms.ShadingEffectMode.Three;
			Chart.ShadingEffect = true;
			Chart.Use3D = false;
			Chart.DefaultSeries.DefaultElement.Transparency = 0;
			Chart.ChartArea.CornerBottomRight = dotnetCHARTING.WinForms.BoxCorner.Square;
			Chart.ChartArea.CornerBottomLeft = dotnetCHARTING.WinForms.BoxCorner.Square;
			Chart.ChartArea.Background.Color = System.Drawing.Color.White;
			Chart.ChartArea.Line.Color = System.Drawing.Color.White;
			Chart.ChartArea.Shadow.Color = System.Drawing.Color.White;
			Chart.DefaultSeries.GaugeBorderBox.Padding = 5;
			Chart.TitleBox.Label.Text = Title;
			Chart.TitleBox.Label.Color = System.Drawing.Color.Black;
			Chart.TitleBox.Label.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Bold);
			Chart.TitleBox.Line.Color = System.Drawing.Color.White;
			Chart.TitleBox.Label.Shadow.Color = System.Drawing.Color.White;
			Chart.TitleBox.Background.ShadingEffectMode = dotnetCHARTING.WinForms.ShadingEffectMode.Zero;		
			Chart.TitleBox.Label.Shadow.Depth = 2;
			Chart.TitleBox.Position = dotnetCHARTING.WinForms.TitleBoxPosition.TopCenter;
			Chart.TitleBox.CornerTopLeft = dotnetCHARTING.WinForms.BoxCorner.Square;
			Chart.TitleBox.CornerTopRight = dotnetCHARTING.WinForms.BoxCorner.Square;
	
			Chart.TitleBox.Background.ShadingEffectMode = dotnetCHARTING.WinForms.ShadingEffectMode.Zero;
			Chart.TitleBox.Background.Color = System.Drawing.Color.White;
			Chart.DefaultElement.SmartLabel.Color = System.Drawing.Color.Black;
			Chart.DefaultElement.SmartLabel.Font = new System.Drawing.Font("Arial", 10);			
			Chart.LegendBox.Background.Color = System.Drawing.Color.White;
			Chart.LegendBox.CornerSize = 1;
			Chart.LegendBox.CornerTopLeft = dotnetCHARTING.WinForms.BoxCorner.Square;
			Chart.LegendBox.CornerTopRight = dotnetCHARTING.WinForms.BoxCorner.Square;
			Chart.LegendBox.CornerBottomLeft = dotnetCHARTING.WinForms.BoxCorner.Square;
			Chart.LegendBox.CornerBottomRight = dotnetCHARTING.WinForms.BoxCorner.Square;
			Chart.LegendBox.HeaderBackground.Color = System.Drawing.Color.White;
			Chart.LegendBox.Position = dotnetCHARTING.WinForms.LegendBoxPosition.BottomRight;

			// The same Stoptimes folder that the caller creates and sets again after this call.
			Chart.TempDirectory = System.IO.Path.Combine(strPathHTMLReport, "Stoptimes");
			Chart.FileManager.ImageFormat = dotnetCHARTING.WinForms.ImageFormat.Png;
			Chart.Application = Constant.dotNetChartingLicense;

			return Chart;
		}
		/// <summary>
		/// Interpolates each RGB channel linearly from the group's start value to its end value as
		/// pos moves from start to end. The step per channel is an integer division by end-start
		/// (at least 1), and results are clamped to 0-255. Example for Green with start 0 and end
		/// 3: red and green step by 153/3 = 51 and blue by 34 from 102, so pos 1 gives (51, 51,
		/// 136).
		/// </summary>
		private System.Drawing.Color GetColor(int start, int end, int pos, VALLAREX.DiagnosticLayer.ECUFile.SubClasses.RuntimeChartingColorGroups colorgroup) 
		{
			System.Drawing.Color ReturnColor	= System.Drawing.Color.FromArgb(0, 000, 0);

			int StartC1 = 0;
			int EndC1 = 0;
			int StartC2 = 0;
			int EndC2 = 0;
			int StartC3 = 0;
			int EndC3 = 0;
			int Result1;
			int Result2;
			int Result3;
			int DifferenceX;
			DifferenceX = end - start;

			if(DifferenceX <= 0) 
			{
				DifferenceX = 1;
			}
			// pos becomes an offset from start, so a start other than 0 still begins at the
			// group's start colour.
			pos -= start;

			try 
			{
				switch(colorgroup) 
				{
					case VALLAREX.DiagnosticLayer.ECUFile.SubClasses.RuntimeChartingColorGroups.Green:
						StartC1 = 	0;
						EndC1 = 	153;
						StartC2 = 	0;
						EndC2 = 	153;
						StartC3 = 	102;
						EndC3 = 	204;
						break;
					case VALLAREX.DiagnosticLayer.ECUFile.SubClasses.RuntimeChartingColorGroups.Lightgreen:
						StartC1 = 	102;
						EndC1 = 	204;
						StartC2 = 	102;
						EndC2 = 	204;
						StartC3 = 	102;
						EndC3 = 	204;
						break;
					case VALLAREX.DiagnosticLayer.ECUFile.SubClasses.RuntimeChartingColorGroups.Mint:
						StartC1 = 	0;
						EndC1 = 	153;
						StartC2 = 	102;
						EndC2 = 	255;
						StartC3 = 	0;
						EndC3 = 	153;
						break;
					case VALLAREX.DiagnosticLayer.ECUFile.SubClasses.RuntimeChartingColorGroups.Blue:
						StartC1 = 	70;
						EndC1 = 	255;
						StartC2 = 	000;
						EndC2 = 	20;
						StartC3 = 	000;
						EndC3 = 	51;
						break;
					case VALLAREX.DiagnosticLayer.ECUFile.SubClasses.RuntimeChartingColorGroups.Red:
						StartC1 = 	255;
						EndC1 = 	255;
						StartC2 = 	255;
						EndC2 = 	255;
						StartC3 = 	000;
						EndC3 = 	102;
						break;
					// A group without its own case keeps all start and end values at 0, so its
					// colour comes out black.
					default:
						Result1 = 0;
						Result2 = 0;
						Result3 = 0;					
						break;
				}
				Result1 = 	(((EndC1-StartC1) / DifferenceX) * pos) + StartC1;
				Result2 = 	(((EndC2-StartC2) / DifferenceX) * pos) + StartC2;
				Result3 = 	(((EndC3-StartC3) / DifferenceX) * pos) + StartC3;

				// Clamping keeps each channel inside the 0-255 range that Color.FromArgb accepts.
				if(Result1>255) 
				{
					Result1 = 255;
				}
				if(Result2>255) 
				{
					Result2 = 255;
				}
				if(Result3>255) 
				{
					Result3 = 255;
				}
				if(Result1<0) 
				{
					Result1 = 0;
				}
				if(Result2<0) 
				{
					Result2 = 0;
				}
				if(Result3<0) 
				{
					Result3 = 0;
				}
				ReturnColor = System.Drawing.Color.FromArgb(Result1, Result2, Result3);
			}
			catch(System.Exception)
			{
				// Any exception falls back to black.
				ReturnColor = System.Drawing.Color.FromArgb(0, 0, 0);
			}
			return ReturnColor;
		}
		

	}
}
