using System;
using System.IO;
using System.Xml.Serialization;

namespace VALLAREX.BasisApplicationLayer.Settings
{
    /// <summary>
    /// The program's settings. Each instance reads them when it is created: the user's copy in
    /// &lt;CommonApplicationData&gt;/ZenririxDiagnosticTools/Settings.xml, or the shipped defaults
    /// (Settings.xml beside this library) until the user's copy exists. SaveSettings writes the
    /// user's copy. The file is AllSettings serialized as XML: a member added to AllSettings or
    /// its sets is read and written with the rest, and a file without it keeps the member's default.
    /// </summary>
    public class Settings
    {
        public static readonly string FilenameSettings = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "ZenririxDiagnosticTools", "Settings.xml");
        private static readonly string FilenameDefaultSettings = Path.Combine(Path.GetDirectoryName(typeof(Settings).Assembly.Location), "Settings.xml");
        private static readonly XmlSerializer Serializer = new XmlSerializer(typeof(AllSettings));

        public AllSettings AllSettings;

        public Settings()
        {
            using (FileStream stream = File.OpenRead(File.Exists(FilenameSettings) ? FilenameSettings : FilenameDefaultSettings))
            {
                AllSettings = (AllSettings)Serializer.Deserialize(stream);
            }
        }

        public void SaveSettings()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(FilenameSettings));
            using (FileStream stream = File.Create(FilenameSettings))
            {
                Serializer.Serialize(stream, AllSettings);
            }
        }
    }
}
