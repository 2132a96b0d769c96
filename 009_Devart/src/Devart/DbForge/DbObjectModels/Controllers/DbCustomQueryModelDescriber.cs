using System.Data;
using Devart.DbForge.Data;

namespace Devart.DbForge.DbObjectModels.Controllers
{
    /// <summary>
    /// Describes the result columns of a custom query: runs the query schema-only (with key information) on the
    /// connection of the model's server location and hands the schema table to the provider.
    /// </summary>
    public abstract class DbCustomQueryModelDescriber
    {
        public void DescribeQuery(DbCustomQueryModel model)
        {
            IDataConnectionSupport connectionSupport = ((IServerLocation)model.Location).Connection;
            bool opened = false;
            if (!connectionSupport.IsOpen)
            {
                connectionSupport.Open();
                opened = true;
            }
            IDbConnectionExtension connection = connectionSupport.LockIDbConnection(connectionSupport.Database);
            try
            {
                IDbCommandExtension command = connectionSupport.CreateCommand("SELECT * FROM " + model.GetQuery());
                command.Connection = connection;
                DataTable schemaTable;
                using (IDataReader reader = command.ExecuteReader(CommandBehavior.SchemaOnly | CommandBehavior.KeyInfo))
                    schemaTable = reader.GetSchemaTable();
                InitializeFromSchemaTable(model, schemaTable);
            }
            finally
            {
                connectionSupport.UnlockIDbConnection(connection, false, false);
                if (opened)
                    connectionSupport.Close();
            }
        }

        protected abstract void InitializeFromSchemaTable(DbCustomQueryModel query, DataTable schemaTable);
    }
}
