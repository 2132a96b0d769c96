using System.Drawing;
using System.Drawing.Drawing2D;
using Devart.Diagram;

namespace Devart.DbForge.QueryProfiler.PostgreSql.Diagram
{
	/// <summary>
	/// Draws the line from an operation to its input, routed by the active route algorithm, with
	/// the arrow at the operation the rows flow into.
	/// </summary>
	internal class PlanLinkController : Controller
	{
		public PlanLinkController(ControllerService controllerService, ModelBase model) : base(controllerService, model)
		{
		}

		public override int PaintLayer => 0;

		public override RectangleF Bounds => RectangleF.Empty;

		public override bool HitTest(PointD point)
		{
			return false;
		}

		public override void Paint(GdiCanvas canvas)
		{
			var link = (LinkModel)this.Model;
			ViewUtils utils = this.ControllerService.ViewService.ViewUtils;
			PointF[] points = this.ControllerService.LayoutService.Router.ActiveRouteAlgorithm.Route(
				utils.RectangleFromLocationAndSize(link.From.Location, link.From.Size),
				utils.RectangleFromLocationAndSize(link.To.Location, link.To.Size));
			using (var pen = new Pen(this.ControllerService.ViewService.Palette.LinkPen.Color, 1.5f) { StartCap = LineCap.ArrowAnchor })
			{
				canvas.UsedGraphics.DrawLines(pen, points);
			}
		}
	}
}
