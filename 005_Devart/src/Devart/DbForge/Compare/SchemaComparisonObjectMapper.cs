using Devart.Shell;

namespace Devart.DbForge.Compare
{
    /// <summary>Pairs the objects of a schema comparison (by type and schema-qualified name, as SchemaComparison maps them).</summary>
    public class SchemaComparisonObjectMapper
    {
        public SchemaComparisonObjectMapper(IIocContainer container)
        {
            Container = container;
        }

        protected IIocContainer Container { get; }
    }
}
