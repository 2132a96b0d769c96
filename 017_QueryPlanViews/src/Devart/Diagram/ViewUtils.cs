using System.Drawing;

namespace Devart.Diagram
{
	public class ViewUtils
	{
		public RectangleF RectangleFromLocationAndSize(PointD location, SizeD size)
		{
			return new RectangleF((float)location.XValue, (float)location.YValue, (float)size.WidthValue, (float)size.HeightValue);
		}
	}
}
