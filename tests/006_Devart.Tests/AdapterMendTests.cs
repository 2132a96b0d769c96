using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Data;
using System.Linq;
using Devart.Data.PostgreSql;
using Xunit;

namespace Provider.Tests
{
  /// <summary>Schema collections, composite rows and designer serialization.</summary>
  public class AdapterMendTests
  {
    [Fact]
    public void SchemaCollectionsDescribeKeysIndexesAndAggregates()
    {
      using (PgSqlConnection connection = Pg.Open())
      {
        foreach (string sql in new[] {
          "CREATE SCHEMA h006b_other",
          "CREATE TABLE public.h006b_parent(a int, b int, PRIMARY KEY (a, b))",
          "CREATE TABLE h006b_other.h006b_parent(x int, y int, z int)",
          "CREATE TABLE public.h006b_child(id int, pa int, pb int, FOREIGN KEY (pa, pb) REFERENCES public.h006b_parent(a, b))",
          "CREATE INDEX h006b_child_id ON public.h006b_child(id)",
          "COMMENT ON COLUMN public.h006b_child.pa IS 'first'",
          "COMMENT ON COLUMN public.h006b_child.pb IS 'second'",
          "CREATE AGGREGATE public.h006b_sum(int) (SFUNC = int4pl, STYPE = int)" })
          Pg.Exec(connection, sql);
        try
        {
          DataTable keyColumns = connection.GetSchema("ForeignKeyColumns", new[] { "public", "h006b_child" });
          Assert.Equal(2, keyColumns.Rows.Count);
          Assert.Equal(new[] { 0, 1 }, keyColumns.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["Position"])).OrderBy(p => p));
          Assert.Equal(new[] { "a", "b" }, keyColumns.Rows.Cast<DataRow>().Select(r => (string)r["RefColumn"]).OrderBy(n => n));
          Assert.Equal(1, connection.GetSchema("Indexes", new[] { "public", "h006b_child" }).Rows.Count);
          Assert.Equal(1, connection.GetSchema("AggregateFunctions", new[] { "h006b_sum" }).Rows.Count);
          Assert.NotEqual(0, connection.GetSchema("OperatorClasses", new[] { "pg_catalog" }).Rows.Count);
        }
        finally
        {
          Pg.Exec(connection, "DROP AGGREGATE public.h006b_sum(int)");
          Pg.Exec(connection, "DROP TABLE public.h006b_child, public.h006b_parent");
          Pg.Exec(connection, "DROP SCHEMA h006b_other CASCADE");
        }
      }
    }

    [Fact]
    public void DesignerKeepsParameterPrecisionAndScale()
    {
      PgSqlParameter parameter = new PgSqlParameter("p", PgSqlType.Numeric) { Precision = 10, Scale = 2 };
      InstanceDescriptor descriptor = (InstanceDescriptor)TypeDescriptor.GetConverter(parameter).ConvertTo(parameter, typeof(InstanceDescriptor));
      PgSqlParameter copy = (PgSqlParameter)descriptor.Invoke();
      Assert.Equal((byte)10, copy.Precision);
      Assert.Equal((byte)2, copy.Scale);
    }

    [Fact]
    public void RowsCompareByEveryAttribute()
    {
      using (PgSqlConnection connection = Pg.Open())
      {
        Pg.Exec(connection, "DROP TYPE IF EXISTS public.h006b_row");
        Pg.Exec(connection, "CREATE TYPE public.h006b_row AS (n int, s text)");
        try
        {
          PgSqlRowType type = PgSqlRowType.GetRowType("h006b_row", connection);
          PgSqlRow filled = new PgSqlRow(type);
          filled["n"] = 1;
          filled["s"] = "x";
          PgSqlRow empty = new PgSqlRow(type);
          Assert.False(empty.Equals(filled));
          Assert.False(filled.Equals(empty));
          string before = filled.ToString();
          filled.Clear();
          Assert.NotEqual(before, filled.ToString());
        }
        finally
        {
          Pg.Exec(connection, "DROP TYPE public.h006b_row");
        }
      }
    }
  }
}
