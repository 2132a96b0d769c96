namespace Devart.Common
{
  public class DbDataSet : System.Data.DataSet
  {
  }
}
