namespace Devart.DbForge
{
    /// <summary>
    /// Texts of the common services (options pages, settings entries, commands).
    /// </summary>
    public static partial class CommonServicesSR
    {
        public static string OptionsForm_Profiler => "Query Profiler";

        public static string UserSettings_ProfilerGeneral => "Query Profiler General";

        public static string UserSettings_ProfilerGeneralDescription => "General settings of the Query Profiler";

        public static string UserSettings_ProfilerPrint => "Query Profiler Print";

        public static string UserSettings_ProfilerPrintDescription => "Page and print settings of the Query Profiler";

        public static string ProfilerHistoryMenu => "Profiler History";

        public static string Connection => "Connection";

        public static string SqlMenu => "SQL";
    }
}
