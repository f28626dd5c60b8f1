namespace VALLAREX.BasisApplicationLayer
{
    /// <summary>
    /// The language of the program's own texts. The EOL configuration names each group in the
    /// base language (LangUS) and in English, Spanish, French, Italian, Polish, Russian and
    /// Turkish. The DIWA3 pages spell them ENGLISH (the base language), ENGLISH_USA (English),
    /// SPANISH, FRENCH, ITALIAN, POLISH, RUSSIAN and TURKISH; those are aliases.
    /// </summary>
    public enum LanguageCodesControl
    {
        LangUS = 0,
        ENGLISH = LangUS,
        LangEN,
        ENGLISH_USA = LangEN,
        LangES,
        SPANISH = LangES,
        LangFR,
        FRENCH = LangFR,
        LangIT,
        ITALIAN = LangIT,
        LangPL,
        POLISH = LangPL,
        LangRU,
        RUSSIAN = LangRU,
        LangTR,
        TURKISH = LangTR,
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
