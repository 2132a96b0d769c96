/*
 * Attaches columns to indexes already loaded by the TableIndex dependency. GetQuery takes that
 * index collection and filters pg_attribute by each index's property 2; an empty collection
 * returns null, and then no query runs. Rows come sorted by table, index and attribute number.
 * Read walks the collection in step with them, using indexPosition for the current index and
 * columnPosition for the column within it. The collection order must therefore match the query's
 * ORDER BY.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Devart.DbForge;
using Devart.DbForge.DbObjectModels.PostgreSql;
using Devart.DbForge.Repository;

namespace PostgreSqlMetadata
{
  internal class IndexColumnLoader : PgSqlObjectReader
  {
    private ListModelCollection indexes;

    private int indexPosition;

    private int columnPosition;

    public IndexColumnLoader()
      : base("IndexColumn", null)
    {
      AddDependency("TableIndex");
    }

    public override string GetQuery(string name)
    {
      indexes = Context.GetCollection(this, DbObjectType.Index) as ListModelCollection;
      if (indexes == null || indexes.Count == 0)
      {
        return null;
      }
      SortedList<string, object> sortedList = new SortedList<string, object>();
      AddFilterParameter(sortedList);
      return DbForgeUtils.Format("\r\nSELECT\r\n  pi.indexrelid,\r\n  pa.attname,\r\n  {if(no_include)}pi.indnatts{else}pi.indnkeyatts AS indnatts{endif},\r\n  pi.indclass,\r\n  pa.attnum,\r\n  {if(no_collation)}NULL AS indcollation{else}pi.indcollation{endif},\r\n{if(no_sort)}  NULL AS sort_order,\r\n  NULL AS nulls_order\r\n{else}  CASE\r\n    WHEN pg_index_column_has_property(pi.indexrelid, pa.attnum, 'asc') THEN 'asc'\r\n    WHEN pg_index_column_has_property(pi.indexrelid, pa.attnum, 'desc') THEN 'desc'\r\n  END AS sort_order,\r\n  CASE\r\n    WHEN pg_index_column_has_property(pi.indexrelid, pa.attnum, 'nulls_first') THEN 'first'\r\n    WHEN pg_index_column_has_property(pi.indexrelid, pa.attnum, 'nulls_last') THEN 'last'\r\n  END AS nulls_order\r\n{endif},\r\n  pi.indkey[pa.attnum - 1] AS indkey_attnum\r\nFROM\r\n  pg_attribute pa\r\n  LEFT JOIN pg_index pi ON pa.attrelid = pi.indexrelid\r\nWHERE pa.attrelid IN ({filter})\r\nORDER BY pi.indrelid, pi.indexrelid, pa.attnum;", sortedList);
    }

    public override void Read(IDataReader reader)
    {
      long indexId = reader.GetInt64(0);
      PgSqlIndexModel pgSqlIndexModel = (PgSqlIndexModel)indexes.Get(indexPosition);
      // When the index id changes, the loader moves exactly one index forward and restarts the
      // column count. This needs every collected index to return at least one row.
      if (pgSqlIndexModel.ObjectId != indexId)
      {
        pgSqlIndexModel = (PgSqlIndexModel)indexes.Get(++indexPosition);
        columnPosition = 0;
      }
      // Positions below the key-column count are key columns, and the rest are INCLUDE columns.
      // With indnkeyatts 2 and one included column, positions 0 and 1 are keys and position 2 is
      // included. Where no_include is set, indnatts counts all columns, so every column is a key.
      if (reader.GetInt32(2) > columnPosition)
      {
        ReadKeyColumn(reader, pgSqlIndexModel);
      }
      else
      {
        IDbObjectReference dbObjectReference = CreateLocalReference(reader.GetString(1), DbObjectType.Column, "IncludedColumns");
        dbObjectReference.Parent = pgSqlIndexModel.Parent;
        pgSqlIndexModel.AddReference(dbObjectReference);
      }
      columnPosition++;
    }

    protected override void AddFilterParameter(SortedList<string, object> parameters)
    {
      parameters.Add("filter", string.Join<long>(", ", indexes.Select((IDbObjectModel t) => t.Properties.GetProperty<long>(2))));
      parameters.Add("no_include", Context.ServerInfo.ServerVersionNumber < 11000000);
      parameters.Add("no_sort", Context.ServerInfo.ServerVersionNumber < 9060000);
      parameters.Add("no_collation", Context.ServerInfo.ServerVersionNumber < 9010000);
    }

    private void ReadKeyColumn(IDataReader reader, PgSqlIndexModel index)
    {
      // A TargetColumns reference already at this position is reused and only gets its order,
      // operator class and collation filled in.
      PgSqlIndexColumnReference pgSqlIndexColumnReference = index.Columns.Where((IDbObjectReference column) => column.Description == "TargetColumns").ElementAtOrDefault(columnPosition) as PgSqlIndexColumnReference;
      if (pgSqlIndexColumnReference == null)
      {
        // An indkey entry of 0 marks an expression column in PostgreSQL, and it takes the next
        // queued expression for this index. Otherwise it becomes a named column with the attribute
        // number in Data.
        pgSqlIndexColumnReference = reader.GetInt16(8) == 0 && IndexReader.Expressions.TryGetValue(index, out var expressions) && expressions.Count > 0
          ? new PgSqlIndexColumnReference(expressions.Dequeue()) { IsExpression = true }
          : new PgSqlIndexColumnReference(reader.GetString(1)) { Data = reader.GetInt16(4) };
        pgSqlIndexColumnReference.Parent = index.Parent;
        index.AddReference(pgSqlIndexColumnReference);
      }
      pgSqlIndexColumnReference.NullsOrder = reader.GetString(7);
      pgSqlIndexColumnReference.SortOrder = reader.GetString(6);
      int[] operatorClasses = reader.GetValue(3) as int[];
      if (operatorClasses != null && operatorClasses.Length != 0)
      {
        IDbObjectReference dbObjectReference = CreateLocalReference(null, DbObjectType.OperatorClass, null);
        // indclass and indcollation hold one oid per index column, indexed here by columnPosition.
        dbObjectReference.Data = (long)operatorClasses[columnPosition];
        pgSqlIndexColumnReference.OperatorClass = dbObjectReference;
        index.AddReference(dbObjectReference);
      }
      int[] collations = reader.GetValue(5) as int[];
      // A collation oid of 0 means the column has no explicit collation, so no reference is added.
      if (collations == null || collations[columnPosition] == 0)
      {
        return;
      }
      IDbObjectReference dbObjectReference2 = CreateLocalReference(null, DbObjectType.Collation, null);
      dbObjectReference2.Data = (long)collations[columnPosition];
      pgSqlIndexColumnReference.Collation = dbObjectReference2;
      index.AddReference(dbObjectReference2);
    }
  }
}
