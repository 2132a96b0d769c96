using System.Collections;
using System.Linq;
using Devart.DbForge;
using Devart.DbForge.DbObjects;
using Devart.DbForge.DbObjects.PostgreSql;
using Xunit;

public class ExplorerObjectTests : IClassFixture<PgFixture>
{
    private readonly PgFixture fixture;

    public ExplorerObjectTests(PgFixture fixture)
    {
        this.fixture = fixture;
    }

    private static string[] Names(IDbObjectCollection folder)
    {
        var list = new ArrayList();
        folder.CreateChildren(list, null, false, SchemaType.DataSource, null);
        return list.OfType<IDbObject>().Select(o => o.Name).OrderBy(n => n).ToArray();
    }

    [Fact]
    public void ListsTheDatabaseSchemasAndTheirObjectsWithProperties()
    {
        string db = fixture.CreateDatabase(PgFixture.Schema);
        var connection = fixture.Connect(db);
        var database = (PgSqlDatabase)connection.FindDatabase(db, null);

        Assert.Contains("public", Names(database.GetObjectCollection("Schema")));
        var tables = PgFixture.SchemaObjects(connection, db, "public", "Table").Cast<PgSqlTable>().OrderBy(t => t.Name).ToList();
        Assert.Equal(new[] { "customers", "orders" }, tables.Select(t => t.Name));
        Assert.Equal("people who order", tables[0].Comment);
        Assert.True(tables[1].ObjectId > 0);
        Assert.Equal(new[] { "big_orders" }, PgFixture.SchemaObjects(connection, db, "public", "View").Select(o => o.Name));
        Assert.Equal(new[] { "order_totals" }, PgFixture.SchemaObjects(connection, db, "public", "MaterializedView").Select(o => o.Name));
        Assert.Equal(new[] { "order_count" }, PgFixture.SchemaObjects(connection, db, "public", "Function").Select(o => o.Name));
        Assert.Equal(new[] { "reset_counter" }, PgFixture.SchemaObjects(connection, db, "public", "Procedure").Select(o => o.Name));
        Assert.Equal(new[] { "touch" }, PgFixture.SchemaObjects(connection, db, "public", "TriggerFunction").Select(o => o.Name));
        Assert.Contains("counter", PgFixture.SchemaObjects(connection, db, "public", "Sequence").Select(o => o.Name));

        var orders = tables[1];
        var columns = new ArrayList();
        orders.Columns.CreateChildren(columns, null, false, SchemaType.DataSource, null);
        Assert.Equal(new[] { "id", "customer_id", "total", "note" }, columns.OfType<PgSqlColumn>().Select(c => c.Name));
        var total = columns.OfType<PgSqlColumn>().Single(c => c.Name == "total");
        Assert.Equal("numeric", total.DataType.Name);
        Assert.True(total.Nullable);
        Assert.Equal(new[] { "orders_customer_id_fkey", "orders_pkey", "orders_total_check" }, Names(orders.Constraints));
        Assert.Contains("orders_mixed_idx", Names(orders.Indexes));
        Assert.Equal(new[] { "orders_touch" }, Names(orders.Triggers));
    }

    [Fact]
    public void RoutineParametersHaveTheirNamesTypesAndModes()
    {
        string db = fixture.CreateDatabase("CREATE FUNCTION add(a int, INOUT b int) LANGUAGE sql AS 'SELECT a + b';");
        var function = (PgSqlFunction)PgFixture.SchemaObjects(fixture.Connect(db), db, "public", "Function").Single();
        var parameters = new ArrayList();
        function.Parameters.CreateChildren(parameters, null, false, SchemaType.DataSource, null);
        Assert.Equal(new[] { "a integer Input", "b integer InputOutput" }, parameters.OfType<PgSqlParameter>().Select(p => p.Name + " " + p.DataType + " " + p.Direction));
    }

    [Fact]
    public void ForeignKeyColumnsArePairedWithTheColumnsTheyReference()
    {
        string db = fixture.CreateDatabase("CREATE TABLE parent (x int, y int, UNIQUE (x, y));"
            + " CREATE TABLE child (a int, b int, CONSTRAINT child_fk FOREIGN KEY (b, a) REFERENCES parent (x, y));");
        var child = PgFixture.SchemaObjects(fixture.Connect(db), db, "public", "Table").Cast<PgSqlTable>().Single(t => t.Name == "child");
        child.Columns.CreateChildren(new ArrayList(), null, false, SchemaType.DataSource, null);
        var constraints = new ArrayList();
        child.Constraints.CreateChildren(constraints, null, false, SchemaType.DataSource, null);
        var key = constraints.OfType<PgSqlForeignKey>().Single();
        var columns = new ArrayList();
        key.Columns.CreateChildren(columns, null, false, SchemaType.DataSource, null);
        var pairs = columns.OfType<PgSqlColumn>().Select((c, i) => c.Name + "->" + key.ReferencedColumns[i]).OrderBy(p => p);
        Assert.Equal(new[] { "a->y", "b->x" }, pairs);
    }
}
