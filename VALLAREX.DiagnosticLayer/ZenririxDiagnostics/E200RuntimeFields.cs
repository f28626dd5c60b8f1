namespace VALLAREX.DiagnosticLayer.ZenririxDiagnostics
{
    /// <summary>
    /// The field numbers of the runtime data in the E200 layout (the keys of
    /// KWP_DIWA3_E200_EcuRuntimeDataField.DataFields), one class per block of the runtime page.
    /// They are int constants, as the same dictionary is also indexed with plain numbers. Times
    /// are in seconds.
    /// </summary>
    public static class ID32Fields
    {
        public const int Version = 0;
        public const int BetriebsZeit = 1;
        public const int Standzeit = 2;
        public const int SchreibZaehlerEE = 3;
        public const int AnzahlNGA = 4;
    }//class

    /// <summary>
    /// Times after the shifts (block ID33 of the runtime texts): EK switch-off, 1st to 4th gear,
    /// reverse gear.
    /// </summary>
    public static class TimeAfterSwitch
    {
        public const int ZeitEKAbschaltung = 5;
        public const int ZeitErsterGang = 6;
        public const int ZeitZweiterGang = 7;
        public const int ZeitDritterGang = 8;
        public const int ZeitVierterGang = 9;
        public const int ZeitRWGang = 10;
    }//class

    /// <summary>
    /// Numbers of shifts (ID34): from EK off into 1st gear (a start), 1-2, 2-3 and 3-4.
    /// </summary>
    public static class ModuleSwitchFields
    {
        public const int AnzahlSchaltEKABTo1 = 13;
        public const int AnzahlSchalt1To2 = 14;
        public const int AnzahlSchalt2To3 = 15;
        public const int AnzahlSchalt3To4 = 16;
    }//class

    /// <summary>
    /// Times in the load stages 0 to 7 and with a faulty load signal (ID35; ZeitLgStufe8_9).
    /// </summary>
    public static class TimeInLoadStagesFields
    {
        public const int ZeitLgStufe0_1 = 17;
        public const int ZeitLgStufe1_2 = 18;
        public const int ZeitLgStufe2_3 = 19;
        public const int ZeitLgStufe3_4 = 20;
        public const int ZeitLgStufe4_5 = 21;
        public const int ZeitLgStufe5_6 = 22;
        public const int ZeitLgStufe6_7 = 23;
        public const int ZeitLgStufe7_8 = 24;
        public const int ZeitLgStufe8_9 = 25;
    }//class

    /// <summary>
    /// Times of the functions (ID36): neutral, reverse, keys 1 to 3, D key.
    /// </summary>
    public static class TimeOfFunctionsFields
    {
        public const int ZeitNeutral = 26;
        public const int ZeitRueckwaerts = 27;
        public const int ZeitSperrtaste1 = 28;
        public const int ZeitSperrtaste2 = 29;
        public const int ZeitSperrtaste3 = 30;
        public const int ZeitDTaste = 31;
    }//class

    /// <summary>
    /// Times in the oil temperature classes (ID37): below 50 °C, 50 to 59 °C, ..., 140 to 149 °C,
    /// 150 °C and above, and with a faulty temperature.
    /// </summary>
    public static class TemperatureFields
    {
        public const int ZeitOelTempKleiner_50 = 32;
        public const int ZeitOelTempKleiner_59 = 33;
        public const int ZeitOelTempKleiner_69 = 34;
        public const int ZeitOelTempKleiner_79 = 35;
        public const int ZeitOelTempKleiner_89 = 36;
        public const int ZeitOelTempKleiner_99 = 37;
        public const int ZeitOelTempKleiner_109 = 38;
        public const int ZeitOelTempKleiner_119 = 39;
        public const int ZeitOelTempKleiner_129 = 40;
        public const int ZeitOelTempKleiner_139 = 41;
        public const int ZeitOelTempKleiner_149 = 42;
        public const int ZeitOelTempAb150 = 43;
        public const int ZeitOelTempUngueltig = 44;
    }//class

    /// <summary>
    /// The state at the last reset (ID38): operating time, reset code and SR code, gear, next gear,
    /// load signal, retarder stage, output frequency.
    /// </summary>
    public static class SummaryStateOfFunctionFields
    {
        public const int ResetBetriebsZeit = 45;
        public const int ResetCode = 46;
        public const int ResetCodeSR = 47;
        public const int ResetGang = 48;
        public const int ResetNachsterGang = 49;
        public const int ResetLastgeber = 50;
        public const int ResetRetarderstufe = 51;
        public const int ResetAbtriebsfrequenz = 52;
    }//class

    /// <summary>
    /// Numbers of brakings (ID39): in 1st gear, in the stages AK1 to AK4, FB off.
    /// </summary>
    public static class ModuleBrakingFields
    {
        public const int AnzahlBremse1G = 53;
        public const int AnzahlBremseAK1 = 54;
        public const int AnzahlBremseAK2 = 55;
        public const int AnzahlBremseAK3 = 56;
        public const int AnzahlBremseAK4 = 57;
        public const int AnzahlBremseFBAUS = 58;
    }//class

    /// <summary>
    /// The run counters of the data blocks B1 to B4 (ID00); B1's is the EEPROM write counter, the
    /// page rates the others OK when they equal it.
    /// </summary>
    public static class ActionOfStartFields
    {
        public const int B1_Run = 3;
        public const int B2_Run = 69;
        public const int B3_Run = 85;
        public const int B4_Run = 101;
    }//class
}
