using System;
using Devart.Common;
using Devart.Data.PostgreSql;
using Xunit;

namespace Provider.Tests
{
  public class PoolTests
  {
    [Fact]
    public void PooledSessionIsReusedUntilThePoolIsCleared()
    {
      string extra = "Application Name=h006_pool;Max Pool Size=5";
      int first, second, third;
      using (PgSqlConnection connection = Pg.Open(extra))
        first = (int)Pg.Scalar(connection, "SELECT pg_backend_pid()");
      using (PgSqlConnection connection = Pg.Open(extra))
      {
        second = (int)Pg.Scalar(connection, "SELECT pg_backend_pid()");
        PgSqlConnection.ClearPool(connection);
      }
      using (PgSqlConnection connection = Pg.Open(extra))
        third = (int)Pg.Scalar(connection, "SELECT pg_backend_pid()");
      Assert.Equal(first, second);
      Assert.NotEqual(second, third);
      PgSqlConnection.ClearAllPools();
    }

    [Fact]
    public void ValidatedPoolDropsASessionTheServerEnded()
    {
      string extra = "Application Name=h006_validate;Validate Connection=true";
      int pid;
      using (PgSqlConnection connection = Pg.Open(extra))
        pid = (int)Pg.Scalar(connection, "SELECT pg_backend_pid()");
      using (PgSqlConnection killer = Pg.Open("Pooling=false"))
        Pg.Exec(killer, "SELECT pg_terminate_backend(" + pid + ")");
      System.Threading.Thread.Sleep(300);
      using (PgSqlConnection connection = Pg.Open(extra))
        Assert.NotEqual(pid, (int)Pg.Scalar(connection, "SELECT pg_backend_pid()"));
      PgSqlConnection.ClearAllPools();
    }

    [Fact]
    public void LocalFailoverReconnectsAfterALostSession()
    {
      using (PgSqlConnection connection = Pg.Open("Pooling=false"))
      using (PgSqlConnection killer = Pg.Open("Pooling=false"))
      {
        connection.LocalFailover = true;
        int lost = 0;
        connection.ConnectionLost += (sender, e) => { lost++; e.RetryMode = RetryMode.Retry; };
        int pid = (int)Pg.Scalar(connection, "SELECT pg_backend_pid()");
        Pg.Exec(killer, "SELECT pg_terminate_backend(" + pid + ")");
        System.Threading.Thread.Sleep(300);
        int newPid = (int)Pg.Scalar(connection, "SELECT pg_backend_pid()");
        Assert.Equal(1, lost);
        Assert.NotEqual(pid, newPid);
      }
    }
  }
}
