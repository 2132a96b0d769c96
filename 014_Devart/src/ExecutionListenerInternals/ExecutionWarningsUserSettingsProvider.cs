/*
 * Declares an empty user settings provider for the ExecutionListener feature. Its attributes list
 * the ExecutionWarningsOptions group under the Documents category, at order 80, with its name and
 * description taken from resources.
 */
using Devart.DbForge;
using Devart.Shell;

namespace ExecutionListenerInternals
{
    [DocumentsUserSettingsCategory]
    [UserSettingsOption("ExecutionWarningsOptions", Category = "Documents", Name = "ExecutionWarningsOptionsBranch", Order = 80, Description = "ExecutionWarningsOptionsDescription", Resource = typeof(ExecutionWarningsSR))]
    [OptionsUserSettingsCategory]
    [EnvironmentUserSettingsCategory]
    [UserSettingsProvider(Feature = "ExecutionListener")]
    internal class ExecutionWarningsUserSettingsProvider : Devart.Shell.Common.UserSettingsProvider
    {
    }
}
