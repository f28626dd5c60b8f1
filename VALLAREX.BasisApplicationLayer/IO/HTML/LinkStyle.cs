namespace VALLAREX.BasisApplicationLayer.IO.HTML
{
    /// <summary>
    /// The image border HTMLWriter.TagLink(href, image, alt, border) is given under this name.
    /// </summary>
    public static class LinkStyle
    {
        public const int onBlue = 0;
    }//class
}
