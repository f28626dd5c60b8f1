namespace VALLAREX.BasisApplicationLayer.Excel
{
    /// <summary>
    /// One worksheet: its name and its cells, [row, column] from the top left cell.
    /// </summary>
    public class ExcelWorkSheet
    {
        public string Name;
        public ExcelCell[,] CellMatrix;
    }//class
}
