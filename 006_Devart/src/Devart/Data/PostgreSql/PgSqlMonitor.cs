namespace Devart.Data.PostgreSql
{
  public class PgSqlMonitor : Devart.Common.DbMonitor
  {
  }
}
