using System;
using System.Collections.Generic;
using System.Data;

namespace Devart.DbForge.QueryProfiler
{
	/// <summary>
	/// Profiles statements of a document (resolved from the provider container).
	/// </summary>
	public interface IQueryProfiler
	{
		IQueryProfilingParameters Parameters { get; }

		/// <summary>
		/// Profiles the query over the open connection; returns the history element of the run,
		/// or null when the run was cancelled (the reason goes to <see cref="ErrorReported"/>).
		/// </summary>
		IQueryProfilerElement Profile(IDbConnection connection, string queryText, IQueryProfilingParameters parameters);

		/// <summary>Reads the runs saved in a plan file.</summary>
		IEnumerable<IQueryProfilerElement> ReadPlan(string fileName);

		event EventHandler<ProfilerErrorEventArgs> ErrorReported;
	}
}
