using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using Devart.Data.PostgreSql;
using Devart.DbForge.QueryProfiler;
using Devart.DbForge.QueryProfiler.PostgreSql;
using Devart.Diagram;
using Devart.Shell;
using DevExpress.XtraGrid;
using DevExpress.XtraTreeList;
using Xunit;

namespace Tests017
{
    public class ProfilerTests
    {
        private static int PlanCount => Regex.Matches(Host.PlanXml, "<Plan>").Count;

        private static PgSqlConnection Connect(string database)
        {
            var connection = new PgSqlConnection(string.Format("Host={0};Port={1};User Id={2};Password={3};Database={4}",
                Environment.GetEnvironmentVariable("PGHOST"), Environment.GetEnvironmentVariable("PGPORT"),
                Environment.GetEnvironmentVariable("PGUSER"), Environment.GetEnvironmentVariable("PGPASSWORD"), database));
            connection.Open();
            return connection;
        }

        private static object Scalar(IDbConnection connection, string sql)
        {
            using (IDbCommand command = connection.CreateCommand())
            {
                command.CommandText = sql;
                return command.ExecuteScalar();
            }
        }

        [Fact]
        public void J1_J2_ProfilesStatementAndRollsBack()
        {
            IIocContainer container = Host.Start();
            string database = "h017_" + Guid.NewGuid().ToString("N").Substring(0, 8);
            using (PgSqlConnection admin = Connect(Environment.GetEnvironmentVariable("PGDATABASE")))
            {
                Scalar(admin, "create database " + database);
                try
                {
                    using (PgSqlConnection connection = Connect(database))
                    {
                        Scalar(connection, "create schema s1");
                        Scalar(connection, "create table s1.orders(id int primary key, amount int)");
                        Scalar(connection, "insert into s1.orders select g, g from generate_series(1, 100) g");
                        var profiler = container.Resolve<IQueryProfiler>();
                        var errors = new List<string>();
                        profiler.ErrorReported += (sender, e) => errors.Add(e.Message);

                        var run = (ProfilerHistoryElement)profiler.Profile(connection, "delete from s1.orders o where o.amount > 10", PgSqlProfilingParameters.Full);

                        Assert.Empty(errors);
                        Assert.Equal(100L, Convert.ToInt64(Scalar(connection, "select count(*) from s1.orders")));
                        var root = (ProfilerElement)run.GetElements().Single();
                        Assert.Equal(ProfilerElementType.Params, root.ElementType);
                        Assert.Equal(new[] { ProfilerElementType.PlanTree, ProfilerElementType.PlanDiagram, ProfilerElementType.TopOperations, ProfilerElementType.PlanXml }, root.GetElements().Select(e => e.ElementType).ToArray());
                        object statement = root.Data;
                        Assert.Equal("DELETE", Host.Cell(statement, "Node-Type"));
                        Assert.True(double.Parse(Host.Cell(statement, "Execution-Time"), System.Globalization.CultureInfo.InvariantCulture) > 0);
                        Assert.NotNull(Host.Cell(statement, "Planning-Time"));
                        object modify = Host.Children(statement).Single();
                        Assert.Equal("ModifyTable", Host.Cell(modify, "Node-Type"));
                        Assert.Equal("s1.orders o", Host.Cell(modify, "ObjectInfoColumn"));
                        object scan = Host.Children(modify).Single();
                        Assert.Equal("Seq Scan", Host.Cell(scan, "Node-Type"));
                        Assert.Equal("s1.orders o", Host.Cell(scan, "ObjectInfoColumn"));
                        Assert.Equal("90", Host.Cell(scan, "Actual-Rows"));
                        Assert.Equal("ctid", Host.Cell(scan, "Output"));

                        // A server error is reported, the run is cancelled and the connection stays usable.
                        Assert.Null(profiler.Profile(connection, "select * from no_such_table", PgSqlProfilingParameters.Fast));
                        Assert.Contains("no_such_table", errors.Single());
                        Assert.Equal(1, Convert.ToInt32(Scalar(connection, "select 1")));

                        // Parameters without options still give a plan.
                        Assert.NotNull(container.Resolve<IQueryProfiler>().Profile(connection, "select 1", new PgSqlProfilingParameters { Format = ProfilingFormat.Xml }));
                    }
                }
                finally
                {
                    PgSqlConnection.ClearAllPools();
                    Scalar(admin, "drop database if exists " + database + " with (force)");
                }
            }
        }

        private static IList<ProfilerHistoryElement> ReadRuns(IIocContainer container, int count)
        {
            string file = Host.WritePlanFile(count);
            try
            {
                return container.Resolve<IQueryProfiler>().ReadPlan(file).Cast<ProfilerHistoryElement>().ToList();
            }
            finally
            {
                File.Delete(file);
            }
        }

        private static IQueryProfilerElement Child(ProfilerHistoryElement run, ProfilerElementType type) =>
            ((ProfilerElement)run.GetElements()[0]).GetElements().Single(e => e.ElementType == type);

        private static global::Devart.Diagram.Diagram DiagramOf(SqlProfilerControl control, ProfilerHistoryElement run)
        {
            control.SelectElements(Child(run, ProfilerElementType.PlanDiagram));
            Application.DoEvents();
            return (global::Devart.Diagram.Diagram)Host.Field(control.CurrentElementView, "_diagram");
        }

        [Fact]
        public void J3_J6_ViewsShowThePlan()
        {
            IIocContainer container = Host.Start();
            ProfilerHistoryElement run = ReadRuns(container, 1).Single();
            SqlProfilerControl control = Host.ShowProfiler(container, out Form form);
            using (form)
            {
                control.AddItem(run);
                Application.DoEvents();
                // The run opens on its properties.
                DataGridView properties = Host.Find<GridControl>((Control)control.CurrentElementView).DataGridView;
                Assert.Contains(properties.Rows.Cast<DataGridViewRow>(), r => (string)r.Cells[0].Value == "Planning Time");

                control.SelectElements(Child(run, ProfilerElementType.PlanTree));
                TreeList tree = ((ExecutionPlanControl)control.CurrentElementView).TreeList;
                Assert.Equal(PlanCount + 1, tree.ListView.Items.Count);
                Assert.Equal(11, tree.ListView.Columns.Count);
                Assert.Equal("Sort", tree.ListView.Items[1].Text.Trim());

                control.SelectElements(Child(run, ProfilerElementType.TopOperations));
                Application.DoEvents();
                DataGridView top = Host.Find<GridControl>((Control)control.CurrentElementView).DataGridView;
                double[] costs = top.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToDouble(r.Cells["PercentCost"].Value)).ToArray();
                Assert.Equal(PlanCount + 1, costs.Length);
                Assert.Equal(costs.OrderByDescending(c => c), costs);
                Assert.True(costs[0] > 0);

                control.SelectElements(Child(run, ProfilerElementType.PlanXml));
                Assert.Equal(Host.PlanXml.Trim().Replace("\r\n", "\n"), ((PlanXmlView)control.CurrentElementView).XmlText.Trim().Replace("\r\n", "\n"));

                global::Devart.Diagram.Diagram diagram = DiagramOf(control, run);
                IList<ModelBase> items = diagram.ModelService.RootModel.Children;
                var boxes = items.OfType<LinkableModelBase>().ToList();
                Assert.Equal(PlanCount + 1, boxes.Count);
                Assert.Equal(PlanCount, items.OfType<LinkModel>().Count());
                Assert.Equal(15d, boxes[0].Location.XValue);
                Assert.Equal(48d, boxes[0].Size.WidthValue);
                Assert.True(boxes.Skip(1).All(b => b.Location.XValue > 15d));
                using (Bitmap image = diagram.ControllerService.ImageExportService.CreateImage(1f))
                    Assert.True(image.Width > 5 * 48);

                // The mouse over an operation shows its tooltip.
                ViewBookmark view = diagram.ControllerService.InteractionService.ViewPortService.ViewPort;
                var over = new MouseEventArgs(MouseButtons.None, 0, (int)((boxes[1].Location.XValue + 24 - view.Location.XValue) * view.Scale), (int)((boxes[1].Location.YValue + 24 - view.Location.YValue) * view.Scale), 0);
                typeof(Control).GetMethod("OnMouseMove", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(diagram.ViewService.DrawService.DiagramControl, new object[] { over });
                var toolTip = (DevExpress.Utils.ToolTipController)Host.Field(control.CurrentElementView, "_toolTipController");
                Assert.Same(Host.Children(run.GetElements()[0].Data)[0], toolTip.ActiveObject);
                Assert.StartsWith("Sort", toolTip.ActiveText);
            }
        }

        [Fact]
        public void J7_ComparesTwoRunsInPropertyGrid()
        {
            IIocContainer container = Host.Start();
            IList<ProfilerHistoryElement> runs = ReadRuns(container, 2);
            SqlProfilerControl control = Host.ShowProfiler(container, out Form form);
            using (form)
            {
                foreach (ProfilerHistoryElement run in runs)
                    control.AddItem(run);
                control.SelectElements(runs[0].GetElements()[0], runs[1].GetElements()[0]);
                Application.DoEvents();
                Assert.IsAssignableFrom<ProfilerPropertiesControl>(control.CurrentElementView);
                Assert.Contains("10", control.HeaderText);
                DataGridView grid = Host.Find<GridControl>((Control)control.CurrentElementView).DataGridView;
                Assert.Equal(4, grid.Columns.Count);
                Assert.Equal("Difference", grid.Columns[3].Name);
                DataGridViewRow execution = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == "Execution Time");
                Assert.Equal(execution.Cells[1].Value, execution.Cells[2].Value);
                Assert.True(string.IsNullOrEmpty(execution.Cells[3].Value as string));

                // Two plan diagrams are shown one above the other.
                control.SelectElements(Child(runs[0], ProfilerElementType.PlanDiagram), Child(runs[1], ProfilerElementType.PlanDiagram));
                Application.DoEvents();
                Assert.Equal("DiagramCompareControl", control.CurrentElementView.GetType().Name);
                var layout = Host.Find<DevExpress.XtraLayout.LayoutControl>((Control)control.CurrentElementView);
                Assert.Equal(2, layout.Controls.Cast<Control>().Count(c => c.GetType().Name == "PlanDiagramControl"));
            }
        }

        private static Devart.Diagram.Action GetAction(global::Devart.Diagram.Diagram diagram, string name)
        {
            ActionService actions = diagram.ControllerService.InteractionService.ActionService;
            return actions.GetAction(actions.ActionTypes.Single(t => t.Name == name));
        }

        [Fact]
        public void J8_J9_SavesPlanFileReadsItBackAndHistoryRestoresRuns()
        {
            IIocContainer container = Host.Start();
            IList<ProfilerHistoryElement> runs = ReadRuns(container, 2);
            SqlProfilerControl control = Host.ShowProfiler(container, out Form form);
            string file = Path.Combine(Path.GetTempPath(), "h017_" + Guid.NewGuid().ToString("N") + ".sqlplan");
            using (form)
            {
                foreach (ProfilerHistoryElement run in runs)
                    control.AddItem(run);
                global::Devart.Diagram.Diagram diagram = DiagramOf(control, runs[0]);
                control.SelectElements(runs[0].GetElements()[0], runs[1].GetElements()[0]);
                using (Host.AnswerFileDialog(file))
                    Assert.True(GetAction(diagram, "SavePlanAction").Execute());
            }
            try
            {
                IList<ProfilerHistoryElement> read = container.Resolve<IQueryProfiler>().ReadPlan(file).Cast<ProfilerHistoryElement>().ToList();
                Assert.Equal(2, read.Count);
                Assert.All(read, r => Assert.Equal(Host.PlanSql, r.SqlText));
                Assert.Equal(PlanCount + 1, Host.Descendants(read[1].GetElements()[0].Data).Count());
            }
            finally
            {
                File.Delete(file);
            }

            var serializer = container.Resolve<SqlProfilerHistorySerializer>(container);
            var text = new StringWriter();
            using (XmlWriter writer = XmlWriter.Create(text))
                serializer.Save(writer, runs);
            var document = new XmlDocument();
            document.LoadXml(text.ToString());
            IList<ProfilerHistoryElement> restored = serializer.Load(document);
            Assert.Equal(2, restored.Count);
            var root = (ProfilerElement)restored[0].GetElements().Single();
            Assert.Equal(Host.PlanSql, root.Name);
            Assert.Equal("SELECT", Host.Cell(root.Data, "Node-Type"));
            Assert.Equal(4, root.GetElements().Count);
            Assert.Equal(PlanCount + 1, Host.Descendants(root.Data).Count());
        }

        /// <summary>Records the message boxes asked for instead of showing them.</summary>
        private sealed class MessagesRecorder : System.Runtime.Remoting.Proxies.RealProxy
        {
            public readonly List<string> Messages = new List<string>();

            public MessagesRecorder() : base(typeof(IMessageService))
            {
            }

            public override System.Runtime.Remoting.Messaging.IMessage Invoke(System.Runtime.Remoting.Messaging.IMessage message)
            {
                var call = (System.Runtime.Remoting.Messaging.IMethodCallMessage)message;
                this.Messages.Add(call.MethodName + ": " + string.Join(" ", call.InArgs ?? new object[0]));
                Type type = ((System.Reflection.MethodInfo)call.MethodBase).ReturnType;
                object result = type.IsValueType && type != typeof(void) ? Activator.CreateInstance(type) : null;
                return new System.Runtime.Remoting.Messaging.ReturnMessage(result, null, 0, call.LogicalCallContext, call);
            }
        }

        [Fact]
        public void J10_J11_ExportsDiagramImageAndOptionPagesChangeSettings()
        {
            IIocContainer container = Host.Start();
            var messages = new MessagesRecorder();
            ServiceManager.RegisterService((IMessageService)messages.GetTransparentProxy());
            ProfilerHistoryElement run = ReadRuns(container, 1).Single();
            SqlProfilerControl control = Host.ShowProfiler(container, out Form form);
            string file = Path.Combine(Path.GetTempPath(), "h017_" + Guid.NewGuid().ToString("N") + ".png");
            using (form)
            {
                control.AddItem(run);
                global::Devart.Diagram.Diagram diagram = DiagramOf(control, run);
                Devart.Diagram.Action export = GetAction(diagram, "ExportToImageAction");
                try
                {
                    using (Host.AnswerFileDialog(file))
                        export.Execute();
                    using (var image = Image.FromFile(file))
                        Assert.Equal(System.Drawing.Imaging.ImageFormat.Png.Guid, image.RawFormat.Guid);
                    Assert.Empty(messages.Messages);
                }
                finally
                {
                    File.Delete(file);
                }

                // Page settings reach the open diagram; the general page sets the compare delta.
                var page = (BaseOptionsControl)Activator.CreateInstance(Host.Part.GetType("QueryPlanViews.ProfilerPageOptionsPage"), true);
                page.LoadToControls();
                ((Devart.DbForge.Diagramming.OptionsPagePage)page).LandscapeCheck.Checked = true;
                page.ApplyChanges();
                Assert.True(diagram.Options.PageOptions.Landscape);

                var general = (Devart.DbForge.SqlProfilerOptionsControl)Activator.CreateInstance(Host.Part.GetType("QueryPlanViews.GeneralProfilerOptionsControl"), true);
                general.LoadToControls();
                general.DeltaEdit.Value = 25;
                general.ApplyChanges();
                Assert.Equal(25d, control.Delta);
            }
        }
    }
}
