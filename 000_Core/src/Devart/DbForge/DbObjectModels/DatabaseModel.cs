using Devart.DbForge.DbObjectModels.Common;

namespace Devart.DbForge.DbObjectModels
{
    public class DatabaseModel : RootObjectModel
    {
        public DatabaseModel(IObjectModelName modelName, ILocation location)
            : base(modelName, DbObjectType.Database, location)
        {
        }
    }
}
