/*
 * Runs a borderless dialog where the user fills four slots, A to D, with ECU files, checks them,
 * and starts reports or exports on background workers. Each pick, or each path restored from the
 * settings, goes through CheckFile, which reads the file with ECUfileManager; the slot's text box,
 * checker symbol state, tooltip and header struct are then rebuilt, and the path is stored in the
 * settings. CheckConsistence then compares all filled slots, first by the file-name prefix before
 * the first dash and otherwise by TotalControlMatNr, and marks each usable slot ok or
 * okreservation. SetPossibleButtons enables the show, diff, compare and four-file buttons from
 * those states. Report and export handlers copy paths and headers into fields, disable the buttons
 * and start a worker, and its completed handler restores the UI through CheckConsistence.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using ALADIN.ALADINWinForms.ALADINTextBox;

using VALLAREX.BasisApplicationLayer;
using VALLAREX.DiagnosticLayer;
using VALLAREX.DiagnosticLayer.ECUFile;
using VALLAREX.DiagnosticLayer.Defines;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;
using VALLAREX.DiagnosticLayer.RuntimeData;
using VALLAREX.ZenririxBrowser;
using VALLAREX.Reporter.Pages;
using Constants = VALLAREX.BasisApplicationLayer.Defines.Constants;


namespace VALLAREX.Reporter
{

  public partial class BDanalysis : Form
  {

    #region InitialisierungsVariablen

    /// <summary>
    /// Reference DPI: Load rescales the controls through CorrectDisplaySettings only when the
    /// measured value differs from this one, for example 120 against 96.
    /// </summary>
    private int DPIx = 96;

    /// <summary>
    /// Lower-case checker states that count a slot as usable. Checker states are lower-cased before
    /// every comparison, so the enum name "OK" written by ToString also matches "ok".
    /// CheckConsistence writes these two strings back as states.
    /// </summary>
    private string OK = "ok";
    private string Okreservation = "okreservation";
    /// <summary>
    /// Start value for the four prefixes in CheckConsistence, replaced before any of them is
    /// compared.
    /// </summary>
    private string Empty = "";
    /// <summary>
    /// Marks a slot whose file is missing, unusable or has no dash in its name. CheckConsistence
    /// skips any pair in which one side holds this marker.
    /// </summary>
    private string WrongMarker = "???";

    /// <summary>
    /// Path handed from the UI thread to the single-file report and export workers, which read it
    /// in DoWork.
    /// </summary>
    private string ECUFilename = "";
    /// <summary>
    /// Paths for the pair and four-file reports, copied from the slot text boxes by the click
    /// handlers before the worker starts.
    /// </summary>
    private string ECUFilename1 = "";
    private string ECUFilename2 = "";
    private string ECUFilename3 = "";
    private string ECUFilename4 = "";

    private string BackgroundWorkerResult ="";

    /// <summary>
    /// Description passed to the next pair or four-file report; each compare or diff click sets it
    /// before the worker reads it.
    /// </summary>
    private string TextStrDescriptionDummy = "";

    /// <summary>
    /// Report file path of the last valid report. The completed handlers set it just before
    /// DialogResult becomes OK, so the caller can read it after the form closes.
    /// </summary>
    public string HTMLLink = "";

    /// <summary>
    /// Placeholder texts until ReadLanguageFile replaces them with version information and language
    /// texts.
    /// </summary>
    private string TextStrProjectName = "?_";
    private string TextStrProjectVers = "_?.?_";
    private string TextStrWindowName = "?_PelnoNia EventList";

    private string TextStrTitle = "?_Export:";
    /// <summary>
    /// Padding appended to the title label text.
    /// </summary>
    private string WhiteSpace = "                           ";
    private string TextStrECUFileA = "?_ECU-File A:";
    private string TextStrECUFileB = "?_ECU-File B:";
    private string TextStrECUFileC = "?_ECU-File C:";
    private string TextStrECUFileD = "?_ECU-File D:";

    private string TextStrShowSingle = "?_Anzeigen";
    private string TextStrShowDiff = "?_Differenz";
    private string TextStrShowCompare = "?_Vergleich";
    private string TextStrShowDiffCompare = "?_Differenz-Vergleich";

    private string TextStrDescriptionShowA;
    private string TextStrDescriptionShowB;
    private string TextStrDescriptionShowC;
    private string TextStrDescriptionShowD;
    private string TextStrDescriptionDiffAB;
    private string TextStrDescriptionDiffCD;
    private string TextStrDescriptionCompareAB;
    private string TextStrDescriptionCompareCD;
    private string TextStrDescriptionDiffCompareABCD;

    private string ToolTipExit;
    private string ToolTipHelp;
    private string ToolTipOpenFile;

    /// <summary>
    /// Old and new slot paths and the target path for the difference export, set by
    /// exportToolStripMenuItem_Click and read by its worker.
    /// </summary>
    private string FilenameOld;
    private string FilenameNew;
    private string FilenameExcelDiffReport;
    /// <summary>
    /// Outcome of the difference export, written by its worker and read in its completed handler.
    /// </summary>
    private bool backgroundWorkerExcelDiffResult;

    /// <summary>
    /// True while the mouse button is held on the top panel. PointClicked keeps the grab point in
    /// panel coordinates for the move.
    /// </summary>
    private bool FormDragging;
    private Point PointClicked;

    private VALLAREX.BasisApplicationLayer.LanguageCodesHelpDesc LanguageCodeHelpDesc;

    /// <summary>
    /// Raw result of CheckFile. When the file is not one of the three read types, every field keeps
    /// its default, so BDexist is false and the strings are null.
    /// </summary>
    private struct BDFileCheckResult
    {
      public ProjectTyp DiagObject;
      public ECUHardwareTyp Hardware;
      public string Software;
      public string Dataset;

      public string Date;
      public string Time;

      /// <summary>
      /// Copied from RuntimeData.DataIsValid; together with the project type it decides between OK
      /// and NotOK.
      /// </summary>
      public bool BDexist;

      /// <summary>
      /// Set only for KWP_DIWA5_ECUFile: the version number when it lies between 1 and 99, and a
      /// single space otherwise. The other two types leave it null.
      /// </summary>
      public string RuntimeVersion;


      public BDFileCheckResult(string RuntimeVersion, ProjectTyp DiagObject, ECUHardwareTyp Hardware,
                               string Software, string Dataset, bool BDexist, string Date, string Time)
      {
        this.DiagObject = DiagObject;
        this.Hardware = Hardware;
        this.Software = Software;
        this.Dataset = Dataset;
        this.BDexist = BDexist;
        this.Date = Date;
        this.Time = Time;
        this.RuntimeVersion = RuntimeVersion;
      }
    }

    /// <summary>
    /// Outcome of a slot selection. Its ToString result goes straight into the checker symbol
    /// State, and of the three values only "OK" lower-cases to the usable "ok".
    /// </summary>
    private enum ECUFileState
    {
      OK,
      NotOK,
      idle
    }

    /// <summary>
    /// What a pick or load step hands to its handler: the state, the path to show and save, and the
    /// header fields used for the tooltip and reports.
    /// </summary>
    private struct ECUFileSelection
    {
      public ECUFileState FileState;
      public string Filename;
      public ProjectTyp DiagObject;
      public ECUHardwareTyp Hardware;
      public string Software;
      public string Dataset;
      public bool BDexist;
      public string Date;
      public string Time;
      public string RuntimeVersion;


      public ECUFileSelection(string RuntimeVersion, ECUFileState FileState, string Filename, ProjectTyp DiagObject, ECUHardwareTyp Hardware,
                              string Software, string Dataset, bool BDexist, string Date, string Time)
      {
        this.FileState = FileState;
        this.Filename = Filename;
        this.DiagObject = DiagObject;
        this.Hardware = Hardware;
        this.Software = Software;
        this.Dataset = Dataset;
        this.BDexist = BDexist;
        this.Date = Date;
        this.Time = Time;
        this.RuntimeVersion = RuntimeVersion;
      }
    }


    #endregion

    // MY MODS DEF BEGIN
    FilenameManagement        objFilenameManager;     // Filenamen/Responsiblitys READ

    /// <summary>
    /// Reads the language texts from the reporter XML file whose name FilenameManagement supplies.
    /// </summary>
    VALLAREX.BasisApplicationLayer.IO.XML.XMLReader objXmlReader;
    /// <summary>
    /// Holds the saved slot paths, the help language and the description folder. SaveFileSelection
    /// writes slot paths back through SaveSettings.
    /// </summary>
    VALLAREX.BasisApplicationLayer.Settings.Settings  MySettings;
    /// <summary>
    /// Its ReportingAccess flags decide in Load whether the two export context menus are kept.
    /// </summary>
    VALLAREX.BasisApplicationLayer.Security.Security SecurityManager;
    /// <summary>
    /// Only the help window opened most recently is kept here, and FormClosing closes that one.
    /// </summary>
    VALLAREX.ZenririxBrowser.ZenririxBrowser HelpBrowser;
    // MY MODS DEF END

    BDHeaderFileDescription HeaderDataFile1;
    /// <summary>
    /// Header data for slots 1 to 4, rebuilt on every pick or load. The A to D fields are working
    /// copies handed to the report workers, with colour numbers set for each report.
    /// </summary>
    BDHeaderFileDescription HeaderDataFile2;
    BDHeaderFileDescription HeaderDataFile3;
    BDHeaderFileDescription HeaderDataFile4;
    BDHeaderFileDescription HeaderDataFileA;
    BDHeaderFileDescription HeaderDataFileB;
    BDHeaderFileDescription HeaderDataFileC;
    BDHeaderFileDescription HeaderDataFileD;


    /// <summary>
    /// Outcome of the single-file export. DoWork clears it first, so an exception inside the export
    /// leaves it false and the completed handler shows the error box.
    /// </summary>
    bool backgroundWorkerExcelExportResult = false;

    #region Init/Load/Close

    public BDanalysis()
    {
      InitializeComponent();
    }

    /// <summary>
    /// The order of steps matters. ReadLanguageFile sets the four text boxes to a single space, and
    /// only then does LoadFileSelection fill them from the settings; in the reverse order the saved
    /// paths would be overwritten. Any exception ends setup at that point with no message, because
    /// the catch is empty.
    /// </summary>
    private void BDanalysis_Load(object sender, EventArgs e)
    {
      try
      {
        MySettings = new VALLAREX.BasisApplicationLayer.Settings.Settings();
        MySettings = new VALLAREX.BasisApplicationLayer.Settings.Settings();

        objFilenameManager = new FilenameManagement();
        objXmlReader = new VALLAREX.BasisApplicationLayer.IO.XML.XMLReader(objFilenameManager.FilenameReporterXML);
        SecurityManager = new VALLAREX.BasisApplicationLayer.Security.Security();

        contextMenuStripExcle.Renderer = new ALADIN.ALADINWinForms.Renderers.ALADINRenderer();
        contextMenuStripExcelDiffReport.Renderer = new ALADIN.ALADINWinForms.Renderers.ALADINRenderer();

        // The two export context menus, on the checker symbols and on the diff buttons, are
        // disposed when the user lacks export access.
        if (!SecurityManager.AllSecurity.ReportingAccess.RuntimeDataExcelExport)
        {
          contextMenuStripExcle.Dispose();
          contextMenuStripExcelDiffReport.Dispose();
        }

        ALADIN.DisplayCorrect.DisplayCorrection d = new ALADIN.DisplayCorrect.DisplayCorrection();
        // The value from CheckDisplaySettings is compared with DPIx, and CorrectDisplaySettings
        // runs on the form's controls only when they differ.
        int dpi = d.CheckDisplaySettings();

        if (dpi != DPIx)
        {
          d.CorrectDisplaySettings(Controls, this);
        }

        // All report buttons start disabled and only the file pickers are live. LoadFileSelection
        // ends in CheckConsistence, which enables report buttons for slots whose checkers read ok
        // or okreservation.
        DisableAllButtons();
        EnableFileSelectButtons();

        // Running bar stays idle until a worker starts; each start sets Running to true and each
        // completed handler clears it.
        aladinRunningBar1.Running = false;
        aladinRunningBar1.green = false;
        aladinRunningBar1.SpeedFactor = 1;


        LanguageCodeHelpDesc = MySettings.AllSettings.ApplicationSets.ActualHelpDescLanguage;

        // Read Language File	
        ReadLanguageFile();

        // Load FileSelection
        LoadFileSelection();

        Invalidate();
      }
      catch (Exception)
      {
      }
    }

    // Achtung!!! diese Methode gibt es auch in:  FormMain_Mouse.cs ,FormDiagResults.cs und FormMain.cs
    private void ReadLanguageFile()
    {
      // Lade Versionsnummer bei laden des Frames
      VALLAREX.BasisApplicationLayer.ApplicationInformation.CApplicationInformation objVersionInfo = new VALLAREX.BasisApplicationLayer.ApplicationInformation.CApplicationInformation();

      // The window title is built further down as the name, two spaces, the version, two spaces
      // and the window text, and the title label repeats it.
      TextStrProjectName = objVersionInfo.GetApplicationName();
      TextStrProjectVers = objVersionInfo.GetApplicationVersion();

      // Each text comes from the ReporterBDanalyseGUIclass section under its ID, with the current
      // placeholder passed as the third argument.
      TextStrWindowName 		= objXmlReader.GetLanguageNode("ReporterBDanalyseGUIclass", "ID_000000", TextStrWindowName);
      TextStrTitle 					= objXmlReader.GetLanguageNode("ReporterBDanalyseGUIclass", "ID_000001", TextStrTitle);
      TextStrECUFileA 				= objXmlReader.GetLanguageNode("ReporterBDanalyseGUIclass", "ID_000002", TextStrECUFileA);
      TextStrECUFileB 				= objXmlReader.GetLanguageNode("ReporterBDanalyseGUIclass", "ID_000003", TextStrECUFileB);
      TextStrECUFileC 				= objXmlReader.GetLanguageNode("ReporterBDanalyseGUIclass", "ID_000004", TextStrECUFileC);
      TextStrECUFileD 				= objXmlReader.GetLanguageNode("ReporterBDanalyseGUIclass", "ID_000005", TextStrECUFileD);
      TextStrShowSingle 			= objXmlReader.GetLanguageNode("ReporterBDanalyseGUIclass", "ID_000006", TextStrShowSingle);
      TextStrShowDiff 				= objXmlReader.GetLanguageNode("ReporterBDanalyseGUIclass", "ID_000007", TextStrShowDiff);
      TextStrShowCompare 			= objXmlReader.GetLanguageNode("ReporterBDanalyseGUIclass", "ID_000008", TextStrShowCompare);
      TextStrShowDiffCompare 	= objXmlReader.GetLanguageNode("ReporterBDanalyseGUIclass", "ID_000009", TextStrShowDiffCompare);

      TextStrDescriptionDiffAB        = objXmlReader.GetLanguageNode("ReporterBDanalyseGUIclass", "ID_000000", TextStrDescriptionDiffAB);
      TextStrDescriptionDiffCD        = objXmlReader.GetLanguageNode("ReporterBDanalyseGUIclass", "ID_000000", TextStrDescriptionDiffCD);
      TextStrDescriptionCompareAB     = objXmlReader.GetLanguageNode("ReporterBDanalyseGUIclass", "ID_000000", TextStrDescriptionCompareAB);
      TextStrDescriptionCompareCD     = objXmlReader.GetLanguageNode("ReporterBDanalyseGUIclass", "ID_000000", TextStrDescriptionCompareCD);
      TextStrDescriptionDiffCompareABCD     = objXmlReader.GetLanguageNode("ReporterBDanalyseGUIclass", "ID_000000", TextStrDescriptionDiffCompareABCD);

      // These descriptions serve as button tooltips. For the pair and four-file reports, the
      // matching one is also handed to the report.
      TextStrDescriptionShowA         = objXmlReader.GetLanguageNode("ReporterBDanalyseGUIclass", "ID_000010", "???");
      TextStrDescriptionShowB         = objXmlReader.GetLanguageNode("ReporterBDanalyseGUIclass", "ID_000011", "???");
      TextStrDescriptionShowC         = objXmlReader.GetLanguageNode("ReporterBDanalyseGUIclass", "ID_000014", "???");
      TextStrDescriptionShowD         = objXmlReader.GetLanguageNode("ReporterBDanalyseGUIclass", "ID_000015", "???");
      TextStrDescriptionDiffAB        = objXmlReader.GetLanguageNode("ReporterBDanalyseGUIclass", "ID_000012", "???");
      TextStrDescriptionDiffCD        = objXmlReader.GetLanguageNode("ReporterBDanalyseGUIclass", "ID_000016", "???");
      TextStrDescriptionCompareAB     = objXmlReader.GetLanguageNode("ReporterBDanalyseGUIclass", "ID_000013", "???");
      TextStrDescriptionCompareCD     = objXmlReader.GetLanguageNode("ReporterBDanalyseGUIclass", "ID_000017", "???");
      TextStrDescriptionDiffCompareABCD     = objXmlReader.GetLanguageNode("ReporterBDanalyseGUIclass", "ID_000018", "???");

      // Tooltip texts; the open-file tooltip is shared by all four pick buttons.
      ToolTipExit           = objXmlReader.GetLanguageNode("ReporterBDanalyseGUIclass", "ToolTip_000001", "---");
      ToolTipHelp           = objXmlReader.GetLanguageNode("ReporterBDanalyseGUIclass", "ToolTip_000002", "---");
      ToolTipOpenFile       = objXmlReader.GetLanguageNode("ReporterBDanalyseGUIclass", "ToolTip_000003", "---");


      Text = TextStrProjectName + "  " + TextStrProjectVers + "  " + TextStrWindowName;
      customLabel_Titel.Text = Text;
      customLabel_Name.Text = TextStrTitle + WhiteSpace;
      customLabelFileA.Text = TextStrECUFileA;
      customLabelFileB.Text = TextStrECUFileB;
      customLabelFileC.Text = TextStrECUFileC;
      customLabelFileD.Text = TextStrECUFileD;
      customLabelShow.Text = TextStrShowSingle;
      customLabelDiff.Text = TextStrShowDiff;
      customLabelCompare.Text = TextStrShowCompare;
      customLabelDiffCompare.Text = TextStrShowDiffCompare;
 

      toolTipBDAnalysis.SetToolTip(ButtonExit, ToolTipExit);
      toolTipBDAnalysis.SetToolTip(ButtonHelp, ToolTipHelp);

      toolTipBDAnalysis.SetToolTip(customButtonShowFile1, TextStrDescriptionShowA);
      toolTipBDAnalysis.SetToolTip(customButtonShowFile2, TextStrDescriptionShowB);
      toolTipBDAnalysis.SetToolTip(customButtonShowFile3, TextStrDescriptionShowC);
      toolTipBDAnalysis.SetToolTip(customButtonShowFile4, TextStrDescriptionShowD);
      toolTipBDAnalysis.SetToolTip(customButtonDiffAB, TextStrDescriptionDiffAB);
      toolTipBDAnalysis.SetToolTip(customButtonDiffCD, TextStrDescriptionDiffCD);
      toolTipBDAnalysis.SetToolTip(customButtonCompareAB, TextStrDescriptionCompareAB);
      toolTipBDAnalysis.SetToolTip(customButtonCompareCD, TextStrDescriptionCompareCD);
      toolTipBDAnalysis.SetToolTip(customButtonCompareDiffABCD, TextStrDescriptionDiffCompareABCD);
      toolTipBDAnalysis.SetToolTip(glassButtonSelectFile1, ToolTipOpenFile);
      toolTipBDAnalysis.SetToolTip(glassButtonSelectFile2, ToolTipOpenFile);
      toolTipBDAnalysis.SetToolTip(glassButtonSelectFile3, ToolTipOpenFile);
      toolTipBDAnalysis.SetToolTip(glassButtonSelectFile4, ToolTipOpenFile);


      // A single space is the empty-slot value used throughout: idle picks write it back, and
      // CheckConsistence trims it to an empty path, which File.Exists rejects.
      customTextBoxFile1.Text = " ";
      customTextBoxFile2.Text = " ";
      customTextBoxFile3.Text = " ";
      customTextBoxFile4.Text = " ";

      Invalidate();
    }

    #endregion

    #region Control Events

#region MenuBar

    /// <summary>
    /// Both exit buttons close the form, which runs FormClosing and closes the help window if one
    /// was opened.
    /// </summary>
    private void buttonExitsmall_Click(object sender, EventArgs e)
    {
      Close();
    }

    private void ButtonExit_Click(object sender, EventArgs e)
    {
      Close();
    }

    private void ButtonHelp_Click(object sender, EventArgs e)
    {
      MenuBarPanel.Focus();
      OpenBrowserHelp();
    }

    #endregion


    /// <summary>
    /// Builds the help page path as PathDescFiles, then a folder named after the language, then
    /// ProgHelp and a page that ends in the language. For folder P and language value L, the path
    /// is P\L\ProgHelp\REPORTER_RuntimeCompare_L.htm.
    /// </summary>
    private void OpenBrowserHelp()
    {
      // Pfad anhand der Sprache aufbauen (sind pro Sprache im jeweiligen Sprach Helpverzeichnis)

      string STRPathTemp;
      string STRPath;
      string STRFilename;
      string STRHTMLPathGermany;
      string STRDesc;
      string STRLanguage;

      // The language folder and page suffix both come from the ToString of ActualHelpDescLanguage.
      STRLanguage = MySettings.AllSettings.ApplicationSets.ActualHelpDescLanguage.ToString();
      STRHTMLPathGermany = MySettings.AllSettings.PathsAndFilesSets.PathDescFiles;


      STRPath = STRHTMLPathGermany;
      STRPathTemp = STRPath;
      STRDesc = STRLanguage;
      STRPath = Path.Combine(STRPathTemp, STRDesc + "\\ProgHelp\\REPORTER_RuntimeCompare_" + STRLanguage + ".htm");
      STRFilename = STRPath;

      try
      {
        // Each call creates a new browser window at the form's right edge and top. For example, a
        // form at (100, 50) with width 800 puts the browser at (900, 50). HelpBrowser keeps only
        // the newest window, and any failure here is swallowed.
        HelpBrowser = new VALLAREX.ZenririxBrowser.ZenririxBrowser();
        HelpBrowser.SetURL(STRFilename);
        HelpBrowser.SetLocation(new Point(Location.X + Size.Width, Location.Y));
        HelpBrowser.Show();
      }
      catch
      { // kein catch 
      }
    }



    #region FileSelection

    /// <summary>
    /// Picks a file for slot A. OK and NotOK both show and save the chosen path, so a file that
    /// fails the check stays visible with its marker; idle blanks the box and saves nothing. The
    /// tooltip and header are rebuilt from the result, then CheckConsistence re-marks all four
    /// slots and refreshes the buttons.
    /// </summary>
    private void glassButtonSelectFile1_Click(object sender, EventArgs e)
    {
      MenuBarPanel.Focus();

      // The current box text is passed so that a cancelled dialog can check that path again.
      ECUFileSelection test = SelectECUFile(customTextBoxFile1.Text);
      if (test.FileState == ECUFileState.OK)
      {
        customTextBoxFile1.Text = test.Filename;
        aladinCheckerSymbol1.State = test.FileState.ToString();
        SaveFileSelection(customTextBoxFile1.Text, 1);
      }
      else if (test.FileState == ECUFileState.NotOK)
      {
        customTextBoxFile1.Text = test.Filename;
        aladinCheckerSymbol1.State = test.FileState.ToString();
        SaveFileSelection(customTextBoxFile1.Text, 1);
      }
      else
      {
        customTextBoxFile1.Text = " ";
        aladinCheckerSymbol1.State = test.FileState.ToString();
      }

      toolTipBDAnalysis.SetToolTip(aladinCheckerSymbol1, ECUFileSelectionToTooltip(test));
      HeaderDataFile1 = ECUFileHeaderStructFiller(test);
      // The filler clears FileDescriptionNr, so the slot label has to be set after it.
      HeaderDataFile1.FileDescriptionNr = "File A";

      // Runs after the state is written, because CheckConsistence reads every checker state to
      // decide the marks and buttons.
      CheckConsistence();
    }
    /// <summary>
    /// Same steps as slot A, for slot B with its own text box, checker, settings entry and header.
    /// </summary>
    private void glassButtonSelectFile2_Click(object sender, EventArgs e)
    {
      MenuBarPanel.Focus();
      ECUFileSelection test = SelectECUFile(customTextBoxFile2.Text);
      if (test.FileState == ECUFileState.OK)
      {
        customTextBoxFile2.Text = test.Filename;
        aladinCheckerSymbol2.State = test.FileState.ToString();
        SaveFileSelection(customTextBoxFile2.Text, 2);
      }
      else if (test.FileState == ECUFileState.NotOK)
      {
        customTextBoxFile2.Text = test.Filename;
        aladinCheckerSymbol2.State = test.FileState.ToString();
        SaveFileSelection(customTextBoxFile2.Text, 2);
      }
      else
      {
        customTextBoxFile2.Text = " ";
        aladinCheckerSymbol2.State = test.FileState.ToString();
      }
      toolTipBDAnalysis.SetToolTip(aladinCheckerSymbol2, ECUFileSelectionToTooltip(test));
      HeaderDataFile2 = ECUFileHeaderStructFiller(test);
      HeaderDataFile2.FileDescriptionNr = "File B";

      CheckConsistence();
    }
    /// <summary>
    /// Same steps as slot A, for slot C with its own text box, checker, settings entry and header.
    /// </summary>
    private void glassButtonSelectFile3_Click(object sender, EventArgs e)
    {
      MenuBarPanel.Focus();
      ECUFileSelection test = SelectECUFile(customTextBoxFile3.Text);
      if (test.FileState == ECUFileState.OK)
      {
        customTextBoxFile3.Text = test.Filename;
        aladinCheckerSymbol3.State = test.FileState.ToString();
        SaveFileSelection(customTextBoxFile3.Text, 3);
      }
      else if (test.FileState == ECUFileState.NotOK)
      {
        customTextBoxFile3.Text = test.Filename;
        aladinCheckerSymbol3.State = test.FileState.ToString();
        SaveFileSelection(customTextBoxFile3.Text, 3);
      }
      else
      {
        customTextBoxFile3.Text = " ";
        aladinCheckerSymbol3.State = test.FileState.ToString();
      }
      toolTipBDAnalysis.SetToolTip(aladinCheckerSymbol3, ECUFileSelectionToTooltip(test));
      HeaderDataFile3 = ECUFileHeaderStructFiller(test);
      HeaderDataFile3.FileDescriptionNr = "File C";

      CheckConsistence();
    }
    /// <summary>
    /// Same steps as slot A, for slot D with its own text box, checker, settings entry and header.
    /// </summary>
    private void glassButtonSelectFile4_Click(object sender, EventArgs e)
    {
      MenuBarPanel.Focus();
      ECUFileSelection test = SelectECUFile(customTextBoxFile4.Text);
      if (test.FileState == ECUFileState.OK)
      {
        customTextBoxFile4.Text = test.Filename;
        aladinCheckerSymbol4.State = test.FileState.ToString();
        SaveFileSelection(customTextBoxFile4.Text, 4);
      }
      else if (test.FileState == ECUFileState.NotOK)
      {
        customTextBoxFile4.Text = test.Filename;
        aladinCheckerSymbol4.State = test.FileState.ToString();
        SaveFileSelection(customTextBoxFile4.Text, 4);
      }
      else
      {
        customTextBoxFile4.Text = " ";
        aladinCheckerSymbol4.State = test.FileState.ToString();
      }
      toolTipBDAnalysis.SetToolTip(aladinCheckerSymbol4, ECUFileSelectionToTooltip(test));
      HeaderDataFile4 = ECUFileHeaderStructFiller(test);
      HeaderDataFile4.FileDescriptionNr = "File D";

      CheckConsistence();
    }

    /// <summary>
    /// Opens the file dialog and classifies the result. A chosen file is OK only when CheckFile
    /// reports valid runtime data and the project type is EDC15_X, DIWA_5 or EDC16CP39. Every other
    /// chosen file is NotOK but keeps its path. Header fields from CheckFile are copied in both
    /// branches.
    /// </summary>
    private ECUFileSelection SelectECUFile(string Filename)
    {
      ECUFileSelection ret;
      ret = new ECUFileSelection();


      DialogResult result = openFileDialog1.ShowDialog();

      if (result == DialogResult.OK)
      {
        BDFileCheckResult test = CheckFile(openFileDialog1.FileName);
        if (test.BDexist && (test.DiagObject == ProjectTyp.EDC15_X))
        {
          ret.FileState = ECUFileState.OK;
          ret.Filename = openFileDialog1.FileName;
        }
        else if (test.BDexist && (test.DiagObject == ProjectTyp.DIWA_5))
        {
          ret.FileState = ECUFileState.OK;
          ret.Filename = openFileDialog1.FileName;
        }
        else if (test.BDexist && (test.DiagObject == ProjectTyp.EDC16CP39))
        {
          ret.FileState = ECUFileState.OK;
          ret.Filename = openFileDialog1.FileName;
        }
        else
        {
          // Reached for files CheckFile cannot read, for files with invalid runtime data, and for
          // read files of another project type; the path is still returned so that the slot shows
          // it.
          ret.FileState = ECUFileState.NotOK;
          ret.Filename = openFileDialog1.FileName;
        }

        ret.BDexist = test.BDexist;
        ret.Dataset = test.Dataset;
        ret.DiagObject = test.DiagObject;
        ret.Hardware = test.Hardware;
        ret.Software = test.Software;
        ret.Time = test.Time;
        ret.Date = test.Date;
        ret.RuntimeVersion = test.RuntimeVersion;
      }
      else
      {
        // If the dialog is cancelled, the path already in the text box is checked again; a file
        // that a pick takes as OK stays OK. Anything else returns idle with an empty name, which
        // the caller shows as a blank box without saving.
        BDFileCheckResult test = CheckFile(Filename);
        if (test.BDexist && (test.DiagObject == ProjectTyp.EDC15_X || test.DiagObject == ProjectTyp.DIWA_5 || test.DiagObject == ProjectTyp.EDC16CP39))
        {
          ret.FileState = ECUFileState.OK;
          ret.Filename = Filename;
        }
        else
        {
          ret.FileState = ECUFileState.idle;
          ret.Filename = "";
        }
        // Header fields come from the re-check even in the idle case, so the tooltip still lists
        // whatever CheckFile read from the old path.
        ret.BDexist = test.BDexist;
        ret.Dataset = test.Dataset;
        ret.DiagObject = test.DiagObject;
        ret.Hardware = test.Hardware;
        ret.Software = test.Software;
        ret.Time = test.Time;
        ret.Date = test.Date;
        ret.RuntimeVersion = test.RuntimeVersion;
      }

      return ret;
    }

    /// <summary>
    /// Re-checks a saved path without a dialog, using the same three-type rule as a pick. It never
    /// returns idle: a path that fails comes back as NotOK with its name, so the slot keeps showing
    /// it.
    /// </summary>
    private ECUFileSelection SelectLoadingECUFile(string Filename)
    {
      ECUFileSelection ret;
      ret = new ECUFileSelection();

      BDFileCheckResult test = CheckFile(Filename);
      if (test.BDexist && (test.DiagObject == ProjectTyp.EDC15_X))
      {
        ret.FileState = ECUFileState.OK;
        ret.Filename = Filename;
      }
      else if (test.BDexist && (test.DiagObject == ProjectTyp.DIWA_5))
      {
        ret.FileState = ECUFileState.OK;
        ret.Filename = Filename;
      }
      else if (test.BDexist && (test.DiagObject == ProjectTyp.EDC16CP39))
      {
        ret.FileState = ECUFileState.OK;
        ret.Filename = Filename;
      }
      else
      {
        ret.FileState = ECUFileState.NotOK;
        ret.Filename = Filename;
      }
      ret.BDexist = test.BDexist;
      ret.Dataset = test.Dataset;
      ret.DiagObject = test.DiagObject;
      ret.Hardware = test.Hardware;
      ret.Software = test.Software;
      ret.Time = test.Time;
      ret.Date = test.Date;
      ret.RuntimeVersion = test.RuntimeVersion;

      return ret;
    }

    /// <summary>
    /// Reads a file through ECUfileManager and fills the check result by exact runtime type, for
    /// KWP_DIWA5_ECUFile, KWP_DIWA3_E310_ECUFile and KWP_DIWA5H_ECUFile. Any other type, or a null
    /// result, leaves all fields at their defaults, so BDexist is false. GetType is compared with
    /// ==, so a subclass of these types is not read.
    /// </summary>
    private BDFileCheckResult CheckFile(string Filename)
    {
      BDFileCheckResult ret;
      ret = new BDFileCheckResult();


      ECUfileManager fileManager = new ECUfileManager(Filename);
      object E = fileManager.GetECUData();

      if (E != null)
      {
        if( E.GetType() == typeof(KWP_DIWA5_ECUFile))
        {
          KWP_DIWA5_ECUFile file = E as KWP_DIWA5_ECUFile;
          ret.DiagObject = file.ProjectTyp;
          ret.Hardware = file.HardwareTyp;
          ret.Software = file.Software;
          ret.Dataset = file.Dataset;
          ret.BDexist = file.RuntimeData.DataIsValid;
          // Date and time use the current culture's short patterns, so the text shown depends on
          // the machine's locale settings.
          ret.Date = file.DateTime.Date.ToShortDateString();
          ret.Time = file.DateTime.ToShortTimeString();

          // Only versions from 1 to 99 are shown. For example, version 7 gives "7", while 0 or 150
          // gives a single space.
          if (file.RuntimeData.Version > 0 && file.RuntimeData.Version < 100)
            ret.RuntimeVersion = file.RuntimeData.Version.ToString();
          else
            ret.RuntimeVersion = " ";

        }
        else if( E.GetType() == typeof(KWP_DIWA3_E310_ECUFile))
        {
          KWP_DIWA3_E310_ECUFile file = E as KWP_DIWA3_E310_ECUFile;
          ret.DiagObject = file.ProjectTyp;
          ret.Hardware = file.HardwareTyp;
          ret.Software = file.Software;
          ret.Dataset = file.Dataset;
          ret.BDexist = file.RuntimeData.DataIsValid;
          ret.Date = file.DateTime.Date.ToShortDateString();
          ret.Time = file.DateTime.ToShortTimeString();
        }
				else if (E.GetType() == typeof(KWP_DIWA5H_ECUFile))
				{
					KWP_DIWA5H_ECUFile file = E as KWP_DIWA5H_ECUFile;

          ret.DiagObject = file.ProjectTyp;
          ret.Hardware = file.HardwareTyp;
          ret.Software = file.Software;
          ret.Dataset = file.Dataset;
          ret.BDexist = file.RuntimeData.DataIsValid;
          ret.Date = file.DateTime.Date.ToShortDateString();
          ret.Time = file.DateTime.ToShortTimeString();
        }
      }

      return ret;
    }

    /// <summary>
    /// Builds the six-line checker tooltip. Null fields from an unread file join as empty text, so
    /// for example "Software: " stays blank. Path.GetFileName keeps only the name, so
    /// "C:\data\X1-a.ecu" shows as "X1-a.ecu".
    /// </summary>
    private string ECUFileSelectionToTooltip(ECUFileSelection value)
    {
      string ret;
      ret = "File: " + Path.GetFileName(value.Filename) + Environment.NewLine +
            "Diagnostic Object: " + value.DiagObject.ToString() + Environment.NewLine +
            "Hardware: " + value.Hardware.ToString() + Environment.NewLine +
            "Software: " + value.Software + Environment.NewLine +
            "Dataset: " + value.Dataset + Environment.NewLine +
            "RuntimeData Exists: " + value.BDexist.ToString();
      return ret;
    }

    /// <summary>
    /// Decides whether the filled slots belong together and re-marks them. The first rule needs the
    /// file-name part before the first dash to match across all usable slots. When that fails, the
    /// second rule compares TotalControlMatNr read from each path. Usable slots then read ok if
    /// either rule passes and okreservation otherwise; NotOK and idle slots keep their state. The
    /// method ends by refreshing the report buttons and re-enabling the pickers.
    /// </summary>
    private void CheckConsistence()
    {
      // DoEvents processes pending window messages before and during the file checks below.
      Application.DoEvents();
      string file1 = customTextBoxFile1.Text.Trim();
      string file2 = customTextBoxFile2.Text.Trim();
      string file3 = customTextBoxFile3.Text.Trim();
      string file4 = customTextBoxFile4.Text.Trim();

      string fileA = Empty;
      string fileB = Empty;
      string fileC = Empty;
      string fileD = Empty;

      bool goodfile = true;

      // A missing or blank path becomes "???" here; the dash search then fails on it too, but that
      // does not count as a bad name.
      if (File.Exists(file1))
      {
        file1 = Path.GetFileName(file1);
      }
      else
      {
        file1 = WrongMarker;
      }


      if (File.Exists(file2))
      {
        file2 = Path.GetFileName(file2);
      }
      else
      {
        file2 = WrongMarker;
      }

      if (File.Exists(file3))
      {
        file3 = Path.GetFileName(file3);
      }
      else
      {
        file3 = WrongMarker;
      }
      if (File.Exists(file4))
      {
        file4 = Path.GetFileName(file4);
      }
      else
      {
        file4 = WrongMarker;
      }

      try
      {
        // The prefix is everything before the first dash, so "X1-a.ecu" gives "X1". A name without
        // a dash makes IndexOf return -1 and Substring throw, which lands in the catch below.
        fileA = file1.Substring(0, file1.IndexOf("-"));
      }
      catch (Exception)
      {
        // goodfile is cleared for any existing file without a dash, even in a NotOK slot, because
        // the checker states are read only further down.
        if (file1 != WrongMarker)
          goodfile = false;
        fileA = WrongMarker;
      }

      try
      {
        fileB = file2.Substring(0, file2.IndexOf("-"));
      }
      catch (Exception)
      {
        if (file2 != WrongMarker)
          goodfile = false;
        fileB = WrongMarker;
      }

      try
      {
        fileC = file3.Substring(0, file3.IndexOf("-"));
      }
      catch (Exception)
      {
        if (file3 != WrongMarker)
          goodfile = false;
        fileC = WrongMarker;
      }

      try
      {
        fileD = file4.Substring(0, file4.IndexOf("-"));
      }
      catch (Exception)
      {
        if (file4 != WrongMarker)
          goodfile = false;
        fileD = WrongMarker;
      }

      bool c1 = false;
      bool c2 = false;
      bool c3 = false;
      bool c4 = false;

      // Only ok and okreservation count. NotOK lower-cases to "notok" and idle to "idle", so those
      // slots get "???" below and drop out of the comparison.
      if (aladinCheckerSymbol1.State.ToLower() == OK || aladinCheckerSymbol1.State.ToLower() == Okreservation)
        c1 = true;
      if (aladinCheckerSymbol2.State.ToLower() == OK || aladinCheckerSymbol2.State.ToLower() == Okreservation)
        c2 = true;
      if (aladinCheckerSymbol3.State.ToLower() == OK || aladinCheckerSymbol3.State.ToLower() == Okreservation)
        c3 = true;
      if (aladinCheckerSymbol4.State.ToLower() == OK || aladinCheckerSymbol4.State.ToLower() == Okreservation)
        c4 = true;

      if (!c1)
        fileA = WrongMarker;
      if (!c2)
        fileB = WrongMarker;
      if (!c3)
        fileC = WrongMarker;
      if (!c4)
        fileD = WrongMarker;
      Application.DoEvents();
      bool check = false;
      // Every pair must match or contain "???". For example, prefixes X1, X1, ???, X1 pass, while
      // X1, X2, ???, ??? fail. With all four set to "???", the test passes.
      if (
            (fileA == fileB || fileA == WrongMarker || fileB == WrongMarker) &&
            (fileA == fileC || fileA == WrongMarker || fileC == WrongMarker) &&
            (fileA == fileD || fileA == WrongMarker || fileD == WrongMarker) &&
            (fileB == fileC || fileB == WrongMarker || fileC == WrongMarker) &&
            (fileB == fileD || fileB == WrongMarker || fileD == WrongMarker) &&
            (fileC == fileD || fileC == WrongMarker || fileD == WrongMarker)
         )
        check = true;

      // A name without a dash forces the second rule even when the prefixes agree.
      if (!goodfile)
        check = false;

      // The second rule reads only KWP_DIWA5_ECUFile and KWP_DIWA3_E310_ECUFile. A number is taken
      // only when both IdentificationData and the file report valid data and the number is neither
      // strNotAvailable nor strError.
      if (!check)
      {

        // Plausibilisierung mittels TotalControl-Mat Nr.

        try
        {
          // "nixNIX" marks a slot without a usable number; any pair with one side holding it is
          // skipped, as "???" is above.
          string TotalControlMatNrA = "nixNIX";
          string TotalControlMatNrB = "nixNIX";
          string TotalControlMatNrC = "nixNIX";
          string TotalControlMatNrD = "nixNIX";

          // file1 to file4 hold the bare file names or "???" here, so each file is read from its
          // text box's path.
          ECUfileManager fileManager = new ECUfileManager(customTextBoxFile1.Text.Trim());
          object E = fileManager.GetECUData();

          // An empty slot or an unreadable file gives null from GetECUData and stays "nixNIX".
          // Any exception in this block lands in the catch and leaves check false.
          if (E?.GetType() == typeof(KWP_DIWA5_ECUFile))
          {
            KWP_DIWA5_ECUFile ecuFile = E as KWP_DIWA5_ECUFile;

            if (ecuFile.IdentificationData.DataIsValid && ecuFile.DataIsValid)
            {
              if (ecuFile.IdentificationData.TotalControlMatNr != Constants.strNotAvailable &&
                  ecuFile.IdentificationData.TotalControlMatNr != Constants.strError)
              {
                TotalControlMatNrA = ecuFile.IdentificationData.TotalControlMatNr;
              }
            }
          }
          else if (E?.GetType() == typeof(KWP_DIWA3_E310_ECUFile))
          {
            KWP_DIWA3_E310_ECUFile ecuFile = E as KWP_DIWA3_E310_ECUFile;

            if (ecuFile.IdentificationData.DataIsValid && ecuFile.DataIsValid)
            {
              if (ecuFile.IdentificationData.TotalControlMatNr != Constants.strNotAvailable &&
                  ecuFile.IdentificationData.TotalControlMatNr != Constants.strError)
              {
                TotalControlMatNrA = ecuFile.IdentificationData.TotalControlMatNr;
              }
            }
          }

          fileManager = new ECUfileManager(customTextBoxFile2.Text.Trim());
          E = fileManager.GetECUData();

          if (E?.GetType() == typeof(KWP_DIWA5_ECUFile))
          {
            KWP_DIWA5_ECUFile ecuFile = E as KWP_DIWA5_ECUFile;

            if (ecuFile.IdentificationData.DataIsValid && ecuFile.DataIsValid)
            {
              if (ecuFile.IdentificationData.TotalControlMatNr != Constants.strNotAvailable &&
                  ecuFile.IdentificationData.TotalControlMatNr != Constants.strError)
              {
                TotalControlMatNrB = ecuFile.IdentificationData.TotalControlMatNr;
              }
            }
          }
          else if (E?.GetType() == typeof(KWP_DIWA3_E310_ECUFile))
          {
            KWP_DIWA3_E310_ECUFile ecuFile = E as KWP_DIWA3_E310_ECUFile;

            if (ecuFile.IdentificationData.DataIsValid && ecuFile.DataIsValid)
            {
              if (ecuFile.IdentificationData.TotalControlMatNr != Constants.strNotAvailable &&
                  ecuFile.IdentificationData.TotalControlMatNr != Constants.strError)
              {
                TotalControlMatNrB = ecuFile.IdentificationData.TotalControlMatNr;
              }
            }
          }

          fileManager = new ECUfileManager(customTextBoxFile3.Text.Trim());
          E = fileManager.GetECUData();

          if (E?.GetType() == typeof(KWP_DIWA5_ECUFile))
          {
            KWP_DIWA5_ECUFile ecuFile = E as KWP_DIWA5_ECUFile;

            if (ecuFile.IdentificationData.DataIsValid && ecuFile.DataIsValid)
            {
              if (ecuFile.IdentificationData.TotalControlMatNr != Constants.strNotAvailable &&
                  ecuFile.IdentificationData.TotalControlMatNr != Constants.strError)
              {
                TotalControlMatNrC = ecuFile.IdentificationData.TotalControlMatNr;
              }
            }
          }
          else if (E?.GetType() == typeof(KWP_DIWA3_E310_ECUFile))
          {
            KWP_DIWA3_E310_ECUFile ecuFile = E as KWP_DIWA3_E310_ECUFile;

            if (ecuFile.IdentificationData.DataIsValid && ecuFile.DataIsValid)
            {
              if (ecuFile.IdentificationData.TotalControlMatNr != Constants.strNotAvailable &&
                  ecuFile.IdentificationData.TotalControlMatNr != Constants.strError)
              {
                TotalControlMatNrC = ecuFile.IdentificationData.TotalControlMatNr;
              }
            }
          }

          fileManager = new ECUfileManager(customTextBoxFile4.Text.Trim());
          E = fileManager.GetECUData();

          if (E?.GetType() == typeof(KWP_DIWA5_ECUFile))
          {
            KWP_DIWA5_ECUFile ecuFile = E as KWP_DIWA5_ECUFile;

            if (ecuFile.IdentificationData.DataIsValid && ecuFile.DataIsValid)
            {
              if (ecuFile.IdentificationData.TotalControlMatNr != Constants.strNotAvailable &&
                  ecuFile.IdentificationData.TotalControlMatNr != Constants.strError)
              {
                TotalControlMatNrD = ecuFile.IdentificationData.TotalControlMatNr;
              }
            }
          }
          else if (E?.GetType() == typeof(KWP_DIWA3_E310_ECUFile))
          {
            KWP_DIWA3_E310_ECUFile ecuFile = E as KWP_DIWA3_E310_ECUFile;

            if (ecuFile.IdentificationData.DataIsValid && ecuFile.DataIsValid)
            {
              if (ecuFile.IdentificationData.TotalControlMatNr != Constants.strNotAvailable &&
                  ecuFile.IdentificationData.TotalControlMatNr != Constants.strError)
              {
                TotalControlMatNrD = ecuFile.IdentificationData.TotalControlMatNr;
              }
            }
          }


          // Same pairwise rule as the prefix test. If no slot yields a number, all four stay
          // "nixNIX" and check becomes true.
          if ((TotalControlMatNrA == TotalControlMatNrB || TotalControlMatNrA == "nixNIX" || TotalControlMatNrB == "nixNIX") &&
              (TotalControlMatNrA == TotalControlMatNrC || TotalControlMatNrA == "nixNIX" || TotalControlMatNrC == "nixNIX") &&
              (TotalControlMatNrA == TotalControlMatNrD || TotalControlMatNrA == "nixNIX" || TotalControlMatNrD == "nixNIX") &&
              (TotalControlMatNrB == TotalControlMatNrC || TotalControlMatNrB == "nixNIX" || TotalControlMatNrC == "nixNIX") &&
              (TotalControlMatNrB == TotalControlMatNrD || TotalControlMatNrB == "nixNIX" || TotalControlMatNrD == "nixNIX") &&
              (TotalControlMatNrC == TotalControlMatNrD || TotalControlMatNrC == "nixNIX" || TotalControlMatNrD == "nixNIX"))
          {
            check = true;
          }
        }
        catch
        {
          check = false;
        }
      }

      // Only slots counted usable above are re-marked, and all of them get the same result. For
      // example, check false turns every ok slot into okreservation.
      if (c1)
      {
        if (check)
          aladinCheckerSymbol1.State = OK;
        else
          aladinCheckerSymbol1.State = Okreservation;
      }
      if (c2)
      {
        if (check)
          aladinCheckerSymbol2.State = OK;
        else
          aladinCheckerSymbol2.State = Okreservation;
      }
      if (c3)
      {
        if (check)
          aladinCheckerSymbol3.State = OK;
        else
          aladinCheckerSymbol3.State = Okreservation;
      }
      if (c4)
      {
        if (check)
          aladinCheckerSymbol4.State = OK;
        else
          aladinCheckerSymbol4.State = Okreservation;
      }
      Application.DoEvents();
      // SetPossibleButtons reads the states just written, so it has to come after them.
      SetPossibleButtons();
      EnableFileSelectButtons();
    }

    /// <summary>
    /// Stores a slot path in RuntimeAnalysisFileA to D for Number 1 to 4 and saves at once. A path
    /// that does not exist, such as the blank " ", is stored as strError, which LoadFileSelection
    /// later skips. Any other Number changes no entry but still saves.
    /// </summary>
    private void SaveFileSelection(string Filename, int Number)
    {
      if (File.Exists(Filename))
      {
        switch (Number)
        {
          case 1:
            MySettings.AllSettings.ReportingSets.RuntimeAnalysisFileA = Filename;
            break;
          case 2:
            MySettings.AllSettings.ReportingSets.RuntimeAnalysisFileB = Filename;
            break;
          case 3:
            MySettings.AllSettings.ReportingSets.RuntimeAnalysisFileC = Filename;
            break;
          case 4:
            MySettings.AllSettings.ReportingSets.RuntimeAnalysisFileD = Filename;
            break;
        }
      }
      else
      {
        switch (Number)
        {
          case 1:
            MySettings.AllSettings.ReportingSets.RuntimeAnalysisFileA = Constants.strError;
            break;
          case 2:
            MySettings.AllSettings.ReportingSets.RuntimeAnalysisFileB = Constants.strError;
            break;
          case 3:
            MySettings.AllSettings.ReportingSets.RuntimeAnalysisFileC = Constants.strError;
            break;
          case 4:
            MySettings.AllSettings.ReportingSets.RuntimeAnalysisFileD = Constants.strError;
            break;
        }
      }

      MySettings.SaveSettings();
    }

    /// <summary>
    /// Restores the four slots from the settings at load. A slot holding strError is skipped and
    /// keeps its blank text, designer Idle state and default header. Each stored path is re-checked
    /// and shown even when it fails, and one CheckConsistence call at the end marks all four
    /// together.
    /// </summary>
    private void LoadFileSelection()
    {
      string A = MySettings.AllSettings.ReportingSets.RuntimeAnalysisFileA;
      string B = MySettings.AllSettings.ReportingSets.RuntimeAnalysisFileB;

      string C = MySettings.AllSettings.ReportingSets.RuntimeAnalysisFileC;
      string D = MySettings.AllSettings.ReportingSets.RuntimeAnalysisFileD;

      if (A != Constants.strError)
      {
        ECUFileSelection test = SelectLoadingECUFile(A);
        if (test.FileState == ECUFileState.OK)
        {
          customTextBoxFile1.Text = A;
          aladinCheckerSymbol1.State = test.FileState.ToString();
        }
        else if (test.FileState == ECUFileState.NotOK)
        {
          customTextBoxFile1.Text = A;
          aladinCheckerSymbol1.State = test.FileState.ToString();
        }
        else
        {
          customTextBoxFile1.Text = " ";
          aladinCheckerSymbol1.State = ECUFileState.idle.ToString();
        }
        // The tooltip and header are rebuilt exactly as after a pick, including the slot label set
        // after the filler.
        toolTipBDAnalysis.SetToolTip(aladinCheckerSymbol1, ECUFileSelectionToTooltip(test));
        HeaderDataFile1 = ECUFileHeaderStructFiller(test);
        HeaderDataFile1.FileDescriptionNr = "File A";
      }

      if (B != Constants.strError)
      {
        ECUFileSelection test = SelectLoadingECUFile(B);
        if (test.FileState == ECUFileState.OK)
        {
          customTextBoxFile2.Text = B;
          aladinCheckerSymbol2.State = test.FileState.ToString();
        }
        else if (test.FileState == ECUFileState.NotOK)
        {
          customTextBoxFile2.Text = B;
          aladinCheckerSymbol2.State = test.FileState.ToString();
        }
        else
        {
          customTextBoxFile2.Text = " ";
          aladinCheckerSymbol2.State = ECUFileState.idle.ToString();
        }
        toolTipBDAnalysis.SetToolTip(aladinCheckerSymbol2, ECUFileSelectionToTooltip(test));
        HeaderDataFile2 = ECUFileHeaderStructFiller(test);
        HeaderDataFile2.FileDescriptionNr = "File B";
      }

      if (C != Constants.strError)
      {
        ECUFileSelection test = SelectLoadingECUFile(C);
        if (test.FileState == ECUFileState.OK)
        {
          customTextBoxFile3.Text = C;
          aladinCheckerSymbol3.State = test.FileState.ToString();
        }
        else if (test.FileState == ECUFileState.NotOK)
        {
          customTextBoxFile3.Text = C;
          aladinCheckerSymbol3.State = test.FileState.ToString();
        }
        else
        {
          customTextBoxFile3.Text = " ";
          aladinCheckerSymbol3.State = ECUFileState.idle.ToString();
        }
        toolTipBDAnalysis.SetToolTip(aladinCheckerSymbol3, ECUFileSelectionToTooltip(test));
        HeaderDataFile3 = ECUFileHeaderStructFiller(test);
        HeaderDataFile3.FileDescriptionNr = "File C";
      }

      if (D != Constants.strError)
      {
        ECUFileSelection test = SelectLoadingECUFile(D);
        if (test.FileState == ECUFileState.OK)
        {
          customTextBoxFile4.Text = D;
          aladinCheckerSymbol4.State = test.FileState.ToString();
        }
        else if (test.FileState == ECUFileState.NotOK)
        {
          customTextBoxFile4.Text = D;
          aladinCheckerSymbol4.State = test.FileState.ToString();
        }
        else
        {
          customTextBoxFile4.Text = " ";
          aladinCheckerSymbol4.State = ECUFileState.idle.ToString();
        }
        toolTipBDAnalysis.SetToolTip(aladinCheckerSymbol4, ECUFileSelectionToTooltip(test));
        HeaderDataFile4 = ECUFileHeaderStructFiller(test);
        HeaderDataFile4.FileDescriptionNr = "File D";
      }
      // Called once after all four slots are restored, so the prefixes are compared across the
      // whole set.
      CheckConsistence();
    }

    #endregion

    #region Buttons


    /// <summary>
    /// Enables report buttons from the checker states. Each show button needs its own slot; diff
    /// and compare for AB need A and B; those for CD need C and D; and the four-file report needs
    /// all four. okreservation counts as usable, so a set that fails the consistency check can
    /// still be reported.
    /// </summary>
    private void SetPossibleButtons()
    {
      // Same values as the class fields OK and Okreservation, which these locals hide.
      string OK = "ok";
      string OKreservation = "okreservation";

      bool A = false, B = false, C = false, D = false;

      Application.DoEvents();

      if (aladinCheckerSymbol1.State.ToLower() == OK || aladinCheckerSymbol1.State.ToLower() == OKreservation)
        A = true;
      if (aladinCheckerSymbol2.State.ToLower() == OK || aladinCheckerSymbol2.State.ToLower() == OKreservation)
        B = true;
      if (aladinCheckerSymbol3.State.ToLower() == OK || aladinCheckerSymbol3.State.ToLower() == OKreservation)
        C = true;
      if (aladinCheckerSymbol4.State.ToLower() == OK || aladinCheckerSymbol4.State.ToLower() == OKreservation)
        D = true;


      if (A)
        EnableButton(customButtonShowFile1);
      else
        DisableButton(customButtonShowFile1);

      if (B)
        EnableButton(customButtonShowFile2);
      else
        DisableButton(customButtonShowFile2);

      if (C)
        EnableButton(customButtonShowFile3);
      else
        DisableButton(customButtonShowFile3);
      if (D)
        EnableButton(customButtonShowFile4);
      else
        DisableButton(customButtonShowFile4);

      Application.DoEvents();

      if (A && (B == true))
      {
        EnableButton(customButtonCompareAB);
        EnableButton(customButtonDiffAB);
      }
      else
      {
        DisableButton(customButtonCompareAB);
        DisableButton(customButtonDiffAB);

      }

      if (C && (D == true))
      {
        EnableButton(customButtonCompareCD);
        EnableButton(customButtonDiffCD);

      }
      else
      {
        DisableButton(customButtonCompareCD);
        DisableButton(customButtonDiffCD);
      }

      if (A && (B == true) && C && (D == true))
        EnableButton(customButtonCompareDiffABCD);
      else
        DisableButton(customButtonCompareDiffABCD);

      Application.DoEvents();
    }

    /// <summary>
    /// Enabled buttons are drawn MediumBlue and disabled ones Black, so colour and state always
    /// change together.
    /// </summary>
    private void EnableButton(ALADIN.ALADINWinForms.ALADINGlassButton.CustomButton control)
    {
      control.BackColor = Color.MediumBlue;
      control.Enabled = true;
    }

    private void DisableButton(ALADIN.ALADINWinForms.ALADINGlassButton.CustomButton control)
    {
      control.BackColor = Color.Black;
      control.Enabled = false;
    }

    /// <summary>
    /// When enabled, the pick buttons return to their designer colour FromArgb(128, 128, 255);
    /// DisableFileSelectButtons turns them white.
    /// </summary>
    private void EnableFileSelectButtons()
    {
      glassButtonSelectFile1.Enabled = true;
      glassButtonSelectFile2.Enabled = true;
      glassButtonSelectFile3.Enabled = true;
      glassButtonSelectFile4.Enabled = true;
      glassButtonSelectFile1.BackColor = Color.FromArgb(128, 128, 255);
      glassButtonSelectFile2.BackColor = Color.FromArgb(128, 128, 255);
      glassButtonSelectFile3.BackColor = Color.FromArgb(128, 128, 255);
      glassButtonSelectFile4.BackColor = Color.FromArgb(128, 128, 255);
      Invalidate();
    }

    private void DisableFileSelectButtons()
    {
      glassButtonSelectFile1.Enabled = false;
      glassButtonSelectFile2.Enabled = false;
      glassButtonSelectFile3.Enabled = false;
      glassButtonSelectFile4.Enabled = false;
      glassButtonSelectFile1.BackColor = Color.White;
      glassButtonSelectFile2.BackColor = Color.White;
      glassButtonSelectFile3.BackColor = Color.White;
      glassButtonSelectFile4.BackColor = Color.White;
      Invalidate();
    }

    /// <summary>
    /// Called before every worker starts, so no further pick or report can begin until a completed
    /// handler runs CheckConsistence.
    /// </summary>
    private void DisableAllButtons()
    {

      DisableFileSelectButtons();
      DisableButton(customButtonShowFile1);
      DisableButton(customButtonShowFile2);
      DisableButton(customButtonShowFile3);
      DisableButton(customButtonShowFile4);
      DisableButton(customButtonDiffAB);
      DisableButton(customButtonDiffCD);
      DisableButton(customButtonCompareAB);
      DisableButton(customButtonCompareCD);
      DisableButton(customButtonCompareDiffABCD);

    }

    /// <summary>
    /// Turns a selection into report header data. Only an OK selection carries file name, types,
    /// software, dataset, date, time and runtime version; NotOK and idle yield empty strings and
    /// the unknown types. FileDescriptionNr and FileColorNr stay "" and -1 for the caller to set.
    /// Every field of an unassigned local is written and then returned, which only a struct allows,
    /// so copies made from the result are independent.
    /// </summary>
    private BDHeaderFileDescription ECUFileHeaderStructFiller(ECUFileSelection value)
    {
      BDHeaderFileDescription ret;
      if (value.FileState == ECUFileState.OK)
      {
        ret.Dataset = value.Dataset;
        ret.Date = value.Date;
        ret.File = Path.GetFileName(value.Filename);
        ret.Software = value.Software;
        ret.Time = value.Time;
        ret.Hardware = value.Hardware;
        ret.DiagObject = value.DiagObject;
        ret.FileDescriptionNr = "";
        ret.FileColorNr = -1;
        ret.BDVersion = value.RuntimeVersion;
      }
      else
      {
        ret.Dataset = "";
        ret.Date = "";
        ret.File = "";
        ret.Software = "";
        ret.Time = "";
        ret.Hardware = ECUHardwareTyp.unknown;
        ret.DiagObject = ProjectTyp.unknown;
        ret.FileDescriptionNr = "";
        ret.FileColorNr = -1;
        ret.BDVersion = "";
      }

      return ret;
    }

    private void customButtonShowFile1_Click(object sender, EventArgs e)
    {
      // The box text is passed untrimmed; the button is only enabled while this slot reads ok or
      // okreservation.
      ShowBDdata(customTextBoxFile1.Text);
    }

    private void customButtonShowFile2_Click(object sender, EventArgs e)
    {
      ShowBDdata(customTextBoxFile2.Text);
    }

    private void customButtonShowFile3_Click(object sender, EventArgs e)
    {
      ShowBDdata(customTextBoxFile3.Text);
    }

    private void customButtonShowFile4_Click(object sender, EventArgs e)
    {
      ShowBDdata(customTextBoxFile4.Text);
    }

    /// <summary>
    /// Stores the path for the worker, starts the running bar, blocks the export menu and all
    /// buttons, and then starts the report in the background.
    /// </summary>
    private void ShowBDdata(string filename)
    {
      ECUFilename = filename;

      aladinRunningBar1.Running = true;
      contextMenuStripExcle.Enabled = false;

      DisableAllButtons();

      // DoEvents lets the disabled buttons and the running bar repaint before the worker starts.
      Application.DoEvents();

      backgroundWorkerShowBDdata.RunWorkerAsync();
    }

    /// <summary>
    /// Result shared by the show, compare, diff and four-file workers. Each DoWork writes it, and
    /// the matching completed handler reads it.
    /// </summary>
    private VALLAREX.Reporter.Pages.ReportingResult objReportCreationResult;
    private void backgroundWorkerShowBDdata_DoWork(object sender, DoWorkEventArgs e)
    {
      BackgroundWorker worker = sender as BackgroundWorker;
      Report objReporter = new Report();
      // Runs on the worker thread, so it reads the path from the field set on the UI thread.
      objReportCreationResult = objReporter.CreateRuntimeReport(ECUFilename, worker, e);
    }

    /// <summary>
    /// Runs after the report finishes. A valid result publishes its path in HTMLLink and sets
    /// DialogResult to OK, which closes a form opened with ShowDialog. The running bar and menu are
    /// reset in every case, and CheckConsistence restores the buttons.
    /// </summary>
    private void backgroundWorkerShowBDdata_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
      if (objReportCreationResult.ResultIsValid)
      {
        this.HTMLLink = objReportCreationResult.ReportFilename;
        DialogResult = DialogResult.OK;
      }

      aladinRunningBar1.Running = false;
      contextMenuStripExcle.Enabled = true;
      CheckConsistence();
    }

    /// <summary>
    /// Compare report for slots A and B. The header structs are copied and the copies are coloured
    /// 1 and 3, so the slot headers keep FileColorNr -1 for later reports.
    /// </summary>
    private void customButtonCompareAB_Click(object sender, EventArgs e)
    {
      ECUFilename1 = customTextBoxFile1.Text;
      ECUFilename2 = customTextBoxFile2.Text;

      HeaderDataFileA = HeaderDataFile1;
      HeaderDataFileB = HeaderDataFile2;

      HeaderDataFileA.FileColorNr = 1; // DimGray;
      HeaderDataFileB.FileColorNr = 3; // Gray;

      TextStrDescriptionDummy = TextStrDescriptionCompareAB; 

      aladinRunningBar1.Running = true;
      contextMenuStripExcle.Enabled = false;

      DisableAllButtons();
      Application.DoEvents();

      backgroundWorkerComparer.RunWorkerAsync();
    }
    /// <summary>
    /// Compare report for slots C and D; C's data takes the first position and D's the second.
    /// </summary>
    private void customButtonCompareCD_Click(object sender, EventArgs e)
    {
      ECUFilename1 = customTextBoxFile3.Text;
      ECUFilename2 = customTextBoxFile4.Text;

      HeaderDataFileA = HeaderDataFile3;
      HeaderDataFileB = HeaderDataFile4;

      HeaderDataFileA.FileColorNr = 1; // DimGray;
      HeaderDataFileB.FileColorNr = 3; // Gray;

      TextStrDescriptionDummy = TextStrDescriptionCompareCD;

      aladinRunningBar1.Running = true;
      contextMenuStripExcle.Enabled = false;

      DisableAllButtons();
      Application.DoEvents();
      
      backgroundWorkerComparer.RunWorkerAsync();
    }

    private void backgroundWorkerComparer_DoWork(object sender, DoWorkEventArgs e)
    {
      BackgroundWorker worker = sender as BackgroundWorker;
      Report objReporter = new Report();
      objReportCreationResult = objReporter.CreateCompareReport(ECUFilename1, HeaderDataFileA, ECUFilename2, HeaderDataFileB, TextStrDescriptionDummy, worker, e);
    }

    /// <summary>
    /// Same completion steps as after the single-file report.
    /// </summary>
    private void backgroundWorkerComparer_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
      if (objReportCreationResult.ResultIsValid)
      {
        this.HTMLLink = objReportCreationResult.ReportFilename;
        DialogResult = DialogResult.OK;
      }

      aladinRunningBar1.Running = false;
      contextMenuStripExcle.Enabled = true;
      CheckConsistence();
    }

    /// <summary>
    /// Difference report for slots A and B, prepared like the compare report but run on the
    /// difference worker.
    /// </summary>
    private void customButtonDiffAB_Click(object sender, EventArgs e)
    {
      ECUFilename1 = customTextBoxFile1.Text;
      ECUFilename2 = customTextBoxFile2.Text;

      HeaderDataFileA = HeaderDataFile1;
      HeaderDataFileB = HeaderDataFile2;

      HeaderDataFileA.FileColorNr = 1; // DimGray;
      HeaderDataFileB.FileColorNr = 3; // Gray;

      TextStrDescriptionDummy = TextStrDescriptionDiffAB;

      aladinRunningBar1.Running = true;
      contextMenuStripExcle.Enabled = false;

      DisableAllButtons();
      Application.DoEvents();

      backgroundWorkerDiffer.RunWorkerAsync();
    }

    /// <summary>
    /// Difference report for slots C and D, with C in the first position and D in the second.
    /// </summary>
    private void customButtonDiffCD_Click(object sender, EventArgs e)
    {
      ECUFilename1 = customTextBoxFile3.Text;
      ECUFilename2 = customTextBoxFile4.Text;

      HeaderDataFileA = HeaderDataFile3;
      HeaderDataFileB = HeaderDataFile4;

      HeaderDataFileA.FileColorNr = 1; // DimGray;
      HeaderDataFileB.FileColorNr = 3; // Gray;

      TextStrDescriptionDummy = TextStrDescriptionDiffCD;

      aladinRunningBar1.Running = true;
      contextMenuStripExcle.Enabled = false;

      DisableAllButtons();
      Application.DoEvents();

      backgroundWorkerDiffer.RunWorkerAsync();
    }

    private void backgroundWorkerDiffer_DoWork(object sender, DoWorkEventArgs e)
    {
      BackgroundWorker worker = sender as BackgroundWorker;
      Report objReporter = new Report();
      objReportCreationResult = objReporter.CreateDifferenzReport(ECUFilename1, HeaderDataFileA, ECUFilename2, HeaderDataFileB, TextStrDescriptionDummy, worker, e);
    }

    /// <summary>
    /// Same completion steps as after the single-file report.
    /// </summary>
    private void backgroundWorkerDiffer_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
      if (objReportCreationResult.ResultIsValid)
      {
        this.HTMLLink = objReportCreationResult.ReportFilename;
        DialogResult = DialogResult.OK;
      }

      aladinRunningBar1.Running = false;
      contextMenuStripExcle.Enabled = true;
      CheckConsistence();
    }

    /// <summary>
    /// Four-file report. A and B get colour 1 and C and D colour 3, so the report shows two pairs.
    /// </summary>
    private void customButtonCompareDiffABCD_Click(object sender, EventArgs e)
    {
      ECUFilename1 = customTextBoxFile1.Text;
      ECUFilename2 = customTextBoxFile2.Text;
      ECUFilename3 = customTextBoxFile3.Text;
      ECUFilename4 = customTextBoxFile4.Text;

      HeaderDataFileA = HeaderDataFile1;
      HeaderDataFileB = HeaderDataFile2;
      HeaderDataFileC = HeaderDataFile3;
      HeaderDataFileD = HeaderDataFile4;

      HeaderDataFileA.FileColorNr = 1; // DimGray;
      HeaderDataFileB.FileColorNr = 1; // DimGray
      HeaderDataFileC.FileColorNr = 3; // Gray;
      HeaderDataFileD.FileColorNr = 3; // Gray;

      TextStrDescriptionDummy = TextStrDescriptionDiffCompareABCD;

      aladinRunningBar1.Running = true;
      contextMenuStripExcle.Enabled = false;

      DisableAllButtons();
      Application.DoEvents();

      backgroundWorkerDiffComparer.RunWorkerAsync();
    }

    private void backgroundWorkerDiffComparer_DoWork(object sender, DoWorkEventArgs e)
    {
      BackgroundWorker worker = sender as BackgroundWorker;
      Report objReporter = new Report();
      objReportCreationResult = objReporter.CreateDifferenzComparisonReport(ECUFilename1, HeaderDataFileA, ECUFilename2, HeaderDataFileB, ECUFilename3, HeaderDataFileC, ECUFilename4, HeaderDataFileD, TextStrDescriptionDummy,
                                              worker, e);
    }

    /// <summary>
    /// Same completion steps as after the single-file report.
    /// </summary>
    private void backgroundWorkerDiffComparer_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
      if (objReportCreationResult.ResultIsValid)
      {
        this.HTMLLink = objReportCreationResult.ReportFilename;
        DialogResult = DialogResult.OK;
      }

      aladinRunningBar1.Running = false;
      contextMenuStripExcle.Enabled = true;
      CheckConsistence();
    }

    /// <summary>
    /// Context menu of the four checker symbols. The export item is enabled only when the clicked
    /// slot reads ok or okreservation; for any other source control, the item keeps its previous
    /// state.
    /// </summary>
    private void contextMenuStripExcle_Opening(object sender, System.ComponentModel.CancelEventArgs e)
    {
      string SourceControl = contextMenuStripExcle.SourceControl.Name;
      switch (SourceControl)
      {
        case "aladinCheckerSymbol1":
          if (aladinCheckerSymbol1.State.ToLower() == OK || aladinCheckerSymbol1.State.ToLower() == Okreservation)
            toolStripMenuItemExle.Enabled = true;
          else
            toolStripMenuItemExle.Enabled = false;
          break;
        case "aladinCheckerSymbol2":
          if (aladinCheckerSymbol2.State.ToLower() == OK || aladinCheckerSymbol2.State.ToLower() == Okreservation)
            toolStripMenuItemExle.Enabled = true;
          else
            toolStripMenuItemExle.Enabled = false;
          break;
        case "aladinCheckerSymbol3":
          if (aladinCheckerSymbol3.State.ToLower() == OK || aladinCheckerSymbol3.State.ToLower() == Okreservation)
            toolStripMenuItemExle.Enabled = true;
          else
            toolStripMenuItemExle.Enabled = false;
          break;
        case "aladinCheckerSymbol4":
          if (aladinCheckerSymbol4.State.ToLower() == OK || aladinCheckerSymbol4.State.ToLower() == Okreservation)
            toolStripMenuItemExle.Enabled = true;
          else
            toolStripMenuItemExle.Enabled = false;
          break;
      }
    }

    /// <summary>
    /// Maps the clicked checker symbol to its slot path. "???" stands for an unknown source and
    /// starts no export.
    /// </summary>
    private void toolStripMenuItemExle_Click(object sender, EventArgs e)
    {
      string SourceControl = contextMenuStripExcle.SourceControl.Name;
      string file;

      switch (SourceControl)
      {
        case "aladinCheckerSymbol1":
          file = customTextBoxFile1.Text;
          break;
        case "aladinCheckerSymbol2":
          file = customTextBoxFile2.Text;
          break;
        case "aladinCheckerSymbol3":
          file = customTextBoxFile3.Text;
          break;
        case "aladinCheckerSymbol4":
          file = customTextBoxFile4.Text;
          break;
        default:
          file = "???";
          break;
      }

      if (file != "???")
        ExportBDToExcel(file);
    }

    /// <summary>
    /// Suggests the source file name with ".xml"; for example, "C:\data\X1-a.ecu" gives "X1-a.xml".
    /// After OK, the export starts only if its worker is idle; otherwise the request is dropped
    /// without a message.
    /// </summary>
    private void ExportBDToExcel(string filename)
    {
      ECUFilename = filename;
      string DefaultFilename = Path.GetFileNameWithoutExtension(ECUFilename);
      saveFileDialog1.FileName = DefaultFilename + ".xml";

      DialogResult result = saveFileDialog1.ShowDialog();

      if (result == DialogResult.OK)
      {
        if (!backgroundWorkerExcelExport.IsBusy)
        {
          aladinRunningBar1.Running = true;
          contextMenuStripExcle.Enabled = false;

          DisableAllButtons();

          Application.DoEvents();

          backgroundWorkerExcelExport.RunWorkerAsync();
        }
      }
    }

    private void backgroundWorkerExcelExport_DoWork(object sender, DoWorkEventArgs e)
    {
      // The target path is read from saveFileDialog1 here and again in the completed handler, so
      // the dialog must keep the chosen name while the export runs.
      backgroundWorkerExcelExportResult = false;

      contextMenuStripExcelDiffReport.Enabled = false;
      contextMenuStripExcle.Enabled = false;

      RuntimeDataExportManager rd = new RuntimeDataExportManager();
      backgroundWorkerExcelExportResult = rd.ExportRuntimeDataToExcel(ECUFilename, saveFileDialog1.FileName);
    }

    /// <summary>
    /// Restores the running bar, menus and buttons first. On success it opens the exported file
    /// through Process.Start; on failure it shows a non-modal error box.
    /// </summary>
    private void backgroundWorkerExcelExport_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
      aladinRunningBar1.Running = false;
      contextMenuStripExcelDiffReport.Enabled = true;
      contextMenuStripExcle.Enabled = true;

      CheckConsistence();

      if (backgroundWorkerExcelExportResult)
      {
        System.Diagnostics.Process.Start(saveFileDialog1.FileName);
      }
      else
      {
string TextStrCaption       = "Error in Excel Export";
string TextStrMessaage      = "Error Excel";
string TextStrMessaage2     = "Excel Export not possible!";

VALLAREXMessageBoxWindow vallarex = new VALLAREXMessageBoxWindow(TextStrMessaage2, TextStrCaption, TextStrMessaage, VALLAREXMessageBoxButtons.OK, VALLAREXMessageBoxIcons.Error);
vallarex.Show();


      }
    }

    #endregion

    #region Difference Excel

    /// <summary>
    /// Difference export from the context menu of the DiffAB or DiffCD button; the first slot of
    /// the pair is the old file and the second the new one. The default name is "Protocol.xml", and
    /// the chosen path is copied into FilenameExcelDiffReport before the worker starts.
    /// </summary>
    private void exportToolStripMenuItem_Click(object sender, EventArgs e)
    {
      string SourceControl = contextMenuStripExcelDiffReport.SourceControl.Name;

      switch (SourceControl)
      {
        case "customButtonDiffAB":
          FilenameOld = customTextBoxFile1.Text;
          FilenameNew = customTextBoxFile2.Text;
          break;
        case "customButtonDiffCD":
          FilenameOld = customTextBoxFile3.Text;
          FilenameNew = customTextBoxFile4.Text;
          break;
        default:
          FilenameOld = "???";
          FilenameNew = "???";
          break;
      }

      string DefaultFilename = "Protocol";
      saveFileDialog1.FileName = DefaultFilename + ".xml";

      DialogResult result = saveFileDialog1.ShowDialog();

      if (result == DialogResult.OK)
      {
        if (!backgroundWorkerExcelDiffReport.IsBusy)
        {
          FilenameExcelDiffReport = saveFileDialog1.FileName;

          aladinRunningBar1.Running = true;
          contextMenuStripExcelDiffReport.Enabled = false;

          DisableAllButtons();

          Application.DoEvents();

          contextMenuStripExcelDiffReport.Enabled = false;
          contextMenuStripExcle.Enabled = false;
          backgroundWorkerExcelDiffReport.RunWorkerAsync();
        }
      }
    }

    private void backgroundWorkerExcelDiffReport_DoWork(object sender, DoWorkEventArgs e)
    {
      RuntimeDataExportManager rd = new RuntimeDataExportManager();
      // Reads only fields that were set on the UI thread before RunWorkerAsync.
      backgroundWorkerExcelDiffResult = rd.ExportRuntimeDifferenceDataToExcel(FilenameOld, FilenameNew, FilenameExcelDiffReport);
    }

    /// <summary>
    /// As after the single export, except that a failure to open the result file is swallowed.
    /// </summary>
    private void backgroundWorkerExcelDiffReport_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
      aladinRunningBar1.Running = false;
      contextMenuStripExcelDiffReport.Enabled = true;
      contextMenuStripExcle.Enabled = true;

      CheckConsistence();

      if (backgroundWorkerExcelDiffResult)
      {
        try
        {
          System.Diagnostics.Process.Start(FilenameExcelDiffReport);
        }
        catch
        {
          // Nix machen!
        }
      }
      else
      {
string TextStrCaption       = "Error in Excel Export";
string TextStrMessaage      = "Error Excel";
string TextStrMessaage2     = "Excel Export not possible!";

VALLAREXMessageBoxWindow vallarex = new VALLAREXMessageBoxWindow(TextStrMessaage2, TextStrCaption, TextStrMessaage, VALLAREXMessageBoxButtons.OK, VALLAREXMessageBoxIcons.Error);
vallarex.Show();
      }
    }
    #endregion


    #region Move Form

    private void panelTopMid_MouseUp(object sender, MouseEventArgs e)
    {
      FormDragging = false;
      Invalidate();
    }

    private void panelTopMid_MouseDown(object sender, MouseEventArgs e)
    {
      FormDragging = true;
      // The grab point is stored in panel coordinates.
      PointClicked = new Point(e.X, e.Y);
      Invalidate();
    }

    /// <summary>
    /// Moves the form so the grab point stays under the cursor. For example, grabbed at (100, 10)
    /// with the cursor now at panel point (110, 12), the form moves by (10, 2). Both points are
    /// panel coordinates passed through the form's PointToScreen, and with no border the client
    /// origin is the form location, so the panel offset cancels out.
    /// </summary>
    private void panelTopMid_MouseMove(object sender, MouseEventArgs e)
    {
      if (FormDragging)
      {
        Point PointMoveTo;
        PointMoveTo = PointToScreen(new Point(e.X, e.Y));
        PointMoveTo.Offset(-PointClicked.X, -PointClicked.Y);
        Location = PointMoveTo;
      }
      Invalidate();
    }

    #endregion



    #endregion

    /// <summary>
    /// HelpBrowser is set only after help was opened. When it is null or already closed, the
    /// exception is swallowed, so closing goes on.
    /// </summary>
    private void BDanalysis_FormClosing(object sender, FormClosingEventArgs e)
    {
      try
      {
        HelpBrowser.Close();
      }
      catch { }
    }


  }
}
