using System;
using Devart.Data.PostgreSql;
using Xunit;

namespace Provider.Tests
{
  public class ValueTests
  {
    private static PgSqlDataReader Row(PgSqlConnection connection, string sql)
    {
      PgSqlDataReader reader = new PgSqlCommand(sql, connection).ExecuteReader();
      Assert.True(reader.Read());
      return reader;
    }

    [Fact]
    public void ScalarTypesReadAsTheirClrValues()
    {
      using (PgSqlConnection connection = Pg.Open())
      using (PgSqlDataReader r = Row(connection, "SELECT 'txt'::text, 7::int2, 8::int4, 9::int8, 12.50::numeric(6,2), 1.5::float8, true, 'x'::\"char\", ''::\"char\", 26::oid, '\\x0102ff'::bytea, NULL::text, NULL::int"))
      {
        Assert.Equal("txt", r.GetValue(0));
        Assert.Equal((short)7, r.GetValue(1));
        Assert.Equal(8, r.GetValue(2));
        Assert.Equal(9L, r.GetValue(3));
        Assert.Equal(12.50m, r.GetValue(4));
        Assert.Equal(1.5, r.GetValue(5));
        Assert.Equal(true, r.GetValue(6));
        Assert.Equal('x', r.GetChar(7));
        Assert.Equal('\0', r.GetChar(8));
        Assert.Equal(26, r.GetInt32(9));
        Assert.Equal(new byte[] { 1, 2, 255 }, (byte[])r.GetValue(10));
        Assert.Null(r.GetString(11));
        Assert.Equal(DBNull.Value, r.GetValue(12));
        Assert.Equal(0, r.GetInt32(12));
      }
    }

    [Fact]
    public void IntegerGettersConvertEveryIntegerColumn()
    {
      using (PgSqlConnection connection = Pg.Open())
      using (PgSqlDataReader r = Row(connection, "SELECT 'pg_class'::regclass::oid, 3::int2, 70000::int4, 2.0::real"))
      {
        Assert.Equal(1259L, r.GetInt64(0));
        Assert.Equal("1259", r.GetString(0));
        Assert.Equal(3, r.GetInt32(1));
        Assert.Equal("3", r.GetString(1));
        Assert.Equal(unchecked((short)70000), r.GetInt16(2));
        Assert.Equal(2, r.GetInt32(3));
      }
    }

    [Fact]
    public void DatesAndTimestampsReadAsPgSqlTimeStamp()
    {
      using (PgSqlConnection connection = Pg.Open())
      using (PgSqlDataReader r = Row(connection, "SELECT '2021-03-04 05:06:07.123456'::timestamp, '2021-03-04'::date, 'infinity'::timestamp, '2021-03-04 05:06:07'::timestamp"))
      {
        PgSqlTimeStamp stamp = r.GetPgSqlTimeStamp(0);
        Assert.Equal(2021, stamp.Year);
        Assert.Equal(123456, stamp.Microsecond);
        Assert.Equal("2021-03-04 05:06:07.123456", stamp.ToString());
        Assert.Equal(new DateTime(2021, 3, 4), r.GetDateTime(1));
        Assert.True(r.GetPgSqlTimeStamp(2).IsPositiveInfinity);
        Assert.Equal(new DateTime(2021, 3, 4, 5, 6, 7), r.GetValue(3));
      }
      PgSqlTimeStamp parsed = PgSqlTimeStamp.Parse("2020-02-29 23:59:58.5+02");
      Assert.True(parsed.WithTimeZone);
      Assert.Equal(7200, parsed.GetUtcOffset());
      Assert.Equal("2020-02-29 23:59:58.5+02", parsed.ToString());
    }

    [Fact]
    public void IntervalsArraysAndRanges()
    {
      using (PgSqlConnection connection = Pg.Open())
      using (PgSqlDataReader r = Row(connection, "SELECT '1 day 02:03:04'::interval, ARRAY[1,2,3], ARRAY['a','b'], '{1,2}'::oid[], '1 3'::int2vector, int4range(1,10), '[2020-01-01,2020-02-01)'::daterange"))
      {
        Assert.Equal(new TimeSpan(1, 2, 3, 4), r.GetValue(0));
        Assert.Equal("{1,2,3}", r.GetString(1));
        Assert.Equal("{a,b}", r.GetValue(2));
        Assert.Equal(new[] { 1, 2 }, r.GetValue(3) as int[]);
        Assert.Equal(new short[] { 1, 3 }, r.GetInt2Vector(4));
        PgSqlIntRange range = r.GetPgSqlIntRange(5);
        Assert.Equal(1, range.LowerBound);
        Assert.Equal(10, range.UpperBound);
        PgSqlDateRange dates = r.GetPgSqlDateRange(6);
        Assert.Equal(new DateTime(2020, 2, 1), dates.UpperBound.Value);
      }
    }

    [Fact]
    public void CompositeColumnsReadAsRows()
    {
      using (PgSqlConnection connection = Pg.Open())
      {
        foreach (string sql in new[] { "DROP TYPE IF EXISTS public.h006_pair", "CREATE TYPE public.h006_pair AS (n int, s text)",
          "DROP TYPE IF EXISTS public.h006_dated", "CREATE TYPE public.h006_dated AS (d date, s text)" })
          Pg.Exec(connection, sql);
        try
        {
          using (PgSqlDataReader r = Row(connection, "SELECT ROW(7, 'x y')::public.h006_pair"))
          {
            PgSqlRow row = r.GetPgSqlRow(0);
            Assert.Equal(7, row["n"]);
            Assert.Equal("x y", row["s"]);
          }
          // A row type already known before the column is read (here through its name).
          Assert.NotNull(PgSqlRowType.GetRowType("h006_dated", connection));
          using (PgSqlDataReader r = Row(connection, "SELECT ROW('2020-01-02', 'z')::public.h006_dated"))
            Assert.Equal(new DateTime(2020, 1, 2), r.GetPgSqlRow(0)["d"]);
        }
        finally
        {
          Pg.Exec(connection, "DROP TYPE public.h006_pair");
          Pg.Exec(connection, "DROP TYPE public.h006_dated");
        }
      }
    }

    [Fact]
    public void ParameterValuesRoundTrip()
    {
      using (PgSqlConnection connection = Pg.Open())
      using (PgSqlCommand command = new PgSqlCommand("SELECT :t::timestamp, :b::bytea, :n::numeric, :s::text", connection))
      {
        command.Parameters.AddWithValue("t", new DateTime(2022, 1, 2, 3, 4, 5));
        command.Parameters.AddWithValue("b", new byte[] { 0, 9 });
        command.Parameters.AddWithValue("n", 3.25m);
        command.Parameters.AddWithValue("s", (object)DBNull.Value);
        using (PgSqlDataReader r = command.ExecuteReader())
        {
          Assert.True(r.Read());
          Assert.Equal(new DateTime(2022, 1, 2, 3, 4, 5), r.GetDateTime(0));
          Assert.Equal(new byte[] { 0, 9 }, (byte[])r.GetValue(1));
          Assert.Equal(3.25m, r.GetDecimal(2));
          Assert.True(r.IsDBNull(3));
        }
      }
    }
  }
}
