using System.Windows.Forms;
using Devart.Shell;
using Devart.Shell.Wizards;

namespace Devart.DbForge.Compare.Wizards
{
    /// <summary>The wizard page that edits the comparison options (the option group named by OptionsId).</summary>
    public class DataComparisonOptionsPage : WizardPage
    {
        private readonly PropertyGrid optionsGrid = new PropertyGrid { Dock = DockStyle.Fill, Name = "optionsGrid", ToolbarVisible = false };
        private IOptionGroup before;

        public DataComparisonOptionsPage(IWizard wizard)
            : base(wizard)
        {
            Controls.Add(optionsGrid);
        }

        protected virtual string OptionsId => "DataComparison";

        public PropertyGrid OptionsGrid => optionsGrid;

        protected override void LoadStateInternal(bool reload)
        {
            IOptionGroup options = ((DataComparisonWizard)Wizard).Comparison.Options;
            before = (IOptionGroup)((OptionGroup)options).Clone();
            optionsGrid.SelectedObject = options;
        }

        public override void SaveState()
        {
            var wizard = (DataComparisonWizard)Wizard;
            wizard.Controller.OptionsChanged(wizard.Comparison, before, wizard.Comparison.Options);
        }
    }
}
