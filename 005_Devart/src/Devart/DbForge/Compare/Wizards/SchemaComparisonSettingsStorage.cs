using Devart.Shell;

namespace Devart.DbForge.Compare.Wizards
{
    /// <summary>Where the schema comparison keeps its last settings.</summary>
    public class SchemaComparisonSettingsStorage
    {
        public SchemaComparisonSettingsStorage(IIocContainer container)
        {
            Container = container;
        }

        protected IIocContainer Container { get; }
    }
}
