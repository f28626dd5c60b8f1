namespace VALLAREX.DiagnosticLayer.ECUFile.SubClasses
{
    /// <summary>
    /// The vehicle's GPS position at the read-out: degrees, minutes, seconds and direction (E/W,
    /// N/S) of longitude and latitude.
    /// </summary>
    public class KWP_GPS : ECUField
    {
        public int DegreeOfLongitude;
        public int MinutesOfLongitude;
        public double SecondsOfLongitude;
        public string DirectionOfLongitude;
        public int DegreeOfLatitude;
        public int MinutesOfLatitude;
        public double SecondsOfLatitude;
        public string DirectionOfLatitude;
    }//class
}
