/*
 * Command names for the execution plan popup and its fast and full variants.
 */
namespace Devart.DbForge
{
	public class Commands : CommonCommands
	{
		public const string ExecPlanPopup = "ExecPlanPopup";
		public const string ExecPlanFast = "ExecPlanFast";
		public const string ExecPlanFull = "ExecPlanFull";
	}
}
