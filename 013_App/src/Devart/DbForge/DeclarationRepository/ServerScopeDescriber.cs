using System.Linq;
using Devart.Shell;
using Devart.Shell.Common;

namespace Devart.DbForge.DeclarationRepository
{
    /// <summary>
    /// The server scope read from the catalog: first the databases, then on demand the members of a
    /// declaration (a database's schemas and objects, a table's columns and keys). For each level the
    /// provider's Fill methods collect the readers, which run in the order added.
    /// </summary>
    public abstract class ServerScopeDescriber : ScopeProvider
    {
        protected ServerScopeDescriber(IIocContainer container, IServerScopeSettings settings)
            : base(container, settings)
        {
        }

        public IDataConnectionSupport ConnectionSupport => ((IServerScopeSettings)Settings).ConnectionSupport;

        public bool UseConnectionPool => ((IServerScopeSettings)Settings).UseConnectionPool;

        protected override void LoadDeclarations()
        {
            Describe(new DeclarationUpdateInfo(null, new[] { DeclarationType.Database }));
        }

        public override void LoadMembers(ICompositeDeclaration declaration)
        {
            if (!declaration.Members.NeedsLoadUp)
                return;
            var info = new DeclarationUpdateInfo(declaration, declaration.Members.LoadUpTypes);
            Describe(info);
            foreach (BitSet type in info.MemberTypes)
                declaration.Members.RemoveLoadUpType(type);
        }

        internal void AddRoot(IDeclaration declaration) => AddDeclaration(declaration);

        private void Describe(DeclarationUpdateInfo info)
        {
            var context = new DescribingContext(this, info);
            FillContextQueries(context);
            if (context.Readers.Count == 0)
                return;
            CreateExecutor().Execute(new ExecutionBatchNode(context.GetDatabaseName(), context.Readers));
        }

        protected virtual QueryExecutor CreateExecutor()
        {
            return new QueryExecutor(ConnectionSupport, false, UseConnectionPool);
        }

        protected abstract void FillServerQueries(DescribingContext context);

        protected abstract void FillGeneralDatabaseQueries(DescribingContext context);

        /// <summary>The server level (no parent) asking for databases gets the server queries.</summary>
        protected virtual void FillContextQueries(DescribingContext context)
        {
            if (CheckMembers(context.CloneUpdateInfo, DeclarationType.Server, DeclarationType.Database))
                FillServerQueries(context);
        }

        /// <summary>True when the describe is for a <paramref name="parent"/> and asks for <paramref name="member"/>.</summary>
        public static bool CheckMembers(DeclarationUpdateInfo info, BitSet parent, BitSet member)
        {
            return info.ParentType == parent && info.MemberTypes.Any(type => type.Intersects(member));
        }
    }
}
