using System;

namespace Devart.Diagram
{
	/// <summary>
	/// The drawing surface of a diagram and its mouse events in diagram terms.
	/// </summary>
	public class DrawService
	{
		internal DrawService(ViewService viewService)
		{
			this.ViewService = viewService;
			this.DiagramControl = new DiagramControl(this);
		}

		public ViewService ViewService { get; }

		public DiagramControl DiagramControl { get; }

		public float Scale => this.ViewService.Diagram.ControllerService.InteractionService.ViewPortService.ViewPort.Scale;

		/// <summary>The interaction in progress (such as a drag), or null.</summary>
		public InteractionListener InteractionListener { get; set; }

		public event EventHandler<DiagramMouseEventArgs> MouseMove;

		public event EventHandler<DiagramMouseEventArgs> MouseUp;

		internal void OnMouseMove(DiagramMouseEventArgs e)
		{
			this.MouseMove?.Invoke(this, e);
		}

		internal void OnMouseUp(DiagramMouseEventArgs e)
		{
			this.MouseUp?.Invoke(this, e);
		}
	}
}
