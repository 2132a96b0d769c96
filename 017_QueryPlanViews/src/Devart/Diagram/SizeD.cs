namespace Devart.Diagram
{
	/// <summary>
	/// A size in diagram units.
	/// </summary>
	public struct SizeD
	{
		public SizeD(double width, double height)
		{
			this.WidthValue = width;
			this.HeightValue = height;
		}

		public double WidthValue { get; }

		public double HeightValue { get; }
	}
}
