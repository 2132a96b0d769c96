using Devart.Diagram;

namespace Devart.DbForge.QueryProfiler.PostgreSql.Diagram
{
	/// <summary>
	/// The root of a plan diagram: the operations of one plan, their links and captions.
	/// </summary>
	internal class PlanRootModel : RootModel
	{
	}
}
