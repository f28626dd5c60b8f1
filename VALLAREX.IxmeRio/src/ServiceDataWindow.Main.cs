using System;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using VALLAREX.BasisApplicationLayer.Security;
using VALLAREX.BasisApplicationLayer.Settings;
using VALLAREX.DiagnosticLayer.ECUFile;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;

namespace VALLAREX.IxmeRio
{
	/// <summary>
	/// Edits a vehicle's service data: each field of the six tabs holds one ServiceDataValue entry.
	/// The data comes from a template (*.hex, the service-data block as XML, README), from the
	/// service data of an ECU file, or is typed in; "Close &amp; Write to ECU" ends the window with
	/// DialogResult.OK and hands the entries back in ServiceData.
	/// </summary>
	public partial class ServiceDataWindow
	{
		private static readonly XmlSerializer TemplateSerializer = new XmlSerializer(typeof(KWP_ServiceData));
		private static readonly string FilenameHelp = Path.Combine(Path.GetDirectoryName(typeof(ServiceDataWindow).Assembly.Location), "Help", "ServiceDataWindow.htm");

		private Settings objSettings;
		private Security objSecurity;
		/// <summary>
		/// The ECU file opened last; "fill transmission data" reads its identification data.
		/// </summary>
		private KWP_ECUFile objECUFile;

		/// <summary>
		/// The service data the window hands back on "Close &amp; Write to ECU"; null otherwise.
		/// </summary>
		public KWP_ServiceData ServiceData { get; private set; }

		public ServiceDataWindow()
		{
			InitializeComponent();

			objSettings = new Settings();
			objSecurity = new Security();
		}

		/// <summary>
		/// Calls action for each field with its group (1 vehicle, 2 engine, 3 transmission,
		/// 4 customer, 5 service, 6 service comment, 7 inverter) and its key: the group followed by
		/// the field's place in the group, two digits (the vehicle identification number is "105").
		/// </summary>
		private void ForEachField(Action<int, string, Control> action)
		{
			Control[][] groups = {
				new Control[] { cCBVehicleManufacturer, cCBVehicleTypeDesignation, cCBVehicleModel, cTBVehicleChassisNr, cTBVehicleVIN, cTBVehicleBusNr, cTBVehicleCommissioningDate, cTBVehicleCurbWeight, cTBVehicleMaximumSpeed, cCBVehicleApplication, cCBVehicleTopography, cCBVehicleTyreTyp, cTBVehicleAxleRatio },
				new Control[] { cCBEnginemanufacturer, cCBEnginetypeDesignation, cTBEngineMaxTorque, cTBEnginePower, cTBEngineNominalSpeed, cTBEngineCubicCapacity, cTBEngineCylinderNr, cCBEngineExhaustStandard },
				new Control[] { cTBTransmissionSerialNr, cCBTransmissiontype, cCBTransmissionModel, cTBTransmissionTypeText, cTBTRansmissionVersion, cCBTRansmissionOilManufacturerNormal, cCBTransmissionoilTypNormal, cCBTranmsiionOilManufacturerLong, cCBTRansmissionOilTypLong },
				new Control[] { cTBCustomer, cCBCustomerCountry, cTBCustomerTown, cTBCustomerContact, cTBCustomerPhone, cTBCustomerMail, cTBCustomerBusNr, cTBCustomerDepot, cTBCustomerRegistrationNr, cTBCustomerWarrantyCode },
				new Control[] { cTBServiceProvider, cTBServiceEditor, cTBServicePhone, cTBServiceMail, cTBServiceLocationECU, cTBServiceLocationDiag, cTBServiceGPRSNr },
				new Control[] { cTBServiceComment },
				new Control[] { cTBInverterSerial, cTBInverterElecEngineSerial, cTBInverterRackSerial, cTBInverterEBoxSerial, cTBInverterSuperCap1Serial, cTBInverterSuperCap2Serial, cTBInverterSuperCap3Serial, cTBInverterSuperCap4Serial, cTBInverterSuperCap5Serial } };

			for (int group = 1; group <= groups.Length; group++)
			{
				for (int i = 0; i < groups[group - 1].Length; i++)
				{
					action(group, group.ToString() + (i + 1).ToString("00"), groups[group - 1][i]);
				}
			}
		}

		/// <summary>
		/// The fields as service data: one entry for each field that is not empty.
		/// </summary>
		private KWP_ServiceData GetServiceData()
		{
			KWP_ServiceData data = new KWP_ServiceData() { DataIsValid = true };
			ForEachField(delegate(int group, string key, Control field) {
				if (field.Text.Length > 0)
					data.ServiceData.Add(new ServiceDataValue() { Group = group, Key = key, Value = field.Text });
			});
			return data;
		}

		/// <summary>
		/// Shows the data: each field gets its entry's value, a field without entry is emptied.
		/// </summary>
		private void ShowServiceData(KWP_ServiceData data)
		{
			ForEachField(delegate(int group, string key, Control field) {
				ServiceDataValue entry = data.ServiceData.Find(value => value.Key == key);
				field.Text = entry == null ? "" : entry.Value;
			});
		}

		private void ShowError(string message)
		{
			MessageBox.Show(this, message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		private void ServiceDataWindow_Load(object sender, EventArgs e)
		{
			Text = "Service Daten";
			// the dialogs open in the program's folders, which exist from the first use on
			Directory.CreateDirectory(objSettings.AllSettings.PathsAndFilesSets.PathServiceTemplates);
			Directory.CreateDirectory(objSettings.AllSettings.PathsAndFilesSets.PathUploads);
			TemplateOpenFileDialog.InitialDirectory = objSettings.AllSettings.PathsAndFilesSets.PathServiceTemplates;
			TemplateSaveFileDialog.InitialDirectory = objSettings.AllSettings.PathsAndFilesSets.PathServiceTemplates;
			openFileDialogECUFile.InitialDirectory = objSettings.AllSettings.PathsAndFilesSets.PathUploads;
		}

		private void ServiceDataWindow_Deactivate(object sender, EventArgs e)
		{
			// the fields keep what they hold while another window has the focus
		}

		private void ServiceDataWindow_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (DialogResult == DialogResult.OK)
				ServiceData = GetServiceData();
		}

		private void toolStripMenuItemNew_Click(object sender, EventArgs e)
		{
			ShowServiceData(new KWP_ServiceData());
		}

		/// <summary>
		/// Loads a template; a file that is not one leaves the fields as they are.
		/// </summary>
		private void toolStripMenuItemOpen_Click(object sender, EventArgs e)
		{
			if (TemplateOpenFileDialog.ShowDialog(this) != DialogResult.OK)
				return;
			try
			{
				using (FileStream stream = File.OpenRead(TemplateOpenFileDialog.FileName))
				{
					ShowServiceData((KWP_ServiceData)TemplateSerializer.Deserialize(stream));
				}
			}
			catch (Exception exp)
			{
				ShowError("The file is no service data template: " + exp.Message);
			}
		}

		private void toolStripMenuItemSave_Click(object sender, EventArgs e)
		{
			if (TemplateSaveFileDialog.ShowDialog(this) != DialogResult.OK)
				return;
			try
			{
				using (FileStream stream = File.Create(TemplateSaveFileDialog.FileName))
				{
					TemplateSerializer.Serialize(stream, GetServiceData());
				}
			}
			catch (Exception exp)
			{
				ShowError(exp.Message);
			}
		}

		/// <summary>
		/// Shows the service data of an ECU file. The families that hold service data name the
		/// block ServiceData; a file that is no ECU file leaves the fields as they are.
		/// </summary>
		private void toolStripMenuItemOpenECUfile_Click(object sender, EventArgs e)
		{
			if (openFileDialogECUFile.ShowDialog(this) != DialogResult.OK)
				return;
			KWP_ECUFile ecuFile = new ECUfileManager(openFileDialogECUFile.FileName).GetECUData() as KWP_ECUFile;
			if (ecuFile == null)
			{
				ShowError("The file is no ECU file.");
				return;
			}
			objECUFile = ecuFile;

			System.Reflection.FieldInfo field = ecuFile.GetType().GetField("ServiceData");
			KWP_ServiceData serviceData = field == null ? null : (KWP_ServiceData)field.GetValue(ecuFile);
			if (serviceData != null && serviceData.DataIsValid)
				ShowServiceData(serviceData);
			else
				ShowError("The ECU file holds no service data.");
		}

		/// <summary>
		/// The Service tab's provider, editor and phone from the user's data in the settings, the
		/// mail from the user's registration.
		/// </summary>
		private void toolStripMenuItemFillUserDat_Click(object sender, EventArgs e)
		{
			cTBServiceProvider.Text = objSettings.AllSettings.UserDataSets.ServiceProvider;
			cTBServiceEditor.Text = objSettings.AllSettings.UserDataSets.Editor;
			cTBServicePhone.Text = objSettings.AllSettings.UserDataSets.Phone;
			cTBServiceMail.Text = objSecurity.AllSecurity.EMail;
		}

		/// <summary>
		/// The transmission's serial number and version from the identification data of the
		/// ECU file opened last.
		/// </summary>
		private void toolStripMenuItemFillIdentData_Click(object sender, EventArgs e)
		{
			System.Reflection.FieldInfo field = objECUFile == null ? null : objECUFile.GetType().GetField("IdentificationData");
			KWP_IdentificationData identification = field == null ? null : field.GetValue(objECUFile) as KWP_IdentificationData;
			if (identification == null || !identification.DataIsValid)
			{
				ShowError("Open an ECU file with identification data first.");
				return;
			}
			cTBTransmissionSerialNr.Text = identification.ComponentTransmissionSerialNr;
			cTBTRansmissionVersion.Text = identification.ComponentTransmissionVersion;
		}

		private void toolStripMenuItemClose_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.OK;
			Close();
		}

		private void ButtonHelp_Click(object sender, EventArgs e)
		{
			// the program's help window, as the Reporter's windows open theirs
			VALLAREX.ZenririxBrowser.ZenririxBrowser helpBrowser = new VALLAREX.ZenririxBrowser.ZenririxBrowser();
			helpBrowser.SetURL(FilenameHelp);
			helpBrowser.Show();
		}

		private void ButtonExit_Click(object sender, EventArgs e)
		{
			Close();
		}
	}
}
