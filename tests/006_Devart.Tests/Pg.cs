using System;
using Devart.Common;
using Devart.Data.PostgreSql;

namespace Provider.Tests
{
  /// <summary>The local server from the environment, with the licence state the program sets after its granted check.</summary>
  internal static class Pg
  {
    static Pg()
    {
      ProductLicenseState.SetGranted(true);
    }

    public static string Env(string name, string fallback)
    {
      string value = Environment.GetEnvironmentVariable(name);
      return string.IsNullOrEmpty(value) ? fallback : value;
    }

    public static string ConnectionString(string extra = "")
    {
      return string.Format("Host={0};Port={1};User Id={2};Password={3};Database={4};{5}",
        Env("PGHOST", "127.0.0.1"), Env("PGPORT", "5432"), Env("PGUSER", "postgres"), Env("PGPASSWORD", ""), Env("PGDATABASE", "postgres"), extra);
    }

    public static PgSqlConnection Open(string extra = "")
    {
      PgSqlConnection connection = new PgSqlConnection(ConnectionString(extra));
      connection.Open();
      return connection;
    }

    public static object Scalar(PgSqlConnection connection, string sql)
    {
      using (PgSqlCommand command = new PgSqlCommand(sql, connection))
        return command.ExecuteScalar();
    }

    public static void Exec(PgSqlConnection connection, string sql)
    {
      using (PgSqlCommand command = new PgSqlCommand(sql, connection))
        command.ExecuteNonQuery();
    }
  }
}
