namespace VALLAREX.Reporter.Pages.DIWA5
{
    /// <summary>
    /// The pages of the DIWA5 report. The header generator, the start page and the page classes
    /// spell a page their own way; each page is declared once and its other spellings are aliases.
    /// The header generator's PageHistoryTrace is the event memory ("Ereignisspeicher"), its
    /// PageHistory the history page.
    /// </summary>
    public enum ReportContentPages
    {
        PageOverview,
        PageDetailsOverview = PageOverview,

        PageIdentification,
        ECUMenu = PageIdentification,
        PageDetailsIdentification = PageIdentification,

        PageHistoryTrace,
        Diag = PageHistoryTrace,
        PageDetailsEMemory = PageHistoryTrace,

        PageHistory,
        HistoryTrace = PageHistory,
        PageDetailsHistory = PageHistory,

        PageAdaption,
        AdaptionPage = PageAdaption,
        PageDetailsAddOns = PageAdaption,

        PageConfiguration,
        PageDetailsConfiguration = PageConfiguration,

        PageDataset,
        Dataset = PageDataset,
        PageDetailsDataset = PageDataset,

        PageDetailsDownloads,

        PageEOL,
        EOL = PageEOL,
        PageDetailsEOL = PageEOL,

        PageKeydata,
        KEYDATA = PageKeydata,
        PageDetailsKeyData = PageKeydata,

        PageLID,
        LID = PageLID,
        PageDetailsLIDs0B = PageLID,

        PageRunTime,
        Runtime = PageRunTime,
        PageDetailsParameter = PageRunTime,

        PageSORT,
        SORT = PageSORT,
        PageDetailsSoTi = PageSORT,

        PageScourcer,
        Scourcer = PageScourcer,
        PageDetailsScourcer = PageScourcer,

        PageServicedata,
        ServiceData = PageServicedata,
        PageDetailsService = PageServicedata,

        PageServiceReport,
        ServiceReport = PageServiceReport,
        PageDetailsServiceReportInfo = PageServiceReport,

        PageStoptimes,
        StopTimes = PageStoptimes,
        PageDetailsStop = PageStoptimes
    }
}
