using System.IO;

namespace VALLAREX.BasisApplicationLayer
{
    /// <summary>
    /// The names of the files and folders the program reads: the reporter's language XML beside
    /// the program, the help pages in the help language's folder of the description files.
    /// </summary>
    public class FilenameManagement
    {
        #region Attributes
        private static readonly string PathProgram = Path.GetDirectoryName(typeof(FilenameManagement).Assembly.Location);
        private Settings.Settings objSettings = new Settings.Settings();
        #endregion//Attributes

        #region Properties
        /// <summary>
        /// The texts of the report pages (read by XMLReader).
        /// </summary>
        public string FilenameReporterXML
        {
            get { return Path.Combine(PathProgram, "Reporter.xml"); }
        }//property

        /// <summary>
        /// The runtime data texts (field titles, axis labels and units, group names) beside the
        /// program.
        /// </summary>
        public string FilenameReporterRuntimeXML
        {
            get { return Path.Combine(PathProgram, "ReporterRuntime.xml"); }
        }//property

        /// <summary>
        /// The folder of the help pages, ending in a separator: &lt;PathDescFiles&gt;/&lt;language&gt;/ProgHelp/.
        /// </summary>
        public string PathHelpSystem
        {
            get { return Path.Combine(objSettings.AllSettings.PathsAndFilesSets.PathDescFiles, objSettings.AllSettings.ApplicationSets.ActualHelpDescLanguage.ToString(), "ProgHelp") + Path.DirectorySeparatorChar; }
        }//property
        #endregion//Properties

        #region Methods
        /// <summary>
        /// True when the file exists.
        /// </summary>
        public bool CheckFile(string filename)
        {
            return File.Exists(filename);
        }//CheckFile
        #endregion//Methods
    }//class
}
