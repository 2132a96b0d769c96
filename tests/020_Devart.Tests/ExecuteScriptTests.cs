using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Devart.DbForge;
using Devart.DbForge.Controls;
using Devart.DbForge.SchemaTools;
using Devart.Shell;
using Devart.Shell.Wizards;
using Xunit;
using Wizard = Devart.DbForge.SchemaTools.ExecuteScriptWizard;

public class ExecuteScriptTests
{
    private static T Find<T>(Control page, string name) where T : Control => (T)page.Controls.Find(name, true).Single();

    [Fact]
    public void TheButtonOpensTheWizardOnConnectionsDatabaseFileAndEncodingsAndKeepsTheChoices()
    {
        using (var host = new PgHost())
        {
            IDataConnection first = host.Connections.CreateConnection(Constants.PgSqlProviderId, PgHost.ConnectionString("postgres"), "first", true, false);
            IDataConnection second = host.Connections.CreateConnection(Constants.PgSqlProviderId, PgHost.ConnectionString("postgres"), "second", true, false);
            string target = host.NewDatabaseName();
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "SELECT 1;", Encoding.Unicode);
            try
            {
                bool shown = false;
                PgHost.WhenShown<Wizard>(wizard =>
                {
                    shown = true;
                    WizardPage page = wizard.CurrentPage;
                    var connections = Find<ConnectionComboBox>(page, "cbConnection");
                    var database = Find<DatabaseComboBox>(page, "cbDatabase");
                    var encodings = Find<ComboBoxEdit>(page, "cbEncoding");
                    var fileName = Find<ButtonEdit>(page, "beFileName");
                    // The provider's default connection and its database; every encoding of the system, the default first.
                    Assert.Equal(new[] { "first", "second" }, connections.Items.Cast<string>());
                    Assert.Equal("first", connections.Text);
                    Assert.Same(first.ConnectionSupport, wizard.ConnectionSupport);
                    Assert.Equal("postgres", database.EditValue);
                    Assert.Equal(Encoding.GetEncodings().Length, encodings.Items.Count);
                    Assert.Equal(Encoding.Default.CodePage, ((EncodingInfo)encodings.EditValue).CodePage);
                    Assert.EndsWith("Codepage " + Encoding.Default.CodePage, encodings.GetItemText(encodings.EditValue));

                    connections.SelectedItem = "second";
                    database.EditValue = target;
                    fileName.EditValue = file;
                    // The file's byte order mark picks its encoding.
                    Assert.Equal(1200, ((EncodingInfo)encodings.EditValue).CodePage);
                    Assert.Same(second.ConnectionSupport, wizard.ConnectionSupport);
                    Assert.Equal(target, wizard.DatabaseName);
                    Assert.Equal(file, wizard.FileName);
                    Assert.Equal(1200, wizard.FileEncoding.CodePage);

                    // On to the run and the finish page, then back: the page keeps what was chosen.
                    wizard.Next();
                    Assert.True(PgHost.Wait(() => wizard.CurrentPage is FinishPage));
                    wizard.Back();
                    wizard.Back();
                    Assert.Same(page, wizard.CurrentPage);
                    Assert.Equal("second", connections.Text);
                    Assert.Equal(target, database.EditValue);
                    Assert.Equal(file, fileName.EditValue);
                    Assert.Equal(1200, ((EncodingInfo)encodings.EditValue).CodePage);
                });
                ServiceManager.Commands.InvokeCommand("ExecuteScript", "ScriptExecution", null);
                Assert.True(shown);
                if (PgHost.Failure != null)
                    throw PgHost.Failure;
            }
            finally
            {
                File.Delete(file);
            }
        }
    }

    [Fact]
    public void CancellingThePasswordOfAnEncryptedArchiveKeepsTheChosenFile()
    {
        using (var host = new PgHost())
        {
            ServiceManager.Features.AddFeature("ZipSupport");
            host.Connections.CreateConnection(Constants.PgSqlProviderId, PgHost.ConnectionString("postgres"), "first", true, false);
            string zip = Path.Combine(Path.GetTempPath(), "h020_" + Guid.NewGuid().ToString("N") + ".zip");
            using (var archive = new Ionic.Zip.ZipFile())
            {
                archive.Password = "secret";
                archive.AddEntry("script.sql", "SELECT 1;");
                archive.Save(zip);
            }
            try
            {
                bool asked = false;
                PgHost.WhenShown<Wizard>(wizard =>
                {
                    // The password dialog is closed without a password, as the user's Cancel does.
                    PgHost.WhenShown<Devart.Shell.Controls.CustomValueEditor>(dialog => asked = true);
                    Find<ButtonEdit>(wizard.CurrentPage, "beFileName").EditValue = zip;
                    Assert.True(asked);
                    Assert.Equal(zip, wizard.FileName);
                    Assert.Equal(Encoding.Default.CodePage, ((EncodingInfo)Find<ComboBoxEdit>(wizard.CurrentPage, "cbEncoding").EditValue).CodePage);
                });
                ServiceManager.Commands.InvokeCommand("ExecuteScript", "ScriptExecution", null);
                if (PgHost.Failure != null)
                    throw PgHost.Failure;
            }
            finally
            {
                File.Delete(zip);
            }
        }
    }

    [Fact]
    public void TheScriptRunsOnTheDatabaseTheWizardCreatesPastTheFailingStatement()
    {
        using (var host = new PgHost())
        {
            host.Connections.CreateConnection(Constants.PgSqlProviderId, PgHost.ConnectionString("postgres"), "first", true, false);
            string target = host.NewDatabaseName();
            string other = host.NewDatabaseName();
            string file = Path.GetTempFileName();
            File.WriteAllText(file,
                "CREATE TABLE t (id int PRIMARY KEY, s text);\n" +
                "INSERT INTO t VALUES (1, 'a;b');\n" +
                "INSERT INTO missing VALUES (1);\n" +
                "INSERT INTO t VALUES (2, $$x;y$$);\n" +
                "CREATE DATABASE " + other + ";\n" +
                "INSERT INTO t VALUES (3, 'c');\n", Encoding.UTF8);
            try
            {
                Wizard wizard = ExecuteScriptModule.CreateWizard();
                wizard.ConnectionName = "first";
                wizard.DatabaseName = target;
                wizard.FileName = file;
                wizard.FileEncoding = Encoding.UTF8;
                Restore restore = wizard.CreateRestore();
                var messages = new System.Collections.Generic.List<string>();
                restore.ProgressChanged += (sender, e) => messages.Add((string)e.UserState);

                Assert.False(restore.Execute());
                string error = Assert.Single(restore.Errors);
                Assert.StartsWith("Line 3:", error);
                Assert.Contains("missing", error);
                Assert.Contains(error, messages);
                Assert.Equal("1 a;b|2 x;y|3 c", PgHost.Scalar(target, "SELECT string_agg(id || ' ' || s, '|' ORDER BY id) FROM t"));
                Assert.Equal(1L, Convert.ToInt64(PgHost.Scalar("postgres", "SELECT count(*) FROM pg_database WHERE datname = '" + other + "'")));
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
