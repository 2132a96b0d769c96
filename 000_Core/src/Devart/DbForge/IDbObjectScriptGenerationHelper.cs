using Devart.DbForge.Compare;

namespace Devart.DbForge
{
    /// <summary>The schema comparison options a provider uses to script one object.</summary>
    public interface IDbObjectScriptGenerationHelper
    {
        /// <summary>Options that script just the object, with nothing around it.</summary>
        ISchemaComparisonOptions CreateMinimalSynchronizationOptions();

        void TuneSynchronizationOptions(ISchemaComparisonOptions options);
    }
}
