// Stand-in for the access decision: the product grants a user level from a registration (e-mail
// and security code) by means that are not in this repository. This class grants nothing: every
// start runs unregistered, at the lowest level (Customer), without one-day access.
namespace VALLAREX.BasisApplicationLayer.Security
{
    /// <summary>
    /// The current user's rights.
    /// </summary>
    public class Security
    {
        public AllSecurity AllSecurity = new AllSecurity();
    }
}
