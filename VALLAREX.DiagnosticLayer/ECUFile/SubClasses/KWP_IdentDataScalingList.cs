using System.Collections.Generic;

namespace VALLAREX.DiagnosticLayer.ECUFile.SubClasses
{
    /// <summary>
    /// The identification's scaling table (raw data), entry by entry.
    /// </summary>
    public class KWP_IdentDataScalingList : ECUField
    {
        public List<KWP_IdentDataScalingValue> ScalingList = new List<KWP_IdentDataScalingValue>();
    }//class
}
