using System.Collections.Generic;
using System.Linq;
using Devart.Data.PostgreSql;
using Devart.DbForge;
using Devart.DbForge.DbObjects;
using Xunit;

public class RenameAndSaveTests
{
    private static List<string> Tables(string database)
    {
        var tables = new List<string>();
        using (var connection = new PgSqlConnection(PgHost.ConnectionString(database)))
        {
            connection.Open();
            using (var command = new PgSqlCommand("SELECT tablename FROM pg_tables WHERE schemaname = 'public' ORDER BY 1", connection))
            using (var reader = command.ExecuteReader())
                while (reader.Read())
                    tables.Add(reader.GetString(0));
        }
        return tables;
    }

    [Fact]
    public void ARenameRunsTheAlterScriptOfTheComparisonServiceAfterTheQuestion()
    {
        using (var host = new PgHost())
        {
            string db = host.CreateDatabase("CREATE TABLE t1 (id int, name text)");
            var support = host.Connect(db);
            IDbObject table = support.DescribeDatabaseObject("public.t1", true, "Table");
            host.Container.Resolve<IDbObjectEditHelper>().RenameObject(table, "t2", false, false);
            Assert.Contains(host.Messages.Shown, q => q.Contains("t1") && q.Contains("t2"));
            Assert.Equal(new[] { "t2" }, Tables(db));
        }
    }

    [Fact]
    public void SavingAnEditedObjectRunsItsAlterScript()
    {
        using (var host = new PgHost())
        {
            string db = host.CreateDatabase("CREATE TABLE orders (id int, note text)");
            var support = host.Connect(db);
            var server = (DbObject)support.DescribeDatabaseObject("public.orders", true, "Table");
            var local = (DbObject)server.CloneTo(null);
            local.Name = "orders_saved";
            var helper = (Devart.DbForge.DbObjects.DbObjectEditHelper)host.Container.Resolve<IDbObjectEditHelper>();
            string script = helper.GetPostScript(true, null, server, null, local, null);
            Assert.Contains("orders_saved", script);
            // A new name alone renames the table in place (its rows stay): no DROP.
            Assert.DoesNotContain("DROP", script.ToUpperInvariant());
            Assert.True(helper.Post(true, null, server, null, local, null));
            Assert.Equal(new[] { "orders_saved" }, Tables(db));
        }
    }
}
