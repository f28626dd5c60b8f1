using System.Collections.Generic;

namespace VALLAREX.DiagnosticLayer.ECUFile.SubClasses
{
    /// <summary>
    /// The runtime data (operating data) of a KWP read-out: the runtime fields by ID, the runtime
    /// data version of the controller and, for DIWA5, the view of the same data in the E200
    /// layout. Field 0 holds the key figures (KeyFigureManager).
    /// </summary>
    public class KWP_RuntimeData : ECUField
    {
        public int Version;
        public Dictionary<int, RuntimeDataField> DataFields = new Dictionary<int, RuntimeDataField>();
        public KWP_DIWA3_E200_EcuRuntimeDataField E200RuntimeData = new KWP_DIWA3_E200_EcuRuntimeDataField();
    }//class
}
