using System;
using VALLAREX.DiagnosticLayer.Defines;

namespace VALLAREX.DiagnosticLayer.ECUFile
{
    /// <summary>
    /// The header every family's ECU read-out carries. ECUfileManager fills a family's class from
    /// a *.ecu file; the exact class tells the family, so the callers compare GetType().
    /// </summary>
    public abstract class KWP_ECUFile
    {
        #region Attributes
        /// <summary>
        /// Name, folder and full path of the loaded file; set from the path the file is loaded from.
        /// </summary>
        public string BasicFilename;
        public string BasicPath;
        public string FullPath;
        /// <summary>
        /// False when the read-out as a whole is unusable; the reports then give PageDataError.
        /// </summary>
        public bool DataIsValid;
        /// <summary>
        /// Date and time of the read-out.
        /// </summary>
        public DateTime DateTime;
        /// <summary>
        /// User who read the controller and version of the program that read it.
        /// </summary>
        public string User;
        public string Version;
        /// <summary>
        /// Software and data set as the report header shows them.
        /// </summary>
        public string Software;
        public string Dataset;
        /// <summary>
        /// Software version as a number (e.g. 50800), compared with the EOL configuration's limits.
        /// </summary>
        public int SoftwareVersion;
        public ProjectTyp ProjectTyp;
        public ECUHardwareTyp HardwareTyp;
        public ECUfileFormat FileFormat;
        #endregion//Attributes
    }//class
}
