namespace VALLAREX.BasisApplicationLayer.Converter
{
    /// <summary>
    /// The order of a number's bytes: highest first (big) or lowest first (little).
    /// </summary>
    public enum Endian
    {
        big = 0,
        little
    }//enum
}
