namespace Devart.Data.PostgreSql
{
  public class PgSqlAlerterErrorEventArgs : System.EventArgs
  {
  }
}
