namespace VALLAREX.DiagnosticLayer.ECUFile.SubClasses
{
    /// <summary>
    /// Identification block of the KWP read-outs (DIWA5, DIWA5H, DIWA3 on E310 and E200, VIAB):
    /// version, material number, info and date of loader, hardware, software, data set, total
    /// control and components. Each family adds the entries its pages read.
    /// </summary>
    public class KWP_IdentificationData : ECUField
    {
        #region Attributes
        // VIAB: version, material number, info and date of loader, hardware, software, data set
        // and total control; version, material and serial number and date of the component's
        // total control.
        public string LoaderVersion, LoaderMatNr, LoaderInfo, LoaderDate;
        public string HardwareVersion, HardwareMatNr, HardwareInfo, HardwareDate;
        public string SoftwareVersion, SoftwareMatNr, SoftwareInfo, SoftwareDate;
        public string DataSetVersion, DataSetMatNr, DataSetInfo, DataSetDate;
        public string TotalControlVersion, TotalControlMatNr, TotalControlInfo, TotalControlDate;
        public string ComponentTotalControlVersion, ComponentTotalControlMatNr, ComponentTotalControlSerialNr, ComponentTotalControlDate;

        // Version and serial number of the transmission the controller belongs to; DIWA5 adds
        // their material number and date. DIWA5: the vehicle maker (OEMid 1 and 3 show the
        // makers' own numbers: HardwareOEM, SoftwareOEM, DataSetOEM, COMTotalControlOEM), version,
        // material and serial number and date of the gear range selector.
        public int OEMid;
        public string OEM;
        public string HardwareOEM, SoftwareOEM, DataSetOEM, COMTotalControlOEM;
        public string ComponentTransmissionVersion, ComponentTransmissionMatNr, ComponentTransmissionSerialNr, ComponentTransmissionDate;
        public string ComponentGearRangeSelectorVersion, ComponentGearRangeSelectorMatNr, ComponentGearRangeSelectorSerialNr, ComponentGearRangeSelectorDate;

        // DIWA3 on E200: the controller's semi-finished part number and serial number.
        public string SemiFinishedNumber, ECUSerialNumber;
        #endregion//Attributes
    }//class
}
