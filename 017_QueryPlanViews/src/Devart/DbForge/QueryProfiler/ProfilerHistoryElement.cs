using System;
using System.Collections.Generic;

namespace Devart.DbForge.QueryProfiler
{
	/// <summary>
	/// One run in the profiler history: the statement, when it ran, and its result elements.
	/// Its own data is the run's properties (or, for a plan read from a file, the query text).
	/// </summary>
	public class ProfilerHistoryElement : ProfilerElement
	{
		public ProfilerHistoryElement(string sqlText, DateTime date, float duration, object data, IEnumerable<ProfilerElement> elements)
			: base(ProfilerElementType.Params, data, elements)
		{
			this.SqlText = sqlText;
			this.Date = date;
			this.Duration = duration;
			this.Name = sqlText;
		}

		public string SqlText { get; }

		public DateTime Date { get; }

		public float Duration { get; }
	}
}
