namespace Devart.DbForge
{
    /// <summary>
    /// Named texts of the studio (DocumenterSR). The resource table they come from is not in the repo, so each text is its
    /// key name.
    /// </summary>
    internal static class DocumenterSR
    {
        internal static string DocumenterCommandText => nameof(DocumenterCommandText);

        internal static string DocumenterCommandToolTipText => nameof(DocumenterCommandToolTipText);
    }
}
