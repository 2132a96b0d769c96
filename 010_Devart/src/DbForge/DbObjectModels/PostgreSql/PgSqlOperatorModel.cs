using Devart.DbForge.DbObjectModels.ModelHelpers.DefinitionParsers;
using Devart.DbForge.DbObjectModels.ModelHelpers.CodeGenerators;
using Devart.Shell.FormatConverters;
using Devart.Shell.FormatConverters.Converters;
using Devart.Shell.FormatConverters.Readers;
using Devart.Shell.FormatConverters.Writers;

namespace Devart.DbForge.DbObjectModels.PostgreSql
{
    /// <summary>
    /// Represents PgSql Operator Model
    /// </summary>
    public class PgSqlOperatorModel : DbObjectModel
    {
        /// <summary>
        /// Operator UIDs carry a numeric id suffix from PgSqlObjectUIDGenerator, because operators
        /// can be overloaded.
        /// </summary>
        public PgSqlOperatorModel(IObjectModelName modelName, ILocation location) : base(modelName, DbObjectType.Operator, location)
        {
        }
    }
}
