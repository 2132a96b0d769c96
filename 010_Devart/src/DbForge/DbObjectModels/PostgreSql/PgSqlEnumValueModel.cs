using Devart.DbForge.DbObjectModels.Common;

namespace Devart.DbForge.DbObjectModels.PostgreSql
{
    ///<summary>
    /// Represents PgSql Enum Value Model.
    ///</summary>
    public class PgSqlEnumValueModel : DbObjectModel
    {
        ///<summary>
        /// Initializes a new instance of the PgSqlEnumValueModel class.
        ///</summary>
        public PgSqlEnumValueModel(ObjectModelName name, ILocation location) :base(name, DbObjectType.Column, location)
        {
        }

        /// <summary>
        /// Order key for the label within its enum. The enum's Values property sorts by it.
        /// </summary>
        public int SortPosition { get; set; }
    }
}
