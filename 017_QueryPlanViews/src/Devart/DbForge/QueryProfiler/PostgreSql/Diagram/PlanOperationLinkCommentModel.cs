using Devart.Diagram;

namespace Devart.DbForge.QueryProfiler.PostgreSql.Diagram
{
	/// <summary>
	/// A caption on a link (the rows that flow along it).
	/// </summary>
	internal class PlanOperationLinkCommentModel : CommentModel
	{
		public PlanOperationLinkCommentModel(PlanOperationLinkModel link, string text) : base(link.Child, text)
		{
			this.Link = link;
		}

		public PlanOperationLinkModel Link { get; }
	}
}
