namespace VALLAREX.BasisApplicationLayer
{
    /// <summary>
    /// The unit system the reports show values in: SI (km, °C), US (miles, °F) or the customer's
    /// own (CUST1).
    /// </summary>
    public enum Units
    {
        SI = 0,
        US,
        CUST1
    }//enum
}
