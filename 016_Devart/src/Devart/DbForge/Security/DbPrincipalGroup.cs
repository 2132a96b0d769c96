using System.Collections.Generic;
using Devart.DbForge.DbObjects;
using Devart.Shell;

namespace Devart.DbForge.Security
{
    /// <summary>A security principal that holds users (a role with its members); edits are kept until ApplyModifications.</summary>
    public abstract class DbPrincipalGroup : DbObject
    {
        protected DbPrincipalGroup(IIocContainer container, string name, string owner, IDataConnectionSupport connectionSupport, IServerInformation serverInformation)
            : base(container, name, owner, connectionSupport, serverInformation)
        {
        }

        public IList<DbObject> Users { get; } = new List<DbObject>();

        /// <summary>Writes the pending edits into the object.</summary>
        public virtual void ApplyModifications()
        {
        }
    }
}
