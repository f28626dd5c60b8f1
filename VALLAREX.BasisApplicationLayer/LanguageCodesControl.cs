namespace VALLAREX.BasisApplicationLayer
{
    /// <summary>
    /// The language of the program's own texts. The EOL configuration names each group in the
    /// base language (LangUS) and in English, Spanish, French, Italian, Polish, Russian and
    /// Turkish.
    /// </summary>
    public enum LanguageCodesControl
    {
        LangUS = 0,
        LangEN,
        LangES,
        LangFR,
        LangIT,
        LangPL,
        LangRU,
        LangTR,
        // DIWA5H spellings
        German = LangUS,
        English = LangEN,
        Spanish = LangES,
        French = LangFR,
        Italian = LangIT,
        Polish = LangPL,
        Russian = LangRU,
        Turkish = LangTR
    }//enum
}
