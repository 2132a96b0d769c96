using System.Collections.Generic;
using System.Linq;
using Devart.DbForge.DbObjectModels.Common;

namespace Devart.DbForge.DbObjectModels.PostgreSql
{
    ///<summary>
    /// Represents PgSql Enum Model.
    ///</summary>
    public class PgSqlEnumModel : PgSqlDataTypeModel
    {
        ///<summary>
        /// Initializes a new instance of the PgSqlEnumModel class.
        ///</summary>
        public PgSqlEnumModel(ObjectModelName name, ILocation location) : base(name, DbObjectType.UserDataType, location)
        {
            // Marks the type as an enum so shared data-type code can tell it apart from composite
            // types.
            IsEnum = true;
        }

        public IEnumerable<PgSqlEnumValueModel> Values
        {
            // Labels are stored as Column members and returned sorted by SortPosition, not by
            // insertion order. The array is rebuilt on each read.
            get { return Members.GetMembersOfType(DbObjectType.Column).Cast<PgSqlEnumValueModel>().OrderBy(v=> v.SortPosition).ToArray(); }
        }
    }
}
