using System.Windows.Forms;
using Devart.Shell;

namespace Devart.DbForge.QueryProfiler
{
	/// <summary>
	/// The profiler page of a SQL document: hosts the profiler control that the provider
	/// container resolves for IQueryProfilerControl, whose commands the document handles.
	/// </summary>
	public class SqlProfilerDocumentViewControl : UserControl
	{
		private readonly IQueryProfilerControl profilerControl;

		public SqlProfilerDocumentViewControl(IIocContainer container, object profilable)
		{
			this.profilerControl = container.Resolve<IQueryProfilerControl>(container);
			this.profilerControl.Profilable = profilable;
			// The profiled document runs the view's Print and Select All.
			if (profilable is ICommandHandler target)
				this.profilerControl.RegisterCommandHandlers(target);
			Control control = (Control)this.profilerControl;
			control.Dock = DockStyle.Fill;
			this.Controls.Add(control);
		}

		public IQueryProfilerControl ProfilerControl => this.profilerControl;

		public string OptionGroupId
		{
			get => this.profilerControl.OptionGroupId;
			set => this.profilerControl.OptionGroupId = value;
		}

		public void BeginUpdate() => this.profilerControl.BeginUpdate();

		public void AddItem(IQueryProfilerElement element) => this.profilerControl.AddItem(element);

		public void EndUpdate() => this.profilerControl.EndUpdate();
	}
}
