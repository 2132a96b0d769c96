namespace Devart.DbForge.DbObjectModels
{
    /// <summary>A location on a live server.</summary>
    public class ServerLocation : IServerLocation
    {
        public ServerLocation(string name, IDataConnectionSupport connection)
        {
            Name = name;
            Connection = connection;
        }

        public string Name { get; }

        public LocationType Type => LocationType.Server;

        public IDataConnectionSupport Connection { get; }

        public override string ToString() => Name;
    }
}
