using System.Linq;

namespace Devart.DbForge.DbObjectModels
{
    /// <summary>Helpers over object models.</summary>
    public static class ModelUtils
    {
        /// <summary>The schema an object model belongs to: its nearest schema parent, else the "Schema" part of its name.</summary>
        public static string GetSchemaName(IDbObjectModel model)
        {
            for (IDbObjectReference parent = model.Parent; parent != null; parent = parent.Parent)
                if (parent.Type == DbObjectType.Schema)
                    return parent.Name;
            return model.ModelName is ObjectModelName name ? name.Parts.Get("Schema") : null;
        }
    }
}
