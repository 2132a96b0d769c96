using Devart.DbForge.DbObjectModels.Common;

namespace Devart.DbForge.DbObjectModels.PostgreSql
{
    /// <summary>
    /// Represents PgSql Partition Model.
    /// </summary>
    public class PgSqlPartitionModel : DbObjectModel
    {
        #region Property identifiers

        /// <summary>
        /// Stored as free text. The value is not checked against RANGE, LIST or HASH.
        /// </summary>
        public const byte StrategyProperty = 10;

        #endregion Property identifiers

        /// <summary>
        /// Initializes a new instance of the PgSqlPartitionModel class.
        /// </summary>
        /// <param name="modelName">An instance of object that implements IObjectModelName used to identify object.</param>
        /// <param name="location">Stores detailed server and database information.</param>
        public PgSqlPartitionModel(ObjectModelName modelName, ILocation location) :
            base(modelName, DbObjectType.Partition, location)
        {
        }

        /// <summary>
        /// Gets or sets information about partition strategy. The possible strategies are RANGE, LIST or HASH.
        /// </summary>
        public string Strategy
        {
            get { return Properties.GetProperty<string>(StrategyProperty); }
            set { Properties.SetProperty(StrategyProperty, value); }
        }
    }
}
