namespace Devart.DbForge
{
    /// <summary>
    /// Named texts of the studio (QueryBuilderSR). The resource table they come from is not in the repo, so each text is its
    /// key name.
    /// </summary>
    internal static class QueryBuilderSR
    {
        internal static string QueryMenu => nameof(QueryMenu);
    }
}
