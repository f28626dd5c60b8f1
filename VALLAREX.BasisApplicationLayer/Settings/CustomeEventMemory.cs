namespace VALLAREX
{
    /// <summary>
    /// The event memory filter: for each event priority 1 to 8, whether the event memory pages
    /// show events of that priority.
    /// </summary>
    public class CustomeEventMemory
    {
        public bool Prio1;
        public bool Prio2;
        public bool Prio3;
        public bool Prio4;
        public bool Prio5;
        public bool Prio6;
        public bool Prio7;
        public bool Prio8;
    }
}
