using Devart.DbForge.DeclarationRepository;

namespace Devart.DbForge.SqlComplete.Core.Contexts
{
    public class ExpressionContext : CodeContext
    {
        public ExpressionContext(CodeContexts kind)
            : base(kind, DeclarationType.None)
        {
        }

        /// <summary>Data types are offered too (casts, constructors).</summary>
        public bool IsDataTypesAllowed { get; set; }
    }
}
