using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;

namespace VALLAREX.DiagnosticLayer.ECUFile
{
    /// <summary>
    /// Read-out of a DIWA3 controller on E200 hardware; the family's data blocks are members of this class.
    /// </summary>
    public class KWP_DIWA3_E200_ECUFile : KWP_ECUFile
    {
        public KWP_IdentificationData IdentificationData = new KWP_IdentificationData();
        public KWP_DIWA3_E200_EventMemory EventMemoryData = new KWP_DIWA3_E200_EventMemory();
    }//class
}
