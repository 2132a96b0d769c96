using Devart.DbForge.SqlComplete.Core.Features.Common.Interfaces;

namespace Devart.DbForge.SqlComplete.Core.Features.SmartTag
{
    public class SmartTagViewModelProvider : ISqlCompleteViewModelProvider
    {
    }
}
