namespace VALLAREX.DiagnosticLayer.ECUFile.SubClasses
{
    /// <summary>
    /// The event memory of a KWP read-out. ArrayOfEvents holds one row per stored event [event,
    /// column]: column 1 the state (96 and above: active), 2 and 3 the event code's high and low
    /// byte, 4 the priority code byte, 5 the priority (1 to 8), 6 the ECU state word, 7 the
    /// occurrence count, 8 to 11 the relative times (s), 12 to 21 the environment values, 23 to 32
    /// the valve states, 37 and 38 the mileages (m), 39 to 44 the first occurrence and 45 to 50
    /// the last (second, minute, hour, day, month, year since 2000), 52 on the expert values and
    /// 92 the entry number. StatusNumberOfCurrentEvents is 0 when the memory has been deleted.
    /// </summary>
    public class KWP_EventMemory : ECUField
    {
        public uint[,] ArrayOfEvents;
        public int StatusNumberOfCurrentEvents;
    }//class
}
