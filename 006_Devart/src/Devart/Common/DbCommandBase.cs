namespace Devart.Common
{
  public abstract class DbCommandBase : System.Data.Common.DbCommand
  {
  }
}
