namespace VALLAREX.DiagnosticLayer.ECUFile.SubClasses
{
    /// <summary>
    /// One entry of the service data a workshop keeps in the controller: the group it belongs to
    /// (1 vehicle, 2 engine, 3 transmission, 4 customer, 5 service, 6 service comment, 7 inverter),
    /// its key within the data (the group followed by two digits, e.g. "105") and its text.
    /// The service pages head each group with language entry ID_01000&lt;Group&gt; and name each
    /// entry with ID_0100&lt;Key&gt;.
    /// </summary>
    public class ServiceDataValue
    {
        public int Group;
        public string Key;
        public string Value;
    }//class
}
