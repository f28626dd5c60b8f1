namespace VALLAREX.BasisApplicationLayer.Security
{
    /// <summary>
    /// The user's registration and the rights it grants.
    /// </summary>
    public class AllSecurity
    {
        public string EMail = "";
        public string SecCode = "";
        public UserLevel UserLevel = UserLevel.Customer;
        public bool OneDayAccess;
        public ReportingAccess ReportingAccess = new ReportingAccess();
    }
}
