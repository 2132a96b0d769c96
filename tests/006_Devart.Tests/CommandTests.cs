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
        foreach (string sql in new[] { "SELECT ?::int - ?::int", "SELECT $1::int - $2::int" })
          using (PgSqlCommand unnamed = new PgSqlCommand(sql, connection))
          {
            unnamed.Parameters.Add(new PgSqlParameter { Value = 50 });
            unnamed.Parameters.Add(new PgSqlParameter { Value = 8 });
            Assert.Equal(42, unnamed.ExecuteScalar());
          }
        using (PgSqlCommand unprepared = new PgSqlCommand("SELECT :s", connection) { UnpreparedExecute = true })
        {
          unprepared.Parameters.AddWithValue("s", "it's");
          Assert.Equal("it's", unprepared.ExecuteScalar());
        }
        using (PgSqlCommand commented = new PgSqlCommand("SELECT :a::int -- note:\tit's the first\n + :b::int", connection))
        {
          commented.Parameters.AddWithValue("a", 40);
          commented.Parameters.AddWithValue("b", 2);
          Assert.Equal(42, commented.ExecuteScalar());
        }
      }
    }

    [Fact]
    public void OutputParametersOfAFunctionAndAProcedure()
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
        Pg.Exec(connection, "CREATE OR REPLACE PROCEDURE public.h006_proc(a int, INOUT b int) LANGUAGE plpgsql AS $$ BEGIN b := a + b; END $$");
        foreach (bool check in new[] { true, false })
          using (PgSqlCommand call = new PgSqlCommand("public.h006_proc", connection) { CommandType = CommandType.StoredProcedure, ParameterCheck = check })
          {
            call.Parameters.AddWithValue("a", 40);
            call.Parameters.AddWithValue("b", 2).Direction = ParameterDirection.InputOutput;
            call.ExecuteNonQuery();
            Assert.Equal(42, call.Parameters["b"].Value);
          }
        }
        finally
        {
          Pg.Exec(connection, "DROP FUNCTION public.h006_out(int)");
          Pg.Exec(connection, "DROP PROCEDURE IF EXISTS public.h006_proc(int, int)");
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
    public void FetchInPagesOrAll()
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
        // Fetching all (the default) brings every row whatever the fetch size, in or out of a transaction.
        foreach (bool inTransaction in new[] { false, true })
        {
          PgSqlTransaction transaction = inTransaction ? connection.BeginTransaction() : null;
          using (PgSqlCommand command = new PgSqlCommand("SELECT g FROM generate_series(1, 95) g", connection) { FetchSize = 10 })
          using (PgSqlDataReader reader = command.ExecuteReader())
          {
            int count = 0;
            while (reader.Read())
              count++;
            Assert.Equal(95, count);
          }
          Assert.Equal(6, Pg.Scalar(connection, "SELECT 6"));
          if (transaction != null)
            transaction.Commit();
        }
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

    [Fact]
    public void CommandTimeoutCancelsAndTheSessionStaysInStep()
    {
      using (PgSqlConnection connection = Pg.Open())
      {
        using (PgSqlCommand command = new PgSqlCommand("SELECT pg_sleep(30)", connection) { CommandTimeout = 1 })
          Assert.Equal("57014", Assert.Throws<PgSqlException>(() => command.ExecuteNonQuery()).ErrorCode);
        Assert.Equal("a", Pg.Scalar(connection, "SELECT 'a'"));
        Assert.Equal("b", Pg.Scalar(connection, "SELECT 'b'"));
      }
    }
  }
}
