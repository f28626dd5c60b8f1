namespace VALLAREX.BasisApplicationLayer.Settings
{
    /// <summary>
    /// The user's own data that the service-data window fills in ("fill user data"): the service
    /// provider the user works for, the user's name as editor, and the user's phone number.
    /// </summary>
    public class UserDataSets
    {
        public string ServiceProvider;
        public string Editor;
        public string Phone;
    }
}
