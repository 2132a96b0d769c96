namespace Devart.DbForge.QueryProfiler
{
	/// <summary>
	/// One node of the profiler history: a run, or one of its result views.
	/// </summary>
	public interface IQueryProfilerElement
	{
		string Name { get; }

		ProfilerElementType ElementType { get; }

		object Data { get; }

		IQueryProfilerElement Parent { get; }
	}
}
