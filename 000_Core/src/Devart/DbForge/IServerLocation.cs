namespace Devart.DbForge
{
    /// <summary>A location on a live server, reached through its connection support.</summary>
    public interface IServerLocation : ILocation
    {
        IDataConnectionSupport Connection { get; }
    }
}
