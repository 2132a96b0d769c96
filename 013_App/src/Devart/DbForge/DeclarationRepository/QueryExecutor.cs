using System.Data;

namespace Devart.DbForge.DeclarationRepository
{
    /// <summary>
    /// Runs the readers of a batch in the order added: for each, its query, then BeforeFetch, Read for
    /// every row, AfterFetch.
    /// </summary>
    public class QueryExecutor
    {
        private readonly IDataConnectionSupport source;
        private readonly bool useConnectionPool;
        protected IDbConnection connection;

        public QueryExecutor(IDataConnectionSupport source, bool forCatalogState, bool useConnectionPool)
        {
            this.source = source;
            this.useConnectionPool = useConnectionPool;
            ForCatalogState = forCatalogState;
        }

        public bool ForCatalogState { get; }

        public void Execute(ExecutionBatchNode batchNode)
        {
            if (useConnectionPool)
            {
                connection = source.LockIDbConnection(null);
            }
            else
            {
                connection = source.CreateIDbConnection();
                connection.Open();
            }
            try
            {
                if (!PrepareConnectionForBatch(batchNode))
                    return;
                foreach (ServerScopeReader reader in batchNode.Readers)
                {
                    using (IDbCommand command = connection.CreateCommand())
                    {
                        command.CommandText = reader.GetQuery(batchNode.Database);
                        reader.BeforeFetch();
                        using (IDataReader dataReader = command.ExecuteReader())
                        {
                            while (dataReader.Read())
                                reader.Read(dataReader);
                        }
                        reader.AfterFetch();
                    }
                }
            }
            finally
            {
                if (useConnectionPool)
                    source.UnlockIDbConnection(connection, true, false);
                else
                    connection.Close();
                connection = null;
            }
        }

        /// <summary>Readies the connection for the batch; false skips the batch.</summary>
        protected virtual bool PrepareConnectionForBatch(ExecutionBatchNode batchNode)
        {
            return connection != null && connection.State == ConnectionState.Open;
        }
    }
}
