namespace Devart.Data.PostgreSql
{
  public class SslOptions
  {
  }
}
