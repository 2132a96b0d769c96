namespace Devart.DbForge.SqlComplete
{
    /// <summary>The Advanced completion page: whether inserted names carry their default schema.</summary>
    public class AdvancedOptionPage : CompletionOptionPage
    {
        public AdvancedOptionPage(string groupId)
            : base(groupId)
        {
            AddOption("IncludeDefaultSchema", GetIncludeSchemaText());
        }

        protected virtual string GetIncludeSchemaText() => "IncludeDefaultSchema";
    }
}
