namespace VALLAREX.DiagnosticLayer.Defines
{
    /// <summary>
    /// Whether a read-out holds the standard or the extended data set; the report header shows it
    /// after the file name.
    /// </summary>
    public enum ECUfileFormat
    {
        StandardFormat = 0,
        ExtendedFormat
    }//enum
}
