/*
 * Builds the describe operations for a PostgreSQL data comparison: one PgSqlDataAsyncDescriber for
 * the source, then one for the target. Each is fed by a connection built from its provider's
 * connection support and schema name. A failing DbReaderException is passed on as a
 * MessageException with the same message, and other failures reach the base unchanged.
 */
using Devart.Common;
using Devart.DbForge.Repository;
using Devart.DbForge.DbObjectModels.Describe;
using Devart.DbForge.PostgreSql;
using Devart.Shell;

namespace Devart.DbForge.Compare.PostgreSql
{
  public class PgSqlDataComparisonDescriber : DataComparisonDescriber
  {
    public PgSqlDataComparisonDescriber(IIocContainer container)
      : base(container)
    {
    }

    protected override void InitializeOperations()
    {
      InitializeAsyncOperation(true);
      InitializeAsyncOperation(false);
    }

    private void InitializeAsyncOperation(bool isSource)
    {
      // If the provider is not a DatabaseMetadataProvider, the next line throws
      // NullReferenceException.
      var databaseMetadataProvider = (isSource ? SourceProvider : TargetProvider) as DatabaseMetadataProvider;
      var source = new ServerObjectSourceConnection(Container, databaseMetadataProvider.ConnectionSupport, databaseMetadataProvider.SchemaName);

      var describer = new PgSqlDataAsyncDescriber(Container);

      describer.Initialize(source, Options);

      Operations.Add(describer);
    }

    protected override void OperationFailed(AsyncExceptionEventArgs e)
    {
      var dbReaderException = e.Exception as DbReaderException;
      if (dbReaderException != null)
      {
        base.OperationFailed(new AsyncExceptionEventArgs(e.AsyncOperation, new MessageException(e.Exception.Message, true)));
        return;
      }

      base.OperationFailed(e);
    }
  }
}
