using System;
using System.IO;

namespace VALLAREX.DiagnosticLayer.ECUFile
{
    /// <summary>
    /// Loads a saved ECU read-out (*.ecu, README "The .ecu format") into the class of its family,
    /// the class its root element names.
    /// </summary>
    public class ECUfileManager
    {
        #region Attributes
        /// <summary>
        /// The family classes a root element may name.
        /// </summary>
        private static readonly Type[] ECUFileTypes =
        {
            typeof(KWP_DIWA5_ECUFile),
            typeof(KWP_DIWA5H_ECUFile),
            typeof(KWP_DIWA3_E310_ECUFile),
            typeof(KWP_DIWA3_E200_ECUFile),
            typeof(KWP_VIAB_ECUFile),
            typeof(KWP_DIWAhybrid)
        };

        private string strFilename;
        #endregion//Attributes

        #region Constructor
        public ECUfileManager(string filename)
        {
            strFilename = filename;
        }//ECUfileManager
        #endregion//Constructor

        #region Methods
        /// <summary>
        /// Reads the file. Returns the family's object with BasicFilename, BasicPath and FullPath
        /// taken from the file's path, or null when the file cannot be turned into controller data.
        /// </summary>
        public object GetECUData()
        {
            KWP_ECUFile objECUData = ECUFileReader.Read(strFilename, ECUFileTypes) as KWP_ECUFile;

            if (objECUData != null)
            {
                objECUData.FullPath = Path.GetFullPath(strFilename);
                objECUData.BasicFilename = Path.GetFileName(objECUData.FullPath);
                objECUData.BasicPath = Path.GetDirectoryName(objECUData.FullPath);
            }//if

            return objECUData;
        }//GetECUData
        #endregion//Methods
    }//class
}
