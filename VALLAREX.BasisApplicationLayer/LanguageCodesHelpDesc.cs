namespace VALLAREX.BasisApplicationLayer
{
    /// <summary>
    /// The language of the help and description files; its name is the language folder and the
    /// file name suffix (e.g. EventHelp/001234_EN.htm).
    /// </summary>
    public enum LanguageCodesHelpDesc
    {
        EN = 0
    }//enum
}
