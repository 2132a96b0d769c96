using Devart.DbForge.SqlComplete.Core.Features.Common.Interfaces;

namespace Devart.DbForge.SqlComplete.Core.Features.QuickInfo
{
    public class QuickInfoViewModelProvider : ISqlCompleteViewModelProvider, IQuickInfoDataProvider
    {
    }
}
