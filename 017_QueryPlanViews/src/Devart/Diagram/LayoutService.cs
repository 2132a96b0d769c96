namespace Devart.Diagram
{
	public class LayoutService
	{
		public Router Router { get; } = new Router();
	}
}
