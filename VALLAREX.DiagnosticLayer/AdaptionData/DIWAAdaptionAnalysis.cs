namespace VALLAREX.DiagnosticLayer.AdaptionData
{
    /// <summary>
    /// The rated adaption values of a DIWA controller (DIWAAdaptionManager): per mass class M0 to
    /// M7 the shift pressures PA and PR of each shift (1_2 is the shift from 1st to 2nd gear) and
    /// the brake pressures, each with its rating, the shift and brake counters, the shift pressure
    /// curves and the transmission slips, and the rating of the adaption as a whole.
    /// </summary>
    public class DIWAAdaptionAnalysis
    {
        public DIWAAdaptionStatus Status;
        public DIWAAdaptionValue Shift_PA_1_2_M0, Shift_PA_1_2_M1, Shift_PA_1_2_M2, Shift_PA_1_2_M3, Shift_PA_1_2_M4, Shift_PA_1_2_M5, Shift_PA_1_2_M6, Shift_PA_1_2_M7;
        public DIWAAdaptionValue Shift_PA_2_1_M0, Shift_PA_2_1_M1, Shift_PA_2_1_M2, Shift_PA_2_1_M3, Shift_PA_2_1_M4, Shift_PA_2_1_M5, Shift_PA_2_1_M6, Shift_PA_2_1_M7;
        public DIWAAdaptionValue Shift_PA_2_3_M0, Shift_PA_2_3_M1, Shift_PA_2_3_M2, Shift_PA_2_3_M3, Shift_PA_2_3_M4, Shift_PA_2_3_M5, Shift_PA_2_3_M6, Shift_PA_2_3_M7;
        public DIWAAdaptionValue Shift_PA_3_2_M0, Shift_PA_3_2_M1, Shift_PA_3_2_M2, Shift_PA_3_2_M3, Shift_PA_3_2_M4, Shift_PA_3_2_M5, Shift_PA_3_2_M6, Shift_PA_3_2_M7;
        public DIWAAdaptionValue Shift_PA_3_4_M0, Shift_PA_3_4_M1, Shift_PA_3_4_M2, Shift_PA_3_4_M3, Shift_PA_3_4_M4, Shift_PA_3_4_M5, Shift_PA_3_4_M6, Shift_PA_3_4_M7;
        public DIWAAdaptionValue Shift_PA_4_3_M0, Shift_PA_4_3_M1, Shift_PA_4_3_M2, Shift_PA_4_3_M3, Shift_PA_4_3_M4, Shift_PA_4_3_M5, Shift_PA_4_3_M6, Shift_PA_4_3_M7;
        public DIWAAdaptionValue Shift_PR_1_2_M0, Shift_PR_1_2_M1, Shift_PR_1_2_M2, Shift_PR_1_2_M3, Shift_PR_1_2_M4, Shift_PR_1_2_M5, Shift_PR_1_2_M6, Shift_PR_1_2_M7;
        public DIWAAdaptionValue Shift_PR_2_1_M0, Shift_PR_2_1_M1, Shift_PR_2_1_M2, Shift_PR_2_1_M3, Shift_PR_2_1_M4, Shift_PR_2_1_M5, Shift_PR_2_1_M6, Shift_PR_2_1_M7;
        public DIWAAdaptionValue Shift_PR_2_3_M0, Shift_PR_2_3_M1, Shift_PR_2_3_M2, Shift_PR_2_3_M3, Shift_PR_2_3_M4, Shift_PR_2_3_M5, Shift_PR_2_3_M6, Shift_PR_2_3_M7;
        public DIWAAdaptionValue Shift_PR_3_2_M0, Shift_PR_3_2_M1, Shift_PR_3_2_M2, Shift_PR_3_2_M3, Shift_PR_3_2_M4, Shift_PR_3_2_M5, Shift_PR_3_2_M6, Shift_PR_3_2_M7;
        public DIWAAdaptionValue Shift_PR_3_4_M0, Shift_PR_3_4_M1, Shift_PR_3_4_M2, Shift_PR_3_4_M3, Shift_PR_3_4_M4, Shift_PR_3_4_M5, Shift_PR_3_4_M6, Shift_PR_3_4_M7;
        public DIWAAdaptionValue Shift_PR_4_3_M0, Shift_PR_4_3_M1, Shift_PR_4_3_M2, Shift_PR_4_3_M3, Shift_PR_4_3_M4, Shift_PR_4_3_M5, Shift_PR_4_3_M6, Shift_PR_4_3_M7;
        public int ShiftCounter_1_2_M0, ShiftCounter_1_2_M1, ShiftCounter_1_2_M2, ShiftCounter_1_2_M3, ShiftCounter_1_2_M4, ShiftCounter_1_2_M5, ShiftCounter_1_2_M6, ShiftCounter_1_2_M7;
        public int ShiftCounter_2_1_M0, ShiftCounter_2_1_M1, ShiftCounter_2_1_M2, ShiftCounter_2_1_M3, ShiftCounter_2_1_M4, ShiftCounter_2_1_M5, ShiftCounter_2_1_M6, ShiftCounter_2_1_M7;
        public int ShiftCounter_2_3_M0, ShiftCounter_2_3_M1, ShiftCounter_2_3_M2, ShiftCounter_2_3_M3, ShiftCounter_2_3_M4, ShiftCounter_2_3_M5, ShiftCounter_2_3_M6, ShiftCounter_2_3_M7;
        public int ShiftCounter_3_2_M0, ShiftCounter_3_2_M1, ShiftCounter_3_2_M2, ShiftCounter_3_2_M3, ShiftCounter_3_2_M4, ShiftCounter_3_2_M5, ShiftCounter_3_2_M6, ShiftCounter_3_2_M7;
        public int ShiftCounter_3_4_M0, ShiftCounter_3_4_M1, ShiftCounter_3_4_M2, ShiftCounter_3_4_M3, ShiftCounter_3_4_M4, ShiftCounter_3_4_M5, ShiftCounter_3_4_M6, ShiftCounter_3_4_M7;
        public int ShiftCounter_4_3_M0, ShiftCounter_4_3_M1, ShiftCounter_4_3_M2, ShiftCounter_4_3_M3, ShiftCounter_4_3_M4, ShiftCounter_4_3_M5, ShiftCounter_4_3_M6, ShiftCounter_4_3_M7;
        public double ShiftPressureCurve_3_2_M0, ShiftPressureCurve_3_2_M1, ShiftPressureCurve_3_2_M2, ShiftPressureCurve_3_2_M3, ShiftPressureCurve_3_2_M4, ShiftPressureCurve_3_2_M5, ShiftPressureCurve_3_2_M6, ShiftPressureCurve_3_2_M7;
        public double ShiftPressureCurve_4_3_M0, ShiftPressureCurve_4_3_M1, ShiftPressureCurve_4_3_M2, ShiftPressureCurve_4_3_M3, ShiftPressureCurve_4_3_M4, ShiftPressureCurve_4_3_M5, ShiftPressureCurve_4_3_M6, ShiftPressureCurve_4_3_M7;
        public DIWAAdaptionValue Brake_PA_M0, Brake_PA_M1, Brake_PA_M2, Brake_PA_M3, Brake_PA_M4, Brake_PA_M5, Brake_PA_M6, Brake_PA_M7;
        public DIWAAdaptionValue Brake_PR_M0, Brake_PR_M1, Brake_PR_M2, Brake_PR_M3, Brake_PR_M4, Brake_PR_M5, Brake_PR_M6, Brake_PR_M7;
        public int BrakeCounter_M0, BrakeCounter_M1, BrakeCounter_M2, BrakeCounter_M3, BrakeCounter_M4, BrakeCounter_M5, BrakeCounter_M6, BrakeCounter_M7;
        public double TransmissionSlip_GearRetarder, TransmissionSlip_Gear1, TransmissionSlip_Gear2, TransmissionSlip_Gear3, TransmissionSlip_Gear4;
    }//class

    /// <summary>
    /// One adaption pressure (bar) and its rating.
    /// </summary>
    public class DIWAAdaptionValue
    {
        public double Value;
        public DIWAAdaptionStatus Status;
    }//class

    /// <summary>
    /// The rating of the adaption as a whole (no adaption done, OK, adaption at the minimum
    /// necessary, not OK) and of a single value (OK; SupplierAdaption: past its warning limit;
    /// AutoLearning: past its error limit).
    /// </summary>
    public enum DIWAAdaptionStatus
    {
        NoAdaptionDone = 0,
        NotActive = NoAdaptionDone,
        NotAvailable = NoAdaptionDone,
        Ok,
        OK = Ok,
        AdaptionForMinimumNeccessary,
        Warning = AdaptionForMinimumNeccessary,
        NotOk,
        Error = NotOk,
        SupplierAdaption,
        NotValid = SupplierAdaption,
        WARNING = SupplierAdaption,
        AutoLearning,
        Invalid = AutoLearning,
        ERROR = AutoLearning,
        // DIWA5H spellings
        NotAvailabel = NoAdaptionDone,
        Warnings = AdaptionForMinimumNeccessary,
        Faults = NotOk,
        Warning_NotValid = SupplierAdaption,
        Error_QCodeError = AutoLearning
    }//enum
}
