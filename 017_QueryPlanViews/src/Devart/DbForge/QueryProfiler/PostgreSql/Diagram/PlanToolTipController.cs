using DevExpress.Utils;

namespace Devart.DbForge.QueryProfiler.PostgreSql.Diagram
{
	/// <summary>
	/// Shows the operation tooltips of the plan diagram.
	/// </summary>
	internal class PlanToolTipController : ToolTipController
	{
	}
}
