using Devart.Shell;

namespace Devart.DbForge.Compare
{
    /// <summary>
    /// The comparison service of a provider. Its container is the child of the provider's container keyed by the
    /// service type's GUID, where the provider registers its compare engine.
    /// </summary>
    public class ComparisonService : IComparisonService
    {
        public ComparisonService(IIocContainer iocContainer)
        {
            Container = iocContainer[GetType().GUID];
        }

        public IIocContainer Container { get; }

        /// <summary>
        /// The script that turns the target object into the source one: its CREATE script when there is no target,
        /// nothing when both scripts agree, else the target's DROP and the source's CREATE.
        /// </summary>
        public string GetAlterScript(IDbObject sourceObject, IDbObject targetObject, ISchemaComparisonOptions options, bool includeDependencies, bool includeHeader, bool includeComments)
        {
            var generator = Container.Resolve<ISqlScriptGenerator>();
            string create = generator.Generate(new[] { sourceObject }, GenerateContentType.Create);
            if (targetObject == null)
                return create;
            string existing = generator.Generate(new[] { targetObject }, GenerateContentType.Create);
            if (string.Equals(System.Text.RegularExpressions.Regex.Replace(create, @"\s+", " ").Trim(), System.Text.RegularExpressions.Regex.Replace(existing, @"\s+", " ").Trim()))
                return string.Empty;
            return generator.Generate(new[] { targetObject }, GenerateContentType.Drop) + create;
        }
    }
}
