namespace Devart.Diagram
{
	/// <summary>
	/// The shape of the root controller: the empty canvas.
	/// </summary>
	public class RootShape : Shape
	{
		public RootShape(ViewService viewService, Controller controller) : base(viewService, Response.None, controller)
		{
		}

		public override bool Contains(PointD point)
		{
			return true;
		}
	}
}
