/*
 * Turns one or more loaded ECU data files into a folder of HTML report pages for a browser. The
 * constructor fixes a per-process output folder under the configured reports path, empties it,
 * prunes older process folders and loads localized error texts. Each public Create method then
 * loads its input through ECUfileManager or BDSfileManager and picks page classes by the exact
 * runtime type of the data. Each page class writes into that shared folder. Results travel back as
 * ReportingResult objects whose ResultIsValid, PageState and ReportFilename tell the caller
 * whether to open start.htm, and progress goes through the supplied BackgroundWorker.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

using VALLAREX.BasisApplicationLayer;
using VALLAREX.BasisApplicationLayer.ApplicationInformation;
using VALLAREX.BasisApplicationLayer.Settings;
using VALLAREX.BasisApplicationLayer.IO;
using VALLAREX.BasisApplicationLayer.IO.XML;
using VALLAREX.DiagnosticLayer;
using VALLAREX.DiagnosticLayer.Defines;
using VALLAREX.DiagnosticLayer.ECUFile;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using VALLAREX.DiagnosticLayer.BDSFile;
using VALLAREX.Reporter.Pages;
using VALLAREX.Reporter.Pages.DIWA5;
using DIWA5 = VALLAREX.Reporter.Pages.DIWA5;
using DIWA5H = VALLAREX.Reporter.Pages.DIWA5H;
using DIWA3 = VALLAREX.Reporter.Pages.DIWA3;
using DIWA3_E2 = VALLAREX.Reporter.Pages.DIWA3_E2;
using VIAB = VALLAREX.Reporter.Pages.VIAB;
using DIWAhybrid = VALLAREX.Reporter.Pages.DIWAhybrid;

namespace VALLAREX.Reporter
{
    /// <summary>
    /// Each instance owns one output folder, chosen and emptied in the constructor, plus the
    /// settings whose SelectedPages flags decide which optional pages are written. Nothing in this
    /// class empties the folder between Create calls; only the constructor does that.
    /// </summary>
    class Report
    {
        #region Properties
        /// <summary>
        /// String containing actual path to reports folder
        /// </summary>
        public string ActualReportsFolder
        {
            get
            {
                return strActualReportsFolder;
            }//get
            // Setting this changes the folder that every later page is written into and that later
            // results name in ReportFilename. Unlike the folder chosen in the constructor, a
            // folder set here is neither created nor emptied by this class.
            set
            {
                strActualReportsFolder = value;
            }//set
        }//property
        #endregion//properties

        #region Attributes
        /// <summary>
        /// Instance of ApplicationInformation to gain info's bout current application instance
        /// </summary>
        private CApplicationInformation objAppInfo;

        /// <summary>
        /// Instance of settings
        /// </summary>
        private Settings objSetting;

        /// <summary>
        /// Instance of XMLReader used to work with the settings xml
        /// </summary>
        private XMLReader objXmlReader;

        /// <summary>
        /// Instance of FilenameManagement, to manage all application related filenames and paths
        /// </summary>
        private FilenameManagement objFilenameManager;

        /// <summary>
        /// String containing the prefix-string of the folder name
        /// </summary>
        private string strFolderTempReport = "Process_";

        /// <summary>
        /// String containing the path to the report folder of the actual instance
        /// </summary>
        private string strActualReportsFolder = "";

        /// <summary>
        /// Message window for error handling purpose
        /// </summary>
        VALLAREXMessageBoxWindow MessageWindow;

        // Messages
        string MessageHead = "Error !";
        /// <summary>
        /// These are the initial dialog sub-heading and body texts. The constructor passes them to
        /// GetLanguageNode together with the ReporterGUIclass keys and stores the returned text.
        /// The non-fatal page failures in the builder methods then show that text.
        /// </summary>
        string MessageSubHead = "?_Error ID 0000001";
        string Message = "Reporter IO Error";
        #endregion//Attributes

        #region Constructor
        /// <summary>
        /// The order of these steps matters. CheckReportsFolders builds the folder name from the
        /// reports path in Settings and the process ID from the application info, so both must
        /// exist first, and DeleteOldReports reads the same reports path. The XMLReader needs the
        /// reporter XML filename from FilenameManagement, and the message texts can only be looked
        /// up once the reader exists. Neither folder helper catches exceptions from its directory
        /// calls, apart from single file deletes, so such exceptions leave the constructor.
        /// </summary>
        public Report()
        {
            //getting the application settings per class <settings>
            objSetting = new Settings();
            //getting new instance of application informations
            objAppInfo = new CApplicationInformation();
            //checking if the application folders are created
            CheckReportsFolders();
            //clearing report folder
            DeleteOldReports();
            //creating new instance of FilenameManagement
            objFilenameManager = new FilenameManagement();
            //creating the XMLReader instance
            objXmlReader = new XMLReader(objFilenameManager.FilenameReporterXML);
            // getting error message handling
            MessageHead = "Error !";
            // The dialog sub-heading and body used by every error dialog in this class are set
            // only here, from the language XML. A later language change does not reach an existing
            // instance.
            MessageSubHead = objXmlReader.GetLanguageNode("ReporterGUIclass", "ID_error_000001", MessageSubHead);
            Message = objXmlReader.GetLanguageNode("ReporterGUIclass", "ID_error_000000", Message);
        }//Report
        #endregion//Constructor

        #region Methods
        /// <summary>
        /// Start to check the ecu file for the right booted type and calls the specific subprogram
        /// </summary>
        /// <param name="String filename">Name of the ECU File</param>
        /// <returns>(ReportingResult) with IsValid Flag and the Name of the index.htm for show by the browser</returns>
        public ReportingResult CreateReport(string filename, BackgroundWorker worker, DoWorkEventArgs e)
        {
            // The result starts as a fresh ReportingResult. Below, it is either replaced by a
            // builder's result or given an error state. The caller should read ResultIsValid first
            // and open ReportFilename only when it is true.
            ReportingResult objResult = new ReportingResult();

            string strReportIndexFilename = null;

            // Progress runs 0 and 4 here, then the type-specific builder sends its own steps
            // between 12 and 90, and 90 closes the run. ReportProgress throws
            // InvalidOperationException unless the worker was set up with WorkerReportsProgress
            // enabled.
            worker.ReportProgress(0);

            #region  load ecu file and get data
            // GetECUData hands back an untyped object. The code below treats null as a system
            // error and otherwise inspects the runtime type before casting.
            ECUfileManager objECUfileManager = new ECUfileManager(filename);
            object objTempECUData = objECUfileManager.GetECUData();
            #endregion//load ecu file and get data

            worker.ReportProgress(4);

            // A null result maps to PageSystemError, while a recognised type with DataIsValid
            // false maps to PageDataError. Callers can use PageState to tell an unreadable file
            // from readable but invalid data.
            if (objTempECUData != null)
            {
                #region Check for KWP_DIWA5_ECUFile
                // GetType() == typeof(...) is an exact match, so a subclass of any listed type
                // falls through to the unknown-type branch and gets PageSystemError. Because at
                // most one exact test can be true, the order of the branches does not change which
                // builder runs.
                if (objTempECUData.GetType() == typeof(KWP_DIWA5_ECUFile))
                {
                    // The as-cast cannot produce null here, because the exact type was confirmed
                    // on the line above.
                    KWP_DIWA5_ECUFile objECUData = objTempECUData as KWP_DIWA5_ECUFile;

                    if (objECUData.DataIsValid)
                    {
                        // The builder's result replaces objResult entirely, so nothing set on the
                        // earlier instance survives. The builder writes every page into
                        // strActualReportsFolder.
                        objResult = CreateDIWA5Report(objECUData, worker, e);
                    }//if
                    else
                    {
                        // Invalid data returns at once. No page is written, ReportFilename is not
                        // assigned, and the closing progress report of 90 is skipped.
                        objResult.ResultIsValid = false;
                        objResult.PageState = ReportPageState.PageDataError;
                        return objResult;
                    }//else
                }//if
                #endregion//Check for KWP_DIWA5_ECUFile

                #region Check for KWP_DIWA5H_ECUFile
                else if (objTempECUData.GetType() == typeof(KWP_DIWA5H_ECUFile))
                {
                    KWP_DIWA5H_ECUFile objECUData = objTempECUData as KWP_DIWA5H_ECUFile;

                    if (objECUData.DataIsValid)
                    {
                        // Each branch hands the typed data to its own builder, which owns the
                        // whole page set and its progress steps. A new file type needs its own
                        // branch here. It also needs one in CreateEventMemReport, and in
                        // CreateRuntimeReport and the comparison methods if runtime pages should
                        // apply to it.
                        objResult = CreateDIWA5HReport(objECUData, worker, e);
                    }//if
                    else
                    {
                        objResult.ResultIsValid = false;
                        objResult.PageState = ReportPageState.PageDataError;
                        return objResult;
                    }//else
                }//else if
                #endregion//Check for KWP_DIWA5H_ECUFile

                #region Check for KWP_VIAB_ECUFile
                else if (objTempECUData.GetType() == typeof(KWP_VIAB_ECUFile))
                {
                    KWP_VIAB_ECUFile objECUData = objTempECUData as KWP_VIAB_ECUFile;

                    if (objECUData.DataIsValid)
                    {
                        // VIAB data goes to a builder that writes a much shorter page set than the
                        // DIWA builders and ignores nearly all SelectedPages flags.
                        objResult = CreateVIABReport(objECUData, worker, e);
                    }//if
                    else
                    {
                        objResult.ResultIsValid = false;
                        objResult.PageState = ReportPageState.PageDataError;
                        return objResult;
                    }//else
                }//else if
                #endregion//Check for KWP_VIAB_ECUFile

                #region Check for KWP_DIWA3_ECUFile
                else if (objTempECUData.GetType() == typeof(KWP_DIWA3_E310_ECUFile))
                {
                    // KWP_DIWA3_E310_ECUFile is written with the page classes under the DIWA3
                    // alias. KWP_DIWA3_E200_ECUFile below uses DIWA3_E2. The two types are
                    // separate branches and neither is treated as the other.
                    KWP_DIWA3_E310_ECUFile objECUData = objTempECUData as KWP_DIWA3_E310_ECUFile;

                    if (objECUData.DataIsValid)
                    {
                        objResult = CreateDIWA3_E310Report(objECUData, worker, e);
                    }//if
                    else
                    {
                        objResult.ResultIsValid = false;
                        objResult.PageState = ReportPageState.PageDataError;
                        return objResult;
                    }//else
                }//else if
                #endregion//Check for KWP_DIWA3_ECUFile

                #region Check for KWP_DIWA3_E200_ECUFile
                else if (objTempECUData.GetType() == typeof(KWP_DIWA3_E200_ECUFile))
                {
                    // CreateReport is the only method here that routes a loaded
                    // KWP_DIWA3_E200_ECUFile to pages. The event memory, runtime and comparison
                    // methods have no branch for it, and CreateBDSReport builds its own E200
                    // object instead of loading one.
                    KWP_DIWA3_E200_ECUFile objECUData = objTempECUData as KWP_DIWA3_E200_ECUFile;

                    if (objECUData.DataIsValid)
                    {
                        objResult = CreateDIWA3_E200Report(objECUData, worker, e);
                    }//if
                    else
                    {
                        objResult.ResultIsValid = false;
                        objResult.PageState = ReportPageState.PageDataError;
                        return objResult;
                    }//else
                }//else if
                #endregion//Check for KWP_DIWA3_E200_ECUFile

                #region Check for KWP_DIWAhybrid_ECUFile
                else if (objTempECUData.GetType() == typeof(KWP_DIWAhybrid))
                {
                    // DIWAhybrid data is matched by the type KWP_DIWAhybrid, which has no _ECUFile
                    // suffix unlike the others. A renamed or derived type would not match this
                    // exact test.
                    KWP_DIWAhybrid objECUData = objTempECUData as KWP_DIWAhybrid;

                    if (objECUData.DataIsValid)
                    {
                        objResult = CreateDIWAHybridReport(objECUData, worker, e);
                    }//if
                    else
                    {
                        objResult.ResultIsValid = false;
                        objResult.PageState = ReportPageState.PageDataError;
                        return objResult;
                    }//else
                }//else if
                #endregion//Check for KWP_DIWAhybrid_ECUFile

                #region ECU file type unknown
                else
                {
                    // Any other data type is rejected as a system error before a single page is
                    // written.
                    objResult.ResultIsValid = false;
                    objResult.PageState = ReportPageState.PageSystemError;
                    return objResult;
                }//else
                #endregion//ECU file type unknown

                // This line is reached only after one of the known types was dispatched with valid
                // data. A failed type-specific builder result is returned as it is; otherwise
                // ResultIsValid is set to true and the browser entry point is start.htm in this
                // process's report folder.
                if (!objResult.ResultIsValid)
                {
                    return objResult;
                }//if
                strReportIndexFilename = Path.Combine(strActualReportsFolder, "start.htm");
                objResult.ResultIsValid = true;
                objResult.ReportFilename = strReportIndexFilename;
            }//if
            else
            {
                objResult.PageState = ReportPageState.PageSystemError;
                objResult.ResultIsValid = false;
            }//else

            // This is reached after a successful build and after the null-data case. Every early
            // return above skips it.
            worker.ReportProgress(90);

            return objResult;
        }//CreateReport

        /// <summary>
        /// Writes the DIWA5 page set in a fixed order and in two tiers. The under-construction,
        /// start, banner, content, overview and event memory pages are always written, and
        /// Identification is written when selected. A failure in any of these returns that page's
        /// result at once. Every other page is written only when its SelectedPages flag is set. A
        /// failure there shows a modal error dialog naming the page and then carries on, so a run
        /// that gets past the first tier ends with ResultIsValid forced to true.
        /// </summary>
        private ReportingResult CreateDIWA5Report(KWP_DIWA5_ECUFile ecuData, BackgroundWorker worker, DoWorkEventArgs e)
        {
            ReportingResult objPageResult = new ReportingResult();

            // The under-construction page is written first and takes no ECU data. If it fails, the
            // report stops before any DIWA5 page exists in the folder.
            ReportPageUnderConstuction objUCDefault = new ReportPageUnderConstuction(strActualReportsFolder);
            objPageResult = objUCDefault.CreatePage();
            if (!objPageResult.ResultIsValid)
            {
                return objPageResult;
            }//if

            // The start, banner and content pages take no ECU data. Only the pages from the
            // overview onward receive ecuData.
            DIWA5.ReportPageStart objStart = new DIWA5.ReportPageStart(strActualReportsFolder);
            objPageResult = objStart.CreatePage();
            if (!objPageResult.ResultIsValid)
            {
                return objPageResult;
            }//if

            // Progress values are fixed numbers per step: 12 to 34 in steps of two, then 38, 40,
            // 42, a jump to 78 before the stop-time page, and 80 and 82 at the end. When pages are
            // reordered, these numbers should stay ascending, or the bar will move backward.
            worker.ReportProgress(12);

            DIWA5.ReportPageBanner objBanner = new DIWA5.ReportPageBanner(strActualReportsFolder);
            objPageResult = objBanner.CreatePage();
            if (!objPageResult.ResultIsValid)
            {
                return objPageResult;
            }//if

            worker.ReportProgress(14);

            DIWA5.ReportPageContent objConent = new DIWA5.ReportPageContent(strActualReportsFolder);
            objPageResult = objConent.CreatePage();
            if (!objPageResult.ResultIsValid)
            {
                return objPageResult;
            }//if

            worker.ReportProgress(16);

            DIWA5.ReportPageOverview objOverview = new DIWA5.ReportPageOverview(strActualReportsFolder);
            // From here on, each page's CreatePage receives the same typed ecuData object.
            objPageResult = objOverview.CreatePage(ecuData);
            if (!objPageResult.ResultIsValid)
            {
                return objPageResult;
            }//if

            worker.ReportProgress(18);

            DIWA5.ReportPageEventMemory objEventMem = new DIWA5.ReportPageEventMemory(strActualReportsFolder);
            // The event memory page has no SelectedPages flag in this builder. It is always
            // written, and its failure ends the report.
            objPageResult = objEventMem.CreatePage(ecuData);
            if (!objPageResult.ResultIsValid)
            {
                return objPageResult;
            }//if

            worker.ReportProgress(20);

            DIWA5.ReportPageIdentification objPageIdent;
            // Identification is optional, yet unlike the pages after it, a failure here aborts the
            // whole report with that page's result instead of showing a dialog.
            if (objSetting.AllSettings.ReportingSets.SelectedPages.Ident)
            {
                objPageIdent = new DIWA5.ReportPageIdentification(strActualReportsFolder);
                objPageResult = objPageIdent.CreatePage(ecuData);
                if (!objPageResult.ResultIsValid)
                {
                    return objPageResult;
                }//if
            }//if

            worker.ReportProgress(22);

            DIWA5.ReportPageService objPageService;
            // Service and every page after it are non-fatal. On failure, the modal message box
            // shows the localized body text, a "Pages:" line with the page name, and the page's
            // own Message on separate lines. Generation resumes once ShowDialog returns.
            if (objSetting.AllSettings.ReportingSets.SelectedPages.Service)
            {
                objPageService = new DIWA5.ReportPageService(strActualReportsFolder);
                objPageResult = objPageService.CreatePage(ecuData);
                if (!objPageResult.ResultIsValid)
                {
                    // The MessageWindow field is reassigned for each failing page, so after the
                    // method returns it refers only to the last dialog shown.
                    MessageWindow = new VALLAREXMessageBoxWindow(Message + Environment.NewLine + "Pages: Service" + Environment.NewLine + objPageResult.Message, MessageHead, MessageSubHead, VALLAREXMessageBoxButtons.OK, VALLAREXMessageBoxIcons.Error);
                    MessageWindow.ShowDialog();
                }//if
            }//if

            worker.ReportProgress(24);

            // Application.DoEvents processes the calling thread's pending window messages once,
            // here between Service and History, and not again in this builder.
            Application.DoEvents();

            DIWA5.ReportPageHistory objPageHist;
            if (objSetting.AllSettings.ReportingSets.SelectedPages.History)
            {
                objPageHist = new DIWA5.ReportPageHistory(strActualReportsFolder);
                objPageResult = objPageHist.CreatePage(ecuData);
                if (!objPageResult.ResultIsValid)
                {
                    MessageWindow = new VALLAREXMessageBoxWindow(Message + Environment.NewLine + "Pages: History" + Environment.NewLine + objPageResult.Message, MessageHead, MessageSubHead, VALLAREXMessageBoxButtons.OK, VALLAREXMessageBoxIcons.Error);
                    MessageWindow.ShowDialog();
                }//if
            }//if

            worker.ReportProgress(26);

            DIWA5.ReportPageAdaption objPageAdap;
            if (objSetting.AllSettings.ReportingSets.SelectedPages.Adaption)
            {
                objPageAdap = new DIWA5.ReportPageAdaption(strActualReportsFolder);
                objPageResult = objPageAdap.CreatePage(ecuData);
                if (!objPageResult.ResultIsValid)
                {
                    MessageWindow = new VALLAREXMessageBoxWindow(Message + Environment.NewLine + "Pages: Adaption" + Environment.NewLine + objPageResult.Message, MessageHead, MessageSubHead, VALLAREXMessageBoxButtons.OK, VALLAREXMessageBoxIcons.Error);
                    MessageWindow.ShowDialog();
                }//if
            }//if

            worker.ReportProgress(28);

            DIWA5.ReportPageScourcer objPageScou;
            if (objSetting.AllSettings.ReportingSets.SelectedPages.Scourcer)
            {
                objPageScou = new DIWA5.ReportPageScourcer(strActualReportsFolder);
                objPageResult = objPageScou.CreatePage(ecuData);
                if (!objPageResult.ResultIsValid)
                {
                    MessageWindow = new VALLAREXMessageBoxWindow(Message + Environment.NewLine + "Pages: Scourcer" + Environment.NewLine + objPageResult.Message, MessageHead, MessageSubHead, VALLAREXMessageBoxButtons.OK, VALLAREXMessageBoxIcons.Error);
                    MessageWindow.ShowDialog();
                }//if
            }//if

            worker.ReportProgress(30);

            DIWA5.ReportPageEOL objPageEOL;
            if (objSetting.AllSettings.ReportingSets.SelectedPages.EOL)
            {
                objPageEOL = new DIWA5.ReportPageEOL(strActualReportsFolder);
                objPageResult = objPageEOL.CreatePage(ecuData);
                if (!objPageResult.ResultIsValid)
                {
                    MessageWindow = new VALLAREXMessageBoxWindow(Message + Environment.NewLine + "Pages: EOL" + Environment.NewLine + objPageResult.Message, MessageHead, MessageSubHead, VALLAREXMessageBoxButtons.OK, VALLAREXMessageBoxIcons.Error);
                    MessageWindow.ShowDialog();
                }//if
            }//if

            worker.ReportProgress(32);

            DIWA5.ReportPageDataSet objPageDataset;
            if (objSetting.AllSettings.ReportingSets.SelectedPages.Dataset)
            {
                objPageDataset = new DIWA5.ReportPageDataSet(strActualReportsFolder);
                objPageResult = objPageDataset.CreatePage(ecuData);
                if (!objPageResult.ResultIsValid)
                {
                    MessageWindow = new VALLAREXMessageBoxWindow(Message + Environment.NewLine + "Pages: DataSet" + Environment.NewLine + objPageResult.Message, MessageHead, MessageSubHead, VALLAREXMessageBoxButtons.OK, VALLAREXMessageBoxIcons.Error);
                    MessageWindow.ShowDialog();
                }//if
            }//if

            worker.ReportProgress(34);
            
            DIWA5.ReportPageKeydata objPageKeydata;
            if (objSetting.AllSettings.ReportingSets.SelectedPages.Keydata)
            {
                objPageKeydata = new DIWA5.ReportPageKeydata(strActualReportsFolder);
                objPageResult = objPageKeydata.CreatePage(ecuData);
                if (!objPageResult.ResultIsValid)
                {
                    MessageWindow = new VALLAREXMessageBoxWindow(Message + Environment.NewLine + "Pages: KeyData" + Environment.NewLine + objPageResult.Message, MessageHead, MessageSubHead, VALLAREXMessageBoxButtons.OK, VALLAREXMessageBoxIcons.Error);
                    MessageWindow.ShowDialog();
                }//if
            }//if

            // Progress skips from 34 to 38 here. ServiceReport and SORT both run before the next
            // step, so together they cover the move from 38 to 40.
            worker.ReportProgress(38);

            DIWA5.ReportPageServiceReport objPageServiceReport;
            if (objSetting.AllSettings.ReportingSets.SelectedPages.ServiceReport)
            {
                objPageServiceReport = new DIWA5.ReportPageServiceReport(strActualReportsFolder);
                objPageResult = objPageServiceReport.CreatePage(ecuData);
                if (!objPageResult.ResultIsValid)
                {
                    MessageWindow = new VALLAREXMessageBoxWindow(Message + Environment.NewLine + "Pages: ServiceReport" + Environment.NewLine + objPageResult.Message, MessageHead, MessageSubHead, VALLAREXMessageBoxButtons.OK, VALLAREXMessageBoxIcons.Error);
                    MessageWindow.ShowDialog();
                }//if
            }//if

            // SORT has no progress step of its own. Its page object is declared inside the if,
            // unlike the neighbouring pages, but it follows the same non-fatal dialog pattern.
            if (objSetting.AllSettings.ReportingSets.SelectedPages.SORT)
            {
                DIWA5.ReportPageSORT objPageSORT = new DIWA5.ReportPageSORT(strActualReportsFolder);
                objPageResult = objPageSORT.CreatePage(ecuData);
                if (!objPageResult.ResultIsValid)
                {
                    MessageWindow = new VALLAREXMessageBoxWindow(Message + Environment.NewLine + "Pages: SORT" + Environment.NewLine + objPageResult.Message, MessageHead, MessageSubHead, VALLAREXMessageBoxButtons.OK, VALLAREXMessageBoxIcons.Error);
                    MessageWindow.ShowDialog();
                }
            }//if

            worker.ReportProgress(40);

            DIWA5.ReportPageConfiguration objPageConfig;
            if (objSetting.AllSettings.ReportingSets.SelectedPages.Configuration)
            {
                objPageConfig = new DIWA5.ReportPageConfiguration(strActualReportsFolder);
                objPageResult = objPageConfig.CreatePage(ecuData);
                if (!objPageResult.ResultIsValid)
                {
                    MessageWindow = new VALLAREXMessageBoxWindow(Message + Environment.NewLine + "Pages: Configuration" + Environment.NewLine + objPageResult.Message, MessageHead, MessageSubHead, VALLAREXMessageBoxButtons.OK, VALLAREXMessageBoxIcons.Error);
                    MessageWindow.ShowDialog();
                }//if
            }//if

            worker.ReportProgress(42);

            DIWA5.ReportPageLID objPageLIDs;
            if (objSetting.AllSettings.ReportingSets.SelectedPages.LIDs)
            {
                objPageLIDs = new DIWA5.ReportPageLID(strActualReportsFolder);
                objPageResult = objPageLIDs.CreatePage(ecuData);
                if (!objPageResult.ResultIsValid)
                {
                    MessageWindow = new VALLAREXMessageBoxWindow(Message + Environment.NewLine + "Pages: LIDs" + Environment.NewLine + objPageResult.Message, MessageHead, MessageSubHead, VALLAREXMessageBoxButtons.OK, VALLAREXMessageBoxIcons.Error);
                    MessageWindow.ShowDialog();
                }//if
            }//if
            
            // This is the largest jump in the bar, from 42 to 78, placed just before the stop-time
            // page that the Stoptimes flag controls. The dialog calls that page "Stops".
            worker.ReportProgress(78);

            DIWA5.ReportPageStop objPageStop;
            if (objSetting.AllSettings.ReportingSets.SelectedPages.Stoptimes)
            {
                objPageStop = new DIWA5.ReportPageStop(strActualReportsFolder);
                objPageResult = objPageStop.CreatePage(ecuData);
                if (!objPageResult.ResultIsValid)
                {
                    MessageWindow = new VALLAREXMessageBoxWindow(Message + Environment.NewLine + "Pages: Stops" + Environment.NewLine + objPageResult.Message, MessageHead, MessageSubHead, VALLAREXMessageBoxButtons.OK, VALLAREXMessageBoxIcons.Error);
                    MessageWindow.ShowDialog();
                }//if
            }//if

            worker.ReportProgress(80);

            DIWA5.ReportPageRuntime objPageRuntime;
            if (objSetting.AllSettings.ReportingSets.SelectedPages.Runtime)
            {
                objPageRuntime = new DIWA5.ReportPageRuntime(strActualReportsFolder);
                objPageResult = objPageRuntime.CreatePage(ecuData);
                if (!objPageResult.ResultIsValid)
                {
                    MessageWindow = new VALLAREXMessageBoxWindow(Message + Environment.NewLine + "Pages: Runtime" + Environment.NewLine + objPageResult.Message, MessageHead, MessageSubHead, VALLAREXMessageBoxButtons.OK, VALLAREXMessageBoxIcons.Error);
                    MessageWindow.ShowDialog();
                }//if
            }//if

            worker.ReportProgress(82);

            // Forcing ResultIsValid to true means that optional-page failures, already shown to
            // the user, never fail the report. The returned object is the last page result
            // assigned, so its Message may still describe such a failure, and ReportFilename is
            // left for CreateReport to set.
            objPageResult.ResultIsValid = true;
            return objPageResult;
        }//CreateDIWA5Report

        /// <summary>
        /// Mirrors CreateDIWA5Report page for page and with the same fatal and non-fatal tiers, but
        /// uses the DIWA5H page classes and has no ServiceReport page. Here SORT follows Keydata
        /// between progress 38 and 40, with no gap to skip.
        /// </summary>
        private ReportingResult CreateDIWA5HReport(KWP_DIWA5H_ECUFile ecuData, BackgroundWorker worker, DoWorkEventArgs e)
        {
            ReportingResult objPageResult = new ReportingResult();

            ReportPageUnderConstuction objUCDefault = new ReportPageUnderConstuction(strActualReportsFolder);
            objPageResult = objUCDefault.CreatePage();
            if (!objPageResult.ResultIsValid)
            {
                return objPageResult;
            }//if

            // The DIWA5H classes share their names with the DIWA5 ones. Only the namespace alias
            // on each line decides which set is written, so a line copied with the wrong alias
            // would put a DIWA5 page into a DIWA5H report without any compile error.
            DIWA5H.ReportPageStart objStart = new DIWA5H.ReportPageStart(strActualReportsFolder);
            objPageResult = objStart.CreatePage();
            if (!objPageResult.ResultIsValid)
            {
                return objPageResult;
            }//if

            worker.ReportProgress(12);

            DIWA5H.ReportPageBanner objBanner = new DIWA5H.ReportPageBanner(strActualReportsFolder);
            objPageResult = objBanner.CreatePage();
            if (!objPageResult.ResultIsValid)
            {
                return objPageResult;
            }//if

            worker.ReportProgress(14);

            DIWA5H.ReportPageContent objConent = new DIWA5H.ReportPageContent(strActualReportsFolder);
            objPageResult = objConent.CreatePage();
            if (!objPageResult.ResultIsValid)
            {
                return objPageResult;
            }//if

            worker.ReportProgress(16);

            DIWA5H.ReportPageOverview objOverview = new DIWA5H.ReportPageOverview(strActualReportsFolder);
            objPageResult = objOverview.CreatePage(ecuData);
            if (!objPageResult.ResultIsValid)
            {
                return objPageResult;
            }//if

            worker.ReportProgress(18);

            DIWA5H.ReportPageEventMemory objEventMem = new DIWA5H.ReportPageEventMemory(strActualReportsFolder);
            objPageResult = objEventMem.CreatePage(ecuData);
            if (!objPageResult.ResultIsValid)
            {
                return objPageResult;
            }//if

            worker.ReportProgress(20);

            DIWA5H.ReportPageIdentification objPageIdent;
            // As in the DIWA5 builder, a failing Identification page aborts the report, while the
            // flagged pages below only show a dialog.
            if (objSetting.AllSettings.ReportingSets.SelectedPages.Ident)
            {
                objPageIdent = new DIWA5H.ReportPageIdentification(strActualReportsFolder);
                objPageResult = objPageIdent.CreatePage(ecuData);
                if (!objPageResult.ResultIsValid)
                {
                    return objPageResult;
                }//if
            }//if

            worker.ReportProgress(22);

            DIWA5H.ReportPageService objPageService;
            if (objSetting.AllSettings.ReportingSets.SelectedPages.Service)
            {
                objPageService = new DIWA5H.ReportPageService(strActualReportsFolder);
                objPageResult = objPageService.CreatePage(ecuData);
                if (!objPageResult.ResultIsValid)
                {
                    MessageWindow = new VALLAREXMessageBoxWindow(Message + Environment.NewLine + "Pages: Service" + Environment.NewLine + objPageResult.Message, MessageHead, MessageSubHead, VALLAREXMessageBoxButtons.OK, VALLAREXMessageBoxIcons.Error);
                    MessageWindow.ShowDialog();
                }//if
            }//if

            worker.ReportProgress(24);

            // DoEvents runs here at the same point as in the DIWA5 builder, after Service and
            // before History.
            Application.DoEvents();

            DIWA5H.ReportPageHistory objPageHist;
            if (objSetting.AllSettings.ReportingSets.SelectedPages.History)
            {
                objPageHist = new DIWA5H.ReportPageHistory(strActualReportsFolder);
                objPageResult = objPageHist.CreatePage(ecuData);
                if (!objPageResult.ResultIsValid)
                {
                    MessageWindow = new VALLAREXMessageBoxWindow(Message + Environment.NewLine + "Pages: History" + Environment.NewLine + objPageResult.Message, MessageHead, MessageSubHead, VALLAREXMessageBoxButtons.OK, VALLAREXMessageBoxIcons.Error);
                    MessageWindow.ShowDialog();
                }//if
            }//if

            worker.ReportProgress(26);

            DIWA5H.ReportPageAdaption objPageAdap;
            if (objSetting.AllSettings.ReportingSets.SelectedPages.Adaption)
            {
                objPageAdap = new DIWA5H.ReportPageAdaption(strActualReportsFolder);
                objPageResult = objPageAdap.CreatePage(ecuData);
                if (!objPageResult.ResultIsValid)
                {
                    MessageWindow = new VALLAREXMessageBoxWindow(Message + Environment.NewLine + "Pages: Adaption" + Environment.NewLine + objPageResult.Message, MessageHead, MessageSubHead, VALLAREXMessageBoxButtons.OK, VALLAREXMessageBoxIcons.Error);
                    MessageWindow.ShowDialog();
                }//if
            }//if

            worker.ReportProgress(28);

            DIWA5H.ReportPageScourcer objPageScou;
            if (objSetting.AllSettings.ReportingSets.SelectedPages.Scourcer)
            {
                objPageScou = new DIWA5H.ReportPageScourcer(strActualReportsFolder);
                objPageResult = objPageScou.CreatePage(ecuData);
                if (!objPageResult.ResultIsValid)
                {
                    MessageWindow = new VALLAREXMessageBoxWindow(Message + Environment.NewLine + "Pages: Scourcer" + Environment.NewLine + objPageResult.Message, MessageHead, MessageSubHead, VALLAREXMessageBoxButtons.OK, VALLAREXMessageBoxIcons.Error);
                    MessageWindow.ShowDialog();
                }//if
            }//if

            worker.ReportProgress(30);

            DIWA5H.ReportPageEOL objPageEOL;
            if (objSetting.AllSettings.ReportingSets.SelectedPages.EOL)
            {
                objPageEOL = new DIWA5H.ReportPageEOL(strActualReportsFolder);
                objPageResult = objPageEOL.CreatePage(ecuData);
                if (!objPageResult.ResultIsValid)
                {
                    MessageWindow = new VALLAREXMessageBoxWindow(Message + Environment.NewLine + "Pages: EOL" + Environment.NewLine + objPageResult.Message, MessageHead, MessageSubHead, VALLAREXMessageBoxButtons.OK, VALLAREXMessageBoxIcons.Error);
                    MessageWindow.ShowDialog();
                }//if
            }//if

            worker.ReportProgress(32);

            DIWA5H.ReportPageDataSet objPageDataset;
            if (objSetting.AllSettings.ReportingSets.SelectedPages.Dataset)
            {
                objPageDataset = new DIWA5H.ReportPageDataSet(strActualReportsFolder);
                objPageResult = objPageDataset.CreatePage(ecuData);
                if (!objPageResult.ResultIsValid)
                {
                    MessageWindow = new VALLAREXMessageBoxWindow(Message + Environment.NewLine + "Pages: DataSet" + Environment.NewLine + objPageResult.Message, MessageHead, MessageSubHead, VALLAREXMessageBoxButtons.OK, VALLAREXMessageBoxIcons.Error);
                    MessageWindow.ShowDialog();
                }//if
            }//if

            worker.ReportProgress(34);

            DIWA5H.ReportPageKeydata objPageKeydata;
            if (objSetting.AllSettings.ReportingSets.SelectedPages.Keydata)
            {
                objPageKeydata = new DIWA5H.ReportPageKeydata(strActualReportsFolder);
                objPageResult = objPageKeydata.CreatePage(ecuData);
                if (!objPageResult.ResultIsValid)
                {
                    MessageWindow = new VALLAREXMessageBoxWindow(Message + Environment.NewLine + "Pages: KeyData" + Environment.NewLine + objPageResult.Message, MessageHead, MessageSubHead, VALLAREXMessageBoxButtons.OK, VALLAREXMessageBoxIcons.Error);
                    MessageWindow.ShowDialog();
                }//if
            }//if

            worker.ReportProgress(38);

            // SORT comes straight after Keydata in this builder, because the ServiceReport step of
            // the DIWA5 builder is absent.
            if (objSetting.AllSettings.ReportingSets.SelectedPages.SORT)
            {
                DIWA5H.ReportPageSORT objPageSORT = new DIWA5H.ReportPageSORT(strActualReportsFolder);
                objPageResult = objPageSORT.CreatePage(ecuData);
                if (!objPageResult.ResultIsValid)
                {
                    MessageWindow = new VALLAREXMessageBoxWindow(Message + Environment.NewLine + "Pages: SORT" + Environment.NewLine + objPageResult.Message, MessageHead, MessageSubHead, VALLAREXMessageBoxButtons.OK, VALLAREXMessageBoxIcons.Error);
                    MessageWindow.ShowDialog();
                }
            }//if

            worker.ReportProgress(40);

            DIWA5H.ReportPageConfiguration objPageConfig;
            if (objSetting.AllSettings.ReportingSets.SelectedPages.Configuration)
            {
                objPageConfig = new DIWA5H.ReportPageConfiguration(strActualReportsFolder);
                objPageResult = objPageConfig.CreatePage(ecuData);
                if (!objPageResult.ResultIsValid)
                {
                    MessageWindow = new VALLAREXMessageBoxWindow(Message + Environment.NewLine + "Pages: Configuration" + Environment.NewLine + objPageResult.Message, MessageHead, MessageSubHead, VALLAREXMessageBoxButtons.OK, VALLAREXMessageBoxIcons.Error);
                    MessageWindow.ShowDialog();
                }//if
            }//if

            worker.ReportProgress(42);

            DIWA5H.ReportPageLID objPageLIDs;
            if (objSetting.AllSettings.ReportingSets.SelectedPages.LIDs)
            {
                objPageLIDs = new DIWA5H.ReportPageLID(strActualReportsFolder);
                objPageResult = objPageLIDs.CreatePage(ecuData);
                if (!objPageResult.ResultIsValid)
                {
                    MessageWindow = new VALLAREXMessageBoxWindow(Message + Environment.NewLine + "Pages: LIDs" + Environment.NewLine + objPageResult.Message, MessageHead, MessageSubHead, VALLAREXMessageBoxButtons.OK, VALLAREXMessageBoxIcons.Error);
                    MessageWindow.ShowDialog();
                }//if
            }//if
            
            // The jump from 42 to 78 is kept here so that both DIWA5 variants move the bar alike.
            worker.ReportProgress(78);

            DIWA5H.ReportPageStop objPageStop;
            if (objSetting.AllSettings.ReportingSets.SelectedPages.Stoptimes)
            {
                objPageStop = new DIWA5H.ReportPageStop(strActualReportsFolder);
                objPageResult = objPageStop.CreatePage(ecuData);
                if (!objPageResult.ResultIsValid)
                {
                    MessageWindow = new VALLAREXMessageBoxWindow(Message + Environment.NewLine + "Pages: Stops" + Environment.NewLine + objPageResult.Message, MessageHead, MessageSubHead, VALLAREXMessageBoxButtons.OK, VALLAREXMessageBoxIcons.Error);
                    MessageWindow.ShowDialog();
                }//if
            }//if

            worker.ReportProgress(80);

            DIWA5H.ReportPageRuntime objPageRuntime;
            if (objSetting.AllSettings.ReportingSets.SelectedPages.Runtime)
            {
                objPageRuntime = new DIWA5H.ReportPageRuntime(strActualReportsFolder);
                objPageResult = objPageRuntime.CreatePage(ecuData);
                if (!objPageResult.ResultIsValid)
                {
                    MessageWindow = new VALLAREXMessageBoxWindow(Message + Environment.NewLine + "Pages: Runtime" + Environment.NewLine + objPageResult.Message, MessageHead, MessageSubHead, VALLAREXMessageBoxButtons.OK, VALLAREXMessageBoxIcons.Error);
                    MessageWindow.ShowDialog();
                }//if
            }//if

            worker.ReportProgress(82);

            // Flagged-page failures were only reported through dialogs, so the report is marked
            // valid here, and CreateReport then adds the start.htm path.
            objPageResult.ResultIsValid = true;
            return objPageResult;
        }//CreateDIWA5HReport

        /// <summary>
        /// Writes the DIWA3 page set, again starting with the under-construction page and with the
        /// same fatal tier up to Identification. Its optional pages run in a different order:
        /// Adaption, Scourcer, Service, EOL, Configuration, DataSet, History, Keydata, SORT, Stops,
        /// LIDs and Runtime. There is no ServiceReport page, and progress ends at 88 instead of 82.
        /// </summary>
        private ReportingResult CreateDIWA3_E310Report(KWP_DIWA3_E310_ECUFile ecuData, BackgroundWorker worker, DoWorkEventArgs e)
        {
            ReportingResult objPageResult = new ReportingResult();

            ReportPageUnderConstuction objUCDefault = new ReportPageUnderConstuction(strActualReportsFolder);
            objPageResult = objUCDefault.CreatePage();
            if (!objPageResult.ResultIsValid)
            {
                return objPageResult;
            }//if

            // Here progress 12 is sent right after the under-construction page, so every later
            // value in this builder comes one page earlier than in the DIWA5 builders.
            worker.ReportProgress(12);

            DIWA3.ReportPageStart objStart = new DIWA3.ReportPageStart(strActualReportsFolder);
            objPageResult = objStart.CreatePage();
            if (!objPageResult.ResultIsValid)
            {
                return objPageResult;
            }//if

            worker.ReportProgress(14);

            DIWA3.ReportPageBanner objBanner = new DIWA3.ReportPageBanner(strActualReportsFolder);
            objPageResult = objBanner.CreatePage();
            if (!objPageResult.ResultIsValid)
            {
                return objPageResult;
            }//if

            worker.ReportProgress(16);

            DIWA3.ReportPageContent objConent = new DIWA3.ReportPageContent(strActualReportsFolder);
            objPageResult = objConent.CreatePage();
            if (!objPageResult.ResultIsValid)
            {
                return objPageResult;
            }//if

            worker.ReportProgress(18);

            DIWA3.ReportPageOverview objOverview = new DIWA3.ReportPageOverview(strActualReportsFolder);
            objPageResult = objOverview.CreatePage(ecuData);
            if (!objPageResult.ResultIsValid)
            {
                return objPageResult;
            }//if

            worker.ReportProgress(20);

            DIWA3.ReportPageEventMemory objEventMem = new DIWA3.ReportPageEventMemory(strActualReportsFolder);
            objPageResult = objEventMem.CreatePage(ecuData);
            if (!objPageResult.ResultIsValid)
            {
                return objPageResult;
            }//if

            // No progress step separates the event memory page from Identification in this
            // builder. The bar stays at 20 until Identification is done.
            DIWA3.ReportPageIdentification objPageIdent;
            if (objSetting.AllSettings.ReportingSets.SelectedPages.Ident)
            {
                objPageIdent = new DIWA3.ReportPageIdentification(strActualReportsFolder);
                objPageResult = objPageIdent.CreatePage(ecuData);
                if (!objPageResult.ResultIsValid)
                {
                    return objPageResult;
                }//if
            }//if

            worker.ReportProgress(22);

            DIWA3.ReportPageAdaption objPageAdap;
            // Adaption is the first non-fatal page here, while in the DIWA5 builders it comes
            // third. Its failure dialog has the same layout.
            if (objSetting.AllSettings.ReportingSets.SelectedPages.Adaption)
            {
                objPageAdap = new DIWA3.ReportPageAdaption(strActualReportsFolder);
                objPageResult = objPageAdap.CreatePage(ecuData);
                if (!objPageResult.ResultIsValid)
                {
                    MessageWindow = new VALLAREXMessageBoxWindow(Message + Environment.NewLine + "Pages: Adaption" + Environment.NewLine + objPageResult.Message, MessageHead, MessageSubHead, VALLAREXMessageBoxButtons.OK, VALLAREXMessageBoxIcons.Error);
                    MessageWindow.ShowDialog();
                }//if
            }//if

            worker.ReportProgress(24);
            
            // The one DoEvents call in this builder sits after Adaption, not after Service as in
            // the DIWA5 builders.
            Application.DoEvents();

            DIWA3.ReportPageScourcer objPageScou;
            if (objSetting.AllSettings.ReportingSets.SelectedPages.Scourcer)
            {
                objPageScou = new DIWA3.ReportPageScourcer(strActualReportsFolder);
                objPageResult = objPageScou.CreatePage(ecuData);
                if (!objPageResult.ResultIsValid)
                {
                    MessageWindow = new VALLAREXMessageBoxWindow(Message + Environment.NewLine + "Pages: Scourcer" + Environment.NewLine + objPageResult.Message, MessageHead, MessageSubHead, VALLAREXMessageBoxButtons.OK, VALLAREXMessageBoxIcons.Error);
                    MessageWindow.ShowDialog();
                }//if
            }//if

            worker.ReportProgress(26);

            DIWA3.ReportPageService objPageService;
            if (objSetting.AllSettings.ReportingSets.SelectedPages.Service)
            {
                objPageService = new DIWA3.ReportPageService(strActualReportsFolder);
                objPageResult = objPageService.CreatePage(ecuData);
                if (!objPageResult.ResultIsValid)
                {
                    MessageWindow = new VALLAREXMessageBoxWindow(Message + Environment.NewLine + "Pages: Service" + Environment.NewLine + objPageResult.Message, MessageHead, MessageSubHead, VALLAREXMessageBoxButtons.OK, VALLAREXMessageBoxIcons.Error);
                    MessageWindow.ShowDialog();
                }//if
            }//if

            // Progress jumps from 26 to 30 and later from 34 to 40. These values do not follow a
            // fixed step.
            worker.ReportProgress(30);

            DIWA3.ReportPageEOL objPageEOL;
            if (objSetting.AllSettings.ReportingSets.SelectedPages.EOL)
            {
                objPageEOL = new DIWA3.ReportPageEOL(strActualReportsFolder);
                objPageResult = objPageEOL.CreatePage(ecuData);
                if (!objPageResult.ResultIsValid)
                {
                    MessageWindow = new VALLAREXMessageBoxWindow(Message + Environment.NewLine + "Pages: EOL" + Environment.NewLine + objPageResult.Message, MessageHead, MessageSubHead, VALLAREXMessageBoxButtons.OK, VALLAREXMessageBoxIcons.Error);
                    MessageWindow.ShowDialog();
                }//if
            }//if

            worker.ReportProgress(34);

            // Configuration is declared inside its if, unlike the other pages here, with no
            // difference in behaviour.
            if (objSetting.AllSettings.ReportingSets.SelectedPages.Configuration)
            {
                DIWA3.ReportPageConfiguration objPageConfig = new DIWA3.ReportPageConfiguration(strActualReportsFolder);
                objPageResult = objPageConfig.CreatePage(ecuData);
                if (!objPageResult.ResultIsValid)
                {
                    MessageWindow = new VALLAREXMessageBoxWindow(Message + Environment.NewLine + "Pages: Configuration" + Environment.NewLine + objPageResult.Message, MessageHead, MessageSubHead, VALLAREXMessageBoxButtons.OK, VALLAREXMessageBoxIcons.Error);
                    MessageWindow.ShowDialog();
                }//if
            }//if

            worker.ReportProgress(40);

            DIWA3.ReportPageDataSet objPageDataset;
            if (objSetting.AllSettings.ReportingSets.SelectedPages.Dataset)
            {
                objPageDataset = new DIWA3.ReportPageDataSet(strActualReportsFolder);
                objPageResult = objPageDataset.CreatePage(ecuData);
                if (!objPageResult.ResultIsValid)
                {
                    MessageWindow = new VALLAREXMessageBoxWindow(Message + Environment.NewLine + "Pages: DataSet" + Environment.NewLine + objPageResult.Message, MessageHead, MessageSubHead, VALLAREXMessageBoxButtons.OK, VALLAREXMessageBoxIcons.Error);
                    MessageWindow.ShowDialog();
                }//if
            }//if

            worker.ReportProgress(42);

            DIWA3.ReportPageHistory objPageHist;
            if (objSetting.AllSettings.ReportingSets.SelectedPages.History)
            {
                objPageHist = new DIWA3.ReportPageHistory(strActualReportsFolder);
                objPageResult = objPageHist.CreatePage(ecuData);
                if (!objPageResult.ResultIsValid)
                {
                    MessageWindow = new VALLAREXMessageBoxWindow(Message + Environment.NewLine + "Pages: History" + Environment.NewLine + objPageResult.Message, MessageHead, MessageSubHead, VALLAREXMessageBoxButtons.OK, VALLAREXMessageBoxIcons.Error);
                    MessageWindow.ShowDialog();
                }//if
            }//if

            worker.ReportProgress(44);
            
            DIWA3.ReportPageKeydata objPageKeydata;
            if (objSetting.AllSettings.ReportingSets.SelectedPages.Keydata)
            {
                objPageKeydata = new DIWA3.ReportPageKeydata(strActualReportsFolder);
                objPageResult = objPageKeydata.CreatePage(ecuData);
                if (!objPageResult.ResultIsValid)
                {
                    MessageWindow = new VALLAREXMessageBoxWindow(Message + Environment.NewLine + "Pages: KeyData" + Environment.NewLine + objPageResult.Message, MessageHead, MessageSubHead, VALLAREXMessageBoxButtons.OK, VALLAREXMessageBoxIcons.Error);
                    MessageWindow.ShowDialog();
                }//if
            }//if

            worker.ReportProgress(46);
            
            DIWA3.ReportPageSORT objPageSORT;
            if (objSetting.AllSettings.ReportingSets.SelectedPages.SORT)
            {
                objPageSORT = new DIWA3.ReportPageSORT(strActualReportsFolder);
                objPageResult = objPageSORT.CreatePage(ecuData);
                if (!objPageResult.ResultIsValid)
                {
                    MessageWindow = new VALLAREXMessageBoxWindow(Message + Environment.NewLine + "Pages: SORT" + Environment.NewLine + objPageResult.Message, MessageHead, MessageSubHead, VALLAREXMessageBoxButtons.OK, VALLAREXMessageBoxIcons.Error);
                    MessageWindow.ShowDialog();
                }//if
            }//if

            // Stop times run between 48 and 80. From this point the bar covers most of its range
            // in a single page.
            worker.ReportProgress(48);

            DIWA3.ReportPageStop objPageStop;
            if (objSetting.AllSettings.ReportingSets.SelectedPages.Stoptimes)
            {
                objPageStop = new DIWA3.ReportPageStop(strActualReportsFolder);
                objPageResult = objPageStop.CreatePage(ecuData);
                if (!objPageResult.ResultIsValid)
                {
                    MessageWindow = new VALLAREXMessageBoxWindow(Message + Environment.NewLine + "Pages: Stops" + Environment.NewLine + objPageResult.Message, MessageHead, MessageSubHead, VALLAREXMessageBoxButtons.OK, VALLAREXMessageBoxIcons.Error);
                    MessageWindow.ShowDialog();
                }//if
            }//if

            worker.ReportProgress(80);

            DIWA3.ReportPageLID objPageLIDs;
            if (objSetting.AllSettings.ReportingSets.SelectedPages.LIDs)
            {
                objPageLIDs = new DIWA3.ReportPageLID(strActualReportsFolder);
                objPageResult = objPageLIDs.CreatePage(ecuData);
                if (!objPageResult.ResultIsValid)
                {
                    MessageWindow = new VALLAREXMessageBoxWindow(Message + Environment.NewLine + "Pages: LIDs" + Environment.NewLine + objPageResult.Message, MessageHead, MessageSubHead, VALLAREXMessageBoxButtons.OK, VALLAREXMessageBoxIcons.Error);
                    MessageWindow.ShowDialog();
                }//if
            }//if

            worker.ReportProgress(84);

            DIWA3.ReportPageRuntime objPageRuntime;
            // Runtime is the last page in this builder and brings progress to 88, which
            // CreateReport then raises to 90.
            if (objSetting.AllSettings.ReportingSets.SelectedPages.Runtime)
            {
                objPageRuntime = new DIWA3.ReportPageRuntime(strActualReportsFolder);
                objPageResult = objPageRuntime.CreatePage(ecuData);
                if (!objPageResult.ResultIsValid)
                {
                    MessageWindow = new VALLAREXMessageBoxWindow(Message + Environment.NewLine + "Pages: Runtime" + Environment.NewLine + objPageResult.Message, MessageHead, MessageSubHead, VALLAREXMessageBoxButtons.OK, VALLAREXMessageBoxIcons.Error);
                    MessageWindow.ShowDialog();
                }//if
            }//if

            worker.ReportProgress(88);

            objPageResult.ResultIsValid = true;
            return objPageResult;
        }//CreateDIWA3_E310Report

        /// <summary>
        /// Writes the DIWA3_E2 page set without an under-construction page. Start through
        /// Identification behave as in the other builders, but Runtime, Keydata and SORT are fatal
        /// here too: if one is selected and fails, the report stops with that page's result. Only
        /// Adaption, written last, is non-fatal and shown in a dialog. Progress sends 16 twice in a
        /// row and nothing between 20 and 22.
        /// </summary>
        private ReportingResult CreateDIWA3_E200Report(KWP_DIWA3_E200_ECUFile ecuData, BackgroundWorker worker, DoWorkEventArgs e)
        {
            ReportingResult objPageResult = new ReportingResult();

            DIWA3_E2.ReportPageStart objStart = new DIWA3_E2.ReportPageStart(strActualReportsFolder);
            objPageResult = objStart.CreatePage();
            if (!objPageResult.ResultIsValid)
            {
                return objPageResult;
            }//if

            worker.ReportProgress(12);

            DIWA3_E2.ReportPageBanner objBanner = new DIWA3_E2.ReportPageBanner(strActualReportsFolder);
            objPageResult = objBanner.CreatePage();
            if (!objPageResult.ResultIsValid)
            {
                return objPageResult;
            }//if

            worker.ReportProgress(16);

            DIWA3_E2.ReportPageContent objConent = new DIWA3_E2.ReportPageContent(strActualReportsFolder);
            objPageResult = objConent.CreatePage();
            if (!objPageResult.ResultIsValid)
            {
                return objPageResult;
            }//if

            worker.ReportProgress(16);

            DIWA3_E2.ReportPageOverview objOverview = new DIWA3_E2.ReportPageOverview(strActualReportsFolder);
            objPageResult = objOverview.CreatePage(ecuData);
            if (!objPageResult.ResultIsValid)
            {
                return objPageResult;
            }//if

            worker.ReportProgress(18);

            DIWA3_E2.ReportPageEventMemory objEventMem = new DIWA3_E2.ReportPageEventMemory(strActualReportsFolder);
            objPageResult = objEventMem.CreatePage(ecuData);
            if (!objPageResult.ResultIsValid)
            {
                return objPageResult;
            }//if

            worker.ReportProgress(20);

            DIWA3_E2.ReportPageIdentification objPageIdent;
            if (objSetting.AllSettings.ReportingSets.SelectedPages.Ident)
            {
                objPageIdent = new DIWA3_E2.ReportPageIdentification(strActualReportsFolder);
                objPageResult = objPageIdent.CreatePage(ecuData);
                if (!objPageResult.ResultIsValid)
                {
                    return objPageResult;
                }//if
            }//if

            // Runtime follows Identification directly. CreateBDSReport reuses these same DIWA3_E2
            // Runtime, Keydata and SORT pages with an E200 object it builds itself.
            DIWA3_E2.ReportPageRuntime objPageRuntime;
            if (objSetting.AllSettings.ReportingSets.SelectedPages.Runtime)
            {
                objPageRuntime = new DIWA3_E2.ReportPageRuntime(strActualReportsFolder);
                objPageResult = objPageRuntime.CreatePage(ecuData);
                if (!objPageResult.ResultIsValid)
                {
                    return objPageResult;
                }//if
            }//if

            DIWA3_E2.ReportPageKeydata objPageKeydata;
            if (objSetting.AllSettings.ReportingSets.SelectedPages.Keydata)
            {
                objPageKeydata = new DIWA3_E2.ReportPageKeydata(strActualReportsFolder);
                objPageResult = objPageKeydata.CreatePage(ecuData);
                if (!objPageResult.ResultIsValid)
                {
                    return objPageResult;
                }//if
            }//if

            DIWA3_E2.ReportPageSORT objPageSORT;
            if (objSetting.AllSettings.ReportingSets.SelectedPages.SORT)
            {
                objPageSORT = new DIWA3_E2.ReportPageSORT(strActualReportsFolder);
                objPageResult = objPageSORT.CreatePage(ecuData);
                if (!objPageResult.ResultIsValid)
                {
                    return objPageResult;
                }//if
            }//if

            // Progress 22 and the DoEvents call come after the four fatal optional pages, so a
            // long runtime page runs with the bar still at 20.
            worker.ReportProgress(22);

            Application.DoEvents();

            DIWA3_E2.ReportPageAdaption objPageAdap;
            if (objSetting.AllSettings.ReportingSets.SelectedPages.Adaption)
            {
                objPageAdap = new DIWA3_E2.ReportPageAdaption(strActualReportsFolder);
                objPageResult = objPageAdap.CreatePage(ecuData);
                if (!objPageResult.ResultIsValid)
                {
                    MessageWindow = new VALLAREXMessageBoxWindow(Message + Environment.NewLine + "Pages: Adaption" + Environment.NewLine + objPageResult.Message, MessageHead, MessageSubHead, VALLAREXMessageBoxButtons.OK, VALLAREXMessageBoxIcons.Error);
                    MessageWindow.ShowDialog();
                }//if
            }//if

            // The jump from 22 to 82 covers only the Adaption page. CreateReport moves the bar to
            // 90 afterwards.
            worker.ReportProgress(82);

            objPageResult.ResultIsValid = true;
            return objPageResult;
        }//CreateDIWA3_E200Report

        /// <summary>
        /// Writes only the VIAB start, banner, content, overview and event memory pages and, when
        /// selected, the Identification page. No other SelectedPages flag is read. Failures of
        /// start through overview and of Identification return that page's result at once.
        /// </summary>
        private ReportingResult CreateVIABReport(KWP_VIAB_ECUFile ecuData, BackgroundWorker worker, DoWorkEventArgs e)
        {
            ReportingResult objPageResult = new ReportingResult();

            // There is no under-construction page for VIAB data. The start page is the first file
            // written.
            VIAB.ReportPageStart objStart = new VIAB.ReportPageStart(strActualReportsFolder);
            objPageResult = objStart.CreatePage();
            if (!objPageResult.ResultIsValid)
            {
                return objPageResult;
            }//if

            worker.ReportProgress(12);

            VIAB.ReportPageBanner objBanner = new VIAB.ReportPageBanner(strActualReportsFolder);
            objPageResult = objBanner.CreatePage();
            if (!objPageResult.ResultIsValid)
            {
                return objPageResult;
            }//if

            worker.ReportProgress(14);

            VIAB.ReportPageContent objConent = new VIAB.ReportPageContent(strActualReportsFolder);
            objPageResult = objConent.CreatePage();
            if (!objPageResult.ResultIsValid)
            {
                return objPageResult;
            }//if

            worker.ReportProgress(16);

            VIAB.ReportPageOverview objOverview = new VIAB.ReportPageOverview(strActualReportsFolder);
            objPageResult = objOverview.CreatePage(ecuData);
            if (!objPageResult.ResultIsValid)
            {
                return objPageResult;
            }//if

            worker.ReportProgress(18);

            VIAB.ReportPageEventMemory objEventMem = new VIAB.ReportPageEventMemory(strActualReportsFolder);
            objEventMem.CreatePage(ecuData);
            if (!objPageResult.ResultIsValid)
            {
                return objPageResult;
            }//if

            worker.ReportProgress(20);

            // Identification is the only optional page for VIAB, and its failure stops the report
            // as in the DIWA builders.
            VIAB.ReportPageIdentification objPageIdent;
            if (objSetting.AllSettings.ReportingSets.SelectedPages.Ident)
            {
                objPageIdent = new VIAB.ReportPageIdentification(strActualReportsFolder);
                objPageResult = objPageIdent.CreatePage(ecuData);
                if (!objPageResult.ResultIsValid)
                {
                    return objPageResult;
                }//if
            }//if

            // Progress jumps from 20 straight to 82, because nothing follows Identification in
            // this builder.
            worker.ReportProgress(82);

            objPageResult.ResultIsValid = true;
            return objPageResult;
        }//CreateVIABReport

        /// <summary>
        /// Writes the DIWAhybrid pages without an under-construction page and in its own order.
        /// Service, the only non-fatal page, follows the overview. Identification, fatal when
        /// selected, follows Service. The event memory page comes last, is always written and
        /// aborts on failure. Progress rises through 12, 14, 16, 17, 18 and 19 to 90.
        /// </summary>
        private ReportingResult CreateDIWAHybridReport(KWP_DIWAhybrid ecuData, BackgroundWorker worker, DoWorkEventArgs e)
        {
            ReportingResult objPageResult = new ReportingResult();

            DIWAhybrid.ReportPageStart objStart = new DIWAhybrid.ReportPageStart(strActualReportsFolder);
            objPageResult = objStart.CreatePage();
            if (!objPageResult.ResultIsValid)
            {
                return objPageResult;
            }//if

            worker.ReportProgress(12);

            DIWAhybrid.ReportPageBanner objBanner = new DIWAhybrid.ReportPageBanner(strActualReportsFolder);
            objPageResult = objBanner.CreatePage();
            if (!objPageResult.ResultIsValid)
            {
                return objPageResult;
            }//if

            worker.ReportProgress(14);

            DIWAhybrid.ReportPageContent objConent = new DIWAhybrid.ReportPageContent(strActualReportsFolder);
            objPageResult = objConent.CreatePage();
            if (!objPageResult.ResultIsValid)
            {
                return objPageResult;
            }//if

            worker.ReportProgress(16);

            DIWAhybrid.ReportPageOverview objOverview = new DIWAhybrid.ReportPageOverview(strActualReportsFolder);
            objPageResult = objOverview.CreatePage(ecuData);
            if (!objPageResult.ResultIsValid)
            {
                return objPageResult;
            }//if

            worker.ReportProgress(17);

            DIWAhybrid.ReportPageService objPageService;
            // A failing Service page shows the usual dialog and the build continues with
            // Identification.
            if (objSetting.AllSettings.ReportingSets.SelectedPages.Service)
            {
                objPageService = new DIWAhybrid.ReportPageService(strActualReportsFolder);
                objPageResult = objPageService.CreatePage(ecuData);
                if (!objPageResult.ResultIsValid)
                {
                    MessageWindow = new VALLAREXMessageBoxWindow(Message + Environment.NewLine + "Pages: Service" + Environment.NewLine + objPageResult.Message, MessageHead, MessageSubHead, VALLAREXMessageBoxButtons.OK, VALLAREXMessageBoxIcons.Error);
                    MessageWindow.ShowDialog();
                }//if
            }//if

            worker.ReportProgress(18);

            DIWAhybrid.ReportPageIdentification objPageIdent;
            if (objSetting.AllSettings.ReportingSets.SelectedPages.Ident)
            {
                objPageIdent = new DIWAhybrid.ReportPageIdentification(strActualReportsFolder);
                objPageResult = objPageIdent.CreatePage(ecuData);
                if (!objPageResult.ResultIsValid)
                {
                    return objPageResult;
                }//if

                worker.ReportProgress(19);
            }//if

            // When Identification is selected, 19 is sent twice, once inside the if and once here.
            // Both calls carry the same value, so the bar does not move.
            worker.ReportProgress(19);

            // Here the event memory page is written after Identification, while every other
            // builder writes it before.
            DIWAhybrid.ReportPageEventMemory objEventMem = new DIWAhybrid.ReportPageEventMemory(strActualReportsFolder);
            objPageResult = objEventMem.CreatePage(ecuData);
            if (!objPageResult.ResultIsValid)
            {
                return objPageResult;
            }//if

            // This builder sends 90 itself, the same value CreateReport sends after it returns,
            // and then calls DoEvents once before marking the result valid.
            worker.ReportProgress(90);

            Application.DoEvents();

            objPageResult.ResultIsValid = true;
            return objPageResult;
        }//CreateDIWAHybridReport

        /// <summary>
        /// Builds a reduced report for DIWA5, DIWA5H, VIAB, DIWA3 E310 and DIWAhybrid data. It
        /// writes the start, banner and content pages in their event-memory variants, plus the
        /// normal event memory page. A KWP_DIWA3_E200_ECUFile has no branch here, so it lands in
        /// the unknown-type branch with PageSystemError. Nothing is reported through the worker in
        /// this method.
        /// </summary>
        public ReportingResult CreateEventMemReport(string filename, BackgroundWorker worker, DoWorkEventArgs e)
        {
            ReportingResult objResult = new ReportingResult();

            string strReportIndexFilename = null;

            #region  load ecu file and get data
            // Loading works as in CreateReport. The same null and exact-type rules decide between
            // PageSystemError and PageDataError.
            ECUfileManager objECUfileManager = new ECUfileManager(filename);
            object objTempECUData = objECUfileManager.GetECUData();
            #endregion//load ecu file and get data

            if (objTempECUData != null)
            {
                #region Check for KWP_DIWA5_ECUFile
                if (objTempECUData.GetType() == typeof(KWP_DIWA5_ECUFile))
                {
                    KWP_DIWA5_ECUFile objECUData = objTempECUData as KWP_DIWA5_ECUFile;

                    if (objECUData.DataIsValid)
                    {
                        DIWA5.ReportPageStart objStart = new DIWA5.ReportPageStart(strActualReportsFolder);
                        // CreatePageForEventMem is a separate entry point on each frame page, used
                        // instead of CreatePage. Any step's failure returns that page's result,
                        // and ReportFilename stays unassigned.
                        objResult = objStart.CreatePageForEventMem();
                        if (!objResult.ResultIsValid)
                        {
                            return objResult;
                        }

                        DIWA5.ReportPageBanner objBanner = new DIWA5.ReportPageBanner(strActualReportsFolder);
                        objResult = objBanner.CreatePageForEventMem();
                        if (!objResult.ResultIsValid)
                        {
                            return objResult;
                        }

                        DIWA5.ReportPageContent objConent = new DIWA5.ReportPageContent(strActualReportsFolder);
                        objResult = objConent.CreatePageForEventMem();
                        if (!objResult.ResultIsValid)
                        {
                            return objResult;
                        }

                        DIWA5.ReportPageEventMemory objEventMem = new DIWA5.ReportPageEventMemory(strActualReportsFolder);
                        // The event memory page itself uses its ordinary CreatePage, the same call
                        // the full report makes.
                        objResult = objEventMem.CreatePage(objECUData);
                        if (!objResult.ResultIsValid)
                        {
                            return objResult;
                        }
                    }//if
                    else
                    {
                        objResult.ResultIsValid = false;
                        objResult.PageState = ReportPageState.PageDataError;
                        return objResult;
                    }//else
                }//if
                #endregion//Check for KWP_DIWA5_ECUFile

                #region Check for KWP_DIWA5H_ECUFile
                else if (objTempECUData.GetType() == typeof(KWP_DIWA5H_ECUFile))
                {
                    KWP_DIWA5H_ECUFile objECUData = objTempECUData as KWP_DIWA5H_ECUFile;

                    if (objECUData.DataIsValid)
                    {
                        // The DIWA5H branch repeats the four DIWA5 steps with the DIWA5H classes.
                        // Keeping the aliases matched per branch is what keeps the page sets
                        // apart.
                        DIWA5H.ReportPageStart objStart = new DIWA5H.ReportPageStart(strActualReportsFolder);
                        objResult = objStart.CreatePageForEventMem();
                        if (!objResult.ResultIsValid)
                        {
                            return objResult;
                        }

                        DIWA5H.ReportPageBanner objBanner = new DIWA5H.ReportPageBanner(strActualReportsFolder);
                        objResult = objBanner.CreatePageForEventMem();
                        if (!objResult.ResultIsValid)
                        {
                            return objResult;
                        }

                        DIWA5H.ReportPageContent objConent = new DIWA5H.ReportPageContent(strActualReportsFolder);
                        objResult = objConent.CreatePageForEventMem();
                        if (!objResult.ResultIsValid)
                        {
                            return objResult;
                        }

                        DIWA5H.ReportPageEventMemory objEventMem = new DIWA5H.ReportPageEventMemory(strActualReportsFolder);
                        objResult = objEventMem.CreatePage(objECUData);
                        if (!objResult.ResultIsValid)
                        {
                            return objResult;
                        }
                    }//if
                    else
                    {
                        objResult.ResultIsValid = false;
                        objResult.PageState = ReportPageState.PageDataError;
                        return objResult;
                    }//else
                }//else if
                #endregion//Check for KWP_DIWA5H_ECUFile

                #region Check for KWP_VIAB_ECUFile
                else if (objTempECUData.GetType() == typeof(KWP_VIAB_ECUFile))
                {
                    KWP_VIAB_ECUFile objECUData = objTempECUData as KWP_VIAB_ECUFile;

                    if (objECUData.DataIsValid)
                    {
                        // VIAB frame pages also provide the event-memory variants, so VIAB data
                        // gets the same four-page reduced report as the DIWA types.
                        VIAB.ReportPageStart objStart = new VIAB.ReportPageStart(strActualReportsFolder);
                        objResult = objStart.CreatePageForEventMem();
                        if (!objResult.ResultIsValid)
                        {
                            return objResult;
                        }

                        VIAB.ReportPageBanner objBanner = new VIAB.ReportPageBanner(strActualReportsFolder);
                        objResult = objBanner.CreatePageForEventMem();
                        if (!objResult.ResultIsValid)
                        {
                            return objResult;
                        }

                        VIAB.ReportPageContent objConent = new VIAB.ReportPageContent(strActualReportsFolder);
                        objResult = objConent.CreatePageForEventMem();
                        if (!objResult.ResultIsValid)
                        {
                            return objResult;
                        }

                        VIAB.ReportPageEventMemory objEventMem = new VIAB.ReportPageEventMemory(strActualReportsFolder);
                        objResult = objEventMem.CreatePage(objECUData);
                        if (!objResult.ResultIsValid)
                        {
                            return objResult;
                        }
                    }//if
                    else
                    {
                        objResult.ResultIsValid = false;
                        objResult.PageState = ReportPageState.PageDataError;
                        return objResult;
                    }//else
                }//else if
                #endregion//Check for KWP_VIAB_ECUFile

                #region Check for KWP_DIWA3_ECUFile
                else if (objTempECUData.GetType() == typeof(KWP_DIWA3_E310_ECUFile))
                {
                    KWP_DIWA3_E310_ECUFile objECUData = objTempECUData as KWP_DIWA3_E310_ECUFile;

                    if (objECUData.DataIsValid)
                    {
                        // This branch uses the DIWA3 classes for E310 data, matching
                        // CreateReport's choice for that type.
                        DIWA3.ReportPageStart objStart = new DIWA3.ReportPageStart(strActualReportsFolder);
                        objResult = objStart.CreatePageForEventMem();
                        if (!objResult.ResultIsValid)
                        {
                            return objResult;
                        }

                        DIWA3.ReportPageBanner objBanner = new DIWA3.ReportPageBanner(strActualReportsFolder);
                        objResult = objBanner.CreatePageForEventMem();
                        if (!objResult.ResultIsValid)
                        {
                            return objResult;
                        }

                        DIWA3.ReportPageContent objConent = new DIWA3.ReportPageContent(strActualReportsFolder);
                        objResult = objConent.CreatePageForEventMem();
                        if (!objResult.ResultIsValid)
                        {
                            return objResult;
                        }

                        DIWA3.ReportPageEventMemory objEventMem = new DIWA3.ReportPageEventMemory(strActualReportsFolder);
                        objResult = objEventMem.CreatePage(objECUData);
                        if (!objResult.ResultIsValid)
                        {
                            return objResult;
                        }
                    }//if
                    else
                    {
                        objResult.ResultIsValid = false;
                        objResult.PageState = ReportPageState.PageDataError;
                        return objResult;
                    }//else
                }//else if
                #endregion//Check for KWP_DIWA3_ECUFile

                #region Check for KWP_DIWAhybridFile
                else if (objTempECUData.GetType() == typeof(KWP_DIWAhybrid))
                {
                    KWP_DIWAhybrid objECUData = objTempECUData as KWP_DIWAhybrid;

                    if (objECUData.DataIsValid)
                    {
                        // DIWAhybrid data gets the same reduced set here, although the full hybrid
                        // builder orders its pages differently.
                        DIWAhybrid.ReportPageStart objStart = new DIWAhybrid.ReportPageStart(strActualReportsFolder);
                        objResult = objStart.CreatePageForEventMem();
                        if (!objResult.ResultIsValid)
                        {
                            return objResult;
                        }

                        DIWAhybrid.ReportPageBanner objBanner = new DIWAhybrid.ReportPageBanner(strActualReportsFolder);
                        objResult = objBanner.CreatePageForEventMem();
                        if (!objResult.ResultIsValid)
                        {
                            return objResult;
                        }

                        DIWAhybrid.ReportPageContent objConent = new DIWAhybrid.ReportPageContent(strActualReportsFolder);
                        objResult = objConent.CreatePageForEventMem();
                        if (!objResult.ResultIsValid)
                        {
                            return objResult;
                        }

                        DIWAhybrid.ReportPageEventMemory objEventMem = new DIWAhybrid.ReportPageEventMemory(strActualReportsFolder);
                        objResult = objEventMem.CreatePage(objECUData);
                        if (!objResult.ResultIsValid)
                        {
                            return objResult;
                        }
                    }//if
                    else
                    {
                        objResult.ResultIsValid = false;
                        objResult.PageState = ReportPageState.PageDataError;
                        return objResult;
                    }//else
                }//else if
                #endregion//Check for KWP_DIWAhybrid_ECUFile

                #region ECU file type unknown
                else
                {
                    // Unknown types are rejected before any page is written, exactly as in
                    // CreateReport.
                    objResult.ResultIsValid = false;
                    objResult.PageState = ReportPageState.PageSystemError;
                    return objResult;
                }//else
                #endregion//ECU file type unknown

                // This is reached only after a known type wrote all four pages successfully. The
                // returned object is the event memory page's result with the entry file set to
                // start.htm in the report folder.
                strReportIndexFilename = Path.Combine(strActualReportsFolder, "start.htm");
                objResult.ResultIsValid = true;
                objResult.ReportFilename = strReportIndexFilename;
            }//if
            else
            {
                // A null load is a system error here, as in CreateReport.
                objResult.PageState = ReportPageState.PageSystemError;
                objResult.ResultIsValid = false;
            }//else

            return objResult;
        }//CreateEventMemReport

        /// <summary>
        /// Builds a reduced report of the runtime-view frame pages plus the Runtime page, only for
        /// DIWA5, DIWA5H and DIWA3 E310 data. This method has no else branch for null data, another
        /// type or a VIAB, E200 or hybrid file. Those cases return the freshly constructed
        /// ReportingResult unchanged, with PageState, ResultIsValid and ReportFilename left as
        /// ReportingResult initialises them. Nothing is reported through the worker.
        /// </summary>
        public ReportingResult CreateRuntimeReport(string filename, BackgroundWorker worker, DoWorkEventArgs e)
        {
            ReportingResult objResult = new ReportingResult();

            #region  load ecu file and get data
            ECUfileManager objECUfileManager = new ECUfileManager(filename);
            object objTempECUData = objECUfileManager.GetECUData();
            #endregion//load ecu file and get data

            if (objTempECUData != null)
            {
                #region Check for KWP_DIWA5_ECUFile
                if (objTempECUData.GetType() == typeof(KWP_DIWA5_ECUFile))
                {
                    KWP_DIWA5_ECUFile objECUData = objTempECUData as KWP_DIWA5_ECUFile;

                    if (objECUData.DataIsValid)
                    {
                        // CreatePageForRuntimeView is the runtime-view entry point of each frame
                        // page. A failure returns that page's result before the Runtime page is
                        // written.
                        DIWA5.ReportPageStart objStart = new DIWA5.ReportPageStart(strActualReportsFolder);
                        objResult = objStart.CreatePageForRuntimeView();
                        if (!objResult.ResultIsValid)
                        {
                            return objResult;
                        }

                        DIWA5.ReportPageBanner objBanner = new DIWA5.ReportPageBanner(strActualReportsFolder);
                        objResult = objBanner.CreatePageForRuntimeView();
                        if (!objResult.ResultIsValid)
                        {
                            return objResult;
                        }

                        DIWA5.ReportPageContent objConent = new DIWA5.ReportPageContent(strActualReportsFolder);
                        objResult = objConent.CreatePageForRuntimeView();
                        if (!objResult.ResultIsValid)
                        {
                            return objResult;
                        }

                        // Unlike the full builders, the Runtime page is written here regardless of
                        // the Runtime flag in SelectedPages.
                        DIWA5.ReportPageRuntime objPageRuntime = new DIWA5.ReportPageRuntime(strActualReportsFolder);
                        objResult = objPageRuntime.CreatePage(objECUData);
                        if (!objResult.ResultIsValid)
                        {
                            return objResult;
                        }
                        // ReportFilename is set inside each branch here, not once after the type
                        // checks as in CreateEventMemReport, so every successful branch has to set
                        // it itself.
                        objResult.ReportFilename = Path.Combine(strActualReportsFolder, "start.htm");
                        objResult.ResultIsValid = true;
                    }//if
                    else
                    {
                        objResult.ResultIsValid = false;
                        objResult.PageState = ReportPageState.PageDataError;
                        return objResult;
                    }//else
                }//if
                #endregion//Check for KWP_DIWA5_ECUFile

                #region Check for KWP_DIWA5H_ECUFile
                else if (objTempECUData.GetType() == typeof(KWP_DIWA5H_ECUFile))
                {
                    KWP_DIWA5H_ECUFile objECUData = objTempECUData as KWP_DIWA5H_ECUFile;

                    if (objECUData.DataIsValid)
                    {
                        // The DIWA5H branch differs from the DIWA5 one only in its namespace
                        // alias.
                        DIWA5H.ReportPageStart objStart = new DIWA5H.ReportPageStart(strActualReportsFolder);
                        objResult = objStart.CreatePageForRuntimeView();
                        if (!objResult.ResultIsValid)
                        {
                            return objResult;
                        }

                        DIWA5H.ReportPageBanner objBanner = new DIWA5H.ReportPageBanner(strActualReportsFolder);
                        objResult = objBanner.CreatePageForRuntimeView();
                        if (!objResult.ResultIsValid)
                        {
                            return objResult;
                        }

                        DIWA5H.ReportPageContent objConent = new DIWA5H.ReportPageContent(strActualReportsFolder);
                        objResult = objConent.CreatePageForRuntimeView();
                        if (!objResult.ResultIsValid)
                        {
                            return objResult;
                        }

                        DIWA5H.ReportPageRuntime objPageRuntime = new DIWA5H.ReportPageRuntime(strActualReportsFolder);
                        objResult = objPageRuntime.CreatePage(objECUData);
                        if (!objResult.ResultIsValid)
                        {
                            return objResult;
                        }
                        objResult.ReportFilename = Path.Combine(strActualReportsFolder, "start.htm");
                        objResult.ResultIsValid = true;
                    }//if
                    else
                    {
                        objResult.ResultIsValid = false;
                        objResult.PageState = ReportPageState.PageDataError;
                        return objResult;
                    }//else
                }//else if
                #endregion//Check for KWP_DIWA5H_ECUFile

                #region Check for KWP_DIWA3_ECUFile
                else if (objTempECUData.GetType() == typeof(KWP_DIWA3_E310_ECUFile))
                {
                    KWP_DIWA3_E310_ECUFile objECUData = objTempECUData as KWP_DIWA3_E310_ECUFile;

                    if (objECUData.DataIsValid)
                    {
                        // E310 data uses the DIWA3 classes for its runtime view, matching the full
                        // report.
                        DIWA3.ReportPageStart objStart = new DIWA3.ReportPageStart(strActualReportsFolder);
                        objResult = objStart.CreatePageForRuntimeView();
                        if (!objResult.ResultIsValid)
                        {
                            return objResult;
                        }

                        DIWA3.ReportPageBanner objBanner = new DIWA3.ReportPageBanner(strActualReportsFolder);
                        objResult = objBanner.CreatePageForRuntimeView();
                        if (!objResult.ResultIsValid)
                        {
                            return objResult;
                        }

                        DIWA3.ReportPageContent objConent = new DIWA3.ReportPageContent(strActualReportsFolder);
                        objResult = objConent.CreatePageForRuntimeView();
                        if (!objResult.ResultIsValid)
                        {
                            return objResult;
                        }

                        DIWA3.ReportPageRuntime objPageRuntime = new DIWA3.ReportPageRuntime(strActualReportsFolder);
                        objResult = objPageRuntime.CreatePage(objECUData);
                        if (!objResult.ResultIsValid)
                        {
                            return objResult;
                        }
                        objResult.ReportFilename = Path.Combine(strActualReportsFolder, "start.htm");
                        objResult.ResultIsValid = true;
                    }//if
                    else
                    {
                        objResult.ResultIsValid = false;
                        objResult.PageState = ReportPageState.PageDataError;
                        return objResult;
                    }//else
                }//else if
                #endregion//Check for KWP_DIWA3_ECUFile
            }

            // A success returns the Runtime page's result with start.htm set. Every unhandled case
            // returns the untouched result created at the top.
            return objResult;
        }//CreateRuntimeReport

        /// <summary>
        /// Loads two ECU files and writes one runtime comparison page from their runtime data. Each
        /// file must be DIWA5, DIWA3 E310 or DIWA5H data, in any mix. The DIWA5 frame and runtime
        /// page classes are used whatever the loaded types are. If either load returns null or
        /// another type, the result is returned as constructed, with no PageState assigned. Nothing
        /// is reported through the worker.
        /// </summary>
        public ReportingResult CreateCompareReport(string filenameA, BDHeaderFileDescription descriptionA, string filenameB, BDHeaderFileDescription descriptionB, string desciptionString, BackgroundWorker worker, DoWorkEventArgs e)
        {
            ReportingResult objResult = new ReportingResult();

            // A and B will hold each file's runtime data version, and C the lower of the two. They
            // start at -1, but the type checks below ensure that A and B are overwritten before C
            // is computed.
            int A = -1;
            int B = -1;
            int C = -1;

            #region  load ecu file and get data
            // Both files are loaded before either is checked, so a failing second load still costs
            // the work of parsing the first.
            ECUfileManager objECUfileManagerA = new ECUfileManager(filenameA);
            ECUfileManager objECUfileManagerB = new ECUfileManager(filenameB);
            object objTempECUDataA = objECUfileManagerA.GetECUData();
            object objTempECUDataB = objECUfileManagerB.GetECUData();
            #endregion//load ecu file and get data

            if (objTempECUDataA != null && objTempECUDataB != null)
            {
                // Both outer checks must pass. The if-else chains below test the same three types,
                // so each chain always matches exactly one branch per file.
                if (objTempECUDataA.GetType() == typeof(KWP_DIWA5_ECUFile) || objTempECUDataA.GetType() == typeof(KWP_DIWA3_E310_ECUFile) || objTempECUDataA.GetType() == typeof(KWP_DIWA5H_ECUFile))
                {
                    if (objTempECUDataB.GetType() == typeof(KWP_DIWA5_ECUFile) || objTempECUDataB.GetType() == typeof(KWP_DIWA3_E310_ECUFile) || objTempECUDataB.GetType() == typeof(KWP_DIWA5H_ECUFile))
                    {
                        // These empty dictionaries only give the variables a starting value. Each
                        // is replaced by the file's RuntimeData.DataFields in the branches below.
                        Dictionary<int, RuntimeDataField> dicRuntimeA = new Dictionary<int, RuntimeDataField>();
                        Dictionary<int, RuntimeDataField> dicRuntimeB = new Dictionary<int, RuntimeDataField>();
                        
                        if (objTempECUDataA.GetType() == typeof(KWP_DIWA5_ECUFile))
                        {
                            KWP_DIWA5_ECUFile objA = objTempECUDataA as KWP_DIWA5_ECUFile;
                            dicRuntimeA = objA.RuntimeData.DataFields;
                            A = objA.RuntimeData.Version;
                        }
                        else if (objTempECUDataA.GetType() == typeof(KWP_DIWA3_E310_ECUFile))
                        {
                            KWP_DIWA3_E310_ECUFile objA = objTempECUDataA as KWP_DIWA3_E310_ECUFile;
                            dicRuntimeA = objA.RuntimeData.DataFields;
                            A = objA.RuntimeData.Version;
                        }
                        else if (objTempECUDataA.GetType() == typeof(KWP_DIWA5H_ECUFile))
                        {
                            KWP_DIWA5H_ECUFile objA = objTempECUDataA as KWP_DIWA5H_ECUFile;
                            dicRuntimeA = objA.RuntimeData.DataFields;
                            A = objA.RuntimeData.Version;
                        }

                        if (objTempECUDataB.GetType() == typeof(KWP_DIWA5_ECUFile))
                        {
                            KWP_DIWA5_ECUFile objB = objTempECUDataB as KWP_DIWA5_ECUFile;
                            dicRuntimeB = objB.RuntimeData.DataFields;
                            B = objB.RuntimeData.Version;
                        }
                        else if (objTempECUDataB.GetType() == typeof(KWP_DIWA3_E310_ECUFile))
                        {
                            KWP_DIWA3_E310_ECUFile objB = objTempECUDataB as KWP_DIWA3_E310_ECUFile;
                            dicRuntimeB = objB.RuntimeData.DataFields;
                            B = objB.RuntimeData.Version;
                        }
                        else if (objTempECUDataB.GetType() == typeof(KWP_DIWA5H_ECUFile))
                        {
                            KWP_DIWA5H_ECUFile objB = objTempECUDataB as KWP_DIWA5H_ECUFile;
                            dicRuntimeB = objB.RuntimeData.DataFields;
                            B = objB.RuntimeData.Version;
                        }

                        // C is the smaller version and is passed to the comparer page. A = 3 and B
                        // = 5 give C = 3. Equal versions take the else branch and give that
                        // version.
                        if (A < B) 
                        {
                            C = A;
                        }
                        else 
                        {
                            C = B;
                        }

                        // If either runtime dictionary is empty, there is nothing to compare. The
                        // method reports PageDataError before any page is written.
                        if (dicRuntimeA.Count > 0 && dicRuntimeB.Count > 0)
                        {
                            DIWA5.ReportPageStart objStart = new DIWA5.ReportPageStart(strActualReportsFolder);
                            objResult = objStart.CreatePageForRuntimeView();
                            if (!objResult.ResultIsValid)
                            {
                                return objResult;
                            }

                            DIWA5.ReportPageBanner objBanner = new DIWA5.ReportPageBanner(strActualReportsFolder);
                            objResult = objBanner.CreatePageForRuntimeView();
                            if (!objResult.ResultIsValid)
                            {
                                return objResult;
                            }

                            DIWA5.ReportPageContent objConent = new DIWA5.ReportPageContent(strActualReportsFolder);
                            // The content page uses its event-memory variant here, while the start
                            // and banner pages use their runtime-view variants.
                            objResult = objConent.CreatePageForEventMem();
                            if (!objResult.ResultIsValid)
                            {
                                return objResult;
                            }

                            DIWA5.ReportPageRuntime objPageRuntime = new DIWA5.ReportPageRuntime(strActualReportsFolder);

                            // The list order decides which data set is first and which is second
                            // for the comparer page: A, then B, each paired with its own
                            // description.
                            List<RuntimeDataAnalysisData> objTempList = new List<RuntimeDataAnalysisData>();

                            RuntimeDataAnalysisData objTempDataContainer = new RuntimeDataAnalysisData();
                            objTempDataContainer.DataDescription = descriptionA;
                            objTempDataContainer.RuntimeData = dicRuntimeA;
                            objTempList.Add(objTempDataContainer);

                            objTempDataContainer = new RuntimeDataAnalysisData();
                            objTempDataContainer.DataDescription = descriptionB;
                            objTempDataContainer.RuntimeData = dicRuntimeB;
                            objTempList.Add(objTempDataContainer);

                            // desciptionString and the minimum version C go to the page along with
                            // both data sets. The page's result becomes the method's result.
                            objResult = objPageRuntime.CreateRuntimeComparerPage(objTempList, desciptionString, C);
                            if (!objResult.ResultIsValid)
                            {
                                return objResult;
                            }

                            // The entry file is start.htm in the report folder, as for every other
                            // report kind.
                            objResult.ReportFilename = Path.Combine(strActualReportsFolder, "start.htm");
                            objResult.ResultIsValid = true;
                        }
                        else
                        {
                            objResult.ResultIsValid = false;
                            objResult.PageState = ReportPageState.PageDataError;
                            return objResult;
                        }
                    }
                }
            }//if

            // This is reached on success, and also when either file is null or not one of the
            // three accepted types. In those cases the result is the one created at the top, with
            // no PageState or ReportFilename assigned.
            return objResult;
        }//CreateCompareReport

        /// <summary>
        /// Works step for step like CreateCompareReport, with the same type rules, minimum version
        /// and empty-data check. It ends by calling CreateRuntimeDifferenzPage on the DIWA5 runtime
        /// page instead of the comparer page.
        /// </summary>
        public ReportingResult CreateDifferenzReport(string filenameA, BDHeaderFileDescription descriptionA, string filenameB, BDHeaderFileDescription descriptionB, string desciptionString, BackgroundWorker worker, DoWorkEventArgs e)
        {
            ReportingResult objResult = new ReportingResult();

            int A = -1;
            int B = -1;
            int C = -1;

            #region  load ecu file and get data
            // Both files are loaded up front. Null or unsupported types fall through to the final
            // return without a PageState.
            ECUfileManager objECUfileManagerA = new ECUfileManager(filenameA);
            ECUfileManager objECUfileManagerB = new ECUfileManager(filenameB);
            object objTempECUDataA = objECUfileManagerA.GetECUData();
            object objTempECUDataB = objECUfileManagerB.GetECUData();
            #endregion//load ecu file and get data

            if (objTempECUDataA != null && objTempECUDataB != null)
            {
                if (objTempECUDataA.GetType() == typeof(KWP_DIWA5_ECUFile) || objTempECUDataA.GetType() == typeof(KWP_DIWA3_E310_ECUFile) || objTempECUDataA.GetType() == typeof(KWP_DIWA5H_ECUFile))
                {
                    if (objTempECUDataB.GetType() == typeof(KWP_DIWA5_ECUFile) || objTempECUDataB.GetType() == typeof(KWP_DIWA3_E310_ECUFile) || objTempECUDataB.GetType() == typeof(KWP_DIWA5H_ECUFile))
                    {
                        // These placeholder dictionaries are replaced in the branches below, since
                        // the outer type checks guarantee that one branch per file runs.
                        Dictionary<int, RuntimeDataField> dicRuntimeA = new Dictionary<int, RuntimeDataField>();
                        Dictionary<int, RuntimeDataField> dicRuntimeB = new Dictionary<int, RuntimeDataField>();

                        if (objTempECUDataA.GetType() == typeof(KWP_DIWA5_ECUFile))
                        {
                            KWP_DIWA5_ECUFile objA = objTempECUDataA as KWP_DIWA5_ECUFile;
                            dicRuntimeA = objA.RuntimeData.DataFields;
                            A = objA.RuntimeData.Version;
                        }
                        else if (objTempECUDataA.GetType() == typeof(KWP_DIWA3_E310_ECUFile))
                        {
                            KWP_DIWA3_E310_ECUFile objA = objTempECUDataA as KWP_DIWA3_E310_ECUFile;
                            dicRuntimeA = objA.RuntimeData.DataFields;
                            A = objA.RuntimeData.Version;
                        }
                        else if (objTempECUDataA.GetType() == typeof(KWP_DIWA5H_ECUFile))
                        {
                            KWP_DIWA5H_ECUFile objA = objTempECUDataA as KWP_DIWA5H_ECUFile;
                            dicRuntimeA = objA.RuntimeData.DataFields;
                            A = objA.RuntimeData.Version;
                        }

                        if (objTempECUDataB.GetType() == typeof(KWP_DIWA5_ECUFile))
                        {
                            KWP_DIWA5_ECUFile objB = objTempECUDataB as KWP_DIWA5_ECUFile;
                            dicRuntimeB = objB.RuntimeData.DataFields;
                            B = objB.RuntimeData.Version;
                        }
                        else if (objTempECUDataB.GetType() == typeof(KWP_DIWA3_E310_ECUFile))
                        {
                            KWP_DIWA3_E310_ECUFile objB = objTempECUDataB as KWP_DIWA3_E310_ECUFile;
                            dicRuntimeB = objB.RuntimeData.DataFields;
                            B = objB.RuntimeData.Version;
                        }
                        else if (objTempECUDataB.GetType() == typeof(KWP_DIWA5H_ECUFile))
                        {
                            KWP_DIWA5H_ECUFile objB = objTempECUDataB as KWP_DIWA5H_ECUFile;
                            dicRuntimeB = objB.RuntimeData.DataFields;
                            B = objB.RuntimeData.Version;
                        }

                        // A = 7 and B = 7 take the else branch and give C = 7. A = 2 and B = 4
                        // give C = 2.
                        if (A < B)
                        {
                            C = A;
                        }
                        else
                        {
                            C = B;
                        }

                        // Both data sets must contain runtime fields. Otherwise PageDataError is
                        // returned before the frame pages are written.
                        if (dicRuntimeA.Count > 0 && dicRuntimeB.Count > 0)
                        {
                            DIWA5.ReportPageStart objStart = new DIWA5.ReportPageStart(strActualReportsFolder);
                            objResult = objStart.CreatePageForRuntimeView();
                            if (!objResult.ResultIsValid)
                            {
                                return objResult;
                            }

                            DIWA5.ReportPageBanner objBanner = new DIWA5.ReportPageBanner(strActualReportsFolder);
                            objResult = objBanner.CreatePageForRuntimeView();
                            if (!objResult.ResultIsValid)
                            {
                                return objResult;
                            }

                            DIWA5.ReportPageContent objConent = new DIWA5.ReportPageContent(strActualReportsFolder);
                            objResult = objConent.CreatePageForEventMem();
                            if (!objResult.ResultIsValid)
                            {
                                return objResult;
                            }

                            DIWA5.ReportPageRuntime objPageRuntime = new DIWA5.ReportPageRuntime(strActualReportsFolder);

                            List<RuntimeDataAnalysisData> objTempList = new List<RuntimeDataAnalysisData>();

                            RuntimeDataAnalysisData objTempDataContainer = new RuntimeDataAnalysisData();
                            objTempDataContainer.DataDescription = descriptionA;
                            objTempDataContainer.RuntimeData = dicRuntimeA;
                            objTempList.Add(objTempDataContainer);

                            objTempDataContainer = new RuntimeDataAnalysisData();
                            objTempDataContainer.DataDescription = descriptionB;
                            objTempDataContainer.RuntimeData = dicRuntimeB;
                            objTempList.Add(objTempDataContainer);

                            // The difference page gets the two data sets in A, B order, the
                            // description text and the lower version C.
                            objResult = objPageRuntime.CreateRuntimeDifferenzPage(objTempList, desciptionString, C);
                            if (!objResult.ResultIsValid)
                            {
                                return objResult;
                            }

                            // On success the report opens at start.htm, like the other runtime
                            // reports.
                            objResult.ReportFilename = Path.Combine(strActualReportsFolder, "start.htm");
                            objResult.ResultIsValid = true;
                        }
                        else
                        {
                            objResult.ResultIsValid = false;
                            objResult.PageState = ReportPageState.PageDataError;
                            return objResult;
                        }
                    }
                }
            }//if

            // Unsupported or null inputs reach this line with the untouched result from the top,
            // as in CreateCompareReport.
            return objResult;
        }//CreateDifferenzReport

        /// <summary>
        /// Extends the two-file difference flow to four files, A to D. All four must load and be
        /// DIWA5, DIWA3 E310 or DIWA5H data, and all four runtime dictionaries must be non-empty.
        /// The page gets the lowest of the four runtime versions. A null load or another type on
        /// any file returns the freshly constructed result unchanged.
        /// </summary>
        public ReportingResult CreateDifferenzComparisonReport(string filenameA, BDHeaderFileDescription descriptionA, string filenameB, BDHeaderFileDescription descriptionB, string filenameC, BDHeaderFileDescription descriptionC, string filenameD, BDHeaderFileDescription descriptionD, string desciptionString, BackgroundWorker worker, DoWorkEventArgs e)
        {
            ReportingResult objResult = new ReportingResult();

            int A = -1;
            int B = -1;
            int C = -1;
            int D = -1;
            // E will hold the minimum of the four versions. Here C is a file's version, not the
            // minimum as in the two-file methods.
            int E = -1;

            #region  load ecu file and get data
            // All four files are parsed before any check, so one bad file still costs the loading
            // time of all four.
            ECUfileManager objECUfileManagerA = new ECUfileManager(filenameA);
            ECUfileManager objECUfileManagerB = new ECUfileManager(filenameB);
            ECUfileManager objECUfileManagerC = new ECUfileManager(filenameC);
            ECUfileManager objECUfileManagerD = new ECUfileManager(filenameD);
            object objTempECUDataA = objECUfileManagerA.GetECUData();
            object objTempECUDataB = objECUfileManagerB.GetECUData();
            object objTempECUDataC = objECUfileManagerC.GetECUData();
            object objTempECUDataD = objECUfileManagerD.GetECUData();
            #endregion//load ecu file and get data

            // The four nested type checks must all pass. Each of the four if-else chains below
            // then matches exactly one branch.
            if (objTempECUDataA != null && objTempECUDataB != null && objTempECUDataC != null && objTempECUDataD != null)
            {
                if (objTempECUDataA.GetType() == typeof(KWP_DIWA5_ECUFile) || objTempECUDataA.GetType() == typeof(KWP_DIWA3_E310_ECUFile) || objTempECUDataA.GetType() == typeof(KWP_DIWA5H_ECUFile))
                {
                    if (objTempECUDataB.GetType() == typeof(KWP_DIWA5_ECUFile) || objTempECUDataB.GetType() == typeof(KWP_DIWA3_E310_ECUFile) || objTempECUDataB.GetType() == typeof(KWP_DIWA5H_ECUFile))
                    {
                        if (objTempECUDataC.GetType() == typeof(KWP_DIWA5_ECUFile) || objTempECUDataC.GetType() == typeof(KWP_DIWA3_E310_ECUFile) || objTempECUDataC.GetType() == typeof(KWP_DIWA5H_ECUFile))
                        {
                            if (objTempECUDataD.GetType() == typeof(KWP_DIWA5_ECUFile) || objTempECUDataD.GetType() == typeof(KWP_DIWA3_E310_ECUFile) || objTempECUDataD.GetType() == typeof(KWP_DIWA5H_ECUFile))
                            {
                                // As in the two-file methods, these empty dictionaries are only
                                // starting values and are replaced per file below.
                                Dictionary<int, RuntimeDataField> dicRuntimeA = new Dictionary<int, RuntimeDataField>();
                                Dictionary<int, RuntimeDataField> dicRuntimeB = new Dictionary<int, RuntimeDataField>();
                                Dictionary<int, RuntimeDataField> dicRuntimeC = new Dictionary<int, RuntimeDataField>();
                                Dictionary<int, RuntimeDataField> dicRuntimeD = new Dictionary<int, RuntimeDataField>();

                                if (objTempECUDataA.GetType() == typeof(KWP_DIWA5_ECUFile))
                                {
                                    KWP_DIWA5_ECUFile objA = objTempECUDataA as KWP_DIWA5_ECUFile;
                                    dicRuntimeA = objA.RuntimeData.DataFields;
                                    A = objA.RuntimeData.Version;
                                }
                                else if (objTempECUDataA.GetType() == typeof(KWP_DIWA3_E310_ECUFile))
                                {
                                    KWP_DIWA3_E310_ECUFile objA = objTempECUDataA as KWP_DIWA3_E310_ECUFile;
                                    dicRuntimeA = objA.RuntimeData.DataFields;
                                    A = objA.RuntimeData.Version;
                                }
                                else if (objTempECUDataA.GetType() == typeof(KWP_DIWA5H_ECUFile))
                                {
                                    KWP_DIWA5H_ECUFile objA = objTempECUDataA as KWP_DIWA5H_ECUFile;
                                    dicRuntimeA = objA.RuntimeData.DataFields;
                                    A = objA.RuntimeData.Version;
                                }

                                if (objTempECUDataB.GetType() == typeof(KWP_DIWA5_ECUFile))
                                {
                                    KWP_DIWA5_ECUFile objB = objTempECUDataB as KWP_DIWA5_ECUFile;
                                    dicRuntimeB = objB.RuntimeData.DataFields;
                                    B = objB.RuntimeData.Version;
                                }
                                else if (objTempECUDataB.GetType() == typeof(KWP_DIWA3_E310_ECUFile))
                                {
                                    KWP_DIWA3_E310_ECUFile objB = objTempECUDataB as KWP_DIWA3_E310_ECUFile;
                                    dicRuntimeB = objB.RuntimeData.DataFields;
                                    B = objB.RuntimeData.Version;
                                }
                                else if (objTempECUDataB.GetType() == typeof(KWP_DIWA5H_ECUFile))
                                {
                                    KWP_DIWA5H_ECUFile objB = objTempECUDataB as KWP_DIWA5H_ECUFile;
                                    dicRuntimeB = objB.RuntimeData.DataFields;
                                    B = objB.RuntimeData.Version;
                                }

                                if (objTempECUDataC.GetType() == typeof(KWP_DIWA5_ECUFile))
                                {
                                    KWP_DIWA5_ECUFile objC = objTempECUDataC as KWP_DIWA5_ECUFile;
                                    dicRuntimeC = objC.RuntimeData.DataFields;
                                    C = objC.RuntimeData.Version;
                                }
                                else if (objTempECUDataC.GetType() == typeof(KWP_DIWA3_E310_ECUFile))
                                {
                                    KWP_DIWA3_E310_ECUFile objC = objTempECUDataC as KWP_DIWA3_E310_ECUFile;
                                    dicRuntimeC = objC.RuntimeData.DataFields;
                                    C = objC.RuntimeData.Version;
                                }
                                else if (objTempECUDataC.GetType() == typeof(KWP_DIWA5H_ECUFile))
                                {
                                    KWP_DIWA5H_ECUFile objC = objTempECUDataC as KWP_DIWA5H_ECUFile;
                                    dicRuntimeC = objC.RuntimeData.DataFields;
                                    C = objC.RuntimeData.Version;
                                }

                                if (objTempECUDataD.GetType() == typeof(KWP_DIWA5_ECUFile))
                                {
                                    KWP_DIWA5_ECUFile objD = objTempECUDataD as KWP_DIWA5_ECUFile;
                                    dicRuntimeD = objD.RuntimeData.DataFields;
                                    D = objD.RuntimeData.Version;
                                }
                                else if (objTempECUDataD.GetType() == typeof(KWP_DIWA3_E310_ECUFile))
                                {
                                    KWP_DIWA3_E310_ECUFile objD = objTempECUDataD as KWP_DIWA3_E310_ECUFile;
                                    dicRuntimeD = objD.RuntimeData.DataFields;
                                    D = objD.RuntimeData.Version;
                                }
                                else if (objTempECUDataD.GetType() == typeof(KWP_DIWA5H_ECUFile))
                                {
                                    KWP_DIWA5H_ECUFile objD = objTempECUDataD as KWP_DIWA5H_ECUFile;
                                    dicRuntimeD = objD.RuntimeData.DataFields;
                                    D = objD.RuntimeData.Version;
                                }

                                // E starts as the smaller of A and B and is then lowered to C and
                                // to D wherever those are smaller. With A = 4, B = 2, C = 3 and D
                                // = 1, E becomes 2, stays 2 against C, then becomes 1.
                                if (A < B)
                                {
                                    E = A;
                                }
                                else
                                {
                                    E = B;
                                }

                                if (E > C)
                                {
                                    E = C;
                                }

                                if (E > D)
                                {
                                    E = D;
                                }

                                // A single empty runtime dictionary among the four yields
                                // PageDataError, and no page is written.
                                if (dicRuntimeA.Count > 0 && dicRuntimeB.Count > 0 && dicRuntimeC.Count > 0 && dicRuntimeD.Count > 0)
                                {
                                    // The frame pages are the same DIWA5 runtime-view start and
                                    // banner and the event-memory content page used by the
                                    // two-file methods.
                                    DIWA5.ReportPageStart objStart = new DIWA5.ReportPageStart(strActualReportsFolder);
                                    objResult = objStart.CreatePageForRuntimeView();
                                    if (!objResult.ResultIsValid)
                                    {
                                        return objResult;
                                    }

                                    DIWA5.ReportPageBanner objBanner = new DIWA5.ReportPageBanner(strActualReportsFolder);
                                    objResult = objBanner.CreatePageForRuntimeView();
                                    if (!objResult.ResultIsValid)
                                    {
                                        return objResult;
                                    }

                                    DIWA5.ReportPageContent objConent = new DIWA5.ReportPageContent(strActualReportsFolder);
                                    objResult = objConent.CreatePageForEventMem();
                                    if (!objResult.ResultIsValid)
                                    {
                                        return objResult;
                                    }

                                    DIWA5.ReportPageRuntime objPageRuntime = new DIWA5.ReportPageRuntime(strActualReportsFolder);

                                    // The list order A, B, C, D, each with its own description, is
                                    // the order the difference comparison page receives the data
                                    // sets in.
                                    List<RuntimeDataAnalysisData> objTempList = new List<RuntimeDataAnalysisData>();

                                    RuntimeDataAnalysisData objTempDataContainer = new RuntimeDataAnalysisData();
                                    objTempDataContainer.DataDescription = descriptionA;
                                    objTempDataContainer.RuntimeData = dicRuntimeA;
                                    objTempList.Add(objTempDataContainer);

                                    objTempDataContainer = new RuntimeDataAnalysisData();
                                    objTempDataContainer.DataDescription = descriptionB;
                                    objTempDataContainer.RuntimeData = dicRuntimeB;
                                    objTempList.Add(objTempDataContainer);

                                    objTempDataContainer = new RuntimeDataAnalysisData();
                                    objTempDataContainer.DataDescription = descriptionC;
                                    objTempDataContainer.RuntimeData = dicRuntimeC;
                                    objTempList.Add(objTempDataContainer);

                                    objTempDataContainer = new RuntimeDataAnalysisData();
                                    objTempDataContainer.DataDescription = descriptionD;
                                    objTempDataContainer.RuntimeData = dicRuntimeD;
                                    objTempList.Add(objTempDataContainer);

                                    // The page gets the lowest version E of all four files, along
                                    // with the description text.
                                    objResult = objPageRuntime.CreateRuntimeDifferenzComparisonPage(objTempList, desciptionString, E);
                                    if (!objResult.ResultIsValid)
                                    {
                                        return objResult;
                                    }

                                    // On success the report opens at start.htm in the report
                                    // folder.
                                    objResult.ReportFilename = Path.Combine(strActualReportsFolder, "start.htm");
                                    objResult.ResultIsValid = true;
                                }
                                else
                                {
                                    objResult.ResultIsValid = false;
                                    objResult.PageState = ReportPageState.PageDataError;
                                    return objResult;
                                }
                            }
                        }
                    }
                }
            }//if

            // As in the other comparison methods, null or unsupported inputs return the result
            // created at the top without a PageState.
            return objResult;
        }//CreateDifferenzComparisonReport

        /// <summary>
        /// Builds a runtime-focused DIWA3_E2 report from a BDS file instead of an ECU file. The
        /// frame pages are written first with their BDS variants. The BDS data is then copied into
        /// a temporary KWP_DIWA3_E200_ECUFile so that the E200 Runtime, Keydata and SORT pages can
        /// receive it, with iAxle and rDyn stored in its SmartBoxInfoData. All three data pages are
        /// written regardless of SelectedPages, and any failing page ends the call with that page's
        /// result.
        /// </summary>
        public ReportingResult CreateBDSReport(string filename, int iAxle, int rDyn, BackgroundWorker worker, DoWorkEventArgs e)
        {
            ReportingResult objResult = new ReportingResult();
            // The start, banner and content pages are written before the BDS file is opened, so
            // they exist in the folder whatever happens during loading.
            DIWA3_E2.ReportPageStart objStart = new DIWA3_E2.ReportPageStart(strActualReportsFolder);
            objResult = objStart.CreatePageForBDSView();
            if (!objResult.ResultIsValid)
            {
                return objResult;
            }

            DIWA3_E2.ReportPageBanner objBanner = new DIWA3_E2.ReportPageBanner(strActualReportsFolder);
            objResult = objBanner.CreatePageForBDSView();
            if (!objResult.ResultIsValid)
            {
                return objResult;
            }

            DIWA3_E2.ReportPageContent objConent = new DIWA3_E2.ReportPageContent(strActualReportsFolder);
            // The content page uses its BDS list variant, while start and banner use their BDS
            // view variants.
            objResult = objConent.CreatePageForBDSList();
            if (!objResult.ResultIsValid)
            {
                return objResult;
            }

            // BDSfileManager returns typed BDS data directly, so no type dispatch is needed,
            // unlike the ECU-based methods.
            BDSfileManager objBDSfileManager = new BDSfileManager(filename);
            KWP_DIWA3_E200_BDSFile objECUData = objBDSfileManager.GetBDSData();

            // Only the file name and paths come from the BDS data. Dataset, Software, Version and
            // User are filled with the text n.a. instead.
            KWP_DIWA3_E200_ECUFile objtempECUFile = new KWP_DIWA3_E200_ECUFile();
            objtempECUFile.BasicFilename = objECUData.BasicFilename;            
            objtempECUFile.BasicPath = objECUData.BasicPath;
            objtempECUFile.FullPath = objECUData.FullPath;
            objtempECUFile.Dataset = "n.a.";
            objtempECUFile.Software = "n.a.";
            objtempECUFile.Version = "n.a.";
            objtempECUFile.User = "n.a.";
            
            // Runtime data, project type and SmartBoxInfo are filled only when both the BDS
            // runtime block and the whole BDS file report valid data. Otherwise the temporary file
            // goes to the pages with just the names and n.a. texts, and the pages' results decide
            // the outcome.
            if (objECUData.RuntimeData.DataIsValid && objECUData.DataIsValid)
            {
                objtempECUFile.ProjectTyp = ProjectTyp.DIWA3_E200;
                objtempECUFile.RuntimeData = new KWP_DIWA3_E200_EcuRuntimeDataField();
                // The Dictionary copy constructor builds a new dictionary with the same keys and
                // value references. Adding or removing entries on the temporary file's dictionary
                // leaves the BDS data's dictionary unchanged, but the field objects themselves are
                // shared.
                objtempECUFile.RuntimeData.DataFields = new Dictionary<int, E200_RuntimeField>(objECUData.RuntimeData.DataFields);
                objtempECUFile.RuntimeData.DataIsValid = true;
                objtempECUFile.DataIsValid = true;
                objtempECUFile.SmartBoxInfoData = new SmartBoxInfo();
                // Axle and dynamic tyre radius from the caller are stored with the rest of the
                // data the pages receive. This method does not check their range.
                objtempECUFile.SmartBoxInfoData.Axle = iAxle;
                objtempECUFile.SmartBoxInfoData.DynamicTyreRadius = rDyn;
                objtempECUFile.DataIsValid = true;
            }
            
            // The Runtime page is written even when the BDS data was invalid. Whether it fails
            // then depends on how that page treats the unfilled object.
            DIWA3_E2.ReportPageRuntime objPageRuntime = new DIWA3_E2.ReportPageRuntime(strActualReportsFolder);
            objResult = objPageRuntime.CreatePage(objtempECUFile);
            if (!objResult.ResultIsValid)
            {
                return objResult;
            }

            // Keydata and SORT are written unconditionally here, although CreateDIWA3_E200Report
            // writes them only when their SelectedPages flags are set.
            DIWA3_E2.ReportPageKeydata objPageKeydata = new DIWA3_E2.ReportPageKeydata(strActualReportsFolder);
            objResult = objPageKeydata.CreatePage(objtempECUFile);
            if (!objResult.ResultIsValid)
            {
                return objResult;
            }

            DIWA3_E2.ReportPageSORT objPageSORT = new DIWA3_E2.ReportPageSORT(strActualReportsFolder);
            objResult = objPageSORT.CreatePage(objtempECUFile);
            if (!objResult.ResultIsValid)
            {
                return objResult;
            }

            // Progress is sent only once, at 90, and only on success. No earlier step reports
            // through the worker.
            objResult.ResultIsValid = true;
            objResult.ReportFilename = Path.Combine(strActualReportsFolder, "start.htm");
            worker.ReportProgress(90);
            return objResult;
        }//CreateBDSReport

        #endregion//methods

        #region private Functions
        /// <summary>
        /// Check for reports folder
        /// </summary>
        private void CheckReportsFolders()
        {
            //creating the path to the folder
            string strFolderName = Path.Combine(objSetting.AllSettings.PathsAndFilesSets.PathReports,
                                                            strFolderTempReport + objAppInfo.ApplicationCurrentProcessID.ToString());

            //setting internal variables containing the path names
            strActualReportsFolder = strFolderName;
            // the images the pages link to
            ReportImages.WriteImagesFolder(objSetting.AllSettings.PathsAndFilesSets.PathReports);


            //if the folder is not created, then creating the folder
            if (!Directory.Exists(strFolderName))
            {
                // Directory.CreateDirectory also creates any missing parent folders. With process
                // ID 4120, the folder is <PathReports>\Process_4120.
                Directory.CreateDirectory(strFolderName);
            }//if
            else
            {
                //clearing the folder to have no old files in it
                string[] strFiles = Directory.GetFiles(strFolderName);
                // The folder name depends only on the process ID. A folder left by an earlier
                // process with the same ID is reused and its files deleted. Only top-level files
                // are removed; subfolders are kept.
                foreach (string strFile in strFiles)
                {
                    // A file that cannot be deleted, for example one still open elsewhere, is
                    // skipped silently and stays in the folder beside the new report.
                    try
                    {
                        File.Delete(strFile);
                    }//try
                    catch
                    { }
                }//foreach
            }//else
        }//CheckReportsFolders

        /// <summary>
        /// Delete old inserted reports
        /// </summary>
        private void DeleteOldReports()
        {
            // The cutoff is midnight of the day before yesterday, not the current time minus 48
            // hours. A folder last accessed at any time since then is kept, and anything older is
            // deleted with all its contents.
            DateTime oClearTime = DateTime.Today;
            oClearTime = oClearTime.AddDays(-2);

            //load all directories that start with strFolderTempReport --> "Process_"
            string[] strDirs = Directory.GetDirectories(objSetting.AllSettings.PathsAndFilesSets.PathReports, strFolderTempReport + "*");

            // The search pattern uses the same prefix as CheckReportsFolders, so changing
            // strFolderTempReport changes which folders are pruned. This runs after
            // CheckReportsFolders, so this process's own folder is among the matches and is judged
            // by the same last-access rule.
            foreach (string strDir in strDirs)
            {
                // Directory.GetLastAccessTime returns local time, as DateTime.Today does, so both
                // sides of the comparison use the same clock.
                if (oClearTime > Directory.GetLastAccessTime(strDir))
                {
                    // The recursive delete removes each matched folder and everything in it. An
                    // exception here, for example from a folder in use by another running process,
                    // is not caught and leaves the constructor.
                    Directory.Delete(strDir, true);
                }//if
            }//foreach
        }//DeleteOldReports

        private void donothing(int iValue)
        {
        }
        #endregion
    }//class
}//namespace
