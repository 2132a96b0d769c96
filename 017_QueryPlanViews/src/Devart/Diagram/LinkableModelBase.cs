namespace Devart.Diagram
{
	/// <summary>
	/// A model with a place on the diagram, that links can join.
	/// </summary>
	public abstract class LinkableModelBase : ModelBase
	{
		public PointD Location { get; set; }

		public SizeD Size { get; set; }
	}
}
