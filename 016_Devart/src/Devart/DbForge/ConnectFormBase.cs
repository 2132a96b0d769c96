using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using Devart.Shell;

namespace Devart.DbForge
{
    /// <summary>
    /// The dialog that asks for what a connection lacks (a password not saved): it shows where the connection goes
    /// (the info lines), the provider's authentication groups, and writes what the user gave into the connection string.
    /// </summary>
    public class ConnectFormBase : Form, IDataConnectionPromptDialog
    {
        private readonly FlowLayoutPanel infoPanel = new FlowLayoutPanel { Dock = DockStyle.Top, FlowDirection = FlowDirection.TopDown, AutoSize = true };
        private readonly Panel groupsPanel = new Panel { Dock = DockStyle.Top, AutoSize = true };
        private DbConnectionStringBuilder builder;
        private IDataConnectionSupport connectionSupport;

        protected Panel panelSize = new Panel { Dock = DockStyle.Fill };

        public ConnectFormBase()
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            var ok = new Button { Text = GlossaryRes.OkButton, DialogResult = DialogResult.OK, Name = "btOk" };
            var cancel = new Button { Text = GlossaryRes.CancelButton, DialogResult = DialogResult.Cancel, Name = "btCancel" };
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            AcceptButton = ok;
            CancelButton = cancel;
            panelSize.Controls.Add(groupsPanel);
            panelSize.Controls.Add(infoPanel);
            Controls.Add(panelSize);
            Controls.Add(buttons);
        }

        public Dictionary<string, AuthenticationControl> AuthenticationGroups { get; } = new Dictionary<string, AuthenticationControl>();

        /// <summary>The connection string with what the user gave, after <see cref="ApplyChanges"/>.</summary>
        public string ConnectionString => builder?.ConnectionString;

        protected void AddAuthenticationGroup(string name, string caption, string userLabel, string passwordLabel, string helpKeyword)
        {
            var group = new AuthenticationControl(userLabel, passwordLabel) { Name = name };
            AuthenticationGroups[name] = group;
            groupsPanel.Controls.Add(group);
        }

        /// <summary>Fills the form from the connection: its info lines and current settings.</summary>
        public void Initialize(IDataConnectionSupport connectionSupport)
        {
            this.connectionSupport = connectionSupport;
            var factory = ServiceManager.GetContainer(connectionSupport.Provider).Resolve<IDatabaseProviderObjectFactory>();
            builder = (DbConnectionStringBuilder)factory.CreateObject("ConnectionString");
            builder.ConnectionString = connectionSupport.ConnectionString;
            infoPanel.Controls.Clear();
            foreach (string line in GetInfoLines(connectionSupport))
                infoPanel.Controls.Add(new Label { Text = line, AutoSize = true });
            panelSize.Size = new Size(panelSize.Width, panelSize.Height);
            FillControls(connectionSupport, builder);
        }

        /// <summary>Writes what the user gave into the connection's connection string.</summary>
        public void ApplyChanges()
        {
            BuildConnectionString(builder);
            connectionSupport.ConnectionString = builder.ConnectionString;
        }

        /// <summary>Asks the user; true when the user accepted and the connection string now holds the answers.</summary>
        public bool Prompt(IWin32Window owner, IDataConnectionSupport connectionSupport)
        {
            Initialize(connectionSupport);
            if (ShowDialog(owner) != DialogResult.OK)
                return false;
            ApplyChanges();
            return true;
        }

        protected virtual string[] GetInfoLines(IDataConnectionSupport connectionSupport) => new string[0];

        /// <summary>The base moves the focus to the first empty password.</summary>
        protected virtual void FillControls(IDataConnectionSupport connectionSupport, DbConnectionStringBuilder connectionStringBuilder)
        {
            foreach (AuthenticationControl group in AuthenticationGroups.Values)
                if (string.IsNullOrEmpty(group.Password))
                {
                    ActiveControl = group.PasswordBox;
                    break;
                }
        }

        protected virtual void BuildConnectionString(DbConnectionStringBuilder connectionStringBuilder)
        {
        }
    }
}
