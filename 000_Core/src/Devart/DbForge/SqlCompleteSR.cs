namespace Devart.DbForge
{
    /// <summary>Texts of the completion option pages.</summary>
    public static class SqlCompleteSR
    {
        public static string SqlCompleteAdvancedPage => "Advanced";

        public static string SqlCompleteAliasPage => "Alias";

        public static string SqlCompleteGeneralPage => "General";

        public static string SqlCompleteListMembersPage => "List Members";

        public static string SqlCompleteSuggestionsPage => "Suggestions";

        public static string SqlCompleteAdvancedPage_IncludeDefaultSchema => "Include the default schema in inserted names";
    }
}
