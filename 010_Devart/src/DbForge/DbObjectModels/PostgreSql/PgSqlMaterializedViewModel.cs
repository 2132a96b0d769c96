/*
 * Materialized view model that sets the object type to MaterializedView and declares property-bag
 * keys 10 and 11 for options and tablespace.
 */
using Devart.DbForge.DbObjectModels.Common;

namespace Devart.DbForge.DbObjectModels.PostgreSql
{
    /// <summary>
    /// Represents PgSql Materialized View Model.
    /// </summary>
    public class PgSqlMaterializedViewModel : SourceObjectModel
    {
        #region Properties

        #region Identifiers
        public const byte OptionsProperty = 10;

        public const byte TablespaceProperty = 11;

        #endregion

        #endregion

        public PgSqlMaterializedViewModel(ObjectModelName modelName, ILocation location) : base(modelName, DbObjectType.MaterializedView, location)
        {
        }
    }
}
