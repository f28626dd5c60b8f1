namespace VALLAREX.BasisApplicationLayer.Excel
{
    /// <summary>
    /// One cell of a worksheet: its text or number and its style (none: the sheet's default look).
    /// </summary>
    public class ExcelCell
    {
        internal string Text;
        internal bool IsNumber;
        public ExcelCellStyle Style;

        /// <summary>
        /// Sets the cell's text.
        /// </summary>
        public void Value(string value)
        {
            Text = value;
            IsNumber = false;
        }//Value

        /// <summary>
        /// Sets the cell's number.
        /// </summary>
        public void Value(int value)
        {
            Text = value.ToString(System.Globalization.CultureInfo.InvariantCulture);
            IsNumber = true;
        }//Value
    }//class
}
