using System;
using System.Reflection;
using VALLAREX.BasisApplicationLayer.Settings;
using VALLAREX.DiagnosticLayer.ECUFile.SubClasses;

namespace VALLAREX.DiagnosticLayer.AdaptionData
{
    /// <summary>
    /// Rates a controller's adaption values against the limits and warning offsets of the
    /// settings (DIWAAdaptionSets, edited in the settings dialog).
    /// </summary>
    public partial class DIWAAdaptionManager
    {
        #region Attributes
        private static readonly string[] Shifts = { "1_2", "2_1", "2_3", "3_2", "3_4", "4_3" };
        private static readonly string[] SlipGears = { "GearRetarder", "Gear1", "Gear2", "Gear3", "Gear4" };
        /// <summary>
        /// The 8 columns of a shift value of the other families: one per mass class M0 to M7.
        /// </summary>
        private static readonly string[] MassClassColumns = { "M0", "M1", "M2", "M3", "M4", "M5", "M6", "M7" };
        private static readonly int[] MassClasses = { 0, 1, 2, 3, 4, 5, 6, 7 };
        #endregion//Attributes

        #region Methods
        /// <summary>
        /// The adaption values with their ratings. A pressure is rated only when its evaluation
        /// flag is set: from the error limit of its kind (shift or brake, PA or PR) on it is
        /// AutoLearning, from the warning limit raised by its own warning offset on
        /// SupplierAdaption, else Ok. The adaption as a whole is NoAdaptionDone when every
        /// pressure and counter is 0, NotOk when a pressure is past its error limit,
        /// AdaptionForMinimumNeccessary when one is past its warning limit, else Ok.
        /// </summary>
        public DIWAAdaptionAnalysis GetDIWAAdaptionAnalysis(KWP_AdaptionData adaptionData)
        {
            DIWAAdaptionSets objLimits = new Settings().AllSettings.DIWAAdaptionSets;
            DIWAAdaptionAnalysis objAnalysis = new DIWAAdaptionAnalysis();
            bool adapted = RateShifts(objAnalysis, adaptionData.ShiftPA, adaptionData.ShiftPR, adaptionData.ShiftCounter, adaptionData.ShiftPressureCurve, MassClassColumns, MassClasses, objLimits);
            objAnalysis.Status = RateBrakesAndSlip(objAnalysis, adaptionData.BrakePA, adaptionData.BrakePR, adaptionData.BrakeCounter, adaptionData.TransmissionSlip, objLimits, adapted);
            return objAnalysis;
        }//GetDIWAAdaptionAnalysis
        #endregion//Methods

        #region private Functions
        /// <summary>
        /// Rates one pressure; name is its suffix in the settings (e.g. Shift_PA_1_2_M_0) for the
        /// warning offset (OffsetWarning...) and the evaluation flag (EvalutateState...).
        /// </summary>
        private static DIWAAdaptionValue Rate(double value, double errorLimit, double warningLimit, DIWAAdaptionSets limits, string name)
        {
            DIWAAdaptionValue objValue = new DIWAAdaptionValue() { Value = value, Status = DIWAAdaptionStatus.Ok };
            if ((bool)typeof(DIWAAdaptionSets).GetField("EvalutateState" + name).GetValue(limits))
            {
                double offset = (double)typeof(DIWAAdaptionSets).GetField("OffsetWarning" + name).GetValue(limits);
                if (Math.Abs(value) >= errorLimit)
                {
                    objValue.Status = DIWAAdaptionStatus.AutoLearning;
                }//if
                else if (Math.Abs(value) >= warningLimit + offset)
                {
                    objValue.Status = DIWAAdaptionStatus.SupplierAdaption;
                }//else if
            }//if
            return objValue;
        }//Rate

        /// <summary>
        /// Rates the shift pressures and hands on the shift counters and pressure curves, column by
        /// column; a column's values are named by the shift and the column's name (e.g.
        /// Shift_PA_1_2_M0) and rated with the settings of the column's mass class. Gives whether
        /// a shift value is not 0.
        /// </summary>
        private static bool RateShifts(object analysis, double[,] shiftPA, double[,] shiftPR, int[,] shiftCounter, double[,] pressureCurve, string[] columns, int[] massClasses, DIWAAdaptionSets limits)
        {
            bool adapted = false;
            for (int column = 0; column < columns.Length; column++)
            {
                for (int shift = 0; shift < Shifts.Length; shift++)
                {
                    string suffix = Shifts[shift] + "_" + columns[column];
                    string settingsName = Shifts[shift] + "_M_" + massClasses[column];
                    SetValue(analysis, "Shift_PA_" + suffix, Rate(shiftPA[shift, column], limits.LimitShiftPAError, limits.LimitShiftPAWarning, limits, "Shift_PA_" + settingsName));
                    SetValue(analysis, "Shift_PR_" + suffix, Rate(shiftPR[shift, column], limits.LimitShiftPRError, limits.LimitShiftPRWarning, limits, "Shift_PR_" + settingsName));
                    SetValue(analysis, "ShiftCounter_" + suffix, shiftCounter[shift, column]);
                    adapted |= shiftPA[shift, column] != 0 || shiftPR[shift, column] != 0 || shiftCounter[shift, column] != 0;
                }//for
                SetValue(analysis, "ShiftPressureCurve_3_2_" + columns[column], pressureCurve[0, column]);
                SetValue(analysis, "ShiftPressureCurve_4_3_" + columns[column], pressureCurve[1, column]);
            }//for
            return adapted;
        }//RateShifts

        /// <summary>
        /// Rates the brake pressures of the mass classes M0 to M7, hands on their counters and the
        /// transmission slip of the retarder gear and gears 1 to 4, and gives the adaption's status
        /// as a whole (shiftsAdapted: a shift value is not 0).
        /// </summary>
        private static DIWAAdaptionStatus RateBrakesAndSlip(object analysis, double[] brakePA, double[] brakePR, int[] brakeCounter, double[] slip, DIWAAdaptionSets limits, bool shiftsAdapted)
        {
            bool adapted = shiftsAdapted;
            for (int m = 0; m < 8; m++)
            {
                SetValue(analysis, "Brake_PA_M" + m, Rate(brakePA[m], limits.LimitBrakePAError, limits.LimitBrakePAWarning, limits, "Brake_PA_M_" + m));
                SetValue(analysis, "Brake_PR_M" + m, Rate(brakePR[m], limits.LimitBrakePRError, limits.LimitBrakePRWarning, limits, "Brake_PR_M_" + m));
                SetValue(analysis, "BrakeCounter_M" + m, brakeCounter[m]);
                adapted |= brakePA[m] != 0 || brakePR[m] != 0 || brakeCounter[m] != 0;
            }//for
            for (int gear = 0; gear < SlipGears.Length; gear++)
            {
                SetValue(analysis, "TransmissionSlip_" + SlipGears[gear], slip[gear]);
            }//for

            DIWAAdaptionStatus status = adapted ? DIWAAdaptionStatus.Ok : DIWAAdaptionStatus.NoAdaptionDone;
            foreach (FieldInfo field in analysis.GetType().GetFields())
            {
                DIWAAdaptionValue objValue = field.GetValue(analysis) as DIWAAdaptionValue;
                if (objValue != null && objValue.Status == DIWAAdaptionStatus.AutoLearning)
                {
                    status = DIWAAdaptionStatus.NotOk;
                }//if
                else if (objValue != null && objValue.Status == DIWAAdaptionStatus.SupplierAdaption && status != DIWAAdaptionStatus.NotOk)
                {
                    status = DIWAAdaptionStatus.AdaptionForMinimumNeccessary;
                }//else if
            }//foreach
            return status;
        }//RateBrakesAndSlip

        private static void SetValue(object analysis, string name, object value)
        {
            analysis.GetType().GetField(name).SetValue(analysis, value);
        }//SetValue
        #endregion//private Functions
    }//class
}
