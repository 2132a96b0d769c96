using DevExpress.Utils;

namespace Devart.DbForge.QueryProfiler.PostgreSql.Diagram
{
	/// <summary>
	/// The tooltip of an operation: its type as the title, then a "name: value" line for each of
	/// its properties.
	/// </summary>
	internal class PlanSuperToolTip : SuperToolTip
	{
	}
}
