namespace Devart.Diagram
{
	/// <summary>
	/// An item of the diagram model; its controller is made from the controller factory registry.
	/// </summary>
	public abstract class ModelBase
	{
		public IRootModel Parent { get; internal set; }
	}
}
