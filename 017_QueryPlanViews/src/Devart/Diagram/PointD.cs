using System.Globalization;

namespace Devart.Diagram
{
	/// <summary>
	/// A point of the diagram in diagram units (pixels at scale 1).
	/// </summary>
	public struct PointD
	{
		public PointD(double x, double y)
		{
			this.XValue = x;
			this.YValue = y;
		}

		public double XValue { get; }

		public double YValue { get; }

		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "{0};{1}", this.XValue, this.YValue);
		}
	}
}
