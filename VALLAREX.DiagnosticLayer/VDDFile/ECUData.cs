using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using VALLAREX.BasisApplicationLayer.Defines;

namespace VALLAREX.DiagnosticLayer.VDDFile
{
    /// <summary>
    /// Reads data set variables from a controller's data set image (Intel HEX records whose
    /// addresses count from the data set's start address).
    /// </summary>
    public static class ECUData
    {
        #region Methods
        /// <summary>
        /// The elements of the variable at the controller address, the image starting at the base
        /// address: each element of the type's size, lowest byte first, as a number; the elements
        /// joined by spaces in DataString. A variable outside the image gives Constants.strNotAvailable.
        /// </summary>
        public static ECUDataValues GetValues(int startAddress, int baseAddress, int arraySize, VDDVariableTyp type, string intelHex)
        {
            Dictionary<long, byte> image = ReadImage(intelHex);
            int size = type == VDDVariableTyp.UBYTE || type == VDDVariableTyp.SBYTE ? 1 : type == VDDVariableTyp.UWORD || type == VDDVariableTyp.SWORD ? 2 : 4;
            bool signed = type == VDDVariableTyp.SBYTE || type == VDDVariableTyp.SWORD || type == VDDVariableTyp.SLONG;
            List<string> elements = new List<string>();

            for (int element = 0; element < Math.Max(arraySize, 1); element++)
            {
                long address = (long)startAddress - baseAddress + element * size;
                long value = 0;
                for (int i = size - 1; i >= 0; i--)
                {
                    byte data;
                    if (!image.TryGetValue(address + i, out data))
                    {
                        return new ECUDataValues() { DataString = Constants.strNotAvailable };
                    }//if
                    value = (value << 8) | data;
                }//for
                if (signed && value >= 1L << (size * 8 - 1))
                {
                    value -= 1L << (size * 8);
                }//if
                elements.Add(value.ToString(CultureInfo.InvariantCulture));
            }//for

            return new ECUDataValues() { DataString = string.Join(" ", elements.ToArray()) };
        }//GetValues
        #endregion//Methods

        #region private Functions
        /// <summary>
        /// The bytes of the data records (type 00) by address; type 04 records set the upper 16
        /// address bits, type 01 ends the image.
        /// </summary>
        private static Dictionary<long, byte> ReadImage(string intelHex)
        {
            Dictionary<long, byte> image = new Dictionary<long, byte>();
            long upper = 0;
            foreach (string text in (intelHex ?? "").Split(new char[] { '\r', '\n', ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string record = text.TrimStart(':');
                int length = Convert.ToInt32(record.Substring(0, 2), 16);
                int address = Convert.ToInt32(record.Substring(2, 4), 16);
                int recordType = Convert.ToInt32(record.Substring(6, 2), 16);
                if (recordType == 1)
                {
                    break;
                }//if
                if (recordType == 4)
                {
                    upper = (long)Convert.ToInt32(record.Substring(8, 4), 16) << 16;
                }//if
                for (int i = 0; recordType == 0 && i < length; i++)
                {
                    image[upper + address + i] = Convert.ToByte(record.Substring(8 + 2 * i, 2), 16);
                }//for
            }//foreach
            return image;
        }//ReadImage
        #endregion//private Functions
    }//class

    /// <summary>
    /// The values of a data set variable as the data set page shows them.
    /// </summary>
    public class ECUDataValues
    {
        public string DataString;
    }//class
}
