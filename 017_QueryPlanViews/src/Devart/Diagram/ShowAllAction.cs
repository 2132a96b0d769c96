using System;
using System.Collections.Generic;
using System.Drawing;

namespace Devart.Diagram
{
	/// <summary>
	/// Fits the whole diagram, or the given items, into the window, at no more than the given
	/// scale.
	/// </summary>
	public class ShowAllAction : Action
	{
		private const float Margin = 15f;

		public ShowAllAction(ControllerService controllerService) : base(controllerService)
		{
		}

		public override bool Enabled => !this.controllerService.RootController.WorkArea.IsEmpty;

		protected override bool InternalExecute()
		{
			return this.Execute(1f);
		}

		public bool Execute(float maxScale)
		{
			return this.Fit(this.controllerService.RootController.WorkArea, maxScale);
		}

		public bool Execute(float maxScale, IEnumerable<Controller> controllers)
		{
			RectangleF area = RectangleF.Empty;
			foreach (Controller controller in controllers)
			{
				area = area.IsEmpty ? controller.Bounds : RectangleF.Union(area, controller.Bounds);
			}
			return this.Fit(area.IsEmpty ? this.controllerService.RootController.WorkArea : area, maxScale);
		}

		private bool Fit(RectangleF area, float maxScale)
		{
			if (area.IsEmpty)
			{
				return false;
			}
			area.Inflate(Margin, Margin);
			Size size = this.controllerService.ViewService.DrawService.DiagramControl.ClientSize;
			float scale = Math.Min(maxScale, Math.Min(size.Width / area.Width, size.Height / area.Height));
			ViewPortService viewPort = this.controllerService.InteractionService.ViewPortService;
			viewPort.SetScale(scale);
			viewPort.SetLocation(new PointD(area.Left, area.Top));
			return true;
		}
	}
}
