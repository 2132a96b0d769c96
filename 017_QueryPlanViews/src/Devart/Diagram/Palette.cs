using System.Drawing;

namespace Devart.Diagram
{
	/// <summary>
	/// Pens and brushes the diagram draws with.
	/// </summary>
	public class Palette
	{
		public Color ButtonFaceColor { get; set; } = SystemColors.Control;

		public Color BackColor { get; set; } = SystemColors.Window;

		public Pen DefaultPen { get; } = new Pen(SystemColors.ControlDark);

		public Pen FocusPen { get; } = new Pen(SystemColors.Highlight, 2f);

		public Pen CenteredPen { get; } = new Pen(SystemColors.ControlDarkDark);

		public Pen BackgroundFocusPen { get; } = new Pen(SystemColors.Highlight);

		public Pen LinkPen { get; } = new Pen(Color.Gray, 1.5f);

		public SolidBrush FocusedPortBrush { get; } = new SolidBrush(SystemColors.Highlight);

		public SolidBrush TextBrush { get; } = new SolidBrush(SystemColors.WindowText);
	}
}
