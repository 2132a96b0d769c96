namespace Devart.DbForge.SqlComplete.Core.Features.Highlight
{
    /// <summary>A token pattern of a block: its group, where it is matched and its token ids.</summary>
    public class HighlightItem
    {
        public HighlightItem(int group, ItemLocation location, int[] pattern)
        {
            Group = group;
            Location = location;
            Pattern = pattern;
        }

        public int Group { get; }

        public ItemLocation Location { get; }

        public int[] Pattern { get; }
    }
}
