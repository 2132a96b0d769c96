using System.Collections.Generic;

namespace Devart.DbForge.SqlComplete.Core.ContextDetection
{
    /// <summary>A relation a statement reads or writes: its (possibly qualified) name and its alias.</summary>
    public class TableSourceInfo
    {
        public TableSourceInfo(IList<string> nameParts, string alias)
        {
            NameParts = nameParts;
            Alias = alias;
        }

        public IList<string> NameParts { get; }

        public string Alias { get; }
    }
}
