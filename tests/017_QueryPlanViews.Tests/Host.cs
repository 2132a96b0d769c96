using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Devart.DbForge;
using Devart.DbForge.LanguageService.PgSql;
using Devart.DbForge.PostgreSql;
using Devart.DbForge.QueryProfiler;
using Devart.Shell;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;

namespace Tests017
{
    /// <summary>What the host sets up after the licence check (Std/Full editions grant QueryProfilerModule).</summary>
    internal static class Host
    {
        public static readonly Assembly Part = typeof(SqlProfiler).Assembly;

        public static IIocContainer Start()
        {
            ServiceManager.Reset();
            ServiceManager.Features.AddFeature("QueryProfilerModule");
            ServiceManager.Features.AddFeature("Diagramming");
            // The licence check has granted (the provider connects only then).
            Devart.Common.ProductLicenseState.SetGranted(true);
            ServiceManager.RegisterParts(new[] { typeof(PgSqlTokenSourceProvider).Assembly, Part });
            IIocContainer container = ServiceManager.GetContainer(Constants.PgSqlProviderId);
            var builder = (IIocContainerBuilder)container;
            if (!container.IsRegistered<ISchemaObjectNameConverter>())
                builder.Register<PgSqlSchemaObjectNameConverter, ISchemaObjectNameConverter>();
            if (!container.IsRegistered<Devart.DbForge.Documents.ParametersEditor.IDynamicSqlParameterManager>())
                builder.Register<NoParameters, Devart.DbForge.Documents.ParametersEditor.IDynamicSqlParameterManager>();
            return container;
        }

        /// <summary>Stands in for 016's parameter manager where 016 is not loaded: statements without parameters.</summary>
        private sealed class NoParameters : Devart.DbForge.Documents.ParametersEditor.IDynamicSqlParameterManager
        {
            public string ApplyParameters(string query, System.Data.IDataParameterCollection parameters) => query;

            public IDictionary<string, Devart.DbForge.Documents.ParametersEditor.IDynamicSqlParameter> GetParameters(string text, IServerInformation serverInformation) =>
                new Dictionary<string, Devart.DbForge.Documents.ParametersEditor.IDynamicSqlParameter>();

            public (bool parametersModified, bool isResultOk) EditParameters(System.Data.IDataParameterCollection parameters) => (false, true);
        }

        /// <summary>EXPLAIN (ANALYZE, BUFFERS, VERBOSE, FORMAT XML) of PlanSql on PostgreSQL 15.</summary>
        public static string PlanXml
        {
            get
            {
                using (var reader = new StreamReader(typeof(Host).Assembly.GetManifestResourceStream("plan.xml")))
                    return reader.ReadToEnd();
            }
        }

        public const string PlanSql = "select c.name, sum(o.amount) from s1.orders o join s1.customers c on c.id = o.customer_id group by c.name order by 2 desc";

        /// <summary>A .sqlplan file as SavePlanAction writes it.</summary>
        public static string WritePlanFile(int items)
        {
            string file = Path.Combine(Path.GetTempPath(), "h017_" + Guid.NewGuid().ToString("N") + ".sqlplan");
            // Indented, as XmlDocument.Save writes it (ReadPlan expects a node between PlanSql and PlanXml).
            string item = "\n  <PlanItem>\n    <PlanSql>" + System.Security.SecurityElement.Escape(PlanSql) + "</PlanSql>\n    <PlanXml>" + PlanXml + "</PlanXml>\n  </PlanItem>";
            File.WriteAllText(file, "<?xml version=\"1.0\"?>\n<PlanItems>" + string.Concat(Enumerable.Repeat(item, items)) + "\n</PlanItems>");
            return file;
        }

        public static string Cell(object node, string column)
        {
            var info = new VirtualTreeGetCellValueInfo(node, new TreeListColumn { Name = column });
            ((TreeList.IVirtualTreeListData)node).VirtualTreeGetCellValue(info);
            return info.CellData as string;
        }

        public static IList<object> Children(object node)
        {
            var info = new VirtualTreeGetChildNodesInfo(node);
            ((TreeList.IVirtualTreeListData)node).VirtualTreeGetChildNodes(info);
            return info.Children?.Cast<object>().ToList() ?? new List<object>();
        }

        public static IEnumerable<object> Descendants(object node)
        {
            yield return node;
            foreach (object child in Children(node))
                foreach (object d in Descendants(child))
                    yield return d;
        }

        public static T Find<T>(Control parent) where T : Control
        {
            foreach (Control child in parent.Controls)
            {
                if (child is T found)
                    return found;
                T nested = Find<T>(child);
                if (nested != null)
                    return nested;
            }
            return null;
        }

        public static object Field(object target, string name) =>
            target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);

        /// <summary>The profiler view of a document, shown in a form.</summary>
        public static SqlProfilerControl ShowProfiler(IIocContainer container, out Form form)
        {
            var control = (SqlProfilerControl)container.Resolve<IQueryProfilerControl>(container);
            control.OptionGroupId = "PostgreSqlProfiler";
            form = new Form { Width = 1000, Height = 700 };
            control.Dock = DockStyle.Fill;
            form.Controls.Add(control);
            form.Show();
            Application.DoEvents();
            return control;
        }

        /// <summary>
        /// Answers the file dialogs shown until disposed with the file name (the user types it and
        /// presses Save), and a replace question with Yes; a dialog that keeps refusing the name is cancelled.
        /// </summary>
        public static IDisposable AnswerFileDialog(string fileName)
        {
            var timer = new Timer { Interval = 200 };
            int saves = 0;
            timer.Tick += (sender, e) =>
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!open.Modal || !open.Visible)
                        continue;
                    List<Control> controls = AllControls(open).ToList();
                    ComboBox nameBox = controls.OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown && c.Visible);
                    Button save = controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == "Save");
                    Button yes = controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == "Yes");
                    if (nameBox != null && save != null)
                    {
                        // A dialog that does not take the name is cancelled (no modal dialog is left open).
                        Button cancel = controls.OfType<Button>().First(b => b.Text.Replace("&", "") == "Cancel");
                        nameBox.Text = fileName;
                        // Clicked after this tick returns, so that the timer also answers a question the click opens.
                        open.BeginInvoke(new Action(++saves > 3 ? (Action)cancel.PerformClick : save.PerformClick));
                        return;
                    }
                    if (yes != null)
                        open.BeginInvoke(new Action(yes.PerformClick));
                }
            };
            timer.Start();
            return timer;
        }

        private static IEnumerable<Control> AllControls(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control nested in AllControls(child))
                    yield return nested;
            }
        }
    }
}
