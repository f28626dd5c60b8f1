namespace VALLAREX.DiagnosticLayer.ECUFile.SubClasses
{
    /// <summary>
    /// The controller's data set as an image in Intel HEX records (":LLAAAATT...CC", one per line),
    /// addresses counted from the data set's start; VDDFile.ECUData reads the variables from it.
    /// </summary>
    public class KWP_DataSetData : ECUField
    {
        public string IntelHex;
    }//class
}
