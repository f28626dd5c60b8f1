using System.Collections.Generic;

namespace VALLAREX.DiagnosticLayer.VDDFile
{
    /// <summary>
    /// The data set variables of a software version (VDDFileManager): whether its VDD file exists
    /// and could be read, and its entries in file order.
    /// </summary>
    public class VDDFileData
    {
        public bool FileIsAvailable;
        public bool DataIsOK;
        public List<VDDFileEntrie> VDDDataList = new List<VDDFileEntrie>();
    }//class

    /// <summary>
    /// One data set variable: its address in the controller, its type, the number of elements, its
    /// name and the path of its description page (Constants.strNotAvailable when there is none).
    /// </summary>
    public class VDDFileEntrie
    {
        public int VariableStartAdr;
        public VDDVariableTyp VariablenTyp;
        public int ArraySize;
        public string VariableName;
        public string PathVariableDatasetDesciption;
    }//class

    /// <summary>
    /// The type of a data set variable: unsigned or signed byte, word (2 bytes) or long (4 bytes).
    /// </summary>
    public enum VDDVariableTyp
    {
        UBYTE,
        SBYTE,
        UWORD,
        SWORD,
        ULONG,
        SLONG
    }//enum
}
