using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;

namespace VALLAREX.DiagnosticLayer.ECUFile
{
    /// <summary>
    /// Read-out of a DIWAhybrid controller; the family's data blocks are members of this class.
    /// </summary>
    public class KWP_DIWAhybrid : KWP_ECUFile
    {
        public KWP_DIWAhybrid_IdentificationData IdentificationData = new KWP_DIWAhybrid_IdentificationData();
        public KWP_ServiceData ServiceData = new KWP_ServiceData();
    }//class
}
