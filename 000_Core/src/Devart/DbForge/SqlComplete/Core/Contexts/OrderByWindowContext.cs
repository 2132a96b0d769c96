using Devart.DbForge.DeclarationRepository;

namespace Devart.DbForge.SqlComplete.Core.Contexts
{
    public class OrderByWindowContext : OrderByContext
    {
        public OrderByWindowContext(CodeContexts kind)
            : base(kind)
        {
        }
    }
}
