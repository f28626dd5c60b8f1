namespace VALLAREX.DiagnosticLayer.Defines
{
    /// <summary>
    /// The priority of a stored event (event memory column 5): 1 and 2 errors, 3 and 4 faults,
    /// 5, 6 and 8 notes, 7 early warnings.
    /// </summary>
    public enum EventPriorities : uint
    {
        Prio1 = 1,
        Prio2 = 2,
        Prio3 = 3,
        Prio4 = 4,
        Prio5 = 5,
        Prio6 = 6,
        Prio7 = 7,
        Prio8 = 8
    }//enum
}
