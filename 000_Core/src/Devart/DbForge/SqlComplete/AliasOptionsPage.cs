namespace Devart.DbForge.SqlComplete
{
    /// <summary>The Alias page (no edition grants its feature).</summary>
    public class AliasOptionsPage : CompletionOptionPage
    {
        public AliasOptionsPage(string groupId, bool showColumnAliases)
            : base(groupId)
        {
        }
    }
}
