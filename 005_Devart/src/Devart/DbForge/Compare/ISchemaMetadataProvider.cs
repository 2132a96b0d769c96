using System.Collections.Generic;

namespace Devart.DbForge.Compare
{
    /// <summary>Lists the schemas of a comparison source or target, for schema mapping.</summary>
    public interface ISchemaMetadataProvider
    {
        IDictionary<string, string> GetSchemas(bool forceUpdate);

        bool CancelSchemasDecribe();
    }
}
