namespace VALLAREX.BasisApplicationLayer.Settings
{
    /// <summary>
    /// The unit system of the shown values, the language of the help and description files and
    /// the language of the program's own texts (e.g. the EOL group names).
    /// </summary>
    public class ApplicationSets
    {
        public Units Unit;
        public LanguageCodesHelpDesc ActualHelpDescLanguage;
        public LanguageCodesControl ActualControlLanguage;
    }
}
