using System;
using System.Data;
using System.Threading;
using Devart.Data.PostgreSql;
using Xunit;

namespace Provider.Tests
{
  public class CommandTests
  {
    [Fact]
    public void NonQueryScalarAndReader()
    {
      using (PgSqlConnection connection = Pg.Open())
      {
        Pg.Exec(connection, "CREATE TEMP TABLE t1(id int, name text)");
        using (PgSqlCommand insert = new PgSqlCommand("INSERT INTO t1 VALUES (1, 'a'), (2, 'b'), (3, NULL)", connection))
          Assert.Equal(3, insert.ExecuteNonQuery());
        Assert.Equal(3L, Pg.Scalar(connection, "SELECT count(*) FROM t1"));
        using (PgSqlCommand select = new PgSqlCommand("SELECT id, name FROM t1 ORDER BY id", connection))
        using (PgSqlDataReader reader = select.ExecuteReader())
        {
          Assert.True(reader.Read());
          Assert.Equal(1, reader.GetInt32(0));
          Assert.Equal("a", reader.GetString(1));
          Assert.True(reader.Read());
          Assert.True(reader.Read());
          Assert.True(reader.IsDBNull(1));
          Assert.False(reader.Read());
        }
      }
    }

    [Fact]
    public void NamedAndPositionalParameters()
    {
      using (PgSqlConnection connection = Pg.Open())
      {
        using (PgSqlCommand named = new PgSqlCommand("SELECT :a::int + :b::int, :a::int", connection))
        {
          named.Parameters.AddWithValue("a", 40);
          named.Parameters.AddWithValue("b", 2);
          using (PgSqlDataReader reader = named.ExecuteReader())
          {
            Assert.True(reader.Read());
            Assert.Equal(42, reader.GetInt32(0));
            Assert.Equal(40, reader.GetInt32(1));
          }
        }
        using (PgSqlCommand positional = new PgSqlCommand("SELECT $1::text || $2::text", connection))
        {
          positional.Parameters.AddWithValue("p1", "x");
          positional.Parameters.AddWithValue("p2", "y");
          Assert.Equal("xy", positional.ExecuteScalar());
        }
        using (PgSqlCommand unprepared = new PgSqlCommand("SELECT :s", connection) { UnpreparedExecute = true })
        {
          unprepared.Parameters.AddWithValue("s", "it's");
          Assert.Equal("it's", unprepared.ExecuteScalar());
        }
      }
    }

    [Fact]
    public void OutputParametersOfAFunction()
    {
      using (PgSqlConnection connection = Pg.Open())
      {
        Pg.Exec(connection, "CREATE OR REPLACE FUNCTION public.h006_out(a int, OUT doubled int, OUT label text) AS $$ SELECT a * 2, 'n' || a $$ LANGUAGE sql");
        try
        {
        using (PgSqlCommand call = new PgSqlCommand("public.h006_out", connection))
        {
          call.CommandType = CommandType.StoredProcedure;
          call.ParameterCheck = true;
          call.Parameters.AddWithValue("a", 21);
          call.ExecuteNonQuery();
          Assert.Equal(42, call.Parameters["doubled"].Value);
          Assert.Equal("n21", call.Parameters["label"].Value);
        }
        }
        finally
        {
          Pg.Exec(connection, "DROP FUNCTION public.h006_out(int)");
        }
      }
    }

    [Fact]
    public void PreparedCommandRunsAgainWithNewValues()
    {
      using (PgSqlConnection connection = Pg.Open())
      using (PgSqlCommand command = new PgSqlCommand("SELECT :v * 10", connection))
      {
        command.Parameters.AddWithValue("v", 1);
        command.Prepare();
        Assert.Equal(10, command.ExecuteScalar());
        command.Parameters["v"].Value = 7;
        Assert.Equal(70, command.ExecuteScalar());
      }
    }

    [Fact]
    public void FetchInPagesWhenNotFetchingAll()
    {
      using (PgSqlConnection connection = Pg.Open())
      {
        using (PgSqlCommand command = new PgSqlCommand("SELECT g, 'r' || g FROM generate_series(1, 35) g", connection) { FetchAll = false, FetchSize = 10 })
        using (PgSqlDataReader reader = command.ExecuteReader())
        {
          int count = 0;
          while (reader.Read())
            Assert.Equal(++count, reader.GetInt32(0));
          Assert.Equal(35, count);
        }
        using (PgSqlCommand command = new PgSqlCommand("SELECT g FROM generate_series(1, 100) g", connection) { FetchAll = false, FetchSize = 10 })
        using (PgSqlDataReader reader = command.ExecuteReader())
          Assert.True(reader.Read());
        Assert.Equal(5, Pg.Scalar(connection, "SELECT 5"));
      }
    }

    [Fact]
    public void CancelStopsALongStatement()
    {
      using (PgSqlConnection connection = Pg.Open())
      using (PgSqlCommand command = new PgSqlCommand("SELECT pg_sleep(30)", connection))
      {
        Timer timer = new Timer(state => command.Cancel(), null, 1000, Timeout.Infinite);
        DateTime start = DateTime.UtcNow;
        PgSqlException error = Assert.Throws<PgSqlException>(() => command.ExecuteNonQuery());
        timer.Dispose();
        Assert.Equal("57014", error.ErrorCode);
        Assert.True((DateTime.UtcNow - start).TotalSeconds < 20);
        Assert.Equal(1, Pg.Scalar(connection, "SELECT 1"));
      }
    }
  }
}
