using System;
using System.Windows.Forms;
using Devart.DbForge.DataConnectionControllers;
using Devart.Shell;

namespace Devart.DbForge
{
    /// <summary>
    /// The Database Connection Properties dialog: it hosts the provider's connection editor, tests the settings on
    /// the server (showing the server's error when that fails) and, on OK, writes them into the connection.
    /// </summary>
    public class DataConnectionDialog : Form
    {
        private readonly Guid provider;
        private readonly IDatabaseProviderObjectFactory factory;
        private readonly IDataConnectionEditor editor;

        /// <summary>A dialog for a new connection of the provider.</summary>
        public DataConnectionDialog(Guid provider)
            : this(provider, null)
        {
        }

        /// <summary>A dialog editing a connection (a new one when null).</summary>
        public DataConnectionDialog(Guid provider, IDataConnection connection)
        {
            this.provider = provider;
            factory = ServiceManager.GetContainer(provider).Resolve<IDatabaseProviderObjectFactory>();
            Connection = connection ?? new DataConnection(provider, (IDataConnectionSupport)factory.CreateObject("DataConnectionSupport"), null);
            editor = (IDataConnectionEditor)factory.CreateObject("DataConnectionEditor");

            Text = "Database Connection Properties";
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.Sizable;
            MinimizeBox = false;
            ShowInTaskbar = false;
            Width = 560;
            Height = 520;
            var editorControl = (Control)editor;
            editorControl.Dock = DockStyle.Fill;
            var test = new Button { Text = "Test Connection", AutoSize = true, Name = "btTest" };
            test.Click += (sender, e) => TestConnection();
            var ok = new Button { Text = GlossaryRes.OkButton, Name = "btOk" };
            ok.Click += (sender, e) => Accept();
            var cancel = new Button { Text = GlossaryRes.CancelButton, DialogResult = DialogResult.Cancel, Name = "btCancel" };
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            buttons.Controls.Add(test);
            CancelButton = cancel;
            Controls.Add(editorControl);
            Controls.Add(buttons);
            Load += (sender, e) => editor.LoadProperties(Connection);
        }

        public IDataConnection Connection { get; }

        public IDataConnectionEditor Editor => editor;

        /// <summary>Tries the settings on the page on the server; true when the connection opened.</summary>
        public bool TestConnection()
        {
            var tester = editor as IConnectionTester;
            if (tester == null)
                return false;
            var support = (IDataConnectionSupport)factory.CreateObject("DataConnectionSupport");
            try
            {
                support.ConnectionString = editor.ConnectionString.ToString();
                tester.TestConnection(support);
                if (tester.ValidateServerVersion(support.ServerInformation) != ServerValidity.Valid)
                    return false;
                ServiceManager.Messages.ShowMessage(this, "Connection established successfully.", Text, new[] { GlossaryRes.OkButton }, 0, 0, MessageIcon.Information);
                return true;
            }
            catch (OperationCanceledException)
            {
                return false;
            }
            catch (Exception e)
            {
                ServiceManager.Messages.ShowError(this, e.Message);
                return false;
            }
            finally
            {
                support.Close();
            }
        }

        /// <summary>Writes the settings into the connection and closes the dialog; an invalid setting is shown and keeps it open.</summary>
        public bool Accept()
        {
            try
            {
                editor.SaveProperties(Connection);
                Connection.ConnectionString = Connection.DisplayConnectionString;
            }
            catch (OperationCanceledException)
            {
                return false;
            }
            catch (Exception e)
            {
                ServiceManager.Messages.ShowError(this, e.Message);
                return false;
            }
            DialogResult = DialogResult.OK;
            return true;
        }
    }
}
