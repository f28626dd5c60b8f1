namespace VALLAREX.DiagnosticLayer.Defines
{
    /// <summary>
    /// The state of a stored event (event memory column 1): from ACTIV on the event is active.
    /// </summary>
    public enum EventStates : uint
    {
        ACTIV = 96
    }//enum
}
