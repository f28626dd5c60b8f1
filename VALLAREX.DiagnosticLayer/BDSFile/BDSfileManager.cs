using System.IO;
using VALLAREX.DiagnosticLayer.ECUFile;

namespace VALLAREX.DiagnosticLayer.BDSFile
{
    /// <summary>
    /// Loads a BDS file, written in the .ecu format (README) with the root element
    /// KWP_DIWA3_E200_BDSFile.
    /// </summary>
    public class BDSfileManager
    {
        #region Attributes
        private string strFilename;
        #endregion//Attributes

        #region Constructor
        public BDSfileManager(string filename)
        {
            strFilename = filename;
        }//BDSfileManager
        #endregion//Constructor

        #region Methods
        /// <summary>
        /// Reads the file. Returns its data with BasicFilename, BasicPath and FullPath taken from
        /// the file's path, or null when the file cannot be turned into BDS data.
        /// </summary>
        public KWP_DIWA3_E200_BDSFile GetBDSData()
        {
            KWP_DIWA3_E200_BDSFile objBDSData = ECUFileReader.Read(strFilename, typeof(KWP_DIWA3_E200_BDSFile)) as KWP_DIWA3_E200_BDSFile;

            if (objBDSData != null)
            {
                objBDSData.FullPath = Path.GetFullPath(strFilename);
                objBDSData.BasicFilename = Path.GetFileName(objBDSData.FullPath);
                objBDSData.BasicPath = Path.GetDirectoryName(objBDSData.FullPath);
            }//if

            return objBDSData;
        }//GetBDSData
        #endregion//Methods
    }//class
}
