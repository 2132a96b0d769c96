
namespace Devart.DbForge.DbObjectModels.PostgreSql
{
    /// <summary>
    /// Represents PgSql Operator Class Model.
    /// </summary>
    public class PgSqlOperatorClassModel : DbObjectModel
    {
        #region Properties

        #region Identifiers

        /// <summary>
        /// Represents IsDefault property identifier.
        /// </summary>
        /// <see cref="IsDefault" langword="property"/>
        public const byte IsDefaultProperty = 10;

        #endregion

        #endregion

        /// <summary>
        /// Accepts IObjectModelName, not the concrete ObjectModelName that most models here take.
        /// </summary>
        public PgSqlOperatorClassModel(IObjectModelName modelName, ILocation location) : base(modelName, DbObjectType.OperatorClass, location)
        {
        }

        /// <summary>
        /// Gets or sets information whether operator class is default for the data type.
        /// </summary>
        public bool IsDefault
        {
            get { return Properties.GetProperty<bool>(IsDefaultProperty); }
            set { Properties.SetProperty(IsDefaultProperty, value); }
        }
    }
}
