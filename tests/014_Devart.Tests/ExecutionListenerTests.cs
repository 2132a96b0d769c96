using System;
using System.IO;
using System.Linq;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Windows.Forms;
using Devart.DbForge;
using Devart.DbForge.ExecutionListener;
using Devart.DbForge.ExecutionListener.Interfaces;
using Devart.DbForge.Shell;
using Devart.Shell;
using Devart.Shell.Studio;
using Xunit;

namespace Devart.Tests
{
    public class ExecutionListenerTests
    {
        // The document's connection: only its provider is read by the listeners.
        private class ConnectionSupport : RealProxy
        {
            public ConnectionSupport() : base(typeof(IDataConnectionSupport)) { }

            public override IMessage Invoke(IMessage msg)
            {
                var call = (IMethodCallMessage)msg;
                object result = call.MethodName == "get_Provider" ? (object)new Guid("E6B3F2C5-5B0B-4F4E-9A83-3C2D0F1B7A11") : null;
                return new ReturnMessage(result, null, 0, call.LogicalCallContext, call);
            }
        }

        private static void StartHost(params string[] features)
        {
            ServiceManager.Reset();
            foreach (string feature in features)
                ServiceManager.Features.AddFeature(feature);
            ServiceManager.RegisterParts(new[] { typeof(ExecutionListenerModule).Assembly });
            ServiceManager.RegisterService<IMefService>(new MefService());
        }

        [Fact]
        public void LongQueryShowsNotificationWithDocumentAndDuration()
        {
            StartHost("ExecutionListener", "Notifications");
            var notifications = new NotificationService();
            ServiceManager.RegisterService<INotificationService>(notifications);
            ServiceManager.RegisterService<IShell>(new DbForgeShell(new StudioInitParameters(null)));
            ((DocumentService)ServiceManager.Documents).Add(new Devart.Shell.Common.Document.Document("report.sql", "/tmp/report.sql"));
            new ExecutionListenerModule().Attach();
            var connection = (IDataConnectionSupport)new ConnectionSupport().GetTransparentProxy();
            var queryExecuted = ServiceManager.Events.GetEvent<QueryExecutedEvent>();
            try
            {
                queryExecuted.Publish(new QueryExecutedEventArgs { Moniker = "/tmp/report.sql", Duration = TimeSpan.FromSeconds(9), Status = ExecutionStatus.Success, ConnectionSupport = connection });
                Assert.Empty(notifications.OpenNotifications);

                queryExecuted.Publish(new QueryExecutedEventArgs { Moniker = "/tmp/report.sql", Duration = TimeSpan.FromSeconds(75), Status = ExecutionStatus.Success, ConnectionSupport = connection });
                NotificationInfo shown = Assert.Single(notifications.OpenNotifications);
                Assert.Equal("Executed successfully", shown.Caption);
                Assert.Contains("report.sql", shown.Text);
                Assert.Contains("00:01:15", shown.Text);
                Assert.Equal(7000, shown.AutoHideDelay);
            }
            finally
            {
                foreach (Form toast in Application.OpenForms.Cast<Form>().ToList())
                    toast.Close();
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
    }
}
