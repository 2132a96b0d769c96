namespace Devart.DbForge.Repository
{
    public class RepositoryOptions
    {
        public RepositoryOptions(IDbObjectSourceConnection connection)
        {
            Connection = connection;
        }

        public IDbObjectSourceConnection Connection { get; }
    }
}
