using Devart.DbForge.DbObjectModels;

namespace Devart.DbForge.DbObjectModels.PostgreSql
{
    ///<summary>
    /// Represents PgSql Collation Model.
    ///</summary>
    public class PgSqlCollationModel : DbObjectModel
    {
        ///<summary>
        /// Initializes a new instance of the PgSqlCollationModel class.
        ///</summary>
        public PgSqlCollationModel(IObjectModelName modelName, ILocation location)
            : base(modelName, DbObjectType.Collation, location)
        {
        }
    }
}
