using System.Drawing;

namespace Devart.Diagram
{
	/// <summary>
	/// A straight line between the centres of the two items.
	/// </summary>
	public class StraightRouteAlgorithm : RouteAlgorithm
	{
		public override PointF[] Route(RectangleF from, RectangleF to)
		{
			return new[]
			{
				new PointF(from.Left + from.Width / 2f, from.Top + from.Height / 2f),
				new PointF(to.Left + to.Width / 2f, to.Top + to.Height / 2f)
			};
		}
	}
}
