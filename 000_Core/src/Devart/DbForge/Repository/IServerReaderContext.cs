using System.Collections.Generic;

namespace Devart.DbForge.Repository
{
    /// <summary>What the readers of one describe share: the server, the models made, the collections of each role.</summary>
    public interface IServerReaderContext
    {
        IDbObjectModel Parent { get; }

        IServerInformation ServerInfo { get; }

        ISchemaObjectNameConverter NameConverter { get; }

        IPropertiesCache PropertiesCache { get; }

        string DefaultDatabase { get; }

        string GetDatabaseName();

        void AddModel(IDbObjectModel model);

        void AddReader(IServerReader reader);

        void SetRootModel(IDbObjectModel model);

        /// <summary>The collection of a kind: first among the roles the reader depends on, then among all, in storing order.</summary>
        IDescribeModelCollection GetCollection(IServerReader reader, DbObjectType type);

        void SetCollection(string name, SortedList<DbObjectType, IDescribeModelCollection> collections);
    }
}
