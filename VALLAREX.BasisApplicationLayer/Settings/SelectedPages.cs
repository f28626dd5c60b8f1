/*
 * Holds one on/off flag per report page, kept under ReportingSets and stored in the settings XML.
 * A page whose flag is missing from the file reads as false, which means it is switched off.
 */
namespace VALLAREX.BasisApplicationLayer.Settings
{
    /// <summary>
    /// The report pages switched on.
    /// </summary>
    public class SelectedPages
    {
        public bool Overview;
        public bool Ident;
        public bool Event;
        public bool History;
        public bool Keydata;
        public bool Runtime;
        public bool Stoptimes;
        public bool SORT;
        public bool Adaption;
        public bool Scourcer;
        public bool Dataset;
        public bool Configuration;
        public bool EOL;
        public bool LIDs;
        public bool Service;
        public bool ServiceReport;
    }
}
