namespace VALLAREX.BasisApplicationLayer.Settings
{
    /// <summary>
    /// Everything the settings file holds, one set per area.
    /// </summary>
    public class AllSettings
    {
        public PathsAndFilesSets PathsAndFilesSets = new PathsAndFilesSets();
        public EOLSets EOLSets = new EOLSets();
        public DIWAAdaptionSets DIWAAdaptionSets = new DIWAAdaptionSets();
        public ReportingSets ReportingSets = new ReportingSets();
        public ApplicationSets ApplicationSets = new ApplicationSets();
        public UserDataSets UserDataSets = new UserDataSets();
    }
}
