namespace VALLAREX.DiagnosticLayer.E200
{
    /// <summary>
    /// An E200 event as the report shows it (EventDataManager): its codes, priority and
    /// frequency, the texts of its fault location (Fehlerort) and fault type (Fehlerart), the oil
    /// temperature, engine speed and operating state (Betriebszustand) when it was stored, and the
    /// name of its help page. DataIsValid is false when the event cannot be decoded; a text that
    /// is not available is Constants.strError.
    /// </summary>
    public class E200_EventData
    {
        public bool DataIsValid;
        public int ErrorLocation;
        public int ErrorTyp;
        public int Priority;
        public int Frequency;
        public string Fehlerort;
        public string Fehlerart;
        public int Öltemperatur;
        public int Motordrehzahl;
        public string Betriebszustand;
        public string EventHelpPage;
    }//class
}
