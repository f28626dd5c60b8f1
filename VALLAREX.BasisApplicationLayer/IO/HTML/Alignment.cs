namespace VALLAREX.BasisApplicationLayer.IO.HTML
{
    /// <summary>
    /// Horizontal alignment of a table row or cell. The pages spell each alignment several ways;
    /// each alignment is declared once and its other spellings are aliases of it. none, the
    /// default of a new cell format, writes no align attribute.
    /// </summary>
    public enum Alignment
    {
        none = 0,
        Standard = none,
        notset = none,

        Left = 1,
        left = Left,
        LEFT = Left,
        Align_Left = Left,

        Right = 2,
        right = Right,
        RIGHT = Right,
        Align_Right = Right,

        Center = 3,
        center = Center,
        CENTER = Center,
        centre = Center,
        aCenter = Center,
        TablealignCenter = Center,
        middle_center = Center,
        Middle = Center,
        middle = Center,
        Middel = Center,
        ALIGN_MIDDLE = Center
    }//enum
}
