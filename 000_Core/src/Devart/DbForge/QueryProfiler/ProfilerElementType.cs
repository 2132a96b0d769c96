namespace Devart.DbForge.QueryProfiler
{
	/// <summary>
	/// Kinds of profiler result elements; each kind is shown by its own view.
	/// </summary>
	public enum ProfilerElementType
	{
		Params,
		PlanTree,
		PlanDiagram,
		TopOperations,
		PlanXml,
		QueryExplainTable
	}
}
