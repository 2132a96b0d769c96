namespace Devart.DbForge.Repository
{
    /// <summary>A live server connection and the database to read.</summary>
    public class ServerObjectSourceConnection : IDbObjectSourceConnection
    {
        public ServerObjectSourceConnection(IDataConnectionSupport connectionSupport, string databaseName)
        {
            ConnectionSupport = connectionSupport;
            DatabaseName = databaseName;
        }

        /// <summary>A source with its server location (the connection's name), as the data comparison describes it.</summary>
        public ServerObjectSourceConnection(Devart.Shell.IIocContainer container, IDataConnectionSupport connectionSupport, string databaseName)
            : this(connectionSupport, databaseName)
        {
            Location = new DbObjectModels.ServerLocation(connectionSupport.Name, connectionSupport);
        }

        public IServerLocation Location { get; }

        public IDataConnectionSupport ConnectionSupport { get; }

        public string DatabaseName { get; }
    }
}
