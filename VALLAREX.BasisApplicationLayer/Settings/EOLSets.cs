/*
 * Switches columns of the EOL data set view on or off. They are stored with AllSettings in the
 * settings XML, and a flag absent from the file reads as false.
 */
namespace VALLAREX.BasisApplicationLayer.Settings
{
    /// <summary>
    /// Which columns the EOL data set shows.
    /// </summary>
    public class EOLSets
    {
        public bool EOLShowByte;
        public bool EOLShowByteStart;
        public bool EOLShowByteLength;
        public bool EOLShowBit;
        public bool EOLShowBitStart;
        public bool EOLShowBitLength;
        public bool EOLShowParameterChanged;
        public bool EOLShowReadOnlyValue;
        public bool EOLShowValueState;
        public bool EOLShowValueHex;
        public bool EOLIgnoreEditDataset;
    }
}
