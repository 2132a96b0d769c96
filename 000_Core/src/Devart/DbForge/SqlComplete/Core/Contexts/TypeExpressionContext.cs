using Devart.DbForge.DeclarationRepository;

namespace Devart.DbForge.SqlComplete.Core.Contexts
{
    /// <summary>An expression that names a type (a cast target or a type constructor): data types and functions.</summary>
    public class TypeExpressionContext : DataTypeContext
    {
        public TypeExpressionContext(CodeContexts kind)
            : base(kind)
        {
            AddType(DeclarationType.Function | DeclarationType.BuiltInFunction);
        }
    }
}
