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
        public KWP_DIWA3_E200_EcuRuntimeDataField RuntimeData = new KWP_DIWA3_E200_EcuRuntimeDataField();
        /// <summary>
        /// Axle ratio and dynamic tyre radius, which turn the runtime data's output revolutions
        /// into distance.
        /// </summary>
        public SmartBoxInfo SmartBoxInfoData = new SmartBoxInfo();
        public KWP_GPS GPS = new KWP_GPS();
        public KWP_AdaptionData AdaptionData = new KWP_AdaptionData();
    }//class
}
