using System.Collections.Generic;

namespace VALLAREX.DiagnosticLayer.ECUFile.SubClasses
{
    /// <summary>
    /// Service data block of a read-out (DIWA5, DIWA5H, DIWA3 on E310, DIWAhybrid): the entries
    /// the service-data window edits and the service pages show.
    /// </summary>
    public class KWP_ServiceData : ECUField
    {
        public List<ServiceDataValue> ServiceData = new List<ServiceDataValue>();
    }//class
}
