using System.Data.Common;

namespace Devart.Data.PostgreSql
{
  /// <summary>Creates the provider's objects.</summary>
  public sealed class PgSqlProviderFactory : DbProviderFactory
  {
    public static readonly PgSqlProviderFactory Instance = new PgSqlProviderFactory();

    private PgSqlProviderFactory()
    {
    }

    public override DbCommand CreateCommand()
    {
      return new PgSqlCommand();
    }

    public override DbConnection CreateConnection()
    {
      return new PgSqlConnection();
    }

    public override DbParameter CreateParameter()
    {
      return new PgSqlParameter();
    }

    public override DbDataAdapter CreateDataAdapter()
    {
      return new PgSqlDataAdapter();
    }

    public override DbCommandBuilder CreateCommandBuilder()
    {
      return new PgSqlCommandBuilder();
    }

    public override DbConnectionStringBuilder CreateConnectionStringBuilder()
    {
      return new PgSqlConnectionStringBuilder();
    }

    public override DbDataSourceEnumerator CreateDataSourceEnumerator()
    {
      return PgSqlDataSourceEnumerator.Instance;
    }

    public override bool CanCreateDataSourceEnumerator
    {
      get { return true; }
    }
  }
}
