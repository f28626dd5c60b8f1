namespace VALLAREX.DiagnosticLayer.Defines
{
    /// <summary>
    /// The controller hardware of an ECU read-out: E310 and E300 carry DIWA3, EDS DIWA5,
    /// MD13_7_kV01 DIWA5H, VIAB the VIAB family, E200 DIWA3 on E200.
    /// </summary>
    public enum ECUHardwareTyp
    {
        unknown = 0,
        E310,
        E300,
        EDS,
        MD13_7_kV01,
        VIAB,
        E200
    }//enum
}
