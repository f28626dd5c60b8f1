namespace VALLAREX.BasisApplicationLayer.Settings
{
    /// <summary>
    /// What the reports show: the pages switched on, whether the identification's raw scaling
    /// table is written, and which event priorities the event memory shows.
    /// </summary>
    public class ReportingSets
    {
        public SelectedPages SelectedPages = new SelectedPages();
        public bool ShowScalingTable;
        public CustomeEventMemory EventMemoryFilter = new CustomeEventMemory();
    }
}
