namespace VALLAREX.GaldeRel
{
    partial class SettingsGUI
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.tabControlSettings = new System.Windows.Forms.TabControl();
            this.tabPageFolders = new System.Windows.Forms.TabPage();
            this.tabPageEOL = new System.Windows.Forms.TabPage();
            this.tabPageAdaption = new System.Windows.Forms.TabPage();
            this.tabPageUser = new System.Windows.Forms.TabPage();
            this.groupBoxLimits = new System.Windows.Forms.GroupBox();
            this.groupBoxOffsets = new System.Windows.Forms.GroupBox();
            this.textBoxEmail = new System.Windows.Forms.TextBox();
            this.textBoxSecCode = new System.Windows.Forms.TextBox();
            this.customLabelLevel = new ALADIN.ALADINWinForms.ALADINLabel.CustomLabel();
            this.panelLevel = new System.Windows.Forms.Panel();
            this.tabControlSettings.SuspendLayout();
            this.SuspendLayout();

            // menuStrip1
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(800, 24);

            // tabControlSettings
            this.tabControlSettings.Controls.Add(this.tabPageFolders);
            this.tabControlSettings.Controls.Add(this.tabPageEOL);
            this.tabControlSettings.Controls.Add(this.tabPageAdaption);
            this.tabControlSettings.Controls.Add(this.tabPageUser);
            this.tabControlSettings.Location = new System.Drawing.Point(0, 28);
            this.tabControlSettings.Name = "tabControlSettings";
            this.tabControlSettings.Size = new System.Drawing.Size(800, 612);
            this.tabPageFolders.Text = "Folders";
            this.tabPageEOL.Text = "EOL columns";
            this.tabPageAdaption.Text = "Adaption";
            this.tabPageUser.Text = "User rights";

            // Folders: a button per folder opens the folder dialog, the box beside it shows the folder.
            this.glassButtonFolderUploads = AddFolderButton("Uploads", 0, new System.EventHandler(this.glassButtonFolderUploads_Click_1));
            this.customTextBoxFolderUploads = AddFolderTextBox("Uploads", 0);
            this.glassButtonFolderDownloads = AddFolderButton("Downloads", 1, new System.EventHandler(this.glassButtonFolderDownloads_Click));
            this.customTextBoxFolderDownloads = AddFolderTextBox("Downloads", 1);
            this.glassButtonFolderServiceTemplates = AddFolderButton("Service templates", 2, new System.EventHandler(this.glassButtonFolderServiceTemplates_Click));
            this.customTextBoxFolderServiceTemplates = AddFolderTextBox("ServiceTemplates", 2);
            this.glassButtonFolderRecordings = AddFolderButton("Recordings", 3, new System.EventHandler(this.glassButtonFolderRecordings_Click));
            this.customTextBoxFolderRecordings = AddFolderTextBox("Recordings", 3);
            this.glassButtonFolderClones = AddFolderButton("ECU clones", 4, new System.EventHandler(this.glassButtonFolderClones_Click));
            this.customTextBoxFolderClones = AddFolderTextBox("Clones", 4);
            this.glassButtonFolderTemp = AddFolderButton("Temporary files", 5, new System.EventHandler(this.glassButtonFolderTemp_Click));
            this.customTextBoxFolderTemp = AddFolderTextBox("Temp", 5);

            // EOL columns
            AddLabel(this.tabPageEOL, "Columns shown in the EOL data set", 10, 12);
            this.customCheckBoxTransEOLByte = AddEOLCheckBox("Byte", 0, new System.EventHandler(this.customCheckBoxTransEOLByte_Click));
            this.customCheckBoxTransEOLByteStart = AddEOLCheckBox("Byte start", 1, new System.EventHandler(this.customCheckBoxTransEOLByteStart_Click));
            this.customCheckBoxTransEOLByteLength = AddEOLCheckBox("Byte length", 2, new System.EventHandler(this.customCheckBoxTransEOLByteLength_Click));
            this.customCheckBoxTransEOLBit = AddEOLCheckBox("Bit", 3, new System.EventHandler(this.customCheckBoxTransEOLBit_Click));
            this.customCheckBoxTransEOLBitStart = AddEOLCheckBox("Bit start", 4, new System.EventHandler(this.customCheckBoxTransEOLBitStart_Click));
            this.customCheckBoxTransEOLBitLength = AddEOLCheckBox("Bit length", 5, new System.EventHandler(this.customCheckBoxTransEOLBitLength_Click));
            this.customCheckBoxTransEOLParaChanged = AddEOLCheckBox("Parameter changed", 6, new System.EventHandler(this.customCheckBoxTransEOLParaChanged_Click));
            this.customCheckBoxTransEOLReadOnly = AddEOLCheckBox("Read-only value", 7, new System.EventHandler(this.customCheckBoxTransEOLReadOnly_Click));
            this.customCheckBoxTransEOLState = AddEOLCheckBox("Value state", 8, new System.EventHandler(this.customCheckBoxTransEOLState_Click));
            this.customCheckBoxTransEOLHexValue = AddEOLCheckBox("Hex value", 9, new System.EventHandler(this.customCheckBoxTransEOLHexValue_Click));

            // Adaption limits (bar): error (red) and warning (yellow) per brake and shift side.
            this.groupBoxLimits.Location = new System.Drawing.Point(8, 6);
            this.groupBoxLimits.Size = new System.Drawing.Size(776, 148);
            this.groupBoxLimits.Text = "Adaption limits (bar)";
            this.tabPageAdaption.Controls.Add(this.groupBoxLimits);
            AddLabel(this.groupBoxLimits, "Error (red)", 120, 18);
            AddLabel(this.groupBoxLimits, "Warning (yellow)", 200, 18);
            AddLabel(this.groupBoxLimits, "Brake PR", 10, 42);
            this.numericUpDownBR_R = AddNumericUpDown(this.groupBoxLimits, 0m, 0, 0, new System.EventHandler(this.numericUpDownBR_R_ValueChanged_1));
            this.numericUpDownBR_Y = AddNumericUpDown(this.groupBoxLimits, 0m, 0, 1, new System.EventHandler(this.numericUpDownBR_Y_ValueChanged_1));
            AddLabel(this.groupBoxLimits, "Brake PA", 10, 67);
            this.numericUpDownBA_R = AddNumericUpDown(this.groupBoxLimits, 0m, 1, 0, new System.EventHandler(this.numericUpDownBA_R_ValueChanged));
            this.numericUpDownBA_Y = AddNumericUpDown(this.groupBoxLimits, 0m, 1, 1, new System.EventHandler(this.numericUpDownBA_Y_ValueChanged));
            AddLabel(this.groupBoxLimits, "Shift PA", 10, 92);
            this.numericUpDownPA_R = AddNumericUpDown(this.groupBoxLimits, 0m, 2, 0, new System.EventHandler(this.numericUpDownPA_R_ValueChanged_1));
            this.numericUpDownPA_Y = AddNumericUpDown(this.groupBoxLimits, 0m, 2, 1, new System.EventHandler(this.numericUpDownPA_Y_ValueChanged_1));
            AddLabel(this.groupBoxLimits, "Shift PR", 10, 117);
            this.numericUpDownPR_R = AddNumericUpDown(this.groupBoxLimits, 0m, 3, 0, new System.EventHandler(this.numericUpDownPR_R_ValueChanged_1));
            this.numericUpDownPR_Y = AddNumericUpDown(this.groupBoxLimits, 0m, 3, 1, new System.EventHandler(this.numericUpDownPR_Y_ValueChanged_1));

            // Warning offsets (bar) M0 to M7 per shift pair and brake side.
            this.groupBoxOffsets.Location = new System.Drawing.Point(8, 160);
            this.groupBoxOffsets.Size = new System.Drawing.Size(776, 416);
            this.groupBoxOffsets.Text = "Adaption warning offsets (bar)";
            this.tabPageAdaption.Controls.Add(this.groupBoxOffsets);
            for (int m = 0; m < 8; m++)
                AddLabel(this.groupBoxOffsets, "M" + m, 120 + m * 80, 18);
            AddLabel(this.groupBoxOffsets, "Shift PA 1-2", 10, 42);
            this.numericUpDownPA1_2M0 = AddNumericUpDown(this.groupBoxOffsets, -10m, 0, 0, new System.EventHandler(this.numericUpDownPA1_2M0_ValueChanged));
            this.numericUpDownPA1_2M1 = AddNumericUpDown(this.groupBoxOffsets, -10m, 0, 1, new System.EventHandler(this.numericUpDownPA1_2M1_ValueChanged));
            this.numericUpDownPA1_2M2 = AddNumericUpDown(this.groupBoxOffsets, -10m, 0, 2, new System.EventHandler(this.numericUpDownPA1_2M2_ValueChanged));
            this.numericUpDownPA1_2M3 = AddNumericUpDown(this.groupBoxOffsets, -10m, 0, 3, new System.EventHandler(this.numericUpDownPA1_2M3_ValueChanged));
            this.numericUpDownPA1_2M4 = AddNumericUpDown(this.groupBoxOffsets, -10m, 0, 4, new System.EventHandler(this.numericUpDownPA1_2M4_ValueChanged));
            this.numericUpDownPA1_2M5 = AddNumericUpDown(this.groupBoxOffsets, -10m, 0, 5, new System.EventHandler(this.numericUpDownPA1_2M5_ValueChanged));
            this.numericUpDownPA1_2M6 = AddNumericUpDown(this.groupBoxOffsets, -10m, 0, 6, new System.EventHandler(this.numericUpDownPA1_2M6_ValueChanged));
            this.numericUpDownPA1_2M7 = AddNumericUpDown(this.groupBoxOffsets, -10m, 0, 7, new System.EventHandler(this.numericUpDownPA1_2M7_ValueChanged));
            AddLabel(this.groupBoxOffsets, "Shift PA 2-1", 10, 67);
            this.numericUpDownPA2_1M0 = AddNumericUpDown(this.groupBoxOffsets, -10m, 1, 0, new System.EventHandler(this.numericUpDownPA2_1M0_ValueChanged));
            this.numericUpDownPA2_1M1 = AddNumericUpDown(this.groupBoxOffsets, -10m, 1, 1, new System.EventHandler(this.numericUpDownPA2_1M1_ValueChanged));
            this.numericUpDownPA2_1M2 = AddNumericUpDown(this.groupBoxOffsets, -10m, 1, 2, new System.EventHandler(this.numericUpDownPA2_1M2_ValueChanged));
            this.numericUpDownPA2_1M3 = AddNumericUpDown(this.groupBoxOffsets, -10m, 1, 3, new System.EventHandler(this.numericUpDownPA2_1M3_ValueChanged));
            this.numericUpDownPA2_1M4 = AddNumericUpDown(this.groupBoxOffsets, -10m, 1, 4, new System.EventHandler(this.numericUpDownPA2_1M4_ValueChanged));
            this.numericUpDownPA2_1M5 = AddNumericUpDown(this.groupBoxOffsets, -10m, 1, 5, new System.EventHandler(this.numericUpDownPA2_1M5_ValueChanged));
            this.numericUpDownPA2_1M6 = AddNumericUpDown(this.groupBoxOffsets, -10m, 1, 6, new System.EventHandler(this.numericUpDownPA2_1M6_ValueChanged));
            this.numericUpDownPA2_1M7 = AddNumericUpDown(this.groupBoxOffsets, -10m, 1, 7, new System.EventHandler(this.numericUpDownPA2_1M7_ValueChanged));
            AddLabel(this.groupBoxOffsets, "Shift PA 2-3", 10, 92);
            this.numericUpDownPA2_3M0 = AddNumericUpDown(this.groupBoxOffsets, -10m, 2, 0, new System.EventHandler(this.numericUpDownPA2_3M0_ValueChanged));
            this.numericUpDownPA2_3M1 = AddNumericUpDown(this.groupBoxOffsets, -10m, 2, 1, new System.EventHandler(this.numericUpDownPA2_3M1_ValueChanged));
            this.numericUpDownPA2_3M2 = AddNumericUpDown(this.groupBoxOffsets, -10m, 2, 2, new System.EventHandler(this.numericUpDownPA2_3M2_ValueChanged));
            this.numericUpDownPA2_3M3 = AddNumericUpDown(this.groupBoxOffsets, -10m, 2, 3, new System.EventHandler(this.numericUpDownPA2_3M3_ValueChanged));
            this.numericUpDownPA2_3M4 = AddNumericUpDown(this.groupBoxOffsets, -10m, 2, 4, new System.EventHandler(this.numericUpDownPA2_3M4_ValueChanged));
            this.numericUpDownPA2_3M5 = AddNumericUpDown(this.groupBoxOffsets, -10m, 2, 5, new System.EventHandler(this.numericUpDownPA2_3M5_ValueChanged));
            this.numericUpDownPA2_3M6 = AddNumericUpDown(this.groupBoxOffsets, -10m, 2, 6, new System.EventHandler(this.numericUpDownPA2_3M6_ValueChanged));
            this.numericUpDownPA2_3M7 = AddNumericUpDown(this.groupBoxOffsets, -10m, 2, 7, new System.EventHandler(this.numericUpDownPA2_3M7_ValueChanged));
            AddLabel(this.groupBoxOffsets, "Shift PA 3-2", 10, 117);
            this.numericUpDownPA3_2M0 = AddNumericUpDown(this.groupBoxOffsets, -10m, 3, 0, new System.EventHandler(this.numericUpDownPA3_2M0_ValueChanged));
            this.numericUpDownPA3_2M1 = AddNumericUpDown(this.groupBoxOffsets, -10m, 3, 1, new System.EventHandler(this.numericUpDownPA3_2M1_ValueChanged));
            this.numericUpDownPA3_2M2 = AddNumericUpDown(this.groupBoxOffsets, -10m, 3, 2, new System.EventHandler(this.numericUpDownPA3_2M2_ValueChanged));
            this.numericUpDownPA3_2M3 = AddNumericUpDown(this.groupBoxOffsets, -10m, 3, 3, new System.EventHandler(this.numericUpDownPA3_2M3_ValueChanged));
            this.numericUpDownPA3_2M4 = AddNumericUpDown(this.groupBoxOffsets, -10m, 3, 4, new System.EventHandler(this.numericUpDownPA3_2M4_ValueChanged));
            this.numericUpDownPA3_2M5 = AddNumericUpDown(this.groupBoxOffsets, -10m, 3, 5, new System.EventHandler(this.numericUpDownPA3_2M5_ValueChanged));
            this.numericUpDownPA3_2M6 = AddNumericUpDown(this.groupBoxOffsets, -10m, 3, 6, new System.EventHandler(this.numericUpDownPA3_2M6_ValueChanged));
            this.numericUpDownPA3_2M7 = AddNumericUpDown(this.groupBoxOffsets, -10m, 3, 7, new System.EventHandler(this.numericUpDownPA3_2M7_ValueChanged));
            AddLabel(this.groupBoxOffsets, "Shift PA 3-4", 10, 142);
            this.numericUpDownPA3_4M0 = AddNumericUpDown(this.groupBoxOffsets, -10m, 4, 0, new System.EventHandler(this.numericUpDownPA3_4M0_ValueChanged));
            this.numericUpDownPA3_4M1 = AddNumericUpDown(this.groupBoxOffsets, -10m, 4, 1, new System.EventHandler(this.numericUpDownPA3_4M1_ValueChanged));
            this.numericUpDownPA3_4M2 = AddNumericUpDown(this.groupBoxOffsets, -10m, 4, 2, new System.EventHandler(this.numericUpDownPA3_4M2_ValueChanged));
            this.numericUpDownPA3_4M3 = AddNumericUpDown(this.groupBoxOffsets, -10m, 4, 3, new System.EventHandler(this.numericUpDownPA3_4M3_ValueChanged));
            this.numericUpDownPA3_4M4 = AddNumericUpDown(this.groupBoxOffsets, -10m, 4, 4, new System.EventHandler(this.numericUpDownPA3_4M4_ValueChanged));
            this.numericUpDownPA3_4M5 = AddNumericUpDown(this.groupBoxOffsets, -10m, 4, 5, new System.EventHandler(this.numericUpDownPA3_4M5_ValueChanged));
            this.numericUpDownPA3_4M6 = AddNumericUpDown(this.groupBoxOffsets, -10m, 4, 6, new System.EventHandler(this.numericUpDownPA3_4M6_ValueChanged));
            this.numericUpDownPA3_4M7 = AddNumericUpDown(this.groupBoxOffsets, -10m, 4, 7, new System.EventHandler(this.numericUpDownPA3_4M7_ValueChanged));
            AddLabel(this.groupBoxOffsets, "Shift PA 4-3", 10, 167);
            this.numericUpDownPA4_3M0 = AddNumericUpDown(this.groupBoxOffsets, -10m, 5, 0, new System.EventHandler(this.numericUpDownPA4_3M0_ValueChanged));
            this.numericUpDownPA4_3M1 = AddNumericUpDown(this.groupBoxOffsets, -10m, 5, 1, new System.EventHandler(this.numericUpDownPA4_3M1_ValueChanged));
            this.numericUpDownPA4_3M2 = AddNumericUpDown(this.groupBoxOffsets, -10m, 5, 2, new System.EventHandler(this.numericUpDownPA4_3M2_ValueChanged));
            this.numericUpDownPA4_3M3 = AddNumericUpDown(this.groupBoxOffsets, -10m, 5, 3, new System.EventHandler(this.numericUpDownPA4_3M3_ValueChanged));
            this.numericUpDownPA4_3M4 = AddNumericUpDown(this.groupBoxOffsets, -10m, 5, 4, new System.EventHandler(this.numericUpDownPA4_3M4_ValueChanged));
            this.numericUpDownPA4_3M5 = AddNumericUpDown(this.groupBoxOffsets, -10m, 5, 5, new System.EventHandler(this.numericUpDownPA4_3M5_ValueChanged));
            this.numericUpDownPA4_3M6 = AddNumericUpDown(this.groupBoxOffsets, -10m, 5, 6, new System.EventHandler(this.numericUpDownPA4_3M6_ValueChanged));
            this.numericUpDownPA4_3M7 = AddNumericUpDown(this.groupBoxOffsets, -10m, 5, 7, new System.EventHandler(this.numericUpDownPA4_3M7_ValueChanged));
            AddLabel(this.groupBoxOffsets, "Shift PR 1-2", 10, 192);
            this.numericUpDownPR1_2M0 = AddNumericUpDown(this.groupBoxOffsets, -10m, 6, 0, new System.EventHandler(this.numericUpDownPR1_2M0_ValueChanged));
            this.numericUpDownPR1_2M1 = AddNumericUpDown(this.groupBoxOffsets, -10m, 6, 1, new System.EventHandler(this.numericUpDownPR1_2M1_ValueChanged));
            this.numericUpDownPR1_2M2 = AddNumericUpDown(this.groupBoxOffsets, -10m, 6, 2, new System.EventHandler(this.numericUpDownPR1_2M2_ValueChanged));
            this.numericUpDownPR1_2M3 = AddNumericUpDown(this.groupBoxOffsets, -10m, 6, 3, new System.EventHandler(this.numericUpDownPR1_2M3_ValueChanged));
            this.numericUpDownPR1_2M4 = AddNumericUpDown(this.groupBoxOffsets, -10m, 6, 4, new System.EventHandler(this.numericUpDownPR1_2M4_ValueChanged));
            this.numericUpDownPR1_2M5 = AddNumericUpDown(this.groupBoxOffsets, -10m, 6, 5, new System.EventHandler(this.numericUpDownPR1_2M5_ValueChanged));
            this.numericUpDownPR1_2M6 = AddNumericUpDown(this.groupBoxOffsets, -10m, 6, 6, new System.EventHandler(this.numericUpDownPR1_2M6_ValueChanged));
            this.numericUpDownPR1_2M7 = AddNumericUpDown(this.groupBoxOffsets, -10m, 6, 7, new System.EventHandler(this.numericUpDownPR1_2M7_ValueChanged));
            AddLabel(this.groupBoxOffsets, "Shift PR 2-1", 10, 217);
            this.numericUpDownPR2_1M0 = AddNumericUpDown(this.groupBoxOffsets, -10m, 7, 0, new System.EventHandler(this.numericUpDownPR2_1M0_ValueChanged));
            this.numericUpDownPR2_1M1 = AddNumericUpDown(this.groupBoxOffsets, -10m, 7, 1, new System.EventHandler(this.numericUpDownPR2_1M1_ValueChanged));
            this.numericUpDownPR2_1M2 = AddNumericUpDown(this.groupBoxOffsets, -10m, 7, 2, new System.EventHandler(this.numericUpDownPR2_1M2_ValueChanged));
            this.numericUpDownPR2_1M3 = AddNumericUpDown(this.groupBoxOffsets, -10m, 7, 3, new System.EventHandler(this.numericUpDownPR2_1M3_ValueChanged));
            this.numericUpDownPR2_1M4 = AddNumericUpDown(this.groupBoxOffsets, -10m, 7, 4, new System.EventHandler(this.numericUpDownPR2_1M4_ValueChanged));
            this.numericUpDownPR2_1M5 = AddNumericUpDown(this.groupBoxOffsets, -10m, 7, 5, new System.EventHandler(this.numericUpDownPR2_1M5_ValueChanged));
            this.numericUpDownPR2_1M6 = AddNumericUpDown(this.groupBoxOffsets, -10m, 7, 6, new System.EventHandler(this.numericUpDownPR2_1M6_ValueChanged));
            this.numericUpDownPR2_1M7 = AddNumericUpDown(this.groupBoxOffsets, -10m, 7, 7, new System.EventHandler(this.numericUpDownPR2_1M7_ValueChanged));
            AddLabel(this.groupBoxOffsets, "Shift PR 2-3", 10, 242);
            this.numericUpDownPR2_3M0 = AddNumericUpDown(this.groupBoxOffsets, -10m, 8, 0, new System.EventHandler(this.numericUpDownPR2_3M0_ValueChanged));
            this.numericUpDownPR2_3M1 = AddNumericUpDown(this.groupBoxOffsets, -10m, 8, 1, new System.EventHandler(this.numericUpDownPR2_3M1_ValueChanged));
            this.numericUpDownPR2_3M2 = AddNumericUpDown(this.groupBoxOffsets, -10m, 8, 2, new System.EventHandler(this.numericUpDownPR2_3M2_ValueChanged));
            this.numericUpDownPR2_3M3 = AddNumericUpDown(this.groupBoxOffsets, -10m, 8, 3, new System.EventHandler(this.numericUpDownPR2_3M3_ValueChanged));
            this.numericUpDownPR2_3M4 = AddNumericUpDown(this.groupBoxOffsets, -10m, 8, 4, new System.EventHandler(this.numericUpDownPR2_3M4_ValueChanged));
            this.numericUpDownPR2_3M5 = AddNumericUpDown(this.groupBoxOffsets, -10m, 8, 5, new System.EventHandler(this.numericUpDownPR2_3M5_ValueChanged));
            this.numericUpDownPR2_3M6 = AddNumericUpDown(this.groupBoxOffsets, -10m, 8, 6, new System.EventHandler(this.numericUpDownPR2_3M6_ValueChanged));
            this.numericUpDownPR2_3M7 = AddNumericUpDown(this.groupBoxOffsets, -10m, 8, 7, new System.EventHandler(this.numericUpDownPR2_3M7_ValueChanged));
            AddLabel(this.groupBoxOffsets, "Shift PR 3-2", 10, 267);
            this.numericUpDownPR3_2M0 = AddNumericUpDown(this.groupBoxOffsets, -10m, 9, 0, new System.EventHandler(this.numericUpDownPR3_2M0_ValueChanged));
            this.numericUpDownPR3_2M1 = AddNumericUpDown(this.groupBoxOffsets, -10m, 9, 1, new System.EventHandler(this.numericUpDownPR3_2M1_ValueChanged));
            this.numericUpDownPR3_2M2 = AddNumericUpDown(this.groupBoxOffsets, -10m, 9, 2, new System.EventHandler(this.numericUpDownPR3_2M2_ValueChanged));
            this.numericUpDownPR3_2M3 = AddNumericUpDown(this.groupBoxOffsets, -10m, 9, 3, new System.EventHandler(this.numericUpDownPR3_2M3_ValueChanged));
            this.numericUpDownPR3_2M4 = AddNumericUpDown(this.groupBoxOffsets, -10m, 9, 4, new System.EventHandler(this.numericUpDownPR3_2M4_ValueChanged));
            this.numericUpDownPR3_2M5 = AddNumericUpDown(this.groupBoxOffsets, -10m, 9, 5, new System.EventHandler(this.numericUpDownPR3_2M5_ValueChanged));
            this.numericUpDownPR3_2M6 = AddNumericUpDown(this.groupBoxOffsets, -10m, 9, 6, new System.EventHandler(this.numericUpDownPR3_2M6_ValueChanged));
            this.numericUpDownPR3_2M7 = AddNumericUpDown(this.groupBoxOffsets, -10m, 9, 7, new System.EventHandler(this.numericUpDownPR3_2M7_ValueChanged));
            AddLabel(this.groupBoxOffsets, "Shift PR 3-4", 10, 292);
            this.numericUpDownPR3_4M0 = AddNumericUpDown(this.groupBoxOffsets, -10m, 10, 0, new System.EventHandler(this.numericUpDownPR3_4M0_ValueChanged));
            this.numericUpDownPR3_4M1 = AddNumericUpDown(this.groupBoxOffsets, -10m, 10, 1, new System.EventHandler(this.numericUpDownPR3_4M1_ValueChanged));
            this.numericUpDownPR3_4M2 = AddNumericUpDown(this.groupBoxOffsets, -10m, 10, 2, new System.EventHandler(this.numericUpDownPR3_4M2_ValueChanged));
            this.numericUpDownPR3_4M3 = AddNumericUpDown(this.groupBoxOffsets, -10m, 10, 3, new System.EventHandler(this.numericUpDownPR3_4M3_ValueChanged));
            this.numericUpDownPR3_4M4 = AddNumericUpDown(this.groupBoxOffsets, -10m, 10, 4, new System.EventHandler(this.numericUpDownPR3_4M4_ValueChanged));
            this.numericUpDownPR3_4M5 = AddNumericUpDown(this.groupBoxOffsets, -10m, 10, 5, new System.EventHandler(this.numericUpDownPR3_4M5_ValueChanged));
            this.numericUpDownPR3_4M6 = AddNumericUpDown(this.groupBoxOffsets, -10m, 10, 6, new System.EventHandler(this.numericUpDownPR3_4M6_ValueChanged));
            this.numericUpDownPR3_4M7 = AddNumericUpDown(this.groupBoxOffsets, -10m, 10, 7, new System.EventHandler(this.numericUpDownPR3_4M7_ValueChanged));
            AddLabel(this.groupBoxOffsets, "Shift PR 4-3", 10, 317);
            this.numericUpDownPR4_3M0 = AddNumericUpDown(this.groupBoxOffsets, -10m, 11, 0, new System.EventHandler(this.numericUpDown105_ValueChanged));
            this.numericUpDownPR4_3M1 = AddNumericUpDown(this.groupBoxOffsets, -10m, 11, 1, new System.EventHandler(this.numericUpDown105_ValueChanged));
            this.numericUpDownPR4_3M2 = AddNumericUpDown(this.groupBoxOffsets, -10m, 11, 2, new System.EventHandler(this.numericUpDown105_ValueChanged));
            this.numericUpDownPR4_3M3 = AddNumericUpDown(this.groupBoxOffsets, -10m, 11, 3, new System.EventHandler(this.numericUpDown105_ValueChanged));
            this.numericUpDownPR4_3M4 = AddNumericUpDown(this.groupBoxOffsets, -10m, 11, 4, new System.EventHandler(this.numericUpDown105_ValueChanged));
            this.numericUpDownPR4_3M5 = AddNumericUpDown(this.groupBoxOffsets, -10m, 11, 5, new System.EventHandler(this.numericUpDown105_ValueChanged));
            this.numericUpDownPR4_3M6 = AddNumericUpDown(this.groupBoxOffsets, -10m, 11, 6, new System.EventHandler(this.numericUpDown105_ValueChanged));
            this.numericUpDownPR4_3M7 = AddNumericUpDown(this.groupBoxOffsets, -10m, 11, 7, new System.EventHandler(this.numericUpDown105_ValueChanged));
            AddLabel(this.groupBoxOffsets, "Brake PR", 10, 342);
            this.numericUpDownPR_BRM0 = AddNumericUpDown(this.groupBoxOffsets, -10m, 12, 0, new System.EventHandler(this.numericUpDown105_ValueChanged));
            this.numericUpDownPR_BRM1 = AddNumericUpDown(this.groupBoxOffsets, -10m, 12, 1, new System.EventHandler(this.numericUpDownPR_BRM1_ValueChanged));
            this.numericUpDownPR_BRM2 = AddNumericUpDown(this.groupBoxOffsets, -10m, 12, 2, new System.EventHandler(this.numericUpDownPR_BRM2_ValueChanged));
            this.numericUpDownPR_BRM3 = AddNumericUpDown(this.groupBoxOffsets, -10m, 12, 3, new System.EventHandler(this.numericUpDownPR_BRM3_ValueChanged));
            this.numericUpDownPR_BRM4 = AddNumericUpDown(this.groupBoxOffsets, -10m, 12, 4, new System.EventHandler(this.numericUpDownPR_BRM4_ValueChanged));
            this.numericUpDownPR_BRM5 = AddNumericUpDown(this.groupBoxOffsets, -10m, 12, 5, new System.EventHandler(this.numericUpDownPR_BRM5_ValueChanged));
            this.numericUpDownPR_BRM6 = AddNumericUpDown(this.groupBoxOffsets, -10m, 12, 6, new System.EventHandler(this.numericUpDownPR_BRM6_ValueChanged));
            this.numericUpDownPR_BRM7 = AddNumericUpDown(this.groupBoxOffsets, -10m, 12, 7, new System.EventHandler(this.numericUpDownPR_BRM7_ValueChanged));
            AddLabel(this.groupBoxOffsets, "Brake PA", 10, 367);
            this.numericUpDownPA_BRM0 = AddNumericUpDown(this.groupBoxOffsets, -10m, 13, 0, new System.EventHandler(this.numericUpDownPA_BRM0_ValueChanged));
            this.numericUpDownPA_BRM1 = AddNumericUpDown(this.groupBoxOffsets, -10m, 13, 1, new System.EventHandler(this.numericUpDownPA_BRM1_ValueChanged));
            this.numericUpDownPA_BRM2 = AddNumericUpDown(this.groupBoxOffsets, -10m, 13, 2, new System.EventHandler(this.numericUpDownPA_BRM2_ValueChanged));
            this.numericUpDownPA_BRM3 = AddNumericUpDown(this.groupBoxOffsets, -10m, 13, 3, new System.EventHandler(this.numericUpDownPA_BRM3_ValueChanged));
            this.numericUpDownPA_BRM4 = AddNumericUpDown(this.groupBoxOffsets, -10m, 13, 4, new System.EventHandler(this.numericUpDownPA_BRM4_ValueChanged));
            this.numericUpDownPA_BRM5 = AddNumericUpDown(this.groupBoxOffsets, -10m, 13, 5, new System.EventHandler(this.numericUpDownPA_BRM5_ValueChanged));
            this.numericUpDownPA_BRM6 = AddNumericUpDown(this.groupBoxOffsets, -10m, 13, 6, new System.EventHandler(this.numericUpDownPA_BRM6_ValueChanged));
            this.numericUpDownPA_BRM7 = AddNumericUpDown(this.groupBoxOffsets, -10m, 13, 7, new System.EventHandler(this.numericUpDownPA_BRM7_ValueChanged));

            // User rights
            AddLabel(this.tabPageUser, "E-mail", 10, 20);
            this.textBoxEmail.Location = new System.Drawing.Point(130, 17);
            this.textBoxEmail.ReadOnly = true;
            this.textBoxEmail.Size = new System.Drawing.Size(320, 20);
            this.tabPageUser.Controls.Add(this.textBoxEmail);
            AddLabel(this.tabPageUser, "Security code", 10, 50);
            this.textBoxSecCode.Location = new System.Drawing.Point(130, 47);
            this.textBoxSecCode.ReadOnly = true;
            this.textBoxSecCode.Size = new System.Drawing.Size(320, 20);
            this.tabPageUser.Controls.Add(this.textBoxSecCode);
            this.customLabelLevel.AutoSize = true;
            this.customLabelLevel.Location = new System.Drawing.Point(10, 90);
            this.tabPageUser.Controls.Add(this.customLabelLevel);
            this.panelLevel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.panelLevel.Location = new System.Drawing.Point(10, 120);
            this.panelLevel.Size = new System.Drawing.Size(64, 64);
            this.tabPageUser.Controls.Add(this.panelLevel);

            // SettingsGUI
            this.ClientSize = new System.Drawing.Size(800, 640);
            this.Controls.Add(this.tabControlSettings);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "SettingsGUI";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Application settings";
            this.Load += new System.EventHandler(this.SettingsGUI_Load);
            this.tabControlSettings.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ALADIN.ALADINWinForms.ALADINGlassButton.CustomButton AddFolderButton(string text, int row, System.EventHandler click)
        {
            ALADIN.ALADINWinForms.ALADINGlassButton.CustomButton button = new ALADIN.ALADINWinForms.ALADINGlassButton.CustomButton();
            button.Location = new System.Drawing.Point(10, 16 + row * 36);
            button.Size = new System.Drawing.Size(150, 26);
            button.Text = text + " ...";
            button.Click += click;
            this.tabPageFolders.Controls.Add(button);
            return button;
        }

        private ALADIN.ALADINWinForms.ALADINTextBox.CustomTextBox AddFolderTextBox(string name, int row)
        {
            ALADIN.ALADINWinForms.ALADINTextBox.CustomTextBox textBox = new ALADIN.ALADINWinForms.ALADINTextBox.CustomTextBox();
            textBox.Location = new System.Drawing.Point(170, 19 + row * 36);
            textBox.Name = "customTextBoxFolder" + name;
            textBox.ReadOnly = true;
            textBox.Size = new System.Drawing.Size(600, 20);
            this.tabPageFolders.Controls.Add(textBox);
            return textBox;
        }

        private ALADIN.ALADINWinForms.ALADINCheckBox.CustomCheckBoxTrans AddEOLCheckBox(string text, int row, System.EventHandler click)
        {
            ALADIN.ALADINWinForms.ALADINCheckBox.CustomCheckBoxTrans checkBox = new ALADIN.ALADINWinForms.ALADINCheckBox.CustomCheckBoxTrans();
            checkBox.Location = new System.Drawing.Point(20, 40 + row * 26);
            checkBox.Size = new System.Drawing.Size(250, 22);
            checkBox.Text = text;
            checkBox.Click += click;
            this.tabPageEOL.Controls.Add(checkBox);
            return checkBox;
        }

        /// <summary>
        /// A pressure field of a grid (bar, two decimals, from minimum to 10), wired after its range is
        /// set so that creating it raises no change.
        /// </summary>
        private System.Windows.Forms.NumericUpDown AddNumericUpDown(System.Windows.Forms.Control parent, decimal minimum, int row, int column, System.EventHandler valueChanged)
        {
            System.Windows.Forms.NumericUpDown numericUpDown = new System.Windows.Forms.NumericUpDown();
            numericUpDown.DecimalPlaces = 2;
            numericUpDown.Increment = 0.1m;
            numericUpDown.Minimum = minimum;
            numericUpDown.Maximum = 10m;
            numericUpDown.Location = new System.Drawing.Point(120 + column * 80, 40 + row * 25);
            numericUpDown.Size = new System.Drawing.Size(72, 20);
            numericUpDown.ValueChanged += valueChanged;
            parent.Controls.Add(numericUpDown);
            return numericUpDown;
        }

        private void AddLabel(System.Windows.Forms.Control parent, string text, int x, int y)
        {
            System.Windows.Forms.Label label = new System.Windows.Forms.Label();
            label.AutoSize = true;
            label.Location = new System.Drawing.Point(x, y);
            label.Text = text;
            parent.Controls.Add(label);
        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.TabControl tabControlSettings;
        private System.Windows.Forms.TabPage tabPageFolders;
        private System.Windows.Forms.TabPage tabPageEOL;
        private System.Windows.Forms.TabPage tabPageAdaption;
        private System.Windows.Forms.TabPage tabPageUser;
        private System.Windows.Forms.GroupBox groupBoxLimits;
        private System.Windows.Forms.GroupBox groupBoxOffsets;
        private System.Windows.Forms.TextBox textBoxEmail;
        private System.Windows.Forms.TextBox textBoxSecCode;
        private ALADIN.ALADINWinForms.ALADINLabel.CustomLabel customLabelLevel;
        private System.Windows.Forms.Panel panelLevel;
        private ALADIN.ALADINWinForms.ALADINGlassButton.CustomButton glassButtonFolderUploads;
        private ALADIN.ALADINWinForms.ALADINTextBox.CustomTextBox customTextBoxFolderUploads;
        private ALADIN.ALADINWinForms.ALADINGlassButton.CustomButton glassButtonFolderDownloads;
        private ALADIN.ALADINWinForms.ALADINTextBox.CustomTextBox customTextBoxFolderDownloads;
        private ALADIN.ALADINWinForms.ALADINGlassButton.CustomButton glassButtonFolderServiceTemplates;
        private ALADIN.ALADINWinForms.ALADINTextBox.CustomTextBox customTextBoxFolderServiceTemplates;
        private ALADIN.ALADINWinForms.ALADINGlassButton.CustomButton glassButtonFolderRecordings;
        private ALADIN.ALADINWinForms.ALADINTextBox.CustomTextBox customTextBoxFolderRecordings;
        private ALADIN.ALADINWinForms.ALADINGlassButton.CustomButton glassButtonFolderClones;
        private ALADIN.ALADINWinForms.ALADINTextBox.CustomTextBox customTextBoxFolderClones;
        private ALADIN.ALADINWinForms.ALADINGlassButton.CustomButton glassButtonFolderTemp;
        private ALADIN.ALADINWinForms.ALADINTextBox.CustomTextBox customTextBoxFolderTemp;
        private ALADIN.ALADINWinForms.ALADINCheckBox.CustomCheckBoxTrans customCheckBoxTransEOLByte;
        private ALADIN.ALADINWinForms.ALADINCheckBox.CustomCheckBoxTrans customCheckBoxTransEOLByteStart;
        private ALADIN.ALADINWinForms.ALADINCheckBox.CustomCheckBoxTrans customCheckBoxTransEOLByteLength;
        private ALADIN.ALADINWinForms.ALADINCheckBox.CustomCheckBoxTrans customCheckBoxTransEOLBit;
        private ALADIN.ALADINWinForms.ALADINCheckBox.CustomCheckBoxTrans customCheckBoxTransEOLBitStart;
        private ALADIN.ALADINWinForms.ALADINCheckBox.CustomCheckBoxTrans customCheckBoxTransEOLBitLength;
        private ALADIN.ALADINWinForms.ALADINCheckBox.CustomCheckBoxTrans customCheckBoxTransEOLParaChanged;
        private ALADIN.ALADINWinForms.ALADINCheckBox.CustomCheckBoxTrans customCheckBoxTransEOLReadOnly;
        private ALADIN.ALADINWinForms.ALADINCheckBox.CustomCheckBoxTrans customCheckBoxTransEOLState;
        private ALADIN.ALADINWinForms.ALADINCheckBox.CustomCheckBoxTrans customCheckBoxTransEOLHexValue;
        private System.Windows.Forms.NumericUpDown numericUpDownBR_R;
        private System.Windows.Forms.NumericUpDown numericUpDownBR_Y;
        private System.Windows.Forms.NumericUpDown numericUpDownBA_R;
        private System.Windows.Forms.NumericUpDown numericUpDownBA_Y;
        private System.Windows.Forms.NumericUpDown numericUpDownPA_R;
        private System.Windows.Forms.NumericUpDown numericUpDownPA_Y;
        private System.Windows.Forms.NumericUpDown numericUpDownPR_R;
        private System.Windows.Forms.NumericUpDown numericUpDownPR_Y;
        private System.Windows.Forms.NumericUpDown numericUpDownPA1_2M0;
        private System.Windows.Forms.NumericUpDown numericUpDownPA1_2M1;
        private System.Windows.Forms.NumericUpDown numericUpDownPA1_2M2;
        private System.Windows.Forms.NumericUpDown numericUpDownPA1_2M3;
        private System.Windows.Forms.NumericUpDown numericUpDownPA1_2M4;
        private System.Windows.Forms.NumericUpDown numericUpDownPA1_2M5;
        private System.Windows.Forms.NumericUpDown numericUpDownPA1_2M6;
        private System.Windows.Forms.NumericUpDown numericUpDownPA1_2M7;
        private System.Windows.Forms.NumericUpDown numericUpDownPA2_1M0;
        private System.Windows.Forms.NumericUpDown numericUpDownPA2_1M1;
        private System.Windows.Forms.NumericUpDown numericUpDownPA2_1M2;
        private System.Windows.Forms.NumericUpDown numericUpDownPA2_1M3;
        private System.Windows.Forms.NumericUpDown numericUpDownPA2_1M4;
        private System.Windows.Forms.NumericUpDown numericUpDownPA2_1M5;
        private System.Windows.Forms.NumericUpDown numericUpDownPA2_1M6;
        private System.Windows.Forms.NumericUpDown numericUpDownPA2_1M7;
        private System.Windows.Forms.NumericUpDown numericUpDownPA2_3M0;
        private System.Windows.Forms.NumericUpDown numericUpDownPA2_3M1;
        private System.Windows.Forms.NumericUpDown numericUpDownPA2_3M2;
        private System.Windows.Forms.NumericUpDown numericUpDownPA2_3M3;
        private System.Windows.Forms.NumericUpDown numericUpDownPA2_3M4;
        private System.Windows.Forms.NumericUpDown numericUpDownPA2_3M5;
        private System.Windows.Forms.NumericUpDown numericUpDownPA2_3M6;
        private System.Windows.Forms.NumericUpDown numericUpDownPA2_3M7;
        private System.Windows.Forms.NumericUpDown numericUpDownPA3_2M0;
        private System.Windows.Forms.NumericUpDown numericUpDownPA3_2M1;
        private System.Windows.Forms.NumericUpDown numericUpDownPA3_2M2;
        private System.Windows.Forms.NumericUpDown numericUpDownPA3_2M3;
        private System.Windows.Forms.NumericUpDown numericUpDownPA3_2M4;
        private System.Windows.Forms.NumericUpDown numericUpDownPA3_2M5;
        private System.Windows.Forms.NumericUpDown numericUpDownPA3_2M6;
        private System.Windows.Forms.NumericUpDown numericUpDownPA3_2M7;
        private System.Windows.Forms.NumericUpDown numericUpDownPA3_4M0;
        private System.Windows.Forms.NumericUpDown numericUpDownPA3_4M1;
        private System.Windows.Forms.NumericUpDown numericUpDownPA3_4M2;
        private System.Windows.Forms.NumericUpDown numericUpDownPA3_4M3;
        private System.Windows.Forms.NumericUpDown numericUpDownPA3_4M4;
        private System.Windows.Forms.NumericUpDown numericUpDownPA3_4M5;
        private System.Windows.Forms.NumericUpDown numericUpDownPA3_4M6;
        private System.Windows.Forms.NumericUpDown numericUpDownPA3_4M7;
        private System.Windows.Forms.NumericUpDown numericUpDownPA4_3M0;
        private System.Windows.Forms.NumericUpDown numericUpDownPA4_3M1;
        private System.Windows.Forms.NumericUpDown numericUpDownPA4_3M2;
        private System.Windows.Forms.NumericUpDown numericUpDownPA4_3M3;
        private System.Windows.Forms.NumericUpDown numericUpDownPA4_3M4;
        private System.Windows.Forms.NumericUpDown numericUpDownPA4_3M5;
        private System.Windows.Forms.NumericUpDown numericUpDownPA4_3M6;
        private System.Windows.Forms.NumericUpDown numericUpDownPA4_3M7;
        private System.Windows.Forms.NumericUpDown numericUpDownPR1_2M0;
        private System.Windows.Forms.NumericUpDown numericUpDownPR1_2M1;
        private System.Windows.Forms.NumericUpDown numericUpDownPR1_2M2;
        private System.Windows.Forms.NumericUpDown numericUpDownPR1_2M3;
        private System.Windows.Forms.NumericUpDown numericUpDownPR1_2M4;
        private System.Windows.Forms.NumericUpDown numericUpDownPR1_2M5;
        private System.Windows.Forms.NumericUpDown numericUpDownPR1_2M6;
        private System.Windows.Forms.NumericUpDown numericUpDownPR1_2M7;
        private System.Windows.Forms.NumericUpDown numericUpDownPR2_1M0;
        private System.Windows.Forms.NumericUpDown numericUpDownPR2_1M1;
        private System.Windows.Forms.NumericUpDown numericUpDownPR2_1M2;
        private System.Windows.Forms.NumericUpDown numericUpDownPR2_1M3;
        private System.Windows.Forms.NumericUpDown numericUpDownPR2_1M4;
        private System.Windows.Forms.NumericUpDown numericUpDownPR2_1M5;
        private System.Windows.Forms.NumericUpDown numericUpDownPR2_1M6;
        private System.Windows.Forms.NumericUpDown numericUpDownPR2_1M7;
        private System.Windows.Forms.NumericUpDown numericUpDownPR2_3M0;
        private System.Windows.Forms.NumericUpDown numericUpDownPR2_3M1;
        private System.Windows.Forms.NumericUpDown numericUpDownPR2_3M2;
        private System.Windows.Forms.NumericUpDown numericUpDownPR2_3M3;
        private System.Windows.Forms.NumericUpDown numericUpDownPR2_3M4;
        private System.Windows.Forms.NumericUpDown numericUpDownPR2_3M5;
        private System.Windows.Forms.NumericUpDown numericUpDownPR2_3M6;
        private System.Windows.Forms.NumericUpDown numericUpDownPR2_3M7;
        private System.Windows.Forms.NumericUpDown numericUpDownPR3_2M0;
        private System.Windows.Forms.NumericUpDown numericUpDownPR3_2M1;
        private System.Windows.Forms.NumericUpDown numericUpDownPR3_2M2;
        private System.Windows.Forms.NumericUpDown numericUpDownPR3_2M3;
        private System.Windows.Forms.NumericUpDown numericUpDownPR3_2M4;
        private System.Windows.Forms.NumericUpDown numericUpDownPR3_2M5;
        private System.Windows.Forms.NumericUpDown numericUpDownPR3_2M6;
        private System.Windows.Forms.NumericUpDown numericUpDownPR3_2M7;
        private System.Windows.Forms.NumericUpDown numericUpDownPR3_4M0;
        private System.Windows.Forms.NumericUpDown numericUpDownPR3_4M1;
        private System.Windows.Forms.NumericUpDown numericUpDownPR3_4M2;
        private System.Windows.Forms.NumericUpDown numericUpDownPR3_4M3;
        private System.Windows.Forms.NumericUpDown numericUpDownPR3_4M4;
        private System.Windows.Forms.NumericUpDown numericUpDownPR3_4M5;
        private System.Windows.Forms.NumericUpDown numericUpDownPR3_4M6;
        private System.Windows.Forms.NumericUpDown numericUpDownPR3_4M7;
        private System.Windows.Forms.NumericUpDown numericUpDownPR4_3M0;
        private System.Windows.Forms.NumericUpDown numericUpDownPR4_3M1;
        private System.Windows.Forms.NumericUpDown numericUpDownPR4_3M2;
        private System.Windows.Forms.NumericUpDown numericUpDownPR4_3M3;
        private System.Windows.Forms.NumericUpDown numericUpDownPR4_3M4;
        private System.Windows.Forms.NumericUpDown numericUpDownPR4_3M5;
        private System.Windows.Forms.NumericUpDown numericUpDownPR4_3M6;
        private System.Windows.Forms.NumericUpDown numericUpDownPR4_3M7;
        private System.Windows.Forms.NumericUpDown numericUpDownPR_BRM0;
        private System.Windows.Forms.NumericUpDown numericUpDownPR_BRM1;
        private System.Windows.Forms.NumericUpDown numericUpDownPR_BRM2;
        private System.Windows.Forms.NumericUpDown numericUpDownPR_BRM3;
        private System.Windows.Forms.NumericUpDown numericUpDownPR_BRM4;
        private System.Windows.Forms.NumericUpDown numericUpDownPR_BRM5;
        private System.Windows.Forms.NumericUpDown numericUpDownPR_BRM6;
        private System.Windows.Forms.NumericUpDown numericUpDownPR_BRM7;
        private System.Windows.Forms.NumericUpDown numericUpDownPA_BRM0;
        private System.Windows.Forms.NumericUpDown numericUpDownPA_BRM1;
        private System.Windows.Forms.NumericUpDown numericUpDownPA_BRM2;
        private System.Windows.Forms.NumericUpDown numericUpDownPA_BRM3;
        private System.Windows.Forms.NumericUpDown numericUpDownPA_BRM4;
        private System.Windows.Forms.NumericUpDown numericUpDownPA_BRM5;
        private System.Windows.Forms.NumericUpDown numericUpDownPA_BRM6;
        private System.Windows.Forms.NumericUpDown numericUpDownPA_BRM7;
    }
}
