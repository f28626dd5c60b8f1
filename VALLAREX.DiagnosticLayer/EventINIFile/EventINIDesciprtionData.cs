using System.Collections.Generic;

namespace VALLAREX.DiagnosticLayer.EventINIFile
{
    /// <summary>
    /// The description of one event code from the event INI file: its code as six hex digits, the
    /// texts of the report and, per expert value, its name, unit and meaning. DataIsValid is false
    /// when the file has no entry for the code; the texts then hold the caller's default text.
    /// </summary>
    public class EventINIDesciprtionData
    {
        public bool DataIsValid;
        public string FaultCodeHex;
        public string FaultLocation;
        public string FaultType;
        public string SetConditions;
        public string TestConditions;
        public string SystemResponse;
        public string PossibleCauses;
        public string Instruction;
        public string VersionsInformation;
        public string ToDoLocation;
        public List<SystemDescriptionEntrie> SystemDescription = new List<SystemDescriptionEntrie>();
    }//class
}
