
namespace Devart.DbForge.DbObjectModels.PostgreSql
{
    ///<summary>
    /// Represents PgSql Function Model.
    ///</summary>
    public class PgSqlFunctionModel : PgSqlProcedureModel, ITypedObjectModel
    {
        #region Property identifiers.

        /// <summary>
        /// Function-only property ids start at 40, above the ids 20 to 31 used by the procedure
        /// base class, so the two sets never overlap in the shared property bag.
        /// </summary>
        public const byte CostProperty = 40;

        public const byte RowsProperty = 41;

        public const byte VolatilityProperty = 42;

        public const byte LeakProofProperty = 43;

        public const byte StrictProperty = 44;

        public const byte ParallelismProperty = 45;

        public const byte WindowProperty = 46;

        #endregion Property identifiers.

        /// <summary>
        /// Initializes a new instance of the PgSqlFunctionModel class.
        /// </summary>
        /// <param name="modelName">An instance of object that implements IObjectModelName used to identify object.</param>
        /// <param name="location">Stores detailed server and database information.</param>
        public PgSqlFunctionModel(ObjectModelName modelName, ILocation location)
            : base(modelName, DbObjectType.Function, location)
        {
        }

        /// <summary>
        /// Gets or sets a reference to the function's return data type.
        /// </summary>
        public IDbObjectReference DataType
        {
            // Stored under the "DataType" reference key, the same key the sequence model uses for
            // its own type.
            get { return references["DataType"]; }
            set { references["DataType"] = value; }
        }
    }
}
