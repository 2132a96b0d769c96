using Devart.Diagram;

namespace Devart.DbForge.QueryProfiler.PostgreSql.Diagram
{
	/// <summary>
	/// The caption under an operation box.
	/// </summary>
	internal class PlanOperationCommentModel : CommentModel
	{
		public PlanOperationCommentModel(LinkableModelBase holderModel, string text) : base(holderModel, text)
		{
		}

		/// <summary>Gap between the box and the caption.</summary>
		public double Offset { get; set; } = 4d;
	}
}
