// Stand-in for the dotnetCHARTING charting component, an outside commercial library that no registry
// serves. These are the enums the report pages name, with the members they use. The stand-in makes no
// licence decision: it neither checks nor rejects the key the pages hand in (Chart.Application).
namespace dotnetCHARTING.WinForms
{
    /// <summary>How a chart draws its series: the pie kinds draw slices, the others axes.</summary>
    public enum ChartType
    {
        Pie,
        Pies,
        HalfPie,
        Doughnut,
        Tree
    }

    /// <summary>How an axes chart draws one series.</summary>
    public enum SeriesType
    {
        Line,
        Spline,
        Step,
        Area,
        AreaLine,
        StackedColumns
    }

    public enum PieLabelMode
    {
        Outside,
        Linear,
        Color
    }

    public enum ShadingEffectMode
    {
        None,
        Zero,
        Two,
        Three,
        Four,
        Five,
        Effect3
    }

    public enum BoxCorner
    {
        None,
        Square,
        Round
    }

    public enum TitleBoxPosition
    {
        Top,
        TopCenter,
        TopLeftFloating,
        LeftTop,
        Full,
        FullTop,
        FullWidth
    }

    public enum LegendBoxPosition
    {
        Top,
        TopMiddle,
        TopRight,
        BottomRight,
        BottomLeft,
        BottomMiddle,
        RightBottom,
        InsideTopRight,
        FullLeft
    }

    public enum ImageFormat
    {
        Png
    }
}
