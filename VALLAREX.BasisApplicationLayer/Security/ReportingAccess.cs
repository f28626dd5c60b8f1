namespace VALLAREX.BasisApplicationLayer.Security
{
    /// <summary>
    /// The report contents a registration unlocks: the adaption traffic lights, the service
    /// report (experts), the service comments and the Excel export of runtime data. The
    /// Security stand-in grants none of them.
    /// </summary>
    public class ReportingAccess
    {
        public bool AdaptionLights;
        public bool ServiceReport;
        public bool ServiceComment;
        public bool RuntimeDataExcelExport;
    }
}
