namespace VALLAREX.Reporter.Pages.VIAB
{
    /// <summary>
    /// The pages of the VIAB report. The header generator, the start page and the page classes
    /// spell a page their own way; each page is declared once and its other spellings are aliases.
    /// </summary>
    public enum ReportContentPages
    {
        Overview,
        EOLOverview = Overview,

        Identification,

        EventMemory,
        Events = EventMemory,
        EventAndMemory = EventMemory,

        Adaption,
        Configuration,

        Dataset,
        DataSet = Dataset,

        Downloads,

        EOL,
        Endofline = EOL,

        HistoryTrace,
        HistoryAndTrace = HistoryTrace,

        Keydata,
        KeyDataAndMemory = Keydata,

        LID,
        LID0B = LID,

        RuntimeData,

        SORT,
        SortNumber = SORT,

        Scourcer,
        Scourcing = Scourcer,

        ServiceData,

        Stoptimes,
        StopsAndTimes = Stoptimes
    }
}
