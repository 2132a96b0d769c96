using System.Windows.Forms;
using Devart.DbForge.Controls;
using Devart.Shell;

namespace Devart.DbForge.Compare
{
    /// <summary>Picks the source and target of a comparison for a command line (the command-line editor's sides).</summary>
    public class DatabaseComparisonDestinationForm : Form
    {
        private readonly SourceTargetControl sourceTarget;

        public DatabaseComparisonDestinationForm(IIocContainer container, ComparisonType comparisonType, bool isForCommandLine)
        {
            Container = container;
            ComparisonType = comparisonType;
            Text = CompareSR.ComparisonSourceTargetPageCaption;
            Width = 640;
            Height = 260;
            sourceTarget = new SourceTargetControl(StorageTypes.Database, container, true, IsProjectsSupported) { Dock = DockStyle.Fill };
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            ok.Click += (s, e) =>
            {
                SourceProvider = CreateMetadataProvider(sourceTarget.Source);
                TargetProvider = CreateMetadataProvider(sourceTarget.Target);
            };
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            Controls.Add(sourceTarget);
            Controls.Add(buttons);
        }

        protected IIocContainer Container { get; }

        public ComparisonType ComparisonType { get; }

        public IMetadataProvider SourceProvider { get; private set; }

        public IMetadataProvider TargetProvider { get; private set; }

        protected virtual bool IsProjectsSupported => true;

        protected virtual bool AllowChangeDatabase => true;

        protected virtual IMetadataProvider CreateMetadataProvider(IDestination destination)
        {
            return null;
        }
    }
}
