/*
 * Builds the identification section of an HTML report for a KWP_DIWAhybrid data object and writes
 * it to one or two page files in the report folder. CreatePage first builds the page header, then
 * calls CreateIdentContent, which puts into strHTMLCodeContent either a fixed 13-by-6 table of
 * version, number, info and date values per component, or a message when the data is invalid or
 * building fails. When the ShowScalingTable setting is on, CreateIdentScalingContent also fills
 * strHTMLCodeContent2 with one row per scaling entry, naming each entry through GetIdentifierName,
 * and both pages get a two-tab control linking them to each other. The content builders return
 * nothing and pass their result only through these string fields, so they must run before the
 * pages are written.
 */
using System;
using System.IO;
using System.Collections.Generic;
using VALLAREX.BasisApplicationLayer.IO.HTML;
using VALLAREX.DiagnosticLayer.ECUFile;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using VALLAREX.BasisApplicationLayer.Defines;

namespace VALLAREX.Reporter.Pages.DIWAhybrid
{
    /// <summary>
    /// DIWA 2.1
    /// Summary description for ReportPageIdentification.
    /// </summary>
    ///
    
    public class ReportPageIdentification : ReportPage
    {
        /// <summary>
        /// Full path of the second tab page, built in the constructor; a file is written to it only
        /// when the scaling table setting is on.
        /// </summary>
        private string strFilenamePage2 = "";
        /// <summary>
        /// Markup of the scaling table or its fallback message, set by CreateIdentScalingContent
        /// and read by CreatePage when writing the second page; it stays empty until that method
        /// runs.
        /// </summary>
        private string strHTMLCodeContent2 = "";

        /// <summary>
        /// Both page paths are built from the same report folder, so the two tab pages always sit
        /// side by side and can link to each other by bare file name.
        /// </summary>
        public ReportPageIdentification(string path)
        {
            // Initialise Members
            strPathHTMLReport = path;
            // strPathHTMLReport and strFilenamePage are not declared here and come from
            // ReportPage; only the second page path needs a field of its own.
            strFilenamePage = System.IO.Path.Combine(strPathHTMLReport, ResourceReportFilenames.FilenamePageIdentification);
			strFilenamePage2 = System.IO.Path.Combine(strPathHTMLReport, ResourceReportFilenames.FilenamePageIdentification2);
        }

        /// <summary>
        /// Returns a valid result once every page write finishes. Any exception that escapes, for
        /// example from the header generator or a file write, becomes an invalid result with
        /// PageIOError and the exception text. Failures inside the two content builders never reach
        /// this catch, because those methods catch their own exceptions and put a message into the
        /// page content instead.
        /// </summary>
        public ReportingResult CreatePage(KWP_DIWAhybrid dataObject)
        {
        	try
			{
				// A new header generator is created on each call for the Identification page,
				// using the same data object as the content.
				objPageHeaderGen = new ReportPageHeaderGenerator(ReportContentPages.Identification, dataObject);
				// strHTMLCodeHeader is a ReportPage member and is set here before either page is
				// written.
				strHTMLCodeHeader = objPageHeaderGen.GetHeaderHTMLTab();

				// With the setting off, only the first page is produced and no tab control is
				// drawn; this code then neither writes nor removes the second page file.
				if (objSettingsManager.AllSettings.ReportingSets.ShowScalingTable)
				{
					// Hier mit Umschalter fuer Tabelle Skalierungsdaten
					string strHTMLCode_IdentPages;
					// Holds the tab control markup in which the second tab is the current one; the
					// variable above holds the version for the first page.
					string strHTMLCode_IdentPages2;

					// create Data Tabel for the actual page
					CreateIdentContent(dataObject); // Inhalt der Tabellenseite 1

					// create Data Tabel for the actual page
					CreateIdentScalingContent(dataObject); // Inhalt der Tabellenseite 2



					// Both content fields are already filled by the two calls above; the same two
					// tab objects are now rendered twice with swapped Current flags, once for each
					// page.
					List <HTMLTabPage> IdentTabControlPages = new List <HTMLTabPage>();

					HTMLTabPage IdentTabControlPage = new HTMLTabPage();
					HTMLTabPage IdentTabControlPage2 = new HTMLTabPage();

					IdentTabControlPage.Name = objXmlReader.GetLanguageNode("IdentificationData", "ID_002100", "?_Identifikationsdaten");
					IdentTabControlPage2.Name = objXmlReader.GetLanguageNode("IdentificationData", "ID_002110", "?_Rohdatentabelle");

					// Links hold the bare file names rather than the combined full paths, so each
					// tab links relative to the page that contains it, which works because both
					// pages are written into strPathHTMLReport.
					IdentTabControlPage.Link = ResourceReportFilenames.FilenamePageIdentification;
					IdentTabControlPage2.Link = ResourceReportFilenames.FilenamePageIdentification2;


					// For the first render the first tab is marked current, so the first page
					// highlights its own tab.
					IdentTabControlPage.Current = true; // Ist die akutell angezeigte Tab-Seite
					IdentTabControlPage2.Current = false;

					// Installier Tabel 1
					IdentTabControlPages.Add(IdentTabControlPage);
					// The order of the Add calls fixes the order of the tabs in the rendered
					// control.
					IdentTabControlPages.Add(IdentTabControlPage2);
					// The markup is turned into a string here, before the flags are flipped below,
					// so this first string keeps the first tab highlighted whatever is later
					// changed on the tab objects.
					strHTMLCode_IdentPages = HTMLWriter.TabControl(IdentTabControlPages).ToString();
					// The list is emptied and refilled with the same two objects in the same
					// order, so the second render shows the tabs in identical positions with only
					// the highlight moved.
					IdentTabControlPages.Clear();

					// Flipping the flags makes the second render highlight the scaling tab, for
					// use on the second page.
					IdentTabControlPage.Current = false;
					IdentTabControlPage2.Current = true;

					// Installier Tabel 2
					IdentTabControlPages.Add(IdentTabControlPage);
					IdentTabControlPages.Add(IdentTabControlPage2);
					strHTMLCode_IdentPages2 = HTMLWriter.TabControl(IdentTabControlPages).ToString();


					// Each page is its own tab control, then three line breaks, then its content;
					// both pages pass an empty third argument and JSEndCodeForHeader.
					WriteHTMLPage(strFilenamePage, strHTMLCode_IdentPages + "<br><br><br>" + strHTMLCodeContent, "", JSEndCodeForHeader);
					WriteHTMLPage(strFilenamePage2, strHTMLCode_IdentPages2 + "<br><br><br>" + strHTMLCodeContent2, "", JSEndCodeForHeader);
				}
				else
				{
					CreateIdentContent(dataObject);
					// Without the tab control the first page holds the identification content
					// alone.
					WriteHTMLPage(strFilenamePage, strHTMLCodeContent, "", JSEndCodeForHeader);
				}

                return new ReportingResult()
				{
					ResultIsValid = true
				};
			}
            catch (Exception ex)
			{
				// The invalid result carries PageIOError for any escaping exception, whatever its
				// type; calling ToString on a string gives the same text.
				return new ReportingResult()
				{
					ResultIsValid = false,
					PageState = ReportPageState.PageIOError,
					Message = ex.Message.ToString()
				};
			}
        }

        /// <summary>
        /// Fills strHTMLCodeContent and returns nothing. When IdentificationData.DataIsValid is
        /// false the content is a message shown with FilenameImageInfo; when an exception is raised
        /// while building the table, the content is the same message with FilenameImageAttention,
        /// so the two cases differ only by the image.
        /// </summary>
        private void CreateIdentContent(KWP_DIWAhybrid dataObject)
        {
           
            // The whole table build sits in one try, so a single failing property read or lookup
            // replaces the entire first page content with the attention message rather than a
            // partly filled table.
            try
            {
                
                // Inhalts  Tabelle der Seite
                HtmlTabField[,] HdrTab;

                // The array is 13 rows by 6 columns: row 0 holds headers, rows 1 to 9 one
                // component each, row 10 a spacer, row 11 a second header and row 12 the product.
                // Adding a row means growing the first dimension, because writing to an index past
                // 12 throws and sends the method into its catch.
                if (dataObject.IdentificationData.DataIsValid)
                    {
                    // Create a Table For the Product Section
                        HdrTab = new HtmlTabField[13, 6];

                        // Header keys line up with the value columns below: ID_002002 over
                        // Version, ID_002003 over SAPNr, ID_002015 over OEMNr, ID_002005 over Info
                        // and ID_002004 over Date. The keys are not in numeric order, so a header
                        // and its value column must always move together.
                        HdrTab[0, 0].value = objXmlReader.GetLanguageNode("IdentificationData", "ID_002001", "???");
                        HdrTab[0, 0].format = FormatHLegendBlueBright;
                        HdrTab[0, 1].value = objXmlReader.GetLanguageNode("IdentificationData", "ID_002002", "???");
                        HdrTab[0, 1].format = FormatHLegendBlueBright;
                        HdrTab[0, 2].value = objXmlReader.GetLanguageNode("IdentificationData", "ID_002003", "???");
                        HdrTab[0, 2].format = FormatHLegendBlueBright;
                        HdrTab[0, 3].value = objXmlReader.GetLanguageNode("IdentificationData", "ID_002015", "???");
                        HdrTab[0, 3].format = FormatHLegendBlueBright;
                        HdrTab[0, 4].value = objXmlReader.GetLanguageNode("IdentificationData", "ID_002005", "???");
                        HdrTab[0, 4].format = FormatHLegendBlueBright;
                        HdrTab[0, 5].value = objXmlReader.GetLanguageNode("IdentificationData", "ID_002004", "???");
                        HdrTab[0, 5].format = FormatHLegendBlueBright;


                        // Each data row puts a language-file legend in column 0 and five values
                        // read straight from IdentificationData in columns 1 to 5, in the same
                        // Version, SAPNr, OEMNr, Info, Date order as the header row.
                        HdrTab[1, 0].value = objXmlReader.GetLanguageNode("IdentificationData", "ID_002010", "???"); // Loader
                        HdrTab[1, 0].format = FormatVLegendeBright;
                        // Values are placed into the table as the data object returns them; this
                        // method does no escaping or formatting of its own.
                        HdrTab[1, 1].value = dataObject.IdentificationData.LoaderVersion;
                        HdrTab[1, 1].format = FormatValueBright;
                        HdrTab[1, 2].value = dataObject.IdentificationData.LoaderSAPNr;
                        HdrTab[1, 2].format = FormatValueBright;
                        HdrTab[1, 3].value = dataObject.IdentificationData.LoaderOEMNr;
                        HdrTab[1, 3].format = FormatValueBright;
                        HdrTab[1, 4].value = dataObject.IdentificationData.LoaderInfo;
                        HdrTab[1, 4].format = FormatValueBright;
                        HdrTab[1, 5].value = dataObject.IdentificationData.LoaderDate;
                        HdrTab[1, 5].format = FormatValueBright;

                        HdrTab[2, 0].value = objXmlReader.GetLanguageNode("IdentificationData", "ID_002006", "???");// Hardware
                        HdrTab[2, 0].format = FormatVLegendeBright;
                        HdrTab[2, 1].value = dataObject.IdentificationData.HardwareVersion;
                        HdrTab[2, 1].format = FormatValueBright;
                        HdrTab[2, 2].value = dataObject.IdentificationData.HardwareSAPNr;
                        HdrTab[2, 2].format = FormatValueBright;
                        HdrTab[2, 3].value = dataObject.IdentificationData.HardwareOEMNr;
                        HdrTab[2, 3].format = FormatValueBright;
                        HdrTab[2, 4].value = dataObject.IdentificationData.HardwareInfo;
                        HdrTab[2, 4].format = FormatValueBright;
                        HdrTab[2, 5].value = dataObject.IdentificationData.HardwareDate;
                        HdrTab[2, 5].format = FormatValueBright;

                        // The legends of rows 3 to 8 use keys from the ID_0030xx range, while rows
                        // 1, 2 and 9 use ID_0020xx keys; all of them are looked up in the
                        // IdentificationData section.
                        HdrTab[3, 0].value = objXmlReader.GetLanguageNode("IdentificationData", "ID_003007", "???");// App. Software
                        HdrTab[3, 0].format = FormatVLegendeBright;
                        HdrTab[3, 1].value = dataObject.IdentificationData.AppSoftwareVersion;
                        HdrTab[3, 1].format = FormatValueBright;
                        HdrTab[3, 2].value = dataObject.IdentificationData.AppSoftwareSAPNr;
                        HdrTab[3, 2].format = FormatValueBright;
                        HdrTab[3, 3].value = dataObject.IdentificationData.AppSoftwareOEMNr;
                        HdrTab[3, 3].format = FormatValueBright;
                        HdrTab[3, 4].value = dataObject.IdentificationData.AppSoftwareInfo;
                        HdrTab[3, 4].format = FormatValueBright;
                        HdrTab[3, 5].value = dataObject.IdentificationData.AppSoftwareDate;
                        HdrTab[3, 5].format = FormatValueBright;

                        HdrTab[4, 0].value = objXmlReader.GetLanguageNode("IdentificationData", "ID_003008", "???");// App. Daten
                        HdrTab[4, 0].format = FormatVLegendeBright;
                        HdrTab[4, 1].value = dataObject.IdentificationData.AppDatasetVersion;
                        HdrTab[4, 1].format = FormatValueBright;
                        HdrTab[4, 2].value = dataObject.IdentificationData.AppDatasetSAPNr;
                        HdrTab[4, 2].format = FormatValueBright;
                        HdrTab[4, 3].value = dataObject.IdentificationData.AppDatasetOEMNr;
                        HdrTab[4, 3].format = FormatValueBright;
                        HdrTab[4, 4].value = dataObject.IdentificationData.AppDatasetInfo;
                        HdrTab[4, 4].format = FormatValueBright;
                        HdrTab[4, 5].value = dataObject.IdentificationData.AppDatasetDate;
                        HdrTab[4, 5].format = FormatValueBright;


                        HdrTab[5, 0].value = objXmlReader.GetLanguageNode("IdentificationData", "ID_003009", "???");// Saftey c
                        HdrTab[5, 0].format = FormatVLegendeBright;
                        HdrTab[5, 1].value = dataObject.IdentificationData.SafetyControlSoftwareVersion;
                        HdrTab[5, 1].format = FormatValueBright;
                        HdrTab[5, 2].value = dataObject.IdentificationData.SafetyControlSoftwareSAPNr;
                        HdrTab[5, 2].format = FormatValueBright;
                        HdrTab[5, 3].value = dataObject.IdentificationData.SafetyControlSoftwareOEMNr;
                        HdrTab[5, 3].format = FormatValueBright;
                        HdrTab[5, 4].value = dataObject.IdentificationData.SafetyControlSoftwareInfo;
                        HdrTab[5, 4].format = FormatValueBright;
                        HdrTab[5, 5].value = dataObject.IdentificationData.SafetyControlSoftwareDate;
                        HdrTab[5, 5].format = FormatValueBright;

                        HdrTab[6, 0].value = objXmlReader.GetLanguageNode("IdentificationData", "ID_003010", "???");// saftey c daten
                        HdrTab[6, 0].format = FormatVLegendeBright;
                        HdrTab[6, 1].value = dataObject.IdentificationData.SafetyControlDataSetVersion;
                        HdrTab[6, 1].format = FormatValueBright;
                        HdrTab[6, 2].value = dataObject.IdentificationData.SafetyControlDataSetSAPNr;
                        HdrTab[6, 2].format = FormatValueBright;
                        HdrTab[6, 3].value = dataObject.IdentificationData.SafetyControlDataSetOEMNr;
                        HdrTab[6, 3].format = FormatValueBright;
                        HdrTab[6, 4].value = dataObject.IdentificationData.SafetyControlDataSetInfo;
                        HdrTab[6, 4].format = FormatValueBright;
                        HdrTab[6, 5].value = dataObject.IdentificationData.SafetyControlDataSetDate;
                        HdrTab[6, 5].format = FormatValueBright;

                        HdrTab[7, 0].value = objXmlReader.GetLanguageNode("IdentificationData", "ID_00300A", "???");// Engine control
                        HdrTab[7, 0].format = FormatVLegendeBright;
                        HdrTab[7, 1].value = dataObject.IdentificationData.EngineControlSoftwareVersion;
                        HdrTab[7, 1].format = FormatValueBright;
                        HdrTab[7, 2].value = dataObject.IdentificationData.EngineControlSoftwareSAPNr;
                        HdrTab[7, 2].format = FormatValueBright;
                        HdrTab[7, 3].value = dataObject.IdentificationData.EngineControlSoftwareOEMNr;
                        HdrTab[7, 3].format = FormatValueBright;
                        HdrTab[7, 4].value = dataObject.IdentificationData.EngineControlSoftwareInfo;
                        HdrTab[7, 4].format = FormatValueBright;
                        HdrTab[7, 5].value = dataObject.IdentificationData.EngineControlSoftwareDate;
                        HdrTab[7, 5].format = FormatValueBright;

                        HdrTab[8, 0].value = objXmlReader.GetLanguageNode("IdentificationData", "ID_00300B", "???");// engine ctrl daten
                        HdrTab[8, 0].format = FormatVLegendeBright;
                        HdrTab[8, 1].value = dataObject.IdentificationData.EngineControlDataSetVersion;
                        HdrTab[8, 1].format = FormatValueBright;
                        HdrTab[8, 2].value = dataObject.IdentificationData.EngineControlDataSetSAPNr;
                        HdrTab[8, 2].format = FormatValueBright;
                        HdrTab[8, 3].value = dataObject.IdentificationData.EngineControlDataSetOEMNr;
                        HdrTab[8, 3].format = FormatValueBright;
                        HdrTab[8, 4].value = dataObject.IdentificationData.EngineControlDataSetInfo;
                        HdrTab[8, 4].format = FormatValueBright;
                        HdrTab[8, 5].value = dataObject.IdentificationData.EngineControlDataSetDate;
                        HdrTab[8, 5].format = FormatValueBright;

                        HdrTab[9, 0].value = objXmlReader.GetLanguageNode("IdentificationData", "ID_002009", "???");// DI ctrl sys
                        HdrTab[9, 0].format = FormatVLegendeBright;
                        HdrTab[9, 1].value = dataObject.IdentificationData.ControlSystemVersion;
                        HdrTab[9, 1].format = FormatValueBright;
                        HdrTab[9, 2].value = dataObject.IdentificationData.ControlSystemSAPNr;
                        HdrTab[9, 2].format = FormatValueBright;
                        HdrTab[9, 3].value = dataObject.IdentificationData.ControlSystemOEMNr;
                        HdrTab[9, 3].format = FormatValueBright;
                        HdrTab[9, 4].value = dataObject.IdentificationData.ControlSystemInfo;
                        HdrTab[9, 4].format = FormatValueBright;
                        HdrTab[9, 5].value = dataObject.IdentificationData.ControlSystemDate;
                        HdrTab[9, 5].format = FormatValueBright;


                        // Leerzeile
                        HdrTab[10, 0].value = "<BR>";
                        // Only the first spacer cell holds a line break, giving the row visible
                        // height while the other five cells stay empty; all six cells use
                        // FormatEmptyValue.
                        HdrTab[10, 0].format = FormatEmptyValue;
                        HdrTab[10, 1].value = "";
                        HdrTab[10, 1].format = FormatEmptyValue;
                        HdrTab[10, 2].value = "";
                        HdrTab[10, 2].format = FormatEmptyValue;
                        HdrTab[10, 3].value = "";
                        HdrTab[10, 3].format = FormatEmptyValue;
                        HdrTab[10, 4].value = "";
                        HdrTab[10, 4].format = FormatEmptyValue;
                        HdrTab[10, 5].value = "";
                        HdrTab[10, 5].format = FormatEmptyValue;


                        // Top Row

                        HdrTab[11, 0].value = objXmlReader.GetLanguageNode("IdentificationData", "ID_002011", "???");
                        // Row 11 repeats the column keys of row 0 for the product block and
                        // differs only in its first cell, which uses ID_002011 instead of
                        // ID_002001.
                        HdrTab[11, 0].format = FormatHLegendBlueBright;
                        HdrTab[11, 1].value = objXmlReader.GetLanguageNode("IdentificationData", "ID_002002", "???");
                        HdrTab[11, 1].format = FormatHLegendBlueBright;
                        HdrTab[11, 2].value = objXmlReader.GetLanguageNode("IdentificationData", "ID_002003", "???");
                        HdrTab[11, 2].format = FormatHLegendBlueBright;
                        HdrTab[11, 3].value = objXmlReader.GetLanguageNode("IdentificationData", "ID_002015", "???");
                        HdrTab[11, 3].format = FormatHLegendBlueBright;
                        HdrTab[11, 4].value = objXmlReader.GetLanguageNode("IdentificationData", "ID_002005", "???");
                        HdrTab[11, 4].format = FormatHLegendBlueBright;
                        HdrTab[11, 5].value = objXmlReader.GetLanguageNode("IdentificationData", "ID_002004", "???");
                        HdrTab[11, 5].format = FormatHLegendBlueBright;

                        // The product row comes last, under its own header, apart from the
                        // component rows above.
                        HdrTab[12, 0].value = objXmlReader.GetLanguageNode("IdentificationData", "ID_002012", "???");
                        HdrTab[12, 0].format = FormatVLegendeBright;
                        HdrTab[12, 1].value = dataObject.IdentificationData.ProductVersion;
                        HdrTab[12, 1].format = FormatValueBright;
                        HdrTab[12, 2].value = dataObject.IdentificationData.ProductSAPNr;
                        HdrTab[12, 2].format = FormatValueBright;
                        HdrTab[12, 3].value = dataObject.IdentificationData.ProductOEMNr;
                        HdrTab[12, 3].format = FormatValueBright;
                        HdrTab[12, 4].value = dataObject.IdentificationData.ProductInfo;
                        HdrTab[12, 4].format = FormatValueBright;
                        HdrTab[12, 5].value = dataObject.IdentificationData.ProductDate;
                        HdrTab[12, 5].format = FormatValueBright;


                        // The finished array is rendered once into a string; the scaling table
                        // uses the same Table arguments plus a merge list.
                        strHTMLCodeContent = HTMLWriter.Table(HdrTab, 0, 0, 100, true).ToString();


                    }
                else
                    {
                        // Inhalt der Seite :
                        strHTMLCodeContent = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("IdentificationData", "ID_000002", "?_Data is not available!", "|", "<br>"), ResourceReportFilenames.FilenameImageInfo, HtmlStyle.Default).ToString();
                    }
              }
             catch
                {
                    // Inhalt der Seite : 
                    strHTMLCodeContent = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("IdentificationData", "ID_000002", "?_Data is not available!", "|", "<br>"), ResourceReportFilenames.FilenameImageAttention, HtmlStyle.Default).ToString();
                }
        }


	/// <summary>
	/// Fills strHTMLCodeContent2 with the scaling table, or with the info message when DataIsValid
	/// is false, or with the attention message when an exception escapes the row loop. CreatePage
	/// calls it only when ShowScalingTable is set.
	/// </summary>
	private void CreateIdentScalingContent(KWP_DIWAhybrid dataObject)
        {
           
            // As in CreateIdentContent, every exception outside the per-row inner try ends up in
            // the catch below and replaces the whole second page content.
            try
            {
                // When valid, the table gets ScalingList.Count + 1 rows and 7 columns, and entry i
                // goes to row i + 1. With 3 entries the array is 4 by 7; an empty list with valid
                // data yields a table of the header row alone.
                if (dataObject.IdentificationDataScalingList.DataIsValid) // valid ?
                    {
                    // Inhalts Tabelle der Seite
                    HtmlTabField[,] ScalingTab = new HtmlTabField[dataObject.IdentificationDataScalingList.ScalingList.Count+1, 7];
                    HtmlTabMergeRow[] Mergerow = new HtmlTabMergeRow[1];

                    // By its field values the single merge entry joins cells 0 to 4 of row 0, so
                    // the heading in cell 0 spans the columns for Offset through ScalingSize3;
                    // that is why cells 1 to 4 get empty text.
                    Mergerow[0].row = 0;
                    Mergerow[0].startpos = 0;
                    Mergerow[0].NumberOfCells = 5;

                    ScalingTab[0, 0].value = objXmlReader.GetLanguageNode("IdentificationData", "ID_002021", "???");
                    ScalingTab[0, 0].format = FormatHLegendBlueBright;
                    ScalingTab[0, 1].value = "";
                    ScalingTab[0, 1].format = FormatHLegendBlueBright;
                    ScalingTab[0, 2].value = "";
                    ScalingTab[0, 2].format = FormatHLegendBlueBright;
                    ScalingTab[0, 3].value = "";
                    ScalingTab[0, 3].format = FormatHLegendBlueBright;
                    ScalingTab[0, 4].value = "";
                    ScalingTab[0, 4].format = FormatHLegendBlueBright;

                    // Columns 5 and 6 have headings of their own, over the resolved identifier
                    // name and the shown value.
                    ScalingTab[0, 5].value = objXmlReader.GetLanguageNode("IdentificationData", "ID_002022", "???");
                    ScalingTab[0, 5].format = FormatHLegendBlueBright;

                    ScalingTab[0, 6].value = objXmlReader.GetLanguageNode("IdentificationData", "ID_002023", "???");
                    ScalingTab[0, 6].format = FormatHLegendBlueBright;

                        // These locals are captured by the anonymous delegate below, so their
                        // values carry from one list entry to the next: counter gives the row, and
                        // StringArrayCounter remembers how far into a multi-part name the previous
                        // rows have got.
                        int counter = 0;
                        string Inhalt = "";
                        string Bezeichner="";
                        int StringArrayCounter = 0;

                    // ForEach runs the delegate once per entry in list order; the row is counter +
                    // 1 because row 0 holds the headers.
                    dataObject.IdentificationDataScalingList.ScalingList.ForEach(delegate(KWP_IdentDataScalingValue ScalingValue)
                    {
                        // Columns 0 to 4 show the entry's raw fields without change.
                        ScalingTab[counter+1, 0].value = ScalingValue.Offset;
                        ScalingTab[counter+1, 1].value = ScalingValue.Identifier;
                        ScalingTab[counter+1, 2].value = ScalingValue.ScalingSize1;
                        ScalingTab[counter+1, 3].value = ScalingValue.ScalingSize2;
                        ScalingTab[counter+1, 4].value = ScalingValue.ScalingSize3;
                        // The name is always looked up with isMAN false, so every key comes from
                        // the range without the 1000 offset.
                        Bezeichner = GetIdentifierName(ScalingValue.Identifier, false);

                        // A value equal to Constants.strError or Constants.strNotAvailable is
                        // shown as "---" instead of that marker text.
                        if ((ScalingValue.Value == Constants.strError) || (ScalingValue.Value == Constants.strNotAvailable))
                            Inhalt = "---";
                        else
                            Inhalt = ScalingValue.Value;


                        // Wenn mehrere Werte zurück gegeben wurden (Identifier 8F, 99, BC)
                        // ist der Wert ein String Array, der nun in einzelne Werte zu zerlegen ist
                        try
                            {
                            // Any identifier other than 8F, 99 and BC gets its full name and
                            // resets StringArrayCounter to 0, so the next run of multi-part rows
                            // starts from the first name part.
                            if ((ScalingValue.Identifier != "8F") && (ScalingValue.Identifier != "99") && (ScalingValue.Identifier != "BC"))
                                {

                                ScalingTab[counter+1, 5].value = Bezeichner;
                                ScalingTab[counter+1, 6].value = Inhalt;
                                StringArrayCounter = 0;
                                }
                            else
                                {

                                // For 8F, 99 and BC the name holds several parts joined by " , ",
                                // and consecutive rows of these identifiers take successive parts.
                                // Example: three 8F rows in a row get parts 0, 1 and 2 of the
                                // five-part 8F name; a sixth consecutive 8F row finds no part 5
                                // and gets empty text. Parts keep the spaces around the comma,
                                // since the split is on ',' alone. Only a row of another
                                // identifier resets the counter, not a change between these three.
                                string[] SplitArray = Bezeichner.Split(',');

                                if (StringArrayCounter < SplitArray.Length)
                                    ScalingTab[counter+1, 5].value = SplitArray[StringArrayCounter];
                                else
                                    ScalingTab[counter+1, 5].value = "";

                                ScalingTab[counter+1, 6].value = Inhalt;
                        		// Moves to the next name part for the following row.
                        		StringArrayCounter++;
                                }
                        }
                        catch
                        {
                            // An exception while filling columns 5 and 6 marks only this row with
                            // "---" in both, and the loop goes on with the next entry.
                            ScalingTab[counter+1, 5].value = "---";
                            ScalingTab[counter+1, 6].value = "---";

                        }




                        // In every data row columns 0 to 4 use the legend format and columns 5 and
                        // 6 the value format.
                        ScalingTab[counter+1, 0].format = FormatVLegendeBright;
                        ScalingTab[counter+1, 1].format = FormatVLegendeBright;
                        ScalingTab[counter+1, 2].format = FormatVLegendeBright;
                        ScalingTab[counter+1, 3].format = FormatVLegendeBright;
                        ScalingTab[counter+1, 4].format = FormatVLegendeBright;

                        // Widths are set after the format assignment above, since assigning the
                        // format again would replace them.
                        ScalingTab[counter+1, 0].format.width = 20;
                        ScalingTab[counter+1, 1].format.width = 20;
                        ScalingTab[counter+1, 2].format.width = 20;
                        ScalingTab[counter+1, 3].format.width = 20;
                        ScalingTab[counter+1, 4].format.width = 20;


                        ScalingTab[counter+1, 5].format = FormatValueBright;
                        ScalingTab[counter+1, 6].format = FormatValueBright;
                        
                    // counter is advanced only at the end of the delegate; an exception outside
                    // the inner try skips this and ends the whole loop, so the page shows the
                    // attention message rather than a partial table.
                    counter++;

                    });

                  // Mergerow is passed here so that the first five cells of row 0 are joined in
                  // the output.
                  strHTMLCodeContent2 = HTMLWriter.Table(ScalingTab, 0, 0, 100, true, Mergerow).ToString();

                   } //...if DataIsValid
                else
                    {
                        // Inhalt der Seite :
                        strHTMLCodeContent2 = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("IdentificationData", "ID_000002", "?_Data is not available!", "|", "<br>"), ResourceReportFilenames.FilenameImageInfo, HtmlStyle.Default).ToString();
                    }
              }
             catch
                {
                    // Inhalt der Seite : 
                    strHTMLCodeContent2 = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("IdentificationData", "ID_000002", "?_Data is not available!", "|", "<br>"), ResourceReportFilenames.FilenameImageAttention, HtmlStyle.Default).ToString();
                }
        }


        /// <summary>
        /// Durch die Identifier iterieren und sich die Namen holen
        /// </summary>
        /// <param name="identifier"> String : Roher Identifier</param>
        /// <param name="isMAN"> Boolean : Das XML ist kundenspezifisch</param>
        private string GetIdentifierName(string identifier, bool isMAN)
        {
            // Maps a two-character identifier to a display name from the IdentificationData
            // section. Each known identifier has a fixed base number; with isMAN true 1000 is
            // added, and the sum is padded to six digits after "ID_". Example: "87" gives 20, so
            // key ID_000020, or ID_001020 with isMAN true. Each lookup passes "Identifier " plus
            // the identifier as third argument, the same text the default case returns without any
            // lookup.
            int manOffset = 0;

            if (isMAN)
            {
                manOffset = 1000;
            }
            // Matching on a string is exact and case-sensitive, so a lower-case "8f" falls through
            // to the default case.
            switch (identifier)
            {
                // Base numbers mostly rise by 10 per identifier but not without gaps (95 uses 210
                // and 96 uses 230), so they can't be computed from the identifier and each case
                // keeps its own.
                case ("86"):
                    {
                        return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (10 + manOffset).ToString("D6"), "Identifier " + identifier);
                    }
                case ("87"):
                    {
                        return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (20 + manOffset).ToString("D6"), "Identifier " + identifier);
                    }
                case ("88"):
                    {
                        return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (30 + manOffset).ToString("D6"), "Identifier " + identifier);
                    }
                case ("89"):
                    {
                        return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (40 + manOffset).ToString("D6"), "Identifier " + identifier);
                    }
                case ("8A"):
                    {
                        return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (50 + manOffset).ToString("D6"), "Identifier " + identifier);
                    }
                case ("8B"):
                    {
                        return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (60 + manOffset).ToString("D6"), "Identifier " + identifier);
                    }
                case ("8C"):
                    {
                        return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (70 + manOffset).ToString("D6"), "Identifier " + identifier);
                    }
                case ("8D"):
                    {
                        return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (80 + manOffset).ToString("D6"), "Identifier " + identifier);
                    }
                case ("8E"):
                    {
                        return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (90 + manOffset).ToString("D6"), "Identifier " + identifier);
                    }
                // 8F returns five names from bases 100 to 140 joined by " , ";
                // CreateIdentScalingContent splits this string on ',' to hand one part to each
                // consecutive row, so the number and order of parts here decide what those rows
                // show.
                case ("8F"):
                    {
                        return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (100 + manOffset).ToString("D6"), "Identifier " + identifier) +
                           " , " +
                            objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (110 + manOffset).ToString("D6"), "Identifier " + identifier) +
                            " , " +
                            objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (120 + manOffset).ToString("D6"), "Identifier " + identifier) +
                            " , " +
                            objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (130 + manOffset).ToString("D6"), "Identifier " + identifier) +
                            " , " +
                            objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (140 + manOffset).ToString("D6"), "Identifier " + identifier);
                    }
                case ("90"):
                    {
                        return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (150 + manOffset).ToString("D6"), "Identifier " + identifier);
                    }
                case ("91"):
                    {
                        return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (160 + manOffset).ToString("D6"), "Identifier " + identifier);
                    }
                case ("92"):
                    {
                        return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (170 + manOffset).ToString("D6"), "Identifier " + identifier);
                    }
                case ("93"):
                    {
                        return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (180 + manOffset).ToString("D6"), "Identifier " + identifier);
                    }
                case ("94"):
                    {
                        return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (190 + manOffset).ToString("D6"), "Identifier " + identifier);
                    }
                case ("95"):
                    {
                        return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (210 + manOffset).ToString("D6"), "Identifier " + identifier);
                    }
                case ("96"):
                    {
                        return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (230 + manOffset).ToString("D6"), "Identifier " + identifier);
                    }
                case ("97"):
                    {
                        return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (240 + manOffset).ToString("D6"), "Identifier " + identifier);
                    }
                case ("98"):
                    {
                        return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (250 + manOffset).ToString("D6"), "Identifier " + identifier);
                    }
                // 99 returns two parts joined by " , ", both built from base 260.
                case ("99"):
                    {
                        return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (260 + manOffset).ToString("D6"), "Identifier " + identifier) + " , " + objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (260 + manOffset).ToString("D6"), "Identifier " + identifier);
                    }
                case ("9A"):
                    {
                        return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (270 + manOffset).ToString("D6"), "Identifier " + identifier);
                    }
                case ("9B"):
                    {
                        return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (280 + manOffset).ToString("D6"), "Identifier " + identifier);
                    }
                case ("9C"):
                    {
                        return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (290 + manOffset).ToString("D6"), "Identifier " + identifier);
                    }
                case ("9D"):
                    {
                        return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (300 + manOffset).ToString("D6"), "Identifier " + identifier);
                    }
                case ("9E"):
                    {
                        return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (310 + manOffset).ToString("D6"), "Identifier " + identifier);
                    }
                case ("9F"):
                    {
                        return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (320 + manOffset).ToString("D6"), "Identifier " + identifier);
                    }
                case ("B0"):
                    {
                        return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (330 + manOffset).ToString("D6"), "Identifier " + identifier);
                    }
                case ("B1"):
                    {
                        return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (340 + manOffset).ToString("D6"), "Identifier " + identifier);
                    }
                case ("B2"):
                    {
                        return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (350 + manOffset).ToString("D6"), "Identifier " + identifier);
                    }
                case ("B3"):
                    {
                        return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (360 + manOffset).ToString("D6"), "Identifier " + identifier);
                    }
                case ("B4"):
                    {
                        return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (370 + manOffset).ToString("D6"), "Identifier " + identifier);
                    }
                case ("B5"):
                    {
                        return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (380 + manOffset).ToString("D6"), "Identifier " + identifier);
                    }
                case ("B6"):
                    {
                        return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (390 + manOffset).ToString("D6"), "Identifier " + identifier);
                    }
                case ("B7"):
                    {
                        return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (400 + manOffset).ToString("D6"), "Identifier " + identifier);
                    }
                case ("B8"):
                    {
                        return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (410 + manOffset).ToString("D6"), "Identifier " + identifier);
                    }
                case ("B9"):
                    {
                        return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (420 + manOffset).ToString("D6"), "Identifier " + identifier);
                    }
                case ("BA"):
                    {
                        return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (430 + manOffset).ToString("D6"), "Identifier " + identifier);
                    }
                case ("BB"):
                    {
                        return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (440 + manOffset).ToString("D6"), "Identifier " + identifier);
                    }
                // BC returns two parts, from bases 450 and 460, which the caller splits across
                // consecutive rows in the same way.
                case ("BC"):
                    {
                        return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (450 + manOffset).ToString("D6"), "Identifier " + identifier) + " , " + objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (460 + manOffset).ToString("D6"), "Identifier " + identifier);
                    }
                case ("BD"):
                    {
                        return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (470 + manOffset).ToString("D6"), "Identifier " + identifier);
                    }
                case ("BE"):
                    {
                        return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (480 + manOffset).ToString("D6"), "Identifier " + identifier);
                    }
                case ("BF"):
                    {
                        return objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (490 + manOffset).ToString("D6"), "Identifier " + identifier);
                    }

                // Unknown identifiers give "Identifier " plus the raw value, so the row still
                // shows text in its name column.
                default:
                    {
                        return "Identifier " + identifier;
                    }

            }


        }


    }									
}
