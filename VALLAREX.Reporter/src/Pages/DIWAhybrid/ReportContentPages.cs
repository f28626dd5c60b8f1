namespace VALLAREX.Reporter.Pages.DIWAhybrid
{
    /// <summary>
    /// The pages of the DIWAhybrid report, spelled as the header generator's cases. The start page
    /// and the page classes spell a page their own way; those spellings are aliases. OVERVIEW is
    /// the history trace's header; the overview page is ADD_OVERVIEW. PageDescription is the start
    /// page's initial value, which no page is.
    /// </summary>
    public enum ReportContentPages
    {
        PageDescription,

        ADD_OVERVIEW,
        Overview = ADD_OVERVIEW,
        PageOverview = ADD_OVERVIEW,

        IDENT,
        Identification = IDENT,
        PageIdentification = IDENT,

        EVENTMEM,
        PageEventMemory = EVENTMEM,

        SERVICEDATA,
        ServiceData = SERVICEDATA,

        OVERVIEW,
        ADAPTION,
        CONFIG,
        DATASET,
        KEYDATA,
        RUNTIME,
        SCOURCER,
        SORT,
        STOPTIMES,
        ADD_LID,
        ADD_EOL
    }
}
