/*
 * Builds the identification pages of an HTML report from a KWP_VIAB_ECUFile data object.
 * CreatePage renders the header, then writes a fixed-layout identification table to the first page
 * file. When the ShowScalingTable setting is on, it also writes a second page with a raw scaling
 * table and puts a two-tab strip on top of both pages. CreateIdentContent fills strHTMLCodeContent
 * and CreateIdentScalingContent fills strHTMLCodeContent2, and CreatePage writes each field only
 * after the method that fills it has run. GetIdentifierName turns a two-character identifier into
 * a display label built from one or several language lookups.
 */
#region Using Directives

using System;
using System.IO;
using System.Collections.Generic;
using VALLAREX.DiagnosticLayer.ECUFile;
using VALLAREX.BasisApplicationLayer.IO.XML;
using VALLAREX.BasisApplicationLayer.IO.HTML;
using VALLAREX.BasisApplicationLayer.Defines;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;

#endregion

namespace VALLAREX.Reporter.Pages.VIAB
{
    #region Class Implementation

    public class ReportPageIdentification : ReportPage
    {
        #region Variables

        /// <summary>
        /// Path and HTML of the second page. They are only filled and written when the scaling
        /// table setting is on.
        /// </summary>
        private string strFilenamePage2 = "";
        private string strHTMLCodeContent2 = "";

        #endregion

        #region Constructor

        /// <summary>
        /// Both file paths are built here, though the second file is written only when the scaling
        /// table is shown.
        /// </summary>
        public ReportPageIdentification(string path)
        {
            this.strPathHTMLReport = path;
            this.strFilenamePage = Path.Combine(this.strPathHTMLReport, ResourceReportFilenames.FilenamePageIdentification);
            this.strFilenamePage2 = Path.Combine(this.strPathHTMLReport, ResourceReportFilenames.FilenamePageIdentification2);
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Returns ResultIsValid true after the pages are written. On any exception it returns
        /// ResultIsValid false with PageState PageIOError, and no message text is put into the
        /// result.
        /// </summary>
        public ReportingResult CreatePage(KWP_VIAB_ECUFile dataObject)
        {
            try
            {
                // The header is built before the branch, so it is set up the same way whether one
                // page or two are written.
                this.objPageHeaderGen = new ReportPageHeaderGenerator(ReportContentPages.Identification, dataObject);
                this.strHTMLCodeHeader = this.objPageHeaderGen.GetHeaderHTMLTab();
                //------
                if (objSettingsManager.AllSettings.ReportingSets.ShowScalingTable)
                {
                    // The tab strips are rendered to strings first and put in front of the content
                    // at write time.
                    string strHTMLTabCode = ""; string strHTMLTabCode2 = "";
                    HTMLTabPage tabpage01 = new HTMLTabPage();
                    // Tab captions are fixed strings, not language lookups. Link is the bare file
                    // name, which matches the two page files written side by side in the same
                    // report folder.
                    tabpage01.Name = "Identifikationsdaten";
                    tabpage01.Link = ResourceReportFilenames.FilenamePageIdentification;

                    HTMLTabPage tabpage02 = new HTMLTabPage();
                    tabpage02.Name = "Rohdatentabelle";
                    tabpage02.Link = ResourceReportFilenames.FilenamePageIdentification2;

                    List<HTMLTabPage> ListTabs = new List<HTMLTabPage>();

                    // The same two tab objects serve both strips. The first strip is rendered to a
                    // string with tab one marked current. Then the flags are swapped and the list
                    // is rebuilt for the second strip, so each page highlights its own tab.
                    tabpage01.Current = true;
                    tabpage02.Current = false;
                    ListTabs.Add(tabpage01);
                    ListTabs.Add(tabpage02);
                    strHTMLTabCode = HTMLWriter.TabControl(ListTabs).ToString();

                    // The first strip is already a string at this point, so changing the flags and
                    // the list no longer affects it.
                    ListTabs.Clear();
                    tabpage01.Current = false;
                    tabpage02.Current = true;
                    ListTabs.Add(tabpage01);
                    ListTabs.Add(tabpage02);
                    strHTMLTabCode2 = HTMLWriter.TabControl(ListTabs).ToString();

                    // Both content builders have to run before the writes, because the writes read
                    // the fields these builders set. Each builder turns its own errors into a
                    // message, so a failure in one still lets both pages be written.
                    this.CreateIdentContent(dataObject);
                    this.CreateIdentScalingContent(dataObject);
                    this.WriteHTMLPage(this.strFilenamePage, strHTMLTabCode + "<br><br><br>" + this.strHTMLCodeContent);
                    this.WriteHTMLPage(this.strFilenamePage2, strHTMLTabCode2 + "<br><br><br>" + this.strHTMLCodeContent2);
                }
                else
                {
                    // With the setting off, only the first page is written and it has no tab
                    // strip.
                    this.CreateIdentContent(dataObject);
                    this.WriteHTMLPage(this.strFilenamePage, this.strHTMLCodeContent);
                }
                //------
                ReportingResult objResult = new ReportingResult();
                objResult.ResultIsValid = true;
                return objResult;
            }
            catch (Exception e)
            {
                ReportingResult objResult = new ReportingResult();
                objResult.ResultIsValid = false;
                objResult.PageState = ReportPageState.PageIOError;
                return objResult;
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// When IdentificationData is valid, builds a table of 9 rows and 6 columns. Row 0 holds
        /// headings. Rows 1 to 5 hold loader, hardware, software, data set and total control. Row 6
        /// is a spacer, row 7 a second heading row, and row 8 the component total control. Invalid
        /// data gives an info message and an exception gives an attention message, both with text
        /// ID_000002.
        /// </summary>
        private void CreateIdentContent(KWP_VIAB_ECUFile dataObject)
        {
            try
            {
                if (dataObject.IdentificationData.DataIsValid)
                {
                    HtmlTabField[,] ElementArray = new HtmlTabField[9, 6];

                    // Heading keys by column are ID_002001, ID_002002, ID_002003, ID_002015,
                    // ID_002005 and ID_002004. The data rows below follow the same order: label,
                    // version, material number, an empty column 3, info, date.
                    ElementArray[0, 0].value = this.objXmlReader.GetLanguageNode("IdentificationData", "ID_002001", "???");
                    ElementArray[0, 0].format = this.FormatHLegendBlue;
                    ElementArray[0, 1].value = this.objXmlReader.GetLanguageNode("IdentificationData", "ID_002002", "???");
                    ElementArray[0, 1].format = this.FormatHLegendBlue;
                    ElementArray[0, 2].value = this.objXmlReader.GetLanguageNode("IdentificationData", "ID_002003", "???");
                    ElementArray[0, 2].format = this.FormatHLegendBlue;
                    ElementArray[0, 3].value = this.objXmlReader.GetLanguageNode("IdentificationData", "ID_002015", "???");
                    ElementArray[0, 3].format = this.FormatHLegendBlue;
                    ElementArray[0, 4].value = this.objXmlReader.GetLanguageNode("IdentificationData", "ID_002005", "???");
                    ElementArray[0, 4].format = this.FormatHLegendBlue;
                    ElementArray[0, 5].value = this.objXmlReader.GetLanguageNode("IdentificationData", "ID_002004", "???");
                    ElementArray[0, 5].format = this.FormatHLegendBlue;

                    ElementArray[1, 0].value = this.objXmlReader.GetLanguageNode("IdentificationData", "ID_002010", "???");
                    ElementArray[1, 0].format = this.FormatVLegende;
                    ElementArray[1, 1].value = dataObject.IdentificationData.LoaderVersion;
                    ElementArray[1, 1].format = this.FormatValueBright;
                    ElementArray[1, 2].value = dataObject.IdentificationData.LoaderMatNr;
                    ElementArray[1, 2].format = this.FormatValueBright;
                    // Column 3 holds empty text in every data row of this table.
                    ElementArray[1, 3].value = "";
                    ElementArray[1, 3].format = this.FormatValueBright;
                    ElementArray[1, 4].value = dataObject.IdentificationData.LoaderInfo;
                    ElementArray[1, 4].format = this.FormatValueBright;
                    ElementArray[1, 5].value = dataObject.IdentificationData.LoaderDate;
                    ElementArray[1, 5].format = this.FormatValueBright;

                    ElementArray[2, 0].value = this.objXmlReader.GetLanguageNode("IdentificationData", "ID_002006", "???");
                    ElementArray[2, 0].format = this.FormatVLegende;
                    ElementArray[2, 1].value = dataObject.IdentificationData.HardwareVersion;
                    ElementArray[2, 1].format = this.FormatValueBright;
                    ElementArray[2, 2].value = dataObject.IdentificationData.HardwareMatNr;
                    ElementArray[2, 2].format = this.FormatValueBright;
                    ElementArray[2, 3].value = "";
                    ElementArray[2, 3].format = this.FormatValueBright;
                    ElementArray[2, 4].value = dataObject.IdentificationData.HardwareInfo;
                    ElementArray[2, 4].format = this.FormatValueBright;
                    ElementArray[2, 5].value = dataObject.IdentificationData.HardwareDate;
                    ElementArray[2, 5].format = this.FormatValueBright;

                    ElementArray[3, 0].value = this.objXmlReader.GetLanguageNode("IdentificationData", "ID_002007", "???");
                    ElementArray[3, 0].format = this.FormatVLegende;
                    ElementArray[3, 1].value = dataObject.IdentificationData.SoftwareVersion;
                    ElementArray[3, 1].format = this.FormatValueBright;
                    ElementArray[3, 2].value = dataObject.IdentificationData.SoftwareMatNr;
                    ElementArray[3, 2].format = this.FormatValueBright;
                    ElementArray[3, 3].value = "";
                    ElementArray[3, 3].format = this.FormatValueBright;
                    ElementArray[3, 4].value = dataObject.IdentificationData.SoftwareInfo;
                    ElementArray[3, 4].format = this.FormatValueBright;
                    ElementArray[3, 5].value = dataObject.IdentificationData.SoftwareDate;
                    ElementArray[3, 5].format = this.FormatValueBright;

                    ElementArray[4, 0].value = this.objXmlReader.GetLanguageNode("IdentificationData", "ID_002008", "???");
                    ElementArray[4, 0].format = this.FormatVLegende;
                    ElementArray[4, 1].value = dataObject.IdentificationData.DataSetVersion;
                    ElementArray[4, 1].format = this.FormatValueBright;
                    ElementArray[4, 2].value = dataObject.IdentificationData.DataSetMatNr;
                    ElementArray[4, 2].format = this.FormatValueBright;
                    ElementArray[4, 3].value = "";
                    ElementArray[4, 3].format = this.FormatValueBright;
                    ElementArray[4, 4].value = dataObject.IdentificationData.DataSetInfo;
                    ElementArray[4, 4].format = this.FormatValueBright;
                    ElementArray[4, 5].value = dataObject.IdentificationData.DataSetDate;
                    ElementArray[4, 5].format = this.FormatValueBright;

                    ElementArray[5, 0].value = this.objXmlReader.GetLanguageNode("IdentificationData", "ID_002009", "???");
                    ElementArray[5, 0].format = this.FormatVLegende;
                    ElementArray[5, 1].value = dataObject.IdentificationData.TotalControlVersion;
                    ElementArray[5, 1].format = this.FormatValueBright;
                    ElementArray[5, 2].value = dataObject.IdentificationData.TotalControlMatNr;
                    ElementArray[5, 2].format = this.FormatValueBright;
                    ElementArray[5, 3].value = "";
                    ElementArray[5, 3].format = this.FormatValueBright;
                    ElementArray[5, 4].value = dataObject.IdentificationData.TotalControlInfo;
                    ElementArray[5, 4].format = this.FormatValueBright;
                    ElementArray[5, 5].value = dataObject.IdentificationData.TotalControlDate;
                    ElementArray[5, 5].format = this.FormatValueBright;

                    // The spacer row has a line break in its first cell and FormatEmptyValue in
                    // all six cells, which separates the two blocks.
                    ElementArray[6, 0].value = "<BR>";
                    ElementArray[6, 0].format = this.FormatEmptyValue;
                    ElementArray[6, 1].value = "";
                    ElementArray[6, 1].format = this.FormatEmptyValue;
                    ElementArray[6, 2].value = "";
                    ElementArray[6, 2].format = this.FormatEmptyValue;
                    ElementArray[6, 3].value = "";
                    ElementArray[6, 3].format = this.FormatEmptyValue;
                    ElementArray[6, 4].value = "";
                    ElementArray[6, 4].format = this.FormatEmptyValue;
                    ElementArray[6, 5].value = "";
                    ElementArray[6, 5].format = this.FormatEmptyValue;

                    // This heading row repeats the first except for column 0 (ID_002011) and
                    // column 4 (ID_002014). In the component row below, column 4 holds a serial
                    // number instead of info text.
                    ElementArray[7, 0].value = this.objXmlReader.GetLanguageNode("IdentificationData", "ID_002011", "???");
                    ElementArray[7, 0].format = this.FormatHLegendBlue;
                    ElementArray[7, 1].value = this.objXmlReader.GetLanguageNode("IdentificationData", "ID_002002", "???");
                    ElementArray[7, 1].format = this.FormatHLegendBlue;
                    ElementArray[7, 2].value = this.objXmlReader.GetLanguageNode("IdentificationData", "ID_002003", "???");
                    ElementArray[7, 2].format = this.FormatHLegendBlue;
                    ElementArray[7, 3].value = this.objXmlReader.GetLanguageNode("IdentificationData", "ID_002015", "???");
                    ElementArray[7, 3].format = this.FormatHLegendBlue;
                    ElementArray[7, 4].value = this.objXmlReader.GetLanguageNode("IdentificationData", "ID_002014", "???");
                    ElementArray[7, 4].format = this.FormatHLegendBlue;
                    ElementArray[7, 5].value = this.objXmlReader.GetLanguageNode("IdentificationData", "ID_002004", "???");
                    ElementArray[7, 5].format = this.FormatHLegendBlue;

                    // The component row reuses the ID_002009 label of row 5. Its column 3 copies
                    // row 5 column 3, which is the empty string set above.
                    ElementArray[8, 0].value = this.objXmlReader.GetLanguageNode("IdentificationData", "ID_002009", "???");
                    ElementArray[8, 0].format = this.FormatVLegende;
                    ElementArray[8, 1].value = dataObject.IdentificationData.ComponentTotalControlVersion;
                    ElementArray[8, 1].format = this.FormatValueBright;
                    ElementArray[8, 2].value = dataObject.IdentificationData.ComponentTotalControlMatNr;
                    ElementArray[8, 2].format = this.FormatValueBright;
                    ElementArray[8, 3].value = ElementArray[5, 3].value;
                    ElementArray[8, 3].format = this.FormatValueBright;
                    ElementArray[8, 4].value = dataObject.IdentificationData.ComponentTotalControlSerialNr;
                    ElementArray[8, 4].format = this.FormatValueBright;
                    ElementArray[8, 5].value = dataObject.IdentificationData.ComponentTotalControlDate;
                    ElementArray[8, 5].format = this.FormatValueBright;

                    this.strHTMLCodeContent = HTMLWriter.Table(ElementArray, 0, 0, 100, true).ToString();
                }
                else
                {
                    // Invalid data shows the info image; the catch below shows the attention image
                    // with the same text key.
                    this.strHTMLCodeContent = HTMLWriter.CreateMessage(this.objXmlReader.GetLanguageNode("IdentificationData", "ID_000002", "?_Data is not available!", "|", "<br>"), ResourceReportFilenames.FilenameImageInfo, HtmlStyle.ConventionalFormat ).ToString();
                }
            }
            catch
            {
                 this.strHTMLCodeContent = HTMLWriter.CreateMessage(this.objXmlReader.GetLanguageNode("IdentificationData", "ID_000002", "?_Data is not available!", "|", "<br>"), ResourceReportFilenames.FilenameImageAttention, HtmlStyle.ConventionalFormat ).ToString();
            }
        }

        /// <summary>
        /// Builds the raw scaling table into strHTMLCodeContent2, with one heading row plus one row
        /// per ScalingList entry and seven columns. A valid but empty list gives a table with only
        /// the heading row. Invalid data gives an info message, and an exception outside the
        /// per-row guard gives an attention message.
        /// </summary>
        private void CreateIdentScalingContent(KWP_VIAB_ECUFile dataObject)
        {
            try
            {
                if (dataObject.IdentificationDataScalingList.DataIsValid)
                {
                    // Row 0 is the heading, so entry n goes to row n + 1; a list of 4 entries
                    // gives a 5-row table.
                    HtmlTabField[,] ScalingTab = new HtmlTabField[dataObject.IdentificationDataScalingList.ScalingList.Count + 1, 7];
                    // Merges the first five cells of row 0. The ID_002021 heading then spans the
                    // offset, identifier and three size columns, while cells 1 to 4 of that row
                    // hold empty text.
                    HtmlTabMergeRow[] MergeArray = new HtmlTabMergeRow[1];
                    MergeArray[0].row = 0;
                    MergeArray[0].startpos = 0;
                    MergeArray[0].NumberOfCells = 5;

                    ScalingTab[0, 0].value = this.objXmlReader.GetLanguageNode("IdentificationData", "ID_002021", "???");
                    ScalingTab[0, 0].format = this.FormatHLegendBlue;
                    ScalingTab[0, 1].value = "";
                    ScalingTab[0, 1].format = this.FormatHLegendBlue;
                    ScalingTab[0, 2].value = "";
                    ScalingTab[0, 2].format = this.FormatHLegendBlue;
                    ScalingTab[0, 3].value = "";
                    ScalingTab[0, 3].format = this.FormatHLegendBlue;
                    ScalingTab[0, 4].value = "";
                    ScalingTab[0, 4].format = this.FormatHLegendBlue;
                    ScalingTab[0, 5].value = this.objXmlReader.GetLanguageNode("IdentificationData", "ID_002022", "???");
                    ScalingTab[0, 5].format = this.FormatHLegendBlue;
                    ScalingTab[0, 6].value = this.objXmlReader.GetLanguageNode("IdentificationData", "ID_002023", "???");
                    ScalingTab[0, 6].format = this.FormatHLegendBlue;
                   

                    // These locals are declared outside the delegate, so the delegate captures
                    // them and their values carry over from one entry to the next. counter gives
                    // the row, and StringArrayCounter counts how many parts of a multi-part name
                    // the rows so far have used.
                    int counter = 0;
                    string Inhalt="";
                    string Bezeichner = "";
                    int StringArrayCounter = 0;

                    dataObject.IdentificationDataScalingList.ScalingList.ForEach(delegate(KWP_IdentDataScalingValue ScalingValue)
                    {
                        // Columns 0 to 4 copy the entry's raw fields unchanged.
                        ScalingTab[counter + 1, 0].value = ScalingValue.Offset;
                        ScalingTab[counter + 1, 1].value = ScalingValue.Identifier;
                        ScalingTab[counter + 1, 2].value = ScalingValue.ScalingSize1;
                        ScalingTab[counter + 1, 3].value = ScalingValue.ScalingSize2;
                        ScalingTab[counter + 1, 4].value = ScalingValue.ScalingSize3;
                        // The label is always requested with isMAN true. For 8F, 99 and BC the
                        // result is several labels joined with " , ".
                        Bezeichner = GetIdentifierName(ScalingValue.Identifier, true);

                        // Error and not-available markers are shown as "---" instead of the raw
                        // marker text.
                        if (ScalingValue.Value == Constants.strError || ScalingValue.Value == Constants.strNotAvailable)
                        {
                            Inhalt = "---";
                        }
                        else
                        {
                            Inhalt = ScalingValue.Value;
                        }

                        try
                        {
                            // A single-label identifier writes its full name and sets the part
                            // counter back to 0, so a later run of multi-part rows starts at the
                            // first part.
                            if (ScalingValue.Identifier != "8F" && ScalingValue.Identifier != "99" && ScalingValue.Identifier != "BC")
                            {
                                ScalingTab[counter + 1, 5].value = Bezeichner;
                                ScalingTab[counter + 1, 6].value = Inhalt;
                                StringArrayCounter = 0;
                            }
                            else
                            {
                                // Consecutive rows of a multi-part identifier each take the next
                                // part. For example, three 8F rows in a row get parts 0, 1 and 2
                                // of its five labels. Once the parts run out, the name cell is
                                // left empty. The split parts keep the spaces around the comma
                                // from the " , " joiner.
                                string[] items = Bezeichner.Split(',');
                                if (StringArrayCounter < items.Length)
                                {
                                    ScalingTab[counter + 1, 5].value = items[StringArrayCounter];
                                }
                                else
                                {
                                    ScalingTab[counter + 1, 5].value = "";
                                }
                                ScalingTab[counter + 1, 6].value = Inhalt;
                                StringArrayCounter++;
                            }
                        }
                        catch
                        {
                            // A failure while picking the name marks both the name and the value
                            // cell with "---", and the remaining entries are still processed.
                            ScalingTab[counter + 1, 5].value = "---";
                            ScalingTab[counter + 1, 6].value = "---";
                        }

                        // Formats are set after the values in every case, so a row filled by the
                        // catch above is styled like the others. The five raw columns get width
                        // 20, and the name and value columns use FormatValueBright.
                        ScalingTab[counter + 1, 0].format = this.FormatVLegende;
                        ScalingTab[counter + 1, 1].format = this.FormatVLegende;
                        ScalingTab[counter + 1, 2].format = this.FormatVLegende;
                        ScalingTab[counter + 1, 3].format = this.FormatVLegende;
                        ScalingTab[counter + 1, 4].format = this.FormatVLegende;
                        ScalingTab[counter + 1, 0].format.width = 20;
                        ScalingTab[counter + 1, 1].format.width = 20;
                        ScalingTab[counter + 1, 2].format.width = 20;
                        ScalingTab[counter + 1, 3].format.width = 20;
                        ScalingTab[counter + 1, 4].format.width = 20;
                        ScalingTab[counter + 1, 5].format = this.FormatValueBright;
                        ScalingTab[counter + 1, 6].format = this.FormatValueBright;
                        // counter advances once per entry whichever branch ran, which keeps the
                        // row at entry index + 1.
                        counter++;
                    });
                    // Unlike the first table, this call passes MergeArray, which applies the
                    // five-cell heading span.
                    this.strHTMLCodeContent2 = HTMLWriter.Table(ScalingTab, 0, 0, 100, true, MergeArray).ToString();
                }
                else
                {
                    // Same split as the first table: the info image for invalid data, and the
                    // attention image in the catch below.
                    this.strHTMLCodeContent2 = HTMLWriter.CreateMessage(this.objXmlReader.GetLanguageNode("IdentificationData", "ID_000002", "?_Data is not available!", "|", "<br>"), ResourceReportFilenames.FilenameImageInfo, HtmlStyle.ConventionalFormat ).ToString();
                }
            }
            catch
            {
                 this.strHTMLCodeContent2 = HTMLWriter.CreateMessage(this.objXmlReader.GetLanguageNode("IdentificationData", "ID_000002", "?_Data is not available!", "|", "<br>"), ResourceReportFilenames.FilenameImageAttention, HtmlStyle.ConventionalFormat ).ToString();
            }
        }

        /// <summary>
        /// Maps identifiers 86 to 9F and B0 to BF to language keys made of "ID_" plus a six-digit
        /// number. The number is the case's base offset, plus 1000 when isMAN is true. For example,
        /// 86 with isMAN true gives 10 + 1000 = 1010, formatted D6 as ID_001010; with isMAN false
        /// it gives ID_000010. Each lookup passes "Identifier " plus the identifier as its default
        /// text. Matching is exact and case-sensitive, so "8f" goes to the default branch.
        /// </summary>
        private string GetIdentifierName(string identifier, bool isMAN)
        {
            int iManIdentifier = 0;

            if (isMAN) { iManIdentifier = 1000; }

            switch (identifier)
            {
                case "86":
                    return this.objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (10 + iManIdentifier).ToString("D6"), "Identifier " + identifier);
                case "87":
                    return this.objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (20 + iManIdentifier).ToString("D6"), "Identifier " + identifier);
                case "88":
                    return this.objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (30 + iManIdentifier).ToString("D6"), "Identifier " + identifier);
                case "89":
                    return this.objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (40 + iManIdentifier).ToString("D6"), "Identifier " + identifier);
                case "8A":
                    return this.objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (50 + iManIdentifier).ToString("D6"), "Identifier " + identifier);
                case "8B":
                    return this.objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (60 + iManIdentifier).ToString("D6"), "Identifier " + identifier);
                case "8C":
                    return this.objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (70 + iManIdentifier).ToString("D6"), "Identifier " + identifier);
                case "8D":
                    return this.objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (80 + iManIdentifier).ToString("D6"), "Identifier " + identifier);
                case "8E":
                    return this.objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (90 + iManIdentifier).ToString("D6"), "Identifier " + identifier);
                // 8F returns five labels, at offsets 100 to 140, joined by " , ".
                // CreateIdentScalingContent splits them across consecutive 8F rows.
                case "8F":
                    return this.objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (100 + iManIdentifier).ToString("D6"), "Identifier " + identifier) + " , " +
                           this.objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (110 + iManIdentifier).ToString("D6"), "Identifier " + identifier) + " , " +
                           this.objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (120 + iManIdentifier).ToString("D6"), "Identifier " + identifier) + " , " +
                           this.objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (130 + iManIdentifier).ToString("D6"), "Identifier " + identifier) + " , " +
                           this.objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (140 + iManIdentifier).ToString("D6"), "Identifier " + identifier);
                case "90":
                    return this.objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (150 + iManIdentifier).ToString("D6"), "Identifier " + identifier);
                case "91":
                    return this.objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (160 + iManIdentifier).ToString("D6"), "Identifier " + identifier);
                case "92":
                    return this.objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (170 + iManIdentifier).ToString("D6"), "Identifier " + identifier);
                case "93":
                    return this.objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (180 + iManIdentifier).ToString("D6"), "Identifier " + identifier);
                case "94":
                    return this.objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (190 + iManIdentifier).ToString("D6"), "Identifier " + identifier);
                // Offsets mostly step by ten but skip 200 and 220, so they cannot be derived from
                // the identifier's position: 94 is 190, 95 is 210, 96 is 230 and 97 is 240.
                case "95":
                    return this.objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (210 + iManIdentifier).ToString("D6"), "Identifier " + identifier);
                case "96":
                    return this.objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (230 + iManIdentifier).ToString("D6"), "Identifier " + identifier);
                case "97":
                    return this.objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (240 + iManIdentifier).ToString("D6"), "Identifier " + identifier);
                case "98":
                    return this.objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (250 + iManIdentifier).ToString("D6"), "Identifier " + identifier);
                case "99":
                    return this.objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (260 + iManIdentifier).ToString("D6"), "Identifier " + identifier) + " , " +
                           this.objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (260 + iManIdentifier).ToString("D6"), "Identifier " + identifier);
                case "9A":
                    return this.objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (270 + iManIdentifier).ToString("D6"), "Identifier " + identifier);
                case "9B":
                    return this.objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (280 + iManIdentifier).ToString("D6"), "Identifier " + identifier);
                case "9C":
                    return this.objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (290 + iManIdentifier).ToString("D6"), "Identifier " + identifier);
                case "9D":
                    return this.objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (300 + iManIdentifier).ToString("D6"), "Identifier " + identifier);
                case "9E":
                    return this.objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (310 + iManIdentifier).ToString("D6"), "Identifier " + identifier);
                case "9F":
                    return this.objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (320 + iManIdentifier).ToString("D6"), "Identifier " + identifier);
                case "B0":
                    return this.objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (330 + iManIdentifier).ToString("D6"), "Identifier " + identifier);
                case "B1":
                    return this.objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (340 + iManIdentifier).ToString("D6"), "Identifier " + identifier);
                case "B2":
                    return this.objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (350 + iManIdentifier).ToString("D6"), "Identifier " + identifier);
                case "B3":
                    return this.objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (360 + iManIdentifier).ToString("D6"), "Identifier " + identifier);
                case "B4":
                    return this.objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (370 + iManIdentifier).ToString("D6"), "Identifier " + identifier);
                case "B5":
                    return this.objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (380 + iManIdentifier).ToString("D6"), "Identifier " + identifier);
                case "B6":
                    return this.objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (390 + iManIdentifier).ToString("D6"), "Identifier " + identifier);
                case "B7":
                    return this.objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (400 + iManIdentifier).ToString("D6"), "Identifier " + identifier);
                case "B8":
                    return this.objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (410 + iManIdentifier).ToString("D6"), "Identifier " + identifier);
                case "B9":
                    return this.objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (420 + iManIdentifier).ToString("D6"), "Identifier " + identifier);
                case "BA":
                    return this.objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (430 + iManIdentifier).ToString("D6"), "Identifier " + identifier);
                case "BB":
                    return this.objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (440 + iManIdentifier).ToString("D6"), "Identifier " + identifier);
                // BC returns two labels, at offsets 450 and 460, joined the same way as for 8F.
                case "BC":
                    return this.objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (450 + iManIdentifier).ToString("D6"), "Identifier " + identifier) + " , " +
                           this.objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (460 + iManIdentifier).ToString("D6"), "Identifier " + identifier);
                case "BD":
                    return this.objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (470 + iManIdentifier).ToString("D6"), "Identifier " + identifier);
                case "BE":
                    return this.objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (480 + iManIdentifier).ToString("D6"), "Identifier " + identifier);
                case "BF":
                    return this.objXmlReader.GetLanguageNode("IdentificationData", "ID_" + (490 + iManIdentifier).ToString("D6"), "Identifier " + identifier);
                // Any other identifier returns the same "Identifier " text used as the lookup
                // default above, without a language lookup.
                default:
                    return "Identifier " + identifier;
            }
        }

        #endregion
    }

    #endregion
}
