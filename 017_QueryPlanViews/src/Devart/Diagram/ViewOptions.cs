namespace Devart.Diagram
{
	public class ViewOptions
	{
		/// <summary>When true the mouse wheel zooms; otherwise it scrolls and Ctrl+wheel zooms.</summary>
		public bool WheelScale { get; set; } = true;

		public bool EnableGridSnap { get; set; } = true;

		public bool EnableShadows { get; set; } = true;

		/// <summary>Prints the page header and footer (page numbers).</summary>
		public bool PrintMarkupEnabled { get; set; } = true;
	}
}
