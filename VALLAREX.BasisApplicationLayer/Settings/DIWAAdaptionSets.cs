/*
 * Holds the rating limits and the per-value warning offsets and evaluation flags that
 * DIWAAdaptionManager uses. The manager reads them through a fresh Settings load on each analysis,
 * so an edit saved to the settings file applies to the next rating. It finds the offset and flag
 * fields by reflection, joining OffsetWarning or EvalutateState with a name such as
 * Shift_PA_1_2_M_0 or Brake_PR_M_3. A renamed field makes GetField return null, and the rating
 * then throws. As plain fields of AllSettings they are read and written as XML, and a value
 * missing from the file stays 0 or false.
 */
namespace VALLAREX.BasisApplicationLayer.Settings
{
    /// <summary>
    /// The DIWA adaption limits (brake and shift, PR and PA, error and warning) and, for each
    /// shift pair and brake side, the warning offsets M_0 to M_7 with their evaluation flags.
    /// </summary>
    public class DIWAAdaptionSets
    {
        /// <summary>
        /// Limits are compared with the absolute pressure, so a negative adaption is rated like a
        /// positive one. At or above the error limit a rated value is AutoLearning. The warning
        /// limit is first raised by that value's own offset below, while the error limit is never
        /// moved by an offset. The brake pair applies to all eight brake mass classes, on the PR
        /// and PA sides.
        /// </summary>
        public double LimitBrakePRError, LimitBrakePRWarning, LimitBrakePAError, LimitBrakePAWarning;
        /// <summary>
        /// One PA and one PR pair serves every shift and every mass class alike. Per-value
        /// differences come only from the warning offsets.
        /// </summary>
        public double LimitShiftPAError, LimitShiftPAWarning, LimitShiftPRError, LimitShiftPRWarning;

        /// <summary>
        /// Each name must keep the pattern the manager builds: shift pair, then _M_ and the mass
        /// class. Example: with LimitShiftPAWarning 2, offset M_3 of 0.5, LimitShiftPAError 4 and
        /// the flag set, a pressure of -3 (abs 3 ≥ 2.5) is SupplierAdaption, 2.4 is Ok and 4.2 is
        /// AutoLearning. DIWA5H columns M3_PM and M3_NM both use M_3, and M_KD uses M_7.
        /// </summary>
        public double OffsetWarningShift_PA_1_2_M_0, OffsetWarningShift_PA_1_2_M_1, OffsetWarningShift_PA_1_2_M_2, OffsetWarningShift_PA_1_2_M_3, OffsetWarningShift_PA_1_2_M_4, OffsetWarningShift_PA_1_2_M_5, OffsetWarningShift_PA_1_2_M_6, OffsetWarningShift_PA_1_2_M_7;
        public double OffsetWarningShift_PA_2_1_M_0, OffsetWarningShift_PA_2_1_M_1, OffsetWarningShift_PA_2_1_M_2, OffsetWarningShift_PA_2_1_M_3, OffsetWarningShift_PA_2_1_M_4, OffsetWarningShift_PA_2_1_M_5, OffsetWarningShift_PA_2_1_M_6, OffsetWarningShift_PA_2_1_M_7;
        public double OffsetWarningShift_PA_2_3_M_0, OffsetWarningShift_PA_2_3_M_1, OffsetWarningShift_PA_2_3_M_2, OffsetWarningShift_PA_2_3_M_3, OffsetWarningShift_PA_2_3_M_4, OffsetWarningShift_PA_2_3_M_5, OffsetWarningShift_PA_2_3_M_6, OffsetWarningShift_PA_2_3_M_7;
        public double OffsetWarningShift_PA_3_2_M_0, OffsetWarningShift_PA_3_2_M_1, OffsetWarningShift_PA_3_2_M_2, OffsetWarningShift_PA_3_2_M_3, OffsetWarningShift_PA_3_2_M_4, OffsetWarningShift_PA_3_2_M_5, OffsetWarningShift_PA_3_2_M_6, OffsetWarningShift_PA_3_2_M_7;
        public double OffsetWarningShift_PA_3_4_M_0, OffsetWarningShift_PA_3_4_M_1, OffsetWarningShift_PA_3_4_M_2, OffsetWarningShift_PA_3_4_M_3, OffsetWarningShift_PA_3_4_M_4, OffsetWarningShift_PA_3_4_M_5, OffsetWarningShift_PA_3_4_M_6, OffsetWarningShift_PA_3_4_M_7;
        public double OffsetWarningShift_PA_4_3_M_0, OffsetWarningShift_PA_4_3_M_1, OffsetWarningShift_PA_4_3_M_2, OffsetWarningShift_PA_4_3_M_3, OffsetWarningShift_PA_4_3_M_4, OffsetWarningShift_PA_4_3_M_5, OffsetWarningShift_PA_4_3_M_6, OffsetWarningShift_PA_4_3_M_7;
        /// <summary>
        /// The PR offsets mirror the PA ones but are added to LimitShiftPRWarning. A PA and a PR
        /// pressure of the same shift and column are rated independently.
        /// </summary>
        public double OffsetWarningShift_PR_1_2_M_0, OffsetWarningShift_PR_1_2_M_1, OffsetWarningShift_PR_1_2_M_2, OffsetWarningShift_PR_1_2_M_3, OffsetWarningShift_PR_1_2_M_4, OffsetWarningShift_PR_1_2_M_5, OffsetWarningShift_PR_1_2_M_6, OffsetWarningShift_PR_1_2_M_7;
        public double OffsetWarningShift_PR_2_1_M_0, OffsetWarningShift_PR_2_1_M_1, OffsetWarningShift_PR_2_1_M_2, OffsetWarningShift_PR_2_1_M_3, OffsetWarningShift_PR_2_1_M_4, OffsetWarningShift_PR_2_1_M_5, OffsetWarningShift_PR_2_1_M_6, OffsetWarningShift_PR_2_1_M_7;
        public double OffsetWarningShift_PR_2_3_M_0, OffsetWarningShift_PR_2_3_M_1, OffsetWarningShift_PR_2_3_M_2, OffsetWarningShift_PR_2_3_M_3, OffsetWarningShift_PR_2_3_M_4, OffsetWarningShift_PR_2_3_M_5, OffsetWarningShift_PR_2_3_M_6, OffsetWarningShift_PR_2_3_M_7;
        public double OffsetWarningShift_PR_3_2_M_0, OffsetWarningShift_PR_3_2_M_1, OffsetWarningShift_PR_3_2_M_2, OffsetWarningShift_PR_3_2_M_3, OffsetWarningShift_PR_3_2_M_4, OffsetWarningShift_PR_3_2_M_5, OffsetWarningShift_PR_3_2_M_6, OffsetWarningShift_PR_3_2_M_7;
        public double OffsetWarningShift_PR_3_4_M_0, OffsetWarningShift_PR_3_4_M_1, OffsetWarningShift_PR_3_4_M_2, OffsetWarningShift_PR_3_4_M_3, OffsetWarningShift_PR_3_4_M_4, OffsetWarningShift_PR_3_4_M_5, OffsetWarningShift_PR_3_4_M_6, OffsetWarningShift_PR_3_4_M_7;
        public double OffsetWarningShift_PR_4_3_M_0, OffsetWarningShift_PR_4_3_M_1, OffsetWarningShift_PR_4_3_M_2, OffsetWarningShift_PR_4_3_M_3, OffsetWarningShift_PR_4_3_M_4, OffsetWarningShift_PR_4_3_M_5, OffsetWarningShift_PR_4_3_M_6, OffsetWarningShift_PR_4_3_M_7;
        /// <summary>
        /// One brake offset per mass class, looked up as Brake_PR_M_n or Brake_PA_M_n for the brake
        /// pressure at index n. Unlike the shift names, these carry no gear pair.
        /// </summary>
        public double OffsetWarningBrake_PR_M_0, OffsetWarningBrake_PR_M_1, OffsetWarningBrake_PR_M_2, OffsetWarningBrake_PR_M_3, OffsetWarningBrake_PR_M_4, OffsetWarningBrake_PR_M_5, OffsetWarningBrake_PR_M_6, OffsetWarningBrake_PR_M_7;
        public double OffsetWarningBrake_PA_M_0, OffsetWarningBrake_PA_M_1, OffsetWarningBrake_PA_M_2, OffsetWarningBrake_PA_M_3, OffsetWarningBrake_PA_M_4, OffsetWarningBrake_PA_M_5, OffsetWarningBrake_PA_M_6, OffsetWarningBrake_PA_M_7;

        /// <summary>
        /// When a flag is false its pressure is not compared at all and stays Ok whatever its size.
        /// Such a pressure can then never turn the whole adaption to NotOk or
        /// AdaptionForMinimumNeccessary, though a non-zero value still counts against
        /// NoAdaptionDone. A flag missing from the file reads as false.
        /// </summary>
        public bool EvalutateStateShift_PA_1_2_M_0, EvalutateStateShift_PA_1_2_M_1, EvalutateStateShift_PA_1_2_M_2, EvalutateStateShift_PA_1_2_M_3, EvalutateStateShift_PA_1_2_M_4, EvalutateStateShift_PA_1_2_M_5, EvalutateStateShift_PA_1_2_M_6, EvalutateStateShift_PA_1_2_M_7;
        public bool EvalutateStateShift_PA_2_1_M_0, EvalutateStateShift_PA_2_1_M_1, EvalutateStateShift_PA_2_1_M_2, EvalutateStateShift_PA_2_1_M_3, EvalutateStateShift_PA_2_1_M_4, EvalutateStateShift_PA_2_1_M_5, EvalutateStateShift_PA_2_1_M_6, EvalutateStateShift_PA_2_1_M_7;
        public bool EvalutateStateShift_PA_2_3_M_0, EvalutateStateShift_PA_2_3_M_1, EvalutateStateShift_PA_2_3_M_2, EvalutateStateShift_PA_2_3_M_3, EvalutateStateShift_PA_2_3_M_4, EvalutateStateShift_PA_2_3_M_5, EvalutateStateShift_PA_2_3_M_6, EvalutateStateShift_PA_2_3_M_7;
        public bool EvalutateStateShift_PA_3_2_M_0, EvalutateStateShift_PA_3_2_M_1, EvalutateStateShift_PA_3_2_M_2, EvalutateStateShift_PA_3_2_M_3, EvalutateStateShift_PA_3_2_M_4, EvalutateStateShift_PA_3_2_M_5, EvalutateStateShift_PA_3_2_M_6, EvalutateStateShift_PA_3_2_M_7;
        public bool EvalutateStateShift_PA_3_4_M_0, EvalutateStateShift_PA_3_4_M_1, EvalutateStateShift_PA_3_4_M_2, EvalutateStateShift_PA_3_4_M_3, EvalutateStateShift_PA_3_4_M_4, EvalutateStateShift_PA_3_4_M_5, EvalutateStateShift_PA_3_4_M_6, EvalutateStateShift_PA_3_4_M_7;
        public bool EvalutateStateShift_PA_4_3_M_0, EvalutateStateShift_PA_4_3_M_1, EvalutateStateShift_PA_4_3_M_2, EvalutateStateShift_PA_4_3_M_3, EvalutateStateShift_PA_4_3_M_4, EvalutateStateShift_PA_4_3_M_5, EvalutateStateShift_PA_4_3_M_6, EvalutateStateShift_PA_4_3_M_7;
        public bool EvalutateStateShift_PR_1_2_M_0, EvalutateStateShift_PR_1_2_M_1, EvalutateStateShift_PR_1_2_M_2, EvalutateStateShift_PR_1_2_M_3, EvalutateStateShift_PR_1_2_M_4, EvalutateStateShift_PR_1_2_M_5, EvalutateStateShift_PR_1_2_M_6, EvalutateStateShift_PR_1_2_M_7;
        public bool EvalutateStateShift_PR_2_1_M_0, EvalutateStateShift_PR_2_1_M_1, EvalutateStateShift_PR_2_1_M_2, EvalutateStateShift_PR_2_1_M_3, EvalutateStateShift_PR_2_1_M_4, EvalutateStateShift_PR_2_1_M_5, EvalutateStateShift_PR_2_1_M_6, EvalutateStateShift_PR_2_1_M_7;
        public bool EvalutateStateShift_PR_2_3_M_0, EvalutateStateShift_PR_2_3_M_1, EvalutateStateShift_PR_2_3_M_2, EvalutateStateShift_PR_2_3_M_3, EvalutateStateShift_PR_2_3_M_4, EvalutateStateShift_PR_2_3_M_5, EvalutateStateShift_PR_2_3_M_6, EvalutateStateShift_PR_2_3_M_7;
        public bool EvalutateStateShift_PR_3_2_M_0, EvalutateStateShift_PR_3_2_M_1, EvalutateStateShift_PR_3_2_M_2, EvalutateStateShift_PR_3_2_M_3, EvalutateStateShift_PR_3_2_M_4, EvalutateStateShift_PR_3_2_M_5, EvalutateStateShift_PR_3_2_M_6, EvalutateStateShift_PR_3_2_M_7;
        public bool EvalutateStateShift_PR_3_4_M_0, EvalutateStateShift_PR_3_4_M_1, EvalutateStateShift_PR_3_4_M_2, EvalutateStateShift_PR_3_4_M_3, EvalutateStateShift_PR_3_4_M_4, EvalutateStateShift_PR_3_4_M_5, EvalutateStateShift_PR_3_4_M_6, EvalutateStateShift_PR_3_4_M_7;
        public bool EvalutateStateShift_PR_4_3_M_0, EvalutateStateShift_PR_4_3_M_1, EvalutateStateShift_PR_4_3_M_2, EvalutateStateShift_PR_4_3_M_3, EvalutateStateShift_PR_4_3_M_4, EvalutateStateShift_PR_4_3_M_5, EvalutateStateShift_PR_4_3_M_6, EvalutateStateShift_PR_4_3_M_7;
        /// <summary>
        /// The brake flags are indexed by mass class like the brake offsets. DIWA5H brake values
        /// are rated with these same eight flags.
        /// </summary>
        public bool EvalutateStateBrake_PR_M_0, EvalutateStateBrake_PR_M_1, EvalutateStateBrake_PR_M_2, EvalutateStateBrake_PR_M_3, EvalutateStateBrake_PR_M_4, EvalutateStateBrake_PR_M_5, EvalutateStateBrake_PR_M_6, EvalutateStateBrake_PR_M_7;
        public bool EvalutateStateBrake_PA_M_0, EvalutateStateBrake_PA_M_1, EvalutateStateBrake_PA_M_2, EvalutateStateBrake_PA_M_3, EvalutateStateBrake_PA_M_4, EvalutateStateBrake_PA_M_5, EvalutateStateBrake_PA_M_6, EvalutateStateBrake_PA_M_7;
    }
}
