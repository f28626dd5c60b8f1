namespace VALLAREX.DiagnosticLayer.Defines
{
    /// <summary>
    /// The image an event's time is shown with: its first and last start, its first and last end,
    /// its date.
    /// </summary>
    public enum TimeImageSources
    {
        TimeStart1,
        TimeStart2,
        TimeEnd1,
        TimeEnd2,
        TimeDate
    }//enum
}
