namespace VALLAREX.BasisApplicationLayer.IO.HTML
{
    /// <summary>
    /// A block that HTMLWriter.DivBlockTableStyle writes as a header line, which opens and closes
    /// the block, above the block's content. BasicID is the id of the content, Name the anchor of
    /// the header; the icons show the block open or closed.
    /// </summary>
    public class HTMLDivBlock
    {
        public string BasicID = "";
        public string Name = "";
        public string TextHeaderLinkZeile = "";
        public string FilenameIconOpen = "";
        public string FilenameIconClose = "";
        public string HTMLContent = "";
        public bool IsOpen;
    }//class
}
