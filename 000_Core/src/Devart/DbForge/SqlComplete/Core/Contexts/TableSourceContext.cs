using Devart.DbForge.DeclarationRepository;

namespace Devart.DbForge.SqlComplete.Core.Contexts
{
    public class TableSourceContext : CodeContext
    {
        public TableSourceContext(CodeContexts kind)
            : base(kind, DeclarationType.None)
        {
        }
    }
}
