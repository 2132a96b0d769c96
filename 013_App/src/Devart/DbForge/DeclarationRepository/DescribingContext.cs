using System.Collections.Generic;
using Devart.Shell.Common;

namespace Devart.DbForge.DeclarationRepository
{
    /// <summary>
    /// One describe: the readers to run, the root declarations by kind (the parent being described
    /// and its owners) and the collections readers publish for the readers after them.
    /// </summary>
    public class DescribingContext
    {
        private readonly DeclarationUpdateInfo updateInfo;
        private readonly List<ServerScopeReader> readers = new List<ServerScopeReader>();
        private readonly Dictionary<BitSet, IDeclaration> roots = new Dictionary<BitSet, IDeclaration>();
        private readonly Dictionary<BitSet, IDescribeCollection> collections = new Dictionary<BitSet, IDescribeCollection>();

        public DescribingContext(ServerScopeDescriber scope, DeclarationUpdateInfo updateInfo)
        {
            Scope = scope;
            this.updateInfo = updateInfo;
            for (IDeclaration owner = updateInfo.Parent; owner != null; owner = owner.Parent)
                roots[owner.Type] = owner;
        }

        public ServerScopeDescriber Scope { get; }

        public IServerInformation ServerInfo => Scope.ConnectionSupport.ServerInformation;

        public DeclarationUpdateInfo CloneUpdateInfo => updateInfo.Clone();

        public IList<ServerScopeReader> Readers => readers;

        public void AddReader(ServerScopeReader reader)
        {
            reader.Context = this;
            readers.Add(reader);
        }

        public IDeclaration GetRootDeclaration(BitSet type) => roots.TryGetValue(type, out IDeclaration declaration) ? declaration : null;

        public void SetRootDeclaration(BitSet type, IDeclaration declaration) => roots[type] = declaration;

        public IDescribeCollection GetDeclarations(BitSet type) => collections.TryGetValue(type, out IDescribeCollection collection) ? collection : null;

        public void SetDeclarations(BitSet type, IDescribeCollection collection) => collections[type] = collection;

        /// <summary>The database of the root database declaration, else the connection's.</summary>
        public string GetDatabaseName() => GetRootDeclaration(DeclarationType.Database)?.Name ?? Scope.ConnectionSupport.Database;
    }
}
