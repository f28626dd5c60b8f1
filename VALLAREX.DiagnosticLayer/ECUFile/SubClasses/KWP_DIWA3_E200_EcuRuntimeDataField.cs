using System.Collections.Generic;

namespace VALLAREX.DiagnosticLayer.ECUFile.SubClasses
{
    /// <summary>
    /// Runtime data in the E200 layout: one value per field number (0 version, 1 operating time,
    /// 2 standstill time, 4 output revolutions, 5 to 10 times in gear, 13 to 16 shifts, 17 to 25
    /// load stages, 26 to 31 functions, 32 to 44 oil temperature classes, 45 to 52 reset states,
    /// 53 to 58 brakings; times in seconds). DIWA3 on E200 reads it as its runtime data, DIWA5 as
    /// the E200 view of its runtime data.
    /// </summary>
    public class KWP_DIWA3_E200_EcuRuntimeDataField : ECUField
    {
        public int Version;
        public Dictionary<int, E200_RuntimeField> DataFields = new Dictionary<int, E200_RuntimeField>();
    }//class

    /// <summary>
    /// One value of the E200 runtime data.
    /// </summary>
    public class E200_RuntimeField : ECUField
    {
        public int Value;
    }//class
}
