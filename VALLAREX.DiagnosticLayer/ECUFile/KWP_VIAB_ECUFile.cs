using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;

namespace VALLAREX.DiagnosticLayer.ECUFile
{
    /// <summary>
    /// Read-out of a VIAB controller; the family's data blocks are members of this class.
    /// </summary>
    public class KWP_VIAB_ECUFile : KWP_ECUFile
    {
        public KWP_IdentificationData IdentificationData = new KWP_IdentificationData();
        public KWP_IdentDataScalingList IdentificationDataScalingList = new KWP_IdentDataScalingList();
        public KWP_EventMemory EventMemory = new KWP_EventMemory();
    }//class
}
