using System.Data;

namespace Devart.DbForge.QueryProfiler
{
	/// <summary>
	/// Settings of one profiling run, made by the document and handed to the profiler.
	/// </summary>
	public interface IQueryProfilingParameters
	{
		bool PlanOnly { get; set; }

		/// <summary>Dynamic parameters of the statement, substituted into its text.</summary>
		IDataParameterCollection QueryParameters { get; set; }
	}
}
