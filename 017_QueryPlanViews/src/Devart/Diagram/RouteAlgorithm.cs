using System.Drawing;

namespace Devart.Diagram
{
	/// <summary>
	/// Finds the points of a link line between two items.
	/// </summary>
	public abstract class RouteAlgorithm
	{
		public abstract PointF[] Route(RectangleF from, RectangleF to);
	}
}
