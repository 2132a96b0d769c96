using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Devart.DbForge;
using Devart.DbForge.ExecutionListener;
using Devart.DbForge.ExecutionListener.ExecutionNotifications;
using Devart.DbForge.ExecutionListener.Interfaces;
using Devart.DbForge.PostgreSql;
using Devart.DbForge.Shell;
using Devart.Shell;
using Devart.Shell.Studio;
using Xunit;

namespace Devart.Tests
{
    public class ExecutionListenerTests
    {
        private static void StartHost(params string[] features)
        {
            ServiceManager.Reset();
            foreach (string feature in features)
                ServiceManager.Features.AddFeature(feature);
            ServiceManager.RegisterParts(new[] { typeof(ExecutionListenerModule).Assembly });
            ServiceManager.RegisterService<IMefService>(new MefService());
        }

        private static string Env(string name, string fallback) => Environment.GetEnvironmentVariable(name) ?? fallback;

        // Runs the document's text and lets the UI thread take what the run posts to it.
        private static void Run(PgSqlDocument document, string sql)
        {
            document.Sql = sql;
            Task run = document.ExecuteAsync();
            while (!run.IsCompleted)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Application.DoEvents();
        }

        [Fact]
        public void LongQueryInSqlDocumentShowsNotificationWithDocumentAndDuration()
        {
            ServiceManager.Reset();
            ServiceManager.Features.AddFeature("ExecutionListener");
            ServiceManager.Features.AddFeature("Notifications");
            // The tests begin behind the program's licence check, as if it had granted a licence.
            Devart.Common.ProductLicenseState.SetGranted(true);
            ServiceManager.RegisterParts(new[] { typeof(ExecutionListenerModule).Assembly, typeof(PgSqlDocument).Assembly });
            var notifications = new NotificationService();
            ServiceManager.RegisterService<INotificationService>(notifications);
            ServiceManager.RegisterService<IShell>(new DbForgeShell(new StudioInitParameters(null)));
            var options = (NotificationsOptionGroup)ServiceManager.Options.StartEditGroup("ExecutionNotificationsOptions");
            options.NotificationsMinTime = 1;
            ServiceManager.Options.FinishEditGroup("ExecutionNotificationsOptions", true);
            using (var ui = new Form())
            {
                ui.CreateControl();
                ServiceManager.SyncInvoke = new Dispatcher(ui);
                new ExecutionListenerModule().Attach();
                var connection = new PgSqlDataConnectionSupport
                {
                    ConnectionString = "Host=" + Env("PGHOST", "127.0.0.1") + ";Port=" + Env("PGPORT", "5432") + ";User Id=" + Env("PGUSER", "postgres")
                        + ";Password=" + Env("PGPASSWORD", "") + ";Database=" + Env("PGDATABASE", "postgres")
                };
                // The server is newer than the versions the code supports: it warns and goes on; the warning is closed here.
                var closeWarning = new System.Windows.Forms.Timer { Interval = 100 };
                closeWarning.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList().ForEach(f => f.Close());
                closeWarning.Start();
                connection.Open();
                closeWarning.Dispose();
                var document = new PgSqlDocument(ServiceManager.GetContainer(Constants.PgSqlProviderId), "/tmp/report.sql", null, Encoding.UTF8, null, null) { ConnectionSupport = connection };
                ((DocumentService)ServiceManager.Documents).Add(document);
                try
                {
                    Run(document, "SELECT 1");
                    Assert.Empty(notifications.OpenNotifications);

                    Run(document, "SELECT pg_sleep(1.2)");
                    NotificationInfo shown = Assert.Single(notifications.OpenNotifications);
                    Assert.Equal("Executed successfully", shown.Caption);
                    Assert.Contains("report.sql", shown.Text);
                    Assert.Contains("00:00:01", shown.Text);
                }
                finally
                {
                    foreach (Form toast in Application.OpenForms.Cast<Form>().Where(f => f != ui).ToList())
                        toast.Close();
                    ServiceManager.SyncInvoke = new Dispatcher();
                    connection.Close();
                }
            }
        }

        [Fact]
        public void ExecutionWarningsSettingsExportAndImportThroughTheWizard()
        {
            StartHost("ExecutionListener");
            var wizard = new UserSettingsWizard();
            Assert.Equal(new[] { "ExecutionWarningsOptions" }, wizard.GetOptions().Select(o => o.OptionGroupId));
            Guid production = Guid.NewGuid();
            string file = Path.GetTempFileName(), again = Path.GetTempFileName();
            try
            {
                var edit = (IExecutionWarningsOptions)ServiceManager.Options.StartEditGroup("ExecutionWarningsOptions");
                edit.MaxScriptSize = 64;
                edit.AddCategoryRule(production, "DeleteWithoutWhere");
                ServiceManager.Options.FinishEditGroup("ExecutionWarningsOptions", true);
                wizard.Export(file, new[] { "ExecutionWarningsOptions" });

                edit = (IExecutionWarningsOptions)ServiceManager.Options.StartEditGroup("ExecutionWarningsOptions");
                edit.MaxScriptSize = 1;
                edit.RemoveCategoryRule(production, "DeleteWithoutWhere");
                ServiceManager.Options.FinishEditGroup("ExecutionWarningsOptions", true);

                Assert.Equal(new[] { "ExecutionWarningsOptions" }, wizard.Import(file));
                Assert.Equal(64, ((IExecutionWarningsOptions)ServiceManager.Options.GetOptionGroup("ExecutionWarningsOptions")).MaxScriptSize);
                wizard.Export(again, new[] { "ExecutionWarningsOptions" });
                Assert.Contains("DeleteWithoutWhere", File.ReadAllText(file));
                Assert.Equal(File.ReadAllText(file), File.ReadAllText(again));

                StartHost();
                Assert.Empty(new UserSettingsWizard().GetOptions());
            }
            finally
            {
                File.Delete(file);
                File.Delete(again);
            }
        }

        [Fact]
        public void ImportingWarningsSettingsSavedWithoutTheCategoryRulesFinishes()
        {
            StartHost("ExecutionListener");
            string file = Path.GetTempFileName();
            try
            {
                File.WriteAllText(file, "<UserSettings><Option Id=\"ExecutionWarningsOptions\"><ParseScriptSize>64</ParseScriptSize></Option></UserSettings>");
                var import = Task.Run(() => new UserSettingsWizard().Import(file));
                Assert.True(import.Wait(TimeSpan.FromSeconds(20)), "the import did not finish");
                Assert.Equal(new[] { "ExecutionWarningsOptions" }, import.Result);
                Assert.Equal(64, ((IExecutionWarningsOptions)ServiceManager.Options.GetOptionGroup("ExecutionWarningsOptions")).MaxScriptSize);
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
