using System.Drawing;

namespace Devart.Diagram
{
	/// <summary>
	/// An interaction in progress (from mouse down to mouse up), such as dragging the view.
	/// </summary>
	public abstract class InteractionListener
	{
		public virtual void OnMouseDown(DiagramMouseEventArgs e, Point clientLocation)
		{
		}

		public virtual void OnMouseMove(DiagramMouseEventArgs e, Point clientLocation)
		{
		}

		public virtual void OnMouseUp(DiagramMouseEventArgs e, Point clientLocation)
		{
		}
	}
}
