using Devart.DbForge.SqlComplete.Core.Features.Common.Interfaces;

namespace Devart.DbForge.SqlComplete.Core.Features.AutoFormat
{
    public class AutoFormatViewModelProvider : ISqlCompleteViewModelProvider
    {
    }
}
