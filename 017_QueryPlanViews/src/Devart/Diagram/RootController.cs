using System.Drawing;

namespace Devart.Diagram
{
	/// <summary>
	/// The controller of the root model: the canvas behind the items.
	/// </summary>
	public class RootController : Controller
	{
		public RootController(ControllerService controllerService, ModelBase model) : base(controllerService, model)
		{
			this.Shape = new RootShape(controllerService.ViewService, this);
		}

		public virtual Color BackColor => this.ControllerService.ViewService.Palette.BackColor;

		/// <summary>The bounds of all items, in diagram units; empty when there are none.</summary>
		public RectangleF WorkArea
		{
			get
			{
				RectangleF area = RectangleF.Empty;
				foreach (Controller controller in this.ControllerService.Controllers)
				{
					RectangleF bounds = controller.Bounds;
					if (bounds.Width <= 0f && bounds.Height <= 0f)
					{
						continue;
					}
					area = area.IsEmpty ? bounds : RectangleF.Union(area, bounds);
				}
				return area;
			}
		}

		public override int PaintLayer => -1;

		public override void Paint(GdiCanvas canvas)
		{
		}

		public void Refresh()
		{
			this.ControllerService.ViewService.DrawService.DiagramControl.Invalidate();
		}
	}
}
