using System;
using System.Windows.Forms;
using Devart.DbForge.Compare;
using Devart.Shell;
using Devart.Shell.UI;

namespace Devart.DbForge.Controls
{
    /// <summary>
    /// Chooses the source and the target of a comparison side by side, with buttons that copy one side to the other.
    /// MappingChanged tells the page that a side changed (so the mapping must be redone).
    /// </summary>
    public class SourceTargetControl : UserControl
    {
        protected readonly DestinationChooseControl sourceControl;
        protected readonly DestinationChooseControl targetControl;
        protected readonly Button btCopySourceToTarget = new Button { Text = "->", Name = "btCopySourceToTarget", Width = 40 };
        protected readonly Button btCopyTargetToSource = new Button { Text = "<-", Name = "btCopyTargetToSource", Width = 40 };

        public SourceTargetControl(StorageTypes types, IIocContainer container, bool allowEditConnections, bool allowProjects)
        {
            SupportedTypes = types;
            Guid providerId = Constants.PgSqlProviderId;
            sourceControl = new DestinationChooseControl("Source", providerId) { Dock = DockStyle.Left, Width = 260 };
            targetControl = new DestinationChooseControl("Target", providerId) { Dock = DockStyle.Right, Width = 260 };
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown };
            buttons.Controls.Add(btCopySourceToTarget);
            buttons.Controls.Add(btCopyTargetToSource);
            Controls.Add(buttons);
            Controls.Add(sourceControl);
            Controls.Add(targetControl);
            btCopySourceToTarget.Click += (s, e) => Copy(sourceControl, targetControl);
            btCopyTargetToSource.Click += (s, e) => Copy(targetControl, sourceControl);
            SourceDestination.BindablePropertyChanged += (s, e) => OnSidePropertyChanged(sourceControl, e);
            TargetDestination.BindablePropertyChanged += (s, e) => OnSidePropertyChanged(targetControl, e);
        }

        public StorageTypes SupportedTypes { get; }

        public bool MappingChanged { get; set; }

        public DestinationDatabaseControl SourceDestination => sourceControl.DatabaseControl;

        public DestinationDatabaseControl TargetDestination => targetControl.DatabaseControl;

        public IDestination Source => sourceControl.CurrentDestination;

        public IDestination Target => targetControl.CurrentDestination;

        private void OnSidePropertyChanged(DestinationChooseControl side, PropertyChangedEventArgs<DestinationProperty> e)
        {
            MappingChanged = true;
            if (e.PropertyId == DestinationProperty.Connection)
                OnConnectionPropertyChanged(side, new NodeEventArgs(side.CurrentDestination.GetProperty(DestinationProperty.Connection)));
        }

        private static void Copy(DestinationChooseControl from, DestinationChooseControl to)
        {
            to.CurrentDestination.SetProperty(DestinationProperty.Connection, from.CurrentDestination.GetProperty(DestinationProperty.Connection));
            to.CurrentDestination.SetProperty(DestinationProperty.DatabaseName, from.CurrentDestination.GetProperty(DestinationProperty.DatabaseName));
        }

        /// <summary>A side's connection changed (sender: that side's DestinationChooseControl; e.Node: the connection).</summary>
        protected virtual void OnConnectionPropertyChanged(object sender, NodeEventArgs e)
        {
        }
    }
}
