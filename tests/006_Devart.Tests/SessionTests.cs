using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using Devart.Data.PostgreSql;
using Xunit;

namespace Provider.Tests
{
  public class SessionTests
  {
    [Fact]
    public void TransactionsCommitAndRollBack()
    {
      using (PgSqlConnection connection = Pg.Open())
      {
        Pg.Exec(connection, "CREATE TEMP TABLE tx(v int)");
        PgSqlTransaction rolledBack = connection.BeginTransaction();
        Pg.Exec(connection, "INSERT INTO tx VALUES (1)");
        rolledBack.Rollback();
        Assert.Equal(0L, Pg.Scalar(connection, "SELECT count(*) FROM tx"));
        PgSqlTransaction committed = connection.BeginTransaction(IsolationLevel.Serializable);
        Assert.Equal("serializable", Pg.Scalar(connection, "SHOW transaction_isolation"));
        Pg.Exec(connection, "INSERT INTO tx VALUES (2)");
        committed.Commit();
        Assert.Equal(1L, Pg.Scalar(connection, "SELECT count(*) FROM tx"));
        Assert.Throws<InvalidOperationException>(() => committed.Commit());
      }
    }

    [Fact]
    public void ConnectionLevelCommitAndRollbackEndTheTransaction()
    {
      using (PgSqlConnection connection = Pg.Open())
      {
        Pg.Exec(connection, "CREATE TEMP TABLE tc(v int)");
        foreach (int v in new[] { 1, 2 })
        {
          connection.BeginTransaction();
          Pg.Exec(connection, "INSERT INTO tc VALUES (" + v + ")");
          connection.Rollback();
        }
        connection.BeginTransaction();
        Pg.Exec(connection, "INSERT INTO tc VALUES (3)");
        connection.Commit();
        connection.BeginTransaction();
        Pg.Exec(connection, "INSERT INTO tc VALUES (4)");
        connection.Rollback();
        Assert.Equal(3, Pg.Scalar(connection, "SELECT sum(v)::int FROM tc"));
      }
    }

    [Fact]
    public void LargeObjectWritesAndReadsBack()
    {
      using (PgSqlConnection connection = Pg.Open())
      {
        PgSqlTransaction transaction = connection.BeginTransaction();
        PgSqlLargeObject written = new PgSqlLargeObject(connection);
        written.Create();
        written.Open();
        byte[] data = new byte[5000];
        new Random(6).NextBytes(data);
        written.Write(data, 0, data.Length);
        written.Close();
        PgSqlLargeObject read = new PgSqlLargeObject(connection, written.Oid);
        read.Open();
        byte[] back = new byte[data.Length];
        int total = 0;
        while (total < back.Length)
        {
          int count = read.Read(back, total, back.Length - total);
          if (count == 0)
            break;
          total += count;
        }
        read.Close();
        Assert.Equal(data, back);
        read.Remove();
        transaction.Commit();
      }
    }

    [Fact]
    public void RefCursorOfAFunctionOpensAsReader()
    {
      using (PgSqlConnection connection = Pg.Open())
      {
        Pg.Exec(connection, "CREATE OR REPLACE FUNCTION public.h006_cursor() RETURNS refcursor AS $$ DECLARE c refcursor; BEGIN OPEN c FOR SELECT g FROM generate_series(1,3) g; RETURN c; END $$ LANGUAGE plpgsql");
        try
        {
          PgSqlTransaction transaction = connection.BeginTransaction();
          using (PgSqlCommand call = new PgSqlCommand("public.h006_cursor", connection) { CommandType = CommandType.StoredProcedure })
          using (PgSqlDataReader reader = call.ExecuteReader())
          {
            List<int> values = new List<int>();
            while (reader.Read())
              values.Add(reader.GetInt32(0));
            Assert.Equal(new[] { 1, 2, 3 }, values);
          }
          transaction.Commit();
        }
        finally
        {
          Pg.Exec(connection, "DROP FUNCTION public.h006_cursor()");
        }
      }
    }

    [Fact]
    public void NotificationsAndNoticesRaiseEvents()
    {
      using (PgSqlConnection connection = Pg.Open())
      {
        List<string> notices = new List<string>();
        List<string> notifications = new List<string>();
        connection.InfoMessage += (sender, e) => notices.Add(e.Message);
        connection.Notification += (sender, e) => notifications.Add(e.Condition + ":" + e.AdditionalMessage);
        Pg.Exec(connection, "DO $$ BEGIN RAISE NOTICE 'hello %', 42; END $$");
        Assert.Contains(notices, n => n.Contains("hello 42"));
        Pg.Exec(connection, "LISTEN h006_channel");
        Pg.Exec(connection, "NOTIFY h006_channel, 'payload'");
        Assert.Contains("h006_channel:payload", notifications);
      }
    }

    [Fact]
    public void SchemaCollections()
    {
      using (PgSqlConnection connection = Pg.Open())
      {
        Pg.Exec(connection, "CREATE TABLE IF NOT EXISTS public.h006_schema(id int PRIMARY KEY, name text)");
        try
        {
          DataTable collections = connection.GetSchema();
          Assert.True(collections.Rows.Count > 10);
          DataTable tables = connection.GetSchema("Tables", new[] { "public", "h006_schema" });
          Assert.Equal(1, tables.Rows.Count);
          DataTable columns = connection.GetSchema("Columns", new[] { "public", "h006_schema" });
          Assert.Equal(2, columns.Rows.Count);
          DataTable words = connection.GetSchema("ReservedWords");
          Assert.True(words.Rows.Count > 50);
        }
        finally
        {
          Pg.Exec(connection, "DROP TABLE public.h006_schema");
        }
      }
    }
  }
}
