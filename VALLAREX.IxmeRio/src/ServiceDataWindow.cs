using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using Microsoft.Win32;
using System.Collections.Generic;
using System.Security;
using System.Security.Permissions;
using System.Security.Principal;
using System.Security.AccessControl;
using System.Security.Cryptography;
using ALADIN.ALADINWinForms;

namespace VALLAREX.IxmeRio
{
	public partial class ServiceDataWindow : System.Windows.Forms.Form
	{
		#region Windows Form Designer generated code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geaendert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ServiceDataWindow));
			this.MenuBarPanel = new System.Windows.Forms.Panel();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.toolStripMenuItemServiceData = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemNew = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemOpen = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemOpenECUfile = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItemSave = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItemClose = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemWork = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemFillUserDat = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItemFillIdentData = new System.Windows.Forms.ToolStripMenuItem();
			this.ButtonHelp = new System.Windows.Forms.Button();
			this.ButtonExit = new System.Windows.Forms.Button();
			this.ToolStripMenuItemSetAdminMode = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
			this.ToolStripMenuItemSetBDSupervisorMode = new System.Windows.Forms.ToolStripMenuItem();
			this.panel1 = new System.Windows.Forms.Panel();
			this.TemplateOpenFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.TemplateSaveFileDialog = new System.Windows.Forms.SaveFileDialog();
			this.ServiceDataToolTip = new System.Windows.Forms.ToolTip(this.components);
			this.openFileDialogECUFile = new System.Windows.Forms.OpenFileDialog();
			this.customTabControl1 = new ALADIN.ALADINWinForms.CustomTabControl();
			this.tabPageVehicle = new System.Windows.Forms.TabPage();
			this.panel2 = new System.Windows.Forms.Panel();
			this.cTBVehicleAxleRatio = new ALADIN.ALADINWinForms.ALADINTextBox.CustomTextBox();
			this.cTBVehicleMaximumSpeed = new ALADIN.ALADINWinForms.ALADINTextBox.CustomTextBox();
			this.cTBVehicleCurbWeight = new ALADIN.ALADINWinForms.ALADINTextBox.CustomTextBox();
			this.cTBVehicleCommissioningDate = new ALADIN.ALADINWinForms.ALADINTextBox.CustomTextBox();
			this.cTBVehicleBusNr = new ALADIN.ALADINWinForms.ALADINTextBox.CustomTextBox();
			this.cTBVehicleVIN = new ALADIN.ALADINWinForms.ALADINTextBox.CustomTextBox();
			this.cTBVehicleChassisNr = new ALADIN.ALADINWinForms.ALADINTextBox.CustomTextBox();
			this.cCBVehicleTyreTyp = new ALADIN.ALADINWinForms.ALADINComboBox.CustomComboBox();
			this.cCBVehicleTopography = new ALADIN.ALADINWinForms.ALADINComboBox.CustomComboBox();
			this.cCBVehicleApplication = new ALADIN.ALADINWinForms.ALADINComboBox.CustomComboBox();
			this.cCBVehicleModel = new ALADIN.ALADINWinForms.ALADINComboBox.CustomComboBox();
			this.cCBVehicleTypeDesignation = new ALADIN.ALADINWinForms.ALADINComboBox.CustomComboBox();
			this.cCBVehicleManufacturer = new ALADIN.ALADINWinForms.ALADINComboBox.CustomComboBox();
			this.CLVehicleAxleRatio = new ALADIN.ALADINWinForms.ALADINLabel.CustomLabel();
			this.CLVehicleTyreTyp = new ALADIN.ALADINWinForms.ALADINLabel.CustomLabel();
			this.CLVehicleTopographie = new ALADIN.ALADINWinForms.ALADINLabel.CustomLabel();
			this.CLVehicleApplication = new ALADIN.ALADINWinForms.ALADINLabel.CustomLabel();
			this.CLVehicleMaximumSpeed = new ALADIN.ALADINWinForms.ALADINLabel.CustomLabel();
			this.CLVehicleCurbWeight = new ALADIN.ALADINWinForms.ALADINLabel.CustomLabel();
			this.CLVehicleCommissioningDate = new ALADIN.ALADINWinForms.ALADINLabel.CustomLabel();
			this.CLVehicleBusNR = new ALADIN.ALADINWinForms.ALADINLabel.CustomLabel();
			this.CLVehicleVIN = new ALADIN.ALADINWinForms.ALADINLabel.CustomLabel();
			this.CLVehicleChassisNr = new ALADIN.ALADINWinForms.ALADINLabel.CustomLabel();
			this.CLVehicleModel = new ALADIN.ALADINWinForms.ALADINLabel.CustomLabel();
			this.CLVehicleTypDesignation = new ALADIN.ALADINWinForms.ALADINLabel.CustomLabel();
			this.CLVehicleManufacturer = new ALADIN.ALADINWinForms.ALADINLabel.CustomLabel();
			this.tabPageEngine = new System.Windows.Forms.TabPage();
			this.cCBEngineExhaustStandard = new ALADIN.ALADINWinForms.ALADINComboBox.CustomComboBox();
			this.panel3 = new System.Windows.Forms.Panel();
			this.cTBEngineCylinderNr = new ALADIN.ALADINWinForms.ALADINTextBox.CustomTextBox();
			this.cTBEngineCubicCapacity = new ALADIN.ALADINWinForms.ALADINTextBox.CustomTextBox();
			this.cTBEngineNominalSpeed = new ALADIN.ALADINWinForms.ALADINTextBox.CustomTextBox();
			this.cTBEnginePower = new ALADIN.ALADINWinForms.ALADINTextBox.CustomTextBox();
			this.cTBEngineMaxTorque = new ALADIN.ALADINWinForms.ALADINTextBox.CustomTextBox();
			this.cCBEnginetypeDesignation = new ALADIN.ALADINWinForms.ALADINComboBox.CustomComboBox();
			this.cCBEnginemanufacturer = new ALADIN.ALADINWinForms.ALADINComboBox.CustomComboBox();
			this.CLExhaustEmissionStandard = new ALADIN.ALADINWinForms.ALADINLabel.CustomLabel();
			this.CLEngineCyclinderNR = new ALADIN.ALADINWinForms.ALADINLabel.CustomLabel();
			this.CLEngineCubicCapacity = new ALADIN.ALADINWinForms.ALADINLabel.CustomLabel();
			this.CLEngineNominalSpeed = new ALADIN.ALADINWinForms.ALADINLabel.CustomLabel();
			this.CLEnginePower = new ALADIN.ALADINWinForms.ALADINLabel.CustomLabel();
			this.CLEngineMaxTorque = new ALADIN.ALADINWinForms.ALADINLabel.CustomLabel();
			this.CLEngineTypeDesignation = new ALADIN.ALADINWinForms.ALADINLabel.CustomLabel();
			this.CLEngineManufacturer = new ALADIN.ALADINWinForms.ALADINLabel.CustomLabel();
			this.tabPageTransmission = new System.Windows.Forms.TabPage();
			this.cCBTRansmissionOilTypLong = new ALADIN.ALADINWinForms.ALADINComboBox.CustomComboBox();
			this.cCBTranmsiionOilManufacturerLong = new ALADIN.ALADINWinForms.ALADINComboBox.CustomComboBox();
			this.cCBTransmissionoilTypNormal = new ALADIN.ALADINWinForms.ALADINComboBox.CustomComboBox();
			this.cCBTRansmissionOilManufacturerNormal = new ALADIN.ALADINWinForms.ALADINComboBox.CustomComboBox();
			this.panel4 = new System.Windows.Forms.Panel();
			this.cTBTRansmissionVersion = new ALADIN.ALADINWinForms.ALADINTextBox.CustomTextBox();
			this.cTBTransmissionTypeText = new ALADIN.ALADINWinForms.ALADINTextBox.CustomTextBox();
			this.cTBTransmissionSerialNr = new ALADIN.ALADINWinForms.ALADINTextBox.CustomTextBox();
			this.cCBTransmissionModel = new ALADIN.ALADINWinForms.ALADINComboBox.CustomComboBox();
			this.cCBTransmissiontype = new ALADIN.ALADINWinForms.ALADINComboBox.CustomComboBox();
			this.CLTransmissionVersion = new ALADIN.ALADINWinForms.ALADINLabel.CustomLabel();
			this.CLTransmissionOilManufacturerLong = new ALADIN.ALADINWinForms.ALADINLabel.CustomLabel();
			this.CLTransmissionOilTypLong = new ALADIN.ALADINWinForms.ALADINLabel.CustomLabel();
			this.CLTransmissionOilTypNormal = new ALADIN.ALADINWinForms.ALADINLabel.CustomLabel();
			this.CLTransmissionOilManufacturerNormal = new ALADIN.ALADINWinForms.ALADINLabel.CustomLabel();
			this.CLTransmissiontypeText = new ALADIN.ALADINWinForms.ALADINLabel.CustomLabel();
			this.CLTransmissionModel = new ALADIN.ALADINWinForms.ALADINLabel.CustomLabel();
			this.CLTransmissionType = new ALADIN.ALADINWinForms.ALADINLabel.CustomLabel();
			this.CLTransmissionSerialNR = new ALADIN.ALADINWinForms.ALADINLabel.CustomLabel();
			this.tabPageCustomer = new System.Windows.Forms.TabPage();
			this.panel5 = new System.Windows.Forms.Panel();
			this.cTBCustomerWarrantyCode = new ALADIN.ALADINWinForms.ALADINTextBox.CustomTextBox();
			this.cTBCustomerRegistrationNr = new ALADIN.ALADINWinForms.ALADINTextBox.CustomTextBox();
			this.cTBCustomerDepot = new ALADIN.ALADINWinForms.ALADINTextBox.CustomTextBox();
			this.cTBCustomerBusNr = new ALADIN.ALADINWinForms.ALADINTextBox.CustomTextBox();
			this.cTBCustomerMail = new ALADIN.ALADINWinForms.ALADINTextBox.CustomTextBox();
			this.cTBCustomerPhone = new ALADIN.ALADINWinForms.ALADINTextBox.CustomTextBox();
			this.cTBCustomerContact = new ALADIN.ALADINWinForms.ALADINTextBox.CustomTextBox();
			this.cTBCustomerTown = new ALADIN.ALADINWinForms.ALADINTextBox.CustomTextBox();
			this.cTBCustomer = new ALADIN.ALADINWinForms.ALADINTextBox.CustomTextBox();
			this.cCBCustomerCountry = new ALADIN.ALADINWinForms.ALADINComboBox.CustomComboBox();
			this.CLCustomerWarrantyCode = new ALADIN.ALADINWinForms.ALADINLabel.CustomLabel();
			this.CLCustomerRegistrationNr = new ALADIN.ALADINWinForms.ALADINLabel.CustomLabel();
			this.CLCustomerDepot = new ALADIN.ALADINWinForms.ALADINLabel.CustomLabel();
			this.CLCustomerBusNr = new ALADIN.ALADINWinForms.ALADINLabel.CustomLabel();
			this.CLCustomerMail = new ALADIN.ALADINWinForms.ALADINLabel.CustomLabel();
			this.CLCustomerPhone = new ALADIN.ALADINWinForms.ALADINLabel.CustomLabel();
			this.LCustomerCL = new ALADIN.ALADINWinForms.ALADINLabel.CustomLabel();
			this.CLCustomerTown = new ALADIN.ALADINWinForms.ALADINLabel.CustomLabel();
			this.CLCustomerCountry = new ALADIN.ALADINWinForms.ALADINLabel.CustomLabel();
			this.CLCustomer = new ALADIN.ALADINWinForms.ALADINLabel.CustomLabel();
			this.tabPageService = new System.Windows.Forms.TabPage();
			this.customLabel1 = new ALADIN.ALADINWinForms.ALADINLabel.CustomLabel();
			this.cTBServiceGPRSNr = new ALADIN.ALADINWinForms.ALADINTextBox.CustomTextBox();
			this.cTBServiceComment = new ALADIN.ALADINWinForms.ALADINTextBox.CustomTextBox();
			this.cTBServiceLocationDiag = new ALADIN.ALADINWinForms.ALADINTextBox.CustomTextBox();
			this.cTBServiceLocationECU = new ALADIN.ALADINWinForms.ALADINTextBox.CustomTextBox();
			this.cTBServiceMail = new ALADIN.ALADINWinForms.ALADINTextBox.CustomTextBox();
			this.cTBServicePhone = new ALADIN.ALADINWinForms.ALADINTextBox.CustomTextBox();
			this.cTBServiceEditor = new ALADIN.ALADINWinForms.ALADINTextBox.CustomTextBox();
			this.cTBServiceProvider = new ALADIN.ALADINWinForms.ALADINTextBox.CustomTextBox();
			this.panel6 = new System.Windows.Forms.Panel();
			this.CLServiceComment = new ALADIN.ALADINWinForms.ALADINLabel.CustomLabel();
			this.CLServiceLocationDiagnosisPlug = new ALADIN.ALADINWinForms.ALADINLabel.CustomLabel();
			this.CLServiceLocationControlUnit = new ALADIN.ALADINWinForms.ALADINLabel.CustomLabel();
			this.CLServiceMail = new ALADIN.ALADINWinForms.ALADINLabel.CustomLabel();
			this.CLServicePhone = new ALADIN.ALADINWinForms.ALADINLabel.CustomLabel();
			this.CLServiceEditor = new ALADIN.ALADINWinForms.ALADINLabel.CustomLabel();
			this.CLServiceProvider = new ALADIN.ALADINWinForms.ALADINLabel.CustomLabel();
			this.tabPageInverter = new System.Windows.Forms.TabPage();
			this.cTBInverterSuperCap5Serial = new ALADIN.ALADINWinForms.ALADINTextBox.CustomTextBox();
			this.cLInverterSuperCap5 = new ALADIN.ALADINWinForms.ALADINLabel.CustomLabel();
			this.cTBInverterSuperCap4Serial = new ALADIN.ALADINWinForms.ALADINTextBox.CustomTextBox();
			this.cLInverterSuperCap4 = new ALADIN.ALADINWinForms.ALADINLabel.CustomLabel();
			this.cTBInverterSuperCap3Serial = new ALADIN.ALADINWinForms.ALADINTextBox.CustomTextBox();
			this.cLInverterSuperCap3 = new ALADIN.ALADINWinForms.ALADINLabel.CustomLabel();
			this.cTBInverterSuperCap2Serial = new ALADIN.ALADINWinForms.ALADINTextBox.CustomTextBox();
			this.cLInverterSuperCap2 = new ALADIN.ALADINWinForms.ALADINLabel.CustomLabel();
			this.cTBInverterRackSerial = new ALADIN.ALADINWinForms.ALADINTextBox.CustomTextBox();
			this.cTBInverterEBoxSerial = new ALADIN.ALADINWinForms.ALADINTextBox.CustomTextBox();
			this.cTBInverterSuperCap1Serial = new ALADIN.ALADINWinForms.ALADINTextBox.CustomTextBox();
			this.cTBInverterElecEngineSerial = new ALADIN.ALADINWinForms.ALADINTextBox.CustomTextBox();
			this.cTBInverterSerial = new ALADIN.ALADINWinForms.ALADINTextBox.CustomTextBox();
			this.cLInverterRack = new ALADIN.ALADINWinForms.ALADINLabel.CustomLabel();
			this.cLInverterEBox = new ALADIN.ALADINWinForms.ALADINLabel.CustomLabel();
			this.cLInverterSuperCap1 = new ALADIN.ALADINWinForms.ALADINLabel.CustomLabel();
			this.cLInverterEngine = new ALADIN.ALADINWinForms.ALADINLabel.CustomLabel();
			this.cLInverterSerial = new ALADIN.ALADINWinForms.ALADINLabel.CustomLabel();
			this.MenuBarPanel.SuspendLayout();
			this.menuStrip1.SuspendLayout();
			this.customTabControl1.SuspendLayout();
			this.tabPageVehicle.SuspendLayout();
			this.tabPageEngine.SuspendLayout();
			this.tabPageTransmission.SuspendLayout();
			this.tabPageCustomer.SuspendLayout();
			this.tabPageService.SuspendLayout();
			this.tabPageInverter.SuspendLayout();
			this.SuspendLayout();
			// 
			// MenuBarPanel
			// 
			this.MenuBarPanel.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
									   | System.Windows.Forms.AnchorStyles.Right);
			this.MenuBarPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("MenuBarPanel.BackgroundImage")));
			this.MenuBarPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.MenuBarPanel.Controls.Add(this.menuStrip1);
			this.MenuBarPanel.Controls.Add(this.ButtonHelp);
			this.MenuBarPanel.Controls.Add(this.ButtonExit);
			this.MenuBarPanel.Location = new System.Drawing.Point(-1, -1);
			this.MenuBarPanel.Name = "MenuBarPanel";
			this.MenuBarPanel.Size = new System.Drawing.Size(794, 58);
			this.MenuBarPanel.TabIndex = 8;
			// 
			// menuStrip1
			// 
			this.menuStrip1.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
									 | System.Windows.Forms.AnchorStyles.Right);
			this.menuStrip1.BackColor = System.Drawing.Color.Transparent;
			this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
			this.menuStrip1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
						((byte)(0)));
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemServiceData,
            this.toolStripMenuItemWork});
			this.menuStrip1.Location = new System.Drawing.Point(3, 9);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.menuStrip1.Size = new System.Drawing.Size(388, 24);
			this.menuStrip1.TabIndex = 1;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// toolStripMenuItemServiceData
			// 
			this.toolStripMenuItemServiceData.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemNew,
            this.toolStripMenuItemOpen,
            this.toolStripMenuItemOpenECUfile,
            this.toolStripSeparator15,
            this.toolStripMenuItemSave,
            this.toolStripSeparator1,
            this.toolStripMenuItemClose});
			this.toolStripMenuItemServiceData.Font = new System.Drawing.Font("Tahoma", 9.75F);
			this.toolStripMenuItemServiceData.Name = "toolStripMenuItemServiceData";
			this.toolStripMenuItemServiceData.Size = new System.Drawing.Size(99, 20);
			this.toolStripMenuItemServiceData.Text = "Service Daten";
			// 
			// toolStripMenuItemNew
			// 
			this.toolStripMenuItemNew.ImageTransparentColor = System.Drawing.Color.FromArgb(80, 80, 80);
			this.toolStripMenuItemNew.Name = "toolStripMenuItemNew";
			this.toolStripMenuItemNew.Size = new System.Drawing.Size(201, 22);
			this.toolStripMenuItemNew.Text = "Neu";
			this.toolStripMenuItemNew.Click += new System.EventHandler(this.toolStripMenuItemNew_Click);
			// 
			// toolStripMenuItemOpen
			// 
			this.toolStripMenuItemOpen.ImageTransparentColor = System.Drawing.Color.FromArgb(80, 80, 80);
			this.toolStripMenuItemOpen.Name = "toolStripMenuItemOpen";
			this.toolStripMenuItemOpen.Size = new System.Drawing.Size(201, 22);
			this.toolStripMenuItemOpen.Text = "Öffnen";
			this.toolStripMenuItemOpen.Click += new System.EventHandler(this.toolStripMenuItemOpen_Click);
			// 
			// toolStripMenuItemOpenECUfile
			// 
			this.toolStripMenuItemOpenECUfile.Name = "toolStripMenuItemOpenECUfile";
			this.toolStripMenuItemOpenECUfile.Size = new System.Drawing.Size(201, 22);
			this.toolStripMenuItemOpenECUfile.Text = "Öffne ECU-FIle";
			this.toolStripMenuItemOpenECUfile.Click += new System.EventHandler(this.toolStripMenuItemOpenECUfile_Click);
			// 
			// toolStripSeparator15
			// 
			this.toolStripSeparator15.Name = "toolStripSeparator15";
			this.toolStripSeparator15.Size = new System.Drawing.Size(198, 6);
			// 
			// toolStripMenuItemSave
			// 
			this.toolStripMenuItemSave.ImageTransparentColor = System.Drawing.Color.FromArgb(80, 80, 80);
			this.toolStripMenuItemSave.Name = "toolStripMenuItemSave";
			this.toolStripMenuItemSave.Size = new System.Drawing.Size(201, 22);
			this.toolStripMenuItemSave.Text = "Speichern";
			this.toolStripMenuItemSave.Click += new System.EventHandler(this.toolStripMenuItemSave_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(198, 6);
			// 
			// toolStripMenuItemClose
			// 
			this.toolStripMenuItemClose.ImageTransparentColor = System.Drawing.Color.FromArgb(80, 80, 80);
			this.toolStripMenuItemClose.Name = "toolStripMenuItemClose";
			this.toolStripMenuItemClose.Size = new System.Drawing.Size(201, 22);
			this.toolStripMenuItemClose.Text = "Close & Write to ECU";
			this.toolStripMenuItemClose.Click += new System.EventHandler(this.toolStripMenuItemClose_Click);
			// 
			// toolStripMenuItemWork
			// 
			this.toolStripMenuItemWork.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemFillUserDat,
            this.toolStripSeparator3,
            this.toolStripMenuItemFillIdentData});
			this.toolStripMenuItemWork.Font = new System.Drawing.Font("Tahoma", 9.75F);
			this.toolStripMenuItemWork.Name = "toolStripMenuItemWork";
			this.toolStripMenuItemWork.Size = new System.Drawing.Size(281, 20);
			this.toolStripMenuItemWork.Text = "Bearbeiten                                                  ";
			// 
			// toolStripMenuItemFillUserDat
			// 
			this.toolStripMenuItemFillUserDat.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemFillUserDat.Image")));
			this.toolStripMenuItemFillUserDat.ImageTransparentColor = System.Drawing.Color.FromArgb(80, 80, 80);
			this.toolStripMenuItemFillUserDat.Name = "toolStripMenuItemFillUserDat";
			this.toolStripMenuItemFillUserDat.Size = new System.Drawing.Size(237, 22);
			this.toolStripMenuItemFillUserDat.Text = "Anwenderdaten eintragen";
			this.toolStripMenuItemFillUserDat.Click += new System.EventHandler(this.toolStripMenuItemFillUserDat_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(234, 6);
			// 
			// toolStripMenuItemFillIdentData
			// 
			this.toolStripMenuItemFillIdentData.Name = "toolStripMenuItemFillIdentData";
			this.toolStripMenuItemFillIdentData.Size = new System.Drawing.Size(237, 22);
			this.toolStripMenuItemFillIdentData.Text = "Getriebedaten eintragen";
			this.toolStripMenuItemFillIdentData.Click += new System.EventHandler(this.toolStripMenuItemFillIdentData_Click);
			// 
			// ButtonHelp
			// 
			this.ButtonHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ButtonHelp.AutoSize = true;
			this.ButtonHelp.BackColor = System.Drawing.Color.White;
			this.ButtonHelp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ButtonHelp.BackgroundImage")));
			this.ButtonHelp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ButtonHelp.FlatAppearance.BorderSize = 0;
			this.ButtonHelp.FlatAppearance.MouseDownBackColor = System.Drawing.Color.MediumBlue;
			this.ButtonHelp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
			this.ButtonHelp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.ButtonHelp.Font = new System.Drawing.Font("Courier New", 7.2F);
			this.ButtonHelp.ForeColor = System.Drawing.Color.Transparent;
			this.ButtonHelp.Location = new System.Drawing.Point(698, 4);
			this.ButtonHelp.Name = "ButtonHelp";
			this.ButtonHelp.Size = new System.Drawing.Size(45, 49);
			this.ButtonHelp.TabIndex = 6;
			this.ButtonHelp.UseVisualStyleBackColor = false;
			this.ButtonHelp.Click += new System.EventHandler(this.ButtonHelp_Click);
			// 
			// ButtonExit
			// 
			this.ButtonExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ButtonExit.AutoSize = true;
			this.ButtonExit.BackColor = System.Drawing.Color.White;
			this.ButtonExit.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ButtonExit.BackgroundImage")));
			this.ButtonExit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ButtonExit.FlatAppearance.BorderSize = 0;
			this.ButtonExit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.MediumBlue;
			this.ButtonExit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
			this.ButtonExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.ButtonExit.Font = new System.Drawing.Font("Courier New", 7.2F);
			this.ButtonExit.ForeColor = System.Drawing.Color.Transparent;
			this.ButtonExit.Location = new System.Drawing.Point(746, 4);
			this.ButtonExit.Name = "ButtonExit";
			this.ButtonExit.Size = new System.Drawing.Size(45, 49);
			this.ButtonExit.TabIndex = 5;
			this.ButtonExit.UseVisualStyleBackColor = false;
			this.ButtonExit.Click += new System.EventHandler(this.ButtonExit_Click);
			// 
			// ToolStripMenuItemSetAdminMode
			// 
			this.ToolStripMenuItemSetAdminMode.Name = "ToolStripMenuItemSetAdminMode";
			this.ToolStripMenuItemSetAdminMode.Size = new System.Drawing.Size(32, 19);
			// 
			// toolStripSeparator14
			// 
			this.toolStripSeparator14.Name = "toolStripSeparator14";
			this.toolStripSeparator14.Size = new System.Drawing.Size(212, 6);
			// 
			// ToolStripMenuItemSetBDSupervisorMode
			// 
			this.ToolStripMenuItemSetBDSupervisorMode.Name = "ToolStripMenuItemSetBDSupervisorMode";
			this.ToolStripMenuItemSetBDSupervisorMode.Size = new System.Drawing.Size(32, 19);
			// 
			// panel1
			// 
			this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
								   | System.Windows.Forms.AnchorStyles.Right);
			this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
			this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.panel1.Location = new System.Drawing.Point(-3, 521);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(796, 46);
			this.panel1.TabIndex = 26;
			// 
			// TemplateOpenFileDialog
			// 
			this.TemplateOpenFileDialog.Filter = "Hex-File|*.hex|All Files|*.*";
			// 
			// TemplateSaveFileDialog
			// 
			this.TemplateSaveFileDialog.Filter = "Hex-File|*.hex|All Files|*.*";
			// 
			// openFileDialogECUFile
			// 
			this.openFileDialogECUFile.FileName = "openFileDialog1";
			this.openFileDialogECUFile.Filter = "ECU-File|*.ecu|All Files|*.*";
			// 
			// customTabControl1
			// 
			this.customTabControl1.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
											  | System.Windows.Forms.AnchorStyles.Left)
											  | System.Windows.Forms.AnchorStyles.Right);
			this.customTabControl1.Controls.Add(this.tabPageVehicle);
			this.customTabControl1.Controls.Add(this.tabPageEngine);
			this.customTabControl1.Controls.Add(this.tabPageTransmission);
			this.customTabControl1.Controls.Add(this.tabPageCustomer);
			this.customTabControl1.Controls.Add(this.tabPageService);
			this.customTabControl1.Controls.Add(this.tabPageInverter);
			this.customTabControl1.ItemSize = new System.Drawing.Size(0, 31);
			this.customTabControl1.Location = new System.Drawing.Point(2, 58);
			this.customTabControl1.Name = "customTabControl1";
			this.customTabControl1.SelectedIndex = 0;
			this.customTabControl1.Size = new System.Drawing.Size(788, 461);
			this.customTabControl1.TabIndex = 9;
			// 
			// tabPageVehicle
			// 
			this.tabPageVehicle.AutoScroll = true;
			this.tabPageVehicle.BackColor = System.Drawing.Color.White;
			this.tabPageVehicle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabPageVehicle.BackgroundImage")));
			this.tabPageVehicle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.tabPageVehicle.Controls.Add(this.panel2);
			this.tabPageVehicle.Controls.Add(this.cTBVehicleAxleRatio);
			this.tabPageVehicle.Controls.Add(this.cTBVehicleMaximumSpeed);
			this.tabPageVehicle.Controls.Add(this.cTBVehicleCurbWeight);
			this.tabPageVehicle.Controls.Add(this.cTBVehicleCommissioningDate);
			this.tabPageVehicle.Controls.Add(this.cTBVehicleBusNr);
			this.tabPageVehicle.Controls.Add(this.cTBVehicleVIN);
			this.tabPageVehicle.Controls.Add(this.cTBVehicleChassisNr);
			this.tabPageVehicle.Controls.Add(this.cCBVehicleTyreTyp);
			this.tabPageVehicle.Controls.Add(this.cCBVehicleTopography);
			this.tabPageVehicle.Controls.Add(this.cCBVehicleApplication);
			this.tabPageVehicle.Controls.Add(this.cCBVehicleModel);
			this.tabPageVehicle.Controls.Add(this.cCBVehicleTypeDesignation);
			this.tabPageVehicle.Controls.Add(this.cCBVehicleManufacturer);
			this.tabPageVehicle.Controls.Add(this.CLVehicleAxleRatio);
			this.tabPageVehicle.Controls.Add(this.CLVehicleTyreTyp);
			this.tabPageVehicle.Controls.Add(this.CLVehicleTopographie);
			this.tabPageVehicle.Controls.Add(this.CLVehicleApplication);
			this.tabPageVehicle.Controls.Add(this.CLVehicleMaximumSpeed);
			this.tabPageVehicle.Controls.Add(this.CLVehicleCurbWeight);
			this.tabPageVehicle.Controls.Add(this.CLVehicleCommissioningDate);
			this.tabPageVehicle.Controls.Add(this.CLVehicleBusNR);
			this.tabPageVehicle.Controls.Add(this.CLVehicleVIN);
			this.tabPageVehicle.Controls.Add(this.CLVehicleChassisNr);
			this.tabPageVehicle.Controls.Add(this.CLVehicleModel);
			this.tabPageVehicle.Controls.Add(this.CLVehicleTypDesignation);
			this.tabPageVehicle.Controls.Add(this.CLVehicleManufacturer);
			this.tabPageVehicle.Location = new System.Drawing.Point(4, 35);
			this.tabPageVehicle.Name = "tabPageVehicle";
			this.tabPageVehicle.Size = new System.Drawing.Size(780, 422);
			this.tabPageVehicle.TabIndex = 0;
			this.tabPageVehicle.Text = "     Vehicle         ";
			// 
			// panel2
			// 
			this.panel2.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.panel2.BackColor = System.Drawing.Color.Transparent;
			this.panel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel2.BackgroundImage")));
			this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.panel2.Location = new System.Drawing.Point(637, 270);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(137, 144);
			this.panel2.TabIndex = 31;
			// 
			// cTBVehicleAxleRatio
			// 
			this.cTBVehicleAxleRatio.BackColor = System.Drawing.Color.White;
			this.cTBVehicleAxleRatio.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.cTBVehicleAxleRatio.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.cTBVehicleAxleRatio.ForeColor = System.Drawing.Color.Black;
			this.cTBVehicleAxleRatio.Location = new System.Drawing.Point(357, 351);
			this.cTBVehicleAxleRatio.Name = "cTBVehicleAxleRatio";
			this.cTBVehicleAxleRatio.OnlyASCII = true;
			this.cTBVehicleAxleRatio.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cTBVehicleAxleRatio.ShortcutsEnabled = false;
			this.cTBVehicleAxleRatio.Size = new System.Drawing.Size(220, 21);
			this.cTBVehicleAxleRatio.TabIndex = 30;
			// 
			// cTBVehicleMaximumSpeed
			// 
			this.cTBVehicleMaximumSpeed.BackColor = System.Drawing.Color.White;
			this.cTBVehicleMaximumSpeed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.cTBVehicleMaximumSpeed.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.cTBVehicleMaximumSpeed.ForeColor = System.Drawing.Color.Black;
			this.cTBVehicleMaximumSpeed.Location = new System.Drawing.Point(357, 243);
			this.cTBVehicleMaximumSpeed.Name = "cTBVehicleMaximumSpeed";
			this.cTBVehicleMaximumSpeed.OnlyASCII = true;
			this.cTBVehicleMaximumSpeed.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cTBVehicleMaximumSpeed.Size = new System.Drawing.Size(220, 21);
			this.cTBVehicleMaximumSpeed.TabIndex = 26;
			// 
			// cTBVehicleCurbWeight
			// 
			this.cTBVehicleCurbWeight.BackColor = System.Drawing.Color.White;
			this.cTBVehicleCurbWeight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.cTBVehicleCurbWeight.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.cTBVehicleCurbWeight.ForeColor = System.Drawing.Color.Black;
			this.cTBVehicleCurbWeight.Location = new System.Drawing.Point(357, 216);
			this.cTBVehicleCurbWeight.Name = "cTBVehicleCurbWeight";
			this.cTBVehicleCurbWeight.OnlyASCII = true;
			this.cTBVehicleCurbWeight.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cTBVehicleCurbWeight.Size = new System.Drawing.Size(220, 21);
			this.cTBVehicleCurbWeight.TabIndex = 25;
			// 
			// cTBVehicleCommissioningDate
			// 
			this.cTBVehicleCommissioningDate.BackColor = System.Drawing.Color.White;
			this.cTBVehicleCommissioningDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.cTBVehicleCommissioningDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.cTBVehicleCommissioningDate.ForeColor = System.Drawing.Color.Black;
			this.cTBVehicleCommissioningDate.Location = new System.Drawing.Point(357, 189);
			this.cTBVehicleCommissioningDate.Name = "cTBVehicleCommissioningDate";
			this.cTBVehicleCommissioningDate.OnlyASCII = true;
			this.cTBVehicleCommissioningDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cTBVehicleCommissioningDate.Size = new System.Drawing.Size(220, 21);
			this.cTBVehicleCommissioningDate.TabIndex = 24;
			// 
			// cTBVehicleBusNr
			// 
			this.cTBVehicleBusNr.BackColor = System.Drawing.Color.White;
			this.cTBVehicleBusNr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.cTBVehicleBusNr.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.cTBVehicleBusNr.ForeColor = System.Drawing.Color.Black;
			this.cTBVehicleBusNr.Location = new System.Drawing.Point(357, 162);
			this.cTBVehicleBusNr.Name = "cTBVehicleBusNr";
			this.cTBVehicleBusNr.OnlyASCII = true;
			this.cTBVehicleBusNr.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cTBVehicleBusNr.Size = new System.Drawing.Size(220, 21);
			this.cTBVehicleBusNr.TabIndex = 23;
			// 
			// cTBVehicleVIN
			// 
			this.cTBVehicleVIN.BackColor = System.Drawing.Color.White;
			this.cTBVehicleVIN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.cTBVehicleVIN.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.cTBVehicleVIN.ForeColor = System.Drawing.Color.Black;
			this.cTBVehicleVIN.Location = new System.Drawing.Point(357, 135);
			this.cTBVehicleVIN.Name = "cTBVehicleVIN";
			this.cTBVehicleVIN.OnlyASCII = true;
			this.cTBVehicleVIN.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cTBVehicleVIN.Size = new System.Drawing.Size(220, 21);
			this.cTBVehicleVIN.TabIndex = 22;
			// 
			// cTBVehicleChassisNr
			// 
			this.cTBVehicleChassisNr.BackColor = System.Drawing.Color.White;
			this.cTBVehicleChassisNr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.cTBVehicleChassisNr.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.cTBVehicleChassisNr.ForeColor = System.Drawing.Color.Black;
			this.cTBVehicleChassisNr.Location = new System.Drawing.Point(357, 108);
			this.cTBVehicleChassisNr.Name = "cTBVehicleChassisNr";
			this.cTBVehicleChassisNr.OnlyASCII = true;
			this.cTBVehicleChassisNr.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cTBVehicleChassisNr.Size = new System.Drawing.Size(220, 21);
			this.cTBVehicleChassisNr.TabIndex = 21;
			// 
			// cCBVehicleTyreTyp
			// 
			this.cCBVehicleTyreTyp.FormattingEnabled = true;
			this.cCBVehicleTyreTyp.Items.AddRange(new object[] {
            "10 R 17.5",
            "10 R 22.5",
            "10 X 20",
            "10.00 R 20",
            "10.00 x 20",
            "10.00-20",
            "10.00-20 14 PR",
            "10.00-20 16 PR",
            "10.00X14",
            "11 R 20",
            "11 R 22",
            "11 R 22.5",
            "11 R 22.5 16 PR",
            "11.00 R 20",
            "11.00 R 22 16 PR",
            "11.00-20",
            "11.00-20 16 PR",
            "11.00-22",
            "11.00X16",
            "11/70 R",
            "11/70 R 22.5",
            "11/70 R 22.5-14 PR",
            "1150x400-457",
            "12 R 22.5",
            "12.00 - 20",
            "12.00 R 20",
            "12.00 R 22.5",
            "12.5 x 22.5",
            "12/70 R 22.5",
            "13 R 22.5",
            "13/75 R 22.5",
            "14.5 R 20",
            "18 R 22.5",
            "195/75 R 16",
            "205/65 R 17.5",
            "205/75 R 17.5",
            "215/75 R 17.5",
            "225/75 R 16",
            "225/75 R 17.5",
            "225/90 R 20",
            "235/75 R 17.5",
            "245/70 R 17.5",
            "245/70 R 19.5",
            "255/70 R 22.5",
            "265/70 R 17.5",
            "265/70 R 19.5",
            "265/70 R 19.9",
            "275/70 R 17.5",
            "275/70 R 22.5",
            "275/70 R 22.5 XZU",
            "275/80 R 22.5",
            "280/70 R 572",
            "285/60 R 22.5",
            "285/70 R 19.5",
            "295/60 R 22.5",
            "295/80 R 22.5",
            "295/80 R 22.5 XZU2T",
            "305/60 R 22.5",
            "305/70 R 19.5",
            "305/70 R 22.5",
            "315/60 R 22.5",
            "315/70 R 19.5",
            "315/70 R 22.5",
            "315/80 R 22.5",
            "385/55 R 22.5",
            "385/65 R 22.5",
            "425/65 R 22.5",
            "435/45 R 22.5",
            "455/45 R 22.5",
            "495/45 R 22.5",
            "7.50 R 16",
            "8 R 22.5",
            "8.00 - 20",
            "8.25 R 20",
            "8.5 R 17.5",
            "9 R 22.5",
            "9.00 R 20",
            "9.00 x 20",
            "9.00-20",
            "9.00-20 14 PR",
            "9.5 R 17.5"});
			this.cCBVehicleTyreTyp.Location = new System.Drawing.Point(357, 324);
			this.cCBVehicleTyreTyp.Name = "cCBVehicleTyreTyp";
			this.cCBVehicleTyreTyp.OnlyASCII = true;
			this.cCBVehicleTyreTyp.Size = new System.Drawing.Size(220, 21);
			this.cCBVehicleTyreTyp.TabIndex = 29;
			// 
			// cCBVehicleTopography
			// 
			this.cCBVehicleTopography.FormattingEnabled = true;
			this.cCBVehicleTopography.Items.AddRange(new object[] {
            "Flat",
            "Undulating",
            "Hilly",
            "Rangy",
            "Eben",
            "Leicht huegelig",
            "Huegelig",
            "Bergig"});
			this.cCBVehicleTopography.Location = new System.Drawing.Point(357, 297);
			this.cCBVehicleTopography.Name = "cCBVehicleTopography";
			this.cCBVehicleTopography.OnlyASCII = true;
			this.cCBVehicleTopography.Size = new System.Drawing.Size(220, 21);
			this.cCBVehicleTopography.TabIndex = 28;
			// 
			// cCBVehicleApplication
			// 
			this.cCBVehicleApplication.FormattingEnabled = true;
			this.cCBVehicleApplication.Items.AddRange(new object[] {
            "City traffic (SORT1)",
            "City traffic (SORT2)",
            "Suburban traffic (SORT3)",
            "Long distance traffic",
            "Stadtverkehr (SORT1)",
            "Stadtverkehr (SORT2)",
            "Mischverkehr (SORT3)",
            "Ueberlandverkehr"});
			this.cCBVehicleApplication.Location = new System.Drawing.Point(357, 270);
			this.cCBVehicleApplication.Name = "cCBVehicleApplication";
			this.cCBVehicleApplication.OnlyASCII = true;
			this.cCBVehicleApplication.Size = new System.Drawing.Size(220, 21);
			this.cCBVehicleApplication.TabIndex = 27;
			// 
			// cCBVehicleModel
			// 
			this.cCBVehicleModel.FormattingEnabled = true;
			this.cCBVehicleModel.Items.AddRange(new object[] {
            "Midi bus",
            "Solo bus",
            "15m bus",
            "Articulated bus",
            "Double decker bus",
            "Special vehicle",
            "Midibus",
            "Solobus",
            "15m-Bus",
            "Gelenkbus",
            "Doppeldecker",
            "Sonderfahrzeug"});
			this.cCBVehicleModel.Location = new System.Drawing.Point(357, 81);
			this.cCBVehicleModel.Name = "cCBVehicleModel";
			this.cCBVehicleModel.OnlyASCII = true;
			this.cCBVehicleModel.Size = new System.Drawing.Size(220, 21);
			this.cCBVehicleModel.TabIndex = 20;
			// 
			// cCBVehicleTypeDesignation
			// 
			this.cCBVehicleTypeDesignation.FormattingEnabled = true;
			this.cCBVehicleTypeDesignation.Location = new System.Drawing.Point(357, 54);
			this.cCBVehicleTypeDesignation.Name = "cCBVehicleTypeDesignation";
			this.cCBVehicleTypeDesignation.OnlyASCII = true;
			this.cCBVehicleTypeDesignation.Size = new System.Drawing.Size(220, 21);
			this.cCBVehicleTypeDesignation.TabIndex = 19;
			// 
			// cCBVehicleManufacturer
			// 
			this.cCBVehicleManufacturer.FormattingEnabled = true;
			this.cCBVehicleManufacturer.Items.AddRange(new object[] {
            "AAD",
            "ADAT & Co.",
            "ADtranz",
            "AIN",
            "AMAZ",
            "Beijing Jinghua",
            "Beijing Keling",
            "Berkhof",
            "BMC",
            "Cacciamali",
            "Changzhou-Iveco",
            "CSEPEL",
            "DAB",
            "DAEWOO",
            "DAF",
            "Daimler-Chrysler Brasil",
            "DaimlerChrysler do Brasil",
            "Den Oudsten",
            "DENNIS",
            "EAMCO / Aegypten",
            "EvoBus",
            "EvoBus Mercedes Benz",
            "EvoBus SETRA",
            "FAW",
            "FLYER",
            "Gillig",
            "GUANGZHOU DenWay",
            "IKARBUS",
            "IKARUS",
            "Irisbus",
            "Irisbus France",
            "Irisbus Iberica",
            "IVECO",
            "JELCZ",
            "Jonckheere",
            "Kaessbohrer",
            "KAROSA",
            "KASTOUR",
            "Kiev",
            "King Long",
            "Kolzan",
            "LIAZ",
            "M.P.P.",
            "MAN",
            "MAN - TR",
            "MAN ÖAF",
            "MAN Suedafrika",
            "MAN Türkiye Anonim Sirket",
            "MANAS",
            "MAV",
            "Menarini",
            "Mercedes Benz",
            "Mercedes Benz - B",
            "Mercedes Benz - Mexico",
            "MT - Troliga",
            "MVJ",
            "NEFAZ",
            "NEOMAN Bus GmbH -",
            "Neoplan",
            "OBI",
            "Optima Bus Corporation",
            "RABA",
            "RVI",
            "SANOS",
            "SCANIA",
            "Shahab-Khodro",
            "SOLARIS",
            "Solaris Bus & Coach Sp. z",
            "SOR Libchavy",
            "Sunwin / Volvo",
            "TEMSA",
            "Van Hool",
            "VDL",
            "Volvo",
            "Volvo Bus",
            "Volvo do Brasil",
            "XIN XIN",
            "ZELVOZ"});
			this.cCBVehicleManufacturer.Location = new System.Drawing.Point(357, 27);
			this.cCBVehicleManufacturer.Name = "cCBVehicleManufacturer";
			this.cCBVehicleManufacturer.OnlyASCII = true;
			this.cCBVehicleManufacturer.Size = new System.Drawing.Size(220, 21);
			this.cCBVehicleManufacturer.TabIndex = 18;
			// 
			// CLVehicleAxleRatio
			// 
			this.CLVehicleAxleRatio.BackColor = System.Drawing.Color.Transparent;
			this.CLVehicleAxleRatio.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.CLVehicleAxleRatio.ForeColor = System.Drawing.Color.Black;
			this.CLVehicleAxleRatio.Location = new System.Drawing.Point(6, 352);
			this.CLVehicleAxleRatio.Name = "CLVehicleAxleRatio";
			this.CLVehicleAxleRatio.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.CLVehicleAxleRatio.Size = new System.Drawing.Size(335, 15);
			this.CLVehicleAxleRatio.TabIndex = 16;
			this.CLVehicleAxleRatio.Text = "Achsübersetzung";
			this.CLVehicleAxleRatio.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// CLVehicleTyreTyp
			// 
			this.CLVehicleTyreTyp.BackColor = System.Drawing.Color.Transparent;
			this.CLVehicleTyreTyp.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.CLVehicleTyreTyp.ForeColor = System.Drawing.Color.Black;
			this.CLVehicleTyreTyp.Location = new System.Drawing.Point(6, 326);
			this.CLVehicleTyreTyp.Name = "CLVehicleTyreTyp";
			this.CLVehicleTyreTyp.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.CLVehicleTyreTyp.Size = new System.Drawing.Size(335, 15);
			this.CLVehicleTyreTyp.TabIndex = 15;
			this.CLVehicleTyreTyp.Text = "Reifentyp";
			this.CLVehicleTyreTyp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// CLVehicleTopographie
			// 
			this.CLVehicleTopographie.BackColor = System.Drawing.Color.Transparent;
			this.CLVehicleTopographie.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.CLVehicleTopographie.ForeColor = System.Drawing.Color.Black;
			this.CLVehicleTopographie.Location = new System.Drawing.Point(6, 299);
			this.CLVehicleTopographie.Name = "CLVehicleTopographie";
			this.CLVehicleTopographie.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.CLVehicleTopographie.Size = new System.Drawing.Size(335, 15);
			this.CLVehicleTopographie.TabIndex = 14;
			this.CLVehicleTopographie.Text = "Topographie";
			this.CLVehicleTopographie.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// CLVehicleApplication
			// 
			this.CLVehicleApplication.BackColor = System.Drawing.Color.Transparent;
			this.CLVehicleApplication.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.CLVehicleApplication.ForeColor = System.Drawing.Color.Black;
			this.CLVehicleApplication.Location = new System.Drawing.Point(6, 272);
			this.CLVehicleApplication.Name = "CLVehicleApplication";
			this.CLVehicleApplication.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.CLVehicleApplication.Size = new System.Drawing.Size(335, 15);
			this.CLVehicleApplication.TabIndex = 13;
			this.CLVehicleApplication.Text = "Fahrzeug-Einsatz";
			this.CLVehicleApplication.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// CLVehicleMaximumSpeed
			// 
			this.CLVehicleMaximumSpeed.BackColor = System.Drawing.Color.Transparent;
			this.CLVehicleMaximumSpeed.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.CLVehicleMaximumSpeed.ForeColor = System.Drawing.Color.Black;
			this.CLVehicleMaximumSpeed.Location = new System.Drawing.Point(6, 244);
			this.CLVehicleMaximumSpeed.Name = "CLVehicleMaximumSpeed";
			this.CLVehicleMaximumSpeed.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.CLVehicleMaximumSpeed.Size = new System.Drawing.Size(335, 15);
			this.CLVehicleMaximumSpeed.TabIndex = 12;
			this.CLVehicleMaximumSpeed.Text = "Höchstgewschwindigkeit";
			this.CLVehicleMaximumSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// CLVehicleCurbWeight
			// 
			this.CLVehicleCurbWeight.BackColor = System.Drawing.Color.Transparent;
			this.CLVehicleCurbWeight.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.CLVehicleCurbWeight.ForeColor = System.Drawing.Color.Black;
			this.CLVehicleCurbWeight.Location = new System.Drawing.Point(6, 217);
			this.CLVehicleCurbWeight.Name = "CLVehicleCurbWeight";
			this.CLVehicleCurbWeight.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.CLVehicleCurbWeight.Size = new System.Drawing.Size(335, 15);
			this.CLVehicleCurbWeight.TabIndex = 11;
			this.CLVehicleCurbWeight.Text = "Leergewicht";
			this.CLVehicleCurbWeight.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// CLVehicleCommissioningDate
			// 
			this.CLVehicleCommissioningDate.BackColor = System.Drawing.Color.Transparent;
			this.CLVehicleCommissioningDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.CLVehicleCommissioningDate.ForeColor = System.Drawing.Color.Black;
			this.CLVehicleCommissioningDate.Location = new System.Drawing.Point(6, 190);
			this.CLVehicleCommissioningDate.Name = "CLVehicleCommissioningDate";
			this.CLVehicleCommissioningDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.CLVehicleCommissioningDate.Size = new System.Drawing.Size(335, 15);
			this.CLVehicleCommissioningDate.TabIndex = 10;
			this.CLVehicleCommissioningDate.Text = "Datum der Inbetriebnahme";
			this.CLVehicleCommissioningDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// CLVehicleBusNR
			// 
			this.CLVehicleBusNR.BackColor = System.Drawing.Color.Transparent;
			this.CLVehicleBusNR.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.CLVehicleBusNR.ForeColor = System.Drawing.Color.Black;
			this.CLVehicleBusNR.Location = new System.Drawing.Point(6, 163);
			this.CLVehicleBusNR.Name = "CLVehicleBusNR";
			this.CLVehicleBusNR.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.CLVehicleBusNR.Size = new System.Drawing.Size(335, 15);
			this.CLVehicleBusNR.TabIndex = 9;
			this.CLVehicleBusNR.Text = "Busnummer";
			this.CLVehicleBusNR.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// CLVehicleVIN
			// 
			this.CLVehicleVIN.BackColor = System.Drawing.Color.Transparent;
			this.CLVehicleVIN.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.CLVehicleVIN.ForeColor = System.Drawing.Color.Black;
			this.CLVehicleVIN.Location = new System.Drawing.Point(6, 136);
			this.CLVehicleVIN.Name = "CLVehicleVIN";
			this.CLVehicleVIN.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.CLVehicleVIN.Size = new System.Drawing.Size(335, 15);
			this.CLVehicleVIN.TabIndex = 8;
			this.CLVehicleVIN.Text = "Vehicle Identification Number (VIN)";
			this.CLVehicleVIN.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// CLVehicleChassisNr
			// 
			this.CLVehicleChassisNr.BackColor = System.Drawing.Color.Transparent;
			this.CLVehicleChassisNr.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.CLVehicleChassisNr.ForeColor = System.Drawing.Color.Black;
			this.CLVehicleChassisNr.Location = new System.Drawing.Point(6, 109);
			this.CLVehicleChassisNr.Name = "CLVehicleChassisNr";
			this.CLVehicleChassisNr.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.CLVehicleChassisNr.Size = new System.Drawing.Size(335, 15);
			this.CLVehicleChassisNr.TabIndex = 7;
			this.CLVehicleChassisNr.Text = "Fahrgestellnummer";
			this.CLVehicleChassisNr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// CLVehicleModel
			// 
			this.CLVehicleModel.BackColor = System.Drawing.Color.Transparent;
			this.CLVehicleModel.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.CLVehicleModel.ForeColor = System.Drawing.Color.Black;
			this.CLVehicleModel.Location = new System.Drawing.Point(6, 83);
			this.CLVehicleModel.Name = "CLVehicleModel";
			this.CLVehicleModel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.CLVehicleModel.Size = new System.Drawing.Size(335, 15);
			this.CLVehicleModel.TabIndex = 6;
			this.CLVehicleModel.Text = "Fahrzeug Bauart";
			this.CLVehicleModel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// CLVehicleTypDesignation
			// 
			this.CLVehicleTypDesignation.BackColor = System.Drawing.Color.Transparent;
			this.CLVehicleTypDesignation.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.InitializeComponentPart2();
			this.InitializeComponentPart3();
			this.InitializeComponentPart4();
			this.InitializeComponentPart5();
		}
		#endregion
	}
}
