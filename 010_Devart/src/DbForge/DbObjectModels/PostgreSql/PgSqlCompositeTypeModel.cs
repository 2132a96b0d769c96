using System.Collections.Generic;
using System.Linq;
using Devart.DbForge.DbObjectModels.Common;

namespace Devart.DbForge.DbObjectModels.PostgreSql
{
    ///<summary>
    /// Represents PgSql Composite Type Model.
    ///</summary>
    public class PgSqlCompositeTypeModel : PgSqlDataTypeModel
    {
        ///<summary>
        /// Initializes a new instance of the PgSqlCompositeTypeModel class.
        ///</summary>
        ///<param name="name">An instance of object that implements IObjectModelName used to identify object.</param>
        /// <param name="location">Stores detailed data base server and database information.</param>
        public PgSqlCompositeTypeModel(ObjectModelName name, ILocation location) : base(name, DbObjectType.UserDataType, location)
        {
            // Marks the type as composite so shared data-type code can tell it apart from enums
            // and plain types.
            IsComposite = true;
        }

        public IList<IColumnModel> Columns
        {
            // Attributes are stored as Column members. A new list is built on each read, so adding
            // to it does not change the type.
            get { return Members.GetMembersOfType(DbObjectType.Column).Cast<IColumnModel>().ToList(); }
        }
    }
}
