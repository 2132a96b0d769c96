namespace Devart.DbForge.QueryProfiler
{
	/// <summary>
	/// A view of the profiler control that shows one kind of result element.
	/// </summary>
	public interface IProfilerElementView
	{
		bool CanSelectAll { get; }

		bool CanPrint { get; }

		void ShowInfo(ProfilerHistoryElement profilerResult, IQueryProfilerElement element, string headerText);

		/// <summary>Called when the view is taken away.</summary>
		void OnDeactivate();

		void Print();

		void SelectAll();
	}
}
