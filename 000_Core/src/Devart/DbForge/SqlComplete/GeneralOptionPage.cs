namespace Devart.DbForge.SqlComplete
{
    /// <summary>The General completion page: completion on or off.</summary>
    public class GeneralOptionPage : CompletionOptionPage
    {
        public GeneralOptionPage(string groupId)
            : base(groupId)
        {
            AddOption("EnableSqlComplete", "Enable code completion");
        }
    }
}
