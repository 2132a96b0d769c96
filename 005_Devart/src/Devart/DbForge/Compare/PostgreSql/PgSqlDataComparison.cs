/*
 * Runs a PostgreSQL data comparison on top of the generic data comparison and adds a schema
 * mapping step to it. The constructor shares one schema mapping between this comparison and its
 * mapper. The describe, mapping, remapping, save, load and clear steps each run that schema step
 * alongside the base step. Unfiltered sides are counted with COUNT(*) queries, and a per-column
 * size table turns columns into progress weights. Changing either storage clears the schema pairs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Xml;
using Devart.Common;
using Devart.DbForge;
using Devart.DbForge.Data;
using Devart.DbForge.DbObjectModels;
using Devart.DbForge.DbObjectModels.Describe;
using Devart.DbForge.DbObjectModels.PostgreSql;
using Devart.DbForge.DbObjects;
using Devart.DbForge.PostgreSql;
using Devart.Shell;

namespace Devart.DbForge.Compare.PostgreSql
{
  public class PgSqlDataComparison : DataComparison, ISchemaMappingProvider
	{
    /// <summary>
    /// Given to the mapper in the constructor. It is cleared by ClearMap and whenever the source or
    /// target storage changes.
    /// </summary>
    private SchemaMapping<DataComparisonObject> schemaMapping;
    /// <summary>
    /// In this class it is only copied by CopyTo, and a null dictionary stays null in the copy.
    /// </summary>
    private Dictionary<int, string> sortExpressions;
    private Dictionary<int, string> filterExpressions;

    public PgSqlDataComparison(IIocContainer container)
      : base(container)
    {
      // The mapping gets a back reference to this comparison. The cast below throws
      // InvalidCastException unless Mapper is a PgSqlComparisonObjectMapper.
      schemaMapping = new PgSqlSchemaMapping(container);
      schemaMapping.DatabaseComparison = this;

      ((PgSqlComparisonObjectMapper)Mapper).SchemaMapping = schemaMapping;
    }

    #region DatabaseComparison overrides

    public override string ComparisonOptionsId
    {
      get { return "PgSqlDataComparison"; }
    }

    #endregion

    #region DataComparison overrides

    protected override string SyncOptionsId
    {
      get { return "PgSqlDataSynchronization"; }
    }

    #endregion

    #region ISchemaMappingProvider Members

    public ISchemaMapping SchemaMapping
    {
      get { return schemaMapping; }
      set { schemaMapping = (SchemaMapping<DataComparisonObject>)value; }
    }

    #endregion

    #region protected properties

    protected override bool CanCalculateRowsInSource
    {
      get { return true; }
    }

    protected override bool CanCalculateRowsInTarget
    {
      get { return true; }
    }

    protected override string[] GroupNames
    {
      // Builds a new list, so the base array is left unchanged and "Trigger" is appended after the
      // base groups.
      get { var list = new List<string>(base.GroupNames); list.Add("Trigger"); return list.ToArray(); }
    }

    #endregion

    /// <summary>
    /// Rejects comparing a database with itself: it returns false when both providers are
    /// DatabaseMetadataProviders on the same connection. If either provider is of another type,
    /// this check passes.
    /// </summary>
    public override bool CheckProperties()
    {
      if (!base.CheckProperties())
        return false;

      var sourceProvider = SourceProvider as DatabaseMetadataProvider;
      var targetProvider = TargetProvider as DatabaseMetadataProvider;
      return sourceProvider == null || targetProvider == null ||
        !sourceProvider.IsSameConnection(targetProvider.ConnectionSupport);
    }

    /// <summary>
    /// Gives the copy its own schema map instead of sharing mapping objects. For each source list,
    /// a new SchemaMappingObject is built from the first entry and keyed by its SourceSchema, and
    /// then schemaMapping.CopyTo fills in the rest.
    /// </summary>
    public override void CopyTo(DatabaseComparison<DataComparisonObject> comp)
    {
      base.CopyTo(comp);
      if (comp != null)
      {
        // Throws InvalidCastException if comp is not a PgSqlDataComparison.
        PgSqlDataComparison comparison = (PgSqlDataComparison)comp;
        // detach mappingData
        comparison.SchemaMapping.MappingData.SchemasMap.Clear();
        foreach (var list in schemaMapping.MappingData.SchemasMap.Values)
        {
          var newList = new List<SchemaMappingObject>();
          // Only the first mapping object of each list is carried over.
          newList.Add(new SchemaMappingObject(list[0]));
          comparison.SchemaMapping.MappingData.SchemasMap[list[0].SourceSchema] = newList;
        }

        schemaMapping.CopyTo(comparison.schemaMapping);

        // New dictionaries are created, so later edits to the sort or filter expressions of one
        // comparison do not reach the other.
        comparison.sortExpressions = null;
        if (sortExpressions != null)
          comparison.sortExpressions = new Dictionary<int, string>(sortExpressions);

        comparison.filterExpressions = null;
        if (filterExpressions != null)
          comparison.filterExpressions = new Dictionary<int, string>(filterExpressions);
      }
    }

    public override void SaveMapping(XmlTextWriter writer)
    {
      // The schema mapping is written before the base mapping, and LoadMapping reads them back in
      // that same order.
      schemaMapping.SaveMapping(writer);
      base.SaveMapping(writer);
    }

    public override void LoadMapping(XmlReader reader)
    {
      schemaMapping.LoadMapping(reader);
      base.LoadMapping(reader);
    }

    /// <summary>
    /// Returns two queries. The LIMIT 0 query makes the server check the filter against the table
    /// without returning rows. The second query evaluates the filter as a CASE column on one row.
    /// Both the table name and the filter are inserted verbatim. An empty table name yields an
    /// empty array.
    /// </summary>
    [Obsolete]
    public override string[] GenerateSelectForFilterValidation(string tableName, string filter)
    {
      if (String.IsNullOrEmpty(tableName))
        return new string[] { };
      return new string[]
      {
        String.Format(CultureInfo.CurrentCulture, "SELECT * FROM {0} WHERE {1} LIMIT 0", tableName, filter),
        String.Format(CultureInfo.CurrentCulture, "SELECT *, CASE WHEN ({1}) THEN 1 ELSE 0 END as Match FROM {0} LIMIT 1", tableName, filter)
      };
    }

    /// <summary>
    /// Wraps the query as a derived table with an always-false WHERE, so the server resolves its
    /// columns but returns no rows. An empty query yields an empty array.
    /// </summary>
    public override string[] GenerateSelectForCustomQueryValidation(string query)
    {
      if (String.IsNullOrEmpty(query))
        return new string[] { };
      return new string[]
      {
        // fast validation without query execution
        String.Format(CultureInfo.CurrentCulture, "SELECT t.* FROM ({0}) t WHERE (1 = 2)", query)
      };
    }

    /// <summary>
    /// Shows the status message first, then runs the base describe. Schemas are described
    /// afterwards, and only if no cancel was requested meanwhile.
    /// </summary>
    protected override void DoDescribe()
    {
      OutputStatusBarMessage(String.Format(CultureInfo.CurrentCulture, PgSqlSR.Comparison_DescribingSchemas, GetMessage(ComparisonMessageType.Foundobjects)), false);

      base.DoDescribe();

      if (!IsCancelRequested)
      {
        schemaMapping.DescribeSchemas(false);
      }
    }

    protected override DataComparer CreateDataComparer(CompareHelper compareHelper, IAsyncOperation asyncOperation)
    {
      return new PgSqlDataComparer(compareHelper, true, asyncOperation, Options);
    }

    protected override void PreCompareObject(DataComparisonObject currentDataComparisonObject)
    {
      base.PreCompareObject(currentDataComparisonObject);
    }

    #region CalculateRows

    /// <summary>
    /// For an unfiltered side, rows are counted directly and weighed over all compare columns. A
    /// filtered side falls back to the base calculation. The provider is used as a
    /// DatabaseMetadataProvider without a null check.
    /// </summary>
    protected override RowsInfo GetRowsInfo(DataComparisonObject comparisonObject, bool source)
    {
      if ((source && !comparisonObject.IsSourceFiltered) || (!source && !comparisonObject.IsTargetFiltered))
      {
        long rows = GetRowsCount(source ? SourceCommand : TargetCommand,
            source ? comparisonObject.Source : comparisonObject.Target,
          (source ? SourceProvider as DatabaseMetadataProvider : TargetProvider as DatabaseMetadataProvider).ConnectionSupport);

        return new RowsInfo(rows, CalculateWeight(comparisonObject, source, false));
      }

      return base.GetRowsInfo(comparisonObject, source);
    }

    /// <summary>
    /// Objects that are not comparable, and filtered sides, get no dictionary entry. The returned
    /// total is the sum of TotalWeight plus ReaderWeight over all entries.
    /// </summary>
    protected override long GetAllRowsInfo(out Dictionary<DataComparisonObject, RowsInfo> allSourceRows,
                                                 out Dictionary<DataComparisonObject, RowsInfo> allTargetRows)
    {
      long total = 0;

      allSourceRows = new Dictionary<DataComparisonObject, RowsInfo>(Result.ComparisonObjects.Count);
      allTargetRows = new Dictionary<DataComparisonObject, RowsInfo>(Result.ComparisonObjects.Count);

      // Both providers must be DatabaseMetadataProviders, or reading ConnectionSupport throws
      // NullReferenceException.
      IDataConnectionSupport sourceConnectionSupport = (SourceProvider as DatabaseMetadataProvider).ConnectionSupport;
      IDataConnectionSupport targetConnectionSupport = (TargetProvider as DatabaseMetadataProvider).ConnectionSupport;

      foreach (IComparisonObject comparisonObject in Result.ComparisonObjects)
      {
        DataComparisonObject dataComparison = (DataComparisonObject)comparisonObject;

        if (!IsObjectComparable(dataComparison))
          continue;

        if (!dataComparison.IsSourceFiltered)
        {
          int sourceWeight = CalculateWeight(dataComparison, true, false);
          long sourceRows = GetRowsCount(SourceCommand, dataComparison.Source, sourceConnectionSupport);

          long sourceReaderWeight = 0;
          // The reader weight is n·log10(n) of rows times key-column weight. Example: 1000 rows
          // with one int key gives 8000, and 8000 × 3.903 truncates to 31224. The row weight also
          // grows by a tenth with integer division, so 50 becomes 55. Zero rows skip this step,
          // which avoids log10(0).
          if (sourceRows > 0)
          {
            long weight = sourceRows * CalculateWeight(dataComparison, true, true);
            sourceReaderWeight = (long)(weight * Math.Log10(weight));
            sourceWeight += sourceWeight / 10;
          }

          var rowsInfo = new RowsInfo(sourceRows, sourceWeight);
          rowsInfo.ReaderWeight = sourceReaderWeight;
          allSourceRows.Add(dataComparison, rowsInfo);
          total += (rowsInfo.TotalWeight + rowsInfo.ReaderWeight);
        }

        if (!dataComparison.IsTargetFiltered)
        {
          int targetWeight = CalculateWeight(dataComparison, false, false);
          long targetRows = GetRowsCount(TargetCommand, dataComparison.Target, targetConnectionSupport);

          // Same calculation as the source side, using the target column models.
          long targetReaderWeight = 0;
          if (targetRows > 0)
          {
            long weight = targetRows * CalculateWeight(dataComparison, false, true);
            targetReaderWeight = (long)(weight * Math.Log10(weight));
            targetWeight += targetWeight / 10;
          }

          var rowsInfo = new RowsInfo(targetRows, targetWeight);
          rowsInfo.ReaderWeight = targetReaderWeight;
          allTargetRows.Add(dataComparison, rowsInfo);
          total += (rowsInfo.TotalWeight + rowsInfo.ReaderWeight);
        }
      }

      return total;
    }

    /// <summary>
    /// Builds an SQL expression for a column's value size. Array columns (Dimension &gt; 0) and xml
    /// columns are cast to VARCHAR first. String-category types other than bit use OCTET_LENGTH,
    /// and everything else uses LENGTH. Example: a one-dimension array column ids whose type has no
    /// string category gives LENGTH(CAST(ids AS VARCHAR)).
    /// </summary>
    private string GetColumnLengthFunctionName(IDataTypeHelper dataTypeHelper, IColumnModel columnModel, DmlColumnInfo bulkColumn)
    {
      var categories = dataTypeHelper.GetCategories(bulkColumn.ConvertType);
      string type = PgSqlDataTypeHelper.ClearDimensions((string)bulkColumn.ConvertType);
      string columnName = (((IDataTypeModel)columnModel.DataType.Object).Dimension > 0 || type == "xml") ? $"CAST({columnModel.ModelName.ValidName} AS VARCHAR)" : columnModel.ModelName.ValidName;
      string lengthFunctionName = (type != "bit" && categories != null && categories.Contains("StringCategory")) ? "OCTET_LENGTH" : "LENGTH";

      return string.Format(CultureInfo.InvariantCulture, "{0}({1})", lengthFunctionName, columnName);
    }

    /// <summary>
    /// A custom query is counted by wrapping its text as a subquery. Text containing "EXEC" (a
    /// case-sensitive match) returns 0 without running anything. A table is counted with COUNT(*)
    /// on its full valid name.
    /// </summary>
    private long GetRowsCount(IDbCommandExtension command, IDbTable table, IDataConnectionSupport connectionSupport)
    {
      string sql = String.Empty;
      if (table.ObjectType == "CustomQuery")
      {
        var sourceText = ((DbCustomQuery)(table as DbCustomQuery)).SourceTextInternal;
        if (sourceText.Contains("EXEC"))
          return 0;

        sql = $@"SELECT count(*) as c from ({sourceText}) as CountQuery";
      }
      else
      {
        sql = String.Format(CultureInfo.InvariantCulture, @"SELECT COUNT(*) FROM {0}", table.Model.ModelName.ValidFullName);
      }

      IDataReader reader = null;
      try
      {
        reader = ExecuteReader(command, connectionSupport, sql);
        // PostgreSQL returns COUNT(*) as bigint, so GetInt64 fits. A null reader or no row gives
        // 0. The finally block closes the reader even if reading throws.
        return (reader != null && reader.Read()) ? reader.GetInt64(0) : 0;
      }
      finally
      {
        if (reader != null && !reader.IsClosed)
          reader.Close();
      }
    }

    /// <summary>
    /// Sums approximate per-row sizes of the compare columns, read from the source or the target
    /// model. Example: an int column plus varchar(100) gives 8 + 100 = 108, and a varchar without a
    /// length counts as 50. With forBulkSelect, only the first compare columns are counted, as many
    /// as there are key columns.
    /// </summary>
    private static int CalculateWeight(DataComparisonObject dataComparisonObject, bool source, bool forBulkSelect)
    {
      int weight = 0;

      for (int i = 0; i < dataComparisonObject.CompareColumns.Count; i++)
      {
        ColumnComparisonObject columnComparison = dataComparisonObject.CompareColumns[i];

        if (forBulkSelect && i >= dataComparisonObject.KeyColumns.Count)
          break;

        // The cast result is not null-checked, so a column whose Model is not an IColumnModel
        // causes a NullReferenceException on the switch.
        IColumnModel columnModel = source ? ((DbObject)columnComparison.Source).Model as IColumnModel : ((DbObject)columnComparison.Target).Model as IColumnModel;
        switch (columnModel.DataType.Name)
        {
          // Numeric
          case "int":
          case "smallint":
          case "bigint":
          case "serial":
          case "bigserial":
          case "money":
          case "boolean":
            weight += 8;
            break;
          case "numeric":
          case "double precision":
          case "real":
            weight += 15;
            break;
          case "character":
          case "\"char\"":
          case "name":
          case "bit":
            // These types use Length.Value, which throws InvalidOperationException when the model
            // has no length.
            weight += ((IDataTypeModel)columnModel.DataType.Object).Length.Value;
            break;
          case "bit varying":
            weight += ((IDataTypeModel)columnModel.DataType.Object).Length ?? 50;
            break;
          case "varchar":
          case "text":
            weight += ((IDataTypeModel)columnModel.DataType.Object).Length ?? 50;
            break;
          // Special
          case "tsvector":
          case "tsquery":
            weight += 50;
            break;
          // Date/Time
          case "date":
          case "time without time zone":
          case "timestamp without time zone":
          case "timestamp with time zone":
          case "time with time zone":
          case "interval":
          case "interval year":
          case "interval month":
          case "interval day":
          case "interval hour":
          case "interval minute":
          case "interval second":
          case "interval year to month":
          case "interval day to hour":
          case "interval day to minute":
          case "interval day to second":
          case "interval hour to minute":
          case "interval hour to second":
          case "interval minute to second":
            weight += 10;
            break;
          // Geometric
          case "line":
          case "lseg":
          case "point":
          case "polygon":
          case "path":
          case "circle":
          case "box":
            weight += 20;
            break;
          // Binary
          case "bytea":
            weight += ((IDataTypeModel)columnModel.DataType.Object).Length ?? 50;
            break;
          // Other
          case "array":
          case "xml":
            weight += 50;
            break;
          // Inet
          case "cidr":
          case "inet":
          case "macaddr":
            weight += 20;
            break;
          // UUID
          case "uuid":
            weight += ((IDataTypeModel)columnModel.DataType.Object).Length ?? 16;
            break;
          // JSON
          case "json":
          case "jsonb":
            weight += 50;
            break;
          // Log
          case "pg_lsn":
            weight += 8;
            break;
          // Range
          case "int4range":
            weight += 9;
            break;
          case "int8range":
            weight += 17;
            break;
          case "numrange":
            weight += 33;
            break;
          case "tsrange":
          case "tstzrange":
          case "daterange":
            weight += 49;
            break;
          // Spatial
          case "geometry":
          case "geography":
            weight += 50;
            break;
          default:
            // User-defined enums weigh 30 and other user types weigh 50. Any other system type
            // name weighs 10. A name that falls outside all of these throws ArgumentException,
            // which stops the weight calculation.
            if (columnModel.DataType.Type.Contains(DbObjectType.UserDataType))
            {
              if (((PgSqlDataTypeModel)columnModel.DataType.Object).IsEnum)
              {
                weight += 30;
              }
              else
              {
                weight += 50;
              }
            }
            else if (columnModel.DataType.Type == DbObjectType.SystemDataType)
              weight += 10;
            else
              throw new ArgumentException($"Unknown data type '{columnModel.DataType.Name}' of column.");

            break;
        }
      }

      return weight;
    }

    #endregion

    public override void ClearMap()
    {
      // Schema pairs are cleared before the base map.
      schemaMapping.Clear();

      base.ClearMap();
    }

    protected override void DoMapping()
    {
      // Schemas are mapped before the base mapping runs: Default passes true, and every other
      // reset type passes false.
      if (Mapper.ResetMapType == ResetMapType.Default)
        schemaMapping.MapSchemas(true);
      else
        schemaMapping.MapSchemas(false);

      base.DoMapping();
    }

    protected override void DoRemapping()
    {
      // Unlike DoMapping, reset types other than Default and Remap leave the schema map untouched
      // before base remapping.
      if (Mapper.ResetMapType == ResetMapType.Default)
        schemaMapping.MapSchemas(true);
      else if (Mapper.ResetMapType == ResetMapType.Remap)
        schemaMapping.MapSchemas(false);

      base.DoRemapping();
    }

    /// <summary>
    /// Groups table models whose schema is in schemas by schema name, keeping their input order.
    /// Each other model is appended to models and counted as processed, with one progress event
    /// each. The cast to ITableModel throws for models that do not implement it.
    /// </summary>
    private Dictionary<string, List<ITableModel>> GetTableModelsBySchema(IList<IDbObjectModel> tableModels,
      ICollection<string> schemas, IList<IDbObjectModel> models)
    {
      Dictionary<string, List<ITableModel>> result = new Dictionary<string, List<ITableModel>>();

      int count = tableModels.Count;
      for (int i = 0; i < count; i++)
      {
        string schemaName = ModelUtils.GetSchemaName(tableModels[i]);
        if (schemas.Contains(schemaName))
        {
          if (!result.ContainsKey(schemaName))
            result.Add(schemaName, new List<ITableModel>());
          result[schemaName].Add((ITableModel)tableModels[i]);
          continue;
        }

        models.Add(tableModels[i]);
        ProgressInfo.ObjectsProcessed++;
        OnProgress(null);
      }

      return result;
    }

		protected override void OnSourceStorageChanged()
		{
		  // The schema pairs are dropped before the base handles the storage change.
		  schemaMapping.Clear();
		  base.OnSourceStorageChanged();
		}

		protected override void OnTargetStorageChanged()
		{
		  // Same as the source case, for the target storage.
		  schemaMapping.Clear();
		  base.OnTargetStorageChanged();
		}
	}
}
