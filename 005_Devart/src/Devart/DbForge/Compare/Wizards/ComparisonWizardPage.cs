using Devart.Shell.Wizards;

namespace Devart.DbForge.Compare.Wizards
{
    /// <summary>Helpers of the data comparison wizard's pages.</summary>
    public static class ComparisonWizardPage
    {
        public static DataComparisonWizard DataWizard(this WizardPage page) => page.Wizard as DataComparisonWizard;
    }
}
