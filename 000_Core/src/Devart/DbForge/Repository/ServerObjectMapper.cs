using System;
using System.Collections.Generic;
using System.Data;
using Devart.DbForge.Data;
using Devart.DbForge.DbObjectModels;
using Devart.Shell;

namespace Devart.DbForge.Repository
{
    /// <summary>
    /// Reads a live database through the readers its <see cref="ReaderProvider"/> chooses: each reader's query runs on
    /// the source connection and its rows go to the reader, in dependency order.
    /// </summary>
    public class ServerObjectMapper : IServerObjectMapper
    {
        private readonly IIocContainer container;
        private readonly IDbObjectSourceConnection source;
        private bool cancelled;

        public ServerObjectMapper(IIocContainer container, IDbObjectSourceConnection source)
        {
            this.container = container;
            this.source = source;
        }

        public IServerReaderProvider ReaderProvider { get; set; }

        public bool IsAsync => false;

        public IList<IDbObjectModel> Load(IPropertiesCache cache, RepositoryOptions options, IProgress progress = null)
        {
            var connection = (ServerObjectSourceConnection)(options?.Connection ?? source);
            IDataConnectionSupport connectionSupport = connection.ConnectionSupport;
            var location = new ServerLocation(connectionSupport.Name, connectionSupport);
            IDbObjectModel server = ReaderProvider.GetServerModel(location);
            bool opened = false;
            if (!connectionSupport.IsOpen)
            {
                connectionSupport.Open();
                opened = true;
            }
            IDbConnectionExtension dbConnection = null;
            try
            {
                var context = new ServerReaderContext(server, connectionSupport.ServerInformation,
                    container.Resolve<ISchemaObjectNameConverter>(), cache, connection.DatabaseName);
                context.AddModel(server);
                ReaderProvider.PrepareReaders(connectionSupport, context);
                ReaderProvider.FillReaders(context);
                dbConnection = connectionSupport.LockIDbConnection(connection.DatabaseName);
                foreach (IServerReader reader in context.GetOrderedReaders())
                {
                    if (cancelled)
                        throw new OperationCanceledException();
                    reader.BeforeFetch();
                    string query = reader.GetQuery(null);
                    if (!string.IsNullOrEmpty(query))
                    {
                        IDbCommandExtension command = connectionSupport.CreateCommand(query);
                        command.Connection = dbConnection;
                        using (IDataReader dataReader = command.ExecuteReader())
                            while (dataReader.Read())
                                reader.Read(dataReader);
                    }
                    reader.AfterFetch();
                }
                return context.Models;
            }
            finally
            {
                cancelled = false;
                if (dbConnection != null)
                    connectionSupport.UnlockIDbConnection(dbConnection, false, false);
                if (opened)
                    connectionSupport.Close();
            }
        }

        public IList<IDbObjectModel> LoadUp(IList<ModelLoadUpInfo> loadUpList, IPropertiesCache cache, RepositoryOptions options, IProgress progress = null)
        {
            throw new NotSupportedException();
        }

        public void Save(IList<IDbObjectModel> originalObjects, IList<IDbObjectModel> modifiedObjects = null)
        {
            throw new NotSupportedException();
        }

        public bool Cancel() => cancelled = true;
    }
}
