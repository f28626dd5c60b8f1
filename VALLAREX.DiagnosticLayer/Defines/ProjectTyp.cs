namespace VALLAREX.DiagnosticLayer.Defines
{
    /// <summary>
    /// The controller family (project) of an ECU read-out. The files spell one family several ways;
    /// each family is declared once and its other spellings are aliases of it. DIWA3, DIWA3E2, DIWA5 and VIAB stay distinct for EventListGenerator's switch.
    /// The names stand in value order with each family's own name where Enum.ToString's binary
    /// search meets its value first, so a printed value reads as the family's name: a new alias
    /// must keep that (check the printed name under Mono).
    /// </summary>
    public enum ProjectTyp
    {
        unknown = 0,

        // DIWA3 on E310/E300 (KWP): key figures, EOL and event texts of Pages/DIWA3, the runtime
        // analysis' older project, the event-list hardware choices.
        DIWA_1_DIWA_6 = DIWA3,
        DIWA3_KWP = DIWA3,
        EDC15_X = DIWA3,
        E300 = DIWA3,
        DIWA3 = 1,
        E305 = DIWA3,
        E310 = DIWA3,

        // DIWA3 on E200
        DIWA3_E2 = DIWA3E2,
        DIWA3_E200 = DIWA3E2,
        DIWA3_E200_KWP = DIWA3E2,
        DIWA3E2 = 2,

        // DIWA5; INVALID is what the DIWA5H key-data page passes where its overview passes DIWA5.
        DIWA_5 = DIWA5,
        Transporter = DIWA5,
        PTO1 = DIWA5,
        PSCan = DIWA5,
        INVALID = DIWA5,
        DIWA5 = 3,

        // DIWA5H
        DICOS = DIWA5H,
        WanderersNight = DIWA5H,
        DIWA5H = 4,
        EDC16CP39 = DIWA5H,

        VIAB = 5,
        Bus = VIAB
    }//enum
}
