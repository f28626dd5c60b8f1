using VALLAREX.BasisApplicationLayer.Settings;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;

namespace VALLAREX.DiagnosticLayer.AdaptionData
{
    /// <summary>
    /// The rating of a DIWA5H controller's adaption values.
    /// </summary>
    public partial class DIWAAdaptionManager
    {
        #region Attributes
        /// <summary>
        /// Name of each of the 15 columns of a DIWA5H shift value and the mass class of the
        /// settings it is rated with: the positive and the negative moment of a mass class share
        /// that class's warning offset and evaluation flag; the kickdown column stands where the
        /// other families have M7 and takes M7's.
        /// </summary>
        private static readonly string[] HybridColumns = { "M0_PM", "M1_PM", "M2_PM", "M3_PM", "M4_PM", "M5_PM", "M6_PM", "M_KD", "M0_NM", "M1_NM", "M2_NM", "M3_NM", "M4_NM", "M5_NM", "M6_NM" };
        private static readonly int[] HybridColumnMassClasses = { 0, 1, 2, 3, 4, 5, 6, 7, 0, 1, 2, 3, 4, 5, 6 };
        #endregion//Attributes

        #region Methods
        /// <summary>
        /// The DIWA5H adaption values with their ratings, by the same rules as the other families'
        /// (see the overload for KWP_AdaptionData), each column rated with the limits of its mass
        /// class.
        /// </summary>
        public DIWA5HybridAdaptionAnalysis GetDIWAAdaptionAnalysis(KWP_DIWA5H_AdaptionData adaptionData)
        {
            DIWAAdaptionSets objLimits = new Settings().AllSettings.DIWAAdaptionSets;
            DIWA5HybridAdaptionAnalysis objAnalysis = new DIWA5HybridAdaptionAnalysis();
            bool adapted = RateShifts(objAnalysis, adaptionData.ShiftPA, adaptionData.ShiftPR, adaptionData.ShiftCounter, adaptionData.ShiftPressureCurve, HybridColumns, HybridColumnMassClasses, objLimits);
            objAnalysis.Status = RateBrakesAndSlip(objAnalysis, adaptionData.BrakePA, adaptionData.BrakePR, adaptionData.BrakeCounter, adaptionData.TransmissionSlip, objLimits, adapted);
            return objAnalysis;
        }//GetDIWAAdaptionAnalysis
        #endregion//Methods
    }//class
}
