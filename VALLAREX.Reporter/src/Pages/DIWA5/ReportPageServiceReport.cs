/*
 * Builds the service-report part of an HTML report for a DIWA.5 ECU file as three linked pages: an
 * intro page with a classification table and two generated images, a key-data page and a
 * runtime-data page. CreatePage fetches the report data, checks reporting access, resolves the
 * image paths and calls CreateServiceContent. CreateServiceContent assembles the tab controls and
 * page bodies from the Get… builders and writes the two sub-pages; CreatePage then writes the
 * intro page itself. The inherited field strHTMLCodeContent carries the intro body between the two
 * methods, and objPageHeaderGen supplies every page header. The image-path fields must be resolved
 * before the basis table is built.
 */
namespace VALLAREX.Reporter.Pages.DIWA5
{
 using System;
 using System.Collections.Generic;
 using System.Drawing;
 using System.Drawing.Imaging;
 using System.IO;

 using dotnetCHARTING.WinForms;

 using VALLAREX.BasisApplicationLayer.IO.HTML;
 using VALLAREX.BasisApplicationLayer.IO.XML;
 using VALLAREX.BasisApplicationLayer.Security;
 using VALLAREX.BasisApplicationLayer.Settings;
 using VALLAREX.DiagnosticLayer.DIWAServiceReport;
 using VALLAREX.DiagnosticLayer.ECUFile;
 using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;

 /// <summary>
 /// DIWA.5, ServiceReport page
 /// </summary>
 public class ReportPageServiceReport : ReportPage
 {
  #region Private Membervariables

  /// <summary>
  /// Folder name for generated images. CreatePage replaces it with the full path under the report
  /// folder before any image is written, so after that call the field no longer holds the bare
  /// name.
  /// </summary>
  private String ImagesPath = "ServiceImages";
  /// <summary>
  /// File name of the SORT classification picture. CreatePage turns it into a full path inside
  /// ImagesPath, and GetHTMLCodeBasisData reads that path both to save the picture and to reference
  /// it in an img tag.
  /// </summary>
  private String FilenameImageSort = "Application.png";
  /// <summary>
  /// File name of the 4th-gear speed chart. It is resolved like the SORT image and is used as the
  /// save target in CreateMotorwaySpeederDiagram and as the img source in row 16 of the basis
  /// table.
  /// </summary>
  private String FilenameImageG4analysis = "G4Analysis.png";

  #endregion Private Membervariables

  /// <summary>
  /// Constructor
  /// </summary>
  /// <param name="path">Path to html report folder</param>
  public ReportPageServiceReport(String path)
  {
   // strPathHTMLReport is the root for every page and image path built later. Nothing else is
   // prepared here, so CreatePage must run before any page or image is produced.
   this.strPathHTMLReport = path;
  }

  //************************************************************************************
  /// <summary>
  /// Start of creating the service report pages.
  /// </summary>
  /// <param name="dataObject">ECUFile as data object</param>
  public ReportingResult CreatePage(KWP_DIWA5_ECUFile dataObject)
  {
   // All work sits inside one try, so a failure anywhere, including writing a page file, is
   // reported through the returned ReportingResult and does not propagate to the caller.
   try
   {
    // The header generator must exist before CreateServiceContent runs, because that method takes
    // the headers for the key-data and runtime pages from objPageHeaderGen.
    this.objPageHeaderGen = new ReportPageHeaderGenerator(ReportContentPages.ServiceReport, dataObject);
    ServiceReportManager ServiceReportManager = new ServiceReportManager();
    // Report data is fetched before the access check, so a failure in GetServiceReportData ends in
    // the catch below with PageIOError, even for users without access.
    DIWAServiceReportData ReportData = ServiceReportManager.GetServiceReportData(dataObject);

    // Only the ServiceReport reporting-access flag of this Security object decides between the
    // full content and the expert-only message. Without access, only the message fills the intro
    // page, and the key-data and runtime pages are not written.
    Security objSecurity = new Security();

    // path/filename of this page
    this.strFilenamePage = Path.Combine(this.strPathHTMLReport, ResourceReportFilenames.FilenamePageServiceReport);

    // expert level only
    if (objSecurity.AllSecurity.ReportingAccess.ServiceReport)
    {
     // These path steps must run before CreateServiceContent, because GetHTMLCodeBasisData saves
     // the images to the full paths held in these fields and links to them from there.
     // Directory.CreateDirectory does nothing if the folder already exists.
     this.ImagesPath = Path.Combine(this.strPathHTMLReport, this.ImagesPath);
     Directory.CreateDirectory(this.ImagesPath);

     // Example: with a report folder named Rep, FilenameImageSort becomes
     // Rep\ServiceImages\Application.png and FilenameImageG4analysis becomes
     // Rep\ServiceImages\G4Analysis.png.
     this.FilenameImageSort = Path.Combine(this.ImagesPath, this.FilenameImageSort);
     this.FilenameImageG4analysis = Path.Combine(this.ImagesPath, this.FilenameImageG4analysis);

     // write html page content "Servicereport" but without header
     this.CreateServiceContent(ReportData);
    }
    else
    {
     // error message; expert level only
     this.strHTMLCodeContent = HTMLWriter.CreateMessage("This service report is only available for experts!",
                                                        ResourceReportFilenames.FilenameImageAttention,
                                                        HtmlStyle.details).ToString();
    }

    // generate and write html page header
    this.strHTMLCodeHeader = this.objPageHeaderGen.GetHeaderHTMLTab();

    // write html page
    this.WriteHTMLPage(this.strFilenamePage, this.strHTMLCodeContent, "", this.JSEndCodeForHeader);

    // On success only ResultIsValid is set. PageState and Message keep whatever ReportingResult's
    // constructor gives them.
    ReportingResult myResult = new ReportingResult();
    myResult.ResultIsValid = true;
    return myResult;
   }
   catch (Exception e)
   {
    // Any exception, whether from data retrieval, header generation or file writing, is mapped to
    // PageIOError, with the exception text as Message and ResultIsValid false.
    ReportingResult myResult = new ReportingResult();
    myResult.PageState = ReportPageState.PageIOError;
    myResult.Message = e.Message.ToString();
    myResult.ResultIsValid = false;
    return myResult;
   }
  }

  //************************************************************************************

  /// <summary>
  /// Write the html page codecontent intro tab "Servicereport" and create the htm
  /// pages for all tabs (intro, service report, service report data) with
  /// navigation control
  /// </summary>
  private void CreateServiceContent(DIWAServiceReportData dataObject)
  {
   // A failure here replaces the intro body with the ID_000000 message. A page already written
   // before the failure stays on disk, and CreatePage still writes the intro page with the message
   // afterwards.
   try
   {
    // strName1 and strName2 become the file paths of the key-data and runtime pages.
    // strHTMLCodeHeader2 and strHTMLCodeHeader3 collect the full body of those two pages, starting
    // with the page header.
    String strName1 = "";
    String strName2 = "";
    String strHTMLCodeHeader2 = "";
    String strHTMLCodeHeader3 = "";

    // path/filename of other pages
    strName1 = Path.Combine(this.strPathHTMLReport, ResourceReportFilenames.FilenamePageServiceReportKeyData);
    strName2 = Path.Combine(this.strPathHTMLReport, ResourceReportFilenames.FilenamePageServiceReportRuntimeData);

    // headers for other pages
    strHTMLCodeHeader2 = objPageHeaderGen.GetHeaderHTMLTab();
    // Each of the two sub-pages gets its own header string from the same generator. The tab
    // control and the page content are appended to these strings below.
    strHTMLCodeHeader3 = objPageHeaderGen.GetHeaderHTMLTab();

    #region Create Tab control

    // enable navigation between the data pages
    HTMLTabPage myIntroPage = new HTMLTabPage();
    // One HTMLTabPage is created per page. Link is the bare file name, not the full path, so the
    // tab links resolve relative to the report folder where all three pages are written.
    myIntroPage.Name = objXmlReader.GetLanguageNode("ServiceReportData", "ID_000010", "?_Kennzahlen");
    myIntroPage.Link = ResourceReportFilenames.FilenamePageServiceReport;
    HTMLTabPage myKeyDataPage = new HTMLTabPage();
    myKeyDataPage.Name = objXmlReader.GetLanguageNode("ServiceReportData", "ID_000011", "?_Kennzahlen");
    myKeyDataPage.Link = ResourceReportFilenames.FilenamePageServiceReportKeyData;
    HTMLTabPage myServiceReportPage = new HTMLTabPage();
    myServiceReportPage.Name = objXmlReader.GetLanguageNode("ServiceReportData", "ID_000012", "?_Betriebsdaten");
    myServiceReportPage.Link = ResourceReportFilenames.FilenamePageServiceReportRuntimeData;

    // The same three tab objects are rendered three times, with a different Current flag for each
    // page. The list is refilled each time in intro, key-data, runtime order, so the tabs appear
    // in the same order on every page.
    List<HTMLTabPage> myTabPages = new List<HTMLTabPage>();

    // table content info headline
    myIntroPage.Current = true;
    myKeyDataPage.Current = false;
    myServiceReportPage.Current = false;
    myTabPages.Add(myIntroPage);
    myTabPages.Add(myKeyDataPage);
    myTabPages.Add(myServiceReportPage);
    // This assignment overwrites whatever strHTMLCodeContent held before, so the intro body always
    // starts with its own tab control.
    this.strHTMLCodeContent = HTMLWriter.TabControl(myTabPages).ToString();
    // Clearing before the next round keeps the list at exactly three entries. Without it, the
    // second control would render six tabs and the third nine.
    myTabPages.Clear();

    // table content service key data; 
    myIntroPage.Current = false;
    myKeyDataPage.Current = true;
    myServiceReportPage.Current = false;
    myTabPages.Add(myIntroPage);
    myTabPages.Add(myKeyDataPage);
    myTabPages.Add(myServiceReportPage);
    // The key-data page marks its own tab as current, and the rendered control is appended after
    // that page's header.
    strHTMLCodeHeader2 = strHTMLCodeHeader2 + HTMLWriter.TabControl(myTabPages).ToString();
    myTabPages.Clear();

    // table content service report data; 
    myIntroPage.Current = false;
    myKeyDataPage.Current = false;
    // In the last round the runtime tab is current. No Clear follows because the list is not used
    // again.
    myServiceReportPage.Current = true;
    myTabPages.Add(myIntroPage);
    myTabPages.Add(myKeyDataPage);
    myTabPages.Add(myServiceReportPage);
    strHTMLCodeHeader3 = strHTMLCodeHeader3 + HTMLWriter.TabControl(myTabPages).ToString();
    #endregion
    // page content
    this.strHTMLCodeContent = this.strHTMLCodeContent + "<br>" + this.GetHTMLCodeBasisData(dataObject);
    // Each body gets its builder's output after a line break: the intro page gets the basis table,
    // the key-data page its table, and the runtime page its blocks. Each builder catches its own
    // failures and returns a message instead, so one failing section does not stop the others.
    strHTMLCodeHeader2 = strHTMLCodeHeader2 + "<br>" + this.GetHTMLCodeKeyDataTab(dataObject);
    strHTMLCodeHeader3 = strHTMLCodeHeader3 + "<br>" + this.GetHTMLCodeRuntimeDataTab(dataObject);

    // execude html call and write html pages
    this.WriteHTMLPage(strName1, strHTMLCodeHeader2, "", this.JSEndCodeForHeader);
    // Only the runtime page gets the extra CallAndDec() script at its end. The basis-table links
    // call this page with ?Name_…;ID_… query strings that name blocks built in
    // GetHTMLCodeRuntimeDataTab, so those strings and the block names must stay in step.
    this.WriteHTMLPage(strName2, strHTMLCodeHeader3, "<script type='text/javascript'> CallAndDec(); </script>", this.JSEndCodeForHeader);
   }
   catch (Exception)
   {
    // error message; no valid XML or no reporter languagefile found
    this.strHTMLCodeContent = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("ServiceReportData", "ID_000000", "?_Data is not available!", "|", "<br>"),
     ResourceReportFilenames.FilenameImageAttention, HtmlStyle.details).ToString();
   }
  }

  //************************************************************************************

  /// <summary>
  /// Create basis data welcome page
  /// </summary>
  private String GetHTMLCodeBasisData(DIWAServiceReportData dataObject)
  {
   // Returns the info box plus a 19 by 6 classification table, or the ID_000001 message if
   // anything throws. As side effects it writes the 4th-gear chart and, when SORT data is valid,
   // the SORT picture.
   String strHTMLCode;

   // A single catch covers the whole method, so one failing row, image or cast replaces the entire
   // table. An image already saved before the failure remains on disk.
   try
   {
    // get comment information (= basis data)
    String strComment = GetCommentHTMLString(objXmlReader.GetLanguageNode("ServiceReportData", "ID_000004", "?_Service key data!", "|", "<br>"));

    #region Create main table

    // create and format html tabs; first index=rows, second index=columns
    HtmlTabField[,] formatedHtmlTabs = new HtmlTabField[19, 6];

    // table size in Pixel or in % depend of last vale in format class
    int SizeValueField = 20;      // width of the value, for example in case of an unit field this value sets the width of the unit field
    // Column layout: 0 is an indent of SizeValueField, 1 the label with tooltip, 2 the value
    // linked to the runtime page, 3 the limit text and 4 the state. Column 5 is a trailing spacer
    // whose width SizePictures counts as a percentage because prozent is set on it.
    int SizePictures = 30;        // width of the graph or pictures

    // define table rows and columns
    formatedHtmlTabs[0, 0].format = FormatEmptyValue;
    // Row 0 is the column legend. Its four text cells come from language nodes ID_000101 to
    // ID_000104, and '???' is shown when a node is missing.
    formatedHtmlTabs[0, 1].format = FormatVLegende;
    formatedHtmlTabs[0, 2].format = FormatVLegende;
    formatedHtmlTabs[0, 3].format = FormatVLegende;
    formatedHtmlTabs[0, 4].format = FormatVLegende;
    formatedHtmlTabs[0, 5].format = FormatEmptyValue;

    formatedHtmlTabs[0, 0].value = "";
    formatedHtmlTabs[0, 1].value = objXmlReader.GetLanguageNode("ServiceReportData", "ID_000101", "???");
    formatedHtmlTabs[0, 2].value = objXmlReader.GetLanguageNode("ServiceReportData", "ID_000102", "???");
    formatedHtmlTabs[0, 3].value = objXmlReader.GetLanguageNode("ServiceReportData", "ID_000103", "???");
    formatedHtmlTabs[0, 4].value = objXmlReader.GetLanguageNode("ServiceReportData", "ID_000104", "???");
    formatedHtmlTabs[0, 5].value = "";

    // Temperatures
    formatedHtmlTabs[1, 0].format = FormatEmptyValue;
    // Rows 1, 6, 10 and 12 are group headlines. Their cells from column 1 on are merged by the
    // Merge entries at the end of the method, so only cell 1 carries text.
    formatedHtmlTabs[1, 1].format = FormatHLegendBlueBright;
    formatedHtmlTabs[1, 2].format = FormatHLegendBlueBright;
    formatedHtmlTabs[1, 3].format = FormatHLegendBlueBright;
    formatedHtmlTabs[1, 4].format = FormatHLegendBlueBright;
    formatedHtmlTabs[1, 5].format = FormatEmptyValue;

    formatedHtmlTabs[1, 0].value = "";
    formatedHtmlTabs[1, 1].value = objXmlReader.GetLanguageNode("ServiceReportData", "ID_001001", "?_temperatures");
    formatedHtmlTabs[1, 2].value = "";
    formatedHtmlTabs[1, 3].value = "";
    formatedHtmlTabs[1, 4].value = "";
    formatedHtmlTabs[1, 5].value = "";

    // temperature in coolingcircuite
    formatedHtmlTabs[2, 0].value = "";
    // The three non-breaking spaces indent the label under its group headline. The tooltip content
    // shown on hover comes from the matching ID_001xxx node.
    formatedHtmlTabs[2, 1].value = this.CreateToolTipHTMLCode("&nbsp &nbsp &nbsp" + objXmlReader.GetLanguageNode("ServiceReportData", "ID_000105", "???"),
       objXmlReader.GetLanguageNode("ServiceReportData", "ID_001105", "???"));


    // When the value is invalid, columns 2 to 4 show n.a. Otherwise column 2 links to a
    // runtime-page block, and columns 3 and 4 come from GetInfoText and GetStateText.
    if (dataObject.ServiceClassification.T100Value.DataIsValid)
    {
     // N1 prints one decimal with the current culture's separators; for example, 98.27 becomes
     // 98.3, and 1234.5 becomes 1,234.5 under an English culture. Block_7 is the
     // TemperatureClassTransmissionOil block in GetHTMLCodeRuntimeDataTab.
     formatedHtmlTabs[2, 2].value = "<a href='ServiceReportRuntimeData.htm?Name_RuntimeData_Block_7;ID_RuntimeData_Block_7'>" + dataObject.ServiceClassification.T100Value.Value.ToString("N1") + "</a>";
     // false makes the limit text read 'min. limit'. Only the label changes; GetInfoText does not
     // compare the value with the limit.
     formatedHtmlTabs[2, 3] = GetInfoText(dataObject.ServiceClassification.T100Value.Unit, dataObject.ServiceClassification.T100Value.WarningLimit, dataObject.ServiceClassification.T100Value.ValueState, false);
     // GetStateText maps ValueState to Warning, OK, ERROR or a blank cell, each with its own
     // colour format.
     formatedHtmlTabs[2, 4] = GetStateText(dataObject.ServiceClassification.T100Value.ValueState);
    }
    else
    {
     // The else branch sets a format only for columns 3 and 4. Column 2 gets its format after the
     // branch, as in the valid case.
     formatedHtmlTabs[2, 2].value = "n.a.";
     formatedHtmlTabs[2, 3].value = "n.a.";
     formatedHtmlTabs[2, 4].value = "n.a.";
     formatedHtmlTabs[2, 3].format = FormatValueBright;
     formatedHtmlTabs[2, 4].format = FormatValueBright;
    }

    formatedHtmlTabs[2, 5].value = "";

    // The formats are set after the values. GetInfoText and GetStateText replace the whole cell in
    // columns 3 and 4, including its format, so those two columns are deliberately not formatted
    // here.
    formatedHtmlTabs[2, 0].format = FormatEmptyValue;
    formatedHtmlTabs[2, 0].format.width = SizeValueField;
    formatedHtmlTabs[2, 1].format = FormatWhiteValueActive;
    formatedHtmlTabs[2, 2].format = FormatValueBright;
    formatedHtmlTabs[2, 2].format.align = Alignment.center;
    // Column 5 stays empty, and its width is a percentage of the table because prozent is true.
    formatedHtmlTabs[2, 5].format.width = SizePictures;
    formatedHtmlTabs[2, 5].format.prozent = true;

    // temperature in retardercircuite
    formatedHtmlTabs[3, 0].value = "";
    formatedHtmlTabs[3, 1].value = this.CreateToolTipHTMLCode("&nbsp &nbsp &nbsp" + objXmlReader.GetLanguageNode("ServiceReportData", "ID_000116", "???"),
       objXmlReader.GetLanguageNode("ServiceReportData", "ID_001116", "???"));

    // TretValue links to Block_8, the TemperatureClassRetarderOil block. true makes its limit text
    // a maximum.
    if (dataObject.ServiceClassification.TretValue.DataIsValid)
    {
     formatedHtmlTabs[3, 2].value = "<a href='ServiceReportRuntimeData.htm?Name_RuntimeData_Block_8;ID_RuntimeData_Block_8'>" + dataObject.ServiceClassification.TretValue.Value.ToString("N1") + "</a>";
     formatedHtmlTabs[3, 3] = GetInfoText(dataObject.ServiceClassification.TretValue.Unit, dataObject.ServiceClassification.TretValue.WarningLimit, dataObject.ServiceClassification.TretValue.ValueState, true);
     formatedHtmlTabs[3, 4] = GetStateText(dataObject.ServiceClassification.TretValue.ValueState);
    }
    else
    {
     formatedHtmlTabs[3, 2].value = "n.a.";
     formatedHtmlTabs[3, 3].value = "n.a.";
     formatedHtmlTabs[3, 4].value = "n.a.";
     formatedHtmlTabs[3, 3].format = FormatValueBright;
     formatedHtmlTabs[3, 4].format = FormatValueBright;
    }
    formatedHtmlTabs[3, 5].value = "";

    formatedHtmlTabs[3, 0].format = FormatEmptyValue;
    formatedHtmlTabs[3, 0].format.width = SizeValueField;
    formatedHtmlTabs[3, 1].format = FormatWhiteValueActive;
    formatedHtmlTabs[3, 2].format = FormatValueBright;
    formatedHtmlTabs[3, 2].format.align = Alignment.center;
    formatedHtmlTabs[3, 5].format.width = SizePictures;
    formatedHtmlTabs[3, 5].format.prozent = true;

    // temperature in gearboxcircuite
    formatedHtmlTabs[4, 0].format = FormatEmptyValue;
    // In row 4 the formats come before the values, the reverse of rows 2 and 3. This works because
    // none of these format lines touches columns 3 and 4, which are left to GetInfoText and
    // GetStateText.
    formatedHtmlTabs[4, 0].format.width = SizeValueField;
    formatedHtmlTabs[4, 1].format = FormatWhiteValueActive;
    formatedHtmlTabs[4, 2].format = FormatValueBright;
    formatedHtmlTabs[4, 2].format.align = Alignment.center;
    formatedHtmlTabs[4, 5].format.width = SizePictures;
    formatedHtmlTabs[4, 5].format.prozent = true;

    formatedHtmlTabs[4, 0].value = "";
    formatedHtmlTabs[4, 1].value = this.CreateToolTipHTMLCode("&nbsp &nbsp &nbsp" + objXmlReader.GetLanguageNode("ServiceReportData", "ID_000124", "???"),
       objXmlReader.GetLanguageNode("ServiceReportData", "ID_001124", "???"));


    // TsumpMax links to the same Block_7 as T100Value, and its limit text is a maximum.
    if (dataObject.ServiceClassification.TsumpMax.DataIsValid)
    {
     formatedHtmlTabs[4, 2].value = "<a href='ServiceReportRuntimeData.htm?Name_RuntimeData_Block_7;ID_RuntimeData_Block_7'>" + dataObject.ServiceClassification.TsumpMax.Value.ToString("N1") + "</a>";
     formatedHtmlTabs[4, 3] = GetInfoText(dataObject.ServiceClassification.TsumpMax.Unit, dataObject.ServiceClassification.TsumpMax.WarningLimit, dataObject.ServiceClassification.TsumpMax.ValueState, true);
     formatedHtmlTabs[4, 4] = GetStateText(dataObject.ServiceClassification.TsumpMax.ValueState);
    }
    else
    {
     formatedHtmlTabs[4, 2].value = "n.a.";
     formatedHtmlTabs[4, 3].value = "n.a.";
     formatedHtmlTabs[4, 4].value = "n.a.";
     formatedHtmlTabs[4, 3].format = FormatValueBright;
     formatedHtmlTabs[4, 4].format = FormatValueBright;
    }

    formatedHtmlTabs[4, 5].value = "";

    // temperature in retardercircuite
    formatedHtmlTabs[5, 0].format = FormatEmptyValue;
    formatedHtmlTabs[5, 0].format.width = SizeValueField;
    formatedHtmlTabs[5, 1].format = FormatWhiteValueActive;
    formatedHtmlTabs[5, 2].format = FormatValueBright;
    formatedHtmlTabs[5, 2].format.align = Alignment.center;
    formatedHtmlTabs[5, 5].format.width = SizePictures;
    formatedHtmlTabs[5, 5].format.prozent = true;

    formatedHtmlTabs[5, 0].value = "";
    formatedHtmlTabs[5, 1].value = this.CreateToolTipHTMLCode("&nbsp &nbsp &nbsp" + objXmlReader.GetLanguageNode("ServiceReportData", "ID_000125", "???"),
       objXmlReader.GetLanguageNode("ServiceReportData", "ID_001125", "???"));

    // TretMax links to Block_8, like TretValue, with a maximum limit text.
    if (dataObject.ServiceClassification.TretMax.DataIsValid)
    {
     formatedHtmlTabs[5, 2].value = "<a href='ServiceReportRuntimeData.htm?Name_RuntimeData_Block_8;ID_RuntimeData_Block_8'>" + dataObject.ServiceClassification.TretMax.Value.ToString("N1") + "</a>";
     formatedHtmlTabs[5, 3] = GetInfoText(dataObject.ServiceClassification.TretMax.Unit, dataObject.ServiceClassification.TretMax.WarningLimit, dataObject.ServiceClassification.TretMax.ValueState, true);
     formatedHtmlTabs[5, 4] = GetStateText(dataObject.ServiceClassification.TretMax.ValueState);
    }
    else
    {
     formatedHtmlTabs[5, 2].value = "n.a.";
     formatedHtmlTabs[5, 3].value = "n.a.";
     formatedHtmlTabs[5, 4].value = "n.a.";
     formatedHtmlTabs[5, 3].format = FormatValueBright;
     formatedHtmlTabs[5, 4].format = FormatValueBright;
    }

    formatedHtmlTabs[5, 5].value = "";

    formatedHtmlTabs[5, 0].format = FormatEmptyValue;
    formatedHtmlTabs[5, 0].format.width = SizeValueField;
    formatedHtmlTabs[5, 1].format = FormatWhiteValueActive;
    formatedHtmlTabs[5, 2].format = FormatValueBright;
    formatedHtmlTabs[5, 2].format.align = Alignment.center;
    formatedHtmlTabs[5, 5].format.width = SizePictures;
    formatedHtmlTabs[5, 5].format.prozent = true;

    // braking
    formatedHtmlTabs[6, 0].format = FormatEmptyValue;
    // This is the braking group headline, merged by Merge[1].
    formatedHtmlTabs[6, 1].format = FormatHLegendBlueBright;
    formatedHtmlTabs[6, 2].format = FormatHLegendBlueBright;
    formatedHtmlTabs[6, 3].format = FormatHLegendBlueBright;
    formatedHtmlTabs[6, 4].format = FormatHLegendBlueBright;
    formatedHtmlTabs[6, 5].format = FormatEmptyValue;

    formatedHtmlTabs[6, 0].value = "";
    formatedHtmlTabs[6, 1].value = objXmlReader.GetLanguageNode("ServiceReportData", "ID_001002", "?_braking");
    formatedHtmlTabs[6, 2].value = "";
    formatedHtmlTabs[6, 3].value = "";
    formatedHtmlTabs[6, 4].value = "";
    formatedHtmlTabs[6, 5].value = "";

    // number of braking with retarder
    formatedHtmlTabs[7, 0].value = "";
    formatedHtmlTabs[7, 1].value = this.CreateToolTipHTMLCode("&nbsp &nbsp &nbsp" + objXmlReader.GetLanguageNode("ServiceReportData", "ID_000106", "???"),
     objXmlReader.GetLanguageNode("ServiceReportData", "ID_001106", "???"));

    // The three braking counts in rows 7 to 9 all link to Block_5, the block built from
    // RotationClassAtBrakingStart, and all use maximum limit texts.
    if (dataObject.ServiceClassification.RB2500.DataIsValid)
    {
     formatedHtmlTabs[7, 2].value = "<a href='ServiceReportRuntimeData.htm?Name_RuntimeData_Block_5;ID_RuntimeData_Block_5'>" + dataObject.ServiceClassification.RB2500.Value.ToString("N1") + "</a>";
     formatedHtmlTabs[7, 3] = GetInfoText(dataObject.ServiceClassification.RB2500.Unit, dataObject.ServiceClassification.RB2500.WarningLimit, dataObject.ServiceClassification.RB2500.ValueState, true);
     formatedHtmlTabs[7, 4] = GetStateText(dataObject.ServiceClassification.RB2500.ValueState);
    }
    else
    {
     formatedHtmlTabs[7, 2].value = "n.a.";
     formatedHtmlTabs[7, 3].value = "n.a.";
     formatedHtmlTabs[7, 4].value = "n.a.";
     formatedHtmlTabs[7, 3].format = FormatValueBright;
     formatedHtmlTabs[7, 4].format = FormatValueBright;
    }

    formatedHtmlTabs[7, 5].value = "";

    formatedHtmlTabs[7, 0].format = FormatEmptyValue;
    formatedHtmlTabs[7, 0].format.width = SizeValueField;
    formatedHtmlTabs[7, 1].format = FormatWhiteValueActive;
    formatedHtmlTabs[7, 2].format = FormatValueBright;
    formatedHtmlTabs[7, 2].format.align = Alignment.center;
    formatedHtmlTabs[7, 5].format.width = SizePictures;
    formatedHtmlTabs[7, 5].format.prozent = true;

    // number of braking without retarder
    formatedHtmlTabs[8, 0].value = "";
    formatedHtmlTabs[8, 1].value = CreateToolTipHTMLCode("&nbsp &nbsp &nbsp" + objXmlReader.GetLanguageNode("ServiceReportData", "ID_000107", "???"), objXmlReader.GetLanguageNode("ServiceReportData", "ID_001107", "???"));

    // number of braking without retarder
    if (dataObject.ServiceClassification.RB3000.DataIsValid)
    {
     formatedHtmlTabs[8, 2].value = "<a href='ServiceReportRuntimeData.htm?Name_RuntimeData_Block_5;ID_RuntimeData_Block_5'>" + dataObject.ServiceClassification.RB3000.Value.ToString("N1") + "</a>";
     formatedHtmlTabs[8, 3] = GetInfoText(dataObject.ServiceClassification.RB3000.Unit, dataObject.ServiceClassification.RB3000.WarningLimit, dataObject.ServiceClassification.RB3000.ValueState, true);
     formatedHtmlTabs[8, 4] = GetStateText(dataObject.ServiceClassification.RB3000.ValueState);
    }
    else
    {
     formatedHtmlTabs[8, 2].value = "n.a.";
     formatedHtmlTabs[8, 3].value = "n.a.";
     formatedHtmlTabs[8, 4].value = "n.a.";
     formatedHtmlTabs[8, 3].format = FormatValueBright;
     formatedHtmlTabs[8, 4].format = FormatValueBright;
    }

    formatedHtmlTabs[8, 5].value = "";

    formatedHtmlTabs[8, 0].format = FormatEmptyValue;
    formatedHtmlTabs[8, 0].format.width = SizeValueField;
    formatedHtmlTabs[8, 1].format = FormatWhiteValueActive;
    formatedHtmlTabs[8, 2].format = FormatValueBright;
    formatedHtmlTabs[8, 2].format.align = Alignment.center;
    formatedHtmlTabs[8, 5].format.width = SizePictures;
    formatedHtmlTabs[8, 5].format.prozent = true;

    // number of braking in steps n2 or higher
    formatedHtmlTabs[9, 0].value = "";
    // Unlike the other rows, the tooltip lookup for ID_001110 passes no fallback text, so the
    // language reader's own default applies when that node is missing.
    formatedHtmlTabs[9, 1].value = CreateToolTipHTMLCode("&nbsp &nbsp &nbsp" + objXmlReader.GetLanguageNode("ServiceReportData", "ID_000110", "???"), objXmlReader.GetLanguageNode("ServiceReportData", "ID_001110"));

    if (dataObject.ServiceClassification.RB90n2.DataIsValid)
    {
     // The casts read Value, Unit, WarningLimit and ValueState through ClassificationValue. If the
     // object is not a ClassificationValue, the cast throws InvalidCastException, and the catch
     // replaces the whole table with the message.
     formatedHtmlTabs[9, 2].value = "<a href='ServiceReportRuntimeData.htm?Name_RuntimeData_Block_5;ID_RuntimeData_Block_5'>" + ((ClassificationValue)dataObject.ServiceClassification.RB90n2).Value.ToString("N1") + "</a>";
     formatedHtmlTabs[9, 3] = GetInfoText(((ClassificationValue)dataObject.ServiceClassification.RB90n2).Unit, ((ClassificationValue)dataObject.ServiceClassification.RB90n2).WarningLimit, ((ClassificationValue)dataObject.ServiceClassification.RB90n2).ValueState, true);
     formatedHtmlTabs[9, 4] = GetStateText(((ClassificationValue)dataObject.ServiceClassification.RB90n2).ValueState);
    }
    else
    {
     formatedHtmlTabs[9, 2].value = "n.a.";
     formatedHtmlTabs[9, 3].value = "n.a.";
     formatedHtmlTabs[9, 4].value = "n.a.";
     formatedHtmlTabs[9, 3].format = FormatValueBright;
     formatedHtmlTabs[9, 4].format = FormatValueBright;
    }
    formatedHtmlTabs[9, 5].value = "";

    formatedHtmlTabs[9, 0].format = FormatEmptyValue;
    formatedHtmlTabs[9, 0].format.width = SizeValueField;
    formatedHtmlTabs[9, 1].format = FormatWhiteValueActive;
    formatedHtmlTabs[9, 2].format = FormatValueBright;
    formatedHtmlTabs[9, 2].format.align = Alignment.center;
    formatedHtmlTabs[9, 5].format.width = SizePictures;
    formatedHtmlTabs[9, 5].format.prozent = true;

    // retarder
    formatedHtmlTabs[10, 0].format = FormatEmptyValue;
    // Headline row 10 takes its text from ID_001005 and is merged by Merge[2].
    formatedHtmlTabs[10, 1].format = FormatHLegendBlueBright;
    formatedHtmlTabs[10, 2].format = FormatHLegendBlueBright;
    formatedHtmlTabs[10, 3].format = FormatHLegendBlueBright;
    formatedHtmlTabs[10, 4].format = FormatHLegendBlueBright;
    formatedHtmlTabs[10, 5].format = FormatEmptyValue;

    formatedHtmlTabs[10, 0].value = "";
    formatedHtmlTabs[10, 1].value = objXmlReader.GetLanguageNode("ServiceReportData", "ID_001005", "?_Lastgeber");
    formatedHtmlTabs[10, 2].value = "";
    formatedHtmlTabs[10, 3].value = "";
    formatedHtmlTabs[10, 4].value = "";
    formatedHtmlTabs[10, 5].value = "";

    formatedHtmlTabs[11, 0].value = "";
    formatedHtmlTabs[11, 1].value = CreateToolTipHTMLCode("&nbsp &nbsp &nbsp" + objXmlReader.GetLanguageNode("ServiceReportData", "ID_000109", "???"), objXmlReader.GetLanguageNode("ServiceReportData", "ID_001109", "???"));

    // time ratio total and retarder braking
    if (dataObject.ServiceClassification.APPX.DataIsValid)
    {
     // APPX links to Block_11, which is built from TimeSlicesDrivePedalPosition. false makes its
     // limit text a minimum.
     formatedHtmlTabs[11, 2].value = "<a href='ServiceReportRuntimeData.htm?Name_RuntimeData_Block_11;ID_RuntimeData_Block_11'>" + dataObject.ServiceClassification.APPX.Value.ToString("N1") + "</a>";
     formatedHtmlTabs[11, 3] = GetInfoText(dataObject.ServiceClassification.APPX.Unit, dataObject.ServiceClassification.APPX.WarningLimit, dataObject.ServiceClassification.APPX.ValueState, false);
     formatedHtmlTabs[11, 4] = GetStateText(dataObject.ServiceClassification.APPX.ValueState);
    }
    else
    {
     formatedHtmlTabs[11, 2].value = "n.a.";
     formatedHtmlTabs[11, 3].value = "n.a.";
     formatedHtmlTabs[11, 4].value = "n.a.";
     formatedHtmlTabs[11, 3].format = FormatValueBright;
     formatedHtmlTabs[11, 4].format = FormatValueBright;
    }

    formatedHtmlTabs[11, 5].value = "";

    formatedHtmlTabs[11, 0].format = FormatEmptyValue;
    formatedHtmlTabs[11, 0].format.width = SizeValueField;
    formatedHtmlTabs[11, 1].format = FormatWhiteValueActive;
    formatedHtmlTabs[11, 2].format = FormatValueBright;
    formatedHtmlTabs[11, 2].format.align = Alignment.center;
    formatedHtmlTabs[11, 5].format.width = SizePictures;
    formatedHtmlTabs[11, 5].format.prozent = true;

    // gear
    formatedHtmlTabs[12, 0].format = FormatEmptyValue;
    // Headline row 12 takes its text from ID_001003 and is merged by Merge[3].
    formatedHtmlTabs[12, 1].format = FormatHLegendBlueBright;
    formatedHtmlTabs[12, 2].format = FormatHLegendBlueBright;
    formatedHtmlTabs[12, 3].format = FormatHLegendBlueBright;
    formatedHtmlTabs[12, 4].format = FormatHLegendBlueBright;
    formatedHtmlTabs[12, 5].format = FormatEmptyValue;

    formatedHtmlTabs[12, 0].value = "";
    formatedHtmlTabs[12, 1].value = objXmlReader.GetLanguageNode("ServiceReportData", "ID_001003", "?_4. gear");
    formatedHtmlTabs[12, 2].value = "";
    formatedHtmlTabs[12, 3].value = "";
    formatedHtmlTabs[12, 4].value = "";
    formatedHtmlTabs[12, 5].value = "";

    // G4/3 benchmarks
    formatedHtmlTabs[13, 0].value = "";
    formatedHtmlTabs[13, 1].value = CreateToolTipHTMLCode("&nbsp &nbsp &nbsp" + objXmlReader.GetLanguageNode("ServiceReportData", "ID_000108", "?_G4/3"), objXmlReader.GetLanguageNode("ServiceReportData", "ID_001108", "???"));

    // G4/3 benchmarks
    if (dataObject.ServiceClassification.G4to3.DataIsValid)
    {
     // G4to3 and the speed-profile row both link to Block_4, the SpeedProfil block. G4to3 uses a
     // minimum limit text, and the speed profile uses a maximum.
     formatedHtmlTabs[13, 2].value = "<a href='ServiceReportRuntimeData.htm?Name_RuntimeData_Block_4;ID_RuntimeData_Block_4'>" + ((ClassificationValue)dataObject.ServiceClassification.G4to3).Value.ToString("N1") + "</a>";
     formatedHtmlTabs[13, 3] = GetInfoText(((ClassificationValue)dataObject.ServiceClassification.G4to3).Unit, ((ClassificationValue)dataObject.ServiceClassification.G4to3).WarningLimit, ((ClassificationValue)dataObject.ServiceClassification.G4to3).ValueState, false);
     formatedHtmlTabs[13, 4] = GetStateText(((ClassificationValue)dataObject.ServiceClassification.G4to3).ValueState);
    }
    else
    {
     formatedHtmlTabs[13, 2].value = "n.a.";
     formatedHtmlTabs[13, 3].value = "n.a.";
     formatedHtmlTabs[13, 4].value = "n.a.";
     formatedHtmlTabs[13, 3].format = FormatValueBright;
     formatedHtmlTabs[13, 4].format = FormatValueBright;
    }

    formatedHtmlTabs[13, 5].value = "";

    formatedHtmlTabs[13, 0].format = FormatEmptyValue;
    formatedHtmlTabs[13, 0].format.width = SizeValueField;
    formatedHtmlTabs[13, 1].format = FormatWhiteValueActive;
    formatedHtmlTabs[13, 2].format = FormatValueBright;
    formatedHtmlTabs[13, 2].format.align = Alignment.center;
    formatedHtmlTabs[13, 5].format.width = SizePictures;
    formatedHtmlTabs[13, 5].format.prozent = true;

    // Speed profile 4th gear
    formatedHtmlTabs[14, 0].value = "";
    formatedHtmlTabs[14, 1].value = CreateToolTipHTMLCode("&nbsp &nbsp &nbsp" + objXmlReader.GetLanguageNode("ServiceReportData", "ID_001004", "?_4. gear"),
     objXmlReader.GetLanguageNode("ServiceReportData", "ID_011004", "???"));


    if (dataObject.ServiceClassification.SpeedProfilRating.DataIsValid)
    {
     // The value shown is the legend label at index NinetyPercentValue with 'km/h' removed, so a
     // label such as '45 km/h' shows as '45 '. An index outside FourthGearLegend throws and sends
     // control to the catch. CreateMotorwaySpeederDiagram uses the same index to place the 90
     // percent marker.
     formatedHtmlTabs[14, 2].value = "<a href='ServiceReportRuntimeData.htm?Name_RuntimeData_Block_4;ID_RuntimeData_Block_4'>" +
                                     dataObject.ServiceClassification.SpeedProfilRating.FourthGearLegend[dataObject.ServiceClassification.SpeedProfilRating.NinetyPercentValue].ToString().Replace("km/h", "") + "</a>";
     formatedHtmlTabs[14, 3] = GetInfoText(((ClassificationValue)dataObject.ServiceClassification.SpeedProfilRating).Unit, ((ClassificationValue)dataObject.ServiceClassification.SpeedProfilRating).WarningLimit, ((ClassificationValue)dataObject.ServiceClassification.SpeedProfilRating).ValueState, true);
     formatedHtmlTabs[14, 4] = GetStateText(((ClassificationValue)dataObject.ServiceClassification.SpeedProfilRating).ValueState);
    }
    else
    {
     formatedHtmlTabs[14, 2].value = "n.a.";
     formatedHtmlTabs[14, 3].value = "n.a.";
     formatedHtmlTabs[14, 4].value = "n.a.";
     formatedHtmlTabs[14, 3].format = FormatValueBright;
     formatedHtmlTabs[14, 4].format = FormatValueBright;
    }

    formatedHtmlTabs[14, 5].value = "";

    formatedHtmlTabs[14, 0].format = FormatEmptyValue;
    formatedHtmlTabs[14, 0].format.width = SizeValueField;
    formatedHtmlTabs[14, 1].format = FormatWhiteValueActive;
    formatedHtmlTabs[14, 2].format = FormatValueBright;
    formatedHtmlTabs[14, 2].format.align = Alignment.center;
    formatedHtmlTabs[14, 5].format.width = SizePictures;
    formatedHtmlTabs[14, 5].format.prozent = true;

    // SORT classification
    formatedHtmlTabs[15, 0].value = "";
    // The SORT row has no tooltip; only its label is indented.
    formatedHtmlTabs[15, 1].value = "&nbsp &nbsp &nbsp" + objXmlReader.GetLanguageNode("ServiceReportData", "ID_000111", "???");

    // When SORT data is invalid, the SORT row stays blank rather than showing n.a., and no SORT
    // picture is drawn in this call.
    if (dataObject.ServiceClassification.SORTclassification.DataIsValid)
    {
     String strValue = "";

     // The cycle is mapped to display text. Each if is checked on its own; undefined gives n.a.,
     // and a cycle value not listed here leaves strValue empty.
     if (dataObject.ServiceClassification.SORTclassification.SortCycle == SortZyklus.heavy_urban)
     {
      strValue = objXmlReader.GetLanguageNode("ServiceReportData", "ID_002001", "Heavy urban");
     }
     if (dataObject.ServiceClassification.SORTclassification.SortCycle == SortZyklus.light_urban)
     {
      strValue = objXmlReader.GetLanguageNode("ServiceReportData", "ID_002002", "Light urban");
     }
     if (dataObject.ServiceClassification.SORTclassification.SortCycle == SortZyklus.sub_urban)
     {
      strValue = objXmlReader.GetLanguageNode("ServiceReportData", "ID_002003", "Sub urban");
     }
     if (dataObject.ServiceClassification.SORTclassification.SortCycle == SortZyklus.inter_city)
     {
      strValue = objXmlReader.GetLanguageNode("ServiceReportData", "ID_002004", "Inter city");
     }
     if (dataObject.ServiceClassification.SORTclassification.SortCycle == SortZyklus.undefined)
     {
      strValue = "n.a.";
     }

     formatedHtmlTabs[15, 2].value = strValue.ToString();

     // Column 3 stays blank when the deviance cycle equals the measured cycle. Otherwise it shows
     // the ID_000113 text, followed by the name of the cycle the data deviates to.
     if (dataObject.ServiceClassification.SORTclassification.SortCycle == dataObject.ServiceClassification.SORTclassification.SortCycleDevianceTo)
     {
      formatedHtmlTabs[15, 3].value = "";
     }
     else
     {
      // strValue is reused for the deviance name and reset first. An undefined deviance has no
      // branch below, so in that case the text ends in a lone space.
      strValue = "";

      if (dataObject.ServiceClassification.SORTclassification.SortCycleDevianceTo == SortZyklus.heavy_urban)
      {
       strValue = objXmlReader.GetLanguageNode("ServiceReportData", "ID_002001", "Heavy urban");
      }
      if (dataObject.ServiceClassification.SORTclassification.SortCycleDevianceTo == SortZyklus.light_urban)
      {
       strValue = objXmlReader.GetLanguageNode("ServiceReportData", "ID_002002", "Light urban");
      }
      if (dataObject.ServiceClassification.SORTclassification.SortCycleDevianceTo == SortZyklus.sub_urban)
      {
       strValue = objXmlReader.GetLanguageNode("ServiceReportData", "ID_002003", "Sub urban");
      }
      if (dataObject.ServiceClassification.SORTclassification.SortCycleDevianceTo == SortZyklus.inter_city)
      {
       strValue = objXmlReader.GetLanguageNode("ServiceReportData", "ID_002004", "Inter city");
      }

      formatedHtmlTabs[15, 3].value = objXmlReader.GetLanguageNode("ServiceReportData", "ID_000113", "???") + " " + strValue;
     }
     formatedHtmlTabs[15, 4].value = "";

     #region Calculate Stops/10km and Speed/20km;75km/h and create graph

     // XValue is stops per km and YValue is the SORT average speed. Both are ScaledValue numbers,
     // not the formatted strings shown in the key-data table.
     double XValue = dataObject.ServiceReportKeyData.NumOfStopsPerKm.ScaledValue;
     double YValue = dataObject.ServiceReportKeyData.AverageSpeedSORT.ScaledValue;
     // The marker is drawn only when both values lie inside the plotted ranges: 0 to 50 for
     // average speed and 0 to 10 for stops per km. The bounds are inclusive, so 50 and 10 still
     // count as in range.
     Boolean DataIsValueFlag = true;

     // check out of range
     if (YValue > 50d || YValue < 0d)
     {
      DataIsValueFlag = false;
     }
     if (XValue > 10d || XValue < 0d)
     {
      DataIsValueFlag = false;
     }
     // Average speed is passed as the X argument and stops per km as Y, which is what the scale
     // factors in CreatePictureTimeSORT are set up for.
     CreatePictureTimeSORT(YValue, XValue, DataIsValueFlag, this.FilenameImageSort);

     #endregion
    }
    else
    {
     formatedHtmlTabs[15, 2].value = "";
     formatedHtmlTabs[15, 3].value = "";
     formatedHtmlTabs[15, 4].value = "";
    }

    formatedHtmlTabs[15, 5].value = "";

    formatedHtmlTabs[15, 0].format = FormatEmptyValue;
    formatedHtmlTabs[15, 0].format.width = SizeValueField;
    formatedHtmlTabs[15, 1].format = FormatWhiteValueActive;
    formatedHtmlTabs[15, 2].format = FormatValueBright;
    formatedHtmlTabs[15, 2].format.align = Alignment.center;
    formatedHtmlTabs[15, 3].format = FormatValueBright;
    formatedHtmlTabs[15, 3].format.align = Alignment.center;
    formatedHtmlTabs[15, 4].format = FormatValueBright;
    formatedHtmlTabs[15, 4].format.align = Alignment.center;
    formatedHtmlTabs[15, 5].format.width = SizePictures;
    formatedHtmlTabs[15, 5].format.prozent = true;

    #region Create motorspeed graph
    // The 4th-gear chart is written on every call, whether or not SORT data is valid. An exception
    // from charting lands in this method's catch.
    CreateMotorwaySpeederDiagram(dataObject);
    #endregion

    // Speed profile 4th gear picture
    formatedHtmlTabs[16, 0].value = "";
    formatedHtmlTabs[16, 1].value = "";
    formatedHtmlTabs[16, 2].value = " <img src='File:///" + FilenameImageG4analysis + "' >";

    formatedHtmlTabs[16, 0].format = FormatEmptyValue;
    formatedHtmlTabs[16, 0].format.width = SizeValueField;
    formatedHtmlTabs[16, 1].format = FormatValue;
    formatedHtmlTabs[16, 2].format = FormatValue;
    formatedHtmlTabs[16, 2].format.align = Alignment.center;
    formatedHtmlTabs[16, 3].format = FormatValue;
    formatedHtmlTabs[16, 3].format.align = Alignment.center;
    formatedHtmlTabs[16, 4].format = FormatValue;
    formatedHtmlTabs[16, 4].format.align = Alignment.center;
    formatedHtmlTabs[16, 5].format.width = SizePictures;
    formatedHtmlTabs[16, 5].format.prozent = true;

    // SORT picture
    formatedHtmlTabs[17, 0].value = "";
    formatedHtmlTabs[17, 1].value = "";
    // Row 17 shows the SORT picture from FilenameImageSort, which CreatePictureTimeSORT writes in
    // the valid-SORT branch above.
    formatedHtmlTabs[17, 2].value = " <img src='File:///" + FilenameImageSort + "' >";

    formatedHtmlTabs[17, 0].format = FormatEmptyValue;
    formatedHtmlTabs[17, 0].format.width = SizeValueField;
    formatedHtmlTabs[17, 1].format = FormatValue;
    formatedHtmlTabs[17, 2].format = FormatValue;
    formatedHtmlTabs[17, 2].format.align = Alignment.center;
    formatedHtmlTabs[17, 3].format = FormatValue;
    formatedHtmlTabs[17, 3].format.align = Alignment.center;
    formatedHtmlTabs[17, 4].format = FormatValue;
    formatedHtmlTabs[17, 4].format.align = Alignment.center;
    formatedHtmlTabs[17, 5].format.width = SizePictures;
    formatedHtmlTabs[17, 5].format.prozent = true;

    // merging
    HtmlTabMergeRow[] Merge = new HtmlTabMergeRow[6];

    // row, start field, number of following fields
    Merge[0].row = 1;
    // Each entry merges NumberOfCells cells from startpos in the given row. Rows 1, 6, 10 and 12
    // merge from column 1, and rows 16 and 17 from column 2. The row indices are fixed numbers, so
    // inserting a table row means shifting these entries too.
    Merge[0].startpos = 1;
    Merge[0].NumberOfCells = 4;

    Merge[1].row = 6;
    Merge[1].startpos = 1;
    Merge[1].NumberOfCells = 4;

    Merge[2].row = 10;
    Merge[2].startpos = 1;
    Merge[2].NumberOfCells = 4;

    Merge[3].row = 12;
    Merge[3].startpos = 1;
    Merge[3].NumberOfCells = 4;

    // The image rows start merging at column 2, so each picture sits in the value area under the
    // indented labels.
    Merge[4].row = 16;
    Merge[4].startpos = 2;
    Merge[4].NumberOfCells = 3;

    Merge[5].row = 17;
    Merge[5].startpos = 2;
    Merge[5].NumberOfCells = 3;

    #endregion

    // create html code
    strHTMLCode = strComment + "<br>" + HTMLWriter.Table(formatedHtmlTabs, 0, 0, 100, true, Merge).ToString();
   }
   catch
   {
    // error message
    strHTMLCode = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("ServiceReportData", "ID_000001", "?_Data is not available!", "|", "<br>"),
     ResourceReportFilenames.FilenameImageAttention, HtmlStyle.details).ToString();
   }
   // The caller concatenates this string directly. It is always assigned, either with the info box
   // and table or with the message.
   return strHTMLCode;
  }

  //************************************************************************************
  /// <summary>
  /// Create motor speed diagram for 4th gear
  /// </summary>
  /// <returns>path and filename of diagram file</returns>
  private String CreateMotorwaySpeederDiagram(DIWAServiceReportData dataObject)
  {
   // SeriesType.area

   #region Definition common values

   // generate diagram with dotnetCharting
   dotnetCHARTING.WinForms.Chart ZW_Chart = new dotnetCHARTING.WinForms.Chart();
   ZW_Chart.Application = Constant.dotNetChartingLicense.ToString();
   // The default series type is Area with transparency 20. CreatDiagramFormating later sets
   // DefaultSeries.DefaultElement.Transparency to 0, so that later value is the one in force when
   // the image is saved.
   ZW_Chart.DefaultSeries.Type = dotnetCHARTING.WinForms.SeriesType.Area;
   ZW_Chart.DefaultSeries.DefaultElement.Transparency = 20;
   ZW_Chart.DefaultElement.Marker.Visible = false;

   // image size
   int SizeXAxis = 600;
   // The image is 600 by 450 pixels. These numbers are applied to Width and Height just before
   // saving.
   int SizeYAxis = 450;

   // filename
   String Filename = this.FilenameImageG4analysis;

   // series collection
   dotnetCHARTING.WinForms.SeriesCollection myDataSeriesCollection = new dotnetCHARTING.WinForms.SeriesCollection();

   // definition of series
   dotnetCHARTING.WinForms.Series SeriesBars = new dotnetCHARTING.WinForms.Series();
   // Names, transparencies and colours are set on three series, but only SeriesBars receives
   // elements and is added to the collection below.
   dotnetCHARTING.WinForms.Series myWeightSeries = new dotnetCHARTING.WinForms.Series();
   dotnetCHARTING.WinForms.Series myWeightedSeries = new dotnetCHARTING.WinForms.Series();

   // first serie like a diagram
   SeriesBars.Name = objXmlReader.GetLanguageNode("ServiceReportData", "ID_000117", "?_Raw Data", "|", "<br>");
   SeriesBars.DefaultElement.Transparency = 0;

   // second serie like a curve
   myWeightSeries.Name = objXmlReader.GetLanguageNode("ServiceReportData", "ID_000118", "?_Weighting", "|", "<br>");
   myWeightSeries.DefaultElement.Transparency = 40;
   myWeightSeries.Type = dotnetCHARTING.WinForms.SeriesType.AreaLine;
   myWeightedSeries.Name = objXmlReader.GetLanguageNode("ServiceReportData", "ID_000119", "?__Weighted curve", "|", "<br>");
   myWeightedSeries.DefaultElement.Transparency = 30;

   // One element is created per legend entry: its name is the legend label, Y is the SpeedCurve
   // value at the same index, and X is the index. SpeedCurve must have at least as many entries as
   // FourthGearLegend, or the loop throws.
   for (int i = 0;
        i < dataObject.ServiceClassification.SpeedProfilRating.FourthGearLegend.GetLength(0);
        i++)
   {
    // crate new element for series
    dotnetCHARTING.WinForms.Element myElement = new dotnetCHARTING.WinForms.Element();
    myElement.Name = dataObject.ServiceClassification.SpeedProfilRating.FourthGearLegend[i];
    myElement.YValue = dataObject.ServiceClassification.SpeedProfilRating.SpeedCurve[i];
    myElement.XValue = i;
    // add element to first serie
    SeriesBars.Elements.Add(myElement);
   }

   #endregion

   #region Define each serie and add series to series collection

   // diagram line & fill colors
   SeriesBars.DefaultElement.Color = Color.FromArgb(255, 204, 0);
   myWeightSeries.DefaultElement.Color = Color.FromArgb(0, 0, 153);
   myWeightedSeries.DefaultElement.Color = Color.FromArgb(153, 153, 204);

   // add serie
   myDataSeriesCollection.Add(SeriesBars);

   // The marker is placed on the X axis at the legend label at NinetyPercentValue, the same entry
   // shown as the value in row 14 of the basis table. BringToFront keeps it drawn over the area.
   AxisMarker myMarker = new AxisMarker(objXmlReader.GetLanguageNode("ServiceReportData", "ID_000121", "?_90 percent"), Color.FromArgb(153, 0, 0), dataObject.ServiceClassification.SpeedProfilRating.FourthGearLegend[dataObject.ServiceClassification.SpeedProfilRating.NinetyPercentValue]);
   myMarker.Label.LineAlignment = System.Drawing.StringAlignment.Near;
   myMarker.BringToFront = true;
   ZW_Chart.XAxis.Markers.Add(myMarker);

   #endregion

   #region Diagram formating

   // diagram formating
   ZW_Chart = CreatDiagramFormating(ZW_Chart, objXmlReader.GetLanguageNode("ServiceReportData", "ID_000120", "?__G4 curve"));

   #endregion

   // add series to series collection
   ZW_Chart.SeriesCollection.Add(myDataSeriesCollection);

   // The formatting call above returns the chart object it was given, with TempDirectory and PNG
   // format set. Here the size is applied, and FileName is set to the full path from CreatePage
   // before SaveImage writes the file.
   ZW_Chart.Width = SizeXAxis;
   ZW_Chart.Height = SizeYAxis;
   ZW_Chart.FileManager.ImageFormat = dotnetCHARTING.WinForms.ImageFormat.Png;
   ZW_Chart.FileName = Filename;

   ZW_Chart.FileManager.SaveImage();

   // The returned path equals FilenameImageG4analysis; GetHTMLCodeBasisData references that field
   // directly.
   return Filename;
  }

  //************************************************************************************

  /// <summary>
  /// Set color of virtual key data charting
  /// </summary>
  private System.Drawing.Color GetColor(int start, int end, int pos, RuntimeChartingColorGroups colorgroup)
  {
   // Each channel is a linear blend from the group's start value to its end value over the span
   // end minus start, then clamped to 0..255. Black is returned for an unknown group or on an
   // exception.
   System.Drawing.Color color = Color.FromArgb(0, 0, 0);
   int startR = 0;
   int endR = 0;
   int startG = 0;
   int endG = 0;
   int startB = 0;
   int endB = 0;
   int colorR = 0;
   int colorG = 0;
   int colorB = 0;
   // A zero or negative span is forced to 1 to avoid division by zero. Positions are then taken
   // relative to start.
   int gesamtbereich = end - start;

   if (gesamtbereich <= 0)
   {
    gesamtbereich = 1;
   }

   pos = pos - start;

   try
   {
    switch (colorgroup)
    {
     case RuntimeChartingColorGroups.DarkBlue:
      startR = 0;
      endR = 153;
      startG = 0;
      endG = 153;
      startB = 102;
      endB = 204;
      // The arithmetic is integer. For DarkBlue with start 0, end 10 and pos 5, the red step is
      // 153/10 = 15, giving 15*5+0 = 75. Blue steps by (204-102)/10 = 10, giving 10*5+102 = 152.
      colorR = (((endR - startR) / gesamtbereich) * pos) + startR;
      colorG = (((endG - startG) / gesamtbereich) * pos) + startG;
      colorB = (((endB - startB) / gesamtbereich) * pos) + startB;
      break;

     case RuntimeChartingColorGroups.LightBlue:
      startR = 102;
      endR = 204;
      startG = 102;
      endG = 204;
      startB = 102;
      endB = 204;
      colorR = (((endR - startR) / gesamtbereich) * pos) + startR;
      colorG = (((endG - startG) / gesamtbereich) * pos) + startG;
      colorB = (((endB - startB) / gesamtbereich) * pos) + startB;
      break;

     case RuntimeChartingColorGroups.YellowGreen:
      startR = 0;
      endR = 153;
      startG = 102;
      endG = 255;
      startB = 0;
      endB = 153;
      colorR = (((endR - startR) / gesamtbereich) * pos) + startR;
      colorG = (((endG - startG) / gesamtbereich) * pos) + startG;
      colorB = (((endB - startB) / gesamtbereich) * pos) + startB;
      break;

     case RuntimeChartingColorGroups.Red:
      startR = 70;
      endR = 255;
      startG = 0;
      endG = 20;
      startB = 0;
      endB = 51;
      colorR = (((endR - startR) / gesamtbereich) * pos) + startR;
      colorG = (((endG - startG) / gesamtbereich) * pos) + startG;
      colorB = (((endB - startB) / gesamtbereich) * pos) + startB;
      break;

     // PurpleRed keeps red and green at 255 for every position and blends only blue, from 0 to
     // 102.
     case RuntimeChartingColorGroups.PurpleRed:
      startR = 255;
      endR = 255;
      startG = 255;
      endG = 255;
      startB = 0;
      endB = 102;
      colorR = (((endR - startR) / gesamtbereich) * pos) + startR;
      colorG = (((endG - startG) / gesamtbereich) * pos) + startG;
      colorB = (((endB - startB) / gesamtbereich) * pos) + startB;
      break;

     default:
      colorR = 0;
      colorG = 0;
      colorB = 0;
      break;
    }

    //Falls der Wert jetzt zu hoch bzw. zu niedrig sein sollte dann passe den Wert an
    if (colorR > 255)
    {
     colorR = 255;
    }

    if (colorG > 255)
    {
     colorG = 255;
    }

    if (colorB > 255)
    {
     colorB = 255;
    }

    if (colorR < 0)
    {
     colorR = 0;
    }

    if (colorG < 0)
    {
     colorG = 0;
    }

    if (colorB < 0)
    {
     colorB = 0;
    }

    // The clamping above keeps the channels inside the 0..255 range that Color.FromArgb accepts.
    // Without it, a position past end would overflow; for example, LightBlue at pos 20 with span
    // 10 gives 10*20+102 = 302, which is clamped to 255.
    color = Color.FromArgb(colorR, colorG, colorB);
   }
   catch (Exception)
   {
    color = Color.FromArgb(0, 0, 0);
   }
   return color;
  }

  //************************************************************************************
  /// <summary>
  /// Generates info, value state, value string for html tables
  /// </summary>
  /// <param name="Unit">unit of data</param>
  /// <param name="Limit">warning limit of data</param>
  /// <param name="state">OK, Error, Notvalid</param>
  /// <param name="LimitIsMax">is warning limit as maximum</param>
  private HtmlTabField GetInfoText(String Unit, Double Limit, STATE state, bool LimitIsMax)
  {
   // The result carries text only. The value is not compared with Limit here, and the cell is
   // bright and left-aligned for every state.
   HtmlTabField htmlTable = new HtmlTabField();
   htmlTable.format = FormatValueBright;
   htmlTable.format.align = Alignment.left;

   // For dataNOTvalid the cell shows just the unit text. Otherwise it shows the limit; for
   // example, Unit '°C', Limit 110 and LimitIsMax true give 'max. limit: 110  /  °C'.
   if (state != STATE.dataNOTvalid)
   {
    // Without a unit, the text starts with a space and has no separator, for example ' min. limit:
    // 5'. Limit.ToString uses the current culture, so 2.5 may print as 2,5.
    if (Unit != "")
    {
     if (LimitIsMax)
     {
      htmlTable.value = "max. limit: " + Limit.ToString() + "  /  " + Unit;
     }
     else
     {
      htmlTable.value = "min. limit: " + Limit.ToString() + " /  " + Unit;
     }
    }
    else
    {
     if (LimitIsMax)
     {
      htmlTable.value = " max. limit: " + Limit.ToString();
     }
     else
     {
      htmlTable.value = " min. limit: " + Limit.ToString();
     }
    }
   }
   else
   {
    htmlTable.value = Unit;
   }
   return htmlTable;
  }

  //************************************************************************************
  /// <summary>
  /// Set color of value state for html tables
  /// </summary>
  private HtmlTabField GetStateText(STATE value)
  {
   // Maps the state to a label and colour: error gives a yellow 'Warning', noError a bright 'OK',
   // invalidState a red 'ERROR', and anything else a non-breaking space in a bright cell.
   HtmlTabField htmlTable = new HtmlTabField();

   if (value == STATE.error)
   {
    htmlTable.value = "Warning";
    htmlTable.format = FormatHLegendYellow;
   }
   else if (value == STATE.noError)
   {
    htmlTable.value = "OK";
    htmlTable.format = FormatValueBright;
   }
   else if (value == STATE.invalidState)
   {
    htmlTable.value = "ERROR";
    htmlTable.format = FormatHLegendRed;
   }
   else
   {
    htmlTable.value = "&nbsp";
    htmlTable.format = FormatValueBright;
   }
   // The alignment is applied after the branches, so all four cases are centered.
   htmlTable.format.align = Alignment.center;

   return htmlTable;
  }

  //************************************************************************************
  /// <summary>
  /// Create runtime page
  /// </summary>
  private String GetHTMLCodeRuntimeDataTab(DIWAServiceReportData dataObject)
  {
   String strHTMLCode;
   String strComment;
   XMLReader objLocalXmlReader;
   Settings mySetting;
   String ImagePath;
   String ImageFilename;
   String ImageCloseFilename;
   // hasData turns true as soon as one block is added. If every block fails, the page shows the
   // ID_000001 message instead of a bare info box.
   Boolean hasData = false;

   try
   {
    // get comment information
    strComment = GetCommentHTMLString(objXmlReader.GetLanguageNode("ServiceReportData", "ID_000003", "?_Service runtime data!", "|", "<br>"));

    // A second reader on the runtime XML file supplies the block headings through
    // GetLanguageNodeBD. objXmlReader is still used for the info box and the messages.
    objLocalXmlReader = new XMLReader(objFilenameManager.FilenameReporterRuntimeXML);

    #region create form images path
    mySetting = new Settings();
    // The header icons come from an Images folder under the reports path in Settings, not from the
    // report's own folder.
    ImagePath = Path.Combine(mySetting.AllSettings.PathsAndFilesSets.PathReports, "Images");
    ImageCloseFilename = Path.Combine(ImagePath, ResourceReportFilenames.FilenameCloseHeaderIcon);
    ImageFilename = Path.Combine(ImagePath, ResourceReportFilenames.FilenameOpenHeaderIcon);
    #endregion

    // The info box comes first, and every block that succeeds appends a line break and its
    // collapsible div.
    strHTMLCode = strComment;

    // Each block has its own try with an empty catch. A missing data field or heading therefore
    // skips only that block, and the remaining blocks are still tried.
    try
    {

     HTMLDivBlock Block_0 = new HTMLDivBlock();
     // BasicID and Name are the strings the basis-table links refer to. This block has BasicID
     // RuntimeData_Block_1 but Name Name_RuntimeData_Block_0; the next one has
     // RuntimeData_Block_0F with Name_RuntimeData_Block_1. From Block_1 to Block_12, the variable
     // number is one less than the BasicID number.
     Block_0.BasicID = "RuntimeData_Block_1";
     Block_0.Name = "Name_RuntimeData_Block_0";
     // Every block starts collapsed.
     Block_0.IsOpen = false;
     // The heading key is 'Id' plus the field ID as four upper-case hex digits; for example, ID 26
     // gives 'Id001A'. '?' is the fallback when the node is missing.
     Block_0.TextHeaderLinkZeile = objLocalXmlReader.GetLanguageNodeBD("BDdata", "Id" + dataObject.ServiceRuntimeData.DriveAndStandstillClasses.ID.ToString("X4"), "L", "?");
     Block_0.FilenameIconClose = ImageFilename;
     Block_0.FilenameIconOpen = ImageCloseFilename;
     // The block content comes from GetRuntimeFieldHTMLString, which adds the label tables and a
     // chart for the field.
     Block_0.HTMLContent = GetRuntimeFieldHTMLString(dataObject.ServiceRuntimeData.DriveAndStandstillClasses) + "<br>";
     strHTMLCode = strHTMLCode + "<br>" + HTMLWriter.DivBlockTableStyle(Block_0).ToString();
     hasData = true;
    }
    catch
    {
    }

    try
    {
     HTMLDivBlock Block_0F = new HTMLDivBlock();
     Block_0F.BasicID = "RuntimeData_Block_0F";
     Block_0F.Name = "Name_RuntimeData_Block_1";
     Block_0F.IsOpen = false;
     Block_0F.TextHeaderLinkZeile = objLocalXmlReader.GetLanguageNodeBD("BDdata", "Id" + dataObject.ServiceRuntimeData.TorquesAndSpeeds.ID.ToString("X4"), "L", "?");
     Block_0F.FilenameIconClose = ImageFilename;
     Block_0F.FilenameIconOpen = ImageCloseFilename;
     Block_0F.HTMLContent = GetRuntimeFieldHTMLString(dataObject.ServiceRuntimeData.TorquesAndSpeeds) + "<br>";
     strHTMLCode = strHTMLCode + "<br>" + HTMLWriter.DivBlockTableStyle(Block_0F).ToString();
     hasData = true;
    }
    catch
    {
    }

    try
    {
     HTMLDivBlock Block_1 = new HTMLDivBlock();
     Block_1.BasicID = "RuntimeData_Block_2";
     Block_1.Name = "Name_RuntimeData_Block_2";
     Block_1.IsOpen = false;
     Block_1.TextHeaderLinkZeile = objLocalXmlReader.GetLanguageNodeBD("BDdata", "Id" + dataObject.ServiceRuntimeData.FrequencyStoptimesInDriveSections.ID.ToString("X4"), "L", "?");
     Block_1.FilenameIconClose = ImageFilename;
     Block_1.FilenameIconOpen = ImageCloseFilename;
     Block_1.HTMLContent = GetRuntimeFieldHTMLString(dataObject.ServiceRuntimeData.FrequencyStoptimesInDriveSections) + "<br>";
     strHTMLCode = strHTMLCode + "<br>" + HTMLWriter.DivBlockTableStyle(Block_1).ToString();
     hasData = true;
    }
    catch { }

    try
    {
     HTMLDivBlock Block_2 = new HTMLDivBlock();
     Block_2.BasicID = "RuntimeData_Block_3";
     Block_2.Name = "Name_RuntimeData_Block_3";
     Block_2.IsOpen = false;
     Block_2.TextHeaderLinkZeile = objLocalXmlReader.GetLanguageNodeBD("BDdata", "Id" + dataObject.ServiceRuntimeData.FrequencyStoptimesInRunOut.ID.ToString("X4"), "L", "?");
     Block_2.FilenameIconClose = ImageFilename;
     Block_2.FilenameIconOpen = ImageCloseFilename;
     Block_2.HTMLContent = GetRuntimeFieldHTMLString(dataObject.ServiceRuntimeData.FrequencyStoptimesInRunOut) + "<br>";
     strHTMLCode = strHTMLCode + "<br>" + HTMLWriter.DivBlockTableStyle(Block_2).ToString();
     hasData = true;
    }
    catch { }

    try
    {
     HTMLDivBlock Block_3 = new HTMLDivBlock();
     Block_3.BasicID = "RuntimeData_Block_4";
     Block_3.Name = "Name_RuntimeData_Block_4";
     Block_3.IsOpen = false;
     // This SpeedProfil block is RuntimeData_Block_4, the target of the G4to3 and speed-profile
     // links.
     Block_3.TextHeaderLinkZeile = objLocalXmlReader.GetLanguageNodeBD("BDdata", "Id" + dataObject.ServiceRuntimeData.SpeedProfil.ID.ToString("X4"), "L", "?");
     Block_3.FilenameIconClose = ImageFilename;
     Block_3.FilenameIconOpen = ImageCloseFilename;
     Block_3.HTMLContent = GetRuntimeFieldHTMLString(dataObject.ServiceRuntimeData.SpeedProfil) + "<br>";
     strHTMLCode = strHTMLCode + "<br>" + HTMLWriter.DivBlockTableStyle(Block_3).ToString();
     hasData = true;
    }
    catch { }

    try
    {
     HTMLDivBlock Block_4 = new HTMLDivBlock();
     Block_4.BasicID = "RuntimeData_Block_5";
     Block_4.Name = "Name_RuntimeData_Block_5";
     Block_4.IsOpen = false;
     // RuntimeData_Block_5 is the target of the RB2500, RB3000 and RB90n2 links.
     Block_4.TextHeaderLinkZeile = objLocalXmlReader.GetLanguageNodeBD("BDdata", "Id" + dataObject.ServiceRuntimeData.RotationClassAtBrakingStart.ID.ToString("X4"), "L", "?");
     Block_4.FilenameIconClose = ImageFilename;
     Block_4.FilenameIconOpen = ImageCloseFilename;
     Block_4.HTMLContent = GetRuntimeFieldHTMLString(dataObject.ServiceRuntimeData.RotationClassAtBrakingStart) + "<br>";
     strHTMLCode = strHTMLCode + "<br>" + HTMLWriter.DivBlockTableStyle(Block_4).ToString();
     hasData = true;
    }
    catch { }

    try
    {
     HTMLDivBlock Block_5 = new HTMLDivBlock();
     Block_5.BasicID = "RuntimeData_Block_6";
     Block_5.Name = "Name_RuntimeData_Block_6";
     Block_5.IsOpen = false;
     Block_5.TextHeaderLinkZeile = objLocalXmlReader.GetLanguageNodeBD("BDdata", "Id" + dataObject.ServiceRuntimeData.FrequencyInN2classUponRetarderBrakingStart.ID.ToString("X4"), "L", "?");
     Block_5.FilenameIconClose = ImageFilename;
     Block_5.FilenameIconOpen = ImageCloseFilename;
     Block_5.HTMLContent = GetRuntimeFieldHTMLString(dataObject.ServiceRuntimeData.FrequencyInN2classUponRetarderBrakingStart) + "<br>";
     strHTMLCode = strHTMLCode + "<br>" + HTMLWriter.DivBlockTableStyle(Block_5).ToString();
     hasData = true;
    }
    catch { }

    try
    {
     //  TemperatureClassTransmissionOil TemperatureClassRetarderOil TemperatureClassECU
     HTMLDivBlock Block_6 = new HTMLDivBlock();
     Block_6.BasicID = "RuntimeData_Block_7";
     Block_6.Name = "Name_RuntimeData_Block_7";
     Block_6.IsOpen = false;
     // RuntimeData_Block_7 is the target of the T100Value and TsumpMax links.
     Block_6.TextHeaderLinkZeile = objLocalXmlReader.GetLanguageNodeBD("BDdata", "Id" + dataObject.ServiceRuntimeData.TemperatureClassTransmissionOil.ID.ToString("X4"), "L", "?");
     Block_6.FilenameIconClose = ImageFilename;
     Block_6.FilenameIconOpen = ImageCloseFilename;
     Block_6.HTMLContent = GetRuntimeFieldHTMLString(dataObject.ServiceRuntimeData.TemperatureClassTransmissionOil) + "<br>";
     strHTMLCode = strHTMLCode + "<br>" + HTMLWriter.DivBlockTableStyle(Block_6).ToString();
     hasData = true;
    }
    catch { }

    try
    {
     HTMLDivBlock Block_7 = new HTMLDivBlock();
     Block_7.BasicID = "RuntimeData_Block_8";
     Block_7.Name = "Name_RuntimeData_Block_8";
     Block_7.IsOpen = false;
     // RuntimeData_Block_8 is the target of the TretValue and TretMax links.
     Block_7.TextHeaderLinkZeile = objLocalXmlReader.GetLanguageNodeBD("BDdata", "Id" + dataObject.ServiceRuntimeData.TemperatureClassRetarderOil.ID.ToString("X4"), "L", "?");
     Block_7.FilenameIconClose = ImageFilename;
     Block_7.FilenameIconOpen = ImageCloseFilename;
     Block_7.HTMLContent = GetRuntimeFieldHTMLString(dataObject.ServiceRuntimeData.TemperatureClassRetarderOil) + "<br>";
     strHTMLCode = strHTMLCode + "<br>" + HTMLWriter.DivBlockTableStyle(Block_7).ToString();
     hasData = true;
    }
    catch { }

    try
    {
     HTMLDivBlock Block_8 = new HTMLDivBlock();
     Block_8.BasicID = "RuntimeData_Block_9";
     Block_8.Name = "Name_RuntimeData_Block_9";
     Block_8.IsOpen = false;
     Block_8.TextHeaderLinkZeile = objLocalXmlReader.GetLanguageNodeBD("BDdata", "Id" + dataObject.ServiceRuntimeData.TemperatureClassECU.ID.ToString("X4"), "L", "?");
     Block_8.FilenameIconClose = ImageFilename;
     Block_8.FilenameIconOpen = ImageCloseFilename;
     Block_8.HTMLContent = GetRuntimeFieldHTMLString(dataObject.ServiceRuntimeData.TemperatureClassECU) + "<br>";
     strHTMLCode = strHTMLCode + "<br>" + HTMLWriter.DivBlockTableStyle(Block_8).ToString();
     hasData = true;
    }
    catch { }

    try
    {
     HTMLDivBlock Block_9 = new HTMLDivBlock();
     Block_9.BasicID = "RuntimeData_Block_10";
     Block_9.Name = "Name_RuntimeData_Block_10";
     Block_9.IsOpen = false;
     Block_9.TextHeaderLinkZeile = objLocalXmlReader.GetLanguageNodeBD("BDdata", "Id" + dataObject.ServiceRuntimeData.TimeSlicesGearRangeSelectorPosition.ID.ToString("X4"), "L", "?");
     Block_9.FilenameIconClose = ImageFilename;
     Block_9.FilenameIconOpen = ImageCloseFilename;
     Block_9.HTMLContent = GetRuntimeFieldHTMLString(dataObject.ServiceRuntimeData.TimeSlicesGearRangeSelectorPosition) + "<br>";
     strHTMLCode = strHTMLCode + "<br>" + HTMLWriter.DivBlockTableStyle(Block_9).ToString();
     hasData = true;
    }
    catch { }

    try
    {
     HTMLDivBlock Block_10 = new HTMLDivBlock();
     Block_10.BasicID = "RuntimeData_Block_11";
     Block_10.Name = "Name_RuntimeData_Block_11";
     Block_10.IsOpen = false;
     // RuntimeData_Block_11 is the target of the APPX link.
     Block_10.TextHeaderLinkZeile = objLocalXmlReader.GetLanguageNodeBD("BDdata", "Id" + dataObject.ServiceRuntimeData.TimeSlicesDrivePedalPosition.ID.ToString("X4"), "L", "?");
     Block_10.FilenameIconClose = ImageFilename;
     Block_10.FilenameIconOpen = ImageCloseFilename;
     Block_10.HTMLContent = GetRuntimeFieldHTMLString(dataObject.ServiceRuntimeData.TimeSlicesDrivePedalPosition) + "<br>";
     strHTMLCode = strHTMLCode + "<br>" + HTMLWriter.DivBlockTableStyle(Block_10).ToString();
     hasData = true;
    }
    catch { }

    try
    {
     HTMLDivBlock Block_11 = new HTMLDivBlock();
     Block_11.BasicID = "RuntimeData_Block_12";
     Block_11.Name = "Name_RuntimeData_Block_12";
     Block_11.IsOpen = false;
     Block_11.TextHeaderLinkZeile = objLocalXmlReader.GetLanguageNodeBD("BDdata", "Id" + dataObject.ServiceRuntimeData.TimeSlicesSPConfig.ID.ToString("X4"), "L", "?");
     Block_11.FilenameIconClose = ImageFilename;
     Block_11.FilenameIconOpen = ImageCloseFilename;
     Block_11.HTMLContent = GetRuntimeFieldHTMLString(dataObject.ServiceRuntimeData.TimeSlicesSPConfig) + "<br>";
     strHTMLCode = strHTMLCode + "<br>" + HTMLWriter.DivBlockTableStyle(Block_11).ToString();
     hasData = true;
    }
    catch { }

    try
    {
     HTMLDivBlock Block_12 = new HTMLDivBlock();
     Block_12.BasicID = "RuntimeData_Block_13";
     Block_12.Name = "Name_RuntimeData_Block_13";
     Block_12.IsOpen = false;
     Block_12.TextHeaderLinkZeile = objLocalXmlReader.GetLanguageNodeBD("BDdata", "Id" + dataObject.ServiceRuntimeData.ReasonsNoRetarder.ID.ToString("X4"), "L", "?");
     Block_12.FilenameIconClose = ImageFilename;
     Block_12.FilenameIconOpen = ImageCloseFilename;
     Block_12.HTMLContent = GetRuntimeFieldHTMLString(dataObject.ServiceRuntimeData.ReasonsNoRetarder) + "<br>";
     strHTMLCode = strHTMLCode + "<br>" + HTMLWriter.DivBlockTableStyle(Block_12).ToString();
     hasData = true;
    }
    catch { }

    try
    {
     HTMLDivBlock Block_14 = new HTMLDivBlock();
     // This last block uses the same number, 14, in its variable name, BasicID and Name.
     Block_14.BasicID = "RuntimeData_Block_14";
     Block_14.Name = "Name_RuntimeData_Block_14";
     Block_14.IsOpen = false;
     Block_14.TextHeaderLinkZeile = objLocalXmlReader.GetLanguageNodeBD("BDdata", "Id" + dataObject.ServiceRuntimeData.ReasonsNoANS.ID.ToString("X4"), "L", "?");
     Block_14.FilenameIconClose = ImageFilename;
     Block_14.FilenameIconOpen = ImageCloseFilename;
     Block_14.HTMLContent = GetRuntimeFieldHTMLString(dataObject.ServiceRuntimeData.ReasonsNoANS) + "<br>";
     strHTMLCode = strHTMLCode + "<br>" + HTMLWriter.DivBlockTableStyle(Block_14).ToString();
     hasData = true;
    }
    catch { }

    // Replacing the whole string also drops the info box, so the page then shows only the message.
    if (!hasData)
    {
     // error message
     strHTMLCode = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("ServiceReportData", "ID_000001", "?_Data is not available!", "|", "<br>"),
      ResourceReportFilenames.FilenameImageAttention, HtmlStyle.details).ToString();
    }
   }
   catch
   {
    // error message
    strHTMLCode = HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("ServiceReportData", "ID_000001", "?_Data is not available!", "|", "<br>"),
     ResourceReportFilenames.FilenameImageAttention, HtmlStyle.details).ToString();
   }
   return strHTMLCode;
  }

  //************************************************************************************
  /// <summary>
  /// Creates runtime data page content
  /// </summary>
  /// <param name="runtimeField">current field of runtime data</param>
  /// <returns>string with runtime data page content</returns>
  private string GetRuntimeFieldHTMLString(RuntimeDataField runtimeField)
  {
   // Builds a block body in three parts: an optional table for the X labels, an optional table for
   // the Y labels, and always a chart.
   String HTMLCodeContent = "";
   // A new ReportPageRuntime and a new XML reader are created for every field. Labels and units
   // are looked up by the field's ID.
   ReportPageRuntime objPageRuntime = new ReportPageRuntime(this.strPathHTMLReport);
   XMLReader myLocalXMLReader = new XMLReader(objFilenameManager.FilenameReporterRuntimeXML);
   int[,] myXcollect = null;
   int[,] myYcollect = null;
   String TableHeader = "";
   String[] myStringArray = null;
   String Unit = "";
   String[] myLabelXArray = null;
   String[] myLabelYArray = null;
   #region entry label X
   // labeling of X row
   if ((runtimeField.XCollect == 1) || (runtimeField.Group == 10))
   {
    // The X table is attempted when XCollect is 1 or the field's Group is 10. myXcollect is
    // fetched even if the labels later turn out unusable, and it is still passed to the chart.
    myXcollect = objPageRuntime.GetXcollect(runtimeField);

    TableHeader = myLocalXMLReader.GetLanguageNodeBD("BDdata", "Id" + runtimeField.ID.ToString("X4"), "LabelFieldX", "?");
    Unit = myLocalXMLReader.GetLanguageNodeBD("BDdata", "Id" + runtimeField.ID.ToString("X4"), "UnitX", "?");

    // '?' is the fallback value of GetLanguageNodeBD. A missing label node therefore skips the
    // table and leaves myLabelXArray null for the chart.
    if (TableHeader != "?")
    {
     myStringArray = new String[TableHeader.Split(';').Length];
     myStringArray = TableHeader.Split(';');
     // The labels are split on ';' and must number exactly xNum; for example, '0;10;20' fits xNum
     // 3. With any other count no table is built, and the chart gets null labels.
     if (myStringArray.Length == runtimeField.xNum)
     {
      // FormatUnits adapts the labels with the unit before they serve both as table headings and
      // as chart labels.
      myStringArray = objPageRuntime.FormatUnits(myStringArray, Unit);
      myLabelXArray = myStringArray;
      HTMLCodeContent = HTMLCodeContent + objPageRuntime.CreateHTMLCodeRuntimePageTable(runtimeField, myXcollect, true, false, myStringArray, Unit);
     }
    }
   }

   // labeling of Y row
   if (runtimeField.YCollect == 1)
   {
    // The Y side follows the same rules with YCollect, LabelFieldY, UnitY and yNum, but it has no
    // Group exception. Its table is preceded by a line break.
    myYcollect = objPageRuntime.GetYcollect(runtimeField);

    TableHeader = myLocalXMLReader.GetLanguageNodeBD("BDdata", "Id" + runtimeField.ID.ToString("X4"), "LabelFieldY", "?");
    Unit = myLocalXMLReader.GetLanguageNodeBD("BDdata", "Id" + runtimeField.ID.ToString("X4"), "UnitY", "?");

    if (TableHeader != "?")
    {
     myStringArray = new String[TableHeader.Split(';').Length];
     myStringArray = TableHeader.Split(';');
     if (myStringArray.Length == runtimeField.yNum)
     {
      myStringArray = objPageRuntime.FormatUnits(myStringArray, Unit);
      myLabelYArray = myStringArray;
      HTMLCodeContent = HTMLCodeContent + "<br>" + objPageRuntime.CreateHTMLCodeRuntimePageTable(runtimeField, myYcollect, false, true, myStringArray, Unit);
     }
    }
   }
   #endregion
   #region charting
   // The chart is appended in every case, even when neither table was built. It receives whatever
   // collect arrays and labels were set above, possibly null.
   HTMLCodeContent = HTMLCodeContent + "<br>" + objPageRuntime.CreateHTMLCodeRuntimeDiagramCharting(runtimeField, runtimeField.Values,
                                                                                                    myXcollect, myYcollect,
                                                                                                    myLabelXArray, myLabelYArray);
   #endregion
   return HTMLCodeContent;
  }

  //************************************************************************************
  /// <summary>
  /// Create keydata page
  /// </summary>
  private String GetHTMLCodeKeyDataTab(DIWAServiceReportData dataObject)
  {
   // Builds a 30 by 5 table in which column 0 is an indent, 1 the label, 2 the formatted value, 3
   // the formatted unit and 4 a percentage spacer. Any exception returns the ID_000001 message
   // instead.
   try
   {
    // get comment information
    String strComment = GetCommentHTMLString(objXmlReader.GetLanguageNode("ServiceReportData", "ID_000002", "?_Service key data!", "|", "<br>"));

    #region Create main table

    // definition of table sizes
    int SizeValueField = 20;      // width of the value field
    // SizePictures is 40 here against 30 in the basis table, so the spacer column takes a larger
    // share of the width.
    int SizePictures = 40;        // widht of the pictures

    // create and format html tables; first index=rows, second index=columns
    HtmlTabField[,] formatedHtmlTabs = new HtmlTabField[30, 5];

    // define table rows and columns

    // first row of table
    formatedHtmlTabs[0, 0].format = FormatEmptyValue;
    // Row 0 is the column legend, built from RioKeydata nodes ID_000301 to ID_000303.
    formatedHtmlTabs[0, 1].format = FormatVLegendBright;
    formatedHtmlTabs[0, 2].format = FormatVLegendBright;
    formatedHtmlTabs[0, 3].format = FormatVLegendBright;
    formatedHtmlTabs[0, 4].format = FormatEmptyValue;

    formatedHtmlTabs[0, 0].value = "";
    formatedHtmlTabs[0, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000301", "???");
    formatedHtmlTabs[0, 2].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000302", "???");
    formatedHtmlTabs[0, 3].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000303", "???");
    formatedHtmlTabs[0, 4].value = "";

    // total duration
    formatedHtmlTabs[1, 0].value = "";
    formatedHtmlTabs[1, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000001", "???");

    // Each metric row shows FormatedValue and FormatedUnit when DataIsValid, and n.a. in both
    // cells otherwise. The label comes from a RioKeydata node.
    if (dataObject.ServiceReportKeyData.TotalTime.DataIsValid)
    {
     formatedHtmlTabs[1, 2].value = dataObject.ServiceReportKeyData.TotalTime.FormatedValue;
     formatedHtmlTabs[1, 3].value = dataObject.ServiceReportKeyData.TotalTime.FormatedUnit;
    }
    else
    {
     formatedHtmlTabs[1, 2].value = "n.a.";
     formatedHtmlTabs[1, 3].value = "n.a.";
    }

    formatedHtmlTabs[1, 0].format = FormatEmptyValue;
    formatedHtmlTabs[1, 0].format.width = SizeValueField;
    formatedHtmlTabs[1, 1].format = FormatValue;
    formatedHtmlTabs[1, 2].format = FormatValueBright;
    formatedHtmlTabs[1, 2].format.align = Alignment.center;
    formatedHtmlTabs[1, 3].format = FormatValueBright;
    formatedHtmlTabs[1, 3].format.align = Alignment.center;
    formatedHtmlTabs[1, 4].format.width = SizePictures;
    formatedHtmlTabs[1, 4].format.prozent = true;

    // total mileage
    formatedHtmlTabs[2, 0].value = "";
    formatedHtmlTabs[2, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000002", "???");

    if (dataObject.ServiceReportKeyData.TotalMileage.DataIsValid)
    {
     formatedHtmlTabs[2, 2].value = dataObject.ServiceReportKeyData.TotalMileage.FormatedValue;
     formatedHtmlTabs[2, 3].value = dataObject.ServiceReportKeyData.TotalMileage.FormatedUnit;
    }
    else
    {
     formatedHtmlTabs[2, 2].value = "n.a.";
     formatedHtmlTabs[2, 3].value = "n.a.";
    }

    formatedHtmlTabs[2, 0].format = FormatEmptyValue;
    formatedHtmlTabs[2, 0].format.width = SizeValueField;
    formatedHtmlTabs[2, 1].format = FormatValue;
    formatedHtmlTabs[2, 2].format = FormatValueBright;
    formatedHtmlTabs[2, 2].format.align = Alignment.center;
    formatedHtmlTabs[2, 3].format = FormatValueBright;
    formatedHtmlTabs[2, 3].format.align = Alignment.center;
    formatedHtmlTabs[2, 4].format.width = SizePictures;
    formatedHtmlTabs[2, 4].format.prozent = true;

    // empty row                                                                                                                                     
    formatedHtmlTabs[3, 0].value = "&nbsp;";
    // Spacer rows put a non-breaking space in cells 0 to 3 so the row has content and is rendered.
    // Rows 3, 8, 12, 15, 21, 23, 26 and 28 are built this way.
    formatedHtmlTabs[3, 1].value = "&nbsp;";
    formatedHtmlTabs[3, 2].value = "&nbsp;";
    formatedHtmlTabs[3, 3].value = "&nbsp;";

    formatedHtmlTabs[3, 0].format = FormatEmptyValue;
    formatedHtmlTabs[3, 0].format.width = SizeValueField;
    formatedHtmlTabs[3, 1].format = FormatValue;
    formatedHtmlTabs[3, 2].format = FormatValueBright;
    formatedHtmlTabs[3, 2].format.align = Alignment.center;
    formatedHtmlTabs[3, 3].format = FormatValueBright;
    formatedHtmlTabs[3, 3].format.align = Alignment.center;
    formatedHtmlTabs[3, 4].format.width = SizePictures;
    formatedHtmlTabs[3, 4].format.prozent = true;

    // number of stops
    formatedHtmlTabs[4, 0].value = "";
    formatedHtmlTabs[4, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000009", "???");

    // This is the same NumOfStopsPerKm that places the point in the SORT picture, shown here in
    // its formatted form.
    if (dataObject.ServiceReportKeyData.NumOfStopsPerKm.DataIsValid)
    {
     formatedHtmlTabs[4, 2].value = dataObject.ServiceReportKeyData.NumOfStopsPerKm.FormatedValue;
     formatedHtmlTabs[4, 3].value = dataObject.ServiceReportKeyData.NumOfStopsPerKm.FormatedUnit;
    }
    else
    {
     formatedHtmlTabs[4, 2].value = "n.a.";
     formatedHtmlTabs[4, 3].value = "n.a.";
    }

    formatedHtmlTabs[4, 0].format = FormatEmptyValue;
    formatedHtmlTabs[4, 0].format.width = SizeValueField;
    formatedHtmlTabs[4, 1].format = FormatValue;
    formatedHtmlTabs[4, 2].format = FormatValueBright;
    formatedHtmlTabs[4, 2].format.align = Alignment.center;
    formatedHtmlTabs[4, 3].format = FormatValueBright;
    formatedHtmlTabs[4, 3].format.align = Alignment.center;
    formatedHtmlTabs[4, 4].format.width = SizePictures;
    formatedHtmlTabs[4, 4].format.prozent = true;

    // total number of brakings
    formatedHtmlTabs[5, 0].value = "";
    formatedHtmlTabs[5, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000010", "???");

    if (dataObject.ServiceReportKeyData.NumOfBrakingsPerKm.DataIsValid)
    {
     formatedHtmlTabs[5, 2].value = dataObject.ServiceReportKeyData.NumOfBrakingsPerKm.FormatedValue;
     formatedHtmlTabs[5, 3].value =  dataObject.ServiceReportKeyData.NumOfBrakingsPerKm.FormatedUnit;
    }
    else
    {
     formatedHtmlTabs[5, 2].value = "n.a.";
     formatedHtmlTabs[5, 3].value = "n.a.";
    }

    formatedHtmlTabs[5, 0].format = FormatEmptyValue;
    formatedHtmlTabs[5, 0].format.width = SizeValueField;
    formatedHtmlTabs[5, 1].format = FormatValue;
    formatedHtmlTabs[5, 2].format = FormatValueBright;
    formatedHtmlTabs[5, 2].format.align = Alignment.center;
    formatedHtmlTabs[5, 3].format = FormatValueBright;
    formatedHtmlTabs[5, 3].format.align = Alignment.center;
    formatedHtmlTabs[5, 4].format.width = SizePictures;
    formatedHtmlTabs[5, 4].format.prozent = true;

    // total number of gear shifts
    formatedHtmlTabs[6, 0].value = "";
    formatedHtmlTabs[6, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000011", "???");

    if (dataObject.ServiceReportKeyData.NumOfShiftingsPerKm.DataIsValid)
    {
     formatedHtmlTabs[6, 2].value = dataObject.ServiceReportKeyData.NumOfShiftingsPerKm.FormatedValue;
     formatedHtmlTabs[6, 3].value = dataObject.ServiceReportKeyData.NumOfShiftingsPerKm.FormatedUnit;
    }
    else
    {
     formatedHtmlTabs[6, 2].value = "n.a.";
     formatedHtmlTabs[6, 3].value = "n.a.";
    }

    formatedHtmlTabs[6, 0].format = FormatEmptyValue;
    formatedHtmlTabs[6, 0].format.width = SizeValueField;
    formatedHtmlTabs[6, 1].format = FormatValue;
    formatedHtmlTabs[6, 2].format = FormatValueBright;
    formatedHtmlTabs[6, 2].format.align = Alignment.center;
    formatedHtmlTabs[6, 3].format = FormatValueBright;
    formatedHtmlTabs[6, 3].format.align = Alignment.center;
    formatedHtmlTabs[6, 4].format.width = SizePictures;
    formatedHtmlTabs[6, 4].format.prozent = true;

    // drive-standstill ratio
    formatedHtmlTabs[7, 0].value = "";
    formatedHtmlTabs[7, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000012", "???");
    if (dataObject.ServiceReportKeyData.RatioDriveToStandstillTime.DataIsValid)
    {
     formatedHtmlTabs[7, 2].value = dataObject.ServiceReportKeyData.RatioDriveToStandstillTime.FormatedValue;
     formatedHtmlTabs[7, 3].value = dataObject.ServiceReportKeyData.RatioDriveToStandstillTime.FormatedUnit;
    }
    else
    {
     formatedHtmlTabs[7, 2].value = "n.a.";
     formatedHtmlTabs[7, 3].value = "n.a.";
    }
    formatedHtmlTabs[7, 0].format = FormatEmptyValue;
    formatedHtmlTabs[7, 0].format.width = SizeValueField;
    formatedHtmlTabs[7, 1].format = FormatValue;
    formatedHtmlTabs[7, 2].format = FormatValueBright;
    formatedHtmlTabs[7, 2].format.align = Alignment.center;
    formatedHtmlTabs[7, 3].format = FormatValueBright;
    formatedHtmlTabs[7, 3].format.align = Alignment.center;
    formatedHtmlTabs[7, 4].format.width = SizePictures;
    formatedHtmlTabs[7, 4].format.prozent = true;

    // empty row                                                                                                                                     
    formatedHtmlTabs[8, 0].value = "&nbsp;";
    formatedHtmlTabs[8, 1].value = "&nbsp;";
    formatedHtmlTabs[8, 2].value = "&nbsp;";
    formatedHtmlTabs[8, 3].value = "&nbsp;";

    formatedHtmlTabs[8, 0].format = FormatEmptyValue;
    formatedHtmlTabs[8, 0].format.width = SizeValueField;
    formatedHtmlTabs[8, 1].format = FormatValue;
    formatedHtmlTabs[8, 2].format = FormatValueBright;
    formatedHtmlTabs[8, 2].format.align = Alignment.center;
    formatedHtmlTabs[8, 3].format = FormatValueBright;
    formatedHtmlTabs[8, 3].format.align = Alignment.center;
    formatedHtmlTabs[8, 4].format.width = SizePictures;
    formatedHtmlTabs[8, 4].format.prozent = true;

    // average speed with stops
    formatedHtmlTabs[9, 0].value = "";
    formatedHtmlTabs[9, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000016", "???");
    if (dataObject.ServiceReportKeyData.AverageSpeedWithStops.DataIsValid)
    {
     formatedHtmlTabs[9, 2].value = dataObject.ServiceReportKeyData.AverageSpeedWithStops.FormatedValue;
     formatedHtmlTabs[9, 3].value = dataObject.ServiceReportKeyData.AverageSpeedWithStops.FormatedUnit;
    }
    else
    {
     formatedHtmlTabs[9, 2].value = "n.a.";
     formatedHtmlTabs[9, 3].value = "n.a.";
    }

    formatedHtmlTabs[9, 0].format = FormatEmptyValue;
    formatedHtmlTabs[9, 0].format.width = SizeValueField;
    formatedHtmlTabs[9, 1].format = FormatValue;
    formatedHtmlTabs[9, 2].format = FormatValueBright;
    formatedHtmlTabs[9, 2].format.align = Alignment.center;
    formatedHtmlTabs[9, 3].format = FormatValueBright;
    formatedHtmlTabs[9, 3].format.align = Alignment.center;
    formatedHtmlTabs[9, 4].format.width = SizePictures;
    formatedHtmlTabs[9, 4].format.prozent = true;

    // average speed without stops
    formatedHtmlTabs[10, 0].value = "";
    formatedHtmlTabs[10, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000017", "???");

    if (dataObject.ServiceReportKeyData.AverageSpeedWithoutStops.DataIsValid)
    {
     formatedHtmlTabs[10, 2].value = dataObject.ServiceReportKeyData.AverageSpeedWithoutStops.FormatedValue;
     formatedHtmlTabs[10, 3].value = dataObject.ServiceReportKeyData.AverageSpeedWithoutStops.FormatedUnit;
    }
    else
    {
     formatedHtmlTabs[10, 2].value = "n.a.";
     formatedHtmlTabs[10, 3].value = "n.a.";
    }

    formatedHtmlTabs[10, 0].format = FormatEmptyValue;
    formatedHtmlTabs[10, 0].format.width = SizeValueField;
    formatedHtmlTabs[10, 1].format = FormatValue;
    formatedHtmlTabs[10, 2].format = FormatValueBright;
    formatedHtmlTabs[10, 2].format.align = Alignment.center;
    formatedHtmlTabs[10, 3].format = FormatValueBright;
    formatedHtmlTabs[10, 3].format.align = Alignment.center;
    formatedHtmlTabs[10, 4].format.width = SizePictures;
    formatedHtmlTabs[10, 4].format.prozent = true;

    // average speed for SORT 
    formatedHtmlTabs[11, 0].value = "";
    // The label for the SORT average speed comes from the ServiceReportData section rather than
    // from RioKeydata.
    formatedHtmlTabs[11, 1].value = objXmlReader.GetLanguageNode("ServiceReportData", "ID_000123", "???");

    if (dataObject.ServiceReportKeyData.AverageSpeedWithoutStops.DataIsValid)
    {
     formatedHtmlTabs[11, 2].value = dataObject.ServiceReportKeyData.AverageSpeedSORT.FormatedValue;
     formatedHtmlTabs[11, 3].value = dataObject.ServiceReportKeyData.AverageSpeedSORT.FormatedUnit;
    }
    else
    {
     formatedHtmlTabs[11, 2].value = "n.a.";
     formatedHtmlTabs[11, 3].value = "n.a.";
    }

    formatedHtmlTabs[11, 0].format = FormatEmptyValue;
    formatedHtmlTabs[11, 0].format.width = SizeValueField;
    formatedHtmlTabs[11, 1].format = FormatValue;
    formatedHtmlTabs[11, 2].format = FormatValueBright;
    formatedHtmlTabs[11, 2].format.align = Alignment.center;
    formatedHtmlTabs[11, 3].format = FormatValueBright;
    formatedHtmlTabs[11, 3].format.align = Alignment.center;
    formatedHtmlTabs[11, 4].format.width = SizePictures;
    formatedHtmlTabs[11, 4].format.prozent = true;

    // empty row                                                                                                                                     
    formatedHtmlTabs[12, 0].value = "&nbsp;";
    formatedHtmlTabs[12, 1].value = "&nbsp;";
    formatedHtmlTabs[12, 2].value = "&nbsp;";
    formatedHtmlTabs[12, 3].value = "&nbsp;";

    formatedHtmlTabs[12, 0].format = FormatEmptyValue;
    formatedHtmlTabs[12, 0].format.width = SizeValueField;
    formatedHtmlTabs[12, 1].format = FormatValue;
    formatedHtmlTabs[12, 2].format = FormatValueBright;
    formatedHtmlTabs[12, 2].format.align = Alignment.center;
    formatedHtmlTabs[12, 3].format = FormatValueBright;
    formatedHtmlTabs[12, 3].format.align = Alignment.center;

    formatedHtmlTabs[12, 4].format.width = SizePictures;
    formatedHtmlTabs[12, 4].format.prozent = true;
    // oil temperature total
    formatedHtmlTabs[13, 0].value = "";
    formatedHtmlTabs[13, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000018", "???");
    if (dataObject.ServiceReportKeyData.AverageTemperatureTrmsOil.DataIsValid)
    {
     formatedHtmlTabs[13, 2].value = dataObject.ServiceReportKeyData.AverageTemperatureTrmsOil.FormatedValue;
     formatedHtmlTabs[13, 3].value = dataObject.ServiceReportKeyData.AverageTemperatureTrmsOil.FormatedUnit;
    }
    else
    {
     formatedHtmlTabs[13, 2].value = "n.a.";
     formatedHtmlTabs[13, 3].value = "n.a.";
    }

    formatedHtmlTabs[13, 0].format = FormatEmptyValue;
    formatedHtmlTabs[13, 0].format.width = SizeValueField;
    formatedHtmlTabs[13, 1].format = FormatValue;
    formatedHtmlTabs[13, 2].format = FormatValueBright;
    formatedHtmlTabs[13, 2].format.align = Alignment.center;
    formatedHtmlTabs[13, 3].format = FormatValueBright;
    formatedHtmlTabs[13, 3].format.align = Alignment.center;
    formatedHtmlTabs[13, 4].format.width = SizePictures;
    formatedHtmlTabs[13, 4].format.prozent = true;

    // oil temperature retarder
    formatedHtmlTabs[14, 0].value = "";
    formatedHtmlTabs[14, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000019", "???");

    if (dataObject.ServiceReportKeyData.AverageTemperatureRetOil.DataIsValid)
    {
     formatedHtmlTabs[14, 2].value = dataObject.ServiceReportKeyData.AverageTemperatureRetOil.FormatedValue;
     formatedHtmlTabs[14, 3].value = dataObject.ServiceReportKeyData.AverageTemperatureRetOil.FormatedUnit;
    }
    else
    {
     formatedHtmlTabs[14, 2].value = "n.a.";
     formatedHtmlTabs[14, 3].value = "n.a.";
    }
    formatedHtmlTabs[14, 0].format = FormatEmptyValue;
    formatedHtmlTabs[14, 0].format.width = SizeValueField;
    formatedHtmlTabs[14, 1].format = FormatValue;
    formatedHtmlTabs[14, 2].format = FormatValueBright;
    formatedHtmlTabs[14, 2].format.align = Alignment.center;
    formatedHtmlTabs[14, 3].format = FormatValueBright;
    formatedHtmlTabs[14, 3].format.align = Alignment.center;
    formatedHtmlTabs[14, 4].format.width = SizePictures;
    formatedHtmlTabs[14, 4].format.prozent = true;

    // empty row                                                                                                                                     
    formatedHtmlTabs[15, 0].value = "&nbsp;";
    formatedHtmlTabs[15, 1].value = "&nbsp;";
    formatedHtmlTabs[15, 2].value = "&nbsp;";
    formatedHtmlTabs[15, 3].value = "&nbsp;";

    formatedHtmlTabs[15, 0].format = FormatEmptyValue;
    formatedHtmlTabs[15, 0].format.width = SizeValueField;
    formatedHtmlTabs[15, 1].format = FormatValue;
    formatedHtmlTabs[15, 2].format = FormatValueBright;
    formatedHtmlTabs[15, 2].format.align = Alignment.center;
    formatedHtmlTabs[15, 3].format = FormatValueBright;
    formatedHtmlTabs[15, 3].format.align = Alignment.center;

    formatedHtmlTabs[15, 4].format.width = SizePictures;
    formatedHtmlTabs[15, 4].format.prozent = true;

    // number of gear shifts per hour 
    formatedHtmlTabs[16, 0].value = "";
    formatedHtmlTabs[16, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000026", "???");
    if (dataObject.ServiceReportKeyData.NumOfGearShiftsPerHour.DataIsValid)
    {
     formatedHtmlTabs[16, 2].value = dataObject.ServiceReportKeyData.NumOfGearShiftsPerHour.FormatedValue;
     formatedHtmlTabs[16, 3].value = dataObject.ServiceReportKeyData.NumOfGearShiftsPerHour.FormatedUnit;
    }
    else
    {
     formatedHtmlTabs[16, 2].value = "n.a.";
     formatedHtmlTabs[16, 3].value = "n.a.";
    }

    formatedHtmlTabs[16, 0].format = FormatEmptyValue;
    formatedHtmlTabs[16, 0].format.width = SizeValueField;
    formatedHtmlTabs[16, 1].format = FormatValue;
    formatedHtmlTabs[16, 2].format = FormatValueBright;
    formatedHtmlTabs[16, 2].format.align = Alignment.center;
    formatedHtmlTabs[16, 3].format = FormatValueBright;
    formatedHtmlTabs[16, 3].format.align = Alignment.center;
    formatedHtmlTabs[16, 4].format.width = SizePictures;
    formatedHtmlTabs[16, 4].format.prozent = true;

    // Fahrzeit im 1. Gang
    formatedHtmlTabs[17, 0].value = "";
    // Rows 17 to 20 show the drive-time shares for gears 1 to 4, taken from the
    // PartOfDriveTime…_pm key-data values.
    formatedHtmlTabs[17, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000028", "???");

    if (dataObject.ServiceReportKeyData.PartOfDriveTime1Gear_pm.DataIsValid)
    {
     formatedHtmlTabs[17, 2].value = dataObject.ServiceReportKeyData.PartOfDriveTime1Gear_pm.FormatedValue;
     formatedHtmlTabs[17, 3].value = dataObject.ServiceReportKeyData.PartOfDriveTime1Gear_pm.FormatedUnit;
    }
    else
    {
     formatedHtmlTabs[17, 2].value = "n.a.";
     formatedHtmlTabs[17, 3].value = "n.a.";
    }

    formatedHtmlTabs[17, 0].format = FormatEmptyValue;
    formatedHtmlTabs[17, 0].format.width = SizeValueField;
    formatedHtmlTabs[17, 1].format = FormatValue;
    formatedHtmlTabs[17, 2].format = FormatValueBright;
    formatedHtmlTabs[17, 2].format.align = Alignment.center;
    formatedHtmlTabs[17, 3].format = FormatValueBright;
    formatedHtmlTabs[17, 3].format.align = Alignment.center;
    formatedHtmlTabs[17, 4].format.width = SizePictures;
    formatedHtmlTabs[17, 4].format.prozent = true;

    // Fahrzeit im 2. Gang
    formatedHtmlTabs[18, 0].value = "";
    formatedHtmlTabs[18, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000029", "???");

    if (dataObject.ServiceReportKeyData.PartOfDriveTime2Gear_pm.DataIsValid)
    {
     formatedHtmlTabs[18, 2].value = dataObject.ServiceReportKeyData.PartOfDriveTime2Gear_pm.FormatedValue;
     formatedHtmlTabs[18, 3].value = dataObject.ServiceReportKeyData.PartOfDriveTime2Gear_pm.FormatedUnit;
    }
    else
    {
     formatedHtmlTabs[18, 2].value = "n.a.";
     formatedHtmlTabs[18, 3].value = "n.a.";
    }

    formatedHtmlTabs[18, 0].format = FormatEmptyValue;
    formatedHtmlTabs[18, 0].format.width = SizeValueField;
    formatedHtmlTabs[18, 1].format = FormatValue;
    formatedHtmlTabs[18, 2].format = FormatValueBright;
    formatedHtmlTabs[18, 2].format.align = Alignment.center;
    formatedHtmlTabs[18, 3].format = FormatValueBright;
    formatedHtmlTabs[18, 3].format.align = Alignment.center;
    formatedHtmlTabs[18, 4].format.width = SizePictures;
    formatedHtmlTabs[18, 4].format.prozent = true;

    // Fahrzeit im 3. Gang
    formatedHtmlTabs[19, 0].value = "";
    formatedHtmlTabs[19, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000030", "???");

    if (dataObject.ServiceReportKeyData.PartOfDriveTime3Gear_pm.DataIsValid)
    {
     formatedHtmlTabs[19, 2].value = dataObject.ServiceReportKeyData.PartOfDriveTime3Gear_pm.FormatedValue;
     formatedHtmlTabs[19, 3].value = dataObject.ServiceReportKeyData.PartOfDriveTime3Gear_pm.FormatedUnit;
    }
    else
    {
     formatedHtmlTabs[19, 2].value = "n.a.";
     formatedHtmlTabs[19, 3].value = "n.a.";
    }

    formatedHtmlTabs[19, 0].format = FormatEmptyValue;
    formatedHtmlTabs[19, 0].format.width = SizeValueField;
    formatedHtmlTabs[19, 1].format = FormatValue;
    formatedHtmlTabs[19, 2].format = FormatValueBright;
    formatedHtmlTabs[19, 2].format.align = Alignment.center;
    formatedHtmlTabs[19, 3].format = FormatValueBright;
    formatedHtmlTabs[19, 3].format.align = Alignment.center;
    formatedHtmlTabs[19, 4].format.width = SizePictures;
    formatedHtmlTabs[19, 4].format.prozent = true;

    // Fahrzeit im 4. Gang
    formatedHtmlTabs[20, 0].value = "";
    formatedHtmlTabs[20, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000031", "???");

    if (dataObject.ServiceReportKeyData.PartOfDriveTime4Gear_pm.DataIsValid)
    {
     formatedHtmlTabs[20, 2].value = dataObject.ServiceReportKeyData.PartOfDriveTime4Gear_pm.FormatedValue;
     formatedHtmlTabs[20, 3].value = dataObject.ServiceReportKeyData.PartOfDriveTime4Gear_pm.FormatedUnit;
    }
    else
    {
     formatedHtmlTabs[20, 2].value = "n.a.";
     formatedHtmlTabs[20, 3].value = "n.a.";
    }

    formatedHtmlTabs[20, 0].format = FormatEmptyValue;
    formatedHtmlTabs[20, 0].format.width = SizeValueField;
    formatedHtmlTabs[20, 1].format = FormatValue;
    formatedHtmlTabs[20, 2].format = FormatValueBright;
    formatedHtmlTabs[20, 2].format.align = Alignment.center;
    formatedHtmlTabs[20, 3].format = FormatValueBright;
    formatedHtmlTabs[20, 3].format.align = Alignment.center;
    formatedHtmlTabs[20, 4].format.width = SizePictures;
    formatedHtmlTabs[20, 4].format.prozent = true;

    // empty row                                                                                                                                     
    formatedHtmlTabs[21, 0].value = "&nbsp;";
    formatedHtmlTabs[21, 1].value = "&nbsp;";
    formatedHtmlTabs[21, 2].value = "&nbsp;";
    formatedHtmlTabs[21, 3].value = "&nbsp;";

    formatedHtmlTabs[21, 0].format = FormatEmptyValue;
    formatedHtmlTabs[21, 0].format.width = SizeValueField;
    formatedHtmlTabs[21, 1].format = FormatValue;
    formatedHtmlTabs[21, 2].format = FormatValueBright;
    formatedHtmlTabs[21, 2].format.align = Alignment.center;
    formatedHtmlTabs[21, 3].format = FormatValueBright;
    formatedHtmlTabs[21, 3].format.align = Alignment.center;

    formatedHtmlTabs[21, 4].format.width = SizePictures;
    formatedHtmlTabs[21, 4].format.prozent = true;
    // fixed braking point
    formatedHtmlTabs[22, 0].value = "";
    formatedHtmlTabs[22, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000037", "???");

    if (dataObject.ServiceReportKeyData.Festbremspunkt.DataIsValid)
    {
     formatedHtmlTabs[22, 2].value = dataObject.ServiceReportKeyData.Festbremspunkt.FormatedValue;
     formatedHtmlTabs[22, 3].value = dataObject.ServiceReportKeyData.Festbremspunkt.FormatedUnit;
    }
    else
    {
     formatedHtmlTabs[22, 2].value = "n.a.";
     formatedHtmlTabs[22, 3].value = "n.a.";
    }

    formatedHtmlTabs[22, 0].format = FormatEmptyValue;
    formatedHtmlTabs[22, 0].format.width = SizeValueField;
    formatedHtmlTabs[22, 1].format = FormatValue;
    formatedHtmlTabs[22, 2].format = FormatValueBright;
    formatedHtmlTabs[22, 2].format.align = Alignment.center;
    formatedHtmlTabs[22, 3].format = FormatValueBright;
    formatedHtmlTabs[22, 3].format.align = Alignment.center;
    formatedHtmlTabs[22, 4].format.width = SizePictures;
    formatedHtmlTabs[22, 4].format.prozent = true;

    // empty row                                                                                                                                     
    formatedHtmlTabs[23, 0].value = "&nbsp;";
    formatedHtmlTabs[23, 1].value = "&nbsp;";
    formatedHtmlTabs[23, 2].value = "&nbsp;";
    formatedHtmlTabs[23, 3].value = "&nbsp;";

    formatedHtmlTabs[23, 0].format = FormatEmptyValue;
    formatedHtmlTabs[23, 0].format.width = SizeValueField;
    formatedHtmlTabs[23, 1].format = FormatValue;
    formatedHtmlTabs[23, 2].format = FormatValueBright;
    formatedHtmlTabs[23, 2].format.align = Alignment.center;
    formatedHtmlTabs[23, 3].format = FormatValueBright;
    formatedHtmlTabs[23, 3].format.align = Alignment.center;

    formatedHtmlTabs[23, 4].format.width = SizePictures;
    formatedHtmlTabs[23, 4].format.prozent = true;
    // axis correction value for dynamic tyre radius
    formatedHtmlTabs[24, 0].value = "";
    // The axis correction value has no unit, so column 3 is left empty when the value is shown.
    formatedHtmlTabs[24, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000103", "???");

    if (dataObject.ServiceReportKeyData.AxisCorrectionValue.DataIsValid)
    {
     formatedHtmlTabs[24, 2].value = dataObject.ServiceReportKeyData.AxisCorrectionValue.FormatedValue;
     formatedHtmlTabs[24, 3].value = "";
    }
    else
    {
     formatedHtmlTabs[24, 2].value = "n.a.";
     formatedHtmlTabs[24, 3].value = "n.a.";
    }
    formatedHtmlTabs[24, 0].format = FormatEmptyValue;
    formatedHtmlTabs[24, 0].format.width = SizeValueField;
    formatedHtmlTabs[24, 1].format = FormatValue;
    formatedHtmlTabs[24, 2].format = FormatValueBright;
    formatedHtmlTabs[24, 2].format.align = Alignment.center;
    formatedHtmlTabs[24, 3].format = FormatValueBright;
    formatedHtmlTabs[24, 3].format.align = Alignment.center;
    formatedHtmlTabs[24, 4].format.width = SizePictures;
    formatedHtmlTabs[24, 4].format.prozent = true;

    // dynamic tyre radius
    formatedHtmlTabs[25, 0].value = "";
    formatedHtmlTabs[25, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000104", "???");

    if (dataObject.ServiceReportKeyData.AxisCorrectionValue.DataIsValid)
    {
     formatedHtmlTabs[25, 2].value = dataObject.ServiceReportKeyData.DynamicTireRadius.FormatedValue;
     // The tyre radius unit is the fixed text mm, not a FormatedUnit from the data.
     formatedHtmlTabs[25, 3].value = "mm";
    }
    else
    {
     formatedHtmlTabs[25, 2].value = "n.a.";
     formatedHtmlTabs[25, 3].value = "n.a.";
    }
    formatedHtmlTabs[25, 0].format = FormatEmptyValue;
    formatedHtmlTabs[25, 0].format.width = SizeValueField;
    formatedHtmlTabs[25, 1].format = FormatValue;
    formatedHtmlTabs[25, 2].format = FormatValueBright;
    formatedHtmlTabs[25, 2].format.align = Alignment.center;
    formatedHtmlTabs[25, 3].format = FormatValueBright;
    formatedHtmlTabs[25, 3].format.align = Alignment.center;
    formatedHtmlTabs[25, 4].format.width = SizePictures;
    formatedHtmlTabs[25, 4].format.prozent = true;

    // empty row                                                                                                                                     
    formatedHtmlTabs[26, 0].value = "&nbsp;";
    formatedHtmlTabs[26, 1].value = "&nbsp;";
    formatedHtmlTabs[26, 2].value = "&nbsp;";
    formatedHtmlTabs[26, 3].value = "&nbsp;";

    formatedHtmlTabs[26, 0].format = FormatEmptyValue;
    formatedHtmlTabs[26, 0].format.width = SizeValueField;
    formatedHtmlTabs[26, 1].format = FormatValue;
    formatedHtmlTabs[26, 2].format = FormatValueBright;
    formatedHtmlTabs[26, 2].format.align = Alignment.center;
    formatedHtmlTabs[26, 3].format = FormatValueBright;
    formatedHtmlTabs[26, 3].format.align = Alignment.center;

    formatedHtmlTabs[26, 4].format.width = SizePictures;
    formatedHtmlTabs[26, 4].format.prozent = true;

    // fuel consumption per 100km
    formatedHtmlTabs[27, 0].value = "";
    formatedHtmlTabs[27, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000042", "???");
    if (dataObject.ServiceReportKeyData.FuelConsumptiomPer_100km.DataIsValid)
    {
     formatedHtmlTabs[27, 2].value = dataObject.ServiceReportKeyData.FuelConsumptiomPer_100km.FormatedValue;
     formatedHtmlTabs[27, 3].value = dataObject.ServiceReportKeyData.FuelConsumptiomPer_100km.FormatedUnit;
    }
    else
    {
     formatedHtmlTabs[27, 2].value = "n.a.";
     formatedHtmlTabs[27, 3].value = "n.a.";
    }
    formatedHtmlTabs[27, 0].format = FormatEmptyValue;
    formatedHtmlTabs[27, 0].format.width = SizeValueField;
    formatedHtmlTabs[27, 1].format = FormatValue;
    formatedHtmlTabs[27, 2].format = FormatValueBright;
    formatedHtmlTabs[27, 2].format.align = Alignment.center;
    formatedHtmlTabs[27, 3].format = FormatValueBright;
    formatedHtmlTabs[27, 3].format.align = Alignment.center;
    formatedHtmlTabs[27, 4].format.width = SizePictures;
    formatedHtmlTabs[27, 4].format.prozent = true;

    // empty row                                                                                                                                     
    formatedHtmlTabs[28, 0].value = "&nbsp;";
    formatedHtmlTabs[28, 1].value = "&nbsp;";
    formatedHtmlTabs[28, 2].value = "&nbsp;";
    formatedHtmlTabs[28, 3].value = "&nbsp;";

    formatedHtmlTabs[28, 0].format = FormatEmptyValue;
    formatedHtmlTabs[28, 0].format.width = SizeValueField;
    formatedHtmlTabs[28, 1].format = FormatValue;
    formatedHtmlTabs[28, 2].format = FormatValueBright;
    formatedHtmlTabs[28, 2].format.align = Alignment.center;
    formatedHtmlTabs[28, 3].format = FormatValueBright;
    formatedHtmlTabs[28, 3].format.align = Alignment.center;

    formatedHtmlTabs[28, 4].format.width = SizePictures;
    formatedHtmlTabs[28, 4].format.prozent = true;

    // Firmwareversion
    formatedHtmlTabs[29, 0].value = "";
    // RuntimeVersion is a plain string shown without a unit, and column 3 gets a non-breaking
    // space.
    formatedHtmlTabs[29, 1].value = objXmlReader.GetLanguageNode("RioKeydata", "ID_000101", "???");

    if (dataObject.ServiceReportKeyData.FuelConsumptiomPer_100km.DataIsValid)
    {
     formatedHtmlTabs[29, 2].value = dataObject.ServiceReportKeyData.RuntimeVersion;
     formatedHtmlTabs[29, 3].value = "&nbsp;";
    }
    else
    {
     formatedHtmlTabs[29, 2].value = "n.a.";
     formatedHtmlTabs[29, 3].value = "n.a.";
    }
    formatedHtmlTabs[29, 0].format = FormatEmptyValue;
    formatedHtmlTabs[29, 0].format.width = SizeValueField;
    formatedHtmlTabs[29, 1].format = FormatValue;
    formatedHtmlTabs[29, 2].format = FormatValueBright;
    formatedHtmlTabs[29, 2].format.align = Alignment.center;
    formatedHtmlTabs[29, 3].format = FormatValueBright;
    formatedHtmlTabs[29, 3].format.align = Alignment.center;
    formatedHtmlTabs[29, 4].format.width = SizePictures;
    formatedHtmlTabs[29, 4].format.prozent = true;

    #endregion

    // Unlike the basis table, this table is built without merge rows.
    return strComment + "<br>" + HTMLWriter.Table(formatedHtmlTabs, 0, 0, 100, true).ToString();
   }
   catch
   {
    // error message
    return HTMLWriter.CreateMessage(objXmlReader.GetLanguageNode("ServiceReportData", "ID_000001", "?_Data is not available!", "|", "<br>"),
     ResourceReportFilenames.FilenameImageAttention, HtmlStyle.details).ToString();
   }
  }

  //************************************************************************************
  /// <summary>
  /// Create analysis table
  /// </summary>
  private String GetCommentHTMLString(String Desciption)
  {
   // Builds a one-row table with an info-icon cell 30 pixels wide and a text cell. On any
   // exception it returns an empty string, so callers can concatenate the result without checks.
   try
   {
    // create and format html table
    HtmlTabField[,] formatedHtmlTabs = new HtmlTabField[1, 2];

    // define table rows and columns
    formatedHtmlTabs[0, 0].value = "<img src='../images/infoinf.gif'>";
    // Unlike the service images, the icon is referenced relative to the page, one folder up in
    // images.
    formatedHtmlTabs[0, 1].value = Desciption;

    // layout of the table
    formatedHtmlTabs[0, 0].format.align = Alignment.left;
    formatedHtmlTabs[0, 0].format.classe = HtmlStyle.details;
    formatedHtmlTabs[0, 0].format.valign = Valignment.middle;
    formatedHtmlTabs[0, 0].format.width = 30;
    formatedHtmlTabs[0, 0].format.prozent = false;
    formatedHtmlTabs[0, 1].format.align = Alignment.left;
    formatedHtmlTabs[0, 1].format.classe = HtmlStyle.details;
    formatedHtmlTabs[0, 1].format.valign = Valignment.middle;
    formatedHtmlTabs[0, 1].format.width = -1;
    formatedHtmlTabs[0, 1].format.prozent = false;

    // create html code
    return HTMLWriter.Table(formatedHtmlTabs, 0, 0, 100, true).ToString();
   }
   catch
   {
    return "";
   }
  }

  //************************************************************************************
  private String CreatePictureTimeSORT(Double X, Double Y, Boolean Available, String Filename)
  {
   // Draws the SORT background from ResourceReportSORT.SortService, then either places the Focus
   // marker at the scaled point or writes 'Data out of range!'. It saves the result as PNG to
   // Filename and returns that path, or an empty string if saving fails twice.
   System.Drawing.Graphics objGraphic;
   System.Drawing.Bitmap LocalBitmap;
   System.Drawing.Bitmap FocusBitmap;
   System.Drawing.Font drawFont = new System.Drawing.Font("Arial", 14, System.Drawing.FontStyle.Bold);
   System.Drawing.SolidBrush drawBrush = new System.Drawing.SolidBrush(System.Drawing.Color.Black);

   // left bottom corner
   const int MinX = 78;
   // This is the pixel origin of the plot in the background image: x grows to the right from 78,
   // and values grow upward from 224 because image rows count downward.
   const int MaxY = 224;

   // scale factor
   const double ScaleX = 10.0d; // Average speed
   // X is scaled by 10 and Y by 18 pixels per unit. Example: speed 20 and 3 stops per km give the
   // point (20*10+78, 224-3*18) = (278, 170), and the range limits 50 and 10 reach (578, 44).
   const double ScaleY = 18.0d; // Stops per Km

   // Bitmap creation and Graphics.FromImage run before the try. A failure here propagates to
   // GetHTMLCodeBasisData, whose catch replaces the whole table.
   LocalBitmap = new Bitmap(ResourceReportSORT.SortService);

   // scaling data
   X = X * ScaleX;
   Y = Y * ScaleY;

   objGraphic = System.Drawing.Graphics.FromImage(LocalBitmap);
   objGraphic.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
   FocusBitmap = new Bitmap(ResourceReportSORT.Focus);

   try
   {
    // Math.Round with zero digits rounds halves to even, so 278.5 becomes 278. DrawImage at a
    // Point puts the marker's top-left corner there, so the marker extends right and down from the
    // data point.
    System.Drawing.Point TextPoint = new System.Drawing.Point((int)System.Math.Round(X + MinX, 0), (int)System.Math.Round(MaxY - Y, 0));
    // This is the fixed position for the out-of-range text; the catch below uses the same
    // coordinates.
    System.Drawing.Point _pointImageAvailable = new System.Drawing.Point(265, 140);

    if (Available)
    {
     objGraphic.DrawImage(FocusBitmap, TextPoint);
    }
    else
    {
     objGraphic.DrawString("Data out of range!", drawFont, drawBrush, (PointF)_pointImageAvailable);
    }

    // Neu Bauzeichnung erstellen und speicher
    LocalBitmap.Save(Filename, System.Drawing.Imaging.ImageFormat.Png);
    // The saved path is returned, but GetHTMLCodeBasisData uses FilenameImageSort directly.
    return Filename;
   }
   catch
   {
    // If drawing the marker or saving fails, the text is drawn over whatever is already on the
    // bitmap and saving is tried once more. A second failure returns an empty string.
    try
    {
     System.Drawing.Point TextPoint = new System.Drawing.Point(265, 140);
     objGraphic.DrawString("Data out of range!", drawFont, drawBrush, (PointF)TextPoint);

     // Neu Bauzeichnung erstellen und speicher
     LocalBitmap.Save(Filename, System.Drawing.Imaging.ImageFormat.Png);
     return Filename;
    }
    catch
    {
     return "";
    }
   }
   finally
   {
    // finally releases the Graphics object and both bitmaps on every path, including the returns
    // inside try and catch.
    objGraphic.Dispose();
    LocalBitmap.Dispose();
    FocusBitmap.Dispose();
   }
  }
  #region Diagram formating

  //************************************************************************************
  private dotnetCHARTING.WinForms.Chart CreatDiagramFormating(dotnetCHARTING.WinForms.Chart Chart, String Title)
  {
   // ==== Shading =====
   Chart.ShadingEffectMode = dotnetCHARTING.WinForms.ShadingEffectMode.Three;

   // Applies a shared look to the chart and returns the same object. It also sets TempDirectory to
   // the ServiceImages folder under the report path, the folder CreatePage creates.
   Chart.ShadingEffect = true;
   Chart.Use3D = false;
   // This sets the default element transparency to 0. Because CreateMotorwaySpeederDiagram calls
   // this method afterwards, it replaces the 20 set there.
   Chart.DefaultSeries.DefaultElement.Transparency = 0;
   Chart.ChartArea.CornerBottomRight = dotnetCHARTING.WinForms.BoxCorner.Round;
   Chart.ChartArea.CornerBottomLeft = dotnetCHARTING.WinForms.BoxCorner.Round;

   // ==== Background =====
   Chart.ChartArea.Background.Color = System.Drawing.Color.White;
   Chart.DefaultSeries.GaugeBorderBox.Padding = 5;

   // ==== Title Box =====
   // Set title text
   Chart.TitleBox.Label.Text = Title;
   // Set title text color
   Chart.TitleBox.Label.Color = System.Drawing.Color.White;
   // Set title font
   Chart.TitleBox.Label.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Bold);
   // Enable shadow and set its color
   Chart.TitleBox.Label.Shadow.Color = System.Drawing.Color.FromArgb(105, 0, 0, 0);
   // Set shading mode for gradient
   Chart.TitleBox.Background.ShadingEffectMode = dotnetCHARTING.WinForms.ShadingEffectMode.Two;
   // Set Shadow Depth
   Chart.TitleBox.Label.Shadow.Depth = 2;
   // Set position
   Chart.TitleBox.Position = dotnetCHARTING.WinForms.TitleBoxPosition.FullTop;
   // Set corners round
   Chart.TitleBox.CornerTopLeft = dotnetCHARTING.WinForms.BoxCorner.Round;
   Chart.TitleBox.CornerTopRight = dotnetCHARTING.WinForms.BoxCorner.Round;
   // shading mode & blue
   Chart.TitleBox.Background.ShadingEffectMode = dotnetCHARTING.WinForms.ShadingEffectMode.Five;
   // The title shading mode ends as Five, the later of its two assignments. The title background
   // is blue with alpha 100, so it is partly transparent.
   Chart.TitleBox.Background.Color = System.Drawing.Color.FromArgb(100, 0, 51, 204);

   // ==== Default Element ====
   // Set smart label color and font
   Chart.DefaultElement.SmartLabel.Color = System.Drawing.Color.Black;
   Chart.DefaultElement.SmartLabel.Font = new System.Drawing.Font("Arial", 10);
   // ==== Legend Box ====
   Chart.LegendBox.Background.Color = System.Drawing.Color.FromArgb(255, 255, 255);
   Chart.LegendBox.CornerSize = 5;
   Chart.LegendBox.CornerTopLeft = dotnetCHARTING.WinForms.BoxCorner.Round;
   Chart.LegendBox.CornerTopRight = dotnetCHARTING.WinForms.BoxCorner.Round;
   Chart.LegendBox.CornerBottomLeft = dotnetCHARTING.WinForms.BoxCorner.Round;
   Chart.LegendBox.CornerBottomRight = dotnetCHARTING.WinForms.BoxCorner.Round;
   // legend box header color
   Chart.LegendBox.HeaderBackground.Color = System.Drawing.Color.FromArgb(255, 5, 255);
   Chart.LegendBox.Position = dotnetCHARTING.WinForms.LegendBoxPosition.Top;
   // saving location
   Chart.TempDirectory = Path.Combine(this.strPathHTMLReport, "ServiceImages");
   // TempDirectory uses the fixed name ServiceImages rather than the ImagesPath field, so the two
   // must be kept in step if the folder is renamed.
   Chart.FileManager.ImageFormat = dotnetCHARTING.WinForms.ImageFormat.Png;

   return Chart;
  }

  //************************************************************************************
  private String CreateToolTipHTMLCode(String Header, String Content)
  {
   // Wraps the header in a link to '#hint' with class tooltip and puts the content in an inner
   // span with class info. Both strings are concatenated as they are, so markup in them, such as
   // the non-breaking spaces used for indentation, takes effect.
   return "<a href='#hint' class='tooltip'>" + Header + "<span class='info'>" + Content + "</span></a>";
  }

  #endregion
 }
}
