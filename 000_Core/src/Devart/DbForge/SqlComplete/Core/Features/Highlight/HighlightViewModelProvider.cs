using Devart.DbForge.SqlComplete.Core.Features.Common.Interfaces;

namespace Devart.DbForge.SqlComplete.Core.Features.Highlight
{
    public class HighlightViewModelProvider : ISqlCompleteViewModelProvider, IInsertMarkersDataProvider
    {
    }
}
