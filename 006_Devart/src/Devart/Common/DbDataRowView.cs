using System.Data;

namespace Devart.Common
{
  /// <summary>A view of one row of a provider data table, as data binding sees it.</summary>
  public class DbDataRowView
  {
    private readonly DataRow row;

    public DbDataRowView(DataRow row)
    {
      this.row = row;
    }

    public DataRow Row
    {
      get { return row; }
    }
  }
}
