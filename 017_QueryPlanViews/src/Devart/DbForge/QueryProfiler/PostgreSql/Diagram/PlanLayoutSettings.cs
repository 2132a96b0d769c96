using System;
using Devart.Diagram;

namespace Devart.DbForge.QueryProfiler.PostgreSql.Diagram
{
	/// <summary>
	/// Settings the plan controllers share through the controller service, such as who shows
	/// the tooltip of an operation.
	/// </summary>
	internal class PlanLayoutSettings
	{
		private EventHandler<PlanOperationEventArgs> toolTipHandlers;

		public void AddToolTipHandler(EventHandler<PlanOperationEventArgs> handler)
		{
			this.toolTipHandlers += handler;
		}

		/// <summary>Asks for the tooltip of an operation (the mouse came over it).</summary>
		public void RaiseToolTip(object sender, LinkableModelBase model)
		{
			this.toolTipHandlers?.Invoke(sender, new PlanOperationEventArgs(model));
		}
	}
}
