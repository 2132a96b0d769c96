namespace aw
{
    /// <summary>
    /// The kind of licence a licence file or the licence state gives.
    /// </summary>
    internal enum LicenseType
    {
        None,
        Free,
        Trial,
        Perpetual,
        Subscription,
        Saas,
        DbForgePostgreSQLStd
    }
}
