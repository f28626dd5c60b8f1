namespace VALLAREX.BasisApplicationLayer
{
    /// <summary>
    /// The unit system the reports show values in: SI (km, °C), US (miles, °F) or the customer's
    /// own (CUST1, raw metres). The DIWA5 pages spell them SIunits, USunits or Imperial, and
    /// Metrics, the DIWA3 pages USC, imperial or SU, and Metric (the third system, metres), the
    /// DIWA3 on E200 pages Jidosha (km/h, as SI), Imperial and Metric, the DIWA5H pages Si, Us or
    /// US_units, and Kk; those are aliases. The settings file is written with the first name
    /// declared for a value; Enum.ToString under Mono gives whichever alias its binary search
    /// over the value-sorted names meets first.
    /// </summary>
    public enum Units
    {
        SIunits = SI,
        Si = SI,
        SI = 0,
        Jidosha = SI,
        USunits = US,
        Us = US,
        US = 1,
        Imperial = US,
        USC = US,
        imperial = US,
        SU = US,
        US_units = US,
        CUST1 = 2,
        Metrics = CUST1,
        Metric = CUST1,
        Kk = CUST1
    }//enum
}
