using System;
using System.Collections.Generic;

namespace VALLAREX.DiagnosticLayer.ECUFile.SubClasses
{
    /// <summary>
    /// The history trace: what happened to the controller (deleted event memory, new data set,
    /// ...), entry by entry. DataIsAvailable is false when the controller keeps no history.
    /// </summary>
    public class KWP_HistoryData : ECUField
    {
        public bool DataIsAvailable;
        public List<HistoryDataValue> HistoryData = new List<HistoryDataValue>();
    }//class

    /// <summary>
    /// One history entry: its number, the event (its text is the language text ID_ plus the ID in
    /// six hex digits), when it happened (date, operating time, product and vehicle mileage in km)
    /// and the controller's information about it.
    /// </summary>
    public class HistoryDataValue
    {
        public int EventCounter;
        public int EventID;
        public DateTime DateTime;
        public int SystemHours;
        public int SystemMinutes;
        public int SystemSeconds;
        public int MileageProduct;
        public int MileageVehicle;
        public string EventInformation;
    }//class
}
