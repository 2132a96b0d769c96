using System.Drawing;

namespace Devart.Diagram
{
	/// <summary>
	/// The graphics a shape paints on, already transformed to diagram units.
	/// </summary>
	public class GdiCanvas
	{
		public GdiCanvas(Graphics graphics)
		{
			this.UsedGraphics = graphics;
		}

		public Graphics UsedGraphics { get; }
	}
}
