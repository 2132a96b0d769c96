using Devart.DbForge.DeclarationRepository;

namespace Devart.DbForge.SqlComplete.Core.Contexts
{
    public class ConstantExpressionContext : ExpressionContext
    {
        public ConstantExpressionContext(CodeContexts kind)
            : base(kind)
        {
        }
    }
}
