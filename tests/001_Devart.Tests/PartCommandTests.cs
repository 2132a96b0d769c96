using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Devart.DbForge;
using Devart.DbForge.Compare.Wizards;
using Devart.DbForge.Shell;
using Devart.Shell;
using Xunit;

namespace Devart.Tests
{
    /// <summary>A part's command reaches the main window: its caption in the host's menu, its handler on click.</summary>
    [Collection("program")]
    public class PartCommandTests
    {
        [Fact]
        public void DatabaseMenuCarriesTheDataComparisonCommandAndItsClickOpensTheWizard()
        {
            Studio studio = Studio.Get();
            Devart.Common.ProductLicenseState.SetGranted(true);
            global::Features.FeatureRegistry.ApplyEdition(studio.Product, ServiceManager.Features);
            // The parts beside the tests (the test runner may run the program's assembly from a shadow copy).
            List<Assembly> parts = Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.dll")
                .Where(f => !Path.GetFileName(f).StartsWith("xunit", StringComparison.OrdinalIgnoreCase) && !Path.GetFileName(f).StartsWith("Microsoft.", StringComparison.Ordinal))
                .Select(f => { try { return Assembly.LoadFrom(f); } catch (BadImageFormatException) { return null; } })
                .Where(a => a != null).ToList();
            parts.Insert(0, typeof(global::Shell.StudioShell).Assembly);
            ServiceManager.RegisterParts(parts);
            if (ServiceManager.TryGetService<IDatabaseProviderService>() == null)
                ServiceManager.RegisterService<IDatabaseProviderService>(new DatabaseProviderService());
            if (ServiceManager.TryGetService<IDataConnectionService>() == null)
                ServiceManager.RegisterService<IDataConnectionService>(new DataConnectionService(Constants.PgSqlProviderId, Program.NewHome()));
            studio.Shell.RegisterCommands(studio.Shell);
            studio.Shell.StartModules(parts);

            bool shown = false;
            int ticks = 0;
            var timer = new Timer { Interval = 200 };
            timer.Tick += (sender, e) =>
            {
                Form wizard = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is IDataComparisonWizard);
                if (wizard == null || !wizard.Visible)
                {
                    // Never leave a dialog open: close what else is there.
                    if (++ticks > 100)
                        foreach (Form other in Application.OpenForms.Cast<Form>().Where(f => !(f is MainForm)).ToList())
                            other.Close();
                    return;
                }
                timer.Stop();
                shown = true;
                wizard.Close();
            };
            using (var form = new MainForm(studio.Shell))
            using (timer)
            {
                form.BuildBars();
                var database = (ToolStripMenuItem)form.MainMenu.Items["CRDatabaseMenu"];
                ToolStripItem item = database.DropDownItems["NewDataComparison"];
                MainForm.UpdateItems(database.DropDownItems);
                Assert.Equal("New &Data Comparison...", item.Text);
                Assert.True(item.Enabled);
                timer.Start();
                item.PerformClick();
            }
            Assert.True(shown);
        }
    }
}
