using Devart.Shell;

namespace Devart.DbForge.DbObjects
{
    /// <summary>An object whose definition is source text written by its author (kept as written, not formatted).</summary>
    public abstract class DbSourceObject : DbObject
    {
        protected DbSourceObject(IIocContainer container, string name, string owner, string schema, IDataConnectionSupport connectionSupport, IServerInformation serverInformation)
            : base(container, name, owner, schema, connectionSupport, serverInformation)
        {
        }
    }
}
