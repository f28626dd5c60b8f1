using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;

namespace VALLAREX.DiagnosticLayer.SPconfiguration
{
    /// <summary>
    /// Gives the switch-position configuration of a controller's SID data.
    /// </summary>
    public class DIWASPManager
    {
        #region Methods
        /// <summary>
        /// The switch-position configuration the SID data carries; it is valid only when the SID
        /// data and the configuration itself were read completely.
        /// </summary>
        public DIWASPConfiguration GetDIWASPConfiguration(KWP_SIDData sidData)
        {
            DIWASPConfiguration objConfiguration = sidData.SPConfiguration;
            objConfiguration.DataIsValid = objConfiguration.DataIsValid && sidData.DataIsValid;
            return objConfiguration;
        }//GetDIWASPConfiguration
        #endregion//Methods
    }//class
}
