using System.Drawing;
using Devart.Diagram;
using QueryPlanViews;

namespace Devart.DbForge.QueryProfiler.PostgreSql.Diagram
{
	/// <summary>
	/// Draws an operation as a rounded box with its image; the mouse coming over it asks for its
	/// tooltip.
	/// </summary>
	internal class PlanOperationController : Controller
	{
		private readonly OverlayRoundRectShape shape;
		private readonly Pen borderPen = new Pen(SystemColors.ControlDark);
		private readonly Pen selectionPen = new Pen(SystemColors.Highlight, 3f);

		public PlanOperationController(ControllerService controllerService, ModelBase model) : base(controllerService, model)
		{
			this.shape = new OverlayRoundRectShape(controllerService.ViewService, Response.HitTest, this);
			this.Shape = this.shape;
		}

		public PlanOperationModel OperationModel => (PlanOperationModel)this.Model;

		public override RectangleF Bounds
		{
			get
			{
				this.shape.Location = this.OperationModel.Location;
				this.shape.Size = this.OperationModel.Size;
				return this.shape.Bounds;
			}
		}

		public override bool HitTest(PointD point)
		{
			return this.Bounds.Contains((float)point.XValue, (float)point.YValue);
		}

		public override void Paint(GdiCanvas canvas)
		{
			RectangleF bounds = this.Bounds;
			var colors = this.ControllerService.ViewService.GetService<PlanColorService>();
			if (colors != null)
			{
				this.borderPen.Color = colors.GetNodeBorderColor();
				this.selectionPen.Color = colors.GetSelectionColor();
			}
			this.shape.BackColor = colors?.GetBackColor() ?? SystemColors.Window;
			this.shape.SetOverlayPen(this.Selected ? this.selectionPen : null);
			this.shape.BorderPen = this.borderPen;
			this.shape.Paint(canvas);
			Image image = this.OperationModel.Image;
			if (image != null)
			{
				canvas.UsedGraphics.DrawImage(image, bounds.Left + (bounds.Width - image.Width) / 2f, bounds.Top + (bounds.Height - image.Height) / 2f, image.Width, image.Height);
			}
		}

		public override void OnMouseHover()
		{
			this.ControllerService.GetService<PlanLayoutSettings>()?.RaiseToolTip(this, this.OperationModel);
		}

		public override void Dispose()
		{
			this.borderPen.Dispose();
			this.selectionPen.Dispose();
		}
	}
}
