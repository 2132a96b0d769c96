namespace Devart.DbForge.SqlComplete.Core.Features.QuickInfo
{
    public interface IQuickInfoDataProvider
    {
    }
}
