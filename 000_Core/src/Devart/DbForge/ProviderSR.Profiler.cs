namespace Devart.DbForge
{
    /// <summary>
    /// Texts of the query profiler.
    /// </summary>
    public static partial class ProviderSR
    {
        public static string NotProfilable => "The statement cannot be profiled";

        public static string SaveExecutionPlanCmdText => "Save Execution Plan";

        public static string OptionsForm_Profiler => "Query Profiler";
    }
}
