namespace VALLAREX.BasisApplicationLayer.Security
{
    /// <summary>
    /// The report contents the user's registration opens: the service comment of the service
    /// data, the adaption lights, the service report and the Excel export of runtime data.
    /// </summary>
    public class ReportingAccess
    {
        public bool ServiceComment;
        public bool AdaptionLights;
        public bool ServiceReport;
        public bool RuntimeDataExcelExport;
    }
}
