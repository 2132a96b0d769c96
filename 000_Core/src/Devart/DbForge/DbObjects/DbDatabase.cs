using Devart.Shell;

namespace Devart.DbForge.DbObjects
{
    public class DbDatabase : ContainerObject, IDatabase
    {
        public DbDatabase(IIocContainer container, string name, IDataConnectionSupport connectionSupport, IServerInformation serverInformation)
            : base(container, name, string.Empty, connectionSupport, serverInformation)
        {
        }

        public string CollationName { get; set; }

        public override string GetDatabaseName() => Name;
    }
}
