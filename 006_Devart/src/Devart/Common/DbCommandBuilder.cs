using System;
using System.Data;
using System.Data.Common;
using Devart.DbForge.Data;

namespace Devart.Common
{
  /// <summary>
  /// Base of the provider's command builder, over the framework's builder: quoting, the key and
  /// updating fields a user may name, and the refresh SQL added to generated INSERT/UPDATE
  /// statements (RefreshMode).
  /// </summary>
  public abstract class DbCommandBuilder : System.Data.Common.DbCommandBuilder, IDbCommandBuilder
  {
    private bool quoted;
    private Devart.Data.PostgreSql.RefreshMode refreshMode = Devart.Data.PostgreSql.RefreshMode.Disable;
    private string keyFields = string.Empty;
    private string updatingTable = string.Empty;
    private string updatingFields = string.Empty;
    private string refreshingFields = string.Empty;
    private string catalogSeparator = ".";
    private bool useCatalog;
    protected string[] refreshingFieldsList;
    protected string[] updatingFieldsList;
    protected DataRow[] schemaRows;

    public bool Quoted
    {
      get { return quoted; }
      set { quoted = value; }
    }

    public Devart.Data.PostgreSql.RefreshMode RefreshMode
    {
      get { return refreshMode; }
      set { refreshMode = value; }
    }

    public string KeyFields
    {
      get { return keyFields; }
      set { keyFields = value ?? string.Empty; }
    }

    public string UpdatingTable
    {
      get { return updatingTable; }
      set { updatingTable = value ?? string.Empty; }
    }

    public virtual string UpdatingFields
    {
      get { return updatingFields; }
      set { updatingFields = value ?? string.Empty; }
    }

    public virtual string RefreshingFields
    {
      get { return refreshingFields; }
      set
      {
        refreshingFields = value ?? string.Empty;
        refreshingFieldsList = Utils.IsEmpty(refreshingFields) ? null : Utils.SplitItems(refreshingFields, QuoteSymbols);
      }
    }

    public override string CatalogSeparator
    {
      get { return catalogSeparator; }
      set { catalogSeparator = value; }
    }

    public virtual bool UseCatalog
    {
      get { return useCatalog; }
      set { useCatalog = value; }
    }

    protected virtual char[] QuoteSymbols
    {
      get { return new char[] { '"' }; }
    }

    protected virtual bool IsValidQuote(string quote, bool prefix)
    {
      return true;
    }

    /// <summary>Reads the select command's schema rows (once, or again when forced).</summary>
    protected void BuildSchema(bool force)
    {
      if (schemaRows != null && !force)
        return;
      System.Data.Common.DbDataAdapter adapter = DataAdapter;
      DbCommand select = adapter == null ? null : ((IDbDataAdapter)adapter).SelectCommand as DbCommand;
      if (select == null || select.Connection == null)
        return;
      DataTable table = GetSchemaTable(select);
      if (table == null)
        return;
      schemaRows = new DataRow[table.Rows.Count];
      table.Rows.CopyTo(schemaRows, 0);
    }

    /// <summary>Lets the framework builder fill in the generated command of a row being updated.</summary>
    protected void RowUpdatingHandler(object sender, RowUpdatingEventArgs e)
    {
      RowUpdatingHandler(e);
    }

    protected virtual void AddRefreshSql(IDbCommand command, string[] fields, bool useColumnsForParameterNames, StatementType statementType)
    {
    }

    protected virtual void AddRefreshSql(IDbCommand command, bool useColumnsForParameterNames, StatementType statementType)
    {
    }

    protected virtual void AddRefreshSql(IDbCommand command, StatementType statementType)
    {
    }

    public DbCommand GetInsertCommand(string[] fields, bool useColumnsForParameterNames)
    {
      return GetInsertCommand(useColumnsForParameterNames);
    }

    public DbCommand GetUpdateCommand(string[] fields, bool useColumnsForParameterNames)
    {
      return GetUpdateCommand(useColumnsForParameterNames);
    }

    /// <summary>A SELECT of the current row by its key, for reading a changed row back.</summary>
    public DbCommand GetRefreshCommand()
    {
      return GetRefreshCommand(false);
    }

    public DbCommand GetRefreshCommand(bool useColumnsForParameterNames)
    {
      return GetRefreshCommand(null, useColumnsForParameterNames);
    }

    public DbCommand GetRefreshCommand(string[] fields, bool useColumnsForParameterNames)
    {
      DbCommand delete = GetDeleteCommand(useColumnsForParameterNames);
      DbCommand refresh = (DbCommand)((ICloneable)delete).Clone();
      string text = delete.CommandText;
      int from = text.IndexOf(" FROM ", StringComparison.OrdinalIgnoreCase);
      refresh.CommandText = "SELECT *" + (from >= 0 ? text.Substring(from) : text);
      return refresh;
    }
  }
}
