namespace Devart.Diagram
{
	/// <summary>
	/// How the diagram is shown: options, the drawing surface and the palette.
	/// </summary>
	public class ViewService : ServiceContainer
	{
		internal ViewService(Diagram diagram)
		{
			this.Diagram = diagram;
			this.Options = diagram.Options;
			this.DrawService = new DrawService(this);
		}

		public Diagram Diagram { get; }

		public DiagramOptions Options { get; set; }

		public DrawService DrawService { get; }

		public Palette Palette { get; } = new Palette();

		public ViewUtils ViewUtils { get; } = new ViewUtils();
	}
}
