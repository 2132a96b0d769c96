using Devart.DbForge.DbObjectModels.ModelHelpers.DefinitionParsers;
using Devart.DbForge.DbObjectModels.ModelHelpers.CodeGenerators;
using Devart.Shell.FormatConverters;
using Devart.Shell.FormatConverters.Converters;
using Devart.Shell.FormatConverters.Readers;
using Devart.Shell.FormatConverters.Writers;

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
