namespace VALLAREX.Reporter {
    /// <summary>
    ///   The file names of the report pages and of the images and help pages they link to
    ///   (ResourceReportFilenames.resx), in the form of the other report resource classes. A help
    ///   page's name is completed by the help language and ".htm".
    /// </summary>
    internal class ResourceReportFilenames {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ResourceReportFilenames() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("PelnoNia.Reporting.ResourceReportFilenames", typeof(ResourceReportFilenames).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string FilenameCloseHeaderIcon {
            get {
                return ResourceManager.GetString("FilenameCloseHeaderIcon", resourceCulture);
            }
        }
        
        internal static string FilenameHelppageAdaption {
            get {
                return ResourceManager.GetString("FilenameHelppageAdaption", resourceCulture);
            }
        }
        
        internal static string FilenameHelppageConfiguration {
            get {
                return ResourceManager.GetString("FilenameHelppageConfiguration", resourceCulture);
            }
        }
        
        internal static string FilenameHelppageDataset {
            get {
                return ResourceManager.GetString("FilenameHelppageDataset", resourceCulture);
            }
        }
        
        internal static string FilenameHelppageEOL {
            get {
                return ResourceManager.GetString("FilenameHelppageEOL", resourceCulture);
            }
        }
        
        internal static string FilenameHelppageEventMem {
            get {
                return ResourceManager.GetString("FilenameHelppageEventMem", resourceCulture);
            }
        }
        
        internal static string FilenameHelppageHistory {
            get {
                return ResourceManager.GetString("FilenameHelppageHistory", resourceCulture);
            }
        }
        
        internal static string FilenameHelppageIdent {
            get {
                return ResourceManager.GetString("FilenameHelppageIdent", resourceCulture);
            }
        }
        
        internal static string FilenameHelppageKeydata {
            get {
                return ResourceManager.GetString("FilenameHelppageKeydata", resourceCulture);
            }
        }
        
        internal static string FilenameHelppageLID {
            get {
                return ResourceManager.GetString("FilenameHelppageLID", resourceCulture);
            }
        }
        
        internal static string FilenameHelppageOverview {
            get {
                return ResourceManager.GetString("FilenameHelppageOverview", resourceCulture);
            }
        }
        
        internal static string FilenameHelppageRuntime {
            get {
                return ResourceManager.GetString("FilenameHelppageRuntime", resourceCulture);
            }
        }
        
        internal static string FilenameHelppageSORT {
            get {
                return ResourceManager.GetString("FilenameHelppageSORT", resourceCulture);
            }
        }
        
        internal static string FilenameHelppageScourcer {
            get {
                return ResourceManager.GetString("FilenameHelppageScourcer", resourceCulture);
            }
        }
        
        internal static string FilenameHelppageServicedata {
            get {
                return ResourceManager.GetString("FilenameHelppageServicedata", resourceCulture);
            }
        }
        
        internal static string FilenameHelppageStoptimes {
            get {
                return ResourceManager.GetString("FilenameHelppageStoptimes", resourceCulture);
            }
        }
        
        internal static string FilenameImageAktiveFalse {
            get {
                return ResourceManager.GetString("FilenameImageAktiveFalse", resourceCulture);
            }
        }
        
        internal static string FilenameImageAktiveTrue {
            get {
                return ResourceManager.GetString("FilenameImageAktiveTrue", resourceCulture);
            }
        }
        
        internal static string FilenameImageAttention {
            get {
                return ResourceManager.GetString("FilenameImageAttention", resourceCulture);
            }
        }
        
        internal static string FilenameImageIconInfoblue {
            get {
                return ResourceManager.GetString("FilenameImageIconInfoblue", resourceCulture);
            }
        }
        
        internal static string FilenameImageInfo {
            get {
                return ResourceManager.GetString("FilenameImageInfo", resourceCulture);
            }
        }
        
        internal static string FilenameImageInfoDisactive {
            get {
                return ResourceManager.GetString("FilenameImageInfoDisactive", resourceCulture);
            }
        }
        
        internal static string FilenameImageMVstateControl {
            get {
                return ResourceManager.GetString("FilenameImageMVstateControl", resourceCulture);
            }
        }
        
        internal static string FilenameImageMVstateFault {
            get {
                return ResourceManager.GetString("FilenameImageMVstateFault", resourceCulture);
            }
        }
        
        internal static string FilenameImageMVstateNotAvailable {
            get {
                return ResourceManager.GetString("FilenameImageMVstateNotAvailable", resourceCulture);
            }
        }
        
        internal static string FilenameImageMVstateOff {
            get {
                return ResourceManager.GetString("FilenameImageMVstateOff", resourceCulture);
            }
        }
        
        internal static string FilenameImageMVstateOn {
            get {
                return ResourceManager.GetString("FilenameImageMVstateOn", resourceCulture);
            }
        }
        
        internal static string FilenameImagePrio1 {
            get {
                return ResourceManager.GetString("FilenameImagePrio1", resourceCulture);
            }
        }
        
        internal static string FilenameImagePrio2 {
            get {
                return ResourceManager.GetString("FilenameImagePrio2", resourceCulture);
            }
        }
        
        internal static string FilenameImagePrio255 {
            get {
                return ResourceManager.GetString("FilenameImagePrio255", resourceCulture);
            }
        }
        
        internal static string FilenameImagePrio3 {
            get {
                return ResourceManager.GetString("FilenameImagePrio3", resourceCulture);
            }
        }
        
        internal static string FilenameImagePrio4 {
            get {
                return ResourceManager.GetString("FilenameImagePrio4", resourceCulture);
            }
        }
        
        internal static string FilenameImagePrio5 {
            get {
                return ResourceManager.GetString("FilenameImagePrio5", resourceCulture);
            }
        }
        
        internal static string FilenameImagePrio6 {
            get {
                return ResourceManager.GetString("FilenameImagePrio6", resourceCulture);
            }
        }
        
        internal static string FilenameImagePrio7 {
            get {
                return ResourceManager.GetString("FilenameImagePrio7", resourceCulture);
            }
        }
        
        internal static string FilenameImagePrio8 {
            get {
                return ResourceManager.GetString("FilenameImagePrio8", resourceCulture);
            }
        }
        
        internal static string FilenameImageRepairManual {
            get {
                return ResourceManager.GetString("FilenameImageRepairManual", resourceCulture);
            }
        }
        
        internal static string FilenameImageRepairManualNA {
            get {
                return ResourceManager.GetString("FilenameImageRepairManualNA", resourceCulture);
            }
        }
        
        internal static string FilenameImageSORTts {
            get {
                return ResourceManager.GetString("FilenameImageSORTts", resourceCulture);
            }
        }
        
        internal static string FilenameImageSORTvs {
            get {
                return ResourceManager.GetString("FilenameImageSORTvs", resourceCulture);
            }
        }
        
        internal static string FilenameImageSORTvt {
            get {
                return ResourceManager.GetString("FilenameImageSORTvt", resourceCulture);
            }
        }
        
        internal static string FilenameImageTimeDate {
            get {
                return ResourceManager.GetString("FilenameImageTimeDate", resourceCulture);
            }
        }
        
        internal static string FilenameImageTimeDate1 {
            get {
                return ResourceManager.GetString("FilenameImageTimeDate1", resourceCulture);
            }
        }
        
        internal static string FilenameImageTimeEnd1 {
            get {
                return ResourceManager.GetString("FilenameImageTimeEnd1", resourceCulture);
            }
        }
        
        internal static string FilenameImageTimeEnd2 {
            get {
                return ResourceManager.GetString("FilenameImageTimeEnd2", resourceCulture);
            }
        }
        
        internal static string FilenameImageTimeStart1 {
            get {
                return ResourceManager.GetString("FilenameImageTimeStart1", resourceCulture);
            }
        }
        
        internal static string FilenameImageTimeStart2 {
            get {
                return ResourceManager.GetString("FilenameImageTimeStart2", resourceCulture);
            }
        }
        
        internal static string FilenameImagehlAdaption {
            get {
                return ResourceManager.GetString("FilenameImagehlAdaption", resourceCulture);
            }
        }
        
        internal static string FilenameImagehlEOL {
            get {
                return ResourceManager.GetString("FilenameImagehlEOL", resourceCulture);
            }
        }
        
        internal static string FilenameImagehlKeydata {
            get {
                return ResourceManager.GetString("FilenameImagehlKeydata", resourceCulture);
            }
        }
        
        internal static string FilenameImagehlLID {
            get {
                return ResourceManager.GetString("FilenameImagehlLID", resourceCulture);
            }
        }
        
        internal static string FilenameImagehlOverview {
            get {
                return ResourceManager.GetString("FilenameImagehlOverview", resourceCulture);
            }
        }
        
        internal static string FilenameImagehlRuntime {
            get {
                return ResourceManager.GetString("FilenameImagehlRuntime", resourceCulture);
            }
        }
        
        internal static string FilenameImagehlSORT {
            get {
                return ResourceManager.GetString("FilenameImagehlSORT", resourceCulture);
            }
        }
        
        internal static string FilenameImagehlServiceData {
            get {
                return ResourceManager.GetString("FilenameImagehlServiceData", resourceCulture);
            }
        }
        
        internal static string FilenameImagehlServiceReport {
            get {
                return ResourceManager.GetString("FilenameImagehlServiceReport", resourceCulture);
            }
        }
        
        internal static string FilenameImagehlStoptimes {
            get {
                return ResourceManager.GetString("FilenameImagehlStoptimes", resourceCulture);
            }
        }
        
        internal static string FilenameImagehlconfig {
            get {
                return ResourceManager.GetString("FilenameImagehlconfig", resourceCulture);
            }
        }
        
        internal static string FilenameImagehldataset {
            get {
                return ResourceManager.GetString("FilenameImagehldataset", resourceCulture);
            }
        }
        
        internal static string FilenameImagehlevent {
            get {
                return ResourceManager.GetString("FilenameImagehlevent", resourceCulture);
            }
        }
        
        internal static string FilenameImagehlhistory {
            get {
                return ResourceManager.GetString("FilenameImagehlhistory", resourceCulture);
            }
        }
        
        internal static string FilenameImagehlident {
            get {
                return ResourceManager.GetString("FilenameImagehlident", resourceCulture);
            }
        }
        
        internal static string FilenameImagehlscourcer {
            get {
                return ResourceManager.GetString("FilenameImagehlscourcer", resourceCulture);
            }
        }
        
        internal static string FilenameOpenHeaderIcon {
            get {
                return ResourceManager.GetString("FilenameOpenHeaderIcon", resourceCulture);
            }
        }
        
        internal static string FilenamePageAdaption {
            get {
                return ResourceManager.GetString("FilenamePageAdaption", resourceCulture);
            }
        }
        
        internal static string FilenamePageBanner {
            get {
                return ResourceManager.GetString("FilenamePageBanner", resourceCulture);
            }
        }
        
        internal static string FilenamePageBannerZenririx {
            get {
                return ResourceManager.GetString("FilenamePageBannerZenririx", resourceCulture);
            }
        }
        
        internal static string FilenamePageConfiguration {
            get {
                return ResourceManager.GetString("FilenamePageConfiguration", resourceCulture);
            }
        }
        
        internal static string FilenamePageContent {
            get {
                return ResourceManager.GetString("FilenamePageContent", resourceCulture);
            }
        }
        
        internal static string FilenamePageDataSet {
            get {
                return ResourceManager.GetString("FilenamePageDataSet", resourceCulture);
            }
        }
        
        internal static string FilenamePageDownloads {
            get {
                return ResourceManager.GetString("FilenamePageDownloads", resourceCulture);
            }
        }
        
        internal static string FilenamePageEOL {
            get {
                return ResourceManager.GetString("FilenamePageEOL", resourceCulture);
            }
        }
        
        internal static string FilenamePageEventList {
            get {
                return ResourceManager.GetString("FilenamePageEventList", resourceCulture);
            }
        }
        
        internal static string FilenamePageEventMemoryEarlyWarning {
            get {
                return ResourceManager.GetString("FilenamePageEventMemoryEarlyWarning", resourceCulture);
            }
        }
        
        internal static string FilenamePageEventMemoryError {
            get {
                return ResourceManager.GetString("FilenamePageEventMemoryError", resourceCulture);
            }
        }
        
        internal static string FilenamePageEventMemoryFault {
            get {
                return ResourceManager.GetString("FilenamePageEventMemoryFault", resourceCulture);
            }
        }
        
        internal static string FilenamePageEventMemoryGeneral {
            get {
                return ResourceManager.GetString("FilenamePageEventMemoryGeneral", resourceCulture);
            }
        }
        
        internal static string FilenamePageEventMemoryNote {
            get {
                return ResourceManager.GetString("FilenamePageEventMemoryNote", resourceCulture);
            }
        }
        
        internal static string FilenamePageHistoryTrace {
            get {
                return ResourceManager.GetString("FilenamePageHistoryTrace", resourceCulture);
            }
        }
        
        internal static string FilenamePageIdentification {
            get {
                return ResourceManager.GetString("FilenamePageIdentification", resourceCulture);
            }
        }
        
        internal static string FilenamePageIdentification2 {
            get {
                return ResourceManager.GetString("FilenamePageIdentification2", resourceCulture);
            }
        }
        
        internal static string FilenamePageKeyData {
            get {
                return ResourceManager.GetString("FilenamePageKeyData", resourceCulture);
            }
        }
        
        internal static string FilenamePageLID0B {
            get {
                return ResourceManager.GetString("FilenamePageLID0B", resourceCulture);
            }
        }
        
        internal static string FilenamePageLID0F {
            get {
                return ResourceManager.GetString("FilenamePageLID0F", resourceCulture);
            }
        }
        
        internal static string FilenamePageOverview {
            get {
                return ResourceManager.GetString("FilenamePageOverview", resourceCulture);
            }
        }
        
        internal static string FilenamePageRuntimeData {
            get {
                return ResourceManager.GetString("FilenamePageRuntimeData", resourceCulture);
            }
        }
        
        internal static string FilenamePageSORT {
            get {
                return ResourceManager.GetString("FilenamePageSORT", resourceCulture);
            }
        }
        
        internal static string FilenamePageScourcer {
            get {
                return ResourceManager.GetString("FilenamePageScourcer", resourceCulture);
            }
        }
        
        internal static string FilenamePageServiceData {
            get {
                return ResourceManager.GetString("FilenamePageServiceData", resourceCulture);
            }
        }
        
        internal static string FilenamePageServiceReport {
            get {
                return ResourceManager.GetString("FilenamePageServiceReport", resourceCulture);
            }
        }
        
        internal static string FilenamePageServiceReportKeyData {
            get {
                return ResourceManager.GetString("FilenamePageServiceReportKeyData", resourceCulture);
            }
        }
        
        internal static string FilenamePageServiceReportRuntimeData {
            get {
                return ResourceManager.GetString("FilenamePageServiceReportRuntimeData", resourceCulture);
            }
        }
        
        internal static string FilenamePageStart {
            get {
                return ResourceManager.GetString("FilenamePageStart", resourceCulture);
            }
        }
        
        internal static string FilenamePageStop {
            get {
                return ResourceManager.GetString("FilenamePageStop", resourceCulture);
            }
        }
    }
}
