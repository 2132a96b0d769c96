namespace Devart.DbForge
{
    /// <summary>
    /// Named texts of the data report commands (DataReportSR). The resource table they come from is not in the repo,
    /// so each text is its key name.
    /// </summary>
    internal static class DataReportSR
    {
        internal static string CenterInFormMenu => nameof(CenterInFormMenu);

        internal static string ToolbarDataReport => nameof(ToolbarDataReport);
    }
}
