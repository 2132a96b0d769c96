using System;
using System.Data;
using Devart.Common;
using Devart.Data.PostgreSql;
using Xunit;

namespace Provider.Tests
{
  public class ConnectionTests
  {
    [Fact]
    public void OpenPingChangeDatabaseCloseWithScram()
    {
      using (PgSqlConnection connection = Pg.Open("Pooling=false"))
      {
        Assert.Equal(ConnectionState.Open, connection.State);
        Assert.True(connection.Ping());
        Assert.Contains("PostgreSQL", connection.ServerVersion);
        connection.ChangeDatabase("template1");
        Assert.Equal("template1", Pg.Scalar(connection, "select current_database()"));
        connection.Close();
        Assert.Equal(ConnectionState.Closed, connection.State);
      }
    }

    [Fact]
    public void Md5PasswordLogsIn()
    {
      using (PgSqlConnection admin = Pg.Open())
      {
        Pg.Exec(admin, "DROP ROLE IF EXISTS h006_md5");
        Pg.Exec(admin, "SET password_encryption = 'md5'");
        Pg.Exec(admin, "CREATE ROLE h006_md5 LOGIN PASSWORD 'md5secret'");
      }
      try
      {
        string cs = string.Format("Host={0};Port={1};User Id=h006_md5;Password=md5secret;Database=postgres;Pooling=false", Pg.Env("PGHOST", "127.0.0.1"), Pg.Env("PGPORT", "5432"));
        using (PgSqlConnection connection = new PgSqlConnection(cs))
        {
          connection.Open();
          Assert.Equal("h006_md5", Pg.Scalar(connection, "select current_user"));
        }
      }
      finally
      {
        PgSqlConnection.ClearAllPools();
        using (PgSqlConnection admin = Pg.Open())
          Pg.Exec(admin, "DROP ROLE IF EXISTS h006_md5");
      }
    }

    [Fact]
    public void WrongPasswordGivesTheServerError()
    {
      string cs = string.Format("Host={0};Port={1};User Id={2};Password=wrong-{3};Database=postgres;Pooling=false",
        Pg.Env("PGHOST", "127.0.0.1"), Pg.Env("PGPORT", "5432"), Pg.Env("PGUSER", "postgres"), Guid.NewGuid());
      PgSqlException error = Assert.Throws<PgSqlException>(() => new PgSqlConnection(cs).Open());
      Assert.Equal("28P01", error.ErrorCode);
      Assert.Contains("password authentication failed", error.Message);
    }

    [Fact]
    public void IntegratedSecurityWithoutUserIdUsesTheCurrentUserName()
    {
      string cs = string.Format("Host={0};Port={1};Integrated Security=true;Password=wrong-{2};Database=postgres;Pooling=false",
        Pg.Env("PGHOST", "127.0.0.1"), Pg.Env("PGPORT", "5432"), Guid.NewGuid());
      PgSqlException error = Assert.Throws<PgSqlException>(() => new PgSqlConnection(cs).Open());
      Assert.Contains("\"" + Environment.UserName + "\"", error.Message);
    }

    [Fact]
    public void NoConnectionWithoutTheProgramsLicence()
    {
      Assert.NotNull(Pg.ConnectionString());
      ProductLicenseState.SetGranted(false);
      try
      {
        Assert.Throws<PgSqlException>(() => new PgSqlConnection(Pg.ConnectionString("Pooling=false")).Open());
      }
      finally
      {
        ProductLicenseState.SetGranted(true);
      }
    }
  }
}
