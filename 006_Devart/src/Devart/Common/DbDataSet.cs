using System.Data.Common;
using System.Runtime.Serialization;

namespace Devart.Common
{
  /// <summary>Base of the provider's data set: its tables are the provider's data tables, filled over one connection.</summary>
  public class DbDataSet : System.Data.DataSet
  {
    private DbConnection connection;

    public DbDataSet()
    {
    }

    protected DbDataSet(SerializationInfo info, StreamingContext context, bool constructSchema)
      : base(info, context, constructSchema)
    {
    }

    public virtual DbDataTable CreateDataTable()
    {
      return new DbDataTable();
    }

    public DbConnection Connection
    {
      get { return connection; }
      set { connection = value; }
    }
  }
}
