namespace Devart.Data.PostgreSql
{
  public class SshOptions
  {
  }
}
