using System.Drawing;

namespace Devart.Diagram
{
	/// <summary>
	/// Right-angled lines: out of the side of the first item facing the second, across at the
	/// middle, into the facing side of the second.
	/// </summary>
	public class AngleRouteAlgorithm : RouteAlgorithm
	{
		public override PointF[] Route(RectangleF from, RectangleF to)
		{
			float fromY = from.Top + from.Height / 2f;
			float toY = to.Top + to.Height / 2f;
			bool rightwards = to.Left >= from.Right;
			float startX = rightwards ? from.Right : from.Left;
			float endX = rightwards ? to.Left : to.Right;
			float middleX = (startX + endX) / 2f;
			if (fromY == toY)
			{
				return new[] { new PointF(startX, fromY), new PointF(endX, toY) };
			}
			return new[] { new PointF(startX, fromY), new PointF(middleX, fromY), new PointF(middleX, toY), new PointF(endX, toY) };
		}
	}
}
