namespace Devart.Data.PostgreSql
{
  public class PgSqlAlerterAlertEventArgs : System.EventArgs
  {
  }
}
