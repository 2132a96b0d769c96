namespace Devart.DbForge.SqlComplete
{
    /// <summary>The List Members page: whether the suggestion list opens by itself.</summary>
    public class ListMembersOptionsPage : CompletionOptionPage
    {
        public ListMembersOptionsPage(string groupId)
            : base(groupId)
        {
            AddOption("AutoShowMemberList", "Show the member list automatically");
        }
    }
}
