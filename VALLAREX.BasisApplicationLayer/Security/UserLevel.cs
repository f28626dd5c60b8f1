namespace VALLAREX.BasisApplicationLayer.Security
{
    /// <summary>
    /// The user's access level, lowest first.
    /// </summary>
    public enum UserLevel
    {
        Customer,
        Service,
        Expert,
        Developer
    }
}
