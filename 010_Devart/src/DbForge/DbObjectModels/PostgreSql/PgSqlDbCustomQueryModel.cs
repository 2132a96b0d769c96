using System.Xml.Schema;
using Devart.DbForge.Data;
using Devart.DbForge.DbObjectModels.Common;

namespace Devart.DbForge.DbObjectModels.PostgreSql
{
    ///<summary>
    /// Represents PgSql Custom Query Model.
    ///</summary>
    public class PgSqlDbCustomQueryModel : DbCustomQueryModel
    {
        ///<summary>
        /// Initializes a new instance of the PgSqlDbCustomQueryModel class.
        ///</summary>
        ///<param name="name">An instance of object that implements IObjectModelName used to identify object.</param>
        /// <param name="location">Stores detailed data base server and database information.</param>
        public PgSqlDbCustomQueryModel(ObjectModelName name, ServerLocation location) : base(name, location)
        {
        }

        ///<summary>
        /// Gets a query text what the current object associates with.
        ///</summary>
        public override string GetQuery()
        {
            // Wraps the definition as a derived table aliased t so it can sit in a FROM clause.
            // For example "select 1" becomes "(select 1) t".
            return string.Format("({0}) t", DefinitionText);
        }

    }
}
