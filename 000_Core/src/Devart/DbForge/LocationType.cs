namespace Devart.DbForge
{
    /// <summary>Where a location's models or declarations come from.</summary>
    public enum LocationType
    {
        Server = 0,
        File = 1,
        Virtual = 2,
        Snapshot = 3,
        Container = 4
    }
}
