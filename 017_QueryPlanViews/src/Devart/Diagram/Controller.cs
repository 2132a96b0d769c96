using System.Drawing;

namespace Devart.Diagram
{
	/// <summary>
	/// Shows one model on the diagram: paints it and answers the mouse. Made by the controller
	/// factory registry with the constructor (ControllerService, ModelBase).
	/// </summary>
	public class Controller
	{
		public Controller(ControllerService controllerService, ModelBase model)
		{
			this.ControllerService = controllerService;
			this.Model = model;
		}

		public ControllerService ControllerService { get; }

		public ModelBase Model { get; }

		public Shape Shape { get; protected set; }

		/// <summary>Links paint under the other items.</summary>
		public virtual int PaintLayer => 1;

		/// <summary>The area the item takes on the diagram, in diagram units.</summary>
		public virtual RectangleF Bounds => this.Shape?.Bounds ?? RectangleF.Empty;

		public bool Selected => this.ControllerService.SelectionService.IsSelected(this);

		public virtual bool HitTest(PointD point)
		{
			return this.Shape != null && this.Shape.Response != Response.None && this.Shape.Contains(point);
		}

		public virtual void Paint(GdiCanvas canvas)
		{
			this.Shape?.Paint(canvas);
		}

		/// <summary>Called when the mouse comes over the item.</summary>
		public virtual void OnMouseHover()
		{
		}

		public virtual void Dispose()
		{
		}
	}
}
