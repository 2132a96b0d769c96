using System;
using Devart.Diagram;

namespace Devart.DbForge.QueryProfiler.PostgreSql.Diagram
{
	internal class PlanOperationEventArgs : EventArgs
	{
		private readonly LinkableModelBase model;

		public PlanOperationEventArgs(LinkableModelBase model)
		{
			this.model = model;
		}

		public LinkableModelBase GetModel()
		{
			return this.model;
		}
	}
}
