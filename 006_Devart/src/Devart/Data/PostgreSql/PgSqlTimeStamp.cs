namespace Devart.Data.PostgreSql
{
  public struct PgSqlTimeStamp
  {
  }
}
