using System.Collections.Generic;

namespace VALLAREX.DiagnosticLayer.EOL
{
    /// <summary>
    /// A controller's EOL (end of line) configuration (EOLManager): the groups of EOL parameters
    /// by name with the values read from the SID data, whether any value differs from its default,
    /// and the configuration file's version and the software it is valid for.
    /// </summary>
    public class EOLConfiguration
    {
        public bool ConfigFileIsAvailable;
        public bool DataIsOk;
        public string FullFilenameEOLConfig;
        public string ConfigVersion;
        public string ValidSoftwareVersion;
        public int EOLValidSoftwareSerialized;
        public bool EOLisConfigured;
        public Dictionary<string, EOLGroup> EOLData = new Dictionary<string, EOLGroup>();
    }//class

    /// <summary>
    /// A group of EOL parameters, named in the base language and in English, Spanish, French,
    /// Italian, Polish, Russian and Turkish; it is available when the SID data holds all its
    /// parameters.
    /// </summary>
    public class EOLGroup
    {
        public string Name, NameEN, NameES, NameFR, NameIT, NamePL, NameRU, NameTR;
        public bool IsAvailable;
        public List<EOLParameter> EOLParameters = new List<EOLParameter>();
    }//class

    /// <summary>
    /// An EOL parameter: its range, default and unit from the configuration file, its value from
    /// the SID data.
    /// </summary>
    public class EOLParameter
    {
        public string Name;
        public string Unit;
        public int Min, Max, Default, Value;
    }//class
}
