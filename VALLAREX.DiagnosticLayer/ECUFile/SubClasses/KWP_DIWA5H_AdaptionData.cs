namespace VALLAREX.DiagnosticLayer.ECUFile.SubClasses
{
    /// <summary>
    /// The adaption values a DIWA5H controller learned. For the shifts 1-2, 2-1, 2-3, 3-2, 3-4 and
    /// 4-3 (the rows) the shift pressures PA and PR (bar) and the shift counters, and for 3-2 and
    /// 4-3 the shift pressure curves, each in 15 columns: the mass classes M0 to M6 under positive
    /// moment, the kickdown value, then M0 to M6 under negative moment. The brake pressures PA and
    /// PR and the brake counters per mass class M0 to M7, and the transmission slip of the
    /// retarder gear and the gears 1 to 4. DIWAAdaptionManager rates them.
    /// </summary>
    public class KWP_DIWA5H_AdaptionData : ECUField
    {
        public double[,] ShiftPA = new double[6, 15];
        public double[,] ShiftPR = new double[6, 15];
        public int[,] ShiftCounter = new int[6, 15];
        public double[,] ShiftPressureCurve = new double[2, 15];
        public double[] BrakePA = new double[8];
        public double[] BrakePR = new double[8];
        public int[] BrakeCounter = new int[8];
        public double[] TransmissionSlip = new double[5];
    }//class
}
