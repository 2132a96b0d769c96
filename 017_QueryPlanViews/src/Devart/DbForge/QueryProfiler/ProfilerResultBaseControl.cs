using Devart.Shell;
using Devart.Shell.Controls;

namespace Devart.DbForge.QueryProfiler
{
	/// <summary>
	/// Base of the profiler views: the run shown and the header text.
	/// </summary>
	public class ProfilerResultBaseControl : ScalableControl
	{
		public ProfilerHistoryElement ProfilerResult { get; set; }

		public string HeaderText { get; set; }
	}
}
