/*
 * Command bar names for the execution plan popup and menu.
 */
namespace Devart.DbForge
{
	public class CommandBars : CommonCommandBars
	{
		public const string PopupExecPlan = "PopupExecPlan";
		public const string ExecPlanMenu = "ExecPlanMenu";
	}
}
