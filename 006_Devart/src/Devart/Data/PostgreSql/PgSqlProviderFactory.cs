namespace Devart.Data.PostgreSql
{
  public sealed class PgSqlProviderFactory : System.Data.Common.DbProviderFactory
  {
  }
}
