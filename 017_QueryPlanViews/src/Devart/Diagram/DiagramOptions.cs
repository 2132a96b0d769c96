namespace Devart.Diagram
{
	public class DiagramOptions
	{
		public ViewOptions ViewOptions { get; } = new ViewOptions();

		public PageOptions PageOptions { get; set; } = new PageOptions();

		public PrintOptions PrintOptions { get; set; } = new PrintOptions();
	}
}
