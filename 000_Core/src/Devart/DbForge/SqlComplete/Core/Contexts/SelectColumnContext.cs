using Devart.DbForge.DeclarationRepository;

namespace Devart.DbForge.SqlComplete.Core.Contexts
{
    public class SelectColumnContext : ExpressionContext
    {
        public SelectColumnContext(CodeContexts kind)
            : base(kind)
        {
        }
    }
}
