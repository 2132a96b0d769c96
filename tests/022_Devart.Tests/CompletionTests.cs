using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Devart.DbForge.PostgreSql;
using Devart.Shell;
using Devart.DbForge.Shell;
using Devart.Shell.Studio;
using Xunit;

namespace TestsCompletion
{
    public class CompletionTests
    {
        /// <summary>The host as the shell starts it: PgHost registers the parts, the shell starts the modules (the completion one among them).</summary>
        public static PgHost Start()
        {
            var host = new PgHost("CodeSnippets");
            new DbForgeShell(new StudioInitParameters(null)).StartModules(new[] { typeof(Devart.DbForge.SqlComplete.PostgreSql.IocModuleRegistration).Assembly });
            return host;
        }

        /// <summary>A key typed in the editor: the text with the key in it, then the key's events.</summary>
        private static void Type(TextBox editor, string text, int caret, Keys key, char? keyChar = null)
        {
            editor.Text = text;
            editor.SelectionStart = caret;
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(editor, new object[] { new KeyEventArgs(key) });
            if (keyChar != null)
                typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(editor, new object[] { new KeyPressEventArgs(keyChar.Value) });
            Application.DoEvents();
        }

        [Fact]
        public void TheDocumentEditorOffersAndInsertsNames()
        {
            using (PgHost host = Start())
            using (var form = new Form())
            {
                string database = host.CreateDatabase("CREATE SCHEMA s2", "CREATE TABLE t1 (id int PRIMARY KEY, name varchar(20), code int)",
                    "CREATE TABLE s2.t2 (id int PRIMARY KEY, t1_id int, tags text[])", "CREATE FUNCTION f1(a int) RETURNS int AS 'select a' LANGUAGE sql",
                    "CREATE DOMAIN posint AS int CHECK (VALUE > 0)");
                var document = new PgSqlDocument(host.Container, null, "Code", null, null, null) { Dock = DockStyle.Fill };
                document.ConnectionSupport = host.Connect(database);
                form.Controls.Add(document);
                form.Show();
                var editor = (TextBox)document.Editor;
                ListBox list = null;
                string[] Shown() => (list = (ListBox)document.Controls.Find("memberList", true).Single()).Visible ? list.Items.Cast<string>().ToArray() : new string[0];

                // The blank after FROM: relations first (public, priority VeryHigh, before other schemas), then functions, then schemas.
                Type(editor, "SELECT * FROM ", 14, Keys.Space, ' ');
                var names = Shown().ToList();
                int t1 = names.IndexOf("t1"), t2 = names.IndexOf("t2"), f1 = names.IndexOf("f1"), s2 = names.IndexOf("s2");
                Assert.True(t1 >= 0 && t1 < t2 && t2 < f1 && f1 < s2, string.Join(",", names));
                list.SelectedIndex = t1;
                Type(editor, editor.Text, 14, Keys.Enter);
                Assert.Equal("SELECT * FROM t1", editor.Text);
                Type(editor, "SELECT * FROM ", 14, Keys.Space, ' ');
                list.SelectedIndex = t2;
                Type(editor, editor.Text, 14, Keys.Enter);
                Assert.Equal("SELECT * FROM s2.t2", editor.Text.Replace("\"", ""));

                // The option: the default schema is written too.
                ServiceManager.Options.SetValue("SqlCompleteOptions", "IncludeDefaultSchema", true);
                Type(editor, "SELECT * FROM ", 14, Keys.Space, ' ');
                list.SelectedIndex = t1;
                Type(editor, editor.Text, 14, Keys.Enter);
                Assert.Equal("SELECT * FROM public.t1", editor.Text.Replace("\"", ""));

                // After alias.: the columns of that table.
                Type(editor, "SELECT x. FROM s2.t2 x", 9, Keys.OemPeriod, '.');
                Assert.Equal(new[] { "id", "t1_id", "tags" }, Shown().Intersect(new[] { "id", "t1_id", "tags", "name", "code", "t1" }).OrderBy(n => n));

                // In expressions (Ctrl+Space): columns, functions and types.
                Type(editor, "SELECT  FROM t1", 7, Keys.Control | Keys.Space);
                Assert.Contains("code", Shown());
                Assert.Contains("f1", Shown());
                Assert.Contains("posint", Shown());
            }
        }

        /// <summary>A SQL document connected to a new database, shown in <paramref name="form"/>: its editor.</summary>
        private static TextBox Open(PgHost host, Form form)
        {
            var document = new PgSqlDocument(host.Container, null, "Code", null, null, null) { Dock = DockStyle.Fill };
            document.ConnectionSupport = host.Connect(host.CreateDatabase("CREATE TABLE t1 (id int)"));
            form.Controls.Add(document);
            form.Show();
            return (TextBox)document.Editor;
        }

        private static string[] Shown(Form form) => form.Controls.Find("memberList", true).Cast<ListBox>().Where(l => l.Visible).SelectMany(l => l.Items.Cast<string>()).ToArray();

        [Fact]
        public void BuiltInTypesAreOfferedForACast()
        {
            using (PgHost host = Start())
            using (var form = new Form())
            {
                TextBox editor = Open(host, form);
                Type(editor, "SELECT CAST(1 AS ", 17, Keys.Control | Keys.Space);
                var names = Shown(form).ToList();
                // The built-in resource's types; an array type (leading underscore) comes after its element type.
                Assert.Contains("numeric", names);
                Assert.True(names.IndexOf("int4") >= 0 && names.IndexOf("int4") < names.IndexOf("_int4"), string.Join(",", names));
            }
        }

        [Fact]
        public void TheScriptsOwnDeclarationsAreOffered()
        {
            using (PgHost host = Start())
            using (var form = new Form())
            {
                TextBox editor = Open(host, form);
                string text = "CREATE TABLE public.t_new (a int); SELECT * FROM ";
                Type(editor, text, text.Length, Keys.Space, ' ');
                Assert.Contains("t_new", Shown(form));

                // A trigger's row aliases in its WHEN condition, inserted as they are declared.
                text = "CREATE TRIGGER trg BEFORE UPDATE ON t1 FOR EACH ROW WHEN (";
                Type(editor, text, text.Length, Keys.Control | Keys.Space);
                Assert.Equal(new[] { "NEW", "OLD" }, Shown(form).Intersect(new[] { "NEW", "OLD" }).OrderBy(n => n));
                var list = (ListBox)form.Controls.Find("memberList", true).Single();
                list.SelectedIndex = list.Items.IndexOf("NEW");
                Type(editor, text, text.Length, Keys.Enter);
                Assert.Equal(text + "NEW", editor.Text);
            }
        }
    }
}
