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
        public KWP_IdentDataScalingList IdentificationDataScalingList = new KWP_IdentDataScalingList();
        public KWP_EventMemory EventMemory = new KWP_EventMemory();
        public KWP_RuntimeData RuntimeData = new KWP_RuntimeData();
        public KWP_HistoryData HistoryData = new KWP_HistoryData();
        public KWP_ScourcerData ScourcerData = new KWP_ScourcerData();
        public KWP_SIDData SIDData = new KWP_SIDData();
        /// <summary>
        /// The hybrid's adaption values: per shift, next to the mass classes of the positive
        /// moment, a kickdown value and the mass classes of the negative moment.
        /// </summary>
        public KWP_DIWA5H_AdaptionData AdaptionData = new KWP_DIWA5H_AdaptionData();
        public KWP_DataSetData DataSetData = new KWP_DataSetData();
        public SmartBoxInfo SmartBoxInfoData = new SmartBoxInfo();
        public KWP_GPS GPS = new KWP_GPS();
    }//class
}
