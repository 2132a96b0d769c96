namespace Devart.DbForge.DbObjectModels.Common
{
    /// <summary>A model that roots other models (server, database, schema).</summary>
    public class RootObjectModel : DbObjectModel
    {
        public RootObjectModel(IObjectModelName modelName, DbObjectType type, ILocation location)
            : base(modelName, type, location)
        {
        }
    }
}
