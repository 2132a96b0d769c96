namespace Devart.Data.PostgreSql
{
  public class PgSqlPropertyDescriptor : System.ComponentModel.PropertyDescriptor
  {
  }
}
