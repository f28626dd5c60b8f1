namespace VALLAREX.BasisApplicationLayer.IO.HTML
{
    /// <summary>
    /// The image border HTMLWriter.TagLink(href, image, alt, border) is given under this name.
    /// </summary>
    public static class Border
    {
        public const int NONE = 0;
    }//class
}
