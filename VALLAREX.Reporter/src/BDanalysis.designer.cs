namespace VALLAREX.Reporter
{
    using System;
    using System.Drawing;
    using System.ComponentModel;
    using ALADIN.ALADINWinForms.ALADINGlassButton;
    using ALADIN.ALADINWinForms.ALADINTextBox;
    using ALADIN.ALADINWinForms.ALADINLabel;
    using ALADIN.ALADINWinForms.ALADINCheckerSymbol;
    using ALADIN.ALADINWinForms.CustomRunningbar;


    public partial class BDanalysis: System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            components.Dispose();
            base.Dispose(disposing);
        }


        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BDanalysis));
            this.customTextBoxFile1 = new CustomTextBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.customTextBoxFile2 = new CustomTextBox();
            this.customTextBoxFile3 = new CustomTextBox();
            this.customTextBoxFile4 = new CustomTextBox();
            this.panelTopLeft = new System.Windows.Forms.Panel();
            this.panelTopMid = new System.Windows.Forms.Panel();
            this.customLabel_Titel = new CustomLabel();
            this.buttonExitsmall = new System.Windows.Forms.Button();
            this.panelTopRight = new System.Windows.Forms.Panel();
            this.panelRight = new System.Windows.Forms.Panel();
            this.panelMidLEft = new System.Windows.Forms.Panel();
            this.panelBottomLeft = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.aladinRunningBar1 = new ALADINRunningBar();
            this.MenuBarPanel = new System.Windows.Forms.Panel();
            this.ButtonHelp = new System.Windows.Forms.Button();
            this.customLabel_Name = new CustomLabel();
            this.ButtonExit = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.customLabelDiffCompare = new CustomLabel();
            this.customLabelCompare = new CustomLabel();
            this.customLabelDiff = new CustomLabel();
            this.customLabelShow = new CustomLabel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.customButtonCompareDiffABCD = new CustomButton();
            this.customButtonCompareCD = new CustomButton();
            this.customButtonCompareAB = new CustomButton();
            this.customButtonDiffCD = new CustomButton();
            this.contextMenuStripExcelDiffReport = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.exportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.customButtonDiffAB = new CustomButton();
            this.customButtonShowFile4 = new CustomButton();
            this.customButtonShowFile3 = new CustomButton();
            this.customButtonShowFile2 = new CustomButton();
            this.customButtonShowFile1 = new CustomButton();
            this.customLabelFileD = new CustomLabel();
            this.customLabelFileC = new CustomLabel();
            this.customLabelFileB = new CustomLabel();
            this.customLabelFileA = new CustomLabel();
            this.aladinCheckerSymbol4 = new ALADINCheckerSymbol();
            this.contextMenuStripExcle = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemExle = new System.Windows.Forms.ToolStripMenuItem();
            this.aladinCheckerSymbol3 = new ALADINCheckerSymbol();
            this.aladinCheckerSymbol2 = new ALADINCheckerSymbol();
            this.aladinCheckerSymbol1 = new ALADINCheckerSymbol();
            this.glassButtonSelectFile4 = new System.Windows.Forms.Button();
            this.glassButtonSelectFile3 = new System.Windows.Forms.Button();
            this.glassButtonSelectFile2 = new System.Windows.Forms.Button();
            this.glassButtonSelectFile1 = new System.Windows.Forms.Button();
            this.toolTipBDAnalysis = new System.Windows.Forms.ToolTip(this.components);
            this.backgroundWorkerExcelExport = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorkerShowBDdata = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorkerDiffer = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorkerComparer = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorkerDiffComparer = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorkerExcelDiffReport = new System.ComponentModel.BackgroundWorker();
            this.panelTopMid.SuspendLayout();
            this.panelMidLEft.SuspendLayout();
            this.panel2.SuspendLayout();
            this.MenuBarPanel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.contextMenuStripExcelDiffReport.SuspendLayout();
            this.contextMenuStripExcle.SuspendLayout();
            this.SuspendLayout();

            this.customTextBoxFile1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.customTextBoxFile1.BackColor = System.Drawing.Color.White;
            this.customTextBoxFile1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.customTextBoxFile1.ForeColor = System.Drawing.Color.Black;
            this.customTextBoxFile1.Location = new System.Drawing.Point(47, 73);
            this.customTextBoxFile1.Name = "customTextBoxFile1";
            this.customTextBoxFile1.OnlyASCII = false;
            this.customTextBoxFile1.ReadOnly = true;
            this.customTextBoxFile1.Size = new System.Drawing.Size(215, 20);
            this.customTextBoxFile1.TabIndex = 1;

            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.Filter = "\"ECU-Files\"|*.ecu|All-Files\"|*.*";

            this.saveFileDialog1.Filter = "Excle-File|*.xls|All Files|*.*";

            this.customTextBoxFile2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.customTextBoxFile2.BackColor = System.Drawing.Color.White;
            this.customTextBoxFile2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.customTextBoxFile2.ForeColor = System.Drawing.Color.Black;
            this.customTextBoxFile2.Location = new System.Drawing.Point(47, 149);
            this.customTextBoxFile2.Name = "customTextBoxFile2";
            this.customTextBoxFile2.OnlyASCII = false;
            this.customTextBoxFile2.ReadOnly = true;
            this.customTextBoxFile2.Size = new System.Drawing.Size(215, 20);
            this.customTextBoxFile2.TabIndex = 4;

            this.customTextBoxFile3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.customTextBoxFile3.BackColor = System.Drawing.Color.White;
            this.customTextBoxFile3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.customTextBoxFile3.ForeColor = System.Drawing.Color.Black;
            this.customTextBoxFile3.Location = new System.Drawing.Point(47, 222);
            this.customTextBoxFile3.Name = "customTextBoxFile3";
            this.customTextBoxFile3.OnlyASCII = false;
            this.customTextBoxFile3.ReadOnly = true;
            this.customTextBoxFile3.Size = new System.Drawing.Size(215, 20);
            this.customTextBoxFile3.TabIndex = 8;

            this.customTextBoxFile4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.customTextBoxFile4.BackColor = System.Drawing.Color.White;
            this.customTextBoxFile4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.customTextBoxFile4.ForeColor = System.Drawing.Color.Black;
            this.customTextBoxFile4.Location = new System.Drawing.Point(47, 296);
            this.customTextBoxFile4.Name = "customTextBoxFile4";
            this.customTextBoxFile4.OnlyASCII = false;
            this.customTextBoxFile4.ReadOnly = true;
            this.customTextBoxFile4.Size = new System.Drawing.Size(215, 20);
            this.customTextBoxFile4.TabIndex = 9;

            this.panelTopLeft.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelTopLeft.BackgroundImage")));
            this.panelTopLeft.Location = new System.Drawing.Point(1, 0);
            this.panelTopLeft.Name = "panelTopLeft";
            this.panelTopLeft.Size = new System.Drawing.Size(4, 22);
            this.panelTopLeft.TabIndex = 26;

            this.panelTopMid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | (System.Windows.Forms.AnchorStyles.Right)));
            this.panelTopMid.BackColor = System.Drawing.Color.White;
            this.panelTopMid.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelTopMid.BackgroundImage")));
            this.panelTopMid.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelTopMid.Controls.Add(this.customLabel_Titel);
            this.panelTopMid.Controls.Add(this.buttonExitsmall);
            this.panelTopMid.Location = new System.Drawing.Point(1, 0);
            this.panelTopMid.Name = "panelTopMid";
            this.panelTopMid.Size = new System.Drawing.Size(796, 22);
            this.panelTopMid.TabIndex = 27;
            this.panelTopMid.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelTopMid_MouseMove);
            this.panelTopMid.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelTopMid_MouseDown);
            this.panelTopMid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelTopMid_MouseUp);

            this.customLabel_Titel.AutoSize = true;
            this.customLabel_Titel.BackColor = System.Drawing.Color.Transparent;
            this.customLabel_Titel.Font = new System.Drawing.Font("Arial", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.customLabel_Titel.ForeColor = System.Drawing.Color.White;
            this.customLabel_Titel.Location = new System.Drawing.Point(5, 4);
            this.customLabel_Titel.Name = "customLabel_Titel";
            this.customLabel_Titel.Size = new System.Drawing.Size(85, 14);
            this.customLabel_Titel.TabIndex = 5;
            this.customLabel_Titel.Text = "customLabel2";

            this.buttonExitsmall.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonExitsmall.BackColor = System.Drawing.Color.Transparent;
            this.buttonExitsmall.FlatAppearance.BorderSize = 0;
            this.buttonExitsmall.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Maroon;
            this.buttonExitsmall.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb((255), (128), (128));
            this.buttonExitsmall.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExitsmall.Image = ((System.Drawing.Image)(resources.GetObject("buttonExitsmall.Image")));
            this.buttonExitsmall.Location = new System.Drawing.Point(775, 2);
            this.buttonExitsmall.Name = "buttonExitsmall";
            this.buttonExitsmall.Size = new System.Drawing.Size(16, 16);
            this.buttonExitsmall.TabIndex = 1;
            this.buttonExitsmall.UseVisualStyleBackColor = false;
            this.buttonExitsmall.Click += new System.EventHandler(this.buttonExitsmall_Click);

            this.panelTopRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panelTopRight.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelTopRight.BackgroundImage")));
            this.panelTopRight.Location = new System.Drawing.Point(795, 0);
            this.panelTopRight.Name = "panelTopRight";
            this.panelTopRight.Size = new System.Drawing.Size(4, 22);
            this.panelTopRight.TabIndex = 27;

            this.panelRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.panelRight.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelRight.BackgroundImage")));
            this.panelRight.Location = new System.Drawing.Point(795, 22);
            this.panelRight.Name = "panelRight";
            this.panelRight.Size = new System.Drawing.Size(4, 513);
            this.panelRight.TabIndex = 29;

            this.panelMidLEft.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)|	(System.Windows.Forms.AnchorStyles.Left))));
            this.panelMidLEft.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelMidLEft.BackgroundImage")));
            this.panelMidLEft.Controls.Add(this.panelBottomLeft);
            this.panelMidLEft.Location = new System.Drawing.Point(1, 22);
            this.panelMidLEft.Name = "panelMidLEft";
            this.panelMidLEft.Size = new System.Drawing.Size(4, 665);
            this.panelMidLEft.TabIndex = 30;

            this.panelBottomLeft.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panelBottomLeft.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelBottomLeft.BackgroundImage")));
            this.panelBottomLeft.Location = new System.Drawing.Point(0, 490);
            this.panelBottomLeft.Name = "panelBottomLeft";
            this.panelBottomLeft.Size = new System.Drawing.Size(4, 3);
            this.panelBottomLeft.TabIndex = 16;

            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | (System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.Color.Black;
            this.panel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel2.BackgroundImage")));
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel2.Controls.Add(this.aladinRunningBar1);
            this.panel2.Location = new System.Drawing.Point(3, 456);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(794, 58);
            this.panel2.TabIndex = 32;

            this.aladinRunningBar1.green = true;
            this.aladinRunningBar1.Location = new System.Drawing.Point(26, 22);
            this.aladinRunningBar1.Name = "aladinRunningBar1";
            this.aladinRunningBar1.Running = false;
            this.aladinRunningBar1.ShowEight = true;
            this.aladinRunningBar1.Size = new System.Drawing.Size(168, 13);
            this.aladinRunningBar1.SpeedFactor = 1;
            this.aladinRunningBar1.TabIndex = 4;
            this.aladinRunningBar1.Value = 4;

            this.MenuBarPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)|(System.Windows.Forms.AnchorStyles.Right))));
            this.MenuBarPanel.BackColor = System.Drawing.Color.Black;
            this.MenuBarPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("MenuBarPanel.BackgroundImage")));
            this.MenuBarPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.MenuBarPanel.Controls.Add(this.ButtonHelp);
            this.MenuBarPanel.Controls.Add(this.customLabel_Name);
            this.MenuBarPanel.Controls.Add(this.ButtonExit);
            this.MenuBarPanel.Location = new System.Drawing.Point(3, 22);
            this.MenuBarPanel.Name = "MenuBarPanel";
            this.MenuBarPanel.Size = new System.Drawing.Size(794, 58);
            this.MenuBarPanel.TabIndex = 38;

            this.ButtonHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonHelp.BackColor = System.Drawing.Color.White;
            this.ButtonHelp.FlatAppearance.BorderSize = 0;
            this.ButtonHelp.FlatAppearance.MouseDownBackColor = System.Drawing.Color.MediumBlue;
            this.ButtonHelp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb((128), (128), (255));
            this.ButtonHelp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonHelp.ForeColor = System.Drawing.Color.Black;
            this.ButtonHelp.Image = ((System.Drawing.Image)(resources.GetObject("ButtonHelp.Image")));
            this.ButtonHelp.Location = new System.Drawing.Point(696, 3);
            this.ButtonHelp.Name = "ButtonHelp";
            this.ButtonHelp.Size = new System.Drawing.Size(50, 50);
            this.ButtonHelp.TabIndex = 3;
            this.ButtonHelp.UseVisualStyleBackColor = false;
            this.ButtonHelp.Click += new System.EventHandler(this.ButtonHelp_Click);

            this.customLabel_Name.AutoSize = true;
            this.customLabel_Name.BackColor = System.Drawing.Color.Transparent;
            this.customLabel_Name.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.customLabel_Name.ForeColor = System.Drawing.Color.White;
            this.customLabel_Name.Location = new System.Drawing.Point(11, 19);
            this.customLabel_Name.Name = "customLabel_Name";
            this.customLabel_Name.Size = new System.Drawing.Size(97, 18);
            this.customLabel_Name.TabIndex = 4;
            this.customLabel_Name.Text = "customLabel1";

            this.ButtonExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonExit.BackColor = System.Drawing.Color.White;
            this.ButtonExit.FlatAppearance.BorderSize = 0;
            this.ButtonExit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.MediumBlue;
            this.ButtonExit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb((128), (128), (255));
            this.ButtonExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonExit.ForeColor = System.Drawing.Color.Black;
            this.ButtonExit.Image = ((System.Drawing.Image)(resources.GetObject("ButtonExit.Image")));
            this.ButtonExit.Location = new System.Drawing.Point(742, 0);
            this.ButtonExit.Name = "ButtonExit";
            this.ButtonExit.Size = new System.Drawing.Size(50, 56);
            this.ButtonExit.TabIndex = 2;
            this.ButtonExit.UseVisualStyleBackColor = false;
            this.ButtonExit.Click += new System.EventHandler(this.ButtonExit_Click);

            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)              | System.Windows.Forms.AnchorStyles.Left) | (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right))));
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.customLabelDiffCompare);
            this.panel1.Controls.Add(this.customLabelCompare);
            this.panel1.Controls.Add(this.customLabelDiff);
            this.panel1.Controls.Add(this.customLabelShow);
            this.panel1.Controls.Add(this.panel5);
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.customButtonCompareDiffABCD);
            this.panel1.Controls.Add(this.customButtonCompareCD);
            this.panel1.Controls.Add(this.customButtonCompareAB);
            this.panel1.Controls.Add(this.customButtonDiffCD);
            this.panel1.Controls.Add(this.customButtonDiffAB);
            this.panel1.Controls.Add(this.customButtonShowFile4);
            this.panel1.Controls.Add(this.customButtonShowFile3);
            this.panel1.Controls.Add(this.customButtonShowFile2);
            this.panel1.Controls.Add(this.customButtonShowFile1);
            this.panel1.Controls.Add(this.customLabelFileD);
            this.panel1.Controls.Add(this.customLabelFileC);
            this.panel1.Controls.Add(this.customLabelFileB);
            this.panel1.Controls.Add(this.customLabelFileA);
            this.panel1.Controls.Add(this.aladinCheckerSymbol4);
            this.panel1.Controls.Add(this.aladinCheckerSymbol3);
            this.panel1.Controls.Add(this.aladinCheckerSymbol2);
            this.panel1.Controls.Add(this.aladinCheckerSymbol1);
            this.panel1.Controls.Add(this.glassButtonSelectFile4);
            this.panel1.Controls.Add(this.glassButtonSelectFile3);
            this.panel1.Controls.Add(this.glassButtonSelectFile2);
            this.panel1.Controls.Add(this.glassButtonSelectFile1);
            this.panel1.Controls.Add(this.customTextBoxFile1);
            this.panel1.Controls.Add(this.customTextBoxFile2);
            this.panel1.Controls.Add(this.customTextBoxFile3);
            this.panel1.Controls.Add(this.customTextBoxFile4);
            this.panel1.Location = new System.Drawing.Point(3, 81);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(794, 373);
            this.panel1.TabIndex = 39;

            this.customLabelDiffCompare.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.customLabelDiffCompare.AutoEllipsis = true;
            this.customLabelDiffCompare.BackColor = System.Drawing.Color.Transparent;
            this.customLabelDiffCompare.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.customLabelDiffCompare.ForeColor = System.Drawing.Color.FromArgb((64), (64), (64));
            this.customLabelDiffCompare.Location = new System.Drawing.Point(660, 17);
            this.customLabelDiffCompare.Name = "customLabelDiffCompare";
            this.customLabelDiffCompare.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.customLabelDiffCompare.Size = new System.Drawing.Size(134, 24);
            this.customLabelDiffCompare.TabIndex = 52;
            this.customLabelDiffCompare.Text = "Vergleich";
            this.customLabelDiffCompare.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.customLabelCompare.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.customLabelCompare.AutoEllipsis = true;
            this.customLabelCompare.BackColor = System.Drawing.Color.Transparent;
            this.customLabelCompare.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.customLabelCompare.ForeColor = System.Drawing.Color.FromArgb((64), (64), (64));
            this.customLabelCompare.Location = new System.Drawing.Point(531, 17);
            this.customLabelCompare.Name = "customLabelCompare";
            this.customLabelCompare.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.customLabelCompare.Size = new System.Drawing.Size(134, 24);
            this.customLabelCompare.TabIndex = 51;
            this.customLabelCompare.Text = "Vergleich";
            this.customLabelCompare.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.customLabelDiff.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.customLabelDiff.AutoEllipsis = true;
            this.customLabelDiff.BackColor = System.Drawing.Color.Transparent;
            this.customLabelDiff.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.customLabelDiff.ForeColor = System.Drawing.Color.FromArgb((64), (64), (64));
            this.customLabelDiff.Location = new System.Drawing.Point(423, 17);
            this.customLabelDiff.Name = "customLabelDiff";
            this.customLabelDiff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.customLabelDiff.Size = new System.Drawing.Size(134, 24);
            this.customLabelDiff.TabIndex = 50;
            this.customLabelDiff.Text = "Differenz";
            this.customLabelDiff.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.customLabelShow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.customLabelShow.AutoEllipsis = true;
            this.customLabelShow.BackColor = System.Drawing.Color.Transparent;
            this.customLabelShow.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.customLabelShow.ForeColor = System.Drawing.Color.FromArgb((64), (64), (64));
            this.customLabelShow.Location = new System.Drawing.Point(293, 17);
            this.customLabelShow.Name = "customLabelShow";
            this.customLabelShow.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.customLabelShow.Size = new System.Drawing.Size(134, 24);
            this.customLabelShow.TabIndex = 49;
            this.customLabelShow.Text = "Anzeigen";
            this.customLabelShow.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.panel5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel5.BackgroundImage")));
            this.panel5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel5.Location = new System.Drawing.Point(647, 119);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(28, 155);
            this.panel5.TabIndex = 48;

            this.panel4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel4.BackgroundImage")));
            this.panel4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel4.Location = new System.Drawing.Point(414, 230);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(28, 80);
            this.panel4.TabIndex = 47;

            this.panel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel3.BackgroundImage")));
            this.panel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel3.Location = new System.Drawing.Point(413, 79);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(28, 80);
            this.panel3.TabIndex = 46;

            this.customButtonCompareDiffABCD.BackColor = System.Drawing.Color.MediumBlue;
            this.customButtonCompareDiffABCD.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.customButtonCompareDiffABCD.Image = ((System.Drawing.Image)(resources.GetObject("customButtonCompareDiffABCD.Image")));
            this.customButtonCompareDiffABCD.InnerBorderColor = System.Drawing.Color.Silver;
            this.customButtonCompareDiffABCD.Location = new System.Drawing.Point(680, 170);
            this.customButtonCompareDiffABCD.Name = "customButtonCompareDiffABCD";
            this.customButtonCompareDiffABCD.OuterBorderColor = System.Drawing.Color.Gray;
            this.customButtonCompareDiffABCD.Size = new System.Drawing.Size(93, 50);
            this.customButtonCompareDiffABCD.TabIndex = 45;
            this.customButtonCompareDiffABCD.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.customButtonCompareDiffABCD.Click += new System.EventHandler(this.customButtonCompareDiffABCD_Click);


            this.customButtonCompareCD.BackColor = System.Drawing.Color.MediumBlue;
            this.customButtonCompareCD.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.customButtonCompareCD.Image = ((System.Drawing.Image)(resources.GetObject("customButtonCompareCD.Image")));
            this.customButtonCompareCD.InnerBorderColor = System.Drawing.Color.Silver;
            this.customButtonCompareCD.Location = new System.Drawing.Point(548, 246);
            this.customButtonCompareCD.Name = "customButtonCompareCD";
            this.customButtonCompareCD.OuterBorderColor = System.Drawing.Color.Gray;
            this.customButtonCompareCD.Size = new System.Drawing.Size(93, 50);
            this.customButtonCompareCD.TabIndex = 44;
            this.customButtonCompareCD.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.customButtonCompareCD.Click += new System.EventHandler(this.customButtonCompareCD_Click);


            this.customButtonCompareAB.BackColor = System.Drawing.Color.MediumBlue;
            this.customButtonCompareAB.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.customButtonCompareAB.Image = ((System.Drawing.Image)(resources.GetObject("customButtonCompareAB.Image")));
            this.customButtonCompareAB.InnerBorderColor = System.Drawing.Color.Silver;
            this.customButtonCompareAB.Location = new System.Drawing.Point(548, 94);
            this.customButtonCompareAB.Name = "customButtonCompareAB";
            this.customButtonCompareAB.OuterBorderColor = System.Drawing.Color.Gray;
            this.customButtonCompareAB.Size = new System.Drawing.Size(93, 50);
            this.customButtonCompareAB.TabIndex = 43;
            this.customButtonCompareAB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.customButtonCompareAB.Click += new System.EventHandler(this.customButtonCompareAB_Click);


            this.customButtonDiffCD.BackColor = System.Drawing.Color.MediumBlue;
            this.customButtonDiffCD.ContextMenuStrip = this.contextMenuStripExcelDiffReport;
            this.customButtonDiffCD.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.customButtonDiffCD.Image = ((System.Drawing.Image)(resources.GetObject("customButtonDiffCD.Image")));
            this.customButtonDiffCD.InnerBorderColor = System.Drawing.Color.Silver;
            this.customButtonDiffCD.Location = new System.Drawing.Point(445, 246);
            this.customButtonDiffCD.Name = "customButtonDiffCD";
            this.customButtonDiffCD.OuterBorderColor = System.Drawing.Color.Gray;
            this.customButtonDiffCD.Size = new System.Drawing.Size(93, 50);
            this.customButtonDiffCD.TabIndex = 42;
            this.customButtonDiffCD.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.customButtonDiffCD.Click += new System.EventHandler(this.customButtonDiffCD_Click);


            this.contextMenuStripExcelDiffReport.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.exportToolStripMenuItem});
            this.contextMenuStripExcelDiffReport.Name = "contextMenuStripExcelDiffReport";
            this.contextMenuStripExcelDiffReport.Size = new System.Drawing.Size(194, 26);

            this.exportToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("exportToolStripMenuItem.Image")));
            this.exportToolStripMenuItem.Name = "exportToolStripMenuItem";
            this.exportToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.exportToolStripMenuItem.Text = "Excel Differenz Report";
            this.exportToolStripMenuItem.Click += new System.EventHandler(this.exportToolStripMenuItem_Click);

            this.customButtonDiffAB.BackColor = System.Drawing.Color.MediumBlue;
            this.customButtonDiffAB.ContextMenuStrip = this.contextMenuStripExcelDiffReport;
            this.customButtonDiffAB.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.customButtonDiffAB.Image = ((System.Drawing.Image)(resources.GetObject("customButtonDiffAB.Image")));
            this.customButtonDiffAB.InnerBorderColor = System.Drawing.Color.Silver;
            this.customButtonDiffAB.Location = new System.Drawing.Point(445, 93);
            this.customButtonDiffAB.Name = "customButtonDiffAB";
            this.customButtonDiffAB.OuterBorderColor = System.Drawing.Color.Gray;
            this.customButtonDiffAB.Size = new System.Drawing.Size(93, 50);
            this.customButtonDiffAB.TabIndex = 41;
            this.customButtonDiffAB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.customButtonDiffAB.Click += new System.EventHandler(this.customButtonDiffAB_Click);


            this.customButtonShowFile4.BackColor = System.Drawing.Color.MediumBlue;
            this.customButtonShowFile4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.customButtonShowFile4.Image = ((System.Drawing.Image)(resources.GetObject("customButtonShowFile4.Image")));
            this.customButtonShowFile4.InnerBorderColor = System.Drawing.Color.Silver;
            this.customButtonShowFile4.Location = new System.Drawing.Point(315, 281);
            this.customButtonShowFile4.Name = "customButtonShowFile4";
            this.customButtonShowFile4.OuterBorderColor = System.Drawing.Color.Gray;
            this.customButtonShowFile4.Size = new System.Drawing.Size(93, 50);
            this.customButtonShowFile4.TabIndex = 40;
            this.customButtonShowFile4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.customButtonShowFile4.Click += new System.EventHandler(this.customButtonShowFile4_Click);

            this.customButtonShowFile3.BackColor = System.Drawing.Color.MediumBlue;
            this.customButtonShowFile3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.customButtonShowFile3.Image = ((System.Drawing.Image)(resources.GetObject("customButtonShowFile3.Image")));
            this.customButtonShowFile3.InnerBorderColor = System.Drawing.Color.Silver;
            this.customButtonShowFile3.Location = new System.Drawing.Point(315, 205);
            this.customButtonShowFile3.Name = "customButtonShowFile3";
            this.customButtonShowFile3.OuterBorderColor = System.Drawing.Color.Gray;
            this.customButtonShowFile3.Size = new System.Drawing.Size(93, 50);
            this.customButtonShowFile3.TabIndex = 39;
            this.customButtonShowFile3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.customButtonShowFile3.Click += new System.EventHandler(this.customButtonShowFile3_Click);


            this.customButtonShowFile2.BackColor = System.Drawing.Color.MediumBlue;
            this.customButtonShowFile2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.customButtonShowFile2.Image = ((System.Drawing.Image)(resources.GetObject("customButtonShowFile2.Image")));
            this.customButtonShowFile2.InnerBorderColor = System.Drawing.Color.Silver;
            this.customButtonShowFile2.Location = new System.Drawing.Point(315, 132);
            this.customButtonShowFile2.Name = "customButtonShowFile2";
            this.customButtonShowFile2.OuterBorderColor = System.Drawing.Color.Gray;
            this.customButtonShowFile2.Size = new System.Drawing.Size(93, 50);
            this.customButtonShowFile2.TabIndex = 38;
            this.customButtonShowFile2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.customButtonShowFile2.Click += new System.EventHandler(this.customButtonShowFile2_Click);


            this.customButtonShowFile1.BackColor = System.Drawing.Color.MediumBlue;
            this.customButtonShowFile1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.customButtonShowFile1.Image = ((System.Drawing.Image)(resources.GetObject("customButtonShowFile1.Image")));
            this.customButtonShowFile1.InnerBorderColor = System.Drawing.Color.Silver;
            this.customButtonShowFile1.Location = new System.Drawing.Point(315, 56);
            this.customButtonShowFile1.Name = "customButtonShowFile1";
            this.customButtonShowFile1.OuterBorderColor = System.Drawing.Color.Gray;
            this.customButtonShowFile1.Size = new System.Drawing.Size(93, 50);
            this.customButtonShowFile1.TabIndex = 37;
            this.customButtonShowFile1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.customButtonShowFile1.Click += new System.EventHandler(this.customButtonShowFile1_Click);


            this.customLabelFileD.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.customLabelFileD.BackColor = System.Drawing.Color.Transparent;
            this.customLabelFileD.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.customLabelFileD.ForeColor = System.Drawing.Color.FromArgb((64), (64), (64));
            this.customLabelFileD.Location = new System.Drawing.Point(4, 270);
            this.customLabelFileD.Name = "customLabelFileD";
            this.customLabelFileD.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.customLabelFileD.Size = new System.Drawing.Size(200, 24);
            this.customLabelFileD.TabIndex = 35;
            this.customLabelFileD.Text = "ECU-File D:";
            this.customLabelFileD.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.customLabelFileC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.customLabelFileC.BackColor = System.Drawing.Color.Transparent;
            this.customLabelFileC.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.customLabelFileC.ForeColor = System.Drawing.Color.FromArgb((64), (64), (64));
            this.customLabelFileC.Location = new System.Drawing.Point(8, 195);
            this.customLabelFileC.Name = "customLabelFileC";
            this.customLabelFileC.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.customLabelFileC.Size = new System.Drawing.Size(200, 24);
            this.customLabelFileC.TabIndex = 33;
            this.customLabelFileC.Text = "ECU-File-C:";
            this.customLabelFileC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.customLabelFileB.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)							| System.Windows.Forms.AnchorStyles.Left)));
            this.customLabelFileB.BackColor = System.Drawing.Color.Transparent;
            this.customLabelFileB.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.customLabelFileB.ForeColor = System.Drawing.Color.FromArgb((64), (64), (64));
            this.customLabelFileB.Location = new System.Drawing.Point(8, 121);
            this.customLabelFileB.Name = "customLabelFileB";
            this.customLabelFileB.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.customLabelFileB.Size = new System.Drawing.Size(200, 24);
            this.customLabelFileB.TabIndex = 31;
            this.customLabelFileB.Text = "ECU-File B:";
            this.customLabelFileB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.customLabelFileA.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)							| System.Windows.Forms.AnchorStyles.Left)));
            this.customLabelFileA.BackColor = System.Drawing.Color.Transparent;
            this.customLabelFileA.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.customLabelFileA.ForeColor = System.Drawing.Color.FromArgb((64), (64), (64));
            this.customLabelFileA.Location = new System.Drawing.Point(8, 46);
            this.customLabelFileA.Name = "customLabelFileA";
            this.customLabelFileA.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.customLabelFileA.Size = new System.Drawing.Size(200, 24);
            this.customLabelFileA.TabIndex = 29;
            this.customLabelFileA.Text = "ECU-File A:";
            this.customLabelFileA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.aladinCheckerSymbol4.ContextMenuStrip = this.contextMenuStripExcle;
            this.aladinCheckerSymbol4.Location = new System.Drawing.Point(16, 294);
            this.aladinCheckerSymbol4.Name = "aladinCheckerSymbol4";
            this.aladinCheckerSymbol4.Size = new System.Drawing.Size(25, 25);
            this.aladinCheckerSymbol4.State = "Idle";
            this.aladinCheckerSymbol4.TabIndex = 17;

            this.contextMenuStripExcle.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripMenuItemExle});
            this.contextMenuStripExcle.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.contextMenuStripExcle.Name = "contextMenuStripExcle";
            this.contextMenuStripExcle.Size = new System.Drawing.Size(173, 26);
            this.contextMenuStripExcle.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStripExcle_Opening);

            this.toolStripMenuItemExle.AutoSize = false;
            this.toolStripMenuItemExle.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.toolStripMenuItemExle.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemExle.Image")));
            this.toolStripMenuItemExle.Name = "toolStripMenuItemExle";
            this.toolStripMenuItemExle.Size = new System.Drawing.Size(164, 22);
            this.toolStripMenuItemExle.Text = "Export To Excel";
            this.toolStripMenuItemExle.Click += new System.EventHandler(this.toolStripMenuItemExle_Click);

            this.aladinCheckerSymbol3.ContextMenuStrip = this.contextMenuStripExcle;
            this.aladinCheckerSymbol3.Location = new System.Drawing.Point(16, 220);
            this.aladinCheckerSymbol3.Name = "aladinCheckerSymbol3";
            this.aladinCheckerSymbol3.Size = new System.Drawing.Size(25, 25);
            this.aladinCheckerSymbol3.State = "Idle";
            this.aladinCheckerSymbol3.TabIndex = 16;

            this.aladinCheckerSymbol2.ContextMenuStrip = this.contextMenuStripExcle;
            this.aladinCheckerSymbol2.Location = new System.Drawing.Point(16, 146);
            this.aladinCheckerSymbol2.Name = "aladinCheckerSymbol2";
            this.aladinCheckerSymbol2.Size = new System.Drawing.Size(25, 25);
            this.aladinCheckerSymbol2.State = "Idle";
            this.aladinCheckerSymbol2.TabIndex = 15;

            this.aladinCheckerSymbol1.ContextMenuStrip = this.contextMenuStripExcle;
            this.aladinCheckerSymbol1.Location = new System.Drawing.Point(16, 71);
            this.aladinCheckerSymbol1.Name = "aladinCheckerSymbol1";
            this.aladinCheckerSymbol1.Size = new System.Drawing.Size(25, 25);
            this.aladinCheckerSymbol1.State = "Idle";
            this.aladinCheckerSymbol1.TabIndex = 14;

            this.glassButtonSelectFile4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 							| System.Windows.Forms.AnchorStyles.Left)));
            this.glassButtonSelectFile4.BackColor = System.Drawing.Color.FromArgb((128), (128), (255));
            this.glassButtonSelectFile4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("glassButtonSelectFile4.BackgroundImage")));
            this.glassButtonSelectFile4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.glassButtonSelectFile4.FlatAppearance.BorderSize = 0;
            this.glassButtonSelectFile4.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb((64), (64), (64));
            this.glassButtonSelectFile4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Yellow;
            this.glassButtonSelectFile4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.glassButtonSelectFile4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.glassButtonSelectFile4.ForeColor = System.Drawing.Color.Black;
            this.glassButtonSelectFile4.Location = new System.Drawing.Point(268, 291);
            this.glassButtonSelectFile4.Name = "glassButtonSelectFile4";
            this.glassButtonSelectFile4.Size = new System.Drawing.Size(36, 37);
            this.glassButtonSelectFile4.TabIndex = 13;
            this.glassButtonSelectFile4.UseVisualStyleBackColor = false;
            this.glassButtonSelectFile4.Click += new System.EventHandler(this.glassButtonSelectFile4_Click);


            this.glassButtonSelectFile3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 							| System.Windows.Forms.AnchorStyles.Left)));
            this.glassButtonSelectFile3.BackColor = System.Drawing.Color.FromArgb((128), (128), (255));
            this.glassButtonSelectFile3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("glassButtonSelectFile3.BackgroundImage")));
            this.glassButtonSelectFile3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.glassButtonSelectFile3.FlatAppearance.BorderSize = 0;
            this.glassButtonSelectFile3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb((64), (64), (64));
            this.glassButtonSelectFile3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Yellow;
            this.glassButtonSelectFile3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.glassButtonSelectFile3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.glassButtonSelectFile3.ForeColor = System.Drawing.Color.Black;
            this.glassButtonSelectFile3.Location = new System.Drawing.Point(268, 215);
            this.glassButtonSelectFile3.Name = "glassButtonSelectFile3";
            this.glassButtonSelectFile3.Size = new System.Drawing.Size(36, 37);
            this.glassButtonSelectFile3.TabIndex = 12;
            this.glassButtonSelectFile3.UseVisualStyleBackColor = false;
            this.glassButtonSelectFile3.Click += new System.EventHandler(this.glassButtonSelectFile3_Click);


            this.glassButtonSelectFile2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 							| System.Windows.Forms.AnchorStyles.Left)));
            this.glassButtonSelectFile2.BackColor = System.Drawing.Color.FromArgb((128), (128), (255));
            this.glassButtonSelectFile2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("glassButtonSelectFile2.BackgroundImage")));
            this.glassButtonSelectFile2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.glassButtonSelectFile2.FlatAppearance.BorderSize = 0;
            this.glassButtonSelectFile2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb((64), (64), (64));
            this.glassButtonSelectFile2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Yellow;
            this.glassButtonSelectFile2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.glassButtonSelectFile2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.glassButtonSelectFile2.ForeColor = System.Drawing.Color.Black;
            this.glassButtonSelectFile2.Location = new System.Drawing.Point(268, 141);
            this.glassButtonSelectFile2.Name = "glassButtonSelectFile2";
            this.glassButtonSelectFile2.Size = new System.Drawing.Size(36, 37);
            this.glassButtonSelectFile2.TabIndex = 11;
            this.glassButtonSelectFile2.UseVisualStyleBackColor = false;
            this.glassButtonSelectFile2.Click += new System.EventHandler(this.glassButtonSelectFile2_Click);


            this.glassButtonSelectFile1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 							| System.Windows.Forms.AnchorStyles.Left)));
            this.glassButtonSelectFile1.BackColor = System.Drawing.Color.FromArgb((128), (128), (255));
            this.glassButtonSelectFile1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("glassButtonSelectFile1.BackgroundImage")));
            this.glassButtonSelectFile1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.glassButtonSelectFile1.FlatAppearance.BorderSize = 0;
            this.glassButtonSelectFile1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb((64), (64), (64));
            this.glassButtonSelectFile1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Yellow;
            this.glassButtonSelectFile1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.glassButtonSelectFile1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.glassButtonSelectFile1.ForeColor = System.Drawing.Color.Black;
            this.glassButtonSelectFile1.Location = new System.Drawing.Point(268, 66);
            this.glassButtonSelectFile1.Name = "glassButtonSelectFile1";
            this.glassButtonSelectFile1.Size = new System.Drawing.Size(36, 37);
            this.glassButtonSelectFile1.TabIndex = 10;
            this.glassButtonSelectFile1.UseVisualStyleBackColor = false;
            this.glassButtonSelectFile1.Click += new System.EventHandler(this.glassButtonSelectFile1_Click);


            this.backgroundWorkerExcelExport.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerExcelExport_DoWork);
            this.backgroundWorkerExcelExport.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerExcelExport_RunWorkerCompleted);

            this.backgroundWorkerShowBDdata.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerShowBDdata_DoWork);
            this.backgroundWorkerShowBDdata.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerShowBDdata_RunWorkerCompleted);

            this.backgroundWorkerDiffer.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerDiffer_DoWork);
            this.backgroundWorkerDiffer.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerDiffer_RunWorkerCompleted);

            this.backgroundWorkerComparer.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerComparer_DoWork);
            this.backgroundWorkerComparer.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerComparer_RunWorkerCompleted);

            this.backgroundWorkerDiffComparer.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerDiffComparer_DoWork);
            this.backgroundWorkerDiffComparer.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerDiffComparer_RunWorkerCompleted);

            this.backgroundWorkerExcelDiffReport.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerExcelDiffReport_DoWork);
            this.backgroundWorkerExcelDiffReport.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerExcelDiffReport_RunWorkerCompleted);

            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(800, 515);
            this.Controls.Add(this.panelTopLeft);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.MenuBarPanel);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panelMidLEft);
            this.Controls.Add(this.panelRight);
            this.Controls.Add(this.panelTopRight);
            this.Controls.Add(this.panelTopMid);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "BDanalysis";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BDanalysis";
            this.Load += new System.EventHandler(this.BDanalysis_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BDanalysis_FormClosing);
            this.panelTopMid.ResumeLayout(false);
            this.panelTopMid.PerformLayout();
            this.panelMidLEft.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.MenuBarPanel.ResumeLayout(false);
            this.MenuBarPanel.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.contextMenuStripExcelDiffReport.ResumeLayout(false);
            this.contextMenuStripExcle.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        CustomTextBox customTextBoxFile1;
        System.Windows.Forms.OpenFileDialog openFileDialog1;
        System.Windows.Forms.SaveFileDialog saveFileDialog1;
        CustomTextBox customTextBoxFile2;
        CustomTextBox customTextBoxFile3;
        CustomTextBox customTextBoxFile4;
        System.Windows.Forms.Panel panelTopLeft;
        System.Windows.Forms.Panel panelTopMid;
        CustomLabel customLabel_Titel;
        System.Windows.Forms.Button buttonExitsmall;
        System.Windows.Forms.Panel panelTopRight;
        System.Windows.Forms.Panel panelRight;
        System.Windows.Forms.Panel panelMidLEft;
        System.Windows.Forms.Panel panelBottomLeft;
        System.Windows.Forms.Panel panel2;
        ALADINRunningBar aladinRunningBar1;
        System.Windows.Forms.Panel MenuBarPanel;
        System.Windows.Forms.Button ButtonHelp;
        CustomLabel customLabel_Name;
        System.Windows.Forms.Button ButtonExit;
        System.Windows.Forms.Panel panel1;
        System.Windows.Forms.ToolTip toolTipBDAnalysis;
        System.Windows.Forms.Button glassButtonSelectFile1;
        System.Windows.Forms.Button glassButtonSelectFile4;
        System.Windows.Forms.Button glassButtonSelectFile3;
        System.Windows.Forms.Button glassButtonSelectFile2;
        ALADIN.ALADINWinForms.ALADINCheckerSymbol.ALADINCheckerSymbol aladinCheckerSymbol4;
        ALADIN.ALADINWinForms.ALADINCheckerSymbol.ALADINCheckerSymbol aladinCheckerSymbol3;
        ALADIN.ALADINWinForms.ALADINCheckerSymbol.ALADINCheckerSymbol aladinCheckerSymbol2;
        ALADIN.ALADINWinForms.ALADINCheckerSymbol.ALADINCheckerSymbol aladinCheckerSymbol1;
        CustomLabel customLabelFileC;
        CustomLabel customLabelFileB;
        CustomLabel customLabelFileA;
        CustomLabel customLabelFileD;
        CustomButton customButtonShowFile1;
        CustomButton customButtonShowFile4;
        CustomButton customButtonShowFile3;
        CustomButton customButtonShowFile2;
        CustomButton customButtonCompareDiffABCD;
        CustomButton customButtonCompareCD;
        CustomButton customButtonCompareAB;
        CustomButton customButtonDiffCD;
        CustomButton customButtonDiffAB;
        System.Windows.Forms.Panel panel3;
        System.Windows.Forms.Panel panel5;
        System.Windows.Forms.Panel panel4;
        CustomLabel customLabelDiffCompare;
        CustomLabel customLabelCompare;
        CustomLabel customLabelDiff;
        CustomLabel customLabelShow;
        System.Windows.Forms.ContextMenuStrip contextMenuStripExcle;
        System.Windows.Forms.ToolStripMenuItem toolStripMenuItemExle;
        System.ComponentModel.BackgroundWorker backgroundWorkerExcelExport;
        System.ComponentModel.BackgroundWorker backgroundWorkerShowBDdata;
        System.ComponentModel.BackgroundWorker backgroundWorkerDiffer;
        System.ComponentModel.BackgroundWorker backgroundWorkerComparer;
        System.ComponentModel.BackgroundWorker backgroundWorkerDiffComparer;
        System.Windows.Forms.ContextMenuStrip contextMenuStripExcelDiffReport;
        System.Windows.Forms.ToolStripMenuItem exportToolStripMenuItem;
        System.ComponentModel.BackgroundWorker backgroundWorkerExcelDiffReport;
    }
}
