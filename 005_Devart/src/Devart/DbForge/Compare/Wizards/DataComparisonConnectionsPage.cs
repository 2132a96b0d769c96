using System.Windows.Forms;
using Devart.DbForge.Controls;
using Devart.Shell;
using Devart.Shell.Wizards;

namespace Devart.DbForge.Compare.Wizards
{
    /// <summary>The wizard page that picks the source and the target databases.</summary>
    public class DataComparisonConnectionsPage : WizardPage
    {
        private SourceTargetControl sourceTargetControl;

        public DataComparisonConnectionsPage(IWizard wizard)
            : base(wizard)
        {
        }

        protected virtual StorageTypes SupportedTypes => StorageTypes.Database;

        public SourceTargetControl SourceTargetControl
        {
            get
            {
                if (sourceTargetControl == null)
                {
                    sourceTargetControl = CreateSourceTargetControl();
                    sourceTargetControl.Dock = DockStyle.Fill;
                    Controls.Add(sourceTargetControl);
                }
                return sourceTargetControl;
            }
        }

        protected virtual SourceTargetControl CreateSourceTargetControl()
        {
            return new SourceTargetControl(SupportedTypes, ((DataComparisonWizard)Wizard).Container, true, false);
        }

        protected override void LoadStateInternal(bool reload)
        {
            SourceTargetControl.Visible = true;
        }

        protected override bool CanContinue =>
            SourceTargetControl.Source.GetProperty(DestinationProperty.Connection) != null && SourceTargetControl.Target.GetProperty(DestinationProperty.Connection) != null;

        /// <summary>Gives the comparison the chosen sides.</summary>
        public override void SaveState()
        {
            DataComparison comparison = ((DataComparisonWizard)Wizard).Comparison;
            if (SourceTargetControl.MappingChanged || comparison.SourceProvider == null)
            {
                comparison.SourceProvider = CreateMetadataProvider(SourceTargetControl.Source);
                comparison.TargetProvider = CreateMetadataProvider(SourceTargetControl.Target);
            }
        }

        protected virtual IMetadataProvider CreateMetadataProvider(IDestination destination)
        {
            return null;
        }
    }
}
