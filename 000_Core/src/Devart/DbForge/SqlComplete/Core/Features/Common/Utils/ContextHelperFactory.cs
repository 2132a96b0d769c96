using Devart.DbForge.SqlComplete.Core.Features.Common.Interfaces;

namespace Devart.DbForge.SqlComplete.Core.Features.Common.Utils
{
    public class ContextHelperFactory : IContextHelperFactory
    {
    }
}
