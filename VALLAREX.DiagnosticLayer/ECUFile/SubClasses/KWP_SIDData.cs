using System.Collections.Generic;
using VALLAREX.DiagnosticLayer.SPconfiguration;

namespace VALLAREX.DiagnosticLayer.ECUFile.SubClasses
{
    /// <summary>
    /// The SID data (the controller's configuration bytes, read as one block): the bytes
    /// themselves (the EOL parameters are read from them), the switch-position configuration and
    /// the oil level trend.
    /// </summary>
    public class KWP_SIDData : ECUField
    {
        public List<int> SIDValues = new List<int>();
        public DIWASPConfiguration SPConfiguration = new DIWASPConfiguration();
        public KWP_OilLevelTrend OelLevelTrend = new KWP_OilLevelTrend();
    }//class

    /// <summary>
    /// The oil level trend: the last measured level and the last 100 and 20 measurements (mm; 254
    /// and above: no measurement) with the upper and lower limit.
    /// </summary>
    public class KWP_OilLevelTrend : ECUField
    {
        public bool DataIsAvailable;
        public int LastValue;
        public int UpperLevel;
        public int LowerLevel;
        public int[] Fifo100 = new int[0];
        public int[] Fifo20 = new int[0];
    }//class
}
