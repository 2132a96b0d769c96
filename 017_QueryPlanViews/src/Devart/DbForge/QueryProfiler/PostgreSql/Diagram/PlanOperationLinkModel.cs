using Devart.Diagram;

namespace Devart.DbForge.QueryProfiler.PostgreSql.Diagram
{
	/// <summary>
	/// The line from an operation to one of its input operations.
	/// </summary>
	internal class PlanOperationLinkModel : LinkModel
	{
		public PlanOperationLinkModel(PlanOperationModel from, PlanOperationModel to) : base(from, to)
		{
		}

		public PlanOperationModel Parent => (PlanOperationModel)this.From;

		public PlanOperationModel Child => (PlanOperationModel)this.To;
	}
}
