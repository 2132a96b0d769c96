using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Devart.DbForge;
using Devart.DbForge.DbObjects;
using Devart.DbForge.DbObjects.PostgreSql;
using Devart.Shell;
using Xunit;

/// <summary>The Database Explorer on a saved connection to a database of every kind of object 012 has a node for.</summary>
public sealed class ExplorerFixture : IDisposable
{
    private readonly string folder = Path.Combine(Path.GetTempPath(), "h012_" + Guid.NewGuid().ToString("N"));
    private readonly Form form = new Form();

    public ExplorerFixture()
    {
        Directory.CreateDirectory(folder);
        // The tests begin behind the program's licence check, as if it had granted a licence.
        Devart.Common.ProductLicenseState.SetGranted(true);
        Database = "h12_" + Guid.NewGuid().ToString("N").Substring(0, 12);
        Execute(Env("PGDATABASE", "postgres"), "CREATE DATABASE " + Database);
        Execute(Database,
            "CREATE SCHEMA s;" +
            "CREATE TABLE s.p (id int PRIMARY KEY);" +
            "CREATE TABLE s.t (id int PRIMARY KEY, code text UNIQUE, pid int REFERENCES s.p(id), n int CHECK (n > 0));" +
            "CREATE INDEX t_n ON s.t (n);" +
            "INSERT INTO s.t VALUES (1, 'a', NULL, 5), (2, 'b', NULL, 7);" +
            "CREATE FUNCTION s.tf() RETURNS trigger LANGUAGE plpgsql AS $$BEGIN RETURN NEW; END$$;" +
            "CREATE TRIGGER tr BEFORE INSERT ON s.t FOR EACH ROW EXECUTE FUNCTION s.tf();" +
            "CREATE RULE r AS ON UPDATE TO s.p DO INSTEAD NOTHING;" +
            "CREATE VIEW s.v AS SELECT id, code FROM s.t;" +
            "CREATE MATERIALIZED VIEW s.mv AS SELECT id FROM s.t;" +
            "CREATE FUNCTION s.f(a int) RETURNS int LANGUAGE sql AS 'SELECT a';" +
            "CREATE FUNCTION s.f(a int, b int) RETURNS int LANGUAGE sql AS 'SELECT a + b';" +
            "CREATE FUNCTION s.g() RETURNS int LANGUAGE sql AS 'SELECT 1';" +
            "CREATE PROCEDURE s.pr() LANGUAGE sql AS 'SELECT 1';" +
            "CREATE SEQUENCE s.seq;" +
            "CREATE DOMAIN s.dom AS int CHECK (VALUE > 0);" +
            "CREATE TYPE s.ty AS (x int, y text);" +
            "CREATE TYPE s.en AS ENUM ('a', 'b');" +
            "CREATE TABLE s.old_name (id int);");

        ServiceManager.Reset();
        ServiceManager.RegisterService<IMessageService>(Messages);
        ServiceManager.RegisterService<IDatabaseProviderService>(new DatabaseProviderService());
        Assembly[] parts = Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.dll")
            .Where(f => !Path.GetFileName(f).StartsWith("xunit", StringComparison.OrdinalIgnoreCase) && !Path.GetFileName(f).StartsWith("Microsoft.", StringComparison.Ordinal))
            .Select(f => { try { return Assembly.LoadFrom(f); } catch (BadImageFormatException) { return null; } })
            .Where(a => a != null).ToArray();
        ServiceManager.RegisterParts(parts);
        // The SQL document factory, as the shell adds the [DocumentFactory] classes.
        foreach (Type type in parts.SelectMany(ServiceManager.GetLoadableTypes).Where(t => !t.IsAbstract && t.GetCustomAttribute<DocumentFactoryAttribute>(false) != null && typeof(IDocumentCreator).IsAssignableFrom(t)))
            ((DocumentService)ServiceManager.Documents).AddCreator((IDocumentCreator)Activator.CreateInstance(type, true));
        var connections = new DataConnectionService(Constants.PgSqlProviderId, folder);
        ServiceManager.RegisterService<IDataConnectionService>(connections);
        connections.CreateConnection(Constants.PgSqlProviderId, ConnectionString(Database), "local", true, false);

        Explorer = new DatabaseExplorer { Dock = DockStyle.Fill };
        form.Controls.Add(Explorer);
        form.Show();
        Schema = Child(Child(Explorer.Tree.Nodes[0], Database), "s");
        Objects = new Dictionary<string, TreeNode>();
        foreach (TreeNode folderNode in Expand(Schema).Cast<TreeNode>())
            foreach (TreeNode node in Expand(folderNode))
                Objects[node.Text] = node;
    }

    public DatabaseExplorer Explorer { get; }

    public RecordingMessages Messages { get; } = new RecordingMessages();

    public string Database { get; }

    public TreeNode Schema { get; }

    /// <summary>The object nodes of the folders of schema s, by name.</summary>
    public Dictionary<string, TreeNode> Objects { get; }

    public static TreeNodeCollection Expand(TreeNode node)
    {
        node.Expand();
        var messages = (RecordingMessages)ServiceManager.GetService<IMessageService>();
        Assert.Empty(messages.Errors);
        return node.Nodes;
    }

    public static TreeNode Child(TreeNode node, string text) => Expand(node).Cast<TreeNode>().Single(n => n.Text == text);

    /// <summary>The nodes in the folders under the node, by name.</summary>
    public static Dictionary<string, TreeNode> Grandchildren(TreeNode node) =>
        Expand(node).Cast<TreeNode>().SelectMany(f => Expand(f).Cast<TreeNode>()).GroupBy(n => n.Text).ToDictionary(g => g.Key, g => g.First());

    public static string Env(string name, string fallback) => Environment.GetEnvironmentVariable(name) ?? fallback;

    public static string ConnectionString(string database) =>
        "Host=" + Env("PGHOST", "127.0.0.1") + ";Port=" + Env("PGPORT", "5432") + ";User Id=" + Env("PGUSER", "postgres")
        + ";Password=" + Env("PGPASSWORD", "") + ";Database=" + database;

    private static void Execute(string database, string sql)
    {
        using (var connection = new PgSqlConnection(ConnectionString(database)))
        {
            connection.Open();
            using (var command = new PgSqlCommand(sql, connection) { ParameterPrefixes = new string[0], UnpreparedExecute = true })
                command.ExecuteNonQuery();
        }
    }

    public void Dispose()
    {
        form.Dispose();
        foreach (IDataConnection connection in ServiceManager.GetService<IDataConnectionService>().Connections)
            connection.Close();
        Execute(Env("PGDATABASE", "postgres"), "DROP DATABASE IF EXISTS " + Database + " WITH (FORCE)");
        Directory.Delete(folder, true);
    }
}

public class ExplorerTests : IClassFixture<ExplorerFixture>
{
    private readonly ExplorerFixture fixture;

    public ExplorerTests(ExplorerFixture fixture)
    {
        this.fixture = fixture;
    }

    private static DbObjectNode Node(TreeNode treeNode) => (DbObjectNode)treeNode.Tag;

    private static void AssertNode(TreeNode treeNode, string type, int imageId, bool leaf)
    {
        DbObjectNode node = Node(treeNode);
        Assert.Equal(type, node.GetType().Name);
        Assert.Equal(imageId, node.ImageId);
        Assert.Equal(leaf, node.IsAlwaysLeaf);
        // A leaf offers nothing to expand; other nodes wait to be expanded.
        Assert.Equal(leaf, treeNode.Nodes.Count == 0);
    }

    [Fact]
    public void ExpandingTheConnectionShowsTheNodesOfEveryObjectType()
    {
        TreeNode database = fixture.Schema.Parent;
        Assert.IsType<DatabaseNode>(database.Tag);
        Assert.IsType<Devart.DbForge.DbObjects.PostgreSql.SchemaNode>(fixture.Schema.Tag);
        var schema = Node(fixture.Schema);
        Assert.Equal(1040, schema.ImageId);
        Assert.False(schema.IsAlwaysLeaf || schema.CanDeleteNode || schema.ShowSummaryOnDoubleClick);

        var objects = fixture.Objects;
        AssertNode(objects["t"], "TableNode", -1, false);
        AssertNode(objects["v"], "ViewNode", -1, false);
        AssertNode(objects["mv"], "MaterializedViewNode", 1020, false);
        AssertNode(objects["f"], "FunctionNode", -1, false);
        AssertNode(objects["pr"], "FunctionNode", -1, false);
        AssertNode(objects["seq"], "SequenceNode", 1032, true);
        AssertNode(objects["dom"], "DomainNode", 1030, false);
        // A composite type is a table type; an enum is a leaf.
        AssertNode(objects["ty"], "UserDataTypeNode", 2423, false);
        AssertNode(objects["en"], "UserDataTypeNode", 1030, true);
        Assert.True(new[] { "t", "v", "mv", "f", "seq", "dom", "ty" }.All(name => Node(objects[name]).ShowNameOnly));

        Dictionary<string, TreeNode> table = ExplorerFixture.Grandchildren(objects["t"]);
        AssertNode(table["code"], "DbColumnNode", -1, true);
        AssertNode(table["t_pkey"], "DbUniqueKeyNode", -1, false);
        AssertNode(table["t_code_key"], "DbUniqueKeyNode", -1, false);
        AssertNode(table["t_pid_fkey"], "DbForeignKeyNode", -1, false);
        AssertNode(table["t_n_check"], "DbCheckConstraintNode", -1, false);
        AssertNode(table["t_n"], "DbIndexNode", -1, false);
        AssertNode(table["tr"], "TriggerNode", -1, false);
        Dictionary<string, TreeNode> parent = ExplorerFixture.Grandchildren(objects["p"]);
        AssertNode(parent["r"], "RuleNode", 2402, true);
        Dictionary<string, TreeNode> function = ExplorerFixture.Grandchildren(objects["g"]);
        Assert.Empty(function);
        TreeNode overload = ExplorerFixture.Expand(objects["f"]).Cast<TreeNode>().SelectMany(f => ExplorerFixture.Expand(f).Cast<TreeNode>()).First();
        AssertNode(overload, "DbParameterNode", -1, true);
    }

    [Fact]
    public void CopyNameGivesTheSchemaNameAndRetrieveDataOpensTheRows()
    {
        // The main window's tabs, as the shell registers them.
        var mainForm = new Devart.DbForge.Shell.MainForm(new Devart.DbForge.Shell.DbForgeShell(new Devart.Shell.Studio.StudioInitParameters(null)));
        ServiceManager.RegisterService<IWindowService>(mainForm);
        foreach (string name in new[] { "t", "v", "mv" })
        {
            var node = (IExplorerNode)fixture.Objects[name].Tag;
            // The name converter quotes every part.
            string fullName = "\"s\".\"" + name + "\"";
            Assert.Equal(fullName, node.GetClipboardText());
            var document = (Devart.DbForge.SqlDocument)fixture.Explorer.RetrieveData(fixture.Objects[name]);
            Assert.Equal("SELECT * FROM " + fullName, document.Sql);
            Assert.Same(document, document.Window.Document);
            Assert.True(SpinWait.Until(() => !document.IsExecuting && document.LastResult != null));
            Assert.Equal(2, document.LastResult.Rows.Count);
        }
        // A sequence has no data to retrieve.
        Assert.Null(fixture.Explorer.RetrieveData(fixture.Objects["seq"]));
        mainForm.Dispose();
    }

    [Fact]
    public void EditingAnObjectsLabelRenamesTheObject()
    {
        TreeNode node = fixture.Objects["old_name"];
        fixture.Explorer.Tree.SelectedNode = node;
        node.BeginEdit();
        // The user types the new name into the tree's edit box and ends the edit.
        fixture.Explorer.Tree.Controls.OfType<TextBox>().Single().Text = "new_name";
        node.EndEdit(false);
        Assert.Empty(fixture.Messages.Errors);
        Assert.Equal("new_name", node.Text);
        Assert.Equal("new_name", ((IDbObject)Node(node).NodeObject).Name);
        Assert.Contains(fixture.Messages.Shown, q => q.Contains("old_name") && q.Contains("new_name"));
        IDataConnectionSupport connection = ((IDbObject)Node(node).NodeObject).ConnectionSupport;
        Assert.NotNull(connection.DescribeDatabaseObject("s.new_name", false, "Table"));
    }

    [Fact]
    public void TheConnectionListsOnlyItsDatabaseUnlessShowAllDatabasesIsChecked()
    {
        IDataConnection connection = ServiceManager.GetService<IDataConnectionService>().Connections.Single();
        using (var form = new Form())
        {
            var explorer = new DatabaseExplorer();
            form.Controls.Add(explorer);
            form.Show();
            TreeNode connectionNode = explorer.Tree.Nodes[0];
            Assert.Equal(new[] { fixture.Database }, ExplorerFixture.Expand(connectionNode).Cast<TreeNode>().Select(n => n.Text));
            connection.ShowAllObjects = true;
            explorer.Refresh(connectionNode);
            Assert.Contains(ExplorerFixture.Env("PGDATABASE", "postgres"), ExplorerFixture.Expand(connectionNode).Cast<TreeNode>().Select(n => n.Text));
            connection.ShowAllObjects = false;
        }
    }

    [Fact]
    public void OverloadedFunctionsDrawTheirParameterCountWhenTheOptionIsSet()
    {
        INode overloaded = (INode)fixture.Objects["f"].Tag;
        INode single = (INode)fixture.Objects["g"].Tag;
        INodeController controller = DatabaseExplorer.GetNodeController(overloaded);
        Assert.NotNull(controller);

        IOptionGroup options = ServiceManager.Options.GetOptionGroup("DbExplorer");
        options.SetValue("ShowColumnDetails", true);
        var graphics = new RecordingGraphics();
        bool defaultDrawn = false;
        controller.Draw(overloaded, graphics, () => defaultDrawn = true);
        Assert.False(defaultDrawn);
        Assert.Equal("f", graphics.Texts[0]);
        Assert.Matches("^[12] parameters?$", graphics.Texts[1]);
        controller.Draw(single, graphics, () => defaultDrawn = true);
        Assert.True(defaultDrawn);

        options.SetValue("ShowColumnDetails", false);
        defaultDrawn = false;
        controller.Draw(overloaded, new RecordingGraphics(), () => defaultDrawn = true);
        Assert.True(defaultDrawn);
    }

    private sealed class RecordingGraphics : INodeGraphics
    {
        public List<string> Texts { get; } = new List<string>();

        public Rectangle Bounds => new Rectangle(20, 0, 100, 16);

        public Rectangle SpaceBounds => new Rectangle(20, 0, 200, 16);

        public Rectangle MaxBounds => SpaceBounds;

        public bool IsEditorActive => false;

        public bool IsSelected => false;

        public Font Font => SystemFonts.DefaultFont;

        public void DrawImage(ref Rectangle bounds)
        {
        }

        public void DrawBackground(Rectangle bounds)
        {
        }

        public Color GetForeColor() => Color.Black;

        public void DrawText(string text, Color color, Rectangle bounds) => Texts.Add(text);

        public Size CalcTextSize(string text, Font font, StringFormat format) => new Size(text.Length * 7, 14);
    }
}

internal static class SpinWait
{
    public static bool Until(Func<bool> condition, int seconds = 60)
    {
        DateTime end = DateTime.Now.AddSeconds(seconds);
        while (!condition() && DateTime.Now < end)
        {
            Application.DoEvents();
            System.Threading.Thread.Sleep(20);
        }
        return condition();
    }
}
