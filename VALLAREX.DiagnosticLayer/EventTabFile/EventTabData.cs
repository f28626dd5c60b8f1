using System.Collections.Generic;
using VALLAREX.DiagnosticLayer.Defines;

namespace VALLAREX.DiagnosticLayer.EventTabFile
{
    /// <summary>
    /// The event table of one software version: the project and hardware it belongs to and its
    /// events. DataIsOK is false when the table could not be read.
    /// </summary>
    public class EventTabData
    {
        public bool DataIsOK;
        public ProjectTyp ProjectTyp;
        public ECUHardwareTyp HardwareTyp;
        public List<EventTabEntrie> EventTabDataList = new List<EventTabEntrie>();
    }//class
}
