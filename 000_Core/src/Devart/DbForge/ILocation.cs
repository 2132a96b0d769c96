namespace Devart.DbForge
{
    /// <summary>Where a model comes from (a server connection, a script, a snapshot).</summary>
    public interface ILocation
    {
        string Name { get; }

        LocationType Type { get; }
    }
}
