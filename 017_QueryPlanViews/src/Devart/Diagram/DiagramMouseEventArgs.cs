using System;
using System.Windows.Forms;

namespace Devart.Diagram
{
	public class DiagramMouseEventArgs : EventArgs
	{
		public DiagramMouseEventArgs(Shape shape, MouseButtons button, PointD location)
		{
			this.Shape = shape;
			this.Button = button;
			this.Location = location;
		}

		/// <summary>The shape under the mouse; the root shape over empty canvas.</summary>
		public Shape Shape { get; }

		public MouseButtons Button { get; }

		/// <summary>The mouse position in diagram units.</summary>
		public PointD Location { get; }
	}
}
