using System.Drawing;

namespace Devart.Diagram
{
	/// <summary>
	/// The visual of a controller: a rectangle in diagram units that paints itself.
	/// </summary>
	public class Shape
	{
		protected readonly ViewService viewService;
		private int updateCount;

		public Shape(ViewService viewService, Response response, Controller controller)
		{
			this.viewService = viewService;
			this.Response = response;
			this.Controller = controller;
		}

		public Controller Controller { get; }

		public Response Response { get; }

		public PointD Location { get; set; }

		public SizeD Size { get; set; }

		public RectangleF Bounds => this.viewService.ViewUtils.RectangleFromLocationAndSize(this.Location, this.Size);

		public void BeginUpdate()
		{
			this.updateCount++;
		}

		public void EndUpdate()
		{
			if (this.updateCount > 0 && --this.updateCount == 0)
			{
				this.viewService.DrawService.DiagramControl.Invalidate();
			}
		}

		public virtual bool Contains(PointD point)
		{
			return this.Bounds.Contains((float)point.XValue, (float)point.YValue);
		}

		public virtual void Paint(GdiCanvas canvas)
		{
		}
	}
}
