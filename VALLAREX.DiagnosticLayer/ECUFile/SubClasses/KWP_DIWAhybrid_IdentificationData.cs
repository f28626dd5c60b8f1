namespace VALLAREX.DiagnosticLayer.ECUFile.SubClasses
{
    /// <summary>
    /// Identification block of the DIWAhybrid read-out, whose entries differ from the other KWP
    /// families (product, application software and data set, safety and engine control, ...).
    /// Each unit has its version, SAP number, OEM number, info and date.
    /// </summary>
    public class KWP_DIWAhybrid_IdentificationData : ECUField
    {
        #region Attributes
        public string LoaderVersion, LoaderSAPNr, LoaderOEMNr, LoaderInfo, LoaderDate;
        public string HardwareVersion, HardwareSAPNr, HardwareOEMNr, HardwareInfo, HardwareDate;
        public string AppSoftwareVersion, AppSoftwareSAPNr, AppSoftwareOEMNr, AppSoftwareInfo, AppSoftwareDate;
        public string AppDatasetVersion, AppDatasetSAPNr, AppDatasetOEMNr, AppDatasetInfo, AppDatasetDate;
        public string SafetyControlSoftwareVersion, SafetyControlSoftwareSAPNr, SafetyControlSoftwareOEMNr, SafetyControlSoftwareInfo, SafetyControlSoftwareDate;
        public string SafetyControlDataSetVersion, SafetyControlDataSetSAPNr, SafetyControlDataSetOEMNr, SafetyControlDataSetInfo, SafetyControlDataSetDate;
        public string EngineControlSoftwareVersion, EngineControlSoftwareSAPNr, EngineControlSoftwareOEMNr, EngineControlSoftwareInfo, EngineControlSoftwareDate;
        public string EngineControlDataSetVersion, EngineControlDataSetSAPNr, EngineControlDataSetOEMNr, EngineControlDataSetInfo, EngineControlDataSetDate;
        public string ControlSystemVersion, ControlSystemSAPNr, ControlSystemOEMNr, ControlSystemInfo, ControlSystemDate;
        // the product (the transmission as a whole)
        public string ProductVersion, ProductSAPNr, ProductOEMNr, ProductInfo, ProductDate;
        /// <summary>
        /// The OEM the system supplier's data are set up for, as the controller stores it (a
        /// decimal number); Helper.GetOEMiD names it.
        /// </summary>
        public string ZenririxSystemSupplierOEMid;
        #endregion//Attributes
    }//class
}
