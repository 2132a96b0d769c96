using System;
using System.Diagnostics;
using Devart.Data.PostgreSql;

namespace Tests005
{
    /// <summary>The local PostgreSQL server of the environment (PGHOST, PGPORT, PGUSER, PGPASSWORD) and test databases on it.</summary>
    internal static class Db
    {
        public static string Host => Environment.GetEnvironmentVariable("PGHOST") ?? "127.0.0.1";

        public static string Port => Environment.GetEnvironmentVariable("PGPORT") ?? "5432";

        public static string User => Environment.GetEnvironmentVariable("PGUSER") ?? "postgres";

        public static string Password => Environment.GetEnvironmentVariable("PGPASSWORD") ?? string.Empty;

        /// <summary>The /source or /target value of a database.</summary>
        public static string Side(string database) => $"host={Host};port={Port};user={User};password={Password};database={database}";

        public static string ConnectionString(string database) =>
            new PgSqlConnectionStringBuilder { Host = Host, Port = int.Parse(Port), UserId = User, Password = Password, Database = database }.ConnectionString;

        public static void Execute(string database, string sql)
        {
            using (var connection = new PgSqlConnection(ConnectionString(database)))
            {
                connection.Open();
                new PgSqlScript(sql, connection).Execute();
            }
        }

        public static object Scalar(string database, string sql)
        {
            using (var connection = new PgSqlConnection(ConnectionString(database)))
            {
                connection.Open();
                using (var command = new PgSqlCommand(sql, connection))
                    return command.ExecuteScalar();
            }
        }

        /// <summary>A new empty database (dropped with Drop).</summary>
        public static string Create(string prefix)
        {
            string name = prefix + "_" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Execute("postgres", "CREATE DATABASE " + name);
            return name;
        }

        public static void Drop(string database)
        {
            Execute("postgres", "DROP DATABASE IF EXISTS " + database + " WITH (FORCE)");
        }

        /// <summary>Runs a script file on the database with psql, as a user runs a synchronization script.</summary>
        public static void RunScript(string database, string file)
        {
            string bin = Environment.GetEnvironmentVariable("PGBIN");
            var start = new ProcessStartInfo(string.IsNullOrEmpty(bin) ? "psql" : System.IO.Path.Combine(bin, "psql"),
                $"-X -q -v ON_ERROR_STOP=1 -h {Host} -p {Port} -U {User} -d {database} -f \"{file}\"")
            {
                UseShellExecute = false, RedirectStandardError = true, RedirectStandardOutput = true
            };
            start.EnvironmentVariables["PGPASSWORD"] = Password;
            using (Process process = Process.Start(start))
            {
                string error = process.StandardError.ReadToEnd();
                process.WaitForExit();
                if (process.ExitCode != 0)
                    throw new InvalidOperationException("psql failed: " + error);
            }
        }
    }
}
