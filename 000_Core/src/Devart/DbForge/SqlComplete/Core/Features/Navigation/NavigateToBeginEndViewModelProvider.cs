using Devart.DbForge.SqlComplete.Core.Features.Common.Interfaces;

namespace Devart.DbForge.SqlComplete.Core.Features.Navigation
{
    public class NavigateToBeginEndViewModelProvider : ISqlCompleteViewModelProvider
    {
    }
}
