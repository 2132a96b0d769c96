using Devart.DbForge.DeclarationRepository;

namespace Devart.DbForge.SqlComplete.Core.Contexts
{
    public class GroupByContext : ExpressionContext
    {
        public GroupByContext(CodeContexts kind)
            : base(kind)
        {
        }
    }
}
