namespace VALLAREX.DiagnosticLayer.ECUFile.SubClasses
{
    /// <summary>
    /// Identification block of the KWP read-outs (DIWA5, DIWA5H, DIWA3 on E310 and E200, VIAB):
    /// version, material number, info and date of loader, hardware, software, data set, total
    /// control and components. Each family adds the entries its pages read.
    /// </summary>
    public class KWP_IdentificationData : ECUField
    {
        /// <summary>
        /// Version and serial number of the transmission the controller belongs to.
        /// </summary>
        public string ComponentTransmissionVersion;
        public string ComponentTransmissionSerialNr;
    }//class
}
