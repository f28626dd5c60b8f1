using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;

namespace VALLAREX.DiagnosticLayer.ECUFile
{
    /// <summary>
    /// Read-out of a DIWA3 controller on E310/E300 hardware; the family's data blocks are members of this class.
    /// </summary>
    public class KWP_DIWA3_E310_ECUFile : KWP_ECUFile
    {
        public KWP_IdentificationData IdentificationData = new KWP_IdentificationData();
        public KWP_ServiceData ServiceData = new KWP_ServiceData();
    }//class
}
