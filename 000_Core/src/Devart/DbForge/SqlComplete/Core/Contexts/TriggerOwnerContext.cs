using Devart.DbForge.DeclarationRepository;

namespace Devart.DbForge.SqlComplete.Core.Contexts
{
    public class TriggerOwnerContext : CodeContext
    {
        public TriggerOwnerContext(CodeContexts kind)
            : base(kind, DeclarationType.None)
        {
        }
    }
}
