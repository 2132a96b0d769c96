namespace Devart.Common
{
  public class DbDataAdapter : System.Data.Common.DbDataAdapter
  {
  }
}
