using Devart.Common;
using Devart.DbForge.DbObjectModels.Common;


namespace Devart.DbForge.DbObjectModels.PostgreSql
{
    ///<summary>
    /// Represents PgSql Procedure Model.
    ///</summary>
    public class PgSqlProcedureModel : SourceObjectModel
    {
        #region Properties

        #region Identifiers

        /// <summary>
        /// Ids 20 to 25 are routine-level settings. Ids 30 and 31 look like per-parameter settings.
        /// PgSqlFunctionModel adds ids from 40 up, so new ids here must stay below 40.
        /// </summary>
        public const byte LanguageProperty = 20;

        public const byte SecurityDefinerProperty = 21;

        public const byte DefaultParameterValuesProperty = 22;

        public const byte BinaryPathProperty = 23;

        public const byte ConfigParametersProperty = 24;

        public const byte ReturnsSetProperty = 25;

        public const byte VariadicProperty = 30;

        public const byte DefaultValueProperty = 31;

        #endregion Indentifiers.

        #endregion Properties.

        /// <summary>
        /// Initializes a new instance of the PgSqlProcedureModel class.
        /// </summary>
        /// <param name="modelName">An instance of object that implements IObjectModelName used to identify object.</param>
        /// <param name="location">Stores detailed server and database information.</param>
        public PgSqlProcedureModel(ObjectModelName modelName, ILocation location)
            : base(modelName, DbObjectType.Procedure, location)
        {
        }

        /// <summary>
        /// Initializes a new instance of the PgSqlProcedureModel class.
        /// </summary>
        /// <param name="modelName">An instance of object that implements IObjectModelName used to identify object.</param>
        /// <param name="type">An type of a database object.</param>
        /// <param name="location">Stores detailed server and database information.</param>
        protected PgSqlProcedureModel(ObjectModelName modelName, DbObjectType type, ILocation location)
            : base(modelName, type, location)
        {
        }
    }
}
