/*
 * Uses attributes alone to declare a PostgreSQL profiler page under Options, at order 180, with a
 * print setting option, and ties it to the query profiler module feature. The class adds nothing
 * beyond the base provider.
 */
#region Using Directives


using Devart.DbForge;
using Devart.Shell;
using Devart.Shell.Common;

#endregion

namespace PostgreSqlProfilerSettings
{
    [UserSettingsCategory("PostgreSqlProfiler", Name = "OptionsForm_Profiler", Resource = typeof(ProviderSR), Order = 180, Parent = "Options")]
    [OptionsUserSettingsCategory]
    [UserSettingsOption("ProfilerPageSettings", Category = "PostgreSqlProfiler", Name = "UserSettings_ProfilerPrint", Description = "UserSettings_ProfilerPrintDescription", Resource = typeof(CommonServicesSR))]
    [UserSettingsProvider(Feature = "QueryProfilerModule")]
    internal class ProfilerPageSettingsProvider : UserSettingsProvider
    {
        public ProfilerPageSettingsProvider()
        {
        }
    }
}
