/*
 * Declares the controls of the service data window and releases them when the window is disposed.
 * The window has a menu bar, help and exit buttons, two template file dialogs, an ECU file dialog
 * and a tab control with six tabs. Each tab pairs labels with text boxes and combo boxes. The main
 * part of the class reads and writes only the text boxes and combo boxes, through the fixed arrays
 * in ForEachField. The labels hold no service data and never become part of a template or of the
 * data handed back.
 */
namespace VALLAREX.IxmeRio
{
	public partial class ServiceDataWindow
	{
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Holds the menu strip; the Help and Exit buttons are declared separately.
		/// </summary>
		private System.Windows.Forms.Panel MenuBarPanel;
		private System.Windows.Forms.MenuStrip menuStrip1;
		/// <summary>
		/// Service data menu with New, Open, Open ECU file, Save and Close. Close sets DialogResult
		/// to OK before closing, so FormClosing collects the fields into ServiceData; Exit closes
		/// without that result and ServiceData stays null.
		/// </summary>
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemServiceData;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemNew;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemOpen;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemOpenECUfile;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSave;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemClose;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemWork;
		/// <summary>
		/// Copies provider, editor and phone from the user settings, and the mail from the security
		/// data, into the Service tab; other fields are left unchanged.
		/// </summary>
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemFillUserDat;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		/// <summary>
		/// Works only after an ECU file with valid identification data has been opened; otherwise
		/// it shows an error and changes nothing.
		/// </summary>
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemFillIdentData;
		private System.Windows.Forms.Button ButtonHelp;
		private System.Windows.Forms.Button ButtonExit;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemSetAdminMode;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemSetBDSupervisorMode;
		private System.Windows.Forms.Panel panel1;
		/// <summary>
		/// Starts in the service template folder, which Load creates if it is missing. The chosen
		/// file is read as XML-serialized service data; a file that fails to deserialize leaves
		/// every field unchanged.
		/// </summary>
		private System.Windows.Forms.OpenFileDialog TemplateOpenFileDialog;
		/// <summary>
		/// Writes only the fields that are not empty, so a template saved from an empty form holds
		/// no entries.
		/// </summary>
		private System.Windows.Forms.SaveFileDialog TemplateSaveFileDialog;
		private System.Windows.Forms.ToolTip ServiceDataToolTip;
		/// <summary>
		/// Starts in the uploads folder. Opening a file through it also replaces the ECU file that
		/// the fill identification data item reads.
		/// </summary>
		private System.Windows.Forms.OpenFileDialog openFileDialogECUFile;
		private ALADIN.ALADINWinForms.CustomTabControl customTabControl1;
		private System.Windows.Forms.TabPage tabPageVehicle;
		private System.Windows.Forms.Panel panel2;
		/// <summary>
		/// Vehicle fields form group 1. Their keys come from their position in the ForEachField
		/// array, not from this declaration order. For example, the manufacturer combo is first and
		/// gets key "101", and the axle ratio text box is thirteenth and gets "113".
		/// </summary>
		private ALADIN.ALADINWinForms.ALADINTextBox.CustomTextBox cTBVehicleAxleRatio;
		private ALADIN.ALADINWinForms.ALADINTextBox.CustomTextBox cTBVehicleMaximumSpeed;
		private ALADIN.ALADINWinForms.ALADINTextBox.CustomTextBox cTBVehicleCurbWeight;
		private ALADIN.ALADINWinForms.ALADINTextBox.CustomTextBox cTBVehicleCommissioningDate;
		private ALADIN.ALADINWinForms.ALADINTextBox.CustomTextBox cTBVehicleBusNr;
		private ALADIN.ALADINWinForms.ALADINTextBox.CustomTextBox cTBVehicleVIN;
		private ALADIN.ALADINWinForms.ALADINTextBox.CustomTextBox cTBVehicleChassisNr;
		private ALADIN.ALADINWinForms.ALADINComboBox.CustomComboBox cCBVehicleTyreTyp;
		private ALADIN.ALADINWinForms.ALADINComboBox.CustomComboBox cCBVehicleTopography;
		private ALADIN.ALADINWinForms.ALADINComboBox.CustomComboBox cCBVehicleApplication;
		private ALADIN.ALADINWinForms.ALADINComboBox.CustomComboBox cCBVehicleModel;
		private ALADIN.ALADINWinForms.ALADINComboBox.CustomComboBox cCBVehicleTypeDesignation;
		private ALADIN.ALADINWinForms.ALADINComboBox.CustomComboBox cCBVehicleManufacturer;
		private ALADIN.ALADINWinForms.ALADINLabel.CustomLabel CLVehicleAxleRatio;
		private ALADIN.ALADINWinForms.ALADINLabel.CustomLabel CLVehicleTyreTyp;
		private ALADIN.ALADINWinForms.ALADINLabel.CustomLabel CLVehicleTopographie;
		private ALADIN.ALADINWinForms.ALADINLabel.CustomLabel CLVehicleApplication;
		private ALADIN.ALADINWinForms.ALADINLabel.CustomLabel CLVehicleMaximumSpeed;
		private ALADIN.ALADINWinForms.ALADINLabel.CustomLabel CLVehicleCurbWeight;
		private ALADIN.ALADINWinForms.ALADINLabel.CustomLabel CLVehicleCommissioningDate;
		private ALADIN.ALADINWinForms.ALADINLabel.CustomLabel CLVehicleBusNR;
		private ALADIN.ALADINWinForms.ALADINLabel.CustomLabel CLVehicleVIN;
		private ALADIN.ALADINWinForms.ALADINLabel.CustomLabel CLVehicleChassisNr;
		private ALADIN.ALADINWinForms.ALADINLabel.CustomLabel CLVehicleModel;
		private ALADIN.ALADINWinForms.ALADINLabel.CustomLabel CLVehicleTypDesignation;
		private ALADIN.ALADINWinForms.ALADINLabel.CustomLabel CLVehicleManufacturer;
		private System.Windows.Forms.TabPage tabPageEngine;
		/// <summary>
		/// Engine fields form group 2. The engine manufacturer combo gets "201", and this exhaust
		/// standard combo, eighth in the array, gets "208".
		/// </summary>
		private ALADIN.ALADINWinForms.ALADINComboBox.CustomComboBox cCBEngineExhaustStandard;
		private System.Windows.Forms.Panel panel3;
		private ALADIN.ALADINWinForms.ALADINTextBox.CustomTextBox cTBEngineCylinderNr;
		private ALADIN.ALADINWinForms.ALADINTextBox.CustomTextBox cTBEngineCubicCapacity;
		private ALADIN.ALADINWinForms.ALADINTextBox.CustomTextBox cTBEngineNominalSpeed;
		private ALADIN.ALADINWinForms.ALADINTextBox.CustomTextBox cTBEnginePower;
		private ALADIN.ALADINWinForms.ALADINTextBox.CustomTextBox cTBEngineMaxTorque;
		private ALADIN.ALADINWinForms.ALADINComboBox.CustomComboBox cCBEnginetypeDesignation;
		private ALADIN.ALADINWinForms.ALADINComboBox.CustomComboBox cCBEnginemanufacturer;
		private ALADIN.ALADINWinForms.ALADINLabel.CustomLabel CLExhaustEmissionStandard;
		private ALADIN.ALADINWinForms.ALADINLabel.CustomLabel CLEngineCyclinderNR;
		private ALADIN.ALADINWinForms.ALADINLabel.CustomLabel CLEngineCubicCapacity;
		private ALADIN.ALADINWinForms.ALADINLabel.CustomLabel CLEngineNominalSpeed;
		private ALADIN.ALADINWinForms.ALADINLabel.CustomLabel CLEnginePower;
		private ALADIN.ALADINWinForms.ALADINLabel.CustomLabel CLEngineMaxTorque;
		private ALADIN.ALADINWinForms.ALADINLabel.CustomLabel CLEngineTypeDesignation;
		private ALADIN.ALADINWinForms.ALADINLabel.CustomLabel CLEngineManufacturer;
		private System.Windows.Forms.TabPage tabPageTransmission;
		/// <summary>
		/// Transmission fields form group 3 in this order: serial number 301, type 302, model 303,
		/// type text 304, version 305, normal oil manufacturer 306, normal oil type 307, long oil
		/// manufacturer 308 and long oil type 309. This long oil type combo is therefore "309".
		/// </summary>
		private ALADIN.ALADINWinForms.ALADINComboBox.CustomComboBox cCBTRansmissionOilTypLong;
		private ALADIN.ALADINWinForms.ALADINComboBox.CustomComboBox cCBTranmsiionOilManufacturerLong;
		private ALADIN.ALADINWinForms.ALADINComboBox.CustomComboBox cCBTransmissionoilTypNormal;
		private ALADIN.ALADINWinForms.ALADINComboBox.CustomComboBox cCBTRansmissionOilManufacturerNormal;
		private System.Windows.Forms.Panel panel4;
		/// <summary>
		/// Key "305". It is overwritten, together with the serial number ("301"), by the
		/// identification data of the last opened ECU file.
		/// </summary>
		private ALADIN.ALADINWinForms.ALADINTextBox.CustomTextBox cTBTRansmissionVersion;
		private ALADIN.ALADINWinForms.ALADINTextBox.CustomTextBox cTBTransmissionTypeText;
		private ALADIN.ALADINWinForms.ALADINTextBox.CustomTextBox cTBTransmissionSerialNr;
		private ALADIN.ALADINWinForms.ALADINComboBox.CustomComboBox cCBTransmissionModel;
		private ALADIN.ALADINWinForms.ALADINComboBox.CustomComboBox cCBTransmissiontype;
		private ALADIN.ALADINWinForms.ALADINLabel.CustomLabel CLTransmissionVersion;
		private ALADIN.ALADINWinForms.ALADINLabel.CustomLabel CLTransmissionOilManufacturerLong;
		private ALADIN.ALADINWinForms.ALADINLabel.CustomLabel CLTransmissionOilTypLong;
		private ALADIN.ALADINWinForms.ALADINLabel.CustomLabel CLTransmissionOilTypNormal;
		private ALADIN.ALADINWinForms.ALADINLabel.CustomLabel CLTransmissionOilManufacturerNormal;
		private ALADIN.ALADINWinForms.ALADINLabel.CustomLabel CLTransmissiontypeText;
		private ALADIN.ALADINWinForms.ALADINLabel.CustomLabel CLTransmissionModel;
		private ALADIN.ALADINWinForms.ALADINLabel.CustomLabel CLTransmissionType;
		private ALADIN.ALADINWinForms.ALADINLabel.CustomLabel CLTransmissionSerialNR;
		private System.Windows.Forms.TabPage tabPageCustomer;
		private System.Windows.Forms.Panel panel5;
		/// <summary>
		/// Customer fields form group 4, keys 401 to 410. The customer name is first ("401") and
		/// this warranty code box is last ("410").
		/// </summary>
		private ALADIN.ALADINWinForms.ALADINTextBox.CustomTextBox cTBCustomerWarrantyCode;
		private ALADIN.ALADINWinForms.ALADINTextBox.CustomTextBox cTBCustomerRegistrationNr;
		private ALADIN.ALADINWinForms.ALADINTextBox.CustomTextBox cTBCustomerDepot;
		private ALADIN.ALADINWinForms.ALADINTextBox.CustomTextBox cTBCustomerBusNr;
		private ALADIN.ALADINWinForms.ALADINTextBox.CustomTextBox cTBCustomerMail;
		private ALADIN.ALADINWinForms.ALADINTextBox.CustomTextBox cTBCustomerPhone;
		private ALADIN.ALADINWinForms.ALADINTextBox.CustomTextBox cTBCustomerContact;
		private ALADIN.ALADINWinForms.ALADINTextBox.CustomTextBox cTBCustomerTown;
		private ALADIN.ALADINWinForms.ALADINTextBox.CustomTextBox cTBCustomer;
		private ALADIN.ALADINWinForms.ALADINComboBox.CustomComboBox cCBCustomerCountry;
		private ALADIN.ALADINWinForms.ALADINLabel.CustomLabel CLCustomerWarrantyCode;
		private ALADIN.ALADINWinForms.ALADINLabel.CustomLabel CLCustomerRegistrationNr;
		private ALADIN.ALADINWinForms.ALADINLabel.CustomLabel CLCustomerDepot;
		private ALADIN.ALADINWinForms.ALADINLabel.CustomLabel CLCustomerBusNr;
		private ALADIN.ALADINWinForms.ALADINLabel.CustomLabel CLCustomerMail;
		private ALADIN.ALADINWinForms.ALADINLabel.CustomLabel CLCustomerPhone;
		private ALADIN.ALADINWinForms.ALADINLabel.CustomLabel LCustomerCL;
		private ALADIN.ALADINWinForms.ALADINLabel.CustomLabel CLCustomerTown;
		private ALADIN.ALADINWinForms.ALADINLabel.CustomLabel CLCustomerCountry;
		private ALADIN.ALADINWinForms.ALADINLabel.CustomLabel CLCustomer;
		private System.Windows.Forms.TabPage tabPageService;
		private ALADIN.ALADINWinForms.ALADINLabel.CustomLabel customLabel1;
		/// <summary>
		/// Service fields form group 5, keys 501 to 507. The provider is first ("501") and this
		/// GPRS number box is seventh ("507"), although it is declared first here.
		/// </summary>
		private ALADIN.ALADINWinForms.ALADINTextBox.CustomTextBox cTBServiceGPRSNr;
		/// <summary>
		/// The only field of group 6, so its key is "601". It sits on the Service tab but is stored
		/// under a group of its own.
		/// </summary>
		private ALADIN.ALADINWinForms.ALADINTextBox.CustomTextBox cTBServiceComment;
		private ALADIN.ALADINWinForms.ALADINTextBox.CustomTextBox cTBServiceLocationDiag;
		private ALADIN.ALADINWinForms.ALADINTextBox.CustomTextBox cTBServiceLocationECU;
		private ALADIN.ALADINWinForms.ALADINTextBox.CustomTextBox cTBServiceMail;
		private ALADIN.ALADINWinForms.ALADINTextBox.CustomTextBox cTBServicePhone;
		private ALADIN.ALADINWinForms.ALADINTextBox.CustomTextBox cTBServiceEditor;
		private ALADIN.ALADINWinForms.ALADINTextBox.CustomTextBox cTBServiceProvider;
		private System.Windows.Forms.Panel panel6;
		private ALADIN.ALADINWinForms.ALADINLabel.CustomLabel CLServiceComment;
		private ALADIN.ALADINWinForms.ALADINLabel.CustomLabel CLServiceLocationDiagnosisPlug;
		private ALADIN.ALADINWinForms.ALADINLabel.CustomLabel CLServiceLocationControlUnit;
		private ALADIN.ALADINWinForms.ALADINLabel.CustomLabel CLServiceMail;
		private ALADIN.ALADINWinForms.ALADINLabel.CustomLabel CLServicePhone;
		private ALADIN.ALADINWinForms.ALADINLabel.CustomLabel CLServiceEditor;
		private ALADIN.ALADINWinForms.ALADINLabel.CustomLabel CLServiceProvider;
		private System.Windows.Forms.TabPage tabPageInverter;
		/// <summary>
		/// Inverter fields form group 7. In ForEachField the inverter serial is "701", the electric
		/// engine "702", the rack "703", the E-box "704", and super caps 1 to 5 are "705" to "709".
		/// This super cap 5 box is therefore "709".
		/// </summary>
		private ALADIN.ALADINWinForms.ALADINTextBox.CustomTextBox cTBInverterSuperCap5Serial;
		private ALADIN.ALADINWinForms.ALADINLabel.CustomLabel cLInverterSuperCap5;
		private ALADIN.ALADINWinForms.ALADINTextBox.CustomTextBox cTBInverterSuperCap4Serial;
		private ALADIN.ALADINWinForms.ALADINLabel.CustomLabel cLInverterSuperCap4;
		private ALADIN.ALADINWinForms.ALADINTextBox.CustomTextBox cTBInverterSuperCap3Serial;
		private ALADIN.ALADINWinForms.ALADINLabel.CustomLabel cLInverterSuperCap3;
		private ALADIN.ALADINWinForms.ALADINTextBox.CustomTextBox cTBInverterSuperCap2Serial;
		private ALADIN.ALADINWinForms.ALADINLabel.CustomLabel cLInverterSuperCap2;
		private ALADIN.ALADINWinForms.ALADINTextBox.CustomTextBox cTBInverterRackSerial;
		private ALADIN.ALADINWinForms.ALADINTextBox.CustomTextBox cTBInverterEBoxSerial;
		private ALADIN.ALADINWinForms.ALADINTextBox.CustomTextBox cTBInverterSuperCap1Serial;
		private ALADIN.ALADINWinForms.ALADINTextBox.CustomTextBox cTBInverterElecEngineSerial;
		private ALADIN.ALADINWinForms.ALADINTextBox.CustomTextBox cTBInverterSerial;
		private ALADIN.ALADINWinForms.ALADINLabel.CustomLabel cLInverterRack;
		private ALADIN.ALADINWinForms.ALADINLabel.CustomLabel cLInverterEBox;
		private ALADIN.ALADINWinForms.ALADINLabel.CustomLabel cLInverterSuperCap1;
		private ALADIN.ALADINWinForms.ALADINLabel.CustomLabel cLInverterEngine;
		private ALADIN.ALADINWinForms.ALADINLabel.CustomLabel cLInverterSerial;

		/// <summary>
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// When disposing is false the call comes from the finalizer, and other managed objects
			// must not be touched. The null check covers a container that was never created.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			// Runs on both paths so that the form releases its own handle and child controls even
			// when components is null.
			base.Dispose(disposing);
		}
	}
}
