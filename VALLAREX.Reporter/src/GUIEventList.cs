/*
 * Shows a borderless dialog where the user picks which event-list columns and per-manufacturer
 * code fields to export, a hardware platform and a matching software version, and then produces an
 * Excel or HTML event list. On Load it creates the settings and the reporter XML reader, corrects
 * the layout when the display is not at 96 DPI, localizes every caption, reads the available
 * software versions and filters them by the checked hardware radio button. Each export starts a
 * BackgroundWorker that maps the radio buttons to a ProjectTyp, passes the check box states to an
 * EventListGenerator and stores the generator's string result in BackgroundWorkerResult. The
 * matching RunWorkerCompleted handler re-enables the buttons and reads that string: a path means
 * success, and "-2" or "-3" show an error box. EventTabSoftwareVersion is set on the UI thread
 * before a worker starts and read by the worker, and saveFileDialog1.FileName carries the Excel
 * target path the same way.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ALADIN.DisplayCorrect;
using VALLAREX.BasisApplicationLayer;
using VALLAREX.BasisApplicationLayer.ApplicationInformation;
using VALLAREX.BasisApplicationLayer.IO.XML;
using VALLAREX.BasisApplicationLayer.Settings;
using VALLAREX.ZenririxBrowser;
using VALLAREX.DiagnosticLayer.EventTabFile;
using VALLAREX.DiagnosticLayer.Defines;

namespace VALLAREX.Reporter {
    /// <summary>
    /// Holds UI state shared between event handlers and worker threads; the designer part at the
    /// end builds the controls, and everything that needs settings or language data waits for the
    /// Load handler.
    /// </summary>
    public class GUIEventList : Form {
        /// <summary>
        /// Created in GUIEventList_Load; OpenBrowserHelp and CheckReportsFolders read paths and the
        /// help language from it, so neither may run before Load.
        /// </summary>
        private Settings MySettings;
        /// <summary>
        /// Opened on the reporter XML file in Load, just before ReadLanguageFile, which
        /// dereferences it for every caption.
        /// </summary>
        private XMLReader objXmlReader;

        /// <summary>
        /// Path of the generated HTML file after a successful HTML export, set just before
        /// DialogResult becomes OK; it stays empty if no HTML export succeeded.
        /// </summary>
        public String HTMLLink = "";
        /// <summary>
        /// Null until the help button is first pressed; each press creates a new browser window and
        /// overwrites this reference, and FormClosing closes only the last one.
        /// </summary>
        private ZenririxBrowser.ZenririxBrowser HelpBrowser;

        /// <summary>
        /// Filled in Load from the application settings; OpenBrowserHelp reads the same setting
        /// directly.
        /// </summary>
        private LanguageCodesHelpDesc LanguageCodeHelpDesc;

        int DPIx = 96;
        /// <summary>
        /// Software version names from MyEventTabManager, or null when reading them threw;
        /// SetPossiblesoftwareVersions trims the entries in place and filters them per hardware.
        /// </summary>
        string[] AllEventTabs;

        /// <summary>
        /// Combo box selection captured on the UI thread by ExportToExcel/ExportToHTML and read by
        /// the worker; an empty string means nothing was selected and blocks the export.
        /// </summary>
        string EventTabSoftwareVersion = "";

        //--Language Strings
        // Names
        private String TextStrProjectName = "?_";
        /// <summary>
        /// Each caption field starts with a fallback text that ReadLanguageFile passes back to
        /// GetLanguageNode as its third argument together with a section name and an ID.
        /// </summary>
        private String TextStrProjectVers = "_?.?_";
        private String TextStrWindowName = "?_PelnoNia EventList";

        // in ListBox
        string TextStrTitle = "?_Export:";
        string TextStrTitleDescription = "?_??";
        string TextStrMainDescription = "?_Export of an EventList";

        /// <summary>
        /// Tool tip texts, looked up with "---" as the third argument and attached to the exit,
        /// Excel and HTML buttons at the end of ReadLanguageFile.
        /// </summary>
        string ToolTipExit;
        string ToolTipExcel;
        string ToolTipHTML;

        string TextStrFehlercode = "?_Fault Code";
        string TextStrFehlerort = "?_Fault Location";
        string TextStrFehlerart ="?_Fault Type";
        string TextStrSetzBed = "?_Event Setting condition";
        string TextStrPruefBed = "?_Event Test condition";
        string TextStrVersInfo = "?_Event version Information";
        string TextStrSysReact = "?_System Response";
        string TextStrCause = "?_Possible Causes";
        string TextStrToDo = "?_ToDo";
        string TextStrSysdescription = "?_System Desciption";

        string TextStrMANFehlerart ="?_MAN Fault Type";
        string TextStrUnterdruecken = "?_KeepDown";

        string TextStrHardware = "?_Hardware";
        string TextStrHardwareDescription = "?_Select Hardware";

        string TextStrSoftware = "?_Software";
        string TextStrSoftwareDescription = "?_Select Software";

        // rest
        String WhiteSpace = "                               ";
        /// <summary>
        /// Prefix of the per-process report folder; CheckReportsFolders appends the current process
        /// ID, e.g. ID 4711 gives "Process_4711".
        /// </summary>
        String strFolderTempReport = @"Process_";

        ZenririxBrowser.ZenririxBrowser MyBrowser = new ZenririxBrowser.ZenririxBrowser();
        /// <summary>
        /// Source of the software version list read once in GetEventTabsList.
        /// </summary>
        EventTabManager MyEventTabManager =new EventTabManager();

        /// <summary>
        /// Only builds the controls; settings, language texts and version lists are loaded later in
        /// the Load handler.
        /// </summary>
        public GUIEventList() {
            InitializeComponent();
        }

        /// <summary>
        /// Localizes the window: application name and version come from CApplicationInformation,
        /// every other text from the "ReporterEventListGUI" section of the XML reader, and the
        /// results are written into labels, check boxes and tool tips. Requires objXmlReader, so it
        /// is called only from Load after the reader is created.
        /// </summary>
        private void ReadLanguageFile() {
            // Trennung in Zeilen
            String strNewLine = WhiteSpace + Environment.NewLine;

            CApplicationInformation cAI = new CApplicationInformation();
            TextStrProjectName = cAI.GetApplicationName();
            TextStrProjectVers = cAI.GetApplicationVersion();
            // The window name is also used for the form caption and the menu bar label below.
            TextStrWindowName = objXmlReader.GetLanguageNode("ReporterEventListGUI", "ID_000000", TextStrWindowName);

            TextStrTitle = objXmlReader.GetLanguageNode("ReporterEventListGUI", "ID_000001", TextStrTitle);
            TextStrTitleDescription = objXmlReader.GetLanguageNode("ReporterEventListGUI", "ID_000002", TextStrTitleDescription);
            // A "|" in a language text marks a line break; it is replaced by WhiteSpace plus a
            // newline, so "A|B" becomes "A", the padding spaces, a newline and "B".
            TextStrTitleDescription = TextStrTitleDescription.Replace("|", strNewLine);
            TextStrMainDescription = objXmlReader.GetLanguageNode("ReporterEventListGUI", "ID_000003", TextStrMainDescription);
            TextStrMainDescription = TextStrMainDescription.Replace("|", strNewLine);

            TextStrFehlercode = objXmlReader.GetLanguageNode("ReporterEventListGUI", "ID_000102", TextStrFehlercode);
            TextStrFehlerort = objXmlReader.GetLanguageNode("ReporterEventListGUI", "ID_000103", TextStrFehlerort);
            TextStrFehlerart = objXmlReader.GetLanguageNode("ReporterEventListGUI", "ID_000104", TextStrFehlerart);
            TextStrSetzBed = objXmlReader.GetLanguageNode("ReporterEventListGUI", "ID_000105", TextStrSetzBed);
            TextStrPruefBed = objXmlReader.GetLanguageNode("ReporterEventListGUI", "ID_000106", TextStrPruefBed);
            TextStrVersInfo = objXmlReader.GetLanguageNode("ReporterEventListGUI", "ID_000107", TextStrVersInfo);
            TextStrSysReact = objXmlReader.GetLanguageNode("ReporterEventListGUI", "ID_000108", TextStrSysReact);
            TextStrCause = objXmlReader.GetLanguageNode("ReporterEventListGUI", "ID_000109", TextStrCause);
            TextStrToDo = objXmlReader.GetLanguageNode("ReporterEventListGUI", "ID_000110", TextStrToDo);
            TextStrSysdescription = objXmlReader.GetLanguageNode("ReporterEventListGUI", "ID_000111", TextStrSysdescription);
            TextStrMANFehlerart = objXmlReader.GetLanguageNode("ReporterEventListGUI", "ID_000112", TextStrMANFehlerart);
            TextStrUnterdruecken = objXmlReader.GetLanguageNode("ReporterEventListGUI", "ID_000113", TextStrUnterdruecken);
           
            TextStrHardware = objXmlReader.GetLanguageNode("ReporterEventListGUI", "ID_000201", TextStrHardware);
            TextStrHardwareDescription = objXmlReader.GetLanguageNode("ReporterEventListGUI", "ID_000202", TextStrHardwareDescription);
            TextStrHardwareDescription = TextStrHardwareDescription.Replace("|", strNewLine);

            TextStrSoftware = objXmlReader.GetLanguageNode("ReporterEventListGUI", "ID_000203", TextStrSoftware);
            TextStrSoftwareDescription = objXmlReader.GetLanguageNode("ReporterEventListGUI", "ID_000204", TextStrSoftwareDescription);
            TextStrSoftwareDescription = TextStrSoftwareDescription.Replace("|", strNewLine);
        
            // The tool tips use "---" as the third argument instead of a field value.
            ToolTipExit = objXmlReader.GetLanguageNode("ReporterEventListGUI", "ToolTip_000001", "---");
            ToolTipExcel = objXmlReader.GetLanguageNode("ReporterEventListGUI", "ToolTip_000002", "---");
            ToolTipHTML = objXmlReader.GetLanguageNode("ReporterEventListGUI", "ToolTip_000003", "---");



            // Initialize Main Labels
            Text = TextStrProjectName + "  " + TextStrProjectVers + "  " + TextStrWindowName;
            // The caption is "<name>  <version>  <window name>" with two spaces between the parts,
            // mirrored into the title label of the custom title bar.
            customLabel_Titel.Text = Text;
            customLabel_Name.Text = TextStrWindowName + WhiteSpace;

            customLabelExportCols.Text = TextStrTitle + WhiteSpace;
            customLabelExportDescription.Text = TextStrTitleDescription + WhiteSpace;
            customLabelMainDescription.Text = TextStrMainDescription + WhiteSpace;

            // Each check box caption gets the WhiteSpace padding appended, like the labels above.
            customCheckBoxCode.Text = TextStrFehlercode + WhiteSpace;
            customCheckBoxOrt.Text = TextStrFehlerort + WhiteSpace;
            customCheckBoxArt.Text = TextStrFehlerart + WhiteSpace;
            customCheckBoxSetzt.Text = TextStrSetzBed + WhiteSpace;
            customCheckBoxPrüf.Text = TextStrPruefBed + WhiteSpace;
            customCheckBoxSystemReact.Text = TextStrSysReact + WhiteSpace;
            customCheckBoxUrsache.Text = TextStrCause + WhiteSpace;
            customCheckBoxHandlungsanweisung.Text = TextStrToDo + WhiteSpace;
            customCheckBoxSystembeschreibung.Text = TextStrSysdescription + WhiteSpace;

            customCheckBoxMANFehlerart.Text = TextStrMANFehlerart + WhiteSpace;
            customCheckBoxVersInfo.Text = TextStrVersInfo + WhiteSpace;
            customCheckBoxunterdrucken.Text = TextStrUnterdruecken + WhiteSpace;

            customLabelHardware.Text = TextStrHardware + WhiteSpace;
            customLabelHardwareDescription.Text = TextStrHardwareDescription + WhiteSpace;

            customLabelPlatform.Text = TextStrSoftware + WhiteSpace;
            customLabelPlatformDescription.Text = TextStrSoftwareDescription + WhiteSpace;

            // Tool tips are attached here and not in the designer because their texts come from
            // the language file.
            toolTipEventList.SetToolTip(ButtonExit, ToolTipExit);
            toolTipEventList.SetToolTip(customButtonExcle, ToolTipExcel);
            toolTipEventList.SetToolTip(customButtonHTML, ToolTipHTML);


            // Forces a repaint so the new texts show at once.
            Invalidate();
        }

        /// <summary>
        /// Moves focus to MenuBarPanel first, as the other button handlers do, then starts the HTML
        /// export.
        /// </summary>
        private void customButtonHTML_Click(object sender, EventArgs e) {
            MenuBarPanel.Focus();
           
            ExportToHTML();
        }

        /// <summary>
        /// Same pattern as the HTML button, but the Excel path asks for a target file first.
        /// </summary>
        private void customButtonExcle_Click(object sender, EventArgs e) {
            MenuBarPanel.Focus();

            ExportToExcel();
        }

        /// <summary>
        /// The large exit button and the small title-bar button both just close the form, which
        /// runs GUIEventList_FormClosing.
        /// </summary>
        private void ButtonExit_Click(object sender, EventArgs e) {
            Close();
        }

        private void buttonExitsmall_Click(object sender, EventArgs e) {
            Close();
        }  
     
        /// <summary>
        /// Drags the borderless form by its top panel. The new location is the mouse point in
        /// screen coordinates minus the grab offset; with the grab at (100,10) and the mouse now at
        /// (130,15) in panel coordinates the form moves 30 px right and 5 px down. The form is
        /// converted with PointToScreen while the mouse position is relative to panelTopMid.
        /// </summary>
        private void panelTopMid_MouseMove(object sender, MouseEventArgs e) {
            if (FormDragging) {
                Point mpt = PointToScreen(new Point(e.X, e.Y));
                mpt.Offset(-PointClicked.X, -PointClicked.Y);
                Location = mpt;
            }
            Invalidate();
        }
      
        /// <summary>
        /// Ends the drag started in panelTopMid_MouseDown; later MouseMove events no longer move
        /// the form.
        /// </summary>
        private void panelTopMid_MouseUp(object sender, MouseEventArgs e) {
            FormDragging = false;
            Invalidate();
        }

        /// <summary>
        /// Grab point in panelTopMid coordinates, stored on MouseDown and subtracted on every
        /// MouseMove.
        /// </summary>
        private Point PointClicked;
        private bool FormDragging;

        /// <summary>
        /// Starts a drag and remembers where the panel was grabbed.
        /// </summary>
        private void panelTopMid_MouseDown(object sender, MouseEventArgs e) {
            FormDragging = true;
            PointClicked = new Point(e.X, e.Y);
            Invalidate();
        }
        
        /// <summary>
        /// Load sequence; the order matters: settings and the XML reader must exist before
        /// ReadLanguageFile, and GetEventTabsList must fill AllEventTabs before
        /// SetPossiblesoftwareVersions filters it.
        /// </summary>
        private void GUIEventList_Load(object sender, EventArgs e) {
            // The running bar stays stopped until an export starts; its colour and speed are set
            // here, overriding the designer values.
            aladinRunningBar1.Running = false;
            aladinRunningBar1.green = false;
            aladinRunningBar1.SpeedFactor = 3;

            MySettings = new Settings();

            FilenameManagement Fm = new FilenameManagement();
            objXmlReader = new XMLReader(Fm.FilenameReporterXML);

            DisplayCorrection DC = new DisplayCorrection();
            // DPI correction is applied only when the detected DPI differs from 96; at 96 the
            // designer layout is used unchanged.
            int DPI = DC.CheckDisplaySettings();
            if (DPI != 96) {
                Boolean ret = DC.CorrectDisplaySettings(Controls, this);
            }

            // Stored for reference; help lookups read the same setting again when they run.
            LanguageCodeHelpDesc = MySettings.AllSettings.ApplicationSets.ActualHelpDescLanguage;

            ReadLanguageFile();

            // Version list first, then the filter by the E300 radio button that the designer
            // checked by default.
            GetEventTabsList();
            SetPossiblesoftwareVersions();
        }
        
        #region export-XLS
        /// <summary>
        /// Captures the selected software version; with one selected it proposes
        /// "&lt;version&gt;.xls" as file name (e.g. "E300-D_V1" gives "E300-D_V1.xls") and starts
        /// the Excel worker only when the save dialog returns OK. Without a selection it shows an
        /// information box and does nothing else.
        /// </summary>
        private void ExportToExcel() {
            if (customeComboBoxSoftwareVersion.SelectedItem != null) {
                EventTabSoftwareVersion = customeComboBoxSoftwareVersion.SelectedItem.ToString();
            } else {
                EventTabSoftwareVersion = "";
            }

            if (EventTabSoftwareVersion != "") {
                if (customeComboBoxSoftwareVersion.SelectedItem != null) {
                    string SoftwareSelectedItem = customeComboBoxSoftwareVersion.SelectedItem.ToString();
                    saveFileDialog1.FileName = SoftwareSelectedItem + ".xls";
                }


                if (saveFileDialog1.ShowDialog() == DialogResult.OK) {
                    // Both export buttons are disabled while a worker runs, because RunWorkerAsync
                    // on a busy BackgroundWorker throws; the completion handlers enable them
                    // again.
                    aladinRunningBar1.Running = true;
                    customButtonExcle.Enabled = false;
                    customButtonHTML.Enabled = false;
                    backgroundWorkerExcelEventList.RunWorkerAsync();
                }
            } else {
                var strMSG1 = "";
                var strMSG2 = "Information";
                var strMSG3 = "No Software-Version selected!";

                // Non-modal box (Show); the form stays usable.
                var Mb = new VALLAREXMessageBoxWindow(strMSG1, strMSG2, strMSG3, VALLAREXMessageBoxButtons.OK, VALLAREXMessageBoxIcons.Info);
                Mb.Show();
            }
        }

        // backgroundWorkerExcelEventList

        String BackgroundWorkerResult = "";



        /// <summary>
        /// Runs on the worker thread. The hardware radio buttons choose the ProjectTyp, the check
        /// boxes are passed positionally to SetOutputparameter, and CreateExcelList writes the file
        /// named in the save dialog. Its return value is stored in BackgroundWorkerResult for the
        /// completion handler.
        /// </summary>
        private void backgroundWorkerExcelEventList_DoWork(object sender, DoWorkEventArgs e) {
            ProjectTyp ProjType;

            // E305 and E310 map to their own ProjectTyp; E300, E300.1 and M300 all fall through to
            // ProjectTyp.E300.
            if (customRadioButtonHardwareE305.Checked == true) {
                ProjType = ProjectTyp.E305;
            } else if (customRadioButtonE310.Checked == true) {
                ProjType = ProjectTyp.E310;
            } else {
                ProjType = ProjectTyp.E300;
            }

            EventListGenerator ELG = new EventListGenerator(ProjType);

            // The arguments are plain bools matched by position only, so their order must stay
            // aligned with SetOutputparameter. The fault code, location and type check boxes are
            // not passed; the designer sets them checked and disabled.
            ELG.SetOutputparameter(
                customCheckBoxSetzt.Checked, 
                customCheckBoxPrüf.Checked,
                customCheckBoxVersInfo.Checked,
                customCheckBoxSystembeschreibung.Checked,
                customCheckBoxSystemReact.Checked, 
                customCheckBoxUrsache.Checked,
                customCheckBoxHandlungsanweisung.Checked, 
                customCheckBoxMANFehlerart.Checked,
                customCheckBoxZenririxSPN.Checked,
                customCheckBoxZenririxFMI.Checked,
                customCheckBoxZenririxPrio.Checked,
                customCheckBoxZenririxJFMI.Checked,
                customCheckBoxMANSPN.Checked, 
                customCheckBoxMANPrio.Checked,
                customCheckBoxMANFMI.Checked, 
                customCheckBoxMANJFMI.Checked,
                customCheckBoxTorronixFMI.Checked, 
                customCheckBoxTorronixSPN.Checked,
                customCheckBoxTorronixPrio.Checked, 
                customCheckBoxTorronixJFMI.Checked,
                customCheckBoxZalreviaFMI.Checked, 
                customCheckBoxZalreviaSPN.Checked,
                customCheckBoxZalreviaPrio.Checked, 
                customCheckBoxZalreviaJFMI.Checked,
                customCheckBoxunterdrucken.Checked
                );

            // Result is the target path on success or an error code string such as "-2" or "-3";
            // any exception goes to e.Error in the completion handler.
            BackgroundWorkerResult = ELG.CreateExcelList(saveFileDialog1.FileName, EventTabSoftwareVersion);

        }

        /// <summary>
        /// Runs on the UI thread after the Excel worker. The buttons are enabled before the try
        /// block so they come back even when the export failed.
        /// </summary>
        private void backgroundWorkerExcelEventList_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {

            customButtonExcle.Enabled = true;
            customButtonHTML.Enabled = true;

            try {
                aladinRunningBar1.Running = false;
                // Rethrows a worker exception so the catch below shows it in a modal box with ID
                // 000004.
                if (e.Error != null) throw e.Error;
                // Success only when the generator returned exactly the chosen path; the file is
                // then opened through the shell with its associated program.
                if (BackgroundWorkerResult == saveFileDialog1.FileName) // open only if no error has been occured
                {
                    System.Diagnostics.Process.Start(saveFileDialog1.FileName);
                }else if(BackgroundWorkerResult == "-3"){
                    var strMSG1         = "Event-List Format corrupted!";
                    var strMSG2         = "Error in Excel Export";
                    var strMSG3         = "Error ID Excel-3";

                    var Mb              = new VALLAREXMessageBoxWindow(strMSG1, strMSG2, strMSG3, VALLAREXMessageBoxButtons.OK, VALLAREXMessageBoxIcons.Error);
                    Mb.Show();
                }else if(BackgroundWorkerResult == "-2"){
                    var strMSG1         = "Event-List Raw-Data corrputed!";
                    var strMSG2         = "Error in Excel Export";
                    var strMSG3         = "Error ID Excel-2";

                    var Mb              = new VALLAREXMessageBoxWindow(strMSG1, strMSG2, strMSG3, VALLAREXMessageBoxButtons.OK, VALLAREXMessageBoxIcons.Error);
                    Mb.Show();
                }

            } catch (Exception ex) {
                var MDC = new VALLAREXMessageBoxWindow(ex.Message.ToString(), "Error!", "ID 000004", VALLAREXMessageBoxButtons.OK, VALLAREXMessageBoxIcons.Error);
                MDC.ShowDialog();
            }
        }
        #endregion export-XLS

        #region export-HTML
        /// <summary>
        /// Unlike the Excel path there is no save dialog: the worker chooses its output folder
        /// through CheckReportsFolders. The selection check and button disabling match
        /// ExportToExcel.
        /// </summary>
        private void ExportToHTML() {
            if (customeComboBoxSoftwareVersion.SelectedItem != null) {
                EventTabSoftwareVersion = customeComboBoxSoftwareVersion.SelectedItem.ToString();
            } else {
                EventTabSoftwareVersion = "";
            }

            if (EventTabSoftwareVersion != "") {
                aladinRunningBar1.Running = true;
                customButtonExcle.Enabled = false;
                customButtonHTML.Enabled = false;
                backgroundWorkerHTMLEventList.RunWorkerAsync();
            } else {
                var strMSG1 = "";
                var strMSG2 = "Information";
                var strMSG3 = "No Software-Version selected!";

                var Mb = new VALLAREXMessageBoxWindow(strMSG1, strMSG2, strMSG3, VALLAREXMessageBoxButtons.OK, VALLAREXMessageBoxIcons.Info);
                Mb.Show();
            }
        }


        // backgroundWorkerHTMLEventList

        private void backgroundWorkerHTMLEventList_DoWork(object sender, DoWorkEventArgs e) {
            // Same ProjectTyp mapping and SetOutputparameter arguments as the Excel worker;
            // changes to one should be mirrored in the other.
            ProjectTyp ProjType;

            if (customRadioButtonHardwareE305.Checked == true) {
                ProjType = ProjectTyp.E305;
            } else if (customRadioButtonE310.Checked == true) {
                ProjType = ProjectTyp.E310;
            } else {
                ProjType = ProjectTyp.E300;
            }

            EventListGenerator ELG = new EventListGenerator(ProjType);

            ELG.SetOutputparameter(
                customCheckBoxSetzt.Checked,
                customCheckBoxPrüf.Checked,
                customCheckBoxVersInfo.Checked,
                customCheckBoxSystembeschreibung.Checked,
                customCheckBoxSystemReact.Checked,
                customCheckBoxUrsache.Checked,
                customCheckBoxHandlungsanweisung.Checked,
                customCheckBoxMANFehlerart.Checked,
                customCheckBoxZenririxSPN.Checked,
                customCheckBoxZenririxFMI.Checked,
                customCheckBoxZenririxPrio.Checked,
                customCheckBoxZenririxJFMI.Checked,
                customCheckBoxMANSPN.Checked,
                customCheckBoxMANPrio.Checked,
                customCheckBoxMANFMI.Checked,
                customCheckBoxMANJFMI.Checked,
                customCheckBoxTorronixFMI.Checked,
                customCheckBoxTorronixSPN.Checked,
                customCheckBoxTorronixPrio.Checked,
                customCheckBoxTorronixJFMI.Checked,
                customCheckBoxZalreviaFMI.Checked,
                customCheckBoxZalreviaSPN.Checked,
                customCheckBoxZalreviaPrio.Checked,
                customCheckBoxZalreviaJFMI.Checked,
                customCheckBoxunterdrucken.Checked
                );

            // CheckReportsFolders runs here on the worker thread and may create the per-process
            // folder; CreateHTMLList receives it together with the selected version.
            BackgroundWorkerResult = ELG.CreateHTMLList(EventTabSoftwareVersion, CheckReportsFolders());
        }

        /// <summary>
        /// Completion of the HTML worker; the running bar is stopped and the buttons enabled before
        /// any result is inspected.
        /// </summary>
        private void backgroundWorkerHTMLEventList_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            aladinRunningBar1.Running = false;
            customButtonExcle.Enabled = true;
            customButtonHTML.Enabled = true;

            try {
                // Worker exceptions go to the catch below, shown with ID 000005.
                if (e.Error != null) throw e.Error;
                // Success is judged by whether the returned string names an existing file, not by
                // comparison with a known path.
                if (File.Exists(BackgroundWorkerResult)) {
                    HTMLLink = BackgroundWorkerResult;
                    // Publishes the file through HTMLLink and sets DialogResult to OK, which also
                    // ends the dialog when the caller opened it with ShowDialog.
                    DialogResult = DialogResult.OK;
                } else if (BackgroundWorkerResult == "-3") {
                    var strMSG1     = "Event-List Format corrupted!";
                    var strMSG2     = "Error in HTML Export";
                    var strMSG3     = "Error ID HTML-3";

                    var Mb          = new VALLAREXMessageBoxWindow(strMSG1, strMSG2, strMSG3, VALLAREXMessageBoxButtons.OK, VALLAREXMessageBoxIcons.Error);
                    Mb.Show();
                } else if (BackgroundWorkerResult == "-2") {
                    var strMSG1 = "Event-List Raw-Data corrputed!";
                    var strMSG2 = "Error in HTML Export";
                    var strMSG3 = "Error ID HTML-2";

                    var Mb = new VALLAREXMessageBoxWindow(strMSG1, strMSG2, strMSG3, VALLAREXMessageBoxButtons.OK, VALLAREXMessageBoxIcons.Error);
                    Mb.Show();
                }
            } catch (Exception ex) {
                var MDC = new VALLAREXMessageBoxWindow(ex.Message.ToString(), "Error!", "ID 000005", VALLAREXMessageBoxButtons.OK, VALLAREXMessageBoxIcons.Error);
                MDC.ShowDialog();
            }
        }
        #endregion export-HTML

        /// <summary>
        /// When the window loses activation, focus goes back to MenuBarPanel.
        /// </summary>
        private void GUIEventList_Deactivate(object sender, EventArgs e) {
            MenuBarPanel.Focus();
        }

        private void ButtonHelp_Click(object sender, EventArgs e) {
            MenuBarPanel.Focus();
            OpenBrowserHelp();
        }

        /// <summary>
        /// Builds the help file path from the help language, e.g. language "EN" gives
        /// "&lt;PathDescFiles&gt;\EN\ProgHelp\REPORTER_EventExport_EN.htm", and opens it in a new
        /// browser placed at the right edge of this form. Any exception while opening is swallowed,
        /// so a missing file shows nothing.
        /// </summary>
        private void OpenBrowserHelp() {
            String strLanguage = MySettings.AllSettings.ApplicationSets.ActualHelpDescLanguage.ToString();

            String strURL = Path.Combine(MySettings.AllSettings.PathsAndFilesSets.PathDescFiles, strLanguage +
                                                        @"\ProgHelp\REPORTER_EventExport_" + strLanguage + ".htm");
            try {
                HelpBrowser = new ZenririxBrowser.ZenririxBrowser();
                HelpBrowser.SetURL(strURL);
                HelpBrowser.SetLocation(new Point(Location.X + Size.Width, Location.Y));
                HelpBrowser.Show();
            } catch { }
        }

        //  Diese Funktion liest alle Eventtabs auf dem Laufwerk

        private void GetEventTabsList() {
            // Any exception while listing versions leaves AllEventTabs null;
            // SetPossiblesoftwareVersions then shows an empty combo box instead of failing.
            try {
                List<string> AllEventTabStrings = MyEventTabManager.GetAvailableSoftwareVersions();

                AllEventTabs = new string[AllEventTabStrings.Count];
                AllEventTabs = AllEventTabStrings.ToArray();
            } catch (Exception) {
                AllEventTabs = null;
            }
        }

        /// <summary>
        /// Refills the software version combo with every entry whose name contains the hardware
        /// search string, a case-sensitive substring test. "E300-D" does not occur in
        /// "E300.1-D_V2", so E300 and E300.1 get separate lists; when no listed radio button is
        /// checked the search is for "E310".
        /// </summary>
        private void SetPossiblesoftwareVersions() {
            // customeComboBoxSoftwareVersion

            // Set string to find corresponding Event-Tab-Files
            String NameToSearch = "";

            if (customRadioButtonHardwareE300.Checked == true) {
                NameToSearch = "E300-D";
            } else if (customRadioButtonHardwareE3001.Checked == true) {
                NameToSearch = "E300.1-D";
            } else if (customRadioButtonHardwareE305.Checked == true) {
                NameToSearch = "E305";
            }else if (customRadioButtonM300.Checked == true) {
                NameToSearch = "M300";                
            } else {
                NameToSearch = "E310";
            }

            // Clearing the items drops the selection, so after a hardware change the user has to
            // pick a version again before exporting.
            customeComboBoxSoftwareVersion.Items.Clear();
            if (AllEventTabs != null) {
                for (int index = 0; index < AllEventTabs.Length; index++) {
                    // Trims the shared array in place, so entries added to the combo and later
                    // comparisons use the trimmed names.
                    AllEventTabs[index] = AllEventTabs[index].Trim();

                    string part = AllEventTabs[index];
                    if (part.IndexOf(NameToSearch) >= 0) {
                        customeComboBoxSoftwareVersion.Items.Add(AllEventTabs[index]);
                    }
                }
            }
            // Clears the leftover text so the box does not show a version that no longer exists in
            // the list.
            customeComboBoxSoftwareVersion.ResetText();

        }

        // hardware type changed
        private void customRadioButtonHardwareE300_CheckedChanged(object sender, EventArgs e) {
            // Every hardware radio button refilters the list; CheckedChanged fires for the button
            // losing and the one gaining the check, so each switch refilters twice with the same
            // result.
            SetPossiblesoftwareVersions();
        }

        private void customRadioButtonHardwareE3001_CheckedChanged(object sender, EventArgs e) {
            SetPossiblesoftwareVersions();
        }

        private void customRadioButtonHardwareE305_CheckedChanged(object sender, EventArgs e) {
            SetPossiblesoftwareVersions();
        }

        private void customRadioButtonE310_CheckedChanged(object sender, EventArgs e) {
            SetPossiblesoftwareVersions();
        }
         
        private void customRadioButtonM300_CheckedChanged(object sender, EventArgs e) {
            SetPossiblesoftwareVersions();
        }

        private void customLabelHardwareDescription_Click(object sender, EventArgs e) {

        }

        /// <summary>
        /// HelpBrowser is null when help was never opened; the resulting exception, like any
        /// failure while closing, is swallowed so the form always closes.
        /// </summary>
        private void GUIEventList_FormClosing(object sender, FormClosingEventArgs e) {
            try {
                HelpBrowser.Close();
            } catch {
                // nothing to do here.
            }
        }

        // Get And Check Folder for Multipage-Reports

        // Set Folder for TempFiles
        private String CheckReportsFolders() {
            // Returns "<PathReports>\Process_<process id>", e.g. "...\Process_4711", creating it
            // if missing; Directory.CreateDirectory also creates missing parent folders. Two
            // running instances therefore write into different folders.
            var cAI = new CApplicationInformation();
            string ProcessID = cAI.ApplicationCurrentProcessID.ToString();
                        
            var strPathForReports = Path.Combine(MySettings.AllSettings.PathsAndFilesSets.PathReports, strFolderTempReport + ProcessID);

            if (!Directory.Exists(strPathForReports)) {
                // Folder does NOT exist
                Directory.CreateDirectory(strPathForReports);
            }

            return strPathForReports;
        }


        #region generiert-vom-Designer

        /// <summary>
        /// Disposes the components container, which owns the tool tips created with it in
        /// InitializeComponent.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Builds and lays out all controls and wires their event handlers. panelSelection scrolls
        /// because its controls reach y=746 while it is only 373 px high. Defaults set here: the
        /// E300 radio button is checked, several column check boxes start checked, and fault code,
        /// location and type are checked and disabled.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GUIEventList));
            this.backgroundWorker3 = new System.ComponentModel.BackgroundWorker();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.panelBottomMid = new System.Windows.Forms.Panel();
            this.customLabel_Titel = new ALADIN.ALADINWinForms.ALADINLabel.CustomLabel();
            this.openFileDialog2 = new System.Windows.Forms.OpenFileDialog();
            this.panelRight = new System.Windows.Forms.Panel();
            this.buttonExitsmall = new System.Windows.Forms.Button();
            this.panelTopRight = new System.Windows.Forms.Panel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.backgroundWorker4 = new System.ComponentModel.BackgroundWorker();
            this.panelMidLEft = new System.Windows.Forms.Panel();
            this.panelBottomLeft = new System.Windows.Forms.Panel();
            this.panelTopLeft = new System.Windows.Forms.Panel();
            this.backgroundWorker2 = new System.ComponentModel.BackgroundWorker();
            this.toolTipReporter = new System.Windows.Forms.ToolTip(this.components);
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.panelTopMid = new System.Windows.Forms.Panel();
            this.MenuBarPanel = new System.Windows.Forms.Panel();
            this.ButtonHelp = new System.Windows.Forms.Button();
            this.customLabel_Name = new ALADIN.ALADINWinForms.ALADINLabel.CustomLabel();
            this.ButtonExit = new System.Windows.Forms.Button();
            this.panelSelection = new System.Windows.Forms.Panel();
            this.customRadioButtonM300 = new ALADIN.ALADINWinForms.ALADINRadiobutton.CustomRadioButton();
            this.customeComboBoxSoftwareVersion = new ALADIN.ALADINWinForms.ALADINComboBox.CustomComboBox();
            this.customLabelPlatformDescription = new ALADIN.ALADINWinForms.ALADINLabel.CustomLabel();
            this.customLabelPlatform = new ALADIN.ALADINWinForms.ALADINLabel.CustomLabel();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.customRadioButtonE310 = new ALADIN.ALADINWinForms.ALADINRadiobutton.CustomRadioButton();
            this.customRadioButtonHardwareE305 = new ALADIN.ALADINWinForms.ALADINRadiobutton.CustomRadioButton();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.customLabelMainDescription = new ALADIN.ALADINWinForms.ALADINLabel.CustomLabel();
            this.customRadioButtonHardwareE300 = new ALADIN.ALADINWinForms.ALADINRadiobutton.CustomRadioButton();
            this.customRadioButtonHardwareE3001 = new ALADIN.ALADINWinForms.ALADINRadiobutton.CustomRadioButton();
            this.customLabelHardware = new ALADIN.ALADINWinForms.ALADINLabel.CustomLabel();
            this.customLabelHardwareDescription = new ALADIN.ALADINWinForms.ALADINLabel.CustomLabel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.customCheckBoxunterdrucken = new ALADIN.ALADINWinForms.ALADINCheckBox.CustomCheckBoxTrans();
            this.customCheckBoxVersInfo = new ALADIN.ALADINWinForms.ALADINCheckBox.CustomCheckBoxTrans();
            this.customLabelExportDescription = new ALADIN.ALADINWinForms.ALADINLabel.CustomLabel();
            this.customCheckBoxZalreviaJFMI = new ALADIN.ALADINWinForms.ALADINCheckBox.CustomCheckBoxTrans();
            this.customCheckBoxZalreviaPrio = new ALADIN.ALADINWinForms.ALADINCheckBox.CustomCheckBoxTrans();
            this.customCheckBoxZalreviaFMI = new ALADIN.ALADINWinForms.ALADINCheckBox.CustomCheckBoxTrans();
            this.customCheckBoxZalreviaSPN = new ALADIN.ALADINWinForms.ALADINCheckBox.CustomCheckBoxTrans();
            this.customCheckBoxTorronixJFMI = new ALADIN.ALADINWinForms.ALADINCheckBox.CustomCheckBoxTrans();
            this.customCheckBoxTorronixPrio = new ALADIN.ALADINWinForms.ALADINCheckBox.CustomCheckBoxTrans();
            this.customCheckBoxTorronixFMI = new ALADIN.ALADINWinForms.ALADINCheckBox.CustomCheckBoxTrans();
            this.customCheckBoxTorronixSPN = new ALADIN.ALADINWinForms.ALADINCheckBox.CustomCheckBoxTrans();
            this.customCheckBoxMANJFMI = new ALADIN.ALADINWinForms.ALADINCheckBox.CustomCheckBoxTrans();
            this.customCheckBoxMANPrio = new ALADIN.ALADINWinForms.ALADINCheckBox.CustomCheckBoxTrans();
            this.customCheckBoxMANFMI = new ALADIN.ALADINWinForms.ALADINCheckBox.CustomCheckBoxTrans();
            this.customCheckBoxMANSPN = new ALADIN.ALADINWinForms.ALADINCheckBox.CustomCheckBoxTrans();
            this.customCheckBoxZenririxJFMI = new ALADIN.ALADINWinForms.ALADINCheckBox.CustomCheckBoxTrans();
            this.customCheckBoxZenririxPrio = new ALADIN.ALADINWinForms.ALADINCheckBox.CustomCheckBoxTrans();
            this.customCheckBoxZenririxFMI = new ALADIN.ALADINWinForms.ALADINCheckBox.CustomCheckBoxTrans();
            this.customCheckBoxZenririxSPN = new ALADIN.ALADINWinForms.ALADINCheckBox.CustomCheckBoxTrans();
            this.customLabel8 = new ALADIN.ALADINWinForms.ALADINLabel.CustomLabel();
            this.customLabel7 = new ALADIN.ALADINWinForms.ALADINLabel.CustomLabel();
            this.customLabel6 = new ALADIN.ALADINWinForms.ALADINLabel.CustomLabel();
            this.customLabel5 = new ALADIN.ALADINWinForms.ALADINLabel.CustomLabel();
            this.customLabel4 = new ALADIN.ALADINWinForms.ALADINLabel.CustomLabel();
            this.customLabel3 = new ALADIN.ALADINWinForms.ALADINLabel.CustomLabel();
            this.customLabel2 = new ALADIN.ALADINWinForms.ALADINLabel.CustomLabel();
            this.customCheckBoxMANFehlerart = new ALADIN.ALADINWinForms.ALADINCheckBox.CustomCheckBoxTrans();
            this.customLabel1 = new ALADIN.ALADINWinForms.ALADINLabel.CustomLabel();
            this.customCheckBoxSystembeschreibung = new ALADIN.ALADINWinForms.ALADINCheckBox.CustomCheckBoxTrans();
            this.customCheckBoxHandlungsanweisung = new ALADIN.ALADINWinForms.ALADINCheckBox.CustomCheckBoxTrans();
            this.customCheckBoxUrsache = new ALADIN.ALADINWinForms.ALADINCheckBox.CustomCheckBoxTrans();
            this.customCheckBoxSystemReact = new ALADIN.ALADINWinForms.ALADINCheckBox.CustomCheckBoxTrans();
            this.customCheckBoxPrüf = new ALADIN.ALADINWinForms.ALADINCheckBox.CustomCheckBoxTrans();
            this.customCheckBoxSetzt = new ALADIN.ALADINWinForms.ALADINCheckBox.CustomCheckBoxTrans();
            this.customCheckBoxArt = new ALADIN.ALADINWinForms.ALADINCheckBox.CustomCheckBoxTrans();
            this.customCheckBoxOrt = new ALADIN.ALADINWinForms.ALADINCheckBox.CustomCheckBoxTrans();
            this.customCheckBoxCode = new ALADIN.ALADINWinForms.ALADINCheckBox.CustomCheckBoxTrans();
            this.customLabelExportCols = new ALADIN.ALADINWinForms.ALADINLabel.CustomLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.aladinRunningBar1 = new ALADIN.ALADINWinForms.CustomRunningbar.ALADINRunningBar();
            this.customButtonHTML = new ALADIN.ALADINWinForms.ALADINGlassButton.CustomButton();
            this.customButtonExcle = new ALADIN.ALADINWinForms.ALADINGlassButton.CustomButton();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.backgroundWorkerExcelEventList = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorkerHTMLEventList = new System.ComponentModel.BackgroundWorker();
            this.toolTipEventList = new System.Windows.Forms.ToolTip(this.components);
            this.panelMidLEft.SuspendLayout();
            this.panelTopMid.SuspendLayout();
            this.MenuBarPanel.SuspendLayout();
            this.panelSelection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.Filter = "\"ECU-Files\"|*.ecu|All-Files\"|*.*";
            // 
            // panelBottomMid
            // 
            this.panelBottomMid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelBottomMid.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelBottomMid.BackgroundImage")));
            this.panelBottomMid.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelBottomMid.Location = new System.Drawing.Point(4, 512);
            this.panelBottomMid.Name = "panelBottomMid";
            this.panelBottomMid.Size = new System.Drawing.Size(593, 3);
            this.panelBottomMid.TabIndex = 29;
            // 
            // customLabel_Titel
            // 
            this.customLabel_Titel.AutoSize = true;
            this.customLabel_Titel.BackColor = System.Drawing.Color.Transparent;
            this.customLabel_Titel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.customLabel_Titel.ForeColor = System.Drawing.Color.White;
            this.customLabel_Titel.Location = new System.Drawing.Point(5, 4);
            this.customLabel_Titel.Name = "customLabel_Titel";
            this.customLabel_Titel.Size = new System.Drawing.Size(85, 14);
            this.customLabel_Titel.TabIndex = 5;
            this.customLabel_Titel.Text = "customLabel2";
            // 
            // openFileDialog2
            // 
            this.openFileDialog2.FileName = "openFileDialog1";
            this.openFileDialog2.Filter = "\"ECU-Files\"|*.ecu|All-Files\"|*.*";
            // 
            // panelRight
            // 
            this.panelRight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelRight.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelRight.BackgroundImage")));
            this.panelRight.Location = new System.Drawing.Point(594, 22);
            this.panelRight.Name = "panelRight";
            this.panelRight.Size = new System.Drawing.Size(4, 513);
            this.panelRight.TabIndex = 28;
            // 
            // buttonExitsmall
            // 
            this.buttonExitsmall.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonExitsmall.BackColor = System.Drawing.Color.Transparent;
            this.buttonExitsmall.FlatAppearance.BorderSize = 0;
            this.buttonExitsmall.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Maroon;
            this.buttonExitsmall.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.buttonExitsmall.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExitsmall.Image = ((System.Drawing.Image)(resources.GetObject("buttonExitsmall.Image")));
            this.buttonExitsmall.Location = new System.Drawing.Point(574, 2);
            this.buttonExitsmall.Name = "buttonExitsmall";
            this.buttonExitsmall.Size = new System.Drawing.Size(16, 16);
            this.buttonExitsmall.TabIndex = 1;
            this.buttonExitsmall.UseVisualStyleBackColor = false;
            this.buttonExitsmall.Click += new System.EventHandler(this.buttonExitsmall_Click);
            // 
            // panelTopRight
            // 
            this.panelTopRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panelTopRight.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelTopRight.BackgroundImage")));
            this.panelTopRight.Location = new System.Drawing.Point(594, 0);
            this.panelTopRight.Name = "panelTopRight";
            this.panelTopRight.Size = new System.Drawing.Size(4, 22);
            this.panelTopRight.TabIndex = 26;
            // 
            // backgroundWorker4
            // 
            this.backgroundWorker4.WorkerReportsProgress = true;
            // 
            // panelMidLEft
            // 
            this.panelMidLEft.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panelMidLEft.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelMidLEft.BackgroundImage")));
            this.panelMidLEft.Controls.Add(this.panelBottomLeft);
            this.panelMidLEft.Location = new System.Drawing.Point(1, 22);
            this.panelMidLEft.Name = "panelMidLEft";
            this.panelMidLEft.Size = new System.Drawing.Size(4, 665);
            this.panelMidLEft.TabIndex = 27;
            // 
            // panelBottomLeft
            // 
            this.panelBottomLeft.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panelBottomLeft.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelBottomLeft.BackgroundImage")));
            this.panelBottomLeft.Location = new System.Drawing.Point(0, 490);
            this.panelBottomLeft.Name = "panelBottomLeft";
            this.panelBottomLeft.Size = new System.Drawing.Size(4, 3);
            this.panelBottomLeft.TabIndex = 16;
            // 
            // panelTopLeft
            // 
            this.panelTopLeft.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelTopLeft.BackgroundImage")));
            this.panelTopLeft.Location = new System.Drawing.Point(1, 0);
            this.panelTopLeft.Name = "panelTopLeft";
            this.panelTopLeft.Size = new System.Drawing.Size(4, 22);
            this.panelTopLeft.TabIndex = 25;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            // 
            // panelTopMid
            // 
            this.panelTopMid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelTopMid.BackColor = System.Drawing.Color.White;
            this.panelTopMid.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelTopMid.BackgroundImage")));
            this.panelTopMid.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelTopMid.Controls.Add(this.customLabel_Titel);
            this.panelTopMid.Controls.Add(this.buttonExitsmall);
            this.panelTopMid.Location = new System.Drawing.Point(1, 0);
            this.panelTopMid.Name = "panelTopMid";
            this.panelTopMid.Size = new System.Drawing.Size(595, 22);
            this.panelTopMid.TabIndex = 24;
            this.panelTopMid.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelTopMid_MouseDown);
            this.panelTopMid.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelTopMid_MouseMove);
            this.panelTopMid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelTopMid_MouseUp);
            // 
            // MenuBarPanel
            // 
            this.MenuBarPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MenuBarPanel.BackColor = System.Drawing.Color.Black;
            this.MenuBarPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("MenuBarPanel.BackgroundImage")));
            this.MenuBarPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.MenuBarPanel.Controls.Add(this.ButtonHelp);
            this.MenuBarPanel.Controls.Add(this.customLabel_Name);
            this.MenuBarPanel.Controls.Add(this.ButtonExit);
            this.MenuBarPanel.Location = new System.Drawing.Point(3, 22);
            this.MenuBarPanel.Name = "MenuBarPanel";
            this.MenuBarPanel.Size = new System.Drawing.Size(593, 58);
            this.MenuBarPanel.TabIndex = 5;
            // 
            // ButtonHelp
            // 
            this.ButtonHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonHelp.BackColor = System.Drawing.Color.White;
            this.ButtonHelp.FlatAppearance.BorderSize = 0;
            this.ButtonHelp.FlatAppearance.MouseDownBackColor = System.Drawing.Color.MediumBlue;
            this.ButtonHelp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.ButtonHelp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonHelp.ForeColor = System.Drawing.Color.Black;
            this.ButtonHelp.Image = ((System.Drawing.Image)(resources.GetObject("ButtonHelp.Image")));
            this.ButtonHelp.Location = new System.Drawing.Point(495, 3);
            this.ButtonHelp.Name = "ButtonHelp";
            this.ButtonHelp.Size = new System.Drawing.Size(50, 50);
            this.ButtonHelp.TabIndex = 3;
            this.ButtonHelp.UseVisualStyleBackColor = false;
            this.ButtonHelp.Click += new System.EventHandler(this.ButtonHelp_Click);
            // 
            // customLabel_Name
            // 
            this.customLabel_Name.AutoSize = true;
            this.customLabel_Name.BackColor = System.Drawing.Color.Transparent;
            this.customLabel_Name.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.customLabel_Name.ForeColor = System.Drawing.Color.White;
            this.customLabel_Name.Location = new System.Drawing.Point(11, 19);
            this.customLabel_Name.Name = "customLabel_Name";
            this.customLabel_Name.Size = new System.Drawing.Size(97, 18);
            this.customLabel_Name.TabIndex = 4;
            this.customLabel_Name.Text = "customLabel1";
            // 
            // ButtonExit
            // 
            this.ButtonExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonExit.BackColor = System.Drawing.Color.White;
            this.ButtonExit.FlatAppearance.BorderSize = 0;
            this.ButtonExit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.MediumBlue;
            this.ButtonExit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.ButtonExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonExit.ForeColor = System.Drawing.Color.Black;
            this.ButtonExit.Image = ((System.Drawing.Image)(resources.GetObject("ButtonExit.Image")));
            this.ButtonExit.Location = new System.Drawing.Point(541, 0);
            this.ButtonExit.Name = "ButtonExit";
            this.ButtonExit.Size = new System.Drawing.Size(50, 56);
            this.ButtonExit.TabIndex = 2;
            this.ButtonExit.UseVisualStyleBackColor = false;
            this.ButtonExit.Click += new System.EventHandler(this.ButtonExit_Click);
            // 
            // panelSelection
            // 
            this.panelSelection.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelSelection.AutoScroll = true;
            this.panelSelection.BackColor = System.Drawing.Color.White;
            this.panelSelection.Controls.Add(this.customRadioButtonM300);
            this.panelSelection.Controls.Add(this.customeComboBoxSoftwareVersion);
            this.panelSelection.Controls.Add(this.customLabelPlatformDescription);
            this.panelSelection.Controls.Add(this.customLabelPlatform);
            this.panelSelection.Controls.Add(this.pictureBox6);
            this.panelSelection.Controls.Add(this.customRadioButtonE310);
            this.panelSelection.Controls.Add(this.customRadioButtonHardwareE305);
            this.panelSelection.Controls.Add(this.pictureBox5);
            this.panelSelection.Controls.Add(this.pictureBox4);
            this.panelSelection.Controls.Add(this.pictureBox3);
            this.panelSelection.Controls.Add(this.customLabelMainDescription);
            this.panelSelection.Controls.Add(this.customRadioButtonHardwareE300);
            this.panelSelection.Controls.Add(this.customRadioButtonHardwareE3001);
            this.panelSelection.Controls.Add(this.customLabelHardware);
            this.panelSelection.Controls.Add(this.customLabelHardwareDescription);
            this.panelSelection.Controls.Add(this.pictureBox2);
            this.panelSelection.Controls.Add(this.customCheckBoxunterdrucken);
            this.panelSelection.Controls.Add(this.customCheckBoxVersInfo);
            this.panelSelection.Controls.Add(this.customLabelExportDescription);
            this.panelSelection.Controls.Add(this.customCheckBoxZalreviaJFMI);
            this.panelSelection.Controls.Add(this.customCheckBoxZalreviaPrio);
            this.panelSelection.Controls.Add(this.customCheckBoxZalreviaFMI);
            this.panelSelection.Controls.Add(this.customCheckBoxZalreviaSPN);
            this.panelSelection.Controls.Add(this.customCheckBoxTorronixJFMI);
            this.panelSelection.Controls.Add(this.customCheckBoxTorronixPrio);
            this.panelSelection.Controls.Add(this.customCheckBoxTorronixFMI);
            this.panelSelection.Controls.Add(this.customCheckBoxTorronixSPN);
            this.panelSelection.Controls.Add(this.customCheckBoxMANJFMI);
            this.panelSelection.Controls.Add(this.customCheckBoxMANPrio);
            this.panelSelection.Controls.Add(this.customCheckBoxMANFMI);
            this.panelSelection.Controls.Add(this.customCheckBoxMANSPN);
            this.panelSelection.Controls.Add(this.customCheckBoxZenririxJFMI);
            this.panelSelection.Controls.Add(this.customCheckBoxZenririxPrio);
            this.panelSelection.Controls.Add(this.customCheckBoxZenririxFMI);
            this.panelSelection.Controls.Add(this.customCheckBoxZenririxSPN);
            this.panelSelection.Controls.Add(this.customLabel8);
            this.panelSelection.Controls.Add(this.customLabel7);
            this.panelSelection.Controls.Add(this.customLabel6);
            this.panelSelection.Controls.Add(this.customLabel5);
            this.panelSelection.Controls.Add(this.customLabel4);
            this.panelSelection.Controls.Add(this.customLabel3);
            this.panelSelection.Controls.Add(this.customLabel2);
            this.panelSelection.Controls.Add(this.customCheckBoxMANFehlerart);
            this.panelSelection.Controls.Add(this.customLabel1);
            this.panelSelection.Controls.Add(this.customCheckBoxSystembeschreibung);
            this.panelSelection.Controls.Add(this.customCheckBoxHandlungsanweisung);
            this.panelSelection.Controls.Add(this.customCheckBoxUrsache);
            this.panelSelection.Controls.Add(this.customCheckBoxSystemReact);
            this.panelSelection.Controls.Add(this.customCheckBoxPrüf);
            this.panelSelection.Controls.Add(this.customCheckBoxSetzt);
            this.panelSelection.Controls.Add(this.customCheckBoxArt);
            this.panelSelection.Controls.Add(this.customCheckBoxOrt);
            this.panelSelection.Controls.Add(this.customCheckBoxCode);
            this.panelSelection.Controls.Add(this.customLabelExportCols);
            this.panelSelection.Controls.Add(this.pictureBox1);
            this.panelSelection.Location = new System.Drawing.Point(3, 81);
            this.panelSelection.Name = "panelSelection";
            this.panelSelection.Size = new System.Drawing.Size(593, 373);
            this.panelSelection.TabIndex = 30;
            // 
            // customRadioButtonM300
            // 
            this.customRadioButtonM300.AutoSize = true;
            this.customRadioButtonM300.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.customRadioButtonM300.ForeColor = System.Drawing.Color.Black;
            this.customRadioButtonM300.Location = new System.Drawing.Point(14, 619);
            this.customRadioButtonM300.Name = "customRadioButtonM300";
            this.customRadioButtonM300.Size = new System.Drawing.Size(114, 17);
            this.customRadioButtonM300.TabIndex = 82;
            this.customRadioButtonM300.Text = "Controller M300     ";
            this.customRadioButtonM300.UseVisualStyleBackColor = true;
            this.customRadioButtonM300.CheckedChanged += new System.EventHandler(this.customRadioButtonM300_CheckedChanged);
            // 
            // customeComboBoxSoftwareVersion
            // 
            this.customeComboBoxSoftwareVersion.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.customeComboBoxSoftwareVersion.ForeColor = System.Drawing.Color.Black;
            this.customeComboBoxSoftwareVersion.FormattingEnabled = true;
            this.customeComboBoxSoftwareVersion.Location = new System.Drawing.Point(10, 746);
            this.customeComboBoxSoftwareVersion.Name = "customeComboBoxSoftwareVersion";
            this.customeComboBoxSoftwareVersion.OnlyASCII = false;
            this.customeComboBoxSoftwareVersion.Size = new System.Drawing.Size(180, 21);
            this.customeComboBoxSoftwareVersion.TabIndex = 81;
            // 
            // customLabelPlatformDescription
            // 
            this.customLabelPlatformDescription.AutoSize = true;
            this.customLabelPlatformDescription.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.customLabelPlatformDescription.ForeColor = System.Drawing.Color.Black;
            this.customLabelPlatformDescription.Location = new System.Drawing.Point(11, 714);
            this.customLabelPlatformDescription.Name = "customLabelPlatformDescription";
            this.customLabelPlatformDescription.Size = new System.Drawing.Size(471, 13);
            this.customLabelPlatformDescription.TabIndex = 80;
            this.customLabelPlatformDescription.Text = "Wählen Sie Diagnoseobject undSteuergerät                                             " +
    "                                        ";
            // 
            // customLabelPlatform
            // 
            this.customLabelPlatform.BackColor = System.Drawing.Color.Transparent;
            this.customLabelPlatform.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.customLabelPlatform.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(51)))), ((int)(((byte)(153)))));
            this.customLabelPlatform.Location = new System.Drawing.Point(11, 670);
            this.customLabelPlatform.Name = "customLabelPlatform";
            this.customLabelPlatform.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.customLabelPlatform.Size = new System.Drawing.Size(200, 30);
            this.customLabelPlatform.TabIndex = 78;
            this.customLabelPlatform.Text = "Software Platform:";
            this.customLabelPlatform.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox6
            // 
            this.pictureBox6.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox6.Image")));
            this.pictureBox6.Location = new System.Drawing.Point(11, 693);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(197, 28);
            this.pictureBox6.TabIndex = 79;
            this.pictureBox6.TabStop = false;
            // 
            // customRadioButtonE310
            // 
            this.customRadioButtonE310.AutoSize = true;
            this.customRadioButtonE310.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.customRadioButtonE310.ForeColor = System.Drawing.Color.Black;
            this.customRadioButtonE310.Location = new System.Drawing.Point(14, 596);
            this.customRadioButtonE310.Name = "customRadioButtonE310";
            this.customRadioButtonE310.Size = new System.Drawing.Size(127, 17);
            this.customRadioButtonE310.TabIndex = 35;
            this.customRadioButtonE310.Text = "Controller E310          ";
            this.customRadioButtonE310.UseVisualStyleBackColor = true;
            this.customRadioButtonE310.CheckedChanged += new System.EventHandler(this.customRadioButtonE310_CheckedChanged);
            // 
            // customRadioButtonHardwareE305
            // 
            this.customRadioButtonHardwareE305.AutoSize = true;
            this.customRadioButtonHardwareE305.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.customRadioButtonHardwareE305.ForeColor = System.Drawing.Color.Black;
            this.customRadioButtonHardwareE305.Location = new System.Drawing.Point(14, 573);
            this.customRadioButtonHardwareE305.Name = "customRadioButtonHardwareE305";
            this.customRadioButtonHardwareE305.Size = new System.Drawing.Size(160, 17);
            this.customRadioButtonHardwareE305.TabIndex = 34;
            this.customRadioButtonHardwareE305.Text = "Controller E305                     ";
            this.customRadioButtonHardwareE305.UseVisualStyleBackColor = true;
            this.customRadioButtonHardwareE305.CheckedChanged += new System.EventHandler(this.customRadioButtonHardwareE305_CheckedChanged);
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox5.Image")));
            this.pictureBox5.Location = new System.Drawing.Point(426, 302);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(1, 127);
            this.pictureBox5.TabIndex = 77;
            this.pictureBox5.TabStop = false;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new System.Drawing.Point(309, 302);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(1, 127);
            this.pictureBox4.TabIndex = 76;
            this.pictureBox4.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(194, 302);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(1, 127);
            this.pictureBox3.TabIndex = 75;
            this.pictureBox3.TabStop = false;
            // 
            // customLabelMainDescription
            // 
            this.customLabelMainDescription.AutoSize = true;
            this.customLabelMainDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.customLabelMainDescription.ForeColor = System.Drawing.Color.Black;
            this.customLabelMainDescription.Location = new System.Drawing.Point(11, 18);
            this.customLabelMainDescription.Name = "customLabelMainDescription";
            this.customLabelMainDescription.Size = new System.Drawing.Size(434, 13);
            this.customLabelMainDescription.TabIndex = 74;
            this.customLabelMainDescription.Text = "Hier wählen Sie, welche Spalten in die Ereigbnissliste exportiert werden.            " +
    "                  ";
            // 
            // customRadioButtonHardwareE300
            // 
            this.customRadioButtonHardwareE300.AutoSize = true;
            this.customRadioButtonHardwareE300.Checked = true;
            this.customRadioButtonHardwareE300.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.customRadioButtonHardwareE300.ForeColor = System.Drawing.Color.Black;
            this.customRadioButtonHardwareE300.Location = new System.Drawing.Point(14, 527);
            this.customRadioButtonHardwareE300.Name = "customRadioButtonHardwareE300";
            this.customRadioButtonHardwareE300.Size = new System.Drawing.Size(175, 17);
            this.customRadioButtonHardwareE300.TabIndex = 32;
            this.customRadioButtonHardwareE300.TabStop = true;
            this.customRadioButtonHardwareE300.Text = "Controller E300                          ";
            this.customRadioButtonHardwareE300.UseVisualStyleBackColor = true;
            this.customRadioButtonHardwareE300.CheckedChanged += new System.EventHandler(this.customRadioButtonHardwareE300_CheckedChanged);
            // 
            // customRadioButtonHardwareE3001
            // 
            this.customRadioButtonHardwareE3001.AutoSize = true;
            this.customRadioButtonHardwareE3001.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.customRadioButtonHardwareE3001.ForeColor = System.Drawing.Color.Black;
            this.customRadioButtonHardwareE3001.Location = new System.Drawing.Point(14, 550);
            this.customRadioButtonHardwareE3001.Name = "customRadioButtonHardwareE3001";
            this.customRadioButtonHardwareE3001.Size = new System.Drawing.Size(187, 17);
            this.customRadioButtonHardwareE3001.TabIndex = 33;
            this.customRadioButtonHardwareE3001.Text = "Controller E300.1                           ";
            this.customRadioButtonHardwareE3001.UseVisualStyleBackColor = true;
            this.customRadioButtonHardwareE3001.CheckedChanged += new System.EventHandler(this.customRadioButtonHardwareE3001_CheckedChanged);
            // 
            // customLabelHardware
            // 
            this.customLabelHardware.BackColor = System.Drawing.Color.Transparent;
            this.customLabelHardware.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.customLabelHardware.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(51)))), ((int)(((byte)(153)))));
            this.customLabelHardware.Location = new System.Drawing.Point(11, 457);
            this.customLabelHardware.Name = "customLabelHardware";
            this.customLabelHardware.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.customLabelHardware.Size = new System.Drawing.Size(200, 20);
            this.customLabelHardware.TabIndex = 68;
            this.customLabelHardware.Text = "Hardware Platform:";
            this.customLabelHardware.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // customLabelHardwareDescription
            // 
            this.customLabelHardwareDescription.AutoSize = true;
            this.customLabelHardwareDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.customLabelHardwareDescription.ForeColor = System.Drawing.Color.Black;
            this.customLabelHardwareDescription.Location = new System.Drawing.Point(11, 491);
            this.customLabelHardwareDescription.Name = "customLabelHardwareDescription";
            this.customLabelHardwareDescription.Size = new System.Drawing.Size(215, 13);
            this.customLabelHardwareDescription.TabIndex = 70;
            this.customLabelHardwareDescription.Text = "Wählen Sie Diagnoseobject undSteuergerät";
            this.customLabelHardwareDescription.Click += new System.EventHandler(this.customLabelHardwareDescription_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(10, 472);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(197, 18);
            this.pictureBox2.TabIndex = 69;
            this.pictureBox2.TabStop = false;
            // 
            // customCheckBoxunterdrucken
            // 
            this.customCheckBoxunterdrucken.AutoSize = true;
            this.customCheckBoxunterdrucken.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.customCheckBoxunterdrucken.ForeColor = System.Drawing.Color.Black;
            this.customCheckBoxunterdrucken.Location = new System.Drawing.Point(334, 243);
            this.customCheckBoxunterdrucken.Name = "customCheckBoxunterdrucken";
            this.customCheckBoxunterdrucken.Size = new System.Drawing.Size(132, 17);
            this.customCheckBoxunterdrucken.TabIndex = 15;
            this.customCheckBoxunterdrucken.Text = "customCheckBoxCode";
            this.customCheckBoxunterdrucken.UseVisualStyleBackColor = true;
            // 
            // customCheckBoxVersInfo
            // 
            this.customCheckBoxVersInfo.AutoSize = true;
            this.customCheckBoxVersInfo.Checked = true;
            this.customCheckBoxVersInfo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.customCheckBoxVersInfo.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.customCheckBoxVersInfo.ForeColor = System.Drawing.Color.Black;
            this.customCheckBoxVersInfo.Location = new System.Drawing.Point(334, 220);
            this.customCheckBoxVersInfo.Name = "customCheckBoxVersInfo";
            this.customCheckBoxVersInfo.Size = new System.Drawing.Size(132, 17);
            this.customCheckBoxVersInfo.TabIndex = 14;
            this.customCheckBoxVersInfo.Text = "customCheckBoxCode";
            this.customCheckBoxVersInfo.UseVisualStyleBackColor = true;
            // 
            // customLabelExportDescription
            // 
            this.customLabelExportDescription.AutoSize = true;
            this.customLabelExportDescription.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.customLabelExportDescription.ForeColor = System.Drawing.Color.Black;
            this.customLabelExportDescription.Location = new System.Drawing.Point(11, 88);
            this.customLabelExportDescription.Name = "customLabelExportDescription";
            this.customLabelExportDescription.Size = new System.Drawing.Size(441, 13);
            this.customLabelExportDescription.TabIndex = 64;
            this.customLabelExportDescription.Text = "Hier wählen Sie, welche Spalten in die Ereigbnissliste exportiert werden.            " +
    "                  ";
            // 
            // customCheckBoxZalreviaJFMI
            // 
            this.customCheckBoxZalreviaJFMI.AutoSize = true;
            this.customCheckBoxZalreviaJFMI.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.customCheckBoxZalreviaJFMI.ForeColor = System.Drawing.Color.Black;
            this.customCheckBoxZalreviaJFMI.Location = new System.Drawing.Point(477, 383);
            this.customCheckBoxZalreviaJFMI.Name = "customCheckBoxZalreviaJFMI";
            this.customCheckBoxZalreviaJFMI.Size = new System.Drawing.Size(15, 14);
            this.customCheckBoxZalreviaJFMI.TabIndex = 31;
            this.customCheckBoxZalreviaJFMI.UseVisualStyleBackColor = true;
            // 
            // customCheckBoxZalreviaPrio
            // 
            this.customCheckBoxZalreviaPrio.AutoSize = true;
            this.customCheckBoxZalreviaPrio.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.customCheckBoxZalreviaPrio.ForeColor = System.Drawing.Color.Black;
            this.customCheckBoxZalreviaPrio.Location = new System.Drawing.Point(477, 361);
            this.customCheckBoxZalreviaPrio.Name = "customCheckBoxZalreviaPrio";
            this.customCheckBoxZalreviaPrio.Size = new System.Drawing.Size(15, 14);
            this.customCheckBoxZalreviaPrio.TabIndex = 30;
            this.customCheckBoxZalreviaPrio.UseVisualStyleBackColor = true;
            // 
            // customCheckBoxZalreviaFMI
            // 
            this.customCheckBoxZalreviaFMI.AutoSize = true;
            this.customCheckBoxZalreviaFMI.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.customCheckBoxZalreviaFMI.ForeColor = System.Drawing.Color.Black;
            this.customCheckBoxZalreviaFMI.Location = new System.Drawing.Point(477, 339);
            this.customCheckBoxZalreviaFMI.Name = "customCheckBoxZalreviaFMI";
            this.customCheckBoxZalreviaFMI.Size = new System.Drawing.Size(15, 14);
            this.customCheckBoxZalreviaFMI.TabIndex = 29;
            this.customCheckBoxZalreviaFMI.UseVisualStyleBackColor = true;
            // 
            // customCheckBoxZalreviaSPN
            // 
            this.customCheckBoxZalreviaSPN.AutoSize = true;
            this.customCheckBoxZalreviaSPN.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.customCheckBoxZalreviaSPN.ForeColor = System.Drawing.Color.Black;
            this.customCheckBoxZalreviaSPN.Location = new System.Drawing.Point(477, 317);
            this.customCheckBoxZalreviaSPN.Name = "customCheckBoxZalreviaSPN";
            this.customCheckBoxZalreviaSPN.Size = new System.Drawing.Size(15, 14);
            this.customCheckBoxZalreviaSPN.TabIndex = 28;
            this.customCheckBoxZalreviaSPN.UseVisualStyleBackColor = true;
            // 
            // customCheckBoxTorronixJFMI
            // 
            this.customCheckBoxTorronixJFMI.AutoSize = true;
            this.customCheckBoxTorronixJFMI.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.customCheckBoxTorronixJFMI.ForeColor = System.Drawing.Color.Black;
            this.customCheckBoxTorronixJFMI.Location = new System.Drawing.Point(362, 383);
            this.customCheckBoxTorronixJFMI.Name = "customCheckBoxTorronixJFMI";
            this.customCheckBoxTorronixJFMI.Size = new System.Drawing.Size(15, 14);
            this.customCheckBoxTorronixJFMI.TabIndex = 27;
            this.customCheckBoxTorronixJFMI.UseVisualStyleBackColor = true;
            // 
            // customCheckBoxTorronixPrio
            // 
            this.customCheckBoxTorronixPrio.AutoSize = true;
            this.customCheckBoxTorronixPrio.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.customCheckBoxTorronixPrio.ForeColor = System.Drawing.Color.Black;
            this.customCheckBoxTorronixPrio.Location = new System.Drawing.Point(362, 361);
            this.customCheckBoxTorronixPrio.Name = "customCheckBoxTorronixPrio";
            this.customCheckBoxTorronixPrio.Size = new System.Drawing.Size(15, 14);
            this.customCheckBoxTorronixPrio.TabIndex = 26;
            this.customCheckBoxTorronixPrio.UseVisualStyleBackColor = true;
            // 
            // customCheckBoxTorronixFMI
            // 
            this.customCheckBoxTorronixFMI.AutoSize = true;
            this.customCheckBoxTorronixFMI.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.customCheckBoxTorronixFMI.ForeColor = System.Drawing.Color.Black;
            this.customCheckBoxTorronixFMI.Location = new System.Drawing.Point(362, 339);
            this.customCheckBoxTorronixFMI.Name = "customCheckBoxTorronixFMI";
            this.customCheckBoxTorronixFMI.Size = new System.Drawing.Size(15, 14);
            this.customCheckBoxTorronixFMI.TabIndex = 25;
            this.customCheckBoxTorronixFMI.UseVisualStyleBackColor = true;
            // 
            // customCheckBoxTorronixSPN
            // 
            this.customCheckBoxTorronixSPN.AutoSize = true;
            this.customCheckBoxTorronixSPN.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.customCheckBoxTorronixSPN.ForeColor = System.Drawing.Color.Black;
            this.customCheckBoxTorronixSPN.Location = new System.Drawing.Point(362, 317);
            this.customCheckBoxTorronixSPN.Name = "customCheckBoxTorronixSPN";
            this.customCheckBoxTorronixSPN.Size = new System.Drawing.Size(15, 14);
            this.customCheckBoxTorronixSPN.TabIndex = 24;
            this.customCheckBoxTorronixSPN.UseVisualStyleBackColor = true;
            // 
            // customCheckBoxMANJFMI
            // 
            this.customCheckBoxMANJFMI.AutoSize = true;
            this.customCheckBoxMANJFMI.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.customCheckBoxMANJFMI.ForeColor = System.Drawing.Color.Black;
            this.customCheckBoxMANJFMI.Location = new System.Drawing.Point(247, 383);
            this.customCheckBoxMANJFMI.Name = "customCheckBoxMANJFMI";
            this.customCheckBoxMANJFMI.Size = new System.Drawing.Size(15, 14);
            this.customCheckBoxMANJFMI.TabIndex = 23;
            this.customCheckBoxMANJFMI.UseVisualStyleBackColor = true;
            // 
            // customCheckBoxMANPrio
            // 
            this.customCheckBoxMANPrio.AutoSize = true;
            this.customCheckBoxMANPrio.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.customCheckBoxMANPrio.ForeColor = System.Drawing.Color.Black;
            this.customCheckBoxMANPrio.Location = new System.Drawing.Point(247, 361);
            this.customCheckBoxMANPrio.Name = "customCheckBoxMANPrio";
            this.customCheckBoxMANPrio.Size = new System.Drawing.Size(15, 14);
            this.customCheckBoxMANPrio.TabIndex = 22;
            this.customCheckBoxMANPrio.UseVisualStyleBackColor = true;
            // 
            // customCheckBoxMANFMI
            // 
            this.customCheckBoxMANFMI.AutoSize = true;
            this.customCheckBoxMANFMI.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.customCheckBoxMANFMI.ForeColor = System.Drawing.Color.Black;
            this.customCheckBoxMANFMI.Location = new System.Drawing.Point(247, 339);
            this.customCheckBoxMANFMI.Name = "customCheckBoxMANFMI";
            this.customCheckBoxMANFMI.Size = new System.Drawing.Size(15, 14);
            this.customCheckBoxMANFMI.TabIndex = 21;
            this.customCheckBoxMANFMI.UseVisualStyleBackColor = true;
            // 
            // customCheckBoxMANSPN
            // 
            this.customCheckBoxMANSPN.AutoSize = true;
            this.customCheckBoxMANSPN.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.customCheckBoxMANSPN.ForeColor = System.Drawing.Color.Black;
            this.customCheckBoxMANSPN.Location = new System.Drawing.Point(247, 317);
            this.customCheckBoxMANSPN.Name = "customCheckBoxMANSPN";
            this.customCheckBoxMANSPN.Size = new System.Drawing.Size(15, 14);
            this.customCheckBoxMANSPN.TabIndex = 20;
            this.customCheckBoxMANSPN.UseVisualStyleBackColor = true;
            // 
            // customCheckBoxZenririxJFMI
            // 
            this.customCheckBoxZenririxJFMI.AutoSize = true;
            this.customCheckBoxZenririxJFMI.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.customCheckBoxZenririxJFMI.ForeColor = System.Drawing.Color.Black;
            this.customCheckBoxZenririxJFMI.Location = new System.Drawing.Point(132, 383);
            this.customCheckBoxZenririxJFMI.Name = "customCheckBoxZenririxJFMI";
            this.customCheckBoxZenririxJFMI.Size = new System.Drawing.Size(15, 14);
            this.customCheckBoxZenririxJFMI.TabIndex = 19;
            this.customCheckBoxZenririxJFMI.UseVisualStyleBackColor = true;
            // 
            // customCheckBoxZenririxPrio
            // 
            this.customCheckBoxZenririxPrio.AutoSize = true;
            this.customCheckBoxZenririxPrio.Checked = true;
            this.customCheckBoxZenririxPrio.CheckState = System.Windows.Forms.CheckState.Checked;
            this.customCheckBoxZenririxPrio.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.customCheckBoxZenririxPrio.ForeColor = System.Drawing.Color.Black;
            this.customCheckBoxZenririxPrio.Location = new System.Drawing.Point(132, 361);
            this.customCheckBoxZenririxPrio.Name = "customCheckBoxZenririxPrio";
            this.customCheckBoxZenririxPrio.Size = new System.Drawing.Size(15, 14);
            this.customCheckBoxZenririxPrio.TabIndex = 18;
            this.customCheckBoxZenririxPrio.UseVisualStyleBackColor = true;
            // 
            // customCheckBoxZenririxFMI
            // 
            this.customCheckBoxZenririxFMI.AutoSize = true;
            this.customCheckBoxZenririxFMI.Checked = true;
            this.customCheckBoxZenririxFMI.CheckState = System.Windows.Forms.CheckState.Checked;
            this.customCheckBoxZenririxFMI.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.customCheckBoxZenririxFMI.ForeColor = System.Drawing.Color.Black;
            this.customCheckBoxZenririxFMI.Location = new System.Drawing.Point(132, 339);
            this.customCheckBoxZenririxFMI.Name = "customCheckBoxZenririxFMI";
            this.customCheckBoxZenririxFMI.Size = new System.Drawing.Size(15, 14);
            this.customCheckBoxZenririxFMI.TabIndex = 17;
            this.customCheckBoxZenririxFMI.UseVisualStyleBackColor = true;
            // 
            // customCheckBoxZenririxSPN
            // 
            this.customCheckBoxZenririxSPN.AutoSize = true;
            this.customCheckBoxZenririxSPN.Checked = true;
            this.customCheckBoxZenririxSPN.CheckState = System.Windows.Forms.CheckState.Checked;
            this.customCheckBoxZenririxSPN.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.customCheckBoxZenririxSPN.ForeColor = System.Drawing.Color.Black;
            this.customCheckBoxZenririxSPN.Location = new System.Drawing.Point(132, 317);
            this.customCheckBoxZenririxSPN.Name = "customCheckBoxZenririxSPN";
            this.customCheckBoxZenririxSPN.Size = new System.Drawing.Size(15, 14);
            this.customCheckBoxZenririxSPN.TabIndex = 16;
            this.customCheckBoxZenririxSPN.UseVisualStyleBackColor = true;
            // 
            // customLabel8
            // 
            this.customLabel8.BackColor = System.Drawing.Color.Transparent;
            this.customLabel8.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.customLabel8.ForeColor = System.Drawing.Color.Black;
            this.customLabel8.Location = new System.Drawing.Point(34, 379);
            this.customLabel8.Name = "customLabel8";
            this.customLabel8.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.customLabel8.Size = new System.Drawing.Size(64, 20);
            this.customLabel8.TabIndex = 47;
            this.customLabel8.Text = "J1939-FMI";
            this.customLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // customLabel7
            // 
            this.customLabel7.BackColor = System.Drawing.Color.Transparent;
            this.customLabel7.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.customLabel7.ForeColor = System.Drawing.Color.Black;
            this.customLabel7.Location = new System.Drawing.Point(34, 357);
            this.customLabel7.Name = "customLabel7";
            this.customLabel7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.customLabel7.Size = new System.Drawing.Size(50, 20);
            this.customLabel7.TabIndex = 46;
            this.customLabel7.Text = "Priority";
            this.customLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // customLabel6
            // 
            this.customLabel6.BackColor = System.Drawing.Color.Transparent;
            this.customLabel6.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.customLabel6.ForeColor = System.Drawing.Color.Black;
            this.customLabel6.Location = new System.Drawing.Point(34, 335);
            this.customLabel6.Name = "customLabel6";
            this.customLabel6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.customLabel6.Size = new System.Drawing.Size(50, 20);
            this.customLabel6.TabIndex = 45;
            this.customLabel6.Text = "FMI";
            this.customLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // customLabel5
            // 
            this.customLabel5.BackColor = System.Drawing.Color.Transparent;
            this.customLabel5.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.customLabel5.ForeColor = System.Drawing.Color.Black;
            this.customLabel5.Location = new System.Drawing.Point(34, 313);
            this.customLabel5.Name = "customLabel5";
            this.customLabel5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.customLabel5.Size = new System.Drawing.Size(50, 20);
            this.customLabel5.TabIndex = 44;
            this.customLabel5.Text = "SPN";
            this.customLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // customLabel4
            // 
            this.customLabel4.BackColor = System.Drawing.Color.Transparent;
            this.customLabel4.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.customLabel4.ForeColor = System.Drawing.Color.Black;
            this.customLabel4.Location = new System.Drawing.Point(466, 283);
            this.customLabel4.Name = "customLabel4";
            this.customLabel4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.customLabel4.Size = new System.Drawing.Size(50, 20);
            this.customLabel4.TabIndex = 43;
            this.customLabel4.Text = "SollaRex";
            this.customLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // customLabel3
            // 
            this.customLabel3.BackColor = System.Drawing.Color.Transparent;
            this.customLabel3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.customLabel3.ForeColor = System.Drawing.Color.Black;
            this.customLabel3.Location = new System.Drawing.Point(354, 283);
            this.customLabel3.Name = "customLabel3";
            this.customLabel3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.customLabel3.Size = new System.Drawing.Size(45, 20);
            this.customLabel3.TabIndex = 42;
            this.customLabel3.Text = "Torronix";
            this.customLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // customLabel2
            // 
            this.customLabel2.BackColor = System.Drawing.Color.Transparent;
            this.customLabel2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.customLabel2.ForeColor = System.Drawing.Color.Black;
            this.customLabel2.Location = new System.Drawing.Point(240, 283);
            this.customLabel2.Name = "customLabel2";
            this.customLabel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.customLabel2.Size = new System.Drawing.Size(42, 20);
            this.customLabel2.TabIndex = 41;
            this.customLabel2.Text = "MAN";
            this.customLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // customCheckBoxMANFehlerart
            // 
            this.customCheckBoxMANFehlerart.AutoSize = true;
            this.customCheckBoxMANFehlerart.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.customCheckBoxMANFehlerart.ForeColor = System.Drawing.Color.Black;
            this.customCheckBoxMANFehlerart.Location = new System.Drawing.Point(334, 197);
            this.customCheckBoxMANFehlerart.Name = "customCheckBoxMANFehlerart";
            this.customCheckBoxMANFehlerart.Size = new System.Drawing.Size(132, 17);
            this.customCheckBoxMANFehlerart.TabIndex = 13;
            this.customCheckBoxMANFehlerart.Text = "customCheckBoxCode";
            this.customCheckBoxMANFehlerart.UseVisualStyleBackColor = true;
            // 
            // customLabel1
            // 
            this.customLabel1.BackColor = System.Drawing.Color.Transparent;
            this.customLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.customLabel1.ForeColor = System.Drawing.Color.Black;
            this.customLabel1.Location = new System.Drawing.Point(125, 283);
            this.customLabel1.Name = "customLabel1";
            this.customLabel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.customLabel1.Size = new System.Drawing.Size(47, 20);
            this.customLabel1.TabIndex = 38;
            this.customLabel1.Text = "Zenririx";
            this.customLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // customCheckBoxSystembeschreibung
            // 
            this.customCheckBoxSystembeschreibung.AutoSize = true;
            this.customCheckBoxSystembeschreibung.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.customCheckBoxSystembeschreibung.ForeColor = System.Drawing.Color.Black;
            this.customCheckBoxSystembeschreibung.Location = new System.Drawing.Point(334, 174);
            this.customCheckBoxSystembeschreibung.Name = "customCheckBoxSystembeschreibung";
            this.customCheckBoxSystembeschreibung.Size = new System.Drawing.Size(132, 17);
            this.customCheckBoxSystembeschreibung.TabIndex = 12;
            this.customCheckBoxSystembeschreibung.Text = "customCheckBoxCode";
            this.customCheckBoxSystembeschreibung.UseVisualStyleBackColor = true;
            // 
            // customCheckBoxHandlungsanweisung
            // 
            this.customCheckBoxHandlungsanweisung.AutoSize = true;
            this.customCheckBoxHandlungsanweisung.Checked = true;
            this.customCheckBoxHandlungsanweisung.CheckState = System.Windows.Forms.CheckState.Checked;
            this.customCheckBoxHandlungsanweisung.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.customCheckBoxHandlungsanweisung.ForeColor = System.Drawing.Color.Black;
            this.customCheckBoxHandlungsanweisung.Location = new System.Drawing.Point(334, 151);
            this.customCheckBoxHandlungsanweisung.Name = "customCheckBoxHandlungsanweisung";
            this.customCheckBoxHandlungsanweisung.Size = new System.Drawing.Size(132, 17);
            this.customCheckBoxHandlungsanweisung.TabIndex = 11;
            this.customCheckBoxHandlungsanweisung.Text = "customCheckBoxCode";
            this.customCheckBoxHandlungsanweisung.UseVisualStyleBackColor = true;
            // 
            // customCheckBoxUrsache
            // 
            this.customCheckBoxUrsache.AutoSize = true;
            this.customCheckBoxUrsache.Checked = true;
            this.customCheckBoxUrsache.CheckState = System.Windows.Forms.CheckState.Checked;
            this.customCheckBoxUrsache.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.customCheckBoxUrsache.ForeColor = System.Drawing.Color.Black;
            this.customCheckBoxUrsache.Location = new System.Drawing.Point(334, 128);
            this.customCheckBoxUrsache.Name = "customCheckBoxUrsache";
            this.customCheckBoxUrsache.Size = new System.Drawing.Size(132, 17);
            this.customCheckBoxUrsache.TabIndex = 10;
            this.customCheckBoxUrsache.Text = "customCheckBoxCode";
            this.customCheckBoxUrsache.UseVisualStyleBackColor = true;
            // 
            // customCheckBoxSystemReact
            // 
            this.customCheckBoxSystemReact.AutoSize = true;
            this.customCheckBoxSystemReact.Checked = true;
            this.customCheckBoxSystemReact.CheckState = System.Windows.Forms.CheckState.Checked;
            this.customCheckBoxSystemReact.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.customCheckBoxSystemReact.ForeColor = System.Drawing.Color.Black;
            this.customCheckBoxSystemReact.Location = new System.Drawing.Point(14, 243);
            this.customCheckBoxSystemReact.Name = "customCheckBoxSystemReact";
            this.customCheckBoxSystemReact.Size = new System.Drawing.Size(132, 17);
            this.customCheckBoxSystemReact.TabIndex = 9;
            this.customCheckBoxSystemReact.Text = "customCheckBoxCode";
            this.customCheckBoxSystemReact.UseVisualStyleBackColor = true;
            // 
            // customCheckBoxPrüf
            // 
            this.customCheckBoxPrüf.AutoSize = true;
            this.customCheckBoxPrüf.Checked = true;
            this.customCheckBoxPrüf.CheckState = System.Windows.Forms.CheckState.Checked;
            this.customCheckBoxPrüf.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.customCheckBoxPrüf.ForeColor = System.Drawing.Color.Black;
            this.customCheckBoxPrüf.Location = new System.Drawing.Point(14, 220);
            this.customCheckBoxPrüf.Name = "customCheckBoxPrüf";
            this.customCheckBoxPrüf.Size = new System.Drawing.Size(132, 17);
            this.customCheckBoxPrüf.TabIndex = 8;
            this.customCheckBoxPrüf.Text = "customCheckBoxCode";
            this.customCheckBoxPrüf.UseVisualStyleBackColor = true;
            // 
            // customCheckBoxSetzt
            // 
            this.customCheckBoxSetzt.AutoSize = true;
            this.customCheckBoxSetzt.Checked = true;
            this.customCheckBoxSetzt.CheckState = System.Windows.Forms.CheckState.Checked;
            this.customCheckBoxSetzt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.customCheckBoxSetzt.ForeColor = System.Drawing.Color.Black;
            this.customCheckBoxSetzt.Location = new System.Drawing.Point(14, 197);
            this.customCheckBoxSetzt.Name = "customCheckBoxSetzt";
            this.customCheckBoxSetzt.Size = new System.Drawing.Size(132, 17);
            this.customCheckBoxSetzt.TabIndex = 7;
            this.customCheckBoxSetzt.Text = "customCheckBoxCode";
            this.customCheckBoxSetzt.UseVisualStyleBackColor = true;
            // 
            // customCheckBoxArt
            // 
            this.customCheckBoxArt.AutoSize = true;
            this.customCheckBoxArt.Checked = true;
            this.customCheckBoxArt.CheckState = System.Windows.Forms.CheckState.Checked;
            this.customCheckBoxArt.Enabled = false;
            this.customCheckBoxArt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.customCheckBoxArt.ForeColor = System.Drawing.Color.Black;
            this.customCheckBoxArt.Location = new System.Drawing.Point(14, 174);
            this.customCheckBoxArt.Name = "customCheckBoxArt";
            this.customCheckBoxArt.Size = new System.Drawing.Size(132, 17);
            this.customCheckBoxArt.TabIndex = 6;
            this.customCheckBoxArt.Text = "customCheckBoxCode";
            this.customCheckBoxArt.UseVisualStyleBackColor = true;
            // 
            // customCheckBoxOrt
            // 
            this.customCheckBoxOrt.AutoSize = true;
            this.customCheckBoxOrt.Checked = true;
            this.customCheckBoxOrt.CheckState = System.Windows.Forms.CheckState.Checked;
            this.customCheckBoxOrt.Enabled = false;
            this.customCheckBoxOrt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.customCheckBoxOrt.ForeColor = System.Drawing.Color.Black;
            this.customCheckBoxOrt.Location = new System.Drawing.Point(14, 151);
            this.customCheckBoxOrt.Name = "customCheckBoxOrt";
            this.customCheckBoxOrt.Size = new System.Drawing.Size(132, 17);
            this.customCheckBoxOrt.TabIndex = 5;
            this.customCheckBoxOrt.Text = "customCheckBoxCode";
            this.customCheckBoxOrt.UseVisualStyleBackColor = true;
            // 
            // customCheckBoxCode
            // 
            this.customCheckBoxCode.AutoSize = true;
            this.customCheckBoxCode.Checked = true;
            this.customCheckBoxCode.CheckState = System.Windows.Forms.CheckState.Checked;
            this.customCheckBoxCode.Enabled = false;
            this.customCheckBoxCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.customCheckBoxCode.ForeColor = System.Drawing.Color.Black;
            this.customCheckBoxCode.Location = new System.Drawing.Point(14, 128);
            this.customCheckBoxCode.Name = "customCheckBoxCode";
            this.customCheckBoxCode.Size = new System.Drawing.Size(132, 17);
            this.customCheckBoxCode.TabIndex = 4;
            this.customCheckBoxCode.Text = "customCheckBoxCode";
            this.customCheckBoxCode.UseVisualStyleBackColor = true;
            // 
            // customLabelExportCols
            // 
            this.customLabelExportCols.BackColor = System.Drawing.Color.Transparent;
            this.customLabelExportCols.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.customLabelExportCols.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(51)))), ((int)(((byte)(153)))));
            this.customLabelExportCols.Location = new System.Drawing.Point(11, 59);
            this.customLabelExportCols.Name = "customLabelExportCols";
            this.customLabelExportCols.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.customLabelExportCols.Size = new System.Drawing.Size(200, 20);
            this.customLabelExportCols.TabIndex = 27;
            this.customLabelExportCols.Text = "Export Spalten:";
            this.customLabelExportCols.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(10, 75);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(197, 18);
            this.pictureBox1.TabIndex = 28;
            this.pictureBox1.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.Color.Black;
            this.panel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel2.BackgroundImage")));
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel2.Controls.Add(this.aladinRunningBar1);
            this.panel2.Controls.Add(this.customButtonHTML);
            this.panel2.Controls.Add(this.customButtonExcle);
            this.panel2.Location = new System.Drawing.Point(3, 456);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(593, 58);
            this.panel2.TabIndex = 31;
            // 
            // aladinRunningBar1
            // 
            this.aladinRunningBar1.green = true;
            this.aladinRunningBar1.Location = new System.Drawing.Point(26, 22);
            this.aladinRunningBar1.Name = "aladinRunningBar1";
            this.aladinRunningBar1.Running = false;
            this.aladinRunningBar1.ShowEight = true;
            this.aladinRunningBar1.Size = new System.Drawing.Size(168, 13);
            this.aladinRunningBar1.SpeedFactor = 1;
            this.aladinRunningBar1.TabIndex = 4;
            this.aladinRunningBar1.Value = 4;
            // 
            // customButtonHTML
            // 
            this.customButtonHTML.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.customButtonHTML.Image = ((System.Drawing.Image)(resources.GetObject("customButtonHTML.Image")));
            this.customButtonHTML.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.customButtonHTML.InnerBorderColor = System.Drawing.Color.Silver;
            this.customButtonHTML.Location = new System.Drawing.Point(368, 10);
            this.customButtonHTML.Name = "customButtonHTML";
            this.customButtonHTML.OuterBorderColor = System.Drawing.Color.Black;
            this.customButtonHTML.Size = new System.Drawing.Size(100, 35);
            this.customButtonHTML.TabIndex = 36;
            this.customButtonHTML.Text = "HTML       ";
            this.customButtonHTML.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.customButtonHTML.Click += new System.EventHandler(this.customButtonHTML_Click);
            // 
            // customButtonExcle
            // 
            this.customButtonExcle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.customButtonExcle.Image = ((System.Drawing.Image)(resources.GetObject("customButtonExcle.Image")));
            this.customButtonExcle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.customButtonExcle.InnerBorderColor = System.Drawing.Color.Silver;
            this.customButtonExcle.Location = new System.Drawing.Point(484, 9);
            this.customButtonExcle.Name = "customButtonExcle";
            this.customButtonExcle.OuterBorderColor = System.Drawing.Color.Black;
            this.customButtonExcle.Size = new System.Drawing.Size(100, 35);
            this.customButtonExcle.TabIndex = 37;
            this.customButtonExcle.Text = "Excel       ";
            this.customButtonExcle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.customButtonExcle.Click += new System.EventHandler(this.customButtonExcle_Click);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "\"Excle-Files\"|*.xls|All-Files\"|*.*";
            // 
            // backgroundWorkerExcelEventList
            // 
            this.backgroundWorkerExcelEventList.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerExcelEventList_DoWork);
            this.backgroundWorkerExcelEventList.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerExcelEventList_RunWorkerCompleted);
            // 
            // backgroundWorkerHTMLEventList
            // 
            this.backgroundWorkerHTMLEventList.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerHTMLEventList_DoWork);
            this.backgroundWorkerHTMLEventList.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerHTMLEventList_RunWorkerCompleted);
            // 
            // GUIEventList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(599, 515);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panelSelection);
            this.Controls.Add(this.MenuBarPanel);
            this.Controls.Add(this.panelBottomMid);
            this.Controls.Add(this.panelRight);
            this.Controls.Add(this.panelTopRight);
            this.Controls.Add(this.panelMidLEft);
            this.Controls.Add(this.panelTopLeft);
            this.Controls.Add(this.panelTopMid);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "GUIEventList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "EventList";
            this.Deactivate += new System.EventHandler(this.GUIEventList_Deactivate);
            this.Load += new System.EventHandler(this.GUIEventList_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GUIEventList_FormClosing);
            this.panelMidLEft.ResumeLayout(false);
            this.panelTopMid.ResumeLayout(false);
            this.panelTopMid.PerformLayout();
            this.MenuBarPanel.ResumeLayout(false);
            this.MenuBarPanel.PerformLayout();
            this.panelSelection.ResumeLayout(false);
            this.panelSelection.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Container for components that need disposal, such as the tool tips.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.ComponentModel.BackgroundWorker backgroundWorker3;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Panel panelBottomMid;
        private ALADIN.ALADINWinForms.ALADINLabel.CustomLabel customLabel_Titel;
        private System.Windows.Forms.OpenFileDialog openFileDialog2;
        private System.Windows.Forms.Panel panelRight;
        private System.Windows.Forms.Button buttonExitsmall;
        private System.Windows.Forms.Panel panelTopRight;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.ComponentModel.BackgroundWorker backgroundWorker4;
        private System.Windows.Forms.Panel panelMidLEft;
        private System.Windows.Forms.Panel panelBottomLeft;
        private System.Windows.Forms.Panel panelTopLeft;
        private System.ComponentModel.BackgroundWorker backgroundWorker2;
        private System.Windows.Forms.ToolTip toolTipReporter;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.Panel panelTopMid;
        private System.Windows.Forms.Panel MenuBarPanel;
        private ALADIN.ALADINWinForms.ALADINLabel.CustomLabel customLabel_Name;
        private System.Windows.Forms.Button ButtonExit;
        private System.Windows.Forms.Panel panelSelection;
        private ALADIN.ALADINWinForms.ALADINCheckBox.CustomCheckBoxTrans customCheckBoxSystembeschreibung;
        private ALADIN.ALADINWinForms.ALADINCheckBox.CustomCheckBoxTrans customCheckBoxHandlungsanweisung;
        private ALADIN.ALADINWinForms.ALADINCheckBox.CustomCheckBoxTrans customCheckBoxUrsache;
        private ALADIN.ALADINWinForms.ALADINCheckBox.CustomCheckBoxTrans customCheckBoxSystemReact;
        private ALADIN.ALADINWinForms.ALADINCheckBox.CustomCheckBoxTrans customCheckBoxPrüf;
        private ALADIN.ALADINWinForms.ALADINCheckBox.CustomCheckBoxTrans customCheckBoxSetzt;
        private ALADIN.ALADINWinForms.ALADINCheckBox.CustomCheckBoxTrans customCheckBoxArt;
        private ALADIN.ALADINWinForms.ALADINCheckBox.CustomCheckBoxTrans customCheckBoxOrt;
        private ALADIN.ALADINWinForms.ALADINCheckBox.CustomCheckBoxTrans customCheckBoxCode;
        private ALADIN.ALADINWinForms.ALADINLabel.CustomLabel customLabelExportCols;
        private System.Windows.Forms.PictureBox pictureBox1;
        private ALADIN.ALADINWinForms.ALADINLabel.CustomLabel customLabel2;
        private ALADIN.ALADINWinForms.ALADINCheckBox.CustomCheckBoxTrans customCheckBoxMANFehlerart;
        private ALADIN.ALADINWinForms.ALADINLabel.CustomLabel customLabel1;
        private ALADIN.ALADINWinForms.ALADINLabel.CustomLabel customLabel3;
        private ALADIN.ALADINWinForms.ALADINCheckBox.CustomCheckBoxTrans customCheckBoxZenririxJFMI;
        private ALADIN.ALADINWinForms.ALADINCheckBox.CustomCheckBoxTrans customCheckBoxZenririxPrio;
        private ALADIN.ALADINWinForms.ALADINCheckBox.CustomCheckBoxTrans customCheckBoxZenririxFMI;
        private ALADIN.ALADINWinForms.ALADINCheckBox.CustomCheckBoxTrans customCheckBoxZenririxSPN;
        private ALADIN.ALADINWinForms.ALADINLabel.CustomLabel customLabel8;
        private ALADIN.ALADINWinForms.ALADINLabel.CustomLabel customLabel7;
        private ALADIN.ALADINWinForms.ALADINLabel.CustomLabel customLabel6;
        private ALADIN.ALADINWinForms.ALADINLabel.CustomLabel customLabel5;
        private ALADIN.ALADINWinForms.ALADINLabel.CustomLabel customLabel4;
        private ALADIN.ALADINWinForms.ALADINCheckBox.CustomCheckBoxTrans customCheckBoxZalreviaJFMI;
        private ALADIN.ALADINWinForms.ALADINCheckBox.CustomCheckBoxTrans customCheckBoxZalreviaPrio;
        private ALADIN.ALADINWinForms.ALADINCheckBox.CustomCheckBoxTrans customCheckBoxZalreviaFMI;
        private ALADIN.ALADINWinForms.ALADINCheckBox.CustomCheckBoxTrans customCheckBoxZalreviaSPN;
        private ALADIN.ALADINWinForms.ALADINCheckBox.CustomCheckBoxTrans customCheckBoxTorronixJFMI;
        private ALADIN.ALADINWinForms.ALADINCheckBox.CustomCheckBoxTrans customCheckBoxTorronixPrio;
        private ALADIN.ALADINWinForms.ALADINCheckBox.CustomCheckBoxTrans customCheckBoxTorronixFMI;
        private ALADIN.ALADINWinForms.ALADINCheckBox.CustomCheckBoxTrans customCheckBoxTorronixSPN;
        private ALADIN.ALADINWinForms.ALADINCheckBox.CustomCheckBoxTrans customCheckBoxMANJFMI;
        private ALADIN.ALADINWinForms.ALADINCheckBox.CustomCheckBoxTrans customCheckBoxMANPrio;
        private ALADIN.ALADINWinForms.ALADINCheckBox.CustomCheckBoxTrans customCheckBoxMANFMI;
        private ALADIN.ALADINWinForms.ALADINCheckBox.CustomCheckBoxTrans customCheckBoxMANSPN;
        private ALADIN.ALADINWinForms.ALADINLabel.CustomLabel customLabelExportDescription;
        private System.Windows.Forms.Panel panel2;
        private ALADIN.ALADINWinForms.ALADINCheckBox.CustomCheckBoxTrans customCheckBoxunterdrucken;
        private ALADIN.ALADINWinForms.ALADINCheckBox.CustomCheckBoxTrans customCheckBoxVersInfo;
        private ALADIN.ALADINWinForms.ALADINLabel.CustomLabel customLabelHardwareDescription;
        private System.Windows.Forms.PictureBox pictureBox2;
        private ALADIN.ALADINWinForms.ALADINLabel.CustomLabel customLabelHardware;
        /// <summary>
        /// Checked by default, so the first version filter in Load searches for "E300-D".
        /// </summary>
        private ALADIN.ALADINWinForms.ALADINRadiobutton.CustomRadioButton customRadioButtonHardwareE300;
        private ALADIN.ALADINWinForms.ALADINRadiobutton.CustomRadioButton customRadioButtonHardwareE3001;
        /// <summary>
        /// Its FileName carries the chosen Excel path from the UI thread to the worker and then to
        /// the completion handler, which compares it with the generator result.
        /// </summary>
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        /// <summary>
        /// Excel export worker; its DoWork and RunWorkerCompleted handlers are wired in
        /// InitializeComponent.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorkerExcelEventList;
        private ALADIN.ALADINWinForms.ALADINGlassButton.CustomButton customButtonExcle;
        private ALADIN.ALADINWinForms.ALADINGlassButton.CustomButton customButtonHTML;
        /// <summary>
        /// Animates only while an export is running; the export methods and completion handlers
        /// toggle Running.
        /// </summary>
        private ALADIN.ALADINWinForms.CustomRunningbar.ALADINRunningBar aladinRunningBar1;
        /// <summary>
        /// HTML export worker, used the same way as the Excel worker.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorkerHTMLEventList;
        private ALADIN.ALADINWinForms.ALADINLabel.CustomLabel customLabelMainDescription;
        /// <summary>
        /// Receives the localized button tips set in ReadLanguageFile.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTipEventList;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.PictureBox pictureBox4;
        private ALADIN.ALADINWinForms.ALADINRadiobutton.CustomRadioButton customRadioButtonE310;
        private ALADIN.ALADINWinForms.ALADINRadiobutton.CustomRadioButton customRadioButtonHardwareE305;
        private System.Windows.Forms.Button ButtonHelp;
        private ALADIN.ALADINWinForms.ALADINLabel.CustomLabel customLabelPlatform;
        private ALADIN.ALADINWinForms.ALADINLabel.CustomLabel customLabelPlatformDescription;
        private System.Windows.Forms.PictureBox pictureBox6;
        /// <summary>
        /// Lists the software versions that match the selected hardware; its SelectedItem decides
        /// whether an export may start.
        /// </summary>
        private ALADIN.ALADINWinForms.ALADINComboBox.CustomComboBox customeComboBoxSoftwareVersion;
        private ALADIN.ALADINWinForms.ALADINRadiobutton.CustomRadioButton customRadioButtonM300;
        #endregion

    }

}
