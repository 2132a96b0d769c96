using System.Data;
using System.Data.Common;
using Devart.DbForge.Data;

namespace Devart.Common
{
  /// <summary>
  /// A data table that fills itself from its select command and writes its changes back through
  /// the provider's adapter and command builder.
  /// </summary>
  public class DbDataTable : DataTable, IDbDataTable
  {
    private bool cachedUpdates = true;
    private bool fetchAll = true;
    private bool returnProviderSpecificTypes;
    private ConflictOption conflictOption = ConflictOption.CompareAllSearchableValues;
    private bool cachedUpdateSchema = true;
    private bool quoted;
    private RefreshRowMode refreshMode = RefreshRowMode.None;

    public DbDataTable()
    {
    }

    public DbDataTable(string tableName)
      : base(tableName)
    {
    }

    /// <summary>Whether changes wait for Update (true) or are written row by row.</summary>
    public bool CachedUpdates
    {
      get { return cachedUpdates; }
      set { cachedUpdates = value; }
    }

    public bool FetchAll
    {
      get { return fetchAll; }
      set { fetchAll = value; }
    }

    public bool ReturnProviderSpecificTypes
    {
      get { return returnProviderSpecificTypes; }
      set { returnProviderSpecificTypes = value; }
    }

    public ConflictOption ConflictOption
    {
      get { return conflictOption; }
      set { conflictOption = value; }
    }

    public bool CachedUpdateSchema
    {
      get { return cachedUpdateSchema; }
      set { cachedUpdateSchema = value; }
    }

    public bool Quoted
    {
      get { return quoted; }
      set { quoted = value; }
    }

    public RefreshRowMode RefreshMode
    {
      get { return refreshMode; }
      set { refreshMode = value; }
    }

    /// <summary>The command the rows are read with.</summary>
    protected virtual DbCommand SelectDbCommand
    {
      get { return null; }
    }

    IDbCommand IDbDataTable.SelectCommand
    {
      get { return SelectDbCommand; }
    }

    protected virtual System.Data.Common.DbDataAdapter CreateAdapter()
    {
      return null;
    }

    protected virtual System.Data.Common.DbCommandBuilder CreateCommandBuilder(System.Data.Common.DbDataAdapter adapter)
    {
      return null;
    }

    /// <summary>Reads the rows of the select command into the table.</summary>
    public int Fill()
    {
      System.Data.Common.DbDataAdapter adapter = CreateAdapter();
      adapter.ReturnProviderSpecificTypes = returnProviderSpecificTypes;
      return adapter.Fill(this);
    }

    /// <summary>Writes the table's changes back to the database.</summary>
    public int Update()
    {
      System.Data.Common.DbDataAdapter adapter = CreateAdapter();
      System.Data.Common.DbCommandBuilder builder = CreateCommandBuilder(adapter);
      builder.ConflictOption = conflictOption;
      return adapter.Update(this);
    }
  }
}
