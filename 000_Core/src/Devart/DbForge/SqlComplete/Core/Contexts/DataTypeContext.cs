using Devart.DbForge.DeclarationRepository;

namespace Devart.DbForge.SqlComplete.Core.Contexts
{
    /// <summary>A place for a data type: the system, user, collection and table types, qualified by database and schema.</summary>
    public class DataTypeContext : CodeContext
    {
        public DataTypeContext(CodeContexts kind)
            : base(kind, DeclarationType.SystemDataType | DeclarationType.UserDataType | DeclarationType.CollectionType, DeclarationType.Database | DeclarationType.Schema)
        {
        }
    }
}
