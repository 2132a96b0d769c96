/*
 * Builds PostgreSQL INSERT, UPDATE, DELETE and refresh commands for a PgSqlDataAdapter on top of
 * the shared Devart command builder, supplying PostgreSQL quoting, ":pN" parameter placeholders
 * and parameter types taken from schema rows. When the adapter raises RowUpdating, the base
 * handler builds the command. If it created the command, a RETURNING clause is appended so that
 * inserted or updated values come back to the row, depending on RefreshMode. Setting the adapter,
 * UpdatingFields or RefreshingFields invalidates the cached schema that these builders read.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.ComponentModel;
using System.Reflection;
using System.Text;
using System.Data.SqlTypes;

namespace Devart.Data.PostgreSql
{
  [CryptoTransforms.DescriptionResourceAttribute("DbCommandBuilder_Description")]
  public class PgSqlCommandBuilder : Devart.Common.DbCommandBuilder
  {
    /// <summary>
    /// Double quotes are the only quote character PostgreSQL identifiers accept here (see
    /// IsValidQuote), and catalogs are not used in generated names.
    /// </summary>
    public PgSqlCommandBuilder()
    {
      QuotePrefix = "\"";
      QuoteSuffix = "\"";
      UseCatalog = false;
    }

    public PgSqlCommandBuilder(PgSqlDataAdapter adapter)
      : this()
    {
      DataAdapter = adapter;
    }

    /// <summary>
    /// Records whether the command was null before the base handler runs. A RETURNING clause is
    /// appended only when the base handler created the command and RefreshMode enables refresh for
    /// that statement type. A command supplied by the caller is never altered.
    /// </summary>
    private void OnRowUpdating(object sender, PgSqlRowUpdatingEventArgs args)
    {
      bool nullCommand = (args.Command == null);
      RowUpdatingHandler(sender, args);
      if (nullCommand && args.Command != null)
      {
        if ((args.StatementType == StatementType.Update && (RefreshMode & RefreshMode.Update) != RefreshMode.Disable) ||
            (args.StatementType == StatementType.Insert && (RefreshMode & RefreshMode.Insert) != RefreshMode.Disable)
        )
          AddRefreshSql(args.Command, args.StatementType);
      }
    }

    /// <summary>
    /// Appends " RETURNING ..." to the command text. When a known server version, once normalized,
    /// compares below "08.02" as a string, the method returns early and the text is unchanged. An
    /// empty or null version does not cause this early exit.
    /// </summary>
    protected override void AddRefreshSql(IDbCommand command, string[] fields, bool useColumnsForParameterNames, StatementType statementType)
    {
      if (command != null && command.Connection != null &&
        ((PgSqlConnection)command.Connection).ServerVersion != null &&
        ((PgSqlConnection)command.Connection).ServerVersion != string.Empty &&
        PgSqlUtils.NormalizeServerVersion(((PgSqlConnection)command.Connection).ServerVersion).CompareTo("08.02") < 0)
        return;

      StringBuilder builder = new StringBuilder();
      DataRow schemaRow;
      ArrayList metaRows = new ArrayList();

      // BuildSchema fills schemaRows. If no schema can be built, nothing is appended.
      BuildSchema(true);
    
      if (schemaRows == null)
        return;

      builder.Append(" RETURNING ");

      string schemaColumnName;

      int count = 0;
      // Explicit refreshing fields take priority. Blank entries are skipped, so {"id", " ",
      // "name"} with quoting on gives ` RETURNING "id", "name"`.
      if (refreshingFieldsList != null && refreshingFieldsList.Length > 0)
      {
        #region user refresh
        for (int i = 0; i < refreshingFieldsList.Length; i++)
        {
          if (refreshingFieldsList[i].Trim() == string.Empty)
            continue;

          if (count > 0)
            builder.Append(", ");

          if (Quoted)
            builder.Append(QuoteIdentifier(refreshingFieldsList[i]));
          else
            builder.Append(refreshingFieldsList[i]);

          count++;
        }
        #endregion
      }
      else
      {
        #region select all
        // Only schema columns that have a base column name are returned. Expressions and computed
        // columns have no base column name and are skipped.
        for (int i = 0; i < schemaRows.Length; ++i)
        {
          schemaRow = schemaRows[i];
          if (schemaRow != null && Convert.ToString(schemaRow["BaseColumnName"]) != "")
            metaRows.Add(schemaRow);
        }
        // If no column has a base name, the clause falls back to RETURNING *.
        if (metaRows.Count == 0)
        {
          builder.Append("*");
        }
        else
        {
          for (int i = 0; i < metaRows.Count; ++i)
          {
            schemaRow = (DataRow)metaRows[i];
            schemaColumnName = (string)schemaRow["ColumnName"];

            if (i > 0)
              builder.Append(", ");

            if (Quoted)
              builder.Append(QuoteIdentifier(schemaColumnName));
            else
              builder.Append(schemaColumnName);
          }
        }
        #endregion
      }

      command.CommandText += builder.ToString();
    }

    protected override void AddRefreshSql(IDbCommand command, bool useColumnsForParameterNames, StatementType statementType)
    {
      AddRefreshSql(command, null, useColumnsForParameterNames, statementType);
    }

    protected override void AddRefreshSql(IDbCommand command, StatementType statementType)
    {
      AddRefreshSql(command, null, false, statementType);
    }

    /// <summary>
    /// Toggles the subscription: it unsubscribes when given the current adapter and subscribes
    /// otherwise. Callers must therefore call it before swapping base.DataAdapter, as the
    /// DataAdapter setter does.
    /// </summary>
    protected override void SetRowUpdatingHandler(DbDataAdapter adapter)
    {
      if (adapter != null)
        if (adapter == base.DataAdapter)
        {
          ((PgSqlDataAdapter)adapter).RowUpdating -= OnRowUpdating;
        }
        else
        {
          ((PgSqlDataAdapter)adapter).RowUpdating += OnRowUpdating;
        }
    }

    /// <summary>
    /// Sets the parameter's nullability and PostgreSQL type from a schema row. An integer
    /// ProviderType is treated as a type OID.
    /// </summary>
    protected override void ApplyParameterInfo(DbParameter parameter, DataRow datarow, StatementType statementType, bool whereClause)
    {
      PgSqlParameter typedParameter = (PgSqlParameter)parameter;

      Object providerType = datarow["ProviderType", DataRowVersion.Default];

      typedParameter.IsNullable = Convert.ToBoolean(datarow[Devart.Common.SchemaTableColumn.AllowDBNull]);

      // Under Mono, null-mapping parameters get a fixed OID instead of the column's own type.
      if (Devart.Common.Utils.MonoDetected && parameter.SourceColumnNullMapping)
      {
        providerType = 23;
      }

      if (providerType is int)
      {
        int oid = (int)providerType;

        PgSqlType pgsqlType;
        // An OID the mapper does not recognize falls back to VarChar. A row type also needs its
        // registered row description attached.
        if (CryptoTransforms.DataTypeMapper.IsOID(oid))
          pgsqlType = CryptoTransforms.DataTypeMapper.FromOID(oid);
        else
          pgsqlType = PgSqlType.VarChar;

        typedParameter.PgSqlType = pgsqlType;

        if (pgsqlType == PgSqlType.Row)
          typedParameter.RowType = PgSqlRowType.RegisteredRowType(oid);
      }
      else
      {
        // Without an integer provider type, the CLR DataType is mapped instead. Any mapping
        // failure resets the parameter to its default type rather than failing the update. Scale
        // is taken from NumericScale only in this branch.
        try
        {
          providerType = datarow["DataType", DataRowVersion.Default];
          typedParameter.PgSqlType = PgSqlUtils.TypeToPgSqlType((Type)providerType);
        }
        catch
        {
          typedParameter.ResetType();
        }
        typedParameter.Scale = (byte)Convert.ToInt32(datarow["NumericScale"]);
      }
    }

    /// <summary>
    /// Clears and rebuilds the parameters only when the command's ParameterCheck is off. Otherwise
    /// the existing collection is left as it is.
    /// </summary>
    public static void DeriveParameters(PgSqlCommand command)
    {
      if (command == null)
        throw new ArgumentNullException();

      if (!command.ParameterCheck)
      {
        command.Parameters.Clear();
        command.RebuildParameters();
      }
    }

    protected override bool IsValidQuote(string quote, bool prefix)
    {
      return (quote == "\"");
    }

    /// <summary>
    /// Ordinal 3 gives "p3", and the placeholder below makes it ":p3".
    /// </summary>
    protected override string GetParameterName(int parameterOrdinal)
    {
      return "p" + parameterOrdinal.ToString(System.Globalization.CultureInfo.CurrentCulture);
    }

    protected override string GetParameterName(string parameterName)
    {
      return parameterName.Replace("$", "_").Replace(":", "_").Replace("@", "_").Replace("#", "_");
    }

    protected override string GetParameterPlaceholder(int parameterOrdinal)
    {
      return ":" + GetParameterName(parameterOrdinal);
    }

    /// <summary>
    /// Quotes each dot-separated part on its own. A part that already begins and ends with quotes
    /// is kept as is. Other parts are wrapped when Quoted is set, with embedded quotes doubled, so
    /// schema.my"tab becomes "schema"."my""tab". Empty prefix, suffix or input returns the input
    /// unchanged.
    /// </summary>
    public override string QuoteIdentifier(string unquotedIdentifier)
    {
      Devart.Common.Utils.CheckArgumentNull(unquotedIdentifier, "unquotedIdentifier");

      if (Devart.Common.Utils.IsEmpty(QuotePrefix) || Devart.Common.Utils.IsEmpty(QuoteSuffix) || Devart.Common.Utils.IsEmpty(unquotedIdentifier))
        return unquotedIdentifier;

      StringBuilder builder = new StringBuilder();
      string[] parts = unquotedIdentifier.Split(new char[] { '.' });
      for (int i = 0; i < parts.Length; i++)
      {
        string part = parts[i];
        if (i > 0)
          builder.Append(".");

        if (part[0] == QuotePrefix[0] && part[part.Length - 1] == QuoteSuffix[0])
          builder.Append(part);
        else if (Quoted)
          builder.Append(QuotePrefix + part.Replace("\"", "\"\"") + QuoteSuffix);
        else
          builder.Append(part);
      }
      return builder.ToString();
    }

    /// <summary>
    /// When Quoted is set, the input must be at least two characters and wrapped in quotes,
    /// otherwise an ArgumentException is thrown. The quotes are stripped and doubled quotes
    /// collapse, so "a""b" becomes a"b. When Quoted is off, the input is returned untouched.
    /// </summary>
    public override string UnquoteIdentifier(string quotedIdentifier)
    {
      Devart.Common.Utils.CheckArgumentNull(quotedIdentifier, "quotedIdentifier");

      if (Quoted)
        if (quotedIdentifier.Length < 2 || !quotedIdentifier.StartsWith(QuotePrefix) || !quotedIdentifier.EndsWith(QuoteSuffix))
          throw new ArgumentException(CryptoTransforms.ErrorMessages.GetString("IdentifierIsNotQuoted"));
        else
          return quotedIdentifier.Substring(QuotePrefix.Length, quotedIdentifier.Length - QuotePrefix.Length - QuoteSuffix.Length).Replace("\"\"", "\"");
      else
        return quotedIdentifier;
    }

    /// <summary>
    /// These overloads only narrow the base builder's result to PgSqlCommand. The cast relies on
    /// the base building commands from this provider.
    /// </summary>
    public new PgSqlCommand GetInsertCommand()
    {
      return (PgSqlCommand)base.GetInsertCommand();
    }

    public new PgSqlCommand GetInsertCommand(bool useColumnsForParameterNames)
    {
      return (PgSqlCommand)base.GetInsertCommand(useColumnsForParameterNames);
    }

    public new PgSqlCommand GetInsertCommand(string[] fields, bool useColumnsForParameterNames)
    {
      return (PgSqlCommand)base.GetInsertCommand(fields, useColumnsForParameterNames);
    }

    public new PgSqlCommand GetRefreshCommand()
    {
      return (PgSqlCommand)base.GetRefreshCommand();
    }

    public new PgSqlCommand GetRefreshCommand(bool useColumnsForParameterNames)
    {
      return (PgSqlCommand)base.GetRefreshCommand(useColumnsForParameterNames);
    }

    public new PgSqlCommand GetRefreshCommand(string[] fields, bool useColumnsForParameterNames)
    {
      return (PgSqlCommand)base.GetRefreshCommand(fields, useColumnsForParameterNames);
    }

    public new PgSqlCommand GetUpdateCommand()
    {
      return (PgSqlCommand)base.GetUpdateCommand();
    }

    public new PgSqlCommand GetUpdateCommand(bool useColumnsForParameterNames)
    {
      return (PgSqlCommand)base.GetUpdateCommand(useColumnsForParameterNames);
    }

    public new PgSqlCommand GetUpdateCommand(string[] fields, bool useColumnsForParameterNames)
    {
      return (PgSqlCommand)base.GetUpdateCommand(fields, useColumnsForParameterNames);
    }

    public new PgSqlCommand GetDeleteCommand()
    {
      return (PgSqlCommand)base.GetDeleteCommand();
    }

    public new PgSqlCommand GetDeleteCommand(bool useColumnsForParameterNames)
    {
      return (PgSqlCommand)base.GetDeleteCommand(useColumnsForParameterNames);
    }

    /// <summary>
    /// Marks geometric and bytea columns as long. Values outside the PgSqlType enum count as long
    /// only if they match a registered row type. Other rows keep the IsLong value the base table
    /// gave them.
    /// </summary>
    protected override DataTable GetSchemaTable(DbCommand srcCommand)
    {
      DataTable schemaTable = base.GetSchemaTable(srcCommand);

      foreach (DataRow schemaRow in schemaTable.Rows)
      {
        PgSqlType pgSqlType = (PgSqlType)schemaRow["ProviderType"];
        if (Enum.IsDefined(typeof(PgSqlType), pgSqlType))
          schemaRow["IsLong"] = (pgSqlType == PgSqlType.Path || pgSqlType == PgSqlType.Point || pgSqlType == PgSqlType.Polygon || pgSqlType == PgSqlType.Circle || pgSqlType == PgSqlType.Box || pgSqlType == PgSqlType.LSeg || pgSqlType == PgSqlType.Line || pgSqlType == PgSqlType.ByteA);
        else if (PgSqlRowType.RegisteredRowType((int)pgSqlType) != null)
          schemaRow["IsLong"] = true;
      }
      return schemaTable;
    }

    [DefaultValue(null)]
    [CryptoTransforms.DescriptionResourceAttribute("DbCommandBuilder_DataAdapter")]
    public new PgSqlDataAdapter DataAdapter
    {
      get { return (PgSqlDataAdapter)base.DataAdapter; }
      // Under Mono, the handler bookkeeping is done here. RefreshSchema runs first. The old
      // adapter is unsubscribed while it is still the current adapter, then cleared. After that,
      // SetRowUpdatingHandler sees the new adapter as different and subscribes it. Elsewhere, the
      // base setter handles the change.
      set
      {
        if (Devart.Common.Utils.MonoDetected)
        {
          if (base.DataAdapter != value)
          {
            RefreshSchema();
            if (base.DataAdapter != null)
            {
              SetRowUpdatingHandler(base.DataAdapter);
              base.DataAdapter = null;
            }
            if (value != null)
            {
              SetRowUpdatingHandler(value);
              base.DataAdapter = value;
            }
          }
        }
        else
          base.DataAdapter = value;
      }
    }

    [Editor("Devart.Data.PostgreSql.Design.PgSqlCommandBuilderUpdatingFieldsEditor, Devart.Data.PostgreSql.Design", "System.Drawing.Design.UITypeEditor, System.Drawing")]
    public new string KeyFields
    {
      get { return base.KeyFields; }
      set { base.KeyFields = value; }
    }

    [Editor("Devart.Common.Design.CommandBuilderUpdatingTableEditor, Devart.Data.PostgreSql.Design", "System.Drawing.Design.UITypeEditor, System.Drawing")]
    public new string UpdatingTable
    {
      get { return base.UpdatingTable; }
      set { base.UpdatingTable = value; }
    }

    [Editor("Devart.Data.PostgreSql.Design.PgSqlCommandBuilderUpdatingFieldsEditor, Devart.Data.PostgreSql.Design", "System.Drawing.Design.UITypeEditor, System.Drawing")]
    [MergableProperty(false)]
    [CryptoTransforms.DescriptionResourceAttribute("DbCommandBuilder_UpdatingFields")]
    [Category("Update")]
    public override string UpdatingFields
    {
      // Exposes the stored field list as one string joined with ';'. No list gives an empty
      // string.
      get
      {
        if (updatingFieldsList == null)
          return string.Empty;

        return String.Join(";", updatingFieldsList);
      }
      // Only a changed value is applied. The value is split with the double-quote symbol, so
      // quoted names may contain separators. The schema is then refreshed so the next generated
      // command uses the new field set.
      set
      {
        if (UpdatingFields != value)
        {
          if (Devart.Common.Utils.IsEmpty(value))
            updatingFieldsList = null;
          else
            updatingFieldsList = Devart.Common.Utils.SplitItems(value, QuoteSymbols);
          RefreshSchema();
        }
      }
    }

    protected override char[] QuoteSymbols
    {
      get { return new char[] { '\"' }; }
    }

    [Editor("Devart.Data.PostgreSql.Design.PgSqlCommandBuilderRefreshingFieldsEditor, Devart.Data.PostgreSql.Design", "System.Drawing.Design.UITypeEditor, System.Drawing")]
    [MergableProperty(false)]
    [CryptoTransforms.DescriptionResourceAttribute("DbCommandBuilder_RefreshingFields")]
    [Category("Update")]
    public override string RefreshingFields
    {
      get { return base.RefreshingFields; }
      set { base.RefreshingFields = value; }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override string CatalogSeparator
    {
      get { return base.CatalogSeparator; }
      set { base.CatalogSeparator = value; }
    }

    [DefaultValue(false)]
    public override bool UseCatalog
    {
      get { return base.UseCatalog; }
      set { base.UseCatalog = value; }
    }

  }
}
