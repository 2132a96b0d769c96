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

        public IDataConnectionSupport ConnectionSupport { get; }

        public string DatabaseName { get; }
    }
}
