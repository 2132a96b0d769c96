namespace Devart.DbForge
{
    /// <summary>
    /// Named texts of the comparison commands (CompareSR). The resource table they come from is not in the repo, so each text is its key
    /// name.
    /// </summary>
    internal static class CompareSR
    {
        internal static string ComparisonDocumentMenu => nameof(ComparisonDocumentMenu);

        internal static string FilterCmdText => nameof(FilterCmdText);
    }
}
