using System;

namespace VALLAREX.BasisApplicationLayer.Defines
{
    /// <summary>
    /// The values that mark a read-out value as not available or erroneous, and the text a
    /// function returns when it fails.
    /// </summary>
    public static class Constants
    {
        public const uint Ui32NotAvailable = 0xFFFFFFFF;
        public const uint Ui32Error = 0xFFFFFFFE;
        public const int i32NotAvailable = int.MaxValue;
        public const int i32Error = int.MaxValue - 1;
        public static readonly DateTime DateTimeError = DateTime.MinValue;
        public const string strNotAvailable = "n/a";
        public const string strError = "Error";
    }//class
}
