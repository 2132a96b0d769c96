namespace Devart.DbForge
{
    /// <summary>
    /// Named texts of the language service commands (LanguageServiceSR). The resource table they come from is not in the repo, so each text is its key
    /// name.
    /// </summary>
    internal static class LanguageServiceSR
    {
        internal static string ActiveFormatProfileCmdText => nameof(ActiveFormatProfileCmdText);
    }
}
