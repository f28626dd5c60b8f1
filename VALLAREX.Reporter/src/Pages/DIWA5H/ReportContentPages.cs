namespace VALLAREX.Reporter.Pages.DIWA5H
{
    /// <summary>
    /// The pages of the DIWA5H report, spelled as the header generator's cases. The start page
    /// and the page classes spell a page their own way; those spellings are aliases. HistoryTrace
    /// is the history page, OperatingTimes the runtime data page.
    /// </summary>
    public enum ReportContentPages
    {
        Overview,
        KWP_DIWA5H = Overview,

        EventMemory,
        Event = EventMemory,

        Identification,
        IdentificationData = Identification,
        Ident = Identification,

        ServiceData,
        Service = ServiceData,

        HistoryTrace,
        Erfassung = HistoryTrace,
        History = HistoryTrace,

        Adaption,
        ReportDiwaAdaption = Adaption,

        Scourcer,
        PSSCT = Scourcer,

        EOL,

        Dataset,
        DATASET_DATA = Dataset,

        KeyData,
        Keydata = KeyData,

        SORT,

        Configuration,
        Config = Configuration,

        LID,
        DIWAlidData = LID,
        LIDs = LID,

        Stoptimes,
        Stoppers = Stoptimes,

        OperatingTimes,
        RuntimeVariants = OperatingTimes,
        Runtime = OperatingTimes,

        Downloads
    }
}
