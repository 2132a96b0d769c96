/*
 * Registers tool commands with the shell's command service: one unconditionally, then four more
 * each only when its feature check passes. Identifiers and feature keys come from numeric
 * string-table lookups, while display texts and tooltips come from resource classes.
 */
using System.Resources;
using Devart.DbForge;
using Devart.Shell;

namespace CommandBarRegistration
{
	internal partial class CommandBarInitializer
	{
		public static void RegisterToolCommands()
		{
			// The service is read once and reused for every registration below.
			ICommandService commands = ServiceManager.Commands;
			// Added without any feature check, so this command is present whenever the method
			// runs.
			commands.AddCommand(StringResources.StringLookup.GetString(2206), StringResources.StringLookup.GetString(922), StringResources.StringLookup.GetString(1126), StudioSR.NewSqlEditorCmdText, StudioSR.NewSqlEditorToolCmdTooltip, 800);
			// Each remaining command is gated by its own feature key; if unavailable, that command
			// is simply skipped.
			if (ServiceManager.Features.IsAvailable(StringResources.StringLookup.GetString(1138)))
			{
				commands.AddCommand(StringResources.StringLookup.GetString(2252), StringResources.StringLookup.GetString(922), StringResources.StringLookup.GetString(1126), SR.NewQueryBuilderCmdText, StudioSR.NewQueryBuilderToolCmdTooltip, 1900);
			}
			if (ServiceManager.Features.IsAvailable(StringResources.StringLookup.GetString(1878)))
			{
				// Unlike the first two registrations, this and the following ones pass null as the
				// third argument.
				commands.AddCommand(StringResources.StringLookup.GetString(2432), StringResources.StringLookup.GetString(922), null, StudioSR.DataComparisonToolCmdText, StudioSR.DataComparisonToolCmdTooltip, 1831);
			}
			if (ServiceManager.Features.IsAvailable(StringResources.StringLookup.GetString(2472)))
			{
				commands.AddCommand(StringResources.StringLookup.GetString(2514), StringResources.StringLookup.GetString(922), null, StudioSR.NewQueryProfilerToolCmdText, StudioSR.NewQueryProfilerToolCmdTooltip, 1603);
			}
			if (ServiceManager.Features.IsAvailable(StringResources.StringLookup.GetString(2332)))
			{
				commands.AddCommand(StringResources.StringLookup.GetString(2558), StringResources.StringLookup.GetString(922), null, StudioSR.FindDataCmdText, StudioSR.FindDataCmdTooltip, 1303);
			}
		}
	}
}
