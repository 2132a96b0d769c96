using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Devart.DbForge;
using Devart.DbForge.QueryProfiler;
using Devart.DbForge.Shell;
using Devart.Shell;
using Xunit;

namespace Devart.Tests
{
    /// <summary>The host's File > Open, File > Print, Tools > Options and Database > Export Data in the main window the
    /// program's shell starts (behind the licence check).</summary>
    [Collection("program")]
    public class HostMenuTests
    {
        private static string Env(string name, string fallback) => Environment.GetEnvironmentVariable(name) ?? fallback;

        private static string ConnectionString(string database) => "Host=" + Env("PGHOST", "127.0.0.1") + ";Port=" + Env("PGPORT", "5432")
            + ";User Id=" + Env("PGUSER", "postgres") + ";Password=" + Env("PGPASSWORD", "") + ";Database=" + database;

        /// <summary>Starts the shell as StudioLauncher does once its check has passed (the first-idle activation gate marked
        /// done, as for a granted licence), runs the step when the main window is idle, then closes the window.</summary>
        private static void RunMainWindow(Action<MainForm> step)
        {
            Studio studio = Studio.Get();
            Devart.Common.ProductLicenseState.SetGranted(true);
            typeof(DbForgeShell).GetField("validated", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(studio.Shell, true);
            // The window services the shell points at its main window go back to what the other tests set up.
            Form previous = ServiceManager.MainWindow;
            IWindowService windows = ServiceManager.Windows;
            IExplorerService explorer = ServiceManager.TryGetService<IExplorerService>();
            IDispatcher dispatcher = ServiceManager.SyncInvoke;
            Exception failure = null;
            EventHandler idle = null;
            idle = (sender, e) =>
            {
                MainForm form = studio.Shell.MainForm;
                if (form == null || !form.IsHandleCreated)
                    return;
                Application.Idle -= idle;
                try
                {
                    step(form);
                }
                catch (Exception exception)
                {
                    failure = exception;
                }
                finally
                {
                    ServiceManager.Documents.CloseDocuments(ServiceManager.Documents.ToList(), SaveOptions.DoNotSaveChanges);
                    form.Close();
                }
            };
            Application.Idle += idle;
            studio.Shell.Start(new string[0]);
            ServiceManager.MainWindow = previous;
            ServiceManager.RegisterService(windows);
            ServiceManager.RegisterService(explorer);
            ServiceManager.SyncInvoke = dispatcher;
            if (failure != null)
                ExceptionDispatchInfo.Capture(failure).Throw();
        }

        private static ToolStripItem MenuItem(MainForm form, string menu, string item)
        {
            var top = (ToolStripMenuItem)form.MainMenu.Items[menu];
            MainForm.UpdateItems(top.DropDownItems);
            return top.DropDownItems[item];
        }

        /// <summary>A message box, or the message service's plain form of text and buttons.</summary>
        private static bool IsMessage(Form form) => form.GetType().Name == "MessageBoxForm" || form.GetType() == typeof(Form);

        /// <summary>Closes the messages the action shows (the server version warning, the export's result) while it runs; each is noted as it is closed.</summary>
        private static Timer ClosingMessages(Action noted = null) => ShellTests.Poll(() =>
        {
            foreach (Form box in Application.OpenForms.Cast<Form>().Where(IsMessage).ToList())
            {
                noted?.Invoke();
                box.Close();
            }
            return false;
        });

        /// <summary>Clicks the item; the step runs on each tick of a timer inside the modal loop until it returns true.</summary>
        private static void Click(ToolStripItem item, Func<Form, bool> step)
        {
            using (ClosingMessages())
            using (ShellTests.Poll(() =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => !(f is MainForm) && f.Visible && !IsMessage(f));
                return dialog != null && step(dialog);
            }))
                item.PerformClick();
        }

        private static T Find<T>(Control parent, string name) where T : Control => parent.Controls.Find(name, true).OfType<T>().FirstOrDefault();

        /// <summary>File > Open with the file named in the open dialog; the document it opened.</summary>
        private static IDocument OpenFile(MainForm form, string file)
        {
            Click(MenuItem(form, "file", "file.open"), dialog =>
            {
                AllControls(dialog).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                AllControls(dialog).OfType<Button>().First(b => b.Text.Replace("&", "") == "Open").PerformClick();
                return true;
            });
            return ServiceManager.Documents.FindDocument(file);
        }

        private static IEnumerable<Control> AllControls(Control parent) =>
            parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(AllControls(c)));

        /// <summary>A plan file as the profiler saves it (PlanItems/PlanItem/{PlanSql,PlanXml}, indented, UTF-16).</summary>
        private static string WritePlan()
        {
            string file = Path.Combine(Program.NewHome(), "p.sqlplan");
            const string plan = "<explain xmlns=\"http://www.postgresql.org/2009/explain\"><Query><Plan><Node-Type>Result</Node-Type>"
                + "<Startup-Cost>0.00</Startup-Cost><Total-Cost>0.01</Total-Cost><Plan-Rows>1</Plan-Rows><Plan-Width>4</Plan-Width></Plan></Query></explain>";
            File.WriteAllText(file, "<PlanItems>\n <PlanItem>\n  <PlanSql>SELECT 1</PlanSql>\n  <PlanXml>" + plan + "</PlanXml>\n </PlanItem>\n</PlanItems>", Encoding.Unicode);
            return file;
        }

        private static void RunScript(SqlDocument document)
        {
            AllControls(document).OfType<ToolStrip>().First().Items["btExecute"].PerformClick();
            while (document.IsExecuting)
                Application.DoEvents();
        }

        /// <summary>Whether a message showed while the action ran (each is closed: declined).</summary>
        private static bool AsksWhile(Action action)
        {
            bool asked = false;
            using (ClosingMessages(() => asked = true))
                action();
            return asked;
        }

        [Fact]
        public void FileOpenShowsAScriptThatRunsOnTheExplorersConnectionAndASavedPlan()
        {
            string script = Path.Combine(Program.NewHome(), "a.sql");
            File.WriteAllText(script, "SELECT 42 AS answer");
            string plan = WritePlan();
            RunMainWindow(form =>
            {
                var connections = ServiceManager.GetService<IDataConnectionService>();
                foreach (IDataConnection connection in connections.Connections.ToList())
                    connections.RemoveConnection(connection);
                // With no connection, Execute asks for one (the message is closed: declined) and runs nothing.
                var document = (SqlDocument)OpenFile(form, script);
                Assert.Same(document, ServiceManager.Documents.ActiveDocument);
                Assert.Equal("SELECT 42 AS answer", document.Sql);
                Assert.True(AsksWhile(() => RunScript(document)));
                Assert.Null(document.LastResult);
                // SQL > Explain Plan > Display Estimated Execution Plan asks the same, and declined shows no plan.
                var explain = (ToolStripMenuItem)MenuItem(form, "CRSqlMenu", "ExecPlanMenu");
                MainForm.UpdateItems(explain.DropDownItems);
                Assert.True(AsksWhile(explain.DropDownItems["ExecPlanFast"].PerformClick));
                Assert.Null(document.ProfilerControl);
                ServiceManager.Documents.CloseDocuments(new[] { document }, SaveOptions.DoNotSaveChanges);

                Click(MenuItem(form, "CRDatabaseMenu", "Connection_AddConnection"), dialog =>
                {
                    Find<Control>(dialog, "cbHost").Text = Env("PGHOST", "127.0.0.1");
                    Find<DevExpress.XtraEditors.SpinEdit>(dialog, "edPort").EditValue = int.Parse(Env("PGPORT", "5432"));
                    Find<Control>(dialog, "cbUser").Text = Env("PGUSER", "postgres");
                    Find<Control>(dialog, "edPassword").Text = Env("PGPASSWORD", "");
                    Find<Control>(dialog, "cbDatabase").Text = Env("PGDATABASE", "postgres");
                    Find<Button>(dialog, "btOk").PerformClick();
                    return true;
                });
                document = (SqlDocument)OpenFile(form, script);
                using (ClosingMessages())
                    RunScript(document);
                Assert.Equal(42, Convert.ToInt32(document.LastResult.Rows[0][0]));
                connections.RemoveConnection(connections.Connections.Single());

                var planDocument = (SqlDocument)OpenFile(form, plan);
                Assert.Equal("SELECT 1", planDocument.Sql);
                Assert.Single(((SqlProfilerControl)planDocument.ProfilerControl.ProfilerControl).History);
            });
        }

        private static IEnumerable<IQueryProfilerElement> Elements(IQueryProfilerElement element) =>
            new[] { element }.Concat((element as ProfilerElement)?.GetElements().SelectMany(Elements) ?? Enumerable.Empty<IQueryProfilerElement>());

        [Fact]
        public void FilePrintOnAProfilerDocumentOpensThePrintDialogOfThePlan()
        {
            string plan = WritePlan();
            RunMainWindow(form =>
            {
                var document = (SqlDocument)ServiceManager.UIShell.OpenEditor(plan, null, Guid.Empty).Document;
                var profiler = (SqlProfilerControl)document.ProfilerControl.ProfilerControl;
                // The plan's diagram, as a click in the history shows it.
                Assert.Contains(profiler.History[0].GetElements().SelectMany(Elements), e =>
                {
                    profiler.SelectElements(e);
                    return profiler.CurrentElementView?.GetType().Name == "PlanDiagramControl";
                });
                ToolStripItem print = MenuItem(form, "file", "Print");
                Assert.True(print.Enabled);
                string shown = null;
                Click(print, dialog =>
                {
                    shown = dialog.Text;
                    dialog.Close();
                    return true;
                });
                Assert.Contains("Print", shown);
            });
        }

        [Fact]
        public void ToolsOptionsShowsThePartsPagesAndSavesAGroupsField()
        {
            RunMainWindow(form =>
            {
                bool before = (bool)ServiceManager.Options.GetValue("SqlCompleteOptions", "IncludeDefaultSchema");
                var captions = new List<string>();
                Click(form.MainMenu.Items.Cast<ToolStripMenuItem>().Single(i => i.Name == "tools").DropDownItems["tools.options"], dialog =>
                {
                    TreeView tree = ((OptionsDialog)dialog).Tree;
                    TreeNode profiler = tree.Nodes["PostgreSqlProfiler"];
                    captions.AddRange(profiler.Nodes.Cast<TreeNode>().Select(n => n.Text));
                    TreeNode advanced = tree.Nodes["TextEditor"].Nodes["Completion"].Nodes["Advanced"];
                    captions.Add(advanced.Text);
                    tree.SelectedNode = advanced;
                    CheckBox include = Find<CheckBox>(dialog, "IncludeDefaultSchema");
                    include.Checked = !include.Checked;
                    tree.SelectedNode = tree.Nodes["groups"].Nodes["DbExplorer"];
                    object group = Find<PropertyGrid>(dialog, "Options").SelectedObject;
                    TypeDescriptor.GetProperties(group)["ShowColumnDetails"].SetValue(group, true);
                    Find<Button>(dialog, "btOK").PerformClick();
                    return true;
                });
                Assert.Equal(new[] { "General", "Page", "Print", "Advanced" }, captions);
                Assert.Equal(!before, ServiceManager.Options.GetValue("SqlCompleteOptions", "IncludeDefaultSchema"));
                Assert.Equal(true, ServiceManager.Options.GetValue("DbExplorer", "ShowColumnDetails"));
            });
        }

        [Fact]
        public void DatabaseExportDataWritesTheTableOfTheExplorersConnectionToTheFile()
        {
            string database = "h001_" + Guid.NewGuid().ToString("N").Substring(0, 12);
            string file = Path.Combine(Program.NewHome(), "items.csv");
            Devart.Common.ProductLicenseState.SetGranted(true);
            Execute(Env("PGDATABASE", "postgres"), "CREATE DATABASE " + database);
            try
            {
                Execute(database, "CREATE TABLE items (id int, name text)");
                Execute(database, "INSERT INTO items VALUES (1, 'one'), (2, 'two')");
                RunMainWindow(form =>
                {
                    ServiceManager.GetService<IDataConnectionService>().CreateConnection(Guid.Empty, ConnectionString(database), database, true, false);
                    // The wizard closes once Finish has exported the file.
                    Click(MenuItem(form, "CRDatabaseMenu", "DataExport"), dialog =>
                    {
                        ListBox tables = Find<ListBox>(dialog, "lbTables");
                        if (tables == null || tables.Items.Count == 0)
                            return false;
                        tables.SelectedItem = "public.items";
                        Find<Button>(dialog, "btNext").PerformClick();
                        Find<TextBox>(dialog, "edFileName").Text = file;
                        // Outside the timer's tick: its message box is closed by the other timer.
                        dialog.BeginInvoke(new Action(Find<Button>(dialog, "btFinish").PerformClick));
                        return true;
                    });
                });
                Assert.Equal(new[] { "id,name", "1,one", "2,two" }, File.ReadAllLines(file));
            }
            finally
            {
                Execute(Env("PGDATABASE", "postgres"), "DROP DATABASE IF EXISTS " + database + " WITH (FORCE)");
            }
        }

        private static void Execute(string database, string sql)
        {
            using (var connection = new PgSqlConnection(ConnectionString(database)))
            {
                connection.Open();
                using (var command = new PgSqlCommand(sql, connection))
                    command.ExecuteNonQuery();
            }
        }
    }
}
