namespace VALLAREX.DiagnosticLayer.ECUFile.SubClasses
{
    /// <summary>
    /// The adaption values as the controller learned them, per mass class M0 to M7 (the columns):
    /// the shift pressures PA and PR (bar) and the shift counters for the shifts 1-2, 2-1, 2-3,
    /// 3-2, 3-4 and 4-3 (the rows), the shift pressure curves of 3-2 and 4-3, the brake pressures
    /// PA and PR and the brake counters, and the transmission slip of the retarder gear and the
    /// gears 1 to 4. DIWAAdaptionManager rates them.
    /// </summary>
    public class KWP_AdaptionData : ECUField
    {
        public double[,] ShiftPA = new double[6, 8];
        public double[,] ShiftPR = new double[6, 8];
        public int[,] ShiftCounter = new int[6, 8];
        public double[,] ShiftPressureCurve = new double[2, 8];
        public double[] BrakePA = new double[8];
        public double[] BrakePR = new double[8];
        public int[] BrakeCounter = new int[8];
        public double[] TransmissionSlip = new double[5];
    }//class
}
