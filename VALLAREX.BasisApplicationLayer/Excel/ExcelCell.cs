namespace VALLAREX.BasisApplicationLayer.Excel
{
    /// <summary>
    /// One cell of a worksheet: its text and its style (none: the sheet's default look).
    /// </summary>
    public class ExcelCell
    {
        internal string Text;
        public ExcelCellStyle Style;

        /// <summary>
        /// Sets the cell's text.
        /// </summary>
        public void Value(string value)
        {
            Text = value;
        }//Value
    }//class
}
