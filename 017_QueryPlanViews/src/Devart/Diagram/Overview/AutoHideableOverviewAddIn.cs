using System;
using System.Drawing;
using System.Windows.Forms;

namespace Devart.Diagram.Overview
{
	/// <summary>
	/// A small overview of the whole diagram in the bottom-right corner of its window, with the
	/// visible part framed. It shows while the mouse is over the window and the diagram does not
	/// fit in it, and hides otherwise. A click in it moves the view there.
	/// </summary>
	public class AutoHideableOverviewAddIn : AddIn
	{
		private const int OverviewWidth = 160;
		private const int OverviewHeight = 110;
		private OverviewPanel panel;

		public Control OverviewControl => this.panel;

		protected override void OnRegistered()
		{
			this.panel = new OverviewPanel(this) { Size = new Size(OverviewWidth, OverviewHeight), Visible = false };
			DiagramControl control = this.Diagram.ViewService.DrawService.DiagramControl;
			control.Controls.Add(this.panel);
			control.MouseEnter += this.DiagramControl_Changed;
			control.MouseLeave += this.DiagramControl_MouseLeave;
			control.Resize += this.DiagramControl_Changed;
			this.Diagram.ControllerService.InteractionService.ViewPortService.ViewPortChanged += this.DiagramControl_Changed;
		}

		protected override void OnUnregistered()
		{
			DiagramControl control = this.Diagram.ViewService.DrawService.DiagramControl;
			control.MouseEnter -= this.DiagramControl_Changed;
			control.MouseLeave -= this.DiagramControl_MouseLeave;
			control.Resize -= this.DiagramControl_Changed;
			this.Diagram.ControllerService.InteractionService.ViewPortService.ViewPortChanged -= this.DiagramControl_Changed;
			control.Controls.Remove(this.panel);
			this.panel.Dispose();
			this.panel = null;
		}

		private RectangleF GetVisibleArea()
		{
			ViewBookmark viewPort = this.Diagram.ControllerService.InteractionService.ViewPortService.ViewPort;
			Size size = this.Diagram.ViewService.DrawService.DiagramControl.ClientSize;
			return new RectangleF((float)viewPort.Location.XValue, (float)viewPort.Location.YValue, size.Width / viewPort.Scale, size.Height / viewPort.Scale);
		}

		private void DiagramControl_Changed(object sender, EventArgs e)
		{
			DiagramControl control = this.Diagram.ViewService.DrawService.DiagramControl;
			RectangleF area = this.Diagram.ControllerService.RootController?.WorkArea ?? RectangleF.Empty;
			bool mouseOver = control.ClientRectangle.Contains(control.PointToClient(Cursor.Position));
			this.panel.Location = new Point(control.ClientSize.Width - OverviewWidth - 2, control.ClientSize.Height - OverviewHeight - 2);
			this.panel.Visible = mouseOver && !area.IsEmpty && !this.GetVisibleArea().Contains(area);
			this.panel.Invalidate();
		}

		private void DiagramControl_MouseLeave(object sender, EventArgs e)
		{
			DiagramControl control = this.Diagram.ViewService.DrawService.DiagramControl;
			if (!control.ClientRectangle.Contains(control.PointToClient(Cursor.Position)))
			{
				this.panel.Visible = false;
			}
		}

		private sealed class OverviewPanel : Control
		{
			private readonly AutoHideableOverviewAddIn owner;

			public OverviewPanel(AutoHideableOverviewAddIn owner)
			{
				this.owner = owner;
				this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint, true);
			}

			private bool GetTransform(out RectangleF area, out float scale)
			{
				area = this.owner.Diagram.ControllerService.RootController.WorkArea;
				scale = 0f;
				if (area.IsEmpty)
				{
					return false;
				}
				area.Inflate(10f, 10f);
				scale = Math.Min(this.Width / area.Width, this.Height / area.Height);
				return true;
			}

			protected override void OnPaint(PaintEventArgs e)
			{
				e.Graphics.Clear(SystemColors.Window);
				if (this.GetTransform(out RectangleF area, out float scale))
				{
					this.owner.Diagram.ViewService.DrawService.DiagramControl.PaintDiagram(e.Graphics, this.ClientRectangle, new ViewBookmark(new PointD(area.Left, area.Top), scale));
					RectangleF visible = this.owner.GetVisibleArea();
					e.Graphics.DrawRectangle(Pens.Red, (visible.Left - area.Left) * scale, (visible.Top - area.Top) * scale, visible.Width * scale, visible.Height * scale);
				}
				e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, this.Width - 1, this.Height - 1);
			}

			protected override void OnMouseDown(MouseEventArgs e)
			{
				base.OnMouseDown(e);
				if (this.GetTransform(out RectangleF area, out float scale))
				{
					RectangleF visible = this.owner.GetVisibleArea();
					this.owner.Diagram.ControllerService.InteractionService.ViewPortService.SetLocation(
						new PointD(area.Left + e.X / scale - visible.Width / 2f, area.Top + e.Y / scale - visible.Height / 2f));
				}
			}
		}
	}
}
