using Devart.Shell;

namespace Devart.DbForge.Compare
{
    /// <summary>
    /// The comparison service of a provider: its container holds the provider's compare engine, and it scripts the
    /// changes that turn one object into another.
    /// </summary>
    public interface IComparisonService
    {
        IIocContainer Container { get; }

        string GetAlterScript(IDbObject sourceObject, IDbObject targetObject, ISchemaComparisonOptions options, bool includeDependencies, bool includeHeader, bool includeComments);
    }
}
