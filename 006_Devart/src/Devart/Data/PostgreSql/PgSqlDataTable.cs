using System.Data;
using System.Data.Common;
using Devart.Common;

namespace Devart.Data.PostgreSql
{
  /// <summary>A data table over a PgSqlCommand: Fill reads its rows, Update writes its changes through PgSqlDataAdapter and PgSqlCommandBuilder.</summary>
  public class PgSqlDataTable : DbDataTable
  {
    private PgSqlCommand selectCommand = new PgSqlCommand();
    private bool objectView = true;
    private bool splitObjects;
    private readonly System.Collections.Hashtable columnIndexTable = new System.Collections.Hashtable();

    public PgSqlDataTable()
    {
    }

    public PgSqlDataTable(string tableName)
      : base(tableName)
    {
    }

    public PgSqlCommand SelectCommand
    {
      get { return selectCommand; }
      set { selectCommand = value; }
    }

    protected override DbCommand SelectDbCommand
    {
      get { return selectCommand; }
    }

    /// <summary>Composite values stay one object column (true) rather than columns per attribute.</summary>
    public bool ObjectView
    {
      get { return objectView; }
      set { objectView = value; }
    }

    public bool SplitObjects
    {
      get { return splitObjects; }
      set { splitObjects = value; }
    }

    /// <summary>Maps the filling reader's column numbers to this table's columns.</summary>
    internal System.Collections.Hashtable ResetColumnIndexTable()
    {
      columnIndexTable.Clear();
      return columnIndexTable;
    }

    /// <summary>The row types of the composite columns the last fill split.</summary>
    internal System.Collections.Hashtable RowTypeIndexTable { get; set; }

    /// <summary>A composite value edited through a row view is written back to its column, so the row counts as changed.</summary>
    internal void SetColumnValue(DbDataRowView rowView, object value, System.ComponentModel.PropertyDescriptor propertyDescriptor)
    {
      rowView.Row[propertyDescriptor.Name] = value;
    }

    public event PgSqlRowUpdatingEventHandler RowUpdating;

    public event PgSqlRowUpdatedEventHandler RowUpdated;

    public event FillErrorEventHandler FillError;

    protected override System.Data.Common.DbDataAdapter CreateAdapter()
    {
      PgSqlDataAdapter adapter = new PgSqlDataAdapter(selectCommand);
      adapter.RowUpdating += (sender, e) => { PgSqlRowUpdatingEventHandler handler = RowUpdating; if (handler != null) handler(this, e); };
      adapter.RowUpdated += (sender, e) => { PgSqlRowUpdatedEventHandler handler = RowUpdated; if (handler != null) handler(this, e); };
      adapter.FillError += (sender, e) => { FillErrorEventHandler handler = FillError; if (handler != null) handler(this, e); };
      return adapter;
    }

    protected override System.Data.Common.DbCommandBuilder CreateCommandBuilder(System.Data.Common.DbDataAdapter adapter)
    {
      PgSqlCommandBuilder builder = new PgSqlCommandBuilder((PgSqlDataAdapter)adapter);
      builder.Quoted = Quoted;
      if (RefreshMode != RefreshRowMode.None)
        builder.RefreshMode = Devart.Data.PostgreSql.RefreshMode.All;
      return builder;
    }
  }
}
