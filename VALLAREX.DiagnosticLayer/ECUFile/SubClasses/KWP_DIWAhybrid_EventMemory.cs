namespace VALLAREX.DiagnosticLayer.ECUFile.SubClasses
{
    /// <summary>
    /// Event memory block of the DIWAhybrid read-out: the number of stored events of each
    /// priority (1 and 2 errors, 3 and 4 faults, 5, 6 and 8 notes, 7 early warnings) and whether
    /// the memory has been deleted.
    /// </summary>
    public class KWP_DIWAhybrid_EventMemory : ECUField
    {
        public int NrOfPrio1, NrOfPrio2, NrOfPrio3, NrOfPrio4, NrOfPrio5, NrOfPrio6, NrOfPrio7, NrOfPrio8;
        public bool EventMemoryIsDeleted;
    }//class
}
