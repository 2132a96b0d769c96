namespace Devart.DbForge.SqlComplete
{
    /// <summary>The Suggestions page (no edition grants its feature).</summary>
    public class SuggestionsOptionPage : CompletionOptionPage
    {
        public SuggestionsOptionPage(string groupId)
            : base(groupId)
        {
        }
    }
}
