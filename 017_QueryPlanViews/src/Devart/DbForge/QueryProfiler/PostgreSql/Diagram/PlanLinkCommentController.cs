using System.Drawing;
using Devart.Diagram;

namespace Devart.DbForge.QueryProfiler.PostgreSql.Diagram
{
	/// <summary>
	/// Draws the caption of a link at the middle of the line.
	/// </summary>
	internal class PlanLinkCommentController : PlanCommentController
	{
		public PlanLinkCommentController(ControllerService controllerService, ModelBase model) : base(controllerService, model)
		{
		}

		protected override PointF GetAnchor(out SizeF size)
		{
			var link = ((PlanOperationLinkCommentModel)this.Model).Link;
			size = SizeF.Empty;
			base.GetAnchor(out size);
			double x = (link.From.Location.XValue + link.From.Size.WidthValue + link.To.Location.XValue) / 2d;
			double y = link.To.Location.YValue + link.To.Size.HeightValue / 2d;
			return new PointF((float)(x - size.Width / 2d), (float)(y - size.Height - 2d));
		}
	}
}
