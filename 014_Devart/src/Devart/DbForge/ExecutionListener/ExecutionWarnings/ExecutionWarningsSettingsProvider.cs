/*
 * Declares the "ExecutionWarningsOptions" settings group and its place in the options dialog
 * through attributes alone. The class body is empty, and this is the same group ID the warnings
 * manager reads and edits.
 */
using Devart.Shell;
using Devart.Shell.Common;

namespace Devart.DbForge.ExecutionListener.ExecutionWarnings
{
    [DocumentsUserSettingsCategory()]
    [UserSettingsOption("ExecutionWarningsOptions", Resource = typeof(ExecutionWarningsSR),
    Category = "Documents", Name = "ExecutionWarningsOptionsBranch", Order = 80, Description = "ExecutionWarningsOptionsDescription")]
    [OptionsUserSettingsCategory()]
    [EnvironmentUserSettingsCategory()]
    [UserSettingsProvider(Feature = "ExecutionListener")]
    internal class ExecutionWarningsSettingsProvider : UserSettingsProvider
    {
        public ExecutionWarningsSettingsProvider()
        {
        }
    }
}
