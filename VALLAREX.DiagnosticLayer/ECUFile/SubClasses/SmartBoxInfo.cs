namespace VALLAREX.DiagnosticLayer.ECUFile.SubClasses
{
    /// <summary>
    /// Vehicle data from the SmartBox: the axle ratio (in thousandths, 4110 for 4.11) and the
    /// dynamic tyre radius (mm), which turn output revolutions into distance.
    /// </summary>
    public class SmartBoxInfo : ECUField
    {
        public int Axle;
        public int DynamicTyreRadius;
    }//class
}
