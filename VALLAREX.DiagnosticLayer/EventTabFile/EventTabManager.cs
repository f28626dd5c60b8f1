using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using VALLAREX.DiagnosticLayer.Defines;

namespace VALLAREX.DiagnosticLayer.EventTabFile
{
    /// <summary>
    /// Reads the event tables shipped in EventTab beside this library, one file per software
    /// version: &lt;software&gt;.tab (e.g. 01.07.02.tab). Its lines are tab-separated: "ProjectTyp"
    /// and "HardwareTyp" with their value, then a line naming the columns (EventCode and the other
    /// members of EventTabEntrie, in any order), then one line per event. Numbers are decimal or
    /// hex with 0x; IsLooked is true or false.
    /// </summary>
    public class EventTabManager
    {
        #region Attributes
        private static readonly string PathEventTab = Path.Combine(Path.GetDirectoryName(typeof(EventTabManager).Assembly.Location), "EventTab");
        #endregion//Attributes

        #region Methods
        /// <summary>
        /// The software versions that have an event table, in order.
        /// </summary>
        public List<string> GetAvailableSoftwareVersions()
        {
            List<string> versions = new List<string>();
            foreach (string file in Directory.Exists(PathEventTab) ? Directory.GetFiles(PathEventTab, "*.tab") : new string[0])
            {
                versions.Add(Path.GetFileNameWithoutExtension(file));
            }//foreach
            versions.Sort(StringComparer.Ordinal);
            return versions;
        }//GetAvailableSoftwareVersions

        public EventTabData GetEventTabData(string software)
        {
            return GetEventTabData(software, null);
        }//GetEventTabData

        /// <summary>
        /// The event table of the software version, read from the folder (null: the shipped tables).
        /// </summary>
        public EventTabData GetEventTabData(string software, string folder)
        {
            EventTabData objData = new EventTabData();
            try
            {
                FieldInfo[] columns = null;
                foreach (string text in File.ReadAllLines(Path.Combine(folder ?? PathEventTab, software + ".tab")))
                {
                    string[] cells = text.Split('\t');
                    if (text.Trim().Length == 0)
                    {
                        continue;
                    }//if
                    if (cells[0] == "ProjectTyp")
                    {
                        objData.ProjectTyp = (ProjectTyp)Enum.Parse(typeof(ProjectTyp), cells[1].Trim());
                    }//if
                    else if (cells[0] == "HardwareTyp")
                    {
                        objData.HardwareTyp = (ECUHardwareTyp)Enum.Parse(typeof(ECUHardwareTyp), cells[1].Trim());
                    }//else if
                    else if (cells[0] == "EventCode")
                    {
                        columns = Array.ConvertAll(cells, name => typeof(EventTabEntrie).GetField(name.Trim()));
                    }//else if
                    else
                    {
                        EventTabEntrie objEntry = new EventTabEntrie();
                        for (int i = 0; i < columns.Length; i++)
                        {
                            columns[i].SetValue(objEntry, columns[i].FieldType == typeof(bool) ? (object)bool.Parse(cells[i].Trim()) : ParseNumber(cells[i].Trim()));
                        }//for
                        objData.EventTabDataList.Add(objEntry);
                    }//else
                }//foreach
                objData.DataIsOK = true;
            }//try
            catch (Exception)
            {
                // the table cannot be read
                objData.DataIsOK = false;
            }//catch
            return objData;
        }//GetEventTabData
        #endregion//Methods

        #region private Functions
        private static int ParseNumber(string text)
        {
            return text.StartsWith("0x", StringComparison.OrdinalIgnoreCase) ? Convert.ToInt32(text.Substring(2), 16) : int.Parse(text, CultureInfo.InvariantCulture);
        }//ParseNumber
        #endregion//private Functions
    }//class
}
