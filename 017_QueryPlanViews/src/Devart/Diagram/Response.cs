namespace Devart.Diagram
{
	/// <summary>
	/// How a shape answers the mouse.
	/// </summary>
	public enum Response
	{
		None,
		HitTest
	}
}
