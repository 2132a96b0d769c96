using System;

namespace Devart.Diagram
{
	/// <summary>
	/// Which part of the diagram the window shows, and at what scale (0.1 to 10).
	/// </summary>
	public class ViewPortService
	{
		public const float MinScale = 0.1f;
		public const float MaxScale = 10f;
		private readonly ControllerService controllerService;
		private ViewBookmark viewPort = new ViewBookmark(new PointD(0d, 0d), 1f);

		internal ViewPortService(ControllerService controllerService)
		{
			this.controllerService = controllerService;
		}

		public ViewBookmark ViewPort
		{
			get => this.viewPort;
			set
			{
				bool scaleChanged = value.Scale != this.viewPort.Scale;
				this.viewPort = value;
				this.controllerService.ViewService.DrawService.DiagramControl.Invalidate();
				this.ViewPortChanged?.Invoke(this, EventArgs.Empty);
				if (scaleChanged)
				{
					this.ScaleChanged?.Invoke(this, EventArgs.Empty);
				}
			}
		}

		public event EventHandler ViewPortChanged;

		public event EventHandler ScaleChanged;

		public void SetLocation(PointD location)
		{
			this.ViewPort = new ViewBookmark(location, this.viewPort.Scale);
		}

		public void SetScale(float scale)
		{
			scale = Math.Max(MinScale, Math.Min(MaxScale, scale));
			if (scale != this.viewPort.Scale)
			{
				this.ViewPort = new ViewBookmark(this.viewPort.Location, scale);
			}
		}

		/// <summary>Zooms in or out by a quarter, keeping the centre of the window in place.</summary>
		public void PerformZoom(bool zoomIn)
		{
			float oldScale = this.viewPort.Scale;
			float newScale = Math.Max(MinScale, Math.Min(MaxScale, zoomIn ? oldScale * 1.25f : oldScale / 1.25f));
			System.Drawing.Size size = this.controllerService.ViewService.DrawService.DiagramControl.ClientSize;
			double centreX = this.viewPort.Location.XValue + size.Width / 2d / oldScale;
			double centreY = this.viewPort.Location.YValue + size.Height / 2d / oldScale;
			this.ViewPort = new ViewBookmark(new PointD(centreX - size.Width / 2d / newScale, centreY - size.Height / 2d / newScale), newScale);
		}
	}
}
