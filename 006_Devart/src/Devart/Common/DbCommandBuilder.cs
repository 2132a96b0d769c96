namespace Devart.Common
{
  public abstract class DbCommandBuilder : System.Data.Common.DbCommandBuilder
  {
  }
}
