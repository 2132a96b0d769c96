/*
 * Registers option pages and user-settings providers for the QueryProfilerModule feature under the
 * PostgreSqlProfiler category, with sort order 180 throughout. The classes have no logic of their
 * own: the attributes declare them, and the base constructor names tie each page to an option
 * group.
 */
using Devart.DbForge;
using Devart.DbForge.Diagramming;
using Devart.DbForge.Utils;
using Devart.Shell;
using Devart.Shell.Common;

namespace QueryPlanViews
{
    [OptionPageCategory("PostgreSqlProfiler",Name="OptionsForm_Profiler",Resource = typeof(CommonServicesSR), Order = 180)]
    [OptionPage(Id = "General", Name = "General", Resource = typeof(Devart.Shell.GlossaryRes), Category = "PostgreSqlProfiler", Feature = "QueryProfilerModule")]
    internal class GeneralProfilerOptionsControl : SqlProfilerOptionsControl
    {
        /// <summary>
        /// "PostgreSqlProfiler" is the same name as the OptionGroup on PgSqlProfilerOptionGroup.
        /// </summary>
        public GeneralProfilerOptionsControl()
            : base("PostgreSqlProfiler")
        {
        }
    }

    [OptionPageCategory("PostgreSqlProfiler", Name = "OptionsForm_Profiler", Resource = typeof(CommonServicesSR), Order = 180)]
    [OptionPage(Id = "Page", Name = "PageOptions", Resource = typeof(DiagrammingSR), Category = "PostgreSqlProfiler", Feature = "QueryProfilerModule")]
    internal class ProfilerPageOptionsPage : OptionsPagePage
    {
        /// <summary>
        /// "ProfilerPageSettings" is the same name as the OptionGroup on
        /// SqlProfilerPageOptionGroup.
        /// </summary>
        public ProfilerPageOptionsPage()
            : base("ProfilerPageSettings")
        {
        }

        public override string HelpKeyword
        {
            get
            {
                return DbHelpKeywords.OptionsProfilerPage;
            }
        }
    }

    /// <summary>
    /// The option id "PostgreSqlProfiler" ties these general user settings to the same group as the
    /// general page.
    /// </summary>
    [UserSettingsProvider(Feature = "QueryProfilerModule")]
    [UserSettingsCategory("PostgreSqlProfiler",Name="OptionsForm_Profiler",Resource = typeof(ProviderSR), Order = 180, Parent = "Options")]
    [OptionsUserSettingsCategory]
    [UserSettingsOption("PostgreSqlProfiler", Category= "PostgreSqlProfiler", Name = "UserSettings_ProfilerGeneral",
        Description = "UserSettings_ProfilerGeneralDescription", Resource = typeof(CommonServicesSR))]
    internal class ProfilerGeneralUserSettings : Devart.Shell.Common.UserSettingsProvider
    {
        public ProfilerGeneralUserSettings()
        {
        }
    }

    /// <summary>
    /// The id "ProfilerPageSettings" ties the print user settings to the page options group.
    /// </summary>
    [OptionsUserSettingsCategory]
    [UserSettingsOption("ProfilerPageSettings", Category = "PostgreSqlProfiler", Name = "UserSettings_ProfilerPrint",
        Description = "UserSettings_ProfilerPrintDescription", Resource = typeof(CommonServicesSR))]
    [UserSettingsProvider(Feature = "QueryProfilerModule")]
    [UserSettingsCategory("PostgreSqlProfiler", Name = "OptionsForm_Profiler", Resource = typeof(ProviderSR), Order = 180, Parent = "Options")]
    internal class ProfilerPrintUserSettings : Devart.Shell.Common.UserSettingsProvider
    {
    }
}
