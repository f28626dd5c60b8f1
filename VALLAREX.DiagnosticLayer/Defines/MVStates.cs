namespace VALLAREX.DiagnosticLayer.Defines
{
    /// <summary>
    /// The state of a magnetic valve when an event was stored (event memory columns 23 to 32).
    /// </summary>
    public enum MVStates : uint
    {
        OFF = 0,
        ON = 1,
        Control = 2,
        Trigger = 3,
        Fault = 254,
        NotAvailable = 255
    }//enum
}
