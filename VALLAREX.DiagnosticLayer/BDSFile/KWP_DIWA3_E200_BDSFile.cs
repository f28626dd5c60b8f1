using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;

namespace VALLAREX.DiagnosticLayer.BDSFile
{
    /// <summary>
    /// A BDS file: runtime data of a DIWA3 controller on E200 hardware, without the header of an
    /// ECU read-out (no dataset, software, version or user). BDSfileManager fills it.
    /// </summary>
    public class KWP_DIWA3_E200_BDSFile
    {
        #region Attributes
        /// <summary>
        /// Name, folder and full path of the loaded file; set from the path the file is loaded from.
        /// </summary>
        public string BasicFilename;
        public string BasicPath;
        public string FullPath;
        /// <summary>
        /// False when the file's data is unusable.
        /// </summary>
        public bool DataIsValid;
        /// <summary>
        /// The runtime data in the E200 layout.
        /// </summary>
        public KWP_DIWA3_E200_EcuRuntimeDataField RuntimeData = new KWP_DIWA3_E200_EcuRuntimeDataField();
        #endregion//Attributes
    }//class
}
