using Devart.DbForge.SqlComplete.Core.Features.Common.Interfaces;

namespace Devart.DbForge.SqlComplete.Core.Features.MemberList
{
    public class KeywordsPriorityManager : IKeywordsPriorityManager
    {
    }
}
