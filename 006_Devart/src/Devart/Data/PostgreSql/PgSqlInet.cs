namespace Devart.Data.PostgreSql
{
  public struct PgSqlInet
  {
  }
}
