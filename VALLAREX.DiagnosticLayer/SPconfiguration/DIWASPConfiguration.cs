namespace VALLAREX.DiagnosticLayer.SPconfiguration
{
    /// <summary>
    /// The switch-position configuration of a DIWA controller: for each position of the SP input
    /// (open, to ground, +24 V) which switch programs SP1 to SP6 it selects, the SensoTop slider
    /// and the driving characteristics it switches on; and the position the input is in.
    /// </summary>
    public class DIWASPConfiguration
    {
        public bool DataIsValid;
        public DIWASPPositionConfiguration ConfigurationOPEN = new DIWASPPositionConfiguration();
        public DIWASPPositionConfiguration ConfigurationGND = new DIWASPPositionConfiguration();
        public DIWASPPositionConfiguration ConfigurationV24 = new DIWASPPositionConfiguration();
        public DIWASPPosition SPPosition;
    }//class

    /// <summary>
    /// What one position of the SP input switches: the switch programs SP1 to SP6, the SensoTop
    /// slider position and the driving characteristics.
    /// </summary>
    public class DIWASPPositionConfiguration
    {
        public DIWAECUSwitchStates SP1, SP2, SP3, SP4, SP5, SP6;
        public int SensoTopSlider;
        public DIWAECUSwitchStates CharacterActivatAsFix;
        public DIWAECUSwitchStates CharacterActivatKickdown;
        public DIWAECUSwitchStates CharacterActivatAltTorqueLimit;
        public DIWAECUSwitchStates CharacterConsiderACClimit;
        public DIWAECUSwitchStates CharacterDeactivateAccelerationLimitAtKickdown;
        public DIWAECUSwitchStates CharacterDrivelineDisengageWhileBrakingInFirstGear;
    }//class

    /// <summary>
    /// The state of a switch: off, on, or not available in the controller.
    /// </summary>
    public enum DIWAECUSwitchStates
    {
        OFF = 0,
        ON = 1,
        ONSignal = ON,
        Open = ON,
        NASignal = 2,
        NotAvailable = NASignal
    }//enum

    /// <summary>
    /// The position of the SP input: open, to ground or at +24 V; 0 is unknown.
    /// </summary>
    public enum DIWASPPosition
    {
        Open = 1,
        GND,
        ToGND = GND,
        V24,
        PlusPotential = V24,
        PlusV24 = V24
    }//enum
}
