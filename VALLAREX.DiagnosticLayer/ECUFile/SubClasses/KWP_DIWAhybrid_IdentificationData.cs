namespace VALLAREX.DiagnosticLayer.ECUFile.SubClasses
{
    /// <summary>
    /// Identification block of the DIWAhybrid read-out, whose entries differ from the other KWP
    /// families (product, application software and data set, safety and engine control, ...).
    /// </summary>
    public class KWP_DIWAhybrid_IdentificationData : ECUField
    {
    }//class
}
