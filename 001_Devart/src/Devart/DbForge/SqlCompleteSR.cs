namespace Devart.DbForge
{
    /// <summary>
    /// Named texts of the code completion commands (SqlCompleteSR). The resource table they come from is not in the repo, so each text is its key
    /// name.
    /// </summary>
    internal static class SqlCompleteSR
    {
        internal static string EditCodeCompletionBar_DisplayName => nameof(EditCodeCompletionBar_DisplayName);
    }
}
