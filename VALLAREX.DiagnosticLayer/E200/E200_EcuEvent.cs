namespace VALLAREX.DiagnosticLayer.E200
{
    /// <summary>
    /// One stored event of a DIWA3 controller on E200 hardware as the controller gives it: the
    /// fault location and fault type codes (three hex digits each), the priority (1 to 8), how
    /// often it occurred, the oil temperature (°C) and engine speed (1/min) when it was stored, and
    /// the operating state then. EventDataManager decodes it for the report.
    /// </summary>
    public class E200_EcuEvent
    {
        public int ErrorLocation;
        public int ErrorTyp;
        public int Priority;
        public int Frequency;
        public int OilTemperature;
        public int EngineSpeed;
        public string OperatingState;
    }//class
}
