using Devart.DbForge.DbObjectModels.Common;

namespace Devart.DbForge.DbObjectModels.PostgreSql
{
    ///<summary>
    /// Represents PostgreSql Exclude Column Reference.
    ///</summary>
    public class PgSqlExcludeColumnReference : PgSqlIndexColumnReference
    {
        ///<summary>
        /// Initializes a new instance of the PgSqlExcludeColumnReference class.
        ///</summary>
        ///<param name="reference">A reference to an index column.</param>
        public PgSqlExcludeColumnReference(PgSqlIndexColumnReference reference)
            : base(reference)
        {
        }

        /// <summary>
        /// Reference to the operator this column is compared with in the exclusion constraint.
        /// </summary>
        public IDbObjectReference Operator { get; set;}
    }
}
