using System.Collections.Generic;

namespace Devart.DbForge.SqlComplete.Core.Features.Highlight
{
    /// <summary>The token patterns of the blocks whose ends are highlighted together (BEGIN ... END).</summary>
    public interface IHighlightBlocksContainer
    {
        IList<HighlightItem> GetHighlightBlocks();
    }
}
