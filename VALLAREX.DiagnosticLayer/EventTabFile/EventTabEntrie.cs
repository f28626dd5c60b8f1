namespace VALLAREX.DiagnosticLayer.EventTabFile
{
    /// <summary>
    /// One event of an event table: its code and, for each OEM, the SPN, FMI (also as J1939 FMI)
    /// and priority it is sent with, and whether it is locked.
    /// </summary>
    public class EventTabEntrie
    {
        public int EventCode;
        public int SPNZenririx, FMIZenririx, PriorityZenririx, FMIJ1939Zenririx;
        public int SPNMAN, FMIMAN, PriorityMAN, FMIJ1939MAN;
        public int SPNTorronix, FMITorronix, PriorityTorronix, FMIJ1939Torronix;
        public int SPNSollaRex, FMISollaRex, PrioritySollaRex, FMIJ1939SollaRex;
        public bool IsLooked;
    }//class
}
