using System;
using System.Globalization;
using System.IO;
using VALLAREX.BasisApplicationLayer.Defines;
using VALLAREX.BasisApplicationLayer.Settings;

namespace VALLAREX.DiagnosticLayer.VDDFile
{
    /// <summary>
    /// Reads the data set variables of a software version from its VDD file, shipped in VDD beside
    /// this library as &lt;software&gt;.vdd (e.g. 05.12.00.vdd): one variable per line, tab-separated:
    /// address (hex), type, number of elements, name and, optionally, the file name of its
    /// description page; lines starting with ";" are comments.
    /// </summary>
    public class VDDFileManager
    {
        #region Attributes
        private static readonly string PathVDD = Path.Combine(Path.GetDirectoryName(typeof(VDDFileManager).Assembly.Location), "VDD");
        #endregion//Attributes

        #region Methods
        /// <summary>
        /// The variables of the software's VDD file. With descriptions, a variable's description
        /// path is its page in &lt;PathDescFiles&gt;/&lt;help language&gt;/Dataset when that page exists.
        /// </summary>
        public VDDFileData GetVDDData(string software, bool withDescriptions)
        {
            VDDFileData objData = new VDDFileData();
            string filename = Path.Combine(PathVDD, software + ".vdd");
            objData.FileIsAvailable = File.Exists(filename);
            if (!objData.FileIsAvailable)
            {
                return objData;
            }//if

            AllSettings objSettings = new Settings().AllSettings;
            string pathDescriptions = Path.Combine(objSettings.PathsAndFilesSets.PathDescFiles, objSettings.ApplicationSets.ActualHelpDescLanguage.ToString(), "Dataset");
            try
            {
                foreach (string line in File.ReadAllLines(filename))
                {
                    if (line.Trim() == "" || line.TrimStart().StartsWith(";"))
                    {
                        continue;
                    }//if
                    string[] columns = line.Split('\t');
                    VDDFileEntrie objEntry = new VDDFileEntrie();
                    objEntry.VariableStartAdr = int.Parse(columns[0].Trim(), NumberStyles.HexNumber);
                    objEntry.VariablenTyp = (VDDVariableTyp)Enum.Parse(typeof(VDDVariableTyp), columns[1].Trim());
                    objEntry.ArraySize = int.Parse(columns[2].Trim(), CultureInfo.InvariantCulture);
                    objEntry.VariableName = columns[3].Trim();
                    objEntry.PathVariableDatasetDesciption = Constants.strNotAvailable;
                    if (withDescriptions && columns.Length > 4 && File.Exists(Path.Combine(pathDescriptions, columns[4].Trim())))
                    {
                        objEntry.PathVariableDatasetDesciption = Path.Combine(pathDescriptions, columns[4].Trim());
                    }//if
                    objData.VDDDataList.Add(objEntry);
                }//foreach
                objData.DataIsOK = true;
            }//try
            catch (Exception)
            {
                // a line that is no variable: the file is not usable
            }//catch

            return objData;
        }//GetVDDData
        #endregion//Methods
    }//class
}
