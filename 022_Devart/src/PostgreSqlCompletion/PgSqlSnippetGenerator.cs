/*
 * Supplies PostgreSQL-specific values for snippets. The current user is read as a connection
 * property. The server is the host parsed from the connection string.
 */
using Devart.Data.PostgreSql;
using Devart.DbForge;
using Devart.DbForge.SqlComplete;

namespace PostgreSqlCompletion
{
  internal class PgSqlSnippetGenerator : SnippetGenerator
  {
    public PgSqlSnippetGenerator(Devart.Shell.IIocContainer container)
      : base(container)
    {
    }

    protected override string GetCurrentUser(ISqlCompleteEnvironmentDescriptor context)
    {
      return base.GetConnectionProperty(context, "CurrentUser");
    }

    protected override string GetServer(ISqlCompleteEnvironmentDescriptor context)
    {
      IDataConnectionSupport connectionSupport = base.GetConnectionSupport(context);
      // Without connection support, the server value is an empty string.
      if (connectionSupport == null)
        return string.Empty;
      // Only the Host part of the parsed connection string is returned.
      PgSqlConnectionStringBuilder connStrBuilder = new PgSqlConnectionStringBuilder(connectionSupport.ConnectionString);
      return connStrBuilder.Host;
    }
  }
}
