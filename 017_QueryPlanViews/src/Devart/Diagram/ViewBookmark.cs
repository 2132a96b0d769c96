namespace Devart.Diagram
{
	/// <summary>
	/// A view of the diagram: the diagram point at the top-left corner of the window and the scale.
	/// </summary>
	public struct ViewBookmark
	{
		public ViewBookmark(PointD location, float scale)
		{
			this.Location = location;
			this.Scale = scale;
		}

		public PointD Location { get; }

		public float Scale { get; }

		/// <summary>True for a bookmark never stored.</summary>
		public bool IsEmpty => this.Scale == 0f;
	}
}
