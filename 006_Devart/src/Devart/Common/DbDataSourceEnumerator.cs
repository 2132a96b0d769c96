using System.Data;

namespace Devart.Common
{
  /// <summary>
  /// Lists the servers of a provider. Browsing the network for servers uses a Windows-only API,
  /// so the list has its columns and no rows.
  /// </summary>
  public class DbDataSourceEnumerator : System.Data.Common.DbDataSourceEnumerator
  {
    private readonly string providerName;
    private readonly string serverType;
    private readonly int defaultPort;

    protected DbDataSourceEnumerator(string providerName, string serverType, int defaultPort)
    {
      this.providerName = providerName;
      this.serverType = serverType;
      this.defaultPort = defaultPort;
    }

    public override DataTable GetDataSources()
    {
      DataTable table = new DataTable("DataSources");
      table.Columns.Add("ServerName", typeof(string));
      table.Columns.Add("InstanceName", typeof(string));
      table.Columns.Add("IsClustered", typeof(bool));
      table.Columns.Add("Version", typeof(string));
      table.Columns.Add("Port", typeof(int));
      return table;
    }
  }
}
