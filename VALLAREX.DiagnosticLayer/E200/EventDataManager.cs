using System.Collections.Generic;
using VALLAREX.BasisApplicationLayer.Defines;
using VALLAREX.DiagnosticLayer.Defines;
using VALLAREX.DiagnosticLayer.EventINIFile;

namespace VALLAREX.DiagnosticLayer.E200
{
    /// <summary>
    /// Decodes the events of a DIWA3 controller on E200 hardware. An event's code is its fault
    /// location followed by its fault type, three hex digits each (location 01Ah, type 005h: code
    /// 01A005); its texts are that code's entry in the event INI file of the project and hardware
    /// (DIWA3E2_E200.ini, EventINIManager).
    /// </summary>
    public class EventDataManager
    {
        #region Attributes
        private EventINIManager objEventINIManager = new EventINIManager();
        private List<string> ReplaceList = new List<string>() { "|" };
        #endregion//Attributes

        #region Methods
        /// <summary>
        /// The event as the report shows it: valid when the event INI file describes its code. The
        /// fault location and type are that entry's texts (a text the entry lacks is
        /// Constants.strError), the help page is named by the code; priority, frequency, oil
        /// temperature and engine speed are the event's own, and so is the operating state
        /// (Constants.strError when the event carries none).
        /// </summary>
        public E200_EventData GetEventData(E200_EcuEvent ecuEvent)
        {
            int code = (ecuEvent.ErrorLocation << 12) | ecuEvent.ErrorTyp;
            EventINIDesciprtionData objDescription = objEventINIManager.GetEventINIData(code, ECUHardwareTyp.E200, ProjectTyp.DIWA3E2, Constants.strError, ReplaceList);

            E200_EventData objData = new E200_EventData();
            objData.DataIsValid = objDescription.DataIsValid;
            objData.ErrorLocation = ecuEvent.ErrorLocation;
            objData.ErrorTyp = ecuEvent.ErrorTyp;
            objData.Priority = ecuEvent.Priority;
            objData.Frequency = ecuEvent.Frequency;
            objData.Fehlerort = objDescription.FaultLocation;
            objData.Fehlerart = objDescription.FaultType;
            objData.Öltemperatur = ecuEvent.OilTemperature;
            objData.Motordrehzahl = ecuEvent.EngineSpeed;
            objData.Betriebszustand = string.IsNullOrEmpty(ecuEvent.OperatingState) ? Constants.strError : ecuEvent.OperatingState;
            objData.EventHelpPage = objDescription.FaultCodeHex;
            return objData;
        }//GetEventData
        #endregion//Methods
    }//class
}
