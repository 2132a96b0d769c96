using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Devart.DbForge;
using Devart.DbForge.Controls;
using Devart.DbForge.PostgreSql;
using Devart.Shell;
using Xunit;

public class ConnectionEditorTests
{
    private static Control Find(Control parent, string name) =>
        parent.Controls.Cast<Control>().Select(c => c.Name == name ? c : Find(c, name)).FirstOrDefault(c => c != null);

    [Fact]
    public void TheEditorTestsListsDatabasesAndSavesAConnectionAndShowsTheServersLoginError()
    {
        using (var host = new PgHost())
        using (var shell = new TestShell())
        {
            ServiceManager.RegisterService<IShell>(shell);
            var service = new DataConnectionService(Constants.PgSqlProviderId, shell.GetDirectory(ShellDirectoryType.Settings));
            ServiceManager.RegisterService<IDataConnectionService>(service);
            using (var dialog = new DataConnectionDialog(Constants.PgSqlProviderId))
            {
                dialog.Show();
                Control editor = (Control)dialog.Editor;
                Find(editor, "cbHost").Text = PgHost.Env("PGHOST", "127.0.0.1");
                ((DevExpress.XtraEditors.SpinEdit)Find(editor, "edPort")).EditValue = int.Parse(PgHost.Env("PGPORT", "5432"));
                Find(editor, "cbUser").Text = PgHost.Env("PGUSER", "postgres");
                Find(editor, "edPassword").Text = "wrong-password";
                Find(editor, "cbDatabase").Text = "postgres";

                Assert.False(dialog.TestConnection());
                Assert.Contains(host.Messages.Errors, e => e.Contains("password authentication failed"));

                Find(editor, "edPassword").Text = PgHost.Env("PGPASSWORD", "");
                var databases = (DatabaseComboBox)Find(editor, "cbDatabase");
                databases.FillDatabases();
                Assert.Contains("postgres", databases.Databases);

                Assert.True(dialog.TestConnection());
                Assert.True(dialog.Accept());
                service.AddConnection(dialog.Connection);
                dialog.Close();
            }
            IDataConnection saved = service.Connections.Single();
            Assert.StartsWith("postgres." + PgHost.Env("PGHOST", "127.0.0.1"), saved.Name);
            Assert.Contains(saved.Name, File.ReadAllText(Path.Combine(shell.GetDirectory(ShellDirectoryType.Settings), "Connections.xml")));
            saved.Open();
            Assert.True(saved.IsOpen);
        }
    }

    [Fact]
    public void TheSecurityTabShowsItsControlsWhenTheFeatureIsOnAndTheSslChoiceReachesTheConnectionString()
    {
        using (new PgHost("SecureConnectionSupport"))
        using (var shell = new TestShell())
        {
            ServiceManager.RegisterService<IShell>(shell);
            ServiceManager.RegisterService<IDataConnectionService>(new DataConnectionService(Constants.PgSqlProviderId, shell.GetDirectory(ShellDirectoryType.Settings)));
            using (var dialog = new DataConnectionDialog(Constants.PgSqlProviderId))
            {
                dialog.Show();
                Control editor = (Control)dialog.Editor;
                var page = (DevExpress.XtraTab.XtraTabPage)Find(editor, "tpSecurity");
                Assert.True(page.PageVisible);
                ((DevExpress.XtraTab.XtraTabControl)page.Parent).SelectedTabPage = page;
                var doNotUse = (DevExpress.XtraEditors.CheckEdit)Find(editor, "chkDoNotUse");
                Assert.True(doNotUse.Checked && Find(editor, "sslPanel").Visible && !Find(editor, "sslPanel").Enabled);

                ((DevExpress.XtraEditors.CheckEdit)Find(editor, "chkSSL")).Checked = true;
                Find(editor, "beAuthority").Text = "ca.crt";
                Assert.False(doNotUse.Checked);
                Assert.True(Find(editor, "beAuthority").Visible && Find(editor, "sslPanel").Enabled && !Find(editor, "sshPanel").Visible);
                var builder = new PgSqlConnectionStringBuilder(dialog.Editor.ConnectionString.ToString());
                Assert.Equal(SslMode.Require, builder.SslMode);
                Assert.Equal("ca.crt", builder.SslCACert);
                Assert.Equal("1.2", builder.SslTlsProtocol);
            }
        }
    }

    [Fact]
    public void TheConnectPromptAsksForAMissingPassword()
    {
        using (var host = new PgHost())
        {
            string withoutPassword = PgHost.ConnectionString("postgres").Replace("Password=" + PgHost.Env("PGPASSWORD", "") + ";", string.Empty);
            var support = new PgSqlDataConnectionSupport { ConnectionString = withoutPassword };
            Assert.True(support.PromptForPassword);
            using (var form = new PgSqlConnectForm())
            {
                form.Initialize(support);
                AuthenticationControl general = form.AuthenticationGroups["General"];
                Assert.Equal(PgHost.Env("PGUSER", "postgres"), general.User);
                general.Password = PgHost.Env("PGPASSWORD", "");
                form.ApplyChanges();
            }
            Assert.False(support.PromptForPassword);
            support.Open();
            Assert.True(support.IsOpen);
        }
    }

    [Fact]
    public void AFailedOpenAfterTheConnectPromptAsksAgainOnTheNextOpen()
    {
        using (var host = new PgHost())
        {
            string withoutPassword = PgHost.ConnectionString("postgres").Replace("Password=" + PgHost.Env("PGPASSWORD", "") + ";", string.Empty);
            var connection = new DataConnection(Constants.PgSqlProviderId, new PgSqlDataConnectionSupport { ConnectionString = withoutPassword }, "saved");
            var answers = new System.Collections.Generic.Queue<string>(new[] { "wrong-password", PgHost.Env("PGPASSWORD", "") });
            // The prompt (a modal dialog) is answered from the queue once it shows.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                var form = Application.OpenForms.OfType<PgSqlConnectForm>().FirstOrDefault(f => f.Visible);
                if (form == null)
                    return;
                form.AuthenticationGroups["General"].Password = answers.Dequeue();
                form.DialogResult = DialogResult.OK;
            };
            timer.Start();
            try
            {
                Assert.ThrowsAny<Exception>(() => connection.Open());
                Assert.True(connection.ConnectionSupport.PromptForPassword);
                connection.Open();
            }
            finally
            {
                timer.Dispose();
            }
            Assert.Empty(answers);
            Assert.True(connection.IsOpen);
        }
    }
}
