using System.Collections.Generic;
using System.Linq;

namespace Devart.DbForge.Repository
{
    /// <summary>The shared state of one run of the server readers.</summary>
    public class ServerReaderContext : IServerReaderContext
    {
        private readonly List<IDbObjectModel> models = new List<IDbObjectModel>();
        private readonly List<IServerReader> readers = new List<IServerReader>();
        private readonly List<KeyValuePair<string, SortedList<DbObjectType, IDescribeModelCollection>>> collections =
            new List<KeyValuePair<string, SortedList<DbObjectType, IDescribeModelCollection>>>();
        private IDbObjectModel rootModel;

        public ServerReaderContext(IDbObjectModel parent, IServerInformation serverInfo, ISchemaObjectNameConverter nameConverter,
            IPropertiesCache propertiesCache, string defaultDatabase)
        {
            Parent = parent;
            ServerInfo = serverInfo;
            NameConverter = nameConverter;
            PropertiesCache = propertiesCache;
            DefaultDatabase = defaultDatabase;
        }

        public IDbObjectModel Parent { get; }

        public IServerInformation ServerInfo { get; }

        public ISchemaObjectNameConverter NameConverter { get; }

        public IPropertiesCache PropertiesCache { get; }

        public string DefaultDatabase { get; }

        public IList<IDbObjectModel> Models => models;

        public IList<IServerReader> Readers => readers;

        public IDbObjectModel RootModel => rootModel;

        public string GetDatabaseName() => rootModel?.Name ?? DefaultDatabase;

        public void AddModel(IDbObjectModel model) => models.Add(model);

        public void AddReader(IServerReader reader)
        {
            reader.Context = this;
            readers.Add(reader);
        }

        public void SetRootModel(IDbObjectModel model) => rootModel = model;

        public IDescribeModelCollection GetCollection(IServerReader reader, DbObjectType type)
        {
            IDescribeModelCollection collection;
            foreach (string name in reader.DependsOn)
                foreach (var stored in collections.Where(c => c.Key == name))
                    if (stored.Value.TryGetValue(type, out collection))
                        return collection;
            foreach (var stored in collections)
                if (stored.Value.TryGetValue(type, out collection))
                    return collection;
            return null;
        }

        public void SetCollection(string name, SortedList<DbObjectType, IDescribeModelCollection> collection)
        {
            int i = collections.FindIndex(c => c.Key == name);
            var pair = new KeyValuePair<string, SortedList<DbObjectType, IDescribeModelCollection>>(name, collection);
            if (i < 0)
                collections.Add(pair);
            else
                collections[i] = pair;
        }

        /// <summary>The readers in run order: after the readers they depend on, else in the order they were added.</summary>
        public IList<IServerReader> GetOrderedReaders()
        {
            var ordered = new List<IServerReader>();
            var visiting = new HashSet<IServerReader>();
            foreach (IServerReader reader in readers)
                Visit(reader, ordered, visiting);
            return ordered;
        }

        private void Visit(IServerReader reader, List<IServerReader> ordered, HashSet<IServerReader> visiting)
        {
            if (ordered.Contains(reader) || !visiting.Add(reader))
                return;
            foreach (string dependency in reader.DependsOn)
                foreach (IServerReader other in readers.Where(r => r.Name == dependency && r != reader))
                    Visit(other, ordered, visiting);
            ordered.Add(reader);
        }
    }
}
