namespace VALLAREX.BasisApplicationLayer.IO.HTML
{
    /// <summary>
    /// Merges NumberOfCells cells of one table row, starting at column startpos, into one cell
    /// that shows the content of the first.
    /// </summary>
    public struct HtmlTabMergeRow
    {
        public int row;
        public int startpos;
        public int NumberOfCells;
    }//struct
}
