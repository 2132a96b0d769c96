using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using Devart.DbForge;
using Devart.DbForge.DbObjectModels;
using Devart.DbForge.DbObjectModels.PostgreSql;
using Devart.DbForge.DbObjects;
using Devart.DbForge.DbObjects.PostgreSql;
using Devart.DbForge.DbObjectModels.Controllers.PostgreSql;
using Devart.DbForge.Snapshot;
using Xunit;

public class ScriptTests : IClassFixture<PgFixture>
{
    private static readonly string[] Folders = { "Table", "View", "MaterializedView", "Function", "Procedure", "TriggerFunction", "Sequence" };
    private readonly PgFixture fixture;

    public ScriptTests(PgFixture fixture)
    {
        this.fixture = fixture;
    }

    [Fact]
    public void CreateScriptRecreatesTheSchemaAndConstraintPiecesRunOnIt()
    {
        // With a range partition and a serial column: the partition comes out as PARTITION OF with its bound, the sequence before its column.
        string source = fixture.CreateDatabase(PgFixture.Schema + PgFixture.Partitions + "CREATE TABLE tags (id serial PRIMARY KEY, label text);");
        var connection = fixture.Connect(source);
        var objects = PgFixture.WithTriggers(PgFixture.ExplorerObjects(connection, source, Folders));
        var partitions = new ArrayList();
        objects.OfType<PgSqlTable>().Single(t => t.Name == "measures").Partitions.CreateChildren(partitions, null, false, SchemaType.DataSource, null);
        objects.AddRange(partitions.OfType<IDbObject>());

        string script = fixture.Container.Resolve<ISqlScriptGenerator>().Generate(objects, GenerateContentType.Create);
        string target = fixture.CreateDatabase(null);
        PgFixture.Execute(target, script);
        Assert.Equal(PgFixture.Query(source, PgFixture.CatalogQuery), PgFixture.Query(target, PgFixture.CatalogQuery));

        // The synchronization pieces: the check constraint dropped and added back (ALTER TABLE ... ADD with its body),
        // the trigger dropped (DROP TRIGGER ... ON its table) and created again; the catalog stays the same.
        var schema = PgFixture.Describe(fixture, connection, source, objects);
        var orders = schema.Members.GetMembersOfType(DbObjectType.Table).Single(t => t.Name == "orders");
        var ddl = fixture.Container.Resolve<IDdlProvider>();
        var check = orders.Members.GetMembersOfType(DbObjectType.CheckConstraint).Single();
        var trigger = orders.Members.GetMembersOfType(DbObjectType.Trigger).Single();
        PgFixture.Execute(target, ddl.GenerateDdl(new ModelScriptAction(ScriptAction.Drop, check), null, connection.ServerInformation));
        PgFixture.Execute(target, ddl.GenerateDdl(new ModelScriptAction(ScriptAction.Create, check), null, connection.ServerInformation));
        PgFixture.Execute(target, ddl.GenerateDdl(new ModelScriptAction(ScriptAction.Drop, trigger), null, connection.ServerInformation));
        PgFixture.Execute(target, fixture.Container.Resolve<IModelScriptBuilder>(connection.ServerInformation).GetDdlText(trigger, GenerateContentType.Create));
        Assert.Equal(PgFixture.Query(source, PgFixture.CatalogQuery), PgFixture.Query(target, PgFixture.CatalogQuery));
    }

    [Fact]
    public void DmlStatementsInsertUpdateSelectAndDeleteARow()
    {
        string db = fixture.CreateDatabase(PgFixture.Schema);
        var connection = fixture.Connect(db);
        var schema = PgFixture.Describe(fixture, connection, db, PgFixture.ExplorerObjects(connection, db, "Table"));
        var customers = (TableModel)schema.Members.GetMembersOfType(DbObjectType.Table).Single(t => t.Name == "customers");
        var helper = (DmlGeneratorHelper)fixture.Container.Resolve<IDmlGeneratorHelper>();
        var generator = fixture.Container.Resolve<IDmlGenerator>();
        var parameters = DmlGeneratorHelper.CreateDmlParameters(customers, connection.ServerInformation, true);
        var key = customers.Columns.Where(c => c.Name == "id").ToList();
        var data = customers.Columns.Where(c => c.Name != "id").ToList();

        Func<object[], object[], List<DmlColumnInfo>> columns = (keyValues, dataValues) =>
            helper.CreateDmlColumns(true, key, null, new List<object[]> { keyValues }, true, false, true, null)
                .Concat(helper.CreateDmlColumns(true, data, null, new List<object[]> { dataValues }, false, false, true, null)).ToList();
        Func<Action<OutputProvider, DmlParameters, IList<DmlColumnInfo>>, List<DmlColumnInfo>, string> write = (generate, values) =>
        {
            var output = new OutputProvider();
            generate(output, parameters, values);
            return output.ToString();
        };

        PgFixture.Execute(db, write(generator.GenerateInsert, columns(new object[] { 7 }, new object[] { "O'Brien", "ob@example.com", new DateTime(2024, 5, 6, 7, 8, 9) })));
        PgFixture.Execute(db, write(generator.GenerateUpdate, columns(new object[] { 7 }, new object[] { "O'Neil", null, new DateTime(2024, 5, 6, 7, 8, 9) })));
        Assert.Equal(new[] { "7|O'Neil|<null>|05/06/2024 07:08:09" },
            PgFixture.Query(db, write(generator.GenerateSelect, columns(new object[] { 7 }, new object[] { null, null, null }))).Select(r => r.Replace("2024-05-06", "05/06/2024")));
        PgFixture.Execute(db, write(generator.GenerateDelete, columns(new object[] { 7 }, new object[] { null, null, null })));
        Assert.Equal(new[] { "0" }, PgFixture.Query(db, "SELECT count(*) FROM customers"));
    }

    [Fact]
    public void DeferrableConstraintTriggerWithReferencedTableIsCreated()
    {
        // FROM must come before DEFERRABLE in CREATE CONSTRAINT TRIGGER.
        string source = fixture.CreateDatabase(PgFixture.Schema +
            "CREATE CONSTRAINT TRIGGER orders_late AFTER INSERT ON orders FROM customers DEFERRABLE INITIALLY DEFERRED FOR EACH ROW EXECUTE FUNCTION touch();");
        var connection = fixture.Connect(source);
        string script = fixture.Container.Resolve<ISqlScriptGenerator>().Generate(PgFixture.WithTriggers(PgFixture.ExplorerObjects(connection, source, Folders)), GenerateContentType.Create);
        string target = fixture.CreateDatabase(null);
        PgFixture.Execute(target, script);
        Assert.Equal(PgFixture.Query(source, PgFixture.CatalogQuery), PgFixture.Query(target, PgFixture.CatalogQuery));
    }

    [Fact]
    public void MaterializedViewWithStorageParametersAndTablespaceIsCreated()
    {
        // WITH (...) must come before TABLESPACE. The reader names the tablespace only when it is not the default;
        // pg_default stands in for one here, so the script runs on any server.
        string source = fixture.CreateDatabase("CREATE MATERIALIZED VIEW totals WITH (fillfactor = 70) AS SELECT 1 AS n;");
        var connection = fixture.Connect(source);
        var view = PgFixture.Describe(fixture, connection, source, PgFixture.ExplorerObjects(connection, source, "MaterializedView"))
            .Members.GetMembersOfType(DbObjectType.MaterializedView).Single();
        view.Properties.SetProperty(PgSqlMaterializedViewModel.TablespaceProperty, "pg_default");
        string target = fixture.CreateDatabase(null);
        PgFixture.Execute(target, fixture.Container.Resolve<IModelScriptBuilder>(connection.ServerInformation).GetDdlText(view, GenerateContentType.Create));
        Assert.Equal(new[] { "{fillfactor=70}" }, PgFixture.Query(target, "SELECT reloptions::text FROM pg_class WHERE relname = 'totals'"));
    }

    // Inserts row 1 with the one value in column v through the program's DML generator and reads the expression back.
    private string InsertAndRead(string columnType, object value, string readBack)
    {
        string db = fixture.CreateDatabase("CREATE TABLE t (id integer PRIMARY KEY, v " + columnType + ");");
        var connection = fixture.Connect(db);
        var table = (TableModel)PgFixture.Describe(fixture, connection, db, PgFixture.ExplorerObjects(connection, db, "Table"))
            .Members.GetMembersOfType(DbObjectType.Table).Single();
        var helper = (DmlGeneratorHelper)fixture.Container.Resolve<IDmlGeneratorHelper>();
        var columns = helper.CreateDmlColumns(true, table.Columns.Where(c => c.Name == "id").ToList(), null, new List<object[]> { new object[] { 1 } }, true, false, true, null)
            .Concat(helper.CreateDmlColumns(true, table.Columns.Where(c => c.Name == "v").ToList(), null, new List<object[]> { new[] { value } }, false, false, true, null)).ToList();
        var output = new OutputProvider();
        fixture.Container.Resolve<IDmlGenerator>().GenerateInsert(output, DmlGeneratorHelper.CreateDmlParameters(table, connection.ServerInformation, true), columns);
        PgFixture.Execute(db, output.ToString());
        return PgFixture.Query(db, "SELECT " + readBack + " FROM t").Single();
    }

    [Fact]
    public void InsertOfInfinityTextInADoublePrecisionColumn()
    {
        Assert.Equal("Infinity", InsertAndRead("double precision", "Infinity", "v::text"));
    }

    [Fact]
    public void InsertOfATimestampInAHalfHourZone()
    {
        Assert.Equal("True", InsertAndRead("timestamp with time zone", new Devart.Data.PostgreSql.PgSqlTimeStamp(new DateTime(2024, 5, 6, 7, 8, 9), "+05:30"),
            "v = '2024-05-06 07:08:09+05:30'::timestamptz"));
    }

    [Fact]
    public void InsertOfALongTextStreamWithACharacterAcrossTheFirstFourKilobytes()
    {
        // The first 4 KB read ends between the two bytes of "\u00e9".
        string text = new string('a', 4095) + "\u00e9" + new string('b', 1000);
        Assert.Equal(text, InsertAndRead("text", new MemoryStream(System.Text.Encoding.UTF8.GetBytes(text)), "v"));
    }

    [Fact]
    public void SnapshotOfADescribedDatabaseLoadsBack()
    {
        string db = fixture.CreateDatabase(PgFixture.Schema);
        var connection = fixture.Connect(db);
        var schema = PgFixture.Describe(fixture, connection, db, PgFixture.WithTriggers(PgFixture.ExplorerObjects(connection, db, Folders)));
        var serializer = fixture.Container.Resolve<ISnapshotObjectSerializer>();

        var text = new StringWriter();
        using (var writer = XmlWriter.Create(text))
            serializer.Serialize(writer, new SnapshotInfo("local", "15", new DateTime(2024, 1, 2), db, 1.0f, Guid.Empty), new[] { schema });
        IList<IDbObjectModel> loaded;
        using (var reader = XmlReader.Create(new StringReader(text.ToString())))
            loaded = serializer.Deserialize(reader);

        List<string> saved = Flatten(schema), read = Flatten(loaded.Single());
        for (int i = 0; i < Math.Min(saved.Count, read.Count); i++)
            Assert.Equal(saved[i], read[i]);
        Assert.Equal(saved.Count, read.Count);
        var infoReader = (ISnapshotObjectReader)Activator.CreateInstance(typeof(PgSqlScriptBuilder).Assembly.GetType("PostgreSqlScripting.SnapshotInfoReader"), true);
        using (var reader = XmlReader.Create(new StringReader(text.ToString())))
            Assert.Equal(db, infoReader.ReadSnapshotInfo(reader).DatabaseName);
    }

    // Every model of the tree as class, name, stored properties and references.
    private static List<string> Flatten(IDbObjectModel model)
    {
        var lines = new List<string>
        {
            model.GetType().Name + " " + model.Name + " " + model.UID + " "
                + string.Join(",", model.Properties.GetProperties().Select(p => p.Key + "=" + Describe(p.Value))) + " "
                + string.Join(",", model.References.Select(r => r.Description + ":" + r.Type + ":" + r.Name + ":" + r.Parent?.Name))
        };
        foreach (IDbObjectModel member in model.Members.GetMembers())
            lines.AddRange(Flatten(member));
        return lines;
    }

    private static string Describe(object value)
    {
        return value is IEnumerable items && !(value is string) ? string.Join(";", items.Cast<object>()) : Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
    }
}
