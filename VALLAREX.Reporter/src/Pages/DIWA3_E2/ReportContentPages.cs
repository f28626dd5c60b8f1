namespace VALLAREX.Reporter.Pages.DIWA3_E2
{
    /// <summary>
    /// The pages of the report of DIWA3 on E200, spelled as the header generator's cases. The
    /// start page and the page classes spell a page their own way; those spellings are aliases.
    /// Leakage is the adaption page. Start is the start page's initial value, which no page is.
    /// </summary>
    public enum ReportContentPages
    {
        Start,

        Overview,
        OverviewPage = Overview,

        ID,
        Ident = ID,
        IdentificationData = ID,

        Events,
        Event = Events,
        ContentPageEventMem = Events,

        Keydata,
        PageKeyDataDIWA = Keydata,

        Runtime,
        RuntimeData = Runtime,

        SORT,
        SORTContent = SORT,

        Leakage,
        Adaption = Leakage,
        DIWA3_E2AdaptationData = Leakage,

        History,

        Stoptimes,
        Stop = Stoptimes,

        Config,
        Dataset,
        Scourcer,
        ServiceData,
        LID,
        EOL
    }
}
