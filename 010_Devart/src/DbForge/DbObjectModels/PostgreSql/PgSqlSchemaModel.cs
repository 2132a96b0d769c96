using Devart.DbForge.DbObjectModels.Common;

namespace Devart.DbForge.DbObjectModels.PostgreSql
{
    /// <summary>
    /// Represents PgSql Schema Model.
    /// </summary>
    public class PgSqlSchemaModel : RootObjectModel
    {
        /// <summary>
        /// Initializes a new instance of the PgSqlSchemaModel class.
        /// </summary>
        public PgSqlSchemaModel(ObjectModelName modelName, ILocation location) : base(modelName, DbObjectType.Schema, location)
        {

        }
    }
}
