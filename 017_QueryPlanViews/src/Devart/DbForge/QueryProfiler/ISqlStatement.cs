namespace Devart.DbForge.QueryProfiler
{
	/// <summary>
	/// A statement handed to the profiler.
	/// </summary>
	public interface ISqlStatement
	{
		string Text { get; }
	}
}
