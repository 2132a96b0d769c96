using Devart.DbForge.Wizards;
using Devart.Shell;

namespace Devart.DbForge.Compare.Wizards
{
    /// <summary>
    /// The data comparison wizard: source and target, options, mapping; Finish compares (redoing what the pages
    /// changed) and leaves the result in Comparison.
    /// </summary>
    public abstract class DataComparisonWizard : DbForgeWizard, IDataComparisonWizard
    {
        protected DataComparisonWizard(IIocContainer container)
            : base(container)
        {
            Provider = Constants.PgSqlProviderId;
            Controller = container.Resolve<DataComparisonWizardController>();
            Comparison = (DataComparison)container.Resolve<IDataComparison>();
            Text = CompareSR.DataComparisonWizardCaption;
        }

        public DataComparisonWizardController Controller { get; }

        public DataComparison Comparison { get; }

        protected override void OnFinish()
        {
            Controller.Run(Comparison);
        }
    }
}
