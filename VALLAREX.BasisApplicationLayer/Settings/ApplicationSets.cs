namespace VALLAREX.BasisApplicationLayer.Settings
{
    /// <summary>
    /// The unit system of the shown values and the language of the help and description files.
    /// </summary>
    public class ApplicationSets
    {
        public Units Unit;
        public LanguageCodesHelpDesc ActualHelpDescLanguage;
    }
}
