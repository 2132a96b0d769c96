using Devart.DbForge.DeclarationRepository;

namespace Devart.DbForge.SqlComplete.Core.Contexts
{
    public class DmlTargetContext : CodeContext
    {
        public DmlTargetContext(CodeContexts kind)
            : base(kind, DeclarationType.None)
        {
        }
    }
}
