using System.Collections.Generic;
using VALLAREX.DiagnosticLayer.E200;

namespace VALLAREX.DiagnosticLayer.ECUFile.SubClasses
{
    /// <summary>
    /// Event memory block of the DIWA3 read-out on E200 hardware: the stored events. A deleted
    /// memory holds none.
    /// </summary>
    public class KWP_DIWA3_E200_EventMemory : ECUField
    {
        public List<E200_EcuEvent> EventList = new List<E200_EcuEvent>();

        /// <summary>
        /// The number of stored events.
        /// </summary>
        public int NumberOfEvents
        {
            get { return EventList.Count; }
        }//property
    }//class
}
