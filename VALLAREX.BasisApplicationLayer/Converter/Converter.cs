using System;
using System.Text;
using VALLAREX.BasisApplicationLayer.Defines;

namespace VALLAREX.BasisApplicationLayer.Converter
{
    /// <summary>
    /// Conversions of values for display.
    /// </summary>
    public static class Converter
    {
        /// <summary>
        /// The value, or the default when the value is null or empty.
        /// </summary>
        public static string EvaluateString(string value, string defaultValue)
        {
            return string.IsNullOrEmpty(value) ? defaultValue : value;
        }//EvaluateString

        /// <summary>
        /// The bits of a hex number, four per digit: "0A1F" gives "0000101000011111".
        /// </summary>
        public static string strHex2Bin(string hex)
        {
            StringBuilder bits = new StringBuilder();
            foreach (char digit in hex)
            {
                bits.Append(Convert.ToString(Convert.ToInt32(digit.ToString(), 16), 2).PadLeft(4, '0'));
            }//foreach
            return bits.ToString();
        }//strHex2Bin

        /// <summary>
        /// The number as hex digits, at least the given count: 0xA1F with 4 gives "0A1F".
        /// </summary>
        public static string int2Hex(int value, int digits)
        {
            return value.ToString("X" + digits);
        }//int2Hex

        /// <summary>
        /// The number as hex digits as int2Hex gives them, its bytes (digit pairs) in the given
        /// order: 0xA1F with 4 and little gives "1F0A".
        /// </summary>
        public static string int2Hex(int value, int digits, Endian order)
        {
            string hex = int2Hex(value, digits);
            if (order == Endian.big)
            {
                return hex;
            }//if
            hex = hex.PadLeft(hex.Length + hex.Length % 2, '0');
            StringBuilder swapped = new StringBuilder();
            for (int i = hex.Length - 2; i >= 0; i -= 2)
            {
                swapped.Append(hex, i, 2);
            }//for
            return swapped.ToString();
        }//int2Hex

        /// <summary>
        /// A duration in seconds as "hh : mm : ss" (hours unpadded from 10 on): 3725 gives
        /// "01 : 02 : 05". The error and not-available values give "__ : __ : __".
        /// </summary>
        public static string GetTimeString(int seconds)
        {
            if (seconds == Constants.i32Error || seconds == Constants.i32NotAvailable || seconds < 0)
            {
                return "__ : __ : __";
            }//if
            return (seconds / 3600).ToString("D2") + " : " + (seconds / 60 % 60).ToString("D2") + " : " + (seconds % 60).ToString("D2");
        }//GetTimeString

        /// <summary>
        /// Conversions between SI and US units. A value that cannot be converted (or is the error
        /// value itself) gives the caller's error value.
        /// </summary>
        public static class UnitTransformations
        {
            /// <summary>
            /// Kilometres (or km/h) to miles (mph).
            /// </summary>
            public static double MileageSI2US(double value, double errorValue)
            {
                return IsConvertible(value, errorValue) ? value / 1.609344 : errorValue;
            }//MileageSI2US

            /// <summary>
            /// Degrees Celsius to degrees Fahrenheit.
            /// </summary>
            public static double TemperatureSI2US(double value, double errorValue)
            {
                return IsConvertible(value, errorValue) ? value * 9.0 / 5.0 + 32.0 : errorValue;
            }//TemperatureSI2US

            private static bool IsConvertible(double value, double errorValue)
            {
                return !double.IsNaN(value) && !double.IsInfinity(value) && value != errorValue;
            }//IsConvertible
        }//class

        /// <summary>
        /// Number formats.
        /// </summary>
        public static class sFormat
        {
            /// <summary>
            /// The number with the culture's thousands separator, e.g. 1234 as "1,234".
            /// </summary>
            public static string FormatToThousand(int value)
            {
                return value.ToString("#,0");
            }//FormatToThousand
        }//class
    }//class
}
