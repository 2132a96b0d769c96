using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using Devart.Diagram;
using QueryPlanViews;

namespace Devart.DbForge.QueryProfiler.PostgreSql.Diagram
{
	/// <summary>
	/// One plan operation on the diagram: a box with the operation's image and a caption below
	/// it with the operation, its relation and its share of the cost.
	/// </summary>
	internal class PlanOperationModel : LinkableModelBase
	{
		private List<CommentModel> comments;

		public PlanOperationModel(PlanNode baseModel, bool isRoot)
		{
			this.BaseModel = baseModel;
			this.IsRoot = isRoot;
		}

		public PlanNode BaseModel { get; }

		public bool IsRoot { get; }

		public Image Image { get; set; }

		/// <summary>The caption lines: the operation, its relation (if any), and for all but the
		/// statement root its percent cost.</summary>
		public IEnumerable<CommentModel> GetComments()
		{
			if (this.comments == null)
			{
				var lines = new List<string> { this.BaseModel.NodeType() };
				string relation = this.BaseModel.GetProperty<string>("ObjectInfoColumn");
				if (!string.IsNullOrEmpty(relation))
				{
					lines.Add(relation);
				}
				if (!this.IsRoot)
				{
					lines.Add(string.Format(CultureInfo.CurrentCulture, "Cost: {0} %", this.BaseModel.PercentCost));
				}
				this.comments = new List<CommentModel>(1) { new PlanOperationCommentModel(this, string.Join("\n", lines)) };
			}
			return this.comments;
		}
	}
}
