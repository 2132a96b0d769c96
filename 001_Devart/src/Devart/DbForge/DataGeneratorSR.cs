namespace Devart.DbForge
{
    /// <summary>
    /// Named texts of the studio (DataGeneratorSR). The resource table they come from is not in the repo, so each text is its
    /// key name.
    /// </summary>
    internal static class DataGeneratorSR
    {
        internal static string DataGeneratorCommandText => nameof(DataGeneratorCommandText);

        internal static string DataGeneratorCommandToolTipText => nameof(DataGeneratorCommandToolTipText);
    }
}
