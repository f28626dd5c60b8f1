namespace VALLAREX.BasisApplicationLayer.Security
{
    /// <summary>
    /// The user's access level, lowest first. USER_REPLISTER is the DIWA5 pages' name of Expert
    /// (the level that sees the E200 key figures); it stands after Expert so that ToString still
    /// gives Expert, and so does EXPERT, the DIWA5H pages' spelling.
    /// </summary>
    public enum UserLevel
    {
        Customer,
        Service,
        Expert,
        USER_REPLISTER = Expert,
        Developer,
        EXPERT = Expert
    }
}
