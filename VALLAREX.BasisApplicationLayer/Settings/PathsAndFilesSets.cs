namespace VALLAREX.BasisApplicationLayer.Settings
{
    /// <summary>
    /// The folders the program reads from and writes to.
    /// </summary>
    public class PathsAndFilesSets
    {
        public string PathUploads;
        public string PathDownloads;
        public string PathServiceTemplates;
        public string PathRecordings;
        public string PathECUClone;
        public string PathTemp;
        public string PathReports;
        public string PathDescFiles;
    }
}
