namespace VALLAREX.BasisApplicationLayer.IO.HTML
{
    /// <summary>
    /// Vertical alignment of a table row or cell. Each alignment is declared once and its other
    /// spellings are aliases of it. none, the default of a new cell format, writes no valign
    /// attribute.
    /// </summary>
    public enum Valignment
    {
        none = 0,
        Standard = none,

        Top = 1,
        top = Top,
        TOP = Top,
        t = Top,
        vTop = Top,
        VnAlignmentTop = Top,
        VisAlign_Top = Top,
        TOPRULE = Top,

        Middle = 2,
        middle = Middle,
        MIDDLE = Middle,
        CENTER = Middle,
        VMiddle = Middle,
        vMiddle = Middle,
        VnAlignmentMiddle = Middle,
        VisAlign_Middle = Middle,
        MIDRULE = Middle,

        Bottom = 3,

        Baseline = 4
    }//enum
}
