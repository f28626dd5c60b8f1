using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;

namespace VALLAREX.DiagnosticLayer.ECUFile
{
    /// <summary>
    /// Read-out of a DIWA5H controller; the family's data blocks are members of this class.
    /// </summary>
    public class KWP_DIWA5H_ECUFile : KWP_ECUFile
    {
        public KWP_IdentificationData IdentificationData = new KWP_IdentificationData();
        public KWP_ServiceData ServiceData = new KWP_ServiceData();
    }//class
}
