namespace VALLAREX.BasisApplicationLayer
{
    /// <summary>
    /// The unit system the reports show values in: SI (km, °C), US (miles, °F) or the customer's
    /// own (CUST1, raw metres). The DIWA5 pages spell them SIunits, USunits or Imperial, and
    /// Metrics, the DIWA5H pages Si, Us or US_units, and Kk; those are aliases. Each name that
    /// the settings and Enum.ToString should give stands where Mono's binary search over the
    /// value-sorted names meets its value first: a new alias must keep that.
    /// </summary>
    public enum Units
    {
        SIunits = SI,
        Si = SI,
        SI = 0,
        USunits = US,
        Us = US,
        US = 1,
        Imperial = US,
        US_units = US,
        CUST1 = 2,
        Metrics = CUST1,
        Kk = CUST1
    }//enum
}
