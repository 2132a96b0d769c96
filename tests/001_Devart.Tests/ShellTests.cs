using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Devart.DbForge.Shell;
using Devart.Shell;
using Xunit;

namespace Devart.Tests
{
    /// <summary>J4, J8, J10, J15: the studio's menus and licence dialogs in the host's main window.</summary>
    [Collection("program")]
    public class ShellTests
    {
        private static readonly string Key = new string('K', 60);

        /// <summary>Runs the step on every tick of a WinForms timer (inside the modal loop of a dialog) until it returns true.</summary>
        internal static Timer Poll(Func<bool> step)
        {
            var timer = new Timer { Interval = 200 };
            int ticks = 0;
            timer.Tick += (sender, e) =>
            {
                if (step())
                    timer.Stop();
                else if (++ticks > 100)
                {
                    // Never leave a dialog open: close what is still there.
                    timer.Stop();
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => !(f is MainForm)).ToList())
                        form.Close();
                }
            };
            timer.Start();
            return timer;
        }

        private static Form OpenForm(string typeName) => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == typeName);

        private static T Find<T>(Control parent, string name) where T : Control => parent.Controls.Find(name, true).OfType<T>().FirstOrDefault();

        [Fact]
        public void MainWindowShowsTheRegisteredMenusAndRunsTheirHandlers()
        {
            Studio studio = Studio.Get();
            studio.Shell.RegisterCommands(studio.Shell);
            am.CommandRegistry.RegisterCommandHandlers(studio.Shell.CommandTarget);
            using (var form = new MainForm(studio.Shell))
            {
                form.BuildBars();
                string[] menus = form.MainMenu.Items.Cast<ToolStripItem>().Select(i => i.Name).ToArray();
                Assert.Equal(new[] { "file", "edit", "query", "query.addins", "query.refactoring", "query.options", "view", "tools", "windows", "help", "addons", "elements", "extensions" }, menus.Where(m => !m.StartsWith("CR")));
                // The host's Database menu carries the ExecuteScript button 001 places on it.
                Assert.Contains("CRDatabaseMenu", menus);
            }
            Assert.Equal(CommandStatus.Enabled, ServiceManager.Commands.InvokeCommand("windows.closeAllQueries", "default", null));
            Assert.Equal(CommandStatus.Failure, ServiceManager.Commands.InvokeCommand("file.new.common", "default", null));
        }

        [Fact]
        public void HelpActivateShowsTheDialogWhichShowsTheServersRefusal()
        {
            Studio studio = Studio.Get();
            string status = null;
            bool clicked = false;
            using (new RefusingServer())
            using (Poll(() =>
            {
                Form dialog = OpenForm("ProductActivationForm");
                if (dialog == null)
                    return false;
                if (!clicked)
                {
                    Find<TextBox>(dialog, "licenseNumberMemo").Text = Key;
                    Button activate = Find<Button>(dialog, "btnActivate");
                    clicked = activate.Enabled;
                    if (clicked)
                        activate.PerformClick();
                    return false;
                }
                status = Find<Label>(dialog, "lbStatus").Text;
                if (!status.Contains("Error code"))
                    return false;
                dialog.Close();
                return true;
            }))
            {
                new Activation3.TrialActivationCommands().Activate(studio.Product);
            }
            Assert.True(clicked);
            Assert.Contains("Error code: Unknown", status);
            Assert.Empty(Directory.GetFiles(studio.Settings.GetLicenseFolder(), "*.lic"));
        }

        [Fact]
        public void HelpDeactivateShowsTheDeactivationDialog()
        {
            Studio studio = Studio.Get();
            bool shown = false;
            using (Poll(() =>
            {
                Form dialog = OpenForm("DeactivationForm");
                if (dialog == null)
                    return false;
                shown = Find<Button>(dialog, "btnDeactivate") != null;
                dialog.Close();
                return true;
            }))
            {
                new Activation3.TrialActivationCommands().Deactivate(studio.Product);
            }
            Assert.True(shown);
        }

        [Fact]
        public void OptionsDialogListsTheStudiosOptionGroupsAndShortcutSchemes()
        {
            Studio.Get();
            ServiceManager.RegisterParts(new[] { typeof(global::Shell.StudioShell).Assembly });
            Assert.Contains("Shell", OptionsDialog.GroupNames());
            Assert.Contains("RestoreDocuments", OptionsDialog.GroupNames());
            Assert.Contains("OracleSqlDeveloper", OptionsDialog.ShortcutSchemeNames());
            Assert.Contains("VC6", OptionsDialog.ShortcutSchemeNames());
            Assert.NotNull(ServiceManager.Options.GetOptionGroup("Shell"));
        }
    }
}
