namespace VALLAREX.BasisApplicationLayer.IO.HTML
{
    /// <summary>
    /// Replaces the cells of one table row by the given cell markup (e.g. "&lt;TD colspan=2&gt;...&lt;/TD&gt;").
    /// </summary>
    public struct HtmlTabSpecialRow
    {
        public int row;
        public string rowcode;
    }//struct
}
