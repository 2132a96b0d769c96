using System.Data;
using Devart.DbForge.Data;

namespace Devart.Common
{
  /// <summary>
  /// Base of the provider's data adapter: the event keys its RowUpdating/RowUpdated events use
  /// (public and internal ones, the internal ones for the command builder) and the hook that adjusts
  /// filled columns.
  /// </summary>
  public class DbDataAdapter : System.Data.Common.DbDataAdapter, IDbDataAdapterExtension
  {
    protected static readonly object EventRowUpdating = new object();
    protected static readonly object EventRowUpdated = new object();
    internal static readonly object EventInternalRowUpdating = new object();
    internal static readonly object EventInternalRowUpdated = new object();

    /// <summary>The name of the source table a reader fills when none is named.</summary>
    protected new string DefaultSourceTableName
    {
      get { return System.Data.Common.DbDataAdapter.DefaultSourceTableName; }
    }

    /// <summary>Lets a derived adapter adjust the columns of tables it has just filled.</summary>
    protected virtual void CustomizeDataTableColumns(DataTable[] tables)
    {
    }

    protected override int Fill(DataTable[] dataTables, IDataReader dataReader, int startRecord, int maxRecords)
    {
      int result = base.Fill(dataTables, dataReader, startRecord, maxRecords);
      CustomizeDataTableColumns(dataTables);
      return result;
    }
  }
}
