using System.Data;
using Devart.Shell.Common;

namespace Devart.DbForge.DeclarationRepository
{
    /// <summary>One catalog query of a describe and what its rows become.</summary>
    public abstract class ServerScopeReader
    {
        private ISchemaObjectNameConverter nameConverter;
        private IDeclarationRenderer renderer;

        public DescribingContext Context { get; internal set; }

        protected ILocation Location => Context.Scope.Location;

        protected IDeclarationRenderer Renderer => renderer ?? (renderer = Context.Scope.Container.Resolve<IDeclarationRenderer>());

        protected ISchemaObjectNameConverter NameConverter => nameConverter ?? (nameConverter = Context.Scope.Container.Resolve<ISchemaObjectNameConverter>());

        public abstract string GetQuery(string databaseName);

        public abstract void Read(IDataReader reader);

        public virtual void BeforeFetch()
        {
        }

        public virtual void AfterFetch()
        {
        }

        /// <summary>Adds a root declaration of the scope (a database of the server).</summary>
        protected void AddRootDeclaration(IDeclaration declaration) => Context.Scope.AddRoot(declaration);

        /// <summary>Compares names the way the server compares database names.</summary>
        protected bool NamesEquals(string name1, string name2)
        {
            bool caseSensitive = Context.ServerInfo == null || Context.ServerInfo.IsDatabaseNameCaseSensitive;
            return string.Equals(name1, name2, caseSensitive ? System.StringComparison.Ordinal : System.StringComparison.OrdinalIgnoreCase);
        }

        protected void SetServerProperties(IDeclaration declaration)
        {
            declaration.Properties.SetProperty("ServerVersion", Context.ServerInfo?.ServerVersionNumber ?? 0);
        }

        /// <summary>
        /// Walks forward from <paramref name="index"/> through a collection ordered by id to the
        /// declaration with <paramref name="id"/>; null when it is not there (the index stays where the
        /// next larger id is).
        /// </summary>
        public static IDeclaration GetNextDeclaration(IDescribeCollection collection, int id, ref int index)
        {
            if (collection == null)
                return null;
            while (index < collection.Count && collection.Get(index).Id < id)
                index++;
            if (index < collection.Count && collection.Get(index).Id == id)
                return collection.Get(index);
            return null;
        }
    }
}
