namespace VALLAREX.BasisApplicationLayer.IO.HTML
{
    /// <summary>
    /// One cell of a table for HTMLWriter.Table: its format and its content (HTML, written as it
    /// stands).
    /// </summary>
    public struct HtmlTabField
    {
        public HtmlTabFieldFormat format;
        public string value;
    }//struct
}
