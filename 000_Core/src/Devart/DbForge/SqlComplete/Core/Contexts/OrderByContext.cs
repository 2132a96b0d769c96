using Devart.DbForge.DeclarationRepository;

namespace Devart.DbForge.SqlComplete.Core.Contexts
{
    public class OrderByContext : ExpressionContext
    {
        public OrderByContext(CodeContexts kind)
            : base(kind)
        {
        }
    }
}
