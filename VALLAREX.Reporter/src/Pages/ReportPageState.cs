namespace VALLAREX.Reporter.Pages
{
    /// <summary>
    /// Why a report page could not be written: a file could not be written (PageIOError), the
    /// read-out's data are invalid (PageDataError), or the file could not be read or is of an
    /// unknown type (PageSystemError). Unknown until a page sets it.
    /// </summary>
    public enum ReportPageState
    {
        Unknown = 0,
        PageIOError,
        PageDataError,
        PageSystemError
    }
}
