
/*
 * Operator model for PostgreSQL that only sets the object type to Operator and adds nothing more.
 */
namespace Devart.DbForge.DbObjectModels.PostgreSql
{
    /// <summary>
    /// Represents PgSql Operator Model
    /// </summary>
    public class PgSqlOperatorModel : DbObjectModel
    {
        public PgSqlOperatorModel(IObjectModelName modelName, ILocation location) : base(modelName, DbObjectType.Operator, location)
        {
        }
    }
}
