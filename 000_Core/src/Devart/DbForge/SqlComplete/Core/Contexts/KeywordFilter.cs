using System;

namespace Devart.DbForge.SqlComplete.Core.Contexts
{
    /// <summary>Keyword filters of contexts that offer the same names as declarations.</summary>
    public static class KeywordFilter
    {
        public static readonly Predicate<KeywordItem> ExcludeDataType = keyword => !keyword.IsDataType;

        public static readonly Predicate<KeywordItem> ExcludeFunction = keyword => !keyword.IsFunction;
    }
}
