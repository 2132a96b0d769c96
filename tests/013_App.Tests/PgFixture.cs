using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using Devart.Data.PostgreSql;
using Devart.DbForge;
using Devart.DbForge.Data;

namespace TestsCompletion
{
    /// <summary>A fixture database on the local server (made once, dropped at the end) and a connection support over it.</summary>
    public sealed class PgFixture : IDisposable
    {
        public const string Database = "hcompl_fixture";

        private static string Env(string name, string fallback)
        {
            string value = Environment.GetEnvironmentVariable(name);
            return string.IsNullOrEmpty(value) ? fallback : value;
        }

        public static string ConnectionString(string database) => string.Format("Host={0};Port={1};User Id={2};Password={3};Database={4};Pooling=false;",
            Env("PGHOST", "127.0.0.1"), Env("PGPORT", "5432"), Env("PGUSER", "postgres"), Env("PGPASSWORD", ""), database);

        private static void Exec(string database, string sql)
        {
            using (var connection = new PgSqlConnection(ConnectionString(database)))
            {
                connection.Open();
                foreach (string statement in sql.Split(new[] { ";\n" }, StringSplitOptions.RemoveEmptyEntries))
                    using (var command = new PgSqlCommand(statement.Trim().TrimEnd(';'), connection))
                        command.ExecuteNonQuery();
            }
        }

        public PgFixture()
        {
            // Tests begin behind the program's licence check, as after a granted check.
            Devart.Common.ProductLicenseState.SetGranted(true);
            Exec(Env("PGDATABASE", "postgres"), "DROP DATABASE IF EXISTS " + Database);
            Exec(Env("PGDATABASE", "postgres"), "CREATE DATABASE " + Database);
            Exec(Database, @"
CREATE SCHEMA s2;
CREATE TABLE public.t1 (id int PRIMARY KEY, dropme int, name varchar(20), code int, UNIQUE (code, name));
ALTER TABLE public.t1 DROP COLUMN dropme;
CREATE TABLE s2.t2 (id int CONSTRAINT pk2 PRIMARY KEY, t1_id int CONSTRAINT fk_t1 REFERENCES public.t1 (id), tags text[]);
CREATE VIEW v1 AS SELECT id FROM t1;
CREATE MATERIALIZED VIEW mv1 AS SELECT id FROM t1;
CREATE SEQUENCE seq1;
CREATE TYPE addr AS (street text, no int);
CREATE DOMAIN posint AS int CHECK (VALUE > 0);
CREATE FUNCTION f1(a int) RETURNS int AS 'select a' LANGUAGE sql;
CREATE FUNCTION f1(a text) RETURNS text AS 'select a' LANGUAGE sql;
CREATE PROCEDURE p1(x int) LANGUAGE sql AS 'select 1';
CREATE FUNCTION trg() RETURNS trigger AS 'begin return new; end' LANGUAGE plpgsql");
        }

        public void Dispose()
        {
            Exec(Env("PGDATABASE", "postgres"), "DROP DATABASE IF EXISTS " + Database + " WITH (FORCE)");
        }

        /// <summary>A connection support over the provider's connection (the host's one is part 016's).</summary>
        public static IDataConnectionSupport ConnectionSupport(string database)
        {
            var connectionString = ConnectionString(database);
            int version;
            using (var connection = new PgSqlConnection(connectionString))
            {
                connection.Open();
                using (var command = new PgSqlCommand("SHOW server_version_num", connection))
                    version = int.Parse(command.ExecuteScalar().ToString()) * 100;
            }
            var values = new Dictionary<string, object> { { "IsAmazonRedshift", false }, { "CurrentUser", Env("PGUSER", "postgres") } };
            var server = Proxy<IServerInformation>.Create(call =>
            {
                switch (call.MethodName)
                {
                    case "get_ServerVersionNumber": return version;
                    case "get_IsDatabaseNameCaseSensitive": return true;
                    case "IsPropertySupported": return values.ContainsKey((string)call.Args[0]);
                    case "GetProperty": return values[(string)call.Args[0]];
                }
                throw new NotSupportedException(call.MethodName);
            });
            return Proxy<IDataConnectionSupport>.Create(call =>
            {
                switch (call.MethodName)
                {
                    case "get_ConnectionString": return connectionString;
                    case "get_Database": return database;
                    case "get_Name": return Env("PGHOST", "127.0.0.1");
                    case "get_Provider": return Constants.PgSqlProviderId;
                    case "get_ServerInformation": return server;
                    case "CreateIDbConnection":
                        var connection = new PgSqlConnection(connectionString);
                        return Proxy<IDbConnectionExtension>.Create(inner => ((MethodInfo)inner.MethodBase).Invoke(connection, inner.Args));
                }
                throw new NotSupportedException(call.MethodName);
            });
        }

        private sealed class Proxy<T> : RealProxy
        {
            private readonly Func<IMethodCallMessage, object> handler;

            private Proxy(Func<IMethodCallMessage, object> handler) : base(typeof(T))
            {
                this.handler = handler;
            }

            public static T Create(Func<IMethodCallMessage, object> handler) => (T)new Proxy<T>(handler).GetTransparentProxy();

            public override IMessage Invoke(IMessage msg)
            {
                var call = (IMethodCallMessage)msg;
                try
                {
                    return new ReturnMessage(handler(call), null, 0, call.LogicalCallContext, call);
                }
                catch (TargetInvocationException e)
                {
                    return new ReturnMessage(e.InnerException, call);
                }
                catch (Exception e)
                {
                    return new ReturnMessage(e, call);
                }
            }
        }
    }
}
