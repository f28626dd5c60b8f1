namespace VALLAREX.BasisApplicationLayer.Settings
{
    /// <summary>
    /// What the reports show: the pages switched on, whether the identification's raw scaling
    /// table is written, and which event priorities the event memory shows. For the runtime data:
    /// the supervisor mode (every field, whatever the runtime version) and the columns of its
    /// tables (raw value, absolute, relative and summed percentage, summed value). The ECU files
    /// last picked as A to D in the runtime analysis window (Constants.strError: none).
    /// </summary>
    public class ReportingSets
    {
        public SelectedPages SelectedPages = new SelectedPages();
        public bool ShowScalingTable;
        public CustomeEventMemory EventMemoryFilter = new CustomeEventMemory();
        public bool RuntimeDataSupervisorMode;
        public bool RuntimeDataShowValueRaw;
        public bool RuntimeDataShowPercentAbs;
        public bool RuntimeDataShowPercentRel;
        public bool RuntimeDataShowPercentSum;
        public bool RuntimeDataShowValueSum;
        public string RuntimeAnalysisFileA = Defines.Constants.strError;
        public string RuntimeAnalysisFileB = Defines.Constants.strError;
        public string RuntimeAnalysisFileC = Defines.Constants.strError;
        public string RuntimeAnalysisFileD = Defines.Constants.strError;
    }
}
