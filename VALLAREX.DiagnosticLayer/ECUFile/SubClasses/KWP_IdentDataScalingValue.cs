namespace VALLAREX.DiagnosticLayer.ECUFile.SubClasses
{
    /// <summary>
    /// One entry of the identification's scaling table as the controller stores it: offset,
    /// identifier (e.g. "8A"), the three scaling bytes, all as hex text, and the value.
    /// </summary>
    public class KWP_IdentDataScalingValue
    {
        public string Offset;
        public string Identifier;
        public string ScalingSize1;
        public string ScalingSize2;
        public string ScalingSize3;
        public string Value;
    }//class
}
