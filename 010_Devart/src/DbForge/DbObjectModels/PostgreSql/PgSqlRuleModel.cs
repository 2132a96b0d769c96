
namespace Devart.DbForge.DbObjectModels.PostgreSql
{
    /// <summary>
    /// Represents PgSql Rule Model.
    /// </summary>
    public class PgSqlRuleModel : SourceObjectModel
    {
        /// <summary>
        /// Initializes a new instance of the PgSqlRuleModel class.
        /// </summary>
        public PgSqlRuleModel(ObjectModelName modelName, ILocation location) : base(modelName, DbObjectType.Rule, location)
        {
        }

        /// <summary>
        /// Gets or sets an information about rule's target.
        /// </summary>
        public IDbObjectReference Target
        {
            // Stored under the "TargetObject" reference key.
            get { return references["TargetObject"]; }
            set { references["TargetObject"] = value; }
        }
    }
}
