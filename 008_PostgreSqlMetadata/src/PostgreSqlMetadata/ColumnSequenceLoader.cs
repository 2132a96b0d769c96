using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Devart.DbForge;
using Devart.DbForge.DbObjectModels.PostgreSql;
using Devart.DbForge.Repository;

namespace PostgreSqlMetadata
{
  /// <summary>
  /// Attaches the owning sequence to each serial column of the already loaded tables.
  /// </summary>
  internal class ColumnSequenceLoader : PgSqlObjectReader
  {
    private IList<PgSqlColumnModel> columns;

    private int columnIndex;

    public ColumnSequenceLoader()
      : base("ColumnSequence", null)
    {
      AddDependency("Table");
      AddDependency("TableColumn");
    }

    public override string GetQuery(string name)
    {
      IEnumerable<PgSqlColumnModel> enumerable = GetSerialColumns();
      // Builds (table oid, column number) pairs from each serial or identity column's property 21 and its
      // ColumnId. With no serial columns the filter is empty and no query runs.
      string filter = string.Join(", ", enumerable.Select((PgSqlColumnModel r) => string.Format("({0}, {1})", r.Properties.GetProperty<long>(21), r.ColumnId)));
      if (string.IsNullOrEmpty(filter))
      {
        return null;
      }
      SortedList<string, object> sortedList = new SortedList<string, object>(1) { { "filter", filter } };
      return DbForgeUtils.Format("\r\nSELECT\r\n  pg_get_serial_sequence(concat('\"', pn.nspname, '\".\"', pc.relname, '\"'), pa.attname) AS seq\r\nFROM pg_attribute pa\r\n  LEFT JOIN pg_class pc ON pa.attrelid = pc.oid\r\n  LEFT JOIN pg_namespace pn ON pc.relnamespace = pn.oid\r\nWHERE (pa.attrelid, pa.attnum) IN ({filter})\r\nORDER BY pa.attrelid, pa.attnum;", sortedList);
    }

    public override void Read(IDataReader reader)
    {
      if (columns == null)
      {
        // Rows are matched to columns by position, so this list must have the same order as the
        // query's ORDER BY attrelid, attnum and as the filter produced in GetQuery.
        columns = GetSerialColumns().ToList<PgSqlColumnModel>();
      }
      PgSqlColumnModel pgSqlColumnModel = columns[columnIndex++];
      // A nextval default on a sequence no column owns gives no serial sequence.
      if (reader.IsDBNull(0))
        return;
      string[] nameParts = Context.NameConverter.Split(reader.GetString(0));
      // A sequence name without a schema part is placed in "public".
      PgSqlSchemaModel pgSqlSchemaModel = GetOrCreateSchema((nameParts.Length == 1) ? "public" : nameParts[0]);
      IDbObjectReference dbObjectReference = CreateLocalReference(nameParts.Last<string>(), DbObjectType.Sequence, null);
      dbObjectReference.Parent = CreateLocalReference(pgSqlSchemaModel.Name, DbObjectType.Schema, null);
      pgSqlColumnModel.AddReference(dbObjectReference);
    }

    protected override void AddFilterParameter(SortedList<string, object> parameters)
    {
    }

    private IEnumerable<PgSqlColumnModel> GetSerialColumns()
    {
      // Identity columns (property 15) and serial ones, whose default reads their sequence with nextval.
      return (Context.GetCollection(this, DbObjectType.Column) as ListModelCollection).Where((IDbObjectModel c) => c.Properties.GetProperty<bool>(15) || (c.Properties.GetProperty<string>(14)?.StartsWith("nextval(") ?? false)).Cast<PgSqlColumnModel>();
    }
  }
}
