using Devart.DbForge.SqlComplete.Core.Features.Common.Interfaces;

namespace Devart.DbForge.SqlComplete.Core.Features.ParameterInfo
{
    public class ParameterInfoViewModelProvider : ISqlCompleteViewModelProvider
    {
    }
}
