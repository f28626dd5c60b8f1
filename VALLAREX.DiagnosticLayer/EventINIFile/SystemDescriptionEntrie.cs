namespace VALLAREX.DiagnosticLayer.EventINIFile
{
    /// <summary>
    /// One expert value of an event: its name, unit and meaning.
    /// </summary>
    public class SystemDescriptionEntrie
    {
        public string Identifier;
        public string Unit;
        public string Description;
    }//class
}
