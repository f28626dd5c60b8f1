namespace VALLAREX.BasisApplicationLayer.IO.HTML
{
    /// <summary>
    /// How HTMLWriter.Table writes one cell: align, valign, width (none when not above 0; in
    /// percent when prozent is set), style class and whether the class name is also the cell's
    /// id. A struct, so a copied format can be changed for one cell without touching the others.
    /// </summary>
    public struct HtmlTabFieldFormat
    {
        public Alignment align;
        public Valignment valign;
        public int width;
        public HtmlStyle classe;
        public bool prozent;
        public UseID useID;
    }//struct
}
