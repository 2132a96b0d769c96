using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Devart.Data.PostgreSql;
using Devart.DbForge;
using Devart.DbForge.DbObjects.PostgreSql;
using Devart.DbForge.PostgreSql;
using System;
using Xunit;

public class ConnectionSupportTests
{
    [Fact]
    public void OpensListsFindsDescribesChangesDatabaseAndRelaysNotices()
    {
        using (var host = new PgHost())
        {
            string db = host.CreateDatabase("CREATE SCHEMA s1", "CREATE TABLE s1.t1 (id int PRIMARY KEY, name text)");
            var support = host.Connect(db);
            support.Ping();

            // PostgreSQL 15 is past the supported versions: the user is warned and the connection stays open.
            Assert.True(support.IsOpen);
            Assert.Contains(host.Messages.Warnings, w => w.Contains("15."));

            var databases = new ArrayList();
            support.CreateChildren(databases, null, false, SchemaType.Server, null);
            Assert.Contains(db, databases.OfType<PgSqlDatabase>().Select(d => d.Name));

            var schemas = new ArrayList();
            support.CreateChildren(schemas, null, false, SchemaType.DataSource, null);
            Assert.Contains("s1", schemas.OfType<IDbObject>().Select(s => s.Name));

            Assert.Equal(db, support.FindDatabase(db, null).Name);
            IDbObject table = support.DescribeDatabaseObject("s1.t1", true, "Table");
            Assert.IsType<PgSqlTable>(table);
            Assert.Equal("t1", table.Name);

            var notices = new List<string>();
            support.InfoMessage += (sender, e) => notices.Add(e.Message);
            support.ExecuteNonQuery("DO $$BEGIN RAISE NOTICE 'hello from the server'; END$$");
            Assert.Contains(notices, n => n.Contains("hello from the server"));

            support.ChangeDatabase("postgres");
            Assert.Equal("postgres", support.Database);
            var connection = support.LockIDbConnection(null);
            try
            {
                var command = support.CreateCommand("SELECT current_database()");
                command.Connection = connection;
                Assert.Equal("postgres", command.ExecuteScalar());
            }
            finally
            {
                support.UnlockIDbConnection(connection, true, false);
            }
            support.Close();
        }
    }

    [Fact]
    public void WrongPasswordGivesTheServersErrorAndASyntaxErrorIsNotFatal()
    {
        using (var host = new PgHost())
        {
            var support = host.Connect("postgres");
            var syntax = Assert.ThrowsAny<PgSqlException>(() => support.ExecuteNonQuery("SELEC 1"));
            Assert.False(support.IsFatalError(syntax));
            var wrongPassword = new PgSqlDataConnectionSupport { ConnectionString = PgHost.ConnectionString("postgres", "wrong-password") };
            var login = Assert.ThrowsAny<PgSqlException>((Action)(() => wrongPassword.Open()));
            Assert.Contains("password authentication failed", login.Message);
        }
    }
}
