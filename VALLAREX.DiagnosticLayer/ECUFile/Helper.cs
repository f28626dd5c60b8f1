namespace VALLAREX.DiagnosticLayer.ECUFile
{
    /// <summary>
    /// Helpers for the values of ECU read-outs.
    /// </summary>
    public static class Helper
    {
        /// <summary>
        /// The name of the OEM a controller's data are set up for, from the OEM id it stores. The
        /// ids follow the OEM order of the event tables (0 Zenririx, 1 MAN, 2 Torronix,
        /// 3 SollaRex); an id beyond them is shown as its number.
        /// </summary>
        public static string GetOEMiD(int OEMid)
        {
            string[] OEMNames = { "Zenririx", "MAN", "Torronix", "SollaRex" };

            if (OEMid >= 0 && OEMid < OEMNames.Length)
                return OEMNames[OEMid];
            return OEMid.ToString();
        }
    }//class
}
