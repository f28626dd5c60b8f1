namespace VALLAREX.Reporter.Pages.DIWA3
{
    /// <summary>
    /// The pages of the DIWA3 (E310) report. The header generator, the start page and the page
    /// classes spell a page their own way; each page is declared once, under the header
    /// generator's name, and its other spellings are aliases. The start page's PageHistoryTrace
    /// is the history page; the header generator's EOLConfiguration is the data set page.
    /// </summary>
    public enum ReportContentPages
    {
        OverviewDataset,
        Overview = OverviewDataset,
        PageOverview = OverviewDataset,

        Identification,
        PageIdentifikation = Identification,

        EventMemory,
        PageEventMemoryGeneral = EventMemory,

        HistoryTrace,
        History = HistoryTrace,
        PageHistoryTrace = HistoryTrace,

        Adaption,
        AdaptionData = Adaption,
        PageAdaption = Adaption,

        Configuration,
        PageConfiguration = Configuration,

        EOLConfiguration,
        Dataset = EOLConfiguration,
        PageDataSet = EOLConfiguration,

        PageDownloads,

        EOLDataset,
        EOL = EOLDataset,
        PageEOL = EOLDataset,

        KeyData,
        PageKeyData = KeyData,

        LIDDataset,
        LIDContent = LIDDataset,
        PageLID0B = LIDDataset,

        RunTimeData,
        RUNTIME_DATA = RunTimeData,
        PageRuntimeData = RunTimeData,

        SORT,
        PageSORT = SORT,

        Scourcer,
        PageScourcer = Scourcer,

        ServiceData,
        PSRVC = ServiceData,
        PageServiceData = ServiceData,

        StopTimes,
        PageStop = StopTimes
    }
}
