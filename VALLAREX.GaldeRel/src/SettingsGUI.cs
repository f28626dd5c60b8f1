/*
 * Settings dialog that shows stored folder paths, EOL column switches and adaption limits, and
 * saves each edit as soon as it is made. The constructor loads a Settings object and a Security
 * object and copies their values into private fields. The Load handler then pushes those fields
 * into the controls. Each control event updates the matching field, and a *HaveChanged method
 * copies the whole group back into objSettings, persists it through SettingsHaveChanged and, for
 * folders and EOL columns, redraws the group from the fields. Adaption limits are copied straight
 * from the numeric controls, and a busy flag blocks saving while those controls are being filled.
 */
using System;
using System.Windows.Forms;
using VALLAREX.BasisApplicationLayer.Security;
using VALLAREX.BasisApplicationLayer.Settings;

namespace VALLAREX.GaldeRel {
	
	
	/// <summary>
	/// Application settings dialog for Zenririx Diagnosis Tool.
	/// </summary>
	public partial class SettingsGUI : System.Windows.Forms.Form {

		/// <summary>
		/// Holds the loaded settings tree; every save in this dialog goes through its SaveSettings.
		/// </summary>
		private Settings objSettings;
		/// <summary>
		/// Limit set taken from objSettings in the constructor; ShowAdaLimits reads from it and
		/// AdaLimitsHaveChanged edits it and assigns it back before saving.
		/// </summary>
		private DIWAAdaptionSets objAdaption;
		private Security objSecurity;
		
		// The dialog's working copy of the settings; each change is written back through the
		// *HaveChanged methods.
		private string FolderUploads;
		private string FolderDownloads;
		private string FolderServiceTemplates;
		private string FolderRecordings;
		private string FolderClones;
		private string FolderTemp;
		private bool EOLShowByte;
		private bool EOLShowByteStart;
		private bool EOLShowByteLength;
		private bool EOLShowBit;
		private bool EOLShowBitStart;
		private bool EOLShowBitLength;
		private bool EOLShowParameterChanged;
		private bool EOLShowReadOnlyValue;
		private bool EOLShowValueState;
		private bool EOLShowValueHex;
		/// <summary>
		/// EOLColsHAveChanged writes back the value loaded in the constructor, since no handler in
		/// this dialog changes it and no check box shows it.
		/// </summary>
		private bool EOLIgnoreEditDataset;
		/// <summary>
		/// True only while ShowAdaLimits fills the numeric controls, so the ValueChanged events
		/// raised by that filling do not save anything.
		/// </summary>
		private bool bAdaptionSetIsBusy;
		private bool bAdaOffsetIsBusyWait;
		
		private string EMail;
		private string SecCode;
		private UserLevel ActualUserLevel;
		private string TextStrCurrentLevel = "Current user level:";
		private string TextStrWhiteSpace = " ";
		
		/// <summary>
		/// Reads the stored settings and the user's rights; Load shows them.
		/// </summary>
		public SettingsGUI() {
			InitializeComponent();
			
			objSettings = new Settings();
			objAdaption = objSettings.AllSettings.DIWAAdaptionSets;
			objSecurity = new Security();
			
			// The text boxes show these copies, not the settings object, so a path edit must
			// update its field and then call FolderSettingsHaveChanged.
			FolderUploads = objSettings.AllSettings.PathsAndFilesSets.PathUploads;
			FolderDownloads = objSettings.AllSettings.PathsAndFilesSets.PathDownloads;
			FolderServiceTemplates = objSettings.AllSettings.PathsAndFilesSets.PathServiceTemplates;
			FolderRecordings = objSettings.AllSettings.PathsAndFilesSets.PathRecordings;
			FolderClones = objSettings.AllSettings.PathsAndFilesSets.PathECUClone;
			FolderTemp = objSettings.AllSettings.PathsAndFilesSets.PathTemp;
			
			// EOL column switches; ShowEOLCols maps ten of them to check boxes.
			EOLShowByte = objSettings.AllSettings.EOLSets.EOLShowByte;
			EOLShowByteStart = objSettings.AllSettings.EOLSets.EOLShowByteStart;
			EOLShowByteLength = objSettings.AllSettings.EOLSets.EOLShowByteLength;
			EOLShowBit = objSettings.AllSettings.EOLSets.EOLShowBit;
			EOLShowBitStart = objSettings.AllSettings.EOLSets.EOLShowBitStart;
			EOLShowBitLength = objSettings.AllSettings.EOLSets.EOLShowBitLength;
			EOLShowParameterChanged = objSettings.AllSettings.EOLSets.EOLShowParameterChanged;
			EOLShowReadOnlyValue = objSettings.AllSettings.EOLSets.EOLShowReadOnlyValue;
			EOLShowValueState = objSettings.AllSettings.EOLSets.EOLShowValueState;
			EOLShowValueHex = objSettings.AllSettings.EOLSets.EOLShowValueHex;
			EOLIgnoreEditDataset = objSettings.AllSettings.EOLSets.EOLIgnoreEditDataset;
			
			EMail = objSecurity.AllSecurity.EMail;
			SecCode = objSecurity.AllSecurity.SecCode;
			ActualUserLevel = objSecurity.AllSecurity.UserLevel;
		}
		
		/// <summary>
		/// Fills every control group from the fields loaded in the constructor.
		/// </summary>
		private void SettingsGUI_Load(object sender, System.EventArgs e) {
			ShowFolderSettings();
			ShowEOLCols();
			ShowAdaLimits();
			ShowAdaOffsets();
			ShowUserRights();
		}
		
		/// <summary>
		/// Stores the settings.
		/// </summary>
		private void SettingsHaveChanged() {
			// Every *HaveChanged method ends here, so each single edit is stored at once rather
			// than collected until the dialog closes.
			objSettings.SaveSettings();
		}
		
		/// <summary>
		/// Shows the field copies, so it also refreshes the text boxes after a save.
		/// </summary>
		private void ShowFolderSettings() {
			customTextBoxFolderUploads.Text = FolderUploads;
			customTextBoxFolderDownloads.Text = FolderDownloads;
			customTextBoxFolderServiceTemplates.Text = FolderServiceTemplates;
			customTextBoxFolderRecordings.Text = FolderRecordings;
			customTextBoxFolderClones.Text = FolderClones;
			customTextBoxFolderTemp.Text = FolderTemp;
		}
		
		/// <summary>
		/// Lets the user pick the uploads folder; if the dialog is cancelled, the field and the
		/// stored settings stay unchanged.
		/// </summary>
		private void glassButtonFolderUploads_Click_1(object sender, System.EventArgs e) {
			
			menuStrip1.Focus();
			
			if ((folderBrowserDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)) {
				FolderUploads = folderBrowserDialog1.SelectedPath;
				FolderSettingsHaveChanged();
			}
		}
		
		/// <summary>
		/// Copies all six folder fields into the settings, not only the one just picked, so every
		/// path handler can call this one method; it then saves and redraws the text boxes from the
		/// fields.
		/// </summary>
		private void FolderSettingsHaveChanged() {
			objSettings.AllSettings.PathsAndFilesSets.PathUploads = FolderUploads;
			objSettings.AllSettings.PathsAndFilesSets.PathDownloads = FolderDownloads;
			objSettings.AllSettings.PathsAndFilesSets.PathServiceTemplates = FolderServiceTemplates;
			objSettings.AllSettings.PathsAndFilesSets.PathRecordings = FolderRecordings;
			objSettings.AllSettings.PathsAndFilesSets.PathECUClone = FolderClones;
			objSettings.AllSettings.PathsAndFilesSets.PathTemp = FolderTemp;
			SettingsHaveChanged();
			
			ShowFolderSettings();
		}
		
		/// <summary>
		/// Stores the chosen folder in FolderDownloads, the same field that
		/// glassButtonFolderDownloads_Click sets.
		/// </summary>
		private void glassButtonFolderUploads_Click(object sender, System.EventArgs e) {
			
			menuStrip1.Focus();
			
			if ((folderBrowserDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)) {
				FolderDownloads = folderBrowserDialog1.SelectedPath;
				FolderSettingsHaveChanged();
			}
		}
		
		/// <summary>
		/// folderBrowserDialog1 is shared by all six folder handlers, so its SelectedPath keeps the
		/// last pick from whichever handler ran before.
		/// </summary>
		private void glassButtonFolderDownloads_Click(object sender, System.EventArgs e) {
			
			menuStrip1.Focus();
			
			if ((folderBrowserDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)) {
				FolderDownloads = folderBrowserDialog1.SelectedPath;
				FolderSettingsHaveChanged();
			}
		}
		
		/// <summary>
		/// Sets the service templates path; a cancelled dialog changes nothing.
		/// </summary>
		private void glassButtonFolderServiceTemplates_Click(object sender, System.EventArgs e) {
			
			menuStrip1.Focus();
			
			if ((folderBrowserDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)) {
				FolderServiceTemplates = folderBrowserDialog1.SelectedPath;
				FolderSettingsHaveChanged();
			}
		}
		
		/// <summary>
		/// Sets the recordings path; a cancelled dialog changes nothing.
		/// </summary>
		private void glassButtonFolderRecordings_Click(object sender, System.EventArgs e) {
			
			menuStrip1.Focus();
			
			if ((folderBrowserDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)) {
				FolderRecordings = folderBrowserDialog1.SelectedPath;
				FolderSettingsHaveChanged();
			}
		}
		
		/// <summary>
		/// Sets the clone path, which is stored as PathECUClone.
		/// </summary>
		private void glassButtonFolderClones_Click(object sender, System.EventArgs e) {
			
			menuStrip1.Focus();
			
			if ((folderBrowserDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)) {
				FolderClones = folderBrowserDialog1.SelectedPath;
				FolderSettingsHaveChanged();
			}
		}
		
		/// <summary>
		/// Sets the temp path; a cancelled dialog changes nothing.
		/// </summary>
		private void glassButtonFolderTemp_Click(object sender, System.EventArgs e) {
			
			menuStrip1.Focus();
			
			if ((folderBrowserDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)) {
				FolderTemp = folderBrowserDialog1.SelectedPath;
				FolderSettingsHaveChanged();
			}
		}
		
		/// <summary>
		/// Unchecks all ten boxes, then checks those whose field is true, so each box ends up equal
		/// to its field.
		/// </summary>
		private void ShowEOLCols() {
			
			((CheckBox)(this.customCheckBoxTransEOLByte)).Checked = false;
			((CheckBox)(this.customCheckBoxTransEOLByteStart)).Checked = false;
			((CheckBox)(this.customCheckBoxTransEOLByteLength)).Checked = false;
			((CheckBox)(this.customCheckBoxTransEOLBit)).Checked = false;
			((CheckBox)(this.customCheckBoxTransEOLBitLength)).Checked = false;
			((CheckBox)(this.customCheckBoxTransEOLBitStart)).Checked = false;
			((CheckBox)(this.customCheckBoxTransEOLParaChanged)).Checked = false;
			((CheckBox)(this.customCheckBoxTransEOLReadOnly)).Checked = false;
			((CheckBox)(this.customCheckBoxTransEOLState)).Checked = false;
			((CheckBox)(this.customCheckBoxTransEOLHexValue)).Checked = false;
			
			if (EOLShowByte) {
				((CheckBox)(this.customCheckBoxTransEOLByte)).Checked = true;
			}
			
			if (EOLShowByteStart) {
				((CheckBox)(this.customCheckBoxTransEOLByteStart)).Checked = true;
			}

			if (EOLShowByteLength) {
				((CheckBox)(this.customCheckBoxTransEOLByteLength)).Checked = true;
			}

			if (EOLShowBit) {
				((CheckBox)(this.customCheckBoxTransEOLBit)).Checked = true;
			}

			if (EOLShowBitLength) {
				((CheckBox)(this.customCheckBoxTransEOLBitLength)).Checked = true;
			}

			if (EOLShowBitStart) {
				((CheckBox)(this.customCheckBoxTransEOLBitStart)).Checked = true;
			}

			if (EOLShowParameterChanged) {
				((CheckBox)(this.customCheckBoxTransEOLParaChanged)).Checked = true;
			}

			if (EOLShowReadOnlyValue) {
				((CheckBox)(this.customCheckBoxTransEOLReadOnly)).Checked = true;
			}

			if (EOLShowValueState) {
				((CheckBox)(this.customCheckBoxTransEOLState)).Checked = true;
			}

			if (EOLShowValueHex) {
				((CheckBox)(this.customCheckBoxTransEOLHexValue)).Checked = true;
			}
		}
		
		/// <summary>
		/// Reads all ten check boxes rather than only the one clicked, so the fields always match
		/// the boxes as a whole. It then writes the eleven EOL values to the settings, saves them,
		/// and redraws the boxes from the fields.
		/// </summary>
		private void EOLColsHAveChanged() {
			
			if (((CheckBox)(this.customCheckBoxTransEOLBit)).Checked) {
				EOLShowBit = true;
			} else {
				EOLShowBit = false;
			}
			
			if (((CheckBox)(this.customCheckBoxTransEOLBitStart)).Checked) {
				EOLShowBitStart = true;
			} else {
				EOLShowBitStart = false;
			}

			if (((CheckBox)(this.customCheckBoxTransEOLBitLength)).Checked) {
				EOLShowBitLength = true;
			} else {
				EOLShowBitLength = false;
			}

			if (((CheckBox)(this.customCheckBoxTransEOLByte)).Checked) {
				EOLShowByte = true;
			} else {
				EOLShowByte = false;
			}

			if (((CheckBox)(this.customCheckBoxTransEOLByteStart)).Checked) {
				EOLShowByteStart = true;
			} else {
				EOLShowByteStart = false;
			}

			if (((CheckBox)(this.customCheckBoxTransEOLByteLength)).Checked) {
				EOLShowByteLength = true;
			} else {
				EOLShowByteLength = false;
			}

			if (((CheckBox)(this.customCheckBoxTransEOLParaChanged)).Checked) {
				EOLShowParameterChanged = true;
			} else {
				EOLShowParameterChanged = false;
			}
			
			if (((CheckBox)(this.customCheckBoxTransEOLReadOnly)).Checked) {
				EOLShowReadOnlyValue = true;
			} else {
				EOLShowReadOnlyValue = false;
			}

			if (((CheckBox)(this.customCheckBoxTransEOLState)).Checked) {
				EOLShowValueState = true;
			} else {
				EOLShowValueState = false;
			}
			
			if (((CheckBox)(this.customCheckBoxTransEOLHexValue)).Checked) {
				EOLShowValueHex = true;
			} else {
				EOLShowValueHex = false;
			}

			objSettings.AllSettings.EOLSets.EOLShowBit = EOLShowBit;
			objSettings.AllSettings.EOLSets.EOLShowBitStart = EOLShowBitStart;
			objSettings.AllSettings.EOLSets.EOLShowBitLength = EOLShowBitLength;
			objSettings.AllSettings.EOLSets.EOLShowByte = EOLShowByte;
			objSettings.AllSettings.EOLSets.EOLShowByteStart = EOLShowByteStart;
			objSettings.AllSettings.EOLSets.EOLShowByteLength = EOLShowByteLength;
			objSettings.AllSettings.EOLSets.EOLShowReadOnlyValue = EOLShowReadOnlyValue;
			objSettings.AllSettings.EOLSets.EOLShowValueState = EOLShowValueState;
			objSettings.AllSettings.EOLSets.EOLShowParameterChanged = EOLShowParameterChanged;
			objSettings.AllSettings.EOLSets.EOLShowValueHex = EOLShowValueHex;
			objSettings.AllSettings.EOLSets.EOLIgnoreEditDataset = EOLIgnoreEditDataset;
			SettingsHaveChanged();
			
			// Redraws from the fields just saved, so the boxes show exactly what was stored.
			ShowEOLCols();
		}
		
		/// <summary>
		/// Each of the ten click handlers below only forwards to EOLColsHAveChanged, which rereads
		/// every box.
		/// </summary>
		private void customCheckBoxTransEOLByte_Click(object sender, System.EventArgs e) {
			EOLColsHAveChanged();
		}
		
		private void customCheckBoxTransEOLByteStart_Click(object sender, System.EventArgs e) {
			EOLColsHAveChanged();
		}
		
		private void customCheckBoxTransEOLByteLength_Click(object sender, System.EventArgs e) {
			EOLColsHAveChanged();
		}
		
		private void customCheckBoxTransEOLBit_Click(object sender, System.EventArgs e) {
			EOLColsHAveChanged();
		}
		
		private void customCheckBoxTransEOLBitStart_Click(object sender, System.EventArgs e) {
			EOLColsHAveChanged();
		}
		
		private void customCheckBoxTransEOLBitLength_Click(object sender, System.EventArgs e) {
			EOLColsHAveChanged();
		}
		
		private void customCheckBoxTransEOLParaChanged_Click(object sender, System.EventArgs e) {
			EOLColsHAveChanged();
		}
		
		private void customCheckBoxTransEOLReadOnly_Click(object sender, System.EventArgs e) {
			EOLColsHAveChanged();
		}
		
		private void customCheckBoxTransEOLState_Click(object sender, System.EventArgs e) {
			EOLColsHAveChanged();
		}
		
		private void customCheckBoxTransEOLHexValue_Click(object sender, System.EventArgs e) {
			EOLColsHAveChanged();
		}

		private void ShowAdaLimits() {
			// Example: without this flag, setting numericUpDownBR_R first would raise
			// ValueChanged. AdaLimitsHaveChanged would then copy the seven other controls, still
			// at their designer values, into objAdaption and save them over the stored limits.
			bAdaptionSetIsBusy = true;

			// NumericUpDown.Value throws ArgumentOutOfRangeException when a stored limit lies
			// outside the control's Minimum to Maximum range. The decimal cast throws
			// OverflowException for NaN or infinite values.
			numericUpDownBR_R.Value = (decimal)this.objAdaption.LimitBrakePRError;
			numericUpDownBR_Y.Value = (decimal)this.objAdaption.LimitBrakePRWarning;
			numericUpDownBA_R.Value = (decimal)this.objAdaption.LimitBrakePAError;
			numericUpDownBA_Y.Value = (decimal)this.objAdaption.LimitBrakePAWarning;
			numericUpDownPA_R.Value = (decimal)this.objAdaption.LimitShiftPAError;
			numericUpDownPA_Y.Value = (decimal)this.objAdaption.LimitShiftPAWarning;
			numericUpDownPR_R.Value = (decimal)this.objAdaption.LimitShiftPRError;
			numericUpDownPR_Y.Value = (decimal)this.objAdaption.LimitShiftPRWarning;

			// Cleared only after all eight controls hold stored values, so only later user edits
			// reach AdaLimitsHaveChanged.
			bAdaptionSetIsBusy = false;
		}

		/// <summary>
		/// Runs on each of the eight ValueChanged events but copies all eight controls, so one edit
		/// rewrites the whole limit set.
		/// </summary>
		private void AdaLimitsHaveChanged() {

			if (!bAdaptionSetIsBusy) {

				objAdaption.LimitBrakePRError = (double)(numericUpDownBR_R.Value);
				objAdaption.LimitBrakePRWarning = (double)(numericUpDownBR_Y.Value);
				objAdaption.LimitBrakePAError = (double)(numericUpDownBA_R.Value);
				objAdaption.LimitBrakePAWarning = (double)(numericUpDownBA_Y.Value);
				objAdaption.LimitShiftPAError = (double)(numericUpDownPA_R.Value);
				objAdaption.LimitShiftPAWarning = (double)(numericUpDownPA_Y.Value);
				objAdaption.LimitShiftPRError = (double)(numericUpDownPR_R.Value);
				objAdaption.LimitShiftPRWarning = (double)(numericUpDownPR_Y.Value);

				// Assigns the edited set back to the settings before the save.
				objSettings.AllSettings.DIWAAdaptionSets = objAdaption;

				SettingsHaveChanged();
			}
		}
		
		/// <summary>
		/// Each of the eight limit handlers below only forwards to AdaLimitsHaveChanged.
		/// </summary>
		private void numericUpDownPA_Y_ValueChanged_1(object sender, System.EventArgs e) {
			AdaLimitsHaveChanged();
		}
		
		private void numericUpDownPA_R_ValueChanged_1(object sender, System.EventArgs e) {
			AdaLimitsHaveChanged();
		}
		
		private void numericUpDownPR_Y_ValueChanged_1(object sender, System.EventArgs e) {
			AdaLimitsHaveChanged();
		}
		
		private void numericUpDownPR_R_ValueChanged_1(object sender, System.EventArgs e) {
			AdaLimitsHaveChanged();
		}
		
		private void numericUpDownBR_Y_ValueChanged_1(object sender, System.EventArgs e) {
			AdaLimitsHaveChanged();
		}
		
		private void numericUpDownBR_R_ValueChanged_1(object sender, System.EventArgs e) {
			AdaLimitsHaveChanged();
		}
		
		private void numericUpDownBA_Y_ValueChanged(object sender, System.EventArgs e) {
			AdaLimitsHaveChanged();
		}
		
		private void numericUpDownBA_R_ValueChanged(object sender, System.EventArgs e) {
			AdaLimitsHaveChanged();
		}
	}
}
