using System;
using Devart.Shell;
using QueryPlanViews;
using DiagramAction = Devart.Diagram.Action;

namespace Devart.DbForge.QueryProfiler.PostgreSql.Diagram
{
	/// <summary>
	/// The command target of the plan diagram's popup menu: its commands run the diagram's
	/// plan actions (save the plan, export the image).
	/// </summary>
	internal class PlanCommandTarget : CommandTarget, IDisposable
	{
		private readonly IQueryProfilerControl profilerControl;
		private global::Devart.Diagram.Diagram diagram;

		public PlanCommandTarget(IQueryProfilerControl profilerControl)
		{
			this.profilerControl = profilerControl;
		}

		public IQueryProfilerControl ProfilerControl => this.profilerControl;

		public global::Devart.Diagram.Diagram Diagram
		{
			get => this.diagram;
			set
			{
				this.diagram = value;
				if (value != null)
				{
					this.RegisterAction("SaveExecutionPlan", typeof(SavePlanAction));
					this.RegisterAction("ExportToImage", typeof(ExportToImageAction));
				}
			}
		}

		private DiagramAction GetAction(Type actionType)
		{
			return this.diagram?.ControllerService.InteractionService.ActionService.GetAction(actionType);
		}

		private void RegisterAction(string commandName, Type actionType)
		{
			this.RegisterCommandHandlers(commandName, "Diagram",
				(ICommand command, ref CommandStatus status, object param) =>
				{
					DiagramAction action = this.GetAction(actionType);
					status = action != null && action.Execute() ? CommandStatus.Enabled : CommandStatus.Unsupported;
				},
				(ICommand command, ref CommandStatus status, object param) =>
				{
					DiagramAction action = this.GetAction(actionType);
					command.Visible = action != null && action.Visible;
					command.Enabled = action != null && action.Enabled;
					if (action != null)
					{
						command.Text = action.Name;
					}
					status = command.Enabled ? CommandStatus.Enabled : CommandStatus.Disabled;
				});
		}

		public void Dispose()
		{
			this.diagram = null;
		}
	}
}
