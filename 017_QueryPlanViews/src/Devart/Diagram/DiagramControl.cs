using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Devart.Diagram
{
	/// <summary>
	/// The window of a diagram: paints the controllers through the view port and turns mouse and
	/// keyboard input into selection, hover, panning and zoom.
	/// </summary>
	public class DiagramControl : Control
	{
		private readonly DrawService drawService;
		private Controller hovered;

		internal DiagramControl(DrawService drawService)
		{
			this.drawService = drawService;
			this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
			this.TabStop = true;
		}

		private Diagram Diagram => this.drawService.ViewService.Diagram;

		private ViewPortService ViewPortService => this.Diagram.ControllerService.InteractionService.ViewPortService;

		public HScrollBar HorizontalScrollBar { get; private set; }

		public VScrollBar VerticalScrollBar { get; private set; }

		/// <summary>Scroll bars to move the view with; null for none.</summary>
		public void SetScrollBars(HScrollBar horizontal, VScrollBar vertical)
		{
			this.HorizontalScrollBar = horizontal;
			this.VerticalScrollBar = vertical;
		}

		/// <summary>Diagram units of a point of this control.</summary>
		public PointD ClientToDiagram(Point point)
		{
			ViewBookmark viewPort = this.ViewPortService.ViewPort;
			return new PointD(viewPort.Location.XValue + point.X / viewPort.Scale, viewPort.Location.YValue + point.Y / viewPort.Scale);
		}

		/// <summary>Paints the diagram: background, then links, then the other items.</summary>
		public void PaintDiagram(Graphics graphics, Rectangle clip, ViewBookmark viewPort)
		{
			RootController root = this.Diagram.ControllerService.RootController;
			using (var background = new SolidBrush(root?.BackColor ?? this.drawService.ViewService.Palette.BackColor))
			{
				graphics.FillRectangle(background, clip);
			}
			GraphicsState state = graphics.Save();
			try
			{
				graphics.SmoothingMode = SmoothingMode.AntiAlias;
				graphics.ScaleTransform(viewPort.Scale, viewPort.Scale);
				graphics.TranslateTransform(-(float)viewPort.Location.XValue, -(float)viewPort.Location.YValue);
				var canvas = new GdiCanvas(graphics);
				foreach (Controller controller in this.Diagram.ControllerService.GetControllersInPaintOrder())
				{
					controller.Paint(canvas);
				}
			}
			finally
			{
				graphics.Restore(state);
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			this.PaintDiagram(e.Graphics, this.ClientRectangle, this.ViewPortService.ViewPort);
			base.OnPaint(e);
		}

		private DiagramMouseEventArgs CreateArgs(MouseEventArgs e, out Controller controller)
		{
			PointD location = this.ClientToDiagram(e.Location);
			controller = this.Diagram.ControllerService.HitTest(location);
			Shape shape = controller?.Shape ?? this.Diagram.ControllerService.RootController?.Shape;
			return new DiagramMouseEventArgs(shape, e.Button, location);
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			this.Focus();
			DiagramMouseEventArgs args = this.CreateArgs(e, out Controller controller);
			if (e.Button == MouseButtons.Left)
			{
				this.Diagram.ControllerService.SelectionService.Select(controller, (ModifierKeys & Keys.Control) == Keys.Control);
				if (controller == null)
				{
					InteractionListener listener = this.Diagram.ControllerService.InteractionService.ProducerService.ActiveProducer?.CreateListener();
					if (listener != null)
					{
						this.drawService.InteractionListener = listener;
						listener.OnMouseDown(args, e.Location);
					}
				}
			}
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			DiagramMouseEventArgs args = this.CreateArgs(e, out Controller controller);
			this.drawService.InteractionListener?.OnMouseMove(args, e.Location);
			if (this.drawService.InteractionListener == null && controller != this.hovered)
			{
				this.hovered = controller;
				controller?.OnMouseHover();
			}
			this.drawService.OnMouseMove(args);
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			DiagramMouseEventArgs args = this.CreateArgs(e, out _);
			InteractionListener listener = this.drawService.InteractionListener;
			if (listener != null)
			{
				this.drawService.InteractionListener = null;
				listener.OnMouseUp(args, e.Location);
			}
			this.drawService.OnMouseUp(args);
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			this.hovered = null;
			base.OnMouseLeave(e);
		}

		protected override void OnMouseWheel(MouseEventArgs e)
		{
			base.OnMouseWheel(e);
			if (this.drawService.ViewService.Options.ViewOptions.WheelScale || (ModifierKeys & Keys.Control) == Keys.Control)
			{
				this.ViewPortService.PerformZoom(e.Delta > 0);
				return;
			}
			ViewBookmark viewPort = this.ViewPortService.ViewPort;
			double step = 40d / viewPort.Scale * Math.Sign(e.Delta);
			this.ViewPortService.SetLocation((ModifierKeys & Keys.Shift) == Keys.Shift
				? new PointD(viewPort.Location.XValue - step, viewPort.Location.YValue)
				: new PointD(viewPort.Location.XValue, viewPort.Location.YValue - step));
		}

		protected override bool IsInputKey(Keys keyData)
		{
			switch (keyData & Keys.KeyCode)
			{
				case Keys.Left:
				case Keys.Right:
				case Keys.Up:
				case Keys.Down:
					return true;
				default:
					return base.IsInputKey(keyData);
			}
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			if (!e.Handled)
			{
				e.Handled = this.Diagram.ControllerService.InteractionService.HandleKey(e);
			}
		}
	}
}
