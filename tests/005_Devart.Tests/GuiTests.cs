using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Devart.DbForge;
using Devart.DbForge.Compare;
using Devart.DbForge.Compare.PostgreSql;
using Devart.DbForge.Compare.Wizards;
using Devart.DbForge.Compare.Wizards.PostgreSql;
using Devart.DbForge.UI.CommadLineSettingsEditor;
using Devart.Shell;
using Xunit;

namespace Tests005
{
    /// <summary>The data comparison GUI (under Xvfb): wizard, document, report, synchronization wizard, command line.</summary>
    [Collection("host")]
    public class GuiTests : IDisposable
    {
        private readonly string source, target, folder;

        public GuiTests()
        {
            Host.Start();
            // The running shell (its culture is read by the wizards).
            ServiceManager.RegisterService<IShell>(new Devart.DbForge.Shell.DbForgeShell(new Devart.Shell.Studio.StudioInitParameters(null)));
            source = Db.Create("h005gsrc");
            target = Db.Create("h005gtgt");
            folder = Path.Combine(Path.GetTempPath(), source);
            Directory.CreateDirectory(folder);
            const string table = "CREATE TABLE public.item (id integer PRIMARY KEY, name text, ratio double precision);";
            Db.Execute(source, table + "INSERT INTO public.item VALUES (1, 'one', 1), (2, 'two', 0.1), (3, 'three', 3);");
            Db.Execute(target, table + "INSERT INTO public.item VALUES (1, 'one', 1), (2, 'TWO', 0.1), (4, 'four', 4);");
        }

        public void Dispose()
        {
            Db.Drop(source);
            Db.Drop(target);
            Directory.Delete(folder, true);
        }

        private static IIocContainer Container => ServiceManager.GetContainer(Constants.PgSqlProviderId).Resolve<IComparisonService>().Container;

        private static IDataConnection Connection(string database) =>
            ServiceManager.GetService<IDataConnectionService>().CreateConnection(Constants.PgSqlProviderId, Db.ConnectionString(database), database, true, false);

        /// <summary>J4: connections, options and mapping pages, then Finish compares.</summary>
        private DataComparison RunWizard()
        {
            var wizard = (PgSqlDataComparisonWizard)Container.Resolve<IDataComparisonWizard>();
            wizard.Show();
            var connections = Assert.IsType<PgSqlDataComparisonConnectionsPage>(wizard.CurrentPage);
            connections.SourceTargetControl.SourceDestination.SetProperty(DestinationProperty.Connection, Connection(source));
            connections.SourceTargetControl.TargetDestination.SetProperty(DestinationProperty.Connection, Connection(target));
            wizard.Next();
            Assert.IsType<PgSqlDataComparisonOptionsPage>(wizard.CurrentPage);
            wizard.Next();
            var mapping = Assert.IsType<PgSqlDataComparisonMappingPage>(wizard.CurrentPage);
            Assert.Contains(mapping.Grid.Rows.Cast<DataGridViewRow>(), r => ((string)r.Cells["Source"].Value).Contains("item") && (bool)r.Cells["Included"].Value);
            wizard.Finish();
            wizard.Dispose();
            return wizard.Comparison;
        }

        [Fact]
        public void DataComparisonWizard()
        {
            DataComparison comparison = RunWizard();
            DataComparisonObject item = Assert.Single(comparison.Result.Objects);
            Assert.Equal(ComparisonStatus.Different, item.Status);
            Assert.Single(item.Different);
            Assert.Single(item.OnlyInSource);
            Assert.Single(item.OnlyInTarget);
        }

        [Fact]
        public void ComparisonDocumentGridAndReport()
        {
            DataComparisonControl control = CompareModuleCommandHandlers.OpenDocument(Container, RunWizard());
            Assert.Equal("PgSqlComparisonControl", control.GetType().Name);
            Assert.Equal(1, control.ObjectsGrid.Rows.Count);
            Assert.Equal(4, control.RowsGrid.Rows.Count);
            System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            try
            {
                Assert.Equal("0.1", control.RowsGrid.Rows[0].Cells["ratio"].FormattedValue);
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }

            string html = Path.Combine(folder, "r.html"), csv = Path.Combine(folder, "r.csv"), xlsx = Path.Combine(folder, "r.xlsx");
            control.GenerateReport(ReportType.Html, html);
            control.GenerateReport(ReportType.Csv, csv);
            control.GenerateReport(ReportType.Xlsx, xlsx);
            Assert.Contains("TWO", File.ReadAllText(html));
            Assert.Contains(",Different,1,1,1,1", File.ReadAllText(csv));
            using (var zip = System.IO.Compression.ZipFile.OpenRead(xlsx))
                Assert.NotNull(zip.GetEntry("xl/workbook.xml"));
            control.Dispose();
        }

        [Fact]
        public void DataSynchronizationWizardAndCommandLine()
        {
            DataComparison comparison = RunWizard();
            DataComparisonControl control = CompareModuleCommandHandlers.OpenDocument(Container, comparison);
            var wizard = Assert.IsType<PgSqlDataSynchronizationWizard>(control.CreateSynchronizationWizard());
            wizard.Options.SetValue("SynchronizeType", SynchronizeType.Execute);
            wizard.Show();

            string commandLine = null;
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                CmdSettingsEditorForm form = Application.OpenForms.OfType<CmdSettingsEditorForm>().FirstOrDefault();
                if (form == null)
                    return;
                timer.Stop();
                form.SetSourceTarget(comparison.SourceProvider, comparison.TargetProvider);
                commandLine = form.CommandLine;
                form.Close();
            };
            timer.Start();
            wizard.SaveAsCommandLine();
            Assert.StartsWith("/datacompare /source:\"connection:", commandLine);
            Assert.Contains(" /norules:no", commandLine);
            Assert.Contains(" /sync", commandLine);

            // "Execute" asks first (the host's console answers no) and leaves the target as it was.
            Host.Messages.Lines.Clear();
            wizard.Finish();
            Assert.Contains(Host.Messages.Lines, l => l.Contains(target));
            Assert.Equal(2L, Db.Scalar(target, "SELECT count(*) FROM public.item WHERE name IN ('TWO', 'four')"));

            // The script is saved in one transaction; run in psql it makes the sides equal.
            string script = Path.Combine(folder, "sync.sql");
            ((RadioButton)wizard.CurrentPage.Controls.Find("rbSaveToFile", true)[0]).Checked = true;
            wizard.CurrentPage.Controls.Find("tbFileName", true)[0].Text = script;
            wizard.Finish();
            wizard.Dispose();
            Assert.Matches(@"(?s)^\s*BEGIN;.*COMMIT;\s*$", File.ReadAllText(script));
            Db.RunScript(target, script);
            comparison.Compare();
            Assert.Equal(ComparisonStatus.Equal, Assert.Single(comparison.Result.Objects).Status);
            control.Dispose();
        }
    }
}
