namespace Devart.DbForge.QueryProfiler
{
	/// <summary>
	/// The profiler view of a document (resolved from the provider container): the history of
	/// runs and the views of the selected result.
	/// </summary>
	public interface IQueryProfilerControl
	{
		/// <summary>The document being profiled (may be an ISelectedObjectsContainer).</summary>
		object Profilable { get; set; }

		/// <summary>Id of the option group holding the profiler settings.</summary>
		string OptionGroupId { get; set; }

		void BeginUpdate();

		/// <summary>Adds a run to the history and selects it.</summary>
		void AddItem(IQueryProfilerElement element);

		void EndUpdate();

		/// <summary>Registers the view's commands (Print, Select All) on the document's command target.</summary>
		void RegisterCommandHandlers(Devart.Shell.ICommandHandler target);
	}
}
