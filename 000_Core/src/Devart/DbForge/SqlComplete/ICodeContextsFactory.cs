using Devart.DbForge.SqlComplete.Core.Contexts;

namespace Devart.DbForge.SqlComplete
{
    public interface ICodeContextsFactory
    {
        ICodeContext CreateContext(CodeContexts context);
    }
}
