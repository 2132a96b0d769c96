using System.Threading;
using Devart.Data.PostgreSql;
using Xunit;

namespace Provider.Tests
{
  public class TransportMendTests
  {
    [Fact]
    public void PingOnAClosedConnectionReturnsFalse()
    {
      using (PgSqlConnection connection = Pg.Open("Pooling=false"))
      {
        connection.Close();
        Assert.False(connection.Ping());
      }
    }

#pragma warning disable 618
    [Fact]
    public void TurningAutoCommitOffOnAnOpenConnectionStartsATransaction()
    {
      using (PgSqlConnection connection = Pg.Open("Pooling=false"))
      {
        Pg.Exec(connection, "CREATE TEMP TABLE h006a_autocommit(v int)");
        connection.AutoCommit = false;
        Pg.Exec(connection, "INSERT INTO h006a_autocommit VALUES (1)");
        connection.Rollback();
        Assert.Equal(0L, Pg.Scalar(connection, "SELECT count(*) FROM h006a_autocommit"));
      }
    }
#pragma warning restore 618

    [Fact]
    public void CachedLargeObjectPositionFollowsReadByte()
    {
      using (PgSqlConnection connection = Pg.Open())
      {
        PgSqlTransaction transaction = connection.BeginTransaction();
        PgSqlLargeObject written = new PgSqlLargeObject(connection);
        written.Create();
        written.Open();
        written.Write(new byte[] { 1, 2, 3, 4 }, 0, 4);
        written.Close();
        PgSqlLargeObject read = new PgSqlLargeObject(connection, written.Oid, true);
        read.Open();
        Assert.Equal(1, read.ReadByte());
        Assert.Equal(2, read.ReadByte());
        Assert.Equal(2L, read.Position);
        read.Close();
        read.Remove();
        transaction.Commit();
      }
    }

    [Fact]
    public void LocalFailoverRetriesWithTheProposedModeByDefault()
    {
      using (PgSqlConnection connection = Pg.Open("Pooling=false"))
      using (PgSqlConnection killer = Pg.Open("Pooling=false"))
      {
        connection.LocalFailover = true;
        int pid = (int)Pg.Scalar(connection, "SELECT pg_backend_pid()");
        Pg.Exec(killer, "SELECT pg_terminate_backend(" + pid + ")");
        Thread.Sleep(300);
        Assert.NotEqual(pid, (int)Pg.Scalar(connection, "SELECT pg_backend_pid()"));
      }
    }
  }
}
