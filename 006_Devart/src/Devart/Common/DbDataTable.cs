namespace Devart.Common
{
  public class DbDataTable : System.Data.DataTable
  {
  }
}
