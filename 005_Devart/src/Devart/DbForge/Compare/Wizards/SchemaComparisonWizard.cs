using Devart.DbForge.Wizards;
using Devart.Shell;

namespace Devart.DbForge.Compare.Wizards
{
    /// <summary>The schema comparison wizard: Finish compares the chosen sides.</summary>
    public abstract class SchemaComparisonWizard : DbForgeWizard, ISchemaComparisonWizard
    {
        protected SchemaComparisonWizard(IIocContainer container)
            : base(container)
        {
            Provider = Constants.PgSqlProviderId;
            SchemaComparison = (SchemaComparison)container.Resolve<ISchemaComparison>();
        }

        public SchemaComparison SchemaComparison { get; }

        protected virtual bool CheckConnectionsValid()
        {
            return SchemaComparison.SourceProvider != null && SchemaComparison.TargetProvider != null;
        }

        protected override bool IsWizardValid() => CheckConnectionsValid();

        protected override void OnFinish()
        {
            SchemaComparison.Compare();
        }
    }

    /// <summary>Runs the schema comparison wizard's work.</summary>
    public class SchemaComparisonWizardController
    {
        public SchemaComparisonWizardController(IIocContainer container)
        {
            Container = container;
        }

        protected IIocContainer Container { get; }
    }

    /// <summary>Maps the tables of a schema comparison for its table mapping page.</summary>
    public class SchemaComparisonTableMappingPageController
    {
        public SchemaComparisonTableMappingPageController(IIocContainer container)
        {
            Container = container;
        }

        protected IIocContainer Container { get; }
    }
}
