namespace VALLAREX.BasisApplicationLayer.Excel
{
    /// <summary>
    /// The colours of a cell, those of the report tables: a legend (header) cell, a bright and a
    /// dark value cell.
    /// </summary>
    public enum ZenririxColorCellStyles
    {
        LegendBlue,
        ValueBright,
        ValueDark
    }//enum

    /// <summary>
    /// The look of a cell.
    /// </summary>
    public class ExcelCellStyle
    {
        public ZenririxColorCellStyles ZenririxColorScheme;
    }//class
}
