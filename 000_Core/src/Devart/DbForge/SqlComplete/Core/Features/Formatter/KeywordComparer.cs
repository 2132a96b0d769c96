using System;
using System.Collections.Generic;

namespace Devart.DbForge.SqlComplete.Core.Features.Formatter
{
    /// <summary>Orders suggestions by their text, case ignored.</summary>
    public class KeywordComparer : IComparer<ICompletionItem>
    {
        public int Compare(ICompletionItem x, ICompletionItem y) => StringComparer.OrdinalIgnoreCase.Compare(x?.DisplayText, y?.DisplayText);
    }
}
