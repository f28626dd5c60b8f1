using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using VALLAREX.DiagnosticLayer.Defines;

namespace VALLAREX.DiagnosticLayer.EventINIFile
{
    /// <summary>
    /// Reads the event descriptions from the event INI files shipped in EventINI beside this
    /// library, one file per project and hardware: &lt;ProjectTyp&gt;_&lt;ECUHardwareTyp&gt;.ini (e.g.
    /// VIAB_VIAB.ini). A section per event code, named by the code as six hex digits ([001234]),
    /// holds the texts as FaultLocation=..., FaultType, SetConditions, TestConditions,
    /// SystemResponse, PossibleCauses, Instruction, VersionsInformation and ToDoLocation, and one
    /// line SystemDescription=name;unit;meaning per expert value, in the order of the values.
    /// </summary>
    public class EventINIManager
    {
        #region Attributes
        private static readonly string PathEventINI = Path.Combine(Path.GetDirectoryName(typeof(EventINIManager).Assembly.Location), "EventINI");

        /// <summary>
        /// The files read so far: section name to its lines (key, value), by file name.
        /// </summary>
        private Dictionary<string, Dictionary<string, List<KeyValuePair<string, string>>>> objFiles = new Dictionary<string, Dictionary<string, List<KeyValuePair<string, string>>>>();
        #endregion//Attributes

        #region Methods
        /// <summary>
        /// The description of the event code for the project and hardware, as the file holds it;
        /// a text the entry lacks is "???".
        /// </summary>
        public EventINIDesciprtionData GetEventINIData(int eventCode, ECUHardwareTyp hardware, ProjectTyp project)
        {
            return GetEventINIData(eventCode, hardware, project, "???", null);
        }//GetEventINIData

        /// <summary>
        /// The description of the event code for the project and hardware. A text the entry lacks
        /// is defaultText; each string of replaceList in a text (e.g. "|") becomes a line break
        /// (&lt;br&gt;).
        /// </summary>
        public EventINIDesciprtionData GetEventINIData(int eventCode, ECUHardwareTyp hardware, ProjectTyp project, string defaultText, List<string> replaceList)
        {
            EventINIDesciprtionData objData = new EventINIDesciprtionData();
            objData.FaultCodeHex = eventCode.ToString("X6");
            objData.FaultLocation = objData.FaultType = objData.SetConditions = objData.TestConditions = defaultText;
            objData.SystemResponse = objData.PossibleCauses = objData.Instruction = objData.VersionsInformation = objData.ToDoLocation = defaultText;

            List<KeyValuePair<string, string>> objLines;
            if (!GetFile(project + "_" + hardware + ".ini").TryGetValue(objData.FaultCodeHex, out objLines))
            {
                return objData;
            }//if

            objData.DataIsValid = true;
            foreach (KeyValuePair<string, string> line in objLines)
            {
                string value = line.Value;
                foreach (string replace in replaceList ?? new List<string>())
                {
                    value = value.Replace(replace, "<br>");
                }//foreach

                switch (line.Key)
                {
                    case "FaultLocation": objData.FaultLocation = value; break;
                    case "FaultType": objData.FaultType = value; break;
                    case "SetConditions": objData.SetConditions = value; break;
                    case "TestConditions": objData.TestConditions = value; break;
                    case "SystemResponse": objData.SystemResponse = value; break;
                    case "PossibleCauses": objData.PossibleCauses = value; break;
                    case "Instruction": objData.Instruction = value; break;
                    case "VersionsInformation": objData.VersionsInformation = value; break;
                    case "ToDoLocation": objData.ToDoLocation = value; break;
                    case "SystemDescription":
                        string[] parts = (value + ";;").Split(';');
                        objData.SystemDescription.Add(new SystemDescriptionEntrie { Identifier = parts[0], Unit = parts[1], Description = parts[2] });
                        break;
                }//switch
            }//foreach

            return objData;
        }//GetEventINIData
        #endregion//Methods

        #region private Functions
        /// <summary>
        /// The sections of the file (none when the file is missing), read once.
        /// </summary>
        private Dictionary<string, List<KeyValuePair<string, string>>> GetFile(string name)
        {
            Dictionary<string, List<KeyValuePair<string, string>>> objSections;
            if (objFiles.TryGetValue(name, out objSections))
            {
                return objSections;
            }//if

            objSections = new Dictionary<string, List<KeyValuePair<string, string>>>(StringComparer.OrdinalIgnoreCase);
            string filename = Path.Combine(PathEventINI, name);
            List<KeyValuePair<string, string>> objLines = null;
            foreach (string text in File.Exists(filename) ? File.ReadAllLines(filename, Encoding.UTF8) : new string[0])
            {
                string line = text.Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    objLines = new List<KeyValuePair<string, string>>();
                    objSections[line.Substring(1, line.Length - 2).Trim()] = objLines;
                }//if
                else if (objLines != null && line.Contains("=") && !line.StartsWith(";"))
                {
                    int split = line.IndexOf('=');
                    objLines.Add(new KeyValuePair<string, string>(line.Substring(0, split).Trim(), line.Substring(split + 1).Trim()));
                }//else if
            }//foreach

            objFiles[name] = objSections;
            return objSections;
        }//GetFile
        #endregion//private Functions
    }//class
}
