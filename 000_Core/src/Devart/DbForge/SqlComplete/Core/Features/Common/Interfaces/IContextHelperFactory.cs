namespace Devart.DbForge.SqlComplete.Core.Features.Common.Interfaces
{
    public interface IContextHelperFactory
    {
    }
}
